/*
 * Overwrites the stored value of one general configuration entry in GST017, matched by its code.
 * execute stores the two arguments, builds the data-store provider in initialize, then
 * executePrivate runs the single UPDATE cursor, flags GST017 in the smart cache and finishes
 * through cleanup, which commits. executeSubmit does the same work on a fresh instance queued to
 * the thread pool, where an exception is written to the event log instead of reaching the caller.
 * The __default helper defines the UPDATE once in a static array and binds its two parameters by
 * position.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
namespace GeneXus.Programs {
	/// <summary>
	/// Overwrites CfgValCont for the GST017 rows whose CfgCod matches. No row is inserted when none
	/// matches.
	/// </summary>
	public class atualizaconfiguracaogeral : GXProcedure
	{
		/// <summary>
		/// Standalone use: builds its own context and loads the data stores, so IsMain is true and
		/// cleanup closes the connections.
		/// </summary>
		public atualizaconfiguracaogeral( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Called from another program: reuses that program's context, so IsMain is false and
		/// cleanup leaves the connections open.
		/// </summary>
		public atualizaconfiguracaogeral( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_CfgCod ,
							 string aP1_CfgValConf )
		{
			// Arguments are stored before initialize, which leaves them untouched.
			this.AV8CfgCod = aP0_CfgCod;
			this.AV9CfgValConf = aP1_CfgValConf;
			initialize();
			executePrivate();
		}

		public void executeSubmit( string aP0_CfgCod ,
								   string aP1_CfgValConf )
		{
			atualizaconfiguracaogeral objatualizaconfiguracaogeral;
			objatualizaconfiguracaogeral = new atualizaconfiguracaogeral();
			objatualizaconfiguracaogeral.AV8CfgCod = aP0_CfgCod;
			objatualizaconfiguracaogeral.AV9CfgValConf = aP1_CfgValConf;
			// Copies the caller's context settings into the new instance's own context before it
			// runs on another thread.
			objatualizaconfiguracaogeral.context.SetSubmitInitialConfig(context);
			objatualizaconfiguracaogeral.initialize();
			// Returns at once; the update runs later on a pool thread.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objatualizaconfiguracaogeral);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((atualizaconfiguracaogeral)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		private void executePrivate( )
		{
			/* Using cursor P00NJ2 */
			pr_default.execute(0, new Object[] {AV9CfgValConf, AV8CfgCod});
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("GST017") ;
			cleanup();
		}

		public override void cleanup( )
		{
			// Commits before cursors are closed and, for a standalone run, before the connections
			// are closed.
			context.CommitDataStores("atualizaconfiguracaogeral",pr_default);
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
			// The single cursor returns no rows, so it is given no result buffers.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.atualizaconfiguracaogeral__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private string AV8CfgCod ;
		private string AV9CfgValConf ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
	}

	public class atualizaconfiguracaogeral__default : DataStoreHelperBase, IDataStoreHelper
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
			// Built on first use and then reused by every helper instance.
			if ( def == null )
			{
				Object[] prmP00NJ2;
				// CfgCod is bound as Char(10) and the value as VarChar(2000).
				prmP00NJ2 = new Object[] {
				new Object[] {":CfgValCont",GXType.VarChar,2000,0} ,
				new Object[] {":CfgCod",GXType.Char,10,0}
				};
				 def = new CursorDef[] {
					 new CursorDef("P00NJ2", "UPDATE GST017  SET CfgValCont=:CfgValCont  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK,prmP00NJ2)
				};
			}
		}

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
					// Bound by position: parms[0] is the new value and parms[1] is the code.
					// Swapping them would update by value instead of by code.
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
			}
		}

	}

}
