/*
 * Looks up a function of authorship by code in T0040 and returns its name with surrounding spaces
 * removed. execute and executeUdp both run initialize first, which builds the provider and its two
 * buffers. executePrivate then opens the cursor, reads at most one row and closes it before
 * cleanup.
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
	/// Returns the full name of a function of authorship (editor, translator...); empty when the code
	/// is unknown.
	/// </summary>
	public class retornanomecompletodafuncaodeautoria : GXProcedure
	{
		public retornanomecompletodafuncaodeautoria( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornanomecompletodafuncaodeautoria( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( short aP0_FunCod ,
					  out string aP1_FunNom )
		{
			this.AV8FunCod = aP0_FunCod;
			this.AV9FunNom = "";
			initialize();
			executePrivate();
			aP1_FunNom=this.AV9FunNom;
		}

		public string executeUdp( short aP0_FunCod )
		{
			execute(aP0_FunCod, out aP1_FunNom);
			return AV9FunNom ;
		}

		void executePrivate( )
		{
			AV9FunNom = "";
			/* Using cursor P00CP2 */
			pr_default.execute(0, new Object[] {AV8FunCod});
			// Status 101 means no row, and the name then stays empty. Only the first row is read.
			if ( (pr_default.getStatus(0) != 101) )
			{
				// Trim removes surrounding spaces, so " Editor " becomes "Editor".
				AV9FunNom = StringUtil.Trim( P00CP2_A92FunNom[0]);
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
			P00CP2_A92FunNom = new string[] {""};
			P00CP2_A42FunCod = new short[1];
			// The buffer order (name, code) matches the column order that getResults writes.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornanomecompletodafuncaodeautoria__default(),
				new Object[][] {
					new Object[] {
					P00CP2_A92FunNom, P00CP2_A42FunCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8FunCod ;
		private string AV9FunNom ;
		private string aP1_FunNom ;
		private string[] P00CP2_A92FunNom ;
		private short[] P00CP2_A42FunCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
