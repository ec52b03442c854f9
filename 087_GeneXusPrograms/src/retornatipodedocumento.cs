/*
 * Returns the TidCod value that cursor P01A32 yields for the given DocNro, or an empty string when
 * the cursor returns no row. initialize builds a DataStoreProvider over
 * retornatipodedocumento__default and gives it three one-element buffers that receive each fetched
 * row. executePrivate opens cursor 0 with the number, copies TidCod from the first row and closes
 * the cursor. executeUdp returns the result directly; executeSubmit queues a separate instance on
 * the thread pool.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Xml;
using System.Threading;
using GeneXus.Utils;
using GeneXus.Encryption;
using GeneXus.Search;
using GeneXus.Storage;
using System.Web;
using GeneXus.Http;
using GeneXus.Data.NTier.ADO;
using System.Xml.Serialization;
using GeneXus.Data;
using System.Web.Services;
namespace GeneXus.Programs {
	public class retornatipodedocumento : GXProcedure {
		int A5DocNro;
		String AV8TidCod;
		String scmdbuf;
		String A506DocInd1;
		String A1TidCod;
		IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers listed in this order in initialize; they are refilled for each
		/// fetched row.
		/// </summary>
		private int[] P01A32_A5DocNro ;
		private String[] P01A32_A506DocInd1 ;
		private String[] P01A32_A1TidCod ;
		String aP1_TidCod;

		public retornatipodedocumento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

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
				out String aP1_TidCod )
		{
			this.A5DocNro = aP0_DocNro;
			this.AV8TidCod = "" ;
			initialize();
			executePrivate();
			aP1_TidCod=this.AV8TidCod;
		}

		/// <summary>
		/// Returns the TidCod directly; the out copy lands in a field of this instance.
		/// </summary>
		public String executeUdp( int aP0_DocNro )
		{
			execute(aP0_DocNro, out aP1_TidCod);
			return AV8TidCod ;
		}

		public void executeSubmit( int aP0_DocNro ,
				out String aP1_TidCod )
		{
			retornatipodedocumento objretornatipodedocumento;
			objretornatipodedocumento = new retornatipodedocumento();
			objretornatipodedocumento.A5DocNro = aP0_DocNro;
			objretornatipodedocumento.AV8TidCod = "" ;
			objretornatipodedocumento.context.SetSubmitInitialConfig(context);
			objretornatipodedocumento.initialize();
			// The queued instance runs asynchronously; the out value below is this instance's
			// field at call time.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objretornatipodedocumento);
			aP1_TidCod=this.AV8TidCod;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornatipodedocumento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Worker exceptions are logged to the event log instead of reaching the caller.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV8TidCod = "";
			/* Using cursor P01A32 */
			pr_default.execute(0, new Object[] {A5DocNro});
			// The loop ends on status 101, so when no row is found AV8TidCod stays empty.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Only the first row is read; the break leaves any later rows unread.
				A506DocInd1 = P01A32_A506DocInd1[0];
				A1TidCod = P01A32_A1TidCod[0];
				AV8TidCod = A1TidCod;
				/* Exiting from a For First loop. */
				break;
			}
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
			P01A32_A5DocNro = new int[1] ;
			P01A32_A506DocInd1 = new String[] {""} ;
			P01A32_A1TidCod = new String[] {""} ;
			A506DocInd1 = "";
			A1TidCod = "";
			pr_default = new DataStoreProvider(context, new retornatipodedocumento__default(),
				new Object[][] {
					new Object[] {
					P01A32_A5DocNro, P01A32_A506DocInd1, P01A32_A1TidCod
					}
				}
			);
			context.Gx_err = 0;
		}

	}

}
