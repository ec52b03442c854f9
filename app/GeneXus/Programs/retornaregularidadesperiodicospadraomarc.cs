/*
 * Builds a fixed list of four periodicity entries, each pairing a single code letter with a
 * description, and hands it to the caller. The execute method creates an empty collection, runs
 * initialize to clear the error code, then has executePrivate fill the list and call cleanup.
 * Cleanup closes connections only when this instance created its own context. The executeSubmit
 * method instead fills a separate new instance on a pool thread, so the calling thread does not
 * wait for that work.
 */
using System;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Application;
namespace GeneXus.Programs
{
   public class retornaregularidadesperiodicospadraomarc : GXProcedure
   {
      public retornaregularidadesperiodicospadraomarc( )
      {
         // Used when the procedure runs on its own: it builds its own context and sets IsMain, so
         // cleanup later closes that context's connections.
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public retornaregularidadesperiodicospadraomarc( IGxContext context )
      {
         // With a context passed in, IsMain stays false and cleanup leaves the caller's
         // connections open.
         this.context = context;
         IsMain = false ;
      }

      public void release( )
      {
      }

      public void execute( out GXBaseCollection<SdtSdtPeriodicidades> aP0_SdtRolRegularidade )
      {
         // A new collection is made on every call, so repeated calls never add onto an earlier
         // result.
         this.AV9SdtRolRegularidade = new GXBaseCollection<SdtSdtPeriodicidades>( context, "SdtPeriodicidades", "Multiacervo") ;
         initialize();
         executePrivate();
         aP0_SdtRolRegularidade=this.AV9SdtRolRegularidade;
      }

      public GXBaseCollection<SdtSdtPeriodicidades> executeUdp( )
      {
         // The field is only a place to receive the out value; the list returned is the same one
         // execute just filled.
         execute(out aP0_SdtRolRegularidade);
         return AV9SdtRolRegularidade ;
      }

      public void executeSubmit( out GXBaseCollection<SdtSdtPeriodicidades> aP0_SdtRolRegularidade )
      {
         retornaregularidadesperiodicospadraomarc objretornaregularidadesperiodicospadraomarc;
         objretornaregularidadesperiodicospadraomarc = new retornaregularidadesperiodicospadraomarc();
         objretornaregularidadesperiodicospadraomarc.AV9SdtRolRegularidade = new GXBaseCollection<SdtSdtPeriodicidades>( context, "SdtPeriodicidades", "Multiacervo") ;
         // The new instance has its own context, which takes the submit settings from the caller's
         // context before it runs.
         objretornaregularidadesperiodicospadraomarc.context.SetSubmitInitialConfig(context);
         objretornaregularidadesperiodicospadraomarc.initialize();
         // The pool thread runs executePrivate on the new instance, and executePrivateCatch logs
         // any exception that escapes.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)),objretornaregularidadesperiodicospadraomarc);
         aP0_SdtRolRegularidade=this.AV9SdtRolRegularidade;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornaregularidadesperiodicospadraomarc)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an exception
            // left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         // Each entry gets a newly created object before its code and description are set.
         AV8SdtItemRegularidade = new SdtSdtPeriodicidades(context);
         AV8SdtItemRegularidade.gxTpr_Codigo = "n";
         AV8SdtItemRegularidade.gxTpr_Descricao = "Irregular desconhecido";
         AV9SdtRolRegularidade.Add(AV8SdtItemRegularidade, 0);
         AV8SdtItemRegularidade = new SdtSdtPeriodicidades(context);
         AV8SdtItemRegularidade.gxTpr_Codigo = "r";
         AV8SdtItemRegularidade.gxTpr_Descricao = "Regular";
         AV9SdtRolRegularidade.Add(AV8SdtItemRegularidade, 0);
         AV8SdtItemRegularidade = new SdtSdtPeriodicidades(context);
         AV8SdtItemRegularidade.gxTpr_Codigo = "u";
         AV8SdtItemRegularidade.gxTpr_Descricao = "Desconhecido";
         AV9SdtRolRegularidade.Add(AV8SdtItemRegularidade, 0);
         AV8SdtItemRegularidade = new SdtSdtPeriodicidades(context);
         AV8SdtItemRegularidade.gxTpr_Codigo = "x";
         AV8SdtItemRegularidade.gxTpr_Descricao = "Completamente irregular";
         AV9SdtRolRegularidade.Add(AV8SdtItemRegularidade, 0);
         // Cleanup runs only after all four entries are added, so the list is complete before
         // connections close.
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
         // Resets the working item and sets Gx_err to 0 before any entries are built.
         AV8SdtItemRegularidade = new SdtSdtPeriodicidades(context);
         context.Gx_err = 0;
      }

      private GXBaseCollection<SdtSdtPeriodicidades> aP0_SdtRolRegularidade ;
      private GXBaseCollection<SdtSdtPeriodicidades> AV9SdtRolRegularidade ;
      private SdtSdtPeriodicidades AV8SdtItemRegularidade ;
   }

}
