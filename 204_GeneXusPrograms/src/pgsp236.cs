/*
 * Runs a procedure that takes a string and a short passed by reference, returning the short
 * through the same parameter. Each entry point copies its arguments into instance fields, calls
 * initialize and then executePrivate, and reads the short back from AV17DicNroSeq1. executeSubmit
 * instead queues a separate instance on the thread pool.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class pgsp236 : GXProcedure
   {
      /// <summary>
      /// Used when the procedure runs on its own: it builds a fresh context, loads the data stores
      /// into it, marks itself as main and sets the default theme.
      /// </summary>
      public pgsp236( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from another program: it shares the caller's context and is not marked
      /// main.
      /// </summary>
      public pgsp236( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_DicTip ,
                           ref short aP1_DicNroSeq1 )
      {
         this.AV18DicTip = aP0_DicTip;
         this.AV17DicNroSeq1 = aP1_DicNroSeq1;
         initialize();
         executePrivate();
         // The result is read from the field only after executePrivate, so any change made during
         // the run is returned to the caller.
         aP1_DicNroSeq1 = this.AV17DicNroSeq1;
      }

      public short executeUdp( string aP0_DicTip )
      {
         // The instance field aP1_DicNroSeq1 serves as the ref argument, so the first call starts
         // from 0, the default for a short field.
         execute(aP0_DicTip, ref aP1_DicNroSeq1);
         return AV17DicNroSeq1 ;
      }

      public void executeSubmit( string aP0_DicTip ,
                                 ref short aP1_DicNroSeq1 )
      {
         pgsp236 objpgsp236;
         objpgsp236 = new pgsp236();
         objpgsp236.AV18DicTip = aP0_DicTip;
         objpgsp236.AV17DicNroSeq1 = aP1_DicNroSeq1;
         // The new instance takes this context's submit settings before initialize runs.
         objpgsp236.context.SetSubmitInitialConfig(context);
         objpgsp236.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp236);
         // This copies the value from the calling instance, not from the queued one, because the
         // queued run finishes later on another thread.
         aP1_DicNroSeq1 = this.AV17DicNroSeq1;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pgsp236)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private short AV17DicNroSeq1 ;
      private short AV30i ;
      private short AV31j ;
      private short[] AV13DicNro ;
      private short[] AV15DicNroOrd ;
      private short AV28DisNroSeq1 ;
      private short[] AV16DicNroSeq ;
      private short[] AV27DisNroSeq ;
      private short[] AV34DisNroOrdem ;
      private int GX_I ;
      private String AV18DicTip ;
      private String Gx_msg ;
      private String[] AV20DicTipMat ;
      private String[] AV9DicIndAti ;
      private String[] AV14DicNroEti ;
      private String[] AV12DicNomRod ;
      private String[] AV11DicNomCam ;
      private String[] AV10DicIndCam ;
      private String[] AV22DisIndAti ;
      private String[] AV21DisCodSub ;
      private String[] AV26DisNomSub ;
      private String[] AV25DisIndSub ;
      private String[] AV23DisIndRec ;
      private String[] AV24DisIndRes ;
      private String[] AV29DisTipEnti ;
      private short aP1_DicNroSeq1 ;
   }

}
