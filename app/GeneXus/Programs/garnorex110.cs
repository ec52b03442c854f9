/*
 * Runs one COUNT query through garnorex110__default and returns its result in aP3_QtdExemplares.
 * DocNro comes back unchanged, and the answer is 0 when no row is read.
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
	/// Counts the copies of a document held by the units whose codes fall in a range (both ends
	/// included); 0 to 999 counts them all.
	/// </summary>
	public class garnorex110 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: creates its own context and data stores, and because IsMain is set,
		/// cleanup closes the connections.
		/// </summary>
		public garnorex110( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested call: reuses the caller's context and leaves its connections open.
		/// </summary>
		public garnorex110( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( ref int aP0_DocNro ,
					  int aP1_UndCodInicial ,
					  int aP2_UndCodFinal ,
					  out short aP3_QtdExemplares )
		{
			this.AV8DocNro = aP0_DocNro;
			this.AV9UndCodInicial = aP1_UndCodInicial;
			this.AV10UndCodFinal = aP2_UndCodFinal;
			this.AV11QtdExemplares = 0;
			initialize();
			executePrivate();
			aP0_DocNro=this.AV8DocNro;
			aP3_QtdExemplares=this.AV11QtdExemplares;
		}

		void executePrivate( )
		{
			AV11QtdExemplares = 0;
			/* Using cursor P00C42 */
			pr_default.execute(0, new Object[] {AV8DocNro, AV9UndCodInicial, AV10UndCodFinal});
			// Status 101 means the cursor read no row, so the count stays at 0.
			if ( (pr_default.getStatus(0) != 101) )
			{
				// The int count is narrowed to short; in C#'s default unchecked context, a count
				// above 32767 wraps.
				AV11QtdExemplares = (short)(P00C42_AGRCOUNT[0]);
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

		/// <summary>
		/// Overload for short unit codes; it widens them and delegates.
		/// </summary>
		public void execute( ref int aP0_DocNro ,
		                     short aP1_UndCodInicial ,
		                     short aP2_UndCodFinal ,
		                     out short aP3_QtdExemplares )
		{
			execute(ref aP0_DocNro, (int)aP1_UndCodInicial, (int)aP2_UndCodFinal, out aP3_QtdExemplares);
		}

		public override void initialize( )
		{
			// One-slot buffer that cursor 0's getResults fills with the count.
			P00C42_AGRCOUNT = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.garnorex110__default(),
				new Object[][] {
					new Object[] {
					P00C42_AGRCOUNT
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8DocNro ;
		private int AV9UndCodInicial ;
		private int AV10UndCodFinal ;
		private short AV11QtdExemplares ;
		private int[] P00C42_AGRCOUNT ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
