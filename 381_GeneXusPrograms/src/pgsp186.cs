/*
 * Fetches one configuration string through pgsp019 under the key "WEB-PREFER" and splits it into
 * twenty output flags, one character per position counted from 1. Each character is upper-cased
 * and then checked against a small allowed set; anything else is replaced by a fixed default. This
 * means callers always get one of a known set of values rather than raw text. execute clears every
 * output, calls initialize, parses in executePrivate and copies the fields to the out parameters.
 * executeUdp returns the last flag as its return value, and executeSubmit runs a fresh instance on
 * a thread-pool thread.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pgsp186 : GXProcedure {
		public pgsp186( ) {
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// This constructor uses the caller's context as is, and IsMain false keeps cleanup from
		/// closing the caller's connections.
		/// </summary>
		public pgsp186( IGxContext context ) {
			this.context = context;
			IsMain = false;
		}

		public void release( ) {
		}

		public void execute( out string aP0_TipMailBiblioteca ,
		                     out string aP1_IndPedeSenhaLeitor ,
		                     out string aP2_IndRenovacaoLiberada ,
		                     out string aP3_IndDsiLiberado ,
		                     out string aP4_IndVerConexao ,
		                     out string aP5_IndPodeMudarEmail ,
		                     out string aP6_IndBibliogLiberada ,
		                     out short aP7_QtdMesesAquisicoes ,
		                     out string aP8_IndFolksonomiaLiberada ,
		                     out string aP9_IndMostraLegislacao ,
		                     out string aP10_IndMostraThesaurus ,
		                     out string aP11_IndMostraAPP ,
		                     out string aP12_IndExibeCamposMarc ,
		                     out string aP13_IndExibeComentarios ,
		                     out string aP14_IndExibeRegistroContato ,
		                     out string aP15_IdiomaPadrao ,
		                     out string aP16_IndMostraConsultaCategoria ,
		                     out string aP17_IndExibeConsultaPorArquivo ,
		                     out string aP18_IndExibeCarteiraLeitor ,
		                     out string aP19_IndLiberadoLoginLeitorViaEmail )
		{
			this.AV9TipMailBiblioteca = "" ;
			this.AV10IndPedeSenhaLeitor = "" ;
			this.AV12IndRenovacaoLiberada = "" ;
			this.AV11IndDsiLiberado = "" ;
			this.AV13IndVerConexao = "" ;
			this.AV15IndPodeMudarEmail = "" ;
			this.AV17IndBibliogLiberada = "" ;
			this.AV18QtdMesesAquisicoes = 0 ;
			this.AV19IndFolksonomiaLiberada = "" ;
			this.AV20IndMostraLegislacao = "" ;
			this.AV21IndMostraThesaurus = "" ;
			this.AV22IndMostraAPP = "" ;
			this.AV23IndExibeCamposMarc = "" ;
			this.AV24IndExibeComentarios = "" ;
			this.AV25IndExibeRegistroContato = "" ;
			this.AV26IdiomaPadrao = "" ;
			this.AV27IndMostraConsultaCategoria = "" ;
			this.AV28IndExibeConsultaPorArquivo = "" ;
			this.AV29IndExibeCarteiraLeitor = "" ;
			this.AV34IndLiberadoLoginLeitorViaEmail = "" ;
			initialize();
			executePrivate();
			aP0_TipMailBiblioteca=this.AV9TipMailBiblioteca;
			aP1_IndPedeSenhaLeitor=this.AV10IndPedeSenhaLeitor;
			aP2_IndRenovacaoLiberada=this.AV12IndRenovacaoLiberada;
			aP3_IndDsiLiberado=this.AV11IndDsiLiberado;
			aP4_IndVerConexao=this.AV13IndVerConexao;
			aP5_IndPodeMudarEmail=this.AV15IndPodeMudarEmail;
			aP6_IndBibliogLiberada=this.AV17IndBibliogLiberada;
			aP7_QtdMesesAquisicoes=this.AV18QtdMesesAquisicoes;
			aP8_IndFolksonomiaLiberada=this.AV19IndFolksonomiaLiberada;
			aP9_IndMostraLegislacao=this.AV20IndMostraLegislacao;
			aP10_IndMostraThesaurus=this.AV21IndMostraThesaurus;
			aP11_IndMostraAPP=this.AV22IndMostraAPP;
			aP12_IndExibeCamposMarc=this.AV23IndExibeCamposMarc;
			aP13_IndExibeComentarios=this.AV24IndExibeComentarios;
			aP14_IndExibeRegistroContato=this.AV25IndExibeRegistroContato;
			aP15_IdiomaPadrao=this.AV26IdiomaPadrao;
			aP16_IndMostraConsultaCategoria=this.AV27IndMostraConsultaCategoria;
			aP17_IndExibeConsultaPorArquivo=this.AV28IndExibeConsultaPorArquivo;
			aP18_IndExibeCarteiraLeitor=this.AV29IndExibeCarteiraLeitor;
			aP19_IndLiberadoLoginLeitorViaEmail=this.AV34IndLiberadoLoginLeitorViaEmail;
		}

		/// <summary>
		/// The last flag is not a parameter here: it is written to the field
		/// aP19_IndLiberadoLoginLeitorViaEmail and also returned.
		/// </summary>
		public string executeUdp( out string aP0_TipMailBiblioteca ,
		                          out string aP1_IndPedeSenhaLeitor ,
		                          out string aP2_IndRenovacaoLiberada ,
		                          out string aP3_IndDsiLiberado ,
		                          out string aP4_IndVerConexao ,
		                          out string aP5_IndPodeMudarEmail ,
		                          out string aP6_IndBibliogLiberada ,
		                          out short aP7_QtdMesesAquisicoes ,
		                          out string aP8_IndFolksonomiaLiberada ,
		                          out string aP9_IndMostraLegislacao ,
		                          out string aP10_IndMostraThesaurus ,
		                          out string aP11_IndMostraAPP ,
		                          out string aP12_IndExibeCamposMarc ,
		                          out string aP13_IndExibeComentarios ,
		                          out string aP14_IndExibeRegistroContato ,
		                          out string aP15_IdiomaPadrao ,
		                          out string aP16_IndMostraConsultaCategoria ,
		                          out string aP17_IndExibeConsultaPorArquivo ,
		                          out string aP18_IndExibeCarteiraLeitor )
		{
			execute(out aP0_TipMailBiblioteca, out aP1_IndPedeSenhaLeitor, out aP2_IndRenovacaoLiberada, out aP3_IndDsiLiberado, out aP4_IndVerConexao, out aP5_IndPodeMudarEmail, out aP6_IndBibliogLiberada, out aP7_QtdMesesAquisicoes, out aP8_IndFolksonomiaLiberada, out aP9_IndMostraLegislacao, out aP10_IndMostraThesaurus, out aP11_IndMostraAPP, out aP12_IndExibeCamposMarc, out aP13_IndExibeComentarios, out aP14_IndExibeRegistroContato, out aP15_IdiomaPadrao, out aP16_IndMostraConsultaCategoria, out aP17_IndExibeConsultaPorArquivo, out aP18_IndExibeCarteiraLeitor, out aP19_IndLiberadoLoginLeitorViaEmail);
			return AV34IndLiberadoLoginLeitorViaEmail ;
		}

		public void executeSubmit( out string aP0_TipMailBiblioteca ,
		                           out string aP1_IndPedeSenhaLeitor ,
		                           out string aP2_IndRenovacaoLiberada ,
		                           out string aP3_IndDsiLiberado ,
		                           out string aP4_IndVerConexao ,
		                           out string aP5_IndPodeMudarEmail ,
		                           out string aP6_IndBibliogLiberada ,
		                           out short aP7_QtdMesesAquisicoes ,
		                           out string aP8_IndFolksonomiaLiberada ,
		                           out string aP9_IndMostraLegislacao ,
		                           out string aP10_IndMostraThesaurus ,
		                           out string aP11_IndMostraAPP ,
		                           out string aP12_IndExibeCamposMarc ,
		                           out string aP13_IndExibeComentarios ,
		                           out string aP14_IndExibeRegistroContato ,
		                           out string aP15_IdiomaPadrao ,
		                           out string aP16_IndMostraConsultaCategoria ,
		                           out string aP17_IndExibeConsultaPorArquivo ,
		                           out string aP18_IndExibeCarteiraLeitor ,
		                           out string aP19_IndLiberadoLoginLeitorViaEmail )
		{
			// A new instance does the work, so its outputs are cleared and it is initialized
			// before being queued.
			pgsp186 objpgsp186;
			objpgsp186 = new pgsp186();
			objpgsp186.AV9TipMailBiblioteca = "" ;
			objpgsp186.AV10IndPedeSenhaLeitor = "" ;
			objpgsp186.AV12IndRenovacaoLiberada = "" ;
			objpgsp186.AV11IndDsiLiberado = "" ;
			objpgsp186.AV13IndVerConexao = "" ;
			objpgsp186.AV15IndPodeMudarEmail = "" ;
			objpgsp186.AV17IndBibliogLiberada = "" ;
			objpgsp186.AV18QtdMesesAquisicoes = 0 ;
			objpgsp186.AV19IndFolksonomiaLiberada = "" ;
			objpgsp186.AV20IndMostraLegislacao = "" ;
			objpgsp186.AV21IndMostraThesaurus = "" ;
			objpgsp186.AV22IndMostraAPP = "" ;
			objpgsp186.AV23IndExibeCamposMarc = "" ;
			objpgsp186.AV24IndExibeComentarios = "" ;
			objpgsp186.AV25IndExibeRegistroContato = "" ;
			objpgsp186.AV26IdiomaPadrao = "" ;
			objpgsp186.AV27IndMostraConsultaCategoria = "" ;
			objpgsp186.AV28IndExibeConsultaPorArquivo = "" ;
			objpgsp186.AV29IndExibeCarteiraLeitor = "" ;
			objpgsp186.AV34IndLiberadoLoginLeitorViaEmail = "" ;
			objpgsp186.context.SetSubmitInitialConfig(context);
			objpgsp186.initialize();
			// The new instance is the callback state; executePrivateCatch runs executePrivate on
			// it, logging any exception.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpgsp186);
			aP0_TipMailBiblioteca=this.AV9TipMailBiblioteca;
			aP1_IndPedeSenhaLeitor=this.AV10IndPedeSenhaLeitor;
			aP2_IndRenovacaoLiberada=this.AV12IndRenovacaoLiberada;
			aP3_IndDsiLiberado=this.AV11IndDsiLiberado;
			aP4_IndVerConexao=this.AV13IndVerConexao;
			aP5_IndPodeMudarEmail=this.AV15IndPodeMudarEmail;
			aP6_IndBibliogLiberada=this.AV17IndBibliogLiberada;
			aP7_QtdMesesAquisicoes=this.AV18QtdMesesAquisicoes;
			aP8_IndFolksonomiaLiberada=this.AV19IndFolksonomiaLiberada;
			aP9_IndMostraLegislacao=this.AV20IndMostraLegislacao;
			aP10_IndMostraThesaurus=this.AV21IndMostraThesaurus;
			aP11_IndMostraAPP=this.AV22IndMostraAPP;
			aP12_IndExibeCamposMarc=this.AV23IndExibeCamposMarc;
			aP13_IndExibeComentarios=this.AV24IndExibeComentarios;
			aP14_IndExibeRegistroContato=this.AV25IndExibeRegistroContato;
			aP15_IdiomaPadrao=this.AV26IdiomaPadrao;
			aP16_IndMostraConsultaCategoria=this.AV27IndMostraConsultaCategoria;
			aP17_IndExibeConsultaPorArquivo=this.AV28IndExibeConsultaPorArquivo;
			aP18_IndExibeCarteiraLeitor=this.AV29IndExibeCarteiraLeitor;
			aP19_IndLiberadoLoginLeitorViaEmail=this.AV34IndLiberadoLoginLeitorViaEmail;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp186)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			GXt_char1 = "WEB-PREFER" ;
			// The key goes through GXt_char1 because both arguments are passed by ref; the
			// configured text comes back in AV8CfgValConteudo.
			new pgsp019(context ).execute(  ref  GXt_char1, ref  AV8CfgValConteudo) ;
			// Position 1 keeps S, M, P or U and falls back to N; for example "m" is upper-cased to
			// "M" and kept, while "x" becomes "N".
			AV9TipMailBiblioteca = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 1, 1)) ;
			if ( StringUtil.StrCmp(AV9TipMailBiblioteca, "S") != 0 && StringUtil.StrCmp(AV9TipMailBiblioteca, "M") != 0 && StringUtil.StrCmp(AV9TipMailBiblioteca, "P") != 0 && StringUtil.StrCmp(AV9TipMailBiblioteca, "U") != 0 )
			{
				AV9TipMailBiblioteca = "N" ;
			}
			AV10IndPedeSenhaLeitor = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 2, 1)) ;
			// This flag defaults to on: any character other than N becomes S, so only an explicit
			// "N" or "n" turns it off.
			if ( StringUtil.StrCmp(AV10IndPedeSenhaLeitor, "N") != 0 )
			{
				AV10IndPedeSenhaLeitor = "S" ;
			}
			AV12IndRenovacaoLiberada = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 3, 1)) ;
			// Position 3 allows two "on" values, S and V; everything else is N.
			if ( StringUtil.StrCmp(AV12IndRenovacaoLiberada, "S") != 0 && StringUtil.StrCmp(AV12IndRenovacaoLiberada, "V") != 0 )
			{
				AV12IndRenovacaoLiberada = "N" ;
			}
			AV11IndDsiLiberado = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 4, 1)) ;
			// Default-off pattern used by most positions below: only S or s gives "S", anything
			// else gives "N".
			if ( StringUtil.StrCmp(AV11IndDsiLiberado, "S") != 0 )
			{
				AV11IndDsiLiberado = "N" ;
			}
			// Position 5 fills the twentieth output, so string positions do not follow the order
			// of the out parameters.
			AV34IndLiberadoLoginLeitorViaEmail = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 5, 1)) ;
			if ( StringUtil.StrCmp(AV34IndLiberadoLoginLeitorViaEmail, "S") != 0 )
			{
				AV34IndLiberadoLoginLeitorViaEmail = "N" ;
			}
			AV13IndVerConexao = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 6, 1)) ;
			if ( StringUtil.StrCmp(AV13IndVerConexao, "S") != 0 )
			{
				AV13IndVerConexao = "N" ;
			}
			AV15IndPodeMudarEmail = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 7, 1)) ;
			if ( StringUtil.StrCmp(AV15IndPodeMudarEmail, "S") != 0 )
			{
				AV15IndPodeMudarEmail = "N" ;
			}
			// Position 8 is never read from the string; the field is just set to "S".
			AV32Posicao8SemUso = "S" ;
			AV17IndBibliogLiberada = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 9, 1)) ;
			if ( StringUtil.StrCmp(AV17IndBibliogLiberada, "S") != 0 )
			{
				AV17IndBibliogLiberada = "N" ;
			}
			// Only one character is taken, so the count is the value of a single digit, for
			// example "6" gives 6.
			AV18QtdMesesAquisicoes = (short)(NumberUtil.Val( StringUtil.Substring( AV8CfgValConteudo, 10, 1), ".")) ;
			AV19IndFolksonomiaLiberada = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 11, 1)) ;
			if ( StringUtil.StrCmp(AV19IndFolksonomiaLiberada, "S") != 0 )
			{
				AV19IndFolksonomiaLiberada = "N" ;
			}
			AV20IndMostraLegislacao = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 12, 1)) ;
			if ( StringUtil.StrCmp(AV20IndMostraLegislacao, "S") != 0 )
			{
				AV20IndMostraLegislacao = "N" ;
			}
			AV21IndMostraThesaurus = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 13, 1)) ;
			if ( StringUtil.StrCmp(AV21IndMostraThesaurus, "S") != 0 )
			{
				AV21IndMostraThesaurus = "N" ;
			}
			AV22IndMostraAPP = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 14, 1)) ;
			if ( StringUtil.StrCmp(AV22IndMostraAPP, "S") != 0 )
			{
				AV22IndMostraAPP = "N" ;
			}
			AV23IndExibeCamposMarc = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 15, 1)) ;
			if ( StringUtil.StrCmp(AV23IndExibeCamposMarc, "S") != 0 )
			{
				AV23IndExibeCamposMarc = "N" ;
			}
			AV24IndExibeComentarios = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 16, 1)) ;
			// Position 16 defaults to on, like position 2: anything but N becomes S.
			if ( StringUtil.StrCmp(AV24IndExibeComentarios, "N") != 0 )
			{
				AV24IndExibeComentarios = "S" ;
			}
			AV25IndExibeRegistroContato = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 17, 1)) ;
			if ( StringUtil.StrCmp(AV25IndExibeRegistroContato, "S") != 0 )
			{
				AV25IndExibeRegistroContato = "N" ;
			}
			AV26IdiomaPadrao = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 18, 1)) ;
			if ( StringUtil.StrCmp(AV26IdiomaPadrao, "I") != 0 )
			{
				AV26IdiomaPadrao = "P" ;
			}
			AV27IndMostraConsultaCategoria = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 19, 1)) ;
			if ( StringUtil.StrCmp(AV27IndMostraConsultaCategoria, "S") != 0 )
			{
				AV27IndMostraConsultaCategoria = "N" ;
			}
			AV28IndExibeConsultaPorArquivo = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 20, 1)) ;
			if ( StringUtil.StrCmp(AV28IndExibeConsultaPorArquivo, "S") != 0 )
			{
				AV28IndExibeConsultaPorArquivo = "N" ;
			}
			AV29IndExibeCarteiraLeitor = StringUtil.Upper( StringUtil.Substring( AV8CfgValConteudo, 21, 1)) ;
			// Position 21 keeps S, N or A, and anything else becomes "X", the only flag whose
			// fallback is outside the allowed set.
			if ( StringUtil.StrCmp(AV29IndExibeCarteiraLeitor, "S") != 0 && StringUtil.StrCmp(AV29IndExibeCarteiraLeitor, "N") != 0 && StringUtil.StrCmp(AV29IndExibeCarteiraLeitor, "A") != 0 )
			{
				AV29IndExibeCarteiraLeitor = "X" ;
			}
			// Position 22 is not read from the string either; the field is set to "S".
			AV33Posicao22SemUso = "S" ;
			// cleanup closes connections only when this instance is the main program.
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

		/// <summary>
		/// Resets the working strings before each run; the output fields are cleared by execute or
		/// executeSubmit instead.
		/// </summary>
		public override void initialize( )
		{
			GXt_char1 = "" ;
			AV8CfgValConteudo = "" ;
			AV32Posicao8SemUso = "" ;
			AV33Posicao22SemUso = "" ;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV18QtdMesesAquisicoes ;
		private string AV34IndLiberadoLoginLeitorViaEmail ;
		/// <summary>
		/// Temporary holder for the configuration key, needed because pgsp019 takes it by ref.
		/// </summary>
		private string GXt_char1 ;
		/// <summary>
		/// The raw configuration text from pgsp019, whose characters all the flags are taken from.
		/// </summary>
		private string AV8CfgValConteudo ;
		private string AV9TipMailBiblioteca ;
		private string AV10IndPedeSenhaLeitor ;
		private string AV12IndRenovacaoLiberada ;
		private string AV11IndDsiLiberado ;
		private string AV13IndVerConexao ;
		private string AV15IndPodeMudarEmail ;
		private string AV32Posicao8SemUso ;
		private string AV17IndBibliogLiberada ;
		private string AV19IndFolksonomiaLiberada ;
		private string AV20IndMostraLegislacao ;
		private string AV21IndMostraThesaurus ;
		private string AV22IndMostraAPP ;
		private string AV23IndExibeCamposMarc ;
		private string AV24IndExibeComentarios ;
		private string AV25IndExibeRegistroContato ;
		private string AV26IdiomaPadrao ;
		private string AV27IndMostraConsultaCategoria ;
		private string AV28IndExibeConsultaPorArquivo ;
		private string AV29IndExibeCarteiraLeitor ;
		private string AV33Posicao22SemUso ;
		private string aP0_TipMailBiblioteca ;
		private string aP1_IndPedeSenhaLeitor ;
		private string aP2_IndRenovacaoLiberada ;
		private string aP3_IndDsiLiberado ;
		private string aP4_IndVerConexao ;
		private string aP5_IndPodeMudarEmail ;
		private string aP6_IndBibliogLiberada ;
		private short aP7_QtdMesesAquisicoes ;
		private string aP8_IndFolksonomiaLiberada ;
		private string aP9_IndMostraLegislacao ;
		private string aP10_IndMostraThesaurus ;
		private string aP11_IndMostraAPP ;
		private string aP12_IndExibeCamposMarc ;
		private string aP13_IndExibeComentarios ;
		private string aP14_IndExibeRegistroContato ;
		private string aP15_IdiomaPadrao ;
		private string aP16_IndMostraConsultaCategoria ;
		private string aP17_IndExibeConsultaPorArquivo ;
		private string aP18_IndExibeCarteiraLeitor ;
		private string aP19_IndLiberadoLoginLeitorViaEmail ;
	}

}
