/*
 * Reads one stored automated-notice processing record and splits it into four outputs: a running
 * flag, the previous processing date, the previous processing hour and the previous send date. A
 * caller uses execute or executeUdp to run it synchronously, or executeSubmit to run it on a
 * thread pool. executePrivate fetches the record through pgrp001, then slices it by fixed 1-based
 * positions. It passes each date slice to pgsp069 to fill a DateTime.
 */
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.SqlClient;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Application;
namespace GeneXus.Programs {
	public class retornaprocessamentosinformativosautomatizados : GXProcedure {
		/// <summary>
		/// Stand-alone entry: creates and owns its context, so IsMain is true and cleanup closes
		/// the connections.
		/// </summary>
		public retornaprocessamentosinformativosautomatizados( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context; IsMain is false, so cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public retornaprocessamentosinformativosautomatizados( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Outputs are reset before initialize and executePrivate run, then copied out from the
		/// fields that executePrivate filled.
		/// </summary>
		public void execute( out string aP0_EiaIndProcessoEmExecucao ,
							 out DateTime aP1_EiaDatProcessamentoAnterior ,
							 out short aP2_EiaHorProcessamentoAnterior ,
							 out DateTime aP3_EiaDatEnvioAnterior )
		{
			this.AV11EiaIndProcessoEmExecucao = "" ;
			this.AV9EiaDatProcessamentoAnterior = DateTime.MinValue;
			this.AV10EiaHorProcessamentoAnterior = 0 ;
			this.AV16EiaDatEnvioAnterior = DateTime.MinValue;
			initialize();
			executePrivate();
			aP0_EiaIndProcessoEmExecucao=this.AV11EiaIndProcessoEmExecucao;
			aP1_EiaDatProcessamentoAnterior=this.AV9EiaDatProcessamentoAnterior;
			aP2_EiaHorProcessamentoAnterior=this.AV10EiaHorProcessamentoAnterior;
			aP3_EiaDatEnvioAnterior=this.AV16EiaDatEnvioAnterior;
		}

		/// <summary>
		/// Same as execute, but the previous send date is the return value instead of a fourth out
		/// parameter.
		/// </summary>
		public DateTime executeUdp( out string aP0_EiaIndProcessoEmExecucao ,
								    out DateTime aP1_EiaDatProcessamentoAnterior ,
								    out short aP2_EiaHorProcessamentoAnterior )
		{
			execute(out aP0_EiaIndProcessoEmExecucao, out aP1_EiaDatProcessamentoAnterior, out aP2_EiaHorProcessamentoAnterior, out aP3_EiaDatEnvioAnterior);
			return AV16EiaDatEnvioAnterior ;
		}

		/// <summary>
		/// Builds a fresh instance with the submit configuration copied from this context, queues
		/// it on the thread pool and returns without waiting for it.
		/// </summary>
		public void executeSubmit( out string aP0_EiaIndProcessoEmExecucao ,
								   out DateTime aP1_EiaDatProcessamentoAnterior ,
								   out short aP2_EiaHorProcessamentoAnterior ,
								   out DateTime aP3_EiaDatEnvioAnterior )
		{
			retornaprocessamentosinformativosautomatizados objretornaprocessamentosinformativosautomatizados;
			objretornaprocessamentosinformativosautomatizados = new retornaprocessamentosinformativosautomatizados();
			objretornaprocessamentosinformativosautomatizados.AV11EiaIndProcessoEmExecucao = "" ;
			objretornaprocessamentosinformativosautomatizados.AV9EiaDatProcessamentoAnterior = DateTime.MinValue;
			objretornaprocessamentosinformativosautomatizados.AV10EiaHorProcessamentoAnterior = 0 ;
			objretornaprocessamentosinformativosautomatizados.AV16EiaDatEnvioAnterior = DateTime.MinValue;
			objretornaprocessamentosinformativosautomatizados.context.SetSubmitInitialConfig(context);
			objretornaprocessamentosinformativosautomatizados.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )), objretornaprocessamentosinformativosautomatizados);
			aP0_EiaIndProcessoEmExecucao=this.AV11EiaIndProcessoEmExecucao;
			aP1_EiaDatProcessamentoAnterior=this.AV9EiaDatProcessamentoAnterior;
			aP2_EiaHorProcessamentoAnterior=this.AV10EiaHorProcessamentoAnterior;
			aP3_EiaDatEnvioAnterior=this.AV16EiaDatEnvioAnterior;
		}

		/// <summary>
		/// Nothing awaits the queued work, so exceptions are logged to the event log instead of
		/// being rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornaprocessamentosinformativosautomatizados)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Table, key and function code passed by reference to pgrp001, which fills
			// AV14TgeValConteudo.
			AV13TgeCodTabela = "AVISOS-AUT";
			AV12TgeCodChave = "PROCESSAMENTO";
			AV15TipFuncao = "RECUPER";
			new pgrp001(context ).execute( ref  AV15TipFuncao, ref  AV13TgeCodTabela, ref  AV12TgeCodChave, ref  AV14TgeValConteudo) ;
			// Character 1 is the flag; any value other than "S", including an empty one, becomes
			// "N".
			AV11EiaIndProcessoEmExecucao = StringUtil.Substring( AV14TgeValConteudo, 1, 1);
			if ( StringUtil.StrCmp(AV11EiaIndProcessoEmExecucao, "S") != 0 )
			{
				AV11EiaIndProcessoEmExecucao = "N";
			}
			// Characters 2 to 11 hold the previous processing date as ten characters.
			AV8DatChr10 = StringUtil.Substring( AV14TgeValConteudo, 2, 10);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8DatChr10)) )
			{
				// A blank date slice is replaced by a fixed default date string before conversion.
				AV8DatChr10 = "21/02/2013";
			}
			new pgsp069(context ).execute(  AV8DatChr10, out  AV9EiaDatProcessamentoAnterior) ;
			// Characters 12 and 13 are the hour, read with "." as the decimal separator; for
			// example "08" gives 8.
			AV10EiaHorProcessamentoAnterior = (short)(NumberUtil.Val( StringUtil.Substring( AV14TgeValConteudo, 12, 2), "."));
			// Characters 14 to 23 hold the previous send date, with the same blank fallback.
			AV8DatChr10 = StringUtil.Substring( AV14TgeValConteudo, 14, 10);
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8DatChr10)) )
			{
				AV8DatChr10 = "21/02/2013";
			}
			new pgsp069(context ).execute(  AV8DatChr10, out  AV16EiaDatEnvioAnterior) ;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
		/// Clears the working strings and the context error code before each run.
		/// </summary>
		public override void initialize( )
		{
			AV13TgeCodTabela = "";
			AV12TgeCodChave = "";
			AV15TipFuncao = "";
			AV14TgeValConteudo = "";
			AV8DatChr10 = "";
			context.Gx_err = 0;
		}

		private short AV10EiaHorProcessamentoAnterior ;
		private string AV13TgeCodTabela ;
		private string AV12TgeCodChave ;
		private string AV15TipFuncao ;
		private string AV14TgeValConteudo ;
		private string AV11EiaIndProcessoEmExecucao ;
		private string AV8DatChr10 ;
		private DateTime AV16EiaDatEnvioAnterior ;
		private DateTime AV9EiaDatProcessamentoAnterior ;
		private string aP0_EiaIndProcessoEmExecucao ;
		private DateTime aP1_EiaDatProcessamentoAnterior ;
		private short aP2_EiaHorProcessamentoAnterior ;
		private DateTime aP3_EiaDatEnvioAnterior ;
	}

}
