/*
 * Produces a password string from a birth date: an unset date (DateTime.MinValue) yields "000000",
 * and any other date is passed to pgsp082, whose output is returned. execute runs synchronously,
 * while executeSubmit queues a new instance on the thread pool and logs any exception. Both call
 * initialize before executePrivate, which ends in cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
   public class pmip095 : GXProcedure
   {
      public pmip095( )
      {
         // Builds its own context and loads data stores, so this instance counts as main.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public pmip095( IGxContext context )
      {
         // Shares the caller's context; IsMain false stops cleanup from closing the caller's
         // connections.
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( DateTime aP0_UsbDatNascimento ,
                           out string aP1_UsbDesSenha )
      {
         this.AV12UsbDat = aP0_UsbDatNascimento;
         this.AV11UsbDes = "" ;
         initialize();
         executePrivate();
         aP1_UsbDesSenha=this.AV11UsbDes;
      }

      public void executeSubmit( DateTime aP0_UsbDatNascimento ,
                                 out string aP1_UsbDesSenha )
      {
         pmip095 objpmip095;
         objpmip095 = new pmip095();
         objpmip095.AV12UsbDat = aP0_UsbDatNascimento;
         objpmip095.AV11UsbDes = "" ;
         objpmip095.initialize();
         // The queued instance runs on a pool thread, where executePrivateCatch catches exceptions
         // and logs them under "Multiacervo".
         System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback( objpmip095.executePrivateCatch));
         aP1_UsbDesSenha=this.AV11UsbDes;
      }

      void executePrivateCatch( object stateInfo )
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

      void executePrivate( )
      {
         // DateTime.MinValue stands for no date given.
         if ( DateTime.MinValue==AV12UsbDat )
         {
            AV11UsbDes = "000000";
         }
         else
         {
            new pgsp082(context ).execute(  AV12UsbDat, out  AV11UsbDes) ;
         }
         cleanup();
      }

      protected void cleanup( )
      {
         this.aP1_UsbDesSenha=this.AV11UsbDes;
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
         // Resets the context's error code before each run.
         context.Gx_err = 0 ;
      }

      private string AV11UsbDes ;
      private DateTime AV12UsbDat ;
      private string aP1_UsbDesSenha ;
   }

}
