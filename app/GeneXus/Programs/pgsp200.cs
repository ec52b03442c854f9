/*
 * Deletes every abt027 row whose T02TrnCod equals the given transaction code, then marks that
 * table as changed in the smart cache. Cleanup commits the data stores before closing, so the
 * delete is committed when the procedure finishes. A caller can run it inline through execute, or
 * on a thread-pool thread through executeSubmit, where failures are only written to the event log.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

using System.Threading;
namespace GeneXus.Programs {
	public class pgsp200 : GXProcedure
	{
		public pgsp200( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		public pgsp200( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public string executeUdp( )
		{
			// Passes the aP0_TrnCod field to execute and returns AV8TrnCod afterwards.
			execute(ref aP0_TrnCod);
			return AV8TrnCod ;
		}

		public void execute( ref string aP0_TrnCod )
		{
			this.AV8TrnCod = aP0_TrnCod;
			initialize();
			executePrivate();
			aP0_TrnCod=this.AV8TrnCod;
		}

		/// <summary>
		/// The background instance gets its own context configured from this one; the ref argument
		/// is written back from this instance, not from the background run.
		/// </summary>
		public void executeSubmit( ref string aP0_TrnCod )
		{
			pgsp200 objpgsp200;
			objpgsp200 = new pgsp200();
			objpgsp200.AV8TrnCod = aP0_TrnCod;
			objpgsp200.context.SetSubmitInitialConfig(context);
			objpgsp200.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpgsp200);
			aP0_TrnCod=this.AV8TrnCod;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgsp200)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			/* Using cursor P00RS2 */
			pr_default.execute(0, new Object[] {AV8TrnCod});
			// The delete has no result set, so the cursor is closed right after running.
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("abt027");
			cleanup();
		}

		public override void cleanup( )
		{
			// Commit happens before cursors and connections are closed, so the delete is persisted
			// even when the procedure shares its caller's context.
			context.CommitDataStores("pgsp200",pr_default);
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
			// Only one cursor exists, and it returns no rows, so its buffer list is empty.
			pr_default = new DataStoreProvider(context, new pgsp200__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8TrnCod ;
		private IGxDataStore dsDefault ;
		private string aP0_TrnCod ;
		private IDataStoreProvider pr_default ;
	}

	public class pgsp200__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new UpdateCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 Object[] prmP00RS2;
				 prmP00RS2 = new Object[] {
				new Object[] {"AV8TrnCod",GXType.NChar,16,0}
				} ;
				 // The delete matches on the transaction code alone, so all document types and
				 // numbers under that code are removed together.
				 def= new CursorDef[] {
					 new CursorDef("P00RS2", "DELETE FROM abt027  WHERE T02TrnCod = :AV8TrnCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00RS2)
				};
			}
		}

		/// <summary>
		/// Empty because the only cursor is a delete that returns no rows.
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
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}

	}

}
