/*
 * Looks up an element of table T0127 by RpiNroSequ through cursor P00C82, which is defined in
 * retornatipoelementodorepositorioinstitucional__default. It returns RpiTipElem, or "" when
 * nothing matches. execute calls initialize to build the provider and buffers before
 * executePrivate runs the cursor. executePrivate reads at most one row. executeUdp offers the same
 * lookup as a return value.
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
	/// Returns the kind of an element of the institutional repository ("COM" community, "COL"
	/// collection...); empty when it does not exist.
	/// </summary>
	public class retornatipoelementodorepositorioinstitucional : GXProcedure
	{
		public retornatipoelementodorepositorioinstitucional( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public retornatipoelementodorepositorioinstitucional( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_RpiNroSequencia ,
					  out string aP1_RpiTipElemento )
		{
			this.AV8RpiNroSequencia = aP0_RpiNroSequencia;
			this.AV9RpiTipElemento = "";
			initialize();
			executePrivate();
			aP1_RpiTipElemento=this.AV9RpiTipElemento;
		}

		/// <summary>
		/// Routes the out value through the private field aP1_RpiTipElemento and returns
		/// AV9RpiTipElemento, which holds the same value.
		/// </summary>
		public string executeUdp( int aP0_RpiNroSequencia )
		{
			execute(aP0_RpiNroSequencia, out aP1_RpiTipElemento);
			return AV9RpiTipElemento ;
		}

		void executePrivate( )
		{
			// The reset keeps the result "" when no row matches.
			AV9RpiTipElemento = "";
			/* Using cursor P00C82 */
			pr_default.execute(0, new Object[] {AV8RpiNroSequencia});
			// Status 101 means no row. Without a loop, only the first row is read.
			if ( (pr_default.getStatus(0) != 101) )
			{
				AV9RpiTipElemento = P00C82_A1262RpiTipElem[0];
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
			// These one-slot buffers receive the row from getResults in SELECT order.
			P00C82_A1262RpiTipElem = new string[] {""};
			P00C82_A1260RpiNroSequ = new int[1];
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.retornatipoelementodorepositorioinstitucional__default(),
				new Object[][] {
					new Object[] {
					P00C82_A1262RpiTipElem, P00C82_A1260RpiNroSequ
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV8RpiNroSequencia ;
		private string AV9RpiTipElemento ;
		private string aP1_RpiTipElemento ;
		private string[] P00C82_A1262RpiTipElem ;
		private int[] P00C82_A1260RpiNroSequ ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

}
