/*
 * Looks up the two codes stored with one TidCod value and hands them back as output strings.
 * execute stores the input in a field, initialize builds the cursor provider, and executePrivate
 * reads at most one row through cursor P005W2 and copies its two columns into the output fields
 * before cleanup. executeUdp returns the second code instead of passing it out. executeSubmit runs
 * executePrivate on a separate instance on a pool thread.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class retornacodigodicionariomarcdotipodocumento : GXProcedure {
		private String A1TidCod ;
		private String AV9TidCodArtigosDicionarioMarc ;
		private String AV10TidCodDicionarioMarc ;
		private String scmdbuf ;
		private String A939TidCodDici ;
		private String A938TidCodArti ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private String[] P005W2_A1TidCod ;
		private String[] P005W2_A939TidCodDici ;
		private String[] P005W2_A938TidCodArti ;
		private String aP1_TidCodDicionarioMarc ;
		private String aP2_TidCodArtigosDicionarioMarc ;
		/// <summary>
		/// Standalone entry: it creates and owns its context, so IsMain is true and cleanup also
		/// closes the connections.
		/// </summary>
		public retornacodigodicionariomarcdotipodocumento( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Used when another program calls this one: it shares the caller's context, and with
		/// IsMain false cleanup leaves those connections open.
		/// </summary>
		public retornacodigodicionariomarcdotipodocumento( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Both outputs come back as empty strings when no row matches the input code.
		/// </summary>
		public void execute( String aP0_TidCod ,
		                     out String aP1_TidCodDicionarioMarc ,
		                     out String aP2_TidCodArtigosDicionarioMarc )
		{
			this.A1TidCod = aP0_TidCod;
			this.AV10TidCodDicionarioMarc = "" ;
			this.AV9TidCodArtigosDicionarioMarc = "" ;
			// initialize must run before executePrivate because it builds pr_default and the row
			// buffers the query fills.
			initialize();
			executePrivate();
			aP1_TidCodDicionarioMarc=this.AV10TidCodDicionarioMarc;
			aP2_TidCodArtigosDicionarioMarc=this.AV9TidCodArtigosDicionarioMarc;
		}

		/// <summary>
		/// Returns the articles code as the result, while the other code still comes back through
		/// the out parameter.
		/// </summary>
		public String executeUdp( String aP0_TidCod ,
		                          out String aP1_TidCodDicionarioMarc )
		{
			execute(aP0_TidCod, out aP1_TidCodDicionarioMarc, out aP2_TidCodArtigosDicionarioMarc);
			return AV9TidCodArtigosDicionarioMarc ;
		}

		public void executeSubmit( String aP0_TidCod ,
		                           out String aP1_TidCodDicionarioMarc ,
		                           out String aP2_TidCodArtigosDicionarioMarc )
		{
			retornacodigodicionariomarcdotipodocumento objretornacodigodicionariomarcdotipodocumento;
			// A new instance with its own context runs the query, so the pool thread shares no
			// cursor state with this one.
			objretornacodigodicionariomarcdotipodocumento = new retornacodigodicionariomarcdotipodocumento();
			objretornacodigodicionariomarcdotipodocumento.A1TidCod = aP0_TidCod;
			objretornacodigodicionariomarcdotipodocumento.AV10TidCodDicionarioMarc = "" ;
			objretornacodigodicionariomarcdotipodocumento.AV9TidCodArtigosDicionarioMarc = "" ;
			objretornacodigodicionariomarcdotipodocumento.context.SetSubmitInitialConfig(context);
			// Initialized here, before queueing, so its pr_default exists when executePrivate
			// starts on the pool thread.
			objretornacodigodicionariomarcdotipodocumento.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),(Object)objretornacodigodicionariomarcdotipodocumento);
			aP1_TidCodDicionarioMarc=this.AV10TidCodDicionarioMarc;
			aP2_TidCodArtigosDicionarioMarc=this.AV9TidCodArtigosDicionarioMarc;
		}

		/// <summary>
		/// Runs on a pool thread, and any exception is written to the event log instead of being
		/// rethrown.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((retornacodigodicionariomarcdotipodocumento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		void executePrivate( )
		{
			// Cleared so that a lookup that finds no row returns empty strings.
			AV10TidCodDicionarioMarc = "" ;
			AV9TidCodArtigosDicionarioMarc = "" ;
			/* Using cursor P005W2 */
			pr_default.execute(0, new Object[] {A1TidCod});
			// The body runs at most once: status 101 from the provider ends the loop, and the
			// break leaves after the first row, so only the first matching row is used.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A939TidCodDici = P005W2_A939TidCodDici[0] ;
				A938TidCodArti = P005W2_A938TidCodArti[0] ;
				AV10TidCodDicionarioMarc = A939TidCodDici ;
				AV9TidCodArtigosDicionarioMarc = A938TidCodArti ;
				/* Exiting from a For First loop. */
				if (true) break;
			}
			// Closed before cleanup so the cursor is released whether or not a row was read.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if (IsMain)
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
			P005W2_A1TidCod = new String[] {""} ;
			P005W2_A939TidCodDici = new String[] {""} ;
			P005W2_A938TidCodArti = new String[] {""} ;
			A939TidCodDici = "" ;
			A938TidCodArti = "" ;
			// The arrays given here are the row buffers the provider fills on each fetch, and
			// executePrivate reads element 0 of them.
			pr_default = new DataStoreProvider(context, new retornacodigodicionariomarcdotipodocumento__default(),
				new Object[][] {
					new Object[] {
					P005W2_A1TidCod, P005W2_A939TidCodDici, P005W2_A938TidCodArti
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

	}

}
