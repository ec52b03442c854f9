/*
 * Turns a document number and a reader code into a Pearson reading link or a reason text, and the
 * boolean output says which one it is. execute stores the inputs and calls initialize, which
 * creates the data store provider bound to the result buffers. Only then does it run
 * executePrivate, which reads the integration row through cursor 0 of the __default helper,
 * fetches the ISBN through retornaconteudodesubcampo and picks the outcome. The parameterless
 * constructor makes its own context and counts as main, so cleanup also closes its connections;
 * the other constructor shares the caller's context and leaves them open.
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
	/// Builds the link that opens a document in the Pearson virtual library (integration BV-Pearson,
	/// type 5) for a reader: the configured address followed by the client code, the ISBN of the
	/// document (020 $a) and the reader's code as query arguments. IndDeuCerto is false, with a message
	/// instead of the link, when the integration is not configured or the document has no ISBN.
	/// </summary>
	public class montalinkparadocumentovirtualpearson : GXProcedure
	{
		public montalinkparadocumentovirtualpearson( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public montalinkparadocumentovirtualpearson( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Inputs reach executePrivate only through fields, so they are copied before initialize
		/// and executePrivate run, and the outputs are read back from the fields afterwards.
		/// </summary>
		public void execute( string aP0_UsbCod ,
					  int aP1_DocNro ,
					  out bool aP2_IndDeuCerto ,
					  out string aP3_ValUrlOuMensagem )
		{
			this.AV8UsbCod = aP0_UsbCod;
			this.AV9DocNro = aP1_DocNro;
			this.AV10IndDeuCerto = false;
			this.AV11ValUrlOuMensagem = "";
			initialize();
			executePrivate();
			aP2_IndDeuCerto=this.AV10IndDeuCerto;
			aP3_ValUrlOuMensagem=this.AV11ValUrlOuMensagem;
		}

		void executePrivate( )
		{
			AV10IndDeuCerto = false;
			AV12UrlBase = "";
			/* Using cursor P00E22 */
			pr_default.execute(0);
			// Status 101 means the cursor found no row, so UrlBase stays empty and the
			// not-configured branch is taken. There is no readNext, so only the first matching row
			// is ever read.
			if ( (pr_default.getStatus(0) != 101) )
			{
				// Trimming removes the padding left by the fixed 100-character reads in the
				// helper's getResults.
				AV12UrlBase = StringUtil.Trim( P00E22_A1167IaeDscIden[0]);
				AV13CodCliente = StringUtil.Trim( P00E22_A1070IaeValBase[0]);
			}
			pr_default.close(0);
			// The ISBN lookup runs before the checks below, so it also happens when the
			// integration is not configured.
			new retornaconteudodesubcampo(context ).execute(  AV9DocNro,  0,  0, "020", "a", 1, out  AV14NroIsbn, out  AV15TipEntidade, out  AV16CodEntidade) ;
			// The checks run in this order, so a document with neither a base address nor an ISBN
			// gets the not-configured message.
			if ( String.IsNullOrEmpty(StringUtil.RTrim( AV12UrlBase)) )
			{
				AV11ValUrlOuMensagem = "Integração com a biblioteca virtual Pearson não configurada";
			}
			else if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14NroIsbn)) )
			{
				AV11ValUrlOuMensagem = "Documento sem ISBN";
			}
			else
			{
				AV10IndDeuCerto = true;
				AV11ValUrlOuMensagem = AV12UrlBase + (( StringUtil.StringSearch( AV12UrlBase, "?", 1) > 0 ) ? "&" : "?") + "cliente=" + GXUtil.UrlEncode( AV13CodCliente) + "&isbn=" + GXUtil.UrlEncode( StringUtil.Trim( AV14NroIsbn)) + "&usuario=" + GXUtil.UrlEncode( StringUtil.Trim( AV8UsbCod));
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
			AV12UrlBase = "";
			AV13CodCliente = "";
			AV14NroIsbn = "";
			AV15TipEntidade = "";
			AV16CodEntidade = "";
			P00E22_A290IaeTipInte = new short[1];
			P00E22_A1167IaeDscIden = new string[] {""};
			P00E22_A1070IaeValBase = new string[] {""};
			// The buffer order here must match buf indexes 0 to 2 in the helper's getResults for
			// cursor 0.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.montalinkparadocumentovirtualpearson__default(),
				new Object[][] {
					new Object[] {
					P00E22_A290IaeTipInte, P00E22_A1167IaeDscIden, P00E22_A1070IaeValBase
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8UsbCod ;
		private int AV9DocNro ;
		private bool AV10IndDeuCerto ;
		private string AV11ValUrlOuMensagem ;
		private string AV12UrlBase ;
		private string AV13CodCliente ;
		private string AV14NroIsbn ;
		private string AV15TipEntidade ;
		private string AV16CodEntidade ;
		private short[] P00E22_A290IaeTipInte ;
		private string[] P00E22_A1167IaeDscIden ;
		private string[] P00E22_A1070IaeValBase ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
