/*
 * Supplies the data layer with 26 Oracle statements for maintaining T0021 rows keyed by ModCod and
 * RotCod and their T0025 child rows keyed additionally by MroNroSeqP, with lookups into T0022,
 * T0020 and T0019. getCursors builds the statement table once into the static def array and wraps
 * each entry in a ForEachCursor for queries or an UpdateCursor for INSERT, UPDATE and DELETE. The
 * position of a definition in def is the cursor number on which setParameters and getResults
 * switch. All three must therefore keep the same order. setParameters copies parms into the
 * placeholders by position, and getResults copies each fetched column into element 0 of the
 * matching buf array.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	/// <summary>
	/// Implements IDataStoreHelper by position only. Cursor n means def[n], case n in setParameters
	/// and case n in getResults. Inserting or removing a definition shifts every later number in
	/// all three places.
	/// </summary>
	public  class tgst014__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares one table, filled on the first getCursors call and
		/// reused afterwards.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Calls cursorDefinitions first, because def is null until that call and the indexing
		/// below would fail without it.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			// Creates one cursor per definition, so the length must equal the number of def
			// entries (26).
			Cursor[] cursors = new Cursor[26];
			cursors[0] = new ForEachCursor(def[0]) ;
			cursors[1] = new ForEachCursor(def[1]) ;
			cursors[2] = new ForEachCursor(def[2]) ;
			cursors[3] = new ForEachCursor(def[3]) ;
			cursors[4] = new ForEachCursor(def[4]) ;
			cursors[5] = new ForEachCursor(def[5]) ;
			cursors[6] = new ForEachCursor(def[6]) ;
			cursors[7] = new ForEachCursor(def[7]) ;
			cursors[8] = new ForEachCursor(def[8]) ;
			cursors[9] = new ForEachCursor(def[9]) ;
			cursors[10] = new ForEachCursor(def[10]) ;
			cursors[11] = new ForEachCursor(def[11]) ;
			// Indexes 12 to 14 are the T0021 INSERT, UPDATE and DELETE. They return no rows, so
			// they get UpdateCursor and have no case in getResults.
			cursors[12] = new UpdateCursor(def[12]) ;
			cursors[13] = new UpdateCursor(def[13]) ;
			cursors[14] = new UpdateCursor(def[14]) ;
			cursors[15] = new ForEachCursor(def[15]) ;
			cursors[16] = new ForEachCursor(def[16]) ;
			cursors[17] = new ForEachCursor(def[17]) ;
			cursors[18] = new ForEachCursor(def[18]) ;
			cursors[19] = new ForEachCursor(def[19]) ;
			// Indexes 20 to 22 are the matching INSERT, UPDATE and DELETE on T0025, wrapped the
			// same way as 12 to 14.
			cursors[20] = new UpdateCursor(def[20]) ;
			cursors[21] = new UpdateCursor(def[21]) ;
			cursors[22] = new UpdateCursor(def[22]) ;
			cursors[23] = new ForEachCursor(def[23]) ;
			cursors[24] = new ForEachCursor(def[24]) ;
			cursors[25] = new ForEachCursor(def[25]) ;
			return cursors ;
		}

		/// <summary>
		/// Builds def only while it is null, so the parameter arrays and SQL text are created once
		/// per process. Each parameter entry holds the placeholder name, its OracleDbType, a length
		/// (2 for ModCod, 32 for RotDes, 8 for PrgCod) and a trailing 0.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each array prmT002On belongs to statement T002On, which sits at def index n - 2.
				// For example, prmT002O15 goes with T002O15 at index 13.
				Object[] prmT002O2;
				 prmT002O2 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0} ,
				new Object[] {"MroNroSeqP",OracleDbType.Int16,2,0}
				} ;
				Object[] prmT002O3;
				 prmT002O3 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0} ,
				new Object[] {"MroNroSeqP",OracleDbType.Int16,2,0}
				} ;
				Object[] prmT002O4;
				 prmT002O4 = new Object[] {
				new Object[] {"PrgCod",OracleDbType.Char,8,0}
				} ;
				Object[] prmT002O5;
				 prmT002O5 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0}
				} ;
				Object[] prmT002O6;
				 prmT002O6 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0}
				} ;
				Object[] prmT002O7;
				 prmT002O7 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0}
				} ;
				Object[] prmT002O8;
				 prmT002O8 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0}
				} ;
				Object[] prmT002O9;
				 prmT002O9 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0}
				} ;
				Object[] prmT002O10;
				 prmT002O10 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0}
				} ;
				Object[] prmT002O11;
				 prmT002O11 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0}
				} ;
				Object[] prmT002O12;
				 prmT002O12 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0}
				} ;
				Object[] prmT002O13;
				 prmT002O13 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0}
				} ;
				// The order RotCod, RotDes, ModCod follows the INSERT column list and matches
				// setParameters case 12, which binds a short and then two strings.
				Object[] prmT002O14;
				 prmT002O14 = new Object[] {
				new Object[] {"RotCod",OracleDbType.Int16,2,0} ,
				new Object[] {"RotDes",OracleDbType.Char,32,0} ,
				new Object[] {"ModCod",OracleDbType.Char,2,0}
				} ;
				// The SET value comes before the WHERE keys because the UPDATE text names them in
				// that order. setParameters case 13 binds them the same way.
				Object[] prmT002O15;
				 prmT002O15 = new Object[] {
				new Object[] {"RotDes",OracleDbType.Char,32,0} ,
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0}
				} ;
				Object[] prmT002O16;
				 prmT002O16 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0}
				} ;
				Object[] prmT002O17;
				 prmT002O17 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0}
				} ;
				// Empty because T002O18 reads every T0021 key in order with no placeholders.
				// Accordingly, setParameters has no case 16.
				Object[] prmT002O18;
				 prmT002O18 = new Object[] {
				} ;
				Object[] prmT002O19;
				 prmT002O19 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0} ,
				new Object[] {"MroNroSeqP",OracleDbType.Int16,2,0}
				} ;
				Object[] prmT002O20;
				 prmT002O20 = new Object[] {
				new Object[] {"PrgCod",OracleDbType.Char,8,0}
				} ;
				Object[] prmT002O21;
				 prmT002O21 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0} ,
				new Object[] {"MroNroSeqP",OracleDbType.Int16,2,0}
				} ;
				// The order ModCod, RotCod, MroNroSeqP, MroIndDisp, PrgCod follows the T0025
				// INSERT column list used by setParameters case 20.
				Object[] prmT002O22;
				 prmT002O22 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0} ,
				new Object[] {"MroNroSeqP",OracleDbType.Int16,2,0} ,
				new Object[] {"MroIndDisp",OracleDbType.Char,1,0} ,
				new Object[] {"PrgCod",OracleDbType.Char,8,0}
				} ;
				// The two SET columns come first and the three key columns last, mirroring the
				// UPDATE text and setParameters case 21.
				Object[] prmT002O23;
				 prmT002O23 = new Object[] {
				new Object[] {"MroIndDisp",OracleDbType.Char,1,0} ,
				new Object[] {"PrgCod",OracleDbType.Char,8,0} ,
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0} ,
				new Object[] {"MroNroSeqP",OracleDbType.Int16,2,0}
				} ;
				Object[] prmT002O24;
				 prmT002O24 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0} ,
				new Object[] {"MroNroSeqP",OracleDbType.Int16,2,0}
				} ;
				Object[] prmT002O25;
				 prmT002O25 = new Object[] {
				new Object[] {"PrgCod",OracleDbType.Char,8,0}
				} ;
				Object[] prmT002O26;
				 prmT002O26 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0} ,
				new Object[] {"RotCod",OracleDbType.Int16,2,0}
				} ;
				Object[] prmT002O27;
				 prmT002O27 = new Object[] {
				new Object[] {"ModCod",OracleDbType.Char,2,0}
				} ;
				// Queries use the long constructor and writes use the short one. The SELECTs
				// ending in FOR UPDATE ... NOWAIT (T002O2, T002O5, T002O13) lock the selected row
				// and make Oracle raise an error at once if another session holds it, rather than
				// wait. T002O11 and T002O12 find the next or previous T0021 key in (ModCod,
				// RotCod) order. ORDER BY runs inside the subquery, so rownum <= 1 keeps only the
				// nearest row: from ("AB", 5), the next key is the first with ModCod > "AB", or
				// ModCod = "AB" and RotCod > 5. T002O17 needs only one T0019 row referring to the
				// T0021 key.
				def= new CursorDef[] {
					new CursorDef("T002O2", "SELECT ModCod, RotCod, MroNroSeqP, MroIndDisp, PrgCod FROM T0025 WHERE ModCod = :ModCod AND RotCod = :RotCod AND MroNroSeqP = :MroNroSeqP  FOR UPDATE OF MroIndDisp, PrgCod NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002O2,1,0,true,false )
					,new CursorDef("T002O3", "SELECT ModCod, RotCod, MroNroSeqP, MroIndDisp, PrgCod FROM T0025 WHERE ModCod = :ModCod AND RotCod = :RotCod AND MroNroSeqP = :MroNroSeqP ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O3,1,0,true,false )
					,new CursorDef("T002O4", "SELECT PrgDesLong FROM T0020 WHERE PrgCod = :PrgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O4,1,0,true,false )
					,new CursorDef("T002O5", "SELECT RotCod, RotDes, ModCod FROM T0021 WHERE ModCod = :ModCod AND RotCod = :RotCod  FOR UPDATE OF RotDes NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002O5,1,0,true,false )
					,new CursorDef("T002O6", "SELECT RotCod, RotDes, ModCod FROM T0021 WHERE ModCod = :ModCod AND RotCod = :RotCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O6,1,0,true,false )
					,new CursorDef("T002O7", "SELECT ModCod FROM T0022 WHERE ModCod = :ModCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O7,1,0,true,false )
					,new CursorDef("T002O8", "SELECT /*+ FIRST_ROWS(10) */ TM1.RotCod, TM1.RotDes, TM1.ModCod FROM T0021 TM1 WHERE TM1.ModCod = :ModCod and TM1.RotCod = :RotCod ORDER BY TM1.ModCod, TM1.RotCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O8,10,0,true,false )
					,new CursorDef("T002O9", "SELECT ModCod FROM T0022 WHERE ModCod = :ModCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O9,1,0,true,false )
					,new CursorDef("T002O10", "SELECT /*+ FIRST_ROWS(1) */ ModCod, RotCod FROM T0021 WHERE ModCod = :ModCod AND RotCod = :RotCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O10,1,0,true,false )
					,new CursorDef("T002O11", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ ModCod, RotCod FROM T0021 WHERE ( ModCod > :ModCod or ModCod = :ModCod and RotCod > :RotCod) ORDER BY ModCod, RotCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O11,1,0,true,true )
					,new CursorDef("T002O12", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ ModCod, RotCod FROM T0021 WHERE ( ModCod < :ModCod or ModCod = :ModCod and RotCod < :RotCod) ORDER BY ModCod DESC, RotCod DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O12,1,0,true,true )
					,new CursorDef("T002O13", "SELECT RotCod, RotDes, ModCod FROM T0021 WHERE ModCod = :ModCod AND RotCod = :RotCod  FOR UPDATE OF RotDes NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002O13,1,0,true,false )
					,new CursorDef("T002O14", "INSERT INTO T0021 (RotCod, RotDes, ModCod) VALUES (:RotCod, :RotDes, :ModCod)", GxErrorMask.GX_NOMASK,prmT002O14)
					,new CursorDef("T002O15", "UPDATE T0021 SET RotDes=:RotDes  WHERE ModCod = :ModCod AND RotCod = :RotCod", GxErrorMask.GX_NOMASK,prmT002O15)
					,new CursorDef("T002O16", "DELETE FROM T0021  WHERE ModCod = :ModCod AND RotCod = :RotCod", GxErrorMask.GX_NOMASK,prmT002O16)
					,new CursorDef("T002O17", "SELECT * FROM (SELECT ModCod, MnuNroSeqR FROM T0019 WHERE ModCod = :ModCod AND RotCod = :RotCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O17,1,0,true,true )
					,new CursorDef("T002O18", "SELECT /*+ FIRST_ROWS(10) */ ModCod, RotCod FROM T0021 ORDER BY ModCod, RotCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O18,10,0,true,false )
					,new CursorDef("T002O19", "SELECT T1.ModCod, T1.RotCod, T1.MroNroSeqP, T1.MroIndDisp, T2.PrgDesLong, T1.PrgCod FROM (T0025 T1 INNER JOIN T0020 T2 ON T2.PrgCod = T1.PrgCod) WHERE T1.ModCod = :ModCod and T1.RotCod = :RotCod and T1.MroNroSeqP = :MroNroSeqP ORDER BY T1.ModCod, T1.RotCod, T1.MroNroSeqP ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O19,11,0,true,false )
					,new CursorDef("T002O20", "SELECT PrgDesLong FROM T0020 WHERE PrgCod = :PrgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O20,1,0,true,false )
					,new CursorDef("T002O21", "SELECT ModCod, RotCod, MroNroSeqP FROM T0025 WHERE ModCod = :ModCod AND RotCod = :RotCod AND MroNroSeqP = :MroNroSeqP ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O21,1,0,true,false )
					,new CursorDef("T002O22", "INSERT INTO T0025 (ModCod, RotCod, MroNroSeqP, MroIndDisp, PrgCod) VALUES (:ModCod, :RotCod, :MroNroSeqP, :MroIndDisp, :PrgCod)", GxErrorMask.GX_NOMASK,prmT002O22)
					,new CursorDef("T002O23", "UPDATE T0025 SET MroIndDisp=:MroIndDisp, PrgCod=:PrgCod  WHERE ModCod = :ModCod AND RotCod = :RotCod AND MroNroSeqP = :MroNroSeqP", GxErrorMask.GX_NOMASK,prmT002O23)
					,new CursorDef("T002O24", "DELETE FROM T0025  WHERE ModCod = :ModCod AND RotCod = :RotCod AND MroNroSeqP = :MroNroSeqP", GxErrorMask.GX_NOMASK,prmT002O24)
					,new CursorDef("T002O25", "SELECT PrgDesLong FROM T0020 WHERE PrgCod = :PrgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O25,1,0,true,false )
					,new CursorDef("T002O26", "SELECT ModCod, RotCod, MroNroSeqP FROM T0025 WHERE ModCod = :ModCod and RotCod = :RotCod ORDER BY ModCod, RotCod, MroNroSeqP ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O26,11,0,true,false )
					,new CursorDef("T002O27", "SELECT ModCod FROM T0022 WHERE ModCod = :ModCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002O27,1,0,true,false )
				};
			}
		}

		/// <summary>
		/// Each buf slot is a one-element typed array owned by the caller. The cast here must match
		/// that array type, or an InvalidCastException is thrown. The length given to getString is
		/// the width of the column read.
		/// </summary>
		public void getResults( int cursor ,
                                         IFieldGetter rslt ,
                                         Object[] buf )
		{
			// A cursor number with no case, including the write cursors, leaves buf unchanged.
			switch ( cursor )
			{
					// Cursors 0 and 1 return the same T0025 row shape, one with a row lock and one
					// without. For that reason the two cases are identical.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((string[]) buf[4])[0] = rslt.getString(5, 8);
					break;
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((string[]) buf[4])[0] = rslt.getString(5, 8);
					break;
					// PrgDesLong from T0020 is read 34 characters wide, the same width used in
					// cases 17, 18 and 23.
					case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 34);
					break;
					// T0021 rows come back as RotCod, RotDes, ModCod, so buf[0] here is a short.
					// In the T0025 cases, buf[0] is the ModCod string instead.
					case 3 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 32);
					((string[]) buf[2])[0] = rslt.getString(3, 2);
					break;
					case 4 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 32);
					((string[]) buf[2])[0] = rslt.getString(3, 2);
					break;
					case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					break;
					case 6 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 32);
					((string[]) buf[2])[0] = rslt.getString(3, 2);
					break;
					case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					break;
					// Cursors 8 to 10 (existence check, next key, previous key) return only the
					// key pair. When no row is found, the caller's buf keeps its previous values.
					case 8 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
					case 9 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
					case 10 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
					case 11 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 32);
					((string[]) buf[2])[0] = rslt.getString(3, 2);
					break;
					// T0019 returns ModCod and MnuNroSeqR. The second column is read as a short
					// into buf[1], so the caller's array at that slot must be a short[].
					case 15 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
					// Each fetched row of the full T0021 key scan overwrites element 0 of buf[0]
					// and buf[1].
					case 16 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
					// The T0025 and T0020 join puts PrgDesLong fifth, between MroIndDisp and
					// PrgCod. So buf[4] holds the description and buf[5] the program code, unlike
					// cases 0 and 1, where buf[4] is PrgCod.
					case 17 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((string[]) buf[4])[0] = rslt.getString(5, 34);
					((string[]) buf[5])[0] = rslt.getString(6, 8);
					break;
					case 18 :
					((string[]) buf[0])[0] = rslt.getString(1, 34);
					break;
					case 19 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					break;
					// Cursor 23 is another PrgDesLong lookup. Cursor 24 lists the T0025 keys of
					// one T0021 row in sequence order. Cursor 25 checks that ModCod exists in
					// T0022.
					case 23 :
					((string[]) buf[0])[0] = rslt.getString(1, 34);
					break;
					case 24 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					break;
					case 25 :
					((string[]) buf[0])[0] = rslt.getString(1, 2);
					break;
			}
		}

		/// <summary>
		/// Binds parms to placeholders by 1-based position in the order they appear in the SQL
		/// text. Each (short) or (string) cast unboxes the object, so a slot holding an int instead
		/// of a short throws InvalidCastException.
		/// </summary>
		public void setParameters( int cursor ,
                                            IFieldSetter stmt ,
                                            Object[] parms )
		{
			// Cursor 16 has no case because T002O18 takes no parameters. Any other missing number
			// binds nothing.
			switch ( cursor )
			{
					// Cursors 0 and 1 both take the full T0025 key: the ModCod string, then RotCod
					// and MroNroSeqP as shorts.
					case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					break;
					case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					break;
					// Cursor 2 looks up PrgDesLong by PrgCod, the 8-character program code.
					case 2 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
					// Cursors 3 and 4 read the T0021 row by its key. Cursor 3 also locks the row.
					case 3 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					break;
					case 4 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					break;
					case 5 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
					case 6 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					break;
					case 7 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
					// Cursors 8 to 11 all take the same T0021 key pair, even though cursors 9 and
					// 10 use it to compare against neighbouring keys.
					case 8 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					break;
					case 9 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					break;
					case 10 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					break;
					case 11 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					break;
					// The INSERT expects parms as RotCod (short), RotDes, ModCod, which differs
					// from the ModCod-first order of the key lookups.
					case 12 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					break;
					// parms[0] is the new RotDes, and parms[1] and parms[2] are the ModCod and
					// RotCod of the row to change.
					case 13 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					break;
					// The T0021 DELETE removes the single row matching the ModCod and RotCod pair.
					case 14 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					break;
					case 15 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					break;
					case 17 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					break;
					case 18 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
					case 19 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					break;
					// The T0025 INSERT takes the three key values first, then MroIndDisp and
					// PrgCod as strings.
					case 20 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					break;
					// parms[0] is MroIndDisp and parms[1] is PrgCod, followed by the ModCod,
					// RotCod and MroNroSeqP that locate the row.
					case 21 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameter(4, (short)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					break;
					// The T0025 DELETE needs all three key values, so it removes at most one row.
					case 22 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					break;
					case 23 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
					// Cursor 24 binds only ModCod and RotCod, so it lists every T0025 row under
					// that T0021 key.
					case 24 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					break;
					// Cursor 25 binds only ModCod, for the existence check in T0022.
					case 25 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
			}
		}

	}

}
