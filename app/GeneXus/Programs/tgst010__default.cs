/*
 * Holds the SQL for 27 Oracle statements and serves them to the data layer by index. The
 * statements read and write T0017 and T0023, look up T0020, and check several other tables by
 * UsuCod. getCursors first fills the shared static def array, then wraps each definition in a read
 * cursor or an update cursor at the same index. Callers pass that index to setParameters, which
 * binds values from parms by position. For row-returning statements they also pass it to
 * getResults, which copies each fetched column into element 0 of the matching buf array. The three
 * methods stay in step only while their case numbers, the parameter lists and each SELECT's column
 * order agree.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Data;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs
{
	/// <summary>
	/// Keeps three parallel views of one statement list, keyed by the same zero-based index:
	/// definitions, parameter binding and result reading. Index i holds the statement named T002L
	/// followed by i + 2, so index 0 is T002L2 and index 26 is T002L28.
	/// </summary>
	public class tgst010__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is built once and then shared by every instance; each read definition is
		/// given the instance that built it through the this argument.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns a new array of 27 cursors on each call, while the definitions they wrap are
		/// shared. cursorDefinitions must run first, since def is null until it has run.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The size must match the 27 entries in def; a larger count would index past the end
			// of def, and a smaller one would throw when cursors[26] is assigned.
			Cursor[] cursors = new Cursor[27];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			cursors[6] = new ForEachCursor(def[6]);
			cursors[7] = new ForEachCursor(def[7]);
			cursors[8] = new ForEachCursor(def[8]);
			cursors[9] = new ForEachCursor(def[9]);
			// Indices 10, 11 and 12 hold the INSERT, UPDATE and DELETE on T0017, which return no
			// rows, so they get UpdateCursor and have no case in getResults.
			cursors[10] = new UpdateCursor(def[10]);
			cursors[11] = new UpdateCursor(def[11]);
			cursors[12] = new UpdateCursor(def[12]);
			cursors[13] = new ForEachCursor(def[13]);
			cursors[14] = new ForEachCursor(def[14]);
			cursors[15] = new ForEachCursor(def[15]);
			cursors[16] = new ForEachCursor(def[16]);
			cursors[17] = new ForEachCursor(def[17]);
			cursors[18] = new ForEachCursor(def[18]);
			cursors[19] = new ForEachCursor(def[19]);
			cursors[20] = new ForEachCursor(def[20]);
			cursors[21] = new ForEachCursor(def[21]);
			cursors[22] = new ForEachCursor(def[22]);
			// Indices 23 and 24 are the INSERT and DELETE on T0023, likewise write-only cursors
			// with no case in getResults.
			cursors[23] = new UpdateCursor(def[23]);
			cursors[24] = new UpdateCursor(def[24]);
			cursors[25] = new ForEachCursor(def[25]);
			cursors[26] = new ForEachCursor(def[26]);
			return cursors;
		}

		/// <summary>
		/// Builds def only while it is still null, so later calls reuse the same array. Each
		/// parameter entry gives the bind name, OracleDbType.Char, the declared length and a
		/// trailing 0, and its order matches the order in which setParameters binds values for that
		/// index.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // UsuCod of 6 characters and PrgCod of 8 together select a T0023 row; these
				 // lengths agree with the widths getResults uses when reading those columns back.
				 Object[] prmT002L2;
				 prmT002L2 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				 new Object[] {"PrgCod",OracleDbType.Char,8,0}
				};
				 Object[] prmT002L3;
				 prmT002L3 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				 new Object[] {"PrgCod",OracleDbType.Char,8,0}
				};
				 Object[] prmT002L4;
				 prmT002L4 = new Object[] {
				 new Object[] {"PrgCod",OracleDbType.Char,8,0}
				};
				 Object[] prmT002L5;
				 prmT002L5 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				 Object[] prmT002L6;
				 prmT002L6 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				 Object[] prmT002L7;
				 prmT002L7 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				 Object[] prmT002L8;
				 prmT002L8 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				 // Serves T002L9 at index 7, which returns the smallest UsuCod greater than the
				 // bound one: with '000001', '000002' and '000005' stored and '000002' bound, the
				 // inner query sorts '000005' first and rownum <= 1 keeps it. The next entry
				 // serves T002L10, which sorts descending below the key and yields '000001'. When
				 // no greater or smaller key exists, no row comes back.
				 Object[] prmT002L9;
				 prmT002L9 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				 Object[] prmT002L10;
				 prmT002L10 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				 Object[] prmT002L11;
				 prmT002L11 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				 // Only three of the 21 columns in the T0017 INSERT are bound; the other text
				 // columns are written as a single space and UsuCodUnid as 0. The list therefore
				 // names just UsuCod, UsuNom (50) and UsuIndPriv (1), in VALUES order.
				 Object[] prmT002L12;
				 prmT002L12 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				 new Object[] {"UsuNom",OracleDbType.Char,50,0} ,
				 new Object[] {"UsuIndPriv",OracleDbType.Char,1,0}
				};
				 // The UPDATE names UsuCod last, in its WHERE clause, so UsuCod is the third entry
				 // here and the third value bound by setParameters case 11.
				 Object[] prmT002L13;
				 prmT002L13 = new Object[] {
				 new Object[] {"UsuNom",OracleDbType.Char,50,0} ,
				 new Object[] {"UsuIndPriv",OracleDbType.Char,1,0} ,
				 new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				 Object[] prmT002L14;
				 prmT002L14 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				 // Parameters for T002L15 through T002L20, at indices 13 to 18, each of which
				 // looks in one other table for a row with the given UsuCod. rownum <= 1 stops
				 // after the first match, so a returned row only proves that at least one such row
				 // exists.
				 Object[] prmT002L15;
				 prmT002L15 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				 Object[] prmT002L16;
				 prmT002L16 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				 Object[] prmT002L17;
				 prmT002L17 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				 Object[] prmT002L18;
				 prmT002L18 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				 Object[] prmT002L19;
				 prmT002L19 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				 Object[] prmT002L20;
				 prmT002L20 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				 // T002L21 scans all of T0017 in UsuCod order without a filter, so its list is
				 // empty and setParameters has no case 19.
				 Object[] prmT002L21;
				 prmT002L21 = new Object[] {
				 };
				 Object[] prmT002L22;
				 prmT002L22 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				 new Object[] {"PrgCod",OracleDbType.Char,8,0}
				};
				 // T002L23 at index 21 and T002L27 at index 25 repeat the T0020 lookup of T002L4.
				 // All three bind PrgCod alone and are read back the same way, as PrgDesLong of 34
				 // characters and PrgIndSegu of 1.
				 Object[] prmT002L23;
				 prmT002L23 = new Object[] {
				 new Object[] {"PrgCod",OracleDbType.Char,8,0}
				};
				 Object[] prmT002L24;
				 prmT002L24 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				 new Object[] {"PrgCod",OracleDbType.Char,8,0}
				};
				 Object[] prmT002L25;
				 prmT002L25 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				 new Object[] {"PrgCod",OracleDbType.Char,8,0}
				};
				 Object[] prmT002L26;
				 prmT002L26 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				 new Object[] {"PrgCod",OracleDbType.Char,8,0}
				};
				 Object[] prmT002L27;
				 prmT002L27 = new Object[] {
				 new Object[] {"PrgCod",OracleDbType.Char,8,0}
				};
				 // T002L28 at index 26 lists every T0023 row for one UsuCod, sorted by PrgCod,
				 // unlike T002L22 and T002L24, which need both keys.
				 Object[] prmT002L28;
				 prmT002L28 = new Object[] {
				 new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				// Position in this array sets each statement's index for getCursors, setParameters
				// and getResults. Inserting or removing one shifts every later index, and the
				// switches would then bind and read the wrong columns. Statements ending in FOR
				// UPDATE ... NOWAIT, at indices 0, 3 and 9, lock the selected row. If another
				// session already holds the lock, Oracle raises an error at once instead of
				// waiting.
				def= new CursorDef[] {
					new CursorDef("T002L2", "SELECT UsuCod, PrgCod FROM T0023 WHERE UsuCod = :UsuCod AND PrgCod = :PrgCod  FOR UPDATE OF UsuCod NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002L2,1,0,true,false )
					,new CursorDef("T002L3", "SELECT UsuCod, PrgCod FROM T0023 WHERE UsuCod = :UsuCod AND PrgCod = :PrgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002L3,1,0,true,false )
					,new CursorDef("T002L4", "SELECT PrgDesLong, PrgIndSegu FROM T0020 WHERE PrgCod = :PrgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002L4,1,0,true,false )
					,new CursorDef("T002L5", "SELECT UsuCod, UsuNom, UsuIndPriv FROM T0017 WHERE UsuCod = :UsuCod  FOR UPDATE OF UsuNom, UsuIndPriv NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002L5,1,0,true,false )
					,new CursorDef("T002L6", "SELECT UsuCod, UsuNom, UsuIndPriv FROM T0017 WHERE UsuCod = :UsuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002L6,1,0,true,false )
					,new CursorDef("T002L7", "SELECT /*+ FIRST_ROWS(10) */ TM1.UsuCod, TM1.UsuNom, TM1.UsuIndPriv FROM T0017 TM1 WHERE TM1.UsuCod = :UsuCod ORDER BY TM1.UsuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002L7,10,0,true,false )
					,new CursorDef("T002L8", "SELECT /*+ FIRST_ROWS(1) */ UsuCod FROM T0017 WHERE UsuCod = :UsuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002L8,1,0,true,false )
					,new CursorDef("T002L9", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsuCod FROM T0017 WHERE ( UsuCod > :UsuCod) ORDER BY UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002L9,1,0,true,true )
					,new CursorDef("T002L10", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsuCod FROM T0017 WHERE ( UsuCod < :UsuCod) ORDER BY UsuCod DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002L10,1,0,true,true )
					,new CursorDef("T002L11", "SELECT UsuCod, UsuNom, UsuIndPriv FROM T0017 WHERE UsuCod = :UsuCod  FOR UPDATE OF UsuNom, UsuIndPriv NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002L11,1,0,true,false )
					,new CursorDef("T002L12", "INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv, UsuCodSexo, UsuDesSenh, UsuIndEmpr, UsuIndRela, UsuIndBase, UsuIndFunc, UsuIndSoli, UsuTipAces, UsuInd2, UsuInd3, UsuInd4, UsuCodUnid, UsuCampo1L, UsuCodUsua, UsuIndGera, UsuIndIncl, UsuIndEdic, UsuIndElim) VALUES (:UsuCod, :UsuNom, :UsuIndPriv, ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', 0, ' ', ' ', ' ', ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,prmT002L12)
					,new CursorDef("T002L13", "UPDATE T0017 SET UsuNom=:UsuNom, UsuIndPriv=:UsuIndPriv  WHERE UsuCod = :UsuCod", GxErrorMask.GX_NOMASK,prmT002L13)
					,new CursorDef("T002L14", "DELETE FROM T0017  WHERE UsuCod = :UsuCod", GxErrorMask.GX_NOMASK,prmT002L14)
					,new CursorDef("T002L15", "SELECT * FROM (SELECT EqtNroSequ FROM T0109 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002L15,1,0,true,true )
					,new CursorDef("T002L16", "SELECT * FROM (SELECT TrnCod FROM T0026 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002L16,1,0,true,true )
					,new CursorDef("T002L17", "SELECT * FROM (SELECT UsuCod, CpoTipComp FROM T0108 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002L17,1,0,true,true )
					,new CursorDef("T002L18", "SELECT * FROM (SELECT UsuCod, UndCod FROM T0088 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002L18,1,0,true,true )
					,new CursorDef("T002L19", "SELECT * FROM (SELECT UsuCod, DirCod FROM GST002 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002L19,1,0,true,true )
					,new CursorDef("T002L20", "SELECT * FROM (SELECT UsuCod, LocCod FROM T0067 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002L20,1,0,true,true )
					,new CursorDef("T002L21", "SELECT /*+ FIRST_ROWS(10) */ UsuCod FROM T0017 ORDER BY UsuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002L21,10,0,true,false )
					,new CursorDef("T002L22", "SELECT T1.UsuCod, T2.PrgDesLong, T2.PrgIndSegu, T1.PrgCod FROM (T0023 T1 INNER JOIN T0020 T2 ON T2.PrgCod = T1.PrgCod) WHERE T1.UsuCod = :UsuCod and T1.PrgCod = :PrgCod ORDER BY T1.UsuCod, T1.PrgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002L22,11,0,true,false )
					,new CursorDef("T002L23", "SELECT PrgDesLong, PrgIndSegu FROM T0020 WHERE PrgCod = :PrgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002L23,1,0,true,false )
					,new CursorDef("T002L24", "SELECT UsuCod, PrgCod FROM T0023 WHERE UsuCod = :UsuCod AND PrgCod = :PrgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002L24,1,0,true,false )
					,new CursorDef("T002L25", "INSERT INTO T0023 (UsuCod, PrgCod) VALUES (:UsuCod, :PrgCod)", GxErrorMask.GX_NOMASK,prmT002L25)
					,new CursorDef("T002L26", "DELETE FROM T0023  WHERE UsuCod = :UsuCod AND PrgCod = :PrgCod", GxErrorMask.GX_NOMASK,prmT002L26)
					,new CursorDef("T002L27", "SELECT PrgDesLong, PrgIndSegu FROM T0020 WHERE PrgCod = :PrgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002L27,1,0,true,false )
					,new CursorDef("T002L28", "SELECT UsuCod, PrgCod FROM T0023 WHERE UsuCod = :UsuCod ORDER BY UsuCod, PrgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002L28,11,0,true,false )
				};
			}
		}

		/// <summary>
		/// Copies the current row of a read cursor into caller buffers. Each buf[k] is a typed
		/// array whose element 0 receives column k + 1, so the buffer types must match the casts
		/// here or an InvalidCastException follows. Indices with no case are the write cursors, and
		/// for them buf is left untouched.
		/// </summary>
		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((string[]) buf[1])[0] = rslt.getString(2, 8);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((string[]) buf[1])[0] = rslt.getString(2, 8);
						return;
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 34);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						return;
					// Indices 3, 4, 5 and 9 all select UsuCod, UsuNom and UsuIndPriv from T0017,
					// so they share one layout with widths 6, 50 and 1, the same lengths as their
					// parameter entries.
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((string[]) buf[1])[0] = rslt.getString(2, 50);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						return;
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((string[]) buf[1])[0] = rslt.getString(2, 50);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						return;
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((string[]) buf[1])[0] = rslt.getString(2, 50);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						return;
					case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						return;
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						return;
					case 8 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						return;
					case 9 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((string[]) buf[1])[0] = rslt.getString(2, 50);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						return;
					// Index 13 (T002L15) reads EqtNroSequ as an int, the only integer column read
					// here; indices 16 and 18 read their second column as a short.
					case 13 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					case 14 :
						((string[]) buf[0])[0] = rslt.getString(1, 16);
						return;
					case 15 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						return;
					// Index 16 is T002L18, reading UsuCod and UndCod; index 18 (T002L20) has the
					// same layout, with LocCod as the short.
					case 16 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
					case 17 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((string[]) buf[1])[0] = rslt.getString(2, 7);
						return;
					case 18 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
					case 19 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						return;
					// Index 20 is the join T002L22, so its four columns follow the SELECT order.
					// UsuCod comes first and PrgCod last, both from T0023, with PrgDesLong and
					// PrgIndSegu from T0020 between them.
					case 20 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((string[]) buf[1])[0] = rslt.getString(2, 34);
						((string[]) buf[2])[0] = rslt.getString(3, 1);
						((string[]) buf[3])[0] = rslt.getString(4, 8);
						return;
					case 21 :
						((string[]) buf[0])[0] = rslt.getString(1, 34);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						return;
					case 22 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((string[]) buf[1])[0] = rslt.getString(2, 8);
						return;
					case 25 :
						((string[]) buf[0])[0] = rslt.getString(1, 34);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						return;
					case 26 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((string[]) buf[1])[0] = rslt.getString(2, 8);
						return;
			}
		}

		/// <summary>
		/// Binds parms to the statement's placeholders by position, 1-based in stmt and 0-based in
		/// parms, all as Char values. parms must hold strings in the order of that index's
		/// parameter list, or the cast throws.
		/// </summary>
		public void setParameters( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						return;
					case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						return;
					case 2 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 3 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 4 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 5 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 6 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 7 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 8 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 9 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 10 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						return;
					// Index 11 is the UPDATE, so parms[0] is UsuNom, parms[1] UsuIndPriv and
					// parms[2] the UsuCod of the row to change. Index 10, the INSERT, takes the
					// same three values with UsuCod first.
					case 11 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						return;
					case 12 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 13 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 14 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 15 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 16 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 17 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 18 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					// Case 19 is absent because T002L21 has no placeholders. Index 20 and the
					// T0023 write cursors at 23 and 24 take UsuCod first, then PrgCod.
					case 20 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						return;
					case 21 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 22 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						return;
					case 23 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						return;
					case 24 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						return;
					case 25 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 26 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
			}
		}

	}

}
