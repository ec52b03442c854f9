/*
 * Sends one HTTPS POST with two form variables to an authentication endpoint on a fixed host,
 * using the GeneXus procedure lifecycle. The parameterless constructor builds a standalone run
 * that owns its context, while execute runs synchronously and executeSubmit runs a fresh instance
 * on a thread pool thread. initialize must precede executePrivate because it creates the HTTP
 * client.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class procedurepelrirex : GXProcedure
	{
		private GeneXus.Http.Client.GxHttpClient AV9HttpClient;
		public procedurepelrirex( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}
		public procedurepelrirex( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}
		public void release( )
		{
		}
		public void execute( )
		{
			initialize();
			executePrivate();
		}

		public void executeSubmit( )
		{
			procedurepelrirex objprocedurepelrirex;
			objprocedurepelrirex = new procedurepelrirex();
			objprocedurepelrirex.context.SetSubmitInitialConfig(context);
			objprocedurepelrirex.initialize();
			// Errors on the worker thread go to the event log instead of reaching the caller,
			// which does not wait for completion.
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objprocedurepelrirex);
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((procedurepelrirex)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			/* HttpClient Execute Method */
			AV9HttpClient.Host = "library.example";
			AV9HttpClient.BaseURL = "user_session/";
			AV9HttpClient.Secure = 1;
			AV9HttpClient.Port = 443;
			AV9HttpClient.AddVariable("token", "YOUR_TOKEN_HERE");
			AV9HttpClient.AddVariable("login", "1234567890");
			// The response is never read before cleanup.
			AV9HttpClient.Execute("POST", "authentication_gateway");
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// A context supplied by a caller stays open for that caller.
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
			AV9HttpClient = new GeneXus.Http.Client.GxHttpClient( context);
			// Clears any earlier error code so a shared context starts this run at zero.
			context.Gx_err = 0;
		}

	}

}
