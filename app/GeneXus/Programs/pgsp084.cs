/*
 * Converts a six-character date string into a DateTime. Characters 1–2 give the day, 3–4 the month
 * and 5–6 the year, to which 2000 is added. execute runs the conversion synchronously and returns
 * the date through an out parameter, and executeUdp returns it directly. executeSubmit runs the
 * conversion on a new instance from the thread pool.
 */
using System;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pgsp084 : GeneXus.Procedure.GXProcedure
	{
		short AV11Dia ;
		short AV10Mes ;
		short AV9Ano ;
		String AV8DatChrDDMMAA ;
		DateTime AV12DatRetorno ;
		DateTime aP1_DatRetorno ;

		public pgsp084()
		{
			/* Constructor for standalone page */
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			// IsMain true marks a standalone instance, so cleanup closes the context's
			// connections.
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgsp084( GeneXus.Application.IGxContext context )
		{
			/* Constructor for attribute page */
			this.context = context;
			// Shares the caller's context, so cleanup leaves that context's connections open.
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( String aP0_DatChrDDMMAA ,
							 out DateTime aP1_DatRetorno )
		{
			this.AV8DatChrDDMMAA = aP0_DatChrDDMMAA;
			// The result starts as DateTime.MinValue, and executePrivate overwrites it.
			this.AV12DatRetorno = (DateTime)(DateTime.MinValue) ;
			initialize();
			executePrivate();
			aP1_DatRetorno=this.AV12DatRetorno;
		}

		public DateTime executeUdp( String aP0_DatChrDDMMAA )
		{
			// aP1_DatRetorno is only the out target here; the value returned is read back from
			// AV12DatRetorno.
			execute(aP0_DatChrDDMMAA, out aP1_DatRetorno);
			return AV12DatRetorno ;
		}

		public void executeSubmit( String aP0_DatChrDDMMAA ,
								   out DateTime aP1_DatRetorno )
		{
			pgsp084 objpgsp084;
			objpgsp084 = new pgsp084();
			objpgsp084.AV8DatChrDDMMAA = aP0_DatChrDDMMAA;
			objpgsp084.AV12DatRetorno = (DateTime)(DateTime.MinValue) ;
			// The new instance takes its submit configuration from this instance's context before
			// it runs on a worker thread.
			objpgsp084.context.SetSubmitInitialConfig(context);
			objpgsp084.initialize();
			// Exceptions from the queued run are written to the event log by executePrivateCatch
			// instead of reaching the caller.
			System.Threading.ThreadPool.QueueUserWorkItem( GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp084);
			aP1_DatRetorno=this.AV12DatRetorno;
		}

		void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgsp084)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV11Dia = (short)(NumberUtil.Val( StringUtil.Substring( AV8DatChrDDMMAA, 1, 2), "."));
			AV10Mes = (short)(NumberUtil.Val( StringUtil.Substring( AV8DatChrDDMMAA, 3, 2), "."));
			// Example: "150324" gives day 15, month 3 and year 2000+24 = 2024.
			AV9Ano = (short)(2000+NumberUtil.Val( StringUtil.Substring( AV8DatChrDDMMAA, 5, 2), "."));
			AV12DatRetorno = context.localUtil.YMDToD( AV9Ano, AV10Mes, AV11Dia);
			// cleanup runs at the end of every conversion, whichever entry point started it.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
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

	}

}
