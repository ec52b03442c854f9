/*
 * The input is copied into fields by execute, initialize resets the working text, and
 * executePrivate does the split and then runs cleanup, which closes connections only when the
 * instance made its own context. The two results are copied to the out arguments only after all of
 * that returns.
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
	/// Splits a text at its first blank: the first word, and the rest with its blanks trimmed. "Ana
	/// Maria Souza" gives "Ana" and "Maria Souza"; a single word gives that word and an empty rest.
	/// </summary>
	public class retornaprimeirapalavramaisrestodestring : GXProcedure
	{
		public retornaprimeirapalavramaisrestodestring( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaprimeirapalavramaisrestodestring( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Texto ,
					  out string aP1_PrimeiraPalavra ,
					  out string aP2_Resto )
		{
			this.AV8Texto = aP0_Texto;
			this.AV9PrimeiraPalavra = "";
			this.AV10Resto = "";
			initialize();
			executePrivate();
			aP1_PrimeiraPalavra=this.AV9PrimeiraPalavra;
			aP2_Resto=this.AV10Resto;
		}

		void executePrivate( )
		{
			// Trimming first means leading blanks never produce an empty first word. An empty or
			// all-blank text gives an empty word and an empty rest.
			AV11TextoLimpo = StringUtil.Trim( AV8Texto);
			// The search is 1-based and yields 0 when the text has no blank.
			AV12PosBranco = StringUtil.StringSearch( AV11TextoLimpo, " ", 1);
			if ( AV12PosBranco == 0 )
			{
				AV9PrimeiraPalavra = AV11TextoLimpo;
				AV10Resto = "";
			}
			else
			{
				// For "Ana Maria" the blank is at 5, so characters 1 to 4 give "Ana".
				AV9PrimeiraPalavra = StringUtil.Substring( AV11TextoLimpo, 1, AV12PosBranco-1);
				// The length passed is the whole text's length, which reaches past the end. The
				// trim removes repeated blanks, so "Ana  Maria" still gives "Maria".
				AV10Resto = StringUtil.Trim( StringUtil.Substring( AV11TextoLimpo, AV12PosBranco+1, StringUtil.Len( AV11TextoLimpo)));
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV11TextoLimpo = "";
			context.Gx_err = 0;
		}

		private string AV8Texto ;
		private string AV9PrimeiraPalavra ;
		private string AV10Resto ;
		private string AV11TextoLimpo ;
		private int AV12PosBranco ;
	}

}
