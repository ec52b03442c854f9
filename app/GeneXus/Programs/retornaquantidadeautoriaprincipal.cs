using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class retornaquantidadeautoriaprincipal : GXProcedure
   {
      /// <summary>
      /// Result slot; execute and executeSubmit reset it to 0 before each run, so callers get 0
      /// unless the configuration call writes a value.
      /// </summary>
      private short AV9ParmQtdAutorPrincipal;
      /// <summary>
      /// Second output of the configuration call; it is filled but never returned to the caller.
      /// </summary>
      private string AV10IndAutomatizarTomboLivre;
      /// <summary>
      /// Receives the out value when executeUdp calls execute, since an out argument needs a
      /// storage location.
      /// </summary>
      private short aP0_ParmQtdAutorPrincipal;

      /// <summary>
      /// Standalone use: builds its own context and sets IsMain, so cleanup will also close the
      /// database connections.
      /// </summary>
      public retornaquantidadeautoriaprincipal( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested use: shares the caller's context and leaves its connections open for the caller.
      /// </summary>
      public retornaquantidadeautoriaprincipal( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out short aP0_ParmQtdAutorPrincipal )
      {
         this.AV9ParmQtdAutorPrincipal = 0 ;
         initialize();
         executePrivate();
         aP0_ParmQtdAutorPrincipal=this.AV9ParmQtdAutorPrincipal;
      }

      public short executeUdp( )
      {
         // Runs the same path as execute and hands the result back as a return value instead.
         execute(out aP0_ParmQtdAutorPrincipal);
         return AV9ParmQtdAutorPrincipal ;
      }

      public void executeSubmit( out short aP0_ParmQtdAutorPrincipal )
      {
         retornaquantidadeautoriaprincipal objretornaquantidadeautoriaprincipal;
         objretornaquantidadeautoriaprincipal = new retornaquantidadeautoriaprincipal();
         objretornaquantidadeautoriaprincipal.AV9ParmQtdAutorPrincipal = 0 ;
         objretornaquantidadeautoriaprincipal.context.SetSubmitInitialConfig(context);
         objretornaquantidadeautoriaprincipal.initialize();
         // The work runs on a new instance on a pool thread, so this call returns without waiting
         // for it.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornaquantidadeautoriaprincipal);
         aP0_ParmQtdAutorPrincipal=this.AV9ParmQtdAutorPrincipal;
      }

      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaquantidadeautoriaprincipal)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
         }
      }

      void executePrivate( )
      {
         // The configuration procedure sets both fields through its out parameters, and cleanup
         // must run afterwards.
         new retornaconfiguracaoopccatalog(context ).execute( out  AV9ParmQtdAutorPrincipal, out  AV10IndAutomatizarTomboLivre) ;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this object created the context.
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
         // Clears leftover state and the context error code before executePrivate runs.
         AV10IndAutomatizarTomboLivre = "";
         context.Gx_err = 0;
      }

   }

}
