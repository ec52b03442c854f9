/*
               File: ANavegacaoExemplares
        Description: Stub for ANavegacaoExemplares
*/
namespace GeneXus.Programs {
   using System;
   using System.Web.UI;
   using System.Web.SessionState;
   using System.Threading;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Encryption;
   /// <summary>
   /// Web procedure that takes a document number, unit code, copy sequence, volume number and a
   /// function code. It stores them as the current document item and sends the browser on to one of
   /// two pages. It can run from an HTTP request, from a direct call, or on a pool thread.
   /// </summary>
   public class anavegacaoexemplares : GXWebProcedure, IRequiresSessionState
   {
      /// <summary>
      /// Entry point for an HTTP request. It makes sure a session cookie exists and reads the URL
      /// parameters in a fixed order into the AV fields. It runs executePrivate only when
      /// GxWebError is still 0, and calls cleanup in either case.
      /// </summary>
      public override void webExecute( )
      {
         context.SetDefaultTheme("MultiAcervo");
         initialize();
         // When the browser sent no GX_SESSION_ID cookie, one is set to the encryption key
         // encrypted with the server key. The Decrypt64 call below then reads the key back with
         // that same server key.
         if ( string.IsNullOrEmpty( StringUtil.RTrim( context.GetCookie( "GX_SESSION_ID"))) )
         {
            gxcookieaux = context.SetCookie( "GX_SESSION_ID", Encrypt64( Crypto.GetEncryptionKey( ), Crypto.GetServerKey( )), "", DateTime.MinValue, "", 0);
         }
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         // URL parameters are read only while nGotPars is 0.
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            gxfirstwebparm = GetNextPar( );
            if ( ! entryPointCalled )
            {
               // The first parameter becomes the document number before it is compared with
               // "viewer". When it equals "viewer", the other four parameters are not read at all.
               AV11DocNro = (int)(NumberUtil.Val( gxfirstwebparm, "."));
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") == 0 )
               {
               }
               else
               {
                  // The remaining parameters must arrive in this order: unit code, copy sequence,
                  // volume number, function code. The unit and sequence values are cast to short,
                  // so a number outside the short range does not keep its value.
                  AV18UndCod = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AV12DoeNroSequencia = (short)(NumberUtil.Val( GetNextPar( ), "."));
                  AV13DvoNroVolume = (int)(NumberUtil.Val( GetNextPar( ), "."));
                  AV17TipFuncao = GetNextPar( );
               }
            }
         }
         if ( GxWebError == 0 )
         {
            executePrivate();
         }
         cleanup();
      }

      /// <summary>
      /// Standalone constructor that creates its own context and loads the data stores. It sets
      /// IsMain so that cleanup closes the connections this instance opened.
      /// </summary>
      public anavegacaoexemplares( )
      {
         /* Constructor for standalone page */
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Constructor used when another program calls this one, sharing the caller's context. IsMain
      /// is false, so cleanup leaves the caller's connections open.
      /// </summary>
      public anavegacaoexemplares( IGxContext context )
      {
         /* Constructor for Stub */
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous call path that copies the five arguments into the same fields webExecute fills
      /// from the URL. It then initializes and runs executePrivate on the calling thread.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           short aP1_UndCod ,
                           short aP2_DoeNroSequencia ,
                           int aP3_DvoNroVolume ,
                           string aP4_TipFuncao )
      {
         this.AV11DocNro = aP0_DocNro;
         this.AV18UndCod = aP1_UndCod;
         this.AV12DoeNroSequencia = aP2_DoeNroSequencia;
         this.AV13DvoNroVolume = aP3_DvoNroVolume;
         this.AV17TipFuncao = aP4_TipFuncao;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Asynchronous path that builds a separate standalone instance and copies the arguments into
      /// it. It queues that instance's executePrivate on the thread pool, so this method returns
      /// before the work has run.
      /// </summary>
      public void executeSubmit( int aP0_DocNro ,
                                 short aP1_UndCod ,
                                 short aP2_DoeNroSequencia ,
                                 int aP3_DvoNroVolume ,
                                 string aP4_TipFuncao )
      {
         anavegacaoexemplares objanavegacaoexemplares;
         objanavegacaoexemplares = new anavegacaoexemplares();
         objanavegacaoexemplares.AV11DocNro = aP0_DocNro;
         objanavegacaoexemplares.AV18UndCod = aP1_UndCod;
         objanavegacaoexemplares.AV12DoeNroSequencia = aP2_DoeNroSequencia;
         objanavegacaoexemplares.AV13DvoNroVolume = aP3_DvoNroVolume;
         objanavegacaoexemplares.AV17TipFuncao = aP4_TipFuncao;
         // The new instance got its own fresh context from the parameterless constructor. The
         // caller's submit settings are therefore copied into it before initialize runs.
         objanavegacaoexemplares.context.SetSubmitInitialConfig(context);
         objanavegacaoexemplares.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objanavegacaoexemplares);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((anavegacaoexemplares)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
         }
      }

      /// <summary>
      /// Builds the document item from the parameter fields and sets NroDuplicata from the function
      /// code. It passes the item to gravadocumentocorrente, then redirects. For example, "DEL"
      /// gives 2, "UPD" gives 1, and "INS", "SER", "REP" or any other code gives 0.
      /// </summary>
      private void executePrivate( )
      {
         AV16SdtItemDeDocumento = new SdtSdtItemDeDocumento(context);
         AV16SdtItemDeDocumento.gxTpr_Nrodocumento = AV11DocNro;
         AV16SdtItemDeDocumento.gxTpr_Nrounidadedepositaria = AV18UndCod;
         AV16SdtItemDeDocumento.gxTpr_Nroexemplar = AV12DoeNroSequencia;
         AV16SdtItemDeDocumento.gxTpr_Nroitem = AV13DvoNroVolume;
         if ( StringUtil.StrCmp(AV17TipFuncao, "INS") == 0 )
         {
            AV16SdtItemDeDocumento.gxTpr_Nroduplicata = 0;
         }
         else if ( StringUtil.StrCmp(AV17TipFuncao, "SER") == 0 )
         {
            AV16SdtItemDeDocumento.gxTpr_Nroduplicata = 0;
         }
         else if ( StringUtil.StrCmp(AV17TipFuncao, "DEL") == 0 )
         {
            AV16SdtItemDeDocumento.gxTpr_Nroduplicata = 2;
         }
         else if ( StringUtil.StrCmp(AV17TipFuncao, "UPD") == 0 )
         {
            AV16SdtItemDeDocumento.gxTpr_Nroduplicata = 1;
         }
         else if ( StringUtil.StrCmp(AV17TipFuncao, "REP") == 0 )
         {
            AV16SdtItemDeDocumento.gxTpr_Nroduplicata = 0;
         }
         else
         {
            AV16SdtItemDeDocumento.gxTpr_Nroduplicata = 0;
         }
         // The item is passed on with its duplicate value already set, before any redirect target
         // is chosen.
         new gravadocumentocorrente(context ).execute(  AV16SdtItemDeDocumento);
         // Only "SER" leads to pelvavia.aspx; every other code, unknown ones included, leads to
         // talvinor178.aspx. The chosen target ends up in context.wjLoc, which the redirect below
         // reads.
         if ( StringUtil.StrCmp(AV17TipFuncao, "SER") == 0 )
         {
            CallWebObject(formatLink("pelvavia.aspx") );
            context.wjLocDisableFrm = 1;
         }
         else
         {
            CallWebObject(formatLink("talvinor178.aspx") );
            context.wjLocDisableFrm = 1;
         }
         // The redirect is sent only when the context reports one pending. wjLoc is then emptied
         // so the same target is not used a second time.
         if ( context.WillRedirect( ) )
         {
            context.Redirect( context.wjLoc );
            context.wjLoc = "";
         }
         cleanup();
      }

      /// <summary>
      /// Runs cursor P016P2 with the four key fields to get a location code. It passes the user
      /// code from pmip046, the unit, a configuration flag and the location to
      /// checapermissaoacessoaoexemplar. If the answer is "S", it records a new copy dated today
      /// and marks the document; otherwise it prepares a redirect to quariren049.aspx.
      /// </summary>
      protected void S111( )
      {
         new pmip046(context ).execute( ref  AV19UsuCod) ;
         /* Using cursor P016P2 */
         pr_default.execute(0, new Object[] {AV11DocNro, AV18UndCod, AV12DoeNroSequencia, AV13DvoNroVolume});
         // Status 101 ends the loop. Each row overwrites AV14LocCod, so with several matching rows
         // the last row's location is kept. With no rows, AV14LocCod keeps whatever value it had
         // before.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A22DvoNroVolu = P016P2_A22DvoNroVolu[0];
            A17DoeNroSequ = P016P2_A17DoeNroSequ[0];
            A16UndCod = P016P2_A16UndCod[0];
            A5DocNro = P016P2_A5DocNro[0];
            A540DvoAnoEdic = P016P2_A540DvoAnoEdic[0];
            A25LocCod = P016P2_A25LocCod[0];
            A23DvoNroTomo = P016P2_A23DvoNroTomo[0];
            AV14LocCod = A25LocCod;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The previous location is set to the value just read, so both location arguments passed
         // below are equal.
         AV9CodLocalAnterior = AV14LocCod;
         GXt_char1 = "VINCLOCUSU";
         // The key is placed in GXt_char1 because the call takes it by ref. The returned content
         // is trimmed and upper-cased before being passed on as the flag.
         new pgsp019(context ).execute(  ref  GXt_char1, ref  AV8CfgValConteudo) ;
         AV20IndVerificaLocal = StringUtil.Upper( StringUtil.Trim( AV8CfgValConteudo));
         new checapermissaoacessoaoexemplar(context ).execute(  AV19UsuCod, AV18UndCod, AV20IndVerificaLocal, AV14LocCod, AV9CodLocalAnterior, out  AV21IndAcessoPermitido, out  AV22MsgErroLocal) ;
         if ( StringUtil.StrCmp(AV21IndAcessoPermitido, "S") == 0 )
         {
            new pmip058(context ).execute( ref  AV11DocNro, ref  AV18UndCod, ref  AV15NroProximoExemplar) ;
            // The next copy number is one more than the value pmip058 returns; for example, 7
            // gives a new copy numbered 8.
            AV15NroProximoExemplar = (short)(AV15NroProximoExemplar+1);
            AV10DatAquisicao = Gx_date;
            new garnorex124(context ).execute(  AV11DocNro, AV18UndCod, AV12DoeNroSequencia, AV15NroProximoExemplar, AV10DatAquisicao, "N", AV19UsuCod) ;
            new gravaindicadormodificacaoemdocumento(context ).execute(  AV11DocNro, "S") ;
         }
         else
         {
            // The error page gets "O" and the message, each right-trimmed and URL-encoded, joined
            // by a comma after "?".
            CallWebObject(formatLink("quariren049.aspx") + "?" + UrlEncode(StringUtil.RTrim("O")) + "," + UrlEncode(StringUtil.RTrim(AV22MsgErroLocal)));
            context.wjLocDisableFrm = 1;
         }
      }

      /// <summary>
      /// Closes cursors and runs the base cleanup. It closes the connections only for a standalone
      /// instance, then calls exitApplication.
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
      /// Resets the string and date fields and allocates the one-element arrays that receive each
      /// cursor row. It also creates the provider that binds those arrays to cursor 0. It must run
      /// before executePrivate or S111, which both use these fields.
      /// </summary>
      public override void initialize( )
      {
         GXKey = "";
         gxfirstwebparm = "";
         AV16SdtItemDeDocumento = new SdtSdtItemDeDocumento(context);
         AV19UsuCod = "";
         scmdbuf = "";
         P016P2_A22DvoNroVolu = new int[1] ;
         P016P2_A17DoeNroSequ = new short[1] ;
         P016P2_A16UndCod = new short[1] ;
         P016P2_A5DocNro = new int[1] ;
         P016P2_A540DvoAnoEdic = new string[] {""} ;
         P016P2_A25LocCod = new short[1] ;
         P016P2_A23DvoNroTomo = new short[1] ;
         A540DvoAnoEdic = "";
         GXt_char1 = "";
         AV8CfgValConteudo = "";
         AV20IndVerificaLocal = "";
         AV21IndAcessoPermitido = "";
         AV22MsgErroLocal = "";
         AV10DatAquisicao = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         // The order of this inner array must match the buffer indexes in
         // anavegacaoexemplares__default.getResults: volume, sequence, unit, document, edition
         // year, location, tome.
         pr_default = new DataStoreProvider(context, new anavegacaoexemplares__default(),
            new Object[][] {
                new Object[] {
               P016P2_A22DvoNroVolu, P016P2_A17DoeNroSequ, P016P2_A16UndCod, P016P2_A5DocNro, P016P2_A540DvoAnoEdic, P016P2_A25LocCod, P016P2_A23DvoNroTomo
               }
            }
         );
         // Today's date from the context, which S111 uses as the acquisition date.
         Gx_date = DateTimeUtil.Today( context);
            /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short gxcookieaux ;
      private short nGotPars ;
      private short AV18UndCod ;
      private short A16UndCod ;
      private short AV12DoeNroSequencia ;
      private short A17DoeNroSequ ;
      private short GxWebError ;
      private short A25LocCod ;
      private short AV14LocCod ;
      private short AV9CodLocalAnterior ;
      private short A23DvoNroTomo ;
      private short AV15NroProximoExemplar ;
      private int AV11DocNro ;
      private int AV13DvoNroVolume ;
      private int A22DvoNroVolu ;
      private int A5DocNro ;
      private string GXKey ;
      private string gxfirstwebparm ;
      private string AV17TipFuncao ;
      private string AV19UsuCod ;
      private string scmdbuf ;
      private string A540DvoAnoEdic ;
      private string GXt_char1 ;
      private string AV8CfgValConteudo ;
      private string AV20IndVerificaLocal ;
      private string AV21IndAcessoPermitido ;
      private string AV22MsgErroLocal ;
      private DateTime AV10DatAquisicao ;
      private DateTime Gx_date ;
      private bool entryPointCalled ;
      private bool returnInSub ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P016P2_A22DvoNroVolu ;
      private short[] P016P2_A17DoeNroSequ ;
      private short[] P016P2_A16UndCod ;
      private int[] P016P2_A5DocNro ;
      private string[] P016P2_A540DvoAnoEdic ;
      private short[] P016P2_A25LocCod ;
      private short[] P016P2_A23DvoNroTomo ;
      private SdtSdtItemDeDocumento AV16SdtItemDeDocumento ;
   }

   /// <summary>
   /// Holds the cursor definitions for this procedure: one parameterized SELECT on T0050.
   /// getResults and setParameters map its columns and its parameters by position.
   /// </summary>
   public class anavegacaoexemplares__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// def is static, so the first cursorDefinitions call builds it and every later instance
      /// reuses it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
               Object[] prmP016P2;
               // The order of these parameters fixes the positions that setParameters fills, from
               // 1 to 4.
               prmP016P2 = new Object[] {
               new ParDef("AV11DocNro",GXType.Int32,6,0) ,
               new ParDef("AV18UndCod",GXType.Int16,3,0) ,
               new ParDef("AV12DoeNroSequencia",GXType.Int16,4,0) ,
               new ParDef("AV13DvoNroVolume",GXType.Int32,6,0)
               };
               def= new CursorDef[] {
                   new CursorDef("P016P2", "SELECT DvoNroVolu, DoeNroSequ, UndCod, DocNro, DvoAnoEdic, LocCod, DvoNroTomo FROM T0050 WHERE DocNro = :AV11DocNro and UndCod = :AV18UndCod and DoeNroSequ = :AV12DoeNroSequencia and DvoNroVolu = :AV13DvoNroVolume ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP016P2,100, GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column i of the row goes into buf[i-1]. The edition year is read as a string of
               // length 5.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // The casts follow the ParDef types: int, short, short and int for document, unit,
               // sequence and volume.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  return;
         }
      }

   }

}
