/*
 * Returns the folder for temporary files. It reads the "PATH-TEMPS" configuration entry through
 * pgsp019, then hands that value by reference to pgsp191, and whatever pgsp191 leaves in it
 * becomes the result. Every entry point clears the output before running, so the result starts as
 * an empty string. The work can also be queued on a pool thread through executeSubmit. No database
 * cursors are opened here, and cleanup only closes connections when this procedure owns its
 * context.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Procedure;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Threading;
using System.Web.UI;
namespace GeneXus.Programs {
   public class retornaconfiguracaopath_temps : GXProcedure
   {
      /// <summary>
      /// Used as a standalone entry point: it creates its own context, loads the data stores and
      /// sets the theme on that context.
      /// </summary>
      public retornaconfiguracaopath_temps( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetTheme("GeneXusX");
      }

      public retornaconfiguracaopath_temps( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out String aP0_DirPastaTemporaria )
      {
         this.AV9DirPastaTemporaria = "" ;
         initialize();
         executePrivate();
         aP0_DirPastaTemporaria=this.AV9DirPastaTemporaria;
      }

      public String executeUdp( )
      {
         this.AV9DirPastaTemporaria = "" ;
         initialize();
         executePrivate();
         aP0_DirPastaTemporaria=this.AV9DirPastaTemporaria;
         return AV9DirPastaTemporaria ;
      }

      /// <summary>
      /// The background run works on a new instance, so the out argument gets this instance's field
      /// rather than the path the queued work computes.
      /// </summary>
      public void executeSubmit( out String aP0_DirPastaTemporaria )
      {
         retornaconfiguracaopath_temps objretornaconfiguracaopath_temps;
         objretornaconfiguracaopath_temps = new retornaconfiguracaopath_temps();
         objretornaconfiguracaopath_temps.AV9DirPastaTemporaria = "" ;
         objretornaconfiguracaopath_temps.initialize();
         ThreadPool.QueueUserWorkItem( new WaitCallback(objretornaconfiguracaopath_temps.executePrivateCatch));
         aP0_DirPastaTemporaria=this.AV9DirPastaTemporaria;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            executePrivate();
         }
         catch ( Exception e )
         {
            // Logging the exception here keeps it from escaping on the pool thread, where nothing
            // would catch it.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The key is stored in a field because pgsp019 takes it by ref, and a string literal
         // cannot be passed by reference.
         GXt_char1 = "PATH-TEMPS";
         new pgsp019(context ).execute( ref  GXt_char1, ref  AV8CfgValConteudo) ;
         AV9DirPastaTemporaria = AV8CfgValConteudo;
         // pgsp191 may rewrite the path in place; the returned path is whatever value it leaves
         // behind.
         new pgsp191(context ).execute( ref  AV9DirPastaTemporaria) ;
         cleanup();
      }

      protected void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         // exitApplication is called whether or not this instance owns the context.
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         GXt_char1 = "";
         AV8CfgValConteudo = "";
         context.Gx_err = (short)(0);
      }

      private String AV9DirPastaTemporaria ;
      private String GXt_char1 ;
      private String AV8CfgValConteudo ;
      private String aP0_DirPastaTemporaria ;
   }

}
