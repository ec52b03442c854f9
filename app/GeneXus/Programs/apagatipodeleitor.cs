/*
 * Deletes every Emt010 row whose TiuCod matches a 3-character code, marks Emt010 as changed in the
 * smart cache, then commits. execute runs the delete on the current thread, and executeSubmit runs
 * it on the thread pool with a new instance. initialize must run before executePrivate because it
 * creates pr_default. cleanup commits and closes connections only when the instance created its
 * own context.
 */
namespace GeneXus.Programs {
	using System;
	using System.Web;
	using System.Web.UI;
	using GeneXus.Application;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Encryption;
	using GeneXus.Http;
	using GeneXus.Http.Server;
	using GeneXus.Data;
	public class apagatipodeleitor : GXProcedure
	{
		public apagatipodeleitor( )
		{
			// This constructor owns its context, so IsMain makes cleanup close the connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// This constructor borrows the caller's context, so cleanup leaves its connections open.
		/// </summary>
		public apagatipodeleitor( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_ParmTipLeitor )
		{
			this.AV8ParmTipLeitor = aP0_ParmTipLeitor;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_ParmTipLeitor )
		{
			apagatipodeleitor objapagatipodeleitor;
			objapagatipodeleitor = new apagatipodeleitor();
			objapagatipodeleitor.AV8ParmTipLeitor = aP0_ParmTipLeitor;
			objapagatipodeleitor.context.SetSubmitInitialConfig(context);
			objapagatipodeleitor.initialize();
			// The new object is passed as state and is the one that executes. Any exception is
			// written to the event log and is not returned to the caller.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objapagatipodeleitor);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((apagatipodeleitor)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			pr_default.execute(0, new Object[] {AV8ParmTipLeitor});
			pr_default.close(0);
			// Marking the table updated keeps the cache from returning rows that the delete has
			// removed.
			dsDefault.SmartCacheProvider.SetUpdated("Emt010") ;
			cleanup();
		}

		public override void cleanup( )
		{
			// The delete is committed before the cursors and connections are closed.
			context.CommitDataStores("apagatipodeleitor",pr_default);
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
			// The buffer list is empty because the DELETE returns no rows.
			pr_default = new DataStoreProvider(context, new apagatipodeleitor__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8ParmTipLeitor;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class apagatipodeleitor__default : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			this.cursorDefinitions();
			// The statement changes data and returns no result set, so it runs through an
			// UpdateCursor.
			return new GeneXus.Data.NTier.ICursor[] { new UpdateCursor(def[0])};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01HQ2 ;
				prmP01HQ2 = new Object[] {
				new Object[] {"AV8ParmTipLeitor",GXType.Char,3,0}
				} ;
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					new CursorDef("P01HQ2", "DELETE FROM Emt010  WHERE TiuCod = :AV8ParmTipLeitor", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01HQ2)
				};
			}
		}

		/// <summary>
		/// Nothing to read, because the only cursor is a DELETE.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The code fills the single :AV8ParmTipLeitor placeholder.
					stmt.SetParameterChar(1, (String)parms[0]);
					break;
			}
		}

	}

}
