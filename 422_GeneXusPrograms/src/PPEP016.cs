/*
 * Computes the next publisher number as one more than the highest number reported by
 * retornamaioreditora. That helper runs on the same context, so it shares this procedure's
 * connection. The incoming value of the ref argument is never read; the argument is always
 * overwritten with the computed result.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class ppep016 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: owns a new context, so cleanup closes its connections.
      /// </summary>
      public ppep016( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry: reuses the caller's context and leaves connections open.
      /// </summary>
      public ppep016( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( ref int aP0_ProxEdit )
      {
         this.AV8ProxEdit = aP0_ProxEdit;
         initialize();
         executePrivate();
         aP0_ProxEdit=this.AV8ProxEdit;
      }

      public int executeUdp( )
      {
         execute(ref aP0_ProxEdit);
         return AV8ProxEdit ;
      }

      /// <summary>
      /// Queues a separate instance on the thread pool. The value copied back is this instance's
      /// field, not the queued run's result.
      /// </summary>
      public void executeSubmit( ref int aP0_ProxEdit )
      {
         ppep016 objppep016;
         objppep016 = new ppep016();
         objppep016.AV8ProxEdit = aP0_ProxEdit;
         objppep016.context.SetSubmitInitialConfig(context);
         objppep016.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objppep016);
         aP0_ProxEdit=this.AV8ProxEdit;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((ppep016)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The highest current publisher number comes back through the out argument. For example,
         // 41 gives a next value of 42.
         new retornamaioreditora(context ).execute( out  AV9NroMaiorEditora) ;
         AV8ProxEdit = (int)(AV9NroMaiorEditora+1);
         cleanup();
      }

      /// <summary>
      /// Connections are closed only when this instance created its own context.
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

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private int AV8ProxEdit ;
      private int AV9NroMaiorEditora ;
      private int aP0_ProxEdit ;
   }

}
