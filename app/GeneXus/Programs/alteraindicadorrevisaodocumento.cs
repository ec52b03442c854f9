/*
 * Reads a document's review mark by number, writes back the opposite value, and commits. Cursor 0
 * reads the row; only when a row is found does cursor 1 update it, while the commit and cleanup
 * run either way.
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
	/// Switches the review mark of a document: a document marked as reviewed ("S") becomes not reviewed
	/// ("N") and the other way round.
	/// </summary>
	public class alteraindicadorrevisaodocumento : GXProcedure
	{
		/// <summary>
		/// Standalone use: opens its own context and data stores and sets IsMain, so cleanup closes
		/// the connections.
		/// </summary>
		public alteraindicadorrevisaodocumento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Called from another program: uses the caller's context and leaves its connections open.
		/// </summary>
		public alteraindicadorrevisaodocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The document number is passed by reference and copied back unchanged.
		/// </summary>
		public void execute( ref int aP0_DocNro )
		{
			this.AV8DocNro = aP0_DocNro;
			initialize();
			executePrivate();
			aP0_DocNro=this.AV8DocNro;
		}

		void executePrivate( )
		{
			/* Using cursor P00C32 */
			pr_default.execute(0, new Object[] {AV8DocNro});
			// Status 101 means no row was found, so an unknown document number changes nothing.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV9DocIndRevisao = P00C32_A1250DocIndRevi[0];
				// Only an exact "S" becomes "N"; "N", a blank or any other value becomes "S".
				if ( StringUtil.StrCmp(AV9DocIndRevisao, "S") == 0 )
				{
					AV9DocIndRevisao = "N";
				}
				else
				{
					AV9DocIndRevisao = "S";
				}
				/* Using cursor P00C33 */
				pr_default.execute(1, new Object[] {AV9DocIndRevisao, AV8DocNro});
				pr_default.close(1);
				// Marks T0008 as updated in the data store's smart cache after the write.
				dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
			}
			pr_default.close(0);
			context.CommitDataStores("alteraindicadorrevisaodocumento",pr_default);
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
			AV9DocIndRevisao = "";
			P00C32_A1250DocIndRevi = new string[] {""};
			P00C32_A5DocNro = new int[1];
			// Registers the buffers of each cursor in order: cursor 0 fills the mark and the
			// number, and cursor 1, the update, has none.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.alteraindicadorrevisaodocumento__default(),
				new Object[][] {
					new Object[] {
					P00C32_A1250DocIndRevi, P00C32_A5DocNro
					},
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private string AV9DocIndRevisao ;
		private string[] P00C32_A1250DocIndRevi ;
		private int[] P00C32_A5DocNro ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
