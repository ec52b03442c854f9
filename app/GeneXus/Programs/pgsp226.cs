/*
 * Looks up whether a given unit asks for a password and returns that indicator as a string.
 * executePrivate runs cursor 0 of the default data store with the unit code, copies the indicator
 * column from the first row into the result and closes the cursor; with no row the result stays
 * "N". execute, executeUdp and executeSubmit are the entry points, and each calls initialize first
 * because it creates the cursor buffers and the data store provider.
 */
using System;

#pragma warning disable CS1998
namespace GeneXus.Programs
{
	using System.Threading;
	using GeneXus.Application;
	using GeneXus.Cache;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Http;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Data.NTier;

	public class pgsp226 : GXProcedure
	{
		public pgsp226( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgsp226( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
			return  ;
		}

		public void execute( short aP0_ParmCodUnidade ,
			out string aP1_IndPedeSenha )
		{
			this.AV9ParmCodUnidade = aP0_ParmCodUnidade;
			this.AV8IndPedeSenha = "" ;
			initialize();
			executePrivate();
			aP1_IndPedeSenha=this.AV8IndPedeSenha;
		}

		public string executeUdp( short aP0_ParmCodUnidade )
		{
			// Gives the indicator as a return value; the out argument is written to the
			// aP1_IndPedeSenha field, and the same value is returned from AV8IndPedeSenha.
			execute(aP0_ParmCodUnidade, out aP1_IndPedeSenha);
			return AV8IndPedeSenha ;
		}

		public void executeSubmit( short aP0_ParmCodUnidade ,
			out string aP1_IndPedeSenha )
		{
			pgsp226 objpgsp226;
			objpgsp226 = new pgsp226();
			objpgsp226.AV9ParmCodUnidade = aP0_ParmCodUnidade;
			objpgsp226.AV8IndPedeSenha = "" ;
			objpgsp226.context.SetSubmitInitialConfig(context);
			objpgsp226.initialize();
			// The lookup runs on a thread-pool worker, and an exception there is written to the
			// event log instead of reaching the caller.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp226);
			aP1_IndPedeSenha=this.AV8IndPedeSenha;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp226)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Default kept when cursor 0 returns no row for the unit code.
			AV8IndPedeSenha = "N" ;
			/* Using cursor P01BV2 */
			pr_default.execute(0, new Object[] {AV9ParmCodUnidade});
			// Loops while the status of cursor 0 is not 101; the unconditional break below means
			// at most one row is read, so with several matching rows only the first counts.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A16UndCod = P01BV2_A16UndCod[0] ;
				A1059UndIndPede = P01BV2_A1059UndIndPede[0] ;
				// The null flag is stored but not tested, so the indicator is copied whether or
				// not the column came back null.
				n1059UndIndPede = P01BV2_n1059UndIndPede[0] ;
				AV8IndPedeSenha = A1059UndIndPede ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// The cursor is closed whether or not a row was read, and before cleanup runs.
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			scmdbuf = "";
			// These three single-slot buffers are registered below as cursor 0's outputs, in this
			// order, and each fetch overwrites slot 0.
			P01BV2_A16UndCod = new short[1] ;
			P01BV2_A1059UndIndPede = new string[] {""} ;
			P01BV2_n1059UndIndPede = new bool[] {false} ;
			A1059UndIndPede = "";
			pr_default = new DataStoreProvider(context, new pgsp226__default(),
				new Object[][] {
					new Object[] {
					P01BV2_A16UndCod, P01BV2_A1059UndIndPede, P01BV2_n1059UndIndPede
					}
				}
			);
			context.Gx_err = 0 ;
		}

		private short A16UndCod ;
		private short AV9ParmCodUnidade ;
		private string scmdbuf ;
		private string AV8IndPedeSenha ;
		private string A1059UndIndPede ;
		private bool n1059UndIndPede ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P01BV2_A16UndCod ;
		private string[] P01BV2_A1059UndIndPede ;
		private bool[] P01BV2_n1059UndIndPede ;
		private string aP1_IndPedeSenha ;
	}

}
