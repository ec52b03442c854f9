/*
 * Finds a document's material type, turns the given field tag and subfield code into the
 * dictionary sequence numbers for that type, then reads every matching subfield occurrence and
 * builds one SdtSdtCamposMarc per row. The three cursors run one after another through pr_default,
 * which initialize creates. Each cursor's values land in the P00B7x arrays registered with it.
 * pmap025 turns the entity each row points to into text. cleanup closes connections only when the
 * procedure runs as its own main program.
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
	/// Returns every occurrence of a subfield (by field tag and subfield code) in the whole-document
	/// part of a document (item and article 0), in field and subfield order, each with its field
	/// sequence and repetition and its text (the text of the entity it points to, pmap025).
	/// </summary>
	public class retornatodosconteudosdeumsubcampo : GXProcedure
	{
		public retornatodosconteudosdeumsubcampo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context, and IsMain
		/// false keeps cleanup from closing the caller's connections.
		/// </summary>
		public retornatodosconteudosdeumsubcampo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_DocNro ,
					  string aP1_CodCampo ,
					  string aP2_CodSubcampo ,
					  out GXBaseCollection<SdtSdtCamposMarc> aP3_SdtRolCampos )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9CodCampo = aP1_CodCampo;
			this.AV10CodSubcampo = aP2_CodSubcampo;
			this.AV11SdtRolCampos = default(GXBaseCollection<SdtSdtCamposMarc>);
			initialize();
			executePrivate();
			// The collection is returned even when empty, because executePrivate creates it before
			// any lookup.
			aP3_SdtRolCampos=this.AV11SdtRolCampos;
		}

		void executePrivate( )
		{
			AV11SdtRolCampos = new GXBaseCollection<SdtSdtCamposMarc>( context, "SdtCamposMarc", "MultiAcervo");
			AV17TipMaterial = "";
			/* Using cursor P00B72 */
			pr_default.execute(0, new Object[] {AV8DocNro});
			// A status other than 101 means the document row was found. Otherwise AV17TipMaterial
			// keeps the value set just above and is still passed to the next query.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV17TipMaterial = P00B72_A939TidCodDici[0];
			}
			pr_default.close(0);
			/* Using cursor P00B73 */
			pr_default.execute(1, new Object[] {AV17TipMaterial, AV9CodCampo, AV10CodSubcampo});
			// If no dictionary entry matches this type, field and subfield, no occurrences are
			// read and the empty collection is returned.
			if ( (pr_default.getStatus(1) != 101) )
			{
				AV18DicNroSequencia = P00B73_A199DicNroSequ[0];
				AV19DisNroSequencia = P00B73_A202DisNroSequ[0];
				/* Using cursor P00B75 */
				pr_default.execute(2, new Object[] {AV8DocNro, AV18DicNroSequencia, AV19DisNroSequencia});
				while ( (pr_default.getStatus(2) != 101) )
				{
					AV12SdtItemCampo = new SdtSdtCamposMarc(context);
					AV12SdtItemCampo.gxTpr_Codigocampo = AV9CodCampo;
					AV12SdtItemCampo.gxTpr_Codigosubcampo = AV10CodSubcampo;
					// Seqcampo gets the dictionary field sequence found above, the same for every
					// row, while Nrorepcampo varies with the field repetition read from each row.
					AV12SdtItemCampo.gxTpr_Seqcampo = AV18DicNroSequencia;
					AV12SdtItemCampo.gxTpr_Nrorepcampo = P00B75_A244CedNroRepC[0];
					new pmap025(context ).execute(  P00B75_A248ScdTipEnti[0],  P00B75_A249ScdCodEnti[0], out  AV13ValConteudo) ;
					AV12SdtItemCampo.gxTpr_Conteudo = AV13ValConteudo;
					// The sort key joins the field and subfield codes: for example, field "245"
					// and subfield "a" give "245a".
					AV12SdtItemCampo.gxTpr_Valorordenacao = AV9CodCampo + AV10CodSubcampo;
					AV11SdtRolCampos.Add(AV12SdtItemCampo, 0);
					// Moves to the next row. Rows arrive ordered by field repetition, then by
					// ScdNroAgru and ScdNroRepS.
					pr_default.readNext(2);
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
			AV13ValConteudo = "";
			P00B72_A939TidCodDici = new string[] {""};
			P00B72_A5DocNro = new int[1];
			P00B72_A1TidCod = new string[] {""};
			P00B73_A199DicNroSequ = new short[1];
			P00B73_A202DisNroSequ = new short[1];
			P00B75_A244CedNroRepC = new short[1];
			P00B75_A248ScdTipEnti = new string[] {""};
			P00B75_A249ScdCodEnti = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornatodosconteudosdeumsubcampo__default(),
				new Object[][] {
					new Object[] {
					P00B72_A939TidCodDici, P00B72_A5DocNro, P00B72_A1TidCod
					},
					new Object[] {
					P00B73_A199DicNroSequ, P00B73_A202DisNroSequ
					},
					new Object[] {
					P00B75_A244CedNroRepC, P00B75_A248ScdTipEnti, P00B75_A249ScdCodEnti
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private string AV9CodCampo ;
		private string AV10CodSubcampo ;
		private GXBaseCollection<SdtSdtCamposMarc> AV11SdtRolCampos ;
		private string AV17TipMaterial ;
		private short AV18DicNroSequencia ;
		private short AV19DisNroSequencia ;
		private SdtSdtCamposMarc AV12SdtItemCampo ;
		private string AV13ValConteudo ;
		private string[] P00B72_A939TidCodDici ;
		private int[] P00B72_A5DocNro ;
		private string[] P00B72_A1TidCod ;
		private short[] P00B73_A199DicNroSequ ;
		private short[] P00B73_A202DisNroSequ ;
		private short[] P00B75_A244CedNroRepC ;
		private string[] P00B75_A248ScdTipEnti ;
		private string[] P00B75_A249ScdCodEnti ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
