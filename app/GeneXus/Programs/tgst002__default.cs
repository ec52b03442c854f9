/*
 * Holds the SQL statements for table T0017 and its dependent-table probes, and moves values
 * between those statements and the caller's buffers by cursor index. getCursors builds the cursor
 * list from statement definitions that are created once and held in a static field. Position n in
 * that list, def[n], and case n in getResults and setParameters all describe the same statement,
 * so the four must stay aligned. Reads fill one-element typed arrays in the caller's buffer, and
 * writes bind the caller's parameter array by position. Cursors 6 to 8 change rows and return
 * none, so getResults has no case for them.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// The cursors of the operator screen tgst002 over T0017, at the positions its code opens them; the operator's
	/// polls (T0109), current transactions (T0026), profiles (T0124), rights (GST002), complements (T0108), units
	/// (T0088), programs (T0023) and locations (T0067) keep it from being deleted.
	/// </summary>
	public class tgst002__default : DataStoreHelperBase, IDataStoreHelper {

	/// <summary>
	/// Builds a new wrapper array on each call but reuses the shared definitions. Entries 6, 7 and
	/// 8 (the insert, update and delete) become UpdateCursor, and every other entry becomes a
	/// ForEachCursor, which yields rows.
	/// </summary>
	public ICursor[] getCursors( )
	{
		// This call must come first, because def is still null on the first call and the array
		// below indexes into it.
		cursorDefinitions();
		// The array's order is the cursor number the caller passes to getResults and
		// setParameters. Inserting or removing an entry here without doing the same in def shifts
		// every later number.
		return new Cursor[] {
		 new ForEachCursor(def[0])
		,new ForEachCursor(def[1])
		,new ForEachCursor(def[2])
		,new ForEachCursor(def[3])
		,new ForEachCursor(def[4])
		,new ForEachCursor(def[5])
		,new UpdateCursor(def[6])
		,new UpdateCursor(def[7])
		,new UpdateCursor(def[8])
		,new ForEachCursor(def[9])
		,new ForEachCursor(def[10])
		,new ForEachCursor(def[11])
		,new ForEachCursor(def[12])
		,new ForEachCursor(def[13])
		,new ForEachCursor(def[14])
		,new ForEachCursor(def[15])
		,new ForEachCursor(def[16])
		,new ForEachCursor(def[17])
		};
	}

	/// <summary>
	/// A static field, so every instance of the helper shares it. It is filled once, and its
	/// positions are the cursor numbers used throughout this class.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		// Only the first call builds the array. Later calls keep the existing one, so the
		// definitions are the same for the life of the static field.
		if ( def == null )
		{
			 // Cursor 0 reads by key with FOR UPDATE NOWAIT, so Oracle raises an error at once
			 // instead of waiting if another session holds the row. Cursors 1 and 2 are plain
			 // reads by key, and 3 is an existence check. Cursors 4 and 5 find the next and
			 // previous key by sorting and then keeping rownum <= 1. Cursors 9 to 16 fetch at most
			 // one row from each dependent table. Cursor 17 lists all keys in order, with a fetch
			 // size of 100 to match its FIRST_ROWS(100) hint.
			 def = new CursorDef[] {
				new CursorDef("T0282", "SELECT UsuCod, UsuNom, UsuCodSexo, UsuIndPriv, UsuDesSenh, UsuIndEmpr, UsuIndRela, UsuIndBase, UsuIndFunc, UsuIndSoli, UsuTipAces, UsuInd2, UsuInd3, UsuInd4, UsuCodUnid, UsuCampo1L, UsuCodUsua FROM T0017 WHERE UsuCod = :UsuCod  FOR UPDATE OF UsuNom, UsuCodSexo, UsuIndPriv, UsuDesSenh, UsuIndEmpr, UsuIndRela, UsuIndBase, UsuIndFunc, UsuIndSoli, UsuTipAces, UsuInd2, UsuInd3, UsuInd4, UsuCodUnid, UsuCampo1L, UsuCodUsua NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"UsuCod",GeneXus.Data.GXType.Char,6,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T0283", "SELECT UsuCod, UsuNom, UsuCodSexo, UsuIndPriv, UsuDesSenh, UsuIndEmpr, UsuIndRela, UsuIndBase, UsuIndFunc, UsuIndSoli, UsuTipAces, UsuInd2, UsuInd3, UsuInd4, UsuCodUnid, UsuCampo1L, UsuCodUsua FROM T0017 WHERE UsuCod = :UsuCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"UsuCod",GeneXus.Data.GXType.Char,6,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T0284", "SELECT UsuCod, UsuNom, UsuCodSexo, UsuIndPriv, UsuDesSenh, UsuIndEmpr, UsuIndRela, UsuIndBase, UsuIndFunc, UsuIndSoli, UsuTipAces, UsuInd2, UsuInd3, UsuInd4, UsuCodUnid, UsuCampo1L, UsuCodUsua FROM T0017 WHERE UsuCod = :UsuCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"UsuCod",GeneXus.Data.GXType.Char,6,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T0285", "SELECT /*+ FIRST_ROWS(1) */ UsuCod FROM T0017 WHERE UsuCod = :UsuCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"UsuCod",GeneXus.Data.GXType.Char,6,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T0286", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsuCod FROM T0017 WHERE ( UsuCod > :UsuCod) ORDER BY UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"UsuCod",GeneXus.Data.GXType.Char,6,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T0287", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsuCod FROM T0017 WHERE ( UsuCod < :UsuCod) ORDER BY UsuCod DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"UsuCod",GeneXus.Data.GXType.Char,6,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T0288", "INSERT INTO T0017(UsuCod, UsuNom, UsuCodSexo, UsuIndPriv, UsuDesSenh, UsuIndEmpr, UsuIndRela, UsuIndBase, UsuIndFunc, UsuIndSoli, UsuTipAces, UsuInd2, UsuInd3, UsuInd4, UsuCodUnid, UsuCampo1L, UsuCodUsua) VALUES(:UsuCod, :UsuNom, :UsuCodSexo, :UsuIndPriv, :UsuDesSenh, :UsuIndEmpr, :UsuIndRela, :UsuIndBase, :UsuIndFunc, :UsuIndSoli, :UsuTipAces, :UsuInd2, :UsuInd3, :UsuInd4, :UsuCodUnid, :UsuCampo1L, :UsuCodUsua)", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"UsuCod",GeneXus.Data.GXType.Char,6,0},new Object[]{"UsuNom",GeneXus.Data.GXType.Char,50,0},new Object[]{"UsuCodSexo",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuIndPriv",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuDesSenh",GeneXus.Data.GXType.Char,30,0},new Object[]{"UsuIndEmpr",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuIndRela",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuIndBase",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuIndFunc",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuIndSoli",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuTipAces",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuInd2",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuInd3",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuInd4",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuCodUnid",GeneXus.Data.GXType.Int16,10,0},new Object[]{"UsuCampo1L",GeneXus.Data.GXType.Char,30,0},new Object[]{"UsuCodUsua",GeneXus.Data.GXType.Char,14,0}} )
				,new CursorDef("T0289", "UPDATE T0017 SET UsuNom=:UsuNom, UsuCodSexo=:UsuCodSexo, UsuIndPriv=:UsuIndPriv, UsuDesSenh=:UsuDesSenh, UsuIndEmpr=:UsuIndEmpr, UsuIndRela=:UsuIndRela, UsuIndBase=:UsuIndBase, UsuIndFunc=:UsuIndFunc, UsuIndSoli=:UsuIndSoli, UsuTipAces=:UsuTipAces, UsuInd2=:UsuInd2, UsuInd3=:UsuInd3, UsuInd4=:UsuInd4, UsuCodUnid=:UsuCodUnid, UsuCampo1L=:UsuCampo1L, UsuCodUsua=:UsuCodUsua  WHERE UsuCod = :UsuCod", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"UsuCod",GeneXus.Data.GXType.Char,6,0},new Object[]{"UsuNom",GeneXus.Data.GXType.Char,50,0},new Object[]{"UsuCodSexo",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuIndPriv",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuDesSenh",GeneXus.Data.GXType.Char,30,0},new Object[]{"UsuIndEmpr",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuIndRela",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuIndBase",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuIndFunc",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuIndSoli",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuTipAces",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuInd2",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuInd3",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuInd4",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsuCodUnid",GeneXus.Data.GXType.Int16,10,0},new Object[]{"UsuCampo1L",GeneXus.Data.GXType.Char,30,0},new Object[]{"UsuCodUsua",GeneXus.Data.GXType.Char,14,0}} )
				,new CursorDef("T02810", "DELETE FROM T0017  WHERE UsuCod = :UsuCod", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"UsuCod",GeneXus.Data.GXType.Char,6,0}} )
				,new CursorDef("T02811", "SELECT * FROM (SELECT EqtNroSequ FROM T0109 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"UsuCod",GeneXus.Data.GXType.Char,6,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T02812", "SELECT * FROM (SELECT TrnCod FROM T0026 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"UsuCod",GeneXus.Data.GXType.Char,6,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T02813", "SELECT * FROM (SELECT UsuCod, PfnNroSequ FROM T0124 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"UsuCod",GeneXus.Data.GXType.Char,6,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T02814", "SELECT * FROM (SELECT UsuCod, DirCod FROM GST002 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"UsuCod",GeneXus.Data.GXType.Char,6,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T02815", "SELECT * FROM (SELECT UsuCod, CpoTipComp FROM T0108 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"UsuCod",GeneXus.Data.GXType.Char,6,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T02816", "SELECT * FROM (SELECT UsuCod, UndCod FROM T0088 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"UsuCod",GeneXus.Data.GXType.Char,6,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T02817", "SELECT * FROM (SELECT UsuCod, PrgCod FROM T0023 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"UsuCod",GeneXus.Data.GXType.Char,6,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T02818", "SELECT * FROM (SELECT UsuCod, LocCod FROM T0067 WHERE UsuCod = :UsuCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"UsuCod",GeneXus.Data.GXType.Char,6,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T02819", "SELECT /*+ FIRST_ROWS(100) */ UsuCod FROM T0017 ORDER BY UsuCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {}, 100, GxCacheFrequency.OFF, true, false )
			};
		}
	}

	/// <summary>
	/// Copies the current row of the cursor into buf. Each buf[i] must be a one-element array of
	/// the column's type, and 1-based column i+1 of rslt goes to buf[i][0]. The widths given to
	/// getString match the column sizes in the definitions, for example 6 for UsuCod and 50 for
	/// UsuNom.
	/// </summary>
	public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
	{
		// A cursor number with no case here, such as the write cursors 6 to 8, leaves buf
		// untouched.
		switch ( cursor )
		{
			// Cursors 0, 1 and 2 select the same 17 columns in the same order, so their cases
			// match line for line. UsuCodUnid, the 15th column, is the only numeric one and goes
			// into a short[] at buf[14]. The other columns are text.
			case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 6);
				((string[]) buf[1])[0] = rslt.getString(2, 50);
				((string[]) buf[2])[0] = rslt.getString(3, 1);
				((string[]) buf[3])[0] = rslt.getString(4, 1);
				((string[]) buf[4])[0] = rslt.getString(5, 30);
				((string[]) buf[5])[0] = rslt.getString(6, 1);
				((string[]) buf[6])[0] = rslt.getString(7, 1);
				((string[]) buf[7])[0] = rslt.getString(8, 1);
				((string[]) buf[8])[0] = rslt.getString(9, 1);
				((string[]) buf[9])[0] = rslt.getString(10, 1);
				((string[]) buf[10])[0] = rslt.getString(11, 1);
				((string[]) buf[11])[0] = rslt.getString(12, 1);
				((string[]) buf[12])[0] = rslt.getString(13, 1);
				((string[]) buf[13])[0] = rslt.getString(14, 1);
				((short[]) buf[14])[0] = rslt.getShort(15);
				((string[]) buf[15])[0] = rslt.getString(16, 30);
				((string[]) buf[16])[0] = rslt.getString(17, 14);
				return;
			// The same layout as cursor 0, for the read by key that takes no row lock.
			case 1 :
				((string[]) buf[0])[0] = rslt.getString(1, 6);
				((string[]) buf[1])[0] = rslt.getString(2, 50);
				((string[]) buf[2])[0] = rslt.getString(3, 1);
				((string[]) buf[3])[0] = rslt.getString(4, 1);
				((string[]) buf[4])[0] = rslt.getString(5, 30);
				((string[]) buf[5])[0] = rslt.getString(6, 1);
				((string[]) buf[6])[0] = rslt.getString(7, 1);
				((string[]) buf[7])[0] = rslt.getString(8, 1);
				((string[]) buf[8])[0] = rslt.getString(9, 1);
				((string[]) buf[9])[0] = rslt.getString(10, 1);
				((string[]) buf[10])[0] = rslt.getString(11, 1);
				((string[]) buf[11])[0] = rslt.getString(12, 1);
				((string[]) buf[12])[0] = rslt.getString(13, 1);
				((string[]) buf[13])[0] = rslt.getString(14, 1);
				((short[]) buf[14])[0] = rslt.getShort(15);
				((string[]) buf[15])[0] = rslt.getString(16, 30);
				((string[]) buf[16])[0] = rslt.getString(17, 14);
				return;
			// The same layout again, for the second unlocked read by key.
			case 2 :
				((string[]) buf[0])[0] = rslt.getString(1, 6);
				((string[]) buf[1])[0] = rslt.getString(2, 50);
				((string[]) buf[2])[0] = rslt.getString(3, 1);
				((string[]) buf[3])[0] = rslt.getString(4, 1);
				((string[]) buf[4])[0] = rslt.getString(5, 30);
				((string[]) buf[5])[0] = rslt.getString(6, 1);
				((string[]) buf[6])[0] = rslt.getString(7, 1);
				((string[]) buf[7])[0] = rslt.getString(8, 1);
				((string[]) buf[8])[0] = rslt.getString(9, 1);
				((string[]) buf[9])[0] = rslt.getString(10, 1);
				((string[]) buf[10])[0] = rslt.getString(11, 1);
				((string[]) buf[11])[0] = rslt.getString(12, 1);
				((string[]) buf[12])[0] = rslt.getString(13, 1);
				((string[]) buf[13])[0] = rslt.getString(14, 1);
				((short[]) buf[14])[0] = rslt.getShort(15);
				((string[]) buf[15])[0] = rslt.getString(16, 30);
				((string[]) buf[16])[0] = rslt.getString(17, 14);
				return;
			// Cursors 3, 4 and 5 select only the key. A found row yields just UsuCod: the key
			// itself for 3, the next higher key for 4 and the next lower key for 5.
			case 3 :
				((string[]) buf[0])[0] = rslt.getString(1, 6);
				return;
			case 4 :
				((string[]) buf[0])[0] = rslt.getString(1, 6);
				return;
			case 5 :
				((string[]) buf[0])[0] = rslt.getString(1, 6);
				return;
			// Cursor 9 probes T0109 and reads EqtNroSequ as an int. Whether a row came back at all
			// is what this probe tests.
			case 9 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				return;
			// Cursor 10 reads TrnCod from T0026 with width 16.
			case 10 :
				((string[]) buf[0])[0] = rslt.getString(1, 16);
				return;
			// Cursors 11 to 16 return the operator key followed by one column of the dependent
			// table. That second column is a short for T0124, T0088 and T0067, and text of width
			// 7, 10 and 8 for GST002, T0108 and T0023.
			case 11 :
				((string[]) buf[0])[0] = rslt.getString(1, 6);
				((short[]) buf[1])[0] = rslt.getShort(2);
				return;
			case 12 :
				((string[]) buf[0])[0] = rslt.getString(1, 6);
				((string[]) buf[1])[0] = rslt.getString(2, 7);
				return;
			case 13 :
				((string[]) buf[0])[0] = rslt.getString(1, 6);
				((string[]) buf[1])[0] = rslt.getString(2, 10);
				return;
			case 14 :
				((string[]) buf[0])[0] = rslt.getString(1, 6);
				((short[]) buf[1])[0] = rslt.getShort(2);
				return;
			case 15 :
				((string[]) buf[0])[0] = rslt.getString(1, 6);
				((string[]) buf[1])[0] = rslt.getString(2, 8);
				return;
			case 16 :
				((string[]) buf[0])[0] = rslt.getString(1, 6);
				((short[]) buf[1])[0] = rslt.getShort(2);
				return;
			// Cursor 17 yields one key per row in ascending order. The caller calls this once for
			// each fetched row.
			case 17 :
				((string[]) buf[0])[0] = rslt.getString(1, 6);
				return;
		}
	}

	/// <summary>
	/// Binds parms to the statement by position: parms[k] goes to placeholder k+1. Each element
	/// must already have the type it is cast to, or the cast throws an InvalidCastException.
	/// </summary>
	public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
	{
		// Cursor 17 has no placeholders and therefore no case here. Any cursor number without a
		// case binds nothing.
		switch ( cursor )
		{
			// Cursors 0 to 5 each bind the single UsuCod placeholder. Cursors 4 and 5 use it as
			// the bound that the next or previous key must pass.
			case 0 :
				stmt.SetParameterChar(1, (string)parms[0]);
				return;
			case 1 :
				stmt.SetParameterChar(1, (string)parms[0]);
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
			// For the insert, parms follow the column list of the INSERT, so UsuCod is parms[0]
			// and UsuCodUnid is parms[14], the only value bound as a short.
			case 6 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameterChar(2, (string)parms[1]);
				stmt.SetParameterChar(3, (string)parms[2]);
				stmt.SetParameterChar(4, (string)parms[3]);
				stmt.SetParameterChar(5, (string)parms[4]);
				stmt.SetParameterChar(6, (string)parms[5]);
				stmt.SetParameterChar(7, (string)parms[6]);
				stmt.SetParameterChar(8, (string)parms[7]);
				stmt.SetParameterChar(9, (string)parms[8]);
				stmt.SetParameterChar(10, (string)parms[9]);
				stmt.SetParameterChar(11, (string)parms[10]);
				stmt.SetParameterChar(12, (string)parms[11]);
				stmt.SetParameterChar(13, (string)parms[12]);
				stmt.SetParameterChar(14, (string)parms[13]);
				stmt.SetParameter(15, (short)parms[14]);
				stmt.SetParameterChar(16, (string)parms[15]);
				stmt.SetParameterChar(17, (string)parms[16]);
				return;
			// For the update, binding follows the order of the placeholders in the statement text,
			// where the key comes last in the WHERE clause. The caller therefore passes UsuNom
			// first, UsuCodUnid at parms[13] and UsuCod at parms[16]. An array in insert order
			// would put values into the wrong columns.
			case 7 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameterChar(2, (string)parms[1]);
				stmt.SetParameterChar(3, (string)parms[2]);
				stmt.SetParameterChar(4, (string)parms[3]);
				stmt.SetParameterChar(5, (string)parms[4]);
				stmt.SetParameterChar(6, (string)parms[5]);
				stmt.SetParameterChar(7, (string)parms[6]);
				stmt.SetParameterChar(8, (string)parms[7]);
				stmt.SetParameterChar(9, (string)parms[8]);
				stmt.SetParameterChar(10, (string)parms[9]);
				stmt.SetParameterChar(11, (string)parms[10]);
				stmt.SetParameterChar(12, (string)parms[11]);
				stmt.SetParameterChar(13, (string)parms[12]);
				stmt.SetParameter(14, (short)parms[13]);
				stmt.SetParameterChar(15, (string)parms[14]);
				stmt.SetParameterChar(16, (string)parms[15]);
				stmt.SetParameterChar(17, (string)parms[16]);
				return;
			// The delete binds only the key of the row it removes.
			case 8 :
				stmt.SetParameterChar(1, (string)parms[0]);
				return;
			// Cursors 9 to 16 each bind the operator key that their dependent-table probe filters
			// on.
			case 9 :
				stmt.SetParameterChar(1, (string)parms[0]);
				return;
			case 10 :
				stmt.SetParameterChar(1, (string)parms[0]);
				return;
			case 11 :
				stmt.SetParameterChar(1, (string)parms[0]);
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
		}
	}
	}
}
