/*
 * Records, clears or reads a session flag that marks the visitor as using a mobile device. A
 * caller passes a mode text to execute, which stores it and calls initialize to fetch the session
 * from the context. executePrivate then compares the mode with "Grava", "Limpa" or "Retorna" and
 * sets or reads the "MultiAcervo_Movel" session value. executeSubmit runs the same logic for a new
 * instance on a thread-pool worker.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class setaouretornaindicadordispositivomovel : GXProcedure {
		public setaouretornaindicadordispositivomovel( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Reuses the caller's context, and IsMain false leaves its connections open for that
		/// caller.
		/// </summary>
		public setaouretornaindicadordispositivomovel( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmTipFuncao ,
							 out bool aP1_ParmIndDispositivoMovel )
		{
			this.AV8ParmTipFuncao = aP0_ParmTipFuncao;
			this.AV9ParmIndDispositivoMovel = false ;
			// initialize must run before executePrivate, since it loads the session that
			// executePrivate reads and writes.
			initialize();
			executePrivate();
			aP1_ParmIndDispositivoMovel=this.AV9ParmIndDispositivoMovel;
		}

		public bool executeUdp( string aP0_ParmTipFuncao )
		{
			execute(aP0_ParmTipFuncao, out aP1_ParmIndDispositivoMovel);
			return AV9ParmIndDispositivoMovel ;
		}

		public void executeSubmit( string aP0_ParmTipFuncao ,
								   out bool aP1_ParmIndDispositivoMovel )
		{
			setaouretornaindicadordispositivomovel objsetaouretornaindicadordispositivomovel;
			objsetaouretornaindicadordispositivomovel = new setaouretornaindicadordispositivomovel();
			objsetaouretornaindicadordispositivomovel.AV8ParmTipFuncao = aP0_ParmTipFuncao;
			objsetaouretornaindicadordispositivomovel.AV9ParmIndDispositivoMovel = false ;
			objsetaouretornaindicadordispositivomovel.context.SetSubmitInitialConfig(context);
			objsetaouretornaindicadordispositivomovel.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objsetaouretornaindicadordispositivomovel);
			aP1_ParmIndDispositivoMovel=this.AV9ParmIndDispositivoMovel;
		}

		/// <summary>
		/// Exceptions from the background run are logged rather than rethrown, because no caller
		/// waits on the worker thread.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((setaouretornaindicadordispositivomovel)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV9ParmIndDispositivoMovel = false ;
			// Modes match exactly: "Retorna" with a stored "Sim" yields true, while a stored "Nao"
			// or any unknown mode yields false.
			if ( StringUtil.StrCmp(AV8ParmTipFuncao, "Grava") == 0 )
			{
				AV10WebSession.Set("MultiAcervo_Movel", "Sim");
			}
			else if ( StringUtil.StrCmp(AV8ParmTipFuncao, "Limpa") == 0 )
			{
				// Only a stored "Sim" is overwritten, so any other value is left as it was.
				if ( StringUtil.StrCmp(AV10WebSession.Get("MultiAcervo_Movel"), "Sim") == 0 )
				{
					AV10WebSession.Set("MultiAcervo_Movel", "Nao");
				}
			}
			else if ( StringUtil.StrCmp(AV8ParmTipFuncao, "Retorna") == 0 )
			{
				if ( StringUtil.StrCmp(AV10WebSession.Get("MultiAcervo_Movel"), "Sim") == 0 )
				{
					AV9ParmIndDispositivoMovel = true ;
				}
			}
			cleanup();
		}

	   public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by an instance that created its own context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			base.exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV10WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		private IGxSession AV10WebSession ;
		private bool AV9ParmIndDispositivoMovel ;
		private string AV8ParmTipFuncao ;
		private bool aP1_ParmIndDispositivoMovel ;
	}

}
