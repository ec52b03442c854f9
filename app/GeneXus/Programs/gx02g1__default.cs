/*
 * Runs two Oracle queries on table T0021 that share one filter: ModCod equal, RotCod at least a
 * given value, and RotDes matching a like pattern. The first returns the matching rows ordered by
 * ModCod then RotCod, and the second counts them. getCursors builds the shared definitions first,
 * setParameters binds values by cursor index, and getResults copies each fetched row into
 * caller-supplied arrays.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	public class gx02g1__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) };
		}

		/// <summary>
		/// Static, so the definitions are built on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmH009Z2;
				 prmH009Z2 = new Object[] {
				new Object[] {"AV8pModCod",OracleDbType.Char,2,0} ,
				new Object[] {"AV6cRotCod",OracleDbType.Int16,2,0} ,
				new Object[] {"lV7cRotDes",OracleDbType.Char,32,0}
				};
				 Object[] prmH009Z3;
				 prmH009Z3 = new Object[] {
				new Object[] {"AV8pModCod",OracleDbType.Char,2,0} ,
				new Object[] {"AV6cRotCod",OracleDbType.Int16,2,0} ,
				new Object[] {"lV7cRotDes",OracleDbType.Char,32,0}
				};
				// Index 0 returns rows with a first-rows hint of 11 and index 1 returns one count,
				// matching the case numbers below.
				def = new CursorDef[] {
					new CursorDef("H009Z2", "SELECT /*+ FIRST_ROWS(11) */ ModCod, RotDes, RotCod FROM T0021 WHERE (ModCod = :AV8pModCod and RotCod >= :AV6cRotCod) AND (RotDes like :lV7cRotDes) ORDER BY ModCod, RotCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Z2,11,0,false,false )
					,new CursorDef("H009Z3", "SELECT COUNT(*) FROM T0021 WHERE (ModCod = :AV8pModCod and RotCod >= :AV6cRotCod) AND (RotDes like :lV7cRotDes) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Z3,1,0,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read in select order: ModCod as 2 characters, RotDes as 32,
					// RotCod as a short.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((string[]) buf[1])[0] = rslt.getString(2, 32);
					((short[]) buf[2])[0] = rslt.getShort(3);
					break;
					case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					// Both cursors bind the same three values in the same order.
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					break;
					case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					break;
			}
		}

	}
}
