/*
 * Looks up the T0001 row whose TidCod equals the given code and returns its TidCodDici and
 * TidCodArti values. It returns two empty strings when no row matches. initialize builds a
 * DataStoreProvider over the retornacodigodicionariomarcdotipodocumento__default helper and gives
 * it three one-element arrays that receive each fetched row. executePrivate opens cursor 0 with
 * the code, copies the first row out of those arrays and closes the cursor. initialize must run
 * before executePrivate, because the provider and the buffers are created there.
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
	public class retornacodigodicionariomarcdotipodocumento : GXProcedure {
		String A1TidCod;
		String AV9TidCodArtigosDicionarioMarc;
		String AV10TidCodDicionarioMarc;
		String scmdbuf;
		String A939TidCodDici;
		String A938TidCodArti;
		IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that are refilled for each row; their order in initialize matches
		/// the buf indices the helper's getResults writes.
		/// </summary>
		private String[] P005W2_A1TidCod ;
		private String[] P005W2_A939TidCodDici ;
		private String[] P005W2_A938TidCodArti ;
		String aP1_TidCodDicionarioMarc;
		String aP2_TidCodArtigosDicionarioMarc;

		public retornacodigodicionariomarcdotipodocumento( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// With a caller's context the procedure shares its connections, so cleanup leaves them
		/// open.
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

		public void execute( String aP0_TidCod ,
				out String aP1_TidCodDicionarioMarc ,
				out String aP2_TidCodArtigosDicionarioMarc )
		{
			this.A1TidCod = aP0_TidCod;
			this.AV10TidCodDicionarioMarc = "" ;
			this.AV9TidCodArtigosDicionarioMarc = "" ;
			initialize();
			executePrivate();
			aP1_TidCodDicionarioMarc=this.AV10TidCodDicionarioMarc;
			aP2_TidCodArtigosDicionarioMarc=this.AV9TidCodArtigosDicionarioMarc;
		}

		public String executeUdp( String aP0_TidCod ,
				out String aP1_TidCodDicionarioMarc )
		{
			// The second output goes into a field and is returned as the method result instead of
			// through an out parameter.
			execute(aP0_TidCod, out aP1_TidCodDicionarioMarc, out aP2_TidCodArtigosDicionarioMarc);
			return AV9TidCodArtigosDicionarioMarc ;
		}

		public void executeSubmit( String aP0_TidCod ,
				out String aP1_TidCodDicionarioMarc ,
				out String aP2_TidCodArtigosDicionarioMarc )
		{
			retornacodigodicionariomarcdotipodocumento objretornacodigodicionariomarcdotipodocumento;
			objretornacodigodicionariomarcdotipodocumento = new retornacodigodicionariomarcdotipodocumento();
			objretornacodigodicionariomarcdotipodocumento.A1TidCod = aP0_TidCod;
			objretornacodigodicionariomarcdotipodocumento.AV10TidCodDicionarioMarc = "" ;
			objretornacodigodicionariomarcdotipodocumento.AV9TidCodArtigosDicionarioMarc = "" ;
			objretornacodigodicionariomarcdotipodocumento.context.SetSubmitInitialConfig(context);
			objretornacodigodicionariomarcdotipodocumento.initialize();
			// The queued instance runs asynchronously; the out values below come from this
			// instance's fields at call time.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )), objretornacodigodicionariomarcdotipodocumento);
			aP1_TidCodDicionarioMarc=this.AV10TidCodDicionarioMarc;
			aP2_TidCodArtigosDicionarioMarc=this.AV9TidCodArtigosDicionarioMarc;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((retornacodigodicionariomarcdotipodocumento)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// Worker exceptions are logged to the event log instead of reaching the caller.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			AV10TidCodDicionarioMarc = "";
			AV9TidCodArtigosDicionarioMarc = "";
			/* Using cursor P005W2 */
			pr_default.execute(0, new Object[] {A1TidCod});
			// The loop ends when the cursor reports status 101, so with no matching row both
			// outputs keep the empty values set just above.
			while ( (pr_default.getStatus(0) != 101) )
			{
				// Only the first row is used; the break after it leaves any further rows unread.
				A939TidCodDici = P005W2_A939TidCodDici[0];
				A938TidCodArti = P005W2_A938TidCodArti[0];
				AV10TidCodDicionarioMarc = A939TidCodDici;
				AV9TidCodArtigosDicionarioMarc = A938TidCodArti;
				/* Exiting from a For First loop. */
				break;
			}
			// The cursor is closed on both the found and the not-found path before cleanup.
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
			P005W2_A1TidCod = new String[] {""} ;
			P005W2_A939TidCodDici = new String[] {""} ;
			P005W2_A938TidCodArti = new String[] {""} ;
			A939TidCodDici = "";
			A938TidCodArti = "";
			// The nested array lists the buffers of each cursor: here one cursor with three
			// columns, in select order.
			pr_default = new DataStoreProvider(context, new retornacodigodicionariomarcdotipodocumento__default(),
				new Object[][] {
					new Object[] {
					P005W2_A1TidCod, P005W2_A939TidCodDici, P005W2_A938TidCodArti
					}
				}
			);
			context.Gx_err = 0;
		}

	}

}
