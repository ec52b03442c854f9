/*
 * Reads one MAT013 row by AtdNro, writes the opposite AtdIndRevi value back and commits. execute
 * stores the argument and calls initialize, which wires cursor 0 (the select) and cursor 1 (the
 * update) from pmip057__default to the P00CT2 buffers. executePrivate then runs the two cursors in
 * that order and ends in cleanup.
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
	/// Switches the review mark of an authority: marked as reviewed ("S") becomes not reviewed ("N")
	/// and the other way round.
	/// </summary>
	public class pmip057 : GXProcedure
	{
		public pmip057( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pmip057( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_AtdNro )
		{
			this.AV8AtdNro = aP0_AtdNro;
			initialize();
			executePrivate();
			aP0_AtdNro=this.AV8AtdNro;
		}

		void executePrivate( )
		{
			/* Using cursor P00CT2 */
			pr_default.execute(0, new Object[] {AV8AtdNro});
			// Status 101 means the select found no row. The update and the cache mark are then
			// skipped, but the commit below still runs.
			if ( (pr_default.getStatus(0) != 101) )
			{
				// Only an exact "S" becomes "N"; "N", a blank or any other value becomes "S". A
				// row holding "X" therefore reads "S" after one call and "N" after two.
				AV9AtdIndRevisao = ( StringUtil.StrCmp(P00CT2_A1251AtdIndRevi[0], "S") == 0 ) ? "N" : "S";
				/* Using cursor P00CT3 */
				pr_default.execute(1, new Object[] {AV9AtdIndRevisao, AV8AtdNro});
				pr_default.close(1);
				// Tells the default data store's smart cache that MAT013 changed after the update.
				dsDefault.SmartCacheProvider.SetUpdated("MAT013") ;
			}
			pr_default.close(0);
			context.CommitDataStores("pmip057",pr_default);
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
			AV9AtdIndRevisao = "";
			P00CT2_A1251AtdIndRevi = new string[] {""};
			P00CT2_A255AtdNro = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pmip057__default(),
				new Object[][] {
					new Object[] {
					P00CT2_A1251AtdIndRevi, P00CT2_A255AtdNro
					},
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8AtdNro ;
		private string AV9AtdIndRevisao ;
		private string[] P00CT2_A1251AtdIndRevi ;
		private int[] P00CT2_A255AtdNro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
