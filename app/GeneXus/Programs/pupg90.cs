/*
 * Runs a guarded rewrite of TiuDesCamp on every Emt010 row. pgsp097 is called first with the run
 * code, and the loop runs only when it returns "N"; after the loop it is called again with the
 * second request. Rows come from cursor 0 of pupg90__default into the P01WG2 buffers set up by
 * initialize. Each row is updated through cursor 1, and cleanup commits at the end.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pupg90 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: this constructor creates its own context, so IsMain is true and
		/// cleanup also closes the connections.
		/// </summary>
		public pupg90( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pupg90( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( )
		{
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Runs a fresh instance on a thread-pool thread; executePrivateCatch writes its exceptions
		/// to the event log instead of letting them reach the caller.
		/// </summary>
		public void executeSubmit( )
		{
			pupg90 objpupg90;
			objpupg90 = new pupg90();
			objpupg90.context.SetSubmitInitialConfig(context);
			objpupg90.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpupg90);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupg90)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV9RudCod = "25.02E";
			new pgsp097(context ).execute(  "VERIFICA SE JA RODOU", AV9RudCod, out  AV8JaRodou) ;
			if ( StringUtil.StrCmp(AV8JaRodou, "N") == 0 )
			{
				/* Using cursor P01WG2 */
				pr_default.execute(0);
				// The loop ends when the fetch reports status 101.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A956TiuDes = P01WG2_A956TiuDes[0];
					A957TiuDesCamp = P01WG2_A957TiuDesCamp[0];
					A51TiuCod = P01WG2_A51TiuCod[0];
					// Padding with 20 spaces guarantees at least six characters, so the next line
					// always takes six: "ABC" becomes "ABC   P" and "ABCDEFGH" becomes "ABCDEFP".
					AV11TiuDesCampo1Livre = StringUtil.RTrim( A957TiuDesCamp) + StringUtil.Space( 20);
					A957TiuDesCamp = StringUtil.Substring( AV11TiuDesCampo1Livre, 1, 6) + "P";
					/* Using cursor P01WG3 */
					pr_default.execute(1, new Object[] {A957TiuDesCamp, A51TiuCod});
					// The update cursor is closed on every pass, and the Emt010 cache is marked as
					// changed before the next row is fetched.
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("Emt010");
					pr_default.readNext(0);
				}
				pr_default.close(0);
				new pgsp097(context ).execute(  "MARCA COMO JA RODADO", AV9RudCod, out  AV8JaRodou) ;
			}
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit happens here, after the loop and the second pgsp097 call.
			context.CommitDataStores( "pupg90",pr_default);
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
			AV9RudCod = "";
			AV8JaRodou = "";
			scmdbuf = "";
			P01WG2_A956TiuDes = new string[] {""} ;
			P01WG2_A957TiuDesCamp = new string[] {""} ;
			P01WG2_A51TiuCod = new string[] {""} ;
			A956TiuDes = "";
			A957TiuDesCamp = "";
			A51TiuCod = "";
			AV11TiuDesCampo1Livre = "";
			// The first inner array registers the P01WG2 arrays as output buffers for cursor 0,
			// which getResults fills in element 0; cursor 1 has no outputs.
			pr_default = new DataStoreProvider(context, new pupg90__default(),
				new Object[][] {
					new Object[] {
					P01WG2_A956TiuDes, P01WG2_A957TiuDesCamp, P01WG2_A51TiuCod
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}
		private string AV9RudCod ;
		private string AV8JaRodou ;
		private string scmdbuf ;
		private string A956TiuDes ;
		private string A957TiuDesCamp ;
		private string A51TiuCod ;
		private string AV11TiuDesCampo1Livre ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P01WG2_A956TiuDes ;
		private string[] P01WG2_A957TiuDesCamp ;
		private string[] P01WG2_A51TiuCod ;
	}

}
