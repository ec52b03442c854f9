/*
 * Reads the thumbnail height and width from the cpt005 row whose ParCod is 1 and hands both back
 * as shorts. It substitutes a height when both values come back zero. executePrivate opens cursor
 * 0 of retornadimensoesminiatura__default, whose query fills the three buffers set up in
 * initialize with the two values and ParCod.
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
	/// Returns the height and width of the thumbnails of linked images, from the general parameters
	/// (row 1). With neither set, the height is 150 and the width stays 0, so the width follows the
	/// aspect ratio.
	/// </summary>
	public class retornadimensoesminiatura : GXProcedure
	{
		/// <summary>
		/// Standalone use: owns its context and sets the default theme, and cleanup closes the
		/// connections.
		/// </summary>
		public retornadimensoesminiatura( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Shares the caller's context, so the connections stay open after cleanup.
		/// </summary>
		public retornadimensoesminiatura( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( out short aP0_ParValAltura ,
					  out short aP1_ParValLargura )
		{
			this.AV8ParValAltura = 0;
			this.AV9ParValLargura = 0;
			initialize();
			executePrivate();
			aP0_ParValAltura=this.AV8ParValAltura;
			aP1_ParValLargura=this.AV9ParValLargura;
		}

		void executePrivate( )
		{
			// Both start at zero, so a missing row falls through to the default branch below.
			AV8ParValAltura = 0;
			AV9ParValLargura = 0;
			/* Using cursor P00B42 */
			pr_default.execute(0);
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV8ParValAltura = P00B42_A769ParValAltu[0];
				AV9ParValLargura = P00B42_A770ParValLarg[0];
			}
			pr_default.close(0);
			// Only the zero-and-zero case is replaced. A row with height 0 and width 120 returns 0
			// and 120 unchanged, while a missing row returns 150 and 0.
			if ( ( AV8ParValAltura == 0 ) && ( AV9ParValLargura == 0 ) )
			{
				AV8ParValAltura = 150;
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
			P00B42_A769ParValAltu = new short[1];
			P00B42_A770ParValLarg = new short[1];
			// ParCod needs a buffer only because the query selects it as the third column; its
			// value is never read afterwards.
			P00B42_A3ParCod = new short[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornadimensoesminiatura__default(),
				new Object[][] {
					new Object[] {
					P00B42_A769ParValAltu, P00B42_A770ParValLarg, P00B42_A3ParCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV8ParValAltura ;
		private short AV9ParValLargura ;
		private short[] P00B42_A769ParValAltu ;
		private short[] P00B42_A770ParValLarg ;
		private short[] P00B42_A3ParCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
