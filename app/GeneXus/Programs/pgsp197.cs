/*
 * Looks up the configuration value stored under the key "PATH-CADLE" through pgsp019 and returns
 * it to the caller as a path string. In execute, initialize clears the working fields,
 * executePrivate does the lookup and copies the result out, and cleanup then runs. executeSubmit
 * instead runs the lookup on a thread-pool worker using a fresh instance and logs any exception.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using System.Threading;
using GeneXus.Reorg;
namespace GeneXus.Programs {
   public class pgsp197 : GXProcedure
   {
      public pgsp197( )
      {
         // This constructor creates its own context and loads the data stores, so IsMain marks
         // this instance as the owner of the connections that cleanup closes.
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public pgsp197( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out string aP0_PathDadosLeitores )
      {
         // The output field is reset first, so a value from an earlier run is never returned.
         this.AV16PathDa = "" ;
         initialize();
         executePrivate();
         aP0_PathDadosLeitores=this.AV16PathDa;
      }

      public void executeSubmit( out string aP0_PathDadosLeitores )
      {
         pgsp197 objpgsp197;
         objpgsp197 = new pgsp197();
         objpgsp197.AV16PathDa = "" ;
         objpgsp197.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback(objpgsp197.executePrivateCatch));

         aP0_PathDadosLeitores=this.AV16PathDa;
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
         GXt_char1 = "PATH-CADLE" ;
         // Both arguments are passed by ref, and AV13CfgVal receives the looked-up value.
         new pgsp019(context ).execute(  ref  GXt_char1, ref  AV13CfgVal) ;
         AV16PathDa = AV13CfgVal ;
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created the context, because a context
         // passed in belongs to the caller.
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
         GXt_char1 = "" ;
         AV13CfgVal = "" ;
         context.Gx_err = 0 ;
      }

      private string GXt_char1 ;
      private string AV13CfgVal ;
      private string AV16PathDa ;
      private string aP0_PathDadosLeitores ;
   }

}
