/*
 * Builds a semicolon-separated CSV listing with one line per item row that matches a depository
 * unit, a location, a roll of document types and an optional classification range, and then sends
 * the file to a download page. Callers choose between two entry points. execute runs the export on
 * the calling thread. executeSubmit copies the parameters into a new standalone instance and runs
 * it on a thread-pool thread. In both cases initialize must run before executePrivate, because it
 * creates the one-element buffers that pr_default fills for each of the four cursors.
 * executePrivate works in two passes: it first collects documents that have at least one matching
 * row into a collection sorted by padded type code and call text, then it reads each collected
 * document's details and writes its rows to the file.
 */
using System;
using GeneXus.Mime;
using System.Threading;
using System.Web.UI;
using GeneXus.Db;
using GeneXus.XML;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.Types;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// All parameters and all per-row values live in instance fields that every step of
   /// executePrivate reads and writes, so two runs sharing one instance would overwrite each
   /// other's state.
   /// </summary>
   public class geralistagemresumidaparaconferenciadoacervoemcsv : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It creates its own context and loads the data stores. IsMain =
      /// true makes cleanup close the connections when the run ends.
      /// </summary>
      public geralistagemresumidaparaconferenciadoacervoemcsv( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry point. It reuses the caller's context and its Default data store. IsMain =
      /// false makes cleanup leave those connections open for the caller.
      /// </summary>
      public geralistagemresumidaparaconferenciadoacervoemcsv( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs the export synchronously. The parameters are stored in fields before initialize,
      /// which does not reset them. executePrivate never assigns AV37ParmValClassificacaoFinal, so
      /// the ref parameter returns the value that was passed in.
      /// </summary>
      public void execute( short aP0_ParmNroUnidadeDepositaria ,
                           short aP1_ParmNroLocalizacao ,
                           string aP2_ParmRolTipoDocumento ,
                           string aP3_ParmValClassificacaoInicial ,
                           ref string aP4_ParmValClassificacaoFinal ,
                           bool aP5_ParmIndImprimirTomboNulo )
      {
         this.AV18ParmNroUnidadeDepositaria = aP0_ParmNroUnidadeDepositaria;
         this.AV17ParmNroLocalizacao = aP1_ParmNroLocalizacao;
         this.AV19ParmRolTipoDocumento = aP2_ParmRolTipoDocumento;
         this.AV38ParmValClassificacaoInicial = aP3_ParmValClassificacaoInicial;
         this.AV37ParmValClassificacaoFinal = aP4_ParmValClassificacaoFinal;
         this.AV31ParmIndImprimirTomboNulo = aP5_ParmIndImprimirTomboNulo;
         initialize();
         executePrivate();
         aP4_ParmValClassificacaoFinal=this.AV37ParmValClassificacaoFinal;
      }

      /// <summary>
      /// Asynchronous variant. It fills and initializes a new standalone instance on the calling
      /// thread, then queues that instance's executePrivate on the thread pool. This method returns
      /// before the file is written.
      /// </summary>
      public void executeSubmit( short aP0_ParmNroUnidadeDepositaria ,
                                 short aP1_ParmNroLocalizacao ,
                                 string aP2_ParmRolTipoDocumento ,
                                 string aP3_ParmValClassificacaoInicial ,
                                 ref string aP4_ParmValClassificacaoFinal ,
                                 bool aP5_ParmIndImprimirTomboNulo )
      {
         geralistagemresumidaparaconferenciadoacervoemcsv objgeralistagemresumidaparaconferenciadoacervoemcsv;
         objgeralistagemresumidaparaconferenciadoacervoemcsv = new geralistagemresumidaparaconferenciadoacervoemcsv();
         objgeralistagemresumidaparaconferenciadoacervoemcsv.AV18ParmNroUnidadeDepositaria = aP0_ParmNroUnidadeDepositaria;
         objgeralistagemresumidaparaconferenciadoacervoemcsv.AV17ParmNroLocalizacao = aP1_ParmNroLocalizacao;
         objgeralistagemresumidaparaconferenciadoacervoemcsv.AV19ParmRolTipoDocumento = aP2_ParmRolTipoDocumento;
         objgeralistagemresumidaparaconferenciadoacervoemcsv.AV38ParmValClassificacaoInicial = aP3_ParmValClassificacaoInicial;
         objgeralistagemresumidaparaconferenciadoacervoemcsv.AV37ParmValClassificacaoFinal = aP4_ParmValClassificacaoFinal;
         objgeralistagemresumidaparaconferenciadoacervoemcsv.AV31ParmIndImprimirTomboNulo = aP5_ParmIndImprimirTomboNulo;
         objgeralistagemresumidaparaconferenciadoacervoemcsv.context.SetSubmitInitialConfig(context);
         objgeralistagemresumidaparaconferenciadoacervoemcsv.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objgeralistagemresumidaparaconferenciadoacervoemcsv);
         aP4_ParmValClassificacaoFinal=this.AV37ParmValClassificacaoFinal;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((geralistagemresumidaparaconferenciadoacervoemcsv)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception left
            // unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The temp folder path comes from retornaconfiguracaopath_temps. The trimmed path is
         // joined directly to the file name, so it has to end with a separator already.
         new retornaconfiguracaopath_temps(context ).execute( out  AV11LocalArquivo) ;
         AV11LocalArquivo = StringUtil.Trim( AV11LocalArquivo) + "Listagem_acervo_para_conferencia.csv";
         // Opens a delimited text file whose record separator is the platform newline. Each
         // dfwptxt and dfwnext pair below puts one pre-joined line in as a single field and then
         // ends the record. The return codes only land in AV12Ret.
         AV12Ret = context.FileIOInstance.dfwopen( AV11LocalArquivo, StringUtil.NewLine( ), "", 0, "");
         // The header fixes the column order that the line built for every item row repeats.
         AV10Linha = "Tipo;Chamada;Ex.;Ano;Edicao;Tombo;Documento;Titulo;Unidade;Local";
         AV12Ret = context.FileIOInstance.dfwptxt( StringUtil.Trim( AV10Linha), 0);
         AV12Ret = context.FileIOInstance.dfwnext();
         // When both bounds are empty after a right trim, no classification filter applies. If
         // only one bound is empty, the flag stays false and the range is still passed on. The
         // flag goes to cursor 0 twice, once beside each bound.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV38ParmValClassificacaoInicial)) && String.IsNullOrEmpty(StringUtil.RTrim( AV37ParmValClassificacaoFinal)) )
         {
            AV39IndTodasClassificacoes = true;
         }
         else
         {
            AV39IndTodasClassificacoes = false;
         }
         // The collection is cleared so that only documents from this run are sorted and printed.
         AV32SdtRolDocumentos.Clear();
         // Turns the document-type roll into a count and a list of codes, which feed the dynamic
         // part of cursor 0. The error flag and message it returns are not read afterwards in this
         // procedure.
         new validaroltiposdedocumentos(context ).execute(  AV19ParmRolTipoDocumento, out  AV22TemErro, out  AV20MsgErro, out  AV21QtdTiposDocumentos, out  AV23RolTiposDocumentoCodigos) ;
         // Supplies the current values that shape the dynamically built query of cursor 0. This
         // call has to come before execute(0, …) so the query is fixed first.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A1TidCod ,
                                              AV23RolTiposDocumentoCodigos ,
                                              AV21QtdTiposDocumentos ,
                                              A13DocCodAssu ,
                                              AV38ParmValClassificacaoInicial ,
                                              AV39IndTodasClassificacoes ,
                                              AV37ParmValClassificacaoFinal } ,
                                              new int[]{
                                              7, 2, 7, 7, 10, 7
                                              }
         });
         /* Using cursor P01N22 */
         pr_default.execute(0, new Object[] {AV21QtdTiposDocumentos, AV38ParmValClassificacaoInicial, AV39IndTodasClassificacoes, AV37ParmValClassificacaoFinal, AV39IndTodasClassificacoes});
         // First pass. A status of 101 means cursor 0 has no row left. Each row's columns arrive
         // in the one-element P01N22 arrays and are copied into the A fields.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A5DocNro = P01N22_A5DocNro[0];
            A13DocCodAssu = P01N22_A13DocCodAssu[0];
            A1TidCod = P01N22_A1TidCod[0];
            AV36IndPossuiItens = false;
            /* Using cursor P01N23 */
            pr_default.execute(1, new Object[] {A5DocNro, AV18ParmNroUnidadeDepositaria, AV17ParmNroLocalizacao, AV24DataNula});
            // Cursor 1 is read as a For First. Reaching its first row for this document, unit and
            // location sets AV36IndPossuiItens, and the loop ends at once. A document with no such
            // row never enters the collection. AV24DataNula still holds DateTime.MinValue from
            // initialize here.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A542DvoDatbaix = P01N23_A542DvoDatbaix[0];
               A25LocCod = P01N23_A25LocCod[0];
               A16UndCod = P01N23_A16UndCod[0];
               A23DvoNroTomo = P01N23_A23DvoNroTomo[0];
               A22DvoNroVolu = P01N23_A22DvoNroVolu[0];
               A17DoeNroSequ = P01N23_A17DoeNroSequ[0];
               AV36IndPossuiItens = true;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursor 1 is closed on every document so it can be re-executed with the next document
            // number.
            pr_default.close(1);
            if ( AV36IndPossuiItens )
            {
               // The call text is looked up only for documents that passed the check above.
               new retornachamadadedocumento(context ).execute(  A5DocNro, out  AV35DscChamada) ;
               AV33SdtItemDocumentos = new SdtSdtTemporarioGeral(context);
               // The sort key is the trimmed type code left-padded to 3 characters, followed by
               // the first 32 characters of the call text (the substring is 1-based). For example,
               // type "LV" with call text "869.3 A123" gives the key " LV869.3 A123".
               AV33SdtItemDocumentos.gxTpr_Valchave = StringUtil.PadL( StringUtil.Trim( A1TidCod), 3, " ")+StringUtil.Substring( AV35DscChamada, 1, 32);
               AV33SdtItemDocumentos.gxTpr_Valnumero = A5DocNro;
               // Only the first 32 characters of the call text are kept. The second pass prints
               // this truncated text in the Chamada column, not the full text returned by
               // retornachamadadedocumento.
               AV33SdtItemDocumentos.gxTpr_Valdemaisdados = StringUtil.Substring( AV35DscChamada, 1, 32);
               AV32SdtRolDocumentos.Add(AV33SdtItemDocumentos, 0);
            }
            // Advances cursor 0. The loop condition then checks for status 101.
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Sorting on ValChave puts the output in order of padded type code, then truncated call
         // text.
         AV32SdtRolDocumentos.Sort("ValChave");
         // DataNula is set to DateTime.MinValue again before it is passed to cursor 3.
         AV24DataNula = DateTime.MinValue;
         // Collection items are read by a 1-based index running from 1 up to Count, inclusive.
         AV44GXV1 = 1;
         while ( AV44GXV1 <= AV32SdtRolDocumentos.Count )
         {
            AV33SdtItemDocumentos = ((SdtSdtTemporarioGeral)AV32SdtRolDocumentos.Item(AV44GXV1));
            AV34DocNro = AV33SdtItemDocumentos.gxTpr_Valnumero;
            AV35DscChamada = StringUtil.Trim( AV33SdtItemDocumentos.gxTpr_Valdemaisdados);
            /* Using cursor P01N24 */
            pr_default.execute(2, new Object[] {AV34DocNro});
            // Cursor 2 is also a For First. Only its first row for the document is handled, and
            // the break after the inner loop leaves it.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A1TidCod = P01N24_A1TidCod[0];
               A13DocCodAssu = P01N24_A13DocCodAssu[0];
               A945TidIndModo = P01N24_A945TidIndModo[0];
               A5DocNro = P01N24_A5DocNro[0];
               A945TidIndModo = P01N24_A945TidIndModo[0];
               GXt_char1 = A1268DocDscTitu;
               // Title with subtitle, edition and edition year are fetched once per document,
               // through GXt_char1. They are then reused on every line that the document's item
               // rows produce.
               new retornatitulosubtitulodedocumentovarchar(context ).execute(  A5DocNro, out  GXt_char1) ;
               A1268DocDscTitu = GXt_char1;
               GXt_char1 = A1270DocDscEdic;
               new retornaedicaodedocumento(context ).execute(  A5DocNro, out  GXt_char1) ;
               A1270DocDscEdic = GXt_char1;
               GXt_char1 = A1271DocDscAnoE;
               new retornaanodeedicaodedocumento(context ).execute(  A5DocNro, out  GXt_char1) ;
               A1271DocDscAnoE = GXt_char1;
               // The publication mode is copied into a variable because garnorex275 takes it by
               // ref.
               AV25TidIndModoPublicacao = A945TidIndModo;
               AV14DocDscTituloSubtitulo = A1268DocDscTitu;
               /* Using cursor P01N25 */
               pr_default.execute(3, new Object[] {A5DocNro, AV18ParmNroUnidadeDepositaria, AV17ParmNroLocalizacao, AV31ParmIndImprimirTomboNulo, AV24DataNula});
               // Writes one CSV line per cursor 3 row. The rows are selected by document, unit,
               // location, the flag for printing a null tombo, and the null date.
               while ( (pr_default.getStatus(3) != 101) )
               {
                  A27DvoNroTomb = P01N25_A27DvoNroTomb[0];
                  A542DvoDatbaix = P01N25_A542DvoDatbaix[0];
                  A25LocCod = P01N25_A25LocCod[0];
                  A16UndCod = P01N25_A16UndCod[0];
                  A487DitNroVolu = P01N25_A487DitNroVolu[0];
                  A486DitNroTomo = P01N25_A486DitNroTomo[0];
                  A489DitValExte = P01N25_A489DitValExte[0];
                  A483DitAnoEdic = P01N25_A483DitAnoEdic[0];
                  A485DitNroEdic = P01N25_A485DitNroEdic[0];
                  A193LocNom = P01N25_A193LocNom[0];
                  A23DvoNroTomo = P01N25_A23DvoNroTomo[0];
                  A22DvoNroVolu = P01N25_A22DvoNroVolu[0];
                  A17DoeNroSequ = P01N25_A17DoeNroSequ[0];
                  A193LocNom = P01N25_A193LocNom[0];
                  A487DitNroVolu = P01N25_A487DitNroVolu[0];
                  A486DitNroTomo = P01N25_A486DitNroTomo[0];
                  A489DitValExte = P01N25_A489DitValExte[0];
                  A483DitAnoEdic = P01N25_A483DitAnoEdic[0];
                  A485DitNroEdic = P01N25_A485DitNroEdic[0];
                  // Both flags are ref arguments of garnorex275, so they are set back to "N" for every
                  // copy. Without this, a value changed for one copy would carry over into the
                  // next.
                  AV27IndImprimeNroItem = "N";
                  AV28IndImprimePeriodo = "N";
                  // garnorex275 works on the row's volume, sequence, item volume, tome, extent,
                  // edition year and edition number, together with the publication mode. It
                  // returns the item identifier in AV26IdItem, which fills the Ex. column.
                  new garnorex275(context ).execute( ref  A22DvoNroVolu, ref  A17DoeNroSequ, ref  A487DitNroVolu, ref  A486DitNroTomo, ref  A489DitValExte, ref  A483DitAnoEdic, ref  A485DitNroEdic, ref  AV25TidIndModoPublicacao, ref  AV26IdItem, ref  AV27IndImprimeNroItem, ref  AV28IndImprimePeriodo) ;
                  AV29DocDscAnoEdicao = A1271DocDscAnoE;
                  AV30DocDscEdicao = A1270DocDscEdic;
                  // The fields follow the header order. Numbers are formatted with fixed widths
                  // and no decimals (tombo 9, document 6, unit 3) and then trimmed. For example,
                  // tombo 1234 becomes "     1234" and then "1234", and unit 7 becomes "7".
                  AV10Linha = StringUtil.Trim( A1TidCod) + ";" + StringUtil.Trim( AV35DscChamada) + ";" + StringUtil.Trim( AV26IdItem) + ";" + StringUtil.Trim( AV29DocDscAnoEdicao) + ";" + StringUtil.Trim( AV30DocDscEdicao) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A27DvoNroTomb), 9, 0)) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A5DocNro), 6, 0)) + ";" + StringUtil.Trim( AV14DocDscTituloSubtitulo) + ";" + StringUtil.Trim( StringUtil.Str( (decimal)(A16UndCod), 3, 0)) + ";" + StringUtil.Trim( A193LocNom);
                  AV12Ret = context.FileIOInstance.dfwptxt( StringUtil.Trim( AV10Linha), 0);
                  AV12Ret = context.FileIOInstance.dfwnext();
                  // Moves to the next item row of the same document.
                  pr_default.readNext(3);
               }
               // Cursor 3 is closed before the break, so it can be re-executed for the next
               // document.
               pr_default.close(3);
               /* Exiting from a For First loop. */
               if (true) break;
            }
            // Cursor 2 is closed before the index moves on to the next collected document.
            pr_default.close(2);
            AV44GXV1 = (int)(AV44GXV1+1);
         }
         // The file is closed before the download page is called, so that page is given a finished
         // file.
         AV12Ret = context.FileIOInstance.dfwclose();
         // The query string carries three URL-encoded values joined by commas: the MIME type, the
         // full server-side path, and the file name offered for download.
         CallWebObject("adownloadarquivos.aspx?"+GXUtil.UrlEncode(StringUtil.RTrim("text/plain")) + "," + GXUtil.UrlEncode(StringUtil.RTrim(AV11LocalArquivo)) + "," + GXUtil.UrlEncode(StringUtil.RTrim("Listagem_acervo_para_conferencia.csv")));
         context.wjLocDisableFrm = 2;
         // cleanup runs at the end of every completed run, on both the synchronous path and the
         // submitted path.
         cleanup();
      }

      /// <summary>
      /// Connections are closed only for a standalone instance (IsMain). A nested call leaves its
      /// caller's connections open.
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

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the working values and creates the one-element arrays that pr_default writes each
      /// fetched row into. Each inner Object[] lists the output buffers of one cursor, in index
      /// order 0 to 3. Within each list, the order of the arrays gives the column order in which
      /// that cursor's values arrive.
      /// </summary>
      public override void initialize( )
      {
         AV11LocalArquivo = "";
         AV10Linha = "";
         AV32SdtRolDocumentos = new GXBaseCollection<SdtSdtTemporarioGeral>( context, "SdtTemporarioGeral", "Multiacervo");
         AV22TemErro = "";
         AV20MsgErro = "";
         AV23RolTiposDocumentoCodigos = new GxSimpleCollection<string>();
         scmdbuf = "";
         A1TidCod = "";
         A13DocCodAssu = "";
         P01N22_A5DocNro = new int[1] ;
         P01N22_A13DocCodAssu = new string[] {""} ;
         P01N22_A1TidCod = new string[] {""} ;
         AV24DataNula = DateTime.MinValue;
         P01N23_A5DocNro = new int[1] ;
         P01N23_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P01N23_A25LocCod = new short[1] ;
         P01N23_A16UndCod = new short[1] ;
         P01N23_A23DvoNroTomo = new short[1] ;
         P01N23_A22DvoNroVolu = new int[1] ;
         P01N23_A17DoeNroSequ = new short[1] ;
         A542DvoDatbaix = DateTime.MinValue;
         AV35DscChamada = "";
         AV33SdtItemDocumentos = new SdtSdtTemporarioGeral(context);
         P01N24_A1TidCod = new string[] {""} ;
         P01N24_A13DocCodAssu = new string[] {""} ;
         P01N24_A945TidIndModo = new string[] {""} ;
         P01N24_A5DocNro = new int[1] ;
         A945TidIndModo = "";
         A1268DocDscTitu = "";
         A1270DocDscEdic = "";
         A1271DocDscAnoE = "";
         GXt_char1 = "";
         AV25TidIndModoPublicacao = "";
         AV14DocDscTituloSubtitulo = "";
         P01N25_A5DocNro = new int[1] ;
         P01N25_A27DvoNroTomb = new int[1] ;
         P01N25_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P01N25_A25LocCod = new short[1] ;
         P01N25_A16UndCod = new short[1] ;
         P01N25_A487DitNroVolu = new string[] {""} ;
         P01N25_A486DitNroTomo = new string[] {""} ;
         P01N25_A489DitValExte = new string[] {""} ;
         P01N25_A483DitAnoEdic = new string[] {""} ;
         P01N25_A485DitNroEdic = new string[] {""} ;
         P01N25_A193LocNom = new string[] {""} ;
         P01N25_A23DvoNroTomo = new short[1] ;
         P01N25_A22DvoNroVolu = new int[1] ;
         P01N25_A17DoeNroSequ = new short[1] ;
         A487DitNroVolu = "";
         A486DitNroTomo = "";
         A489DitValExte = "";
         A483DitAnoEdic = "";
         A485DitNroEdic = "";
         A193LocNom = "";
         AV27IndImprimeNroItem = "";
         AV28IndImprimePeriodo = "";
         AV26IdItem = "";
         AV29DocDscAnoEdicao = "";
         AV30DocDscEdicao = "";
         // This DataStoreProvider serves all four cursors and works on the same context, so it
         // shares that context's connection.
         pr_default = new DataStoreProvider(context, new geralistagemresumidaparaconferenciadoacervoemcsv__default(),
            new Object[][] {
                new Object[] {
               P01N22_A5DocNro, P01N22_A13DocCodAssu, P01N22_A1TidCod
               }
               , new Object[] {
               P01N23_A5DocNro, P01N23_A542DvoDatbaix, P01N23_A25LocCod, P01N23_A16UndCod, P01N23_A23DvoNroTomo, P01N23_A22DvoNroVolu, P01N23_A17DoeNroSequ
               }
               , new Object[] {
               P01N24_A1TidCod, P01N24_A13DocCodAssu, P01N24_A945TidIndModo, P01N24_A5DocNro
               }
               , new Object[] {
               P01N25_A5DocNro, P01N25_A27DvoNroTomb, P01N25_A542DvoDatbaix, P01N25_A25LocCod, P01N25_A16UndCod, P01N25_A487DitNroVolu, P01N25_A486DitNroTomo, P01N25_A489DitValExte, P01N25_A483DitAnoEdic, P01N25_A485DitNroEdic,
               P01N25_A193LocNom, P01N25_A23DvoNroTomo, P01N25_A22DvoNroVolu, P01N25_A17DoeNroSequ
               }
            }
         );
         // Clears any error code left on the context before the run starts.
         context.Gx_err = 0;
      }

      private short AV18ParmNroUnidadeDepositaria ;
      private short AV17ParmNroLocalizacao ;
      /// <summary>
      /// Receives the return codes of the file calls. Nothing reads it.
      /// </summary>
      private short AV12Ret ;
      private short AV21QtdTiposDocumentos ;
      private short A25LocCod ;
      private short A16UndCod ;
      private short A23DvoNroTomo ;
      private short A17DoeNroSequ ;
      private int A5DocNro ;
      private int A22DvoNroVolu ;
      /// <summary>
      /// The 1-based loop index for the sorted collection in the second pass.
      /// </summary>
      private int AV44GXV1 ;
      private int AV34DocNro ;
      private int A27DvoNroTomb ;
      private string AV19ParmRolTipoDocumento ;
      private string AV38ParmValClassificacaoInicial ;
      private string AV37ParmValClassificacaoFinal ;
      private string AV11LocalArquivo ;
      private string AV10Linha ;
      private string AV22TemErro ;
      private string AV20MsgErro ;
      private string scmdbuf ;
      private string A1TidCod ;
      private string A13DocCodAssu ;
      private string AV35DscChamada ;
      private string A945TidIndModo ;
      private string A1270DocDscEdic ;
      private string A1271DocDscAnoE ;
      private string GXt_char1 ;
      private string AV25TidIndModoPublicacao ;
      private string A487DitNroVolu ;
      private string A486DitNroTomo ;
      private string A489DitValExte ;
      private string A483DitAnoEdic ;
      private string A485DitNroEdic ;
      private string A193LocNom ;
      private string AV27IndImprimeNroItem ;
      private string AV28IndImprimePeriodo ;
      private string AV26IdItem ;
      private string AV29DocDscAnoEdicao ;
      private string AV30DocDscEdicao ;
      /// <summary>
      /// Passed to cursors 1 and 3 as a date argument and held at DateTime.MinValue for the whole
      /// run.
      /// </summary>
      private DateTime AV24DataNula ;
      private DateTime A542DvoDatbaix ;
      private bool AV31ParmIndImprimirTomboNulo ;
      /// <summary>
      /// True only when both classification bounds are empty after a right trim.
      /// </summary>
      private bool AV39IndTodasClassificacoes ;
      /// <summary>
      /// Set for each document in the first pass. It is true once cursor 1 returns a row.
      /// </summary>
      private bool AV36IndPossuiItens ;
      private string A1268DocDscTitu ;
      private string AV14DocDscTituloSubtitulo ;
      private IGxDataStore dsDefault ;
      private string aP4_ParmValClassificacaoFinal ;
      private IDataStoreProvider pr_default ;
      private int[] P01N22_A5DocNro ;
      private string[] P01N22_A13DocCodAssu ;
      private string[] P01N22_A1TidCod ;
      private int[] P01N23_A5DocNro ;
      private DateTime[] P01N23_A542DvoDatbaix ;
      private short[] P01N23_A25LocCod ;
      private short[] P01N23_A16UndCod ;
      private short[] P01N23_A23DvoNroTomo ;
      private int[] P01N23_A22DvoNroVolu ;
      private short[] P01N23_A17DoeNroSequ ;
      private string[] P01N24_A1TidCod ;
      private string[] P01N24_A13DocCodAssu ;
      private string[] P01N24_A945TidIndModo ;
      private int[] P01N24_A5DocNro ;
      private int[] P01N25_A5DocNro ;
      private int[] P01N25_A27DvoNroTomb ;
      private DateTime[] P01N25_A542DvoDatbaix ;
      private short[] P01N25_A25LocCod ;
      private short[] P01N25_A16UndCod ;
      private string[] P01N25_A487DitNroVolu ;
      private string[] P01N25_A486DitNroTomo ;
      private string[] P01N25_A489DitValExte ;
      private string[] P01N25_A483DitAnoEdic ;
      private string[] P01N25_A485DitNroEdic ;
      private string[] P01N25_A193LocNom ;
      private short[] P01N25_A23DvoNroTomo ;
      private int[] P01N25_A22DvoNroVolu ;
      private short[] P01N25_A17DoeNroSequ ;
      private GxSimpleCollection<string> AV23RolTiposDocumentoCodigos ;
      /// <summary>
      /// Holds one entry per document found in the first pass, with the sort key, document number
      /// and truncated call text. It is sorted before the second pass reads it.
      /// </summary>
      private GXBaseCollection<SdtSdtTemporarioGeral> AV32SdtRolDocumentos ;
      private SdtSdtTemporarioGeral AV33SdtItemDocumentos ;
   }

}
