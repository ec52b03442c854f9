/*
 * Brings the database up to date by running, in ascending date order, every upgrade step whose
 * cutoff date is later than the last recorded upgrade, and then records this upgrade's date.
 * pgsp067 supplies three values: a pending flag, this upgrade's date and the last upgrade's date.
 * A pending flag of "N" ends the run before any step. Each step is guarded on its own, so a
 * database last upgraded long ago runs many steps in one pass. After the steps, the update cursor
 * defined in pupgrade__default writes the new date to T0027, the result flag becomes "S" and
 * cleanup commits.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Webpanels;
namespace GeneXus.Programs {
   public class pupgrade : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and data stores, and IsMain true makes cleanup
      /// close the connections afterwards.
      /// </summary>
      public pupgrade( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context, and IsMain false keeps cleanup from closing the
      /// caller's connections.
      /// </summary>
      public pupgrade( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must run before executePrivate because it creates pr_default, which the final
      /// date update uses; the flag is copied back to the caller only after the run returns.
      /// </summary>
      public void execute( ref string aP0_IndRodou )
      {
         this.AV8IndRodou = aP0_IndRodou;
         initialize();
         executePrivate();
         aP0_IndRodou=this.AV8IndRodou;
      }

      /// <summary>
      /// Calls execute with the aP0_IndRodou field as its argument and returns the resulting flag.
      /// </summary>
      public String executeUdp( )
      {
         execute(ref aP0_IndRodou);
         return AV8IndRodou ;
      }

      /// <summary>
      /// Queues the run on a thread pool worker, using a fresh instance set up from this context,
      /// and returns without waiting for it.
      /// </summary>
      public void executeSubmit( ref string aP0_IndRodou )
      {
         pupgrade objpupgrade;
         objpupgrade = new pupgrade();
         objpupgrade.AV8IndRodou = aP0_IndRodou;
         objpupgrade.context.SetSubmitInitialConfig(context);
         objpupgrade.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpupgrade);
         aP0_IndRodou=this.AV8IndRodou;
      }

      /// <summary>
      /// Exceptions on the worker have no caller to reach, so they are written to the event log
      /// under "Design" and the run ends.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pupgrade)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         // Set first so that the early return below reports "N".
         AV8IndRodou = "N";
         // Everything below depends on these three outputs: the pending flag, this upgrade's date
         // and the last upgrade's date.
         new pgsp067(context ).execute( out  AV12TemUpgradePendente, out  AV9DatEsteUpg, out  AV10DatUltUpg) ;
         // StrCmp returning 0 means an exact match, so only the value "N" skips the upgrade; any
         // other value, including an empty string, proceeds.
         if ( StringUtil.StrCmp(AV12TemUpgradePendente, "N") == 0 )
         {
            cleanup();
            // cleanup has already committed and closed the run, so nothing after it may execute.
            if (true) return;
         }
         // Each guard is a strict less-than, so a last upgrade dated exactly on a cutoff skips
         // that step. Example: with a last upgrade of 2023-10-01, every check up to 2023-09-19
         // fails, and every block from 2023-10-24 to the end runs.
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2006, 10, 4) )
         {
            new pupg50(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2007, 2, 16) )
         {
            new pupg51(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2007, 6, 15) )
         {
            new pupg52(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2008, 3, 26) )
         {
            new pupg53(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2008, 4, 3) )
         {
            new pupg54(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2008, 10, 28) )
         {
            new pupg55(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2008, 12, 3) )
         {
            new pupg56(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2009, 10, 20) )
         {
            new pupg57(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2010, 5, 11) )
         {
            new pupg58(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2010, 11, 26) )
         {
            new pupg59(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2011, 2, 1) )
         {
            new pupg60(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2011, 7, 30) )
         {
            new pupg61(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2011, 11, 12) )
         {
            new pupg62(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2012, 8, 24) )
         {
            new pupg63(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2013, 6, 12) )
         {
            new pupg64(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2013, 10, 2) )
         {
            new pupg65(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2013, 12, 11) )
         {
            new pupg66(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2014, 1, 30) )
         {
            new pupg67(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2014, 8, 3) )
         {
            new pupg68(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2015, 2, 18) )
         {
            new pupg69(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2015, 9, 15) )
         {
            new pupg70(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2015, 10, 8) )
         {
            // pbap002c is guarded again at later cutoffs, so a database older than this date runs
            // it several times in one pass.
            new pbap002c(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2015, 12, 23) )
         {
            new pupg71(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2016, 3, 10) )
         {
            new pupg72(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2016, 4, 20) )
         {
            new pbap002c(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2016, 5, 16) )
         {
            new pupg73(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2016, 11, 10) )
         {
            new pupg74(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2017, 2, 13) )
         {
            // pupg75 is the one step given arguments; these two fields hold the bounds it
            // receives, 0 and 99999999.
            AV13NroEmprestimoInicial = 0;
            AV14NroEmprestimoFinal = 99999999;
            new pupg75(context ).execute(  AV13NroEmprestimoInicial,  AV14NroEmprestimoFinal) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2017, 7, 1) )
         {
            new pupg76(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2017, 11, 30) )
         {
            new pupg77(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2018, 3, 7) )
         {
            new pupg78(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2018, 4, 9) )
         {
            // This step returns an error flag and a message into AV15TemErro and Gx_msg; the
            // sequence goes on to the next check whatever they hold.
            new atualizapath_temps_pelosistema(context ).execute( out  AV15TemErro, out  Gx_msg) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2018, 5, 24) )
         {
            new pupg79(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2018, 12, 12) )
         {
            // Calls inside one block run in the order written.
            new pupg80(context ).execute( ) ;
            new mudaversaomultiacervo(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2019, 9, 6) )
         {
            new pbap002c(context ).execute( ) ;
            new pupg81(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2020, 4, 23) )
         {
            new mudaversaomultiacervo(context ).execute( ) ;
            new pupg82(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2020, 6, 15) )
         {
            // pbap002e receives "COMPLETA" here and at each of its later cutoffs, so an old
            // database can run it several times.
            new pbap002e(context ).execute(  "COMPLETA") ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2020, 11, 3) )
         {
            new pbap002c(context ).execute( ) ;
            new pbap002e(context ).execute(  "COMPLETA") ;
            new pupg83(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2021, 7, 14) )
         {
            new mudaversaomultiacervo(context ).execute( ) ;
            new pupg84(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2021, 12, 8) )
         {
            new pbap002c(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2022, 5, 17) )
         {
            new pupg85(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2023, 3, 28) )
         {
            new mudaversaomultiacervo(context ).execute( ) ;
            new pupg86(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2023, 4, 21) )
         {
            new mudaversaomultiacervo(context ).execute( ) ;
            new pupg87(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2023, 7, 7) )
         {
            new pupg88(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2023, 9, 19) )
         {
            new pbap002f(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2023, 10, 24) )
         {
            new mudaversaomultiacervo(context ).execute( ) ;
            new pbap002c(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2023, 11, 13) )
         {
            new pupg89(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2023, 11, 29) )
         {
            new pbap002e(context ).execute(  "COMPLETA") ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2024, 2, 20) )
         {
            new cargaacessibilidade(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2024, 4, 11) )
         {
            new pupg90(context ).execute( ) ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2024, 4, 17) )
         {
            new pbap002e(context ).execute(  "COMPLETA") ;
         }
         if ( AV10DatUltUpg < context.localUtil.YMDToD( 2024, 4, 22) )
         {
            new pbap002e(context ).execute(  "COMPLETA") ;
         }
         /* Using cursor P00MH2 */
         pr_default.execute(0, new Object[] {AV9DatEsteUpg});
         // The update just run stores AV9DatEsteUpg as StpDatUltU on the T0027 row with StpCod 1,
         // so the next run compares its cutoffs against this upgrade's date.
         pr_default.close(0);
         // Marks T0027 as changed so the smart cache does not keep serving the previous upgrade
         // date.
         dsDefault.SmartCacheProvider.SetUpdated("T0027") ;
         // Reached only after every applicable step and the date update have run in this call.
         AV8IndRodou = "S";
         context.StatusMessage( " ");
         cleanup();
      }

      /// <summary>
      /// Commits pr_default's work, including the date update, and closes connections only for a
      /// standalone run; the early-return path commits here too.
      /// </summary>
      public override void cleanup( )
      {
         context.CommitDataStores("pupgrade", pr_default);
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
      /// Resets the working fields and builds pr_default around pupgrade__default; the single empty
      /// buffer array matches its one cursor, an update that returns no rows.
      /// </summary>
      public override void initialize( )
      {
         AV12TemUpgradePendente = "";
         AV9DatEsteUpg = DateTime.MinValue;
         AV10DatUltUpg = DateTime.MinValue;
         AV15TemErro = "";
         Gx_msg = "";
         A929StpDatUltU = DateTime.MinValue;
         pr_default = new DataStoreProvider(context, new pupgrade__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Bounds handed to pupg75.
      /// </summary>
      private long AV13NroEmprestimoInicial ;
      private long AV14NroEmprestimoFinal ;
      private String AV8IndRodou ;
      private String AV12TemUpgradePendente ;
      private String AV15TemErro ;
      private String Gx_msg ;
      /// <summary>
      /// Date of this upgrade as returned by pgsp067; it is the value written to StpDatUltU.
      /// </summary>
      private DateTime AV9DatEsteUpg ;
      /// <summary>
      /// Last recorded upgrade date, against which every cutoff is compared; pgsp067's output
      /// replaces the MinValue set in initialize.
      /// </summary>
      private DateTime AV10DatUltUpg ;
      private DateTime A929StpDatUltU ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Used only as the argument that executeUdp passes to execute.
      /// </summary>
      private string aP0_IndRodou ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Cursor helper for pupgrade; index 0 is the update cursor that executePrivate runs.
   /// </summary>
   public class pupgrade__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00MH2;
            prmP00MH2 = new Object[] {
            new Object[] {"StpDatUltU",GXType.DateTime,8,0}
            };
            // StpCod is fixed at 1, so only that row is updated; the date is the single bound
            // parameter.
            def= new CursorDef[] {
                new CursorDef("P00MH2", "UPDATE T0027 SET StpDatUltU=:StpDatUltU  WHERE StpCod = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MH2)
             };
         }
      }

      /// <summary>
      /// Left empty because the only cursor is an update with no result rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // parms[0] carries AV9DatEsteUpg and is bound as parameter 1 to :StpDatUltU.
                  stmt.SetParameter(1, (DateTime)parms[0]);
                  return;
         }
      }

      public pupgrade__default( ) : base()
      {
      }
   }

}
