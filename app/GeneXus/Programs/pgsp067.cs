using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Tells whether the database still needs the upgrade steps of this version: the date of the last
	/// step this version knows (22 Apr 2024, the last step pupgrade runs) against the date of the last
	/// upgrade run on the database (T0027). Pending is "S" when the database is older, else "N".
	/// </summary>
	public class pgsp067 : GXProcedure
	{
		public pgsp067( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgsp067( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out string aP0_TemUpgradePendente ,
					  out DateTime aP1_DatEsteUpgrade ,
					  out DateTime aP2_DatUltUpgrade )
		{
			this.AV8TemUpgradePendente = "";
			this.AV9DatEsteUpgrade = DateTime.MinValue;
			this.AV10DatUltUpgrade = DateTime.MinValue;
			initialize();
			executePrivate();
			aP0_TemUpgradePendente=this.AV8TemUpgradePendente;
			aP1_DatEsteUpgrade=this.AV9DatEsteUpgrade;
			aP2_DatUltUpgrade=this.AV10DatUltUpgrade;
		}

		void executePrivate( )
		{
			AV9DatEsteUpgrade = context.localUtil.YMDToD( 2024, 4, 22);
			AV10DatUltUpgrade = DateTime.MinValue;
			/* Using cursor P00B92 */
			pr_default.execute(0);
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV10DatUltUpgrade = P00B92_A1009StpDatUltU[0];
			}
			pr_default.close(0);
			if ( AV10DatUltUpgrade < AV9DatEsteUpgrade )
			{
				AV8TemUpgradePendente = "S";
			}
			else
			{
				AV8TemUpgradePendente = "N";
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
			P00B92_A1009StpDatUltU = new DateTime[] {DateTime.MinValue};
			P00B92_A1008StpCod = new short[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pgsp067__default(),
				new Object[][] {
					new Object[] {
					P00B92_A1009StpDatUltU, P00B92_A1008StpCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8TemUpgradePendente ;
		private DateTime AV9DatEsteUpgrade ;
		private DateTime AV10DatUltUpgrade ;
		private DateTime[] P00B92_A1009StpDatUltU ;
		private short[] P00B92_A1008StpCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
