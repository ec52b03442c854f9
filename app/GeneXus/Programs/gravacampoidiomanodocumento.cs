/*
 * Writes the code given into IdiCod of the T0008 row with the given DocNro through one UPDATE
 * cursor, marks T0008 as changed in the smart cache and commits. When no row has that number, the
 * UPDATE matches nothing and no row is added.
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
	/// Stores the language of a document (language code) on the document.
	/// </summary>
	public class gravacampoidiomanodocumento : GXProcedure
	{
		public gravacampoidiomanodocumento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Reuses the caller's context and data stores, and leaves the connections open for the
		/// caller.
		/// </summary>
		public gravacampoidiomanodocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_DocNro ,
					  string aP1_IdiCod )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9IdiCod = aP1_IdiCod;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// The cursor's parms go code first, then document number, matching the helper's
		/// SET-before-WHERE binding.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P00D32 */
			pr_default.execute(0, new Object[] {AV9IdiCod, AV8DocNro});
			pr_default.close(0);
			// Flags T0008 as changed in the smart cache before the commit, so cached reads pick up
			// the new code.
			dsDefault.SmartCacheProvider.SetUpdated("T0008") ;
			context.CommitDataStores("gravacampoidiomanodocumento",pr_default);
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
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.gravacampoidiomanodocumento__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private string AV9IdiCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
