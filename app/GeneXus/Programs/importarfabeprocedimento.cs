/*
 * Runs an import by handing three string inputs to a class that is loaded by name at run time, and
 * returns two string outputs: an error indicator and a message. execute works synchronously. It
 * stores the inputs, sets both outputs to empty strings, calls initialize, then executePrivate,
 * and then copies the outputs back to the caller. executeSubmit instead queues the work on a
 * thread-pool thread, using a fresh instance. Database connections are closed after a run only
 * when the instance owns its context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class importarfabeprocedimento : GXProcedure
   {
      private string AV2ParmValPasta;
      private string AV3ParmTipEncoding;
      private string AV4ParmIndTabelasImportar;
      private string Gx_msg;
      private string AV5TemErro;
      protected IGxDataStore dsDefault;
      private object[] args;
      private string aP3_TemErro;
      private string aP4_Gx_msg;
      /// <summary>
      /// Builds and loads its own context, and marks the instance as main so cleanup closes that
      /// context's connections.
      /// </summary>
      public importarfabeprocedimento( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      /// <summary>
      /// Uses the caller's context with IsMain false, so cleanup leaves the shared connections open
      /// for the caller.
      /// </summary>
      public importarfabeprocedimento( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_ParmValPasta ,
                           string aP1_ParmTipEncoding ,
                           string aP2_ParmIndTabelasImportar ,
                           out string aP3_TemErro ,
                           out string aP4_Gx_msg )
      {
         this.AV2ParmValPasta = aP0_ParmValPasta;
         this.AV3ParmTipEncoding = aP1_ParmTipEncoding;
         this.AV4ParmIndTabelasImportar = aP2_ParmIndTabelasImportar;
         this.AV5TemErro = "";
         this.Gx_msg = "";
         initialize();
         executePrivate();
         aP3_TemErro = this.AV5TemErro;
         aP4_Gx_msg = this.Gx_msg;
      }

      public string executeUdp( string aP0_ParmValPasta ,
                                string aP1_ParmTipEncoding ,
                                string aP2_ParmIndTabelasImportar ,
                                out string aP3_TemErro )
      {
         // The message is handed out through the field aP4_Gx_msg, and the same value is returned
         // from Gx_msg.
         execute(aP0_ParmValPasta, aP1_ParmTipEncoding, aP2_ParmIndTabelasImportar, out aP3_TemErro, out aP4_Gx_msg);
         return Gx_msg ;
      }

      public void executeSubmit( string aP0_ParmValPasta ,
                                 string aP1_ParmTipEncoding ,
                                 string aP2_ParmIndTabelasImportar ,
                                 out string aP3_TemErro ,
                                 out string aP4_Gx_msg )
      {
         importarfabeprocedimento objimportarfabeprocedimento = new importarfabeprocedimento();
         objimportarfabeprocedimento.AV2ParmValPasta = aP0_ParmValPasta;
         objimportarfabeprocedimento.AV3ParmTipEncoding = aP1_ParmTipEncoding;
         objimportarfabeprocedimento.AV4ParmIndTabelasImportar = aP2_ParmIndTabelasImportar;
         objimportarfabeprocedimento.AV5TemErro = "";
         objimportarfabeprocedimento.Gx_msg = "";
         // The new instance has its own context, and this call configures it from the submitting
         // context.
         objimportarfabeprocedimento.context.SetSubmitInitialConfig(context);
         objimportarfabeprocedimento.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objimportarfabeprocedimento);
         // These values are read from this instance, not from the queued one, and the queued run
         // may not have finished when this method returns.
         aP3_TemErro = this.AV5TemErro;
         aP4_Gx_msg = this.Gx_msg;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((importarfabeprocedimento)stateInfo).executePrivate();
         }
         catch ( Exception ex )
         {
            GXUtil.SaveToEventLog( "Design", ex );
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      private void executePrivate( )
      {
         // The loaded class's execute receives these five values in this order, and indexes 3 and
         // 4 are read back afterwards, so the order must match its parameter list.
         args = new Object[] {(string)AV2ParmValPasta,(string)AV3ParmTipEncoding,(string)AV4ParmIndTabelasImportar,(string)AV5TemErro,(string)Gx_msg} ;
         ClassLoader.Execute("aimportarfabeprocedimento","GeneXus.Programs","aimportarfabeprocedimento", new Object[] {context }, "execute", args);
         // If the array is gone or resized, the outputs keep the empty strings set before the
         // call.
         if ( ( args != null ) && ( args.Length == 5 ) )
         {
            AV5TemErro = (string)(args[3]) ;
            Gx_msg = (string)(args[4]) ;
         }
         this.cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // Clears the error code before each run so an earlier failure is not carried over.
         context.Gx_err = 0;
      }

   }

}
