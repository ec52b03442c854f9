/*
 * Runs six SQL statements against table GRT003, whose rows hold a code (TgeCodTabe), a key
 * (TgeCodChav) and a value (TgeValCont). In order they are an insert, a keyed select, a keyed
 * select that locks the row, an update of the value, a second insert and a keyed delete.
 * getCursors builds the statement definitions and wraps each in a cursor. setParameters binds
 * values from a parms array by cursor index, and getResults copies columns from the two selects
 * into caller buffers. The indices in those two methods must stay in step with the order of the
 * def array.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pgrp001__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Definitions are built only while the static def is null, so later calls reuse them;
			// the cursor wrappers themselves are created fresh on every call.
			cursorDefinitions();
			// A cursor's position here is the number that setParameters and getResults switch on;
			// only positions 1 and 2 are selects, so only they are ForEachCursor.
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			,new UpdateCursor(def[4])
			,new UpdateCursor(def[5])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			 // Each entry gives a bind name, the Oracle Char type and a length that matches the
			 // column: 10 for TgeCodTabe, 30 for TgeCodChav and 200 for TgeValCont.
			 Object[] prmP00B82;
			 prmP00B82 = new Object[] {
			new Object[] {"TgeCodTabe",OracleDbType.Char,10,0} ,
			new Object[] {"TgeCodChav",OracleDbType.Char,30,0} ,
			new Object[] {"TgeValCont",OracleDbType.Char,200,0}
			};
			 Object[] prmP00B83;
			 prmP00B83 = new Object[] {
			new Object[] {"AV11TgeCod",OracleDbType.Char,10,0} ,
			new Object[] {"AV12TgeCod",OracleDbType.Char,30,0}
			};
			 Object[] prmP00B84;
			 prmP00B84 = new Object[] {
			new Object[] {"AV11TgeCod",OracleDbType.Char,10,0} ,
			new Object[] {"AV12TgeCod",OracleDbType.Char,30,0}
			};
			 // The order follows the UPDATE text: the new value comes first, then the two key
			 // columns used in its WHERE clause.
			 Object[] prmP00B85;
			 prmP00B85 = new Object[] {
			new Object[] {"TgeValCont",OracleDbType.Char,200,0} ,
			new Object[] {"TgeCodTabe",OracleDbType.Char,10,0} ,
			new Object[] {"TgeCodChav",OracleDbType.Char,30,0}
			};
			 Object[] prmP00B86;
			 prmP00B86 = new Object[] {
			new Object[] {"TgeCodTabe",OracleDbType.Char,10,0} ,
			new Object[] {"TgeCodChav",OracleDbType.Char,30,0} ,
			new Object[] {"TgeValCont",OracleDbType.Char,200,0}
			};
			 Object[] prmP00B87;
			 prmP00B87 = new Object[] {
			new Object[] {"AV11TgeCod",OracleDbType.Char,10,0} ,
			new Object[] {"AV12TgeCod",OracleDbType.Char,30,0}
			};
			 // P00B84 takes a row lock with FOR UPDATE NOWAIT, so the database raises an error
			 // instead of waiting when another session already holds that row.
			 def= new CursorDef[] {
				new CursorDef("P00B82", "INSERT INTO GRT003 (TgeCodTabe, TgeCodChav, TgeValCont) VALUES (:TgeCodTabe, :TgeCodChav, :TgeValCont)", GxErrorMask.GX_NOMASK, prmP00B82)
			   ,new CursorDef("P00B83", "SELECT TgeCodChav, TgeCodTabe, TgeValCont FROM GRT003 WHERE TgeCodTabe = :AV11TgeCod and TgeCodChav = :AV12TgeCod ORDER BY TgeCodTabe, TgeCodChav ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00B83,1,0,false,true )
			   ,new CursorDef("P00B84", "SELECT TgeCodChav, TgeCodTabe, TgeValCont FROM GRT003 WHERE (TgeCodTabe = :AV11TgeCod AND TgeCodChav = :AV12TgeCod) AND (TgeCodTabe = :AV11TgeCod and TgeCodChav = :AV12TgeCod)  FOR UPDATE OF TgeValCont NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00B84,1,0,true,true )
			   ,new CursorDef("P00B85", "UPDATE GRT003 SET TgeValCont=:TgeValCont  WHERE TgeCodTabe = :TgeCodTabe AND TgeCodChav = :TgeCodChav", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00B85)
			   ,new CursorDef("P00B86", "INSERT INTO GRT003 (TgeCodTabe, TgeCodChav, TgeValCont) VALUES (:TgeCodTabe, :TgeCodChav, :TgeValCont)", GxErrorMask.GX_NOMASK, prmP00B86)
			   ,new CursorDef("P00B87", "DELETE FROM GRT003  WHERE TgeCodTabe = :AV11TgeCod and TgeCodChav = :AV12TgeCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00B87)
			};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// The SELECT lists TgeCodChav before TgeCodTabe, so buf[0] receives the
					// 30-character key and buf[1] the 10-character code. buf[3] records whether
					// the value column was null.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((string[]) buf[2])[0] = rslt.getString(3, 200);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((string[]) buf[1])[0] = rslt.getString(2, 10);
						((string[]) buf[2])[0] = rslt.getString(3, 200);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						// parms[2] is a null flag for the value. When it is true, parms[3] is
						// never read and parameter 3 is bound as SQL null.
						if ( (bool)parms[2] )
						{
							stmt.setNull( 3 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(3, (string)parms[3]);
						}
						return;
					case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						return;
					case 2 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						return;
					case 3 :
						// The value is the first placeholder in the UPDATE, so its null flag and
						// text are in parms[0] and parms[1], and the keys are in parms[2] and
						// parms[3].
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(1, (string)parms[1]);
						}
						stmt.SetParameterChar(2, (string)parms[2]);
						stmt.SetParameterChar(3, (string)parms[3]);
						return;
					case 4 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						if ( (bool)parms[2] )
						{
							stmt.setNull( 3 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(3, (string)parms[3]);
						}
						return;
					case 5 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						return;
			}
		}

		/// <summary>
		/// The field is static, so a single set of definitions is shared by every instance and
		/// built on the first getCursors call.
		/// </summary>
		private static CursorDef[] def;
	}

}
