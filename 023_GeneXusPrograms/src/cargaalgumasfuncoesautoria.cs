/*
 * Registers nine fixed authorship roles by calling trataimportacaofuncaoautoria once per role.
 * Each call passes the role name, its abbreviation and a one-letter code of P or S, using this
 * procedure's context. The procedure runs inline through execute, or on a thread-pool copy through
 * executeSubmit. Both paths call initialize before executePrivate, which ends with cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class cargaalgumasfuncoesautoria : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and data stores, and IsMain makes
		/// cleanup close the connections it opened.
		/// </summary>
		public cargaalgumasfuncoesautoria( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use shares the caller's context, so IsMain stays false and the caller keeps
		/// ownership of its connections.
		/// </summary>
		public cargaalgumasfuncoesautoria( IGxContext context )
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
			cargaalgumasfuncoesautoria objcargaalgumasfuncoesautoria;
			objcargaalgumasfuncoesautoria = new cargaalgumasfuncoesautoria();
			// The new copy takes the submit configuration from this context before it is queued,
			// so the pool thread works on the copy rather than on this instance.
			objcargaalgumasfuncoesautoria.context.SetSubmitInitialConfig(context);
			objcargaalgumasfuncoesautoria.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objcargaalgumasfuncoesautoria);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((cargaalgumasfuncoesautoria)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
			}
		}

		void executePrivate( )
		{
			// Each call writes its returned code into AV8FunCod, replacing the value from the call
			// before.
			new trataimportacaofuncaoautoria(context ).execute(  "Orientador", "ths.", "P", out  AV8FunCod) ;
			new trataimportacaofuncaoautoria(context ).execute(  "Coordenador", "coord.", "P", out  AV8FunCod) ;
			new trataimportacaofuncaoautoria(context ).execute(  "Organizador", "org.", "P", out  AV8FunCod) ;
			new trataimportacaofuncaoautoria(context ).execute(  "Elaborador", "elab.", "P", out  AV8FunCod) ;
			new trataimportacaofuncaoautoria(context ).execute(  "Editor", "ed.", "S", out  AV8FunCod) ;
			new trataimportacaofuncaoautoria(context ).execute(  "Tradutor", "trad.", "S", out  AV8FunCod) ;
			new trataimportacaofuncaoautoria(context ).execute(  "Ilustrador", "il.", "S", out  AV8FunCod) ;
			new trataimportacaofuncaoautoria(context ).execute(  "Autor intelectual", "ccp.", "S", out  AV8FunCod) ;
			new trataimportacaofuncaoautoria(context ).execute(  "Compilador", "com.", "S", out  AV8FunCod) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Only an instance that created its own context closes the connections.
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
			context.Gx_err = 0;
		}

		private short AV8FunCod ;
	}

}
