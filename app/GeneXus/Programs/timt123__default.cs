/*
 * Supplies the SQL statements, parameter bindings and result readers for database access on table
 * T0017 (UsuCod, UsuNom) and its link table T0124, which pairs a UsuCod with a PfnNroSequ whose
 * PfnNomFunc is held in T0122. getCursors builds the statement definitions once and wraps each one
 * as a ForEachCursor for queries or an UpdateCursor for INSERT, UPDATE and DELETE. Callers then
 * refer to each statement by its index in that array. setParameters binds that statement's values
 * before it runs, and getResults copies one fetched row into buffers the caller owns. All three
 * members must therefore stay aligned on the same index order.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	/// <summary>
	/// The only state is the static def array, which every instance shares.
	/// </summary>
	public class timt123__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a new array of 27 cursor wrappers on each call, while the definitions behind
		/// them are built only once. Positions 9, 10, 11, 23 and 24 are UpdateCursor because their
		/// SQL changes rows and returns none; all other positions are ForEachCursor over SELECT
		/// statements.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before the array below is built, since def is null until the first call and
			// def[i] would throw NullReferenceException.
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
				,new ForEachCursor(def[2])
				,new ForEachCursor(def[3])
				,new ForEachCursor(def[4])
				,new ForEachCursor(def[5])
				,new ForEachCursor(def[6])
				,new ForEachCursor(def[7])
				,new ForEachCursor(def[8])
				,new UpdateCursor(def[9])
				,new UpdateCursor(def[10])
				,new UpdateCursor(def[11])
				,new ForEachCursor(def[12])
				,new ForEachCursor(def[13])
				,new ForEachCursor(def[14])
				,new ForEachCursor(def[15])
				,new ForEachCursor(def[16])
				,new ForEachCursor(def[17])
				,new ForEachCursor(def[18])
				,new ForEachCursor(def[19])
				,new ForEachCursor(def[20])
				,new ForEachCursor(def[21])
				,new ForEachCursor(def[22])
				,new UpdateCursor(def[23])
				,new UpdateCursor(def[24])
				,new ForEachCursor(def[25])
				,new ForEachCursor(def[26])
			};
		}

		/// <summary>
		/// Each CursorDef's position in this array is the cursor number that getResults and
		/// setParameters switch on, so reordering entries breaks both methods.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Statements that change data use the shorter CursorDef overload, which takes only the
		/// name, SQL, error mask and parameter list.
		/// </summary>
		private void cursorDefinitions( )
		{
			// The null check makes later calls reuse the existing definitions instead of
			// rebuilding them.
			if ( def == null )
			{
				// Each prm array lists a statement's bind parameters in placeholder order, each
				// entry giving a name, a GXType and two size figures. UsuCod is a 6-character
				// field, matching the width of 6 used when reading it back in getResults, and
				// PfnNroSequ is a 16-bit integer.
				Object[] prmT003T2;
				 prmT003T2 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0} ,
				new Object[] {"PfnNroSequ", GeneXus.Data.GXType.Int16,3,0}
				} ;
				Object[] prmT003T3;
				 prmT003T3 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0} ,
				new Object[] {"PfnNroSequ", GeneXus.Data.GXType.Int16,3,0}
				} ;
				// Used by a lookup of the T0122 row for one PfnNroSequ, so only that key is bound.
				Object[] prmT003T4;
				 prmT003T4 = new Object[] {
				new Object[] {"PfnNroSequ", GeneXus.Data.GXType.Int16,3,0}
				} ;
				Object[] prmT003T5;
				 prmT003T5 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0}
				} ;
				Object[] prmT003T6;
				 prmT003T6 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0}
				} ;
				Object[] prmT003T7;
				 prmT003T7 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0}
				} ;
				Object[] prmT003T8;
				 prmT003T8 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0}
				} ;
				Object[] prmT003T9;
				 prmT003T9 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0}
				} ;
				Object[] prmT003T10;
				 prmT003T10 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0}
				} ;
				// UsuCod comes before UsuNom, in the order of the INSERT's VALUES placeholders.
				// That INSERT binds only these two and fills every other T0017 column with a
				// single space, or with 0 for UsuCodUnid.
				Object[] prmT003T11;
				 prmT003T11 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0} ,
				new Object[] {"UsuNom", GeneXus.Data.GXType.Char,50,0}
				} ;
				// The order is reversed relative to prmT003T11 because the UPDATE names UsuNom in
				// SET before UsuCod in WHERE. setParameters case 10 binds in this same order.
				Object[] prmT003T12;
				 prmT003T12 = new Object[] {
				new Object[] {"UsuNom", GeneXus.Data.GXType.Char,50,0} ,
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0}
				} ;
				Object[] prmT003T13;
				 prmT003T13 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0}
				} ;
				Object[] prmT003T14;
				 prmT003T14 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0}
				} ;
				Object[] prmT003T15;
				 prmT003T15 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0}
				} ;
				Object[] prmT003T16;
				 prmT003T16 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0}
				} ;
				Object[] prmT003T17;
				 prmT003T17 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0}
				} ;
				Object[] prmT003T18;
				 prmT003T18 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0}
				} ;
				Object[] prmT003T19;
				 prmT003T19 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0}
				} ;
				Object[] prmT003T20;
				 prmT003T20 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0}
				} ;
				Object[] prmT003T21;
				 prmT003T21 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0}
				} ;
				Object[] prmT003T22;
				 prmT003T22 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0} ,
				new Object[] {"PfnNroSequ", GeneXus.Data.GXType.Int16,3,0}
				} ;
				Object[] prmT003T23;
				 prmT003T23 = new Object[] {
				new Object[] {"PfnNroSequ", GeneXus.Data.GXType.Int16,3,0}
				} ;
				Object[] prmT003T24;
				 prmT003T24 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0} ,
				new Object[] {"PfnNroSequ", GeneXus.Data.GXType.Int16,3,0}
				} ;
				Object[] prmT003T25;
				 prmT003T25 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0} ,
				new Object[] {"PfnNroSequ", GeneXus.Data.GXType.Int16,3,0}
				} ;
				Object[] prmT003T26;
				 prmT003T26 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0} ,
				new Object[] {"PfnNroSequ", GeneXus.Data.GXType.Int16,3,0}
				} ;
				Object[] prmT003T27;
				 prmT003T27 = new Object[] {
				new Object[] {"PfnNroSequ", GeneXus.Data.GXType.Int16,3,0}
				} ;
				Object[] prmT003T28;
				 prmT003T28 = new Object[] {
				new Object[] {"UsuCod", GeneXus.Data.GXType.Char,6,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("T003T2", "SELECT UsuCod, PfnNroSequ FROM T0124 WHERE UsuCod = :UsuCod AND PfnNroSequ = :PfnNroSequ  FOR UPDATE OF UsuCod NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT003T2,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T003T3", "SELECT UsuCod, PfnNroSequ FROM T0124 WHERE UsuCod = :UsuCod AND PfnNroSequ = :PfnNroSequ ", true, GxErrorMask.GX_NOMASK, false, this,prmT003T3,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T003T4", "SELECT PfnNomFunc FROM T0122 WHERE PfnNroSequ = :PfnNroSequ ", true, GxErrorMask.GX_NOMASK, false, this,prmT003T4,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T003T5", "SELECT UsuCod, UsuNom FROM T0017 WHERE UsuCod = :UsuCod  FOR UPDATE OF UsuNom NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT003T5,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T003T6", "SELECT UsuCod, UsuNom FROM T0017 WHERE UsuCod = :UsuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT003T6,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T003T7", "SELECT /*+ FIRST_ROWS(1) */ TM1.UsuCod, TM1.UsuNom FROM T0017 TM1 WHERE TM1.UsuCod = :UsuCod ORDER BY TM1.UsuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT003T7,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T003T8", "SELECT /*+ FIRST_ROWS(1) */ UsuCod FROM T0017 WHERE UsuCod = :UsuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT003T8,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T003T9", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsuCod FROM T0017 WHERE UsuCod > :UsuCod ORDER BY UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT003T9,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T003T10", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsuCod FROM T0017 WHERE UsuCod < :UsuCod ORDER BY UsuCod DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT003T10,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T003T11", "INSERT INTO T0017(UsuCod, UsuNom, UsuCodSexo, UsuIndPriv, UsuDesSenh, UsuIndEmpr, UsuIndRela, UsuIndBase, UsuIndFunc, UsuIndSoli, UsuTipAces, UsuInd2, UsuInd3, UsuInd4, UsuCodUnid, UsuCampo1L, UsuCodUsua, UsuIndGera, UsuIndIncl, UsuIndEdic, UsuIndElim, UsuNroFone, UsuNroCelu, UsuEndEmai, UsuNomSupe) VALUES(:UsuCod, :UsuNom, ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', 0, ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ')", GxErrorMask.GX_NOMASK, prmT003T11)
					,new CursorDef("T003T12", "UPDATE T0017 SET UsuNom=:UsuNom  WHERE UsuCod = :UsuCod", GxErrorMask.GX_NOMASK, prmT003T12)
					,new CursorDef("T003T13", "DELETE FROM T0017  WHERE UsuCod = :UsuCod", GxErrorMask.GX_NOMASK, prmT003T13)
					,new CursorDef("T003T14", "SELECT * FROM (SELECT EqtNroSequ FROM T0109 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT003T14,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T003T15", "SELECT * FROM (SELECT TrnCod FROM T0026 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT003T15,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T003T16", "SELECT * FROM (SELECT UsuCod, DirCod FROM GST002 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT003T16,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T003T17", "SELECT * FROM (SELECT UsuCod, CpoTipComp FROM T0108 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT003T17,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T003T18", "SELECT * FROM (SELECT UsuCod, UndCod FROM T0088 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT003T18,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T003T19", "SELECT * FROM (SELECT UsuCod, PrgCod FROM T0023 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT003T19,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T003T20", "SELECT * FROM (SELECT UsuCod, LocCod FROM T0067 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT003T20,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T003T21", "SELECT /*+ FIRST_ROWS(100) */ UsuCod FROM T0017 WHERE UsuCod = :UsuCod ORDER BY UsuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT003T21,100,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T003T22", "SELECT T1.UsuCod, T2.PfnNomFunc, T1.PfnNroSequ FROM (T0124 T1 INNER JOIN T0122 T2 ON T2.PfnNroSequ = T1.PfnNroSequ) WHERE T1.UsuCod = :UsuCod and T1.PfnNroSequ = :PfnNroSequ ORDER BY T1.UsuCod, T1.PfnNroSequ ", true, GxErrorMask.GX_NOMASK, false, this,prmT003T22,11,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T003T23", "SELECT PfnNomFunc FROM T0122 WHERE PfnNroSequ = :PfnNroSequ ", true, GxErrorMask.GX_NOMASK, false, this,prmT003T23,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T003T24", "SELECT UsuCod, PfnNroSequ FROM T0124 WHERE UsuCod = :UsuCod AND PfnNroSequ = :PfnNroSequ ", true, GxErrorMask.GX_NOMASK, false, this,prmT003T24,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T003T25", "INSERT INTO T0124(UsuCod, PfnNroSequ) VALUES(:UsuCod, :PfnNroSequ)", GxErrorMask.GX_NOMASK, prmT003T25)
					,new CursorDef("T003T26", "DELETE FROM T0124  WHERE UsuCod = :UsuCod AND PfnNroSequ = :PfnNroSequ", GxErrorMask.GX_NOMASK, prmT003T26)
					,new CursorDef("T003T27", "SELECT PfnNomFunc FROM T0122 WHERE PfnNroSequ = :PfnNroSequ ", true, GxErrorMask.GX_NOMASK, false, this,prmT003T27,1,GxCacheFrequency.OFF,true,false )
					,new CursorDef("T003T28", "SELECT UsuCod, PfnNroSequ FROM T0124 WHERE UsuCod = :UsuCod ORDER BY UsuCod, PfnNroSequ ", true, GxErrorMask.GX_NOMASK, false, this,prmT003T28,11,GxCacheFrequency.OFF,true,false )
					};
			}
		}

		/// <summary>
		/// Copies the current row of the given cursor into buf. Each element of buf is a one-slot
		/// array of the column's type, filled at index 0 in SELECT-list order. The caller must pass
		/// arrays of exactly the types cast here, or an InvalidCastException follows. Cursors 9,
		/// 10, 11, 23 and 24 have no case because they return no rows, and any unmatched number
		/// leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Reads the locked T0124 row: UsuCod as a 6-character string and PfnNroSequ as a
				// short.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				// PfnNomFunc is read with width 75. Cursors 21 and 25 run the same SELECT and read
				// it the same way.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 75);
					return;
				// Cases 3 to 5 read UsuCod (6) and UsuNom (50) from T0017, from the locking, plain
				// and ordered queries respectively.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((string[]) buf[1])[0] = rslt.getString(2, 50);
					return;
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((string[]) buf[1])[0] = rslt.getString(2, 50);
					return;
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((string[]) buf[1])[0] = rslt.getString(2, 50);
					return;
				// Cases 6 to 8 return only UsuCod: an existence check, then the next higher and
				// the next lower key.
				case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					return;
				case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					return;
				case 8 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					return;
				// The referencing checks read their own column types. EqtNroSequ is read as an int
				// here, followed in cases 13 to 18 by TrnCod (16), DirCod (7), CpoTipComp (1),
				// UndCod (short), PrgCod (8) and LocCod (short).
				case 12 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
				case 13 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
					return;
				case 14 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((string[]) buf[1])[0] = rslt.getString(2, 7);
					return;
				case 15 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					return;
				case 16 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				case 17 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((string[]) buf[1])[0] = rslt.getString(2, 8);
					return;
				case 18 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				case 19 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					return;
				// Reads three columns of the T0124 and T0122 join in SELECT order: UsuCod,
				// PfnNomFunc (75) and PfnNroSequ. Here buf[1] holds the name, not the key.
				case 20 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((string[]) buf[1])[0] = rslt.getString(2, 75);
					((short[]) buf[2])[0] = rslt.getShort(3);
					return;
				case 21 :
					((string[]) buf[0])[0] = rslt.getString(1, 75);
					return;
				case 22 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
				case 25 :
					((string[]) buf[0])[0] = rslt.getString(1, 75);
					return;
				// Reads one row of the T0124 listing for a UsuCod, whose rows arrive sorted by
				// PfnNroSequ.
				case 26 :
					((string[]) buf[0])[0] = rslt.getString(1, 6);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
			}
		}

		/// <summary>
		/// Binds parms to the given cursor's statement by 1-based position, matching its SQL
		/// placeholders from left to right. Character keys go through SetParameterChar, and
		/// PfnNroSequ goes through SetParameter after a cast to short. parms must therefore hold a
		/// string and a boxed short in the expected order, because unboxing a boxed int as short
		/// throws InvalidCastException.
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
				// The T0122 lookup has no UsuCod, so PfnNroSequ is placeholder 1 here.
				case 2 :
					stmt.SetParameter(1, (short)parms[0]);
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
				// For the T0017 insert, UsuCod is placeholder 1 and UsuNom is placeholder 2.
				case 9 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					return;
				// For the UPDATE, parms[0] is the new UsuNom and parms[1] is the UsuCod of the row
				// to change. Swapping them would update a different row or none.
				case 10 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					return;
				// Deletes the T0017 row matching UsuCod.
				case 11 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				// Cases 12 to 19 each bind only the UsuCod being checked or read.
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
				case 19 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				// The join lookup needs both keys, UsuCod and then PfnNroSequ.
				case 20 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				case 21 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
				case 22 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				case 23 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				// The T0124 insert and delete take the same two keys in the same order as the
				// lookup above.
				case 24 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				case 25 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
				// The T0124 listing binds only UsuCod, so every PfnNroSequ linked to that value is
				// returned.
				case 26 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}

	}

}
