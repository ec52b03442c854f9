/*
 * Seeds reference rows when they are missing, probing three tables through a cursor helper and
 * inserting defaults. `executePrivate` first checks gst007 for code 1; if none is found, it passes
 * fixed texts and a date two months ahead through pgsp113 and then pcop125. Next it inserts code 1
 * "Entrega normal" into Aqt006 if that row is absent. Finally it walks values 1 to 11 and inserts
 * each missing period code into pet016. ppep023__default defines the five SQL statements at the
 * indices passed to pr_default, binds their parameters and fills the one-element buffers set up in
 * initialize; cleanup commits all changes together.
 */
using System;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Mail.GXMailService;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Notifications;
using GeneXus.Web.Security;
using System.Threading;
namespace GeneXus.Programs {
   public class ppep023 : GXProcedure
   {
      public ppep023( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         // dsDefault is needed for the SmartCacheProvider calls that follow each insert.
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public ppep023( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // Shares the caller's context, and IsMain false keeps cleanup from closing the caller's
         // connections.
         dsDefault = context.GetDataStore("Default");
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
      /// Runs a fresh instance on a pool thread; exceptions there are written to the event log by
      /// executePrivateCatch instead of reaching the caller.
      /// </summary>
      public void executeSubmit( )
      {
         ppep023 objppep023;
         objppep023 = new ppep023();
         objppep023.context.SetSubmitInitialConfig(context);
         objppep023.initialize();
         ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),(object)(objppep023));
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ppep023)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // JaExiste holds "S" or "N": it is reset to "N" before each existence probe and set to
         // "S" when the cursor yields a row.
         AV11JaExiste = "N";
         AV11JaExiste = "N";
         /* Using cursor P00BI2 */
         pr_default.execute(0);
         // The loop body runs at most once because it breaks after the first row; it only tests
         // whether PtpCod 1 exists.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A156PtpCod = P00BI2_A156PtpCod[0];
            A839PtpCampo01 = P00BI2_A839PtpCampo01[0];
            AV11JaExiste = "S";
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
         pr_default.close(0);
         if ( StringUtil.StrCmp(AV11JaExiste, "N") == 0 )
         {
            // Each text is padded to 100 characters: 28 characters plus 72 spaces here, 17 plus 83
            // below, and 15 plus 85 for the validity text.
            AV20StringAux = "Empresa aguardando liberação" + StringUtil.Space( 72);
            GXt_char1 = "C";
            // pgsp113 receives the text and mode "C" by ref, plus two further ref slots. GXt_char1
            // is set again before each call because, being passed by ref, it may come back
            // changed.
            new pgsp113(context ).execute( ref  AV20StringAux, ref  GXt_char1, ref  AV12RazSocCrip, ref  AV13NumDigCont) ;
            AV20StringAux = "Aguarda liberação" + StringUtil.Space( 83);
            GXt_char1 = "C";
            new pgsp113(context ).execute( ref  AV20StringAux, ref  GXt_char1, ref  AV14NomFanCrip, ref  AV15Auxiliar) ;
            AV20StringAux = "11.111.111/1111-11";
            GXt_char1 = "C";
            new pgsp113(context ).execute( ref  AV20StringAux, ref  GXt_char1, ref  AV16CgcCripto, ref  AV15Auxiliar) ;
            // The validity date is today plus two months, using Gx_date as set in initialize.
            AV17DatValid = DateTimeUtil.AddMth( Gx_date, 2);
            // Built from the first six characters of the date text produced by DToC with "/"
            // separators, then the four-digit year, then "12:00": 6 + 4 + 5 = 15 characters ahead
            // of the spaces.
            AV18ValidAux = StringUtil.Substring( context.localUtil.DToC( AV17DatValid, 2, "/"), 1, 6) + StringUtil.Str( (decimal)(DateTimeUtil.Year( AV17DatValid)), 4, 0) + "12:00" + StringUtil.Space( 85);
            GXt_char1 = "C";
            new pgsp113(context ).execute( ref  AV18ValidAux, ref  GXt_char1, ref  AV19ValiCrip, ref  AV15Auxiliar) ;
            GXt_char2 = "TALROVEL ";
            // The ref slots filled by the pgsp113 calls, the number returned by the first call,
            // and today's date are all passed together to pcop125.
            new pcop125(context ).execute( ref  AV12RazSocCrip, ref  AV13NumDigCont, ref  AV14NomFanCrip, ref  AV16CgcCripto, ref  AV19ValiCrip, ref  Gx_date, ref  GXt_char2) ;
         }
         AV11JaExiste = "N";
         /* Using cursor P00BI3 */
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            A154MtcCod = P00BI3_A154MtcCod[0];
            A709Mtcdes = P00BI3_A709Mtcdes[0];
            AV11JaExiste = "S";
            /* Exit For each command. Update data (if necessary), close cursors & exit. */
            break;
         }
         pr_default.close(1);
         if ( StringUtil.StrCmp(AV11JaExiste, "N") == 0 )
         {
            // The key and description go into attribute fields because the insert binds them as
            // parameters in that order.
            A154MtcCod = 1;
            A709Mtcdes = "Entrega normal";
            /* Using cursor P00BI4 */
            pr_default.execute(2, new Object[] {A154MtcCod, A709Mtcdes});
            pr_default.close(2);
            // Aqt006 is flagged as changed in the smart cache before the insert status is
            // examined.
            dsDefault.SmartCacheProvider.SetUpdated("Aqt006");
            // Status is read after close; status 1 sets Gx_err to 1 with the GXM_noupdate message,
            // and any other status clears the error.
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
         // AV8i runs from 1 to 11 and picks one period code and description per value; the same
         // number becomes PrdNroSequ, so AV8i = 4 inserts ("MES", "Mensal", 4).
         AV8i = 1;
         while ( AV8i <= 11 )
         {
            if ( AV8i == 1 )
            {
               AV9PrdCod = "DIA";
               AV10PrdDes = "Diário";
            }
            if ( AV8i == 2 )
            {
               AV9PrdCod = "SMN";
               AV10PrdDes = "Semanal";
            }
            if ( AV8i == 3 )
            {
               AV9PrdCod = "QZN";
               AV10PrdDes = "Quinzenal";
            }
            if ( AV8i == 4 )
            {
               AV9PrdCod = "MES";
               AV10PrdDes = "Mensal";
            }
            if ( AV8i == 5 )
            {
               AV9PrdCod = "BIM";
               AV10PrdDes = "Bimestral";
            }
            if ( AV8i == 6 )
            {
               AV9PrdCod = "TRI";
               AV10PrdDes = "Trimestral";
            }
            if ( AV8i == 7 )
            {
               AV9PrdCod = "QUA";
               AV10PrdDes = "Quadrimestral";
            }
            if ( AV8i == 8 )
            {
               AV9PrdCod = "SMT";
               AV10PrdDes = "Semestral";
            }
            if ( AV8i == 9 )
            {
               AV9PrdCod = "ANU";
               AV10PrdDes = "Anual";
            }
            if ( AV8i == 10 )
            {
               AV9PrdCod = "IRR";
               AV10PrdDes = "Irregular";
            }
            if ( AV8i == 11 )
            {
               AV9PrdCod = "OUT";
               AV10PrdDes = "Outros";
            }
            AV11JaExiste = "N";
            /* Using cursor P00BI5 */
            pr_default.execute(3, new Object[] {AV9PrdCod});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A266PrdCod = P00BI5_A266PrdCod[0];
               A826PrdDes = P00BI5_A826PrdDes[0];
               AV11JaExiste = "S";
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               break;
            }
            pr_default.close(3);
            if ( StringUtil.StrCmp(AV11JaExiste, "N") == 0 )
            {
               A266PrdCod = AV9PrdCod;
               A826PrdDes = AV10PrdDes;
               A282PrdNroSequ = AV8i;
               // The four free-text columns get a single space; their parameter sizes are 10, 10,
               // 1 and 1 characters.
               A827PrdDes1Liv = " ";
               A828PrdDes2Liv = " ";
               A829PrdDes3Liv = " ";
               A830PrdDes4Liv = " ";
               /* Using cursor P00BI6 */
               pr_default.execute(4, new Object[] {A266PrdCod, A826PrdDes, A282PrdNroSequ, A827PrdDes1Liv, A828PrdDes2Liv, A829PrdDes3Liv, A830PrdDes4Liv});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("pet016");
               if ( (pr_default.getStatus(4) == 1) )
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
            // The cast keeps the counter a short; it stops after 11, well inside the short range.
            AV8i = (short)(AV8i+1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // All inserts of the run are committed here in one step, before cursors are closed and
         // owned connections are shut.
         context.CommitDataStores("ppep023",pr_default);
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

      public override void initialize( )
      {
         // Cursor output buffers are one-element arrays; getResults writes each fetched column
         // into element 0, and executePrivate reads it back from there.
         AV11JaExiste = "";
         scmdbuf = "";
         P00BI2_A156PtpCod = new short[1] ;
         P00BI2_A839PtpCampo01 = new string[] {""} ;
         A839PtpCampo01 = "";
         AV20StringAux = "";
         AV12RazSocCrip = "";
         AV14NomFanCrip = "";
         AV16CgcCripto = "";
         AV17DatValid = DateTime.MinValue;
         Gx_date = DateTime.MinValue;
         AV18ValidAux = "";
         GXt_char1 = "";
         AV19ValiCrip = "";
         GXt_char2 = "";
         P00BI3_A154MtcCod = new short[1] ;
         P00BI3_A709Mtcdes = new string[] {""} ;
         A709Mtcdes = "";
         Gx_emsg = "";
         AV9PrdCod = "";
         AV10PrdDes = "";
         P00BI5_A266PrdCod = new string[] {""} ;
         P00BI5_A826PrdDes = new string[] {""} ;
         A266PrdCod = "";
         A826PrdDes = "";
         A827PrdDes1Liv = "";
         A828PrdDes2Liv = "";
         A829PrdDes3Liv = "";
         A830PrdDes4Liv = "";
         // Buffer sets are listed by cursor index: 0, 1 and 3 are queries with two columns each,
         // while 2 and 4 are inserts with no result buffers.
         pr_default = new DataStoreProvider(context, new ppep023__default(),
            new Object[][] {
                new Object[] {
               P00BI2_A156PtpCod, P00BI2_A839PtpCampo01
               }
               , new Object[] {
               P00BI3_A154MtcCod, P00BI3_A709Mtcdes
               }
               , new Object[] {
               }
               , new Object[] {
               P00BI5_A266PrdCod, P00BI5_A826PrdDes
               }
               , new Object[] {
               }
            }
         );
         // Gx_date becomes today's date from the context; it feeds the validity date and the
         // pcop125 call.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas */
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short A156PtpCod ;
      private short A154MtcCod ;
      private short AV8i ;
      private short A282PrdNroSequ ;
      private int AV13NumDigCont ;
      private int AV15Auxiliar ;
      private int GX_INS73 ;
      private int GX_INS151 ;
      private String AV11JaExiste ;
      private String scmdbuf ;
      private String A839PtpCampo01 ;
      private String AV20StringAux ;
      private String AV12RazSocCrip ;
      private String AV14NomFanCrip ;
      private String AV16CgcCripto ;
      private String AV18ValidAux ;
      private String GXt_char1 ;
      private String AV19ValiCrip ;
      private String GXt_char2 ;
      private String A709Mtcdes ;
      private String Gx_emsg ;
      private String AV9PrdCod ;
      private String AV10PrdDes ;
      private String A266PrdCod ;
      private String A826PrdDes ;
      private String A827PrdDes1Liv ;
      private String A828PrdDes2Liv ;
      private String A829PrdDes3Liv ;
      private String A830PrdDes4Liv ;
      private DateTime AV17DatValid ;
      private DateTime Gx_date ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00BI2_A156PtpCod ;
      private String[] P00BI2_A839PtpCampo01 ;
      private short[] P00BI3_A154MtcCod ;
      private String[] P00BI3_A709Mtcdes ;
      private string[] P00BI5_A266PrdCod ;
      private string[] P00BI5_A826PrdDes ;
   }

   /// <summary>
   /// Supplies the cursor definitions, parameter binding and result mapping for ppep023; each
   /// cursor's array position is the index ppep023 passes to pr_default.
   /// </summary>
   public class ppep023__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The order must match the buffer list in ppep023.initialize and the case numbers below;
         // SELECTs use ForEachCursor and INSERTs use UpdateCursor.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
       };
     }

     /// <summary>
     /// Static, so the definitions are built on first use and shared by every instance.
     /// </summary>
     private static CursorDef[] def;
     private void cursorDefinitions( )
     {
        if ( def == null )
        {
           Object[] prmP00BI2;
           prmP00BI2 = new Object[] {
           };
           Object[] prmP00BI3;
           prmP00BI3 = new Object[] {
           };
           // Each parameter entry gives a name, type and size; Mtcdes is Char 50, matching the
           // 50-character read in getResults.
           Object[] prmP00BI4;
           prmP00BI4 = new Object[] {
           new Object[] {"MtcCod",GXType.Int16,3,0} ,
           new Object[] {"Mtcdes",GXType.Char,50,0}
           };
           Object[] prmP00BI5;
           prmP00BI5 = new Object[] {
           new Object[] {"AV9PrdCod",GXType.Char,3,0}
           };
           Object[] prmP00BI6;
           prmP00BI6 = new Object[] {
           new Object[] {"PrdCod",GXType.Char,3,0} ,
           new Object[] {"PrdDes",GXType.Char,15,0} ,
           new Object[] {"PrdNroSequ",GXType.Int16,2,0} ,
           new Object[] {"PrdDes1Liv",GXType.Char,10,0} ,
           new Object[] {"PrdDes2Liv",GXType.Char,10,0} ,
           new Object[] {"PrdDes3Liv",GXType.Char,1,0} ,
           new Object[] {"PrdDes4Liv",GXType.Char,1,0}
           };
           // The queries filter on the literal key 1 (P00BI2, P00BI3) or on the bound period code
           // (P00BI5); the inserts take named parameters in column order.
           def= new CursorDef[] {
               new CursorDef("P00BI2", "SELECT PtpCod, PtpCampo01 FROM gst007 WHERE PtpCod = 1 ORDER BY PtpCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BI2,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("P00BI3", "SELECT MtcCod, Mtcdes FROM Aqt006 WHERE MtcCod = 1 ORDER BY MtcCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BI3,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("P00BI4", "INSERT INTO Aqt006(MtcCod, Mtcdes) VALUES(:MtcCod, :Mtcdes)", GxErrorMask.GX_NOMASK, prmP00BI4)
              ,new CursorDef("P00BI5", "SELECT PrdCod, PrdDes FROM pet016 WHERE PrdCod = :AV9PrdCod ORDER BY PrdCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00BI5,1, GxCacheFrequency.OFF ,false,true )
              ,new CursorDef("P00BI6", "INSERT INTO pet016(PrdCod, PrdDes, PrdNroSequ, PrdDes1Liv, PrdDes2Liv, PrdDes3Liv, PrdDes4Liv) VALUES(:PrdCod, :PrdDes, :PrdNroSequ, :PrdDes1Liv, :PrdDes2Liv, :PrdDes3Liv, :PrdDes4Liv)", GxErrorMask.GX_NOMASK, prmP00BI6)
           };
        }
     }

     /// <summary>
     /// Copies the current row's columns into the buffers; cursors 2 and 4 are inserts and have no
     /// case, and the lengths 100, 50, 3 and 15 bound each text read.
     /// </summary>
     public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
     {
        switch ( cursor )
        {
              case 0 :
                 ((short[]) buf[0])[0] = rslt.getShort(1);
                 ((String[]) buf[1])[0] = rslt.getString(2, 100);
                 break;
              case 1 :
                 ((short[]) buf[0])[0] = rslt.getShort(1);
                 ((String[]) buf[1])[0] = rslt.getString(2, 50);
                 break;
              case 3 :
                 ((string[]) buf[0])[0] = rslt.getString(1, 3);
                 ((string[]) buf[1])[0] = rslt.getString(2, 15);
                 break;
        }
     }

     /// <summary>
     /// Binds parameters by 1-based position, in the order of the array passed to execute; cursors
     /// 0 and 1 take no parameters and have no case.
     /// </summary>
     public void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
     {
        switch ( cursor )
        {
              case 2 :
                 stmt.SetParameter(1, (short)parms[0]);
                 stmt.SetParameterChar(2, (String)parms[1]);
                 break;
              case 3 :
                 stmt.SetParameterChar(1, (string)parms[0]);
                 break;
              // Seven parameters in the same order as the INSERT column list; PrdNroSequ is the
              // only numeric one.
              case 4 :
                 stmt.SetParameterChar(1, (string)parms[0]);
                 stmt.SetParameterChar(2, (string)parms[1]);
                 stmt.SetParameter(3, (short)parms[2]);
                 stmt.SetParameterChar(4, (string)parms[3]);
                 stmt.SetParameterChar(5, (string)parms[4]);
                 stmt.SetParameterChar(6, (string)parms[5]);
                 stmt.SetParameterChar(7, (string)parms[6]);
                 break;
        }
     }

  }

}
