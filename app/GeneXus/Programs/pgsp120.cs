/*
 * Blanks field TrnCampo1L of the T0026 row whose TrnCod is passed in, and then commits. The nested
 * pgsp120__default defines that single parameterised UPDATE, and setParameters binds the code to
 * it.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;

namespace GeneXus.Programs
{
	/// <summary>
	/// On logout, clears the reader connection kept for this workstation (T0026's free field, whose reader code
	/// and date pgsp083 reads), so the next session on it starts with no reader.
	/// </summary>
	public class pgsp120 : GXProcedure
	{
		public pgsp120( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
		}

		public pgsp120( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_TrnCod )
		{
			initialize();
			// The code is bound as a 16-character Char parameter. If no row has that TrnCod, the
			// update changes nothing and raises no error here.
			pr_default.execute(0, new Object[] {aP0_TrnCod});
			// The commit happens before cleanup, which closes the connections when this procedure
			// runs as main.
			context.CommitDataStores("pgsp120", pr_default);
			cleanup();
		}

		protected void cleanup( )
		{
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		public override void initialize( )
		{
			// An empty buffer set is enough for cursor 0 because an UPDATE returns no columns.
			pr_default = new DataStoreProvider(context, new pgsp120__default(),
				new Object[][] {
					new Object[] { }
				}
			);
			context.Gx_err = 0;
		}

		private IDataStoreProvider pr_default ;
	}

	public class pgsp120__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] { new UpdateCursor(def[0]) };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00PG2 = new Object[] { new Object[] {"TrnCod",GXType.Char,16,0} };
				// The field is set to a single space, not to NULL, so the row stays in place with
				// a blank value.
				def = new CursorDef[] {
					new CursorDef("P00PG2", "UPDATE T0026 SET TrnCampo1L = ' ' WHERE TrnCod = :TrnCod", GxErrorMask.GX_NOMASK, prmP00PG2)
				};
			}
		}

		/// <summary>
		/// Left empty because the only cursor is an update and returns no rows.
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
					// Position 1 is the :TrnCod placeholder, the only parameter of the statement.
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}
	}
}
