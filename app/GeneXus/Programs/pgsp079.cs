/*
 * Returns the ParIndLogi value of the cpt005 row with ParCod 1, or "N" when no such row is read.
 * execute runs the read synchronously and hands the value out. executeUdp wraps execute and
 * returns the value. executeSubmit queues a new instance on the thread pool and returns at once.
 * Its out value is this instance's field rather than the queued run's result. Errors in the queued
 * run are written to the event log.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// Returns the parameters' log indicator (ParIndLogi of the parameter row 1), which tells whether
	/// changes are written to the log. The value is "N" unless a parameter row with ParCod 1 exists.
	/// </summary>
	public class pgsp079 : GXProcedure
	{
		public pgsp079( )
		{
			this.DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			this.IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// The passed context is cloned with UtlClone, so this procedure works on its own copy of
		/// it.
		/// </summary>
		public pgsp079( IGxContext context )
		{
			this.DisconnectAtCleanup = true;
			context = context.UtlClone();
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}
		public void execute( out string aP0_ParIndGravarLog )
		{
			this.AV8ParIndGravarLog = "" ;
			initialize();
			executePrivate();
			aP0_ParIndGravarLog=this.AV8ParIndGravarLog;
		}

		/// <summary>
		/// The out target is the field aP0_ParIndGravarLog. The value comes back through the
		/// return.
		/// </summary>
		public string executeUdp( )
		{
			execute(out aP0_ParIndGravarLog);
			return AV8ParIndGravarLog ;
		}

		public void executeSubmit( out string aP0_ParIndGravarLog )
		{
			pgsp079 objpgsp079;
			objpgsp079 = new pgsp079();
			objpgsp079.AV8ParIndGravarLog = "" ;
			objpgsp079.context.SetSubmitInitialConfig(context);
			objpgsp079.initialize();
			// The queued call goes through executePrivateCatch, so an exception there is logged
			// rather than thrown to the caller.
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpgsp079);
			aP0_ParIndGravarLog=this.AV8ParIndGravarLog;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp079)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// "N" is the result when the cursor returns no row.
			AV8ParIndGravarLog = "N" ;
			/* Using cursor P00CK9 */
			pr_default.execute(0);
			// The loop always breaks after the first row, so at most one row is read.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A3ParCod = P00CK9_A3ParCod[0] ;
				A739ParIndLogi = P00CK9_A739ParIndLogi[0] ;
				AV8ParIndGravarLog = A739ParIndLogi ;
				/* Exit For each command. Update data (if necessary), close cursors & exit. */
				if (true) break;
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
			scmdbuf = "" ;
			P00CK9_A3ParCod = new short[1] ;
			P00CK9_A739ParIndLogi = new string[] {""} ;
			A739ParIndLogi = "" ;
			// The buffer order, ParCod then ParIndLogi, must match the column order in getResults.
			pr_default = new DataStoreProvider(context, new pgsp079__default(),
				new Object[][] {
					new Object[] {
					P00CK9_A3ParCod, P00CK9_A739ParIndLogi
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A3ParCod ;
		private string AV8ParIndGravarLog ;
		private string scmdbuf ;
		private string A739ParIndLogi ;
		private IDataStoreProvider pr_default ;
		private short[] P00CK9_A3ParCod ;
		private string[] P00CK9_A739ParIndLogi ;
		private string aP0_ParIndGravarLog ;
		private IGxDataStore dsDefault ;
	}

}
