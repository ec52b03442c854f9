/*
 * Runs four data steps, keyed by the codes "17.01A" to "17.01D", and runs the body of a step only
 * when that step's flag reads "N". For each code, executePrivate first calls S111 to load the flag
 * into AV8JaRodou. When the flag is "N", it runs that step's cursors and pbap002a calls, then
 * calls S121 with the code. Step A also calls S131, which locks tables T0092 and T0093 and inserts
 * into them from nested cursor loops. All cursors go through pr_default, which initialize builds,
 * and executePrivate calls cleanup on every return path.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;

namespace GeneXus.Programs {
   /// <summary>
   /// A GeneXus procedure that can be run in two ways: directly through execute, or queued on the
   /// thread pool through executeSubmit.
   /// </summary>
   public class pupg62 : GXProcedure {
      /// <summary>
      /// Used when the procedure runs on its own. It builds its own context and data stores, and
      /// sets IsMain so that cleanup also closes the connections.
      /// </summary>
      public pupg62( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo") ;
      }

      /// <summary>
      /// Used when another program calls this one. It shares the caller's context, and IsMain is
      /// false so cleanup leaves the caller's connections open.
      /// </summary>
      public pupg62( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize has to run before executePrivate, because it creates pr_default and the row
      /// buffers that the cursors fill.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      public void executeSubmit( )
      {
         pupg62 objpupg62;
         objpupg62 = new pupg62();
         objpupg62.context.SetSubmitInitialConfig(context);
         objpupg62.initialize();
         // This runs on a thread pool thread with a fresh instance whose context takes the submit
         // settings. A failure of the queued run is written to the event log and not rethrown.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objpupg62) ;
      }

      /// <summary>
      /// Runs on the worker thread against the instance passed in as state, not against the
      /// instance that queued it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupg62)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Step A. S111 loads the flag for this code, and only "N" runs the body. The body runs
         // cursor 0, pbap002a, S131 and cursor 1, in that order, then S121.
         AV14RudCod = "17.01A";
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
         {
            pr_default.execute(0);
            pr_default.close(0);
            dsDefault.SmartCacheProvider.SetUpdated("GST017");
            // Both values are passed by ref, so pbap002a may change them. They are set again
            // before every call so that each call receives "2" and "M".
            AV15IndPrdBase = "2";
            AV16TipFormat = "M";
            new pbap002a(context ).execute( ref  AV15IndPrdBase, ref  AV16TipFormat) ;
            // S131 is placed between the pbap002a call and cursor 1, so the rebuild of T0092 and
            // T0093 happens before cursor 1 runs.
            S131 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            pr_default.execute(1);
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("cpt005");
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Step B has no cursor of its own. When its flag is "N", it only calls pbap002a and then
         // S121.
         AV14RudCod = "17.01B";
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
         {
            AV15IndPrdBase = "2";
            AV16TipFormat = "M";
            new pbap002a(context ).execute( ref  AV15IndPrdBase, ref  AV16TipFormat) ;
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         // Step C runs cursor 2 without parameters, then calls S121.
         AV14RudCod = "17.01C";
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
         {
            pr_default.execute(2);
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("cpt005");
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         AV14RudCod = "17.01D";
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            return;
         }
         if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
         {
            /* Using cursor P00MV5 */
            pr_default.execute(3);
            // Because of the break, at most the first row of cursor 3 is used. If cursor 3 returns
            // no row, cursor 4 never runs and AV17IndFormaConsulta keeps the value that initialize
            // gave it.
            while ( (pr_default.getStatus(3) != 101) )
            {
               A158CfgCod = P00MV5_A158CfgCod[0];
               A425CfgValCont = P00MV5_A425CfgValCont[0];
               // The trimmed value is captured before cursor 4 runs with the same row's key.
               // Cursor 5 receives it only after pbap002a has returned.
               AV17IndFormaConsulta = StringUtil.Trim( A425CfgValCont);
               pr_default.execute(4, new Object[] {A158CfgCod});
               pr_default.close(4);
               dsDefault.SmartCacheProvider.SetUpdated("GST017");
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               break;
            }
            pr_default.close(3);
            AV15IndPrdBase = "2";
            AV16TipFormat = "M";
            new pbap002a(context ).execute( ref  AV15IndPrdBase, ref  AV16TipFormat) ;
            pr_default.execute(5, new Object[] {AV17IndFormaConsulta});
            pr_default.close(5);
            dsDefault.SmartCacheProvider.SetUpdated("GST017");
            S121 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// The flag is set to "N" before the query, so a code with no matching row counts as not yet
      /// run. Otherwise the first row's RudIndExec is used: for example, a stored "S" fails the
      /// StrCmp against "N" and executePrivate skips that step's body.
      /// </summary>
      protected void S111( )
      {
         AV8JaRodou = "N";
         /* Using cursor P00MV8 */
         pr_default.execute(6, new Object[] {AV14RudCod});
         while ( (pr_default.getStatus(6) != 101) )
         {
            A107RudCod = P00MV8_A107RudCod[0];
            A871RudIndExec = P00MV8_A871RudIndExec[0];
            AV8JaRodou = A871RudIndExec;
            /* Exiting from a For First loop. */
            break;
         }
         pr_default.close(6);
      }

      /// <summary>
      /// Passes the code and "S" to cursor 7 and records that cursor's status in Gx_err and
      /// Gx_emsg. It then runs cursor 8 with the code, whatever that status was.
      /// </summary>
      protected void S121( )
      {
         A107RudCod = AV14RudCod;
         A871RudIndExec = "S";
         pr_default.execute(7, new Object[] {A107RudCod, A871RudIndExec});
         pr_default.close(7);
         dsDefault.SmartCacheProvider.SetUpdated("T0056");
         // Status 1 sets Gx_err to 1 with the GXM_noupdate message. Nothing in S121 or in
         // executePrivate reads that error, so processing goes on to cursor 8 and then to the next
         // step.
         if ( (pr_default.getStatus(7) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         pr_default.execute(8, new Object[] {AV14RudCod});
         pr_default.close(8);
         dsDefault.SmartCacheProvider.SetUpdated("T0056");
      }

      /// <summary>
      /// Locks T0092 and runs cursor 9, then locks T0093 and runs cursor 10. Each insert row then
      /// comes from a pair made of one row of cursor 11 and one row of cursor 12 or cursor 14.
      /// </summary>
      protected void S131( )
      {
         // The lock goes through a raw GxCommand with NOWAIT and an error mask that includes
         // GX_MASKLOOPLOCK. Each table is locked before the cursor that follows it runs.
         cmdBuffer=" LOCK TABLE T0092 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         pr_default.execute(9);
         pr_default.close(9);
         dsDefault.SmartCacheProvider.SetUpdated("T0092");
         cmdBuffer=" LOCK TABLE T0093 IN EXCLUSIVE MODE NOWAIT ";
         RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null);
         RGZ.ErrorMask = GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK;
         RGZ.ExecuteStmt();
         RGZ.Drop();
         pr_default.execute(10);
         pr_default.close(10);
         dsDefault.SmartCacheProvider.SetUpdated("T0093");
         /* Using cursor P00MV13 */
         pr_default.execute(11);
         // Outer loop over the rows of cursor 11. AV12UndCod holds the current row's code, because
         // A16UndCod is overwritten and then restored inside the inner loops.
         while ( (pr_default.getStatus(11) != 101) )
         {
            A988UndNomSigl = P00MV13_A988UndNomSigl[0];
            A16UndCod = P00MV13_A16UndCod[0];
            AV12UndCod = A16UndCod;
            /* Using cursor P00MV14 */
            pr_default.execute(12);
            // Cursor 12 is run without parameters for every row of cursor 11. With 3 rows from
            // cursor 11 and 4 from cursor 12, for example, 12 inserts into T0092 are attempted.
            while ( (pr_default.getStatus(12) != 101) )
            {
               A961TiuQtdMaxD = P00MV14_A961TiuQtdMaxD[0];
               A956TiuDes = P00MV14_A956TiuDes[0];
               A51TiuCod = P00MV14_A51TiuCod[0];
               AV13TiuCod = A51TiuCod;
               // The W fields save the values of the current row. The A fields can then carry the
               // insert values and be put back after the insert, before readNext.
               W16UndCod = A16UndCod;
               W51TiuCod = A51TiuCod;
               A16UndCod = AV12UndCod;
               A51TiuCod = AV13TiuCod;
               // An explicit int-to-short cast keeps only the low 16 bits in an unchecked context.
               // For example, 40000 becomes -25536.
               A420CeuQtdMaxI = (short)(A961TiuQtdMaxD);
               A419CeuCampo1L = "";
               /*
                  INSERT RECORD ON TABLE T0092

               */
               pr_default.execute(13, new Object[] {A16UndCod, A51TiuCod, A420CeuQtdMaxI, A419CeuCampo1L});
               pr_default.close(13);
               dsDefault.SmartCacheProvider.SetUpdated("T0092");
               // A failed insert sets Gx_err, but the loop goes on and the next insert overwrites
               // it. After the loops, Gx_err holds only the outcome of the last insert.
               if ( (pr_default.getStatus(13) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* End Insert */
               A16UndCod = W16UndCod;
               A51TiuCod = W51TiuCod;
               pr_default.readNext(12);
            }
            pr_default.close(12);
            /* Using cursor P00MV16 */
            pr_default.execute(14);
            // Cursor 14 is also run without parameters for each row of cursor 11. Each of its rows
            // is paired with that row's code and inserted as one T0093 row together with its own
            // TiuCod and CaeCod.
            while ( (pr_default.getStatus(14) != 101) )
            {
               A973TreQtdDias = P00MV16_A973TreQtdDias[0];
               A971TreHorMaxi = P00MV16_A971TreHorMaxi[0];
               A972TreMinMaxi = P00MV16_A972TreMinMaxi[0];
               A975TreQtdTipD = P00MV16_A975TreQtdTipD[0];
               A974TreQtdSusp = P00MV16_A974TreQtdSusp[0];
               A976TreTipPraz = P00MV16_A976TreTipPraz[0];
               A51TiuCod = P00MV16_A51TiuCod[0];
               A24CaeCod = P00MV16_A24CaeCod[0];
               AV13TiuCod = A51TiuCod;
               AV11CaeCod = A24CaeCod;
               W16UndCod = A16UndCod;
               W51TiuCod = A51TiuCod;
               W24CaeCod = A24CaeCod;
               A16UndCod = AV12UndCod;
               A51TiuCod = AV13TiuCod;
               A24CaeCod = AV11CaeCod;
               A413CecQtdPraz = A973TreQtdDias;
               // CecHorSaba and CecMinSaba are always set to 12 and 0. The other hour and minute
               // pair is copied from TreHorMaxi and TreMinMaxi of the source row.
               A408CecHorSaba = 12;
               A410CecMinSaba = 0;
               A409CecHorSema = A971TreHorMaxi;
               A411CecMinSema = A972TreMinMaxi;
               // The same 16-bit narrowing as the T0092 insert applies here.
               A412CecQtdMaxI = (short)(A975TreQtdTipD);
               A414CecQtdSusp = A974TreQtdSusp;
               // RTrim runs before the emptiness test, so an all-blank value such as "   " also
               // becomes "D". Any other value is copied as it is.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A976TreTipPraz)) )
               {
                  A415CecTipPraz = "D";
               }
               else
               {
                  A415CecTipPraz = A976TreTipPraz;
               }
               A407CecCampo1L = "";
               /*
                  INSERT RECORD ON TABLE T0093

               */
               pr_default.execute(15, new Object[] {A16UndCod, A51TiuCod, A24CaeCod, A413CecQtdPraz, A412CecQtdMaxI, A414CecQtdSusp, A415CecTipPraz, A411CecMinSema, A409CecHorSema, A410CecMinSaba, A408CecHorSaba, A407CecCampo1L});
               pr_default.close(15);
               dsDefault.SmartCacheProvider.SetUpdated("T0093");
               if ( (pr_default.getStatus(15) == 1) )
               {
                  context.Gx_err = 1;
                  Gx_emsg = context.GetMessage( "GXM_noupdate", "");
               }
               else
               {
                  context.Gx_err = 0;
                  Gx_emsg = "";
               }
               /* End Insert */
               A16UndCod = W16UndCod;
               A51TiuCod = W51TiuCod;
               A24CaeCod = W24CaeCod;
               pr_default.readNext(14);
            }
            pr_default.close(14);
            // The next row of cursor 11 is read only after both inner cursors have been closed, so
            // each pass of the outer loop reopens them from the start.
            pr_default.readNext(11);
         }
         pr_default.close(11);
      }

      /// <summary>
      /// Commits the data stores under the name "pupg62" and closes the connections only when
      /// IsMain is set, so a caller that passed its context keeps its connections. It ends with
      /// exitApplication.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pupg62",pr_default);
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
      /// Resets every working field and allocates one-element buffers that the data store provider
      /// writes each fetched row into. The loops always read those buffers at index 0.
      /// </summary>
      public override void initialize( )
      {
         AV14RudCod = "";
         AV8JaRodou = "";
         AV15IndPrdBase = "";
         AV16TipFormat = "";
         scmdbuf = "";
         P00MV5_A158CfgCod = new string[] {""} ;
         P00MV5_A425CfgValCont = new string[] {""} ;
         A158CfgCod = "";
         A425CfgValCont = "";
         AV17IndFormaConsulta = "";
         P00MV8_A107RudCod = new string[] {""} ;
         P00MV8_A871RudIndExec = new string[] {""} ;
         A107RudCod = "";
         A871RudIndExec = "";
         Gx_emsg = "";
         cmdBuffer = "";
         P00MV13_A988UndNomSigl = new string[] {""} ;
         P00MV13_A16UndCod = new short[1] ;
         A988UndNomSigl = "";
         P00MV14_A961TiuQtdMaxD = new int[1] ;
         P00MV14_A956TiuDes = new string[] {""} ;
         P00MV14_A51TiuCod = new string[] {""} ;
         A956TiuDes = "";
         A51TiuCod = "";
         AV13TiuCod = "";
         W51TiuCod = "";
         A419CeuCampo1L = "";
         P00MV16_A973TreQtdDias = new short[1] ;
         P00MV16_A971TreHorMaxi = new short[1] ;
         P00MV16_A972TreMinMaxi = new short[1] ;
         P00MV16_A975TreQtdTipD = new int[1] ;
         P00MV16_A974TreQtdSusp = new short[1] ;
         P00MV16_A976TreTipPraz = new string[] {""} ;
         P00MV16_A51TiuCod = new string[] {""} ;
         P00MV16_A24CaeCod = new short[1] ;
         A976TreTipPraz = "";
         A415CecTipPraz = "";
         A407CecCampo1L = "";
         // The outer array has one entry for each cursor number, 0 to 15, in order. The entries
         // for cursors 3, 6, 11, 12 and 14 hold the buffers their loops read, and the other
         // entries are empty.
         pr_default = new DataStoreProvider(context, new pupg62__default(),
            new Object[][] {
                new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               P00MV5_A158CfgCod, P00MV5_A425CfgValCont
               }
               , new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               P00MV8_A107RudCod, P00MV8_A871RudIndExec
               }
               , new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               },
               new Object[] {
               P00MV13_A988UndNomSigl, P00MV13_A16UndCod
               }
               , new Object[] {
               P00MV14_A961TiuQtdMaxD, P00MV14_A956TiuDes, P00MV14_A51TiuCod
               }
               , new Object[] {
               },
               new Object[] {
               P00MV16_A973TreQtdDias, P00MV16_A971TreHorMaxi, P00MV16_A972TreMinMaxi, P00MV16_A975TreQtdTipD, P00MV16_A974TreQtdSusp, P00MV16_A976TreTipPraz, P00MV16_A51TiuCod, P00MV16_A24CaeCod
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A16UndCod ;
      /// <summary>
      /// Code of the current cursor 11 row, kept for use in both inner insert loops.
      /// </summary>
      private short AV12UndCod ;
      /// <summary>
      /// Saves A16UndCod across an insert so it can be restored before readNext.
      /// </summary>
      private short W16UndCod ;
      private short A420CeuQtdMaxI ;
      private short A973TreQtdDias ;
      private short A971TreHorMaxi ;
      private short A972TreMinMaxi ;
      private short A974TreQtdSusp ;
      private short A24CaeCod ;
      private short AV11CaeCod ;
      private short W24CaeCod ;
      private short A413CecQtdPraz ;
      private short A408CecHorSaba ;
      private short A410CecMinSaba ;
      private short A409CecHorSema ;
      private short A411CecMinSema ;
      private short A412CecQtdMaxI ;
      private short A414CecQtdSusp ;
      private int GX_INS47 ;
      private int A961TiuQtdMaxD ;
      private int GX_INS128 ;
      private int A975TreQtdTipD ;
      private int GX_INS129 ;
      /// <summary>
      /// Step code that S111 looks up and S121 passes to cursors 7 and 8. executePrivate sets it
      /// before each S111 call.
      /// </summary>
      private string AV14RudCod ;
      /// <summary>
      /// Flag from S111. Only the value "N" lets a step's body run.
      /// </summary>
      private string AV8JaRodou ;
      private string AV15IndPrdBase ;
      private string AV16TipFormat ;
      private string scmdbuf ;
      private string A158CfgCod ;
      private string A425CfgValCont ;
      private string AV17IndFormaConsulta ;
      private string A107RudCod ;
      private string A871RudIndExec ;
      private string Gx_emsg ;
      private string cmdBuffer ;
      private string A988UndNomSigl ;
      private string A956TiuDes ;
      private string A51TiuCod ;
      private string AV13TiuCod ;
      private string W51TiuCod ;
      private string A419CeuCampo1L ;
      private string A976TreTipPraz ;
      private string A415CecTipPraz ;
      private string A407CecCampo1L ;
      private bool returnInSub ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs every numbered cursor. Its cursor numbers match the positions of the buffer array
      /// built in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Filled by cursor 3. Only the first row is read.
      /// </summary>
      private string[] P00MV5_A158CfgCod ;
      private string[] P00MV5_A425CfgValCont ;
      /// <summary>
      /// Filled by cursor 6 inside S111.
      /// </summary>
      private string[] P00MV8_A107RudCod ;
      private string[] P00MV8_A871RudIndExec ;
      private GxCommand RGZ ;
      private string[] P00MV13_A988UndNomSigl ;
      private short[] P00MV13_A16UndCod ;
      private int[] P00MV14_A961TiuQtdMaxD ;
      private string[] P00MV14_A956TiuDes ;
      private string[] P00MV14_A51TiuCod ;
      private short[] P00MV16_A973TreQtdDias ;
      private short[] P00MV16_A971TreHorMaxi ;
      private short[] P00MV16_A972TreMinMaxi ;
      private int[] P00MV16_A975TreQtdTipD ;
      private short[] P00MV16_A974TreQtdSusp ;
      private string[] P00MV16_A976TreTipPraz ;
      private string[] P00MV16_A51TiuCod ;
      private short[] P00MV16_A24CaeCod ;
   }

}
