/*
 * Saves a setting value under its code in GST017. It first selects the code, then updates the row
 * if one was found or inserts a new row if not. The cursors come from pgsp027__default, and each
 * parameter array is passed in the order its statement's placeholders expect. The change is
 * committed inside executePrivate, before cleanup.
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
	/// Stores the value of a system setting (GST017): updates the row of the code, or adds it when the
	/// code is new.
	/// </summary>
	public class pgsp027 : GXProcedure
	{
		public pgsp027( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgsp027( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref string aP0_CfgCod ,
					  ref string aP1_CfgValCont )
		{
			this.AV8CfgCod = aP0_CfgCod;
			this.AV9CfgValCont = aP1_CfgValCont;
			initialize();
			executePrivate();
			aP0_CfgCod=this.AV8CfgCod;
			aP1_CfgValCont=this.AV9CfgValCont;
		}

		void executePrivate( )
		{
			/* Using cursor P00B82 */
			pr_default.execute(0, new Object[] {AV8CfgCod});
			// A status of 101 after the select means no row was found, so Existe is false and the
			// insert branch runs.
			AV10Existe = (pr_default.getStatus(0) != 101);
			pr_default.close(0);
			// When the code exists, cursor 1 gets the value then the code, because the UPDATE sets
			// the value and filters by code. Otherwise cursor 2 gets the code then the value,
			// following the INSERT column list.
			if ( AV10Existe )
			{
				/* Using cursor P00B83 */
				pr_default.execute(1, new Object[] {AV9CfgValCont, AV8CfgCod});
				pr_default.close(1);
			}
			else
			{
				/* Using cursor P00B84 */
				pr_default.execute(2, new Object[] {AV8CfgCod, AV9CfgValCont});
				pr_default.close(2);
			}
			dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
			context.CommitDataStores("pgsp027",pr_default);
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
			AV10Existe = false;
			// Buffer for the CfgCod the select reads; only whether a row came back is used.
			P00B82_A526CfgCod = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pgsp027__default(),
				new Object[][] {
					new Object[] {
					P00B82_A526CfgCod
					},
					new Object[] {
					},
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8CfgCod ;
		private string AV9CfgValCont ;
		private bool AV10Existe ;
		private string[] P00B82_A526CfgCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
