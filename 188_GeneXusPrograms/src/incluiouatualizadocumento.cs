using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Saves the general data of a document: type, date of entry, whether it is shown to readers,
	/// knowledge area and subarea and institutional repository. The document is added when its number
	/// is new, else updated.
	/// </summary>
	public class incluiouatualizadocumento : GXProcedure
	{
		public incluiouatualizadocumento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public incluiouatualizadocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_DocNro ,
					  string aP1_TidCod ,
					  DateTime aP2_DocDatInsercao ,
					  string aP3_DocIndDivulgar ,
					  short aP4_AcoNro ,
					  short aP5_SacNro ,
					  int aP6_RpiNroSequencia )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9TidCod = aP1_TidCod;
			this.AV10DocDatInsercao = aP2_DocDatInsercao;
			this.AV11DocIndDivulgar = aP3_DocIndDivulgar;
			this.AV12AcoNro = aP4_AcoNro;
			this.AV13SacNro = aP5_SacNro;
			this.AV14RpiNroSequencia = aP6_RpiNroSequencia;
			initialize();
			executePrivate();
		}

		void executePrivate( )
		{
			/* Using cursor P00CE2 */
			pr_default.execute(0, new Object[] {AV8DocNro});
			AV15Existe = (pr_default.getStatus(0) != 101);
			pr_default.close(0);
			if ( AV15Existe )
			{
				/* Using cursor P00CE3 */
				pr_default.execute(1, new Object[] {AV9TidCod, AV10DocDatInsercao, AV11DocIndDivulgar, AV12AcoNro, AV13SacNro, AV14RpiNroSequencia, AV8DocNro});
				pr_default.close(1);
			}
			else
			{
				/* Using cursor P00CE4 */
				pr_default.execute(2, new Object[] {AV8DocNro, AV9TidCod, AV10DocDatInsercao, AV11DocIndDivulgar, AV12AcoNro, AV13SacNro, AV14RpiNroSequencia});
				pr_default.close(2);
			}
			dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
			context.CommitDataStores("incluiouatualizadocumento",pr_default);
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
			AV15Existe = false;
			P00CE2_A5DocNro = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.incluiouatualizadocumento__default(),
				new Object[][] {
					new Object[] {
					P00CE2_A5DocNro
					},
					new Object[] {
					},
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private string AV9TidCod ;
		private DateTime AV10DocDatInsercao ;
		private string AV11DocIndDivulgar ;
		private short AV12AcoNro ;
		private short AV13SacNro ;
		private int AV14RpiNroSequencia ;
		private bool AV15Existe ;
		private int[] P00CE2_A5DocNro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
