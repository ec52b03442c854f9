/*
 * Passes its two string parameters, unchanged and in the same order, to the procedure lorvevex047,
 * which is loaded by name and run with this instance's context. The work runs either on the
 * calling thread through execute or on a new instance on the thread pool through executeSubmit.
 */
using GeneXus;
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;

using GeneXus.Http;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
   public class rimr047 : GXProcedure
   {
      public rimr047( )
      {
         // This constructor owns its context, so IsMain is true and cleanup closes its
         // connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
      }

      public rimr047( IGxContext context )
      {
         // A shared context keeps IsMain false, so the caller's connections stay open after
         // cleanup.
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( string aP0_IndImprimirEndereco ,
                           string aP1_TipOpcaoCampo1 )
      {
         this.AV2IndImprimirEndereco = aP0_IndImprimirEndereco;
         this.AV3TipOpcaoCampo1 = aP1_TipOpcaoCampo1;
         initialize();
         executePrivate();
      }

      public void executeSubmit( string aP0_IndImprimirEndereco ,
                                 string aP1_TipOpcaoCampo1 )
      {
         rimr047 objrimr047;
         objrimr047 = new rimr047();
         objrimr047.AV2IndImprimirEndereco = aP0_IndImprimirEndereco;
         objrimr047.AV3TipOpcaoCampo1 = aP1_TipOpcaoCampo1;
         objrimr047.context.SetSubmitInitialConfig(context);
         objrimr047.initialize();
         // Any exception from the queued run is caught in executePrivateCatch and written to the
         // event log, not rethrown.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objrimr047);
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((rimr047)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // The order of args must match the parameters of lorvevex047's execute method.
         args = new Object[] {(string)AV2IndImprimirEndereco,(string)AV3TipOpcaoCampo1} ;
         // The target is found by name when the code runs, so renaming that class or its execute
         // method breaks this only at run time.
         ClassLoader.Execute("lorvevex047","GeneXus.Programs","lorvevex047", new Object[] {context }, "execute", args);
         cleanup();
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
         context.Gx_err = 0;
      }

      private string AV2IndImprimirEndereco ;
      private string AV3TipOpcaoCampo1 ;
      private IGxDataStore dsDefault ;
      private object[] args ;
   }

}
