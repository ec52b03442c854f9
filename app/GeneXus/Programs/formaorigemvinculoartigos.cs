using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Builds the origin key under which the links (attached files, URLs) of an article of a serial are
	/// kept: "A", the document number in six digits, the item (issue) number in six digits and the
	/// article number in four, all zero-padded. Document 123, item 7, article 2 give
	/// "A0001230000070002".
	/// </summary>
	public class formaorigemvinculoartigos : GXProcedure
	{
		public formaorigemvinculoartigos( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public formaorigemvinculoartigos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( int aP0_DocNro ,
					  int aP1_NroItem ,
					  short aP2_NroArtigo ,
					  out string aP3_VncCodOrigem )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9NroItem = aP1_NroItem;
			this.AV10NroArtigo = aP2_NroArtigo;
			this.AV11VncCodOrigem = "";
			initialize();
			executePrivate();
			aP3_VncCodOrigem=this.AV11VncCodOrigem;
		}

		public string executeUdp( int aP0_DocNro ,
					  int aP1_NroItem ,
					  short aP2_NroArtigo )
		{
			execute(aP0_DocNro, aP1_NroItem, aP2_NroArtigo, out aP3_VncCodOrigem);
			return AV11VncCodOrigem ;
		}

		void executePrivate( )
		{
			AV11VncCodOrigem = "A" + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV8DocNro), 6, 0)), 6, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV9NroItem), 6, 0)), 6, "0") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV10NroArtigo), 4, 0)), 4, "0");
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
		private int AV9NroItem ;
		private short AV10NroArtigo ;
		private string AV11VncCodOrigem ;
		private string aP3_VncCodOrigem ;
	}

}
