/*
 * Defines two Oracle queries over table T0088 that share one filter: an exact UsuCod, a lower
 * bound on UndCod, and LIKE patterns on the three indicator columns. The first query returns
 * matching rows ordered by UsuCod then UndCod, and the second counts the same rows. getCursors
 * builds the definitions and wraps each in a ForEachCursor. setParameters binds a cursor's inputs,
 * and getResults copies each fetched row into the caller's typed arrays. Cursor index 0 is the row
 * query and 1 is the count in all three methods.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
	public class hgx0451__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built once and shared by every instance; its array positions are the
		/// cursor numbers that getResults and setParameters switch on.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[2];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each entry gives a parameter's name, Oracle type, size and scale, listed in the
				// order setParameters binds them.
				Object[] cmdBufferH009F2;
				cmdBufferH009F2=new Object[] {
				new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				new Object[] {"AV5cUndCod",OracleDbType.Int16,3,0} ,
				new Object[] {"AV6cOpuInd",OracleDbType.Char,1,0} ,
				new Object[] {"AV7cOpuInd",OracleDbType.Char,1,0} ,
				new Object[] {"AV8cOpuInd",OracleDbType.Char,1,0}
				};
				Object[] cmdBufferH009F3;
				cmdBufferH009F3=new Object[] {
				new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				new Object[] {"AV5cUndCod",OracleDbType.Int16,3,0} ,
				new Object[] {"AV6cOpuInd",OracleDbType.Char,1,0} ,
				new Object[] {"AV7cOpuInd",OracleDbType.Char,1,0} ,
				new Object[] {"AV8cOpuInd",OracleDbType.Char,1,0}
				};
				// H009F3 repeats H009F2's WHERE clause exactly, so the count always matches the
				// rows the first query can return.
				def= new CursorDef[] {
					new CursorDef("H009F2", "SELECT /*+ FIRST_ROWS(11) */ UsuCod, OpuIndMovi, OpuInd2, OpuInd1, UndCod FROM T0088 WHERE (UsuCod = :UsuCod and UndCod >= :AV5cUndCod) AND (OpuInd1 like :AV6cOpuInd) AND (OpuInd2 like :AV7cOpuInd) AND (OpuIndMovi like :AV8cOpuInd) ORDER BY UsuCod, UndCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferH009F2,11,0,false,false )
					,new CursorDef("H009F3", "SELECT COUNT(*) FROM T0088 WHERE (UsuCod = :UsuCod and UndCod >= :AV5cUndCod) AND (OpuInd1 like :AV6cOpuInd) AND (OpuInd2 like :AV7cOpuInd) AND (OpuIndMovi like :AV8cOpuInd) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,cmdBufferH009F3,1,0,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Each nullable indicator column fills a string slot followed by its wasNull
					// flag, so OpuIndMovi lands in buf[1] and its flag in buf[2]. UsuCod and
					// UndCod get no flag.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 1);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 1);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((short[]) buf[7])[0] = rslt.getShort(5);
					return;
					// The count is a single int written to buf[0].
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
					// parms must arrive as UsuCod, the UndCod lower bound, then the three
					// patterns; positions 1 to 5 follow the placeholders' order in the SQL.
					case 0 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					stmt.SetParameterChar(4, (String)parms[3]);
					stmt.SetParameterChar(5, (String)parms[4]);
					return;
					// The bindings are identical because the count query uses the same
					// placeholders.
					case 1 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					stmt.SetParameterChar(4, (String)parms[3]);
					stmt.SetParameterChar(5, (String)parms[4]);
					return;
			}
		}

	}

}
