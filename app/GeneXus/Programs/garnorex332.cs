using System;
using GeneXus.MO;
using GeneXus.Services;
using GeneXus.Application;
using System.Xml.Serialization;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// The A* fields hold the current row's column values and the n* fields their null flags. The
   /// P00J4* arrays are one-row buffers that the select cursors fill on each read.
   /// </summary>
   public class garnorex332 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores and sets IsMain, so cleanup also
      /// closes the connections.
      /// </summary>
      public garnorex332( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: uses the caller's context and its Default data store; IsMain is false, so
      /// cleanup leaves the connections open.
      /// </summary>
      public garnorex332( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous run on this instance: stores both parameters, builds the cursors in
      /// initialize, then runs executePrivate, which ends in cleanup. No exception is caught on
      /// this path.
      /// </summary>
      public void execute( string aP0_EtbExpBuscaParm ,
                           int aP1_QtdDocRecuperado )
      {
         this.AV8EtbExpBuscaParm = aP0_EtbExpBuscaParm;
         this.AV11QtdDocRecuperado = aP1_QtdDocRecuperado;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the logging on a thread-pool thread with its own new instance and context, so the
      /// caller does not wait. A failure of the queued run is written to the event log and not
      /// rethrown.
      /// </summary>
      public void executeSubmit( string aP0_EtbExpBuscaParm ,
                                 int aP1_QtdDocRecuperado )
      {
         garnorex332 objpabp332;
         objpabp332 = new garnorex332();
         objpabp332.AV8EtbExpBuscaParm = aP0_EtbExpBuscaParm;
         objpabp332.AV11QtdDocRecuperado = aP1_QtdDocRecuperado;
         // Hands this instance's context to the new context's SetSubmitInitialConfig before
         // initialize creates the data-store provider on that context.
         objpabp332.context.SetSubmitInitialConfig(context);
         objpabp332.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp332);
      }

      /// <summary>
      /// Thread-pool callback; stateInfo is the separate instance queued by executeSubmit, not this
      /// one.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex332)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // pmip050 gets the raw parameter and returns the search text through the second ref
         // argument; the first is also passed by ref.
         new pmip050(context ).execute( ref  AV8EtbExpBuscaParm, ref  AV9EtbExpBuscaAux) ;
         // Upper-cases the text and appends 80 spaces, then keeps characters 1 to 80, so the value
         // is exactly 80 characters for the Char(80) parameter of P00J42. For example, "abc"
         // becomes "ABC" plus 77 spaces, and longer text is cut at 80.
         AV9EtbExpBuscaAux = StringUtil.Upper( AV9EtbExpBuscaAux) + StringUtil.Space( 80);
         AV9EtbExpBuscaAux = StringUtil.Substring( AV9EtbExpBuscaAux, 1, 80);
         // Becomes "S" once any T0082 row is read; "N" afterwards means a new row must be
         // inserted.
         AV10IndExiste = "N";
         /* Using cursor P00J42 */
         pr_default.execute(0, new Object[] {AV9EtbExpBuscaAux});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A137EtbExpBusc = P00J42_A137EtbExpBusc[0];
            n137EtbExpBusc = P00J42_n137EtbExpBusc[0];
            A136EtbNro = P00J42_A136EtbNro[0];
            A588EtbQtdPerE = P00J42_A588EtbQtdPerE[0];
            n588EtbQtdPerE = P00J42_n588EtbQtdPerE[0];
            A590EtbQtdTotE = P00J42_A590EtbQtdTotE[0];
            n590EtbQtdTotE = P00J42_n590EtbQtdTotE[0];
            A589EtbQtdPerM = P00J42_A589EtbQtdPerM[0];
            n589EtbQtdPerM = P00J42_n589EtbQtdPerM[0];
            A591EtbQtdTotM = P00J42_A591EtbQtdTotM[0];
            n591EtbQtdTotM = P00J42_n591EtbQtdTotM[0];
            A138EtbQtdPerB = P00J42_A138EtbQtdPerB[0];
            n138EtbQtdPerB = P00J42_n138EtbQtdPerB[0];
            A139EtbQtdTotB = P00J42_A139EtbQtdTotB[0];
            n139EtbQtdTotB = P00J42_n139EtbQtdTotB[0];
            AV10IndExiste = "S";
            // When several rows match, the last one read wins. Rows arrive by EtbNro descending,
            // so the smallest matching number is the one the monthly step uses.
            AV12EtbNro = A136EtbNro;
            // A positive retrieved count adds one to PerE and TotE; zero or a negative count adds
            // one to PerM and TotM.
            if ( AV11QtdDocRecuperado > 0 )
            {
               A588EtbQtdPerE = (int)(A588EtbQtdPerE+1);
               n588EtbQtdPerE = false;
               A590EtbQtdTotE = (int)(A590EtbQtdTotE+1);
               n590EtbQtdTotE = false;
            }
            else
            {
               A589EtbQtdPerM = (int)(A589EtbQtdPerM+1);
               n589EtbQtdPerM = false;
               A591EtbQtdTotM = (int)(A591EtbQtdTotM+1);
               n591EtbQtdTotM = false;
            }
            // The B columns are recomputed as sums rather than incremented. For example, after the
            // increment PerE 4 and PerM 2 give PerB 6, and TotE 10 and TotM 5 give TotB 15.
            A138EtbQtdPerB = A588EtbQtdPerE+A589EtbQtdPerM;
            n138EtbQtdPerB = false;
            A139EtbQtdTotB = A590EtbQtdTotE+A591EtbQtdTotM;
            n139EtbQtdTotB = false;
            /* Using cursor P00J43 */
            pr_default.execute(1, new Object[] {n588EtbQtdPerE, A588EtbQtdPerE, n590EtbQtdTotE, A590EtbQtdTotE, n589EtbQtdPerM, A589EtbQtdPerM, n591EtbQtdTotM, A591EtbQtdTotM, n138EtbQtdPerB, A138EtbQtdPerB, n139EtbQtdTotB, A139EtbQtdTotB, A136EtbNro});
            pr_default.close(1);
            // Marks T0082 as changed in the data store's smart cache after each row update.
            dsDefault.SmartCacheProvider.SetUpdated("T0082");
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // No row matched: take the next number from cpt005 and insert a fresh T0082 row.
         if ( StringUtil.StrCmp(AV10IndExiste, "N") == 0 )
         {
            /* Using cursor P00J44 */
            pr_default.execute(2);
            while ( (pr_default.getStatus(2) != 101) )
            {
               A3ParCod = P00J44_A3ParCod[0];
               A746ParNroEtbS = P00J44_A746ParNroEtbS[0];
               A746ParNroEtbS = (int)(A746ParNroEtbS+1);
               AV12EtbNro = A746ParNroEtbS;
               /* Using cursor P00J45 */
               pr_default.execute(3, new Object[] {A746ParNroEtbS, A3ParCod});
               pr_default.close(3);
               dsDefault.SmartCacheProvider.SetUpdated("cpt005");
               if (true) break;
            }
            pr_default.close(2);
            // If cpt005 returned no row, AV12EtbNro is not set here and keeps its current value,
            // which is 0 on a new instance. In that case no T0082 row is inserted, and the monthly
            // insert below also requires a positive number.
            if ( AV12EtbNro > 0 )
            {
               A136EtbNro = AV12EtbNro;
               A137EtbExpBusc = AV9EtbExpBuscaAux;
               n137EtbExpBusc = false;
               if ( AV11QtdDocRecuperado > 0 )
               {
                  // The new row starts with one event on the side chosen by the retrieved count
                  // and zero on the other. PerB and TotB are therefore both 1.
                  A588EtbQtdPerE = 1;
                  n588EtbQtdPerE = false;
                  A589EtbQtdPerM = 0;
                  n589EtbQtdPerM = false;
                  A590EtbQtdTotE = 1;
                  n590EtbQtdTotE = false;
                  A591EtbQtdTotM = 0;
                  n591EtbQtdTotM = false;
               }
               else
               {
                  A588EtbQtdPerE = 0;
                  n588EtbQtdPerE = false;
                  A589EtbQtdPerM = 1;
                  n589EtbQtdPerM = false;
                  A590EtbQtdTotE = 0;
                  n590EtbQtdTotE = false;
                  A591EtbQtdTotM = 1;
                  n591EtbQtdTotM = false;
               }
               A138EtbQtdPerB = 1;
               n138EtbQtdPerB = false;
               A139EtbQtdTotB = 1;
               n139EtbQtdTotB = false;
               /* Using cursor P00J46 */
               pr_default.execute(4, new Object[] {A136EtbNro, n137EtbExpBusc, A137EtbExpBusc, n138EtbQtdPerB, A138EtbQtdPerB, n588EtbQtdPerE, A588EtbQtdPerE, n589EtbQtdPerM, A589EtbQtdPerM, n139EtbQtdTotB, A139EtbQtdTotB, n590EtbQtdTotE, A590EtbQtdTotE, n591EtbQtdTotM, A591EtbQtdTotM});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("T0082");
               // A status of 1 from the insert is reported through Gx_err 1 and the GXM_noupdate
               // message rather than by throwing; any other status clears both.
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
         }
         // The month key is year times 100 plus month, so month 7 of year Y gives Y*100+7. For
         // four-digit years this fits the six-digit parameter of P00J47.
         AV13EbmAnoMesBusca = (int)(DateTimeUtil.Year( Gx_date)*100+DateTimeUtil.Month( Gx_date));
         // The flag is reused to record whether a T0085 row exists for this number and month.
         AV10IndExiste = "N";
         /* Using cursor P00J47 */
         pr_default.execute(5, new Object[] {AV12EtbNro, AV13EbmAnoMesBusca});
         while ( (pr_default.getStatus(5) != 101) )
         {
            A140EbmAnoMesB = P00J47_A140EbmAnoMesB[0];
            A136EtbNro = P00J47_A136EtbNro[0];
            A550EbmQtdExit = P00J47_A550EbmQtdExit[0];
            n550EbmQtdExit = P00J47_n550EbmQtdExit[0];
            A551EbmQtdMalo = P00J47_A551EbmQtdMalo[0];
            n551EbmQtdMalo = P00J47_n551EbmQtdMalo[0];
            AV10IndExiste = "S";
            // Same choice as for T0082: a positive count adds one to EbmQtdExit, otherwise to
            // EbmQtdMalo.
            if ( AV11QtdDocRecuperado > 0 )
            {
               A550EbmQtdExit = (int)(A550EbmQtdExit+1);
               n550EbmQtdExit = false;
            }
            else
            {
               A551EbmQtdMalo = (int)(A551EbmQtdMalo+1);
               n551EbmQtdMalo = false;
            }
            /* Using cursor P00J48 */
            pr_default.execute(6, new Object[] {n550EbmQtdExit, A550EbmQtdExit, n551EbmQtdMalo, A551EbmQtdMalo, A136EtbNro, A140EbmAnoMesB});
            pr_default.close(6);
            dsDefault.SmartCacheProvider.SetUpdated("T0085");
            if (true) break;
         }
         pr_default.close(5);
         // No row for this month yet, so one is inserted with 1 on the chosen counter and 0 on the
         // other, again only when the number is positive.
         if ( StringUtil.StrCmp(AV10IndExiste, "N") == 0 )
         {
            if ( AV12EtbNro > 0 )
            {
               A136EtbNro = AV12EtbNro;
               A140EbmAnoMesB = AV13EbmAnoMesBusca;
               if ( AV11QtdDocRecuperado > 0 )
               {
                  A550EbmQtdExit = 1;
                  n550EbmQtdExit = false;
                  A551EbmQtdMalo = 0;
                  n551EbmQtdMalo = false;
               }
               else
               {
                  A550EbmQtdExit = 0;
                  n550EbmQtdExit = false;
                  A551EbmQtdMalo = 1;
                  n551EbmQtdMalo = false;
               }
               /* Using cursor P00J49 */
               pr_default.execute(7, new Object[] {A136EtbNro, A140EbmAnoMesB, n550EbmQtdExit, A550EbmQtdExit, n551EbmQtdMalo, A551EbmQtdMalo});
               pr_default.close(7);
               dsDefault.SmartCacheProvider.SetUpdated("T0085");
               if ( (pr_default.getStatus(7) == 1) )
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
         // Commits the updates and inserts made above and releases the row locks taken by the FOR
         // UPDATE selects.
         cleanup();
      }

      /// <summary>
      /// Commits through the data stores and runs CloseOpenCursors, which is empty here. It closes
      /// connections only when this instance created its own context, then calls exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores( "garnorex332",pr_default);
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
      /// Clears the working strings, allocates the one-element result buffers and builds
      /// pr_default. The outer array has one entry per cursor index 0 to 7, each listing the
      /// buffers getResults fills for that cursor in buf order. Update and insert cursors have
      /// empty lists. Gx_date is set to today for the month key.
      /// </summary>
      public override void initialize( )
      {
         AV9EtbExpBuscaAux = "";
         AV10IndExiste = "";
         scmdbuf = "";
         P00J42_A137EtbExpBusc = new string[] {""} ;
         P00J42_n137EtbExpBusc = new bool[] {false} ;
         P00J42_A136EtbNro = new int[1] ;
         P00J42_A588EtbQtdPerE = new int[1] ;
         P00J42_n588EtbQtdPerE = new bool[] {false} ;
         P00J42_A590EtbQtdTotE = new int[1] ;
         P00J42_n590EtbQtdTotE = new bool[] {false} ;
         P00J42_A589EtbQtdPerM = new int[1] ;
         P00J42_n589EtbQtdPerM = new bool[] {false} ;
         P00J42_A591EtbQtdTotM = new int[1] ;
         P00J42_n591EtbQtdTotM = new bool[] {false} ;
         P00J42_A138EtbQtdPerB = new int[1] ;
         P00J42_n138EtbQtdPerB = new bool[] {false} ;
         P00J42_A139EtbQtdTotB = new int[1] ;
         P00J42_n139EtbQtdTotB = new bool[] {false} ;
         A137EtbExpBusc = "";
         P00J44_A3ParCod = new short[1] ;
         P00J44_A746ParNroEtbS = new int[1] ;
         Gx_emsg = "";
         Gx_date = DateTime.MinValue;
         P00J47_A140EbmAnoMesB = new int[1] ;
         P00J47_A136EtbNro = new int[1] ;
         P00J47_A550EbmQtdExit = new int[1] ;
         P00J47_n550EbmQtdExit = new bool[] {false} ;
         P00J47_A551EbmQtdMalo = new int[1] ;
         P00J47_n551EbmQtdMalo = new bool[] {false} ;
         pr_default = new DataStoreProvider(context, new garnorex332__default(),
            new Object[][] {
                new Object[] {
               P00J42_A137EtbExpBusc, P00J42_n137EtbExpBusc, P00J42_A136EtbNro, P00J42_A588EtbQtdPerE, P00J42_n588EtbQtdPerE, P00J42_A590EtbQtdTotE, P00J42_n590EtbQtdTotE, P00J42_A589EtbQtdPerM, P00J42_n589EtbQtdPerM, P00J42_A591EtbQtdTotM,
               P00J42_n591EtbQtdTotM, P00J42_A138EtbQtdPerB, P00J42_n138EtbQtdPerB, P00J42_A139EtbQtdTotB, P00J42_n139EtbQtdTotB
               }
               , new Object[] {
               }
               , new Object[] {
               P00J44_A3ParCod, P00J44_A746ParNroEtbS
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00J47_A140EbmAnoMesB, P00J47_A136EtbNro, P00J47_A550EbmQtdExit, P00J47_n550EbmQtdExit, P00J47_A551EbmQtdMalo, P00J47_n551EbmQtdMalo
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         /* GeneXus formulas. */
         Gx_date = DateTimeUtil.Today( context);
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      private short A3ParCod ;
      /// <summary>
      /// Above zero selects the E and Exit counters; zero or below selects the M and Malo counters.
      /// </summary>
      private int AV11QtdDocRecuperado ;
      private int A136EtbNro ;
      private int A588EtbQtdPerE ;
      private int A590EtbQtdTotE ;
      private int A589EtbQtdPerM ;
      private int A591EtbQtdTotM ;
      private int A138EtbQtdPerB ;
      private int A139EtbQtdTotB ;
      /// <summary>
      /// EtbNro of the T0082 row handled in this run; it is the link between the T0082 step and the
      /// T0085 step.
      /// </summary>
      private int AV12EtbNro ;
      private int A746ParNroEtbS ;
      private int GX_INS64 ;
      private int AV13EbmAnoMesBusca ;
      private int A140EbmAnoMesB ;
      private int A550EbmQtdExit ;
      private int A551EbmQtdMalo ;
      private int GX_INS65 ;
      private string AV8EtbExpBuscaParm ;
      private string AV9EtbExpBuscaAux ;
      /// <summary>
      /// "S" or "N": whether the latest select found a row.
      /// </summary>
      private string AV10IndExiste ;
      private string scmdbuf ;
      private string A137EtbExpBusc ;
      private string Gx_emsg ;
      /// <summary>
      /// Today's date, set in initialize; only its year and month are used.
      /// </summary>
      private DateTime Gx_date ;
      private bool n137EtbExpBusc ;
      private bool n588EtbQtdPerE ;
      private bool n590EtbQtdTotE ;
      private bool n589EtbQtdPerM ;
      private bool n591EtbQtdTotM ;
      private bool n138EtbQtdPerB ;
      private bool n139EtbQtdTotB ;
      private bool n550EbmQtdExit ;
      private bool n551EbmQtdMalo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00J42_A137EtbExpBusc ;
      private bool[] P00J42_n137EtbExpBusc ;
      private int[] P00J42_A136EtbNro ;
      private int[] P00J42_A588EtbQtdPerE ;
      private bool[] P00J42_n588EtbQtdPerE ;
      private int[] P00J42_A590EtbQtdTotE ;
      private bool[] P00J42_n590EtbQtdTotE ;
      private int[] P00J42_A589EtbQtdPerM ;
      private bool[] P00J42_n589EtbQtdPerM ;
      private int[] P00J42_A591EtbQtdTotM ;
      private bool[] P00J42_n591EtbQtdTotM ;
      private int[] P00J42_A138EtbQtdPerB ;
      private bool[] P00J42_n138EtbQtdPerB ;
      private int[] P00J42_A139EtbQtdTotB ;
      private bool[] P00J42_n139EtbQtdTotB ;
      private short[] P00J44_A3ParCod ;
      private int[] P00J44_A746ParNroEtbS ;
      private int[] P00J47_A140EbmAnoMesB ;
      private int[] P00J47_A136EtbNro ;
      private int[] P00J47_A550EbmQtdExit ;
      private bool[] P00J47_n550EbmQtdExit ;
      private int[] P00J47_A551EbmQtdMalo ;
      private bool[] P00J47_n551EbmQtdMalo ;
   }

   /// <summary>
   /// Defines the eight cursors. The position of each cursor in getCursors is the index passed to
   /// pr_default.execute, getStatus and close in executePrivate.
   /// </summary>
   public class garnorex332__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Selects become ForEachCursor so rows can be read and advanced with readNext; the
         // updates and inserts use UpdateCursor.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         };
      }

      /// <summary>
      /// Static, so it is built on the first cursorDefinitions call and then shared by every
      /// instance.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Copies the current row of a select cursor into the buffers registered in initialize, by
      /// 1-based column position. Each nullable column also sets its flag from wasNull. Only
      /// cursors 0, 2 and 5 return rows, so only they have a case.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                     ((string[]) buf[0])[0] = rslt.getVarchar(1);
                     ((bool[]) buf[1])[0] = rslt.wasNull(1);
                     ((int[]) buf[2])[0] = rslt.getInt(2);
                     ((int[]) buf[3])[0] = rslt.getInt(3);
                     ((bool[]) buf[4])[0] = rslt.wasNull(3);
                     ((int[]) buf[5])[0] = rslt.getInt(4);
                     ((bool[]) buf[6])[0] = rslt.wasNull(4);
                     ((int[]) buf[7])[0] = rslt.getInt(5);
                     ((bool[]) buf[8])[0] = rslt.wasNull(5);
                     ((int[]) buf[9])[0] = rslt.getInt(6);
                     ((bool[]) buf[10])[0] = rslt.wasNull(6);
                     ((int[]) buf[11])[0] = rslt.getInt(7);
                     ((bool[]) buf[12])[0] = rslt.wasNull(7);
                     ((int[]) buf[13])[0] = rslt.getInt(8);
                     ((bool[]) buf[14])[0] = rslt.wasNull(8);
                     return;
               case 2 :
                     ((short[]) buf[0])[0] = rslt.getShort(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     return;
               case 5 :
                     ((int[]) buf[0])[0] = rslt.getInt(1);
                     ((int[]) buf[1])[0] = rslt.getInt(2);
                     ((int[]) buf[2])[0] = rslt.getInt(3);
                     ((bool[]) buf[3])[0] = rslt.wasNull(3);
                     ((int[]) buf[4])[0] = rslt.getInt(4);
                     ((bool[]) buf[5])[0] = rslt.wasNull(4);
                     return;
         }
      }

      /// <summary>
      /// The ParDef order in each list must match the ? placeholders or named parameters of that
      /// cursor's SQL.
      /// </summary>
      protected void cursorDefinitions( )
      {
         if ( def == null ) {
            Object[] prmP00J42;
            // Char of length 80, matching the padded search text built in executePrivate.
            prmP00J42 = new Object[] {
            new ParDef("AV9EtbExpBuscaAux",GXType.Char,80,0){Nullable=true}
            };
            Object[] prmP00J43;
            // Each Boolean entry comes just before the nullable value it flags. That is how these
            // 13 entries feed the 7 placeholders of the UPDATE, with EtbNro last for the WHERE.
            prmP00J43 = new Object[] {
            new ParDef("n588EtbQtdPerE",GXType.Boolean,1,0) ,
            new ParDef("A588EtbQtdPerE",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("n590EtbQtdTotE",GXType.Boolean,1,0) ,
            new ParDef("A590EtbQtdTotE",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("n589EtbQtdPerM",GXType.Boolean,1,0) ,
            new ParDef("A589EtbQtdPerM",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("n591EtbQtdTotM",GXType.Boolean,1,0) ,
            new ParDef("A591EtbQtdTotM",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("n138EtbQtdPerB",GXType.Boolean,1,0) ,
            new ParDef("A138EtbQtdPerB",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("n139EtbQtdTotB",GXType.Boolean,1,0) ,
            new ParDef("A139EtbQtdTotB",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("A136EtbNro",GXType.Int32,7,0)
            };
            Object[] prmP00J44;
            prmP00J44 = new Object[] {
            };
            Object[] prmP00J45;
            prmP00J45 = new Object[] {
            new ParDef("A746ParNroEtbS",GXType.Int32,7,0) ,
            new ParDef("A3ParCod",GXType.Int16,4,0)
            };
            Object[] prmP00J46;
            // The order must match both the INSERT column list of P00J46 and the array passed to
            // execute(4) in executePrivate.
            prmP00J46 = new Object[] {
            new ParDef("A136EtbNro",GXType.Int32,7,0) ,
            new ParDef("n137EtbExpBusc",GXType.Boolean,1,0) ,
            new ParDef("A137EtbExpBusc",GXType.VarChar,80,0){Nullable=true} ,
            new ParDef("n138EtbQtdPerB",GXType.Boolean,1,0) ,
            new ParDef("A138EtbQtdPerB",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("n588EtbQtdPerE",GXType.Boolean,1,0) ,
            new ParDef("A588EtbQtdPerE",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("n589EtbQtdPerM",GXType.Boolean,1,0) ,
            new ParDef("A589EtbQtdPerM",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("n139EtbQtdTotB",GXType.Boolean,1,0) ,
            new ParDef("A139EtbQtdTotB",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("n590EtbQtdTotE",GXType.Boolean,1,0) ,
            new ParDef("A590EtbQtdTotE",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("n591EtbQtdTotM",GXType.Boolean,1,0) ,
            new ParDef("A591EtbQtdTotM",GXType.Int32,7,0){Nullable=true}
            };
            Object[] prmP00J47;
            // The number and the year-month key that identify a single T0085 row.
            prmP00J47 = new Object[] {
            new ParDef("AV12EtbNro",GXType.Int32,7,0) ,
            new ParDef("AV13EbmAnoMesBusca",GXType.Int32,6,0)
            };
            Object[] prmP00J48;
            prmP00J48 = new Object[] {
            new ParDef("n550EbmQtdExit",GXType.Boolean,1,0) ,
            new ParDef("A550EbmQtdExit",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("n551EbmQtdMalo",GXType.Boolean,1,0) ,
            new ParDef("A551EbmQtdMalo",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("A136EtbNro",GXType.Int32,7,0) ,
            new ParDef("A140EbmAnoMesB",GXType.Int32,6,0)
            };
            Object[] prmP00J49;
            prmP00J49 = new Object[] {
            new ParDef("A136EtbNro",GXType.Int32,7,0) ,
            new ParDef("A140EbmAnoMesB",GXType.Int32,6,0) ,
            new ParDef("n550EbmQtdExit",GXType.Boolean,1,0) ,
            new ParDef("A550EbmQtdExit",GXType.Int32,7,0){Nullable=true} ,
            new ParDef("n551EbmQtdMalo",GXType.Boolean,1,0) ,
            new ParDef("A551EbmQtdMalo",GXType.Int32,7,0){Nullable=true}
            };
            // The FOR UPDATE clauses keep the rows read by P00J42, P00J44 and P00J47 locked until
            // the transaction ends in cleanup. Only P00J44 waits for a lock held elsewhere; the
            // other two use NOWAIT.
            def = new CursorDef[] {
                new CursorDef("P00J42", "SELECT EtbExpBusc, EtbNro, EtbQtdPerE, EtbQtdTotE, EtbQtdPerM, EtbQtdTotM, EtbQtdPerB, EtbQtdTotB FROM T0082 WHERE EtbExpBusc = ( :AV9EtbExpBuscaAux) ORDER BY EtbExpBusc DESC, EtbNro DESC  FOR UPDATE OF T0082 NOWAIT",true, GxErrorMask.GX_NOMASK, false, this,prmP00J42,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00J43", "UPDATE T0082 SET  EtbQtdPerE=?, EtbQtdTotE=?, EtbQtdPerM=?, EtbQtdTotM=?, EtbQtdPerB=?  , EtbQtdTotB=?  WHERE EtbNro = ?", GxErrorMask.GX_NOMASK,prmP00J43)
               ,new CursorDef("P00J44", "SELECT ParCod, ParNroEtbS FROM cpt005 ORDER BY ParCod  FOR UPDATE OF cpt005",true, GxErrorMask.GX_NOMASK, false, this,prmP00J44,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00J45", "UPDATE cpt005 SET  ParNroEtbS=?  WHERE ParCod = ?", GxErrorMask.GX_NOMASK,prmP00J45)
               ,new CursorDef("P00J46", "INSERT INTO T0082(EtbNro, EtbExpBusc, EtbQtdPerB, EtbQtdPerE, EtbQtdPerM, EtbQtdTotB, EtbQtdTotE, EtbQtdTotM) VALUES(?, ?, ?, ?, ?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00J46)
               ,new CursorDef("P00J47", "SELECT EbmAnoMesB, EtbNro, EbmQtdExit, EbmQtdMalo FROM T0085 WHERE EtbNro = ( :AV12EtbNro) AND EbmAnoMesB = :AV13EbmAnoMesBusca ORDER BY EtbNro  FOR UPDATE OF T0085 NOWAIT",true, GxErrorMask.GX_NOMASK, false, this,prmP00J47,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("P00J48", "UPDATE T0085 SET  EbmQtdExit=?  , EbmQtdMalo=?  WHERE EtbNro = ? AND EbmAnoMesB = ?", GxErrorMask.GX_NOMASK,prmP00J48)
               ,new CursorDef("P00J49", "INSERT INTO T0085(EtbNro, EbmAnoMesB, EbmQtdExit, EbmQtdMalo) VALUES(?, ?, ?, ?)", GxErrorMask.GX_NOMASK,prmP00J49)
            };
         }
      }
   }

}
