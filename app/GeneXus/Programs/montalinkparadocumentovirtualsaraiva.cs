/*
 * Produces a Saraiva reading link for a document and a reader, or an empty string. execute copies
 * the inputs, runs initialize to bind the helper's cursor 0 to the result buffers, and then calls
 * executePrivate. That method reads the type 10 integration row and, only when the row holds a
 * base address, fetches the ISBN and assembles the link. executeUdp wraps execute for callers that
 * want a return value, and cleanup closes connections only when the instance created its own
 * context.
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
	/// Builds the link that opens a document in the Saraiva digital library for a reader: the item link
	/// configured for the integration (Saraiva Item, type 10) followed by the client code, the ISBN of
	/// the document (020 $a) and the reader's code as query arguments. Empty when the integration is
	/// not configured.
	/// </summary>
	public class montalinkparadocumentovirtualsaraiva : GXProcedure
	{
		public montalinkparadocumentovirtualsaraiva( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public montalinkparadocumentovirtualsaraiva( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_DocNro ,
					  string aP1_UsbCod ,
					  out string aP2_ValUrl )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9UsbCod = aP1_UsbCod;
			this.AV10ValUrl = "";
			initialize();
			executePrivate();
			aP2_ValUrl=this.AV10ValUrl;
		}

		/// <summary>
		/// Returns the result instead of using an out argument: execute writes into the aP2_ValUrl
		/// field, and the value returned is AV10ValUrl, which holds the same text.
		/// </summary>
		public string executeUdp( int aP0_DocNro ,
					  string aP1_UsbCod )
		{
			execute(aP0_DocNro, aP1_UsbCod, out aP2_ValUrl);
			return AV10ValUrl ;
		}

		void executePrivate( )
		{
			AV10ValUrl = "";
			AV11UrlBase = "";
			/* Using cursor P00E12 */
			pr_default.execute(0);
			// Status 101 means there is no configuration row, which leaves UrlBase empty and
			// therefore the link empty.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV11UrlBase = StringUtil.Trim( P00E12_A1167IaeDscIden[0]);
				AV12CodCliente = StringUtil.Trim( P00E12_A1070IaeValBase[0]);
			}
			pr_default.close(0);
			// The ISBN is fetched only inside this branch. An empty ISBN still produces a link,
			// with an empty isbn argument.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV11UrlBase)) )
			{
				new retornaconteudodesubcampo(context ).execute(  AV8DocNro,  0,  0, "020", "a", 1, out  AV13NroIsbn, out  AV14TipEntidade, out  AV15CodEntidade) ;
				AV10ValUrl = AV11UrlBase + (( StringUtil.StringSearch( AV11UrlBase, "?", 1) > 0 ) ? "&" : "?") + "cliente=" + GXUtil.UrlEncode( AV12CodCliente) + "&isbn=" + GXUtil.UrlEncode( StringUtil.Trim( AV13NroIsbn)) + "&usuario=" + GXUtil.UrlEncode( StringUtil.Trim( AV9UsbCod));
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
			AV11UrlBase = "";
			AV12CodCliente = "";
			AV13NroIsbn = "";
			AV14TipEntidade = "";
			AV15CodEntidade = "";
			P00E12_A290IaeTipInte = new short[1];
			P00E12_A1167IaeDscIden = new string[] {""};
			P00E12_A1070IaeValBase = new string[] {""};
			// The buffer order must match indexes 0 to 2 in the helper's getResults for cursor 0.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.montalinkparadocumentovirtualsaraiva__default(),
				new Object[][] {
					new Object[] {
					P00E12_A290IaeTipInte, P00E12_A1167IaeDscIden, P00E12_A1070IaeValBase
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private string AV9UsbCod ;
		private string AV10ValUrl ;
		private string aP2_ValUrl ;
		private string AV11UrlBase ;
		private string AV12CodCliente ;
		private string AV13NroIsbn ;
		private string AV14TipEntidade ;
		private string AV15CodEntidade ;
		private short[] P00E12_A290IaeTipInte ;
		private string[] P00E12_A1167IaeDscIden ;
		private string[] P00E12_A1070IaeValBase ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
