/*
 * Passes eight fixed triples, each a three-letter code, a name and another three-letter code, to
 * trataimportacaoidioma in order, all on one shared context. execute runs this on the caller's
 * thread. executeSubmit runs it on a thread-pool worker that has its own new context. cleanup runs
 * after the last call.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class cargaalgunsidiomas : GXProcedure {
		public cargaalgunsidiomas( )
		{
			context = new GxContext(  );
			DataStoreUtil.LoadDataStores( context);
			// IsMain marks that this instance created its own context, so cleanup closes that
			// context's connections.
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public cargaalgunsidiomas( IGxContext context )
		{
			this.context = context;
			// A context passed in is left open, because cleanup closes connections only when
			// IsMain is true.
			IsMain = false ;
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize ();
			executePrivate();
		}

		public void executeSubmit( )
		{
			cargaalgunsidiomas objcargaalgunsidiomas;
			objcargaalgunsidiomas = new cargaalgunsidiomas();
			objcargaalgunsidiomas.context.SetSubmitInitialConfig(context);
			objcargaalgunsidiomas.initialize();
			// The worker instance is passed as state, so the queued callback runs the worker's
			// executePrivate rather than this instance's.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objcargaalgunsidiomas);
		}

		void executePrivateCatch(object stateInfo)
		{
			try
			{
				cargaalgunsidiomas worker = (cargaalgunsidiomas) stateInfo;
				worker.executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}
		void executePrivate()
		{
			new trataimportacaoidioma(context ).execute(  "POR", "Português", "por") ;
			new trataimportacaoidioma(context ).execute(  "ING", "Inglês", "eng") ;
			new trataimportacaoidioma(context ).execute(  "ESP", "Espanhol", "spa") ;
			new trataimportacaoidioma(context ).execute(  "FRA", "Francês", "fre") ;
			new trataimportacaoidioma(context ).execute(  "ALE", "Alemão", "ger") ;
			new trataimportacaoidioma(context ).execute(  "RUS", "Russo", "rus") ;
			new trataimportacaoidioma(context ).execute(  "ITA", "Italiano", "ita") ;
			new trataimportacaoidioma(context ).execute(  "MUL", "Multilíngue", "mul") ;
			// An exception from any earlier call skips cleanup.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

	}

}
