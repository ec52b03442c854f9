/*
 * Splits a version text into two numbers by scanning it one character at a time. Digits accumulate
 * in a buffer. The first non-digit after a run of digits converts that run and stores it as the
 * version, and the second such run becomes the implementation. Scanning stops once two numbers are
 * stored. Both results are reset to 0 first, so the values passed in are ignored.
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
	/// Reads the version and implementation numbers out of the version text of the system (setting ID-
	/// VERSAO): the first run of digits is the version, the next one the implementation. "Versao 20.3"
	/// gives 20 and 3; a text without digits gives 0 and 0.
	/// </summary>
	public class pgsp004 : GXProcedure
	{
		public pgsp004( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgsp004( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_Versao ,
					  ref short aP1_NroVersao ,
					  ref short aP2_NroImplementacao )
		{
			this.AV8Versao = aP0_Versao;
			this.AV9NroVersao = aP1_NroVersao;
			this.AV10NroImplementacao = aP2_NroImplementacao;
			initialize();
			executePrivate();
			aP0_Versao=this.AV8Versao;
			aP1_NroVersao=this.AV9NroVersao;
			aP2_NroImplementacao=this.AV10NroImplementacao;
		}

		void executePrivate( )
		{
			AV9NroVersao = 0;
			AV10NroImplementacao = 0;
			AV11Numero = "";
			AV13QtdNumeros = 0;
			AV12i = 1;
			// Runs one position past the end so that a number closing the text is still converted.
			// For "v7", position 3 lies past the end and takes the else branch, which stores 7;
			// the implementation stays 0.
			while ( ( AV12i <= StringUtil.Len( AV8Versao) + 1 ) && ( AV13QtdNumeros < 2 ) )
			{
				AV14Letra = StringUtil.Substring( AV8Versao, AV12i, 1);
				// A character counts as a digit when it sorts between "0" and "9". Past the end,
				// the first condition makes this test false.
				if ( ( AV12i <= StringUtil.Len( AV8Versao) ) && ( StringUtil.StrCmp(AV14Letra, "0") >= 0 ) && ( StringUtil.StrCmp(AV14Letra, "9") <= 0 ) )
				{
					AV11Numero = AV11Numero + AV14Letra;
				}
				else if ( StringUtil.Len( AV11Numero) > 0 )
				{
					AV13QtdNumeros = (short)(AV13QtdNumeros+1);
					if ( AV13QtdNumeros == 1 )
					{
						// For "1.2.3", 1 is stored here and 2 in the else branch below. The count
						// then reaches 2 and ends the loop before 3 is read.
						AV9NroVersao = (short)(NumberUtil.Val( AV11Numero, "."));
					}
					else
					{
						AV10NroImplementacao = (short)(NumberUtil.Val( AV11Numero, "."));
					}
					AV11Numero = "";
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
			AV11Numero = "";
			AV14Letra = "";
			context.Gx_err = 0;
		}

		private string AV8Versao ;
		private short AV9NroVersao ;
		private short AV10NroImplementacao ;
		private string AV11Numero ;
		private int AV12i ;
		private short AV13QtdNumeros ;
		private string AV14Letra ;
	}

}
