/*
 * Takes a code string, splits it on "-" and turns the item at position 1 of the split result into
 * an integer output. The public entry points copy the input into fields, call initialize and then
 * executePrivate, which computes the result and calls cleanup. The connection-closing step in
 * cleanup depends on which constructor was used.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
using System;
using System.Data;
using System.Dynamic;
using System.Text;
using System.Threading;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class separacodigocomdigitoverificador : GXProcedure
   {
      /// <summary>
      /// Creates and owns its own context, so IsMain is true and cleanup will close that context's
      /// connections.
      /// </summary>
      public separacodigocomdigitoverificador( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context, so IsMain is false and cleanup leaves the connections open.
      /// </summary>
      public separacodigocomdigitoverificador( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( string aP0_ParmCodCompleto ,
                           out int aP1_Codigo )
      {
         this.AV9ParmCodCompleto = aP0_ParmCodCompleto;
         this.AV8Codigo = 0 ;
         // initialize must run first so that AV10Codigos exists and Gx_err is reset before
         // executePrivate uses them.
         initialize();
         executePrivate();
         aP1_Codigo=this.AV8Codigo;
      }

      public int executeUdp( string aP0_ParmCodCompleto )
      {
         // The out value lands in the aP1_Codigo field, and the result is read back from
         // AV8Codigo.
         execute(aP0_ParmCodCompleto, out aP1_Codigo);
         return AV8Codigo ;
      }

      public void executeSubmit( string aP0_ParmCodCompleto ,
                                 out int aP1_Codigo )
      {
         separacodigocomdigitoverificador objseparacodigocomdigitoverificador;
         objseparacodigocomdigitoverificador = new separacodigocomdigitoverificador();
         objseparacodigocomdigitoverificador.AV9ParmCodCompleto = aP0_ParmCodCompleto;
         objseparacodigocomdigitoverificador.AV8Codigo = 0 ;
         objseparacodigocomdigitoverificador.context.SetSubmitInitialConfig(context);
         objseparacodigocomdigitoverificador.initialize();
         // The work runs later on a thread-pool thread, using the separate instance set up above.
         ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objseparacodigocomdigitoverificador);
         aP1_Codigo=this.AV8Codigo;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((separacodigocomdigitoverificador)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // Exceptions from the background run are logged instead of being passed to the caller.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         AV10Codigos = GxRegex.Split( AV9ParmCodCompleto, "-");
         // Val parses the text with "." as the decimal separator, and the int cast drops any
         // fraction, so "12.7" gives 12.
         AV8Codigo = (int)(NumberUtil.Val( AV10Codigos.GetString(1), "."));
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
         AV10Codigos = new GxSimpleCollection<string>();
         context.Gx_err = 0;
      }

      private int AV8Codigo ;
      private string AV9ParmCodCompleto ;
      private GxSimpleCollection<string> AV10Codigos ;
      private int aP1_Codigo ;
   }

}
