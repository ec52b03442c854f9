/*
 * Sets StrCod on the T0102 row whose TtdNroSequ equals the given sequence number, then passes
 * twelve values one at a time to atualizacampoespecificotabelatemporalidade, each with that
 * sequence number and a fixed ten-character key; the three numeric values are turned into trimmed
 * text first. execute runs the work on the caller's thread. executeUdp wraps execute and returns
 * the IndAtiva value. executeSubmit prepares a fresh instance and queues it on the thread pool.
 * Every run ends in cleanup, which commits the data store under the procedure's name and closes
 * connections only for an instance made by the parameterless constructor.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Procedure;
using System.Web;

namespace GeneXus.Programs {
	public class atualizatodoscampostabelatemporalidade : GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores, and sets IsMain so that cleanup also
		/// closes the connections this instance opened.
		/// </summary>
		public atualizatodoscampostabelatemporalidade( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, with IsMain false, so cleanup commits but leaves the
		/// caller's connections open.
		/// </summary>
		public atualizatodoscampostabelatemporalidade( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The arguments are copied into fields because executePrivate reads only fields.
		/// initialize must run first, since it creates pr_default, which executePrivate uses for
		/// the update. executePrivate only reads NroEntradaPai and IndAtiva, so the ref arguments
		/// come back as they were passed.
		/// </summary>
		public void execute( short aP0_TtdNroSequencia ,
		                     int aP1_StrCod ,
		                     string aP2_CodClassificacao ,
		                     string aP3_TipEntrada ,
		                     string aP4_DscEspecieDocumental ,
		                     string aP5_DscDestino ,
		                     short aP6_QtdAnosGuardaAC ,
		                     string aP7_DscTempoGuardaAC ,
		                     short aP8_QtdAnosGuardaAI ,
		                     string aP9_DscTempoGuardaAI ,
		                     string aP10_DscBaseLegal ,
		                     string aP11_DscAnotacoes ,
		                     ref short aP12_NroEntradaPai ,
		                     ref string aP13_IndAtiva )
		{
			this.AV15TtdNroSequencia = aP0_TtdNroSequencia;
			this.AV14StrCod = aP1_StrCod;
			this.AV16CodClassificacao = aP2_CodClassificacao;
			this.AV21TipEntrada = aP3_TipEntrada;
			this.AV11DscEspecieDocumental = aP4_DscEspecieDocumental;
			this.AV10DscDestino = aP5_DscDestino;
			this.AV19QtdAnosGuardaAC = aP6_QtdAnosGuardaAC;
			this.AV12DscTempoGuardaAC = aP7_DscTempoGuardaAC;
			this.AV20QtdAnosGuardaAI = aP8_QtdAnosGuardaAI;
			this.AV13DscTempoGuardaAI = aP9_DscTempoGuardaAI;
			this.AV9DscBaseLegal = aP10_DscBaseLegal;
			this.AV8DscAnotacoes = aP11_DscAnotacoes;
			this.AV18NroEntradaPai = aP12_NroEntradaPai;
			this.AV17IndAtiva = aP13_IndAtiva;
			initialize();
			executePrivate();
			aP12_NroEntradaPai=this.AV18NroEntradaPai;
			aP13_IndAtiva=this.AV17IndAtiva;
		}

		/// <summary>
		/// This overload has no IndAtiva parameter, so it passes the class's own aP13_IndAtiva
		/// field as the ref argument and returns AV17IndAtiva after the run.
		/// </summary>
		public String executeUdp( short aP0_TtdNroSequencia ,
		                          int aP1_StrCod ,
		                          string aP2_CodClassificacao ,
		                          string aP3_TipEntrada ,
		                          string aP4_DscEspecieDocumental ,
		                          string aP5_DscDestino ,
		                          short aP6_QtdAnosGuardaAC ,
		                          string aP7_DscTempoGuardaAC ,
		                          short aP8_QtdAnosGuardaAI ,
		                          string aP9_DscTempoGuardaAI ,
		                          string aP10_DscBaseLegal ,
		                          string aP11_DscAnotacoes ,
		                          ref short aP12_NroEntradaPai )
		{
			execute(aP0_TtdNroSequencia, aP1_StrCod, aP2_CodClassificacao, aP3_TipEntrada, aP4_DscEspecieDocumental, aP5_DscDestino, aP6_QtdAnosGuardaAC, aP7_DscTempoGuardaAC, aP8_QtdAnosGuardaAI, aP9_DscTempoGuardaAI, aP10_DscBaseLegal, aP11_DscAnotacoes, ref aP12_NroEntradaPai, ref aP13_IndAtiva);
			return AV17IndAtiva ;
		}

		public void executeSubmit( short aP0_TtdNroSequencia ,
		                           int aP1_StrCod ,
		                           string aP2_CodClassificacao ,
		                           string aP3_TipEntrada ,
		                           string aP4_DscEspecieDocumental ,
		                           string aP5_DscDestino ,
		                           short aP6_QtdAnosGuardaAC ,
		                           string aP7_DscTempoGuardaAC ,
		                           short aP8_QtdAnosGuardaAI ,
		                           string aP9_DscTempoGuardaAI ,
		                           string aP10_DscBaseLegal ,
		                           string aP11_DscAnotacoes ,
		                           ref short aP12_NroEntradaPai ,
		                           ref string aP13_IndAtiva )
		{
			// A separate instance is used so the queued work keeps its own fields and context,
			// apart from this object.
			atualizatodoscampostabelatemporalidade objatualizatodoscampostabelatemporalidade;
			objatualizatodoscampostabelatemporalidade = new atualizatodoscampostabelatemporalidade();
			objatualizatodoscampostabelatemporalidade.AV15TtdNroSequencia = aP0_TtdNroSequencia;
			objatualizatodoscampostabelatemporalidade.AV14StrCod = aP1_StrCod;
			objatualizatodoscampostabelatemporalidade.AV16CodClassificacao = aP2_CodClassificacao;
			objatualizatodoscampostabelatemporalidade.AV21TipEntrada = aP3_TipEntrada;
			objatualizatodoscampostabelatemporalidade.AV11DscEspecieDocumental = aP4_DscEspecieDocumental;
			objatualizatodoscampostabelatemporalidade.AV10DscDestino = aP5_DscDestino;
			objatualizatodoscampostabelatemporalidade.AV19QtdAnosGuardaAC = aP6_QtdAnosGuardaAC;
			objatualizatodoscampostabelatemporalidade.AV12DscTempoGuardaAC = aP7_DscTempoGuardaAC;
			objatualizatodoscampostabelatemporalidade.AV20QtdAnosGuardaAI = aP8_QtdAnosGuardaAI;
			objatualizatodoscampostabelatemporalidade.AV13DscTempoGuardaAI = aP9_DscTempoGuardaAI;
			objatualizatodoscampostabelatemporalidade.AV9DscBaseLegal = aP10_DscBaseLegal;
			objatualizatodoscampostabelatemporalidade.AV8DscAnotacoes = aP11_DscAnotacoes;
			objatualizatodoscampostabelatemporalidade.AV18NroEntradaPai = aP12_NroEntradaPai;
			objatualizatodoscampostabelatemporalidade.AV17IndAtiva = aP13_IndAtiva;
			// The new instance's context takes its submit settings from this caller's context
			// before it runs on another thread.
			objatualizatodoscampostabelatemporalidade.context.SetSubmitInitialConfig(context);
			// initialize runs here on the new instance, before queuing, so pr_default exists when
			// executePrivate starts on the pool thread.
			objatualizatodoscampostabelatemporalidade.initialize();
			// The pool thread gets the new instance as its state object, and executePrivateCatch
			// casts it back before running it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objatualizatodoscampostabelatemporalidade);
			aP12_NroEntradaPai=this.AV18NroEntradaPai;
			aP13_IndAtiva=this.AV17IndAtiva;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((atualizatodoscampostabelatemporalidade)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
			}
		}

		/// <summary>
		/// Cursor 0 gets a null flag, the new StrCod and the sequence number; if n299StrCod is
		/// true, StrCod is written as NULL and AV14StrCod is ignored.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P018B2 */
			pr_default.execute(0, new Object[] {n299StrCod, AV14StrCod, AV15TtdNroSequencia});
			// The update returns no rows, so the cursor is closed right after it runs.
			pr_default.close(0);
			// Marks T0102 as changed in the smart cache, so cached results that depend on that
			// table are not reused after this update.
			dsDefault.SmartCacheProvider.SetUpdated("T0102");
			// Each call gets this procedure's context, so it works with the same data stores that
			// cleanup commits at the end.
			new atualizacampoespecificotabelatemporalidade(context ).execute( AV15TtdNroSequencia, "CLASSIFICA", AV16CodClassificacao) ;
			new atualizacampoespecificotabelatemporalidade(context ).execute( AV15TtdNroSequencia, "TIPENTRADA", AV21TipEntrada) ;
			new atualizacampoespecificotabelatemporalidade(context ).execute( AV15TtdNroSequencia, "ESPECIEDOC", AV11DscEspecieDocumental) ;
			new atualizacampoespecificotabelatemporalidade(context ).execute( AV15TtdNroSequencia, "DESTINODOC", AV10DscDestino) ;
			// Str writes the number three characters wide with no decimals, and Trim removes the
			// padding; for example, 10 becomes " 10" and then "10".
			AV22TtcValCampo = StringUtil.Trim( StringUtil.Str( (decimal)(AV19QtdAnosGuardaAC), 3, 0));
			new atualizacampoespecificotabelatemporalidade(context ).execute( AV15TtdNroSequencia, "QGUARDA-AC", AV22TtcValCampo) ;
			new atualizacampoespecificotabelatemporalidade(context ).execute( AV15TtdNroSequencia, "TGUARDA-AC", AV12DscTempoGuardaAC) ;
			// Same conversion for the AI years; 5 becomes "  5" and then "5".
			AV22TtcValCampo = StringUtil.Trim( StringUtil.Str( (decimal)(AV20QtdAnosGuardaAI), 3, 0));
			new atualizacampoespecificotabelatemporalidade(context ).execute( AV15TtdNroSequencia, "QGUARDA-AI", AV22TtcValCampo) ;
			new atualizacampoespecificotabelatemporalidade(context ).execute( AV15TtdNroSequencia, "TGUARDA-AI", AV13DscTempoGuardaAI) ;
			new atualizacampoespecificotabelatemporalidade(context ).execute( AV15TtdNroSequencia, "BASE-LEGAL", AV9DscBaseLegal) ;
			new atualizacampoespecificotabelatemporalidade(context ).execute( AV15TtdNroSequencia, "ANOTACOES#", AV8DscAnotacoes) ;
			// Four characters wide here; for example, 125 becomes " 125" and then "125".
			AV22TtcValCampo = StringUtil.Trim( StringUtil.Str( (decimal)(AV18NroEntradaPai), 4, 0));
			new atualizacampoespecificotabelatemporalidade(context ).execute( AV15TtdNroSequencia, "ENTRADAPAI", AV22TtcValCampo) ;
			new atualizacampoespecificotabelatemporalidade(context ).execute( AV15TtdNroSequencia, "IND-ATIVA#", AV17IndAtiva) ;
			// cleanup is called at the end of executePrivate, so synchronous and queued runs both
			// commit.
			cleanup();
		}

		/// <summary>
		/// The commit comes before the connections are closed, so the update and the work done in
		/// the called procedures are committed first.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("atualizatodoscampostabelatemporalidade",pr_default);
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Empty because the procedure's only cursor is already closed in executePrivate.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// pr_default is bound to the helper that holds the update cursor; its result buffer set is
		/// empty because an UPDATE returns no columns.
		/// </summary>
		public override void initialize( )
		{
			AV22TtcValCampo = "";
			pr_default = new DataStoreProvider(context, new atualizatodoscampostabelatemporalidade__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV15TtdNroSequencia ;
		private short AV19QtdAnosGuardaAC ;
		private short AV20QtdAnosGuardaAI ;
		private short AV18NroEntradaPai ;
		private int AV14StrCod ;
		private int A299StrCod ;
		private string AV16CodClassificacao ;
		private string AV21TipEntrada ;
		private string AV17IndAtiva ;
		/// <summary>
		/// Null indicator for the StrCod parameter: true writes NULL and false writes AV14StrCod.
		/// As a bool field it starts false.
		/// </summary>
		private bool n299StrCod ;
		private string AV11DscEspecieDocumental ;
		private string AV10DscDestino ;
		private string AV12DscTempoGuardaAC ;
		private string AV13DscTempoGuardaAI ;
		private string AV9DscBaseLegal ;
		private string AV8DscAnotacoes ;
		private string AV22TtcValCampo ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Fields named like the ref parameters; executeUdp passes them by reference to execute.
		/// </summary>
		private short aP12_NroEntradaPai ;
		private string aP13_IndAtiva ;
		private IDataStoreProvider pr_default ;
	}

}
