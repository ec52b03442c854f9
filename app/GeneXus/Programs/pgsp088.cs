/*
 * Returns one numbered line of a longer text. Windows line breaks are first turned into plain line
 * feeds, the text is split on them, and the requested line is picked out. Any stray carriage
 * return left in that line is removed, and a number outside the range of lines gives an empty
 * result.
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
	/// Returns one line (counted from 1) of a long text whose lines are split by line breaks; empty
	/// when the text has fewer lines.
	/// </summary>
	public class pgsp088 : GXProcedure
	{
		public pgsp088( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgsp088( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( string aP0_TxtLongo ,
					  int aP1_NroLinha ,
					  out string aP2_TxtLinha )
		{
			this.AV8TxtLongo = aP0_TxtLongo;
			this.AV9NroLinha = aP1_NroLinha;
			this.AV10TxtLinha = "";
			initialize();
			executePrivate();
			aP2_TxtLinha=this.AV10TxtLinha;
		}

		public string executeUdp( string aP0_TxtLongo ,
					  int aP1_NroLinha )
		{
			execute(aP0_TxtLongo, aP1_NroLinha, out aP2_TxtLinha);
			return AV10TxtLinha ;
		}

		void executePrivate( )
		{
			AV10TxtLinha = "";
			// Normalising first keeps "\r\n" from leaving an empty piece between lines. Example:
			// "a\r\nb\nc" becomes "a\nb\nc", which splits into ["a","b","c"]. An empty text still
			// splits into one empty line.
			AV11Linhas = StringUtil.StringReplace( AV8TxtLongo, "\r\n", "\n").Split('\n');
			if ( ( AV9NroLinha >= 1 ) && ( AV9NroLinha <= AV11Linhas.Length ) )
			{
				AV10TxtLinha = StringUtil.StringReplace( AV11Linhas[AV9NroLinha-1], "\r", "");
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
			context.Gx_err = 0;
		}

		private string AV8TxtLongo ;
		private int AV9NroLinha ;
		private string AV10TxtLinha ;
		private string aP2_TxtLinha ;
		private string[] AV11Linhas ;
	}

}
