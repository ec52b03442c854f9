/*
 * Imports a library catalogue, exported as tab-separated text files in one folder, into this
 * application's tables. Three S/N flags choose which sections run. executePrivate first requires
 * dados_documentos.txt to exist and seeds the loan categories (S121) and acquisition types (S171),
 * then processes documents, copies and readers in that fixed order, reading each file one record
 * at a time and splitting it on tabs. Per-record values reach the S1xx subroutines through shared
 * AV and A fields rather than parameters, so each subroutine relies on the fields set just before
 * it is called. Every insert is preceded by a cursor lookup of its key and runs only when no row
 * comes back.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Store;
using GeneXus.Objects;
using GeneXus.Application;
using GeneXus.Builder;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// GeneXus procedure object: execute runs the import on the calling thread, and executeSubmit
   /// runs it on a thread-pool thread with a fresh instance. All working state lives in instance
   /// fields, which initialize resets before each run through either entry point.
   /// </summary>
   public class importarbiblivreprocedimento : GXProcedure {
      /// <summary>
      /// Used when the procedure runs on its own: it builds its own context, loads the data stores
      /// and marks itself as main, so cleanup later closes the connections this context opened.
      /// </summary>
      public importarbiblivreprocedimento( )
      {
         context = (IGxContext) new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program object calls the procedure: it shares the caller's context and
      /// connections, and IsMain stays false, so cleanup commits but leaves the connections open
      /// for the caller.
      /// </summary>
      public importarbiblivreprocedimento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. The folder path is joined directly to the file names, so it must
      /// already end with a path separator. Each section runs only when its flag is exactly S.
      /// initialize must run before executePrivate because it creates the arrays, collections and
      /// cursor provider the run uses.
      /// </summary>
      public void execute( string aP0_EndPastaArquivos ,
                           string aP1_ValEncoding ,
                           string aP2_ParmIndImportarDadosBibliograficos ,
                           string aP3_ParmIndImportarExemplares ,
                           string aP4_ParmIndImportarLeitores )
      {
         // Arguments are kept in fields because executePrivate and the S1xx subroutines take no
         // parameters and read everything from instance state.
         this.AV75EndPastaArquivos = aP0_EndPastaArquivos;
         this.AV149ValEncoding = aP1_ValEncoding;
         this.AV122ParmIndImportarDadosBibliograficos = aP2_ParmIndImportarDadosBibliograficos;
         this.AV123ParmIndImportarExemplares = aP3_ParmIndImportarExemplares;
         this.AV197ParmIndImportarLeitores = aP4_ParmIndImportarLeitores;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous entry point. It copies the arguments into a new instance, which builds its
      /// own context and copies the caller's submit configuration into it. That instance is then
      /// initialized and queued on the thread pool, and this method returns at once, without
      /// waiting and without reporting a result to the caller.
      /// </summary>
      public void executeSubmit( string aP0_EndPastaArquivos ,
                                 string aP1_ValEncoding ,
                                 string aP2_ParmIndImportarDadosBibliograficos ,
                                 string aP3_ParmIndImportarExemplares ,
                                 string aP4_ParmIndImportarLeitores )
      {
         importarbiblivreprocedimento objimportarbiblivreprocedimento;
         objimportarbiblivreprocedimento = new importarbiblivreprocedimento();
         objimportarbiblivreprocedimento.AV75EndPastaArquivos = aP0_EndPastaArquivos;
         objimportarbiblivreprocedimento.AV149ValEncoding = aP1_ValEncoding;
         objimportarbiblivreprocedimento.AV122ParmIndImportarDadosBibliograficos = aP2_ParmIndImportarDadosBibliograficos;
         objimportarbiblivreprocedimento.AV123ParmIndImportarExemplares = aP3_ParmIndImportarExemplares;
         objimportarbiblivreprocedimento.AV197ParmIndImportarLeitores = aP4_ParmIndImportarLeitores;
         objimportarbiblivreprocedimento.context.SetSubmitInitialConfig(context);
         objimportarbiblivreprocedimento.initialize();
         // The queued callback receives the new instance as its state argument, so the run uses
         // that instance's fields and context, not this one's. PropagateCulture carries the
         // caller's culture settings onto the pool thread.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objimportarbiblivreprocedimento);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((importarbiblivreprocedimento)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Runs the whole import. Every exit, early or normal, goes through cleanup, which commits
      /// what pr_default has written so far and closes the connections when this instance is main.
      /// </summary>
      void executePrivate( )
      {
         // The documents file is checked even when only copies or readers are requested, so a
         // folder without dados_documentos.txt imports nothing at all. Example: a folder value of
         // imp/ gives imp/dados_documentos.txt, while imp gives impdados_documentos.txt, which is
         // not found.
         AV74EndArquivo = StringUtil.Trim( AV75EndPastaArquivos) + StringUtil.Trim( "dados_documentos.txt");
         AV10Arquivo.Source = AV74EndArquivo;
         if ( ! AV10Arquivo.Exists() )
         {
            // The error flag and the message-list entry are the only report of the absent file.
            // Nothing is thrown, so a caller of execute sees a normal return.
            AV139TemErro = "S";
            GX_msglist.addItem("Processamento não executado pois o arquivo dados_documentos.txt não encontrado: " + StringUtil.Trim( AV74EndArquivo));
            cleanup();
            if (true) return;
         }
         AV28DataNula = DateTime.MinValue;
         // Loan category 1 must exist before any copy is read, because the copy section assigns
         // category 1 to each volume it creates.
         S121 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         S171 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Character 9 is the tab, which separates the columns in all four files read below.
         AV184CaracterSeparador = StringUtil.Chr( (short)(9));
         // StrCmp is an exact comparison, so only an upper-case S enables the section. Lower case
         // or any other value skips it silently.
         if ( StringUtil.StrCmp(AV122ParmIndImportarDadosBibliograficos, "S") == 0 )
         {
            AV74EndArquivo = StringUtil.Trim( AV75EndPastaArquivos) + StringUtil.Trim( "dados_documentos.txt");
            // Each file is opened with the encoding passed by the caller. dfrnext returns 0 while
            // another record is available, and dfrgtxt copies that record into AV150ValLinha with
            // a length of 2000.
            AV127Ret = context.FileIOInstance.dfropen(AV74EndArquivo, 1024, "", "#", AV149ValEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV150ValLinha, 2000) ;
               AV127Ret = GXt_int1;
               // Every occurrence of the text NULL is removed from the whole record before
               // splitting, so a column exported as NULL arrives as an empty string. The
               // replacement also applies inside longer values.
               AV150ValLinha = StringUtil.StringReplace( AV150ValLinha, "NULL", "");
               // Splits the record on tabs into AV151VetTextos, indexed from 0. The document
               // columns used are 0 (number), 1 (ISO 2709 record), 3 (volume) and 4 (insertion
               // date). The call also overwrites AV139TemErro and Gx_msg for each record.
               new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV150ValLinha,  AV184CaracterSeparador, out  AV151VetTextos, out  AV126QtdTextos, out  AV139TemErro, out  Gx_msg) ;
               // Val parses the text with '.' as the decimal separator, and the result is
               // truncated to int. pmap035 below may still change this number, since it receives
               // it by ref.
               AV48DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV151VetTextos[0]), "."));
               // Dates arrive as YYYY-MM-DD followed by other text. The first 10 characters are
               // taken and the dashes removed, so pgsp220 receives YYYYMMDD and fills the date
               // from it.
               AV29DatChar10 = StringUtil.Substring( AV151VetTextos[4], 1, 10);
               AV29DatChar10 = StringUtil.StringReplace( AV29DatChar10, "-", "");
               new pgsp220(context ).execute(  AV29DatChar10, out  AV47DocDatInse) ;
               AV140TidCod = "LIV";
               // Only the first 10 characters of the volume column are kept.
               AV185DocNroVolume = StringUtil.Substring( AV151VetTextos[3], 1, 10);
               AV192NroLinha = 1;
               AV186RegistroISO2709 = AV151VetTextos[1];
               // The collection is cleared before pmap032 fills it, so it holds only the fields of
               // the current ISO 2709 record and none left from the previous one.
               AV191SdtRolIntercambioCampos.Clear();
               new pmap032(context ).execute(  AV192NroLinha,  AV186RegistroISO2709, ref  AV191SdtRolIntercambioCampos) ;
               AV193TipEntidade = "DOCUMENTO#";
               AV219TipAcaoMetadados = "Criar";
               // pmap035 receives the parsed fields with entity DOCUMENTO#, type LIV and action
               // Criar. DocNro is passed by ref, so the lookup and update below use whatever
               // number the call leaves in it. The call's messages land in AV194VetMensagens.
               new pmap035(context ).execute(  AV193TipEntidade,  AV192NroLinha,  AV191SdtRolIntercambioCampos,  AV140TidCod,  AV219TipAcaoMetadados, ref  AV48DocNro, out  AV194VetMensagens) ;
               /* Using cursor P01IU2 */
               pr_default.execute(0, new Object[] {AV48DocNro});
               // Status 101 means the cursor has no row. The loop breaks after the first row, so
               // it acts as a single lookup by document number. If no row has that number, neither
               // the date nor the volume is written for this record.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A5DocNro = P01IU2_A5DocNro[0];
                  A10DocDatInse = P01IU2_A10DocDatInse[0];
                  A513DocNroVolu = P01IU2_A513DocNroVolu[0];
                  // MinValue stands for an empty date. When pgsp220 produced no date, the stored
                  // insertion date is kept; otherwise it is replaced by the file's date.
                  if ( ! (DateTime.MinValue==AV47DocDatInse) )
                  {
                     A10DocDatInse = AV47DocDatInse;
                  }
                  // The volume text is always overwritten, with an empty string when the column
                  // was empty or NULL.
                  A513DocNroVolu = AV185DocNroVolume;
                  /* Using cursor P01IU3 */
                  pr_default.execute(1, new Object[] {A10DocDatInse, A513DocNroVolu, A5DocNro});
                  pr_default.close(1);
                  // Marks table T0008 as changed, so that cached query results for it are
                  // refreshed.
                  dsDefault.SmartCacheProvider.SetUpdated("T0008");
                  break;
               }
               // Cursor 0 is closed after each record, so the next record can run it again with a
               // new document number.
               pr_default.close(0);
            }
            AV127Ret = context.FileIOInstance.dfrclose();
         }
         if ( StringUtil.StrCmp(AV123ParmIndImportarExemplares, "S") == 0 )
         {
            // Every copy goes to unit 1. The same value is passed to garnorex110 and used as a key
            // by S131 and S151.
            AV146UndCod = 1;
            AV74EndArquivo = StringUtil.Trim( AV75EndPastaArquivos) + StringUtil.Trim( "dados_exemplares.txt");
            AV127Ret = context.FileIOInstance.dfropen(AV74EndArquivo, 1024, "", "#", AV149ValEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV150ValLinha, 2000) ;
               AV127Ret = GXt_int1;
               AV150ValLinha = StringUtil.StringReplace( AV150ValLinha, "NULL", "");
               new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV150ValLinha,  AV184CaracterSeparador, out  AV151VetTextos, out  AV126QtdTextos, out  AV139TemErro, out  Gx_msg) ;
               // Copy columns: 0 is the patrimony number (first 12 characters), 1 the document
               // number, 2 the ISO 2709 record, 3 the volume description, 4 and 5 are numbers
               // passed through pgsp034, and 6 is the registration date.
               AV59DvoNroPatrimonio = StringUtil.Substring( AV151VetTextos[0], 1, 12);
               AV48DocNro = (int)(NumberUtil.Val( StringUtil.Trim( AV151VetTextos[1]), "."));
               AV186RegistroISO2709 = AV151VetTextos[2];
               // A volume column of main, after trimming, is treated as no description. Any other
               // value is stored trimmed.
               if ( StringUtil.StrCmp(StringUtil.Trim( AV151VetTextos[3]), "main") != 0 )
               {
                  AV57DvoDesVolume = StringUtil.Trim( AV151VetTextos[3]);
               }
               else
               {
                  AV57DvoDesVolume = "";
               }
               AV145TxtAux30 = AV151VetTextos[4];
               // pgsp034 turns the raw column into an 18-character text, which Val then parses.
               // Column 4 becomes the DvoNroTomb number as an int, and column 5 the sequence as a
               // short.
               new pgsp034(context ).execute(  AV145TxtAux30, out  AV195TxtAux18) ;
               AV60DvoNroTomb = (int)(NumberUtil.Val( AV195TxtAux18, "."));
               AV145TxtAux30 = AV151VetTextos[5];
               new pgsp034(context ).execute(  AV145TxtAux30, out  AV195TxtAux18) ;
               AV50DoeNroSequ = (short)(NumberUtil.Val( AV195TxtAux18, "."));
               // A sequence of 0 in the file means none was given. The copy then gets the number
               // after the count garnorex110 returns for this document. Example: a count of 3 gives
               // sequence 4.
               if ( 0 == AV50DoeNroSequ )
               {
                  // AV48DocNro is passed by ref, so the copy is attached to whatever document
                  // number the call leaves. The unit code 1 is passed in both unit positions.
                  new garnorex110(context ).execute( ref  AV48DocNro,  AV146UndCod,  AV146UndCod, out  AV125QtdExemplares) ;
                  AV50DoeNroSequ = (short)(AV125QtdExemplares+1);
               }
               AV29DatChar10 = StringUtil.Substring( AV151VetTextos[6], 1, 10);
               AV29DatChar10 = StringUtil.StringReplace( AV29DatChar10, "-", "");
               new pgsp220(context ).execute(  AV29DatChar10, out  AV55DvoDatCadastramento) ;
               // Defaults for each copy: loan category 1, location 1 and acquisition type I. In
               // field 541, subfield c can replace the type and subfield d the receipt date.
               AV15CaeCod = 1;
               AV109LocCod = 1;
               AV143TpaCod = "I";
               // The receipt date starts equal to the registration date and changes only when
               // field 541 carries a subfield d.
               AV56DvoDatEfetivoRecebimento = AV55DvoDatCadastramento;
               AV192NroLinha = 1;
               AV191SdtRolIntercambioCampos.Clear();
               new pmap032(context ).execute(  AV192NroLinha,  AV186RegistroISO2709, ref  AV191SdtRolIntercambioCampos) ;
               // Both the field collection and each field's subfield collection are indexed from 1
               // to Count.
               AV224GXV1 = 1;
               while ( AV224GXV1 <= AV191SdtRolIntercambioCampos.Count )
               {
                  AV188SdtItemIntercambioCampos = ((SdtSdtIntercambioIso2709)AV191SdtRolIntercambioCampos.Item(AV224GXV1));
                  AV225GXV2 = 1;
                  while ( AV225GXV2 <= AV188SdtItemIntercambioCampos.gxTpr_Subcampos.Count )
                  {
                     AV189SdtItemIntercambioSubcampos = ((SdtSdtIntercambioIso2709_SubcamposItem)AV188SdtItemIntercambioCampos.gxTpr_Subcampos.Item(AV225GXV2));
                     AV196IndCampoIdentificado = false;
                     // A field is accepted when its number is 001, 004, 005, 090, 541, 852 or 949.
                     // Only field 541 has its content used; the other accepted numbers are passed
                     // over without storing anything.
                     if ( ( StringUtil.StrCmp(AV188SdtItemIntercambioCampos.gxTpr_Nrocampo, "001") == 0 ) || ( StringUtil.StrCmp(AV188SdtItemIntercambioCampos.gxTpr_Nrocampo, "004") == 0 ) || ( StringUtil.StrCmp(AV188SdtItemIntercambioCampos.gxTpr_Nrocampo, "005") == 0 ) )
                     {
                        AV196IndCampoIdentificado = true;
                     }
                     if ( StringUtil.StrCmp(AV188SdtItemIntercambioCampos.gxTpr_Nrocampo, "090") == 0 )
                     {
                        AV196IndCampoIdentificado = true;
                     }
                     if ( StringUtil.StrCmp(AV188SdtItemIntercambioCampos.gxTpr_Nrocampo, "541") == 0 )
                     {
                        AV196IndCampoIdentificado = true;
                        // For subfield c, the first 25 characters name the acquisition, and
                        // trataimportacaotipoaquisicao returns the matching code into AV143TpaCod,
                        // replacing the default I.
                        if ( StringUtil.StrCmp(AV189SdtItemIntercambioSubcampos.gxTpr_Codsubcampo, "c") == 0 )
                        {
                           AV144TpaDes = StringUtil.Substring( AV189SdtItemIntercambioSubcampos.gxTpr_Valconteudo, 1, 25);
                           new trataimportacaotipoaquisicao(context ).execute(  AV144TpaDes, out  AV143TpaCod) ;
                        }
                        else if ( StringUtil.StrCmp(AV189SdtItemIntercambioSubcampos.gxTpr_Codsubcampo, "d") == 0 )
                        {
                           // Subfield d is a date handled like the file dates: first 10
                           // characters, dashes removed, then pgsp220.
                           AV29DatChar10 = StringUtil.Substring( AV189SdtItemIntercambioSubcampos.gxTpr_Valconteudo, 1, 10);
                           AV29DatChar10 = StringUtil.StringReplace( AV29DatChar10, "-", "");
                           new pgsp220(context ).execute(  AV29DatChar10, out  AV56DvoDatEfetivoRecebimento) ;
                        }
                     }
                     if ( StringUtil.StrCmp(AV188SdtItemIntercambioCampos.gxTpr_Nrocampo, "852") == 0 )
                     {
                        AV196IndCampoIdentificado = true;
                     }
                     if ( StringUtil.StrCmp(AV188SdtItemIntercambioCampos.gxTpr_Nrocampo, "949") == 0 )
                     {
                        AV196IndCampoIdentificado = true;
                     }
                     // The check runs once per subfield, so an unknown field produces one message
                     // per subfield. A field 650 with three subfields adds three messages, and a
                     // field with no subfields adds none. Unknown fields are only reported; the
                     // copy is still imported.
                     if ( ! AV196IndCampoIdentificado )
                     {
                        // The message names the copy by its patrimony number, which lets the user
                        // locate the record in the file.
                        Gx_msg = "Campo não previsto. Tombo: " + StringUtil.Trim( AV59DvoNroPatrimonio) + ", campo: " + AV188SdtItemIntercambioCampos.gxTpr_Nrocampo;
                        GX_msglist.addItem(Gx_msg);
                     }
                     AV225GXV2 = (int)(AV225GXV2+1);
                  }
                  AV224GXV1 = (int)(AV224GXV1+1);
               }
               // Per-copy values are reset: the volume search in S151 restarts at 1 for each
               // record, and the item texts later passed to S141 start empty.
               AV62DvoNroVolume = 1;
               AV44DitNroVolume = "";
               AV45DitValExtensaoPeriodo = "";
               AV43DitNroTomo = "";
               /* Execute user subroutine: 'TRATA.DOCUMENTO.EXEMPLAR' */
               S131 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               /* Execute user subroutine: 'TRATA.DOCUMENTO.VOLUME' */
               S151 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               /* Execute user subroutine: 'TRATA.DOCUMENTO.ITEM' */
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
            }
            AV127Ret = context.FileIOInstance.dfrclose();
         }
         if ( StringUtil.StrCmp(AV197ParmIndImportarLeitores, "S") == 0 )
         {
            AV74EndArquivo = StringUtil.Trim( AV75EndPastaArquivos) + StringUtil.Trim( "dados_leitores.txt");
            AV127Ret = context.FileIOInstance.dfropen(AV74EndArquivo, 1024, "", "#", AV149ValEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV150ValLinha, 2000) ;
               AV127Ret = GXt_int1;
               AV150ValLinha = StringUtil.StringReplace( AV150ValLinha, "NULL", "");
               new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV150ValLinha,  AV184CaracterSeparador, out  AV151VetTextos, out  AV126QtdTextos, out  AV139TemErro, out  Gx_msg) ;
               // Reader columns: 0 is the code (first 14 characters), 1 the name, 2 the type, 4
               // the status, 6 the registration date, and 11 the name stored in upper case.
               AV147UsbCod = StringUtil.Substring( AV151VetTextos[0], 1, 14);
               AV97IndAchou = "N";
               /* Using cursor P01IU4 */
               pr_default.execute(2, new Object[] {AV147UsbCod});
               while ( (pr_default.getStatus(2) != 101) )
               {
                  A52UsbCod = P01IU4_A52UsbCod[0];
                  A1004UsbIndAtiv = P01IU4_A1004UsbIndAtiv[0];
                  AV97IndAchou = "S";
                  break;
               }
               pr_default.close(2);
               // Readers already present are left unchanged and only new codes are inserted, so
               // rerunning the import adds nothing for readers imported earlier.
               if ( StringUtil.StrCmp(AV97IndAchou, "N") == 0 )
               {
                  A52UsbCod = AV147UsbCod;
                  A888UsbNom = StringUtil.Substring( AV151VetTextos[1], 1, 50);
                  // The type is FUN when column 2 starts with 2, and COM for anything else,
                  // including an empty column.
                  if ( StringUtil.StrCmp(StringUtil.Substring( AV151VetTextos[2], 1, 1), "2") == 0 )
                  {
                     A51TiuCod = "FUN";
                  }
                  else
                  {
                     A51TiuCod = "COM";
                  }
                  // Only the exact trimmed value inactive makes the reader inactive (N). Any other
                  // value, empty included, gives active (S).
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV151VetTextos[4]), "inactive") == 0 )
                  {
                     A1004UsbIndAtiv = "N";
                  }
                  else
                  {
                     A1004UsbIndAtiv = "S";
                  }
                  AV29DatChar10 = StringUtil.Substring( AV151VetTextos[6], 1, 10);
                  AV29DatChar10 = StringUtil.StringReplace( AV29DatChar10, "-", "");
                  GXt_date2 = A991UsbDatCada;
                  new pgsp220(context ).execute(  AV29DatChar10, out  GXt_date2) ;
                  A991UsbDatCada = GXt_date2;
                  // Column 11 is cut to 35 characters before being upper-cased.
                  A56UsbNomSemA = StringUtil.Upper( StringUtil.Substring( AV151VetTextos[11], 1, 35));
                  // New readers get sex X, today's date as update date, a fixed validity date and
                  // set 1. Setting n53SetCod to false writes the set code as a value rather than
                  // null.
                  A1005UsbIndSexo = "X";
                  A990UsbDatAtua = Gx_date;
                  A996UsbDatVali = context.localUtil.YMDToD( 2019, 12, 31);
                  A53SetCod = 1;
                  n53SetCod = false;
                  /* Using cursor P01IU5 */
                  pr_default.execute(3, new Object[] {A52UsbCod, A888UsbNom, A56UsbNomSemA, A1005UsbIndSexo, A991UsbDatCada, A1004UsbIndAtiv, A996UsbDatVali, A51TiuCod, A990UsbDatAtua, n53SetCod, A53SetCod});
                  pr_default.close(3);
                  // Marks table Emt011 as changed for the cache. This happens even when the insert
                  // reports status 1.
                  dsDefault.SmartCacheProvider.SetUpdated("Emt011");
                  // A status of 1 after the insert means the row was not written. It is reported
                  // through Gx_err = 1 and the GXM_noupdate message, and the loop goes on with the
                  // next record either way.
                  if ( (pr_default.getStatus(3) == 1) )
                  {
                     context.Gx_err = 1;
                     Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
                  }
                  else
                  {
                     context.Gx_err = 0;
                     Gx_emsg = "";
                  }
               }
            }
            AV127Ret = context.FileIOInstance.dfrclose();
            // On the first row of the complement file only its reader code is recorded, so nothing
            // is written before any value has been collected.
            AV106IndPrimeiraVez = "S";
            AV74EndArquivo = StringUtil.Trim( AV75EndPastaArquivos) + StringUtil.Trim( "Dados_complemento_leitores.txt");
            // This file's name starts with a capital D, unlike the other three files. On a
            // case-sensitive file system it must be named exactly so. Each row holds column 0
            // (code), column 1 (key) and column 2 (value).
            AV127Ret = context.FileIOInstance.dfropen(AV74EndArquivo, 1024, "", "#", AV149ValEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV150ValLinha, 2000) ;
               AV127Ret = GXt_int1;
               AV150ValLinha = StringUtil.StringReplace( AV150ValLinha, "NULL", "");
               new desfrangalhatextolongoretornavetortextoslongos(context ).execute(  AV150ValLinha,  AV184CaracterSeparador, out  AV151VetTextos, out  AV126QtdTextos, out  AV139TemErro, out  Gx_msg) ;
               // The reader code is cut to 14 characters, as in the readers file, so the codes of
               // the two files compare equal.
               AV147UsbCod = StringUtil.Substring( AV151VetTextos[0], 1, 14);
               AV199CodChave = AV151VetTextos[1];
               AV201ValConteudo = AV151VetTextos[2];
               if ( StringUtil.StrCmp(AV106IndPrimeiraVez, "S") == 0 )
               {
                  AV106IndPrimeiraVez = "N";
                  AV217UsbCodAnterior = AV147UsbCod;
               }
               // Rows of one reader must be consecutive. Example: rows A birthday, A email, B
               // email. At the first B row, S161 writes A's birthday and email and clears the
               // fields; then B's email is collected, and B is written after the loop. S161 writes
               // every field, empty ones included, so a reader whose rows appear in two separate
               // runs keeps only the values of the last run.
               if ( StringUtil.StrCmp(AV147UsbCod, AV217UsbCodAnterior) != 0 )
               {
                  /* Execute user subroutine: 'ATUALIZA.ENTIDADE.USUARIO' */
                  S161 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
                  AV217UsbCodAnterior = AV147UsbCod;
               }
               if ( StringUtil.StrCmp(AV199CodChave, "birthday") == 0 )
               {
                  AV29DatChar10 = StringUtil.Substring( AV201ValConteudo, 1, 10);
                  // Unlike the other date columns, the dashes are not removed here. The first 10
                  // characters go to pgsp069 as they are.
                  new pgsp069(context ).execute(  AV29DatChar10, out  AV200UsbDatNascimento) ;
               }
               else if ( StringUtil.StrCmp(AV199CodChave, "address_number") == 0 )
               {
                  // The number is only held here. It is joined to the address when the address key
                  // is read, so it must come before address in the file to be used, and S161
                  // clears it for the next reader.
                  AV202NroEstabelecimento = StringUtil.Substring( AV201ValConteudo, 1, 20);
               }
               else if ( StringUtil.StrCmp(AV199CodChave, "phone_work") == 0 )
               {
                  AV203UsbNroFonTrab = StringUtil.Substring( AV201ValConteudo, 1, 14);
               }
               else if ( StringUtil.StrCmp(AV199CodChave, "id_rg") == 0 )
               {
                  AV204UsbNroIdentidadeDocumento = StringUtil.Substring( AV201ValConteudo, 1, 12);
               }
               else if ( StringUtil.StrCmp(AV199CodChave, "id_cpf") == 0 )
               {
                  // The CPF is parsed as a number from the first 15 characters and kept as a long.
                  AV205UsbNroCPF = (long)(NumberUtil.Val( StringUtil.Substring( AV201ValConteudo, 1, 15), "."));
               }
               else if ( StringUtil.StrCmp(AV199CodChave, "address_city") == 0 )
               {
                  AV206UsbNomCidade = StringUtil.Substring( AV201ValConteudo, 1, 25);
               }
               else if ( StringUtil.StrCmp(AV199CodChave, "address_zip") == 0 )
               {
                  AV207UsbNroCep = StringUtil.Substring( AV201ValConteudo, 1, 10);
               }
               else if ( StringUtil.StrCmp(AV199CodChave, "address_state") == 0 )
               {
                  // For this key the stored state is always SC; the value column is not read.
                  AV208UsbDesUF = "SC";
               }
               else if ( StringUtil.StrCmp(AV199CodChave, "phone_home") == 0 )
               {
                  AV209UsbNroFone = StringUtil.Substring( AV201ValConteudo, 1, 14);
               }
               else if ( StringUtil.StrCmp(AV199CodChave, "obs") == 0 )
               {
                  AV210UsbDesObservacoes = StringUtil.Substring( AV201ValConteudo, 1, 60);
               }
               else if ( StringUtil.StrCmp(AV199CodChave, "email") == 0 )
               {
                  // The first 100 characters are kept, then each listed spelling of Não possui is
                  // removed wherever it appears, so a value that is only one of those spellings
                  // becomes empty.
                  AV211UsbEndEletronico = StringUtil.Substring( AV201ValConteudo, 1, 100);
                  AV211UsbEndEletronico = StringUtil.StringReplace( AV211UsbEndEletronico, "Não possui", "");
                  AV211UsbEndEletronico = StringUtil.StringReplace( AV211UsbEndEletronico, "não possui", "");
                  AV211UsbEndEletronico = StringUtil.StringReplace( AV211UsbEndEletronico, "Não possui]", "");
                  AV211UsbEndEletronico = StringUtil.StringReplace( AV211UsbEndEletronico, "Não Possui", "");
               }
               else if ( StringUtil.StrCmp(AV199CodChave, "address") == 0 )
               {
                  AV212UsbDesEndereco = StringUtil.Substring( AV201ValConteudo, 1, 45);
                  // The number collected earlier is joined after the address with ', ', and the
                  // result is cut again to 45 characters. Example: a 44-character address plus
                  // number 12 keeps only the comma of the appended text.
                  AV212UsbDesEndereco = StringUtil.Substring( StringUtil.Concat( AV212UsbDesEndereco, AV202NroEstabelecimento, ", "), 1, 45);
               }
               else if ( StringUtil.StrCmp(AV199CodChave, "address_complement") == 0 )
               {
                  // The first 25 characters are taken before the labels Bairro:, Bairo: and
                  // Barrio: are removed, so the stored neighbourhood can be shorter than 25
                  // characters.
                  AV218UsbNomBairro = StringUtil.Substring( AV201ValConteudo, 1, 25);
                  AV218UsbNomBairro = StringUtil.StringReplace( AV218UsbNomBairro, "Bairro:", "");
                  AV218UsbNomBairro = StringUtil.StringReplace( AV218UsbNomBairro, "Bairo:", "");
                  AV218UsbNomBairro = StringUtil.StringReplace( AV218UsbNomBairro, "Barrio:", "");
               }
               else if ( StringUtil.StrCmp(AV199CodChave, "phone_work_extension") == 0 )
               {
                  AV214UsbNroRamalTrab = StringUtil.Substring( AV201ValConteudo, 1, 4);
               }
               else if ( StringUtil.StrCmp(AV199CodChave, "gender") == 0 )
               {
                  // Gender 1 gives M and 2 gives F. Any other value leaves the current sex
                  // unchanged, which is X after each S161 reset.
                  if ( StringUtil.StrCmp(StringUtil.Substring( AV201ValConteudo, 1, 1), "1") == 0 )
                  {
                     AV215UsbIndSexo = "M";
                  }
                  else if ( StringUtil.StrCmp(StringUtil.Substring( AV201ValConteudo, 1, 1), "2") == 0 )
                  {
                     AV215UsbIndSexo = "F";
                  }
               }
               else if ( StringUtil.StrCmp(AV199CodChave, "phone_cel") == 0 )
               {
                  AV216UsbNroCelular = StringUtil.Substring( AV201ValConteudo, 1, 18);
               }
            }
            /* Execute user subroutine: 'ATUALIZA.ENTIDADE.USUARIO' */
            S161 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            AV127Ret = context.FileIOInstance.dfrclose();
         }
         // Reached once every requested section has run. The success message is added whatever
         // per-record messages or insert statuses came before.
         GX_msglist.addItem(".");
         GX_msglist.addItem("Importação efetuada com sucesso !");
         cleanup();
      }

      /// <summary>
      /// Makes sure document type LIV (Livro) exists, and inserts it with fixed settings when the
      /// lookup by code returns no row.
      /// </summary>
      protected void S111( )
      {
         /* 'INSERE.AUTORIDADE.TIPOENTIDADE' Routine */
         AV140TidCod = "LIV";
         AV141TidDes = "Livro";
         AV98IndExisteAutoridade = "N";
         /* Using cursor P01IU6 */
         pr_default.execute(4, new Object[] {AV140TidCod});
         while ( (pr_default.getStatus(4) != 101) )
         {
            A1TidCod = P01IU6_A1TidCod[0];
            A942TidDes = P01IU6_A942TidDes[0];
            AV98IndExisteAutoridade = "S";
            break;
         }
         pr_default.close(4);
         if ( StringUtil.StrCmp(AV98IndExisteAutoridade, "N") == 0 )
         {
            A1TidCod = AV140TidCod;
            A942TidDes = AV141TidDes;
            A944TidIndForm = "MNT";
            A946TidIndNroT = "S";
            A953TidValDiaA = 0;
            A936TidCampo1L = "";
            A939TidCodDici = "MNT";
            A948TidQtdDias = 0;
            A952TidValConf = "";
            A941TidCodNive = "m";
            A940TidCodMate = "";
            // Like with PERI padded by % matches descriptions that begin with PERI after
            // upper-casing. Livro becomes LIVRO, which does not match, so TidIndModo is N.
            if ( StringUtil.Like( StringUtil.Upper( AV141TidDes), StringUtil.PadR( "PERI", 254, "%"),  ' ') )
            {
               A945TidIndModo = "S";
            }
            else
            {
               A945TidIndModo = "N";
            }
            A1196TidIndExig = "S";
            A1101TidInd1 = "S";
            // Setting an n-prefixed flag to false writes the paired column as a value rather than
            // null.
            n1101TidInd1 = false;
            A1100TidTipAcer = "B";
            n1100TidTipAcer = false;
            A947TidIndRecu = "S";
            /* Using cursor P01IU7 */
            pr_default.execute(5, new Object[] {A1TidCod, A942TidDes, A944TidIndForm, A946TidIndNroT, A953TidValDiaA, A948TidQtdDias, A936TidCampo1L, A939TidCodDici, A952TidValConf, A941TidCodNive, A940TidCodMate, A945TidIndModo, A947TidIndRecu, n1100TidTipAcer, A1100TidTipAcer, n1101TidInd1, A1101TidInd1, A1196TidIndExig});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("T0001");
            // This status check repeats after each insert: status 1 means the row was not written,
            // and the result is left in Gx_err and Gx_emsg without stopping the run.
            if ( (pr_default.getStatus(5) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Seeds two loan categories from parallel arrays of code and name. AV91i runs from 1 to 2
      /// and is turned into the 0-based index AV91i-1.
      /// </summary>
      protected void S121( )
      {
         /* 'ATUALIZA.CATEGORIA.EMPRESTIMO' Routine */
         AV159Vt12CodCategoriaEmprestimo[0] = 1;
         AV160Vt12NomCategoriaEmprestimo[0] = "Empréstimo normal";
         AV159Vt12CodCategoriaEmprestimo[1] = 2;
         AV160Vt12NomCategoriaEmprestimo[1] = "Consulta interna";
         AV91i = 1;
         while ( AV91i <= 2 )
         {
            AV15CaeCod = AV159Vt12CodCategoriaEmprestimo[AV91i-1];
            AV98IndExisteAutoridade = "N";
            /* Using cursor P01IU8 */
            pr_default.execute(6, new Object[] {AV15CaeCod});
            while ( (pr_default.getStatus(6) != 101) )
            {
               A24CaeCod = P01IU8_A24CaeCod[0];
               A390CaeCampo1L = P01IU8_A390CaeCampo1L[0];
               AV98IndExisteAutoridade = "S";
               break;
            }
            pr_default.close(6);
            if ( StringUtil.StrCmp(AV98IndExisteAutoridade, "N") == 0 )
            {
               // When the code is absent, inserecategoriaparaemprestimo creates the category from
               // its name and returns the code it assigned in AV15CaeCod.
               new inserecategoriaparaemprestimo(context ).execute(  AV160Vt12NomCategoriaEmprestimo[AV91i-1], out  AV15CaeCod) ;
            }
            AV91i = (int)(AV91i+1);
         }
      }

      /// <summary>
      /// Creates the copy row for document AV48DocNro, unit AV146UndCod and sequence AV50DoeNroSequ
      /// when the lookup finds none; an existing copy is left as it is. The acquisition type comes
      /// from AV143TpaCod as set by the copy loop, and dates not given by the file are stored as
      /// MinValue.
      /// </summary>
      protected void S131( )
      {
         /* 'TRATA.DOCUMENTO.EXEMPLAR' Routine */
         AV97IndAchou = "N";
         /* Using cursor P01IU9 */
         pr_default.execute(7, new Object[] {AV48DocNro, AV146UndCod, AV50DoeNroSequ});
         while ( (pr_default.getStatus(7) != 101) )
         {
            A17DoeNroSequ = P01IU9_A17DoeNroSequ[0];
            A16UndCod = P01IU9_A16UndCod[0];
            A5DocNro = P01IU9_A5DocNro[0];
            A527DoeDesMoed = P01IU9_A527DoeDesMoed[0];
            AV97IndAchou = "S";
            break;
         }
         pr_default.close(7);
         if ( StringUtil.StrCmp(AV97IndAchou, "N") == 0 )
         {
            A5DocNro = AV48DocNro;
            A16UndCod = AV146UndCod;
            A17DoeNroSequ = AV50DoeNroSequ;
            A20DoeDatAqui = DateTime.MinValue;
            A19TpaCod = AV143TpaCod;
            A523DoeDatBaix = DateTime.MinValue;
            A528DoeDesMoti = "";
            A403DoeValor = AV51DoeValor;
            A527DoeDesMoed = "";
            A529DoeDesObse = "";
            A18ForCod = AV82ForCod;
            n18ForCod = false;
            A524DoeDatLimi = DateTime.MinValue;
            A526DoeDatVali = DateTime.MinValue;
            A522DoeCodProp = "";
            A521DoeCodCent = "";
            A519DoeCampo1L = "";
            A532DoeQtdReno = 0;
            A530DoeIndNovo = "N";
            A520DoeCodAssi = "";
            A21DoeNroAssi = 0;
            /* Using cursor P01IU10 */
            pr_default.execute(8, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A20DoeDatAqui, A19TpaCod, A523DoeDatBaix, A528DoeDesMoti, A403DoeValor, A527DoeDesMoed, A529DoeDesObse, n18ForCod, A18ForCod, A524DoeDatLimi, A526DoeDatVali, A522DoeCodProp, A521DoeCodCent, A532DoeQtdReno, A530DoeIndNovo, A519DoeCampo1L, A520DoeCodAssi, A21DoeNroAssi});
            pr_default.close(8);
            dsDefault.SmartCacheProvider.SetUpdated("T0049");
            if ( (pr_default.getStatus(8) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            // pnpp001 runs only for a newly inserted copy, and only when AV103IndPeriodicos is S,
            // receiving that copy's keys by ref.
            if ( StringUtil.StrCmp(AV103IndPeriodicos, "S") == 0 )
            {
               new pnpp001(context ).execute( ref  A5DocNro, ref  A16UndCod, ref  A17DoeNroSequ) ;
            }
         }
      }

      /// <summary>
      /// Creates one item per document and volume number when none exists. It must run after S151,
      /// so that AV62DvoNroVolume holds the volume just chosen. The publication date stored is the
      /// copy's receipt date.
      /// </summary>
      protected void S141( )
      {
         /* 'TRATA.DOCUMENTO.ITEM' Routine */
         AV99IndExisteItem = "N";
         /* Using cursor P01IU11 */
         pr_default.execute(9, new Object[] {AV48DocNro, AV62DvoNroVolume});
         while ( (pr_default.getStatus(9) != 101) )
         {
            A22DvoNroVolu = P01IU11_A22DvoNroVolu[0];
            A5DocNro = P01IU11_A5DocNro[0];
            A487DitNroVolu = P01IU11_A487DitNroVolu[0];
            AV99IndExisteItem = "S";
            break;
         }
         pr_default.close(9);
         if ( StringUtil.StrCmp(AV99IndExisteItem, "N") == 0 )
         {
            A5DocNro = AV48DocNro;
            A22DvoNroVolu = AV62DvoNroVolume;
            // The volume text and extension come from the fields reset for each copy record, so
            // they are empty for every item created here.
            A487DitNroVolu = AV44DitNroVolume;
            A483DitAnoEdic = AV40DitAnoEdicao;
            A485DitNroEdic = AV42DitNroEdicao;
            A105DitDatPubl = AV56DvoDatEfetivoRecebimento;
            A486DitNroTomo = "";
            A488DitTipFasc = "N";
            A489DitValExte = AV45DitValExtensaoPeriodo;
            A484DitCampo1L = "";
            /* Using cursor P01IU12 */
            pr_default.execute(10, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
            pr_default.close(10);
            dsDefault.SmartCacheProvider.SetUpdated("T0060");
            if ( (pr_default.getStatus(10) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Finds the first volume number, counting up from AV62DvoNroVolume, that has no row for this
      /// document, unit and sequence, and inserts the volume there. Example: with volumes 1 and 2
      /// present, the lookups for 1 and 2 find rows, the lookup for 3 finds none, and volume 3 is
      /// inserted. Each pass either raises the number or inserts and sets the exit flag.
      /// </summary>
      protected void S151( )
      {
         /* 'TRATA.DOCUMENTO.VOLUME' Routine */
         AV104IndPodeSair = "N";
         while ( StringUtil.StrCmp(AV104IndPodeSair, "N") == 0 )
         {
            AV97IndAchou = "N";
            /* Using cursor P01IU13 */
            pr_default.execute(11, new Object[] {AV48DocNro, AV146UndCod, AV50DoeNroSequ, AV62DvoNroVolume});
            // Unlike the single-row lookups, this loop reads every matching row with readNext.
            // Only whether any row came back is used.
            while ( (pr_default.getStatus(11) != 101) )
            {
               A22DvoNroVolu = P01IU13_A22DvoNroVolu[0];
               A17DoeNroSequ = P01IU13_A17DoeNroSequ[0];
               A16UndCod = P01IU13_A16UndCod[0];
               A5DocNro = P01IU13_A5DocNro[0];
               A27DvoNroTomb = P01IU13_A27DvoNroTomb[0];
               A23DvoNroTomo = P01IU13_A23DvoNroTomo[0];
               AV97IndAchou = "S";
               pr_default.readNext(11);
            }
            pr_default.close(11);
            if ( StringUtil.StrCmp(AV97IndAchou, "S") == 0 )
            {
               AV62DvoNroVolume = (int)(AV62DvoNroVolume+1);
            }
            else
            {
               AV104IndPodeSair = "S";
               A5DocNro = AV48DocNro;
               A16UndCod = AV146UndCod;
               A17DoeNroSequ = AV50DoeNroSequ;
               A22DvoNroVolu = AV62DvoNroVolume;
               // New volumes start with tome 0, no write-off date or reason, renewal count 0,
               // situation 0 and situation type G. The category from the copy record is written
               // both as CaeCod and as DvoCodCate.
               A23DvoNroTomo = 0;
               A542DvoDatbaix = DateTime.MinValue;
               A543DvoDesMoti = "";
               A544DvoDesVolu = AV57DvoDesVolume;
               A27DvoNroTomb = AV60DvoNroTomb;
               A548DvoQtdReno = 0;
               A24CaeCod = AV15CaeCod;
               A30DvoDatCada = AV55DvoDatCadastramento;
               A28DvoDatEfet = AV56DvoDatEfetivoRecebimento;
               A25LocCod = AV109LocCod;
               A540DvoAnoEdic = AV54DvoAnoEdicao;
               A32DvoNroPatr = AV59DvoNroPatrimonio;
               n32DvoNroPatr = false;
               A1233DvoNroDocu = AV58DvoNroDocumentoFiscal;
               A1236DvoIndDivu = "S";
               A1237DvoIndApre = "S";
               A546DvoIndSitu = 0;
               A1144DvoCodCate = AV15CaeCod;
               n1144DvoCodCate = false;
               A33DvoCodUnid = AV146UndCod;
               n33DvoCodUnid = false;
               A34DvoTipSitu = "G";
               n34DvoTipSitu = false;
               /* Using cursor P01IU14 */
               pr_default.execute(12, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A25LocCod, A540DvoAnoEdic, A546DvoIndSitu, A30DvoDatCada, n32DvoNroPatr, A32DvoNroPatr, n1144DvoCodCate, A1144DvoCodCate, n33DvoCodUnid, A33DvoCodUnid, n34DvoTipSitu, A34DvoTipSitu, A1233DvoNroDocu, A1236DvoIndDivu, A1237DvoIndApre});
               pr_default.close(12);
               dsDefault.SmartCacheProvider.SetUpdated("T0050");
               if ( (pr_default.getStatus(12) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
         }
      }

      /// <summary>
      /// Updates the reader whose code is in AV217UsbCodAnterior with every collected complement
      /// value, then resets the values so the next reader starts empty. Sex resets to X, and the
      /// held address number is cleared too.
      /// </summary>
      protected void S161( )
      {
         /* 'ATUALIZA.ENTIDADE.USUARIO' Routine */
         /* Using cursor P01IU15 */
         pr_default.execute(13, new Object[] {AV216UsbNroCelular, AV215UsbIndSexo, AV214UsbNroRamalTrab, AV218UsbNomBairro, AV212UsbDesEndereco, AV211UsbEndEletronico, AV210UsbDesObservacoes, AV209UsbNroFone, AV208UsbDesUF, AV207UsbNroCep, AV206UsbNomCidade, AV205UsbNroCPF, AV204UsbNroIdentidadeDocumento, AV203UsbNroFonTrab, AV200UsbDatNascimento, AV217UsbCodAnterior});
         pr_default.close(13);
         dsDefault.SmartCacheProvider.SetUpdated("Emt011");
         AV200UsbDatNascimento = DateTime.MinValue;
         AV202NroEstabelecimento = "";
         AV203UsbNroFonTrab = "";
         AV204UsbNroIdentidadeDocumento = "";
         AV205UsbNroCPF = 0;
         AV206UsbNomCidade = "";
         AV207UsbNroCep = "";
         AV208UsbDesUF = "";
         AV209UsbNroFone = "";
         AV210UsbDesObservacoes = "";
         AV211UsbEndEletronico = "";
         AV212UsbDesEndereco = "";
         AV213UsbDscComplementoEndereco = "";
         AV218UsbNomBairro = "";
         AV214UsbNroRamalTrab = "";
         AV215UsbIndSexo = "X";
         AV216UsbNroCelular = "";
      }

      /// <summary>
      /// Seeds six acquisition types by code and description. Each pass picks one pair and inserts
      /// it only when the code lookup returns no row. After the loop AV143TpaCod holds I, the last
      /// code.
      /// </summary>
      protected void S171( )
      {
         /* 'INSERE.TIPO.AQUISICAO' Routine */
         AV91i = 1;
         while ( AV91i <= 6 )
         {
            if ( AV91i == 1 )
            {
               AV143TpaCod = "C";
               AV144TpaDes = "Compra";
            }
            else if ( AV91i == 2 )
            {
               AV143TpaCod = "D";
               AV144TpaDes = "Doação";
            }
            else if ( AV91i == 3 )
            {
               AV143TpaCod = "REP";
               AV144TpaDes = "Reprodução";
            }
            else if ( AV91i == 4 )
            {
               AV143TpaCod = "AP";
               AV144TpaDes = "Apêndice";
            }
            else if ( AV91i == 5 )
            {
               AV143TpaCod = "TVE";
               AV144TpaDes = "TV Escola";
            }
            else if ( AV91i == 6 )
            {
               AV143TpaCod = "I";
               AV144TpaDes = "Ignorado";
            }
            AV98IndExisteAutoridade = "N";
            /* Using cursor P01IU16 */
            pr_default.execute(14, new Object[] {AV143TpaCod});
            while ( (pr_default.getStatus(14) != 101) )
            {
               A19TpaCod = P01IU16_A19TpaCod[0];
               A1063TpaDsc = P01IU16_A1063TpaDsc[0];
               n1063TpaDsc = P01IU16_n1063TpaDsc[0];
               AV98IndExisteAutoridade = "S";
               break;
            }
            pr_default.close(14);
            if ( StringUtil.StrCmp(AV98IndExisteAutoridade, "N") == 0 )
            {
               A19TpaCod = AV143TpaCod;
               A1063TpaDsc = AV144TpaDes;
               n1063TpaDsc = false;
               /* Using cursor P01IU17 */
               pr_default.execute(15, new Object[] {A19TpaCod, n1063TpaDsc, A1063TpaDsc});
               pr_default.close(15);
               dsDefault.SmartCacheProvider.SetUpdated("T0006");
               if ( (pr_default.getStatus(15) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV91i = (int)(AV91i+1);
         }
      }

      /// <summary>
      /// Makes sure two units exist: unit 1 is inserted when the first lookup returns no row, and
      /// unit 2 when the second returns none. Neither lookup takes arguments. It then seeds the
      /// locations from three parallel arrays of unit, location code and name.
      /// </summary>
      protected void S181( )
      {
         /* 'CARREGA.UNIDADE.LOCAL' Routine */
         AV98IndExisteAutoridade = "N";
         /* Using cursor P01IU18 */
         pr_default.execute(16);
         while ( (pr_default.getStatus(16) != 101) )
         {
            A16UndCod = P01IU18_A16UndCod[0];
            A988UndNomSigl = P01IU18_A988UndNomSigl[0];
            AV98IndExisteAutoridade = "S";
            break;
         }
         pr_default.close(16);
         if ( StringUtil.StrCmp(AV98IndExisteAutoridade, "N") == 0 )
         {
            A16UndCod = 1;
            A987UndNomComp = "Biblioteca Principal";
            A988UndNomSigl = "BP";
            A1050UndInd1 = "N";
            n1050UndInd1 = false;
            A1051UndInd2 = "N";
            n1051UndInd2 = false;
            A1059UndIndPede = "N";
            n1059UndIndPede = false;
            A1058UndIndRese = "N";
            n1058UndIndRese = false;
            A986UndIndTomb = "N";
            /* Using cursor P01IU19 */
            pr_default.execute(17, new Object[] {A16UndCod, A987UndNomComp, A988UndNomSigl, A986UndIndTomb, n1050UndInd1, A1050UndInd1, n1051UndInd2, A1051UndInd2, n1058UndIndRese, A1058UndIndRese, n1059UndIndPede, A1059UndIndPede});
            pr_default.close(17);
            dsDefault.SmartCacheProvider.SetUpdated("T0048");
            if ( (pr_default.getStatus(17) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         AV98IndExisteAutoridade = "N";
         /* Using cursor P01IU20 */
         pr_default.execute(18);
         while ( (pr_default.getStatus(18) != 101) )
         {
            A16UndCod = P01IU20_A16UndCod[0];
            A988UndNomSigl = P01IU20_A988UndNomSigl[0];
            AV98IndExisteAutoridade = "S";
            break;
         }
         pr_default.close(18);
         if ( StringUtil.StrCmp(AV98IndExisteAutoridade, "N") == 0 )
         {
            A16UndCod = 2;
            A987UndNomComp = "Biblioteca Infantil";
            A988UndNomSigl = "BI";
            A1050UndInd1 = "N";
            n1050UndInd1 = false;
            A1051UndInd2 = "N";
            n1051UndInd2 = false;
            A1059UndIndPede = "N";
            n1059UndIndPede = false;
            A1058UndIndRese = "N";
            n1058UndIndRese = false;
            A986UndIndTomb = "N";
            /* Using cursor P01IU21 */
            pr_default.execute(19, new Object[] {A16UndCod, A987UndNomComp, A988UndNomSigl, A986UndIndTomb, n1050UndInd1, A1050UndInd1, n1051UndInd2, A1051UndInd2, n1058UndIndRese, A1058UndIndRese, n1059UndIndPede, A1059UndIndPede});
            pr_default.close(19);
            dsDefault.SmartCacheProvider.SetUpdated("T0048");
            if ( (pr_default.getStatus(19) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         // Entries 0 to 13 belong to unit 1 and entries 14 to 16 to unit 2. The same location code
         // can appear under both units, as 14, 15 and 18 do, because a location's key is the unit
         // and code together.
         AV166Vt2CodUnidade[0] = (short)(1);
         AV165Vt2CodLocal[0] = (short)(1);
         AV167Vt2NomLocal[0] = "LOCAL NÃO IDENTIFICADO";
         AV166Vt2CodUnidade[1] = (short)(1);
         AV165Vt2CodLocal[1] = (short)(4);
         AV167Vt2NomLocal[1] = "COLUNA 4A";
         AV166Vt2CodUnidade[2] = (short)(1);
         AV165Vt2CodLocal[2] = (short)(7);
         AV167Vt2NomLocal[2] = "COLUNA 4B";
         AV166Vt2CodUnidade[3] = (short)(1);
         AV165Vt2CodLocal[3] = (short)(9);
         AV167Vt2NomLocal[3] = "COLUNA 3B";
         AV166Vt2CodUnidade[4] = (short)(1);
         AV165Vt2CodLocal[4] = (short)(10);
         AV167Vt2NomLocal[4] = "COLUNA 3A";
         AV166Vt2CodUnidade[5] = (short)(1);
         AV165Vt2CodLocal[5] = (short)(11);
         AV167Vt2NomLocal[5] = "COLUNA 2B";
         AV166Vt2CodUnidade[6] = (short)(1);
         AV165Vt2CodLocal[6] = (short)(12);
         AV167Vt2NomLocal[6] = "COLUNA 2A";
         AV166Vt2CodUnidade[7] = (short)(1);
         AV165Vt2CodLocal[7] = (short)(13);
         AV167Vt2NomLocal[7] = "COLUNA 1B";
         AV166Vt2CodUnidade[8] = (short)(1);
         AV165Vt2CodLocal[8] = (short)(14);
         AV167Vt2NomLocal[8] = "COLUNA 1A";
         AV166Vt2CodUnidade[9] = (short)(1);
         AV165Vt2CodLocal[9] = (short)(15);
         AV167Vt2NomLocal[9] = "ESTANTE 1";
         AV166Vt2CodUnidade[10] = (short)(1);
         AV165Vt2CodLocal[10] = (short)(16);
         AV167Vt2NomLocal[10] = "ESTANTE 2";
         AV166Vt2CodUnidade[11] = (short)(1);
         AV165Vt2CodLocal[11] = (short)(17);
         AV167Vt2NomLocal[11] = "ESTANTE 3";
         AV166Vt2CodUnidade[12] = (short)(1);
         AV165Vt2CodLocal[12] = (short)(18);
         AV167Vt2NomLocal[12] = "BIBLIOTECA INFANTIL";
         AV166Vt2CodUnidade[13] = (short)(1);
         AV165Vt2CodLocal[13] = (short)(19);
         AV167Vt2NomLocal[13] = "SALA DE VIDEO";
         AV166Vt2CodUnidade[14] = (short)(2);
         AV165Vt2CodLocal[14] = (short)(14);
         AV167Vt2NomLocal[14] = "COLUNA 1A";
         AV166Vt2CodUnidade[15] = (short)(2);
         AV165Vt2CodLocal[15] = (short)(15);
         AV167Vt2NomLocal[15] = "ESTANTE 1";
         AV166Vt2CodUnidade[16] = (short)(2);
         AV165Vt2CodLocal[16] = (short)(18);
         AV167Vt2NomLocal[16] = "ESTANTE 1";
         AV91i = 1;
         // Only the first 17 of the 99 array slots are filled and read. Each unit and location
         // pair is inserted only when its lookup returns no row.
         while ( AV91i <= 17 )
         {
            AV146UndCod = AV166Vt2CodUnidade[AV91i-1];
            AV109LocCod = AV165Vt2CodLocal[AV91i-1];
            AV98IndExisteAutoridade = "N";
            /* Using cursor P01IU22 */
            pr_default.execute(20, new Object[] {AV146UndCod, AV109LocCod});
            while ( (pr_default.getStatus(20) != 101) )
            {
               A25LocCod = P01IU22_A25LocCod[0];
               A16UndCod = P01IU22_A16UndCod[0];
               A193LocNom = P01IU22_A193LocNom[0];
               AV98IndExisteAutoridade = "S";
               break;
            }
            pr_default.close(20);
            if ( StringUtil.StrCmp(AV98IndExisteAutoridade, "N") == 0 )
            {
               A16UndCod = AV146UndCod;
               A25LocCod = AV109LocCod;
               A193LocNom = AV167Vt2NomLocal[AV91i-1];
               /* Using cursor P01IU23 */
               pr_default.execute(21, new Object[] {A16UndCod, A25LocCod, A193LocNom});
               pr_default.close(21);
               dsDefault.SmartCacheProvider.SetUpdated("T0052");
               if ( (pr_default.getStatus(21) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
            }
            AV91i = (int)(AV91i+1);
         }
      }

      /// <summary>
      /// Commits everything written through pr_default, closes the connections only when this
      /// instance owns its context, and then ends the procedure through exitApplication. Every path
      /// out of executePrivate passes here.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "importarbiblivreprocedimento", pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Creates every buffer the run uses: fixed-size arrays (250 split columns, 999 messages, 9
      /// categories, 99 locations), the ISO 2709 collection and items, and the cursor provider.
      /// </summary>
      public override void initialize( )
      {
         AV74EndArquivo = "";
         AV10Arquivo = new GxFile(context.GetPhysicalPath());
         AV139TemErro = "";
         AV28DataNula = DateTime.MinValue;
         AV184CaracterSeparador = "";
         AV150ValLinha = "";
         // The 250 slots bound the columns one split record can give. The highest index this code
         // reads is 11.
         AV151VetTextos = new string [250] ;
         for ( GX_I = 1 ; GX_I <= 250 ; GX_I = (int)(GX_I+1) )
         {
            AV151VetTextos[GX_I-1] = "";
         }
         Gx_msg = "";
         AV29DatChar10 = "";
         AV47DocDatInse = DateTime.MinValue;
         AV140TidCod = "";
         AV185DocNroVolume = "";
         AV186RegistroISO2709 = "";
         AV191SdtRolIntercambioCampos = new GXBaseCollection<SdtSdtIntercambioIso2709>( context, "SdtIntercambioIso2709", "Multiacervo");
         AV193TipEntidade = "";
         AV219TipAcaoMetadados = "";
         AV194VetMensagens = new string [999] ;
         for ( GX_I = 1 ; GX_I <= 999 ; GX_I = (int)(GX_I+1) )
         {
            AV194VetMensagens[GX_I-1] = "";
         }
         scmdbuf = "";
         // Single-slot buffers: each lookup cursor delivers its current row into index 0 of its
         // arrays.
         P01IU2_A5DocNro = new int[1] ;
         P01IU2_A10DocDatInse = new DateTime[] {DateTime.MinValue} ;
         P01IU2_A513DocNroVolu = new string[] {""} ;
         A10DocDatInse = DateTime.MinValue;
         A513DocNroVolu = "";
         AV59DvoNroPatrimonio = "";
         AV57DvoDesVolume = "";
         AV145TxtAux30 = "";
         AV195TxtAux18 = "";
         AV55DvoDatCadastramento = DateTime.MinValue;
         AV143TpaCod = "";
         AV56DvoDatEfetivoRecebimento = DateTime.MinValue;
         AV188SdtItemIntercambioCampos = new SdtSdtIntercambioIso2709(context);
         AV189SdtItemIntercambioSubcampos = new SdtSdtIntercambioIso2709_SubcamposItem(context);
         AV144TpaDes = "";
         AV44DitNroVolume = "";
         AV45DitValExtensaoPeriodo = "";
         AV43DitNroTomo = "";
         AV147UsbCod = "";
         AV97IndAchou = "";
         P01IU4_A52UsbCod = new string[] {""} ;
         P01IU4_A1004UsbIndAtiv = new string[] {""} ;
         A52UsbCod = "";
         A1004UsbIndAtiv = "";
         A888UsbNom = "";
         A51TiuCod = "";
         A991UsbDatCada = DateTime.MinValue;
         GXt_date2 = DateTime.MinValue;
         A56UsbNomSemA = "";
         A1005UsbIndSexo = "";
         A990UsbDatAtua = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         A996UsbDatVali = DateTime.MinValue;
         Gx_emsg = "";
         AV106IndPrimeiraVez = "";
         AV199CodChave = "";
         AV201ValConteudo = "";
         AV217UsbCodAnterior = "";
         AV200UsbDatNascimento = DateTime.MinValue;
         AV202NroEstabelecimento = "";
         AV203UsbNroFonTrab = "";
         AV204UsbNroIdentidadeDocumento = "";
         AV206UsbNomCidade = "";
         AV207UsbNroCep = "";
         AV208UsbDesUF = "";
         AV209UsbNroFone = "";
         AV210UsbDesObservacoes = "";
         AV211UsbEndEletronico = "";
         AV212UsbDesEndereco = "";
         AV218UsbNomBairro = "";
         AV214UsbNroRamalTrab = "";
         AV215UsbIndSexo = "";
         AV216UsbNroCelular = "";
         AV141TidDes = "";
         AV98IndExisteAutoridade = "";
         P01IU6_A1TidCod = new string[] {""} ;
         P01IU6_A942TidDes = new string[] {""} ;
         A1TidCod = "";
         A942TidDes = "";
         A944TidIndForm = "";
         A946TidIndNroT = "";
         A936TidCampo1L = "";
         A939TidCodDici = "";
         A952TidValConf = "";
         A941TidCodNive = "";
         A940TidCodMate = "";
         A945TidIndModo = "";
         A1196TidIndExig = "";
         A1101TidInd1 = "";
         A1100TidTipAcer = "";
         A947TidIndRecu = "";
         AV159Vt12CodCategoriaEmprestimo = new short[9] ;
         AV160Vt12NomCategoriaEmprestimo = new string [9] ;
         for ( GX_I = 1 ; GX_I <= 9 ; GX_I = (int)(GX_I+1) )
         {
            AV160Vt12NomCategoriaEmprestimo[GX_I-1] = "";
         }
         P01IU8_A24CaeCod = new short[1] ;
         P01IU8_A390CaeCampo1L = new string[] {""} ;
         A390CaeCampo1L = "";
         P01IU9_A17DoeNroSequ = new short[1] ;
         P01IU9_A16UndCod = new short[1] ;
         P01IU9_A5DocNro = new int[1] ;
         P01IU9_A527DoeDesMoed = new string[] {""} ;
         A527DoeDesMoed = "";
         A20DoeDatAqui = DateTime.MinValue;
         A19TpaCod = "";
         A523DoeDatBaix = DateTime.MinValue;
         A528DoeDesMoti = "";
         A529DoeDesObse = "";
         A524DoeDatLimi = DateTime.MinValue;
         AV49DoeDatLimi = DateTime.MinValue;
         A526DoeDatVali = DateTime.MinValue;
         A522DoeCodProp = "";
         A521DoeCodCent = "";
         A519DoeCampo1L = "";
         A530DoeIndNovo = "";
         A520DoeCodAssi = "";
         AV103IndPeriodicos = "";
         AV99IndExisteItem = "";
         P01IU11_A22DvoNroVolu = new int[1] ;
         P01IU11_A5DocNro = new int[1] ;
         P01IU11_A487DitNroVolu = new string[] {""} ;
         A487DitNroVolu = "";
         A483DitAnoEdic = "";
         AV40DitAnoEdicao = "";
         A485DitNroEdic = "";
         AV42DitNroEdicao = "";
         A105DitDatPubl = DateTime.MinValue;
         A486DitNroTomo = "";
         A488DitTipFasc = "";
         A489DitValExte = "";
         A484DitCampo1L = "";
         AV104IndPodeSair = "";
         P01IU13_A22DvoNroVolu = new int[1] ;
         P01IU13_A17DoeNroSequ = new short[1] ;
         P01IU13_A16UndCod = new short[1] ;
         P01IU13_A5DocNro = new int[1] ;
         P01IU13_A27DvoNroTomb = new int[1] ;
         P01IU13_A23DvoNroTomo = new short[1] ;
         A542DvoDatbaix = DateTime.MinValue;
         A543DvoDesMoti = "";
         A544DvoDesVolu = "";
         A30DvoDatCada = DateTime.MinValue;
         A28DvoDatEfet = DateTime.MinValue;
         A540DvoAnoEdic = "";
         AV54DvoAnoEdicao = "";
         A32DvoNroPatr = "";
         A1233DvoNroDocu = "";
         AV58DvoNroDocumentoFiscal = "";
         A1236DvoIndDivu = "";
         A1237DvoIndApre = "";
         A34DvoTipSitu = "";
         A1010UsbNroCelu = "";
         A1017UsbNroRama = "";
         A997UsbDesEnde = "";
         A1003UsbEndElet = "";
         A999UsbDesObse = "";
         A1013UsbNroFone = "";
         A1001UsbDesUF = "";
         A1011UsbNroCep = "";
         A1007UsbNomCida = "";
         A1015UsbNroIden = "";
         A1014UsbNroFonT = "";
         A992UsbDatNasc = DateTime.MinValue;
         AV213UsbDscComplementoEndereco = "";
         P01IU16_A19TpaCod = new string[] {""} ;
         P01IU16_A1063TpaDsc = new string[] {""} ;
         P01IU16_n1063TpaDsc = new bool[] {false} ;
         A1063TpaDsc = "";
         P01IU18_A16UndCod = new short[1] ;
         P01IU18_A988UndNomSigl = new string[] {""} ;
         A988UndNomSigl = "";
         A987UndNomComp = "";
         A1050UndInd1 = "";
         A1051UndInd2 = "";
         A1059UndIndPede = "";
         A1058UndIndRese = "";
         A986UndIndTomb = "";
         P01IU20_A16UndCod = new short[1] ;
         P01IU20_A988UndNomSigl = new string[] {""} ;
         AV166Vt2CodUnidade = new short[99] ;
         AV165Vt2CodLocal = new short[99] ;
         AV167Vt2NomLocal = new string [99] ;
         for ( GX_I = 1 ; GX_I <= 99 ; GX_I = (int)(GX_I+1) )
         {
            AV167Vt2NomLocal[GX_I-1] = "";
         }
         P01IU22_A25LocCod = new short[1] ;
         P01IU22_A16UndCod = new short[1] ;
         P01IU22_A193LocNom = new string[] {""} ;
         A193LocNom = "";
         // The provider's buffer list is positional: entry n receives the rows of
         // pr_default.execute(n), so entry 0 backs the document lookup into the P01IU2 arrays.
         // Entries for inserts and updates are empty. Adding or reordering a cursor means keeping
         // this list in step.
         pr_default = new DataStoreProvider(context, new importarbiblivreprocedimento__default(),
            new Object[][] {
                new Object[] {
               P01IU2_A5DocNro, P01IU2_A10DocDatInse, P01IU2_A513DocNroVolu
               }
               , new Object[] {
               }
               , new Object[] {
               P01IU4_A52UsbCod, P01IU4_A1004UsbIndAtiv
               }
               , new Object[] {
               }
               , new Object[] {
               P01IU6_A1TidCod, P01IU6_A942TidDes
               }
               , new Object[] {
               }
               , new Object[] {
               P01IU8_A24CaeCod, P01IU8_A390CaeCampo1L
               }
               , new Object[] {
               P01IU9_A17DoeNroSequ, P01IU9_A16UndCod, P01IU9_A5DocNro, P01IU9_A527DoeDesMoed
               }
               , new Object[] {
               }
               , new Object[] {
               P01IU11_A22DvoNroVolu, P01IU11_A5DocNro, P01IU11_A487DitNroVolu
               }
               , new Object[] {
               }
               , new Object[] {
               P01IU13_A22DvoNroVolu, P01IU13_A17DoeNroSequ, P01IU13_A16UndCod, P01IU13_A5DocNro, P01IU13_A27DvoNroTomb, P01IU13_A23DvoNroTomo
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01IU16_A19TpaCod, P01IU16_A1063TpaDsc, P01IU16_n1063TpaDsc
               }
               , new Object[] {
               }
               , new Object[] {
               P01IU18_A16UndCod, P01IU18_A988UndNomSigl
               }
               , new Object[] {
               }
               , new Object[] {
               P01IU20_A16UndCod, P01IU20_A988UndNomSigl
               }
               , new Object[] {
               }
               , new Object[] {
               P01IU22_A25LocCod, P01IU22_A16UndCod, P01IU22_A193LocNom
               }
               , new Object[] {
               }
            }
         );
         // Gx_date holds today's date, which is stored as the update date of each new reader.
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Holds the return code of the latest file open, read or close.
      /// </summary>
      private short AV127Ret ;
      private short AV192NroLinha ;
      /// <summary>
      /// Unit code: fixed to 1 for copies, and set from the location table inside S181.
      /// </summary>
      private short AV146UndCod ;
      /// <summary>
      /// Sequence of the current copy, taken from the file or computed from garnorex110's count
      /// when the file gives 0.
      /// </summary>
      private short AV50DoeNroSequ ;
      private short AV125QtdExemplares ;
      private short AV15CaeCod ;
      private short AV109LocCod ;
      private short GXt_int1 ;
      private short A948TidQtdDias ;
      private short[] AV159Vt12CodCategoriaEmprestimo ;
      private short A24CaeCod ;
      private short A17DoeNroSequ ;
      private short A16UndCod ;
      private short A532DoeQtdReno ;
      private short A23DvoNroTomo ;
      private short A548DvoQtdReno ;
      private short A25LocCod ;
      private short A546DvoIndSitu ;
      private short A1144DvoCodCate ;
      private short A33DvoCodUnid ;
      private short[] AV166Vt2CodUnidade ;
      private short[] AV165Vt2CodLocal ;
      private int AV126QtdTextos ;
      /// <summary>
      /// Current document number, shared by the main loops, S131, S141 and S151 as part of their
      /// keys.
      /// </summary>
      private int AV48DocNro ;
      private int A5DocNro ;
      private int AV60DvoNroTomb ;
      private int AV224GXV1 ;
      private int AV225GXV2 ;
      /// <summary>
      /// Volume number searched and chosen by S151 and then used by S141. It is reset to 1 for each
      /// copy record.
      /// </summary>
      private int AV62DvoNroVolume ;
      private int GX_INS19 ;
      private int A53SetCod ;
      private int GX_INS1 ;
      /// <summary>
      /// Shared loop counter for S121, S171 and S181. None of them calls another, so the sharing
      /// does not clash.
      /// </summary>
      private int AV91i ;
      private int GX_INS6 ;
      private int A18ForCod ;
      private int AV82ForCod ;
      private int A21DoeNroAssi ;
      private int A22DvoNroVolu ;
      private int GX_INS45 ;
      private int A27DvoNroTomb ;
      private int GX_INS7 ;
      private int GX_INS98 ;
      private int GX_INS130 ;
      private int GX_INS102 ;
      private int GX_I ;
      private long AV205UsbNroCPF ;
      private long A58UsbNroCPF ;
      private decimal A953TidValDiaA ;
      private decimal A403DoeValor ;
      private decimal AV51DoeValor ;
      private string AV75EndPastaArquivos ;
      private string AV149ValEncoding ;
      private string AV122ParmIndImportarDadosBibliograficos ;
      private string AV123ParmIndImportarExemplares ;
      private string AV197ParmIndImportarLeitores ;
      private string AV74EndArquivo ;
      private string AV139TemErro ;
      private string AV184CaracterSeparador ;
      private string AV150ValLinha ;
      /// <summary>
      /// Columns of the current record after the tab split, index 0 first.
      /// </summary>
      private string[] AV151VetTextos ;
      private string Gx_msg ;
      private string AV29DatChar10 ;
      private string AV140TidCod ;
      private string AV185DocNroVolume ;
      private string AV186RegistroISO2709 ;
      private string AV193TipEntidade ;
      private string AV219TipAcaoMetadados ;
      private string[] AV194VetMensagens ;
      private string scmdbuf ;
      private string A513DocNroVolu ;
      private string AV59DvoNroPatrimonio ;
      private string AV145TxtAux30 ;
      private string AV195TxtAux18 ;
      private string AV143TpaCod ;
      private string AV144TpaDes ;
      private string AV44DitNroVolume ;
      private string AV45DitValExtensaoPeriodo ;
      private string AV43DitNroTomo ;
      private string AV147UsbCod ;
      private string AV97IndAchou ;
      private string A52UsbCod ;
      private string A1004UsbIndAtiv ;
      private string A888UsbNom ;
      private string A51TiuCod ;
      private string A56UsbNomSemA ;
      private string A1005UsbIndSexo ;
      private string Gx_emsg ;
      /// <summary>
      /// S while no complement row has been read yet, and N afterwards.
      /// </summary>
      private string AV106IndPrimeiraVez ;
      private string AV199CodChave ;
      private string AV201ValConteudo ;
      /// <summary>
      /// Reader code whose complement values are being collected. S161 updates this reader.
      /// </summary>
      private string AV217UsbCodAnterior ;
      private string AV202NroEstabelecimento ;
      private string AV203UsbNroFonTrab ;
      private string AV204UsbNroIdentidadeDocumento ;
      private string AV206UsbNomCidade ;
      private string AV207UsbNroCep ;
      private string AV208UsbDesUF ;
      private string AV209UsbNroFone ;
      private string AV210UsbDesObservacoes ;
      private string AV211UsbEndEletronico ;
      private string AV212UsbDesEndereco ;
      private string AV218UsbNomBairro ;
      private string AV214UsbNroRamalTrab ;
      private string AV215UsbIndSexo ;
      private string AV216UsbNroCelular ;
      private string AV141TidDes ;
      private string AV98IndExisteAutoridade ;
      private string A1TidCod ;
      private string A942TidDes ;
      private string A944TidIndForm ;
      private string A946TidIndNroT ;
      private string A936TidCampo1L ;
      private string A939TidCodDici ;
      private string A952TidValConf ;
      private string A941TidCodNive ;
      private string A940TidCodMate ;
      private string A945TidIndModo ;
      private string A1196TidIndExig ;
      private string A1101TidInd1 ;
      private string A1100TidTipAcer ;
      private string A947TidIndRecu ;
      private string[] AV160Vt12NomCategoriaEmprestimo ;
      private string A390CaeCampo1L ;
      private string A527DoeDesMoed ;
      private string A19TpaCod ;
      private string A528DoeDesMoti ;
      private string A529DoeDesObse ;
      private string A522DoeCodProp ;
      private string A521DoeCodCent ;
      private string A519DoeCampo1L ;
      private string A530DoeIndNovo ;
      private string A520DoeCodAssi ;
      private string AV103IndPeriodicos ;
      private string AV99IndExisteItem ;
      private string A487DitNroVolu ;
      private string A483DitAnoEdic ;
      private string AV40DitAnoEdicao ;
      private string A485DitNroEdic ;
      private string AV42DitNroEdicao ;
      private string A486DitNroTomo ;
      private string A488DitTipFasc ;
      private string A489DitValExte ;
      private string A484DitCampo1L ;
      private string AV104IndPodeSair ;
      private string A543DvoDesMoti ;
      private string A540DvoAnoEdic ;
      private string AV54DvoAnoEdicao ;
      private string A32DvoNroPatr ;
      private string A1233DvoNroDocu ;
      private string AV58DvoNroDocumentoFiscal ;
      private string A1236DvoIndDivu ;
      private string A1237DvoIndApre ;
      private string A34DvoTipSitu ;
      private string A1010UsbNroCelu ;
      private string A1017UsbNroRama ;
      private string A997UsbDesEnde ;
      private string A1003UsbEndElet ;
      private string A999UsbDesObse ;
      private string A1013UsbNroFone ;
      private string A1001UsbDesUF ;
      private string A1011UsbNroCep ;
      private string A1007UsbNomCida ;
      private string A1015UsbNroIden ;
      private string A1014UsbNroFonT ;
      private string AV213UsbDscComplementoEndereco ;
      private string A1063TpaDsc ;
      private string A988UndNomSigl ;
      private string A987UndNomComp ;
      private string A1050UndInd1 ;
      private string A1051UndInd2 ;
      private string A1059UndIndPede ;
      private string A1058UndIndRese ;
      private string A986UndIndTomb ;
      private string[] AV167Vt2NomLocal ;
      private string A193LocNom ;
      private DateTime AV28DataNula ;
      private DateTime AV47DocDatInse ;
      private DateTime A10DocDatInse ;
      private DateTime AV55DvoDatCadastramento ;
      private DateTime AV56DvoDatEfetivoRecebimento ;
      private DateTime A991UsbDatCada ;
      private DateTime GXt_date2 ;
      private DateTime A990UsbDatAtua ;
      private DateTime Gx_date ;
      private DateTime A996UsbDatVali ;
      private DateTime AV200UsbDatNascimento ;
      private DateTime A20DoeDatAqui ;
      private DateTime A523DoeDatBaix ;
      private DateTime A524DoeDatLimi ;
      private DateTime AV49DoeDatLimi ;
      private DateTime A526DoeDatVali ;
      private DateTime A105DitDatPubl ;
      private DateTime A542DvoDatbaix ;
      private DateTime A30DvoDatCada ;
      private DateTime A28DvoDatEfet ;
      private DateTime A992UsbDatNasc ;
      /// <summary>
      /// Checked after each subroutine call; when true, the run ends through cleanup.
      /// </summary>
      private bool returnInSub ;
      /// <summary>
      /// Set for each subfield: true when the field number is in the accepted list.
      /// </summary>
      private bool AV196IndCampoIdentificado ;
      /// <summary>
      /// The n-prefixed flags pair with columns that accept null. Each is set to false before the
      /// insert that uses it.
      /// </summary>
      private bool n53SetCod ;
      private bool n1101TidInd1 ;
      private bool n1100TidTipAcer ;
      private bool n18ForCod ;
      private bool n32DvoNroPatr ;
      private bool n1144DvoCodCate ;
      private bool n33DvoCodUnid ;
      private bool n34DvoTipSitu ;
      private bool n1063TpaDsc ;
      private bool n1050UndInd1 ;
      private bool n1051UndInd2 ;
      private bool n1059UndIndPede ;
      private bool n1058UndIndRese ;
      private string AV57DvoDesVolume ;
      private string A544DvoDesVolu ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Cursor provider: execute(n) runs cursor n and fills the n-th buffer set given in
      /// initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private int[] P01IU2_A5DocNro ;
      private DateTime[] P01IU2_A10DocDatInse ;
      private string[] P01IU2_A513DocNroVolu ;
      private string[] P01IU4_A52UsbCod ;
      private string[] P01IU4_A1004UsbIndAtiv ;
      private string[] P01IU6_A1TidCod ;
      private string[] P01IU6_A942TidDes ;
      private short[] P01IU8_A24CaeCod ;
      private string[] P01IU8_A390CaeCampo1L ;
      private short[] P01IU9_A17DoeNroSequ ;
      private short[] P01IU9_A16UndCod ;
      private int[] P01IU9_A5DocNro ;
      private string[] P01IU9_A527DoeDesMoed ;
      private int[] P01IU11_A22DvoNroVolu ;
      private int[] P01IU11_A5DocNro ;
      private string[] P01IU11_A487DitNroVolu ;
      private int[] P01IU13_A22DvoNroVolu ;
      private short[] P01IU13_A17DoeNroSequ ;
      private short[] P01IU13_A16UndCod ;
      private int[] P01IU13_A5DocNro ;
      private int[] P01IU13_A27DvoNroTomb ;
      private short[] P01IU13_A23DvoNroTomo ;
      private string[] P01IU16_A19TpaCod ;
      private string[] P01IU16_A1063TpaDsc ;
      private bool[] P01IU16_n1063TpaDsc ;
      private short[] P01IU18_A16UndCod ;
      private string[] P01IU18_A988UndNomSigl ;
      private short[] P01IU20_A16UndCod ;
      private string[] P01IU20_A988UndNomSigl ;
      private short[] P01IU22_A25LocCod ;
      private short[] P01IU22_A16UndCod ;
      private string[] P01IU22_A193LocNom ;
      /// <summary>
      /// Fields of the current ISO 2709 record as filled by pmap032. It is cleared for each record.
      /// </summary>
      private GXBaseCollection<SdtSdtIntercambioIso2709> AV191SdtRolIntercambioCampos ;
      /// <summary>
      /// Used only for the existence check on the documents file.
      /// </summary>
      private GxFile AV10Arquivo ;
      private SdtSdtIntercambioIso2709 AV188SdtItemIntercambioCampos ;
      private SdtSdtIntercambioIso2709_SubcamposItem AV189SdtItemIntercambioSubcampos ;
   }

}
