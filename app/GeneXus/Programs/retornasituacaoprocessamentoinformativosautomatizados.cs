/*
 * Works out a status word for the automated notices. It reads the notice options and the
 * last-processing record through two other procedures. It returns "NENHUM" when automation is off,
 * "PARADO" when processing looks stalled, and "FUNCIONANDO" otherwise. execute runs this on the
 * calling thread and hands back the word through its out parameter, while executeSubmit queues a
 * separate instance on the thread pool. initialize must run before executePrivate because it sets
 * today's date, which the stall check compares against.
 */
using System;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class retornasituacaoprocessamentoinformativosautomatizados : GXProcedure
	{
		/// <summary>
		/// Builds its own context, so IsMain is true and cleanup later closes that context's
		/// connections.
		/// </summary>
		public retornasituacaoprocessamentoinformativosautomatizados( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context; IsMain stays false so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public retornasituacaoprocessamentoinformativosautomatizados( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( out string aP0_TipSinaleiro )
		{
			this.AV27TipSinaleiro = "" ;
			initialize();
			executePrivate();
			aP0_TipSinaleiro=this.AV27TipSinaleiro;
		}

		public string executeUdp( )
		{
			// Uses the aP0_TipSinaleiro field as the out target, then returns the same value from
			// AV27TipSinaleiro.
			execute(out aP0_TipSinaleiro);
			return AV27TipSinaleiro ;
		}

		public void executeSubmit( out string aP0_TipSinaleiro )
		{
			retornasituacaoprocessamentoinformativosautomatizados objretornasituacaoprocessamentoinformativosautomatizados;
			objretornasituacaoprocessamentoinformativosautomatizados = new retornasituacaoprocessamentoinformativosautomatizados();
			objretornasituacaoprocessamentoinformativosautomatizados.AV27TipSinaleiro = "" ;
			objretornasituacaoprocessamentoinformativosautomatizados.context.SetSubmitInitialConfig(context);
			objretornasituacaoprocessamentoinformativosautomatizados.initialize();
			// The queued work runs on the new instance, so its result stays in that instance's
			// field.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornasituacaoprocessamentoinformativosautomatizados);
			// Set from this instance's field right after queuing, not from the queued instance.
			aP0_TipSinaleiro=this.AV27TipSinaleiro;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try {
				((retornasituacaoprocessamentoinformativosautomatizados)stateInfo).executePrivate();
			} catch (Exception e){
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			new retornaopcoesinformativosautomatizados(context ).execute( out  AV11EiaIndAutomatizarAvisos, out  AV9EiaHorEnvio, out  AV21EiaQtdSegundosIntervalo, out  AV18EiaIndVencimentosHoje, out  AV17EiaIndVencimentosAmanha, out  AV14EiaIndLinkRenovacao, out  AV12EiaIndAvisarAtrasos, out  AV20EiaNroCartaAtraso, out  AV13EiaIndInformarMulta, out  AV15EiaIndParabenizarAniversario, out  AV19EiaNroCartaAniversario) ;
			new retornaprocessamentosinformativosautomatizados(context ).execute( out  AV16EiaIndProcessoEmExecucao, out  AV8EiaDatProcessamentoAnterior, out  AV10EiaHorProcessamentoAnterior, out  AV29EiaDatEnvioAnterior) ;
			// Stays the result whenever the automation flag is anything other than "S".
			AV27TipSinaleiro = "NENHUM";
			if ( ( StringUtil.StrCmp(AV11EiaIndAutomatizarAvisos, "S") == 0 ) )
			{
				// Any earlier date counts as stalled, for example a last run dated yesterday.
				if ( ( AV8EiaDatProcessamentoAnterior < Gx_date ) )
				{
					AV27TipSinaleiro = "PARADO";
				}
				else
				{
					// Substring is 1-based here, so the first two characters of the time are the
					// hour; "14:35:00" gives 14.
					AV22HoraCorrente = (short)(NumberUtil.Val( StringUtil.Substring( context.localUtil.Time(), 1, 2), "."));
					// Only whole hours are compared and minutes are ignored. With a current hour
					// of 14, a last hour of 12 gives 2 and "PARADO", while 13 gives 1 and
					// "FUNCIONANDO". A last hour later than the current one gives a negative
					// difference and "FUNCIONANDO".
					AV28ValDiferencaHoras = (short)(AV22HoraCorrente-AV10EiaHorProcessamentoAnterior);
					if ( ( AV28ValDiferencaHoras > 1 ) )
					{
						AV27TipSinaleiro = "PARADO";
					}
					else
					{
						AV27TipSinaleiro = "FUNCIONANDO";
					}
				}
			}
			// Runs on every path, so connections and the application exit are handled even when
			// automation is off.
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
			AV11EiaIndAutomatizarAvisos = "";
			AV18EiaIndVencimentosHoje = "";
			AV17EiaIndVencimentosAmanha = "";
			AV14EiaIndLinkRenovacao = "";
			AV12EiaIndAvisarAtrasos = "";
			AV13EiaIndInformarMulta = "";
			AV15EiaIndParabenizarAniversario = "";
			AV16EiaIndProcessoEmExecucao = "";
			AV8EiaDatProcessamentoAnterior = DateTime.MinValue;
			AV29EiaDatEnvioAnterior = DateTime.MinValue;
			Gx_date = DateTime.MinValue;
			// This is the date the last-processing date is checked against.
			Gx_date = DateTimeUtil.Today( context);
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		private short AV9EiaHorEnvio ;
		private short AV21EiaQtdSegundosIntervalo ;
		private short AV20EiaNroCartaAtraso ;
		private short AV19EiaNroCartaAniversario ;
		private short AV10EiaHorProcessamentoAnterior ;
		private short AV22HoraCorrente ;
		private short AV28ValDiferencaHoras ;
		private string AV27TipSinaleiro ;
		private string AV11EiaIndAutomatizarAvisos ;
		private string AV18EiaIndVencimentosHoje ;
		private string AV17EiaIndVencimentosAmanha ;
		private string AV14EiaIndLinkRenovacao ;
		private string AV12EiaIndAvisarAtrasos ;
		private string AV13EiaIndInformarMulta ;
		private string AV15EiaIndParabenizarAniversario ;
		private string AV16EiaIndProcessoEmExecucao ;
		private DateTime AV8EiaDatProcessamentoAnterior ;
		private DateTime AV29EiaDatEnvioAnterior ;
		private DateTime Gx_date ;
		private string aP0_TipSinaleiro ;
	}

}
