using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Win;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Returns the next volume number for a document: the value garnorex387 yields for DocNro, plus one.
   /// </summary>
   public class garnorex245 : GXProcedure
   {
      public garnorex245( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      public garnorex245( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The incoming DvoNroVolume is never read, because garnorex387 overwrites it through its out
      /// parameter before the increment.
      /// </summary>
      public void execute( ref int aP0_DocNro ,
                           ref int aP1_DvoNroVolume )
      {
         this.AV9DocNro = aP0_DocNro;
         this.AV8DvoNroVolume = aP1_DvoNroVolume;
         initialize();
         executePrivate();
         aP0_DocNro=this.AV9DocNro;
         aP1_DvoNroVolume=this.AV8DvoNroVolume;
      }

      public int executeUdp( ref int aP0_DocNro )
      {
         this.AV9DocNro = aP0_DocNro;
         this.AV8DvoNroVolume = aP1_DvoNroVolume;
         initialize();
         executePrivate();
         aP0_DocNro=this.AV9DocNro;
         aP1_DvoNroVolume=this.AV8DvoNroVolume;
         return AV8DvoNroVolume ;
      }

      /// <summary>
      /// Runs on a thread pool thread, using a new instance with its own context, so the caller
      /// does not wait for the work.
      /// </summary>
      public void executeSubmit( ref int aP0_DocNro ,
                                 ref int aP1_DvoNroVolume )
      {
         garnorex245 objpabp245;
         objpabp245 = new garnorex245();
         objpabp245.AV9DocNro = aP0_DocNro;
         objpabp245.AV8DvoNroVolume = aP1_DvoNroVolume;
         objpabp245.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(  objpabp245.executePrivateCatch ));
         aP0_DocNro=this.AV9DocNro;
         aP1_DvoNroVolume=this.AV8DvoNroVolume;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         new garnorex387(context ).execute( ref  AV9DocNro, out  AV8DvoNroVolume) ;
         // For example, 12 from garnorex387 comes back as 13.
         AV8DvoNroVolume = (int)(AV8DvoNroVolume+1);
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context; a shared
         // context stays open for the caller.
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
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV9DocNro ;
      private int AV8DvoNroVolume ;
      private int aP0_DocNro ;
      private int aP1_DvoNroVolume ;
   }

}
