/*
 * Fetches one stored configuration text and returns the single short value
 * AV22EiaQtdSegundosIntervalo split out of it. executePrivate asks pgrp001 for the content under
 * table code "AVISOS-AUT" and key "CONFIGURACAO" with function "RECUPER". It then hands that text
 * to separaopcoesinformativosautomatizados, which yields eleven outputs, and only this one leaves
 * the procedure. execute, executeUdp and executeSubmit each run initialize first, and
 * executePrivate ends with cleanup.
 */
using System;
using GeneXus.Core;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public class retornaintervaloemsegundosparaemails : GXProcedure
	{
		public retornaintervaloemsegundosparaemails( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// This constructor shares the caller's context; IsMain stays false, so cleanup leaves that
		/// context's connections open.
		/// </summary>
		public retornaintervaloemsegundosparaemails( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out short aP0_EiaQtdSegundosIntervalo )
		{
			// Zeroed before the run; the out call in executePrivate always assigns it, as C#
			// requires of out parameters.
			this.AV22EiaQtdSegundosIntervalo = 0 ;
			initialize();
			executePrivate();
			aP0_EiaQtdSegundosIntervalo=this.AV22EiaQtdSegundosIntervalo;
		}

		public short executeUdp( )
		{
			execute(out aP0_EiaQtdSegundosIntervalo);
			return AV22EiaQtdSegundosIntervalo ;
		}

		public void executeSubmit( out short aP0_EiaQtdSegundosIntervalo )
		{
			retornaintervaloemsegundosparaemails objretornaintervaloemsegundosparaemails;
			objretornaintervaloemsegundosparaemails = new retornaintervaloemsegundosparaemails();
			objretornaintervaloemsegundosparaemails.AV22EiaQtdSegundosIntervalo = 0 ;
			objretornaintervaloemsegundosparaemails.context.SetSubmitInitialConfig(context);
			objretornaintervaloemsegundosparaemails.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objretornaintervaloemsegundosparaemails);
			aP0_EiaQtdSegundosIntervalo=this.AV22EiaQtdSegundosIntervalo;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaintervaloemsegundosparaemails)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV19TgeCodTabela = "AVISOS-AUT";
			AV18TgeCodChave = "CONFIGURACAO";
			AV21TipFuncao = "RECUPER";
			// All four arguments go by reference; AV20TgeValConteudo starts empty from initialize
			// and reaches the next call through its ref slot.
			new pgrp001(context ).execute( ref  AV21TipFuncao, ref  AV19TgeCodTabela, ref  AV18TgeCodChave, ref  AV20TgeValConteudo) ;
			// Only the third out value goes back to the caller; the other ten stay in fields and
			// are not used again.
			new separaopcoesinformativosautomatizados(context ).execute(  AV20TgeValConteudo, out  AV9EiaIndAutomatizarAvisos, out  AV8EiaHorEnvio, out  AV22EiaQtdSegundosIntervalo, out  AV15EiaIndVencimentosHoje, out  AV14EiaIndVencimentosAmanha, out  AV12EiaIndLinkRenovacao, out  AV10EiaIndAvisarAtrasos, out  AV17EiaNroCartaAtraso, out  AV11EiaIndInformarMulta, out  AV13EiaIndParabenizarAniversario, out  AV16EiaNroCartaAniversario) ;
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

		/// <summary>
		/// Gives every string field a non-null starting value before executePrivate runs; the short
		/// fields keep their default of 0.
		/// </summary>
		public override void initialize( )
		{
			AV19TgeCodTabela = "";
			AV18TgeCodChave = "";
			AV21TipFuncao = "";
			AV20TgeValConteudo = "";
			AV9EiaIndAutomatizarAvisos = "";
			AV15EiaIndVencimentosHoje = "";
			AV14EiaIndVencimentosAmanha = "";
			AV12EiaIndLinkRenovacao = "";
			AV10EiaIndAvisarAtrasos = "";
			AV11EiaIndInformarMulta = "";
			AV13EiaIndParabenizarAniversario = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV22EiaQtdSegundosIntervalo ;
		private short AV8EiaHorEnvio ;
		private short AV17EiaNroCartaAtraso ;
		private short AV16EiaNroCartaAniversario ;
		private string AV19TgeCodTabela ;
		private string AV18TgeCodChave ;
		private string AV21TipFuncao ;
		private string AV20TgeValConteudo ;
		private string AV9EiaIndAutomatizarAvisos ;
		private string AV15EiaIndVencimentosHoje ;
		private string AV14EiaIndVencimentosAmanha ;
		private string AV12EiaIndLinkRenovacao ;
		private string AV10EiaIndAvisarAtrasos ;
		private string AV11EiaIndInformarMulta ;
		private string AV13EiaIndParabenizarAniversario ;
		private short aP0_EiaQtdSegundosIntervalo ;
	}

}
