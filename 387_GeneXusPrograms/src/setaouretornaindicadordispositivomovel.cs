/*
 * Keeps a flag in the web session under the key "MultiAcervo_Movel" and reads it back, as chosen
 * by a function-type string. "Grava" stores "Sim", "Limpa" changes "Sim" to "Nao", and "Retorna"
 * reports whether the stored value is "Sim". Callers use execute or executeUdp to run it inline,
 * or executeSubmit to run it on the thread pool.
 */
using GeneXus;using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs {
	public class setaouretornaindicadordispositivomovel : GXProcedure
	{
		public setaouretornaindicadordispositivomovel( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public setaouretornaindicadordispositivomovel( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The output starts as false, and initialize must run before executePrivate because it
		/// fetches the session that executePrivate reads and writes.
		/// </summary>
		public void execute( String aP0_ParmTipFuncao ,
							 out bool aP1_ParmIndDispositivoMovel )
		{
			this.AV8ParmTipFuncao = aP0_ParmTipFuncao;
			this.AV9ParmIndDispositivoMovel = false ;
			initialize();
			executePrivate();
			aP1_ParmIndDispositivoMovel=this.AV9ParmIndDispositivoMovel;
		}

		/// <summary>
		/// Wraps execute so the flag comes back as a return value instead of an out parameter.
		/// </summary>
		public bool executeUdp( String aP0_ParmTipFuncao )
		{
			execute(aP0_ParmTipFuncao, out aP1_ParmIndDispositivoMovel);
			return AV9ParmIndDispositivoMovel ;
		}

		public void executeSubmit( String aP0_ParmTipFuncao ,
								   out bool aP1_ParmIndDispositivoMovel )
		{
			setaouretornaindicadordispositivomovel objsetaouretornaindicadordispositivomovel;
			objsetaouretornaindicadordispositivomovel = new setaouretornaindicadordispositivomovel();
			objsetaouretornaindicadordispositivomovel.AV8ParmTipFuncao = aP0_ParmTipFuncao;
			objsetaouretornaindicadordispositivomovel.AV9ParmIndDispositivoMovel = false ;
			objsetaouretornaindicadordispositivomovel.context.SetSubmitInitialConfig(context);
			objsetaouretornaindicadordispositivomovel.initialize();
			// Runs on a pooled thread, so executePrivateCatch writes any exception to the event
			// log instead of letting it reach the caller.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objsetaouretornaindicadordispositivomovel);
			aP1_ParmIndDispositivoMovel=this.AV9ParmIndDispositivoMovel;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((setaouretornaindicadordispositivomovel)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			AV9ParmIndDispositivoMovel = false;
			// For example, "Retorna" with "Sim" stored yields true, while any unrecognized
			// function yields false and leaves the session as it was.
			if ( StringUtil.StrCmp(AV8ParmTipFuncao, "Grava") == 0 )
			{
				AV10WebSession.Set("MultiAcervo_Movel", "Sim");
			}
			else
			{
				if ( StringUtil.StrCmp(AV8ParmTipFuncao, "Limpa") == 0 )
				{
					// "Limpa" only overwrites a stored "Sim", so an absent or other value is left
					// unchanged.
					if ( StringUtil.StrCmp(AV10WebSession.Get("MultiAcervo_Movel"), "Sim") == 0 )
					{
						AV10WebSession.Set("MultiAcervo_Movel", "Nao");
					}
				}
				else
				{
					if ( StringUtil.StrCmp(AV8ParmTipFuncao, "Retorna") == 0 )
					{
						if ( StringUtil.StrCmp(AV10WebSession.Get("MultiAcervo_Movel"), "Sim") == 0 )
						{
							AV9ParmIndDispositivoMovel = true;
						}
					}
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// IsMain is true only after the parameterless constructor, which creates its own
			// context; a context passed in by a caller keeps its connections open.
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

		private String AV8ParmTipFuncao ;
		private bool AV9ParmIndDispositivoMovel ;
		private bool aP1_ParmIndDispositivoMovel ;
		private IGxSession AV10WebSession ;
	}

}
