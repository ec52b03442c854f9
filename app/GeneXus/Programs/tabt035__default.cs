/*
 * Holds the fixed SQL for a record screen over the penalty table and hands it to the GeneXus data
 * layer as numbered cursors. getCursors builds the statement list once into a static array. It
 * wraps the reads as ForEachCursor and the insert, update and delete as UpdateCursor. The position
 * in that array is the cursor number that getResults and setParameters switch on. Before a
 * statement runs, setParameters copies the caller's boxed values into its bind slots, and after
 * each fetched row getResults copies the columns into the caller's one-element arrays. The SQL
 * uses Oracle syntax: rownum, optimizer hints and FOR UPDATE NOWAIT.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// The cursors of the penalty screen tabt035 over Abt035 (penalties), Emt011 (the patron's name) and T0083
	/// (a penalty's settlements, which keep it from being deleted), at the positions its code opens them.
	/// </summary>
	public class tabt035__default : DataStoreHelperBase, IDataStoreHelper {

	/// <summary>
	/// Returns a new cursor array on each call, but the definitions inside it are the shared static
	/// ones. Entries 8 to 10 are UpdateCursor because they write and fetch no rows, which is why
	/// getResults has no case for them.
	/// </summary>
	public ICursor[] getCursors( )
	{
		// Must run before def is read, since def stays null until cursorDefinitions fills it.
		cursorDefinitions();
		// The order here must match def. Moving an entry renumbers it, and getResults and
		// setParameters would then read or bind the wrong statement.
		return new Cursor[] {
		 new ForEachCursor(def[0])
		,new ForEachCursor(def[1])
		,new ForEachCursor(def[2])
		,new ForEachCursor(def[3])
		,new ForEachCursor(def[4])
		,new ForEachCursor(def[5])
		,new ForEachCursor(def[6])
		,new ForEachCursor(def[7])
		,new UpdateCursor(def[8])
		,new UpdateCursor(def[9])
		,new UpdateCursor(def[10])
		,new ForEachCursor(def[11])
		,new ForEachCursor(def[12])
		,new ForEachCursor(def[13])
		};
	}

	/// <summary>
	/// Static, so every instance shares one set of definitions, filled on the first getCursors
	/// call.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		// Only the first call builds the array; later calls keep it as it is.
		if ( def == null )
		{
			 // Index 0 reads a penalty by key and locks it with FOR UPDATE NOWAIT, so if another
			 // session holds the row Oracle raises an error at once rather than waiting. Index 1
			 // reads the same columns without a lock. Index 3 uses an inner join, so a penalty
			 // whose UsbCod has no Emt011 row is not returned. Indexes 6 and 7 order inside a
			 // subquery before rownum cuts to one row: with keys 10, 20 and 30 and key 20 bound, 6
			 // gives 30 and 7 gives 10, and at either end no row comes back.
			 def = new CursorDef[] {
				new CursorDef("T000R2", "SELECT CrcNroSeq, CrcDatEmis, CrcValRece, CrcDesHist, CrcDatBaix, CrcValBaix, CrcDesBaix, CrcCampo1L, CrcNroTomb, CrcValDiar, CrcDatDevP, CrcTipRece, CrcCodUnid, CrcCodLoca, CrcCodOper, CrcIndInte, CrcDthInte, CrcInd1, CrcInd2, CrcInd3, UsbCod FROM Abt035 WHERE CrcNroSeq = :CrcNroSeq  FOR UPDATE OF CrcDatEmis, CrcValRece, CrcDesHist, CrcDatBaix, CrcValBaix, CrcDesBaix, CrcCampo1L, CrcNroTomb, CrcValDiar, CrcDatDevP, CrcTipRece, CrcCodUnid, CrcCodLoca, CrcCodOper, CrcIndInte, CrcDthInte, CrcInd1, CrcInd2, CrcInd3, UsbCod NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"CrcNroSeq",GeneXus.Data.GXType.Int32,7,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T000R3", "SELECT CrcNroSeq, CrcDatEmis, CrcValRece, CrcDesHist, CrcDatBaix, CrcValBaix, CrcDesBaix, CrcCampo1L, CrcNroTomb, CrcValDiar, CrcDatDevP, CrcTipRece, CrcCodUnid, CrcCodLoca, CrcCodOper, CrcIndInte, CrcDthInte, CrcInd1, CrcInd2, CrcInd3, UsbCod FROM Abt035 WHERE CrcNroSeq = :CrcNroSeq ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"CrcNroSeq",GeneXus.Data.GXType.Int32,7,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T000R4", "SELECT UsbNom FROM Emt011 WHERE UsbCod = :UsbCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"UsbCod",GeneXus.Data.GXType.Char,14,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T000R5", "SELECT /*+ FIRST_ROWS(100) */ TM1.CrcNroSeq, TM1.CrcDatEmis, T2.UsbNom, TM1.CrcValRece, TM1.CrcDesHist, TM1.CrcDatBaix, TM1.CrcValBaix, TM1.CrcDesBaix, TM1.CrcCampo1L, TM1.CrcNroTomb, TM1.CrcValDiar, TM1.CrcDatDevP, TM1.CrcTipRece, TM1.CrcCodUnid, TM1.CrcCodLoca, TM1.CrcCodOper, TM1.CrcIndInte, TM1.CrcDthInte, TM1.CrcInd1, TM1.CrcInd2, TM1.CrcInd3, TM1.UsbCod FROM (Abt035 TM1 INNER JOIN Emt011 T2 ON T2.UsbCod = TM1.UsbCod) WHERE TM1.CrcNroSeq = :CrcNroSeq ORDER BY TM1.CrcNroSeq ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"CrcNroSeq",GeneXus.Data.GXType.Int32,7,0}}, 100, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T000R6", "SELECT UsbNom FROM Emt011 WHERE UsbCod = :UsbCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"UsbCod",GeneXus.Data.GXType.Char,14,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T000R7", "SELECT /*+ FIRST_ROWS(1) */ CrcNroSeq FROM Abt035 WHERE CrcNroSeq = :CrcNroSeq ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"CrcNroSeq",GeneXus.Data.GXType.Int32,7,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T000R8", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ CrcNroSeq FROM Abt035 WHERE ( CrcNroSeq > :CrcNroSeq) ORDER BY CrcNroSeq) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"CrcNroSeq",GeneXus.Data.GXType.Int32,7,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T000R9", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ CrcNroSeq FROM Abt035 WHERE ( CrcNroSeq < :CrcNroSeq) ORDER BY CrcNroSeq DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"CrcNroSeq",GeneXus.Data.GXType.Int32,7,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T000R10", "INSERT INTO Abt035(CrcNroSeq, CrcDatEmis, CrcValRece, CrcDesHist, CrcDatBaix, CrcValBaix, CrcDesBaix, CrcCampo1L, CrcNroTomb, CrcValDiar, CrcDatDevP, CrcTipRece, CrcCodUnid, CrcCodLoca, CrcCodOper, CrcIndInte, CrcDthInte, CrcInd1, CrcInd2, CrcInd3, UsbCod) VALUES(:CrcNroSeq, :CrcDatEmis, :CrcValRece, :CrcDesHist, :CrcDatBaix, :CrcValBaix, :CrcDesBaix, :CrcCampo1L, :CrcNroTomb, :CrcValDiar, :CrcDatDevP, :CrcTipRece, :CrcCodUnid, :CrcCodLoca, :CrcCodOper, :CrcIndInte, :CrcDthInte, :CrcInd1, :CrcInd2, :CrcInd3, :UsbCod)", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"CrcNroSeq",GeneXus.Data.GXType.Int32,7,0},new Object[]{"CrcDatEmis",GeneXus.Data.GXType.Date,8,0},new Object[]{"CrcValRece",GeneXus.Data.GXType.Number,10,2},new Object[]{"CrcDesHist",GeneXus.Data.GXType.Char,100,0},new Object[]{"CrcDatBaix",GeneXus.Data.GXType.Date,8,0},new Object[]{"CrcValBaix",GeneXus.Data.GXType.Number,10,2},new Object[]{"CrcDesBaix",GeneXus.Data.GXType.Char,30,0},new Object[]{"CrcCampo1L",GeneXus.Data.GXType.Char,20,0},new Object[]{"CrcNroTomb",GeneXus.Data.GXType.Int32,9,0},new Object[]{"CrcValDiar",GeneXus.Data.GXType.Number,10,2},new Object[]{"CrcDatDevP",GeneXus.Data.GXType.Date,8,0},new Object[]{"CrcTipRece",GeneXus.Data.GXType.Int16,1,0},new Object[]{"CrcCodUnid",GeneXus.Data.GXType.Int16,3,0},new Object[]{"CrcCodLoca",GeneXus.Data.GXType.Int16,3,0},new Object[]{"CrcCodOper",GeneXus.Data.GXType.Char,6,0},new Object[]{"CrcIndInte",GeneXus.Data.GXType.Char,1,0},new Object[]{"CrcDthInte",GeneXus.Data.GXType.DateTime,8,0},new Object[]{"CrcInd1",GeneXus.Data.GXType.Char,1,0},new Object[]{"CrcInd2",GeneXus.Data.GXType.Char,1,0},new Object[]{"CrcInd3",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsbCod",GeneXus.Data.GXType.Char,14,0}} )
				,new CursorDef("T000R11", "UPDATE Abt035 SET CrcDatEmis=:CrcDatEmis, CrcValRece=:CrcValRece, CrcDesHist=:CrcDesHist, CrcDatBaix=:CrcDatBaix, CrcValBaix=:CrcValBaix, CrcDesBaix=:CrcDesBaix, CrcCampo1L=:CrcCampo1L, CrcNroTomb=:CrcNroTomb, CrcValDiar=:CrcValDiar, CrcDatDevP=:CrcDatDevP, CrcTipRece=:CrcTipRece, CrcCodUnid=:CrcCodUnid, CrcCodLoca=:CrcCodLoca, CrcCodOper=:CrcCodOper, CrcIndInte=:CrcIndInte, CrcDthInte=:CrcDthInte, CrcInd1=:CrcInd1, CrcInd2=:CrcInd2, CrcInd3=:CrcInd3, UsbCod=:UsbCod  WHERE CrcNroSeq = :CrcNroSeq", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"CrcDatEmis",GeneXus.Data.GXType.Date,8,0},new Object[]{"CrcValRece",GeneXus.Data.GXType.Number,10,2},new Object[]{"CrcDesHist",GeneXus.Data.GXType.Char,100,0},new Object[]{"CrcDatBaix",GeneXus.Data.GXType.Date,8,0},new Object[]{"CrcValBaix",GeneXus.Data.GXType.Number,10,2},new Object[]{"CrcDesBaix",GeneXus.Data.GXType.Char,30,0},new Object[]{"CrcCampo1L",GeneXus.Data.GXType.Char,20,0},new Object[]{"CrcNroTomb",GeneXus.Data.GXType.Int32,9,0},new Object[]{"CrcValDiar",GeneXus.Data.GXType.Number,10,2},new Object[]{"CrcDatDevP",GeneXus.Data.GXType.Date,8,0},new Object[]{"CrcTipRece",GeneXus.Data.GXType.Int16,1,0},new Object[]{"CrcCodUnid",GeneXus.Data.GXType.Int16,3,0},new Object[]{"CrcCodLoca",GeneXus.Data.GXType.Int16,3,0},new Object[]{"CrcCodOper",GeneXus.Data.GXType.Char,6,0},new Object[]{"CrcIndInte",GeneXus.Data.GXType.Char,1,0},new Object[]{"CrcDthInte",GeneXus.Data.GXType.DateTime,8,0},new Object[]{"CrcInd1",GeneXus.Data.GXType.Char,1,0},new Object[]{"CrcInd2",GeneXus.Data.GXType.Char,1,0},new Object[]{"CrcInd3",GeneXus.Data.GXType.Char,1,0},new Object[]{"UsbCod",GeneXus.Data.GXType.Char,14,0},new Object[]{"CrcNroSeq",GeneXus.Data.GXType.Int32,7,0}} )
				,new CursorDef("T000R12", "DELETE FROM Abt035  WHERE CrcNroSeq = :CrcNroSeq", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"CrcNroSeq",GeneXus.Data.GXType.Int32,7,0}} )
				,new CursorDef("T000R13", "SELECT UsbNom FROM Emt011 WHERE UsbCod = :UsbCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"UsbCod",GeneXus.Data.GXType.Char,14,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T000R14", "SELECT * FROM (SELECT CrcNroSeq, CrbNroSeq FROM T0083 WHERE CrcNroSeq = :CrcNroSeq) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"CrcNroSeq",GeneXus.Data.GXType.Int32,7,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T000R15", "SELECT /*+ FIRST_ROWS(100) */ CrcNroSeq FROM Abt035 ORDER BY CrcNroSeq ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {}, 100, GxCacheFrequency.OFF, true, false )
			};
		}
	}

	/// <summary>
	/// Copies the current row of the given cursor into buf, one column per element. Each column
	/// goes into slot [0] of a caller-supplied array, whose type must match the cast or an
	/// InvalidCastException is thrown. String lengths follow the declared column widths, and UsbNom
	/// is read with a width of 50.
	/// </summary>
	public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
	{
		// There is no default branch, so an unknown cursor number, or 8 to 10, returns without
		// touching buf.
		switch ( cursor )
		{
			// Cursors 0 and 1 select the same 21 columns in the same order, so column n lands in
			// buf[n-1] for both; for example, UsbCod, the 21st column, goes to buf[20].
			case 0 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((decimal[]) buf[2])[0] = rslt.getDecimal(3);
				((string[]) buf[3])[0] = rslt.getString(4, 100);
				((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
				((decimal[]) buf[5])[0] = rslt.getDecimal(6);
				((string[]) buf[6])[0] = rslt.getString(7, 30);
				((string[]) buf[7])[0] = rslt.getString(8, 20);
				((int[]) buf[8])[0] = rslt.getInt(9);
				((decimal[]) buf[9])[0] = rslt.getDecimal(10);
				((DateTime[]) buf[10])[0] = rslt.getGXDate(11);
				((short[]) buf[11])[0] = rslt.getShort(12);
				((short[]) buf[12])[0] = rslt.getShort(13);
				((short[]) buf[13])[0] = rslt.getShort(14);
				((string[]) buf[14])[0] = rslt.getString(15, 6);
				((string[]) buf[15])[0] = rslt.getString(16, 1);
				((DateTime[]) buf[16])[0] = rslt.getGXDateTime(17);
				((string[]) buf[17])[0] = rslt.getString(18, 1);
				((string[]) buf[18])[0] = rslt.getString(19, 1);
				((string[]) buf[19])[0] = rslt.getString(20, 1);
				((string[]) buf[20])[0] = rslt.getString(21, 14);
				return;
			// Same mapping as cursor 0; the two cursors differ only by the lock in the SQL.
			case 1 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((decimal[]) buf[2])[0] = rslt.getDecimal(3);
				((string[]) buf[3])[0] = rslt.getString(4, 100);
				((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
				((decimal[]) buf[5])[0] = rslt.getDecimal(6);
				((string[]) buf[6])[0] = rslt.getString(7, 30);
				((string[]) buf[7])[0] = rslt.getString(8, 20);
				((int[]) buf[8])[0] = rslt.getInt(9);
				((decimal[]) buf[9])[0] = rslt.getDecimal(10);
				((DateTime[]) buf[10])[0] = rslt.getGXDate(11);
				((short[]) buf[11])[0] = rslt.getShort(12);
				((short[]) buf[12])[0] = rslt.getShort(13);
				((short[]) buf[13])[0] = rslt.getShort(14);
				((string[]) buf[14])[0] = rslt.getString(15, 6);
				((string[]) buf[15])[0] = rslt.getString(16, 1);
				((DateTime[]) buf[16])[0] = rslt.getGXDateTime(17);
				((string[]) buf[17])[0] = rslt.getString(18, 1);
				((string[]) buf[18])[0] = rslt.getString(19, 1);
				((string[]) buf[19])[0] = rslt.getString(20, 1);
				((string[]) buf[20])[0] = rslt.getString(21, 14);
				return;
			// Cursors 2, 4 and 11 are the same patron lookup by code, each giving only UsbNom.
			case 2 :
				((string[]) buf[0])[0] = rslt.getString(1, 50);
				return;
			// The joined UsbNom is the third column, so from here on each field sits one slot
			// later than in cursor 0, and UsbCod ends at buf[21]. A caller that reused cursor 0's
			// buffer layout would shift every value.
			case 3 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
				((string[]) buf[2])[0] = rslt.getString(3, 50);
				((decimal[]) buf[3])[0] = rslt.getDecimal(4);
				((string[]) buf[4])[0] = rslt.getString(5, 100);
				((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
				((decimal[]) buf[6])[0] = rslt.getDecimal(7);
				((string[]) buf[7])[0] = rslt.getString(8, 30);
				((string[]) buf[8])[0] = rslt.getString(9, 20);
				((int[]) buf[9])[0] = rslt.getInt(10);
				((decimal[]) buf[10])[0] = rslt.getDecimal(11);
				((DateTime[]) buf[11])[0] = rslt.getGXDate(12);
				((short[]) buf[12])[0] = rslt.getShort(13);
				((short[]) buf[13])[0] = rslt.getShort(14);
				((short[]) buf[14])[0] = rslt.getShort(15);
				((string[]) buf[15])[0] = rslt.getString(16, 6);
				((string[]) buf[16])[0] = rslt.getString(17, 1);
				((DateTime[]) buf[17])[0] = rslt.getGXDateTime(18);
				((string[]) buf[18])[0] = rslt.getString(19, 1);
				((string[]) buf[19])[0] = rslt.getString(20, 1);
				((string[]) buf[20])[0] = rslt.getString(21, 1);
				((string[]) buf[21])[0] = rslt.getString(22, 14);
				return;
			case 4 :
				((string[]) buf[0])[0] = rslt.getString(1, 50);
				return;
			// Cursor 5 returns the key only when that row exists, so getting a row at all is the
			// existence test.
			case 5 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				return;
			// Cursors 6 and 7 return the neighbouring key, following the ordering traced at the
			// definitions.
			case 6 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				return;
			case 7 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				return;
			case 11 :
				((string[]) buf[0])[0] = rslt.getString(1, 50);
				return;
			// Cursor 12 returns at most one T0083 row because of rownum <= 1, and CrbNroSeq is
			// read as a short.
			case 12 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((short[]) buf[1])[0] = rslt.getShort(2);
				return;
			// Cursor 13 walks every key in ascending order, one row per fetch.
			case 13 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				return;
		}
	}

	/// <summary>
	/// Binds parms to the statement's placeholders in order, counting from 1 and casting each boxed
	/// value. An unbox must name the exact stored type, so a boxed int passed where a short is
	/// expected throws InvalidCastException. Cursor 13 has no case because its SQL takes no
	/// parameters.
	/// </summary>
	public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
	{
		// There is no default branch, so a cursor number without a case binds nothing.
		switch ( cursor )
		{
			// Each key lookup binds CrcNroSeq as an int in slot 1.
			case 0 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 1 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			// The patron code is bound as a character value, matching its Char(14) declaration.
			case 2 :
				stmt.SetParameterChar(1, (string)parms[0]);
				return;
			case 3 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 4 :
				stmt.SetParameterChar(1, (string)parms[0]);
				return;
			case 5 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 6 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 7 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			// The insert binds in table column order with the key first, so parms[0] is CrcNroSeq
			// and parms[20] is UsbCod.
			case 8 :
				stmt.SetParameter(1, (int)parms[0]);
				stmt.SetParameter(2, (DateTime)parms[1]);
				stmt.SetParameter(3, (decimal)parms[2]);
				stmt.SetParameterChar(4, (string)parms[3]);
				stmt.SetParameter(5, (DateTime)parms[4]);
				stmt.SetParameter(6, (decimal)parms[5]);
				stmt.SetParameterChar(7, (string)parms[6]);
				stmt.SetParameterChar(8, (string)parms[7]);
				stmt.SetParameter(9, (int)parms[8]);
				stmt.SetParameter(10, (decimal)parms[9]);
				stmt.SetParameter(11, (DateTime)parms[10]);
				stmt.SetParameter(12, (short)parms[11]);
				stmt.SetParameter(13, (short)parms[12]);
				stmt.SetParameter(14, (short)parms[13]);
				stmt.SetParameterChar(15, (string)parms[14]);
				stmt.SetParameterChar(16, (string)parms[15]);
				// CrcDthInte is bound with SetParameterDatetime, matching its DateTime
				// declaration, while the other date columns are declared Date and use the plain
				// overload.
				stmt.SetParameterDatetime(17, (DateTime)parms[16]);
				stmt.SetParameterChar(18, (string)parms[17]);
				stmt.SetParameterChar(19, (string)parms[18]);
				stmt.SetParameterChar(20, (string)parms[19]);
				stmt.SetParameterChar(21, (string)parms[20]);
				return;
			// The update lists the SET columns first and the key last, so here parms[20] is
			// CrcNroSeq rather than UsbCod as in the insert. Because of this, an insert parameter
			// array cannot be passed to this cursor.
			case 9 :
				stmt.SetParameter(1, (DateTime)parms[0]);
				stmt.SetParameter(2, (decimal)parms[1]);
				stmt.SetParameterChar(3, (string)parms[2]);
				stmt.SetParameter(4, (DateTime)parms[3]);
				stmt.SetParameter(5, (decimal)parms[4]);
				stmt.SetParameterChar(6, (string)parms[5]);
				stmt.SetParameterChar(7, (string)parms[6]);
				stmt.SetParameter(8, (int)parms[7]);
				stmt.SetParameter(9, (decimal)parms[8]);
				stmt.SetParameter(10, (DateTime)parms[9]);
				stmt.SetParameter(11, (short)parms[10]);
				stmt.SetParameter(12, (short)parms[11]);
				stmt.SetParameter(13, (short)parms[12]);
				stmt.SetParameterChar(14, (string)parms[13]);
				stmt.SetParameterChar(15, (string)parms[14]);
				stmt.SetParameterDatetime(16, (DateTime)parms[15]);
				stmt.SetParameterChar(17, (string)parms[16]);
				stmt.SetParameterChar(18, (string)parms[17]);
				stmt.SetParameterChar(19, (string)parms[18]);
				stmt.SetParameterChar(20, (string)parms[19]);
				// This is the key matched by WHERE CrcNroSeq, so a wrong value here would
				// overwrite a different penalty with these values.
				stmt.SetParameter(21, (int)parms[20]);
				return;
			// The delete binds only the key.
			case 10 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
			case 11 :
				stmt.SetParameterChar(1, (string)parms[0]);
				return;
			// Binds the penalty key used to search T0083.
			case 12 :
				stmt.SetParameter(1, (int)parms[0]);
				return;
		}
	}
	}
}
