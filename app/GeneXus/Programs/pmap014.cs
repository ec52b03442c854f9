/*
 * Deletes every row whose DicTipMate equals the given code from three tables, MAT001, MAT002 and
 * MAT007, in that order, and then commits. The procedure class keeps the code in a field and, in
 * initialize, builds a data store provider over the helper class's three delete cursors.
 * executePrivate then runs the cursors by index and marks each table updated in the smart cache.
 * Callers use execute to run it on their own thread, or executeSubmit to run a separate instance
 * on a pool thread.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pmap014 : GXProcedure {
		/// <summary>
		/// Top-level constructor: it creates its own context and loads the data stores, and IsMain
		/// set to true makes cleanup close the connections.
		/// </summary>
		public pmap014( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("EltaRix");
		}

		/// <summary>
		/// Constructor for calls from another program: it works on a clone of the caller's context,
		/// and IsMain set to false leaves connections open after cleanup.
		/// </summary>
		public pmap014( IGxContext context )
		{
			DisconnectAtCleanup = true;
			this.context = context.UtlClone();
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs on the caller's thread and writes the code back through the ref parameter;
		/// executePrivate never changes it.
		/// </summary>
		public void execute( ref string aP0_DicTipMate )
		{
			this.A198DicTipMate = aP0_DicTipMate;
			initialize();
			executePrivate();
			aP0_DicTipMate=this.A198DicTipMate;
		}

		public string executeUdp( )
		{
			this.execute(ref aP0_DicTipMate);
			return A198DicTipMate ;
		}

		/// <summary>
		/// Copies the code into a new instance and initializes it before queueing, so its cursors
		/// exist when the pool thread starts. Returns without waiting for the deletes.
		/// </summary>
		public void executeSubmit( ref string aP0_DicTipMate )
		{
			pmap014 objpmap014;
			objpmap014 = new pmap014();
			objpmap014.A198DicTipMate = aP0_DicTipMate;
			objpmap014.context.SetSubmitInitialConfig(context);
			objpmap014.initialize();
			ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objpmap014);
			aP0_DicTipMate=this.A198DicTipMate;
		}

		/// <summary>
		/// Runs on a thread-pool thread. The exception is written to the event log and not
		/// rethrown, since an exception left unhandled on a pool thread would end the whole
		/// process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmap014)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
			// Indexes 0, 1 and 2 follow the order of def in the helper. Each cursor is closed
			// right after it runs, and its table is marked updated so cached reads of it are
			// refreshed.
			pr_default.execute(0, new Object[] {A198DicTipMate});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("MAT001") ;
			pr_default.execute(1, new Object[] {A198DicTipMate});
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("MAT002") ;
			pr_default.execute(2, new Object[] {A198DicTipMate});
			pr_default.close(2);
			dsDefault.SmartCacheProvider.SetUpdated("MAT007") ;
			cleanup();
		}

		public override void cleanup( )
		{
			// The commit comes first, so all three deletes are committed together before cursors
			// and connections are closed.
			context.CommitDataStores("pmap014",pr_default);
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
			// Holds one empty result buffer for each cursor. The deletes return no rows, so
			// getResults reads nothing.
			pr_default = new DataStoreProvider(context, new pmap014__default(),
				new Object[][] {
				    new Object[] {
				    }
				    , new Object[] {
				    }
				    , new Object[] {
				    }
				}
			);
			context.Gx_err = 0;
		}

		private string A198DicTipMate;
		private IGxDataStore dsDefault ;
		private string aP0_DicTipMate ;
		private IDataStoreProvider pr_default ;
	}

	public class pmap014__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so it is built on first use and then shared by every helper instance.
			if ( def == null )
			{
				 Object[] prmP00NO2 ;
				 prmP00NO2 = new Object[] {
				new Object[] {"DicTipMate",GXType.Char,3,0}
				};
				 Object[] prmP00NO3 ;
				 prmP00NO3 = new Object[] {
				new Object[] {"DicTipMate",GXType.Char,3,0}
				};
				 Object[] prmP00NO4 ;
				 prmP00NO4 = new Object[] {
				new Object[] {"DicTipMate",GXType.Char,3,0}
				};
				// Each statement has one parameter, DicTipMate, declared as Char of length 3.
				def= new CursorDef[] {
					new CursorDef("P00NO2", "DELETE FROM MAT001  WHERE DicTipMate = :DicTipMate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NO2)
					,new CursorDef("P00NO3", "DELETE FROM MAT002  WHERE DicTipMate = :DicTipMate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NO3)
					,new CursorDef("P00NO4", "DELETE FROM MAT007  WHERE DicTipMate = :DicTipMate", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NO4)
				};
			}
		}

		public void getResults( int cursor ,
                                          IFieldGetter rslt ,
                                          Object[] buf )
		{
		}

		/// <summary>
		/// Every cursor binds parms[0], which is the code passed in by executePrivate, as its first
		/// parameter.
		/// </summary>
		public void setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 2 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}

	}

}
