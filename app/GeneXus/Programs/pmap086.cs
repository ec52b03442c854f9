/*
 * Exports a set of catalogued documents as ISO 2709 (MARC-style) records into one text file.
 * Alongside the file, it returns a collection with one entry per document, holding that record and
 * a few named descriptive values. The caller passes parallel arrays of document, item and article
 * numbers plus a count. executePrivate walks these arrays and reads each document's header, fields
 * and subfields through the five cursors defined in pmap086__default. For each record it builds a
 * directory and a content string whose lengths and offsets come from
 * montaposicaoetamanhodiretorioiso2709, and S111 turns selected tag and subfield pairs into named
 * entries. All working state lives in instance fields that initialize must reset before
 * executePrivate runs; the file is opened first and written and closed only after every document.
 */
using System;
using System.Data;
using System.Net.NetworkInformation;
using System.Threading;
using System.Security.Cryptography;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Application;
using GeneXus.Mail;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Runs as a procedure in three ways: execute runs synchronously, executeUdp returns the
   /// collection directly, and executeSubmit runs a fresh instance on a pool thread.
   /// </summary>
   public class pmap086 : GXProcedure
   {
      /// <summary>
      /// This form creates and owns its context and loads the data stores itself. IsMain is
      /// therefore true, so cleanup closes the connections this instance opened.
      /// </summary>
      public pmap086( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so cleanup leaves open the connections the
      /// caller still uses.
      /// </summary>
      public pmap086( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Nothing to release here; connections are closed in cleanup.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// The three arrays are read in parallel by position: entry k of each describes the k-th
      /// document. Each array must hold at least aP3_ParmQtdDocumentos entries, because
      /// executePrivate indexes them from 0 to that count minus one without checks. aP4 receives
      /// the full path of the generated file, and aP5 receives one entry per exported document.
      /// </summary>
      public void execute( int[] aP0_Vt1NroDocumento ,
                           int[] aP1_Vt1NroItem ,
                           short[] aP2_Vt1NroArtigo ,
                           short aP3_ParmQtdDocumentos ,
                           out string aP4_arquivo ,
                           out GXBaseCollection<SdtSdtSubCamposMarcDocumentos> aP5_SdtRolDocumentosMarc )
      {
         this.AV105Vt1NroDocumento = aP0_Vt1NroDocumento;
         this.AV106Vt1NroItem = aP1_Vt1NroItem;
         this.AV104Vt1NroArtigo = aP2_Vt1NroArtigo;
         this.AV113ParmQtdDocumentos = aP3_ParmQtdDocumentos;
         // The outputs start empty. executePrivate fills them, and they are copied to the out
         // parameters only after it returns.
         this.AV9arquivo = "" ;
         this.AV88SdtRolDocumentosMarc = new GXBaseCollection<SdtSdtSubCamposMarcDocumentos>( context, "SdtSubCamposMarcDocumentos", "Eltarix") ;
         // initialize must run before executePrivate. It creates the cursor buffers and the data
         // store provider, and it captures the date and time used in the file name.
         initialize();
         executePrivate();
         aP4_arquivo=this.AV9arquivo;
         aP5_SdtRolDocumentosMarc=this.AV88SdtRolDocumentosMarc;
      }

      /// <summary>
      /// Same as execute, but returns the document collection instead of giving it through an out
      /// parameter. The field aP5_SdtRolDocumentosMarc is passed as the out target, so that field
      /// is overwritten too.
      /// </summary>
      public GXBaseCollection<SdtSdtSubCamposMarcDocumentos> executeUdp( int[] aP0_Vt1NroDocumento ,
                                                                         int[] aP1_Vt1NroItem ,
                                                                         short[] aP2_Vt1NroArtigo ,
                                                                         short aP3_ParmQtdDocumentos ,
                                                                         out string aP4_arquivo )
      {
         execute(aP0_Vt1NroDocumento, aP1_Vt1NroItem, aP2_Vt1NroArtigo, aP3_ParmQtdDocumentos, out aP4_arquivo, out aP5_SdtRolDocumentosMarc);
         return AV88SdtRolDocumentosMarc ;
      }

      public void executeSubmit( int[] aP0_Vt1NroDocumento ,
                                 int[] aP1_Vt1NroItem ,
                                 short[] aP2_Vt1NroArtigo ,
                                 short aP3_ParmQtdDocumentos ,
                                 out string aP4_arquivo ,
                                 out GXBaseCollection<SdtSdtSubCamposMarcDocumentos> aP5_SdtRolDocumentosMarc )
      {
         // A separate instance is used, so the background run has its own fields and its own
         // context from the parameterless constructor.
         pmap086 objpmap086;
         objpmap086 = new pmap086();
         objpmap086.AV105Vt1NroDocumento = aP0_Vt1NroDocumento;
         objpmap086.AV106Vt1NroItem = aP1_Vt1NroItem;
         objpmap086.AV104Vt1NroArtigo = aP2_Vt1NroArtigo;
         objpmap086.AV113ParmQtdDocumentos = aP3_ParmQtdDocumentos;
         objpmap086.AV9arquivo = "" ;
         objpmap086.AV88SdtRolDocumentosMarc = new GXBaseCollection<SdtSdtSubCamposMarcDocumentos>( context, "SdtSubCamposMarcDocumentos", "Eltarix") ;
         objpmap086.context.SetSubmitInitialConfig(context);
         objpmap086.initialize();
         // The work item runs executePrivate on the new instance through executePrivateCatch, with
         // the current culture propagated. This method returns without waiting, and the out values
         // set below are read from this instance rather than from the background run.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap086);
         aP4_arquivo=this.AV9arquivo;
         aP5_SdtRolDocumentosMarc=this.AV88SdtRolDocumentosMarc;
      }

      /// <summary>
      /// Entry point for the pool thread; stateInfo is the pmap086 instance queued by
      /// executeSubmit.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pmap086)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Builds every record and the output file. For each document it reads the header row and
      /// emits control fields 001, 003, 005, an optional 006 and 008. It then emits each data field
      /// with its subfields and finally puts the 24-character leader in front. Records are appended
      /// to AV64marc and written to the file in one call at the end.
      /// </summary>
      void executePrivate( )
      {
         // Characters 29, 30 and 31 are the ISO 2709 record terminator, field terminator and
         // subfield delimiter.
         AV19chr29 = StringUtil.Chr( (decimal)(29));
         AV20chr30 = StringUtil.Chr( (decimal)(30));
         AV21chr31 = StringUtil.Chr( (decimal)(31));
         // This is the configured directory for temporary files. It is concatenated directly with
         // the file name, so it must already end with a path separator.
         new retornaconfiguracaopath_temps(context ).execute( out  AV72PathIso2709) ;
         new retornasessao(context ).execute( out  AV23CodSessao) ;
         // Timestamp part of the file name. The day is formatted with Str at width 2, so days 1 to
         // 9 get a leading space. Then come the month name for language code "por" and the
         // four-digit year. Hours, minutes and seconds are taken from characters 1-2, 4-5 and 7-8
         // of Gx_time, which expects an hh:mm:ss layout.
         AV40DscDataAtual = StringUtil.Str( (decimal)(DateTimeUtil.Day( Gx_date)), 2, 0) + DateTimeUtil.CMonth( Gx_date, "por") + StringUtil.Str( (decimal)(DateTimeUtil.Year( Gx_date)), 4, 0) + StringUtil.Substring( Gx_time, 1, 2) + StringUtil.Substring( Gx_time, 4, 2) + StringUtil.Substring( Gx_time, 7, 2);
         // The Trim removes the leading space of a single-digit day. The session code follows a
         // hyphen, so two sessions in the same second get different names whenever their codes
         // differ.
         AV9arquivo = StringUtil.Trim( AV72PathIso2709) + StringUtil.Trim( AV40DscDataAtual) + "-" + StringUtil.Trim( AV23CodSessao) + ".txt";
         AV24cont = 1;
         AV64marc = "";
         // Character table code handed to dfwopen for the output file.
         new retornaconfiguracaocode_cadle(context ).execute( out  AV110CodTabelaCaracteres) ;
         AV84Ret = (short)(context.FileIOInstance.dfwopen( AV9arquivo, "", "", (short)(0), AV110CodTabelaCaracteres));
         AV25conteudo = "";
         AV31DatNula = DateTime.MinValue;
         // Documents are counted from 1 here and converted to 0-based array indexes below. With a
         // count of zero or less the loop is skipped, and the file is still opened, written with
         // an empty string and closed.
         AV45iDocto = 1;
         while ( AV45iDocto <= AV113ParmQtdDocumentos )
         {
            // Entry AV45iDocto-1 of each array belongs to the same document.
            AV39DocNro = AV105Vt1NroDocumento[AV45iDocto-1];
            AV71NroItem = AV106Vt1NroItem[AV45iDocto-1];
            AV70NroArtigo = AV104Vt1NroArtigo[AV45iDocto-1];
            // A document number of 0 marks an unused slot and adds nothing to the file or the
            // collection.
            if ( ! (0==AV39DocNro) )
            {
               // The values for fields 003 and 005 are fetched once per document, before the
               // header cursor runs, keyed by document, item and article.
               new retornacampos003e005dodocumento(context ).execute(  AV39DocNro,  AV71NroItem,  AV70NroArtigo, out  AV114CodFonteCatalogadora, out  AV115DthUltimaIntervencao) ;
               // The value for field 006 is keyed by document only.
               new retornacampo006dodocumento(context ).execute(  AV39DocNro, out  AV117ValCampo006) ;
               AV78Primvez = "S";
               /* Using cursor P00VW2 */
               pr_default.execute(0, new Object[] {AV39DocNro});
               // Cursor 0 returns the document's header row joined to its type row; status 101
               // means no more rows. A number with no row therefore produces no record, and the
               // break at the end keeps only the first row.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1TidCod = P00VW2_A1TidCod[0];
                  A939TidCodDici = P00VW2_A939TidCodDici[0];
                  A5DocNro = P00VW2_A5DocNro[0];
                  A13DocCodAssu = P00VW2_A13DocCodAssu[0];
                  A518DocTipRegi = P00VW2_A518DocTipRegi[0];
                  A941TidCodNive = P00VW2_A941TidCodNive[0];
                  A942TidDes = P00VW2_A942TidDes[0];
                  A939TidCodDici = P00VW2_A939TidCodDici[0];
                  A941TidCodNive = P00VW2_A941TidCodNive[0];
                  A942TidDes = P00VW2_A942TidDes[0];
                  // A new entry is created per record and added to the output collection only once
                  // the record is complete.
                  AV86SdtItemDocumentosMarc = new SdtSdtSubCamposMarcDocumentos(context);
                  AV86SdtItemDocumentosMarc.gxTpr_Docnro = AV39DocNro;
                  AV86SdtItemDocumentosMarc.gxTpr_Nroitem = AV71NroItem;
                  AV86SdtItemDocumentosMarc.gxTpr_Nroartigo = AV70NroArtigo;
                  // Resetting the flag to "N" makes the first 110 or 111 author of this record a
                  // Creator in S111.
                  AV107IndAutor = "N";
                  // The subfield list is reused across documents and cleared here. Its items are
                  // copied into the entry through JSON before the next record starts.
                  AV89SdtRolSubCampos.Clear();
                  AV25conteudo = "";
                  AV36diretorio = "";
                  AV102variavel = "";
                  AV91tag = "001";
                  // Running offset within the content area. It restarts at 0 for each record and
                  // is passed by reference to every montaposicaoetamanhodiretorioiso2709 call, so
                  // whatever value the helper leaves carries into the next field's entry.
                  AV79ProxPos = 0;
                  // Field 001 carries the document number formatted to at most six digits and
                  // trimmed; for example, 1234 becomes "1234". Character 30 is placed in front of
                  // each field's data.
                  AV102variavel = AV20chr30 + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0));
                  new montaposicaoetamanhodiretorioiso2709(context ).execute(  AV102variavel, out  AV56Length, out  AV74posicao, ref  AV79ProxPos) ;
                  // Each directory entry is the tag, the length and the position, in that order;
                  // later fields append further entries.
                  AV36diretorio = AV91tag + AV56Length + AV74posicao;
                  // Trim removes only spaces, so the leading character 30 stays in the content.
                  AV25conteudo = StringUtil.Trim( AV102variavel);
                  AV91tag = "003";
                  AV102variavel = AV20chr30 + StringUtil.Trim( AV114CodFonteCatalogadora);
                  new montaposicaoetamanhodiretorioiso2709(context ).execute(  AV102variavel, out  AV56Length, out  AV74posicao, ref  AV79ProxPos) ;
                  AV36diretorio = AV36diretorio + AV91tag + AV56Length + AV74posicao;
                  AV25conteudo = AV25conteudo + StringUtil.Trim( AV102variavel);
                  AV91tag = "005";
                  AV102variavel = AV20chr30 + AV115DthUltimaIntervencao;
                  new montaposicaoetamanhodiretorioiso2709(context ).execute(  AV102variavel, out  AV56Length, out  AV74posicao, ref  AV79ProxPos) ;
                  AV36diretorio = AV36diretorio + AV91tag + AV56Length + AV74posicao;
                  AV25conteudo = AV25conteudo + StringUtil.Trim( AV102variavel);
                  // Field 006 is emitted only when its value has non-blank text, since RTrim turns
                  // an all-space value into an empty one.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV117ValCampo006)) )
                  {
                     AV91tag = "006";
                     AV102variavel = AV20chr30 + AV117ValCampo006;
                     new montaposicaoetamanhodiretorioiso2709(context ).execute(  AV102variavel, out  AV56Length, out  AV74posicao, ref  AV79ProxPos) ;
                     AV36diretorio = AV36diretorio + AV91tag + AV56Length + AV74posicao;
                     AV25conteudo = AV25conteudo + StringUtil.Trim( AV102variavel);
                  }
                  // Field 008 is fetched with A5DocNro, which cursor 0 filters to the same number
                  // as AV39DocNro.
                  new retornacampo008dedocumento(context ).execute(  A5DocNro, out  AV116ValCampo008) ;
                  AV91tag = "008";
                  AV102variavel = AV20chr30 + AV116ValCampo008;
                  new montaposicaoetamanhodiretorioiso2709(context ).execute(  AV102variavel, out  AV56Length, out  AV74posicao, ref  AV79ProxPos) ;
                  AV36diretorio = AV36diretorio + AV91tag + AV56Length + AV74posicao;
                  AV25conteudo = AV25conteudo + StringUtil.Trim( AV102variavel);
                  AV15CedNroCAnt = (short)(9999);
                  AV16CedNroRAnt = (short)(999);
                  // Counts the field rows of this record. S111 stamps each 650 $a Subject with
                  // this number, so later subfields of the same field can find it.
                  AV108NroAssunto = 0;
                  /* Using cursor P00VW3 */
                  pr_default.execute(1, new Object[] {A5DocNro, AV71NroItem, AV70NroArtigo});
                  // Cursor 1 lists the document's fields for this item and article whose second
                  // indicator is N or S. Rows are ordered by field sequence and, within a
                  // sequence, by repetition number descending.
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A244CedNroRepC = P00VW3_A244CedNroRepC[0];
                     A242CedNroArti = P00VW3_A242CedNroArti[0];
                     A241CedNroItem = P00VW3_A241CedNroItem[0];
                     A243CedNroSeqC = P00VW3_A243CedNroSeqC[0];
                     A417CedVal1Ind = P00VW3_A417CedVal1Ind[0];
                     A418CedVal2Ind = P00VW3_A418CedVal2Ind[0];
                     n418CedVal2Ind = P00VW3_n418CedVal2Ind[0];
                     // Incremented for every field row, including control fields skipped below.
                     // The numbers are therefore unique per field within a record but not
                     // consecutive among 650 fields.
                     AV108NroAssunto = (short)(AV108NroAssunto+1);
                     /* Using cursor P00VW4 */
                     pr_default.execute(2, new Object[] {A939TidCodDici, A243CedNroSeqC});
                     // Cursor 2 maps the type's dictionary code and the field sequence to a tag,
                     // taking the first row only. If no row matches, AV35DicNroEtiq keeps the
                     // previous field's tag, or stays empty for the first field.
                     while ( (pr_default.getStatus(2) != 101) )
                     {
                        A198DicTipMate = P00VW4_A198DicTipMate[0];
                        A199DicNroSequ = P00VW4_A199DicNroSequ[0];
                        A201DicNroEtiq = P00VW4_A201DicNroEtiq[0];
                        AV35DicNroEtiq = A201DicNroEtiq;
                        /* Exiting from a For First loop. */
                        if (true) break;
                     }
                     // Closed here so it can be executed again for the next field row.
                     pr_default.close(2);
                     // Tags below 10 are control fields already written from the dedicated
                     // procedures above, so only data fields pass. For example, "245" gives 245
                     // and is kept, while "008" gives 8 and is skipped.
                     if ( NumberUtil.Val( AV35DicNroEtiq, ".") >= Convert.ToDecimal( 10 ) )
                     {
                        // The indicators come from the field row and are placed right after the
                        // field terminator.
                        AV48Indicador1 = A417CedVal1Ind;
                        AV49Indicador2 = A418CedVal2Ind;
                        AV102variavel = "";
                        /* Using cursor P00VW5 */
                        pr_default.execute(3, new Object[] {A5DocNro, A241CedNroItem, A242CedNroArti, A243CedNroSeqC, A244CedNroRepC});
                        // Cursor 3 lists the subfield occurrences of this exact field occurrence:
                        // document, item, article, field sequence and repetition. They are ordered
                        // by subfield sequence, which fixes the subfield order in the record.
                        while ( (pr_default.getStatus(3) != 101) )
                        {
                           A246ScdNroSeqS = P00VW5_A246ScdNroSeqS[0];
                           A249ScdCodEnti = P00VW5_A249ScdCodEnti[0];
                           A248ScdTipEnti = P00VW5_A248ScdTipEnti[0];
                           A245ScdNroAgru = P00VW5_A245ScdNroAgru[0];
                           A247ScdNroRepS = P00VW5_A247ScdNroRepS[0];
                           /* Using cursor P00VW6 */
                           pr_default.execute(4, new Object[] {A939TidCodDici, A243CedNroSeqC, A246ScdNroSeqS});
                           // Cursor 4 resolves the subfield code from the dictionary, first row
                           // only. Without a match, AV37DisCodSubc keeps the previous subfield's
                           // code.
                           while ( (pr_default.getStatus(4) != 101) )
                           {
                              A198DicTipMate = P00VW6_A198DicTipMate[0];
                              A199DicNroSequ = P00VW6_A199DicNroSequ[0];
                              A202DisNroSequ = P00VW6_A202DisNroSequ[0];
                              A203DisCodSubc = P00VW6_A203DisCodSubc[0];
                              AV37DisCodSubc = A203DisCodSubc;
                              /* Exiting from a For First loop. */
                              if (true) break;
                           }
                           pr_default.close(4);
                           AV22CodEntiNum = (int)(NumberUtil.Val( A249ScdCodEnti, "."));
                           // pmap025 receives the entity type and code and yields the subfield
                           // text in AV27CvdValConteudo, which S111 reads through that shared
                           // field.
                           new pmap025(context ).execute(  A248ScdTipEnti,  A249ScdCodEnti, out  AV27CvdValConteudo) ;
                           // S111 must run at this point: after the tag, subfield code and text
                           // are set for this subfield, and before the text is rewrapped below.
                           S111 ();
                           // When returnInSub is set, the open subfield cursor is closed and
                           // cleanup ends the run at once, before the file is written or closed.
                           if ( returnInSub )
                           {
                              pr_default.close(3);
                              cleanup();
                              return;
                           }
                           // Starting with a space means that, when the wrap yields no lines, the
                           // Trim below produces an empty subfield text.
                           AV101TxtAux5000 = " ";
                           // Counts the lines the text splits into at a width of 999 characters;
                           // they are fetched one by one and rejoined below.
                           AV81QtdLinhas = (short)(LVCharUtil.LinesWrap( AV27CvdValConteudo, 999)) ;
                           AV43i = 1;
                           while ( AV43i <= AV81QtdLinhas )
                           {
                              // Fetches the AV43i-th line of the same 999-character wrap.
                              AV58LinhaTemporaria999 = LVCharUtil.GetLineWrap( AV27CvdValConteudo, (int)AV43i, 999);
                              // Every line except the last loses its final two characters before
                              // joining.
                              if ( AV43i < AV81QtdLinhas )
                              {
                                 AV93TamLinha = (short)(StringUtil.Len( AV58LinhaTemporaria999)-2);
                                 AV58LinhaTemporaria999 = StringUtil.Substring( AV58LinhaTemporaria999, 1, AV93TamLinha);
                              }
                              // Lines are joined with a single space. For example, lines A, B and
                              // C become "A B C" after A and B each lose their last two
                              // characters.
                              if ( AV43i == 1 )
                              {
                                 AV101TxtAux5000 = AV58LinhaTemporaria999;
                              }
                              else
                              {
                                 AV101TxtAux5000 = AV101TxtAux5000 + " " + AV58LinhaTemporaria999;
                              }
                              AV43i = (short)(AV43i+1);
                           }
                           // Each subfield is character 31, the subfield code and the trimmed
                           // text, appended in cursor order.
                           AV102variavel = AV102variavel + AV21chr31 + AV37DisCodSubc + StringUtil.Trim( AV101TxtAux5000);
                           // Moves to the next subfield occurrence of this field.
                           pr_default.readNext(3);
                        }
                        pr_default.close(3);
                        // The field data is character 30, the two indicators and the subfields.
                        // Trim does not remove the leading character 31.
                        AV102variavel = AV20chr30 + AV48Indicador1 + AV49Indicador2 + StringUtil.Trim( AV102variavel);
                        new montaposicaoetamanhodiretorioiso2709(context ).execute(  AV102variavel, out  AV56Length, out  AV74posicao, ref  AV79ProxPos) ;
                        // The directory tag here is the dictionary tag found for this field.
                        AV36diretorio = AV36diretorio + AV35DicNroEtiq + AV56Length + AV74posicao;
                        AV25conteudo = AV25conteudo + StringUtil.Trim( AV102variavel);
                     }
                     // Moves to the next field row of the document.
                     pr_default.readNext(1);
                  }
                  pr_default.close(1);
                  // Record length is directory length plus content length plus 25. Str pads it to
                  // 10 characters; Trim and the "00000" prefix then keep the last five digits. For
                  // example, 325 gives "00000325", AV43i becomes 4, and characters 4 to 8 are
                  // "00325". A six-digit length keeps only its last five digits.
                  AV94TamReg = StringUtil.Str( (decimal)(StringUtil.Len( AV36diretorio)+StringUtil.Len( AV25conteudo)+25), 10, 0);
                  AV43i = (short)(StringUtil.Len( StringUtil.Trim( AV94TamReg))+1);
                  AV94TamReg = StringUtil.Substring( StringUtil.Concat( "00000", StringUtil.Trim( AV94TamReg), ""), (int)(AV43i), 5);
                  // Status, catalogue level and the fixed digits in the leader are the same for
                  // every record.
                  AV90Statusreg = "n";
                  AV96TipoReg = A518DocTipRegi;
                  AV66nivelbibli = A941TidCodNive;
                  AV67nivelcatal = "1";
                  // Base address of data is directory length plus 25, padded to five digits the
                  // same way. For example, a 60-character directory gives "00085".
                  AV41EndBase = StringUtil.Str( (decimal)(StringUtil.Len( AV36diretorio)+25), 10, 0);
                  AV43i = (short)(StringUtil.Len( StringUtil.Trim( AV41EndBase))+1);
                  AV41EndBase = StringUtil.Substring( StringUtil.Concat( "00000", StringUtil.Trim( AV41EndBase), ""), (int)(AV43i), 5);
                  // Leader: five-digit length, status "n", record type and bibliographic level,
                  // two spaces, "22", five-digit base address, level "1", two spaces and "4500".
                  // The record type and level are one character each from cursor 0, giving 24
                  // characters in all.
                  AV57lider = AV94TamReg + AV90Statusreg + AV96TipoReg + AV66nivelbibli + StringUtil.Space( 2) + "22" + AV41EndBase + AV67nivelcatal + StringUtil.Space( 2) + "4500";
                  // Records accumulate over the whole run, each closed by character 29. Trim on
                  // the accumulated text strips only spaces at its ends.
                  AV64marc = StringUtil.Trim( AV64marc) + StringUtil.Trim( AV57lider) + StringUtil.Trim( AV36diretorio) + StringUtil.Trim( AV25conteudo) + AV19chr29;
                  // The per-document copy keeps at most the first 9999 characters of this record.
                  AV109ValMarcISO = StringUtil.Substring( StringUtil.Trim( AV57lider) + StringUtil.Trim( AV36diretorio) + StringUtil.Trim( AV25conteudo) + AV19chr29, 1, 9999);
                  // The three separator characters are replaced with other characters in the
                  // stored copy only; the file keeps the original separators.
                  AV109ValMarcISO = StringUtil.StringReplace( AV109ValMarcISO, AV19chr29, StringUtil.Chr( 145));
                  AV109ValMarcISO = StringUtil.StringReplace( AV109ValMarcISO, AV20chr30, StringUtil.Chr( 156));
                  AV109ValMarcISO = StringUtil.StringReplace( AV109ValMarcISO, AV21chr31, StringUtil.Chr( 157));
                  AV86SdtItemDocumentosMarc.gxTpr_Valregistromarciso2709 = AV109ValMarcISO;
                  // The Type entry comes from the type row's description and is added after all
                  // entries produced by S111.
                  AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
                  AV87SdtItemSubCampos.gxTpr_Codigo = "Type";
                  AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( A942TidDes);
                  AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
                  // Cleared first, so the entry holds only this record's list.
                  AV86SdtItemDocumentosMarc.gxTpr_Subcampos.Clear();
                  // Copies the list into the entry through JSON text. The entry therefore holds
                  // its own items, separate from AV89SdtRolSubCampos, which is cleared for the
                  // next document.
                  AV86SdtItemDocumentosMarc.gxTpr_Subcampos.FromJSonString(AV89SdtRolSubCampos.ToJSonString(false), null);
                  // Only documents that reached this point appear in the returned collection.
                  AV88SdtRolDocumentosMarc.Add(AV86SdtItemDocumentosMarc, 0);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               // Closed after the single header row, since the loop breaks after the first row.
               pr_default.close(0);
            }
            // Next slot of the parallel arrays.
            AV45iDocto = (short)(AV45iDocto+1);
         }
         // All records are written as one text, followed by dfwnext and dfwclose. The return codes
         // are stored in AV84Ret but not checked.
         AV84Ret = (short)(context.FileIOInstance.dfwptxt( AV64marc, 0));
         AV84Ret = (short)(context.FileIOInstance.dfwnext());
         AV84Ret = (short)(context.FileIOInstance.dfwclose());
         // Connections are closed here only when this instance owns its context.
         cleanup();
      }

      /// <summary>
      /// Maps the current tag in AV35DicNroEtiq and subfield code in AV37DisCodSubc to a named
      /// entry in AV89SdtRolSubCampos. It uses the full text in AV27CvdValConteudo, not the
      /// rewrapped one. The branches are tested in order and at most one runs; pairs not listed add
      /// nothing.
      /// </summary>
      protected void S111( )
      {
         if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "245") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "a") == 0 ) )
         {
            AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
            AV87SdtItemSubCampos.gxTpr_Codigo = "Title";
            AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV27CvdValConteudo);
            AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "245") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "b") == 0 ) )
         {
            // 245 $b extends the first Title entry with ": " and its text. For example, Title
            // "Main" and $b "Sub" give "Main: Sub". If there is no Title yet, the text is dropped.
            AV127GXV1 = 1;
            while ( AV127GXV1 <= AV89SdtRolSubCampos.Count )
            {
               AV87SdtItemSubCampos = ((SdtSdtSubCamposMarcDocumentos_Item)AV89SdtRolSubCampos.Item(AV127GXV1));
               if ( StringUtil.StrCmp(AV87SdtItemSubCampos.gxTpr_Codigo, "Title") == 0 )
               {
                  AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV87SdtItemSubCampos.gxTpr_Conteudo) + ": " + StringUtil.Trim( AV27CvdValConteudo);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               AV127GXV1 = (int)(AV127GXV1+1);
            }
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "100") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "a") == 0 ) )
         {
            // 100 $a always adds a Creator and does not change AV107IndAutor, so a later 110 or
            // 111 in the same record still becomes a Creator.
            AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
            AV87SdtItemSubCampos.gxTpr_Codigo = "Creator";
            AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV27CvdValConteudo);
            AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "110") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "a") == 0 ) )
         {
            AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
            // The first 110 or 111 $a of a record becomes the Creator and sets the flag; every
            // later one is a Contributor.
            if ( StringUtil.StrCmp(AV107IndAutor, "N") == 0 )
            {
               AV87SdtItemSubCampos.gxTpr_Codigo = "Creator";
               AV107IndAutor = "S";
            }
            else
            {
               AV87SdtItemSubCampos.gxTpr_Codigo = "Contributor";
            }
            AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV27CvdValConteudo);
            AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "111") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "a") == 0 ) )
         {
            AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
            if ( StringUtil.StrCmp(AV107IndAutor, "N") == 0 )
            {
               AV87SdtItemSubCampos.gxTpr_Codigo = "Creator";
               AV107IndAutor = "S";
            }
            else
            {
               AV87SdtItemSubCampos.gxTpr_Codigo = "Contributor";
            }
            AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV27CvdValConteudo);
            AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "650") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "a") == 0 ) )
         {
            AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
            AV87SdtItemSubCampos.gxTpr_Codigo = "Subject";
            AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV27CvdValConteudo);
            // The field counter links later subfields of the same 650 field to this Subject.
            AV87SdtItemSubCampos.gxTpr_Identificador = AV108NroAssunto;
            AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "650") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "a") != 0 ) )
         {
            // Any non-a subfield of a 650 field appends " - " and its text to the Subject with the
            // same field counter. For example, "History" followed by $x "Sources" gives "History -
            // Sources". Without a matching Subject, the text is dropped.
            AV128GXV2 = 1;
            while ( AV128GXV2 <= AV89SdtRolSubCampos.Count )
            {
               AV87SdtItemSubCampos = ((SdtSdtSubCamposMarcDocumentos_Item)AV89SdtRolSubCampos.Item(AV128GXV2));
               if ( ( StringUtil.StrCmp(AV87SdtItemSubCampos.gxTpr_Codigo, "Subject") == 0 ) && ( AV87SdtItemSubCampos.gxTpr_Identificador == AV108NroAssunto ) )
               {
                  AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV87SdtItemSubCampos.gxTpr_Conteudo) + " - " + StringUtil.Trim( AV27CvdValConteudo);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               AV128GXV2 = (int)(AV128GXV2+1);
            }
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "260") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "b") == 0 ) )
         {
            // 260 $b becomes Publisher and 260 $c, further below, becomes Date; each occurrence
            // adds a separate entry.
            AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
            AV87SdtItemSubCampos.gxTpr_Codigo = "Publisher";
            AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV27CvdValConteudo);
            AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "700") >= 0 ) && ( StringUtil.StrCmp(AV35DicNroEtiq, "799") <= 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "a") == 0 ) )
         {
            // Tags from 700 to 799 are compared as strings, which matches numeric order because
            // tags are read three characters wide.
            AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
            AV87SdtItemSubCampos.gxTpr_Codigo = "Contributor";
            AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV27CvdValConteudo);
            AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "260") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "c") == 0 ) )
         {
            AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
            AV87SdtItemSubCampos.gxTpr_Codigo = "Date";
            AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV27CvdValConteudo);
            AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "300") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "a") == 0 ) )
         {
            // 300 $a becomes Format, and 041 $a below becomes Language.
            AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
            AV87SdtItemSubCampos.gxTpr_Codigo = "Format";
            AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV27CvdValConteudo);
            AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
         }
         else if ( ( StringUtil.StrCmp(AV35DicNroEtiq, "041") == 0 ) && ( StringUtil.StrCmp(AV37DisCodSubc, "a") == 0 ) )
         {
            AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
            AV87SdtItemSubCampos.gxTpr_Codigo = "Language";
            AV87SdtItemSubCampos.gxTpr_Conteudo = StringUtil.Trim( AV27CvdValConteudo);
            AV89SdtRolSubCampos.Add(AV87SdtItemSubCampos, 0);
         }
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, then ends the
      /// procedure through exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Has no body; executePrivate closes each cursor where it uses it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field and builds the data store provider. The order of the buffer groups
      /// passed to DataStoreProvider matches the cursor indexes 0 to 4 used in executePrivate and
      /// getResults.
      /// </summary>
      public override void initialize( )
      {
         AV19chr29 = "";
         AV20chr30 = "";
         AV21chr31 = "";
         AV72PathIso2709 = "";
         AV23CodSessao = "";
         AV40DscDataAtual = "";
         Gx_date = DateTime.MinValue;
         Gx_time = "";
         AV64marc = "";
         AV110CodTabelaCaracteres = "";
         AV25conteudo = "";
         AV31DatNula = DateTime.MinValue;
         AV114CodFonteCatalogadora = "";
         AV115DthUltimaIntervencao = "";
         AV117ValCampo006 = "";
         AV78Primvez = "";
         scmdbuf = "";
         // One-element arrays act as fetch buffers. getResults writes each column of the current
         // row into element 0, and executePrivate copies it out after each fetch.
         P00VW2_A1TidCod = new string[] {""} ;
         P00VW2_A939TidCodDici = new string[] {""} ;
         P00VW2_A5DocNro = new int[1] ;
         P00VW2_A13DocCodAssu = new string[] {""} ;
         P00VW2_A518DocTipRegi = new string[] {""} ;
         P00VW2_A941TidCodNive = new string[] {""} ;
         P00VW2_A942TidDes = new string[] {""} ;
         A1TidCod = "";
         A939TidCodDici = "";
         A13DocCodAssu = "";
         A518DocTipRegi = "";
         A941TidCodNive = "";
         A942TidDes = "";
         AV86SdtItemDocumentosMarc = new SdtSdtSubCamposMarcDocumentos(context);
         AV107IndAutor = "";
         AV89SdtRolSubCampos = new GXBaseCollection<SdtSdtSubCamposMarcDocumentos_Item>( context, "SdtSubCamposMarcDocumentos.Item", "Eltarix");
         AV36diretorio = "";
         AV102variavel = "";
         AV91tag = "";
         AV56Length = "";
         AV74posicao = "";
         AV116ValCampo008 = "";
         P00VW3_A5DocNro = new int[1] ;
         P00VW3_A244CedNroRepC = new short[1] ;
         P00VW3_A242CedNroArti = new short[1] ;
         P00VW3_A241CedNroItem = new int[1] ;
         P00VW3_A243CedNroSeqC = new short[1] ;
         P00VW3_A417CedVal1Ind = new string[] {""} ;
         P00VW3_A418CedVal2Ind = new string[] {""} ;
         P00VW3_n418CedVal2Ind = new bool[] {false} ;
         A417CedVal1Ind = "";
         A418CedVal2Ind = "";
         P00VW4_A198DicTipMate = new string[] {""} ;
         P00VW4_A199DicNroSequ = new short[1] ;
         P00VW4_A201DicNroEtiq = new string[] {""} ;
         A198DicTipMate = "";
         A201DicNroEtiq = "";
         AV35DicNroEtiq = "";
         AV48Indicador1 = "";
         AV49Indicador2 = "";
         P00VW5_A5DocNro = new int[1] ;
         P00VW5_A241CedNroItem = new int[1] ;
         P00VW5_A242CedNroArti = new short[1] ;
         P00VW5_A243CedNroSeqC = new short[1] ;
         P00VW5_A244CedNroRepC = new short[1] ;
         P00VW5_A246ScdNroSeqS = new short[1] ;
         P00VW5_A249ScdCodEnti = new string[] {""} ;
         P00VW5_A248ScdTipEnti = new string[] {""} ;
         P00VW5_A245ScdNroAgru = new short[1] ;
         P00VW5_A247ScdNroRepS = new short[1] ;
         A249ScdCodEnti = "";
         A248ScdTipEnti = "";
         P00VW6_A198DicTipMate = new string[] {""} ;
         P00VW6_A199DicNroSequ = new short[1] ;
         P00VW6_A202DisNroSequ = new short[1] ;
         P00VW6_A203DisCodSubc = new string[] {""} ;
         A203DisCodSubc = "";
         AV37DisCodSubc = "";
         AV27CvdValConteudo = "";
         AV101TxtAux5000 = "";
         AV58LinhaTemporaria999 = "";
         AV94TamReg = "";
         AV90Statusreg = "";
         AV96TipoReg = "";
         AV66nivelbibli = "";
         AV67nivelcatal = "";
         AV41EndBase = "";
         AV57lider = "";
         AV109ValMarcISO = "";
         AV87SdtItemSubCampos = new SdtSdtSubCamposMarcDocumentos_Item(context);
         // Each inner array lists the buffers of one cursor in the same column order that
         // getResults fills.
         pr_default = new DataStoreProvider(context, new pmap086__default(),
            new Object[][] {
                new Object[] {
               P00VW2_A1TidCod, P00VW2_A939TidCodDici, P00VW2_A5DocNro, P00VW2_A13DocCodAssu, P00VW2_A518DocTipRegi, P00VW2_A941TidCodNive, P00VW2_A942TidDes
               }
               , new Object[] {
               P00VW3_A5DocNro, P00VW3_A244CedNroRepC, P00VW3_A242CedNroArti, P00VW3_A241CedNroItem, P00VW3_A243CedNroSeqC, P00VW3_A417CedVal1Ind, P00VW3_A418CedVal2Ind, P00VW3_n418CedVal2Ind
               }
               , new Object[] {
               P00VW4_A198DicTipMate, P00VW4_A199DicNroSequ, P00VW4_A201DicNroEtiq
               }
               , new Object[] {
               P00VW5_A5DocNro, P00VW5_A241CedNroItem, P00VW5_A242CedNroArti, P00VW5_A243CedNroSeqC, P00VW5_A244CedNroRepC, P00VW5_A246ScdNroSeqS, P00VW5_A249ScdCodEnti, P00VW5_A248ScdTipEnti, P00VW5_A245ScdNroAgru, P00VW5_A247ScdNroRepS
               }
               , new Object[] {
               P00VW6_A198DicTipMate, P00VW6_A199DicNroSequ, P00VW6_A202DisNroSequ, P00VW6_A203DisCodSubc
               }
            }
         );
         // Date and time are captured here, so the file name reflects when initialize ran, not
         // when the first document is read.
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         Gx_time = context.localUtil.Time( );
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short[] AV104Vt1NroArtigo ;
      private short AV113ParmQtdDocumentos ;
      private short AV24cont ;
      private short AV84Ret ;
      private short AV70NroArtigo ;
      private short AV15CedNroCAnt ;
      private short AV16CedNroRAnt ;
      private short AV108NroAssunto ;
      private short A244CedNroRepC ;
      private short A242CedNroArti ;
      private short A243CedNroSeqC ;
      private short A199DicNroSequ ;
      private short A246ScdNroSeqS ;
      private short A245ScdNroAgru ;
      private short A247ScdNroRepS ;
      private short A202DisNroSequ ;
      private short AV81QtdLinhas ;
      private short AV43i ;
      private short AV93TamLinha ;
      private int[] AV105Vt1NroDocumento ;
      private int[] AV106Vt1NroItem ;
      private int AV45iDocto ;
      private int AV39DocNro ;
      private int AV71NroItem ;
      private int A5DocNro ;
      /// <summary>
      /// Running content offset for the current record, carried between directory entries.
      /// </summary>
      private int AV79ProxPos ;
      private int A241CedNroItem ;
      private int AV22CodEntiNum ;
      private int AV127GXV1 ;
      private int AV128GXV2 ;
      private string AV19chr29 ;
      private string AV20chr30 ;
      private string AV21chr31 ;
      private string AV72PathIso2709 ;
      private string AV23CodSessao ;
      private string AV40DscDataAtual ;
      private string Gx_time ;
      private DateTime Gx_date ;
      private DateTime AV31DatNula ;
      private string AV110CodTabelaCaracteres ;
      /// <summary>
      /// Content area of the current record: the field data in directory order.
      /// </summary>
      private string AV25conteudo ;
      private string AV114CodFonteCatalogadora ;
      private string AV115DthUltimaIntervencao ;
      private string AV117ValCampo006 ;
      private string AV78Primvez ;
      private string scmdbuf ;
      private string A1TidCod ;
      private string A939TidCodDici ;
      private string A13DocCodAssu ;
      private string A518DocTipRegi ;
      private string A941TidCodNive ;
      private string A942TidDes ;
      /// <summary>
      /// Per-record flag, read and set only by the 110 and 111 branches of S111.
      /// </summary>
      private string AV107IndAutor ;
      private string AV102variavel ;
      private string AV91tag ;
      private string AV56Length ;
      private string AV74posicao ;
      private string AV116ValCampo008 ;
      private string A417CedVal1Ind ;
      private string A418CedVal2Ind ;
      private string A198DicTipMate ;
      private string A201DicNroEtiq ;
      /// <summary>
      /// Tag of the current field, read by S111 and used for the directory entry.
      /// </summary>
      private string AV35DicNroEtiq ;
      private string AV48Indicador1 ;
      private string AV49Indicador2 ;
      private string A249ScdCodEnti ;
      private string A248ScdTipEnti ;
      private string A203DisCodSubc ;
      private string AV37DisCodSubc ;
      private string AV101TxtAux5000 ;
      private string AV58LinhaTemporaria999 ;
      private string AV94TamReg ;
      private string AV90Statusreg ;
      private string AV96TipoReg ;
      private string AV66nivelbibli ;
      private string AV67nivelcatal ;
      private string AV41EndBase ;
      private string AV57lider ;
      private string AV109ValMarcISO ;
      private bool n418CedVal2Ind ;
      /// <summary>
      /// Checked after each S111 call to end the run early.
      /// </summary>
      private bool returnInSub ;
      private String AV9arquivo ;
      /// <summary>
      /// All records of the run, written to the file at the end.
      /// </summary>
      private String AV64marc ;
      private String AV27CvdValConteudo ;
      /// <summary>
      /// Directory of the current record, with one tag, length and position entry per field.
      /// </summary>
      private String AV36diretorio ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the five cursors by index, as defined in pmap086__default.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private string[] P00VW2_A1TidCod ;
      private string[] P00VW2_A939TidCodDici ;
      private int[] P00VW2_A5DocNro ;
      private string[] P00VW2_A13DocCodAssu ;
      private string[] P00VW2_A518DocTipRegi ;
      private string[] P00VW2_A941TidCodNive ;
      private string[] P00VW2_A942TidDes ;
      private int[] P00VW3_A5DocNro ;
      private short[] P00VW3_A244CedNroRepC ;
      private short[] P00VW3_A242CedNroArti ;
      private int[] P00VW3_A241CedNroItem ;
      private short[] P00VW3_A243CedNroSeqC ;
      private string[] P00VW3_A417CedVal1Ind ;
      private string[] P00VW3_A418CedVal2Ind ;
      private bool[] P00VW3_n418CedVal2Ind ;
      private string[] P00VW4_A198DicTipMate ;
      private short[] P00VW4_A199DicNroSequ ;
      private string[] P00VW4_A201DicNroEtiq ;
      private int[] P00VW5_A5DocNro ;
      private int[] P00VW5_A241CedNroItem ;
      private short[] P00VW5_A242CedNroArti ;
      private short[] P00VW5_A243CedNroSeqC ;
      private short[] P00VW5_A244CedNroRepC ;
      private short[] P00VW5_A246ScdNroSeqS ;
      private string[] P00VW5_A249ScdCodEnti ;
      private string[] P00VW5_A248ScdTipEnti ;
      private short[] P00VW5_A245ScdNroAgru ;
      private short[] P00VW5_A247ScdNroRepS ;
      private string[] P00VW6_A198DicTipMate ;
      private short[] P00VW6_A199DicNroSequ ;
      private short[] P00VW6_A202DisNroSequ ;
      private string[] P00VW6_A203DisCodSubc ;
      private String aP4_arquivo ;
      private GXBaseCollection<SdtSdtSubCamposMarcDocumentos> aP5_SdtRolDocumentosMarc ;
      private GXBaseCollection<SdtSdtSubCamposMarcDocumentos> AV88SdtRolDocumentosMarc ;
      private GXBaseCollection<SdtSdtSubCamposMarcDocumentos_Item> AV89SdtRolSubCampos ;
      private SdtSdtSubCamposMarcDocumentos AV86SdtItemDocumentosMarc ;
      private SdtSdtSubCamposMarcDocumentos_Item AV87SdtItemSubCampos ;
   }

   /// <summary>
   /// Declares the five parameterised queries that executePrivate runs by index, and copies each
   /// fetched row into the buffers given at construction.
   /// </summary>
   public class pmap086__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one for-each cursor per definition; the array position is the index passed to
      /// pr_default.execute, readNext and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
       };
    }

    /// <summary>
    /// Static, so it is shared by all instances and built on first use by cursorDefinitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Built once; later calls reuse the same definitions.
       if ( def == null )
       {
          Object[] prmP00VW2;
          // Parameter order must match the value arrays passed to pr_default.execute. For example,
          // cursor 1 takes document, item and article in that order.
          prmP00VW2 = new Object[] {
          new ParDef("@AV39DocNro",SqlDbType.Int,6,0)
          };
          Object[] prmP00VW3;
          prmP00VW3 = new Object[] {
          new ParDef("@DocNro",SqlDbType.Int,6,0) ,
          new ParDef("@AV71NroItem",SqlDbType.Int,6,0) ,
          new ParDef("@AV70NroArtigo",SqlDbType.SmallInt,4,0)
          };
          Object[] prmP00VW4;
          prmP00VW4 = new Object[] {
          new ParDef("@TidCodDici",SqlDbType.Char,4,0) ,
          new ParDef("@CedNroSeqC",SqlDbType.SmallInt,4,0)
          };
          Object[] prmP00VW5;
          prmP00VW5 = new Object[] {
          new ParDef("@DocNro",SqlDbType.Int,6,0) ,
          new ParDef("@CedNroItem",SqlDbType.Int,6,0) ,
          new ParDef("@CedNroArti",SqlDbType.SmallInt,4,0) ,
          new ParDef("@CedNroSeqC",SqlDbType.SmallInt,4,0) ,
          new ParDef("@CedNroRepC",SqlDbType.SmallInt,4,0)
          };
          Object[] prmP00VW6;
          prmP00VW6 = new Object[] {
          new ParDef("@TidCodDici",SqlDbType.Char,4,0) ,
          new ParDef("@CedNroSeqC",SqlDbType.SmallInt,4,0) ,
          new ParDef("@ScdNroSeqS",SqlDbType.SmallInt,4,0)
          };
          // All queries read WITH (NOLOCK). P00VW2 joins the document's row to the row whose
          // TidCod equals its TidCodNive, which supplies level and description. P00VW3 reads
          // fields, P00VW4 the dictionary tag, P00VW5 subfields left-joined to an optional
          // grouping row, and P00VW6 the subfield code.
          def = new CursorDef[] {
              new CursorDef("P00VW2", "SELECT T1.[TidCod], T1.[TidCodDici], T1.[DocNro], T1.[DocCodAssu], T1.[DocTipRegi], T2.[TidCodNive], T2.[TidDes] FROM ([TIPODOCUMENTOACE] T1 WITH (NOLOCK) INNER JOIN [TIPODOCUMENTOACE] T2 WITH (NOLOCK) ON T2.[TidCod] = T1.[TidCodNive]) WHERE T1.[DocNro] = @AV39DocNro ORDER BY T1.[DocNro] ,  T1.[DocNro] DESC",true, GxErrorMask.GX_NOMASK, false, this,prmP00VW2,11, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00VW3", "SELECT [DocNro], [CedNroRepC], [CedNroArti], [CedNroItem], [CedNroSeqC], [CedVal1Ind], [CedVal2Ind] FROM [CAMPODOCUMENTO] WITH (NOLOCK) WHERE ([DocNro] = @DocNro and [CedNroItem] = @AV71NroItem and [CedNroArti] = @AV70NroArtigo) AND ([CedVal2Ind] = 'N' or [CedVal2Ind] = 'S') ORDER BY [DocNro], [CedNroItem], [CedNroArti], [CedNroSeqC], [CedNroRepC] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP00VW3,10, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00VW4", "SELECT [DicTipMate], [DicNroSequ], [DicNroEtiq] FROM [TIPODICIONARIO] WITH (NOLOCK) WHERE [TidCodDici] = @TidCodDici and [DicNroSequ] = @CedNroSeqC ORDER BY [TidCodDici], [DicNroSequ] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00VW4,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00VW5", "SELECT T1.[DocNro], T1.[CedNroItem], T1.[CedNroArti], T1.[CedNroSeqC], T1.[CedNroRepC], T1.[ScdNroSeqS], T1.[ScdCodEnti], T1.[ScdTipEnti], T2.[ScdNroAgru], T1.[ScdNroRepS] FROM ([CampoDocumentoSubcam] T1 WITH (NOLOCK) LEFT JOIN [CAMPODOCUMENTOSUBAGRUP] T2 WITH (NOLOCK) ON T2.[ScdCodEnti] = T1.[ScdCodEnti] AND T2.[ScdNroSeqS] = T1.[ScdNroSeqS] AND T2.[DocNro] = T1.[DocNro] AND T2.[CedNroItem] = T1.[CedNroItem] AND T2.[CedNroArti] = T1.[CedNroArti] AND T2.[CedNroSeqC] = T1.[CedNroSeqC] AND T2.[ScdTipEnti] = T1.[ScdTipEnti]) WHERE T1.[DocNro] = @DocNro and T1.[CedNroItem] = @CedNroItem and T1.[CedNroArti] = @CedNroArti and T1.[CedNroSeqC] = @CedNroSeqC and T1.[CedNroRepC] = @CedNroRepC ORDER BY T1.[DocNro], T1.[CedNroItem], T1.[CedNroArti], T1.[CedNroSeqC], T1.[CedNroRepC], T1.[ScdNroSeqS] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00VW5,100, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00VW6", "SELECT [DicTipMate], [DicNroSequ], [DisNroSequ], [DisCodSubc] FROM [DICIONARIOSUBCAMPO] WITH (NOLOCK) WHERE [TidCodDici] = @TidCodDici and [DicNroSequ] = @CedNroSeqC and [DisNroSequ] = @ScdNroSeqS ORDER BY [TidCodDici], [DicNroSequ], [DisNroSequ] ",true, GxErrorMask.GX_NOMASK, false, this,prmP00VW6,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into element 0 of each buffer, by column
    /// position. The second argument of getString is the length read.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getString(2, 4);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 6);
                ((string[]) buf[4])[0] = rslt.getString(5, 1);
                ((string[]) buf[5])[0] = rslt.getString(6, 1);
                ((string[]) buf[6])[0] = rslt.getString(7, 150);
                return;
             // Case 1 also records in n418CedVal2Ind whether CedVal2Ind was null.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 1);
                ((string[]) buf[6])[0] = rslt.getString(7, 1);
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                return;
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                return;
             // Column 9 comes from the left-joined grouping table, so it has no matching row for
             // subfields without a group.
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((string[]) buf[6])[0] = rslt.getString(7, 15);
                ((string[]) buf[7])[0] = rslt.getString(8, 1);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                return;
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                return;
       }
    }

 }

}
