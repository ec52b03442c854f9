/*
 * Looks up one repository row by its sequence number and returns that row's path column with the
 * blanks trimmed off both ends. A caller either passes in a context, which is then shared, or
 * passes none, in which case the procedure builds and owns its own context and closes its
 * connections at cleanup. execute stores the input in a field and then calls initialize, which
 * creates the row buffers and the data store provider, and then executePrivate, which reads the
 * first matching row and calls cleanup. executeUdp wraps execute so the path comes back as a
 * return value, and executeSubmit queues a separate new instance on the thread pool.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Win;
using GeneXus.WebControls;
using GeneXus.WebSockets;
using GeneXus.WebSockets.SignalR;
using GeneXus.Xml;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure that returns the trimmed physical path of the digital repository with the given
   /// sequence number, or an empty string if there is none.
   /// </summary>
   public class retornacaminhofisicorepositoriodigital : GXProcedure
   {
      /// <summary>
      /// Uses the caller's context as it is, without cloning it, and IsMain stays false so that
      /// cleanup does not close the caller's connections.
      /// </summary>
      public retornacaminhofisicorepositoriodigital( IGxContext context )
      {
         this.context = context;
         IsMain = false;
		 dsDefault = 	context.GetDataStore("Default");
      }

      /// <summary>
      /// Standalone entry point: it creates a new context and loads its data stores, and IsMain is
      /// true so that cleanup closes the connections this instance opened.
      /// </summary>
      public retornacaminhofisicorepositoriodigital( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = 	context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The input must be stored before executePrivate runs, and initialize must come first
      /// because it creates pr_default and the buffers that the cursor fills.
      /// </summary>
      public void execute( int aP0_RddNroSequ ,
                           out string aP1_RddDscCaminhoFisico )
      {
         this.A301RddNroSequ = aP0_RddNroSequ;
         this.AV8RddDscCaminhoFisico = "" ;
         initialize();
         executePrivate();
         aP1_RddDscCaminhoFisico=this.AV8RddDscCaminhoFisico;
      }

      /// <summary>
      /// The field aP1_RddDscCaminhoFisico serves only as the out target, and the returned value is
      /// the same path held in AV8RddDscCaminhoFisico.
      /// </summary>
      public string executeUdp( int aP0_RddNroSequ )
      {
         execute(aP0_RddNroSequ, out aP1_RddDscCaminhoFisico);
         return AV8RddDscCaminhoFisico ;
      }

      public void executeSubmit( int aP0_RddNroSequ ,
                                 out string aP1_RddDscCaminhoFisico )
      {
         retornacaminhofisicorepositoriodigital objretornacaminhofisicorepositoriodigital;
         objretornacaminhofisicorepositoriodigital = new retornacaminhofisicorepositoriodigital();
         objretornacaminhofisicorepositoriodigital.A301RddNroSequ = aP0_RddNroSequ;
         objretornacaminhofisicorepositoriodigital.AV8RddDscCaminhoFisico = "" ;
         objretornacaminhofisicorepositoriodigital.context.SetSubmitInitialConfig(context);
         objretornacaminhofisicorepositoriodigital.initialize();
         // Runs in the background; the out path here is this instance's value, which is empty.
         System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objretornacaminhofisicorepositoriodigital);
         aP1_RddDscCaminhoFisico=this.AV8RddDscCaminhoFisico;
      }

      /// <summary>
      /// Any exception from the background run is written to the event log and not rethrown, so the
      /// thread that queued the work never sees it.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornacaminhofisicorepositoriodigital)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Reset here so that a sequence number with no matching row returns an empty string.
         this.AV8RddDscCaminhoFisico = "";
         /* Using cursor P006E2 */
         pr_default.execute(0, new Object[] {A301RddNroSequ});
         // The test stops at status 101, so when no row matches the sequence number the body never
         // runs and the empty string set above is returned.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1113RddDscCami = P006E2_A1113RddDscCami[0];
            n1113RddDscCami = P006E2_n1113RddDscCami[0];
            // The null flag is read but not checked; the path is trimmed of blanks on both sides.
            this.AV8RddDscCaminhoFisico = StringUtil.Trim( A1113RddDscCami);
            // Only the first row is taken, so the loop always stops after one pass.
            if (true)
            {
               /* Exiting from a For First loop. */
               if (true) break;
            }
         }
         // The cursor is closed before cleanup, and cleanup ends with exitApplication, so it has
         // to remain the last step.
         pr_default.close(0);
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
         scmdbuf = "";
         // Each buffer is a one-element array that the provider fills with the current row's
         // columns, in the order registered below: sequence number, path and the path's null flag.
         P006E2_A301RddNroSequ = new int[1] ;
         P006E2_A1113RddDscCami = new string[] {""} ;
         P006E2_n1113RddDscCami = new bool[] {false} ;
         A1113RddDscCami = "";
         pr_default = new DataStoreProvider(context, new retornacaminhofisicorepositoriodigital__default(),
            new Object[][] {
                new Object[] {
               P006E2_A301RddNroSequ, P006E2_A1113RddDscCami, P006E2_n1113RddDscCami
               }
            }
         );
         // The error code is reset, so a failure left from an earlier call on the same context is
         // not read as a failure of this one.
         context.Gx_err = 0;
      }

      private int A301RddNroSequ ;
      private string AV8RddDscCaminhoFisico ;
      private string scmdbuf ;
      private string A1113RddDscCami ;
      private bool n1113RddDscCami ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private int[] P006E2_A301RddNroSequ ;
      private string[] P006E2_A1113RddDscCami ;
      private bool[] P006E2_n1113RddDscCami ;
      private string aP1_RddDscCaminhoFisico ;
   }

}
