/*
 * Runs a procedure that takes a type string and a short sequence number passed by reference,
 * either inline or on a thread-pool thread. The inline path copies both arguments into fields,
 * calls initialize and then executePrivate, and copies the field back into the ref argument. The
 * result is therefore whatever executePrivate leaves in AV17DicNroSeq1. The submit path builds a
 * separate instance and copies the arguments and the caller's submit configuration into it before
 * queuing its work, so caller and worker share no fields.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public partial class pgsp236 : GXProcedure
   {
      public pgsp236( )
      {
         // Standalone construction creates a new context and loads its data stores, and IsMain
         // marks this instance as the top-level program.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp236( IGxContext context )
      {
         // A nested call reuses the caller's context, so no data stores are loaded here.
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
         // Inputs are stored before initialize and executePrivate run, and the output is read back
         // only after both finish.
         initialize();
         executePrivate();
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      public short executeUdp( string aP0_DicTip )
      {
         // The private aP1_DicNroSeq1 field serves as the ref slot, so the starting sequence
         // number is that field's current value.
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
         // The caller's context settings are copied in before initialize, because the worker runs
         // against the new instance's own context.
         objpgsp236.context.SetSubmitInitialConfig(context);
         objpgsp236.initialize();
         // The new instance is passed as the callback state, so executePrivateCatch runs
         // executePrivate on it and not on this instance.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),(Object)(objpgsp236));
         aP1_DicNroSeq1=this.AV17DicNroSeq1;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pgsp236)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
         }
      }

      /// <summary>
      /// Holds the in/out sequence number that execute writes back to the caller's ref argument.
      /// </summary>
      private short AV17DicNroSeq1 ;
      private short AV30i ;
      private short AV31j ;
      private string AV18DicTip ;
      private short[] AV13DicNro ;
      private short[] AV15DicNroOrd ;
      private string[] AV20DicTipMat ;
      private string[] AV9DicIndAti ;
      private string[] AV14DicNroEti ;
      private string[] AV12DicNomRod ;
      private string[] AV11DicNomCam ;
      private string[] AV10DicIndCam ;
      private short AV28DisNroSeq1 ;
      private string[] AV22DisIndAti ;
      private short[] AV16DicNroSeq ;
      private string[] AV21DisCodSub ;
      private string[] AV26DisNomSub ;
      private string[] AV25DisIndSub ;
      private short[] AV27DisNroSeq ;
      private string[] AV23DisIndRec ;
      private string[] AV24DisIndRes ;
      private short[] AV34DisNroOrdem ;
      private string[] AV29DisTipEnti ;
      private short aP1_DicNroSeq1 ;
      private int GX_I ;
      private string Gx_msg ;
   }

}
