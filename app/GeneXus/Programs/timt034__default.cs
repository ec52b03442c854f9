/*
 * Holds the SQL and the parameter and result plumbing for database calls on the aqt001 table,
 * keyed by SlcNro. The calls are a locked and an unlocked read of one row, single-column lookups
 * in related tables, a read of one row joined to those tables, key probes for the same, next and
 * previous row, and insert, update and delete. getCursors wraps 35 definitions that
 * cursorDefinitions builds once into a static array. A definition's position in that array is the
 * cursor number later passed to setParameters and getResults. Both methods use one layout for
 * nullable columns: a value slot followed by a bool null flag.
 */
using System;
using System.Data;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Implements IDataStoreHelper. For a given cursor number it supplies the SQL to run, binds the
   /// inputs and unpacks the fetched row. It adds no instance fields of its own.
   /// </summary>
   public class timt034__default : DataStoreHelperBase, IDataStoreHelper
   {
	/// <summary>
	/// Shared by all instances and null until the first getCursors call. Entry i holds the
	/// statement for cursor i, whose name carries the number i + 2: def[0] is T003Y2 and def[25] is
	/// T003Y27.
	/// </summary>
	private static CursorDef[] def;

	/// <summary>
	/// Returns a new array of cursor wrappers on each call, while the definitions they wrap stay
	/// shared. ForEachCursor wraps the row-returning statements and UpdateCursor wraps the three
	/// that change data.
	/// </summary>
	public ICursor[] getCursors( )
	{
		// Must come first. def is null until this runs, so indexing it earlier would throw a
		// NullReferenceException.
		cursorDefinitions();
		// The size 35 must match the number of CursorDef entries. Extra definitions would be
		// unreachable, and fewer would throw IndexOutOfRangeException in the lines below.
		Cursor[] cursors = new Cursor[35];
		// Cursors 0 and 1 both read a whole aqt001 row by SlcNro. Cursor 0 takes an update lock
		// and cursor 1 reads without locking.
		cursors[0] = new ForEachCursor(def[0]);
		cursors[1] = new ForEachCursor(def[1]);
		// Cursors 2 to 13 each fetch one column from a related table for one key value of the row.
		cursors[2] = new ForEachCursor(def[2]);
		cursors[3] = new ForEachCursor(def[3]);
		cursors[4] = new ForEachCursor(def[4]);
		cursors[5] = new ForEachCursor(def[5]);
		cursors[6] = new ForEachCursor(def[6]);
		cursors[7] = new ForEachCursor(def[7]);
		cursors[8] = new ForEachCursor(def[8]);
		cursors[9] = new ForEachCursor(def[9]);
		cursors[10] = new ForEachCursor(def[10]);
		cursors[11] = new ForEachCursor(def[11]);
		cursors[12] = new ForEachCursor(def[12]);
		cursors[13] = new ForEachCursor(def[13]);
		// Cursor 14 reads the document title for SlcNroDocu. Cursor 15 reads the row left-joined
		// to the related tables.
		cursors[14] = new ForEachCursor(def[14]);
		cursors[15] = new ForEachCursor(def[15]);
		cursors[16] = new ForEachCursor(def[16]);
		cursors[17] = new ForEachCursor(def[17]);
		cursors[18] = new ForEachCursor(def[18]);
		cursors[19] = new ForEachCursor(def[19]);
		cursors[20] = new ForEachCursor(def[20]);
		cursors[21] = new ForEachCursor(def[21]);
		cursors[22] = new ForEachCursor(def[22]);
		cursors[23] = new ForEachCursor(def[23]);
		cursors[24] = new ForEachCursor(def[24]);
		// Positions 25, 26 and 27 hold the INSERT, UPDATE and DELETE on aqt001. They are the only
		// non-query cursors, and getResults has no case for them.
		cursors[25] = new UpdateCursor(def[25]);
		cursors[26] = new UpdateCursor(def[26]);
		cursors[27] = new UpdateCursor(def[27]);
		// Numbering resumes at 28 for a second group of lookups. The same numbers are used by
		// getResults and setParameters.
		cursors[28] = new ForEachCursor(def[28]);
		cursors[29] = new ForEachCursor(def[29]);
		cursors[30] = new ForEachCursor(def[30]);
		cursors[31] = new ForEachCursor(def[31]);
		cursors[32] = new ForEachCursor(def[32]);
		cursors[33] = new ForEachCursor(def[33]);
		// Cursor 34 checks that a CctCod exists in pet009, the same check as cursors 7 and 17.
		cursors[34] = new ForEachCursor(def[34]);
		return cursors;
	}

	/// <summary>
	/// Builds the parameter lists and the 35 CursorDef entries only while def is null, so later
	/// calls return at once. Each prmP00YRn list describes the inputs of the statement named
	/// T003Yn. The lists are in the order in which setParameters binds positions 1, 2 and so on.
	/// </summary>
	private void cursorDefinitions( )
	{
		// This null test is the only guard. Once def is built, every instance reuses the same
		// definitions.
		if ( def == null )
		{
			// Input list for cursor 0, the locked full-row read. Cursor 1 uses an identical list
			// below.
			Object[] prmP00YR2;
			prmP00YR2 = new Object[] {
			new ParDef("@SlcNro",SqlDbType.Int,6,0)
			};
			Object[] prmP00YR3;
			prmP00YR3 = new Object[] {
			new ParDef("@SlcNro",SqlDbType.Int,6,0)
			};
			// The lists for cursors 2 to 13 each carry the key of one related table. The matching
			// SELECT returns a description or the code itself.
			Object[] prmP00YR4;
			prmP00YR4 = new Object[] {
			new ParDef("@ForCod",SqlDbType.Int,6,0)
			};
			Object[] prmP00YR5;
			prmP00YR5 = new Object[] {
			new ParDef("@EdiNro",SqlDbType.Int,5,0)
			};
			Object[] prmP00YR6;
			prmP00YR6 = new Object[] {
			new ParDef("@IdiCod",SqlDbType.Char,3,0)
			};
			Object[] prmP00YR7;
			prmP00YR7 = new Object[] {
			new ParDef("@TidCod",SqlDbType.Char,3,0)
			};
			Object[] prmP00YR8;
			prmP00YR8 = new Object[] {
			new ParDef("@LpuCod",SqlDbType.Int,5,0)
			};
			Object[] prmP00YR9;
			prmP00YR9 = new Object[] {
			new ParDef("@CctCod",SqlDbType.Char,8,0)
			};
			Object[] prmP00YR10;
			prmP00YR10 = new Object[] {
			new ParDef("@SetCod",SqlDbType.Int,6,0)
			};
			Object[] prmP00YR11;
			prmP00YR11 = new Object[] {
			new ParDef("@AcoNro",SqlDbType.SmallInt,3,0)
			};
			// Two-part key: SacNro is matched together with AcoNro in T0072, so both are bound,
			// AcoNro first.
			Object[] prmP00YR12;
			prmP00YR12 = new Object[] {
			new ParDef("@AcoNro",SqlDbType.SmallInt,3,0) ,
			new ParDef("@SacNro",SqlDbType.SmallInt,3,0)
			};
			Object[] prmP00YR13;
			prmP00YR13 = new Object[] {
			new ParDef("@CurCod",SqlDbType.Int,5,0)
			};
			// Same two-part pattern, with CurCod as the outer key and DcpNro as the inner one in
			// T0070.
			Object[] prmP00YR14;
			prmP00YR14 = new Object[] {
			new ParDef("@CurCod",SqlDbType.Int,5,0) ,
			new ParDef("@DcpNro",SqlDbType.SmallInt,4,0)
			};
			// SlcCodLeit is compared with UsbCod in Emt011, so the parameter has the 14-character
			// width of SlcCodLeit.
			Object[] prmP00YR15;
			prmP00YR15 = new Object[] {
			new ParDef("@SlcCodLeit",SqlDbType.Char,14,0)
			};
			// Cursor 14 compares SlcNroDocu with DocNro in T0008.
			Object[] prmP00YR16;
			prmP00YR16 = new Object[] {
			new ParDef("@SlcNroDocu",SqlDbType.Int,7,0)
			};
			// Key for cursor 15, the joined read.
			Object[] prmP00YR17;
			prmP00YR17 = new Object[] {
			new ParDef("@SlcNro",SqlDbType.Int,6,0)
			};
			Object[] prmP00YR18;
			prmP00YR18 = new Object[] {
			new ParDef("@SlcNroDocu",SqlDbType.Int,7,0)
			};
			Object[] prmP00YR19;
			prmP00YR19 = new Object[] {
			new ParDef("@CctCod",SqlDbType.Char,8,0)
			};
			Object[] prmP00YR20;
			prmP00YR20 = new Object[] {
			new ParDef("@AcoNro",SqlDbType.SmallInt,3,0)
			};
			Object[] prmP00YR21;
			prmP00YR21 = new Object[] {
			new ParDef("@AcoNro",SqlDbType.SmallInt,3,0) ,
			new ParDef("@SacNro",SqlDbType.SmallInt,3,0)
			};
			Object[] prmP00YR22;
			prmP00YR22 = new Object[] {
			new ParDef("@CurCod",SqlDbType.Int,5,0)
			};
			Object[] prmP00YR23;
			prmP00YR23 = new Object[] {
			new ParDef("@CurCod",SqlDbType.Int,5,0) ,
			new ParDef("@DcpNro",SqlDbType.SmallInt,4,0)
			};
			// The lists for cursors 22, 23 and 24 take the current SlcNro. Cursors 23 and 24
			// compare against it with > and < rather than =.
			Object[] prmP00YR24;
			prmP00YR24 = new Object[] {
			new ParDef("@SlcNro",SqlDbType.Int,6,0)
			};
			Object[] prmP00YR25;
			prmP00YR25 = new Object[] {
			new ParDef("@SlcNro",SqlDbType.Int,6,0)
			};
			Object[] prmP00YR26;
			prmP00YR26 = new Object[] {
			new ParDef("@SlcNro",SqlDbType.Int,6,0)
			};
			// Insert list. It holds all 32 aqt001 columns in table order with SlcNro first,
			// matching the VALUES list of T003Y27 and the 32 positions bound in setParameters case
			// 25.
			Object[] prmP00YR27;
			prmP00YR27 = new Object[] {
			new ParDef("@SlcNro",SqlDbType.Int,6,0) ,
			new ParDef("@SlcDatSoli",SqlDbType.DateTime,8,0) ,
			new ParDef("@SlcDatPreR",SqlDbType.DateTime,8,0) ,
			new ParDef("@SlcDesL1Ti",SqlDbType.Char,250,0) ,
			new ParDef("@SlcNomL1Au",SqlDbType.Char,250,0) ,
			new ParDef("@SlcCodAssu",SqlDbType.Char,25,0) ,
			new ParDef("@SlcCodAuto",SqlDbType.Char,5,0) ,
			new ParDef("@SlcQtdVolu",SqlDbType.SmallInt,3,0) ,
			new ParDef("@SlcDesLocP",SqlDbType.Char,30,0) ,
			new ParDef("@SlcValUnit",SqlDbType.Decimal,10,2) ,
			new ParDef("@SlcQuantid",SqlDbType.Int,6,0) ,
			new ParDef("@SlcNroPedi",SqlDbType.Int,6,0) ,
			new ParDef("@SlcNroDocu",SqlDbType.Int,7,0) ,
			new ParDef("@SlcDatRece",SqlDbType.DateTime,8,0) ,
			new ParDef("@SlcNomSoli",SqlDbType.Char,35,0) ,
			new ParDef("@SlcCodUnid",SqlDbType.SmallInt,3,0) ,
			new ParDef("@SlcIndSitu",SqlDbType.Char,1,0) ,
			new ParDef("@SlcIndTemC",SqlDbType.Char,1,0) ,
			new ParDef("@SlcCampo1L",SqlDbType.Char,20,0) ,
			new ParDef("@SlcCodLeit",SqlDbType.Char,14,0) ,
			new ParDef("@SlcTipBibl",SqlDbType.Char,1,0) ,
			new ParDef("@ForCod",SqlDbType.Int,6,0) ,
			new ParDef("@EdiNro",SqlDbType.Int,5,0) ,
			new ParDef("@IdiCod",SqlDbType.Char,3,0) ,
			new ParDef("@TidCod",SqlDbType.Char,3,0) ,
			new ParDef("@LpuCod",SqlDbType.Int,5,0) ,
			new ParDef("@CctCod",SqlDbType.Char,8,0) ,
			new ParDef("@SetCod",SqlDbType.Int,6,0) ,
			new ParDef("@AcoNro",SqlDbType.SmallInt,3,0) ,
			new ParDef("@SacNro",SqlDbType.SmallInt,3,0) ,
			new ParDef("@CurCod",SqlDbType.Int,5,0) ,
			new ParDef("@DcpNro",SqlDbType.SmallInt,4,0)
			};
			// Update list. It holds the 31 non-key columns in SET order and then SlcNro last,
			// because the key is bound into the WHERE clause at the end of T003Y28.
			Object[] prmP00YR28;
			prmP00YR28 = new Object[] {
			new ParDef("@SlcDatSoli",SqlDbType.DateTime,8,0) ,
			new ParDef("@SlcDatPreR",SqlDbType.DateTime,8,0) ,
			new ParDef("@SlcDesL1Ti",SqlDbType.Char,250,0) ,
			new ParDef("@SlcNomL1Au",SqlDbType.Char,250,0) ,
			new ParDef("@SlcCodAssu",SqlDbType.Char,25,0) ,
			new ParDef("@SlcCodAuto",SqlDbType.Char,5,0) ,
			new ParDef("@SlcQtdVolu",SqlDbType.SmallInt,3,0) ,
			new ParDef("@SlcDesLocP",SqlDbType.Char,30,0) ,
			new ParDef("@SlcValUnit",SqlDbType.Decimal,10,2) ,
			new ParDef("@SlcQuantid",SqlDbType.Int,6,0) ,
			new ParDef("@SlcNroPedi",SqlDbType.Int,6,0) ,
			new ParDef("@SlcNroDocu",SqlDbType.Int,7,0) ,
			new ParDef("@SlcDatRece",SqlDbType.DateTime,8,0) ,
			new ParDef("@SlcNomSoli",SqlDbType.Char,35,0) ,
			new ParDef("@SlcCodUnid",SqlDbType.SmallInt,3,0) ,
			new ParDef("@SlcIndSitu",SqlDbType.Char,1,0) ,
			new ParDef("@SlcIndTemC",SqlDbType.Char,1,0) ,
			new ParDef("@SlcCampo1L",SqlDbType.Char,20,0) ,
			new ParDef("@SlcCodLeit",SqlDbType.Char,14,0) ,
			new ParDef("@SlcTipBibl",SqlDbType.Char,1,0) ,
			new ParDef("@ForCod",SqlDbType.Int,6,0) ,
			new ParDef("@EdiNro",SqlDbType.Int,5,0) ,
			new ParDef("@IdiCod",SqlDbType.Char,3,0) ,
			new ParDef("@TidCod",SqlDbType.Char,3,0) ,
			new ParDef("@LpuCod",SqlDbType.Int,5,0) ,
			new ParDef("@CctCod",SqlDbType.Char,8,0) ,
			new ParDef("@SetCod",SqlDbType.Int,6,0) ,
			new ParDef("@AcoNro",SqlDbType.SmallInt,3,0) ,
			new ParDef("@SacNro",SqlDbType.SmallInt,3,0) ,
			new ParDef("@CurCod",SqlDbType.Int,5,0) ,
			new ParDef("@DcpNro",SqlDbType.SmallInt,4,0) ,
			new ParDef("@SlcNro",SqlDbType.Int,6,0)
			};
			// Key for the DELETE, cursor 27.
			Object[] prmP00YR29;
			prmP00YR29 = new Object[] {
			new ParDef("@SlcNro",SqlDbType.Int,6,0)
			};
			Object[] prmP00YR30;
			prmP00YR30 = new Object[] {
			new ParDef("@SlcNroDocu",SqlDbType.Int,7,0)
			};
			Object[] prmP00YR31;
			prmP00YR31 = new Object[] {
			new ParDef("@AcoNro",SqlDbType.SmallInt,3,0)
			};
			Object[] prmP00YR32;
			prmP00YR32 = new Object[] {
			new ParDef("@AcoNro",SqlDbType.SmallInt,3,0) ,
			new ParDef("@SacNro",SqlDbType.SmallInt,3,0)
			};
			Object[] prmP00YR33;
			prmP00YR33 = new Object[] {
			new ParDef("@CurCod",SqlDbType.Int,5,0)
			};
			Object[] prmP00YR34;
			prmP00YR34 = new Object[] {
			new ParDef("@CurCod",SqlDbType.Int,5,0) ,
			new ParDef("@DcpNro",SqlDbType.SmallInt,4,0)
			};
			// Key for cursor 33, the only query with a FAST 100 hint.
			Object[] prmP00YR35;
			prmP00YR35 = new Object[] {
			new ParDef("@SlcNro",SqlDbType.Int,6,0)
			};
			Object[] prmP00YR36;
			prmP00YR36 = new Object[] {
			new ParDef("@CctCod",SqlDbType.Char,8,0)
			};
			// All SELECTs except the first use NOLOCK, so they neither wait for row locks held by
			// other transactions nor see only committed data. The first uses UPDLOCK. The integer
			// just before GxCacheFrequency.OFF is 1 for every query except T003Y35, where it is
			// 100 to match its FAST 100 hint. Some statements repeat under different names; for
			// example T003Y9, T003Y19 and T003Y36 share one SQL text. This gives each cursor
			// number its own entry.
			def = new CursorDef[] {
				new CursorDef("T003Y2", "SELECT [SlcNro], [SlcDatSoli], [SlcDatPreR], [SlcDesL1Ti], [SlcNomL1Au], [SlcCodAssu], [SlcCodAuto], [SlcQtdVolu], [SlcDesLocP], [SlcValUnit], [SlcQuantid], [SlcNroPedi], [SlcNroDocu], [SlcDatRece], [SlcNomSoli], [SlcCodUnid], [SlcIndSitu], [SlcIndTemC], [SlcCampo1L], [SlcCodLeit], [SlcTipBibl], [ForCod], [EdiNro], [IdiCod], [TidCod], [LpuCod], [CctCod], [SetCod], [AcoNro], [SacNro], [CurCod], [DcpNro] FROM [aqt001] WITH (UPDLOCK) WHERE [SlcNro] = @SlcNro ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR2,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y3", "SELECT [SlcNro], [SlcDatSoli], [SlcDatPreR], [SlcDesL1Ti], [SlcNomL1Au], [SlcCodAssu], [SlcCodAuto], [SlcQtdVolu], [SlcDesLocP], [SlcValUnit], [SlcQuantid], [SlcNroPedi], [SlcNroDocu], [SlcDatRece], [SlcNomSoli], [SlcCodUnid], [SlcIndSitu], [SlcIndTemC], [SlcCampo1L], [SlcCodLeit], [SlcTipBibl], [ForCod], [EdiNro], [IdiCod], [TidCod], [LpuCod], [CctCod], [SetCod], [AcoNro], [SacNro], [CurCod], [DcpNro] FROM [aqt001] WITH (NOLOCK) WHERE [SlcNro] = @SlcNro ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR3,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y4", "SELECT [ForNomComp] FROM [Abt022] WITH (NOLOCK) WHERE [ForCod] = @ForCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR4,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y5", "SELECT [EdiNomAbre] FROM [pet002] WITH (NOLOCK) WHERE [EdiNro] = @EdiNro ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR5,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y6", "SELECT [IdiDes] FROM [T0002] WITH (NOLOCK) WHERE [IdiCod] = @IdiCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR6,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y7", "SELECT [TidDes] FROM [T0001] WITH (NOLOCK) WHERE [TidCod] = @TidCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR7,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y8", "SELECT [LpuNom] FROM [T0046] WITH (NOLOCK) WHERE [LpuCod] = @LpuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR8,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y9", "SELECT [CctCod] FROM [pet009] WITH (NOLOCK) WHERE [CctCod] = @CctCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR9,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y10", "SELECT [SetDes] FROM [cpt003] WITH (NOLOCK) WHERE [SetCod] = @SetCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR10,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y11", "SELECT [AcoDes] FROM [T0071] WITH (NOLOCK) WHERE [AcoNro] = @AcoNro ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR11,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y12", "SELECT [SacNom] FROM [T0072] WITH (NOLOCK) WHERE [AcoNro] = @AcoNro AND [SacNro] = @SacNro ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR12,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y13", "SELECT [CurNom] FROM [T0069] WITH (NOLOCK) WHERE [CurCod] = @CurCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR13,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y14", "SELECT [DcpNom] FROM [T0070] WITH (NOLOCK) WHERE [CurCod] = @CurCod AND [DcpNro] = @DcpNro ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR14,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y15", "SELECT COALESCE( [UsbNom], '') AS SlcNomLeit FROM [Emt011] WITH (NOLOCK) WHERE [UsbCod] = @SlcCodLeit ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR15,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y16", "SELECT COALESCE( [DocDesL1Ti], '') AS SlcDscTitu FROM [T0008] WITH (NOLOCK) WHERE [DocNro] = @SlcNroDocu ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR16,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y17", "SELECT T9.[DocNro], T2.[UsbCod], TM1.[SlcNro], T3.[ForNomComp], TM1.[SlcDatSoli], TM1.[SlcDatPreR], TM1.[SlcDesL1Ti], TM1.[SlcNomL1Au], TM1.[SlcCodAssu], TM1.[SlcCodAuto], T4.[EdiNomAbre], T5.[IdiDes], T6.[TidDes], TM1.[SlcQtdVolu], T7.[LpuNom], TM1.[SlcDesLocP], TM1.[SlcValUnit], TM1.[SlcQuantid], TM1.[SlcNroPedi], TM1.[SlcNroDocu], TM1.[SlcDatRece], TM1.[SlcNomSoli], TM1.[SlcCodUnid], TM1.[SlcIndSitu], TM1.[SlcIndTemC], T8.[SetDes], TM1.[SlcCampo1L], T10.[AcoDes], T11.[SacNom], T12.[CurNom], T13.[DcpNom], TM1.[SlcCodLeit], TM1.[SlcTipBibl], TM1.[ForCod], TM1.[EdiNro], TM1.[IdiCod], TM1.[TidCod], TM1.[LpuCod], TM1.[CctCod], TM1.[SetCod], TM1.[AcoNro], TM1.[SacNro], TM1.[CurCod], TM1.[DcpNro], COALESCE( T2.[UsbNom], '') AS SlcNomLeit, COALESCE( T9.[DocDesL1Ti], '') AS SlcDscTitu FROM (((((((((((([aqt001] TM1 WITH (NOLOCK) LEFT JOIN [Emt011] T2 WITH (NOLOCK) ON T2.[UsbCod] = TM1.[SlcCodLeit]) LEFT JOIN [Abt022] T3 WITH (NOLOCK) ON T3.[ForCod] = TM1.[ForCod]) LEFT JOIN [pet002] T4 WITH (NOLOCK) ON T4.[EdiNro] = TM1.[EdiNro]) LEFT JOIN [T0002] T5 WITH (NOLOCK) ON T5.[IdiCod] = TM1.[IdiCod]) LEFT JOIN [T0001] T6 WITH (NOLOCK) ON T6.[TidCod] = TM1.[TidCod]) LEFT JOIN [T0046] T7 WITH (NOLOCK) ON T7.[LpuCod] = TM1.[LpuCod]) LEFT JOIN [cpt003] T8 WITH (NOLOCK) ON T8.[SetCod] = TM1.[SetCod]) LEFT JOIN [T0008] T9 WITH (NOLOCK) ON T9.[DocNro] = TM1.[SlcNroDocu]) LEFT JOIN [T0071] T10 WITH (NOLOCK) ON T10.[AcoNro] = TM1.[AcoNro]) LEFT JOIN [T0072] T11 WITH (NOLOCK) ON T11.[AcoNro] = TM1.[AcoNro] AND T11.[SacNro] = TM1.[SacNro]) LEFT JOIN [T0069] T12 WITH (NOLOCK) ON T12.[CurCod] = TM1.[CurCod]) LEFT JOIN [T0070] T13 WITH (NOLOCK) ON T13.[CurCod] = TM1.[CurCod] AND T13.[DcpNro] = TM1.[DcpNro]) WHERE TM1.[SlcNro] = @SlcNro ORDER BY TM1.[SlcNro]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR17,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y18", "SELECT COALESCE( [DocDesL1Ti], '') AS SlcDscTitu FROM [T0008] WITH (NOLOCK) WHERE [DocNro] = @SlcNroDocu ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR18,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y19", "SELECT [CctCod] FROM [pet009] WITH (NOLOCK) WHERE [CctCod] = @CctCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR19,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y20", "SELECT [AcoDes] FROM [T0071] WITH (NOLOCK) WHERE [AcoNro] = @AcoNro ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR20,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y21", "SELECT [SacNom] FROM [T0072] WITH (NOLOCK) WHERE [AcoNro] = @AcoNro AND [SacNro] = @SacNro ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR21,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y22", "SELECT [CurNom] FROM [T0069] WITH (NOLOCK) WHERE [CurCod] = @CurCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR22,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y23", "SELECT [DcpNom] FROM [T0070] WITH (NOLOCK) WHERE [CurCod] = @CurCod AND [DcpNro] = @DcpNro ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR23,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y24", "SELECT [SlcNro] FROM [aqt001] WITH (NOLOCK) WHERE [SlcNro] = @SlcNro  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR24,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y25", "SELECT TOP 1 [SlcNro] FROM [aqt001] WITH (NOLOCK) WHERE [SlcNro] > @SlcNro ORDER BY [SlcNro]  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR25,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y26", "SELECT TOP 1 [SlcNro] FROM [aqt001] WITH (NOLOCK) WHERE [SlcNro] < @SlcNro ORDER BY [SlcNro] DESC  OPTION (FAST 1)",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR26,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y27", "INSERT INTO [aqt001]([SlcNro], [SlcDatSoli], [SlcDatPreR], [SlcDesL1Ti], [SlcNomL1Au], [SlcCodAssu], [SlcCodAuto], [SlcQtdVolu], [SlcDesLocP], [SlcValUnit], [SlcQuantid], [SlcNroPedi], [SlcNroDocu], [SlcDatRece], [SlcNomSoli], [SlcCodUnid], [SlcIndSitu], [SlcIndTemC], [SlcCampo1L], [SlcCodLeit], [SlcTipBibl], [ForCod], [EdiNro], [IdiCod], [TidCod], [LpuCod], [CctCod], [SetCod], [AcoNro], [SacNro], [CurCod], [DcpNro]) VALUES(@SlcNro, @SlcDatSoli, @SlcDatPreR, @SlcDesL1Ti, @SlcNomL1Au, @SlcCodAssu, @SlcCodAuto, @SlcQtdVolu, @SlcDesLocP, @SlcValUnit, @SlcQuantid, @SlcNroPedi, @SlcNroDocu, @SlcDatRece, @SlcNomSoli, @SlcCodUnid, @SlcIndSitu, @SlcIndTemC, @SlcCampo1L, @SlcCodLeit, @SlcTipBibl, @ForCod, @EdiNro, @IdiCod, @TidCod, @LpuCod, @CctCod, @SetCod, @AcoNro, @SacNro, @CurCod, @DcpNro)", GxErrorMask.GX_NOMASK,prmP00YR27)
				,new CursorDef("T003Y28", "UPDATE [aqt001] SET [SlcDatSoli]=@SlcDatSoli, [SlcDatPreR]=@SlcDatPreR, [SlcDesL1Ti]=@SlcDesL1Ti, [SlcNomL1Au]=@SlcNomL1Au, [SlcCodAssu]=@SlcCodAssu, [SlcCodAuto]=@SlcCodAuto, [SlcQtdVolu]=@SlcQtdVolu, [SlcDesLocP]=@SlcDesLocP, [SlcValUnit]=@SlcValUnit, [SlcQuantid]=@SlcQuantid, [SlcNroPedi]=@SlcNroPedi, [SlcNroDocu]=@SlcNroDocu, [SlcDatRece]=@SlcDatRece, [SlcNomSoli]=@SlcNomSoli, [SlcCodUnid]=@SlcCodUnid, [SlcIndSitu]=@SlcIndSitu, [SlcIndTemC]=@SlcIndTemC, [SlcCampo1L]=@SlcCampo1L, [SlcCodLeit]=@SlcCodLeit, [SlcTipBibl]=@SlcTipBibl, [ForCod]=@ForCod, [EdiNro]=@EdiNro, [IdiCod]=@IdiCod, [TidCod]=@TidCod, [LpuCod]=@LpuCod, [CctCod]=@CctCod, [SetCod]=@SetCod, [AcoNro]=@AcoNro, [SacNro]=@SacNro, [CurCod]=@CurCod, [DcpNro]=@DcpNro  WHERE [SlcNro] = @SlcNro", GxErrorMask.GX_NOMASK,prmP00YR28)
				,new CursorDef("T003Y29", "DELETE FROM [aqt001]  WHERE [SlcNro] = @SlcNro", GxErrorMask.GX_NOMASK,prmP00YR29)
				,new CursorDef("T003Y30", "SELECT COALESCE( [DocDesL1Ti], '') AS SlcDscTitu FROM [T0008] WITH (NOLOCK) WHERE [DocNro] = @SlcNroDocu ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR30,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y31", "SELECT [AcoDes] FROM [T0071] WITH (NOLOCK) WHERE [AcoNro] = @AcoNro ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR31,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y32", "SELECT [SacNom] FROM [T0072] WITH (NOLOCK) WHERE [AcoNro] = @AcoNro AND [SacNro] = @SacNro ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR32,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y33", "SELECT [CurNom] FROM [T0069] WITH (NOLOCK) WHERE [CurCod] = @CurCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR33,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y34", "SELECT [DcpNom] FROM [T0070] WITH (NOLOCK) WHERE [CurCod] = @CurCod AND [DcpNro] = @DcpNro ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR34,1,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y35", "SELECT [SlcNro] FROM [aqt001] WITH (NOLOCK) WHERE [SlcNro] = @SlcNro ORDER BY [SlcNro]  OPTION (FAST 100)",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR35,100,GxCacheFrequency.OFF,true,true ),
				new CursorDef("T003Y36", "SELECT [CctCod] FROM [pet009] WITH (NOLOCK) WHERE [CctCod] = @CctCod ",true, GxErrorMask.GX_NOMASK, false, this,prmP00YR36,1,GxCacheFrequency.OFF,true,true )
			};
		}
	}

	/// <summary>
	/// Copies the current row of cursor number cursor into buf. Each buf slot is a one-element
	/// array of the column's type, and a slot of a different type makes the cast throw
	/// InvalidCastException. Result columns count from 1 and buf slots from 0. After a nullable
	/// column, a bool slot receives rslt.wasNull for that same column, so the slot index moves
	/// further ahead of the column number from the first nullable column on.
	/// </summary>
	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		// Cursor numbers 30 to 34 go to getresults30 through the default branch. So do 25 to 27,
		// which return no row.
		switch ( cursor )
		{
			// Full aqt001 row. Columns 1 to 19 fill buf[0] to buf[18] with no null flag. Columns
			// 20 to 32 each take two slots, value then flag: column 20, SlcCodLeit, fills buf[19]
			// and buf[20], and column 32, DcpNro, ends at buf[43] and buf[44]. That makes 45 slots
			// in all, the same order setParameters case 25 reads for the insert.
			case 0 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
				((String[]) buf[3])[0] = rslt.getString(4, 250);
				((String[]) buf[4])[0] = rslt.getString(5, 250);
				((String[]) buf[5])[0] = rslt.getString(6, 25);
				((String[]) buf[6])[0] = rslt.getString(7, 5);
				((short[]) buf[7])[0] = rslt.getShort(8);
				((String[]) buf[8])[0] = rslt.getString(9, 30);
				((decimal[]) buf[9])[0] = rslt.getDecimal(10);
				((int[]) buf[10])[0] = rslt.getInt(11);
				((int[]) buf[11])[0] = rslt.getInt(12);
				((int[]) buf[12])[0] = rslt.getInt(13);
				((DateTime[]) buf[13])[0] = rslt.getGXDate(14);
				((String[]) buf[14])[0] = rslt.getString(15, 35);
				((short[]) buf[15])[0] = rslt.getShort(16);
				((String[]) buf[16])[0] = rslt.getString(17, 1);
				((String[]) buf[17])[0] = rslt.getString(18, 1);
				((String[]) buf[18])[0] = rslt.getString(19, 20);
				((String[]) buf[19])[0] = rslt.getString(20, 14);
				((bool[]) buf[20])[0] = rslt.wasNull(20);
				((String[]) buf[21])[0] = rslt.getString(21, 1);
				((bool[]) buf[22])[0] = rslt.wasNull(21);
				((int[]) buf[23])[0] = rslt.getInt(22);
				((bool[]) buf[24])[0] = rslt.wasNull(22);
				((int[]) buf[25])[0] = rslt.getInt(23);
				((bool[]) buf[26])[0] = rslt.wasNull(23);
				((String[]) buf[27])[0] = rslt.getString(24, 3);
				((bool[]) buf[28])[0] = rslt.wasNull(24);
				((String[]) buf[29])[0] = rslt.getString(25, 3);
				((bool[]) buf[30])[0] = rslt.wasNull(25);
				((int[]) buf[31])[0] = rslt.getInt(26);
				((bool[]) buf[32])[0] = rslt.wasNull(26);
				((String[]) buf[33])[0] = rslt.getString(27, 8);
				((bool[]) buf[34])[0] = rslt.wasNull(27);
				((int[]) buf[35])[0] = rslt.getInt(28);
				((bool[]) buf[36])[0] = rslt.wasNull(28);
				((short[]) buf[37])[0] = rslt.getShort(29);
				((bool[]) buf[38])[0] = rslt.wasNull(29);
				((short[]) buf[39])[0] = rslt.getShort(30);
				((bool[]) buf[40])[0] = rslt.wasNull(30);
				((int[]) buf[41])[0] = rslt.getInt(31);
				((bool[]) buf[42])[0] = rslt.wasNull(31);
				((short[]) buf[43])[0] = rslt.getShort(32);
				((bool[]) buf[44])[0] = rslt.wasNull(32);
				return;
			// Same columns and slot layout as case 0. Only the lock hint in the SQL differs, so
			// the two cases must change together.
			case 1 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
				((String[]) buf[3])[0] = rslt.getString(4, 250);
				((String[]) buf[4])[0] = rslt.getString(5, 250);
				((String[]) buf[5])[0] = rslt.getString(6, 25);
				((String[]) buf[6])[0] = rslt.getString(7, 5);
				((short[]) buf[7])[0] = rslt.getShort(8);
				((String[]) buf[8])[0] = rslt.getString(9, 30);
				((decimal[]) buf[9])[0] = rslt.getDecimal(10);
				((int[]) buf[10])[0] = rslt.getInt(11);
				((int[]) buf[11])[0] = rslt.getInt(12);
				((int[]) buf[12])[0] = rslt.getInt(13);
				((DateTime[]) buf[13])[0] = rslt.getGXDate(14);
				((String[]) buf[14])[0] = rslt.getString(15, 35);
				((short[]) buf[15])[0] = rslt.getShort(16);
				((String[]) buf[16])[0] = rslt.getString(17, 1);
				((String[]) buf[17])[0] = rslt.getString(18, 1);
				((String[]) buf[18])[0] = rslt.getString(19, 20);
				((String[]) buf[19])[0] = rslt.getString(20, 14);
				((bool[]) buf[20])[0] = rslt.wasNull(20);
				((String[]) buf[21])[0] = rslt.getString(21, 1);
				((bool[]) buf[22])[0] = rslt.wasNull(21);
				((int[]) buf[23])[0] = rslt.getInt(22);
				((bool[]) buf[24])[0] = rslt.wasNull(22);
				((int[]) buf[25])[0] = rslt.getInt(23);
				((bool[]) buf[26])[0] = rslt.wasNull(23);
				((String[]) buf[27])[0] = rslt.getString(24, 3);
				((bool[]) buf[28])[0] = rslt.wasNull(24);
				((String[]) buf[29])[0] = rslt.getString(25, 3);
				((bool[]) buf[30])[0] = rslt.wasNull(25);
				((int[]) buf[31])[0] = rslt.getInt(26);
				((bool[]) buf[32])[0] = rslt.wasNull(26);
				((String[]) buf[33])[0] = rslt.getString(27, 8);
				((bool[]) buf[34])[0] = rslt.wasNull(27);
				((int[]) buf[35])[0] = rslt.getInt(28);
				((bool[]) buf[36])[0] = rslt.wasNull(28);
				((short[]) buf[37])[0] = rslt.getShort(29);
				((bool[]) buf[38])[0] = rslt.wasNull(29);
				((short[]) buf[39])[0] = rslt.getShort(30);
				((bool[]) buf[40])[0] = rslt.wasNull(30);
				((int[]) buf[41])[0] = rslt.getInt(31);
				((bool[]) buf[42])[0] = rslt.wasNull(31);
				((short[]) buf[43])[0] = rslt.getShort(32);
				((bool[]) buf[44])[0] = rslt.wasNull(32);
				return;
			// Cases 2 to 12 each read one column into buf[0]. The width passed to getString
			// matches the width case 15 uses for the same column, for example 60 for ForNomComp
			// and 70 for EdiNomAbre.
			case 2 :
				((String[]) buf[0])[0] = rslt.getString(1, 60);
				return;
			case 3 :
				((String[]) buf[0])[0] = rslt.getString(1, 70);
				return;
			case 4 :
				((String[]) buf[0])[0] = rslt.getString(1, 30);
				return;
			case 5 :
				((String[]) buf[0])[0] = rslt.getString(1, 50);
				return;
			case 6 :
				((String[]) buf[0])[0] = rslt.getString(1, 30);
				return;
			// The code itself comes back. A fetched row only tells the caller that the CctCod
			// exists in pet009.
			case 7 :
				((String[]) buf[0])[0] = rslt.getString(1, 8);
				return;
			case 8 :
				((String[]) buf[0])[0] = rslt.getString(1, 30);
				return;
			case 9 :
				((String[]) buf[0])[0] = rslt.getString(1, 50);
				return;
			case 10 :
				((String[]) buf[0])[0] = rslt.getString(1, 50);
				return;
			case 11 :
				((String[]) buf[0])[0] = rslt.getString(1, 100);
				return;
			case 12 :
				((String[]) buf[0])[0] = rslt.getString(1, 80);
				return;
			// The SELECT wraps UsbNom in COALESCE, so a found row gives an empty string rather
			// than NULL. buf[1] receives the null flag for column 1.
			case 13 :
				((String[]) buf[0])[0] = rslt.getString(1, 35);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				return;
			// Document title for SlcNroDocu, up to 250 characters, with its null flag in buf[1].
			case 14 :
				((String[]) buf[0])[0] = rslt.getString(1, 250);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				return;
			// Joined read. The SELECT lists T9.DocNro and T2.UsbCod before the aqt001 columns, so
			// SlcNro is column 3 and lands in buf[2]. Columns 1 to 31 fill buf[0] to buf[30] with
			// no flag. Columns 32 to 46 take value and flag pairs, from SlcCodLeit in buf[31] and
			// buf[32] to SlcDscTitu in buf[59] and buf[60]. That makes 61 slots in all.
			case 15 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((String[]) buf[1])[0] = rslt.getString(2, 14);
				((int[]) buf[2])[0] = rslt.getInt(3);
				((String[]) buf[3])[0] = rslt.getString(4, 60);
				((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
				((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
				((String[]) buf[6])[0] = rslt.getString(7, 250);
				((String[]) buf[7])[0] = rslt.getString(8, 250);
				((String[]) buf[8])[0] = rslt.getString(9, 25);
				((String[]) buf[9])[0] = rslt.getString(10, 5);
				((String[]) buf[10])[0] = rslt.getString(11, 70);
				((String[]) buf[11])[0] = rslt.getString(12, 30);
				((String[]) buf[12])[0] = rslt.getString(13, 50);
				((short[]) buf[13])[0] = rslt.getShort(14);
				((String[]) buf[14])[0] = rslt.getString(15, 30);
				((String[]) buf[15])[0] = rslt.getString(16, 30);
				((decimal[]) buf[16])[0] = rslt.getDecimal(17);
				((int[]) buf[17])[0] = rslt.getInt(18);
				((int[]) buf[18])[0] = rslt.getInt(19);
				((int[]) buf[19])[0] = rslt.getInt(20);
				((DateTime[]) buf[20])[0] = rslt.getGXDate(21);
				((String[]) buf[21])[0] = rslt.getString(22, 35);
				((short[]) buf[22])[0] = rslt.getShort(23);
				((String[]) buf[23])[0] = rslt.getString(24, 1);
				((String[]) buf[24])[0] = rslt.getString(25, 1);
				((String[]) buf[25])[0] = rslt.getString(26, 30);
				((String[]) buf[26])[0] = rslt.getString(27, 20);
				((String[]) buf[27])[0] = rslt.getString(28, 50);
				((String[]) buf[28])[0] = rslt.getString(29, 50);
				((String[]) buf[29])[0] = rslt.getString(30, 100);
				((String[]) buf[30])[0] = rslt.getString(31, 80);
				((String[]) buf[31])[0] = rslt.getString(32, 14);
				((bool[]) buf[32])[0] = rslt.wasNull(32);
				((String[]) buf[33])[0] = rslt.getString(33, 1);
				((bool[]) buf[34])[0] = rslt.wasNull(33);
				((int[]) buf[35])[0] = rslt.getInt(34);
				((bool[]) buf[36])[0] = rslt.wasNull(34);
				((int[]) buf[37])[0] = rslt.getInt(35);
				((bool[]) buf[38])[0] = rslt.wasNull(35);
				((String[]) buf[39])[0] = rslt.getString(36, 3);
				((bool[]) buf[40])[0] = rslt.wasNull(36);
				((String[]) buf[41])[0] = rslt.getString(37, 3);
				((bool[]) buf[42])[0] = rslt.wasNull(37);
				((int[]) buf[43])[0] = rslt.getInt(38);
				((bool[]) buf[44])[0] = rslt.wasNull(38);
				((String[]) buf[45])[0] = rslt.getString(39, 8);
				((bool[]) buf[46])[0] = rslt.wasNull(39);
				((int[]) buf[47])[0] = rslt.getInt(40);
				((bool[]) buf[48])[0] = rslt.wasNull(40);
				((short[]) buf[49])[0] = rslt.getShort(41);
				((bool[]) buf[50])[0] = rslt.wasNull(41);
				((short[]) buf[51])[0] = rslt.getShort(42);
				((bool[]) buf[52])[0] = rslt.wasNull(42);
				((int[]) buf[53])[0] = rslt.getInt(43);
				((bool[]) buf[54])[0] = rslt.wasNull(43);
				((short[]) buf[55])[0] = rslt.getShort(44);
				((bool[]) buf[56])[0] = rslt.wasNull(44);
				((String[]) buf[57])[0] = rslt.getString(45, 35);
				((bool[]) buf[58])[0] = rslt.wasNull(45);
				((String[]) buf[59])[0] = rslt.getString(46, 250);
				((bool[]) buf[60])[0] = rslt.wasNull(46);
				return;
			// Same title lookup as case 14, run under cursor 16.
			case 16 :
				((String[]) buf[0])[0] = rslt.getString(1, 250);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				return;
			// Cursors 17 to 21 repeat the lookups of cursors 7, 9, 10, 11 and 12, in that order.
			case 17 :
				((String[]) buf[0])[0] = rslt.getString(1, 8);
				return;
			case 18 :
				((String[]) buf[0])[0] = rslt.getString(1, 50);
				return;
			case 19 :
				((String[]) buf[0])[0] = rslt.getString(1, 50);
				return;
			case 20 :
				((String[]) buf[0])[0] = rslt.getString(1, 100);
				return;
			case 21 :
				((String[]) buf[0])[0] = rslt.getString(1, 80);
				return;
			// Cases 22 to 24 return only the key: case 22 reads whether a row exists at that SlcNro,
			// and cases 23 and 24 read the next higher and next lower key.
			case 22 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				return;
			case 23 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				return;
			case 24 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				return;
			// Cursors 28 to 32 repeat the title, AcoDes, SacNom, CurNom and DcpNom lookups. Cases
			// 28 and 29 are handled here and the rest in getresults30.
			case 28 :
				((String[]) buf[0])[0] = rslt.getString(1, 250);
				((bool[]) buf[1])[0] = rslt.wasNull(1);
				return;
			case 29 :
				((String[]) buf[0])[0] = rslt.getString(1, 50);
				return;
			// Any number not listed above ends here, including 25 to 27. getresults30 leaves buf
			// untouched for numbers it does not list.
			default :
				getresults30( cursor, rslt, buf) ;
				return;
	}
}

	/// <summary>
	/// Second half of the result dispatch, called from the default branch of getResults. It fills
	/// buf for cursors 30 to 34 and does nothing for any other number.
	/// </summary>
	public void getresults30( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
	{
		switch ( cursor )
		{
			// SacNom for the two-part AcoNro and SacNro key.
			case 30 :
				((String[]) buf[0])[0] = rslt.getString(1, 50);
				return;
			case 31 :
				((String[]) buf[0])[0] = rslt.getString(1, 100);
				return;
			case 32 :
				((String[]) buf[0])[0] = rslt.getString(1, 80);
				return;
			// Cursor 33 returns SlcNro for the rows whose SlcNro equals the bound key.
			case 33 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				return;
			// CctCod existence check, the same as cursors 7 and 17.
			case 34 :
				((String[]) buf[0])[0] = rslt.getString(1, 8);
				return;
	}
}

	/// <summary>
	/// Binds the inputs for cursor number cursor from parms before the statement runs. The
	/// positions given to SetParameter and setNull count from 1 and follow the matching prmP00YR
	/// list. A nullable input takes two parms slots, a bool flag and then the value. When the flag
	/// is true, SQL NULL of the listed type is bound and the value slot is neither cast nor read.
	/// </summary>
	public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
	{
		switch ( cursor )
		{
			// Cursors 0 and 1 take the key directly with no null flag, so parms[0] must be a boxed
			// int or the cast throws.
			case 0 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 1 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			// The lookup keys for cursors 2 to 13 arrive as flag and value. A true flag makes the
			// WHERE clause compare the column with NULL. Under ANSI null handling that comparison
			// matches no row, so the lookup comes back empty.
			case 2 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(1, (int)parms[1]);
				}
				return;
			case 3 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(1, (int)parms[1]);
				}
				return;
			case 4 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(1, (String)parms[1]);
				}
				return;
			case 5 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(1, (String)parms[1]);
				}
				return;
			case 6 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(1, (int)parms[1]);
				}
				return;
			case 7 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(1, (String)parms[1]);
				}
				return;
			case 8 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(1, (int)parms[1]);
				}
				return;
			case 9 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(1, (short)parms[1]);
				}
				return;
			// Two-part key. parms[0] and parms[1] bind AcoNro at position 1, and parms[2] and
			// parms[3] bind SacNro at position 2. Each part can be NULL on its own.
			case 10 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(1, (short)parms[1]);
				}
				if ( (bool)parms[2] )
				{
					stmt.setNull( 2 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(2, (short)parms[3]);
				}
				return;
			case 11 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(1, (int)parms[1]);
				}
				return;
			// Same two-part pattern: CurCod is an int at position 1 and DcpNro a short at position
			// 2.
			case 12 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(1, (int)parms[1]);
				}
				if ( (bool)parms[2] )
				{
					stmt.setNull( 2 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(2, (short)parms[3]);
				}
				return;
			case 13 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(1, (String)parms[1]);
				}
				return;
			// Cursors 14 to 16 take their key without a null flag, unlike the lookups around them,
			// so parms[0] must hold the int itself.
			case 14 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 15 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 16 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 17 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(1, (String)parms[1]);
				}
				return;
			case 18 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(1, (short)parms[1]);
				}
				return;
			case 19 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(1, (short)parms[1]);
				}
				if ( (bool)parms[2] )
				{
					stmt.setNull( 2 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(2, (short)parms[3]);
				}
				return;
			case 20 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(1, (int)parms[1]);
				}
				return;
			case 21 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(1, (int)parms[1]);
				}
				if ( (bool)parms[2] )
				{
					stmt.setNull( 2 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(2, (short)parms[3]);
				}
				return;
			case 22 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 23 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 24 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			// Insert. parms follows the 45-slot order that getResults case 0 fills, but holds
			// plain values rather than one-element arrays. parms[0] to parms[18] bind positions 1
			// to 19 directly.
			case 25 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (DateTime)parms[1]);
				stmt.SetParameter(3, (DateTime)parms[2]);
				stmt.SetParameter(4, (String)parms[3]);
				stmt.SetParameter(5, (String)parms[4]);
				stmt.SetParameter(6, (String)parms[5]);
				stmt.SetParameter(7, (String)parms[6]);
				stmt.SetParameter(8, (short)parms[7]);
				stmt.SetParameter(9, (String)parms[8]);
				stmt.SetParameter(10, (decimal)parms[9]);
				stmt.SetParameter(11, (int)parms[10]);
				stmt.SetParameter(12, (int)parms[11]);
				stmt.SetParameter(13, (int)parms[12]);
				stmt.SetParameter(14, (DateTime)parms[13]);
				stmt.SetParameter(15, (String)parms[14]);
				stmt.SetParameter(16, (short)parms[15]);
				stmt.SetParameter(17, (String)parms[16]);
				stmt.SetParameter(18, (String)parms[17]);
				stmt.SetParameter(19, (String)parms[18]);
				// From SlcCodLeit on, each position p takes its flag from parms[2p - 21] and its
				// value from parms[2p - 20]. For example, position 26, LpuCod, reads parms[31] and
				// parms[32], and position 32 ends at parms[44].
				if ( (bool)parms[19] )
				{
					stmt.setNull( 20 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(20, (String)parms[20]);
				}
				if ( (bool)parms[21] )
				{
					stmt.setNull( 21 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(21, (String)parms[22]);
				}
				if ( (bool)parms[23] )
				{
					stmt.setNull( 22 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(22, (int)parms[24]);
				}
				if ( (bool)parms[25] )
				{
					stmt.setNull( 23 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(23, (int)parms[26]);
				}
				if ( (bool)parms[27] )
				{
					stmt.setNull( 24 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(24, (String)parms[28]);
				}
				if ( (bool)parms[29] )
				{
					stmt.setNull( 25 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(25, (String)parms[30]);
				}
				if ( (bool)parms[31] )
				{
					stmt.setNull( 26 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(26, (int)parms[32]);
				}
				if ( (bool)parms[33] )
				{
					stmt.setNull( 27 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(27, (String)parms[34]);
				}
				if ( (bool)parms[35] )
				{
					stmt.setNull( 28 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(28, (int)parms[36]);
				}
				if ( (bool)parms[37] )
				{
					stmt.setNull( 29 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(29, (short)parms[38]);
				}
				if ( (bool)parms[39] )
				{
					stmt.setNull( 30 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(30, (short)parms[40]);
				}
				if ( (bool)parms[41] )
				{
					stmt.setNull( 31 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(31, (int)parms[42]);
				}
				if ( (bool)parms[43] )
				{
					stmt.setNull( 32 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(32, (short)parms[44]);
				}
				return;
			// Update. The SET columns come first, so parms[0] to parms[17] bind positions 1 to 18.
			// The pairs parms[18] to parms[43] bind positions 19 to 31, with position p reading
			// its value from parms[2p - 19]; for example, position 25 reads parms[31].
			case 26 :
				stmt.SetParameter(1, (DateTime)parms[0]);
				stmt.SetParameter(2, (DateTime)parms[1]);
				stmt.SetParameter(3, (String)parms[2]);
				stmt.SetParameter(4, (String)parms[3]);
				stmt.SetParameter(5, (String)parms[4]);
				stmt.SetParameter(6, (String)parms[5]);
				stmt.SetParameter(7, (short)parms[6]);
				stmt.SetParameter(8, (String)parms[7]);
				stmt.SetParameter(9, (decimal)parms[8]);
				stmt.SetParameter(10, (int)parms[9]);
				stmt.SetParameter(11, (int)parms[10]);
				stmt.SetParameter(12, (int)parms[11]);
				stmt.SetParameter(13, (DateTime)parms[12]);
				stmt.SetParameter(14, (String)parms[13]);
				stmt.SetParameter(15, (short)parms[14]);
				stmt.SetParameter(16, (String)parms[15]);
				stmt.SetParameter(17, (String)parms[16]);
				stmt.SetParameter(18, (String)parms[17]);
				if ( (bool)parms[18] )
				{
					stmt.setNull( 19 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(19, (String)parms[19]);
				}
				if ( (bool)parms[20] )
				{
					stmt.setNull( 20 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(20, (String)parms[21]);
				}
				if ( (bool)parms[22] )
				{
					stmt.setNull( 21 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(21, (int)parms[23]);
				}
				if ( (bool)parms[24] )
				{
					stmt.setNull( 22 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(22, (int)parms[25]);
				}
				if ( (bool)parms[26] )
				{
					stmt.setNull( 23 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(23, (String)parms[27]);
				}
				if ( (bool)parms[28] )
				{
					stmt.setNull( 24 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(24, (String)parms[29]);
				}
				if ( (bool)parms[30] )
				{
					stmt.setNull( 25 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(25, (int)parms[31]);
				}
				if ( (bool)parms[32] )
				{
					stmt.setNull( 26 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(26, (String)parms[33]);
				}
				if ( (bool)parms[34] )
				{
					stmt.setNull( 27 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(27, (int)parms[35]);
				}
				if ( (bool)parms[36] )
				{
					stmt.setNull( 28 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(28, (short)parms[37]);
				}
				if ( (bool)parms[38] )
				{
					stmt.setNull( 29 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(29, (short)parms[39]);
				}
				if ( (bool)parms[40] )
				{
					stmt.setNull( 30 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(30, (int)parms[41]);
				}
				if ( (bool)parms[42] )
				{
					stmt.setNull( 31 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(31, (short)parms[43]);
				}
				// SlcNro, the WHERE key, is bound last at position 32 with no null flag. The
				// insert binds it first at position 1.
				stmt.SetParameter(32, (int)parms[44]);
				return;
			// DELETE key, bound directly at position 1 with no null flag.
			case 27 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			// Cursor 28 binds SlcNroDocu directly, like cursors 14 and 16.
			case 28 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			// AcoNro lookup for cursor 29. A true flag binds NULL and so finds no row.
			case 29 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(1, (short)parms[1]);
				}
				return;
			// Cursor numbers from 30 up go to setparameters30. Any number it does not list, such
			// as a negative one, is bound to nothing.
			default :
				setparameters30( cursor, stmt, parms) ;
				return;
	}
}

	/// <summary>
	/// Continues setParameters for cursors 30 to 34 with the same flag and value convention. Any
	/// other number leaves stmt untouched.
	/// </summary>
	public void setparameters30( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
	{
		switch ( cursor )
		{
			// Two-part AcoNro and SacNro key for the SacNom lookup; each part is nullable on its
			// own.
			case 30 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(1, (short)parms[1]);
				}
				if ( (bool)parms[2] )
				{
					stmt.setNull( 2 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(2, (short)parms[3]);
				}
				return;
			// CurCod lookup for cursor 31, nullable.
			case 31 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(1, (int)parms[1]);
				}
				return;
			// Two-part CurCod and DcpNro key for cursor 32, with an int first and a short second.
			case 32 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.Int );
				}
				else
				{
					stmt.SetParameter(1, (int)parms[1]);
				}
				if ( (bool)parms[2] )
				{
					stmt.setNull( 2 , SqlDbType.SmallInt );
				}
				else
				{
					stmt.SetParameter(2, (short)parms[3]);
				}
				return;
			// Cursor 33 binds SlcNro directly with no null flag.
			case 33 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			// CctCod existence check for cursor 34. A true flag binds NULL and so finds no row.
			case 34 :
				if ( (bool)parms[0] )
				{
					stmt.setNull( 1 , SqlDbType.Char );
				}
				else
				{
					stmt.SetParameter(1, (String)parms[1]);
				}
				return;
	}
}

}
}
