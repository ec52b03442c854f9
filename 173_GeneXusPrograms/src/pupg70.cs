/*
 * Runs a fixed sequence of one-time data steps, each keyed by a code from "20.01D" to "20.01I".
 * For each step pgsp097 is asked whether the code has already run. Only on "N" does the step do
 * its work and then call pgsp097 again to mark the code as run, so a step done earlier is skipped
 * on later runs. The work mixes pbap002a/pbap002c calls with numbered statements of pr_default,
 * and cleanup commits all of it together.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pupg70 : GXProcedure
   {
      /// <summary>
      /// Also binds dsDefault to the "Default" data store, which is used below for the raw LOCK
      /// command and the smart-cache updates.
      /// </summary>
      public pupg70( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pupg70( IGxContext context )
      {
         this.context = context;
         IsMain = false;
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

      public void executeSubmit( )
      {
         pupg70 objpupg70;
         objpupg70 = new pupg70();
         objpupg70.context.SetSubmitInitialConfig(context);
         objpupg70.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpupg70);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupg70)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Step "20.01D": the work runs only when pgsp097 answers exactly "N"; any other answer
         // skips it.
         AV8RudCod = "20.01D";
         new pgsp097(context ).execute( "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
         if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
         {
            AV10IndPrdBase = "2";
            AV11TipFormat = "M";
            // Called by ref with "2" and "M"; each step resets both values before its call because
            // the callee may change them.
            new pbap002a(context ).execute( ref  AV10IndPrdBase, ref  AV11TipFormat) ;
            pr_default.execute(0);
            pr_default.close(0);
            // After each write statement the table it touched is flagged in the smart cache, so
            // cached reads of that table are refreshed.
            dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
            pr_default.execute(1);
            pr_default.close(1);
            dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
            // The mark is written after the work, so a step whose work throws stays unmarked.
            new pgsp097(context ).execute( "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
         }
         AV8RudCod = "20.01E";
         new pgsp097(context ).execute( "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
         if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
         {
            AV10IndPrdBase = "2";
            AV11TipFormat = "M";
            new pbap002a(context ).execute( ref  AV10IndPrdBase, ref  AV11TipFormat) ;
            pr_default.execute(2);
            pr_default.close(2);
            dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
            new pgsp097(context ).execute( "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
         }
         AV8RudCod = "20.01F";
         new pgsp097(context ).execute( "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
         if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
         {
            AV10IndPrdBase = "2";
            AV11TipFormat = "M";
            // Step "20.01F" consists only of the pbap002a call.
            new pbap002a(context ).execute( ref  AV10IndPrdBase, ref  AV11TipFormat) ;
            new pgsp097(context ).execute( "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
         }
         AV8RudCod = "20.01G";
         new pgsp097(context ).execute( "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
         if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
         {
            // Step "20.01G" locks T0048 in exclusive NOWAIT mode before statement 3; such a lock
            // lasts until the transaction ends, here at the commit in cleanup.
            cmdBuffer = " LOCK TABLE T0048 IN EXCLUSIVE MODE NOWAIT ";
            RGZ = new GxCommand(dsDefault.Db, cmdBuffer, dsDefault, 0, true, false, null );
            // The error mask ignores not-found and lock-loop errors for this command, and the
            // command is dropped right after it runs.
            RGZ.ErrorMask = GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK;
            RGZ.ExecuteStmt();
            RGZ.Drop();
            pr_default.execute(3);
            pr_default.close(3);
            dsDefault.SmartCacheProvider.SetUpdated("T0048") ;
            new pgsp097(context ).execute( "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
         }
         AV8RudCod = "20.01H";
         new pgsp097(context ).execute( "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
         if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
         {
            new pbap002c(context ).execute();
            new pgsp097(context ).execute( "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
         }
         AV8RudCod = "20.01I";
         new pgsp097(context ).execute( "VERIFICA SE JA RODOU",  AV8RudCod, out  AV9JaRodou) ;
         if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
         {
            // Step "20.01I": statement 4 fills the P00N36 buffers, and only the first row is used,
            // its CfgCod being the parameter for statements 5 and 6. With no row (status 101),
            // statements 5 and 6 never run, but pbap002a still runs and the code is still marked.
            pr_default.execute(4);
            while ( (pr_default.getStatus(4) != 101) )
            {
               A158CfgCod = P00N36_A158CfgCod[0];
               A422CfgDesSign = P00N36_A422CfgDesSign[0];
               pr_default.execute(5, new Object[] {A158CfgCod});
               pr_default.close(5);
               dsDefault.SmartCacheProvider.SetUpdated("Grt002") ;
               pr_default.execute(6, new Object[] {A158CfgCod});
               pr_default.close(6);
               dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(4);
            AV10IndPrdBase = "2";
            AV11TipFormat = "M";
            new pbap002a(context ).execute( ref  AV10IndPrdBase, ref  AV11TipFormat) ;
            new pgsp097(context ).execute( "MARCA COMO JA RODADO",  AV8RudCod, out  AV9JaRodou) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits all pr_default work of the run at once, then closes cursors and, for a
         // standalone instance, the connections.
         context.CommitDataStores( "pupg70", pr_default);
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
         AV8RudCod = "";
         AV9JaRodou = "";
         AV10IndPrdBase = "";
         AV11TipFormat = "";
         cmdBuffer = "";
         scmdbuf = "";
         P00N36_A158CfgCod = new string[] {""} ;
         P00N36_A422CfgDesSign = new string[] {""} ;
         A158CfgCod = "";
         A422CfgDesSign = "";
         // Binds pr_default to the statement set in pupg70__default; each inner array is the
         // output buffer list for the statement with the same index, and only index 4 returns
         // columns, into the two P00N36 arrays.
         this.pr_default = new DataStoreProvider(context, new pupg70__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               }
               , new Object[] {
               P00N36_A158CfgCod, P00N36_A422CfgDesSign
               }
               , new Object[] {
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      protected string scmdbuf ;
      protected string A158CfgCod ;
      protected string A422CfgDesSign ;
      protected IGxDataStore dsDefault ;
      private string AV8RudCod ;
      private string AV9JaRodou ;
      private string AV10IndPrdBase ;
      private string AV11TipFormat ;
      private string cmdBuffer ;
      private GxCommand RGZ ;
      private IDataStoreProvider pr_default ;
      private string[] P00N36_A158CfgCod ;
      private string[] P00N36_A422CfgDesSign ;
   }

}
