/*
 * Builds one text value out of the preference arguments it receives and passes it to pgrp001 by
 * reference, together with the table code "PREFCOMPRW", the caller's key and the literal
 * "MUDAR##". Callers can run it in place through execute, which stores the sixteen arguments in
 * fields, resets the working fields in initialize and then runs executePrivate. They can also use
 * executeSubmit, which fills a fresh instance and runs it on a pool thread. executePrivate joins
 * the fields in a fixed order, appends the text that pgsp098 returns for the start date, trims the
 * result and finishes with cleanup.
 */
namespace GeneXus.Programs
{
	using System;
	using System.Data.Common;
	using GeneXus.Application;
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.Procedure;
	using System.Threading;
	public class gravapreferenciaimpressaocomprovantes : GXProcedure
	{
		/// <summary>
		/// Used when this procedure is the entry point: it creates its own context and loads the
		/// data stores, and IsMain true makes cleanup close that context's connections.
		/// </summary>
		public gravapreferenciaimpressaocomprovantes( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context, and IsMain
		/// false leaves closing the connections to that caller.
		/// </summary>
		public gravapreferenciaimpressaocomprovantes( IGxContext context ) : base()
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs on the caller's thread. initialize must follow the field assignments, since it only
		/// clears the working fields. executePrivate calls cleanup as its last step.
		/// </summary>
		public void execute( string aP0_TgeCodChave ,
                           string aP1_ParmTipAplicacao ,
                           short aP2_ParmQtdVias ,
                           short aP3_ParmQtdMargemEsquerda ,
                           short aP4_ParmQtdMargemSuperior ,
                           short aP5_ParmQtdMargemInferior ,
                           string aP6_ParmIndTamanhoFonte ,
                           string aP7_ParmIndImprimeChamada ,
                           string aP8_ParmIndImprimeNegrito ,
                           string aP9_ParmIndEnviarEmail ,
                           string aP10_ParmIndImprimeCategoria ,
                           string aP11_ParmIndImprimeMultaComprovante ,
                           string aP12_ParmIndImprimeComprovanteEntreBibliotecas ,
                           string aP13_ParmIndSaltaPagina ,
                           short aP14_ParmQtdViasDevolucao ,
                           DateTime aP15_ParmDatMovimentacaoInicial )
		{
			this.AV10TgeCodChave = aP0_TgeCodChave;
			this.AV11ParmTipAplicacao = aP1_ParmTipAplicacao;
			this.AV12ParmQtdVias = aP2_ParmQtdVias;
			this.AV13ParmQtdMargemEsquerda = aP3_ParmQtdMargemEsquerda;
			this.AV14ParmQtdMargemSuperior = aP4_ParmQtdMargemSuperior;
			this.AV15ParmQtdMargemInferior = aP5_ParmQtdMargemInferior;
			this.AV16ParmIndTamanhoFonte = aP6_ParmIndTamanhoFonte;
			this.AV17ParmIndImprimeChamada = aP7_ParmIndImprimeChamada;
			this.AV18ParmIndImprimeNegrito = aP8_ParmIndImprimeNegrito;
			this.AV19ParmIndEnviarEmail = aP9_ParmIndEnviarEmail;
			this.AV20ParmIndImprimeCategoria = aP10_ParmIndImprimeCategoria;
			this.AV21ParmIndImprimeMultaComprovante = aP11_ParmIndImprimeMultaComprovante;
			this.AV22ParmIndImprimeComprovanteEntreBibliotecas = aP12_ParmIndImprimeComprovanteEntreBibliotecas;
			this.AV23ParmIndSaltaPagina = aP13_ParmIndSaltaPagina;
			this.AV24ParmQtdViasDevolucao = aP14_ParmQtdViasDevolucao;
			this.AV25ParmDatMovimentacaoInicial = aP15_ParmDatMovimentacaoInicial;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Works on a new instance built with the parameterless constructor, so that instance owns
		/// its context and has IsMain true. SetSubmitInitialConfig takes the setup from this
		/// instance's context before initialize runs. The call returns as soon as the work item is
		/// queued, so the caller gets no signal of completion or failure.
		/// </summary>
		public void executeSubmit( string aP0_TgeCodChave ,
                                 string aP1_ParmTipAplicacao ,
                                 short aP2_ParmQtdVias ,
                                 short aP3_ParmQtdMargemEsquerda ,
                                 short aP4_ParmQtdMargemSuperior ,
                                 short aP5_ParmQtdMargemInferior ,
                                 string aP6_ParmIndTamanhoFonte ,
                                 string aP7_ParmIndImprimeChamada ,
                                 string aP8_ParmIndImprimeNegrito ,
                                 string aP9_ParmIndEnviarEmail ,
                                 string aP10_ParmIndImprimeCategoria ,
                                 string aP11_ParmIndImprimeMultaComprovante ,
                                 string aP12_ParmIndImprimeComprovanteEntreBibliotecas ,
                                 string aP13_ParmIndSaltaPagina ,
                                 short aP14_ParmQtdViasDevolucao ,
                                 DateTime aP15_ParmDatMovimentacaoInicial )
		{
			gravapreferenciaimpressaocomprovantes objgravapreferenciaimpressaocomprovantes;
			objgravapreferenciaimpressaocomprovantes = new gravapreferenciaimpressaocomprovantes();
			objgravapreferenciaimpressaocomprovantes.AV10TgeCodChave = aP0_TgeCodChave;
			objgravapreferenciaimpressaocomprovantes.AV11ParmTipAplicacao = aP1_ParmTipAplicacao;
			objgravapreferenciaimpressaocomprovantes.AV12ParmQtdVias = aP2_ParmQtdVias;
			objgravapreferenciaimpressaocomprovantes.AV13ParmQtdMargemEsquerda = aP3_ParmQtdMargemEsquerda;
			objgravapreferenciaimpressaocomprovantes.AV14ParmQtdMargemSuperior = aP4_ParmQtdMargemSuperior;
			objgravapreferenciaimpressaocomprovantes.AV15ParmQtdMargemInferior = aP5_ParmQtdMargemInferior;
			objgravapreferenciaimpressaocomprovantes.AV16ParmIndTamanhoFonte = aP6_ParmIndTamanhoFonte;
			objgravapreferenciaimpressaocomprovantes.AV17ParmIndImprimeChamada = aP7_ParmIndImprimeChamada;
			objgravapreferenciaimpressaocomprovantes.AV18ParmIndImprimeNegrito = aP8_ParmIndImprimeNegrito;
			objgravapreferenciaimpressaocomprovantes.AV19ParmIndEnviarEmail = aP9_ParmIndEnviarEmail;
			objgravapreferenciaimpressaocomprovantes.AV20ParmIndImprimeCategoria = aP10_ParmIndImprimeCategoria;
			objgravapreferenciaimpressaocomprovantes.AV21ParmIndImprimeMultaComprovante = aP11_ParmIndImprimeMultaComprovante;
			objgravapreferenciaimpressaocomprovantes.AV22ParmIndImprimeComprovanteEntreBibliotecas = aP12_ParmIndImprimeComprovanteEntreBibliotecas;
			objgravapreferenciaimpressaocomprovantes.AV23ParmIndSaltaPagina = aP13_ParmIndSaltaPagina;
			objgravapreferenciaimpressaocomprovantes.AV24ParmQtdViasDevolucao = aP14_ParmQtdViasDevolucao;
			objgravapreferenciaimpressaocomprovantes.AV25ParmDatMovimentacaoInicial = aP15_ParmDatMovimentacaoInicial;
			objgravapreferenciaimpressaocomprovantes.context.SetSubmitInitialConfig(context);
			objgravapreferenciaimpressaocomprovantes.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objgravapreferenciaimpressaocomprovantes);
		}

		/// <summary>
		/// Runs on a pool thread, and stateInfo is the instance filled by executeSubmit rather than
		/// this one.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((gravapreferenciaimpressaocomprovantes)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Failures are recorded in the event log under "Design" and stop here, so nothing
				// reaches the code that submitted the work.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The value is positional. StringUtil.Str writes each number at a fixed width with no
			// decimals, right-aligned with leading spaces. With TipAplicacao "W", 2 copies and
			// margins of 5, 10 and 0, the text starts "W 2 510 0". The string flags are added
			// exactly as given, and nothing here pads or cuts them, so later positions shift if
			// one flag has a different length.
			AV8TgeValConteudo = AV11ParmTipAplicacao;
			AV8TgeValConteudo += StringUtil.Str( (decimal)(AV12ParmQtdVias), 2, 0);
			AV8TgeValConteudo += StringUtil.Str( (decimal)(AV13ParmQtdMargemEsquerda), 2, 0);
			AV8TgeValConteudo += StringUtil.Str( (decimal)(AV14ParmQtdMargemSuperior), 2, 0);
			AV8TgeValConteudo += StringUtil.Str( (decimal)(AV15ParmQtdMargemInferior), 2, 0);
			AV8TgeValConteudo += AV16ParmIndTamanhoFonte;
			AV8TgeValConteudo += AV17ParmIndImprimeChamada;
			AV8TgeValConteudo += AV18ParmIndImprimeNegrito;
			AV8TgeValConteudo += AV19ParmIndEnviarEmail;
			AV8TgeValConteudo += AV20ParmIndImprimeCategoria;
			AV8TgeValConteudo += AV21ParmIndImprimeMultaComprovante;
			AV8TgeValConteudo += AV22ParmIndImprimeComprovanteEntreBibliotecas;
			AV8TgeValConteudo += AV23ParmIndSaltaPagina;
			// Only one character is reserved for the return copies, unlike the two used for the
			// other counts.
			AV8TgeValConteudo += StringUtil.Str( (decimal)(AV24ParmQtdViasDevolucao), 1, 0);
			GXt_char1 = AV8TgeValConteudo;
			// Whatever pgsp098 writes into GXt_char1 for the start date becomes the tail of the
			// value.
			new pgsp098(context ).execute(  AV25ParmDatMovimentacaoInicial, out  GXt_char1) ;
			AV8TgeValConteudo += GXt_char1;
			// Trim removes spaces only at the two ends. A leading space from a padded count is
			// therefore dropped only when ParmTipAplicacao is empty, and padding inside the value
			// stays.
			AV8TgeValConteudo = StringUtil.Trim( AV8TgeValConteudo);
			AV9TgeCodTabela = "PREFCOMPRW";
			GXt_char1 = "MUDAR##";
			// All four arguments go by reference, so pgrp001 may change them, but none of them is
			// read again here.
			new pgrp001(context ).execute(  ref GXt_char1,  ref AV9TgeCodTabela,  ref AV10TgeCodChave,  ref AV8TgeValConteudo) ;
			cleanup();
		}

		/// <summary>
		/// Called at the end of executePrivate. exitApplication runs in both cases, but connections
		/// are closed only when this instance owns its context.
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

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Clears the working strings and the context error code so that each run starts from empty
		/// values.
		/// </summary>
		public override void initialize( )
		{
			AV8TgeValConteudo = "";
			AV9TgeCodTabela = "";
			GXt_char1 = "";
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV12ParmQtdVias ;
		private short AV13ParmQtdMargemEsquerda ;
		private short AV14ParmQtdMargemSuperior ;
		private short AV15ParmQtdMargemInferior ;
		private short AV24ParmQtdViasDevolucao ;
		private string AV10TgeCodChave ;
		private string AV11ParmTipAplicacao ;
		private string AV16ParmIndTamanhoFonte ;
		private string AV17ParmIndImprimeChamada ;
		private string AV18ParmIndImprimeNegrito ;
		private string AV19ParmIndEnviarEmail ;
		private string AV20ParmIndImprimeCategoria ;
		private string AV21ParmIndImprimeMultaComprovante ;
		private string AV22ParmIndImprimeComprovanteEntreBibliotecas ;
		private string AV23ParmIndSaltaPagina ;
		private string AV8TgeValConteudo ;
		private string AV9TgeCodTabela ;
		private string GXt_char1 ;
		private DateTime AV25ParmDatMovimentacaoInicial ;
	}

}
