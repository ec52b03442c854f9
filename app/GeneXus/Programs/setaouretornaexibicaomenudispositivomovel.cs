/*
 * Stores or reads a "show mobile menu" flag in the web session, keyed
 * "MultiAcervo_ExibeMenuMovel". A call with function "Grava" saves the given flag, and a call with
 * "Retorna" reads it back as "Sim" or "Nao". Callers use execute, executeUdp or executeSubmit, and
 * each of them runs initialize before executePrivate.
 */
using System;
using System.Threading;
using System.Web;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class setaouretornaexibicaomenudispositivomovel : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and sets IsMain, so cleanup also closes the
		/// context's connections.
		/// </summary>
		public setaouretornaexibicaomenudispositivomovel( )
		{
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Embedded use: shares the caller's context and leaves IsMain false, so cleanup keeps the
		/// caller's connections open.
		/// </summary>
		public setaouretornaexibicaomenudispositivomovel( IGxContext context )
		{
			this.context = context;
			this.IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmTipFuncao ,
							 ref string aP1_ParmIndExibeMenu )
		{
			this.AV8ParmTipFuncao = aP0_ParmTipFuncao;
			this.AV9ParmIndExibeMenu = aP1_ParmIndExibeMenu;
			// initialize must run first because it loads the session into AV10WebSession, which
			// executePrivate reads or writes.
			initialize();
			executePrivate();
			aP1_ParmIndExibeMenu=this.AV9ParmIndExibeMenu;
		}

		public string executeUdp( string aP0_ParmTipFuncao )
		{
			execute(aP0_ParmTipFuncao, ref aP1_ParmIndExibeMenu);
			return AV9ParmIndExibeMenu ;
		}

		public void executeSubmit( string aP0_ParmTipFuncao ,
								   ref string aP1_ParmIndExibeMenu )
		{
			setaouretornaexibicaomenudispositivomovel objsetaouretornaexibicaomenudispositivomovel;
			objsetaouretornaexibicaomenudispositivomovel = new setaouretornaexibicaomenudispositivomovel();
			objsetaouretornaexibicaomenudispositivomovel.AV8ParmTipFuncao = aP0_ParmTipFuncao;
			objsetaouretornaexibicaomenudispositivomovel.AV9ParmIndExibeMenu = aP1_ParmIndExibeMenu;
			objsetaouretornaexibicaomenudispositivomovel.context.SetSubmitInitialConfig(context);
			objsetaouretornaexibicaomenudispositivomovel.initialize();
			// Runs executePrivate for the new instance on a pool thread, and executePrivateCatch
			// logs any exception instead of letting it escape.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objsetaouretornaexibicaomenudispositivomovel);
			aP1_ParmIndExibeMenu=this.AV9ParmIndExibeMenu;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((setaouretornaexibicaomenudispositivomovel)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV8ParmTipFuncao, "Grava") == 0 )
			{
				AV10WebSession.Set("MultiAcervo_ExibeMenuMovel", AV9ParmIndExibeMenu);
			}
			else
			{
				// Any function value other than "Grava" or "Retorna" returns the flag exactly as
				// passed in.
				if ( StringUtil.StrCmp(AV8ParmTipFuncao, "Retorna") == 0 )
				{
					// Only an exact stored "Sim" yields "Sim"; for example, a stored "sim" or a
					// missing key yields "Nao".
					if ( StringUtil.StrCmp(AV10WebSession.Get("MultiAcervo_ExibeMenuMovel"), "Sim") == 0 )
					{
						AV9ParmIndExibeMenu = "Sim";
					}
					else
					{
						AV9ParmIndExibeMenu = "Nao";
					}
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this object owns its context.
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
			AV10WebSession = context.GetSession();
			context.Gx_err = 0;
		}

		protected IGxSession AV10WebSession ;
		string AV8ParmTipFuncao ;
		string AV9ParmIndExibeMenu ;
		string aP1_ParmIndExibeMenu ;
	}
}
