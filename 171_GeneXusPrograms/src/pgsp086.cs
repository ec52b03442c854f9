/*
 * Reads the ParInd3 flag of parameter row 1 and returns it as AV8ParIndAceitaConexaoExterna. The
 * value stays "N" when that row is missing. The cursor query itself is defined in
 * pgsp086__default. Both constructors set DisconnectAtCleanup.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pgsp086 : GXProcedure
	{
		public pgsp086( )
		{
			this.DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			this.IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgsp086( IGxContext context )
		{
			this.DisconnectAtCleanup = true;
			// The context-taking constructor works on the context returned by UtlClone instead of
			// on the caller's instance.
			context = context.UtlClone();
			this.context = context;
			this.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}
		public void execute( out string aP0_ParIndAceitaConexaoExterna )
		{
			this.AV8ParIndAceitaConexaoExterna = "" ;
			initialize();
			executePrivate();
			aP0_ParIndAceitaConexaoExterna=this.AV8ParIndAceitaConexaoExterna;
		}

		public string executeUdp( )
		{
			// Passes the field aP0_ParIndAceitaConexaoExterna as the out argument and returns the
			// flag that the run left behind.
			execute(out aP0_ParIndAceitaConexaoExterna);
			return AV8ParIndAceitaConexaoExterna ;
		}

		/// <summary>
		/// The queued instance runs on a pool thread. The out parameter receives this instance's
		/// field, not the queued result.
		/// </summary>
		public void executeSubmit( out string aP0_ParIndAceitaConexaoExterna )
		{
			pgsp086 objpgsp086;
			objpgsp086 = new pgsp086();
			objpgsp086.AV8ParIndAceitaConexaoExterna = "" ;
			objpgsp086.context.SetSubmitInitialConfig(context);
			objpgsp086.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpgsp086);
			aP0_ParIndAceitaConexaoExterna=this.AV8ParIndAceitaConexaoExterna;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp086)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// This default is what the caller gets when the cursor returns no row.
			AV8ParIndAceitaConexaoExterna = "N" ;
			/* Using cursor P00CK2 */
			pr_default.execute(0);
			while ( (pr_default.getStatus(0) != 101) )
			{
				A3ParCod = P00CK2_A3ParCod[0] ;
				A733ParInd3 = P00CK2_A733ParInd3[0] ;
				// The break below stops after the first row, so only one row's ParInd3 is used.
				AV8ParIndAceitaConexaoExterna = A733ParInd3 ;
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
			// One-slot buffers are bound to cursor 0, and each fetched row overwrites slot 0.
			P00CK2_A3ParCod = new short[1] ;
			P00CK2_A733ParInd3 = new string[] {""} ;
			A733ParInd3 = "" ;
			pr_default = new DataStoreProvider(context, new pgsp086__default(),
				new Object[][] {
					new Object[] {
					P00CK2_A3ParCod, P00CK2_A733ParInd3
					}
				}
			);
			context.Gx_err = 0;
		}

		private short A3ParCod ;
		private string AV8ParIndAceitaConexaoExterna ;
		private string scmdbuf ;
		private string A733ParInd3 ;
		private IDataStoreProvider pr_default ;
		private short[] P00CK2_A3ParCod ;
		private string[] P00CK2_A733ParInd3 ;
		private string aP0_ParIndAceitaConexaoExterna ;
		private IGxDataStore dsDefault ;
	}

}
