/*
 * Turns an integer document number into the text of control field 001 by formatting it and
 * stripping blanks; it reads no data store.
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
	/// Returns the control number of a document as field 001 shows it: the document number without
	/// padding (42 gives "42").
	/// </summary>
	public class retornacampo001dedocumento : GXProcedure
	{
		public retornacampo001dedocumento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornacampo001dedocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( int aP0_DocNro ,
					  out string aP1_ValCampo001 )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9ValCampo001 = "";
			initialize();
			executePrivate();
			aP1_ValCampo001=this.AV9ValCampo001;
		}

		/// <summary>
		/// Function-style entry that runs execute, lets the out value land in the aP1_ValCampo001
		/// field, and returns the same text from AV9ValCampo001.
		/// </summary>
		public string executeUdp( int aP0_DocNro )
		{
			execute(aP0_DocNro, out aP1_ValCampo001);
			return AV9ValCampo001 ;
		}

		void executePrivate( )
		{
			// Str lays the number out right-aligned in six positions with no decimals, so 42
			// becomes four blanks followed by 42, and Trim strips those blanks.
			AV9ValCampo001 = StringUtil.Trim( StringUtil.Str( (decimal)(AV8DocNro), 6, 0));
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

		private int AV8DocNro ;
		private string AV9ValCampo001 ;
		private string aP1_ValCampo001 ;
	}

}
