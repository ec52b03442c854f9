/*
 * Looks up one record by a short sequence number and returns its fields through out parameters. A
 * database cursor supplies one integer code, and every other field is fetched by calling
 * retornacampoespecificotabelatemporalidade once per ten-character field key; three of those text
 * results are converted to numbers. Each entry point resets the shared result fields and calls
 * initialize, which builds the cursor provider, before executePrivate runs. The work runs either
 * inline (execute, executeUdp) or on a thread-pool thread (executeSubmit). cleanup closes the
 * connections only when the instance created its own context.
 */
using System;



using System.Web;

using System.Web.Security;

using GeneXus.Application;

using GeneXus.Data;

using GeneXus.Data.NTier;

using GeneXus.Programs;

using GeneXus.Utils;


namespace GeneXus.Programs
{
	[SerializableAttribute]
	public class retornatodoscampostabelatemporalidade : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Used as a standalone entry: builds its own context and loads the data stores, and sets
		/// IsMain to true, so cleanup closes the connections when the run ends.
		/// </summary>
		public retornatodoscampostabelatemporalidade( )
		{
			context = new GeneXus.Application.GxContext( );
   DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when called from other procedures: shares the caller's context and sets IsMain to
		/// false, so cleanup leaves the caller's connections open.
		/// </summary>
		public retornatodoscampostabelatemporalidade( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously. The input is stored and every result field is reset to 0 or empty
		/// first. Without the reset, a second call on the same instance whose lookups return
		/// nothing could hand back the previous call's values.
		/// </summary>
		public void execute( short aP0_TtdNroSequencia ,
                          out int aP1_StrCod ,
                          out string aP2_CodClassificacao ,
                          out string aP3_TipEntrada ,
                          out string aP4_DscEspecieDocumental ,
                          out string aP5_DscDestino ,
                          out short aP6_QtdAnosGuardaAC ,
                          out string aP7_DscTempoGuardaAC ,
                          out short aP8_QtdAnosGuardaAI ,
                          out string aP9_DscTempoGuardaAI ,
                          out string aP10_DscBaseLegal ,
                          out string aP11_DscAnotacoes ,
                          out short aP12_NroEntradaPai ,
                          out string aP13_IndAtiva )
		{
			this.AV9TtdNroSequencia = aP0_TtdNroSequencia;
			this.AV15StrCod = 0 ;
			this.AV16CodClassificacao = "" ;
			this.AV21TipEntrada = "" ;
			this.AV8DscEspecieDocumental = "" ;
			this.AV10DscDestino = "" ;
			this.AV17QtdAnosGuardaAC = 0 ;
			this.AV11DscTempoGuardaAC = "" ;
			this.AV18QtdAnosGuardaAI = 0 ;
			this.AV12DscTempoGuardaAI = "" ;
			this.AV13DscBaseLegal = "" ;
			this.AV14DscAnotacoes = "" ;
			this.AV19NroEntradaPai = 0 ;
			this.AV20IndAtiva = "" ;
			// initialize must come before executePrivate because it creates pr_default, which
			// executePrivate uses for cursor 0.
			initialize();
			executePrivate();
			// Results are copied from the fields only after executePrivate has finished filling
			// them.
			aP1_StrCod=this.AV15StrCod;
			aP2_CodClassificacao=this.AV16CodClassificacao;
			aP3_TipEntrada=this.AV21TipEntrada;
			aP4_DscEspecieDocumental=this.AV8DscEspecieDocumental;
			aP5_DscDestino=this.AV10DscDestino;
			aP6_QtdAnosGuardaAC=this.AV17QtdAnosGuardaAC;
			aP7_DscTempoGuardaAC=this.AV11DscTempoGuardaAC;
			aP8_QtdAnosGuardaAI=this.AV18QtdAnosGuardaAI;
			aP9_DscTempoGuardaAI=this.AV12DscTempoGuardaAI;
			aP10_DscBaseLegal=this.AV13DscBaseLegal;
			aP11_DscAnotacoes=this.AV14DscAnotacoes;
			aP12_NroEntradaPai=this.AV19NroEntradaPai;
			aP13_IndAtiva=this.AV20IndAtiva;
		}

		/// <summary>
		/// Same lookup as execute. The active indicator is not an out parameter here; it is
		/// returned as the method's value instead.
		/// </summary>
		public string executeUdp( short aP0_TtdNroSequencia ,
                               out int aP1_StrCod ,
                               out string aP2_CodClassificacao ,
                               out string aP3_TipEntrada ,
                               out string aP4_DscEspecieDocumental ,
                               out string aP5_DscDestino ,
                               out short aP6_QtdAnosGuardaAC ,
                               out string aP7_DscTempoGuardaAC ,
                               out short aP8_QtdAnosGuardaAI ,
                               out string aP9_DscTempoGuardaAI ,
                               out string aP10_DscBaseLegal ,
                               out string aP11_DscAnotacoes ,
                               out short aP12_NroEntradaPai )
		{
			execute(aP0_TtdNroSequencia, out aP1_StrCod, out aP2_CodClassificacao, out aP3_TipEntrada, out aP4_DscEspecieDocumental, out aP5_DscDestino, out aP6_QtdAnosGuardaAC, out aP7_DscTempoGuardaAC, out aP8_QtdAnosGuardaAI, out aP9_DscTempoGuardaAI, out aP10_DscBaseLegal, out aP11_DscAnotacoes, out aP12_NroEntradaPai, out aP13_IndAtiva);
			return AV20IndAtiva ;
		}

		/// <summary>
		/// Runs the lookup on a thread-pool thread using a fresh instance, so the caller does not
		/// wait. The out parameters are read from this instance's fields, not from the queued
		/// object. They therefore carry this instance's current values, not the background run's
		/// results.
		/// </summary>
		public void executeSubmit( short aP0_TtdNroSequencia ,
                                out int aP1_StrCod ,
                                out string aP2_CodClassificacao ,
                                out string aP3_TipEntrada ,
                                out string aP4_DscEspecieDocumental ,
                                out string aP5_DscDestino ,
                                out short aP6_QtdAnosGuardaAC ,
                                out string aP7_DscTempoGuardaAC ,
                                out short aP8_QtdAnosGuardaAI ,
                                out string aP9_DscTempoGuardaAI ,
                                out string aP10_DscBaseLegal ,
                                out string aP11_DscAnotacoes ,
                                out short aP12_NroEntradaPai ,
                                out string aP13_IndAtiva )
		{
			retornatodoscampostabelatemporalidade objretornatodoscampostabelatemporalidade;
			objretornatodoscampostabelatemporalidade = new retornatodoscampostabelatemporalidade();
			objretornatodoscampostabelatemporalidade.AV9TtdNroSequencia = aP0_TtdNroSequencia;
			objretornatodoscampostabelatemporalidade.AV15StrCod = 0 ;
			objretornatodoscampostabelatemporalidade.AV16CodClassificacao = "" ;
			objretornatodoscampostabelatemporalidade.AV21TipEntrada = "" ;
			objretornatodoscampostabelatemporalidade.AV8DscEspecieDocumental = "" ;
			objretornatodoscampostabelatemporalidade.AV10DscDestino = "" ;
			objretornatodoscampostabelatemporalidade.AV17QtdAnosGuardaAC = 0 ;
			objretornatodoscampostabelatemporalidade.AV11DscTempoGuardaAC = "" ;
			objretornatodoscampostabelatemporalidade.AV18QtdAnosGuardaAI = 0 ;
			objretornatodoscampostabelatemporalidade.AV12DscTempoGuardaAI = "" ;
			objretornatodoscampostabelatemporalidade.AV13DscBaseLegal = "" ;
			objretornatodoscampostabelatemporalidade.AV14DscAnotacoes = "" ;
			objretornatodoscampostabelatemporalidade.AV19NroEntradaPai = 0 ;
			objretornatodoscampostabelatemporalidade.AV20IndAtiva = "" ;
			// The new instance is given the caller's context settings before initialize builds its
			// provider on that context.
			objretornatodoscampostabelatemporalidade.context.SetSubmitInitialConfig(context);
			objretornatodoscampostabelatemporalidade.initialize();
			// The fresh instance is passed as the work item's state, and executePrivateCatch casts
			// it back before running it.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objretornatodoscampostabelatemporalidade);
			aP1_StrCod=this.AV15StrCod;
			aP2_CodClassificacao=this.AV16CodClassificacao;
			aP3_TipEntrada=this.AV21TipEntrada;
			aP4_DscEspecieDocumental=this.AV8DscEspecieDocumental;
			aP5_DscDestino=this.AV10DscDestino;
			aP6_QtdAnosGuardaAC=this.AV17QtdAnosGuardaAC;
			aP7_DscTempoGuardaAC=this.AV11DscTempoGuardaAC;
			aP8_QtdAnosGuardaAI=this.AV18QtdAnosGuardaAI;
			aP9_DscTempoGuardaAI=this.AV12DscTempoGuardaAI;
			aP10_DscBaseLegal=this.AV13DscBaseLegal;
			aP11_DscAnotacoes=this.AV14DscAnotacoes;
			aP12_NroEntradaPai=this.AV19NroEntradaPai;
			aP13_IndAtiva=this.AV20IndAtiva;
		}

		/// <summary>
		/// Thread-pool entry point. The exception is written to the event log and not rethrown,
		/// since an exception left unhandled on a pool thread would end the whole process.
		/// </summary>
		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornatodoscampostabelatemporalidade)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		/// <summary>
		/// Reads the first matching row and copies its code into the result. It then fills each
		/// text field from a separate per-key lookup and ends with cleanup.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P01862 */
			pr_default.execute(0, new Object[] {AV9TtdNroSequencia});
			// Status 101 marks the end of the rows. If nothing matches, the loop body never runs
			// and AV15StrCod keeps the 0 set by the entry point.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// The provider has written the current row into the one-element P01862 arrays, and
				// index 0 is read from each. Only A299StrCod goes on into a result.
				A298TtdNroSequ = P01862_A298TtdNroSequ[0];
				A1109TtdInd1 = P01862_A1109TtdInd1[0];
				n1109TtdInd1 = P01862_n1109TtdInd1[0];
				A299StrCod = P01862_A299StrCod[0];
				n299StrCod = P01862_n299StrCod[0];
				AV15StrCod = A299StrCod;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed before the per-key lookups begin, so it is not left open while
			// they run.
			pr_default.close(0);
			// Each lookup creates a new helper with this context, so the helper shares the
			// connections rather than opening its own. Its out value goes straight into the
			// matching result field.
			new retornacampoespecificotabelatemporalidade(context ).execute( AV9TtdNroSequencia, "CLASSIFICA", out  AV16CodClassificacao) ;
			new retornacampoespecificotabelatemporalidade(context ).execute( AV9TtdNroSequencia, "TIPENTRADA", out  AV21TipEntrada) ;
			new retornacampoespecificotabelatemporalidade(context ).execute( AV9TtdNroSequencia, "ESPECIEDOC", out  AV8DscEspecieDocumental) ;
			new retornacampoespecificotabelatemporalidade(context ).execute( AV9TtdNroSequencia, "DESTINODOC", out  AV10DscDestino) ;
			// AV22TtcValCampo is a scratch buffer for the three numeric keys. It is overwritten by
			// each of them before the value is converted.
			new retornacampoespecificotabelatemporalidade(context ).execute( AV9TtdNroSequencia, "QGUARDA-AC", out  AV22TtcValCampo) ;
			// The text is parsed with "." as the decimal separator and then cast to short, which
			// drops any fraction. For example, "5.7" would give 5.
			AV17QtdAnosGuardaAC = (short)(NumberUtil.Val( AV22TtcValCampo, "."));
			new retornacampoespecificotabelatemporalidade(context ).execute( AV9TtdNroSequencia, "TGUARDA-AC", out  AV11DscTempoGuardaAC) ;
			new retornacampoespecificotabelatemporalidade(context ).execute( AV9TtdNroSequencia, "QGUARDA-AI", out  AV22TtcValCampo) ;
			// The same parse-and-cast applies here. It reads the buffer just refilled by the
			// QGUARDA-AI lookup, not the earlier QGUARDA-AC value.
			AV18QtdAnosGuardaAI = (short)(NumberUtil.Val( AV22TtcValCampo, "."));
			new retornacampoespecificotabelatemporalidade(context ).execute( AV9TtdNroSequencia, "TGUARDA-AI", out  AV12DscTempoGuardaAI) ;
			new retornacampoespecificotabelatemporalidade(context ).execute( AV9TtdNroSequencia, "BASE-LEGAL", out  AV13DscBaseLegal) ;
			new retornacampoespecificotabelatemporalidade(context ).execute( AV9TtdNroSequencia, "ANOTACOES#", out  AV14DscAnotacoes) ;
			new retornacampoespecificotabelatemporalidade(context ).execute( AV9TtdNroSequencia, "ENTRADAPAI", out  AV22TtcValCampo) ;
			// Converted with the same "." separator and short cast as the two retention-year
			// counts.
			AV19NroEntradaPai = (short)(NumberUtil.Val( AV22TtcValCampo, "."));
			new retornacampoespecificotabelatemporalidade(context ).execute( AV9TtdNroSequencia, "IND-ATIVA#", out  AV20IndAtiva) ;
			// cleanup is called from inside executePrivate. Both the inline path and the queued
			// path therefore release their resources without the caller doing anything.
			cleanup();
		}

		/// <summary>
		/// Closes the cursors, then closes the connections only when IsMain is true, then calls
		/// exitApplication.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		/// <summary>
		/// Empty because executePrivate already closes cursor 0 itself before the per-key lookups.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates the one-element receive arrays and registers them with the provider. The inner
		/// Object[] belongs to cursor 0, and the order of its arrays is the order in which that
		/// cursor's columns are bound. It also sets context.Gx_err back to 0. Every entry point
		/// runs it after setting the input fields.
		/// </summary>
		public override void initialize( )
		{
			scmdbuf = "";
			P01862_A298TtdNroSequ = new short[1] ;
			P01862_A1109TtdInd1 = new string[] {""} ;
			P01862_n1109TtdInd1 = new bool[] {false} ;
			P01862_A299StrCod = new int[1] ;
			P01862_n299StrCod = new bool[] {false} ;
			A1109TtdInd1 = "";
			AV22TtcValCampo = "";
			// The provider ties context, the statement definitions in
			// retornatodoscampostabelatemporalidade__default, and the receive arrays together.
			// pr_default stays null until this line runs.
			pr_default = new DataStoreProvider(context, new retornatodoscampostabelatemporalidade__default(),
				new Object[][] {
				new Object[] {
				P01862_A298TtdNroSequ, P01862_A1109TtdInd1, P01862_n1109TtdInd1, P01862_A299StrCod, P01862_n299StrCod
				}
			}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		/// <summary>
		/// The AV fields carry the input and the results between the public entry points and
		/// executePrivate. They are instance state, so one instance should not run two lookups at
		/// once.
		/// </summary>
		private short AV9TtdNroSequencia ;
		private short A298TtdNroSequ ;
		private short AV17QtdAnosGuardaAC ;
		private short AV18QtdAnosGuardaAI ;
		private short AV19NroEntradaPai ;
		private int A299StrCod ;
		private int AV15StrCod ;
		private string AV20IndAtiva ;
		private string scmdbuf ;
		private string A1109TtdInd1 ;
		private string AV16CodClassificacao ;
		private string AV21TipEntrada ;
		private bool n1109TtdInd1 ;
		private bool n299StrCod ;
		private string AV8DscEspecieDocumental ;
		private string AV10DscDestino ;
		private string AV22TtcValCampo ;
		private string AV11DscTempoGuardaAC ;
		private string AV12DscTempoGuardaAI ;
		private string AV13DscBaseLegal ;
		private string AV14DscAnotacoes ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Receive buffers written by pr_default on each fetch. Their order must match the column
		/// order used in initialize.
		/// </summary>
		private short[] P01862_A298TtdNroSequ ;
		private string[] P01862_A1109TtdInd1 ;
		private bool[] P01862_n1109TtdInd1 ;
		private int[] P01862_A299StrCod ;
		private bool[] P01862_n299StrCod ;
		private int aP1_StrCod ;
		private string aP2_CodClassificacao ;
		private string aP3_TipEntrada ;
		private string aP4_DscEspecieDocumental ;
		private string aP5_DscDestino ;
		private short aP6_QtdAnosGuardaAC ;
		private string aP7_DscTempoGuardaAC ;
		private short aP8_QtdAnosGuardaAI ;
		private string aP9_DscTempoGuardaAI ;
		private string aP10_DscBaseLegal ;
		private string aP11_DscAnotacoes ;
		private short aP12_NroEntradaPai ;
		private string aP13_IndAtiva ;
	}

}
