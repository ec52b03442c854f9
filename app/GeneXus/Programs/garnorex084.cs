using GeneXus;using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class garnorex084 : GXProcedure {
		/// <summary>
		/// This constructor creates and owns its context, so cleanup closes its connections. The
		/// constructor that takes a context shares the caller's and leaves it open.
		/// </summary>
		public garnorex084( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public garnorex084( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// aP3_DatFim carries the unadjusted end date in and the adjusted one out. Each Ind flag
		/// only matters when it is "N", which means that kind of day is not counted. Any other
		/// value leaves it counted. An aP7 value of 9 means there is no weekday rule.
		/// </summary>
		public void execute( short aP0_UndCodReferencia ,
							 String aP1_ParmCodLeitor ,
							 DateTime aP2_DatIni ,
							 ref DateTime aP3_DatFim ,
							 String aP4_IndSabad ,
							 String aP5_IndDomin ,
							 String aP6_IndFer ,
							 short aP7_NroDiaSemana )
		{
			this.AV29UndCodReferencia = aP0_UndCodReferencia;
			this.AV25ParmCodLeitor = aP1_ParmCodLeitor;
			this.AV9DatIni = aP2_DatIni;
			this.AV8DatFim = aP3_DatFim;
			this.AV20IndSabad = aP4_IndSabad;
			this.AV15IndDomin = aP5_IndDomin;
			this.AV17IndFer = aP6_IndFer;
			this.AV24NroDiaSemana = aP7_NroDiaSemana;
			initialize();
			executePrivate();
			aP3_DatFim=this.AV8DatFim;
		}

		public void executeSubmit( short aP0_UndCodReferencia ,
								   String aP1_ParmCodLeitor ,
								   DateTime aP2_DatIni ,
								   ref DateTime aP3_DatFim ,
								   String aP4_IndSabad ,
								   String aP5_IndDomin ,
								   String aP6_IndFer ,
								   short aP7_NroDiaSemana )
		{
			garnorex084 objpabp084;
			objpabp084 = new garnorex084();
			objpabp084.AV29UndCodReferencia = aP0_UndCodReferencia;
			objpabp084.AV25ParmCodLeitor = aP1_ParmCodLeitor;
			objpabp084.AV9DatIni = aP2_DatIni;
			objpabp084.AV8DatFim = aP3_DatFim;
			objpabp084.AV20IndSabad = aP4_IndSabad;
			objpabp084.AV15IndDomin = aP5_IndDomin;
			objpabp084.AV17IndFer = aP6_IndFer;
			objpabp084.AV24NroDiaSemana = aP7_NroDiaSemana;
			objpabp084.context.SetSubmitInitialConfig(context);
			objpabp084.initialize();
			// The work runs on the thread pool with a fresh instance, and this call returns
			// without waiting for it.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpabp084);
			aP3_DatFim=this.AV8DatFim;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((garnorex084)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			// With no reader, category 0 goes to the holiday check and no weekday exception is
			// read.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV25ParmCodLeitor)) )
			{
				AV22NroCategoriaLeitor = 0;
			}
			else
			{
				new retornatipoleitordeleitor(context ).execute(  AV25ParmCodLeitor, out  AV27TiuCod) ;
				new retornacampolivretipoleitor(context ).execute(  AV27TiuCod, out  AV28TiuDesCampo1Livre) ;
				new desfrangalhacampolivretipoleitor(context ).execute(  AV28TiuDesCampo1Livre, out  AV22NroCategoriaLeitor, out  AV14IndDispensaAutenticacao, out  AV30IndPodeAtualizarLeitorViaWS, out  AV33IndDisponivelParaAutocadastro, out  AV34IndOpcaoEmail) ;
			}
			AV10DatInicialTrabalho = AV9DatIni;
			/* Execute user subroutine: 'TESTA SE PODE SAIR' */
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				return;
			}
			// Each skipped day pushes the end date out by one, so the walk also covers the days
			// the end date moves onto. Example: start Friday, end Monday, Saturday and Sunday not
			// counted. Saturday moves the end to Tuesday, Sunday moves it to Wednesday, and the
			// walk stops after Wednesday, giving Wednesday.
			if ( AV31DataInicialNumerico > AV32DataFinalNumerico )
			{
				AV26PodeSair = "S";
			}
			else
			{
				AV26PodeSair = "N";
			}
			while ( StringUtil.StrCmp(AV26PodeSair, "N") == 0 )
			{
				// This keeps a holiday that falls on a weekend from moving the end date twice.
				AV21JaSomou = "N";
				if ( StringUtil.StrCmp(AV17IndFer, "N") == 0 )
				{
					new verificasedataehferiado(context ).execute(  AV29UndCodReferencia,  AV10DatInicialTrabalho,  AV22NroCategoriaLeitor, out  AV16IndEhFeriado) ;
					if ( StringUtil.StrCmp(AV16IndEhFeriado, "S") == 0 )
					{
						AV8DatFim = DateTimeUtil.DAdd( AV8DatFim, 1);
						AV21JaSomou = "S";
					}
				}
				if ( StringUtil.StrCmp(AV21JaSomou, "N") == 0 )
				{
					// Dow returns 7 for Saturday and 1 for Sunday.
					if ( ( StringUtil.StrCmp(AV20IndSabad, "N") == 0 ) && ( DateTimeUtil.Dow( AV10DatInicialTrabalho) == 7 ) )
					{
						AV8DatFim = DateTimeUtil.DAdd( AV8DatFim, 1);
					}
					if ( ( StringUtil.StrCmp(AV15IndDomin, "N") == 0 ) && ( DateTimeUtil.Dow( AV10DatInicialTrabalho) == 1 ) )
					{
						AV8DatFim = DateTimeUtil.DAdd( AV8DatFim, 1);
					}
				}
				AV10DatInicialTrabalho = DateTimeUtil.DAdd( AV10DatInicialTrabalho, 1);
				/* Execute user subroutine: 'TESTA SE PODE SAIR' */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				if ( AV31DataInicialNumerico > AV32DataFinalNumerico )
				{
					AV26PodeSair = "S";
				}
			}
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV25ParmCodLeitor)) )
			{
				new indicaexcecaodiadasemanadaturma(context ).execute(  AV25ParmCodLeitor, out  AV19IndPossuiExcecao, out  AV11DiaDaSemanaNaExcecao) ;
				if ( StringUtil.StrCmp(AV19IndPossuiExcecao, "N") == 0 )
				{
					AV23NroDiaDaSemanaParaTrabalho = AV24NroDiaSemana;
				}
				else
				{
					// "9" from the exception lookup means the class has no weekday of its own, so
					// the caller's weekday applies.
					if ( StringUtil.StrCmp(AV11DiaDaSemanaNaExcecao, "9") == 0 )
					{
						AV23NroDiaDaSemanaParaTrabalho = AV24NroDiaSemana;
					}
					else
					{
						AV23NroDiaDaSemanaParaTrabalho = (short)(NumberUtil.Val( AV11DiaDaSemanaNaExcecao, "."));
					}
				}
			}
			else
			{
				AV19IndPossuiExcecao = "N";
				AV11DiaDaSemanaNaExcecao = "9";
				AV23NroDiaDaSemanaParaTrabalho = AV24NroDiaSemana;
			}
			AV13i = 0;
			// 9 means no weekday rule, so the end date stays where the first loop left it.
			if ( AV23NroDiaDaSemanaParaTrabalho != 9 )
			{
				AV26PodeSair = "N";
				while ( StringUtil.StrCmp(AV26PodeSair, "N") == 0 )
				{
					// The date moves one day at a time. A matching weekday that is a holiday is
					// stepped past, so the search goes on to the next week's matching day.
					if ( DateTimeUtil.Dow( AV8DatFim) != AV23NroDiaDaSemanaParaTrabalho )
					{
						AV8DatFim = DateTimeUtil.DAdd( AV8DatFim, 1);
					}
					else
					{
						new verificasedataehferiado(context ).execute(  AV29UndCodReferencia,  AV8DatFim,  AV22NroCategoriaLeitor, out  AV16IndEhFeriado) ;
						if ( StringUtil.StrCmp(AV16IndEhFeriado, "S") == 0 )
						{
							AV8DatFim = DateTimeUtil.DAdd( AV8DatFim, 1);
						}
						else
						{
							AV26PodeSair = "S";
						}
					}
					AV13i = (short)(AV13i+1);
					// The cap of 501 steps stops the loop when the weekday can never match, for
					// example a value outside 1 to 7. The end date stays where the cap stopped it.
					if ( AV13i > 500 )
					{
						AV26PodeSair = "S";
					}
				}
			}
			cleanup();
		}

		/// <summary>
		/// Both dates go through pgsp075 into integers so they compare as numbers. This must be
		/// rerun after either date changes, before the exit test.
		/// </summary>
		protected void S111( )
		{
			/* 'TESTA SE PODE SAIR' Routine */
			GXt_char1 = "";
			new pgsp075(context ).execute(  AV10DatInicialTrabalho, out  GXt_char1) ;
			AV31DataInicialNumerico = (int)(NumberUtil.Val( GXt_char1, "."));
			GXt_char1 = "";
			new pgsp075(context ).execute(  AV8DatFim, out  GXt_char1) ;
			AV32DataFinalNumerico = (int)(NumberUtil.Val( GXt_char1, "."));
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV27TiuCod = "";
			AV28TiuDesCampo1Livre = "";
			AV14IndDispensaAutenticacao = "";
			AV30IndPodeAtualizarLeitorViaWS = "";
			AV33IndDisponivelParaAutocadastro = "";
			AV34IndOpcaoEmail = "";
			AV10DatInicialTrabalho = (DateTime)(DateTime.MinValue);
			AV26PodeSair = "";
			AV21JaSomou = "";
			AV16IndEhFeriado = "";
			AV19IndPossuiExcecao = "";
			AV11DiaDaSemanaNaExcecao = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private short AV29UndCodReferencia ;
		private short AV24NroDiaSemana ;
		private short AV22NroCategoriaLeitor ;
		private short AV23NroDiaDaSemanaParaTrabalho ;
		private short AV13i ;
		private int AV31DataInicialNumerico ;
		private int AV32DataFinalNumerico ;
		private String AV25ParmCodLeitor ;
		private String AV20IndSabad ;
		private String AV15IndDomin ;
		private String AV17IndFer ;
		private String AV27TiuCod ;
		private String AV28TiuDesCampo1Livre ;
		private String AV14IndDispensaAutenticacao ;
		private String AV30IndPodeAtualizarLeitorViaWS ;
		private String AV33IndDisponivelParaAutocadastro ;
		private String AV34IndOpcaoEmail ;
		private String AV26PodeSair ;
		private String AV21JaSomou ;
		private String AV16IndEhFeriado ;
		private String AV19IndPossuiExcecao ;
		private String AV11DiaDaSemanaNaExcecao ;
		private String GXt_char1 ;
		private DateTime AV9DatIni ;
		private DateTime AV8DatFim ;
		private DateTime AV10DatInicialTrabalho ;
		private bool returnInSub ;
		private DateTime aP3_DatFim ;
	}

}
