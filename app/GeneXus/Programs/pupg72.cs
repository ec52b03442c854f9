/*
 * Runs two one-time steps, keyed "20.03A" and "20.03B", each guarded by pgsp097. pgsp097 is called
 * with "VERIFICA SE JA RODOU", and the step runs only when AV9JaRodou comes back as "N". After the
 * step, pgsp097 is called with "MARCA COMO JA RODADO" for the same key. Step A calls
 * mudaversaomultiacervo and then pbap002e with "COMPLETA"; step B locks and rewrites the cpt005
 * row whose ParCod is 1. All calls share this context, and cleanup commits at the end.
 */
using GeneXus.Procedure;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System.Threading;
namespace GeneXus.Programs {
   public class pupg72 : GXProcedure
   {
      public pupg72( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore( "Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pupg72( IGxContext context )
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

      public void executeSubmit( )
      {
         pupg72 objpupg72;
         objpupg72 = new pupg72();
         objpupg72.context.SetSubmitInitialConfig(context);
         objpupg72.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpupg72);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pupg72)stateInfo).executePrivate();
         }
         catch (Exception e)
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // AV8RudCod is reused for both steps, so each check and mark uses the key assigned just
         // before it.
         AV8RudCod = "20.03A";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU", AV8RudCod, out  AV9JaRodou) ;
         if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
         {
            new mudaversaomultiacervo(context ).execute(  ) ;
            new pbap002e(context ).execute(  "COMPLETA") ;
            // The mark comes after the work, so if a call before it throws, the step is not marked
            // as run.
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO", AV8RudCod, out  AV9JaRodou) ;
         }
         AV8RudCod = "20.03B";
         new pgsp097(context ).execute(  "VERIFICA SE JA RODOU", AV8RudCod, out  AV9JaRodou) ;
         if ( StringUtil.StrCmp(AV9JaRodou, "N") == 0 )
         {
            /* Using cursor P00N52 */
            pr_default.execute(0);
            // The cursor selects only ParCod 1 and the loop breaks after the first row, so at most
            // one row changes; if no row exists, the step is still marked as run.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A3ParCod = P00N52_A3ParCod[0];
               A715ParCampo1L = P00N52_A715ParCampo1L[0];
               A739ParIndLogi = P00N52_A739ParIndLogi[0];
               // Keeps the first 17 characters of ParCampo1L, so the flag character appended below
               // follows directly after them.
               AV13ParCampo1Livre = StringUtil.Substring( A715ParCampo1L, 1, 17);
               // Worked cases: ParIndLogi S or N leaves ParCampo1L ending in N and sets ParIndLogi
               // to S; A gives an S ending and ParIndLogi N; any other value gives an S ending and
               // ParIndLogi S. The second test reads ParIndLogi before overwriting it, so the two
               // blocks must stay in this order.
               if ( ( StringUtil.StrCmp(A739ParIndLogi, "S") == 0 ) || ( StringUtil.StrCmp(A739ParIndLogi, "N") == 0 ) )
               {
                  A715ParCampo1L = AV13ParCampo1Livre + "N";
               }
               else
               {
                  A715ParCampo1L = AV13ParCampo1Livre + "S";
               }
               if ( StringUtil.StrCmp(A739ParIndLogi, "A") == 0 )
               {
                  A739ParIndLogi = "N";
               }
               else
               {
                  A739ParIndLogi = "S";
               }
               /* Using cursor P00N53 */
               pr_default.execute(1, new Object[] {A715ParCampo1L, A739ParIndLogi, A3ParCod});
               pr_default.close(1);
               dsDefault.SmartCacheProvider.SetUpdated("cpt005");
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
            new pgsp097(context ).execute(  "MARCA COMO JA RODADO", AV8RudCod, out  AV9JaRodou) ;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // Commits the updated row and the run marks before connections are closed, and closes
         // them only when this instance owns its context.
         context.CommitDataStores("pupg72",pr_default);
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
         scmdbuf = "";
         P00N52_A3ParCod = new short[1] ;
         P00N52_A715ParCampo1L = new string[] {""} ;
         P00N52_A739ParIndLogi = new string[] {""} ;
         A715ParCampo1L = "";
         A739ParIndLogi = "";
         AV13ParCampo1Livre = "";
         pr_default = new DataStoreProvider(context, new pupg72__default(),
            new Object[][] {
                new Object[] {
               P00N52_A3ParCod, P00N52_A715ParCampo1L, P00N52_A739ParIndLogi
               }
               , new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A3ParCod ;
      private string AV8RudCod ;
      private string AV9JaRodou ;
      private string scmdbuf ;
      private string A715ParCampo1L ;
      private string A739ParIndLogi ;
      private string AV13ParCampo1Livre ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private short[] P00N52_A3ParCod ;
      private string[] P00N52_A715ParCampo1L ;
      private string[] P00N52_A739ParIndLogi ;
   }

}
