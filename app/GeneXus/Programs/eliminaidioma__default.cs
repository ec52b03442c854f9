/*
 * Deletes the T0002 rows whose IdiCod matches a three-character code. getCursors builds the cursor
 * definition first, then wraps it as an update cursor, and setParameters binds the code before it
 * runs.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class eliminaidioma__default : DataStoreHelperBase, IDataStoreHelper {
		private static CursorDef[] def;

		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[]{
					new UpdateCursor(def[0])
				};
		}

		private void cursorDefinitions()
		{
			// The static definition array is built on the first call and then reused by every
			// instance.
			if ( def == null )
			{
				Object[] prmP01PM2;
				 prmP01PM2 = new Object[] {
				new Object[] {"AV8ParmCodIdioma",GXType.Char,3,0}
				};
				def= new CursorDef[] {
					new CursorDef("P01PM2", "DELETE FROM T0002  WHERE IdiCod = :AV8ParmCodIdioma", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01PM2)
				};
			}
		}

		/// <summary>
		/// Left empty because the DELETE returns no rows.
		/// </summary>
		public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf)
		{
		}

		public void setParameters( int cursor ,IFieldSetter stmt ,Object[] parms )
		{
			switch (cursor)
			{
				case 0 :
					// The cast means parms[0] must be a string; it fills the first placeholder.
					stmt.SetParameterChar(1, (String)parms[0]);
					break ;
			}
		}

	}

}
