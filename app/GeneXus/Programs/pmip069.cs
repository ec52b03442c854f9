/*
 * Looks up the receipt printing preferences for one user and returns them through out parameters.
 * executePrivate first asks pgrp001 for the entry keyed "OPERADOR:" plus the user code in table
 * PREFCOMPRW. pgrp002 then splits the stored text into the separate settings. When that split
 * yields application type "E", the user's settings are returned as they are. Otherwise the same
 * two calls run again for the "PARAMETRO-GERAL" key, and if that entry is empty too, fixed
 * defaults replace whatever pgrp002 produced.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.XML;
using System.Data.SqlClient;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class pmip069 : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and data stores; IsMain makes cleanup close the
		/// connections.
		/// </summary>
		public pmip069( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context; no data store is fetched here, and the lookups run in
		/// pgrp001 and pgrp002, which get this context.
		/// </summary>
		public pmip069( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// All thirteen outputs start at zero or empty, and the first pgrp002 call then overwrites
		/// them.
		/// </summary>
		public void execute( string aP0_UsuCod ,
						     out short aP1_QtdVias ,
						     out short aP2_QtdMargemEsquerda ,
						     out short aP3_QtdMargemSuperior ,
						     out short aP4_QtdMargemInferior ,
						     out string aP5_IndTamanhoFonte ,
						     out string aP6_IndImprimeChamada ,
						     out string aP7_IndImprimeNegrito ,
						     out string aP8_IndEnviarEmail ,
						     out string aP9_IndImprimeCategoria ,
						     out string aP10_IndImprimeMulta ,
						     out string aP11_IndCompEntreBibliotecas ,
						     out string aP12_IndSaltaPagina ,
						     out short aP13_QtdViasDevolucao )
		{
			this.AV10UsuCod = aP0_UsuCod;
			this.AV9QtdVias = 0 ;
			this.AV14QtdMargemEsquerda = 0 ;
			this.AV16QtdMargemSuperior = 0 ;
			this.AV15QtdMargemInferior = 0 ;
			this.AV18IndTamanhoFonte = "" ;
			this.AV19IndImprimeChamada = "" ;
			this.AV20IndImprimeNegrito = "" ;
			this.AV21IndEnviarEmail = "" ;
			this.AV22IndImprimeCategoria = "" ;
			this.AV23IndImprimeMulta = "" ;
			this.AV24IndCompEntreBibliotecas = "" ;
			this.AV26IndSaltaPagina = "" ;
			this.AV27QtdViasDevolucao = 0 ;
			initialize();
			executePrivate();
			aP1_QtdVias=this.AV9QtdVias;
			aP2_QtdMargemEsquerda=this.AV14QtdMargemEsquerda;
			aP3_QtdMargemSuperior=this.AV16QtdMargemSuperior;
			aP4_QtdMargemInferior=this.AV15QtdMargemInferior;
			aP5_IndTamanhoFonte=this.AV18IndTamanhoFonte;
			aP6_IndImprimeChamada=this.AV19IndImprimeChamada;
			aP7_IndImprimeNegrito=this.AV20IndImprimeNegrito;
			aP8_IndEnviarEmail=this.AV21IndEnviarEmail;
			aP9_IndImprimeCategoria=this.AV22IndImprimeCategoria;
			aP10_IndImprimeMulta=this.AV23IndImprimeMulta;
			aP11_IndCompEntreBibliotecas=this.AV24IndCompEntreBibliotecas;
			aP12_IndSaltaPagina=this.AV26IndSaltaPagina;
			aP13_QtdViasDevolucao=this.AV27QtdViasDevolucao;
		}

		/// <summary>
		/// Same as execute, except the return-copies count comes back as the return value and is
		/// also stored in the field aP13_QtdViasDevolucao.
		/// </summary>
		public short executeUdp( string aP0_UsuCod ,
								 out short aP1_QtdVias ,
								 out short aP2_QtdMargemEsquerda ,
								 out short aP3_QtdMargemSuperior ,
								 out short aP4_QtdMargemInferior ,
								 out string aP5_IndTamanhoFonte ,
								 out string aP6_IndImprimeChamada ,
								 out string aP7_IndImprimeNegrito ,
								 out string aP8_IndEnviarEmail ,
								 out string aP9_IndImprimeCategoria ,
								 out string aP10_IndImprimeMulta ,
								 out string aP11_IndCompEntreBibliotecas ,
								 out string aP12_IndSaltaPagina )
		{
			execute(aP0_UsuCod, out aP1_QtdVias, out aP2_QtdMargemEsquerda, out aP3_QtdMargemSuperior, out aP4_QtdMargemInferior, out aP5_IndTamanhoFonte, out aP6_IndImprimeChamada, out aP7_IndImprimeNegrito, out aP8_IndEnviarEmail, out aP9_IndImprimeCategoria, out aP10_IndImprimeMulta, out aP11_IndCompEntreBibliotecas, out aP12_IndSaltaPagina, out aP13_QtdViasDevolucao);
			return AV27QtdViasDevolucao ;
		}

		/// <summary>
		/// Queues the lookup on a thread-pool thread with a new instance whose inputs are set and
		/// which is initialized here, before queuing.
		/// </summary>
		public void executeSubmit( string aP0_UsuCod ,
								   out short aP1_QtdVias ,
								   out short aP2_QtdMargemEsquerda ,
								   out short aP3_QtdMargemSuperior ,
								   out short aP4_QtdMargemInferior ,
								   out string aP5_IndTamanhoFonte ,
								   out string aP6_IndImprimeChamada ,
								   out string aP7_IndImprimeNegrito ,
								   out string aP8_IndEnviarEmail ,
								   out string aP9_IndImprimeCategoria ,
								   out string aP10_IndImprimeMulta ,
								   out string aP11_IndCompEntreBibliotecas ,
								   out string aP12_IndSaltaPagina ,
								   out short aP13_QtdViasDevolucao )
		{
			pmip069 objpmip069;
			objpmip069 = new pmip069();
			objpmip069.AV10UsuCod = aP0_UsuCod;
			objpmip069.AV9QtdVias = 0 ;
			objpmip069.AV14QtdMargemEsquerda = 0 ;
			objpmip069.AV16QtdMargemSuperior = 0 ;
			objpmip069.AV15QtdMargemInferior = 0 ;
			objpmip069.AV18IndTamanhoFonte = "" ;
			objpmip069.AV19IndImprimeChamada = "" ;
			objpmip069.AV20IndImprimeNegrito = "" ;
			objpmip069.AV21IndEnviarEmail = "" ;
			objpmip069.AV22IndImprimeCategoria = "" ;
			objpmip069.AV23IndImprimeMulta = "" ;
			objpmip069.AV24IndCompEntreBibliotecas = "" ;
			objpmip069.AV26IndSaltaPagina = "" ;
			objpmip069.AV27QtdViasDevolucao = 0 ;
			objpmip069.context.SetSubmitInitialConfig(context);
			objpmip069.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpmip069);
			aP1_QtdVias=this.AV9QtdVias;
			aP2_QtdMargemEsquerda=this.AV14QtdMargemEsquerda;
			aP3_QtdMargemSuperior=this.AV16QtdMargemSuperior;
			aP4_QtdMargemInferior=this.AV15QtdMargemInferior;
			aP5_IndTamanhoFonte=this.AV18IndTamanhoFonte;
			aP6_IndImprimeChamada=this.AV19IndImprimeChamada;
			aP7_IndImprimeNegrito=this.AV20IndImprimeNegrito;
			aP8_IndEnviarEmail=this.AV21IndEnviarEmail;
			aP9_IndImprimeCategoria=this.AV22IndImprimeCategoria;
			aP10_IndImprimeMulta=this.AV23IndImprimeMulta;
			aP11_IndCompEntreBibliotecas=this.AV24IndCompEntreBibliotecas;
			aP12_IndSaltaPagina=this.AV26IndSaltaPagina;
			aP13_QtdViasDevolucao=this.AV27QtdViasDevolucao;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmip069)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// The first lookup targets the user's own entry; for example, user code ABC gives the
			// key "OPERADOR:ABC".
			AV11TgeCodTabela = "PREFCOMPRW";
			AV12TgeCodChave = "OPERADOR:" + AV10UsuCod;
			// GXt_char1 is passed by ref, so it is set to "RECUPER" again before each call in case
			// pgrp001 changed it.
			GXt_char1 = "RECUPER";
			new pgrp001(context ).execute( ref  GXt_char1, ref  AV11TgeCodTabela, ref  AV12TgeCodChave, ref  AV13TgeValConteudo) ;
			// pgrp002 overwrites every output from the text that pgrp001 found, and the
			// application type it yields decides whether the general entry is read.
			new pgrp002(context ).execute(  AV13TgeValConteudo, out  AV17TipAplicacao, out  AV9QtdVias, out  AV14QtdMargemEsquerda, out  AV16QtdMargemSuperior, out  AV15QtdMargemInferior, out  AV18IndTamanhoFonte, out  AV19IndImprimeChamada, out  AV20IndImprimeNegrito, out  AV21IndEnviarEmail, out  AV22IndImprimeCategoria, out  AV23IndImprimeMulta, out  AV24IndCompEntreBibliotecas, out  AV26IndSaltaPagina, out  AV27QtdViasDevolucao, out  AV28DatMovimentacaoInicial) ;
			// With type "E" the user's entry stands and the general entry is never read; cleanup
			// runs before this early return just as on the normal path.
			if ( StringUtil.StrCmp(AV17TipAplicacao, "E") == 0 )
			{
				cleanup();
				if (true) return;
			}
			// The table name is not reset, so the second lookup uses AV11TgeCodTabela as pgrp001
			// left it after the first call.
			AV12TgeCodChave = "PARAMETRO-GERAL";
			GXt_char1 = "RECUPER";
			new pgrp001(context ).execute( ref  GXt_char1, ref  AV11TgeCodTabela, ref  AV12TgeCodChave, ref  AV13TgeValConteudo) ;
			new pgrp002(context ).execute(  AV13TgeValConteudo, out  AV17TipAplicacao, out  AV9QtdVias, out  AV14QtdMargemEsquerda, out  AV16QtdMargemSuperior, out  AV15QtdMargemInferior, out  AV18IndTamanhoFonte, out  AV19IndImprimeChamada, out  AV20IndImprimeNegrito, out  AV21IndEnviarEmail, out  AV22IndImprimeCategoria, out  AV23IndImprimeMulta, out  AV24IndCompEntreBibliotecas, out  AV26IndSaltaPagina, out  AV27QtdViasDevolucao, out  AV28DatMovimentacaoInicial) ;
			// True when the general entry's text is empty or only trailing blanks; for example "
			// " trims to "" and the defaults below replace the pgrp002 results.
			if ( ! ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13TgeValConteudo)) ) )
			{
				// Fallback: two copies, margins 0 left, 1 top and 5 bottom, font size "P", every
				// flag "N", one return copy and a fixed start date.
				AV9QtdVias = 2;
				AV14QtdMargemEsquerda = 0;
				AV16QtdMargemSuperior = 1;
				AV15QtdMargemInferior = 5;
				AV18IndTamanhoFonte = "P";
				AV19IndImprimeChamada = "N";
				AV20IndImprimeNegrito = "N";
				AV21IndEnviarEmail = "N";
				AV22IndImprimeCategoria = "N";
				AV23IndImprimeMulta = "N";
				AV24IndCompEntreBibliotecas = "N";
				AV26IndSaltaPagina = "N";
				AV27QtdViasDevolucao = 1;
				AV28DatMovimentacaoInicial = context.localUtil.YMDToD( 2021, 5, 1);
			}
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
		/// Only the working variables are reset here; the outputs are reset in execute and
		/// executeSubmit before initialize is called.
		/// </summary>
		public override void initialize( )
		{
			AV11TgeCodTabela = "";
			AV12TgeCodChave = "";
			AV13TgeValConteudo = "";
			AV17TipAplicacao = "";
			AV28DatMovimentacaoInicial = DateTime.MinValue;
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private short AV27QtdViasDevolucao ;
		private short AV9QtdVias ;
		private short AV14QtdMargemEsquerda ;
		private short AV16QtdMargemSuperior ;
		private short AV15QtdMargemInferior ;
		private string AV10UsuCod ;
		private string AV11TgeCodTabela ;
		private string AV12TgeCodChave ;
		private string AV13TgeValConteudo ;
		private string AV17TipAplicacao ;
		private string AV18IndTamanhoFonte ;
		private string AV19IndImprimeChamada ;
		private string AV20IndImprimeNegrito ;
		private string AV21IndEnviarEmail ;
		private string AV22IndImprimeCategoria ;
		private string AV23IndImprimeMulta ;
		private string AV24IndCompEntreBibliotecas ;
		private string AV26IndSaltaPagina ;
		private string GXt_char1 ;
		private DateTime AV28DatMovimentacaoInicial ;
		private short aP1_QtdVias ;
		private short aP2_QtdMargemEsquerda ;
		private short aP3_QtdMargemSuperior ;
		private short aP4_QtdMargemInferior ;
		private string aP5_IndTamanhoFonte ;
		private string aP6_IndImprimeChamada ;
		private string aP7_IndImprimeNegrito ;
		private string aP8_IndEnviarEmail ;
		private string aP9_IndImprimeCategoria ;
		private string aP10_IndImprimeMulta ;
		private string aP11_IndCompEntreBibliotecas ;
		private string aP12_IndSaltaPagina ;
		private short aP13_QtdViasDevolucao ;
	}

}
