/*
 * Counts the documents of one repository element, writes the count back onto the element and
 * commits. executePrivate runs cursor 0, the count, before cursor 1, the update, because the
 * update takes the count as its value. After the update, cached reads of T0127 are marked as
 * changed and the data stores are committed, then cleanup runs.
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
	/// Counts the documents that belong to an element of the institutional repository, stores the count
	/// on the element and returns it.
	/// </summary>
	public class registraquantidadedocumentosdori : GXProcedure
	{
		/// <summary>
		/// Uses its own context; IsMain makes cleanup close the connections.
		/// </summary>
		public registraquantidadedocumentosdori( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, whose connections stay open.
		/// </summary>
		public registraquantidadedocumentosdori( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_RpiNroSequencia ,
					  out int aP1_QtdDocumentos )
		{
			this.AV8RpiNroSequencia = aP0_RpiNroSequencia;
			this.AV9QtdDocumentos = 0;
			initialize();
			executePrivate();
			aP1_QtdDocumentos=this.AV9QtdDocumentos;
		}

		/// <summary>
		/// A function-style call: the out value lands in the field aP1_QtdDocumentos, and the count
		/// is returned from AV9QtdDocumentos.
		/// </summary>
		public int executeUdp( int aP0_RpiNroSequencia )
		{
			execute(aP0_RpiNroSequencia, out aP1_QtdDocumentos);
			return AV9QtdDocumentos ;
		}

		void executePrivate( )
		{
			AV9QtdDocumentos = 0;
			/* Using cursor P00C92 */
			pr_default.execute(0, new Object[] {AV8RpiNroSequencia});
			// COUNT(*) yields one row even when no document matches, giving 0. The status test
			// only guards the read.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV9QtdDocumentos = P00C92_AGRCOUNT[0];
			}
			pr_default.close(0);
			/* Using cursor P00C93 */
			pr_default.execute(1, new Object[] {AV9QtdDocumentos, AV8RpiNroSequencia});
			pr_default.close(1);
			// Marks cached reads of T0127 as stale so that later queries see the new count.
			dsDefault.SmartCacheProvider.SetUpdated("T0127") ;
			context.CommitDataStores("registraquantidadedocumentosdori",pr_default);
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
			P00C92_AGRCOUNT = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.registraquantidadedocumentosdori__default(),
				new Object[][] {
					new Object[] {
					P00C92_AGRCOUNT
					},
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8RpiNroSequencia ;
		private int AV9QtdDocumentos ;
		private int aP1_QtdDocumentos ;
		private int[] P00C92_AGRCOUNT ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
