/*
 * Splits a packed text value into four loan settings and fills in defaults. execute copies the
 * input into a field, runs executePrivate and hands the four results back as out parameters;
 * executeUdp returns the last of them, the code, as its value. Positions count from 1: characters
 * 1 and 3 are S/N flags, character 2 is a one-character day setting, character 4 is skipped, and
 * characters 5 to 24 form the code.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using System;
namespace GeneXus.Programs
{
	public class desfrangalhaexcecoesnoemprestimoporturma : GXProcedure
	{
		public desfrangalhaexcecoesnoemprestimoporturma( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			context.SetDefaultTheme("MultiAcervo");
			IsMain = true;
		}

		public desfrangalhaexcecoesnoemprestimoporturma( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The outputs are cleared before the work runs, so each call starts from empty values.
		/// </summary>
		public void execute( string aP0_ParmValConteudo ,
							out string aP1_ParmIndDuplicarPrazoEmprestimo ,
							out string aP2_ParmDiaDaSemanaParaDevolver ,
							out string aP3_ParmIndDuplicarQuantidade ,
							out string aP4_ParmCodTurma )
		{
			this.AV8ParmValConteudo = aP0_ParmValConteudo;
			this.AV11ParmIndDuplicarPrazoEmprestimo = "" ;
			this.AV10ParmDiaDaSemanaParaDevolver = "" ;
			this.AV12ParmIndDuplicarQuantidade = "" ;
			this.AV9ParmCodTurma = "" ;
			initialize();
			executePrivate();
			aP1_ParmIndDuplicarPrazoEmprestimo=this.AV11ParmIndDuplicarPrazoEmprestimo;
			aP2_ParmDiaDaSemanaParaDevolver=this.AV10ParmDiaDaSemanaParaDevolver;
			aP3_ParmIndDuplicarQuantidade=this.AV12ParmIndDuplicarQuantidade;
			aP4_ParmCodTurma=this.AV9ParmCodTurma;
		}

		public string executeUdp( string aP0_ParmValConteudo ,
								 out string aP1_ParmIndDuplicarPrazoEmprestimo ,
								 out string aP2_ParmDiaDaSemanaParaDevolver ,
								 out string aP3_ParmIndDuplicarQuantidade )
		{
			execute(aP0_ParmValConteudo, out aP1_ParmIndDuplicarPrazoEmprestimo, out aP2_ParmDiaDaSemanaParaDevolver, out aP3_ParmIndDuplicarQuantidade, out aP4_ParmCodTurma );
			return AV9ParmCodTurma ;
		}

		/// <summary>
		/// Queues executePrivate on a thread pool thread in a new instance prepared with the same
		/// input; failures there go only to the event log.
		/// </summary>
		public void executeSubmit( string aP0_ParmValConteudo ,
								  out string aP1_ParmIndDuplicarPrazoEmprestimo ,
								  out string aP2_ParmDiaDaSemanaParaDevolver ,
								  out string aP3_ParmIndDuplicarQuantidade ,
								  out string aP4_ParmCodTurma )
		{
			desfrangalhaexcecoesnoemprestimoporturma objdesfrangalhaexcecoesnoemprestimoporturma;
			objdesfrangalhaexcecoesnoemprestimoporturma = new desfrangalhaexcecoesnoemprestimoporturma();
			objdesfrangalhaexcecoesnoemprestimoporturma.AV8ParmValConteudo = aP0_ParmValConteudo;
			objdesfrangalhaexcecoesnoemprestimoporturma.AV11ParmIndDuplicarPrazoEmprestimo = "" ;
			objdesfrangalhaexcecoesnoemprestimoporturma.AV10ParmDiaDaSemanaParaDevolver = "" ;
			objdesfrangalhaexcecoesnoemprestimoporturma.AV12ParmIndDuplicarQuantidade = "" ;
			objdesfrangalhaexcecoesnoemprestimoporturma.AV9ParmCodTurma = "" ;
			objdesfrangalhaexcecoesnoemprestimoporturma.context.SetSubmitInitialConfig(context);
			objdesfrangalhaexcecoesnoemprestimoporturma.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objdesfrangalhaexcecoesnoemprestimoporturma);
			aP1_ParmIndDuplicarPrazoEmprestimo=this.AV11ParmIndDuplicarPrazoEmprestimo;
			aP2_ParmDiaDaSemanaParaDevolver=this.AV10ParmDiaDaSemanaParaDevolver;
			aP3_ParmIndDuplicarQuantidade=this.AV12ParmIndDuplicarQuantidade;
			aP4_ParmCodTurma=this.AV9ParmCodTurma;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((desfrangalhaexcecoesnoemprestimoporturma)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			// Example: "S3N-T01" gives S from position 1, 3 from position 2, N from position 3 and
			// T01 from position 5; the hyphen at position 4 is never read.
			AV11ParmIndDuplicarPrazoEmprestimo = StringUtil.Substring( AV8ParmValConteudo, 1, 1);
			AV10ParmDiaDaSemanaParaDevolver = StringUtil.Substring( AV8ParmValConteudo, 2, 1);
			AV12ParmIndDuplicarQuantidade = StringUtil.Substring( AV8ParmValConteudo, 3, 1);
			// Up to 20 characters starting at position 5 make up the code; they are taken as they
			// are, with no trimming.
			AV9ParmCodTurma = StringUtil.Substring( AV8ParmValConteudo, 5, 20);
			// Anything other than S, including a blank, becomes N, so callers see only S or N for
			// this flag.
			if ( ! ( StringUtil.StrCmp(AV11ParmIndDuplicarPrazoEmprestimo, "S") == 0 ) )
			{
				AV11ParmIndDuplicarPrazoEmprestimo = "N";
			}
			// A blank or empty day character is replaced by 9; any other character is kept without
			// a range check.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10ParmDiaDaSemanaParaDevolver)) )
			{
				AV10ParmDiaDaSemanaParaDevolver = "9";
			}
			// Same rule as the first flag: anything but S becomes N.
			if ( ! ( StringUtil.StrCmp(AV12ParmIndDuplicarQuantidade, "S") == 0 ) )
			{
				AV12ParmIndDuplicarQuantidade = "N";
			}
			cleanup();
		}

		/// <summary>
		/// No cursors are opened here; connections are closed only when this instance created its
		/// own context.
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

		public override void initialize( )
		{
			context.Gx_err = 0;
		}

		private string AV8ParmValConteudo ;
		private string AV9ParmCodTurma ;
		private string AV11ParmIndDuplicarPrazoEmprestimo ;
		private string AV10ParmDiaDaSemanaParaDevolver ;
		private string AV12ParmIndDuplicarQuantidade ;
		private string aP1_ParmIndDuplicarPrazoEmprestimo ;
		private string aP2_ParmDiaDaSemanaParaDevolver ;
		private string aP3_ParmIndDuplicarQuantidade ;
		private string aP4_ParmCodTurma ;
	}

}
