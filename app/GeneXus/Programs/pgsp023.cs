/*
 * Runs one statement, index 0 of pgsp023__default, with a transaction code, then commits under
 * "Pgsp023" and ends. execute works on the caller's thread and hands the code back unchanged;
 * executeSubmit queues a separate instance on the thread pool and sends any exception to the event
 * log.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class pgsp023 : GXProcedure
   {
      public pgsp023( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
      }

      /// <summary>
      /// Shares the caller's context, so cleanup commits but leaves the connections open.
      /// </summary>
      public pgsp023( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( ref string aP0_TrnCod )
      {
         this.AV8TrnCod = aP0_TrnCod;
         initialize();
         executePrivate();
         aP0_TrnCod=this.AV8TrnCod;
      }

      public void executeSubmit( ref string aP0_TrnCod )
      {
         pgsp023 objpgsp023;
         objpgsp023 = new pgsp023();
         objpgsp023.AV8TrnCod = aP0_TrnCod;
         objpgsp023.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback(objpgsp023.executePrivateCatch));
         aP0_TrnCod=this.AV8TrnCod;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Multiacervo", e);
         }
      }

      private void executePrivate( )
      {
         // The statement is closed straight away and its status is never read, so its outcome does
         // not reach Gx_err.
         pr_default.execute(0, new Object[] {AV8TrnCod});
         pr_default.close(0);
         cleanup();
      }

      protected void cleanup( )
      {
         this.AV8TrnCod = AV8TrnCod;
         context.CommitDataStores( "Pgsp023");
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
         // The single statement gets no row buffers, since the procedure reads nothing back from
         // it.
         pr_default = new DataStoreProvider(context, new pgsp023__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8TrnCod ;
      private IGxDataStore dsDefault ;
      private String aP0_TrnCod ;
      private IDataStoreProvider pr_default ;
   }

}
