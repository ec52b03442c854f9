/*
 * Stores one record in table T0033: the type code, the number and the trimmed description, plus a
 * second description that pgsp036 produces. execute copies the ref arguments into fields, and
 * initialize builds the data-store provider. executePrivate then passes the description to
 * pgsp036, runs the single insert cursor and calls cleanup, which commits and closes. The helper
 * class garnorex113__default supplies the INSERT statement and binds its four parameters by
 * position.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	public class garnorex113 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates and owns a new context, so IsMain is true and cleanup
		/// closes that context's connections at the end.
		/// </summary>
		public garnorex113( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Constructor for calls from another program: it reuses the caller's context and sets
		/// IsMain to false, so cleanup commits but leaves the shared connections open.
		/// </summary>
		public garnorex113( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Synchronous entry point. initialize must run before executePrivate because it creates
		/// pr_default and resets the working fields. The three ref arguments are written back from
		/// the fields afterwards.
		/// </summary>
		public void execute( ref string aP0_PlrTip ,
							 ref int aP1_PlrNro ,
							 ref string aP2_PlrDes )
		{
			this.AV10PlrTip = aP0_PlrTip;
			this.AV9PlrNro = aP1_PlrNro;
			this.AV8PlrDes = aP2_PlrDes;
			initialize();
			executePrivate();
			aP0_PlrTip=this.AV10PlrTip;
			aP1_PlrNro=this.AV9PlrNro;
			aP2_PlrDes=this.AV8PlrDes;
		}

		public String executeUdp( ref string aP0_PlrTip ,
								  ref int aP1_PlrNro )
		{
			this.AV10PlrTip = aP0_PlrTip;
			this.AV9PlrNro = aP1_PlrNro;
			this.AV8PlrDes = aP2_PlrDes;
			initialize();
			executePrivate();
			aP0_PlrTip=this.AV10PlrTip;
			aP1_PlrNro=this.AV9PlrNro;
			aP2_PlrDes=this.AV8PlrDes;
			return AV8PlrDes ;
		}

		/// <summary>
		/// Runs a fresh instance on a thread-pool thread and returns without waiting. The ref
		/// arguments are reassigned from this instance's fields, not from the queued copy.
		/// </summary>
		public void executeSubmit( ref string aP0_PlrTip ,
								   ref int aP1_PlrNro ,
								   ref string aP2_PlrDes )
		{
			garnorex113 objpabp113submitobj = new garnorex113();
			objpabp113submitobj.AV10PlrTip = aP0_PlrTip;
			objpabp113submitobj.AV9PlrNro = aP1_PlrNro;
			objpabp113submitobj.AV8PlrDes = aP2_PlrDes;
			objpabp113submitobj.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( new System.Threading.WaitCallback(objpabp113submitobj.executePrivateCatch ));
			aP0_PlrTip=this.AV10PlrTip;
			aP1_PlrNro=this.AV9PlrNro;
			aP2_PlrDes=this.AV8PlrDes;
		}

		/// <summary>
		/// Thread-pool callback: any exception is written to the event log under "Design" and is
		/// not rethrown, so the submitting caller never sees it.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				this.executePrivate();
			}
			catch ( Exception ex )
			{
				GXUtil.SaveToEventLog("Design", ex);
			}
		}

		private void executePrivate( )
		{
			// The trimmed description and a one-space placeholder go to pgsp036 by ref. Whatever
			// pgsp036 leaves in AV12PalaInvert becomes the PlrDesInve column.
			AV11PalaNormal = StringUtil.Trim( AV8PlrDes);
			AV12PalaInvert = " " ;
			new pgsp036(context ).execute(  ref  AV11PalaNormal,  ref  AV12PalaInvert) ;
			/* Using cursor P00962 */
			A682PlrTip = AV10PlrTip;
			A681PlrNro = AV9PlrNro;
			A679PlrDes = StringUtil.Trim( AV8PlrDes);
			// Keeps characters 1 to 40 (one-based) so the value fits the 40-character parameter.
			// For example, a 55-character result is cut to its first 40 characters before
			// trimming.
			A680PlrDesInve = StringUtil.Trim( StringUtil.Substring( AV12PalaInvert, 1, 40));
			pr_default.execute(0, new Object[] {A682PlrTip, A681PlrNro, A679PlrDes, A680PlrDesInve});
			pr_default.close(0);
			// Status 1 from the insert is reported as failure: context.Gx_err is set to 1 and
			// Gx_emsg gets the GXM_noupdate message. Any other status clears both.
			if ( (pr_default.getStatus(0) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate"));
			}
			else
			{
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			cleanup();
		}

		/// <summary>
		/// Commits under the name GarnoRex113 before closing anything. cleanup is reached on both
		/// branches of the status check, so the commit runs even when Gx_err was set to 1.
		/// </summary>
		protected void cleanup( )
		{
			context.CommitDataStores( "GarnoRex113");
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
			AV11PalaNormal = "" ;
			AV12PalaInvert = "" ;
			A682PlrTip = "" ;
			A679PlrDes = "" ;
			A680PlrDesInve = "" ;
			Gx_emsg = "" ;
			// Registers the helper's cursors with this context. The single empty buffer row
			// matches the insert cursor, which returns no columns.
			pr_default = new DataStoreProvider(context, new garnorex113__default(),
				new Object[][] {
					new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private int AV9PlrNro ;
		private int GX_INS26 ;
		private int A681PlrNro ;
		private string AV10PlrTip ;
		private string AV8PlrDes ;
		private string AV11PalaNormal ;
		private string AV12PalaInvert ;
		private string A682PlrTip ;
		private string A679PlrDes ;
		private string A680PlrDesInve ;
		private string Gx_emsg ;
		private IGxDataStore dsDefault ;
		private string aP0_PlrTip ;
		private int aP1_PlrNro ;
		private string aP2_PlrDes ;
		private IDataStoreProvider pr_default ;
	}

	public class garnorex113__default : DataStoreHelperBase, IDataStoreHelper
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
			// def is static, so the parameter list and SQL are built once per process and shared
			// by every instance.
			if ( def == null )
			{
				Object[] prmP00962 ;
				prmP00962 = new Object[] {
					new Object[] {"PlrTip",OracleDbType.Char,1,0} ,
					new Object[] {"PlrNro",OracleDbType.Int32,7,0} ,
					new Object[] {"PlrDes",OracleDbType.Char,40,0} ,
					new Object[] {"PlrDesInve",OracleDbType.Char,40,0}
				} ;
				def = new CursorDef[] {
					new CursorDef("P00962", "INSERT INTO T0033 (PlrTip, PlrNro, PlrDes, PlrDesInve) VALUES (:PlrTip, :PlrNro, :PlrDes, :PlrDesInve)", GxErrorMask.GX_NOMASK,prmP00962)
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
					// Positions 1 to 4 follow the parms array that executePrivate passes, and the
					// :PlrTip, :PlrNro, :PlrDes, :PlrDesInve placeholders in that same order.
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					break;
			}
		}

	}

}
