/*
 * Looks up a document's type code and description through one cursor defined in paqp032__default.
 * The description comes from joining the document to its type. The results come back as out
 * parameters, so the caller's values are never read. Both outputs are reset to empty before the
 * query and are filled only when a row comes back.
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
	/// Returns the document type of a document: its code and description; both empty when the document
	/// does not exist.
	/// </summary>
	public class paqp032 : GXProcedure
	{
		public paqp032( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public paqp032( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both out parameters are set to empty before running, so a missing document returns ""
		/// for both.
		/// </summary>
		public void execute( int aP0_DocNro ,
					  out string aP1_TidCod ,
					  out string aP2_TidDes )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9TidCod = "";
			this.AV10TidDes = "";
			initialize();
			executePrivate();
			aP1_TidCod=this.AV9TidCod;
			aP2_TidDes=this.AV10TidDes;
		}

		void executePrivate( )
		{
			// The outputs are reset again here so that executePrivate does not depend on the
			// values execute assigned.
			AV9TidCod = "";
			AV10TidDes = "";
			/* Using cursor P00CO2 */
			pr_default.execute(0, new Object[] {AV8DocNro});
			// Only the first row is copied. Because of the INNER JOIN, a document whose type code
			// has no row in T0001 also leaves both outputs empty.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV9TidCod = P00CO2_A1TidCod[0];
				AV10TidDes = P00CO2_A2TidDes[0];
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
			// The three buffers match, in order, the three columns that
			// paqp032__default.getResults writes.
			P00CO2_A1TidCod = new string[] {""};
			P00CO2_A2TidDes = new string[] {""};
			P00CO2_A5DocNro = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.paqp032__default(),
				new Object[][] {
					new Object[] {
					P00CO2_A1TidCod, P00CO2_A2TidDes, P00CO2_A5DocNro
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private string AV9TidCod ;
		private string AV10TidDes ;
		private string[] P00CO2_A1TidCod ;
		private string[] P00CO2_A2TidDes ;
		private int[] P00CO2_A5DocNro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
