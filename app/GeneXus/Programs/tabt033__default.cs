/*
 * Provides the SQL statements and the column binding for reading and writing rows of table Emt010,
 * whose key is the three-character TiuCod. The statements are built once into a shared static
 * array. getCursors wraps each one in a cursor object, and its position in that array is the
 * cursor number that callers pass back. setParameters binds a cursor's input values by position
 * before it runs, and getResults copies the current row's columns into caller-supplied one-element
 * arrays. The statements fetch rows by key, with or without a row lock, step to the next or
 * previous key, insert, update and delete. Others check whether Emt011, T0092 or Abt017 still hold
 * rows with a given code.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Holds no per-instance state; all statements live in the static def array.
	/// </summary>
	public class tabt033__default : DataStoreHelperBase, IDataStoreHelper {

	/// <summary>
	/// The returned array follows def one-to-one, so index 6 here is def[6]. Entries 6 to 8 are
	/// UpdateCursor because the insert, update and delete statements return no rows; every other
	/// entry is a ForEachCursor.
	/// </summary>
	public ICursor[] getCursors( )
	{
		// Must run first, because def stays null until this builds it.
		cursorDefinitions();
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
		};
	}

	/// <summary>
	/// Static, so every instance shares the one definition list once it has been built.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		// Builds the list only on the first call; later calls reuse it.
		if ( def == null )
		{
			 // Order fixes the cursor numbers: 0 locks the row with NOWAIT, 1 and 2 read it by
			 // key, 3 tests that the key exists, 4 and 5 find the next greater and next smaller
			 // key, 6 to 8 insert, update and delete, 9 to 11 fetch at most one referencing row
			 // from other tables, and 12 lists all keys in order.
			 def = new CursorDef[] {
				new CursorDef("T000P2", "SELECT TiuCod, TiuDes, TiuIndPaga, TiuDesCamp, TiuQtdReno, TiuTipReti, TiuQtdRese, TiuTipCalc, TiuValMult FROM Emt010 WHERE TiuCod = :TiuCod  FOR UPDATE OF TiuDes, TiuIndPaga, TiuDesCamp, TiuQtdReno, TiuTipReti, TiuQtdRese, TiuTipCalc, TiuValMult NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"TiuCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, false )
		,new CursorDef("T000P3", "SELECT TiuCod, TiuDes, TiuIndPaga, TiuDesCamp, TiuQtdReno, TiuTipReti, TiuQtdRese, TiuTipCalc, TiuValMult FROM Emt010 WHERE TiuCod = :TiuCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"TiuCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, false )
		,new CursorDef("T000P4", "SELECT /*+ FIRST_ROWS(100) */ TM1.TiuCod, TM1.TiuDes, TM1.TiuIndPaga, TM1.TiuDesCamp, TM1.TiuQtdReno, TM1.TiuTipReti, TM1.TiuQtdRese, TM1.TiuTipCalc, TM1.TiuValMult FROM Emt010 TM1 WHERE TM1.TiuCod = :TiuCod ORDER BY TM1.TiuCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"TiuCod",GeneXus.Data.GXType.Char,3,0}}, 100, GxCacheFrequency.OFF, true, false )
		,new CursorDef("T000P5", "SELECT /*+ FIRST_ROWS(1) */ TiuCod FROM Emt010 WHERE TiuCod = :TiuCod ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"TiuCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, false )
		,new CursorDef("T000P6", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ TiuCod FROM Emt010 WHERE ( TiuCod > :TiuCod) ORDER BY TiuCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"TiuCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, true )
		,new CursorDef("T000P7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ TiuCod FROM Emt010 WHERE ( TiuCod < :TiuCod) ORDER BY TiuCod DESC) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"TiuCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, true )
		,new CursorDef("T000P8", "INSERT INTO Emt010(TiuCod, TiuDes, TiuIndPaga, TiuDesCamp, TiuQtdReno, TiuTipReti, TiuQtdRese, TiuTipCalc, TiuValMult, TiuQtdMaxD, TiuTipPerm, TiuInd1, TiuInd2, TiuTipAute, TiuIndPode) VALUES(:TiuCod, :TiuDes, :TiuIndPaga, :TiuDesCamp, :TiuQtdReno, :TiuTipReti, :TiuQtdRese, :TiuTipCalc, :TiuValMult, 0, ' ', ' ', ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"TiuCod",GeneXus.Data.GXType.Char,3,0},new Object[]{"TiuDes",GeneXus.Data.GXType.Char,30,0},new Object[]{"TiuIndPaga",GeneXus.Data.GXType.Char,1,0},new Object[]{"TiuDesCamp",GeneXus.Data.GXType.Char,20,0},new Object[]{"TiuQtdReno",GeneXus.Data.GXType.Int16,2,0},new Object[]{"TiuTipReti",GeneXus.Data.GXType.Char,1,0},new Object[]{"TiuQtdRese",GeneXus.Data.GXType.Int16,3,0},new Object[]{"TiuTipCalc",GeneXus.Data.GXType.Int16,1,0},new Object[]{"TiuValMult",GeneXus.Data.GXType.Number,4,2}} )
		,new CursorDef("T000P9", "UPDATE Emt010 SET TiuDes=:TiuDes, TiuIndPaga=:TiuIndPaga, TiuDesCamp=:TiuDesCamp, TiuQtdReno=:TiuQtdReno, TiuTipReti=:TiuTipReti, TiuQtdRese=:TiuQtdRese, TiuTipCalc=:TiuTipCalc, TiuValMult=:TiuValMult  WHERE TiuCod = :TiuCod", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"TiuDes",GeneXus.Data.GXType.Char,30,0},new Object[]{"TiuIndPaga",GeneXus.Data.GXType.Char,1,0},new Object[]{"TiuDesCamp",GeneXus.Data.GXType.Char,20,0},new Object[]{"TiuQtdReno",GeneXus.Data.GXType.Int16,2,0},new Object[]{"TiuTipReti",GeneXus.Data.GXType.Char,1,0},new Object[]{"TiuQtdRese",GeneXus.Data.GXType.Int16,3,0},new Object[]{"TiuTipCalc",GeneXus.Data.GXType.Int16,1,0},new Object[]{"TiuValMult",GeneXus.Data.GXType.Number,4,2},new Object[]{"TiuCod",GeneXus.Data.GXType.Char,3,0}} )
		,new CursorDef("T000P10", "DELETE FROM Emt010  WHERE TiuCod = :TiuCod", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"TiuCod",GeneXus.Data.GXType.Char,3,0}} )
		,new CursorDef("T000P11", "SELECT * FROM (SELECT UsbCod FROM Emt011 WHERE TiuCod = :TiuCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"TiuCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, true )
		,new CursorDef("T000P12", "SELECT * FROM (SELECT UndCod, TiuCod FROM T0092 WHERE TiuCod = :TiuCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"TiuCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, true )
		,new CursorDef("T000P13", "SELECT * FROM (SELECT TiuCod, CaeCod FROM Abt017 WHERE TiuCod = :TiuCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"TiuCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, true )
		,new CursorDef("T000P14", "SELECT /*+ FIRST_ROWS(100) */ TiuCod FROM Emt010 ORDER BY TiuCod ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {}, 100, GxCacheFrequency.OFF, true, false )
			};
		}
	}

	/// <summary>
	/// Writes each column into slot 0 of the matching buf entry, so buf's order and element types
	/// must follow the SELECT column order. Cursors 6 to 8 have no case because they return no
	/// rows, and any unknown number returns without writing anything.
	/// </summary>
	public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
	{
		switch ( cursor )
		{
			// Cursors 0 to 2 select the same nine columns in the same order. The string widths 3,
			// 30, 1 and 20 match the Char sizes declared for the insert parameters.
			case 0 :
			{
				((String[]) buf[0])[0] = rslt.getString(1, 3);
				((String[]) buf[1])[0] = rslt.getString(2, 30);
				((String[]) buf[2])[0] = rslt.getString(3, 1);
				((String[]) buf[3])[0] = rslt.getString(4, 20);
				((short[]) buf[4])[0] = rslt.getShort(5);
				((String[]) buf[5])[0] = rslt.getString(6, 1);
				((short[]) buf[6])[0] = rslt.getShort(7);
				((short[]) buf[7])[0] = rslt.getShort(8);
				((decimal[]) buf[8])[0] = rslt.getDecimal(9);
				return;
			}
			case 1 :
			{
				((String[]) buf[0])[0] = rslt.getString(1, 3);
				((String[]) buf[1])[0] = rslt.getString(2, 30);
				((String[]) buf[2])[0] = rslt.getString(3, 1);
				((String[]) buf[3])[0] = rslt.getString(4, 20);
				((short[]) buf[4])[0] = rslt.getShort(5);
				((String[]) buf[5])[0] = rslt.getString(6, 1);
				((short[]) buf[6])[0] = rslt.getShort(7);
				((short[]) buf[7])[0] = rslt.getShort(8);
				((decimal[]) buf[8])[0] = rslt.getDecimal(9);
				return;
			}
			case 2 :
			{
				((String[]) buf[0])[0] = rslt.getString(1, 3);
				((String[]) buf[1])[0] = rslt.getString(2, 30);
				((String[]) buf[2])[0] = rslt.getString(3, 1);
				((String[]) buf[3])[0] = rslt.getString(4, 20);
				((short[]) buf[4])[0] = rslt.getShort(5);
				((String[]) buf[5])[0] = rslt.getString(6, 1);
				((short[]) buf[6])[0] = rslt.getShort(7);
				((short[]) buf[7])[0] = rslt.getShort(8);
				((decimal[]) buf[8])[0] = rslt.getDecimal(9);
				return;
			}
			// Cursors 3 to 5 select only TiuCod. A fetched row from 4 or 5 gives the neighbouring
			// key, and a fetched row from 3 confirms that the key exists.
			case 3 :
			{
				((String[]) buf[0])[0] = rslt.getString(1, 3);
				return;
			}
			case 4 :
			{
				((String[]) buf[0])[0] = rslt.getString(1, 3);
				return;
			}
			case 5 :
			{
				((String[]) buf[0])[0] = rslt.getString(1, 3);
				return;
			}
			// Cursor 9 reads UsbCod from Emt011 with width 14. Any row at all shows that some
			// Emt011 row still carries the code.
			case 9 :
			{
				((String[]) buf[0])[0] = rslt.getString(1, 14);
				return;
			}
			// T0092's query selects UndCod before TiuCod, so the short comes first here.
			case 10 :
			{
				((short[]) buf[0])[0] = rslt.getShort(1);
				((String[]) buf[1])[0] = rslt.getString(2, 3);
				return;
			}
			// Abt017's query selects TiuCod before CaeCod, the reverse of cursor 10's column
			// order.
			case 11 :
			{
				((String[]) buf[0])[0] = rslt.getString(1, 3);
				((short[]) buf[1])[0] = rslt.getShort(2);
				return;
			}
			// Cursor 12 takes no key and returns every TiuCod in ascending order.
			case 12 :
			{
				((String[]) buf[0])[0] = rslt.getString(1, 3);
				return;
			}
		}
	}

	/// <summary>
	/// Binds parms to the statement's placeholders by 1-based position. Cursor 12 has no case
	/// because its statement has no placeholders, and cursors 0 to 5 and 8 to 11 each bind only the
	/// key.
	/// </summary>
	public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
	{
		switch ( cursor )
		{
			case 0 :
			{
				stmt.SetParameterChar(1, (String)parms[0]);
				return;
			}
			case 1 :
			{
				stmt.SetParameterChar(1, (String)parms[0]);
				return;
			}
			case 2 :
			{
				stmt.SetParameterChar(1, (String)parms[0]);
				return;
			}
			case 3 :
			{
				stmt.SetParameterChar(1, (String)parms[0]);
				return;
			}
			case 4 :
			{
				stmt.SetParameterChar(1, (String)parms[0]);
				return;
			}
			case 5 :
			{
				stmt.SetParameterChar(1, (String)parms[0]);
				return;
			}
			// Insert takes nine values in column order, with the key first. The other six columns
			// get a literal 0 and five blanks in the SQL itself, so they need no parameters.
			case 6 :
			{
				stmt.SetParameterChar(1, (String)parms[0]);
				stmt.SetParameterChar(2, (String)parms[1]);
				stmt.SetParameterChar(3, (String)parms[2]);
				stmt.SetParameterChar(4, (String)parms[3]);
				stmt.SetParameter(5, (short)parms[4]);
				stmt.SetParameterChar(6, (String)parms[5]);
				stmt.SetParameter(7, (short)parms[6]);
				stmt.SetParameter(8, (short)parms[7]);
				stmt.SetParameter(9, (decimal)parms[8]);
				return;
			}
			// For the update, the key comes last, at position 9, because its WHERE placeholder
			// follows the eight SET placeholders. So parms[0] is TiuDes here, while for the insert
			// parms[0] is TiuCod.
			case 7 :
			{
				stmt.SetParameterChar(1, (String)parms[0]);
				stmt.SetParameterChar(2, (String)parms[1]);
				stmt.SetParameterChar(3, (String)parms[2]);
				stmt.SetParameter(4, (short)parms[3]);
				stmt.SetParameterChar(5, (String)parms[4]);
				stmt.SetParameter(6, (short)parms[5]);
				stmt.SetParameter(7, (short)parms[6]);
				stmt.SetParameter(8, (decimal)parms[7]);
				stmt.SetParameterChar(9, (String)parms[8]);
				return;
			}
			// Delete binds only the key. Cursors 9 to 11 check the same key in other tables, and
			// their results show whether rows elsewhere still use the code.
			case 8 :
			{
				stmt.SetParameterChar(1, (String)parms[0]);
				return;
			}
			case 9 :
			{
				stmt.SetParameterChar(1, (String)parms[0]);
				return;
			}
			case 10 :
			{
				stmt.SetParameterChar(1, (String)parms[0]);
				return;
			}
			case 11 :
			{
				stmt.SetParameterChar(1, (String)parms[0]);
				return;
			}
		}
	}

}

}
