/*
 * Packs eleven settings for automated notices into one fixed-layout string. The flag strings are
 * appended as given, and the four numeric values become zero-padded decimal fields of two, two,
 * three and three digits. execute and executeUdp build the string synchronously, while
 * executeSubmit runs the same work on a pool thread using a separate instance. Each entry point
 * copies its arguments into the private fields and calls initialize. executePrivate then builds
 * the result into AV18TgeValConteudo and finishes with cleanup, which closes the context's
 * connections only for an instance created as the main program.
 */
namespace GeneXus.Programs {
	public class agrupaopcoesinformativosautomatizados : GeneXus.Procedure.GXProcedure
	{
		/// <summary>
		/// Builds its own context and loads the data stores for it; setting IsMain to true makes
		/// cleanup close that context's connections when the run ends.
		/// </summary>
		public agrupaopcoesinformativosautomatizados( )
		{
			context = new GeneXus.Application.GxContext( );
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context; with IsMain false, cleanup leaves the caller's connections
		/// open.
		/// </summary>
		public agrupaopcoesinformativosautomatizados( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The fields must be filled before executePrivate reads them, and the result is copied to
		/// the out parameter only after executePrivate has returned.
		/// </summary>
		public void execute( string aP0_EiaIndAutomatizarAvisos ,
							 short aP1_EiaHorEnvio ,
							 short aP2_EiaQtdSegundosIntervalo ,
							 string aP3_EiaIndVencimentosHoje ,
							 string aP4_EiaIndVencimentosAmanha ,
							 string aP5_EiaIndLinkRenovacao ,
							 string aP6_EiaIndAvisarAtrasos ,
							 short aP7_EiaNroCartaAtraso ,
							 string aP8_EiaIndInformarMulta ,
							 string aP9_EiaIndParabenizarAniversario ,
							 short aP10_EiaNroCartaAniversario ,
							 out string aP11_TgeValConteudo )
		{
			this.AV9EiaIndAutomatizarAvisos = aP0_EiaIndAutomatizarAvisos;
			this.AV8EiaHorEnvio = aP1_EiaHorEnvio;
			this.AV19EiaQtdSegundosIntervalo = aP2_EiaQtdSegundosIntervalo;
			this.AV15EiaIndVencimentosHoje = aP3_EiaIndVencimentosHoje;
			this.AV14EiaIndVencimentosAmanha = aP4_EiaIndVencimentosAmanha;
			this.AV12EiaIndLinkRenovacao = aP5_EiaIndLinkRenovacao;
			this.AV10EiaIndAvisarAtrasos = aP6_EiaIndAvisarAtrasos;
			this.AV17EiaNroCartaAtraso = aP7_EiaNroCartaAtraso;
			this.AV11EiaIndInformarMulta = aP8_EiaIndInformarMulta;
			this.AV13EiaIndParabenizarAniversario = aP9_EiaIndParabenizarAniversario;
			this.AV16EiaNroCartaAniversario = aP10_EiaNroCartaAniversario;
			this.AV18TgeValConteudo = "" ;
			initialize();
			executePrivate();
			aP11_TgeValConteudo=this.AV18TgeValConteudo;
		}

		/// <summary>
		/// Runs execute and returns the same string. The out argument is the private field
		/// aP11_TgeValConteudo, which serves only as a place to receive that copy.
		/// </summary>
		public string executeUdp( string aP0_EiaIndAutomatizarAvisos ,
								  short aP1_EiaHorEnvio ,
								  short aP2_EiaQtdSegundosIntervalo ,
								  string aP3_EiaIndVencimentosHoje ,
								  string aP4_EiaIndVencimentosAmanha ,
								  string aP5_EiaIndLinkRenovacao ,
								  string aP6_EiaIndAvisarAtrasos ,
								  short aP7_EiaNroCartaAtraso ,
								  string aP8_EiaIndInformarMulta ,
								  string aP9_EiaIndParabenizarAniversario ,
								  short aP10_EiaNroCartaAniversario )
		{
			execute(aP0_EiaIndAutomatizarAvisos, aP1_EiaHorEnvio, aP2_EiaQtdSegundosIntervalo, aP3_EiaIndVencimentosHoje, aP4_EiaIndVencimentosAmanha, aP5_EiaIndLinkRenovacao, aP6_EiaIndAvisarAtrasos, aP7_EiaNroCartaAtraso, aP8_EiaIndInformarMulta, aP9_EiaIndParabenizarAniversario, aP10_EiaNroCartaAniversario, out aP11_TgeValConteudo);
			return AV18TgeValConteudo ;
		}

		/// <summary>
		/// Fills a freshly constructed instance rather than this one, so the queued work has its
		/// own fields and its own context.
		/// </summary>
		public void executeSubmit( string aP0_EiaIndAutomatizarAvisos ,
								   short aP1_EiaHorEnvio ,
								   short aP2_EiaQtdSegundosIntervalo ,
								   string aP3_EiaIndVencimentosHoje ,
								   string aP4_EiaIndVencimentosAmanha ,
								   string aP5_EiaIndLinkRenovacao ,
								   string aP6_EiaIndAvisarAtrasos ,
								   short aP7_EiaNroCartaAtraso ,
								   string aP8_EiaIndInformarMulta ,
								   string aP9_EiaIndParabenizarAniversario ,
								   short aP10_EiaNroCartaAniversario ,
								   out string aP11_TgeValConteudo )
		{
			agrupaopcoesinformativosautomatizados objagrupaopcoesinformativosautomatizados;
			objagrupaopcoesinformativosautomatizados = new agrupaopcoesinformativosautomatizados();
			objagrupaopcoesinformativosautomatizados.AV9EiaIndAutomatizarAvisos = aP0_EiaIndAutomatizarAvisos;
			objagrupaopcoesinformativosautomatizados.AV8EiaHorEnvio = aP1_EiaHorEnvio;
			objagrupaopcoesinformativosautomatizados.AV19EiaQtdSegundosIntervalo = aP2_EiaQtdSegundosIntervalo;
			objagrupaopcoesinformativosautomatizados.AV15EiaIndVencimentosHoje = aP3_EiaIndVencimentosHoje;
			objagrupaopcoesinformativosautomatizados.AV14EiaIndVencimentosAmanha = aP4_EiaIndVencimentosAmanha;
			objagrupaopcoesinformativosautomatizados.AV12EiaIndLinkRenovacao = aP5_EiaIndLinkRenovacao;
			objagrupaopcoesinformativosautomatizados.AV10EiaIndAvisarAtrasos = aP6_EiaIndAvisarAtrasos;
			objagrupaopcoesinformativosautomatizados.AV17EiaNroCartaAtraso = aP7_EiaNroCartaAtraso;
			objagrupaopcoesinformativosautomatizados.AV11EiaIndInformarMulta = aP8_EiaIndInformarMulta;
			objagrupaopcoesinformativosautomatizados.AV13EiaIndParabenizarAniversario = aP9_EiaIndParabenizarAniversario;
			objagrupaopcoesinformativosautomatizados.AV16EiaNroCartaAniversario = aP10_EiaNroCartaAniversario;
			objagrupaopcoesinformativosautomatizados.AV18TgeValConteudo = "" ;
			// The new instance's context is configured from the caller's context before initialize
			// runs on it.
			objagrupaopcoesinformativosautomatizados.context.SetSubmitInitialConfig(context);
			objagrupaopcoesinformativosautomatizados.initialize();
			// The queued object travels as the callback state, and executePrivateCatch casts it
			// back before running it.
			System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objagrupaopcoesinformativosautomatizados);
			aP11_TgeValConteudo=this.AV18TgeValConteudo;
		}

		/// <summary>
		/// Runs on the pool thread, so any exception from executePrivate ends here and never
		/// reaches the caller of executeSubmit.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((agrupaopcoesinformativosautomatizados)stateInfo).executePrivate();
			}
			catch ( System.Exception e)
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GeneXus.Utils.GXUtil.SaveToEventLog("Design",e);
			}
		}

		private void executePrivate( )
		{
			// Str, Trim and PadL turn each number into a fixed-width field padded with leading
			// zeros. For example, flags "S", hour 8, interval 5, flags "S","N","S","S", overdue
			// letter 12, flags "N","S" and birthday letter 3 give "S" + "08" + "05" + "SNSS" +
			// "012" + "NS" + "003" = "S0805SNSS012NS003". Flags are appended unchanged, so a flag
			// of a different length shifts the position of every later field. A null flag adds
			// nothing to the string, because C# concatenation treats null as empty.
			AV18TgeValConteudo = AV9EiaIndAutomatizarAvisos + GeneXus.Utils.StringUtil.PadL( GeneXus.Utils.StringUtil.Trim( GeneXus.Utils.StringUtil.Str( (decimal)(AV8EiaHorEnvio), 2, 0)), 2, "0") + GeneXus.Utils.StringUtil.PadL( GeneXus.Utils.StringUtil.Trim( GeneXus.Utils.StringUtil.Str( (decimal)(AV19EiaQtdSegundosIntervalo), 2, 0)), 2, "0") + AV15EiaIndVencimentosHoje + AV14EiaIndVencimentosAmanha + AV12EiaIndLinkRenovacao + AV10EiaIndAvisarAtrasos + GeneXus.Utils.StringUtil.PadL( GeneXus.Utils.StringUtil.Trim( GeneXus.Utils.StringUtil.Str( (decimal)(AV17EiaNroCartaAtraso), 3, 0)), 3, "0") + AV11EiaIndInformarMulta + AV13EiaIndParabenizarAniversario + GeneXus.Utils.StringUtil.PadL( GeneXus.Utils.StringUtil.Trim( GeneXus.Utils.StringUtil.Str( (decimal)(AV16EiaNroCartaAniversario), 3, 0)), 3, "0");
			// cleanup runs at the end of every path through executePrivate, including runs on the
			// pool thread.
			cleanup();
		}

		/// <summary>
		/// Closes connections only when this instance owns its context, as set by the default
		/// constructor; exitApplication is then called in both cases.
		/// </summary>
		public override void cleanup( )
		{
			this.CloseOpenCursors();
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
			// Resets the context's error code before each run.
			context.Gx_err = 0;
		}

		private short AV8EiaHorEnvio ;
		private short AV19EiaQtdSegundosIntervalo ;
		private short AV17EiaNroCartaAtraso ;
		private short AV16EiaNroCartaAniversario ;
		private string AV9EiaIndAutomatizarAvisos ;
		private string AV15EiaIndVencimentosHoje ;
		private string AV14EiaIndVencimentosAmanha ;
		private string AV12EiaIndLinkRenovacao ;
		private string AV10EiaIndAvisarAtrasos ;
		private string AV11EiaIndInformarMulta ;
		private string AV13EiaIndParabenizarAniversario ;
		private string AV18TgeValConteudo ;
		/// <summary>
		/// Receives the result copied out by executeUdp; executeUdp itself returns
		/// AV18TgeValConteudo.
		/// </summary>
		private string aP11_TgeValConteudo ;
	}

}
