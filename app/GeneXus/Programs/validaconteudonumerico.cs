/*
 * Trims the content, then scans it left to right one character at a time. At the first character
 * outside the "0".."9" range, TemErro becomes "S" and the scan stops. A content that trims to
 * nothing also gives "S", because the flag starts as "S" and no character is ever read. execute
 * copies the input into fields, runs initialize and then executePrivate, and hands back the flag.
 * executeUdp calls execute and returns the same flag as its result.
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
	/// Checks that a content is made of digits only (blanks at the ends do not count): TemErro "N" when
	/// it is, "S" when it has any other character or is empty.
	/// </summary>
	public class validaconteudonumerico : GXProcedure
	{
		public validaconteudonumerico( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public validaconteudonumerico( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_ValConteudo ,
					  out string aP1_TemErro )
		{
			this.AV8ValConteudo = aP0_ValConteudo;
			this.AV9TemErro = "";
			initialize();
			executePrivate();
			aP1_TemErro=this.AV9TemErro;
		}

		public string executeUdp( string aP0_ValConteudo )
		{
			execute(aP0_ValConteudo, out aP1_TemErro);
			return AV9TemErro ;
		}

		void executePrivate( )
		{
			AV10Texto = StringUtil.Trim( AV8ValConteudo);
			// The flag starts as "N" only when something is left after trimming. An all-blank
			// input has length 0, so the loop never runs and the answer stays "S".
			AV9TemErro = ( StringUtil.Len( AV10Texto) == 0 ) ? "S" : "N";
			AV11i = 1;
			// Positions are 1-based, so AV11i runs from 1 to Len. The second test ends the scan at
			// the first bad character. Example: "12a4" sets "S" at i=3, and position 4 is never
			// read.
			while ( ( AV11i <= StringUtil.Len( AV10Texto) ) && ( StringUtil.StrCmp(AV9TemErro, "N") == 0 ) )
			{
				AV12Letra = StringUtil.Substring( AV10Texto, AV11i, 1);
				// A character passes only if StrCmp orders it from "0" to "9" inclusive. Signs,
				// separators and letters all fall outside this range.
				if ( ( StringUtil.StrCmp(AV12Letra, "0") < 0 ) || ( StringUtil.StrCmp(AV12Letra, "9") > 0 ) )
				{
					AV9TemErro = "S";
				}
				AV11i = (int)(AV11i+1);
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
			AV10Texto = "";
			AV12Letra = "";
			context.Gx_err = 0;
		}

		private string AV8ValConteudo ;
		private string AV9TemErro ;
		private string aP1_TemErro ;
		private string AV10Texto ;
		private int AV11i ;
		private string AV12Letra ;
	}

}
