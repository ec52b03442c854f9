/*
 * Defines the Oracle statements for table abt027 and the code that binds their parameters and
 * reads their rows, all addressed by one cursor index. Each row is keyed by three fixed-width
 * character columns (T02TrnCod, T02TipDoct, T02DocUsbN) and carries two integer columns
 * (T02QtdEmpr, T02QtdComp). getCursors builds the definitions and wraps them in the same order as
 * def, so index i in getCursors, getResults and setParameters always means def[i]. setParameters
 * fills the placeholders before a statement runs, and getResults copies each fetched row into
 * caller-supplied buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	/// <summary>
	/// Implements IDataStoreHelper, the interface through which the data layer asks for these
	/// cursors and calls back to bind parameters and read rows.
	/// </summary>
	public class tabt027__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Calls cursorDefinitions first so def is filled before it is indexed. Indexes 7 to 9 are
		/// UpdateCursor because they wrap the INSERT, UPDATE and DELETE, which return no rows;
		/// every other index wraps a SELECT in a ForEachCursor.
		/// </summary>
		public  ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
				,new UpdateCursor(def[7])
				,new UpdateCursor(def[8])
				,new UpdateCursor(def[9])
				,new ForEachCursor(def[10])
			}
			;
		}

		/// <summary>
		/// Static, so every instance shares one definition array; it stays null until the first
		/// getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The null check makes the build happen once; later calls reuse the existing array.
			if ( def == null )
			{
				// Each descriptor holds a placeholder name, its Oracle type and its size, plus a
				// fourth value. The sizes 16, 3 and 14 match the widths that getResults passes to
				// getString for the same columns.
				Object[] prmT000S2;
				 prmT000S2 = new Object[] {
				new Object[] {"T02TrnCod",OracleDbType.Char,16,0} ,
				new Object[] {"T02TipDoct",OracleDbType.Char,3,0} ,
				new Object[] {"T02DocUsbN",OracleDbType.Char,14,0}
				} ;
				Object[] prmT000S3;
				 prmT000S3 = new Object[] {
				new Object[] {"T02TrnCod",OracleDbType.Char,16,0} ,
				new Object[] {"T02TipDoct",OracleDbType.Char,3,0} ,
				new Object[] {"T02DocUsbN",OracleDbType.Char,14,0}
				} ;
				Object[] prmT000S4;
				 prmT000S4 = new Object[] {
				new Object[] {"T02TrnCod",OracleDbType.Char,16,0} ,
				new Object[] {"T02TipDoct",OracleDbType.Char,3,0} ,
				new Object[] {"T02DocUsbN",OracleDbType.Char,14,0}
				} ;
				Object[] prmT000S5;
				 prmT000S5 = new Object[] {
				new Object[] {"T02TrnCod",OracleDbType.Char,16,0} ,
				new Object[] {"T02TipDoct",OracleDbType.Char,3,0} ,
				new Object[] {"T02DocUsbN",OracleDbType.Char,14,0}
				} ;
				Object[] prmT000S6;
				 prmT000S6 = new Object[] {
				new Object[] {"T02TrnCod",OracleDbType.Char,16,0} ,
				new Object[] {"T02TipDoct",OracleDbType.Char,3,0} ,
				new Object[] {"T02DocUsbN",OracleDbType.Char,14,0}
				} ;
				Object[] prmT000S7;
				 prmT000S7 = new Object[] {
				new Object[] {"T02TrnCod",OracleDbType.Char,16,0} ,
				new Object[] {"T02TipDoct",OracleDbType.Char,3,0} ,
				new Object[] {"T02DocUsbN",OracleDbType.Char,14,0}
				} ;
				Object[] prmT000S8;
				 prmT000S8 = new Object[] {
				new Object[] {"T02TrnCod",OracleDbType.Char,16,0} ,
				new Object[] {"T02TipDoct",OracleDbType.Char,3,0} ,
				new Object[] {"T02DocUsbN",OracleDbType.Char,14,0}
				} ;
				// Lists the five columns in the order of the INSERT's VALUES clause, which
				// setParameters case 7 follows.
				Object[] prmT000S9;
				 prmT000S9 = new Object[] {
				new Object[] {"T02TrnCod",OracleDbType.Char,16,0} ,
				new Object[] {"T02TipDoct",OracleDbType.Char,3,0} ,
				new Object[] {"T02DocUsbN",OracleDbType.Char,14,0} ,
				new Object[] {"T02QtdEmpr",OracleDbType.Int32,5,0} ,
				new Object[] {"T02QtdComp",OracleDbType.Int32,5,0}
				} ;
				// The two integers come first because the UPDATE names its SET placeholders before
				// the WHERE key placeholders; setParameters case 8 binds in this same order.
				Object[] prmT000S10;
				 prmT000S10 = new Object[] {
				new Object[] {"T02QtdEmpr",OracleDbType.Int32,5,0} ,
				new Object[] {"T02QtdComp",OracleDbType.Int32,5,0} ,
				new Object[] {"T02TrnCod",OracleDbType.Char,16,0} ,
				new Object[] {"T02TipDoct",OracleDbType.Char,3,0} ,
				new Object[] {"T02DocUsbN",OracleDbType.Char,14,0}
				} ;
				Object[] prmT000S11;
				 prmT000S11 = new Object[] {
				new Object[] {"T02TrnCod",OracleDbType.Char,16,0} ,
				new Object[] {"T02TipDoct",OracleDbType.Char,3,0} ,
				new Object[] {"T02DocUsbN",OracleDbType.Char,14,0}
				} ;
				// Empty because T000S12 reads the whole table with no WHERE clause.
				Object[] prmT000S12;
				 prmT000S12 = new Object[] {
				} ;
				// Array order fixes the cursor index used everywhere else. T000S2 and T000S8 lock
				// the matched row with FOR UPDATE NOWAIT, so Oracle raises an error at once if
				// another session holds the lock instead of waiting. T000S6 and T000S7 compare the
				// composite key column by column and keep one row with rownum <= 1, which returns
				// the next or previous key in key order. For example, with keys (A,X,1), (A,X,2)
				// and (B,Y,1), starting from (A,X,1) the next key is (A,X,2) and there is no
				// previous key.
				def= new CursorDef[] {
					new CursorDef("T000S2", "SELECT T02TrnCod, T02TipDoct, T02DocUsbN, T02QtdEmpr, T02QtdComp FROM abt027 WHERE T02TrnCod = :T02TrnCod AND T02TipDoct = :T02TipDoct AND T02DocUsbN = :T02DocUsbN  FOR UPDATE OF T02QtdEmpr, T02QtdComp NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT000S2,1, 0,true,false )
					,new CursorDef("T000S3", "SELECT T02TrnCod, T02TipDoct, T02DocUsbN, T02QtdEmpr, T02QtdComp FROM abt027 WHERE T02TrnCod = :T02TrnCod AND T02TipDoct = :T02TipDoct AND T02DocUsbN = :T02DocUsbN ",true, GxErrorMask.GX_NOMASK, false, this,prmT000S3,1, 0,true,false )
					,new CursorDef("T000S4", "SELECT /*+ FIRST_ROWS(10) */ TM1.T02TrnCod, TM1.T02TipDoct, TM1.T02DocUsbN, TM1.T02QtdEmpr, TM1.T02QtdComp FROM abt027 TM1 WHERE TM1.T02TrnCod = :T02TrnCod and TM1.T02TipDoct = :T02TipDoct and TM1.T02DocUsbN = :T02DocUsbN ORDER BY TM1.T02TrnCod, TM1.T02TipDoct, TM1.T02DocUsbN ",true, GxErrorMask.GX_NOMASK, false, this,prmT000S4,10, 0,true,false )
					,new CursorDef("T000S5", "SELECT /*+ FIRST_ROWS(1) */ T02TrnCod, T02TipDoct, T02DocUsbN FROM abt027 WHERE T02TrnCod = :T02TrnCod AND T02TipDoct = :T02TipDoct AND T02DocUsbN = :T02DocUsbN ",true, GxErrorMask.GX_NOMASK, false, this,prmT000S5,1, 0,true,false )
					,new CursorDef("T000S6", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ T02TrnCod, T02TipDoct, T02DocUsbN FROM abt027 WHERE ( T02TrnCod > :T02TrnCod or T02TrnCod = :T02TrnCod and T02TipDoct > :T02TipDoct or T02TipDoct = :T02TipDoct and T02TrnCod = :T02TrnCod and T02DocUsbN > :T02DocUsbN) ORDER BY T02TrnCod, T02TipDoct, T02DocUsbN) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT000S6,1, 0,true,true )
					,new CursorDef("T000S7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ T02TrnCod, T02TipDoct, T02DocUsbN FROM abt027 WHERE ( T02TrnCod < :T02TrnCod or T02TrnCod = :T02TrnCod and T02TipDoct < :T02TipDoct or T02TipDoct = :T02TipDoct and T02TrnCod = :T02TrnCod and T02DocUsbN < :T02DocUsbN) ORDER BY T02TrnCod DESC, T02TipDoct DESC, T02DocUsbN DESC) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT000S7,1, 0,true,true )
					,new CursorDef("T000S8", "SELECT T02TrnCod, T02TipDoct, T02DocUsbN, T02QtdEmpr, T02QtdComp FROM abt027 WHERE T02TrnCod = :T02TrnCod AND T02TipDoct = :T02TipDoct AND T02DocUsbN = :T02DocUsbN  FOR UPDATE OF T02QtdEmpr, T02QtdComp NOWAIT",true, GxErrorMask.GX_NOMASK, false, this,prmT000S8,1, 0,true,false )
					,new CursorDef("T000S9", "INSERT INTO abt027 (T02TrnCod, T02TipDoct, T02DocUsbN, T02QtdEmpr, T02QtdComp) VALUES (:T02TrnCod, :T02TipDoct, :T02DocUsbN, :T02QtdEmpr, :T02QtdComp)", GxErrorMask.GX_NOMASK,prmT000S9)
					,new CursorDef("T000S10", "UPDATE abt027 SET T02QtdEmpr=:T02QtdEmpr, T02QtdComp=:T02QtdComp  WHERE T02TrnCod = :T02TrnCod AND T02TipDoct = :T02TipDoct AND T02DocUsbN = :T02DocUsbN", GxErrorMask.GX_NOMASK,prmT000S10)
					,new CursorDef("T000S11", "DELETE FROM abt027  WHERE T02TrnCod = :T02TrnCod AND T02TipDoct = :T02TipDoct AND T02DocUsbN = :T02DocUsbN", GxErrorMask.GX_NOMASK,prmT000S11)
					,new CursorDef("T000S12", "SELECT /*+ FIRST_ROWS(10) */ T02TrnCod, T02TipDoct, T02DocUsbN FROM abt027 ORDER BY T02TrnCod, T02TipDoct, T02DocUsbN ",true, GxErrorMask.GX_NOMASK, false, this,prmT000S12,10, 0,true,false )
				};
			}
		}

		/// <summary>
		/// Each buf slot is a one-element typed array that the caller reads after the call. Column
		/// positions are 1-based and follow the SELECT list of the cursor with the same index.
		/// Indexes 7 to 9 have no case because those statements return no rows, so any unlisted
		/// index leaves buf unchanged.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
						// Cursors 0, 1, 2 and 6 select all five columns, so slots 3 and 4 receive
						// the two integers.
						case 0 :
							((string[]) buf[0])[0] = rslt.getString(1, 16);
							((string[]) buf[1])[0] = rslt.getString(2, 3);
							((string[]) buf[2])[0] = rslt.getString(3, 14);
							((int[]) buf[3])[0] = rslt.getInt(4);
							((int[]) buf[4])[0] = rslt.getInt(5);
							return;
						case 1 :
							((string[]) buf[0])[0] = rslt.getString(1, 16);
							((string[]) buf[1])[0] = rslt.getString(2, 3);
							((string[]) buf[2])[0] = rslt.getString(3, 14);
							((int[]) buf[3])[0] = rslt.getInt(4);
							((int[]) buf[4])[0] = rslt.getInt(5);
							return;
						case 2 :
							((string[]) buf[0])[0] = rslt.getString(1, 16);
							((string[]) buf[1])[0] = rslt.getString(2, 3);
							((string[]) buf[2])[0] = rslt.getString(3, 14);
							((int[]) buf[3])[0] = rslt.getInt(4);
							((int[]) buf[4])[0] = rslt.getInt(5);
							return;
						// Cursors 3, 4 and 5 select only the key columns, so only slots 0 to 2 are
						// written and the integer slots keep their previous values.
						case 3 :
							((string[]) buf[0])[0] = rslt.getString(1, 16);
							((string[]) buf[1])[0] = rslt.getString(2, 3);
							((string[]) buf[2])[0] = rslt.getString(3, 14);
							return;
						case 4 :
							((string[]) buf[0])[0] = rslt.getString(1, 16);
							((string[]) buf[1])[0] = rslt.getString(2, 3);
							((string[]) buf[2])[0] = rslt.getString(3, 14);
							return;
						case 5 :
							((string[]) buf[0])[0] = rslt.getString(1, 16);
							((string[]) buf[1])[0] = rslt.getString(2, 3);
							((string[]) buf[2])[0] = rslt.getString(3, 14);
							return;
						case 6 :
							((string[]) buf[0])[0] = rslt.getString(1, 16);
							((string[]) buf[1])[0] = rslt.getString(2, 3);
							((string[]) buf[2])[0] = rslt.getString(3, 14);
							((int[]) buf[3])[0] = rslt.getInt(4);
							((int[]) buf[4])[0] = rslt.getInt(5);
							return;
						// Index 10 is the full-table scan T000S12, which also returns keys only.
						case 10 :
							((string[]) buf[0])[0] = rslt.getString(1, 16);
							((string[]) buf[1])[0] = rslt.getString(2, 3);
							((string[]) buf[2])[0] = rslt.getString(3, 14);
							return;
			}
		}

		/// <summary>
		/// Binds parms to statement positions starting at 1; parms must be in the same order as the
		/// descriptor array of that cursor, and a wrong type fails at the cast. Index 10 has no
		/// case because T000S12 takes no parameters.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
						// Cursors 0 to 6 each bind the three key columns to positions 1 to 3, in
						// the order used by their prm arrays.
						case 0 :
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameterChar(2, (string)parms[1]);
							stmt.SetParameterChar(3, (string)parms[2]);
							return;
						case 1 :
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameterChar(2, (string)parms[1]);
							stmt.SetParameterChar(3, (string)parms[2]);
							return;
						case 2 :
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameterChar(2, (string)parms[1]);
							stmt.SetParameterChar(3, (string)parms[2]);
							return;
						case 3 :
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameterChar(2, (string)parms[1]);
							stmt.SetParameterChar(3, (string)parms[2]);
							return;
						case 4 :
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameterChar(2, (string)parms[1]);
							stmt.SetParameterChar(3, (string)parms[2]);
							return;
						case 5 :
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameterChar(2, (string)parms[1]);
							stmt.SetParameterChar(3, (string)parms[2]);
							return;
						case 6 :
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameterChar(2, (string)parms[1]);
							stmt.SetParameterChar(3, (string)parms[2]);
							return;
						// The INSERT binds the key first and the two integers at positions 4 and
						// 5, matching the VALUES order.
						case 7 :
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameterChar(2, (string)parms[1]);
							stmt.SetParameterChar(3, (string)parms[2]);
							stmt.SetParameter(4, (int)parms[3]);
							stmt.SetParameter(5, (int)parms[4]);
							return;
						// The UPDATE binds the integers at positions 1 and 2 and the key at
						// positions 3 to 5, since SET comes before WHERE in its text.
						case 8 :
							stmt.SetParameter(1, (int)parms[0]);
							stmt.SetParameter(2, (int)parms[1]);
							stmt.SetParameterChar(3, (string)parms[2]);
							stmt.SetParameterChar(4, (string)parms[3]);
							stmt.SetParameterChar(5, (string)parms[4]);
							return;
						// The DELETE needs only the three key columns to pick its row.
						case 9 :
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameterChar(2, (string)parms[1]);
							stmt.SetParameterChar(3, (string)parms[2]);
							return;
			}
		}

	}

}
