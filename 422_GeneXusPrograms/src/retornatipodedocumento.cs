/*
 * Returns the TidCod of the first row that cursor P01A32 yields for a given DocNro, or an empty
 * string when it yields none. execute and executeSubmit call initialize first, which builds the
 * data-store provider and its result buffers, and then executePrivate runs the query. The cursor
 * definition comes from a helper class passed to the provider.
 */
using System;
using System.Linq;

using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class retornatipodedocumento : GXProcedure
	{
		/// <summary>
		/// Stand-alone use with its own context; cleanup closes the connections only in this case.
		/// </summary>
		public retornatipodedocumento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");

			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested use sharing the caller's context, whose connections stay open after cleanup.
		/// </summary>
		public retornatipodedocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( int aP0_DocNro ,
                             out string aP1_TidCod )
		{
			// The document number goes straight into A5DocNro, the value passed to the cursor.
			this.A5DocNro = aP0_DocNro;
			this.AV8TidCod = "" ;
			initialize();
			executePrivate();
			aP1_TidCod=this.AV8TidCod;
		}

		public String executeUdp( int aP0_DocNro )
		{
			execute(aP0_DocNro, out aP1_TidCod);
			return AV8TidCod ;
		}

		/// <summary>
		/// Runs on a thread pool thread with a fresh instance; the out value is taken from this
		/// instance at once, not from that run.
		/// </summary>
		public void executeSubmit( int aP0_DocNro ,
                                   out string aP1_TidCod )
		{
			retornatipodedocumento objretornatipodedocumento;
			objretornatipodedocumento = new retornatipodedocumento();
			objretornatipodedocumento.A5DocNro = aP0_DocNro;
			objretornatipodedocumento.AV8TidCod = "" ;
			objretornatipodedocumento.context.SetSubmitInitialConfig(context);
			objretornatipodedocumento.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objretornatipodedocumento);
			aP1_TidCod=this.AV8TidCod;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((retornatipodedocumento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			/* GeneXus formulas. */
			AV8TidCod = "";
			/* Using cursor P01A32 */
			pr_default.execute(0, new Object[] {A5DocNro});
			// At most one row is read, because the loop breaks after copying TidCod.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A506DocInd1 = P01A32_A506DocInd1[0];
				A1TidCod = P01A32_A1TidCod[0];
				AV8TidCod = A1TidCod;
				/* Exiting from a For First loop. */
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
			scmdbuf = "";
			// Buffers the provider fills from each fetched row; only element 0 is read.
			P01A32_A5DocNro = new int[1] ;
			P01A32_A506DocInd1 = new string[] {""} ;
			P01A32_A1TidCod = new string[] {""} ;
			A506DocInd1 = "";
			A1TidCod = "";
			pr_default = new DataStoreProvider(context, new retornatipodedocumento__default(),
				new Object[][] {
					new Object[] {
					P01A32_A5DocNro, P01A32_A506DocInd1, P01A32_A1TidCod
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private int A5DocNro ;
		private string AV8TidCod ;
		private string scmdbuf ;
		private string A506DocInd1 ;
		private string A1TidCod ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P01A32_A5DocNro ;
		private string[] P01A32_A506DocInd1 ;
		private string[] P01A32_A1TidCod ;
		private string aP1_TidCod ;
	}

}
