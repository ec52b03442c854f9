/*
 * Supplies the data layer with the SQL, parameter metadata and column mapping for table cpt005,
 * whose rows are keyed by the short ParCod. getCursors wraps a shared definition array in cursor
 * objects, and each cursor's position in that array is the number later passed to getResults and
 * setParameters, so all three must agree on the order. Reads copy a row into 37 one-slot typed
 * arrays; writes bind boxed values by position before the statement runs. Besides plain and locked
 * row reads, insert, update and delete, the set supports key navigation: an existence test, next
 * key, previous key and an ordered list of keys.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// The cursors of the parameters screen tabt004 over cpt005, at the positions its code opens them.
	/// </summary>
	public class tabt004__default : DataStoreHelperBase, IDataStoreHelper {

	/// <summary>
	/// Builds a new array of eleven cursors on every call, all over the same shared definitions.
	/// Slots 7, 8 and 9 (insert, update, delete) are UpdateCursor because they return no rows;
	/// every other slot is a ForEachCursor that fetches rows.
	/// </summary>
	public ICursor[] getCursors( )
	{
		// Must run before def is indexed below, since def stays null until cursorDefinitions fills
		// it and def[0] would then throw.
		cursorDefinitions();
		// The position in this array is the cursor number. Reordering or inserting an entry means
		// renumbering the matching cases in getResults and setParameters, or rows land in the
		// wrong buffers.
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
		};
	}

	/// <summary>
	/// Static, so the definitions are built once and shared by every instance of this helper. Its
	/// order matches the order in which getCursors wraps the entries.
	/// </summary>
	private static CursorDef[] def;
	/// <summary>
	/// Fills def only while it is null; later calls return without touching the existing array.
	/// </summary>
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			 // Entries by index: 0 and 6 read the full row and lock it with Oracle's FOR UPDATE
			 // ... NOWAIT, which fails at once instead of waiting when another session holds the
			 // lock. 1 and 2 read it without locking, 3 tests whether the key exists, and 4 and 5
			 // find the nearest key above and below. 7, 8 and 9 insert, update and delete, and 10
			 // lists all keys in ascending order, with 100 matching its FIRST_ROWS(100) hint.
			 // Example: with keys 1, 3 and 7 and :ParCod = 3, entry 4 yields 7 and entry 5 yields
			 // 1; with :ParCod = 7, entry 4 yields no row.
			 def = new CursorDef[] {
				new CursorDef("T00032", "SELECT ParCod, ParQtdPeri, ParQtdEdit, ParQtdLoca, ParQtdDocu, ParQtdPala, ParQtdRemi, ParQtdUsua, ParQtdEmpr, ParIndUsbC, ParQtdForn, ParQtdCate, ParNroLayo, ParQtdVias, ParQtdDiaR, ParIndSaba, ParIndDomi, ParIndFeri, ParEmpIniP, ParEmpFimP, ParFotIniP, ParFotFimP, ParNomCida, ParNomRepo, ParUltSoli, ParUltPedi, ParTipForm, ParCodUnid, ParNroUltA, ParEtcNroU, ParCampo1L, ParValAltu, ParValLarg, ParNroVinc, ParDatInic, ParNroEtbS, ParQtdLinA FROM cpt005 WHERE ParCod = :ParCod  FOR UPDATE OF ParQtdPeri, ParQtdEdit, ParQtdLoca, ParQtdDocu, ParQtdPala, ParQtdRemi, ParQtdUsua, ParQtdEmpr, ParIndUsbC, ParQtdForn, ParQtdCate, ParNroLayo, ParQtdVias, ParQtdDiaR, ParIndSaba, ParIndDomi, ParIndFeri, ParEmpIniP, ParEmpFimP, ParFotIniP, ParFotFimP, ParNomCida, ParNomRepo, ParUltSoli, ParUltPedi, ParTipForm, ParCodUnid, ParNroUltA, ParEtcNroU, ParCampo1L, ParValAltu, ParValLarg, ParNroVinc, ParDatInic, ParNroEtbS, ParQtdLinA NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"ParCod",GeneXus.Data.GXType.Int16,4,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T00033", "SELECT ParCod, ParQtdPeri, ParQtdEdit, ParQtdLoca, ParQtdDocu, ParQtdPala, ParQtdRemi, ParQtdUsua, ParQtdEmpr, ParIndUsbC, ParQtdForn, ParQtdCate, ParNroLayo, ParQtdVias, ParQtdDiaR, ParIndSaba, ParIndDomi, ParIndFeri, ParEmpIniP, ParEmpFimP, ParFotIniP, ParFotFimP, ParNomCida, ParNomRepo, ParUltSoli, ParUltPedi, ParTipForm, ParCodUnid, ParNroUltA, ParEtcNroU, ParCampo1L, ParValAltu, ParValLarg, ParNroVinc, ParDatInic, ParNroEtbS, ParQtdLinA FROM cpt005 WHERE ParCod = :ParCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"ParCod",GeneXus.Data.GXType.Int16,4,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T00034", "SELECT ParCod, ParQtdPeri, ParQtdEdit, ParQtdLoca, ParQtdDocu, ParQtdPala, ParQtdRemi, ParQtdUsua, ParQtdEmpr, ParIndUsbC, ParQtdForn, ParQtdCate, ParNroLayo, ParQtdVias, ParQtdDiaR, ParIndSaba, ParIndDomi, ParIndFeri, ParEmpIniP, ParEmpFimP, ParFotIniP, ParFotFimP, ParNomCida, ParNomRepo, ParUltSoli, ParUltPedi, ParTipForm, ParCodUnid, ParNroUltA, ParEtcNroU, ParCampo1L, ParValAltu, ParValLarg, ParNroVinc, ParDatInic, ParNroEtbS, ParQtdLinA FROM cpt005 WHERE ParCod = :ParCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"ParCod",GeneXus.Data.GXType.Int16,4,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T00035", "SELECT /*+ FIRST_ROWS(1) */ ParCod FROM cpt005 WHERE ParCod = :ParCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"ParCod",GeneXus.Data.GXType.Int16,4,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T00036", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ ParCod FROM cpt005 WHERE ( ParCod > :ParCod) ORDER BY ParCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"ParCod",GeneXus.Data.GXType.Int16,4,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T00037", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ ParCod FROM cpt005 WHERE ( ParCod < :ParCod) ORDER BY ParCod DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"ParCod",GeneXus.Data.GXType.Int16,4,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T00038", "SELECT ParCod, ParQtdPeri, ParQtdEdit, ParQtdLoca, ParQtdDocu, ParQtdPala, ParQtdRemi, ParQtdUsua, ParQtdEmpr, ParIndUsbC, ParQtdForn, ParQtdCate, ParNroLayo, ParQtdVias, ParQtdDiaR, ParIndSaba, ParIndDomi, ParIndFeri, ParEmpIniP, ParEmpFimP, ParFotIniP, ParFotFimP, ParNomCida, ParNomRepo, ParUltSoli, ParUltPedi, ParTipForm, ParCodUnid, ParNroUltA, ParEtcNroU, ParCampo1L, ParValAltu, ParValLarg, ParNroVinc, ParDatInic, ParNroEtbS, ParQtdLinA FROM cpt005 WHERE ParCod = :ParCod  FOR UPDATE OF ParQtdPeri, ParQtdEdit, ParQtdLoca, ParQtdDocu, ParQtdPala, ParQtdRemi, ParQtdUsua, ParQtdEmpr, ParIndUsbC, ParQtdForn, ParQtdCate, ParNroLayo, ParQtdVias, ParQtdDiaR, ParIndSaba, ParIndDomi, ParIndFeri, ParEmpIniP, ParEmpFimP, ParFotIniP, ParFotFimP, ParNomCida, ParNomRepo, ParUltSoli, ParUltPedi, ParTipForm, ParCodUnid, ParNroUltA, ParEtcNroU, ParCampo1L, ParValAltu, ParValLarg, ParNroVinc, ParDatInic, ParNroEtbS, ParQtdLinA NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"ParCod",GeneXus.Data.GXType.Int16,4,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T00039", "INSERT INTO cpt005(ParCod, ParQtdPeri, ParQtdEdit, ParQtdLoca, ParQtdDocu, ParQtdPala, ParQtdRemi, ParQtdUsua, ParQtdEmpr, ParIndUsbC, ParQtdForn, ParQtdCate, ParNroLayo, ParQtdVias, ParQtdDiaR, ParIndSaba, ParIndDomi, ParIndFeri, ParEmpIniP, ParEmpFimP, ParFotIniP, ParFotFimP, ParNomCida, ParNomRepo, ParUltSoli, ParUltPedi, ParTipForm, ParCodUnid, ParNroUltA, ParEtcNroU, ParCampo1L, ParValAltu, ParValLarg, ParNroVinc, ParDatInic, ParNroEtbS, ParQtdLinA) VALUES(:ParCod, :ParQtdPeri, :ParQtdEdit, :ParQtdLoca, :ParQtdDocu, :ParQtdPala, :ParQtdRemi, :ParQtdUsua, :ParQtdEmpr, :ParIndUsbC, :ParQtdForn, :ParQtdCate, :ParNroLayo, :ParQtdVias, :ParQtdDiaR, :ParIndSaba, :ParIndDomi, :ParIndFeri, :ParEmpIniP, :ParEmpFimP, :ParFotIniP, :ParFotFimP, :ParNomCida, :ParNomRepo, :ParUltSoli, :ParUltPedi, :ParTipForm, :ParCodUnid, :ParNroUltA, :ParEtcNroU, :ParCampo1L, :ParValAltu, :ParValLarg, :ParNroVinc, :ParDatInic, :ParNroEtbS, :ParQtdLinA)", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"ParCod",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParQtdPeri",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParQtdEdit",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParQtdLoca",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParQtdDocu",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParQtdPala",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParQtdRemi",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParQtdUsua",GeneXus.Data.GXType.Int64,18,0},new Object[]{"ParQtdEmpr",GeneXus.Data.GXType.Int64,18,0},new Object[]{"ParIndUsbC",GeneXus.Data.GXType.Char,1,0},new Object[]{"ParQtdForn",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParQtdCate",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParNroLayo",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParQtdVias",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParQtdDiaR",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParIndSaba",GeneXus.Data.GXType.Char,1,0},new Object[]{"ParIndDomi",GeneXus.Data.GXType.Char,1,0},new Object[]{"ParIndFeri",GeneXus.Data.GXType.Char,1,0},new Object[]{"ParEmpIniP",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParEmpFimP",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParFotIniP",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParFotFimP",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParNomCida",GeneXus.Data.GXType.Char,40,0},new Object[]{"ParNomRepo",GeneXus.Data.GXType.Char,50,0},new Object[]{"ParUltSoli",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParUltPedi",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParTipForm",GeneXus.Data.GXType.Char,1,0},new Object[]{"ParCodUnid",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParNroUltA",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParEtcNroU",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParCampo1L",GeneXus.Data.GXType.Char,20,0},new Object[]{"ParValAltu",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParValLarg",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParNroVinc",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParDatInic",GeneXus.Data.GXType.Date,8,0},new Object[]{"ParNroEtbS",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParQtdLinA",GeneXus.Data.GXType.Int16,4,0}} )
				,new CursorDef("T000310", "UPDATE cpt005 SET ParQtdPeri=:ParQtdPeri, ParQtdEdit=:ParQtdEdit, ParQtdLoca=:ParQtdLoca, ParQtdDocu=:ParQtdDocu, ParQtdPala=:ParQtdPala, ParQtdRemi=:ParQtdRemi, ParQtdUsua=:ParQtdUsua, ParQtdEmpr=:ParQtdEmpr, ParIndUsbC=:ParIndUsbC, ParQtdForn=:ParQtdForn, ParQtdCate=:ParQtdCate, ParNroLayo=:ParNroLayo, ParQtdVias=:ParQtdVias, ParQtdDiaR=:ParQtdDiaR, ParIndSaba=:ParIndSaba, ParIndDomi=:ParIndDomi, ParIndFeri=:ParIndFeri, ParEmpIniP=:ParEmpIniP, ParEmpFimP=:ParEmpFimP, ParFotIniP=:ParFotIniP, ParFotFimP=:ParFotFimP, ParNomCida=:ParNomCida, ParNomRepo=:ParNomRepo, ParUltSoli=:ParUltSoli, ParUltPedi=:ParUltPedi, ParTipForm=:ParTipForm, ParCodUnid=:ParCodUnid, ParNroUltA=:ParNroUltA, ParEtcNroU=:ParEtcNroU, ParCampo1L=:ParCampo1L, ParValAltu=:ParValAltu, ParValLarg=:ParValLarg, ParNroVinc=:ParNroVinc, ParDatInic=:ParDatInic, ParNroEtbS=:ParNroEtbS, ParQtdLinA=:ParQtdLinA  WHERE ParCod = :ParCod", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"ParCod",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParQtdPeri",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParQtdEdit",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParQtdLoca",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParQtdDocu",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParQtdPala",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParQtdRemi",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParQtdUsua",GeneXus.Data.GXType.Int64,18,0},new Object[]{"ParQtdEmpr",GeneXus.Data.GXType.Int64,18,0},new Object[]{"ParIndUsbC",GeneXus.Data.GXType.Char,1,0},new Object[]{"ParQtdForn",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParQtdCate",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParNroLayo",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParQtdVias",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParQtdDiaR",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParIndSaba",GeneXus.Data.GXType.Char,1,0},new Object[]{"ParIndDomi",GeneXus.Data.GXType.Char,1,0},new Object[]{"ParIndFeri",GeneXus.Data.GXType.Char,1,0},new Object[]{"ParEmpIniP",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParEmpFimP",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParFotIniP",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParFotFimP",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParNomCida",GeneXus.Data.GXType.Char,40,0},new Object[]{"ParNomRepo",GeneXus.Data.GXType.Char,50,0},new Object[]{"ParUltSoli",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParUltPedi",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParTipForm",GeneXus.Data.GXType.Char,1,0},new Object[]{"ParCodUnid",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParNroUltA",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParEtcNroU",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParCampo1L",GeneXus.Data.GXType.Char,20,0},new Object[]{"ParValAltu",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParValLarg",GeneXus.Data.GXType.Int16,4,0},new Object[]{"ParNroVinc",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParDatInic",GeneXus.Data.GXType.Date,8,0},new Object[]{"ParNroEtbS",GeneXus.Data.GXType.Int32,9,0},new Object[]{"ParQtdLinA",GeneXus.Data.GXType.Int16,4,0}} )
				,new CursorDef("T000311", "DELETE FROM cpt005  WHERE ParCod = :ParCod", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"ParCod",GeneXus.Data.GXType.Int16,4,0}} )
				,new CursorDef("T000312", "SELECT /*+ FIRST_ROWS(100) */ ParCod FROM cpt005 ORDER BY ParCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {}, 100, GxCacheFrequency.OFF, true, false )
			};
		}
	}

	/// <summary>
	/// Copies one fetched row into the caller's buffers. Each buf[i] must be a one-element array of
	/// the column's CLR type and receives result column i+1, because the getter's columns are
	/// 1-based. A buffer of another array type makes the cast throw InvalidCastException.
	/// </summary>
	public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
	{
		// Cursors 7, 8 and 9 have no case because insert, update and delete return no rows; any
		// number without a case leaves buf unchanged.
		switch ( cursor )
		{
			// Full-row layout of 37 columns in the SELECT order of T00032. Cases 1, 2 and 6 repeat
			// it line for line, so a column added to those SELECTs needs a matching line in all
			// four cases. The lengths given to getString (1, 40, 50 and 20) match the Char sizes
			// declared for the same columns in the insert and update definitions.
			case 0 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((int[]) buf[2])[0] = rslt.getInt(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((int[]) buf[4])[0] = rslt.getInt(5);
				((int[]) buf[5])[0] = rslt.getInt(6);
				((int[]) buf[6])[0] = rslt.getInt(7);
				((long[]) buf[7])[0] = rslt.getLong(8);
				((long[]) buf[8])[0] = rslt.getLong(9);
				((string[]) buf[9])[0] = rslt.getString(10, 1);
				((int[]) buf[10])[0] = rslt.getInt(11);
				((short[]) buf[11])[0] = rslt.getShort(12);
				((short[]) buf[12])[0] = rslt.getShort(13);
				((short[]) buf[13])[0] = rslt.getShort(14);
				((short[]) buf[14])[0] = rslt.getShort(15);
				((string[]) buf[15])[0] = rslt.getString(16, 1);
				((string[]) buf[16])[0] = rslt.getString(17, 1);
				((string[]) buf[17])[0] = rslt.getString(18, 1);
				((short[]) buf[18])[0] = rslt.getShort(19);
				((short[]) buf[19])[0] = rslt.getShort(20);
				((short[]) buf[20])[0] = rslt.getShort(21);
				((short[]) buf[21])[0] = rslt.getShort(22);
				((string[]) buf[22])[0] = rslt.getString(23, 40);
				((string[]) buf[23])[0] = rslt.getString(24, 50);
				((int[]) buf[24])[0] = rslt.getInt(25);
				((int[]) buf[25])[0] = rslt.getInt(26);
				((string[]) buf[26])[0] = rslt.getString(27, 1);
				((short[]) buf[27])[0] = rslt.getShort(28);
				((int[]) buf[28])[0] = rslt.getInt(29);
				((int[]) buf[29])[0] = rslt.getInt(30);
				((string[]) buf[30])[0] = rslt.getString(31, 20);
				((short[]) buf[31])[0] = rslt.getShort(32);
				((short[]) buf[32])[0] = rslt.getShort(33);
				((int[]) buf[33])[0] = rslt.getInt(34);
				((DateTime[]) buf[34])[0] = rslt.getGXDate(35);
				((int[]) buf[35])[0] = rslt.getInt(36);
				((short[]) buf[36])[0] = rslt.getShort(37);
				// Each case returns, so one call fills exactly one row.
				return;
			// Unlocked read by key; same SELECT list and therefore the same buffer layout as case
			// 0.
			case 1 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((int[]) buf[2])[0] = rslt.getInt(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((int[]) buf[4])[0] = rslt.getInt(5);
				((int[]) buf[5])[0] = rslt.getInt(6);
				((int[]) buf[6])[0] = rslt.getInt(7);
				((long[]) buf[7])[0] = rslt.getLong(8);
				((long[]) buf[8])[0] = rslt.getLong(9);
				((string[]) buf[9])[0] = rslt.getString(10, 1);
				((int[]) buf[10])[0] = rslt.getInt(11);
				((short[]) buf[11])[0] = rslt.getShort(12);
				((short[]) buf[12])[0] = rslt.getShort(13);
				((short[]) buf[13])[0] = rslt.getShort(14);
				((short[]) buf[14])[0] = rslt.getShort(15);
				((string[]) buf[15])[0] = rslt.getString(16, 1);
				((string[]) buf[16])[0] = rslt.getString(17, 1);
				((string[]) buf[17])[0] = rslt.getString(18, 1);
				((short[]) buf[18])[0] = rslt.getShort(19);
				((short[]) buf[19])[0] = rslt.getShort(20);
				((short[]) buf[20])[0] = rslt.getShort(21);
				((short[]) buf[21])[0] = rslt.getShort(22);
				((string[]) buf[22])[0] = rslt.getString(23, 40);
				((string[]) buf[23])[0] = rslt.getString(24, 50);
				((int[]) buf[24])[0] = rslt.getInt(25);
				((int[]) buf[25])[0] = rslt.getInt(26);
				((string[]) buf[26])[0] = rslt.getString(27, 1);
				((short[]) buf[27])[0] = rslt.getShort(28);
				((int[]) buf[28])[0] = rslt.getInt(29);
				((int[]) buf[29])[0] = rslt.getInt(30);
				((string[]) buf[30])[0] = rslt.getString(31, 20);
				((short[]) buf[31])[0] = rslt.getShort(32);
				((short[]) buf[32])[0] = rslt.getShort(33);
				((int[]) buf[33])[0] = rslt.getInt(34);
				((DateTime[]) buf[34])[0] = rslt.getGXDate(35);
				((int[]) buf[35])[0] = rslt.getInt(36);
				((short[]) buf[36])[0] = rslt.getShort(37);
				return;
			// Second unlocked read by key, identical to case 1 in both SQL text and mapping.
			case 2 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((int[]) buf[2])[0] = rslt.getInt(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((int[]) buf[4])[0] = rslt.getInt(5);
				((int[]) buf[5])[0] = rslt.getInt(6);
				((int[]) buf[6])[0] = rslt.getInt(7);
				((long[]) buf[7])[0] = rslt.getLong(8);
				((long[]) buf[8])[0] = rslt.getLong(9);
				((string[]) buf[9])[0] = rslt.getString(10, 1);
				((int[]) buf[10])[0] = rslt.getInt(11);
				((short[]) buf[11])[0] = rslt.getShort(12);
				((short[]) buf[12])[0] = rslt.getShort(13);
				((short[]) buf[13])[0] = rslt.getShort(14);
				((short[]) buf[14])[0] = rslt.getShort(15);
				((string[]) buf[15])[0] = rslt.getString(16, 1);
				((string[]) buf[16])[0] = rslt.getString(17, 1);
				((string[]) buf[17])[0] = rslt.getString(18, 1);
				((short[]) buf[18])[0] = rslt.getShort(19);
				((short[]) buf[19])[0] = rslt.getShort(20);
				((short[]) buf[20])[0] = rslt.getShort(21);
				((short[]) buf[21])[0] = rslt.getShort(22);
				((string[]) buf[22])[0] = rslt.getString(23, 40);
				((string[]) buf[23])[0] = rslt.getString(24, 50);
				((int[]) buf[24])[0] = rslt.getInt(25);
				((int[]) buf[25])[0] = rslt.getInt(26);
				((string[]) buf[26])[0] = rslt.getString(27, 1);
				((short[]) buf[27])[0] = rslt.getShort(28);
				((int[]) buf[28])[0] = rslt.getInt(29);
				((int[]) buf[29])[0] = rslt.getInt(30);
				((string[]) buf[30])[0] = rslt.getString(31, 20);
				((short[]) buf[31])[0] = rslt.getShort(32);
				((short[]) buf[32])[0] = rslt.getShort(33);
				((int[]) buf[33])[0] = rslt.getInt(34);
				((DateTime[]) buf[34])[0] = rslt.getGXDate(35);
				((int[]) buf[35])[0] = rslt.getInt(36);
				((short[]) buf[36])[0] = rslt.getShort(37);
				return;
			// Existence test: only the key is selected, so only buf[0] is written. When the key is
			// absent the query returns no row.
			case 3 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				return;
			// Next higher key. The inner ORDER BY runs before the outer rownum <= 1 filter, so the
			// single row kept is the smallest key greater than the parameter.
			case 4 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				return;
			// Previous lower key. Descending order before rownum <= 1 keeps the largest key
			// smaller than the parameter.
			case 5 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				return;
			// Locked read with the same SQL text as cursor 0 and the same 37-column mapping.
			case 6 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((int[]) buf[2])[0] = rslt.getInt(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((int[]) buf[4])[0] = rslt.getInt(5);
				((int[]) buf[5])[0] = rslt.getInt(6);
				((int[]) buf[6])[0] = rslt.getInt(7);
				((long[]) buf[7])[0] = rslt.getLong(8);
				((long[]) buf[8])[0] = rslt.getLong(9);
				((string[]) buf[9])[0] = rslt.getString(10, 1);
				((int[]) buf[10])[0] = rslt.getInt(11);
				((short[]) buf[11])[0] = rslt.getShort(12);
				((short[]) buf[12])[0] = rslt.getShort(13);
				((short[]) buf[13])[0] = rslt.getShort(14);
				((short[]) buf[14])[0] = rslt.getShort(15);
				((string[]) buf[15])[0] = rslt.getString(16, 1);
				((string[]) buf[16])[0] = rslt.getString(17, 1);
				((string[]) buf[17])[0] = rslt.getString(18, 1);
				((short[]) buf[18])[0] = rslt.getShort(19);
				((short[]) buf[19])[0] = rslt.getShort(20);
				((short[]) buf[20])[0] = rslt.getShort(21);
				((short[]) buf[21])[0] = rslt.getShort(22);
				((string[]) buf[22])[0] = rslt.getString(23, 40);
				((string[]) buf[23])[0] = rslt.getString(24, 50);
				((int[]) buf[24])[0] = rslt.getInt(25);
				((int[]) buf[25])[0] = rslt.getInt(26);
				((string[]) buf[26])[0] = rslt.getString(27, 1);
				((short[]) buf[27])[0] = rslt.getShort(28);
				((int[]) buf[28])[0] = rslt.getInt(29);
				((int[]) buf[29])[0] = rslt.getInt(30);
				((string[]) buf[30])[0] = rslt.getString(31, 20);
				((short[]) buf[31])[0] = rslt.getShort(32);
				((short[]) buf[32])[0] = rslt.getShort(33);
				((int[]) buf[33])[0] = rslt.getInt(34);
				((DateTime[]) buf[34])[0] = rslt.getGXDate(35);
				((int[]) buf[35])[0] = rslt.getInt(36);
				((short[]) buf[36])[0] = rslt.getShort(37);
				return;
			// Ordered key list; called once per fetched row, and each call overwrites buf[0] with
			// that row's key.
			case 10 :
				((short[]) buf[0])[0] = rslt.getShort(1);
				return;
		}
	}

	/// <summary>
	/// Binds the caller's boxed values to the statement placeholders by 1-based position before
	/// execution. Each cast unboxes, so the boxed type must match exactly. For example, an int
	/// boxed where a short is expected throws InvalidCastException, even if the value fits.
	/// </summary>
	public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
	{
		// Cursor 10 has no placeholders and so no case; it needs nothing in parms.
		switch ( cursor )
		{
			// Cursors 0 to 6 and 9 each bind only the key, taken from parms[0] as a boxed short.
			case 0 :
				stmt.SetParameter(1, (short)parms[0]);
				return;
			case 1 :
				stmt.SetParameter(1, (short)parms[0]);
				return;
			case 2 :
				stmt.SetParameter(1, (short)parms[0]);
				return;
			case 3 :
				stmt.SetParameter(1, (short)parms[0]);
				return;
			case 4 :
				stmt.SetParameter(1, (short)parms[0]);
				return;
			case 5 :
				stmt.SetParameter(1, (short)parms[0]);
				return;
			case 6 :
				stmt.SetParameter(1, (short)parms[0]);
				return;
			// Insert: parms follow the INSERT column list with the key first, so parms[i] fills
			// column i+1. The casts (short, int, long, string, DateTime) mirror the GXType
			// declared for each column, for example long for the two Int64 columns at positions 8
			// and 9.
			case 7 :
				stmt.SetParameter(1, (short)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				stmt.SetParameter(3, (int)parms[2]);
				stmt.SetParameter(4, (short)parms[3]);
				stmt.SetParameter(5, (int)parms[4]);
				stmt.SetParameter(6, (int)parms[5]);
				stmt.SetParameter(7, (int)parms[6]);
				stmt.SetParameter(8, (long)parms[7]);
				stmt.SetParameter(9, (long)parms[8]);
				// Char columns are bound through SetParameterChar; all other columns use the typed
				// SetParameter overloads.
				stmt.SetParameterChar(10, (string)parms[9]);
				stmt.SetParameter(11, (int)parms[10]);
				stmt.SetParameter(12, (short)parms[11]);
				stmt.SetParameter(13, (short)parms[12]);
				stmt.SetParameter(14, (short)parms[13]);
				stmt.SetParameter(15, (short)parms[14]);
				stmt.SetParameterChar(16, (string)parms[15]);
				stmt.SetParameterChar(17, (string)parms[16]);
				stmt.SetParameterChar(18, (string)parms[17]);
				stmt.SetParameter(19, (short)parms[18]);
				stmt.SetParameter(20, (short)parms[19]);
				stmt.SetParameter(21, (short)parms[20]);
				stmt.SetParameter(22, (short)parms[21]);
				stmt.SetParameterChar(23, (string)parms[22]);
				stmt.SetParameterChar(24, (string)parms[23]);
				stmt.SetParameter(25, (int)parms[24]);
				stmt.SetParameter(26, (int)parms[25]);
				stmt.SetParameterChar(27, (string)parms[26]);
				stmt.SetParameter(28, (short)parms[27]);
				stmt.SetParameter(29, (int)parms[28]);
				stmt.SetParameter(30, (int)parms[29]);
				stmt.SetParameterChar(31, (string)parms[30]);
				stmt.SetParameter(32, (short)parms[31]);
				stmt.SetParameter(33, (short)parms[32]);
				stmt.SetParameter(34, (int)parms[33]);
				// ParDatInic is bound as a DateTime and declared as GXType.Date.
				stmt.SetParameter(35, (DateTime)parms[34]);
				stmt.SetParameter(36, (int)parms[35]);
				stmt.SetParameter(37, (short)parms[36]);
				return;
			// Update: the casts follow the placeholder order of the UPDATE text, which names the
			// 36 SET columns first and the key last in the WHERE clause. So position 2 casts to
			// int for ParQtdEdit, and position 37 casts to short for the key. If parms were built
			// in the insert order, (int)parms[1] would meet a boxed short and throw
			// InvalidCastException.
			case 8 :
				stmt.SetParameter(1, (short)parms[0]);
				stmt.SetParameter(2, (int)parms[1]);
				stmt.SetParameter(3, (short)parms[2]);
				stmt.SetParameter(4, (int)parms[3]);
				stmt.SetParameter(5, (int)parms[4]);
				stmt.SetParameter(6, (int)parms[5]);
				stmt.SetParameter(7, (long)parms[6]);
				stmt.SetParameter(8, (long)parms[7]);
				stmt.SetParameterChar(9, (string)parms[8]);
				stmt.SetParameter(10, (int)parms[9]);
				stmt.SetParameter(11, (short)parms[10]);
				stmt.SetParameter(12, (short)parms[11]);
				stmt.SetParameter(13, (short)parms[12]);
				stmt.SetParameter(14, (short)parms[13]);
				stmt.SetParameterChar(15, (string)parms[14]);
				stmt.SetParameterChar(16, (string)parms[15]);
				stmt.SetParameterChar(17, (string)parms[16]);
				stmt.SetParameter(18, (short)parms[17]);
				stmt.SetParameter(19, (short)parms[18]);
				stmt.SetParameter(20, (short)parms[19]);
				stmt.SetParameter(21, (short)parms[20]);
				stmt.SetParameterChar(22, (string)parms[21]);
				stmt.SetParameterChar(23, (string)parms[22]);
				stmt.SetParameter(24, (int)parms[23]);
				stmt.SetParameter(25, (int)parms[24]);
				stmt.SetParameterChar(26, (string)parms[25]);
				stmt.SetParameter(27, (short)parms[26]);
				stmt.SetParameter(28, (int)parms[27]);
				stmt.SetParameter(29, (int)parms[28]);
				stmt.SetParameterChar(30, (string)parms[29]);
				stmt.SetParameter(31, (short)parms[30]);
				stmt.SetParameter(32, (short)parms[31]);
				stmt.SetParameter(33, (int)parms[32]);
				stmt.SetParameter(34, (DateTime)parms[33]);
				stmt.SetParameter(35, (int)parms[34]);
				stmt.SetParameter(36, (short)parms[35]);
				// The last binding fills the WHERE clause, so only the row with this key is
				// updated.
				stmt.SetParameter(37, (short)parms[36]);
				return;
			// Delete binds only the key; if no row has that key, the statement removes nothing.
			case 9 :
				stmt.SetParameter(1, (short)parms[0]);
				return;
		}
	}
	}
}
