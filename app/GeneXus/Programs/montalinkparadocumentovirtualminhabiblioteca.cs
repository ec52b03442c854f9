/*
 * Builds an authenticated-URL request for one reader and one document and posts it as XML to an
 * external service. executePrivate first gathers its inputs through other procedures: the name
 * parts sent as FirstName and LastName, the reader's e-mail, and the document's ISBN. It then
 * reads the API key and the server URL from the first T0097 row with IaeTipInte 11 and sends the
 * POST with the key in a header. On a transport error the outputs are false plus the error code
 * and description; otherwise the reply's Success tag decides whether its Message or its
 * AuthenticatedUrl tag is returned. execute runs this synchronously, executeUdp returns the text,
 * and executeSubmit queues a separate instance on the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http.Client;
using System.Threading;
using GeneXus.XML;
namespace GeneXus.Programs
{
   public class montalinkparadocumentovirtualminhabiblioteca : GXProcedure
   {
      /// <summary>
      /// Resets the working fields, creates a new HTTP client and binds the P01P12 result buffers
      /// to the cursor provider. It does not touch the four parameter fields, so execute can set
      /// them first and they survive this call.
      /// </summary>
      public override void initialize( )
      {
         AV21UsbNom = "";
         GXt_char1 = "";
         AV14PrimeiroNome = "";
         AV20UltimoNome = "";
         AV9Email = "";
         AV25NroIsbn = "";
         AV33DisTipEntidadeExterna = "";
         AV34ScdCodEntidade = "";
         AV22XmlRequest = "";
         AV10HttpClient = new GxHttpClient( context);
         scmdbuf = "";
         P01P12_A290IaeTipInte = new short[1] ;
         P01P12_A1068IaeNomServ = new string[] {""} ;
         P01P12_n1068IaeNomServ = new bool[] {false} ;
         P01P12_A1167IaeDscIden = new string[] {""} ;
         P01P12_n1167IaeDscIden = new bool[] {false} ;
         A1068IaeNomServ = "";
         A1167IaeDscIden = "";
         AV8APIKey = "";
         AV27UrlServidor = "";
         AV11HttpClientToString = "";
         AV23XMLRetornoMock = "";
         AV19TemErro = "";
         AV15Retorno = "";
         // The five arrays are passed in the order that getResults fills buf[0] to buf[4], so this
         // list and that method must change together.
         pr_default = new DataStoreProvider(context, new montalinkparadocumentovirtualminhabiblioteca__default(),
            new Object[][] {
                new Object[] {
               P01P12_A290IaeTipInte, P01P12_A1068IaeNomServ, P01P12_n1068IaeNomServ, P01P12_A1167IaeDscIden, P01P12_n1167IaeDscIden
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      /// <summary>
      /// Used when the procedure runs on its own: it builds its own context and loads the data
      /// stores. IsMain true makes cleanup close the connections.
      /// </summary>
      public montalinkparadocumentovirtualminhabiblioteca( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one: it shares the caller's context. IsMain false
      /// leaves the caller's connections open in cleanup.
      /// </summary>
      public montalinkparadocumentovirtualminhabiblioteca( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The inputs and the output defaults are stored before initialize and executePrivate run.
      /// The outputs are copied back only after executePrivate returns.
      /// </summary>
      public void execute( string aP0_ParmCodLeitor ,
                           int aP1_ParmNroDocumento ,
                           out bool aP2_ParmIndDeuCerto ,
                           out string aP3_ParmValUrlOuMensagem )
      {
         this.AV24ParmCodLeitor = aP0_ParmCodLeitor;
         this.AV30ParmNroDocumento = aP1_ParmNroDocumento;
         this.AV29ParmIndDeuCerto = false ;
         this.AV26ParmValUrlOuMensagem = "" ;
         initialize();
         executePrivate();
         aP2_ParmIndDeuCerto=this.AV29ParmIndDeuCerto;
         aP3_ParmValUrlOuMensagem=this.AV26ParmValUrlOuMensagem;
      }

      /// <summary>
      /// The message output lands in the aP3_ParmValUrlOuMensagem field, and the same
      /// URL-or-message text is returned as the function value.
      /// </summary>
      public string executeUdp( string aP0_ParmCodLeitor ,
                                int aP1_ParmNroDocumento ,
                                out bool aP2_ParmIndDeuCerto )
      {
         execute(aP0_ParmCodLeitor, aP1_ParmNroDocumento, out aP2_ParmIndDeuCerto, out aP3_ParmValUrlOuMensagem);
         return AV26ParmValUrlOuMensagem ;
      }

      public void executeSubmit( string aP0_ParmCodLeitor ,
                                 int aP1_ParmNroDocumento ,
                                 out bool aP2_ParmIndDeuCerto ,
                                 out string aP3_ParmValUrlOuMensagem )
      {
         montalinkparadocumentovirtualminhabiblioteca objmontalinkparadocumentovirtualminhabiblioteca;
         objmontalinkparadocumentovirtualminhabiblioteca = new montalinkparadocumentovirtualminhabiblioteca();
         objmontalinkparadocumentovirtualminhabiblioteca.AV24ParmCodLeitor = aP0_ParmCodLeitor;
         objmontalinkparadocumentovirtualminhabiblioteca.AV30ParmNroDocumento = aP1_ParmNroDocumento;
         objmontalinkparadocumentovirtualminhabiblioteca.AV29ParmIndDeuCerto = false ;
         objmontalinkparadocumentovirtualminhabiblioteca.AV26ParmValUrlOuMensagem = "" ;
         objmontalinkparadocumentovirtualminhabiblioteca.context.SetSubmitInitialConfig(context);
         objmontalinkparadocumentovirtualminhabiblioteca.initialize();
         // The queued instance runs on a pool thread with the caller's culture, and this method
         // returns without waiting. The out values are therefore read from this instance's fields,
         // not from the queued run.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objmontalinkparadocumentovirtualminhabiblioteca);
         aP2_ParmIndDeuCerto=this.AV29ParmIndDeuCerto;
         aP3_ParmValUrlOuMensagem=this.AV26ParmValUrlOuMensagem;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((montalinkparadocumentovirtualminhabiblioteca)stateInfo).executePrivate();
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
         // GXt_char1 is passed by ref to garnorex054 together with the reader code, and whatever
         // it holds after the call becomes AV21UsbNom, the text that is then split into the two
         // name parts.
         GXt_char1 = AV21UsbNom;
         new garnorex054(context ).execute( ref  AV24ParmCodLeitor, ref  GXt_char1) ;
         AV21UsbNom = GXt_char1;
         new retornaprimeirapalavramaisrestodestring(context ).execute(  AV21UsbNom, out  AV14PrimeiroNome, out  AV20UltimoNome) ;
         new retornaemailleitor(context ).execute(  AV24ParmCodLeitor, out  AV9Email) ;
         AV31DvoNroVolume = 0;
         AV32NroArtigo = 0;
         // Volume and article are passed as zero. Tag 020, subfield a, occurrence 1 of the
         // document supplies the value that is sent as Isbn.
         new retornaconteudodesubcampo(context ).execute(  AV30ParmNroDocumento,  AV31DvoNroVolume,  AV32NroArtigo, "020", "a", 1, out  AV25NroIsbn, out  AV33DisTipEntidadeExterna, out  AV34ScdCodEntidade) ;
         AV22XmlRequest = "<?xml version=\"1.0\" encoding=\"utf-8\"?>";
         AV22XmlRequest += "<CreateAuthenticatedUrlRequest xmlns=\"http://dli.zbra.com.br\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">";
         // Each value is trimmed before it is placed in its element; for example "Ana  " becomes
         // <FirstName>Ana</FirstName>. CourseId and Tag are always sent as nil elements.
         AV22XmlRequest = AV22XmlRequest + "<FirstName>" + StringUtil.Trim( AV14PrimeiroNome) + "</FirstName>";
         AV22XmlRequest = AV22XmlRequest + "<LastName>" + StringUtil.Trim( AV20UltimoNome) + "</LastName>";
         AV22XmlRequest = AV22XmlRequest + "<Email>" + StringUtil.Trim( AV9Email) + "</Email>";
         AV22XmlRequest += "<CourseId xsi:nil=\"true\"/>";
         AV22XmlRequest += "<Tag xsi:nil=\"true\"/>";
         AV22XmlRequest = AV22XmlRequest + "<Isbn>" + StringUtil.Trim( AV25NroIsbn) + "</Isbn>";
         AV22XmlRequest += "</CreateAuthenticatedUrlRequest>";
         // The body is attached now, but nothing is sent until Execute below, after the headers
         // and the URL are set.
         AV10HttpClient.AddString( StringUtil.Trim( AV22XmlRequest));
         /* Using cursor P01P12 */
         pr_default.execute(0);
         // Only the first row is used, because the break leaves after one pass. With several
         // IaeTipInte 11 rows, whichever row the database returns first wins; with none, AV8APIKey
         // and AV27UrlServidor stay empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A290IaeTipInte = P01P12_A290IaeTipInte[0];
            A1068IaeNomServ = P01P12_A1068IaeNomServ[0];
            n1068IaeNomServ = P01P12_n1068IaeNomServ[0];
            A1167IaeDscIden = P01P12_A1167IaeDscIden[0];
            n1167IaeDscIden = P01P12_n1167IaeDscIden[0];
            AV8APIKey = StringUtil.Trim( A1068IaeNomServ);
            AV27UrlServidor = StringUtil.Trim( A1167IaeDscIden);
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // The API key travels in a custom header, and the body is declared as application/xml.
         AV10HttpClient.AddHeader("X-DigitalLibraryIntegration-API-Key", StringUtil.Trim( AV8APIKey));
         AV10HttpClient.AddHeader("Content-Type", "application/xml");
         AV10HttpClient.Execute("POST",  StringUtil.Trim( AV27UrlServidor));
         // A nonzero ErrCode means the request itself failed. The message is then the code
         // formatted by StringUtil.Str with length 10 and 2 decimals, followed by " || " and the
         // error description.
         if ( AV10HttpClient.ErrCode != 0 )
         {
            AV29ParmIndDeuCerto = false;
            AV26ParmValUrlOuMensagem = StringUtil.Str( (decimal)(AV10HttpClient.ErrCode), 10, 2) + " || " + AV10HttpClient.ErrDescription;
         }
         else
         {
            AV11HttpClientToString = StringUtil.Trim( AV10HttpClient.ToString());
            AV23XMLRetornoMock = AV11HttpClientToString;
            // The Success tag is trimmed and lower-cased before it is compared. Only the exact
            // text false picks the Message branch; any other value, including an empty one, leads
            // to the AuthenticatedUrl branch with a true flag.
            new retornatagxmlinformada(context ).execute(  AV11HttpClientToString, "Success", out  AV19TemErro, out  AV15Retorno) ;
            if ( StringUtil.StrCmp(StringUtil.Lower( StringUtil.Trim( AV15Retorno)), "false") == 0 )
            {
               AV29ParmIndDeuCerto = false;
               new retornatagxmlinformada(context ).execute(  AV11HttpClientToString, "Message", out  AV19TemErro, out  AV15Retorno) ;
            }
            else
            {
               AV29ParmIndDeuCerto = true;
               new retornatagxmlinformada(context ).execute(  AV11HttpClientToString, "AuthenticatedUrl", out  AV19TemErro, out  AV15Retorno) ;
            }
            // Both branches leave their tag value in AV15Retorno, so this single line returns
            // either the failure message or the URL.
            AV26ParmValUrlOuMensagem = StringUtil.Trim( AV15Retorno);
         }
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance owns its context (IsMain). exitApplication
      /// runs in both cases.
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

      private short A290IaeTipInte ;
      private int AV30ParmNroDocumento ;
      private int AV31DvoNroVolume ;
      private short AV32NroArtigo ;
      private string AV24ParmCodLeitor ;
      private string AV26ParmValUrlOuMensagem ;
      private string AV21UsbNom ;
      private string GXt_char1 ;
      private string AV14PrimeiroNome ;
      private string AV20UltimoNome ;
      private string AV9Email ;
      private string AV25NroIsbn ;
      private string AV33DisTipEntidadeExterna ;
      private string AV34ScdCodEntidade ;
      private string scmdbuf ;
      private string A1068IaeNomServ ;
      private string A1167IaeDscIden ;
      private string AV8APIKey ;
      private string AV27UrlServidor ;
      private string AV19TemErro ;
      private string AV15Retorno ;
      private bool n1068IaeNomServ ;
      private bool n1167IaeDscIden ;
      private bool AV29ParmIndDeuCerto ;
      private string AV22XmlRequest ;
      private string AV11HttpClientToString ;
      private string AV23XMLRetornoMock ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P01P12_A290IaeTipInte ;
      private string[] P01P12_A1068IaeNomServ ;
      private bool[] P01P12_n1068IaeNomServ ;
      private string[] P01P12_A1167IaeDscIden ;
      private bool[] P01P12_n1167IaeDscIden ;
      private bool aP2_ParmIndDeuCerto ;
      private string aP3_ParmValUrlOuMensagem ;
      private GxHttpClient AV10HttpClient ;
   }

   /// <summary>
   /// Supplies the single cursor P01P12 to the data store provider and copies each fetched row into
   /// the buffers registered in initialize.
   /// </summary>
   public class montalinkparadocumentovirtualminhabiblioteca__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the cursor definition is built once and then shared by every instance
         // of this helper.
         if ( def == null )
         {
            Object[] prmP01P12;
            prmP01P12 = new Object[] {
            };
            // The query takes no parameters because its filter value is fixed in the SQL text,
            // which is why setParameters is empty.
            def= new CursorDef[] {
                new CursorDef("P01P12", "SELECT IaeTipInte, IaeNomServ, IaeDscIden FROM T0097 WHERE IaeTipInte = 11 ORDER BY IaeTipInte ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01P12,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
                  // Column positions are 1-based. The null flags for columns 2 and 3 go to buf[2]
                  // and buf[4], right after their values.
                  case 0 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((string[]) buf[1])[0] = rslt.getString(2, 90);
                     ((bool[]) buf[2])[0] = rslt.wasNull(2);
                     ((string[]) buf[3])[0] = rslt.getString(3, 100);
                     ((bool[]) buf[4])[0] = rslt.wasNull(3);
                     return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }
   }

}
