using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	/// <summary>
	/// Holds the SQL for the T0021 rows keyed by ModCod and RotCod, plus their lookups in T0022,
	/// T0025 and T0019. It serves that SQL as cursors through three parallel entry points. A
	/// cursor's position in def is the same number that getResults and setParameters switch on, so
	/// the three must stay in step.
	/// </summary>
	public class tgst008__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Static, so every instance shares it; cursorDefinitions builds it on the first call and
		/// later calls reuse it.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Returns a fresh array of 16 cursors on each call, where cursors[i] wraps def[i].
		/// Inserting or removing an entry shifts every later index and breaks the matching cases
		/// below.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must come before indexing def, which is null until cursorDefinitions has run once.
			cursorDefinitions();
			Cursor[] cursors = new Cursor[16];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			cursors[6] = new ForEachCursor(def[6]);
			cursors[7] = new ForEachCursor(def[7]);
			cursors[8] = new ForEachCursor(def[8]);
			// Indices 9 to 11 hold the INSERT, UPDATE and DELETE statements, so they get
			// UpdateCursor; every other index is a SELECT and gets ForEachCursor.
			cursors[9] = new UpdateCursor(def[9]);
			cursors[10] = new UpdateCursor(def[10]);
			cursors[11] = new UpdateCursor(def[11]);
			cursors[12] = new ForEachCursor(def[12]);
			cursors[13] = new ForEachCursor(def[13]);
			cursors[14] = new ForEachCursor(def[14]);
			cursors[15] = new ForEachCursor(def[15]);
			return cursors ;
		}

		/// <summary>
		/// Each parameter entry gives a name matching a :placeholder in the SQL, an OracleDbType, a
		/// length and a fourth value that is zero in every entry. The lengths 2 and 32 match the
		/// string lengths getResults reads back.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmT002J2;
				 prmT002J2 = new Object[] {
				 new Object[] {"ModCod", OracleDbType.Char, 2, 0} ,
				 new Object[] {"RotCod", OracleDbType.Int16, 2, 0}
				 };
				 Object[] prmT002J3;
				 prmT002J3 = new Object[] {
				 new Object[] {"ModCod", OracleDbType.Char, 2, 0} ,
				 new Object[] {"RotCod", OracleDbType.Int16, 2, 0}
				 };
				 Object[] prmT002J4;
				 prmT002J4 = new Object[] {
				 new Object[] {"ModCod", OracleDbType.Char, 2, 0}
				 };
				 Object[] prmT002J5;
				 prmT002J5 = new Object[] {
				 new Object[] {"ModCod", OracleDbType.Char, 2, 0} ,
				 new Object[] {"RotCod", OracleDbType.Int16, 2, 0}
				 };
				 Object[] prmT002J6;
				 prmT002J6 = new Object[] {
				 new Object[] {"ModCod", OracleDbType.Char, 2, 0}
				 };
				 Object[] prmT002J7;
				 prmT002J7 = new Object[] {
				 new Object[] {"ModCod", OracleDbType.Char, 2, 0} ,
				 new Object[] {"RotCod", OracleDbType.Int16, 2, 0}
				 };
				 Object[] prmT002J8;
				 prmT002J8 = new Object[] {
				 new Object[] {"ModCod", OracleDbType.Char, 2, 0} ,
				 new Object[] {"RotCod", OracleDbType.Int16, 2, 0}
				 };
				 Object[] prmT002J9;
				 prmT002J9 = new Object[] {
				 new Object[] {"ModCod", OracleDbType.Char, 2, 0} ,
				 new Object[] {"RotCod", OracleDbType.Int16, 2, 0}
				 };
				 Object[] prmT002J10;
				 prmT002J10 = new Object[] {
				 new Object[] {"ModCod", OracleDbType.Char, 2, 0} ,
				 new Object[] {"RotCod", OracleDbType.Int16, 2, 0}
				 };
				 // The order RotCod, RotDes, ModCod follows the INSERT column list, and
				 // setParameters case 9 binds short, char, char in that same order.
				 Object[] prmT002J11;
				 prmT002J11 = new Object[] {
				 new Object[] {"RotCod", OracleDbType.Int16, 2, 0} ,
				 new Object[] {"RotDes", OracleDbType.Char, 32, 0} ,
				 new Object[] {"ModCod", OracleDbType.Char, 2, 0}
				 };
				 // RotDes comes first because SET precedes the WHERE clause; setParameters case 10
				 // binds char, char, short to match.
				 Object[] prmT002J12;
				 prmT002J12 = new Object[] {
				 new Object[] {"RotDes", OracleDbType.Char, 32, 0} ,
				 new Object[] {"ModCod", OracleDbType.Char, 2, 0} ,
				 new Object[] {"RotCod", OracleDbType.Int16, 2, 0}
				 };
				 Object[] prmT002J13;
				 prmT002J13 = new Object[] {
				 new Object[] {"ModCod", OracleDbType.Char, 2, 0} ,
				 new Object[] {"RotCod", OracleDbType.Int16, 2, 0}
				 };
				 Object[] prmT002J14;
				 prmT002J14 = new Object[] {
				 new Object[] {"ModCod", OracleDbType.Char, 2, 0} ,
				 new Object[] {"RotCod", OracleDbType.Int16, 2, 0}
				 };
				 Object[] prmT002J15;
				 prmT002J15 = new Object[] {
				 new Object[] {"ModCod", OracleDbType.Char, 2, 0} ,
				 new Object[] {"RotCod", OracleDbType.Int16, 2, 0}
				 };
				 // T002J16 reads all of T0021 unfiltered, so it has no parameters and
				 // setParameters has no case 14.
				 Object[] prmT002J16;
				 prmT002J16 = new Object[] {
				 };
				 Object[] prmT002J17;
				 prmT002J17 = new Object[] {
				 new Object[] {"ModCod", OracleDbType.Char, 2, 0}
				 };
				 // Entry T002J<n> sits at index n-2. T002J2 and T002J10 lock the row with FOR
				 // UPDATE OF RotDes NOWAIT, so Oracle raises an error at once when another session
				 // holds the lock instead of waiting. T002J8 and T002J9 find the next and previous
				 // key in (ModCod, RotCod) order, and rownum <= 1 keeps one row. For example, at
				 // ("AB", 5), T002J8 returns the lowest key with ModCod above "AB", or with ModCod
				 // "AB" and RotCod above 5. T002J14 and T002J15 return at most one row, showing
				 // whether T0025 or T0019 holds the pair. Only T002J5 and T002J16 pass 10 where
				 // the others pass 1, matching their FIRST_ROWS(10) hints.
				 def= new CursorDef[] {
					  new CursorDef("T002J2", "SELECT RotCod, RotDes, ModCod FROM T0021 WHERE ModCod = :ModCod AND RotCod = :RotCod  FOR UPDATE OF RotDes NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002J2,1,0,true,false )
					 ,new CursorDef("T002J3", "SELECT RotCod, RotDes, ModCod FROM T0021 WHERE ModCod = :ModCod AND RotCod = :RotCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002J3,1,0,true,false )
					 ,new CursorDef("T002J4", "SELECT ModCod FROM T0022 WHERE ModCod = :ModCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002J4,1,0,true,false )
					 ,new CursorDef("T002J5", "SELECT /*+ FIRST_ROWS(10) */ TM1.RotCod, TM1.RotDes, TM1.ModCod FROM T0021 TM1 WHERE TM1.ModCod = :ModCod and TM1.RotCod = :RotCod ORDER BY TM1.ModCod, TM1.RotCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002J5,10,0,true,false )
					 ,new CursorDef("T002J6", "SELECT ModCod FROM T0022 WHERE ModCod = :ModCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002J6,1,0,true,false )
					 ,new CursorDef("T002J7", "SELECT /*+ FIRST_ROWS(1) */ ModCod, RotCod FROM T0021 WHERE ModCod = :ModCod AND RotCod = :RotCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002J7,1,0,true,false )
					 ,new CursorDef("T002J8", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ ModCod, RotCod FROM T0021 WHERE ( ModCod > :ModCod or ModCod = :ModCod and RotCod > :RotCod) ORDER BY ModCod, RotCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT002J8,1,0,true,true )
					 ,new CursorDef("T002J9", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ ModCod, RotCod FROM T0021 WHERE ( ModCod < :ModCod or ModCod = :ModCod and RotCod < :RotCod) ORDER BY ModCod DESC, RotCod DESC) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT002J9,1,0,true,true )
					 ,new CursorDef("T002J10", "SELECT RotCod, RotDes, ModCod FROM T0021 WHERE ModCod = :ModCod AND RotCod = :RotCod  FOR UPDATE OF RotDes NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002J10,1,0,true,false )
					 ,new CursorDef("T002J11", "INSERT INTO T0021 (RotCod, RotDes, ModCod) VALUES (:RotCod, :RotDes, :ModCod)", GxErrorMask.GX_NOMASK,prmT002J11)
					 ,new CursorDef("T002J12", "UPDATE T0021 SET RotDes=:RotDes  WHERE ModCod = :ModCod AND RotCod = :RotCod", GxErrorMask.GX_NOMASK,prmT002J12)
					 ,new CursorDef("T002J13", "DELETE FROM T0021  WHERE ModCod = :ModCod AND RotCod = :RotCod", GxErrorMask.GX_NOMASK,prmT002J13)
					 ,new CursorDef("T002J14", "SELECT * FROM (SELECT ModCod, RotCod, MroNroSeqP FROM T0025 WHERE ModCod = :ModCod AND RotCod = :RotCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT002J14,1,0,true,true )
					 ,new CursorDef("T002J15", "SELECT * FROM (SELECT ModCod, MnuNroSeqR FROM T0019 WHERE ModCod = :ModCod AND RotCod = :RotCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT002J15,1,0,true,true )
					 ,new CursorDef("T002J16", "SELECT /*+ FIRST_ROWS(10) */ ModCod, RotCod FROM T0021 ORDER BY ModCod, RotCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002J16,10,0,true,false )
					 ,new CursorDef("T002J17", "SELECT ModCod FROM T0022 WHERE ModCod = :ModCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002J17,1,0,true,false )
				 };
			 }
		}

		/// <summary>
		/// Copies the current row into element 0 of each typed array in buf, using 1-based column
		/// positions in SELECT order. Cases 9 to 11 are absent because those statements return no
		/// rows, and any unlisted index writes nothing.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Cursors 0, 1, 3 and 8 select RotCod, RotDes, ModCod, so buf[0] is a short[]
				// here. Cursors 5 to 7 select ModCod first and reverse the types.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 32);
					((string[]) buf[2])[0] = rslt.getString(3, 2);
					return;
				case 1 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 32);
					((string[]) buf[2])[0] = rslt.getString(3, 2);
					return;
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					return;
				case 3 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 32);
					((string[]) buf[2])[0] = rslt.getString(3, 2);
					return;
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					return;
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				case 8 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 32);
					((string[]) buf[2])[0] = rslt.getString(3, 2);
					return;
				// T002J14 selects ModCod, RotCod and MroNroSeqP, and the third column is read as a
				// short into buf[2].
				case 12 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
				// T002J15 selects ModCod and MnuNroSeqR, not RotCod, so buf[1] receives
				// MnuNroSeqR.
				case 13 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				case 14 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				case 15 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					return;
			}
		}

		/// <summary>
		/// Binds parms to positional parameters in the order of each statement's parameter array.
		/// Each cast unboxes, so an int boxed where a short is expected throws
		/// InvalidCastException. For example, passing 5 instead of (short)5 for RotCod fails on the
		/// (short) cast.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				case 2 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 3 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				case 4 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 5 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				case 6 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				case 7 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				case 8 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				// Matches the INSERT column order RotCod, RotDes, ModCod.
				case 9 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					return;
				// Binds the new RotDes first, then the key ModCod and RotCod used by the WHERE
				// clause.
				case 10 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					return;
				// The DELETE uses the same two-part key as the lookups.
				case 11 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				case 12 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				case 13 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				// Index 14 is skipped because T002J16 takes no parameters; T002J17 only checks
				// ModCod in T0022.
				case 15 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}

	}

}
