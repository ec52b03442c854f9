/*
 * Answers an HTTP search request with an XML searchRetrieveResponse whose records carry Dublin
 * Core style fields. The request's query is cut to 80 characters and passed, with fixed search
 * options, to garnorex325. That call returns parallel arrays of document, volume and article
 * numbers, plus a hit count. For each hit up to the clamped maximumRecords, cursor P01612 in
 * aservidorz3950__default reads the document row, pmap023 and garnorex308 or garnorex326 supply
 * the other fields, and one zs:record is written. All state lives in instance fields, so
 * initialize must run before executePrivate to create the request, writer, response and data store
 * provider.
 */
using GeneXus;
using System;
using System.Data;
using System.Threading;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.XML;
using GxClasses.Web;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   /// <summary>
   /// Runs as a web procedure through webExecute, or in process through execute or executeSubmit;
   /// IRequiresSessionState gives it access to the ASP.NET session.
   /// </summary>
   public class aservidorz3950 : GXWebProcedure, IRequiresSessionState
   {
      /// <summary>
      /// Web entry point: sets the theme, initializes the fields, ensures a session cookie exists
      /// and runs the search only while GxWebError is 0. cleanup follows whether or not the search
      /// ran.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("MultiAcervo");
         initialize ();
         // A GX_SESSION_ID cookie that is missing or only blanks is replaced by a new one holding
         // the encryption key, encrypted with the server key.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         // GXKey is obtained by decrypting the cookie value with the server key.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // With nGotPars at 0, the first URL parameter is read into gxfirstwebparm and
         // entryPointCalled is reset.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone constructor: creates its own context and loads the data stores. IsMain = true
      /// makes cleanup close the connections.
      /// </summary>
      public aservidorz3950( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         context.SetDefaultTheme("MultiAcervo");
         IsMain = true;
      }

      /// <summary>
      /// Constructor for a caller that shares its context. IsMain = false keeps cleanup from
      /// closing that shared context's connections.
      /// </summary>
      public aservidorz3950( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// In-process run. initialize must come first, because executePrivate uses the request,
      /// writer and cursor objects it creates.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the search on a thread pool thread with a fresh instance, configured from this
      /// context by SetSubmitInitialConfig. The caller returns without waiting, and any exception
      /// is logged by executePrivateCatch rather than reaching it.
      /// </summary>
      public void executeSubmit( )
      {
         aservidorz3950 objaservidorz3950;
         objaservidorz3950 = new aservidorz3950();
         objaservidorz3950.context.SetSubmitInitialConfig(context);
         objaservidorz3950.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objaservidorz3950);
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((aservidorz3950)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      /// <summary>
      /// Performs the search and writes the whole XML response into the HTTP response. It reads its
      /// inputs from the request object created in initialize.
      /// </summary>
      void executePrivate( )
      {
         AV24ExpressaoConsulta = AV38Requisicao.GetValue("query");
         // Val parses with '.' as the decimal point, and the cast drops any fraction: "25.7"
         // becomes 25.
         AV37QtdRegistros = (int)(NumberUtil.Val( AV38Requisicao.GetValue("maximumRecords"), "."));
         AV9CodEsquema = AV38Requisicao.GetValue("recordSchema");
         // These fixed search options, together with the truncated query, are the only inputs
         // garnorex325 receives. AV9CodEsquema (recordSchema) is read but not passed on.
         AV42TidCod = "000";
         AV26IncluiPeriodico = "S";
         AV27IndDeveTerExemplar = "S";
         AV43TipCons1 = "G";
         // Substring is 1-based here and takes characters 1 to 80. A longer query is cut to its
         // first 80 characters; a shorter one is passed whole.
         AV22Expressao1 = StringUtil.Substring( AV24ExpressaoConsulta, 1, 80);
         AV44TiuCod = "";
         AV45UndCod = 0;
         AV28LocCod = 0;
         AV51TipOrdenacao = "A";
         AV50TidTipAcervo = "*";
         AV54TipoFiltroRI = "Ignora";
         AV53RolColecoes.Clear();
         // The options go in by ref. AV46VetDocNro, AV48VetNroFasciculo and AV47VetNroArtigo come
         // back as arrays in which the same index describes one hit, and AV36QtdDocRecu holds the
         // hit count.
         new garnorex325(context ).execute( ref  AV42TidCod, ref  AV26IncluiPeriodico, ref  AV27IndDeveTerExemplar, ref  AV43TipCons1, ref  AV22Expressao1, ref  AV44TiuCod, ref  AV45UndCod, ref  AV28LocCod, ref  AV35ParTipForm, out  AV46VetDocNro, out  AV48VetNroFasciculo, out  AV47VetNroArtigo, out  AV36QtdDocRecu, ref  AV41TemErro, ref  Gx_msg) ;
         // The number asked for never exceeds the number of documents garnorex325 reports as found.
         if ( AV37QtdRegistros > AV36QtdDocRecu )
         {
            AV37QtdRegistros = AV36QtdDocRecu;
         }
         // A second clamp limits the count to the shortest returned array, with a null array
         // counting as 0, so the AV25i-1 indexing below stays in range. Example: 50 asked, 30
         // found, arrays of 9999 entries gives 30.
         AV37QtdRegistros = Math.Min( AV37QtdRegistros, Math.Min( (AV46VetDocNro == null) ? 0 : AV46VetDocNro.Length, Math.Min( (AV48VetNroFasciculo == null) ? 0 : AV48VetNroFasciculo.Length, (AV47VetNroArtigo == null) ? 0 : AV47VetNroArtigo.Length)));
         // The XML is written straight into the HTTP response. The element calls below must stay
         // balanced, because each WriteStartElement is closed by a later WriteEndElement.
         AV49Writer.OpenResponse(AV39Resposta);
         AV49Writer.WriteStartDocument("", 0);
         AV49Writer.WriteNSStartElement("searchRetrieveResponse", "zs", "http://www.w3.org/2001/XMLSchema");
         AV49Writer.WriteElement("zs:version", "1.1");
         // numberOfRecords reports the total hit count, not the number of records written. Str
         // formats it to width 5 before trimming, so 1234 gives "1234".
         AV49Writer.WriteElement("numberOfRecords", StringUtil.Trim( StringUtil.Str( (decimal)(AV36QtdDocRecu), 5, 0)));
         AV49Writer.WriteStartElement("zs:records");
         // AV25i is 1-based and doubles as recordPosition; the array index is AV25i-1.
         AV25i = 1;
         while ( AV25i <= AV37QtdRegistros )
         {
            // The per-record text fields are cleared so that values from the previous hit cannot
            // appear in this record when the branch below does not set them.
            AV20DscTitulo = "";
            AV30NomEditora = "";
            AV14DscAnoEdicao = "";
            AV17DscNotas500 = "";
            AV18DscNotas505 = "";
            AV19DscNotas520 = "";
            AV15DscAssunto = "";
            AV16DscIdentificador = "";
            AV31NomRelacionamento = "";
            AV13DocNro = AV46VetDocNro[AV25i-1];
            AV21DvoNroVolume = AV48VetNroFasciculo[AV25i-1];
            AV32NroArtigo = AV47VetNroArtigo[AV25i-1];
            /* Using cursor P01612 */
            pr_default.execute(0, new Object[] {AV13DocNro});
            while ( (pr_default.getStatus(0) != 101) )
            {
               // Copies the fetched row from the P01612_ buffers that getResults fills. n2IdiCod
               // and n9PerNro tell whether IdiCod and PerNro were null.
               A1TidCod = P01612_A1TidCod[0];
               A2IdiCod = P01612_A2IdiCod[0];
               n2IdiCod = P01612_n2IdiCod[0];
               A9PerNro = P01612_A9PerNro[0];
               n9PerNro = P01612_n9PerNro[0];
               A5DocNro = P01612_A5DocNro[0];
               A500DocDesL1Ti = P01612_A500DocDesL1Ti[0];
               A795PerDesLong = P01612_A795PerDesLong[0];
               A942TidDes = P01612_A942TidDes[0];
               A667IdiCodMarc = P01612_A667IdiCodMarc[0];
               A942TidDes = P01612_A942TidDes[0];
               A667IdiCodMarc = P01612_A667IdiCodMarc[0];
               A795PerDesLong = P01612_A795PerDesLong[0];
               // pmap023 takes a tag and subfield pair, here 260/b, and returns the content in
               // AV10CvdValConteudo. GXt_char1 and GXt_char2 are scratch variables because these
               // parameters are passed by ref.
               GXt_char1 = "260";
               GXt_char2 = "b";
               new pmap023(context ).execute( ref  AV13DocNro, ref  GXt_char1, ref  GXt_char2, out  AV10CvdValConteudo, out  AV12DisTipEntidadeExterna, out  AV40ScdCodEntidade) ;
               // The publisher is cut to 40 characters and is set before the branch, so both kinds
               // of hit write it.
               AV30NomEditora = StringUtil.Substring( AV10CvdValConteudo, 1, 40);
               // A volume number of 0 takes title, author, date, notes, subject and identifier
               // from the document's tag/subfield values. Any other value takes title and author
               // from garnorex326 and sets the relation to the joined PerDesLong.
               if ( ((0==AV21DvoNroVolume)) )
               {
                  // garnorex308 returns the author for the document number, using AV35ParTipForm
                  // as filled in by the search call.
                  new garnorex308(context ).execute(  A5DocNro,  AV35ParTipForm, out  AV29NomAutor) ;
                  GXt_char1 = "245";
                  GXt_char2 = "b";
                  new pmap023(context ).execute( ref  A5DocNro, ref  GXt_char1, ref  GXt_char2, out  AV10CvdValConteudo, out  AV12DisTipEntidadeExterna, out  AV40ScdCodEntidade) ;
                  AV11DesSubTitulo = StringUtil.Substring( AV10CvdValConteudo, 1, 100);
                  AV20DscTitulo = StringUtil.Trim( A500DocDesL1Ti);
                  // The subtitle is appended only when non-blank, so title "Title" with subtitle
                  // "Sub" gives "Title : Sub".
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11DesSubTitulo)) )
                  {
                     AV20DscTitulo = StringUtil.Trim( AV20DscTitulo) + " : " + StringUtil.Trim( AV11DesSubTitulo);
                  }
                  GXt_char1 = "260";
                  GXt_char2 = "c";
                  new pmap023(context ).execute( ref  AV13DocNro, ref  GXt_char1, ref  GXt_char2, out  AV10CvdValConteudo, out  AV12DisTipEntidadeExterna, out  AV40ScdCodEntidade) ;
                  // Each lookup reuses the same output variables, so its value must be copied
                  // before the next pmap023 call overwrites it. Date, notes, subject and
                  // identifier are each cut to 50 characters.
                  AV14DscAnoEdicao = StringUtil.Substring( AV10CvdValConteudo, 1, 50);
                  GXt_char1 = "500";
                  GXt_char2 = "a";
                  new pmap023(context ).execute( ref  AV13DocNro, ref  GXt_char1, ref  GXt_char2, out  AV10CvdValConteudo, out  AV12DisTipEntidadeExterna, out  AV40ScdCodEntidade) ;
                  AV17DscNotas500 = StringUtil.Substring( AV10CvdValConteudo, 1, 50);
                  GXt_char1 = "505";
                  GXt_char2 = "a";
                  new pmap023(context ).execute( ref  AV13DocNro, ref  GXt_char1, ref  GXt_char2, out  AV10CvdValConteudo, out  AV12DisTipEntidadeExterna, out  AV40ScdCodEntidade) ;
                  AV18DscNotas505 = StringUtil.Substring( AV10CvdValConteudo, 1, 50);
                  GXt_char1 = "520";
                  GXt_char2 = "a";
                  new pmap023(context ).execute( ref  AV13DocNro, ref  GXt_char1, ref  GXt_char2, out  AV10CvdValConteudo, out  AV12DisTipEntidadeExterna, out  AV40ScdCodEntidade) ;
                  AV19DscNotas520 = StringUtil.Substring( AV10CvdValConteudo, 1, 50);
                  GXt_char1 = "650";
                  GXt_char2 = "a";
                  new pmap023(context ).execute( ref  AV13DocNro, ref  GXt_char1, ref  GXt_char2, out  AV10CvdValConteudo, out  AV12DisTipEntidadeExterna, out  AV40ScdCodEntidade) ;
                  AV15DscAssunto = StringUtil.Substring( AV10CvdValConteudo, 1, 50);
                  GXt_char1 = "020";
                  GXt_char2 = "a";
                  new pmap023(context ).execute( ref  AV13DocNro, ref  GXt_char1, ref  GXt_char2, out  AV10CvdValConteudo, out  AV12DisTipEntidadeExterna, out  AV40ScdCodEntidade) ;
                  AV16DscIdentificador = StringUtil.Substring( AV10CvdValConteudo, 1, 50);
               }
               else
               {
                  // garnorex326 receives the document, volume and article numbers and fills the
                  // title and author by ref.
                  new garnorex326(context ).execute( ref  AV13DocNro, ref  AV21DvoNroVolume, ref  AV32NroArtigo, ref  AV20DscTitulo, ref  AV29NomAutor) ;
                  AV31NomRelacionamento = A795PerDesLong;
               }
               // Schema and packing values are fixed. Title, type, publisher, date and language
               // are always written, even when blank.
               AV49Writer.WriteStartElement("zs:record");
               AV49Writer.WriteElement("zs:recordSchema", "info:srw/schema/1/dc-v1.1");
               AV49Writer.WriteElement("zs:recordPacking", "xml");
               AV49Writer.WriteStartElement("zs:recordData");
               AV49Writer.WriteElement("title", StringUtil.Trim( AV20DscTitulo));
               AV49Writer.WriteElement("type", StringUtil.Trim( A942TidDes));
               AV49Writer.WriteElement("publisher", StringUtil.Trim( AV30NomEditora));
               AV49Writer.WriteElement("date", StringUtil.Trim( AV14DscAnoEdicao));
               AV49Writer.WriteElement("language", StringUtil.Trim( A667IdiCodMarc));
               // The optional elements below appear only when non-blank. Up to three description
               // elements can appear, in the order 500, 505, 520.
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17DscNotas500)) )
               {
                  AV49Writer.WriteElement("description", StringUtil.Trim( AV17DscNotas500));
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18DscNotas505)) )
               {
                  AV49Writer.WriteElement("description", StringUtil.Trim( AV18DscNotas505));
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV19DscNotas520)) )
               {
                  AV49Writer.WriteElement("description", StringUtil.Trim( AV19DscNotas520));
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV29NomAutor)) )
               {
                  AV49Writer.WriteElement("creator", StringUtil.Trim( AV29NomAutor));
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15DscAssunto)) )
               {
                  AV49Writer.WriteElement("subject", StringUtil.Trim( AV15DscAssunto));
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16DscIdentificador)) )
               {
                  AV49Writer.WriteElement("identifier", StringUtil.Trim( AV16DscIdentificador));
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV31NomRelacionamento)) )
               {
                  AV49Writer.WriteElement("relation", StringUtil.Trim( AV31NomRelacionamento));
               }
               // This closes recordData, so recordPosition sits directly inside zs:record, which
               // the second WriteEndElement closes.
               AV49Writer.WriteEndElement();
               AV49Writer.WriteElement("recordPosition", StringUtil.Trim( StringUtil.Str( (decimal)(AV25i), 6, 0)));
               AV49Writer.WriteEndElement();
               break;
            }
            // The cursor is closed for every hit, found or not, before it reopens with the next
            // document number.
            pr_default.close(0);
            AV25i = (int)(AV25i+1);
         }
         // Closes zs:records and then searchRetrieveResponse; Close finishes the document.
         AV49Writer.WriteEndElement();
         AV49Writer.WriteEndElement();
         AV49Writer.Close();
         // A redirect pending on the context is carried out, and wjLoc is then cleared.
         if (context.WillRedirect( ))
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Closes cursors (nothing to do here) and runs the base cleanup. Connections are closed only
      /// for a standalone instance (IsMain), and then the application exits.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         base.cleanup();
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
      /// Resets every field and creates the request, writer, response and data store provider.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV24ExpressaoConsulta = "";
         AV38Requisicao = new GxHttpRequest( context);
         AV9CodEsquema = "";
         AV42TidCod = "";
         AV26IncluiPeriodico = "";
         AV27IndDeveTerExemplar = "";
         AV43TipCons1 = "";
         AV22Expressao1 = "";
         AV44TiuCod = "";
         AV51TipOrdenacao = "";
         AV50TidTipAcervo = "";
         AV54TipoFiltroRI = "";
         AV53RolColecoes = new GxSimpleCollection<int>();
         scmdbuf = "";
         // Preallocated to 9999 entries. garnorex325 returns these arrays as out parameters, so their
         // lengths after the call come from it.
         AV46VetDocNro = new int [9999] ;
         AV48VetNroFasciculo = new int [9999] ;
         AV47VetNroArtigo = new short [9999] ;
         AV41TemErro = "";
         Gx_msg = "";
         // The writer is created with the application's physical path and bound to the HTTP
         // response later by OpenResponse.
         AV49Writer = new GXXMLWriter(context.GetPhysicalPath());
         AV39Resposta = new GxHttpResponse( context);
         AV20DscTitulo = "";
         AV30NomEditora = "";
         AV14DscAnoEdicao = "";
         AV17DscNotas500 = "";
         AV18DscNotas505 = "";
         AV19DscNotas520 = "";
         AV15DscAssunto = "";
         AV16DscIdentificador = "";
         AV31NomRelacionamento = "";
         // These one-element arrays are registered with pr_default below, and the cursor writes
         // each row into these very objects, so they must not be replaced after this point.
         P01612_A1TidCod = new string[] {""} ;
         P01612_A2IdiCod = new string[] {""} ;
         P01612_n2IdiCod = new bool[] {false} ;
         P01612_A9PerNro = new int[1] ;
         P01612_n9PerNro = new bool[] {false} ;
         P01612_A5DocNro = new int[1] ;
         P01612_A500DocDesL1Ti = new string[] {""} ;
         P01612_A795PerDesLong = new string[] {""} ;
         P01612_A942TidDes = new string[] {""} ;
         P01612_A667IdiCodMarc = new string[] {""} ;
         A1TidCod = "";
         A2IdiCod = "";
         A500DocDesL1Ti = "";
         A795PerDesLong = "";
         A942TidDes = "";
         A667IdiCodMarc = "";
         AV10CvdValConteudo = "";
         AV12DisTipEntidadeExterna = "";
         AV40ScdCodEntidade = "";
         AV35ParTipForm = "";
         AV29NomAutor = "";
         AV11DesSubTitulo = "";
         pr_default = new DataStoreProvider(context, new aservidorz3950__default(),
            new Object[][] {
                new Object[] {
               P01612_A1TidCod, P01612_A2IdiCod, P01612_n2IdiCod, P01612_A9PerNro, P01612_n9PerNro, P01612_A5DocNro, P01612_A500DocDesL1Ti, P01612_A795PerDesLong, P01612_A942TidDes, P01612_A667IdiCodMarc
               }
            }
         );
         // Clears the context error code before any run.
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      private short AV45UndCod ;
      private short AV28LocCod ;
      private short[] AV47VetNroArtigo ;
      private short AV32NroArtigo ;
      private int AV37QtdRegistros ;
      private int[] AV46VetDocNro ;
      private int[] AV48VetNroFasciculo ;
      private int AV36QtdDocRecu ;
      private int AV25i ;
      private int AV13DocNro ;
      private int AV21DvoNroVolume ;
      private int A9PerNro ;
      private int A5DocNro ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV24ExpressaoConsulta ;
      private string AV9CodEsquema ;
      private string AV42TidCod ;
      private string AV26IncluiPeriodico ;
      private string AV27IndDeveTerExemplar ;
      private string AV43TipCons1 ;
      private string AV22Expressao1 ;
      private string AV44TiuCod ;
      private string AV51TipOrdenacao ;
      private string AV50TidTipAcervo ;
      private string AV54TipoFiltroRI ;
      private string AV41TemErro ;
      private string Gx_msg ;
      private string AV20DscTitulo ;
      private string AV30NomEditora ;
      private string AV14DscAnoEdicao ;
      private string AV17DscNotas500 ;
      private string AV18DscNotas505 ;
      private string AV19DscNotas520 ;
      private string AV15DscAssunto ;
      private string AV16DscIdentificador ;
      private string AV31NomRelacionamento ;
      private string scmdbuf ;
      private string A1TidCod ;
      private string A2IdiCod ;
      private string A500DocDesL1Ti ;
      private string A795PerDesLong ;
      private string A942TidDes ;
      private string A667IdiCodMarc ;
      private string AV12DisTipEntidadeExterna ;
      private string AV40ScdCodEntidade ;
      private string AV35ParTipForm ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string AV29NomAutor ;
      private string AV11DesSubTitulo ;
      private bool entryPointCalled ;
      private bool n2IdiCod ;
      private bool n9PerNro ;
      private string AV10CvdValConteudo ;
      private GxSimpleCollection<int> AV53RolColecoes ;
      private GxHttpRequest AV38Requisicao ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P01612_A1TidCod ;
      private string[] P01612_A2IdiCod ;
      private bool[] P01612_n2IdiCod ;
      private int[] P01612_A9PerNro ;
      private bool[] P01612_n9PerNro ;
      private int[] P01612_A5DocNro ;
      private string[] P01612_A500DocDesL1Ti ;
      private string[] P01612_A795PerDesLong ;
      private string[] P01612_A942TidDes ;
      private string[] P01612_A667IdiCodMarc ;
      private GXXMLWriter AV49Writer ;
      private GxHttpResponse AV39Resposta ;
   }

   /// <summary>
   /// Defines the only SQL cursor aservidorz3950 uses, and copies parameters in and result columns
   /// out by position.
   /// </summary>
   public class aservidorz3950__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// def is static, so it is built once and shared by all instances; the null check keeps later
      /// calls from rebuilding it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01612;
            prmP01612 = new Object[] {
            new Object[] {"AV13DocNro",GXType.Int32,6,0}
            };
            // P01612 selects a document by DocNro. The inner join on T0001 drops a document whose
            // TidCod has no match there, while the left joins keep the row when the language or
            // PerNro has no match.
            def= new CursorDef[] {
                new CursorDef("P01612", "SELECT T1.TidCod, T1.IdiCod, T1.PerNro, T1.DocNro, T1.DocDesL1Ti, T4.PerDesLong, T2.TidDes, T3.IdiCodMarc FROM (((T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) LEFT JOIN T0002 T3 ON T3.IdiCod = T1.IdiCod) LEFT JOIN pet001 T4 ON T4.PerNro = T1.PerNro) WHERE T1.DocNro = :AV13DocNro ORDER BY T1.DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01612,1, GxCacheFrequency.OFF ,true,true )
             };
         }
      }

      /// <summary>
      /// Column order must match the SELECT list, and the buf order must match the arrays
      /// registered in initialize. Column 2 fills IdiCod and its null flag, and column 3 fills
      /// PerNro and its flag. The second argument of getString is the field length.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 250);
                  ((string[]) buf[7])[0] = rslt.getString(6, 50);
                  ((string[]) buf[8])[0] = rslt.getString(7, 50);
                  ((string[]) buf[9])[0] = rslt.getString(8, 3);
                  return;
         }
      }

      /// <summary>
      /// The only parameter, AV13DocNro, binds to :AV13DocNro as a 32-bit integer.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
