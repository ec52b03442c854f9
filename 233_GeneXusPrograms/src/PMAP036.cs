/*
 * Fills two parallel 500-slot arrays with sixteen tag/subfield pairs for the material type "MNT"
 * and passes them, with the count, to pmap041. The arrays are allocated and blanked in initialize,
 * so initialize must run before executePrivate; both execute and executeSubmit do this. execute
 * runs on the caller's thread, while executeSubmit runs a fresh instance on a thread pool thread.
 * cleanup closes the database connections only when this instance created its own context.
 */
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using System;
using System.Threading;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pmap036 : GXProcedure {
      /// <summary>
      /// Count of filled pairs; after executePrivate it is 16 and is passed by reference as the
      /// list length.
      /// </summary>
      private short AV11i;
      private int GX_I ;
      private String AV12DicTip ;
      /// <summary>
      /// Together with AV10DisCodSub at the same index, each slot holds one tag/subfield pair, e.g.
      /// slot 0 is "020"/"a".
      /// </summary>
      private String[] AV9DicNroEti ;
      private String[] AV10DisCodSub ;
      /// <summary>
      /// Creates its own context, so IsMain is true and cleanup closes the connections.
      /// </summary>
      public pmap036( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context) ;
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Uses the caller's context; IsMain stays false so cleanup leaves the shared connections
      /// open.
      /// </summary>
      public pmap036( IGxContext context )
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

      /// <summary>
      /// Returns at once: the work runs on a separate instance on a thread pool thread, and its
      /// exceptions reach the event log through executePrivateCatch.
      /// </summary>
      public void executeSubmit( )
      {
         pmap036 objpmap036;
         objpmap036 = new pmap036();
         objpmap036.context.SetSubmitInitialConfig(context);
         objpmap036.initialize();
         ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)),(Object)(objpmap036));
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap036)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         AV12DicTip = "MNT" ;
         AV11i = 0 ;
         // Each pair first increments the counter and then writes at counter-1, so the first pair
         // lands at index 0 and the counter always equals the number of filled slots.
         AV11i = (short)(AV11i+1) ;
         AV9DicNroEti[AV11i-1] = "020" ;
         AV10DisCodSub[AV11i-1] = "a" ;
         AV11i = (short)(AV11i+1) ;
         AV9DicNroEti[AV11i-1] = "041" ;
         AV10DisCodSub[AV11i-1] = "a" ;
         AV11i = (short)(AV11i+1) ;
         AV9DicNroEti[AV11i-1] = "080" ;
         AV10DisCodSub[AV11i-1] = "a" ;
         AV11i = (short)(AV11i+1) ;
         AV9DicNroEti[AV11i-1] = "082" ;
         AV10DisCodSub[AV11i-1] = "a" ;
         AV11i = (short)(AV11i+1) ;
         AV9DicNroEti[AV11i-1] = "090" ;
         AV10DisCodSub[AV11i-1] = "b" ;
         AV11i = (short)(AV11i+1) ;
         AV9DicNroEti[AV11i-1] = "100" ;
         AV10DisCodSub[AV11i-1] = "a" ;
         AV11i = (short)(AV11i+1) ;
         AV9DicNroEti[AV11i-1] = "245" ;
         AV10DisCodSub[AV11i-1] = "a" ;
         AV11i = (short)(AV11i+1) ;
         // Tags may repeat with different subfields: "245" appears with "a" and "b", and "260"
         // with "a", "b" and "c".
         AV9DicNroEti[AV11i-1] = "245" ;
         AV10DisCodSub[AV11i-1] = "b" ;
         AV11i = (short)(AV11i+1) ;
         AV9DicNroEti[AV11i-1] = "250" ;
         AV10DisCodSub[AV11i-1] = "a" ;
         AV11i = (short)(AV11i+1) ;
         AV9DicNroEti[AV11i-1] = "260" ;
         AV10DisCodSub[AV11i-1] = "a" ;
         AV11i = (short)(AV11i+1) ;
         AV9DicNroEti[AV11i-1] = "260" ;
         AV10DisCodSub[AV11i-1] = "b" ;
         AV11i = (short)(AV11i+1) ;
         AV9DicNroEti[AV11i-1] = "260" ;
         AV10DisCodSub[AV11i-1] = "c" ;
         AV11i = (short)(AV11i+1) ;
         AV9DicNroEti[AV11i-1] = "300" ;
         AV10DisCodSub[AV11i-1] = "a" ;
         AV11i = (short)(AV11i+1) ;
         AV9DicNroEti[AV11i-1] = "500" ;
         AV10DisCodSub[AV11i-1] = "a" ;
         AV11i = (short)(AV11i+1) ;
         AV9DicNroEti[AV11i-1] = "650" ;
         AV10DisCodSub[AV11i-1] = "a" ;
         AV11i = (short)(AV11i+1) ;
         AV9DicNroEti[AV11i-1] = "700" ;
         AV10DisCodSub[AV11i-1] = "a" ;
         // All four arguments are passed by reference, so after the call the fields hold whatever
         // pmap041 leaves in them.
         new pmap041(context ).execute( ref AV12DicTip, ref AV9DicNroEti, ref AV10DisCodSub, ref AV11i) ;
         cleanup();
      }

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
         AV12DicTip = "" ;
         // Capacity is 500 slots, of which executePrivate fills only the first 16; the rest stay
         // empty strings.
         AV9DicNroEti = new String[500] ;
         GX_I = 1;
         while ( GX_I <= 500 )
         {
            AV9DicNroEti[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV10DisCodSub = new String[500] ;
         GX_I = 1;
         while ( GX_I <= 500 )
         {
            AV10DisCodSub[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         // Clears the context error code before the procedure runs.
         context.Gx_err = 0;
      }

   }

}
