/*
 * Maps a serial's frequency code to its Portuguese wording. executePrivate lowercases the first
 * character and walks an if/else chain of letters. A letter not in the chain, such as "l", "n",
 * "p", "r", "v", "x" or "y", leaves the empty text. executeUdp wraps execute so the wording can be
 * used as a return value.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the wording of a frequency code of a serial (position 19 of field 008, MARC): "m" gives
	/// "Mensal", "q" gives "Trimestral" and so on. "|" (not coded) and unknown codes give an empty
	/// text.
	/// </summary>
	public class retornadescricaodeumaperiodicidade : GXProcedure
	{
		/// <summary>
		/// Owns a new context; IsMain true makes cleanup close its connections.
		/// </summary>
		public retornadescricaodeumaperiodicidade( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context and leaves its connections open.
		/// </summary>
		public retornadescricaodeumaperiodicidade( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_CodPeriodicidade ,
					  out string aP1_DscPeriodicidade )
		{
			this.AV8CodPeriodicidade = aP0_CodPeriodicidade;
			this.AV9DscPeriodicidade = "";
			initialize();
			executePrivate();
			aP1_DscPeriodicidade=this.AV9DscPeriodicidade;
		}

		/// <summary>
		/// Hands a private field to the out parameter and returns the same wording from
		/// AV9DscPeriodicidade.
		/// </summary>
		public string executeUdp( string aP0_CodPeriodicidade )
		{
			execute(aP0_CodPeriodicidade, out aP1_DscPeriodicidade);
			return AV9DscPeriodicidade ;
		}

		void executePrivate( )
		{
			// Only the first character counts and case is ignored, so "M" and "mx" both give
			// "Mensal".
			AV10Codigo = StringUtil.Lower( StringUtil.Substring( AV8CodPeriodicidade, 1, 1));
			// Reset so an unmatched code returns "" even if a value was left from an earlier run.
			AV9DscPeriodicidade = "";
			if ( StringUtil.StrCmp(AV10Codigo, "a") == 0 ) { AV9DscPeriodicidade = "Anual"; }
			else if ( StringUtil.StrCmp(AV10Codigo, "b") == 0 ) { AV9DscPeriodicidade = "Bimestral"; }
			else if ( StringUtil.StrCmp(AV10Codigo, "c") == 0 ) { AV9DscPeriodicidade = "Bissemanal"; }
			else if ( StringUtil.StrCmp(AV10Codigo, "d") == 0 ) { AV9DscPeriodicidade = "Diária"; }
			else if ( StringUtil.StrCmp(AV10Codigo, "e") == 0 ) { AV9DscPeriodicidade = "Quinzenal"; }
			else if ( StringUtil.StrCmp(AV10Codigo, "f") == 0 ) { AV9DscPeriodicidade = "Semestral"; }
			else if ( StringUtil.StrCmp(AV10Codigo, "g") == 0 ) { AV9DscPeriodicidade = "Bienal"; }
			else if ( StringUtil.StrCmp(AV10Codigo, "h") == 0 ) { AV9DscPeriodicidade = "Trienal"; }
			else if ( StringUtil.StrCmp(AV10Codigo, "i") == 0 ) { AV9DscPeriodicidade = "Três vezes por semana"; }
			else if ( StringUtil.StrCmp(AV10Codigo, "j") == 0 ) { AV9DscPeriodicidade = "Três vezes por mês"; }
			else if ( StringUtil.StrCmp(AV10Codigo, "k") == 0 ) { AV9DscPeriodicidade = "Atualização contínua"; }
			else if ( StringUtil.StrCmp(AV10Codigo, "m") == 0 ) { AV9DscPeriodicidade = "Mensal"; }
			else if ( StringUtil.StrCmp(AV10Codigo, "q") == 0 ) { AV9DscPeriodicidade = "Trimestral"; }
			else if ( StringUtil.StrCmp(AV10Codigo, "s") == 0 ) { AV9DscPeriodicidade = "Bimensal"; }
			else if ( StringUtil.StrCmp(AV10Codigo, "t") == 0 ) { AV9DscPeriodicidade = "Quadrimestral"; }
			else if ( StringUtil.StrCmp(AV10Codigo, "u") == 0 ) { AV9DscPeriodicidade = "Desconhecida"; }
			else if ( StringUtil.StrCmp(AV10Codigo, "w") == 0 ) { AV9DscPeriodicidade = "Semanal"; }
			else if ( StringUtil.StrCmp(AV10Codigo, "z") == 0 ) { AV9DscPeriodicidade = "Outra"; }
			// cleanup calls exitApplication, so this must stay the last step.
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
			AV10Codigo = "";
			context.Gx_err = 0;
		}

		private string AV8CodPeriodicidade ;
		private string AV9DscPeriodicidade ;
		/// <summary>
		/// Exists only to receive the out value inside executeUdp, whose result comes from
		/// AV9DscPeriodicidade.
		/// </summary>
		private string aP1_DscPeriodicidade ;
		private string AV10Codigo ;
	}

}
