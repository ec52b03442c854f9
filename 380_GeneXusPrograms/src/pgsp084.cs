/*
 * Turns a six-character day-month-year string into a date. executePrivate reads characters 1-2 as
 * the day, 3-4 as the month and 5-6 as a two-digit year, adds 2000 to the year, and builds the
 * date with YMDToD. execute, executeUdp and executeSubmit differ only in how the result comes
 * back.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pgsp084 : GXProcedure
	{
		public pgsp084( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetTheme("GeneXusX");
		}

		public pgsp084( IGxContext context )
		{
			this.context = context ;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The result starts at DateTime.MinValue and is replaced by the parsed date.
		/// </summary>
		public void execute( string aP0_DatChrDDMMAA ,
                           out DateTime aP1_DatRetorno )
		{
			this.AV8DatChrDDMMAA = aP0_DatChrDDMMAA;
			this.AV12DatRetorno = DateTime.MinValue ;
			initialize();
			executePrivate();
			aP1_DatRetorno=this.AV12DatRetorno;
		}

		public DateTime executeUdp( string aP0_DatChrDDMMAA )
		{
			this.AV8DatChrDDMMAA = aP0_DatChrDDMMAA;
			this.AV12DatRetorno = DateTime.MinValue ;
			initialize();
			executePrivate();
			this.aP1_DatRetorno=this.AV12DatRetorno;
			return AV12DatRetorno ;
		}

		public void executeSubmit( string aP0_DatChrDDMMAA ,
                                 out DateTime aP1_DatRetorno )
		{
			pgsp084 objpgsp084;
			objpgsp084 = new pgsp084();
			objpgsp084.AV8DatChrDDMMAA = aP0_DatChrDDMMAA;
			objpgsp084.AV12DatRetorno = DateTime.MinValue ;
			objpgsp084.initialize();
			// Queues the parse on the thread pool with a fresh instance and returns at once, so
			// aP1_DatRetorno is this instance's field, not the worker's result.
			System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(objpgsp084.executePrivateCatch),null);
			aP1_DatRetorno=this.AV12DatRetorno;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			AV11Dia = (short)(NumberUtil.Val( StringUtil.Substring( AV8DatChrDDMMAA, 1, 2), "."));
			AV10Mes = (short)(NumberUtil.Val( StringUtil.Substring( AV8DatChrDDMMAA, 3, 2), "."));
			// Every year lands in 2000-2099: a two-digit 07 gives 2007, and 99 gives 2099.
			AV9Ano = (short)(2000+NumberUtil.Val( StringUtil.Substring( AV8DatChrDDMMAA, 5, 2), "."));
			AV12DatRetorno = context.localUtil.YMDToD( AV9Ano, AV10Mes, AV11Dia);
			cleanup();
		}

		protected void cleanup( )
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
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV11Dia ;
		private short AV10Mes ;
		private short AV9Ano ;
		private string AV8DatChrDDMMAA ;
		private DateTime AV12DatRetorno ;
		private DateTime aP1_DatRetorno ;
	}

}
