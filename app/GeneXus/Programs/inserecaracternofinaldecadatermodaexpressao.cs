/*
 * Rebuilds a search expression term by term, adding the given character to each term that
 * qualifies. execute stores the inputs, resets the working fields through initialize and runs
 * executePrivate. executePrivate scans the text one character at a time and collects a term until
 * it meets an unquoted blank or the end of the text. It then decides whether the term gets the
 * suffix and appends it to the result. executeUdp takes the same path and returns the new
 * expression directly.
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
	/// Appends a character ("*" or "?", the truncation marks of the search) to the end of each term of
	/// a search expression. Terms inside double quotes, the operators E, OU, NAO (AND, OR, NOT) and
	/// terms that already end in "*" or "?" are left alone. "casa azul" with "*" gives "casa* azul*".
	/// </summary>
	public class inserecaracternofinaldecadatermodaexpressao : GXProcedure
	{
		public inserecaracternofinaldecadatermodaexpressao( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public inserecaracternofinaldecadatermodaexpressao( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_Caracter ,
					  string aP1_Expressao ,
					  out string aP2_ExpressaoNova )
		{
			this.AV8Caracter = aP0_Caracter;
			this.AV9Expressao = aP1_Expressao;
			this.AV10ExpressaoNova = "";
			initialize();
			executePrivate();
			aP2_ExpressaoNova=this.AV10ExpressaoNova;
		}

		public string executeUdp( string aP0_Caracter ,
					  string aP1_Expressao )
		{
			execute(aP0_Caracter, aP1_Expressao, out aP2_ExpressaoNova);
			return AV10ExpressaoNova ;
		}

		void executePrivate( )
		{
			AV10ExpressaoNova = "";
			AV11Termo = "";
			AV13DentroAspas = false;
			AV12i = 1;
			// The loop runs one step past the last character so that the end-of-text branch closes
			// the final term; "ab" takes steps 1, 2 and 3.
			while ( AV12i <= StringUtil.Len( AV9Expressao) + 1 )
			{
				AV14Letra = StringUtil.Substring( AV9Expressao, AV12i, 1);
				if ( StringUtil.StrCmp(AV14Letra, "\"") == 0 )
				{
					// Each double quote flips the in-quotes state and is kept in the term, so
					// "\"casa azul\" rua" with "*" gives "\"casa azul\" rua*". An unclosed quote
					// makes the rest of the text one term, and that term can still get the suffix.
					AV13DentroAspas = ! AV13DentroAspas;
				}
				// A blank outside quotes, or the end of the text, closes the current term.
				if ( ( AV12i > StringUtil.Len( AV9Expressao) ) || ( ( StringUtil.StrCmp(AV14Letra, " ") == 0 ) && ! AV13DentroAspas ) )
				{
					// Consecutive blanks produce empty terms, which are skipped, so runs of blanks
					// become a single space in the result.
					if ( StringUtil.Len( AV11Termo) > 0 )
					{
						AV15Maiusculo = StringUtil.Upper( AV11Termo);
						AV16Ultimo = StringUtil.Substring( AV11Termo, StringUtil.Len( AV11Termo), 1);
						// Operators are compared in upper case, so "ou" is also left alone, and
						// the English AND, OR and NOT count as operators too.
						if ( ! ( ( StringUtil.StrCmp(AV15Maiusculo, "E") == 0 ) || ( StringUtil.StrCmp(AV15Maiusculo, "OU") == 0 ) || ( StringUtil.StrCmp(AV15Maiusculo, "NAO") == 0 ) || ( StringUtil.StrCmp(AV15Maiusculo, "AND") == 0 ) || ( StringUtil.StrCmp(AV15Maiusculo, "OR") == 0 ) || ( StringUtil.StrCmp(AV15Maiusculo, "NOT") == 0 ) || ( StringUtil.StrCmp(AV16Ultimo, "\"") == 0 ) || ( StringUtil.StrCmp(AV16Ultimo, "*") == 0 ) || ( StringUtil.StrCmp(AV16Ultimo, "?") == 0 ) ) )
						{
							AV11Termo = AV11Termo + AV8Caracter;
						}
						// Terms are joined by one space, with none before the first term.
						AV10ExpressaoNova = AV10ExpressaoNova + (( StringUtil.Len( AV10ExpressaoNova) > 0 ) ? " " : "") + AV11Termo;
					}
					AV11Termo = "";
				}
				else
				{
					AV11Termo = AV11Termo + AV14Letra;
				}
				AV12i = (int)(AV12i+1);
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
			AV11Termo = "";
			AV13DentroAspas = false;
			AV14Letra = "";
			AV15Maiusculo = "";
			AV16Ultimo = "";
			context.Gx_err = 0;
		}

		private string AV8Caracter ;
		private string AV9Expressao ;
		private string AV10ExpressaoNova ;
		private string aP2_ExpressaoNova ;
		private string AV11Termo ;
		private int AV12i ;
		private bool AV13DentroAspas ;
		private string AV14Letra ;
		private string AV15Maiusculo ;
		private string AV16Ultimo ;
	}

}
