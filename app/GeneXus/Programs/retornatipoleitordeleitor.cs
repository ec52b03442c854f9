/*
 * Looks up a reader code in Emt011 through cursor P00B32, which is defined in
 * retornatipoleitordeleitor__default. It returns that reader's TiuCod, or "" when no row matches.
 * execute calls initialize to build the provider and buffers, then executePrivate runs the cursor
 * and reads at most one row. executeUdp gives the same lookup as a return value.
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
	/// Returns the reader type (category) of a reader; empty when the reader does not exist.
	/// </summary>
	public class retornatipoleitordeleitor : GXProcedure
	{
		public retornatipoleitordeleitor( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornatipoleitordeleitor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_UsbCod ,
					  out string aP1_TiuCod )
		{
			this.AV8UsbCod = aP0_UsbCod;
			this.AV9TiuCod = "";
			initialize();
			executePrivate();
			aP1_TiuCod=this.AV9TiuCod;
		}

		/// <summary>
		/// The out value goes through the private field aP1_TiuCod, and AV9TiuCod, which holds the
		/// same value, is returned.
		/// </summary>
		public string executeUdp( string aP0_UsbCod )
		{
			execute(aP0_UsbCod, out aP1_TiuCod);
			return AV9TiuCod ;
		}

		void executePrivate( )
		{
			// The reset keeps the result "" when the reader code is not found.
			AV9TiuCod = "";
			/* Using cursor P00B32 */
			pr_default.execute(0, new Object[] {AV8UsbCod});
			// Status 101 means no row. Otherwise only the first row is read.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV9TiuCod = P00B32_A22TiuCod[0];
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
			// The one-slot buffers are filled by getResults in SELECT order.
			P00B32_A22TiuCod = new string[] {""};
			P00B32_A3UsbCod = new string[] {""};
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornatipoleitordeleitor__default(),
				new Object[][] {
					new Object[] {
					P00B32_A22TiuCod, P00B32_A3UsbCod
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8UsbCod ;
		private string AV9TiuCod ;
		private string aP1_TiuCod ;
		private string[] P00B32_A22TiuCod ;
		private string[] P00B32_A3UsbCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
