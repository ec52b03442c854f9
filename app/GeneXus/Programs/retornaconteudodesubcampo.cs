using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the text of the first occurrence of a subfield (by field tag and subfield code) in one
	/// repetition of a field of a document, item and article, with the type and code of the entity the
	/// subfield points to. The tag and code are looked up in the dictionary of the document's material
	/// type; the text is the one of the entity (pmap025). All three come back empty when the document
	/// has no such subfield.
	/// </summary>
	public class retornaconteudodesubcampo : GXProcedure
	{
		public retornaconteudodesubcampo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornaconteudodesubcampo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_DocNro ,
					  int aP1_CedNroItem ,
					  short aP2_CedNroArtigo ,
					  string aP3_CodCampo ,
					  string aP4_CodSubcampo ,
					  short aP5_CedNroRepCampo ,
					  out string aP6_ValConteudo ,
					  out string aP7_ScdTipEntidade ,
					  out string aP8_ScdCodEntidade )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9CedNroItem = aP1_CedNroItem;
			this.AV10CedNroArtigo = aP2_CedNroArtigo;
			this.AV11CodCampo = aP3_CodCampo;
			this.AV12CodSubcampo = aP4_CodSubcampo;
			this.AV13CedNroRepCampo = aP5_CedNroRepCampo;
			this.AV14ValConteudo = "";
			this.AV15ScdTipEntidade = "";
			this.AV16ScdCodEntidade = "";
			initialize();
			executePrivate();
			aP6_ValConteudo=this.AV14ValConteudo;
			aP7_ScdTipEntidade=this.AV15ScdTipEntidade;
			aP8_ScdCodEntidade=this.AV16ScdCodEntidade;
		}

		void executePrivate( )
		{
			AV14ValConteudo = "";
			AV15ScdTipEntidade = "";
			AV16ScdCodEntidade = "";
			AV17TipMaterial = "";
			/* Using cursor P00B72 */
			pr_default.execute(0, new Object[] {AV8DocNro});
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV17TipMaterial = P00B72_A939TidCodDici[0];
			}
			pr_default.close(0);
			/* Using cursor P00B73 */
			pr_default.execute(1, new Object[] {AV17TipMaterial, AV11CodCampo, AV12CodSubcampo});
			if ( (pr_default.getStatus(1) != 101) )
			{
				AV18DicNroSequencia = P00B73_A199DicNroSequ[0];
				AV19DisNroSequencia = P00B73_A202DisNroSequ[0];
				/* Using cursor P00B74 */
				pr_default.execute(2, new Object[] {AV8DocNro, AV9CedNroItem, AV10CedNroArtigo, AV18DicNroSequencia, AV13CedNroRepCampo, AV19DisNroSequencia});
				if ( (pr_default.getStatus(2) != 101) )
				{
					AV15ScdTipEntidade = P00B74_A248ScdTipEnti[0];
					AV16ScdCodEntidade = P00B74_A249ScdCodEnti[0];
					new pmap025(context ).execute(  AV15ScdTipEntidade,  AV16ScdCodEntidade, out  AV14ValConteudo) ;
				}
				pr_default.close(2);
			}
			pr_default.close(1);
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
			AV17TipMaterial = "";
			P00B72_A939TidCodDici = new string[] {""};
			P00B72_A5DocNro = new int[1];
			P00B72_A1TidCod = new string[] {""};
			P00B73_A199DicNroSequ = new short[1];
			P00B73_A202DisNroSequ = new short[1];
			P00B74_A248ScdTipEnti = new string[] {""};
			P00B74_A249ScdCodEnti = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornaconteudodesubcampo__default(),
				new Object[][] {
					new Object[] {
					P00B72_A939TidCodDici, P00B72_A5DocNro, P00B72_A1TidCod
					},
					new Object[] {
					P00B73_A199DicNroSequ, P00B73_A202DisNroSequ
					},
					new Object[] {
					P00B74_A248ScdTipEnti, P00B74_A249ScdCodEnti
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private int AV9CedNroItem ;
		private short AV10CedNroArtigo ;
		private string AV11CodCampo ;
		private string AV12CodSubcampo ;
		private short AV13CedNroRepCampo ;
		private string AV14ValConteudo ;
		private string AV15ScdTipEntidade ;
		private string AV16ScdCodEntidade ;
		private string AV17TipMaterial ;
		private short AV18DicNroSequencia ;
		private short AV19DisNroSequencia ;
		private string[] P00B72_A939TidCodDici ;
		private int[] P00B72_A5DocNro ;
		private string[] P00B72_A1TidCod ;
		private short[] P00B73_A199DicNroSequ ;
		private short[] P00B73_A202DisNroSequ ;
		private string[] P00B74_A248ScdTipEnti ;
		private string[] P00B74_A249ScdCodEnti ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
