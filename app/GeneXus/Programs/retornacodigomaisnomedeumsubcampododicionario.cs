/*
 * Looks up the code and name of one dictionary subfield in MAT002 by material type, field sequence
 * and subfield sequence. It uses cursor P00CH2, which is defined in the separate __default class.
 * execute stores the keys, then initialize builds the buffers and provider, then executePrivate
 * reads the first row, if any, and calls cleanup. Both outputs stay empty when no row matches.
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
	/// Returns the code and the name of a subfield of the dictionary (material type, field and subfield
	/// sequence); both empty when it is not there.
	/// </summary>
	public class retornacodigomaisnomedeumsubcampododicionario : GXProcedure
	{
		public retornacodigomaisnomedeumsubcampododicionario( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornacodigomaisnomedeumsubcampododicionario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_DicTipMaterial ,
					  short aP1_DicNroSequencia ,
					  short aP2_DisNroSequencia ,
					  out string aP3_DisCodSubcampo ,
					  out string aP4_DisNomSubcampo )
		{
			this.AV8DicTipMaterial = aP0_DicTipMaterial;
			this.AV9DicNroSequencia = aP1_DicNroSequencia;
			this.AV10DisNroSequencia = aP2_DisNroSequencia;
			this.AV11DisCodSubcampo = "";
			this.AV12DisNomSubcampo = "";
			initialize();
			executePrivate();
			aP3_DisCodSubcampo=this.AV11DisCodSubcampo;
			aP4_DisNomSubcampo=this.AV12DisNomSubcampo;
		}

		void executePrivate( )
		{
			// Both outputs start empty, which is the answer when no subfield matches.
			AV11DisCodSubcampo = "";
			AV12DisNomSubcampo = "";
			/* Using cursor P00CH2 */
			pr_default.execute(0, new Object[] {AV8DicTipMaterial, AV9DicNroSequencia, AV10DisNroSequencia});
			// Only the first row is read. The three keys are expected to pick out one subfield.
			if ( (pr_default.getStatus(0) != 101) )
			{
				// Code and name are copied as getString returned them: the code with length 1 and
				// the name with length 75. Neither is trimmed.
				AV11DisCodSubcampo = P00CH2_A203DisCodSubc[0];
				AV12DisNomSubcampo = P00CH2_A479DisNomSubc[0];
			}
			pr_default.close(0);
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
			// The order of these buffers in the array below sets buf[0] as the code and buf[1] as
			// the name in getResults.
			P00CH2_A203DisCodSubc = new string[] {""};
			P00CH2_A479DisNomSubc = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornacodigomaisnomedeumsubcampododicionario__default(),
				new Object[][] {
					new Object[] {
					P00CH2_A203DisCodSubc, P00CH2_A479DisNomSubc
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8DicTipMaterial ;
		private short AV9DicNroSequencia ;
		private short AV10DisNroSequencia ;
		private string AV11DisCodSubcampo ;
		private string AV12DisNomSubcampo ;
		private string[] P00CH2_A203DisCodSubc ;
		private string[] P00CH2_A479DisNomSubc ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
