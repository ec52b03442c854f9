/*
 * Runs a fixed chain of procedures on one shared context, starting with a tip code of "AUT" and a
 * sequence counter of zero. Most calls take both by reference, so a change made by one step is
 * seen by the next. execute runs the chain on the calling thread. executeSubmit runs it on a
 * thread-pool thread, using a fresh instance that gets the caller's submit configuration. An
 * instance built without a context owns that context and closes its connections in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pmap044 : GXProcedure
   {
      /// <summary>
      /// Creates and owns a new context and marks the instance as main, so cleanup will close this
      /// context's connections.
      /// </summary>
      public pmap044( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
      /// open.
      /// </summary>
      public pmap044( IGxContext context )
      {
         this.context = context;
         IsMain = false;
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
         pmap044 objpmap044;
         objpmap044 = new pmap044();
         objpmap044.context.SetSubmitInitialConfig(context);
         objpmap044.initialize();
         // The new instance is passed as the work item's state, so executePrivateCatch runs the
         // chain on objpmap044 and not on this object.
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpmap044);
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap044)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      /// <summary>
      /// Connections are closed only for an instance that created its own context, since a borrowed
      /// context is still in use by its owner.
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

      private void executePrivate( )
      {
         // These starting values overwrite the empty tip set by initialize; the counter then
         // carries from each call into the next.
         AV10DicTip = "AUT";
         AV9DicNroSeq1 = 0;
         new pgsp144(context ).execute(  ref  AV10DicTip,  ref  AV9DicNroSeq1) ;
         new pgsp145(context ).execute(  ref  AV10DicTip,  ref  AV9DicNroSeq1) ;
         new pgsp146(context ).execute(  ref  AV10DicTip,  ref  AV9DicNroSeq1) ;
         new pgsp147(context ).execute(  ref  AV10DicTip,  ref  AV9DicNroSeq1) ;
         new pgsp148(context ).execute(  ref  AV10DicTip,  ref  AV9DicNroSeq1) ;
         new pgsp149(context ).execute(  ref  AV10DicTip,  ref  AV9DicNroSeq1) ;
         new pgsp150(context ).execute(  ref  AV10DicTip,  ref  AV9DicNroSeq1) ;
         new pgsp151(context ).execute(  ref  AV10DicTip,  ref  AV9DicNroSeq1) ;
         new pgsp152(context ).execute(  ref  AV10DicTip,  ref  AV9DicNroSeq1) ;
         new pgsp153(context ).execute(  ref  AV10DicTip,  ref  AV9DicNroSeq1) ;
         new pgsp155(context ).execute(  ref  AV10DicTip,  ref  AV9DicNroSeq1) ;
         new pgsp235(context ).execute(  ref  AV10DicTip,  ref  AV9DicNroSeq1) ;
         // pgsp236, pgsp237 and pgsp238 get the tip by value, so they cannot change it for later
         // steps, though they can still change the counter.
         new pgsp236(context ).execute(  AV10DicTip,  ref  AV9DicNroSeq1) ;
         new pgsp237(context ).execute(  AV10DicTip,  ref  AV9DicNroSeq1) ;
         new pgsp238(context ).execute(  AV10DicTip,  ref  AV9DicNroSeq1) ;
         // pmap045 receives only the tip; the counter built up by the earlier steps is not passed
         // to it.
         new pmap045(context ).execute(  ref  AV10DicTip) ;
         context.StatusMessage( " ");
         // cleanup is the last step of the chain, so it runs on both the execute and the
         // executeSubmit paths.
         cleanup();
      }

      public override void initialize( )
      {
         AV10DicTip = "";
         context.Gx_err = 0;
      }

      private short AV9DicNroSeq1 ;
      private string AV10DicTip ;
   }

}
