/*
 * Validates a list of classification ranges. pgsp060 splits the list into pieces, then each
 * trimmed piece is cut at its first hyphen into a start and an end and checked in turn. Checking
 * stops at the first failing piece, so only that piece's message is returned.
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
	/// Checks a list of classification ranges split by the separator given: each piece is one class
	/// number or a range "from-to" whose start is not after its end. TemErro "S" with a message for the
	/// first piece that is empty or reversed, else "N".
	/// </summary>
	public class garnorex344 : GXProcedure
	{
		public garnorex344( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public garnorex344( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_RolClassificacao ,
					  string aP1_CaracterSeparador ,
					  out string aP2_TemErro ,
					  out string aP3_Gx_msg )
		{
			this.AV8RolClassificacao = aP0_RolClassificacao;
			this.AV9CaracterSeparador = aP1_CaracterSeparador;
			this.AV10TemErro = "";
			this.AV11Gx_msg = "";
			initialize();
			executePrivate();
			aP2_TemErro=this.AV10TemErro;
			aP3_Gx_msg=this.AV11Gx_msg;
		}

		void executePrivate( )
		{
			AV10TemErro = "N";
			AV11Gx_msg = "";
			// pgsp060 can itself return an error; any TemErro other than "N" skips the loop and
			// passes its message out unchanged.
			new pgsp060(context ).execute(  AV8RolClassificacao,  AV9CaracterSeparador, out  AV12VetTextos, out  AV13QtdTextos, out  AV10TemErro, out  AV11Gx_msg) ;
			// The counter is 1-based while the array is 0-based, hence the index AV14i-1.
			AV14i = 1;
			while ( ( AV14i <= AV13QtdTextos ) && ( StringUtil.StrCmp(AV10TemErro, "N") == 0 ) )
			{
				AV15Faixa = StringUtil.Trim( AV12VetTextos[AV14i-1]);
				// Only the first hyphen splits the piece: "100-200" gives start "100" and end
				// "200", while "1-2-3" leaves "2-3" as the end.
				AV16PosHifen = StringUtil.StringSearch( AV15Faixa, "-", 1);
				if ( AV16PosHifen > 0 )
				{
					AV17Inicio = StringUtil.Trim( StringUtil.Substring( AV15Faixa, 1, AV16PosHifen-1));
					AV18Fim = StringUtil.Trim( StringUtil.Substring( AV15Faixa, AV16PosHifen+1, StringUtil.Len( AV15Faixa)));
				}
				else
				{
					// A piece with no hyphen is a single class, so it is both start and end and
					// passes the order check unless it is blank.
					AV17Inicio = AV15Faixa;
					AV18Fim = AV15Faixa;
				}
				// "-200" or "100-" leaves one side blank and is reported as incomplete.
				if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17Inicio)) || String.IsNullOrEmpty(StringUtil.RTrim( AV18Fim)) )
				{
					AV10TemErro = "S";
					AV11Gx_msg = "Classificação incompleta na faixa " + AV15Faixa;
				}
				else if ( StringUtil.StrCmp(AV17Inicio, AV18Fim) > 0 )
				{
					// The comparison is on text, not numbers: "9-10" is flagged as reversed
					// because "9" sorts after "10".
					AV10TemErro = "S";
					AV11Gx_msg = "Classificação inicial maior que a final na faixa " + AV15Faixa;
				}
				AV14i = (int)(AV14i+1);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// Connections close only when this procedure created its own context; a caller's
			// context keeps them open.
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
			AV15Faixa = "";
			AV17Inicio = "";
			AV18Fim = "";
			context.Gx_err = 0;
		}

		private string AV8RolClassificacao ;
		private string AV9CaracterSeparador ;
		private string AV10TemErro ;
		private string AV11Gx_msg ;
		private string[] AV12VetTextos ;
		private int AV13QtdTextos ;
		private int AV14i ;
		private string AV15Faixa ;
		private int AV16PosHifen ;
		private string AV17Inicio ;
		private string AV18Fim ;
	}

}
