/*
 * Stores a biometric text sent in a web request against a user code, in table EMT014, in the row
 * whose UsnNroSeq is 3. executePrivate reads the request values "id" and "biometria". It then
 * opens cursor 0 to find and lock that row, and updates it through cursor 1 if found or inserts it
 * through cursor 2 if not. Last, it writes a result message to the HTTP response.
 * apregistrabiometria__default supplies the SQL for cursor indices 0 to 2, binds their parameters
 * and copies the selected columns into the P01922 buffers that initialize registers. cleanup
 * commits the work under the name "pregistrabiometria".
 */
namespace GeneXus.Programs {
   using System;
   using System.Data;
   using GeneXus.Application;
   using GeneXus.Utils;
   using GeneXus.Resources;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using System.Xml.Serialization;
   using GeneXus.Http;
   using GeneXus.Http.Server;
   using GeneXus.Encryption;
   using GeneXus.Http.Client;
   using System.Threading;
   using System.Web.SessionState;
   using GeneXus.WebControls;
   using System.Web;
   using System.Web.UI;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   /// <summary>
   /// Implements IRequiresSessionState so the web host gives this request handler session access.
   /// </summary>
   public class apregistrabiometria : GXWebProcedure, System.Web.SessionState.IRequiresSessionState
   {
      private short gxcookieaux ;
      private short nGotPars ;
      private short GxWebError ;
      /// <summary>
      /// Becomes 1 when cursor 0 returns a row. It stays 0 when no row exists, which sends
      /// execution down the insert branch.
      /// </summary>
      private short AV17GXLvl18 ;
      private short A59UsnNroSeq ;
      private int GX_INS20 ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV14UsbCod ;
      private string scmdbuf ;
      private string A52UsbCod ;
      private string A60UsnValRecu ;
      private string AV13UsnValRecuperacao ;
      private string Gx_emsg ;
      private bool entryPointCalled ;
      /// <summary>
      /// Null indicator for UsnValRecu. When true, setParameters binds SQL NULL instead of the text
      /// in A60UsnValRecu.
      /// </summary>
      private bool n60UsnValRecu ;
      private string AV8UsnDesAnotacoes ;
      private string A1022UsnDesAnot ;
      private string AV12MENSAGEM ;
      private GxHttpRequest AV9HttpRequest ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-element buffers that getResults case 0 fills for each fetched row. They are
      /// registered by initialize in the same order as the selected columns.
      /// </summary>
      private string[] P01922_A1022UsnDesAnot ;
      private short[] P01922_A59UsnNroSeq ;
      private string[] P01922_A52UsbCod ;
      private string[] P01922_A60UsnValRecu ;
      private bool[] P01922_n60UsnValRecu ;
      private GxHttpResponse AV10HTTPRESPONSE ;
      /// <summary>
      /// HTTP entry point: makes sure a session cookie and key exist, reads the first URL parameter
      /// once, and runs the procedure only if no web error was raised.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("EltaRix");
         initialize();
         // An empty or blank GX_SESSION_ID cookie gets a new encrypted key, so the Decrypt64 call
         // below always has a cookie to read.
         if ( string.IsNullOrEmpty(StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0) ;
         }
         GXKey = Decrypt64( context.GetCookie("GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         if ( 0 == nGotPars )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
         }
         if ( 0 == GxWebError )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone construction creates its own context and data stores. IsMain true makes cleanup
      /// close the connections afterwards.
      /// </summary>
      public apregistrabiometria( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain false leaves connection closing to that caller.
      /// </summary>
      public apregistrabiometria( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs a fresh instance on a thread pool thread with the caller's submit settings and
      /// culture, so the caller returns without waiting.
      /// </summary>
      public void executeSubmit( )
      {
         apregistrabiometria objapregistrabiometria;
         objapregistrabiometria = new apregistrabiometria();
         objapregistrabiometria.context.SetSubmitInitialConfig(context);
         objapregistrabiometria.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objapregistrabiometria);
      }

      /// <summary>
      /// Logs any exception to the event log under "Design" instead of letting it escape on the
      /// pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((apregistrabiometria)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      private void executePrivate( )
      {
         AV14UsbCod = AV9HttpRequest.GetValue("id");
         AV8UsnDesAnotacoes = AV9HttpRequest.GetValue("biometria");
         // A missing or all-blank "biometria" value skips the database entirely and answers with
         // the error message.
         if ( ! string.IsNullOrEmpty(StringUtil.RTrim( AV8UsnDesAnotacoes)) )
         {
            AV17GXLvl18 = 0;
            /* Using cursor P01922 */
            pr_default.execute(0, new Object[] {AV14UsbCod});
            // Status 101 means no more rows. The break at the end makes the body run at most once.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A1022UsnDesAnot = P01922_A1022UsnDesAnot[0];
               A59UsnNroSeq = P01922_A59UsnNroSeq[0];
               A52UsbCod = P01922_A52UsbCod[0];
               A60UsnValRecu = P01922_A60UsnValRecu[0];
               n60UsnValRecu = P01922_n60UsnValRecu[0];
               AV17GXLvl18 = 1;
               AV13UsnValRecuperacao = LVCharUtil.GetLineWrap( AV8UsnDesAnotacoes, 1, (short)(50));
               A1022UsnDesAnot = AV8UsnDesAnotacoes;
               A60UsnValRecu = AV13UsnValRecuperacao;
               n60UsnValRecu = false;
               AV12MENSAGEM = "Biometria registrada com sucesso!";
               /* Using cursor P01923 */
               pr_default.execute(1, new Object[] {A1022UsnDesAnot, n60UsnValRecu, A60UsnValRecu, A52UsbCod, A59UsnNroSeq});
               pr_default.close(1);
               // Marks EMT014 as changed so the smart cache does not serve stale reads of the
               // table.
               dsDefault.SmartCacheProvider.SetUpdated("EMT014") ;
               break;
            }
            pr_default.close(0);
            // Example: id "A" with no sequence-3 row leaves the flag at 0, so a row (A, 3, text,
            // wrapped line) is inserted.
            if ( AV17GXLvl18 == 0 )
            {
               A52UsbCod = AV14UsbCod;
               // The fixed sequence 3 matches the filter in cursor 0, so the next request for the
               // same id updates this row.
               A59UsnNroSeq = 3;
               AV13UsnValRecuperacao = LVCharUtil.GetLineWrap( AV8UsnDesAnotacoes, 1, (short)(50));
               A1022UsnDesAnot = AV8UsnDesAnotacoes;
               A60UsnValRecu = AV13UsnValRecuperacao;
               n60UsnValRecu = false;
               /* Using cursor P01924 */
               pr_default.execute(2, new Object[] {A52UsbCod, A59UsnNroSeq, A1022UsnDesAnot, n60UsnValRecu, A60UsnValRecu});
               pr_default.close(2);
               dsDefault.SmartCacheProvider.SetUpdated("EMT014") ;
               // Status 1 from the insert cursor sets Gx_err to 1 with the GXM_noupdate message.
               // Any other status clears both.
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
               AV12MENSAGEM = "Biometria registrada com sucesso!";
            }
         }
         else
         {
            AV12MENSAGEM = "ERRO: Biometria nao definida! Tente novamente";
         }
         // Every path writes exactly one message to the response.
         AV10HTTPRESPONSE.AddString(AV12MENSAGEM);
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Commits pending updates and inserts, then releases the base resources and ends the
      /// application.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "pregistrabiometria",pr_default);
         CloseOpenCursors();
         base.cleanup( );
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
      /// Must run before executePrivate, because it creates the request and response objects and
      /// the data store provider that executePrivate uses.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "" ;
         gxfirstwebparm = "" ;
         AV14UsbCod = "" ;
         AV9HttpRequest = new GxHttpRequest( context);
         AV8UsnDesAnotacoes = "" ;
         AV12MENSAGEM = "" ;
         scmdbuf = "" ;
         P01922_A1022UsnDesAnot = new string[] {""} ;
         P01922_A59UsnNroSeq = new short[1] ;
         P01922_A52UsbCod = new string[] {""} ;
         P01922_A60UsnValRecu = new string[] {""} ;
         P01922_n60UsnValRecu = new bool[] {false} ;
         A1022UsnDesAnot = "" ;
         A52UsbCod = "" ;
         A60UsnValRecu = "" ;
         AV13UsnValRecuperacao = "" ;
         Gx_emsg = "" ;
         AV10HTTPRESPONSE = new GxHttpResponse( context);
         // Gives each cursor index its output buffers: index 0 gets the P01922 arrays, and the
         // update and insert cursors get none.
         pr_default = new DataStoreProvider(context, new apregistrabiometria__default(),
            new Object[][] {
                new Object[] {
               P01922_A1022UsnDesAnot, P01922_A59UsnNroSeq, P01922_A52UsbCod, P01922_A60UsnValRecu, P01922_n60UsnValRecu
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

   }

   /// <summary>
   /// Defines the three statements by index: 0 is the locking select, 1 the update and 2 the
   /// insert. It also moves values between them and the procedure's buffers.
   /// </summary>
   public class apregistrabiometria__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         };
      }

      /// <summary>
      /// Static, so it is built once on the first getCursors call and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01922;
            prmP01922 = new Object[] {
            new Object[] {"AV14UsbCod",GXType.Char,14,0}
            };
            Object[] prmP01923;
            prmP01923 = new Object[] {
            new Object[] {"UsnDesAnot",GXType.LongVarChar,10240,0} ,
            new Object[] {"UsnValRecu",GXType.Char,50,0},
            new Object[] {"UsbCod",GXType.Char,14,0} ,
            new Object[] {"UsnNroSeq",GXType.Int16,3,0}
            };
            Object[] prmP01924;
            prmP01924 = new Object[] {
            new Object[] {"UsbCod",GXType.Char,14,0} ,
            new Object[] {"UsnNroSeq",GXType.Int16,3,0} ,
            new Object[] {"UsnDesAnot",GXType.LongVarChar,10240,0} ,
            new Object[] {"UsnValRecu",GXType.Char,50,0}
            };
            def= new CursorDef[] {
                new CursorDef("P01922", "SELECT UsnDesAnot, UsnNroSeq, UsbCod, UsnValRecu FROM EMT014 WHERE UsbCod = :AV14UsbCod and UsnNroSeq = 3 ORDER BY UsbCod, UsnNroSeq  FOR UPDATE OF UsnDesAnot, UsnValRecu NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01922,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P01923", "UPDATE EMT014 SET UsnDesAnot=:UsnDesAnot, UsnValRecu=:UsnValRecu  WHERE UsbCod = :UsbCod AND UsnNroSeq = :UsnNroSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01923)
               ,new CursorDef("P01924", "INSERT INTO EMT014(UsbCod, UsnNroSeq, UsnDesAnot, UsnValRecu) VALUES(:UsbCod, :UsnNroSeq, :UsnDesAnot, :UsnValRecu)", GxErrorMask.GX_NOMASK,prmP01924)
            };
         }
      }

      /// <summary>
      /// Only cursor 0 returns rows. Result columns 1 to 4 go into buffers 0 to 3, and buffer 4
      /// records whether column 4 was NULL.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getLongVarchar(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((string[]) buf[2])[0] = rslt.getString(3, 14) ;
                  ((string[]) buf[3])[0] = rslt.getString(4, 50) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  return;
         }
      }

      /// <summary>
      /// Reads the parms array in the exact order executePrivate builds it for each cursor index.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameterLVChar(1, (string)parms[0]);
                  // Example: with parms[1] false and parms[2] "XYZ", parameter 2 is bound as
                  // "XYZ". With parms[1] true, it becomes NULL.
                  if ( (bool)parms[1] )
                  {
                     stmt.setNull(2 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(2, (string)parms[2]);
                  }
                  stmt.SetParameterChar(3, (string)parms[3]);
                  stmt.SetParameter(4, (short)parms[4]);
                  return;
               // The insert binds user code, sequence, text and recovery value in the column order
               // of the INSERT statement.
               case 2 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameterLVChar(3, (string)parms[2]);
                  if ( (bool)parms[3] )
                  {
                     stmt.setNull(4 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(4, (string)parms[4]);
                  }
                  return;
         }
      }

   }

}
