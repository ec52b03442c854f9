/*
 * Defines the SQL statements that read, lock, insert, update and delete rows of table T0026 and
 * check that a UsuCod exists in T0017, over an Oracle connection, and moves values between those
 * statements and caller-supplied buffers. getCursors builds the statement list once into a shared
 * static array, then wraps each entry in a cursor at a fixed index. For a given index,
 * setParameters binds the caller's values to the placeholders in order, and getResults copies
 * returned columns into the buffer. All three methods use the same index numbering, so an index
 * must name the same statement in each of them.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using Oracle.DataAccess.Client;
	public class tgst015__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Slots 0–8, 12 and 13 return rows and become ForEachCursor; slots 9–11 are the
			// INSERT, UPDATE and DELETE statements and become UpdateCursor.
			Cursor[] cursors = new Cursor[14];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			cursors[6] = new ForEachCursor(def[6]);
			cursors[7] = new ForEachCursor(def[7]);
			cursors[8] = new ForEachCursor(def[8]);
			cursors[9] = new UpdateCursor(def[9]);
			cursors[10] = new UpdateCursor(def[10]);
			cursors[11] = new UpdateCursor(def[11]);
			cursors[12] = new ForEachCursor(def[12]);
			cursors[13] = new ForEachCursor(def[13]);
			return cursors;
		}

		/// <summary>
		/// Static, so one statement list is shared by every instance and is built only on the first
		/// call that finds it null.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Later calls reuse the existing array and skip all of the setup below.
			if ( def == null )
			{
				Object[] prmT002P2;
				 // Each inner array gives a placeholder name, its Oracle type and its length; the
				 // lengths (16 for TrnCod, 6 for UsuCod) match the column widths read back in
				 // getResults.
				 prmT002P2 = new Object[] {
				new Object[] {"TrnCod",OracleDbType.Char,16,0}
				};
				Object[] prmT002P3;
				 prmT002P3 = new Object[] {
				new Object[] {"TrnCod",OracleDbType.Char,16,0}
				};
				Object[] prmT002P4;
				 prmT002P4 = new Object[] {
				new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				Object[] prmT002P5;
				 prmT002P5 = new Object[] {
				new Object[] {"TrnCod",OracleDbType.Char,16,0}
				};
				Object[] prmT002P6;
				 prmT002P6 = new Object[] {
				new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				Object[] prmT002P7;
				 prmT002P7 = new Object[] {
				new Object[] {"TrnCod",OracleDbType.Char,16,0}
				};
				Object[] prmT002P8;
				 prmT002P8 = new Object[] {
				new Object[] {"TrnCod",OracleDbType.Char,16,0}
				};
				Object[] prmT002P9;
				 prmT002P9 = new Object[] {
				new Object[] {"TrnCod",OracleDbType.Char,16,0}
				};
				Object[] prmT002P10;
				 prmT002P10 = new Object[] {
				new Object[] {"TrnCod",OracleDbType.Char,16,0}
				};
				Object[] prmT002P11;
				 // Follows the INSERT column order, so TrnCod comes first here and again in
				 // setParameters slot 9.
				 prmT002P11 = new Object[] {
				new Object[] {"TrnCod",OracleDbType.Char,16,0} ,
				new Object[] {"TrnEmpCod",OracleDbType.Int16,2,0} ,
				new Object[] {"TrnCampo1L",OracleDbType.Char,20,0} ,
				new Object[] {"TrnCampo2L",OracleDbType.Char,30,0} ,
				new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				Object[] prmT002P12;
				 // Follows the UPDATE text, where the SET columns come first and the key TrnCod
				 // comes last in the WHERE clause; this is why slot 10 binds TrnCod at position 5.
				 prmT002P12 = new Object[] {
				new Object[] {"TrnEmpCod",OracleDbType.Int16,2,0} ,
				new Object[] {"TrnCampo1L",OracleDbType.Char,20,0} ,
				new Object[] {"TrnCampo2L",OracleDbType.Char,30,0} ,
				new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				new Object[] {"TrnCod",OracleDbType.Char,16,0}
				};
				Object[] prmT002P13;
				 prmT002P13 = new Object[] {
				new Object[] {"TrnCod",OracleDbType.Char,16,0}
				};
				Object[] prmT002P14;
				 // Empty because T002P14 reads every key in the table with no filter, and
				 // setParameters has no case for slot 12.
				 prmT002P14 = new Object[] {
				};
				Object[] prmT002P15;
				 prmT002P15 = new Object[] {
				new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				// Slots 0 and 8 lock the matching row with FOR UPDATE NOWAIT, so Oracle returns an
				// error at once if another session holds the lock instead of waiting. Slots 6 and
				// 7 find the neighbouring key: for TrnCod 'B', slot 6 sorts the larger keys
				// ascending and keeps the first row, the smallest key above 'B', while slot 7
				// sorts the smaller keys descending to get the largest key below it. Either one
				// returns no row at the end of the table. Slots 2, 4 and 13 run the same existence
				// check on T0017.
				def= new CursorDef[] {
					new CursorDef("T002P2", "SELECT TrnCod, TrnEmpCod, TrnCampo1L, TrnCampo2L, UsuCod FROM T0026 WHERE TrnCod = :TrnCod  FOR UPDATE OF TrnEmpCod, TrnCampo1L, TrnCampo2L, UsuCod NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002P2,1,0,true,false )
					,new CursorDef("T002P3", "SELECT TrnCod, TrnEmpCod, TrnCampo1L, TrnCampo2L, UsuCod FROM T0026 WHERE TrnCod = :TrnCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002P3,1,0,true,false )
					,new CursorDef("T002P4", "SELECT UsuCod FROM T0017 WHERE UsuCod = :UsuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002P4,1,0,true,false )
					,new CursorDef("T002P5", "SELECT /*+ FIRST_ROWS(10) */ TM1.TrnCod, TM1.TrnEmpCod, TM1.TrnCampo1L, TM1.TrnCampo2L, TM1.UsuCod FROM T0026 TM1 WHERE TM1.TrnCod = :TrnCod ORDER BY TM1.TrnCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002P5,10,0,true,false )
					,new CursorDef("T002P6", "SELECT UsuCod FROM T0017 WHERE UsuCod = :UsuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002P6,1,0,true,false )
					,new CursorDef("T002P7", "SELECT /*+ FIRST_ROWS(1) */ TrnCod FROM T0026 WHERE TrnCod = :TrnCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002P7,1,0,true,false )
					,new CursorDef("T002P8", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ TrnCod FROM T0026 WHERE ( TrnCod > :TrnCod) ORDER BY TrnCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT002P8,1,0,true,true )
					,new CursorDef("T002P9", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ TrnCod FROM T0026 WHERE ( TrnCod < :TrnCod) ORDER BY TrnCod DESC) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT002P9,1,0,true,true )
					,new CursorDef("T002P10", "SELECT TrnCod, TrnEmpCod, TrnCampo1L, TrnCampo2L, UsuCod FROM T0026 WHERE TrnCod = :TrnCod  FOR UPDATE OF TrnEmpCod, TrnCampo1L, TrnCampo2L, UsuCod NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002P10,1,0,true,false )
					,new CursorDef("T002P11", "INSERT INTO T0026 (TrnCod, TrnEmpCod, TrnCampo1L, TrnCampo2L, UsuCod) VALUES (:TrnCod, :TrnEmpCod, :TrnCampo1L, :TrnCampo2L, :UsuCod)", GxErrorMask.GX_NOMASK,prmT002P11)
					,new CursorDef("T002P12", "UPDATE T0026 SET TrnEmpCod=:TrnEmpCod, TrnCampo1L=:TrnCampo1L, TrnCampo2L=:TrnCampo2L, UsuCod=:UsuCod  WHERE TrnCod = :TrnCod", GxErrorMask.GX_NOMASK,prmT002P12)
					,new CursorDef("T002P13", "DELETE FROM T0026  WHERE TrnCod = :TrnCod", GxErrorMask.GX_NOMASK,prmT002P13)
					,new CursorDef("T002P14", "SELECT /*+ FIRST_ROWS(10) */ TrnCod FROM T0026 ORDER BY TrnCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002P14,10,0,true,false )
					,new CursorDef("T002P15", "SELECT UsuCod FROM T0017 WHERE UsuCod = :UsuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002P15,1,0,true,false )
				};
			}
		}

		/// <summary>
		/// Writes each column into element 0 of the matching typed array in buf, so the caller sees
		/// the values through the arrays it passed in. The casts expect string[] or short[] in the
		/// order of the SELECT columns.
		/// </summary>
		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf )
		{
			switch ( cursor )
			{
				// Slots 0, 1, 3 and 8 select all five T0026 columns in the same order, so they
				// fill the buffer the same way.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					((string[]) buf[3])[0] = rslt.getString(4, 30);
					((string[]) buf[4])[0] = rslt.getString(5, 6);
					break;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					((string[]) buf[3])[0] = rslt.getString(4, 30);
					((string[]) buf[4])[0] = rslt.getString(5, 6);
					break;
				// Slots 2, 4 and 13 return only UsuCod; one row means the T0017 key exists.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					break;
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					((string[]) buf[3])[0] = rslt.getString(4, 30);
					((string[]) buf[4])[0] = rslt.getString(5, 6);
					break;
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					break;
				// Slots 5, 6, 7 and 12 return only the key column TrnCod.
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					break;
				case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					break;
				case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					break;
				// Slots 9–11 have no case here because INSERT, UPDATE and DELETE return no rows.
				case 8 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					((string[]) buf[3])[0] = rslt.getString(4, 30);
					((string[]) buf[4])[0] = rslt.getString(5, 6);
					break;
				case 12 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					break;
				case 13 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					break;
			}
		}

		/// <summary>
		/// Placeholders are bound by position starting at 1, in the order they appear in the SQL
		/// text, taking values from parms in the same order.
		/// </summary>
		public void setParameters( int cursor ,
		IFieldSetter stmt ,
		Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (String)parms[0]);
					break;
				case 1 :
					stmt.SetParameterChar(1, (String)parms[0]);
					break;
				case 2 :
					stmt.SetParameterChar(1, (String)parms[0]);
					break;
				case 3 :
					stmt.SetParameterChar(1, (String)parms[0]);
					break;
				case 4 :
					stmt.SetParameterChar(1, (String)parms[0]);
					break;
				case 5 :
					stmt.SetParameterChar(1, (String)parms[0]);
					break;
				case 6 :
					stmt.SetParameterChar(1, (String)parms[0]);
					break;
				case 7 :
					stmt.SetParameterChar(1, (String)parms[0]);
					break;
				case 8 :
					stmt.SetParameterChar(1, (String)parms[0]);
					break;
				// Insert values arrive in column order: key, then TrnEmpCod as a short, then the
				// three character columns.
				case 9 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					stmt.SetParameterChar(4, (String)parms[3]);
					stmt.SetParameterChar(5, (String)parms[4]);
					break;
				// For the update the key arrives last, in parms[4], because it is bound to the
				// WHERE placeholder after the SET values.
				case 10 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					stmt.SetParameterChar(4, (String)parms[3]);
					stmt.SetParameterChar(5, (String)parms[4]);
					break;
				// The delete needs only the key, and slot 12 is skipped below because its query
				// has no placeholders.
				case 11 :
					stmt.SetParameterChar(1, (String)parms[0]);
					break;
				case 13 :
					stmt.SetParameterChar(1, (String)parms[0]);
					break;
			}
		}

	}

}
