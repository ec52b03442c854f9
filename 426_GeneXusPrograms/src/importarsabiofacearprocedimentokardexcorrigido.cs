/*
 * Imports serial issues and copies from two text files in a given folder into tables T0060 and
 * T0050, and runs only when the folder has kardex.txt, the unit parameter is ARAUCARIA and the
 * twelfth character of the table flags is "S". A first pass over kardex.txt matches each entry's
 * title to a document number and keeps the pairs in an in-memory collection. A second pass over
 * kardex_fasciculo.txt looks up each line's number in that collection, splits its volume and
 * number text, makes sure a subscription exists, inserts an issue row into T0060 if none exists
 * for the document and volume, and inserts one copy row into T0050. The subroutines take their
 * inputs from instance fields that executePrivate sets just before each call, so those fields are
 * the only channel between them. The helper class at the end holds the SQL, and its cursor
 * positions are the indexes passed to pr_default.
 */
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorganization;
using GeneXus.Utils;
using System;
using System.Drawing.Printing;
using System.Threading;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
namespace GeneXus.Programs {
   public class importarsabiofacearprocedimentokardexcorrigido : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores, and sets IsMain so that cleanup
      /// also closes the connections.
      /// </summary>
      public importarsabiofacearprocedimentokardexcorrigido( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from another procedure: shares the caller's context and connections, and
      /// leaves IsMain false so cleanup does not close them.
      /// </summary>
      public importarsabiofacearprocedimentokardexcorrigido( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the import on the current thread with this instance. Only the twelfth character of
      /// aP2_IndTabelasImportar is read, and aP1_ValEncoding goes to each file open.
      /// </summary>
      public void execute( string aP0_EndPastaArquivos ,
                           string aP1_ValEncoding ,
                           string aP2_IndTabelasImportar ,
                           string aP3_IndApagaAutoridades ,
                           string aP4_ParmNomUnidade )
      {
         this.AV191EndPastaArquivos = aP0_EndPastaArquivos;
         this.AV437ValEncoding = aP1_ValEncoding;
         this.AV230IndTabelasImportar = aP2_IndTabelasImportar;
         this.AV215IndApagaAutoridades = aP3_IndApagaAutoridades;
         this.AV293ParmNomUnidade = aP4_ParmNomUnidade;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Queues the import on the thread pool with a fresh instance and returns before it finishes,
      /// so the caller learns the outcome only from messages and the event log.
      /// </summary>
      public void executeSubmit( string aP0_EndPastaArquivos ,
                                 string aP1_ValEncoding ,
                                 string aP2_IndTabelasImportar ,
                                 string aP3_IndApagaAutoridades ,
                                 string aP4_ParmNomUnidade )
      {
         importarsabiofacearprocedimentokardexcorrigido objimportarsabiofacearprocedimentokardexcorrigido;
         objimportarsabiofacearprocedimentokardexcorrigido = new importarsabiofacearprocedimentokardexcorrigido();
         objimportarsabiofacearprocedimentokardexcorrigido.AV191EndPastaArquivos = aP0_EndPastaArquivos;
         objimportarsabiofacearprocedimentokardexcorrigido.AV437ValEncoding = aP1_ValEncoding;
         objimportarsabiofacearprocedimentokardexcorrigido.AV230IndTabelasImportar = aP2_IndTabelasImportar;
         objimportarsabiofacearprocedimentokardexcorrigido.AV215IndApagaAutoridades = aP3_IndApagaAutoridades;
         objimportarsabiofacearprocedimentokardexcorrigido.AV293ParmNomUnidade = aP4_ParmNomUnidade;
         // The new instance built its own context in the parameterless constructor, so it gets the
         // submit configuration from the caller's context before initialize runs.
         objimportarsabiofacearprocedimentokardexcorrigido.context.SetSubmitInitialConfig(context);
         objimportarsabiofacearprocedimentokardexcorrigido.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objimportarsabiofacearprocedimentokardexcorrigido);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((importarsabiofacearprocedimentokardexcorrigido)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Gx_time is filled from the local clock in initialize.
         GX_msglist.addItem("entrei na procedure as " + Gx_time);
         // The folder is concatenated as given, so it has to end with a path separator. For
         // example, "/imp/" gives "/imp/kardex.txt".
         AV190EndArquivo = StringUtil.Trim( AV191EndPastaArquivos) + StringUtil.Trim( "kardex.txt");
         AV16Arquivo.Source = AV190EndArquivo;
         // Only kardex.txt is checked here; kardex_fasciculo.txt is opened later without this
         // check.
         if ( ! AV16Arquivo.Exists() )
         {
            AV374TemErro = "S";
            GX_msglist.addItem("Processamento não executado pois o arquivo kardex.txt não encontrado: " + StringUtil.Trim( AV190EndArquivo));
            // cleanup commits and ends the run, and the return that follows keeps executePrivate
            // from going further.
            this.cleanup();
            if (true) return;
         }
         if ( StringUtil.StrCmp(AV293ParmNomUnidade, "ARAUCARIA") != 0 )
         {
            AV374TemErro = "S";
            GX_msglist.addItem("Processamento não executado pois a unidade é diferente de Araucária");
            this.cleanup();
            if (true) return;
         }
         // AV76DataNula is not read again further down this method.
         AV76DataNula = (DateTime)(DateTime.MinValue);
         // Cleared so that each run starts empty. The first pass fills the collection and the
         // second pass only reads it.
         AV369SdtRolRelacionamentoPeriodicos.Clear();
         // StringUtil.Substring is 1-based, so this tests the twelfth character. When it is not
         // "S", both passes are skipped and the closing success messages are still added.
         if ( StringUtil.StrCmp(StringUtil.Substring( AV230IndTabelasImportar, 12, 1), "S") == 0 )
         {
            AV190EndArquivo = StringUtil.Trim( AV191EndPastaArquivos) + StringUtil.Trim( "kardex.txt");
            // Opens the file with a record size of 1024 and the caller's encoding; the loop below
            // reads one line for each call to dfrnext that returns 0.
            AV335Ret = context.FileIOInstance.dfropen(AV190EndArquivo, 1024, "", "#", AV437ValEncoding);
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               // Reads the current line, up to 2000 characters, into AV438ValLinha.
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV438ValLinha, (short)(2000));
               AV335Ret = GXt_int1;
               // Splits the line into AV441VetTextos. This pass uses field 0 as the number and
               // field 1 as the title.
               new desfrangalhatextoentreaspasirregular(context ).execute( AV438ValLinha, "^", "@", out  AV441VetTextos, out  AV330QtdTextos) ;
               // The text is read with "." as the decimal point and then cast to int, which
               // truncates; for example, "12.0" gives 12.
               AV307PerNro = (int)(NumberUtil.Val( StringUtil.Trim( AV441VetTextos[0]), "."));
               // Reset for every line so that a match from the previous line is not reused when
               // this title finds nothing.
               AV128DocNro = 0;
               AV111DocDesL1Titulo = AV441VetTextos[1];
               new garnorex085(context ).execute( AV111DocDesL1Titulo, out  AV119DocDesTituloSemAcento) ;
               /* Using cursor P01C32 */
               pr_default.execute(0, new Object[] {AV119DocDesTituloSemAcento});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1TidCod = P01C32_A1TidCod[0];
                  A12DocDesTitu = P01C32_A12DocDesTitu[0];
                  A5DocNro = P01C32_A5DocNro[0];
                  AV128DocNro = A5DocNro;
                  pr_default.readNext(0);
               }
               pr_default.close(0);
               // An unmatched title is only reported, and its number is left out of the
               // collection, so the second pass skips every line that carries that number.
               if ( 0 == AV128DocNro )
               {
                  GX_msglist.addItem("Não recuperado documento para " + StringUtil.Str( (decimal)(AV307PerNro), 5, 0) + " " + AV111DocDesL1Titulo);
               }
               else
               {
                  AV357SdtItemRelacionamentoPeriodicos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
                  AV357SdtItemRelacionamentoPeriodicos.gxTpr_Nroentidadede = (long)(AV307PerNro);
                  AV357SdtItemRelacionamentoPeriodicos.gxTpr_Nroentidadepara = (long)(AV128DocNro);
                  // Nothing stops the same number from being added twice; the second pass then
                  // uses the pair added last.
                  AV369SdtRolRelacionamentoPeriodicos.Add(AV357SdtItemRelacionamentoPeriodicos, 0);
               }
            }
            AV335Ret = context.FileIOInstance.dfrclose();
            AV190EndArquivo = StringUtil.Trim( AV191EndPastaArquivos) + StringUtil.Trim( "kardex_fasciculo.txt");
            AV335Ret = context.FileIOInstance.dfropen(AV190EndArquivo, 1024, "", "#", AV437ValEncoding);
            // Starting value for the counter that S161 increments.
            AV291NroTomboInicial = 60000;
            while ( context.FileIOInstance.dfrnext( ) == 0 )
            {
               GXt_int1 = context.FileIOInstance.dfrgtxt( out  AV438ValLinha, (short)(2000));
               AV335Ret = GXt_int1;
               // Removes every occurrence of the text NULL, wherever it appears in the line,
               // before splitting; "xNULLy" becomes "xy".
               AV438ValLinha = StringUtil.StringReplace( AV438ValLinha, "NULL", "");
               new desfrangalhatextoentreaspasirregular(context ).execute( AV438ValLinha, "^", "@", out  AV441VetTextos, out  AV330QtdTextos) ;
               AV128DocNro = 0;
               AV307PerNro = (int)(NumberUtil.Val( StringUtil.Trim( AV441VetTextos[0]), "."));
               // The collection is 1-based. The loop never breaks, so with pairs (7→30) and (7→41)
               // a line numbered 7 gets document 41.
               AV470GXV1 = 1;
               while ( AV470GXV1 <= AV369SdtRolRelacionamentoPeriodicos.Count )
               {
                  AV357SdtItemRelacionamentoPeriodicos = ((SdtSdtRelacionamentoEntreEntidadesSimples)AV369SdtRolRelacionamentoPeriodicos.Item(AV470GXV1));
                  if ( AV357SdtItemRelacionamentoPeriodicos.gxTpr_Nroentidadede == AV307PerNro )
                  {
                     AV128DocNro = (int)(AV357SdtItemRelacionamentoPeriodicos.gxTpr_Nroentidadepara);
                  }
                  AV470GXV1 = (int)(AV470GXV1+1);
               }
               // A line whose number is not in the collection is skipped with no message.
               if ( AV128DocNro > 0 )
               {
                  AV160DscExemplar = AV441VetTextos[2];
                  GXt_char2 = AV160DscExemplar;
                  // pgsp034 rewrites field 2 before it is read as a number.
                  new pgsp034(context ).execute( AV160DscExemplar, out  GXt_char2) ;
                  AV160DscExemplar = GXt_char2;
                  AV276NroExemplar = (short)(NumberUtil.Val( AV160DscExemplar, "."));
                  // A copy number that reads as zero falls back to 1, and that value becomes the
                  // sequence number used for the subscription and the copy row.
                  if ( (0==AV276NroExemplar) )
                  {
                     AV276NroExemplar = 1;
                  }
                  AV174DvoNroTomo = 0;
                  // Fields 3 and 4 are joined with the same separator handed to pgsp060, which
                  // returns the pieces in AV440Vet2Textos with their count. For example, "v.2" and
                  // "n.5" become "v.2,n.5".
                  AV66ConcatDsVolume_NrVolume = StringUtil.Trim( AV441VetTextos[3])+","+StringUtil.Trim( AV441VetTextos[4]);
                  AV53CharSeparador = ",";
                  GXt_int3 = AV320Qtd2Textos;
                  new pgsp060(context ).execute( AV66ConcatDsVolume_NrVolume, AV53CharSeparador, out  AV440Vet2Textos, out  GXt_int3, out  AV374TemErro, out  Gx_msg) ;
                  // pgsp060 returns the count as an int, and it is narrowed here to the short loop
                  // bound.
                  AV320Qtd2Textos = Convert.ToInt16(GXt_int3);
                  // These four values are reset for every line so that S151 results from the
                  // previous line cannot leak into this issue.
                  AV95DitNroEdicao = "";
                  AV97DitNroVolume = "";
                  AV99DitValExtensaoPeriodo = "";
                  AV92DitAnoEdicao = "";
                  AV231iTrata = 1;
                  // Each piece goes through S151 in order, and a later piece of the same kind
                  // overwrites the value set by an earlier one.
                  while ( AV231iTrata <= AV320Qtd2Textos )
                  {
                     AV375TextoBase = AV440Vet2Textos[AV231iTrata-1];
                     /* Execute user subroutine: S151 */
                     S151 ();
                     if ( returnInSub )
                     {
                        this.cleanup();
                        if (true) return;
                     }
                     AV231iTrata = (short)(AV231iTrata+1);
                  }
                  // Field 8 is appended after a space and the result is cut to 20 characters, the
                  // width of the DitValExte parameter in the insert. For example, "p.10" and "abc"
                  // give "p.10 abc".
                  AV99DitValExtensaoPeriodo = StringUtil.Trim( AV99DitValExtensaoPeriodo) + " " + StringUtil.Trim( AV441VetTextos[8]);
                  AV99DitValExtensaoPeriodo = StringUtil.Substring( StringUtil.Trim( AV99DitValExtensaoPeriodo), 1, 20);
                  AV409TxtAux30 = AV441VetTextos[8];
                  // The same field 8 is parsed into a date that serves as both the receipt date of
                  // the copy and the publication date of the issue.
                  new formadataviatextonaoformatado(context ).execute( AV409TxtAux30, out  AV169DvoDatEfetivoRecebimento) ;
                  AV94DitDatPublicacao = AV169DvoDatEfetivoRecebimento;
                  AV289NroTomboChar15 = StringUtil.Trim( AV441VetTextos[1]);
                  if ( StringUtil.StrCmp(AV293ParmNomUnidade, "BACACHERI") == 0 )
                  {
                     AV411UndCodAux = 3;
                     // garnorex106 gets the unit code and "N" and returns the accession number in
                     // AV173DvoNroTomb.
                     new garnorex106(context ).execute( AV411UndCodAux, out  AV173DvoNroTomb, "N") ;
                     AV172DvoNroPatrimonio = StringUtil.Trim( AV289NroTomboChar15);
                  }
                  else if ( StringUtil.StrCmp(AV293ParmNomUnidade, "SITIO_CERCADO") == 0 )
                  {
                     AV411UndCodAux = 2;
                     new garnorex106(context ).execute( AV411UndCodAux, out  AV173DvoNroTomb, "N") ;
                     AV172DvoNroPatrimonio = StringUtil.Trim( AV289NroTomboChar15);
                  }
                  else if ( StringUtil.StrCmp(AV293ParmNomUnidade, "ARAUCARIA") == 0 )
                  {
                     // For this unit, the accession number is field 1 read as a number and no
                     // patrimony text is kept. The other branches take the number from garnorex106 and
                     // keep field 1 as patrimony instead.
                     AV411UndCodAux = 1;
                     AV173DvoNroTomb = (int)(NumberUtil.Val( AV289NroTomboChar15, "."));
                     AV172DvoNroPatrimonio = "";
                  }
                  else
                  {
                     AV411UndCodAux = 1;
                     new garnorex106(context ).execute( AV411UndCodAux, out  AV173DvoNroTomb, "N") ;
                     AV172DvoNroPatrimonio = StringUtil.Trim( AV289NroTomboChar15);
                  }
                  // pimp035 gets the document, unit and sequence by reference and returns the
                  // subscription number; 0 means none was found, and one is created below.
                  AV410UndCod = AV411UndCodAux;
                  AV150DoeNroSequ = AV276NroExemplar;
                  new pimp035(context ).execute( ref  AV128DocNro, ref  AV410UndCod, ref  AV150DoeNroSequ, ref  AV149DoeNroAssinatura) ;
                  if ( AV149DoeNroAssinatura == 0 )
                  {
                     AV138DoeCodProp = "";
                     // Takes the first ten characters of field 9 and removes the dashes, so text
                     // shaped like 9999-99-99 reaches pgsp220 as 99999999.
                     AV77DatChar10 = StringUtil.Substring( AV441VetTextos[9], 1, 10);
                     AV77DatChar10 = StringUtil.StringReplace( AV77DatChar10, "-", "");
                     new pgsp220(context ).execute( AV77DatChar10, out  AV142DoeDatInicioAssinatura) ;
                     AV405TpaCod = "C";
                     AV258LocCod = 1;
                     AV196ForCod = 0;
                     AV136DoeCodAssinante = "";
                     AV163DscSituacaoAssinatura = "Corrente";
                     // crianovaassinatura writes the new subscription number back into
                     // AV149DoeNroAssinatura by reference.
                     new crianovaassinatura(context ).execute( AV128DocNro, AV410UndCod, AV150DoeNroSequ, AV138DoeCodProp, AV142DoeDatInicioAssinatura, AV405TpaCod, AV196ForCod, AV136DoeCodAssinante, AV163DscSituacaoAssinatura, ref  AV149DoeNroAssinatura) ;
                  }
                  // garnorex245 supplies AV175DvoNroVolu, the volume key that S111 checks in T0060
                  // and that S121 stores in T0050.
                  new garnorex245(context ).execute( ref  AV128DocNro, ref  AV175DvoNroVolu) ;
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  // Field 7 is turned into a description, and S141 then turns that description
                  // into AV36CaeCod.
                  AV64CodTipoDocumento = StringUtil.Trim( AV441VetTextos[7]);
                  new retornadescricaotipodocumento(context ).execute( AV64CodTipoDocumento, out  AV38CaeNom) ;
                  /* Execute user subroutine: S141 */
                  S141 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  // A publication date that is still DateTime.MinValue counts as missing, and a
                  // fixed date is used for the registration date instead.
                  if ( ! (DateTime.MinValue == AV94DitDatPublicacao) )
                  {
                     AV168DvoDatCadastramento = AV94DitDatPublicacao;
                  }
                  else
                  {
                     AV168DvoDatCadastramento = context.localUtil.YMDToD( 2016, 6, 1);
                  }
                  // Field 10 becomes the volume description of the copy row.
                  AV171DvoDesVolume = AV441VetTextos[10];
                  AV405TpaCod = "C";
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
                  // pimp035 may have changed AV410UndCod by reference, so S121 stores the unit
                  // value as pimp035 left it.
                  AV411UndCodAux = AV410UndCod;
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if ( returnInSub )
                  {
                     this.cleanup();
                     if (true) return;
                  }
               }
            }
            // Closes the second file once all its lines are read.
            AV335Ret = context.FileIOInstance.dfrclose();
         }
         GX_msglist.addItem(".");
         // These messages go out even when lines were skipped or had no match.
         GX_msglist.addItem("Atencao: Os indices auxiliares para autor, titulo, classificacao e ano de edicao devem ser criados nos utilitários do sistema");
         GX_msglist.addItem(".");
         GX_msglist.addItem("Importação efetuada com sucesso !");
         this.cleanup();
      }

      /// <summary>
      /// Inserts the T0060 issue row for AV128DocNro and AV175DvoNroVolu only when no row exists
      /// for that pair. The row takes the volume, year, number, extension and publication date left
      /// by S151 and executePrivate.
      /// </summary>
      protected void S111( )
      {
         AV223IndExisteItem = "N";
         /* Using cursor P01C33 */
         pr_default.execute(1, new Object[] {AV128DocNro, AV175DvoNroVolu});
         while ( (pr_default.getStatus(1) != 101) )
         {
            A22DvoNroVolu = P01C33_A22DvoNroVolu[0];
            A5DocNro = P01C33_A5DocNro[0];
            A487DitNroVolu = P01C33_A487DitNroVolu[0];
            // The first row found is enough to show the pair exists, so the loop stops there.
            AV223IndExisteItem = "S";
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(1);
         if ( StringUtil.StrCmp(AV223IndExisteItem, "N") == 0 )
         {
            /*
               INSERT RECORD ON TABLE T0060

            */
            A5DocNro = AV128DocNro;
            A22DvoNroVolu = AV175DvoNroVolu;
            A487DitNroVolu = AV97DitNroVolume;
            A483DitAnoEdic = AV92DitAnoEdicao;
            A485DitNroEdic = AV95DitNroEdicao;
            A105DitDatPubl = AV94DitDatPublicacao;
            // Tome, first-line field and fascicle type are fixed values for every imported issue.
            A486DitNroTomo = "";
            A488DitTipFasc = "N";
            A489DitValExte = AV99DitValExtensaoPeriodo;
            A484DitCampo1L = "";
            /* Using cursor P01C34 */
            pr_default.execute(2, new Object[] {A5DocNro, A22DvoNroVolu, A487DitNroVolu, A486DitNroTomo, A489DitValExte, A483DitAnoEdic, A485DitNroEdic, A105DitDatPubl, A488DitTipFasc, A484DitCampo1L});
            pr_default.close(2);
            // Marks T0060 as changed so that cached queries over it are refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("T0060");
            // Status 1 from the insert sets Gx_err to 1 and Gx_emsg to the GXM_noupdate message;
            // any other status clears both.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
      }

      /// <summary>
      /// Inserts one T0050 copy row per processed line, with no existence check. The row uses the
      /// unit, sequence, volume, accession number, category and dates set before the call, with no
      /// write-off date, an empty reason, zero renewals and situation 2.
      /// </summary>
      protected void S121( )
      {
         /*
            INSERT RECORD ON TABLE T0050

         */
         A5DocNro = AV128DocNro;
         A16UndCod = AV411UndCodAux;
         A17DoeNroSequ = AV150DoeNroSequ;
         A22DvoNroVolu = AV175DvoNroVolu;
         A23DvoNroTomo = AV174DvoNroTomo;
         A542DvoDatbaix = DateTime.MinValue;
         A543DvoDesMoti = "";
         A544DvoDesVolu = AV171DvoDesVolume;
         A27DvoNroTomb = AV173DvoNroTomb;
         A548DvoQtdReno = 0;
         A24CaeCod = AV36CaeCod;
         A28DvoDatEfet = AV169DvoDatEfetivoRecebimento;
         A30DvoDatCada = AV168DvoDatCadastramento;
         A546DvoIndSitu = (short)(2);
         A32DvoNroPatr = AV172DvoNroPatrimonio;
         // With the flag false the patrimony goes in as a value, so for ARAUCARIA it is stored as
         // an empty string.
         n32DvoNroPatr = false;
         /* Using cursor P01C35 */
         pr_default.execute(3, new Object[] {A5DocNro, A16UndCod, A17DoeNroSequ, A22DvoNroVolu, A23DvoNroTomo, A27DvoNroTomb, A544DvoDesVolu, A542DvoDatbaix, A543DvoDesMoti, A548DvoQtdReno, A28DvoDatEfet, A24CaeCod, A546DvoIndSitu, A30DvoDatCada, n32DvoNroPatr, A32DvoNroPatr});
         pr_default.close(3);
         // Marks T0050 as changed so that cached queries over it are refreshed.
         dsDefault.SmartCacheProvider.SetUpdated("T0050");
         // Status 1 from the insert sets Gx_err to 1 and Gx_emsg to the GXM_noupdate message; any
         // other status clears both.
         if ( (pr_default.getStatus(3) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
      }

      /// <summary>
      /// Finds a place by its accentless name and reuses the code of the first match. With no
      /// match, garnorex212 is called and the code comes back in AV261LpuCod.
      /// </summary>
      protected void S131( )
      {
         // Reset on every call so that a match from an earlier lookup does not carry over.
         AV242JaTemLOCAL = "N";
         /* Using cursor P01C36 */
         pr_default.execute(4, new Object[] {AV266LpuNomSemA});
         // Rows come ordered by accentless name, so the code kept is that of the name that sorts
         // first.
         while ( (pr_default.getStatus(4) != 101) )
         {
            A94LpuNomSemA = P01C36_A94LpuNomSemA[0];
            A694LpuNom = P01C36_A694LpuNom[0];
            A6LpuCod = P01C36_A6LpuCod[0];
            AV242JaTemLOCAL = "S";
            AV262LpuCodAux = A6LpuCod;
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            if (true) break;
         }
         pr_default.close(4);
         if ( StringUtil.StrCmp(AV242JaTemLOCAL, "N") == 0 )
         {
            new garnorex212(context ).execute( ref  AV265LpuNom, ref  AV266LpuNomSemA, ref  AV261LpuCod) ;
         }
         else
         {
            AV261LpuCod = AV262LpuCodAux;
         }
      }

      /// <summary>
      /// Sets AV36CaeCod from AV38CaeNom. It first tries T0024 with LIKE, keeping the last row in
      /// name order, and falls back to a fixed table of abbreviations when the query yields 0.
      /// </summary>
      protected void S141( )
      {
         AV36CaeCod = 0;
         /* Using cursor P01C37 */
         pr_default.execute(5, new Object[] {AV38CaeNom});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A190CaeNom = P01C37_A190CaeNom[0];
            A24CaeCod = P01C37_A24CaeCod[0];
            AV36CaeCod = A24CaeCod;
            pr_default.readNext(5);
         }
         pr_default.close(5);
         // A query with no rows, or one whose last row has code 0, leaves 0, and the fixed table
         // below is used.
         if ( AV36CaeCod == 0 )
         {
            // For example, "DVD" with no row in T0024 gives 7 from this table.
            if ( StringUtil.StrCmp(AV38CaeNom, "AMPLI") == 0 )
            {
               AV36CaeCod = 1;
            }
            else if ( StringUtil.StrCmp(AV38CaeNom, "BRA") == 0 )
            {
               AV36CaeCod = 2;
            }
            else if ( StringUtil.StrCmp(AV38CaeNom, "CDROM") == 0 )
            {
               AV36CaeCod = 3;
            }
            else if ( StringUtil.StrCmp(AV38CaeNom, "CG") == 0 )
            {
               AV36CaeCod = 4;
            }
            else if ( StringUtil.StrCmp(AV38CaeNom, "CR") == 0 )
            {
               AV36CaeCod = 5;
            }
            else if ( StringUtil.StrCmp(AV38CaeNom, "D") == 0 )
            {
               AV36CaeCod = 6;
            }
            else if ( StringUtil.StrCmp(AV38CaeNom, "DVD") == 0 )
            {
               AV36CaeCod = 7;
            }
            else if ( StringUtil.StrCmp(AV38CaeNom, "J") == 0 )
            {
               AV36CaeCod = 8;
            }
            else if ( StringUtil.StrCmp(AV38CaeNom, "LBRAI") == 0 )
            {
               AV36CaeCod = 9;
            }
            else if ( StringUtil.StrCmp(AV38CaeNom, "LD") == 0 )
            {
               AV36CaeCod = 10;
            }
            else if ( StringUtil.StrCmp(AV38CaeNom, "LEI") == 0 )
            {
               AV36CaeCod = 11;
            }
            else if ( StringUtil.StrCmp(AV38CaeNom, "M") == 0 )
            {
               AV36CaeCod = 12;
            }
            else if ( StringUtil.StrCmp(AV38CaeNom, "MP3") == 0 )
            {
               AV36CaeCod = 13;
            }
            else if ( StringUtil.StrCmp(AV38CaeNom, "P") == 0 )
            {
               AV36CaeCod = 14;
            }
            else if ( StringUtil.StrCmp(AV38CaeNom, "PBRAI") == 0 )
            {
               AV36CaeCod = 15;
            }
            else if ( StringUtil.StrCmp(AV38CaeNom, "PERI") == 0 )
            {
               AV36CaeCod = 16;
            }
            else if ( StringUtil.StrCmp(AV38CaeNom, "RE") == 0 )
            {
               AV36CaeCod = 17;
            }
            else if ( StringUtil.StrCmp(AV38CaeNom, "RR") == 0 )
            {
               AV36CaeCod = 18;
            }
            else if ( StringUtil.StrCmp(AV38CaeNom, "SEM") == 0 )
            {
               AV36CaeCod = 19;
            }
            else if ( StringUtil.StrCmp(AV38CaeNom, "VF") == 0 )
            {
               AV36CaeCod = 20;
            }
            else
            {
               // Any name not listed gets 1, the same code as AMPLI.
               AV36CaeCod = 1;
            }
         }
      }

      /// <summary>
      /// Sorts one piece of the volume and number text by its leading letters. N sets the issue
      /// number, V the volume, P the whole period extension, A the year, and any other piece is
      /// appended to the extension.
      /// </summary>
      protected void S151( )
      {
         /* 'CAPTURA VOLUME E NUMERO' Routine */
         if ( StringUtil.Like( StringUtil.Upper( StringUtil.Trim( AV375TextoBase)) , StringUtil.PadR( "N", 254, "%") , ' ' ) )
         {
            if ( StringUtil.Like( StringUtil.Upper( StringUtil.Trim( AV375TextoBase)) , StringUtil.PadR( "N.", 254, "%") , ' ' ) || StringUtil.Like( StringUtil.Upper( StringUtil.Trim( AV375TextoBase)) , StringUtil.PadR( "Nº", 254, "%") , ' ' ) )
            {
               // The prefix is taken from the piece before uppercasing, and StringReplace then
               // removes each occurrence of it. For example, "N.15" gives "15", and the result is
               // kept to at most 12 characters.
               AV248LetraTirar = StringUtil.Substring( StringUtil.Trim( AV375TextoBase), 1, 2);
               AV95DitNroEdicao = StringUtil.Substring( StringUtil.StringReplace( StringUtil.Trim( AV375TextoBase), AV248LetraTirar, ""), 1, 12);
            }
            else
            {
               AV248LetraTirar = StringUtil.Substring( StringUtil.Trim( AV375TextoBase), 1, 1);
               AV95DitNroEdicao = StringUtil.Substring( StringUtil.StringReplace( StringUtil.Trim( AV375TextoBase), AV248LetraTirar, ""), 1, 12);
            }
            AV95DitNroEdicao = StringUtil.Trim( AV95DitNroEdicao);
         }
         else if ( StringUtil.Like( StringUtil.Upper( StringUtil.Trim( AV375TextoBase)) , StringUtil.PadR( "V", 254, "%") , ' ' ) )
         {
            // "VOL." is tested before "V." and "V", so "VOL.3" loses all four characters and does
            // not end up as "OL.3".
            if ( StringUtil.Like( StringUtil.Upper( StringUtil.Trim( AV375TextoBase)) , StringUtil.PadR( "VOL.", 254, "%") , ' ' ) )
            {
               AV248LetraTirar = StringUtil.Substring( StringUtil.Trim( AV375TextoBase), 1, 4);
               // Volume numbers are kept to at most five characters.
               AV97DitNroVolume = StringUtil.Substring( StringUtil.StringReplace( StringUtil.Trim( AV375TextoBase), AV248LetraTirar, ""), 1, 5);
            }
            else if ( StringUtil.Like( StringUtil.Upper( StringUtil.Trim( AV375TextoBase)) , StringUtil.PadR( "V.", 254, "%") , ' ' ) )
            {
               AV248LetraTirar = StringUtil.Substring( StringUtil.Trim( AV375TextoBase), 1, 2);
               AV97DitNroVolume = StringUtil.Substring( StringUtil.StringReplace( StringUtil.Trim( AV375TextoBase), AV248LetraTirar, ""), 1, 5);
            }
            else if ( StringUtil.Like( StringUtil.Upper( StringUtil.Trim( AV375TextoBase)) , StringUtil.PadR( "V", 254, "%") , ' ' ) )
            {
               AV248LetraTirar = StringUtil.Substring( StringUtil.Trim( AV375TextoBase), 1, 1);
               AV97DitNroVolume = StringUtil.Substring( StringUtil.StringReplace( StringUtil.Trim( AV375TextoBase), AV248LetraTirar, ""), 1, 5);
            }
            AV97DitNroVolume = StringUtil.Trim( AV97DitNroVolume);
         }
         else if ( StringUtil.Like( StringUtil.Upper( StringUtil.Trim( AV375TextoBase)) , StringUtil.PadR( "P", 254, "%") , ' ' ) )
         {
            // A piece starting with P replaces the extension gathered so far rather than adding to
            // it.
            AV99DitValExtensaoPeriodo = StringUtil.Trim( AV375TextoBase);
            AV99DitValExtensaoPeriodo = StringUtil.Trim( AV99DitValExtensaoPeriodo);
         }
         else if ( StringUtil.Like( StringUtil.Upper( StringUtil.Trim( AV375TextoBase)) , StringUtil.PadR( "A", 254, "%") , ' ' ) )
         {
            // A piece starting with A but not with "ANO" or "A." leaves the year unchanged. "ANO
            // 3" loses "ANO" and is trimmed to "3".
            if ( StringUtil.Like( StringUtil.Upper( StringUtil.Trim( AV375TextoBase)) , StringUtil.PadR( "ANO", 254, "%") , ' ' ) )
            {
               AV248LetraTirar = StringUtil.Substring( StringUtil.Trim( AV375TextoBase), 1, 3);
               AV92DitAnoEdicao = StringUtil.Substring( StringUtil.StringReplace( StringUtil.Trim( AV375TextoBase), AV248LetraTirar, ""), 1, 5);
            }
            else if ( StringUtil.Like( StringUtil.Upper( StringUtil.Trim( AV375TextoBase)) , StringUtil.PadR( "A.", 254, "%") , ' ' ) )
            {
               AV248LetraTirar = StringUtil.Substring( StringUtil.Trim( AV375TextoBase), 1, 2);
               AV92DitAnoEdicao = StringUtil.Substring( StringUtil.StringReplace( StringUtil.Trim( AV375TextoBase), AV248LetraTirar, ""), 1, 5);
            }
            AV92DitAnoEdicao = StringUtil.Trim( AV92DitAnoEdicao);
         }
         else
         {
            // Other pieces are appended with no separator, so "jan" and then "fev" give "janfev".
            AV99DitValExtensaoPeriodo = AV99DitValExtensaoPeriodo + AV375TextoBase;
            AV99DitValExtensaoPeriodo = StringUtil.Trim( AV99DitValExtensaoPeriodo);
         }
      }

      /// <summary>
      /// Splits the accession text by its first character. A digit gives the number read from the
      /// text and an empty patrimony. Anything else takes the next counter value and keeps the text
      /// as patrimony, so with the counter at 60000, "A123" gets 60001 and patrimony "A123", while
      /// "456" gets 456.
      /// </summary>
      protected void S161( )
      {
         AV40Caracter = StringUtil.Substring( AV289NroTomboChar15, 1, 1);
         AV172DvoNroPatrimonio = "";
         if ( ( StringUtil.StrCmp(AV40Caracter, "0") < 0 ) || ( StringUtil.StrCmp(AV40Caracter, "9") > 0 ) )
         {
            AV291NroTomboInicial = (int)(AV291NroTomboInicial+1);
            AV173DvoNroTomb = AV291NroTomboInicial;
            AV172DvoNroPatrimonio = AV289NroTomboChar15;
         }
         else
         {
            AV173DvoNroTomb = (int)(NumberUtil.Val( AV289NroTomboChar15, "."));
         }
      }

      /// <summary>
      /// Turns AV386TidCodOriginal into a three-character AV378TidCod. Five names have fixed codes,
      /// and any other name is cut to its first three characters, so "REVISTA" gives "REV".
      /// </summary>
      protected void S171( )
      {
         /* 'CONVERTE TIPO EM BASE' Routine */
         AV386TidCodOriginal = StringUtil.Trim( AV386TidCodOriginal);
         if ( StringUtil.StrCmp(AV386TidCodOriginal, "CDROM") == 0 )
         {
            AV378TidCod = "DRO";
         }
         else if ( StringUtil.StrCmp(AV386TidCodOriginal, "DISQ") == 0 )
         {
            AV378TidCod = "DQT";
         }
         else if ( StringUtil.StrCmp(AV386TidCodOriginal, "LIVRO") == 0 )
         {
            AV378TidCod = "LVR";
         }
         else if ( StringUtil.StrCmp(AV386TidCodOriginal, "PERI") == 0 )
         {
            AV378TidCod = "ERI";
         }
         else if ( StringUtil.StrCmp(AV386TidCodOriginal, "USOEX") == 0 )
         {
            AV378TidCod = "UEX";
         }
         else
         {
            AV378TidCod = StringUtil.Substring( AV386TidCodOriginal, 1, 3);
         }
      }

      /// <summary>
      /// Every exit path in executePrivate ends here, so the inserts made by this class before an
      /// early stop are committed too. Connections are closed only for the standalone instance.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("importarsabiofacearprocedimentokardexcorrigido", pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Has nothing to do, because each cursor is closed right after it is used.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Sets every field to its starting value and builds pr_default; it has to run before
      /// executePrivate, and both execute and executeSubmit call it first.
      /// </summary>
      public override void initialize( )
      {
         Gx_time = "";
         AV190EndArquivo = "";
         AV16Arquivo = new GxFile(context.GetPhysicalPath());
         AV374TemErro = "";
         AV76DataNula = DateTime.MinValue;
         AV369SdtRolRelacionamentoPeriodicos = new GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples>( context, "SdtRelacionamentoEntreEntidadesSimples", "Multiacervo");
         AV438ValLinha = "";
         // Room for 100 fields per split line, each starting as an empty string.
         AV441VetTextos = new string[100] ;
         for ( GX_I = 1 ; GX_I <= 100 ; GX_I++ )
         {
            AV441VetTextos[GX_I-1] = "";
         }
         AV111DocDesL1Titulo = "";
         AV119DocDesTituloSemAcento = "";
         scmdbuf = "";
         P01C32_A1TidCod = new String[] {""} ;
         P01C32_A12DocDesTitu = new String[] {""} ;
         P01C32_A5DocNro = new int[1] ;
         A1TidCod = "";
         A12DocDesTitu = "";
         AV357SdtItemRelacionamentoPeriodicos = new SdtSdtRelacionamentoEntreEntidadesSimples(context);
         AV160DscExemplar = "";
         GXt_char2 = "";
         AV66ConcatDsVolume_NrVolume = "";
         AV53CharSeparador = "";
         AV440Vet2Textos = new string[100] ;
         for ( GX_I = 1 ; GX_I <= 100 ; GX_I++ )
         {
            AV440Vet2Textos[GX_I-1] = "";
         }
         Gx_msg = "";
         AV95DitNroEdicao = "";
         AV97DitNroVolume = "";
         AV99DitValExtensaoPeriodo = "";
         AV92DitAnoEdicao = "";
         AV375TextoBase = "";
         AV409TxtAux30 = "";
         AV169DvoDatEfetivoRecebimento = DateTime.MinValue;
         AV94DitDatPublicacao = DateTime.MinValue;
         AV289NroTomboChar15 = "";
         AV172DvoNroPatrimonio = "";
         AV138DoeCodProp = "";
         AV77DatChar10 = "";
         AV142DoeDatInicioAssinatura = DateTime.MinValue;
         AV405TpaCod = "";
         AV136DoeCodAssinante = "";
         AV163DscSituacaoAssinatura = "";
         AV64CodTipoDocumento = "";
         AV38CaeNom = "";
         AV168DvoDatCadastramento = DateTime.MinValue;
         AV171DvoDesVolume = "";
         AV223IndExisteItem = "";
         P01C33_A22DvoNroVolu = new int[1] ;
         P01C33_A5DocNro = new int[1] ;
         P01C33_A487DitNroVolu = new String[] {""} ;
         A487DitNroVolu = "";
         A483DitAnoEdic = "";
         A485DitNroEdic = "";
         A105DitDatPubl = DateTime.MinValue;
         A486DitNroTomo = "";
         AV96DitNroTomo = "";
         A488DitTipFasc = "";
         A489DitValExte = "";
         A484DitCampo1L = "";
         Gx_emsg = "";
         A542DvoDatbaix = DateTime.MinValue;
         A543DvoDesMoti = "";
         A544DvoDesVolu = "";
         A28DvoDatEfet = DateTime.MinValue;
         A30DvoDatCada = DateTime.MinValue;
         A32DvoNroPatr = "";
         AV242JaTemLOCAL = "";
         AV266LpuNomSemA = "";
         P01C36_A94LpuNomSemA = new String[] {""} ;
         P01C36_A694LpuNom = new String[] {""} ;
         P01C36_A6LpuCod = new int[1] ;
         A94LpuNomSemA = "";
         A694LpuNom = "";
         AV265LpuNom = "";
         P01C37_A190CaeNom = new String[] {""} ;
         P01C37_A24CaeCod = new short[1] ;
         A190CaeNom = "";
         AV248LetraTirar = "";
         AV40Caracter = "";
         AV386TidCodOriginal = "";
         AV378TidCod = "";
         // The result buffers are listed in cursor order. The two insert cursors return no rows,
         // so their lists are empty, and the order must match getCursors in the helper class.
         pr_default = new DataStoreProvider(context, new importarsabiofacearprocedimentokardexcorrigido__default(),
            new Object[][] {
                new Object[] {
               P01C32_A1TidCod, P01C32_A12DocDesTitu, P01C32_A5DocNro
               }
               , new Object[] {
               P01C33_A22DvoNroVolu, P01C33_A5DocNro, P01C33_A487DitNroVolu
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P01C36_A94LpuNomSemA, P01C36_A694LpuNom, P01C36_A6LpuCod
               }
               , new Object[] {
               P01C37_A190CaeNom, P01C37_A24CaeCod
               }
            }
         );
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         // Sets the time shown in the first message of the run.
         Gx_time = context.localUtil.Time( );
         context.Gx_err = 0;
      }

      private short AV335Ret ;
      private short GXt_int1 ;
      private short AV276NroExemplar ;
      private short AV174DvoNroTomo ;
      private short AV320Qtd2Textos ;
      private short AV231iTrata ;
      private short AV411UndCodAux ;
      private short AV410UndCod ;
      private short AV150DoeNroSequ ;
      private short AV258LocCod ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short A23DvoNroTomo ;
      private short A548DvoQtdReno ;
      private short A24CaeCod ;
      private short AV36CaeCod ;
      private short A546DvoIndSitu ;
      private int AV330QtdTextos ;
      private int AV307PerNro ;
      /// <summary>
      /// Document number for the current line; S111 and S121 read it as the key of the rows they
      /// insert.
      /// </summary>
      private int AV128DocNro ;
      private int A5DocNro ;
      /// <summary>
      /// Counter for accession numbers that S161 makes up for non-numeric accession text.
      /// </summary>
      private int AV291NroTomboInicial ;
      private int AV470GXV1 ;
      private int GXt_int3 ;
      private int AV173DvoNroTomb ;
      private int AV149DoeNroAssinatura ;
      private int AV196ForCod ;
      private int AV175DvoNroVolu ;
      private int A22DvoNroVolu ;
      private int GX_INS45 ;
      private int GX_INS7 ;
      private int A27DvoNroTomb ;
      private int A6LpuCod ;
      private int AV262LpuCodAux ;
      private int AV261LpuCod ;
      private int GX_I ;
      private string AV191EndPastaArquivos ;
      private string AV437ValEncoding ;
      private string AV230IndTabelasImportar ;
      private string AV215IndApagaAutoridades ;
      private string AV293ParmNomUnidade ;
      private string Gx_time ;
      private string AV190EndArquivo ;
      private string AV374TemErro ;
      private string AV438ValLinha ;
      /// <summary>
      /// Fields of the current line as split in executePrivate, indexed from 0.
      /// </summary>
      private string[] AV441VetTextos ;
      private string AV111DocDesL1Titulo ;
      private string AV119DocDesTituloSemAcento ;
      private string scmdbuf ;
      private string A1TidCod ;
      private string A12DocDesTitu ;
      private string AV160DscExemplar ;
      private string GXt_char2 ;
      private string AV66ConcatDsVolume_NrVolume ;
      private string AV53CharSeparador ;
      private string[] AV440Vet2Textos ;
      private string Gx_msg ;
      private string AV95DitNroEdicao ;
      private string AV97DitNroVolume ;
      private string AV99DitValExtensaoPeriodo ;
      private string AV92DitAnoEdicao ;
      private string AV375TextoBase ;
      private string AV409TxtAux30 ;
      private string AV289NroTomboChar15 ;
      private string AV172DvoNroPatrimonio ;
      private string AV138DoeCodProp ;
      private string AV77DatChar10 ;
      private string AV405TpaCod ;
      private string AV136DoeCodAssinante ;
      private string AV163DscSituacaoAssinatura ;
      private string AV64CodTipoDocumento ;
      private string AV38CaeNom ;
      private string AV223IndExisteItem ;
      private string A487DitNroVolu ;
      private string A483DitAnoEdic ;
      private string A485DitNroEdic ;
      private string A486DitNroTomo ;
      private string AV96DitNroTomo ;
      private string A488DitTipFasc ;
      private string A489DitValExte ;
      private string A484DitCampo1L ;
      private string Gx_emsg ;
      private string A543DvoDesMoti ;
      private string A32DvoNroPatr ;
      private string AV242JaTemLOCAL ;
      private string AV266LpuNomSemA ;
      private string A94LpuNomSemA ;
      private string A694LpuNom ;
      private string AV265LpuNom ;
      private string A190CaeNom ;
      private string AV248LetraTirar ;
      private string AV40Caracter ;
      private string AV386TidCodOriginal ;
      private string AV378TidCod ;
      private DateTime AV76DataNula ;
      private DateTime AV169DvoDatEfetivoRecebimento ;
      private DateTime AV94DitDatPublicacao ;
      private DateTime AV142DoeDatInicioAssinatura ;
      private DateTime AV168DvoDatCadastramento ;
      private DateTime A105DitDatPubl ;
      private DateTime A542DvoDatbaix ;
      private DateTime A28DvoDatEfet ;
      private DateTime A30DvoDatCada ;
      private bool returnInSub ;
      private bool n32DvoNroPatr ;
      private string AV171DvoDesVolume ;
      private string A544DvoDesVolu ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// One-element buffers; getResults writes the current row of a cursor into element 0.
      /// </summary>
      private string[] P01C32_A1TidCod ;
      private string[] P01C32_A12DocDesTitu ;
      private int[] P01C32_A5DocNro ;
      private int[] P01C33_A22DvoNroVolu ;
      private int[] P01C33_A5DocNro ;
      private string[] P01C33_A487DitNroVolu ;
      private string[] P01C36_A94LpuNomSemA ;
      private string[] P01C36_A694LpuNom ;
      private int[] P01C36_A6LpuCod ;
      private string[] P01C37_A190CaeNom ;
      private short[] P01C37_A24CaeCod ;
      /// <summary>
      /// Pairs of line number and document number, built from kardex.txt and searched for each line
      /// of kardex_fasciculo.txt.
      /// </summary>
      private GXBaseCollection<SdtSdtRelacionamentoEntreEntidadesSimples> AV369SdtRolRelacionamentoPeriodicos ;
      private GxFile AV16Arquivo ;
      private SdtSdtRelacionamentoEntreEntidadesSimples AV357SdtItemRelacionamentoPeriodicos ;
   }

   /// <summary>
   /// Holds the SQL text, parameter types and result mapping for the cursors the procedure uses.
   /// Each cursor's position in the list is the index passed to pr_default.
   /// </summary>
   public class importarsabiofacearprocedimentokardexcorrigido__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Positions 0, 1, 4 and 5 are the reading cursors and positions 2 and 3 the two inserts, in
      /// the same order as the buffers in initialize.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
    }

    /// <summary>
    /// Shared by all instances and built on the first call to getCursors.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // After the first call the existing definitions are reused and this block is skipped.
       if ( def == null )
       {
          Object[] prmP01C32;
          prmP01C32 = new Object[] {
          new ParDef("@AV119DocDesTituloSemAcento",GXType.NVarChar,254,0)
          };
          Object[] prmP01C33;
          prmP01C33 = new Object[] {
          new ParDef("@AV128DocNro",GXType.Int32,9,0) ,
          new ParDef("@AV175DvoNroVolu",GXType.Int32,9,0)
          };
          // Parameter widths bound the values that can be written: volume 20, year and number 12,
          // extension 20, which is why the volume, number and extension texts are cut to those
          // lengths or less before insert.
          Object[] prmP01C34;
          prmP01C34 = new Object[] {
          new ParDef("@DocNro",GXType.Int32,9,0) ,
          new ParDef("@DvoNroVolu",GXType.Int32,9,0) ,
          new ParDef("@DitNroVolu",GXType.NVarChar,20,0) ,
          new ParDef("@DitNroTomo",GXType.NVarChar,20,0) ,
          new ParDef("@DitValExte",GXType.NVarChar,20,0) ,
          new ParDef("@DitAnoEdic",GXType.NVarChar,12,0) ,
          new ParDef("@DitNroEdic",GXType.NVarChar,12,0) ,
          new ParDef("@DitDatPubl",GXType.Date,8,0) ,
          new ParDef("@DitTipFasc",GXType.NVarChar,1,0) ,
          new ParDef("@DitCampo1L",GXType.NVarChar,20,0)
          };
          // The fifteen parameters line up one to one with the columns of the T0050 insert in the
          // same order.
          Object[] prmP01C35;
          prmP01C35 = new Object[] {
          new ParDef("@DocNro",GXType.Int32,9,0) ,
          new ParDef("@UndCod",GXType.Int16,4,0) ,
          new ParDef("@DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef("@DvoNroVolu",GXType.Int32,9,0) ,
          new ParDef("@DvoNroTomo",GXType.Int16,4,0) ,
          new ParDef("@DvoNroTomb",GXType.Int32,9,0) ,
          new ParDef("@DvoDesVolu",GXType.NChar,20,0) ,
          new ParDef("@DvoDatbaix",GXType.Date,8,0) ,
          new ParDef("@DvoDesMoti",GXType.NChar,50,0) ,
          new ParDef("@DvoQtdReno",GXType.Int16,2,0) ,
          new ParDef("@DvoDatEfet",GXType.Date,8,0) ,
          new ParDef("@CaeCod",GXType.Int16,4,0) ,
          new ParDef("@DvoIndSitu",GXType.Int16,4,0) ,
          new ParDef("@DvoDatCada",GXType.Date,8,0) ,
          new ParDef("@DvoNroPatr",GXType.NChar,10,0){Nullable=true}
          };
          Object[] prmP01C36;
          prmP01C36 = new Object[] {
          new ParDef("@AV266LpuNomSemA",GXType.NChar,15,0)
          };
          Object[] prmP01C37;
          prmP01C37 = new Object[] {
          new ParDef("@AV38CaeNom",GXType.NChar,5,0)
          };
          // Each definition pairs a cursor name with its SQL and parameter list, in the order
          // getCursors expects.
          def = new CursorDef[] {
              new CursorDef("P01C32", "SELECT TidCod, DocDesTitu AS DocDesTitu, DocNro FROM dbo.V_PESQDOCTITULOSEMACEN WITH (NOLOCK) WHERE DocDesTitu like @AV119DocDesTituloSemAcento ORDER BY DocDesTitu, DocNro ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01C32,100,0,false,false )
             ,new CursorDef("P01C33", "SELECT DvoNroVolu, DocNro, DitNroVolu FROM dbo.T0060 WITH (NOLOCK) WHERE (DocNro = ( @AV128DocNro)) and (DvoNroVolu = @AV175DvoNroVolu) ORDER BY DocNro, DvoNroVolu ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01C33,100,0,false,false )
             ,new CursorDef("P01C34", "INSERT INTO dbo.T0060(DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte, DitAnoEdic, DitNroEdic, DitDatPubl, DitTipFasc, DitCampo1L) VALUES(@DocNro, @DvoNroVolu, @DitNroVolu, @DitNroTomo, @DitValExte, @DitAnoEdic, @DitNroEdic, @DitDatPubl, @DitTipFasc, @DitCampo1L)", GxErrorMask.GX_NOMASK,prmP01C34)
             ,new CursorDef("P01C35", "INSERT INTO dbo.T0050(DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, DvoDatbaix, DvoDesMoti, DvoQtdReno, DvoDatEfet, CaeCod, DvoIndSitu, DvoDatCada, DvoNroPatr) VALUES(@DocNro, @UndCod, @DoeNroSequ, @DvoNroVolu, @DvoNroTomo, @DvoNroTomb, @DvoDesVolu, @DvoDatbaix, @DvoDesMoti, @DvoQtdReno, @DvoDatEfet, @CaeCod, @DvoIndSitu, @DvoDatCada, @DvoNroPatr)", GxErrorMask.GX_NOMASK,prmP01C35)
             ,new CursorDef("P01C36", "SELECT LpuNomSemAcento AS LpuNomSemA, LpuNom, LpuCod FROM dbo.T0041 WITH (NOLOCK) WHERE LpuNomSemAcento like @AV266LpuNomSemA ORDER BY LpuNomSemAcento ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01C36,100,0,true,false )
             ,new CursorDef("P01C37", "SELECT CaeNom, CaeCod FROM dbo.T0024 WITH (NOLOCK) WHERE CaeNom like @AV38CaeNom ORDER BY CaeNom ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01C37,100,0,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of a reading cursor into element 0 of its buffers, with the column
    /// number and fixed length for each string.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Type code, title of up to 114 characters, and document number, for the title
             // lookup.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getString(2, 114);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             // Volume, document and volume number of the T0060 row found by the existence check.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 20);
                return;
             // Accentless name, name of up to 40 characters, and place code.
             case 4 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             // Category name of up to five characters and its code.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 5);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
       }
    }

 }

}
