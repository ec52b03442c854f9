/*
 * Runs two Oracle queries on table pet014, both filtered by LIKE patterns on AreCod and AreDes.
 * The first returns description and code rows ordered by code, with a FIRST_ROWS(11) hint. The
 * second counts the same matches. getCursors builds the cached static definitions and wraps each
 * one in a ForEachCursor. setParameters binds the two patterns for either cursor, and getResults
 * copies each fetched row into caller-supplied arrays, chosen by cursor index.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Programs.Common;
using Oracle.DataAccess.Client;
	namespace GeneXus.Programs {
	public class gx0340__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static and shared by all instances; the array index is the cursor number used by
		/// getResults and setParameters.
		/// </summary>
		static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cmd;
			cmd = new Cursor[2] ;
			cmd[0] = new ForEachCursor(def[0]);
			cmd[1] = new ForEachCursor(def[1]);
			return cmd;
		}

		private void cursorDefinitions( )
		{
			// Definitions are built once, and later calls reuse the same array.
			if ( def == null )
			{
				Object[] prmH00AW2;
				prmH00AW2 = new Object[] {
				new Object[]{"lV6cAreCod",OracleDbType.Char,8,0} ,
				new Object[]{"lV7cAreDes",OracleDbType.Char,30,0}
				} ;
				Object[] prmH00AW3;
				prmH00AW3 = new Object[] {
				new Object[]{"lV6cAreCod",OracleDbType.Char,8,0} ,
				new Object[]{"lV7cAreDes",OracleDbType.Char,30,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("H00AW2", "SELECT /*+ FIRST_ROWS(11) */ AreDes, AreCod FROM pet014 WHERE (AreCod like :lV6cAreCod) AND (AreDes like :lV7cAreDes) ORDER BY AreCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AW2,11, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H00AW3", "SELECT COUNT(*) FROM pet014 WHERE (AreCod like :lV6cAreCod) AND (AreDes like :lV7cAreDes) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AW3,1, GxCacheFrequency.OFF ,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
		{
			switch ( cursor )
			{
					// Columns come back in SELECT order: AreDes (length 30) goes to buf[0], then
					// AreCod (length 8) goes to buf[1].
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getString(2, 8);
						return;
					// The count query yields one integer, stored in buf[0].
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
			}
		}

		public void setParameters( int cursor ,
                            IFieldSetter stmt ,
                            Object[] parms )
		{
			switch ( cursor )
			{
					// Binding is by position: parms[0] fills the code pattern and parms[1] the
					// description pattern. Cursor 1 uses the same order, so its count covers
					// exactly the rows cursor 0 lists.
					case 0 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						return;
					case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						return;
			}
		}

	}

}
