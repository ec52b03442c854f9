/*
 * Returns the activity summary kept in the web session: the value stored under the key
 * SdtResumoDasAtividades is read as JSON and loaded into a typed collection, which is handed back
 * through an out parameter. execute creates the empty collection, initialize binds the session and
 * resets the error code, and executePrivate fills the collection and then calls cleanup. The
 * constructor used decides whether cleanup closes the context's connections.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public class aretornasdtsessaoresumoatividades : GXProcedure
   {

      public aretornasdtsessaoresumoatividades( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true ;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when another program calls this one. It shares that caller's context, so IsMain is
      /// false and cleanup leaves the caller's connections open.
      /// </summary>
      public aretornasdtsessaoresumoatividades( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( out GXBaseCollection<SdtSdtResumoDasAtividades> aP0_SdtRolAcervoSessao )
      {
         this.AV8SdtRolAcervoSessao = new GXBaseCollection<SdtSdtResumoDasAtividades>( context, "SdtResumoDasAtividades", "Multiacervo") ;
         // initialize must run before executePrivate, because it sets the session that
         // executePrivate reads.
         initialize();
         executePrivate();
         aP0_SdtRolAcervoSessao=this.AV8SdtRolAcervoSessao;
      }

      public GXBaseCollection<SdtSdtResumoDasAtividades> executeUdp( )
      {
         this.execute(out aP0_SdtRolAcervoSessao );
         return AV8SdtRolAcervoSessao ;
      }

      public void executeSubmit( out GXBaseCollection<SdtSdtResumoDasAtividades> aP0_SdtRolAcervoSessao )
      {
         aretornasdtsessaoresumoatividades objaretornasdtsessaoresumoatividades;
         objaretornasdtsessaoresumoatividades = new aretornasdtsessaoresumoatividades();
         objaretornasdtsessaoresumoatividades.AV8SdtRolAcervoSessao = new GXBaseCollection<SdtSdtResumoDasAtividades>( context, "SdtResumoDasAtividades", "Multiacervo") ;
         objaretornasdtsessaoresumoatividades.context.SetSubmitInitialConfig(context);
         objaretornasdtsessaoresumoatividades.initialize();
         // The work runs on a pool thread using a separate instance, and this call returns without
         // waiting for it.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objaretornasdtsessaoresumoatividades);
         aP0_SdtRolAcervoSessao=this.AV8SdtRolAcervoSessao;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aretornasdtsessaoresumoatividades)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is written to the event log and not rethrown, since an
            // exception left unhandled on a pool thread would end the whole process.
            GXUtil.SaveToEventLog( "Design", e);
         }
      }

      void executePrivate( )
      {
         AV8SdtRolAcervoSessao.Clear();
         // A session value made only of spaces counts as absent. RTrim turns it into an empty
         // string, so the collection stays empty instead of being parsed.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9WebSession.Get("SdtResumoDasAtividades"))) )
         {
            AV8SdtRolAcervoSessao.FromJSonString(AV9WebSession.Get("SdtResumoDasAtividades"), null);
         }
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
         AV9WebSession = context.GetSession();
         context.Gx_err = 0;
      }

      private GXBaseCollection<SdtSdtResumoDasAtividades> aP0_SdtRolAcervoSessao ;
      private IGxSession AV9WebSession ;
      private GXBaseCollection<SdtSdtResumoDasAtividades> AV8SdtRolAcervoSessao ;
   }

}
