/*
 * Holds the SQL for the numbered cursors of a form that reads, navigates, inserts, updates and
 * deletes rows of T0008, and describes how values move between the database and the caller's
 * arrays. The SQL uses Oracle syntax. getCursors builds the shared definition table once and wraps
 * each entry in a cursor object. The entry's position in the returned array is the cursor number.
 * The same number selects the branch in setParameters, which binds the caller's parms array before
 * execution, and in getResults, which copies the current row into the caller's buf array. All
 * three methods must agree on that number and on the slot layout of parms and buf, so adding,
 * removing or reordering a definition means changing every switch together.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// The cursors of the document screen tabt008 over T0008, with its type (T0001), language (T0002), periodical (pet001),
	/// area and subarea of knowledge (T0071, T0072); the tables that refer to a document keep it from being deleted.
	/// </summary>
	public class tabt008__default : DataStoreHelperBase, IDataStoreHelper {

	/// <summary>
	/// Returns 39 cursors, one per definition, each at the same index as the definition it wraps.
	/// Entries 16 to 18 are the insert, update and delete on T0008, so they are update cursors:
	/// they yield no rows, and getResults has no branch for them. Every other entry is a for-each
	/// cursor whose rows are read through getResults.
	/// </summary>
	public ICursor[] getCursors( )
	{
		// Must run before the constructors below, because they index into def, which is null until
		// the first build.
		cursorDefinitions();
		// The array index is the cursor number that setParameters and getResults switch on. Entry
		// n always wraps def[n], so a new cursor must be appended at the same index in both
		// arrays.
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
		,new ForEachCursor(def[9])
		,new ForEachCursor(def[10])
		,new ForEachCursor(def[11])
		,new ForEachCursor(def[12])
		,new ForEachCursor(def[13])
		,new ForEachCursor(def[14])
		,new ForEachCursor(def[15])
		,new UpdateCursor(def[16])
		,new UpdateCursor(def[17])
		,new UpdateCursor(def[18])
		,new ForEachCursor(def[19])
		,new ForEachCursor(def[20])
		,new ForEachCursor(def[21])
		,new ForEachCursor(def[22])
		,new ForEachCursor(def[23])
		,new ForEachCursor(def[24])
		,new ForEachCursor(def[25])
		,new ForEachCursor(def[26])
		,new ForEachCursor(def[27])
		,new ForEachCursor(def[28])
		,new ForEachCursor(def[29])
		,new ForEachCursor(def[30])
		,new ForEachCursor(def[31])
		,new ForEachCursor(def[32])
		,new ForEachCursor(def[33])
		,new ForEachCursor(def[34])
		,new ForEachCursor(def[35])
		,new ForEachCursor(def[36])
		,new ForEachCursor(def[37])
		,new ForEachCursor(def[38])
		};
	}

	/// <summary>
	/// Static, so one table of SQL text and parameter declarations is shared by every instance of
	/// this helper. It is built only once and never changed afterwards.
	/// </summary>
	private static CursorDef[] def;
	/// <summary>
	/// Lazily fills def with 39 definitions. Entries 0 and 1 read a whole T0008 row by DocNro.
	/// Entries 2 to 6, 8 to 12 and 19 to 23 are three identical sets of lookups into T0001, T0002,
	/// pet001, T0071 and T0072. Entry 7 returns one document joined with all five of those tables.
	/// Entries 13 to 15 test that a key exists and find the next and previous keys. Entries 16 to
	/// 18 write the row. Entries 24 to 37 probe the tables that hold a DocNro. Entry 38 lists every
	/// key in ascending order.
	/// </summary>
	private void cursorDefinitions( )
	{
		// Later calls find def already built and reuse it unchanged, so editing the SQL below has
		// no effect until the process restarts.
		if ( def == null )
		{
			 // Entry 0 adds FOR UPDATE ... NOWAIT, so Oracle locks the row and raises an error at
			 // once, rather than waiting, if another session holds the lock. Entry 7 uses an inner
			 // join to T0001, so a document whose TidCod has no type row returns nothing. The
			 // other four joins are left joins: a document with a null PerNro still comes back,
			 // with null periodical columns. Entries 14, 15 and 24 to 37 use rownum <= 1 to fetch
			 // at most one row.
			 def = new CursorDef[] {
				new CursorDef("T0052", "SELECT DocNro, DocCodAssu, DocCodAuto, DocNomL1Au, DocNomCong, DocNomAuto, DocDesL1Ti, DocDesEqui, DocDesTitu, DocDesEdic, DocDesLoca, DocDesPagi, DocNroVolu, DocNroPubl, DocDatInse, DocQtdVolu, DocDesISBN, DocDesBibl, DocNomApli, DocDesPubl, DocAnoEdic, DocDesCole, DocAnoPubl, DocNomSecA, DocDesSecT, DocDesNotG, DocTipClas, DocTipRegi, TidCod, IdiCod, PerNro, AcoNro, SacNro, RpiNroSequ FROM T0008 WHERE DocNro = :DocNro  FOR UPDATE OF DocCodAssu, DocCodAuto, DocNomL1Au, DocNomCong, DocNomAuto, DocDesL1Ti, DocDesEqui, DocDesTitu, DocDesEdic, DocDesLoca, DocDesPagi, DocNroVolu, DocNroPubl, DocDatInse, DocQtdVolu, DocDesISBN, DocDesBibl, DocNomApli, DocDesPubl, DocAnoEdic, DocDesCole, DocAnoPubl, DocNomSecA, DocDesSecT, DocDesNotG, DocTipClas, DocTipRegi, TidCod, IdiCod, PerNro, AcoNro, SacNro, RpiNroSequ NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T0053", "SELECT DocNro, DocCodAssu, DocCodAuto, DocNomL1Au, DocNomCong, DocNomAuto, DocDesL1Ti, DocDesEqui, DocDesTitu, DocDesEdic, DocDesLoca, DocDesPagi, DocNroVolu, DocNroPubl, DocDatInse, DocQtdVolu, DocDesISBN, DocDesBibl, DocNomApli, DocDesPubl, DocAnoEdic, DocDesCole, DocAnoPubl, DocNomSecA, DocDesSecT, DocDesNotG, DocTipClas, DocTipRegi, TidCod, IdiCod, PerNro, AcoNro, SacNro, RpiNroSequ FROM T0008 WHERE DocNro = :DocNro ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T0054", "SELECT TidDes, TidIndNroT, TidIndModo FROM T0001 WHERE TidCod = :TidCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"TidCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T0055", "SELECT IdiDes FROM T0002 WHERE IdiCod = :IdiCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"IdiCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T0056", "SELECT PerDesLong FROM pet001 WHERE PerNro = :PerNro ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"PerNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T0057", "SELECT AcoDes FROM T0071 WHERE AcoNro = :AcoNro ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"AcoNro",GeneXus.Data.GXType.Int16,10,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T0058", "SELECT SacNom FROM T0072 WHERE AcoNro = :AcoNro AND SacNro = :SacNro ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"AcoNro",GeneXus.Data.GXType.Int16,10,0},new Object[]{"SacNro",GeneXus.Data.GXType.Int16,10,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T0059", "SELECT TM1.DocNro, T2.TidDes, T2.TidIndNroT, T2.TidIndModo, TM1.DocCodAssu, TM1.DocCodAuto, T3.IdiDes, TM1.DocNomL1Au, TM1.DocNomCong, TM1.DocNomAuto, TM1.DocDesL1Ti, TM1.DocDesEqui, TM1.DocDesTitu, T4.PerDesLong, TM1.DocDesEdic, TM1.DocDesLoca, TM1.DocDesPagi, TM1.DocNroVolu, TM1.DocNroPubl, TM1.DocDatInse, TM1.DocQtdVolu, TM1.DocDesISBN, TM1.DocDesBibl, TM1.DocNomApli, TM1.DocDesPubl, TM1.DocAnoEdic, TM1.DocDesCole, TM1.DocAnoPubl, TM1.DocNomSecA, TM1.DocDesSecT, TM1.DocDesNotG, TM1.DocTipClas, TM1.DocTipRegi, T5.AcoDes, T6.SacNom, TM1.TidCod, TM1.IdiCod, TM1.PerNro, TM1.AcoNro, TM1.SacNro, TM1.RpiNroSequ FROM (((((T0008 TM1 INNER JOIN T0001 T2 ON T2.TidCod = TM1.TidCod) LEFT JOIN T0002 T3 ON T3.IdiCod = TM1.IdiCod) LEFT JOIN pet001 T4 ON T4.PerNro = TM1.PerNro) LEFT JOIN T0071 T5 ON T5.AcoNro = TM1.AcoNro) LEFT JOIN T0072 T6 ON T6.AcoNro = TM1.AcoNro AND T6.SacNro = TM1.SacNro) WHERE TM1.DocNro = :DocNro ORDER BY TM1.DocNro ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0}}, 100, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T00510", "SELECT TidDes, TidIndNroT, TidIndModo FROM T0001 WHERE TidCod = :TidCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"TidCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T00511", "SELECT IdiDes FROM T0002 WHERE IdiCod = :IdiCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"IdiCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T00512", "SELECT PerDesLong FROM pet001 WHERE PerNro = :PerNro ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"PerNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T00513", "SELECT AcoDes FROM T0071 WHERE AcoNro = :AcoNro ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"AcoNro",GeneXus.Data.GXType.Int16,10,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T00514", "SELECT SacNom FROM T0072 WHERE AcoNro = :AcoNro AND SacNro = :SacNro ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"AcoNro",GeneXus.Data.GXType.Int16,10,0},new Object[]{"SacNro",GeneXus.Data.GXType.Int16,10,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T00515", "SELECT /*+ FIRST_ROWS(1) */ DocNro FROM T0008 WHERE DocNro = :DocNro ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T00516", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ DocNro FROM T0008 WHERE ( DocNro > :DocNro) ORDER BY DocNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T00517", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ DocNro FROM T0008 WHERE ( DocNro < :DocNro) ORDER BY DocNro DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T00518", "INSERT INTO T0008(DocNro, DocCodAssu, DocCodAuto, DocNomL1Au, DocNomCong, DocNomAuto, DocDesL1Ti, DocDesEqui, DocDesTitu, DocDesEdic, DocDesLoca, DocDesPagi, DocNroVolu, DocNroPubl, DocDatInse, DocQtdVolu, DocDesISBN, DocDesBibl, DocNomApli, DocDesPubl, DocAnoEdic, DocDesCole, DocAnoPubl, DocNomSecA, DocDesSecT, DocDesNotG, DocTipClas, DocTipRegi, TidCod, IdiCod, PerNro, AcoNro, SacNro, RpiNroSequ) VALUES(:DocNro, :DocCodAssu, :DocCodAuto, :DocNomL1Au, :DocNomCong, :DocNomAuto, :DocDesL1Ti, :DocDesEqui, :DocDesTitu, :DocDesEdic, :DocDesLoca, :DocDesPagi, :DocNroVolu, :DocNroPubl, :DocDatInse, :DocQtdVolu, :DocDesISBN, :DocDesBibl, :DocNomApli, :DocDesPubl, :DocAnoEdic, :DocDesCole, :DocAnoPubl, :DocNomSecA, :DocDesSecT, :DocDesNotG, :DocTipClas, :DocTipRegi, :TidCod, :IdiCod, :PerNro, :AcoNro, :SacNro, :RpiNroSequ)", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0},new Object[]{"DocCodAssu",GeneXus.Data.GXType.Char,25,0},new Object[]{"DocCodAuto",GeneXus.Data.GXType.Char,20,0},new Object[]{"DocNomL1Au",GeneXus.Data.GXType.Char,80,0},new Object[]{"DocNomCong",GeneXus.Data.GXType.Char,250,0},new Object[]{"DocNomAuto",GeneXus.Data.GXType.Char,100,0},new Object[]{"DocDesL1Ti",GeneXus.Data.GXType.Char,250,0},new Object[]{"DocDesEqui",GeneXus.Data.GXType.Char,250,0},new Object[]{"DocDesTitu",GeneXus.Data.GXType.Char,250,0},new Object[]{"DocDesEdic",GeneXus.Data.GXType.Char,50,0},new Object[]{"DocDesLoca",GeneXus.Data.GXType.Char,1,0},new Object[]{"DocDesPagi",GeneXus.Data.GXType.Char,100,0},new Object[]{"DocNroVolu",GeneXus.Data.GXType.Char,20,0},new Object[]{"DocNroPubl",GeneXus.Data.GXType.Char,20,0},new Object[]{"DocDatInse",GeneXus.Data.GXType.Date,10,0},new Object[]{"DocQtdVolu",GeneXus.Data.GXType.Int16,10,0},new Object[]{"DocDesISBN",GeneXus.Data.GXType.Char,1,0},new Object[]{"DocDesBibl",GeneXus.Data.GXType.Char,250,0},new Object[]{"DocNomApli",GeneXus.Data.GXType.Char,1,0},new Object[]{"DocDesPubl",GeneXus.Data.GXType.Char,250,0},new Object[]{"DocAnoEdic",GeneXus.Data.GXType.Int16,10,0},new Object[]{"DocDesCole",GeneXus.Data.GXType.Char,150,0},new Object[]{"DocAnoPubl",GeneXus.Data.GXType.Char,30,0},new Object[]{"DocNomSecA",GeneXus.Data.GXType.Char,1,0},new Object[]{"DocDesSecT",GeneXus.Data.GXType.Char,250,0},new Object[]{"DocDesNotG",GeneXus.Data.GXType.Char,250,0},new Object[]{"DocTipClas",GeneXus.Data.GXType.Char,1,0},new Object[]{"DocTipRegi",GeneXus.Data.GXType.Char,1,0},new Object[]{"TidCod",GeneXus.Data.GXType.Char,3,0},new Object[]{"IdiCod",GeneXus.Data.GXType.Char,3,0},new Object[]{"PerNro",GeneXus.Data.GXType.Int32,10,0},new Object[]{"AcoNro",GeneXus.Data.GXType.Int16,10,0},new Object[]{"SacNro",GeneXus.Data.GXType.Int16,10,0},new Object[]{"RpiNroSequ",GeneXus.Data.GXType.Int32,10,0}} )
				,new CursorDef("T00519", "UPDATE T0008 SET DocCodAssu=:DocCodAssu, DocCodAuto=:DocCodAuto, DocNomL1Au=:DocNomL1Au, DocNomCong=:DocNomCong, DocNomAuto=:DocNomAuto, DocDesL1Ti=:DocDesL1Ti, DocDesEqui=:DocDesEqui, DocDesTitu=:DocDesTitu, DocDesEdic=:DocDesEdic, DocDesLoca=:DocDesLoca, DocDesPagi=:DocDesPagi, DocNroVolu=:DocNroVolu, DocNroPubl=:DocNroPubl, DocDatInse=:DocDatInse, DocQtdVolu=:DocQtdVolu, DocDesISBN=:DocDesISBN, DocDesBibl=:DocDesBibl, DocNomApli=:DocNomApli, DocDesPubl=:DocDesPubl, DocAnoEdic=:DocAnoEdic, DocDesCole=:DocDesCole, DocAnoPubl=:DocAnoPubl, DocNomSecA=:DocNomSecA, DocDesSecT=:DocDesSecT, DocDesNotG=:DocDesNotG, DocTipClas=:DocTipClas, DocTipRegi=:DocTipRegi, TidCod=:TidCod, IdiCod=:IdiCod, PerNro=:PerNro, AcoNro=:AcoNro, SacNro=:SacNro, RpiNroSequ=:RpiNroSequ  WHERE DocNro = :DocNro", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0},new Object[]{"DocCodAssu",GeneXus.Data.GXType.Char,25,0},new Object[]{"DocCodAuto",GeneXus.Data.GXType.Char,20,0},new Object[]{"DocNomL1Au",GeneXus.Data.GXType.Char,80,0},new Object[]{"DocNomCong",GeneXus.Data.GXType.Char,250,0},new Object[]{"DocNomAuto",GeneXus.Data.GXType.Char,100,0},new Object[]{"DocDesL1Ti",GeneXus.Data.GXType.Char,250,0},new Object[]{"DocDesEqui",GeneXus.Data.GXType.Char,250,0},new Object[]{"DocDesTitu",GeneXus.Data.GXType.Char,250,0},new Object[]{"DocDesEdic",GeneXus.Data.GXType.Char,50,0},new Object[]{"DocDesLoca",GeneXus.Data.GXType.Char,1,0},new Object[]{"DocDesPagi",GeneXus.Data.GXType.Char,100,0},new Object[]{"DocNroVolu",GeneXus.Data.GXType.Char,20,0},new Object[]{"DocNroPubl",GeneXus.Data.GXType.Char,20,0},new Object[]{"DocDatInse",GeneXus.Data.GXType.Date,10,0},new Object[]{"DocQtdVolu",GeneXus.Data.GXType.Int16,10,0},new Object[]{"DocDesISBN",GeneXus.Data.GXType.Char,1,0},new Object[]{"DocDesBibl",GeneXus.Data.GXType.Char,250,0},new Object[]{"DocNomApli",GeneXus.Data.GXType.Char,1,0},new Object[]{"DocDesPubl",GeneXus.Data.GXType.Char,250,0},new Object[]{"DocAnoEdic",GeneXus.Data.GXType.Int16,10,0},new Object[]{"DocDesCole",GeneXus.Data.GXType.Char,150,0},new Object[]{"DocAnoPubl",GeneXus.Data.GXType.Char,30,0},new Object[]{"DocNomSecA",GeneXus.Data.GXType.Char,1,0},new Object[]{"DocDesSecT",GeneXus.Data.GXType.Char,250,0},new Object[]{"DocDesNotG",GeneXus.Data.GXType.Char,250,0},new Object[]{"DocTipClas",GeneXus.Data.GXType.Char,1,0},new Object[]{"DocTipRegi",GeneXus.Data.GXType.Char,1,0},new Object[]{"TidCod",GeneXus.Data.GXType.Char,3,0},new Object[]{"IdiCod",GeneXus.Data.GXType.Char,3,0},new Object[]{"PerNro",GeneXus.Data.GXType.Int32,10,0},new Object[]{"AcoNro",GeneXus.Data.GXType.Int16,10,0},new Object[]{"SacNro",GeneXus.Data.GXType.Int16,10,0},new Object[]{"RpiNroSequ",GeneXus.Data.GXType.Int32,10,0}} )
				,new CursorDef("T00520", "DELETE FROM T0008  WHERE DocNro = :DocNro", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0}} )
				,new CursorDef("T00521", "SELECT TidDes, TidIndNroT, TidIndModo FROM T0001 WHERE TidCod = :TidCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"TidCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T00522", "SELECT IdiDes FROM T0002 WHERE IdiCod = :IdiCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"IdiCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T00523", "SELECT PerDesLong FROM pet001 WHERE PerNro = :PerNro ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"PerNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T00524", "SELECT AcoDes FROM T0071 WHERE AcoNro = :AcoNro ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"AcoNro",GeneXus.Data.GXType.Int16,10,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T00525", "SELECT SacNom FROM T0072 WHERE AcoNro = :AcoNro AND SacNro = :SacNro ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"AcoNro",GeneXus.Data.GXType.Int16,10,0},new Object[]{"SacNro",GeneXus.Data.GXType.Int16,10,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T00526", "SELECT * FROM (SELECT DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC FROM T0021 WHERE DocNro = :DocNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T00527", "SELECT * FROM (SELECT DocNro, CmtNroSequ FROM T0094 WHERE DocNro = :DocNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T00528", "SELECT * FROM (SELECT DocNro, ResNroSeq FROM Abt020 WHERE DocNro = :DocNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T00529", "SELECT * FROM (SELECT DocNro, DvoNroVolu FROM T0050 WHERE DocNro = :DocNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T00530", "SELECT * FROM (SELECT DocNro, CmdCodSist FROM T0044 WHERE DocNro = :DocNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T00531", "SELECT * FROM (SELECT DocNro, DavNroSeq FROM T0036 WHERE DocNro = :DocNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T00532", "SELECT * FROM (SELECT DocNro, PlrTip, PlrNro FROM T0080 WHERE DocNro = :DocNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T00533", "SELECT * FROM (SELECT DocNro, DntNroSequ FROM T0042 WHERE DocNro = :DocNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T00534", "SELECT * FROM (SELECT DocNro, DpcNroSeq FROM T0029 WHERE DocNro = :DocNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T00535", "SELECT * FROM (SELECT DocNro, EdiNro FROM T0035 WHERE DocNro = :DocNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T00536", "SELECT * FROM (SELECT DocNro, DauNroSequ FROM T0045 WHERE DocNro = :DocNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T00537", "SELECT * FROM (SELECT DocNro, DonNroSeq FROM T0015 WHERE DocNro = :DocNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T00538", "SELECT * FROM (SELECT DocNro, DviNroItem, DviNroVinc FROM T0062 WHERE DocNro = :DocNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T00539", "SELECT * FROM (SELECT DocNro, UndCod, DoeNroSequ FROM T0049 WHERE DocNro = :DocNro) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"DocNro",GeneXus.Data.GXType.Int32,10,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T00540", "SELECT /*+ FIRST_ROWS(100) */ DocNro FROM T0008 ORDER BY DocNro ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {}, 100, GxCacheFrequency.OFF, true, false )
			};
		}
	}

	/// <summary>
	/// Copies the current row of the given cursor into buf. Each buf[i] is a one-element array
	/// owned by the caller, and only element 0 is overwritten. Columns on rslt are numbered from 1.
	/// The width passed to getString matches the width declared for that column in the definitions.
	/// Cursor numbers with no branch, including 16 to 18, leave buf untouched.
	/// </summary>
	public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
	{
		switch ( cursor )
		{
			// Reads 34 columns into 39 slots. Columns 1 to 30 go to buf[0] to buf[29]. After
			// IdiCod, each of the five nullable trailing keys (IdiCod, PerNro, AcoNro, SacNro,
			// RpiNroSequ) gets an extra bool slot from wasNull. So IdiCod lands in buf[29] with
			// its flag in buf[30], and PerNro lands in buf[31] with its flag in buf[32]. TidCod,
			// in buf[28], has no flag.
			case 0 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((string[]) buf[1])[0] = rslt.getString(2, 25);
				((string[]) buf[2])[0] = rslt.getString(3, 20);
				((string[]) buf[3])[0] = rslt.getString(4, 80);
				((string[]) buf[4])[0] = rslt.getString(5, 250);
				((string[]) buf[5])[0] = rslt.getString(6, 100);
				((string[]) buf[6])[0] = rslt.getString(7, 250);
				((string[]) buf[7])[0] = rslt.getString(8, 250);
				((string[]) buf[8])[0] = rslt.getString(9, 250);
				((string[]) buf[9])[0] = rslt.getString(10, 50);
				((string[]) buf[10])[0] = rslt.getString(11, 1);
				((string[]) buf[11])[0] = rslt.getString(12, 100);
				((string[]) buf[12])[0] = rslt.getString(13, 20);
				((string[]) buf[13])[0] = rslt.getString(14, 20);
				((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
				((short[]) buf[15])[0] = rslt.getShort(16);
				((string[]) buf[16])[0] = rslt.getString(17, 1);
				((string[]) buf[17])[0] = rslt.getString(18, 250);
				((string[]) buf[18])[0] = rslt.getString(19, 1);
				((string[]) buf[19])[0] = rslt.getString(20, 250);
				((short[]) buf[20])[0] = rslt.getShort(21);
				((string[]) buf[21])[0] = rslt.getString(22, 150);
				((string[]) buf[22])[0] = rslt.getString(23, 30);
				((string[]) buf[23])[0] = rslt.getString(24, 1);
				((string[]) buf[24])[0] = rslt.getString(25, 250);
				((string[]) buf[25])[0] = rslt.getString(26, 250);
				((string[]) buf[26])[0] = rslt.getString(27, 1);
				((string[]) buf[27])[0] = rslt.getString(28, 1);
				((string[]) buf[28])[0] = rslt.getString(29, 3);
				((string[]) buf[29])[0] = rslt.getString(30, 3);
				((bool[]) buf[30])[0] = rslt.wasNull(30);
				((int[]) buf[31])[0] = rslt.getInt(31);
				((bool[]) buf[32])[0] = rslt.wasNull(31);
				((short[]) buf[33])[0] = rslt.getShort(32);
				((bool[]) buf[34])[0] = rslt.wasNull(32);
				((short[]) buf[35])[0] = rslt.getShort(33);
				((bool[]) buf[36])[0] = rslt.wasNull(33);
				((int[]) buf[37])[0] = rslt.getInt(34);
				((bool[]) buf[38])[0] = rslt.wasNull(34);
				return;
			// Same layout as case 0, because T0053 selects the same columns without the lock. The
			// two branches have to be edited in step.
			case 1 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((string[]) buf[1])[0] = rslt.getString(2, 25);
				((string[]) buf[2])[0] = rslt.getString(3, 20);
				((string[]) buf[3])[0] = rslt.getString(4, 80);
				((string[]) buf[4])[0] = rslt.getString(5, 250);
				((string[]) buf[5])[0] = rslt.getString(6, 100);
				((string[]) buf[6])[0] = rslt.getString(7, 250);
				((string[]) buf[7])[0] = rslt.getString(8, 250);
				((string[]) buf[8])[0] = rslt.getString(9, 250);
				((string[]) buf[9])[0] = rslt.getString(10, 50);
				((string[]) buf[10])[0] = rslt.getString(11, 1);
				((string[]) buf[11])[0] = rslt.getString(12, 100);
				((string[]) buf[12])[0] = rslt.getString(13, 20);
				((string[]) buf[13])[0] = rslt.getString(14, 20);
				((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
				((short[]) buf[15])[0] = rslt.getShort(16);
				((string[]) buf[16])[0] = rslt.getString(17, 1);
				((string[]) buf[17])[0] = rslt.getString(18, 250);
				((string[]) buf[18])[0] = rslt.getString(19, 1);
				((string[]) buf[19])[0] = rslt.getString(20, 250);
				((short[]) buf[20])[0] = rslt.getShort(21);
				((string[]) buf[21])[0] = rslt.getString(22, 150);
				((string[]) buf[22])[0] = rslt.getString(23, 30);
				((string[]) buf[23])[0] = rslt.getString(24, 1);
				((string[]) buf[24])[0] = rslt.getString(25, 250);
				((string[]) buf[25])[0] = rslt.getString(26, 250);
				((string[]) buf[26])[0] = rslt.getString(27, 1);
				((string[]) buf[27])[0] = rslt.getString(28, 1);
				((string[]) buf[28])[0] = rslt.getString(29, 3);
				((string[]) buf[29])[0] = rslt.getString(30, 3);
				((bool[]) buf[30])[0] = rslt.wasNull(30);
				((int[]) buf[31])[0] = rslt.getInt(31);
				((bool[]) buf[32])[0] = rslt.wasNull(31);
				((short[]) buf[33])[0] = rslt.getShort(32);
				((bool[]) buf[34])[0] = rslt.wasNull(32);
				((short[]) buf[35])[0] = rslt.getShort(33);
				((bool[]) buf[36])[0] = rslt.wasNull(33);
				((int[]) buf[37])[0] = rslt.getInt(34);
				((bool[]) buf[38])[0] = rslt.wasNull(34);
				return;
			// Type lookup: TidDes is read 50 characters wide, followed by two one-character
			// indicator columns.
			case 2 :
				((string[]) buf[0])[0] = rslt.getString(1, 50);
				((string[]) buf[1])[0] = rslt.getString(2, 1);
				((string[]) buf[2])[0] = rslt.getString(3, 1);
				return;
			// Language lookup: IdiDes is read 30 characters wide.
			case 3 :
				((string[]) buf[0])[0] = rslt.getString(1, 30);
				return;
			// Periodical lookup: PerDesLong is read 100 characters wide.
			case 4 :
				((string[]) buf[0])[0] = rslt.getString(1, 100);
				return;
			// Area lookup: AcoDes is read 50 characters wide.
			case 5 :
				((string[]) buf[0])[0] = rslt.getString(1, 50);
				return;
			// Subarea lookup: SacNom is read 50 characters wide.
			case 6 :
				((string[]) buf[0])[0] = rslt.getString(1, 50);
				return;
			// Reads 41 joined columns into 46 slots. The three type columns follow DocNro, so
			// T0008 columns sit at different slots than in case 0: DocCodAssu is buf[4] here but
			// buf[1] there. The descriptions from the left-joined tables get no null flag. Only
			// the five trailing keys do, from IdiCod in buf[36] with its flag in buf[37] through
			// RpiNroSequ in buf[44] with its flag in buf[45].
			case 7 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((string[]) buf[1])[0] = rslt.getString(2, 50);
				((string[]) buf[2])[0] = rslt.getString(3, 1);
				((string[]) buf[3])[0] = rslt.getString(4, 1);
				((string[]) buf[4])[0] = rslt.getString(5, 25);
				((string[]) buf[5])[0] = rslt.getString(6, 20);
				((string[]) buf[6])[0] = rslt.getString(7, 30);
				((string[]) buf[7])[0] = rslt.getString(8, 80);
				((string[]) buf[8])[0] = rslt.getString(9, 250);
				((string[]) buf[9])[0] = rslt.getString(10, 100);
				((string[]) buf[10])[0] = rslt.getString(11, 250);
				((string[]) buf[11])[0] = rslt.getString(12, 250);
				((string[]) buf[12])[0] = rslt.getString(13, 250);
				((string[]) buf[13])[0] = rslt.getString(14, 100);
				((string[]) buf[14])[0] = rslt.getString(15, 50);
				((string[]) buf[15])[0] = rslt.getString(16, 1);
				((string[]) buf[16])[0] = rslt.getString(17, 100);
				((string[]) buf[17])[0] = rslt.getString(18, 20);
				((string[]) buf[18])[0] = rslt.getString(19, 20);
				((DateTime[]) buf[19])[0] = rslt.getGXDate(20);
				((short[]) buf[20])[0] = rslt.getShort(21);
				((string[]) buf[21])[0] = rslt.getString(22, 1);
				((string[]) buf[22])[0] = rslt.getString(23, 250);
				((string[]) buf[23])[0] = rslt.getString(24, 1);
				((string[]) buf[24])[0] = rslt.getString(25, 250);
				((short[]) buf[25])[0] = rslt.getShort(26);
				((string[]) buf[26])[0] = rslt.getString(27, 150);
				((string[]) buf[27])[0] = rslt.getString(28, 30);
				((string[]) buf[28])[0] = rslt.getString(29, 1);
				((string[]) buf[29])[0] = rslt.getString(30, 250);
				((string[]) buf[30])[0] = rslt.getString(31, 250);
				((string[]) buf[31])[0] = rslt.getString(32, 1);
				((string[]) buf[32])[0] = rslt.getString(33, 1);
				((string[]) buf[33])[0] = rslt.getString(34, 50);
				((string[]) buf[34])[0] = rslt.getString(35, 50);
				((string[]) buf[35])[0] = rslt.getString(36, 3);
				((string[]) buf[36])[0] = rslt.getString(37, 3);
				((bool[]) buf[37])[0] = rslt.wasNull(37);
				((int[]) buf[38])[0] = rslt.getInt(38);
				((bool[]) buf[39])[0] = rslt.wasNull(38);
				((short[]) buf[40])[0] = rslt.getShort(39);
				((bool[]) buf[41])[0] = rslt.wasNull(39);
				((short[]) buf[42])[0] = rslt.getShort(40);
				((bool[]) buf[43])[0] = rslt.wasNull(40);
				((int[]) buf[44])[0] = rslt.getInt(41);
				((bool[]) buf[45])[0] = rslt.wasNull(41);
				return;
			// Cases 8 to 12 repeat the reads of cases 2 to 6 for the second copy of the lookups.
			case 8 :
				((string[]) buf[0])[0] = rslt.getString(1, 50);
				((string[]) buf[1])[0] = rslt.getString(2, 1);
				((string[]) buf[2])[0] = rslt.getString(3, 1);
				return;
			case 9 :
				((string[]) buf[0])[0] = rslt.getString(1, 30);
				return;
			case 10 :
				((string[]) buf[0])[0] = rslt.getString(1, 100);
				return;
			case 11 :
				((string[]) buf[0])[0] = rslt.getString(1, 50);
				return;
			case 12 :
				((string[]) buf[0])[0] = rslt.getString(1, 50);
				return;
			// Reads only the key. Getting any row at all shows that the DocNro exists.
			case 13 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				return;
			// Reads the next larger key. When DocNro is already the largest, no row is produced
			// and this branch does not run.
			case 14 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				return;
			// Reads the next smaller key, which T00517 finds by sorting in descending order.
			case 15 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				return;
			// Cases 19 to 23 repeat the reads of cases 2 to 6 for the third copy of the lookups.
			case 19 :
				((string[]) buf[0])[0] = rslt.getString(1, 50);
				((string[]) buf[1])[0] = rslt.getString(2, 1);
				((string[]) buf[2])[0] = rslt.getString(3, 1);
				return;
			case 20 :
				((string[]) buf[0])[0] = rslt.getString(1, 30);
				return;
			case 21 :
				((string[]) buf[0])[0] = rslt.getString(1, 100);
				return;
			case 22 :
				((string[]) buf[0])[0] = rslt.getString(1, 50);
				return;
			case 23 :
				((string[]) buf[0])[0] = rslt.getString(1, 50);
				return;
			// Reads the first T0021 row holding the document: DocNro and CedNroItem as ints, then
			// three short key columns. Because only one row is fetched, this shows that a
			// reference exists but not how many there are.
			case 24 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				((short[]) buf[3])[0] = rslt.getShort(4);
				((short[]) buf[4])[0] = rslt.getShort(5);
				return;
			// First T0094 row: DocNro and CmtNroSequ as ints.
			case 25 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				return;
			// First Abt020 row: DocNro and ResNroSeq as ints.
			case 26 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				return;
			// First T0050 row: DocNro and DvoNroVolu as ints.
			case 27 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				return;
			// First T0044 row: CmdCodSist is read as a 10-character string rather than a number.
			case 28 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((string[]) buf[1])[0] = rslt.getString(2, 10);
				return;
			// First T0036 row: DocNro and DavNroSeq as ints.
			case 29 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				return;
			// First T0080 row: the string PlrTip, 10 characters wide, sits between the two int
			// columns.
			case 30 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((string[]) buf[1])[0] = rslt.getString(2, 10);
				((int[]) buf[2])[0] = rslt.getInt(3);
				return;
			// First T0042 row: DocNro and DntNroSequ as ints.
			case 31 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				return;
			// First T0029 row: DocNro and DpcNroSeq as ints.
			case 32 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				return;
			// First T0035 row: DocNro and EdiNro as ints.
			case 33 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				return;
			// First T0045 row: DocNro and DauNroSequ as ints.
			case 34 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				return;
			// First T0015 row: DocNro and DonNroSeq as ints.
			case 35 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				return;
			// First T0062 row: three int columns, DocNro, DviNroItem and DviNroVinc.
			case 36 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((int[]) buf[1])[0] = rslt.getInt(2);
				((int[]) buf[2])[0] = rslt.getInt(3);
				return;
			// First T0049 row: UndCod and DoeNroSequ are read as shorts after the int DocNro.
			case 37 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				return;
			// Reads one key per row of the ascending list of all documents.
			case 38 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				return;
		}
	}

	/// <summary>
	/// Binds parms to the statement's placeholders by position, starting at 1. A nullable argument
	/// arrives as a pair: a bool in parms[k] and the value in parms[k+1]. When the bool is true, a
	/// typed SQL NULL is bound and the value slot is ignored. In parms the flag comes before its
	/// value, while in getResults the flag follows it. Cursor 38 takes no parameters, so it has no
	/// branch.
	/// </summary>
	public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
	{
		switch ( cursor )
		{
			// Cursors 0 and 1 take only the DocNro of the row to read.
			case 0 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 1 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			// TidCod is always bound as a value with no null flag, matching its flagless slot in
			// the row reads.
			case 2 :
				stmt.SetParameterChar(1, (string)parms[0]);
				return;
			// Example: parms {true, x} binds NULL. Since IdiCod = NULL is never true in SQL, the
			// lookup then returns no row.
			case 3 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.Char ); } else { stmt.SetParameterChar(1, (string)parms[1]); }
				return;
			// PerNro is bound as Int, or as Int NULL, to match its Int32 declaration.
			case 4 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.Int ); } else { stmt.SetParameter(1, (int)parms[1]); }
				return;
			// AcoNro is bound as SmallInt to match its Int16 declaration.
			case 5 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.SmallInt ); } else { stmt.SetParameter(1, (short)parms[1]); }
				return;
			// Two pairs: parms[0] and parms[1] carry AcoNro, and parms[2] and parms[3] carry
			// SacNro. If either is null, the subarea lookup matches no row.
			case 6 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.SmallInt ); } else { stmt.SetParameter(1, (short)parms[1]); }
				if ( (bool)parms[2] ) { stmt.setNull( 2 , System.Data.SqlDbType.SmallInt ); } else { stmt.SetParameter(2, (short)parms[3]); }
				return;
			// The joined read takes only the DocNro.
			case 7 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			// Cases 8 to 12 bind exactly as cases 2 to 6 for the second copy of the lookups.
			case 8 :
				stmt.SetParameterChar(1, (string)parms[0]);
				return;
			case 9 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.Char ); } else { stmt.SetParameterChar(1, (string)parms[1]); }
				return;
			case 10 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.Int ); } else { stmt.SetParameter(1, (int)parms[1]); }
				return;
			case 11 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.SmallInt ); } else { stmt.SetParameter(1, (short)parms[1]); }
				return;
			case 12 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.SmallInt ); } else { stmt.SetParameter(1, (short)parms[1]); }
				if ( (bool)parms[2] ) { stmt.setNull( 2 , System.Data.SqlDbType.SmallInt ); } else { stmt.SetParameter(2, (short)parms[3]); }
				return;
			// Existence test for the given DocNro.
			case 13 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			// The DocNro is an exclusive lower bound: with 10 bound, the query returns the
			// smallest key greater than 10.
			case 14 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			// The DocNro is an exclusive upper bound: with 10 bound, the query returns the largest
			// key below 10.
			case 15 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			// Insert with 39 slots. parms[0] to parms[28] bind positions 1 to 29, from DocNro
			// through TidCod, in the INSERT column order. Five flag/value pairs starting at
			// parms[29] then fill positions 30 to 34. Example: if parms[31] is true, PerNro at
			// position 31 is NULL and parms[32] is ignored.
			case 16 :
				stmt.SetParameter(1, (int)parms[0]);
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
				// DocDatInse is the only date, bound at position 15.
				stmt.SetParameter(15, (DateTime)parms[14]);
				stmt.SetParameter(16, (short)parms[15]);
				stmt.SetParameterChar(17, (string)parms[16]);
				stmt.SetParameterChar(18, (string)parms[17]);
				stmt.SetParameterChar(19, (string)parms[18]);
				stmt.SetParameterChar(20, (string)parms[19]);
				stmt.SetParameter(21, (short)parms[20]);
				stmt.SetParameterChar(22, (string)parms[21]);
				stmt.SetParameterChar(23, (string)parms[22]);
				stmt.SetParameterChar(24, (string)parms[23]);
				stmt.SetParameterChar(25, (string)parms[24]);
				stmt.SetParameterChar(26, (string)parms[25]);
				stmt.SetParameterChar(27, (string)parms[26]);
				stmt.SetParameterChar(28, (string)parms[27]);
				stmt.SetParameterChar(29, (string)parms[28]);
				// The nullable keys IdiCod, PerNro, AcoNro, SacNro and RpiNroSequ follow, in that
				// order.
				if ( (bool)parms[29] ) { stmt.setNull( 30 , System.Data.SqlDbType.Char ); } else { stmt.SetParameterChar(30, (string)parms[30]); }
				if ( (bool)parms[31] ) { stmt.setNull( 31 , System.Data.SqlDbType.Int ); } else { stmt.SetParameter(31, (int)parms[32]); }
				if ( (bool)parms[33] ) { stmt.setNull( 32 , System.Data.SqlDbType.SmallInt ); } else { stmt.SetParameter(32, (short)parms[34]); }
				if ( (bool)parms[35] ) { stmt.setNull( 33 , System.Data.SqlDbType.SmallInt ); } else { stmt.SetParameter(33, (short)parms[36]); }
				if ( (bool)parms[37] ) { stmt.setNull( 34 , System.Data.SqlDbType.Int ); } else { stmt.SetParameter(34, (int)parms[38]); }
				return;
			// Update: the SET columns come first, so parms[0] to parms[27] bind positions 1 to 28,
			// DocCodAssu through TidCod. Pairs starting at parms[28] fill positions 29 to 33.
			// Every slot from here on is one lower than in the insert layout.
			case 17 :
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
				stmt.SetParameter(14, (DateTime)parms[13]);
				stmt.SetParameter(15, (short)parms[14]);
				stmt.SetParameterChar(16, (string)parms[15]);
				stmt.SetParameterChar(17, (string)parms[16]);
				stmt.SetParameterChar(18, (string)parms[17]);
				stmt.SetParameterChar(19, (string)parms[18]);
				stmt.SetParameter(20, (short)parms[19]);
				stmt.SetParameterChar(21, (string)parms[20]);
				stmt.SetParameterChar(22, (string)parms[21]);
				stmt.SetParameterChar(23, (string)parms[22]);
				stmt.SetParameterChar(24, (string)parms[23]);
				stmt.SetParameterChar(25, (string)parms[24]);
				stmt.SetParameterChar(26, (string)parms[25]);
				stmt.SetParameterChar(27, (string)parms[26]);
				stmt.SetParameterChar(28, (string)parms[27]);
				if ( (bool)parms[28] ) { stmt.setNull( 29 , System.Data.SqlDbType.Char ); } else { stmt.SetParameterChar(29, (string)parms[29]); }
				if ( (bool)parms[30] ) { stmt.setNull( 30 , System.Data.SqlDbType.Int ); } else { stmt.SetParameter(30, (int)parms[31]); }
				if ( (bool)parms[32] ) { stmt.setNull( 31 , System.Data.SqlDbType.SmallInt ); } else { stmt.SetParameter(31, (short)parms[33]); }
				if ( (bool)parms[34] ) { stmt.setNull( 32 , System.Data.SqlDbType.SmallInt ); } else { stmt.SetParameter(32, (short)parms[35]); }
				if ( (bool)parms[36] ) { stmt.setNull( 33 , System.Data.SqlDbType.Int ); } else { stmt.SetParameter(33, (int)parms[37]); }
				// DocNro is bound last, at position 34, for the WHERE clause. It comes from
				// parms[38], so the array still has 39 slots, but the key is at the end instead of
				// the start.
				stmt.SetParameter(34, (int)parms[38]);
				return;
			// The delete takes only the DocNro. Cursors 24 to 37 are probed with the same key
			// before it runs.
			case 18 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			// Cases 19 to 23 bind exactly as cases 2 to 6 for the third copy of the lookups.
			case 19 :
				stmt.SetParameterChar(1, (string)parms[0]);
				return;
			case 20 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.Char ); } else { stmt.SetParameterChar(1, (string)parms[1]); }
				return;
			case 21 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.Int ); } else { stmt.SetParameter(1, (int)parms[1]); }
				return;
			case 22 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.SmallInt ); } else { stmt.SetParameter(1, (short)parms[1]); }
				return;
			case 23 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.SmallInt ); } else { stmt.SetParameter(1, (short)parms[1]); }
				if ( (bool)parms[2] ) { stmt.setNull( 2 , System.Data.SqlDbType.SmallInt ); } else { stmt.SetParameter(2, (short)parms[3]); }
				return;
			// Cursors 24 to 37 each bind only the DocNro searched for in the referencing table.
			case 24 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 25 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 26 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 27 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 28 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 29 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 30 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 31 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 32 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 33 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 34 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 35 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 36 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 37 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
		}
	}
	}
}
