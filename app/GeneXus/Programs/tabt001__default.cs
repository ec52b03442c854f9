/*
 * Defines the SQL and parameter binding for the document-type screen: twelve cursors over T0001
 * and two tables that refer to it. Each cursor is indexed by the number the screen passes to
 * pr_default.execute. getCursors pairs each definition with a reader (ForEachCursor) or a writer
 * (UpdateCursor). setParameters binds the key (or NULL when its flag is true) and, for insert and
 * update, the other nineteen values. getResults copies fetched columns into the caller's
 * one-element buffers in select order. The definitions are built once and kept in a static array
 * that every instance shares.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// The cursors of the document-type screen tabt001 over T0001, at the positions its code opens them;
	/// requests (aqt001) and documents (T0008) of a type keep it from being deleted.
	/// </summary>
	public class tabt001__default : DataStoreHelperBase, IDataStoreHelper {

	/// <summary>
	/// Position in the array is the cursor number. For example, 1 is T00013 and 4 is T00016; 6 to 8
	/// are the insert, update and delete; 9 and 10 are the reference checks; 11 is the full scan of
	/// codes.
	/// </summary>
	public ICursor[] getCursors( )
	{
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
		};
	}

	/// <summary>
	/// Static, so one set of definitions serves every instance; cursorDefinitions fills it on first
	/// use.
	/// </summary>
	private static CursorDef[] def;
	/// <summary>
	/// Builds the definitions once. Cursors 9 and 10 stop at the first referencing row in aqt001 or
	/// T0008, because one row is enough to show the type is in use. Cursor 11 lists every code in
	/// ascending order and takes no parameter. The insert and update name all twenty columns, and
	/// TidCod is the only column in any WHERE clause.
	/// </summary>
	private void cursorDefinitions( )
	{
		if ( def == null )
		{
			 // The order here fixes the numbers the screen uses. Cursor 0 reads the row like
			 // cursors 1 and 2 but locks it FOR UPDATE NOWAIT, failing at once rather than waiting
			 // when another transaction holds it. Cursors 4 and 5 sort inside a subquery before
			 // rownum <= 1 keeps one row, because rownum is assigned before ORDER BY at the same
			 // level. With codes A, C and F and C bound, cursor 4 gives F and cursor 5 gives A.
			 def = new CursorDef[] {
				new CursorDef("T00012", "SELECT TidCod, TidDes, TidIndForm, TidIndNroT, TidValDiaA, TidQtdDias, TidCampo1L, TidCodDici, TidValConf, TidCodNive, TidCodMate, TidIndModo, TidTipExte, TidTxtEtqL, TidCampo2L, TidIndRecu, TidIndAnot, TidCodArti, TidQtdRese, TidValHora FROM T0001 WHERE TidCod = :TidCod  FOR UPDATE OF TidDes, TidIndForm, TidIndNroT, TidValDiaA, TidQtdDias, TidCampo1L, TidCodDici, TidValConf, TidCodNive, TidCodMate, TidIndModo, TidTipExte, TidTxtEtqL, TidCampo2L, TidIndRecu, TidIndAnot, TidCodArti, TidQtdRese, TidValHora NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"TidCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T00013", "SELECT TidCod, TidDes, TidIndForm, TidIndNroT, TidValDiaA, TidQtdDias, TidCampo1L, TidCodDici, TidValConf, TidCodNive, TidCodMate, TidIndModo, TidTipExte, TidTxtEtqL, TidCampo2L, TidIndRecu, TidIndAnot, TidCodArti, TidQtdRese, TidValHora FROM T0001 WHERE TidCod = :TidCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"TidCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T00014", "SELECT TidCod, TidDes, TidIndForm, TidIndNroT, TidValDiaA, TidQtdDias, TidCampo1L, TidCodDici, TidValConf, TidCodNive, TidCodMate, TidIndModo, TidTipExte, TidTxtEtqL, TidCampo2L, TidIndRecu, TidIndAnot, TidCodArti, TidQtdRese, TidValHora FROM T0001 WHERE TidCod = :TidCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"TidCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T00015", "SELECT /*+ FIRST_ROWS(1) */ TidCod FROM T0001 WHERE TidCod = :TidCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"TidCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, false )
				,new CursorDef("T00016", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ TidCod FROM T0001 WHERE ( TidCod > :TidCod) ORDER BY TidCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"TidCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T00017", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ TidCod FROM T0001 WHERE ( TidCod < :TidCod) ORDER BY TidCod DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"TidCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T00018", "INSERT INTO T0001(TidCod, TidDes, TidIndForm, TidIndNroT, TidValDiaA, TidQtdDias, TidCampo1L, TidCodDici, TidValConf, TidCodNive, TidCodMate, TidIndModo, TidTipExte, TidTxtEtqL, TidCampo2L, TidIndRecu, TidIndAnot, TidCodArti, TidQtdRese, TidValHora) VALUES(:TidCod, :TidDes, :TidIndForm, :TidIndNroT, :TidValDiaA, :TidQtdDias, :TidCampo1L, :TidCodDici, :TidValConf, :TidCodNive, :TidCodMate, :TidIndModo, :TidTipExte, :TidTxtEtqL, :TidCampo2L, :TidIndRecu, :TidIndAnot, :TidCodArti, :TidQtdRese, :TidValHora)", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"TidCod",GeneXus.Data.GXType.Char,3,0},new Object[]{"TidDes",GeneXus.Data.GXType.Char,50,0},new Object[]{"TidIndForm",GeneXus.Data.GXType.Char,3,0},new Object[]{"TidIndNroT",GeneXus.Data.GXType.Char,1,0},new Object[]{"TidValDiaA",GeneXus.Data.GXType.Number,12,2},new Object[]{"TidQtdDias",GeneXus.Data.GXType.Int16,4,0},new Object[]{"TidCampo1L",GeneXus.Data.GXType.Char,200,0},new Object[]{"TidCodDici",GeneXus.Data.GXType.Char,3,0},new Object[]{"TidValConf",GeneXus.Data.GXType.Char,80,0},new Object[]{"TidCodNive",GeneXus.Data.GXType.Char,1,0},new Object[]{"TidCodMate",GeneXus.Data.GXType.Char,13,0},new Object[]{"TidIndModo",GeneXus.Data.GXType.Char,1,0},new Object[]{"TidTipExte",GeneXus.Data.GXType.Char,5,0},new Object[]{"TidTxtEtqL",GeneXus.Data.GXType.Char,5,0},new Object[]{"TidCampo2L",GeneXus.Data.GXType.Char,30,0},new Object[]{"TidIndRecu",GeneXus.Data.GXType.Char,1,0},new Object[]{"TidIndAnot",GeneXus.Data.GXType.Char,1,0},new Object[]{"TidCodArti",GeneXus.Data.GXType.Char,3,0},new Object[]{"TidQtdRese",GeneXus.Data.GXType.Int16,4,0},new Object[]{"TidValHora",GeneXus.Data.GXType.Number,11,2}} )
				,new CursorDef("T00019", "UPDATE T0001 SET TidDes=:TidDes, TidIndForm=:TidIndForm, TidIndNroT=:TidIndNroT, TidValDiaA=:TidValDiaA, TidQtdDias=:TidQtdDias, TidCampo1L=:TidCampo1L, TidCodDici=:TidCodDici, TidValConf=:TidValConf, TidCodNive=:TidCodNive, TidCodMate=:TidCodMate, TidIndModo=:TidIndModo, TidTipExte=:TidTipExte, TidTxtEtqL=:TidTxtEtqL, TidCampo2L=:TidCampo2L, TidIndRecu=:TidIndRecu, TidIndAnot=:TidIndAnot, TidCodArti=:TidCodArti, TidQtdRese=:TidQtdRese, TidValHora=:TidValHora  WHERE TidCod = :TidCod", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"TidCod",GeneXus.Data.GXType.Char,3,0},new Object[]{"TidDes",GeneXus.Data.GXType.Char,50,0},new Object[]{"TidIndForm",GeneXus.Data.GXType.Char,3,0},new Object[]{"TidIndNroT",GeneXus.Data.GXType.Char,1,0},new Object[]{"TidValDiaA",GeneXus.Data.GXType.Number,12,2},new Object[]{"TidQtdDias",GeneXus.Data.GXType.Int16,4,0},new Object[]{"TidCampo1L",GeneXus.Data.GXType.Char,200,0},new Object[]{"TidCodDici",GeneXus.Data.GXType.Char,3,0},new Object[]{"TidValConf",GeneXus.Data.GXType.Char,80,0},new Object[]{"TidCodNive",GeneXus.Data.GXType.Char,1,0},new Object[]{"TidCodMate",GeneXus.Data.GXType.Char,13,0},new Object[]{"TidIndModo",GeneXus.Data.GXType.Char,1,0},new Object[]{"TidTipExte",GeneXus.Data.GXType.Char,5,0},new Object[]{"TidTxtEtqL",GeneXus.Data.GXType.Char,5,0},new Object[]{"TidCampo2L",GeneXus.Data.GXType.Char,30,0},new Object[]{"TidIndRecu",GeneXus.Data.GXType.Char,1,0},new Object[]{"TidIndAnot",GeneXus.Data.GXType.Char,1,0},new Object[]{"TidCodArti",GeneXus.Data.GXType.Char,3,0},new Object[]{"TidQtdRese",GeneXus.Data.GXType.Int16,4,0},new Object[]{"TidValHora",GeneXus.Data.GXType.Number,11,2}} )
				,new CursorDef("T000110", "DELETE FROM T0001  WHERE TidCod = :TidCod", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"TidCod",GeneXus.Data.GXType.Char,3,0}} )
				,new CursorDef("T000111", "SELECT * FROM (SELECT SlcNro FROM aqt001 WHERE TidCod = :TidCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"TidCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T000112", "SELECT * FROM (SELECT DocNro FROM T0008 WHERE TidCod = :TidCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new Object[]{"TidCod",GeneXus.Data.GXType.Char,3,0}}, 1, GxCacheFrequency.OFF, true, true )
				,new CursorDef("T000113", "SELECT /*+ FIRST_ROWS(100) */ TidCod FROM T0001 ORDER BY TidCod ", true, GxErrorMask.GX_NOMASK, false, this,new Object[] {}, 100, GxCacheFrequency.OFF, true, false )
			};
		}
	}

	/// <summary>
	/// Copies the current row into the caller's buffers. buf[i] takes select column i+1, and string
	/// reads use the column width from the definitions: 3 for codes, 50 for the description, 200
	/// for TidCampo1L. Cases 0 to 2 are identical because those cursors select the same twenty
	/// columns. Cursors 6 to 8 return no rows and have no case.
	/// </summary>
	public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
	{
		switch ( cursor )
		{
			case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 3);
				((string[]) buf[1])[0] = rslt.getString(2, 50);
				((string[]) buf[2])[0] = rslt.getString(3, 3);
				((string[]) buf[3])[0] = rslt.getString(4, 1);
				((decimal[]) buf[4])[0] = rslt.getDecimal(5);
				((short[]) buf[5])[0] = rslt.getShort(6);
				((string[]) buf[6])[0] = rslt.getString(7, 200);
				((string[]) buf[7])[0] = rslt.getString(8, 3);
				((string[]) buf[8])[0] = rslt.getString(9, 80);
				((string[]) buf[9])[0] = rslt.getString(10, 1);
				((string[]) buf[10])[0] = rslt.getString(11, 13);
				((string[]) buf[11])[0] = rslt.getString(12, 1);
				((string[]) buf[12])[0] = rslt.getString(13, 5);
				((string[]) buf[13])[0] = rslt.getString(14, 5);
				((string[]) buf[14])[0] = rslt.getString(15, 30);
				((string[]) buf[15])[0] = rslt.getString(16, 1);
				((string[]) buf[16])[0] = rslt.getString(17, 1);
				((string[]) buf[17])[0] = rslt.getString(18, 3);
				((short[]) buf[18])[0] = rslt.getShort(19);
				((decimal[]) buf[19])[0] = rslt.getDecimal(20);
				return;
			case 1 :
				((string[]) buf[0])[0] = rslt.getString(1, 3);
				((string[]) buf[1])[0] = rslt.getString(2, 50);
				((string[]) buf[2])[0] = rslt.getString(3, 3);
				((string[]) buf[3])[0] = rslt.getString(4, 1);
				((decimal[]) buf[4])[0] = rslt.getDecimal(5);
				((short[]) buf[5])[0] = rslt.getShort(6);
				((string[]) buf[6])[0] = rslt.getString(7, 200);
				((string[]) buf[7])[0] = rslt.getString(8, 3);
				((string[]) buf[8])[0] = rslt.getString(9, 80);
				((string[]) buf[9])[0] = rslt.getString(10, 1);
				((string[]) buf[10])[0] = rslt.getString(11, 13);
				((string[]) buf[11])[0] = rslt.getString(12, 1);
				((string[]) buf[12])[0] = rslt.getString(13, 5);
				((string[]) buf[13])[0] = rslt.getString(14, 5);
				((string[]) buf[14])[0] = rslt.getString(15, 30);
				((string[]) buf[15])[0] = rslt.getString(16, 1);
				((string[]) buf[16])[0] = rslt.getString(17, 1);
				((string[]) buf[17])[0] = rslt.getString(18, 3);
				((short[]) buf[18])[0] = rslt.getShort(19);
				((decimal[]) buf[19])[0] = rslt.getDecimal(20);
				return;
			case 2 :
				((string[]) buf[0])[0] = rslt.getString(1, 3);
				((string[]) buf[1])[0] = rslt.getString(2, 50);
				((string[]) buf[2])[0] = rslt.getString(3, 3);
				((string[]) buf[3])[0] = rslt.getString(4, 1);
				((decimal[]) buf[4])[0] = rslt.getDecimal(5);
				((short[]) buf[5])[0] = rslt.getShort(6);
				((string[]) buf[6])[0] = rslt.getString(7, 200);
				((string[]) buf[7])[0] = rslt.getString(8, 3);
				((string[]) buf[8])[0] = rslt.getString(9, 80);
				((string[]) buf[9])[0] = rslt.getString(10, 1);
				((string[]) buf[10])[0] = rslt.getString(11, 13);
				((string[]) buf[11])[0] = rslt.getString(12, 1);
				((string[]) buf[12])[0] = rslt.getString(13, 5);
				((string[]) buf[13])[0] = rslt.getString(14, 5);
				((string[]) buf[14])[0] = rslt.getString(15, 30);
				((string[]) buf[15])[0] = rslt.getString(16, 1);
				((string[]) buf[16])[0] = rslt.getString(17, 1);
				((string[]) buf[17])[0] = rslt.getString(18, 3);
				((short[]) buf[18])[0] = rslt.getShort(19);
				((decimal[]) buf[19])[0] = rslt.getDecimal(20);
				return;
			// Cursors 3 to 5 select only TidCod, so one buffer receives the three-character code.
			case 3 :
				((string[]) buf[0])[0] = rslt.getString(1, 3);
				return;
			case 4 :
				((string[]) buf[0])[0] = rslt.getString(1, 3);
				return;
			case 5 :
				((string[]) buf[0])[0] = rslt.getString(1, 3);
				return;
			// The reference checks fetch the request or document number as an int; a fetched row
			// means the type is referenced.
			case 9 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				return;
			case 10 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				return;
			// One code per row of the ordered scan, read into the same single buffer each time.
			case 11 :
				((string[]) buf[0])[0] = rslt.getString(1, 3);
				return;
		}
	}

	/// <summary>
	/// Binds values by position. For every keyed read and for the delete, parms[0] is the null flag
	/// and parms[1] the code, the pair {n1TidCod, A1TidCod} the screen passes. A true flag binds
	/// SQL NULL instead. Cursor 11 has no placeholder and so no case.
	/// </summary>
	public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
	{
		switch ( cursor )
		{
			case 0 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.Char ); } else { stmt.SetParameterChar(1, (string)parms[1]); }
				return;
			case 1 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.Char ); } else { stmt.SetParameterChar(1, (string)parms[1]); }
				return;
			case 2 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.Char ); } else { stmt.SetParameterChar(1, (string)parms[1]); }
				return;
			case 3 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.Char ); } else { stmt.SetParameterChar(1, (string)parms[1]); }
				return;
			case 4 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.Char ); } else { stmt.SetParameterChar(1, (string)parms[1]); }
				return;
			case 5 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.Char ); } else { stmt.SetParameterChar(1, (string)parms[1]); }
				return;
			// Insert: the flag and code fill placeholder 1, then parms[i] fills placeholder i for
			// the nineteen other columns in INSERT column order. The shorts and decimals go
			// through SetParameter, everything else through SetParameterChar.
			case 6 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.Char ); } else { stmt.SetParameterChar(1, (string)parms[1]); }
				stmt.SetParameterChar(2, (string)parms[2]);
				stmt.SetParameterChar(3, (string)parms[3]);
				stmt.SetParameterChar(4, (string)parms[4]);
				stmt.SetParameter(5, (decimal)parms[5]);
				stmt.SetParameter(6, (short)parms[6]);
				stmt.SetParameterChar(7, (string)parms[7]);
				stmt.SetParameterChar(8, (string)parms[8]);
				stmt.SetParameterChar(9, (string)parms[9]);
				stmt.SetParameterChar(10, (string)parms[10]);
				stmt.SetParameterChar(11, (string)parms[11]);
				stmt.SetParameterChar(12, (string)parms[12]);
				stmt.SetParameterChar(13, (string)parms[13]);
				stmt.SetParameterChar(14, (string)parms[14]);
				stmt.SetParameterChar(15, (string)parms[15]);
				stmt.SetParameterChar(16, (string)parms[16]);
				stmt.SetParameterChar(17, (string)parms[17]);
				stmt.SetParameterChar(18, (string)parms[18]);
				stmt.SetParameter(19, (short)parms[19]);
				stmt.SetParameter(20, (decimal)parms[20]);
				return;
			// Update: the SQL puts the nineteen SET values first and the code last. So parms[0] to
			// parms[18] fill placeholders 1 to 19, and the flag and code pair moves to parms[19]
			// and parms[20] for the WHERE clause.
			case 7 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameterChar(2, (string)parms[1]);
				stmt.SetParameterChar(3, (string)parms[2]);
				stmt.SetParameter(4, (decimal)parms[3]);
				stmt.SetParameter(5, (short)parms[4]);
				stmt.SetParameterChar(6, (string)parms[5]);
				stmt.SetParameterChar(7, (string)parms[6]);
				stmt.SetParameterChar(8, (string)parms[7]);
				stmt.SetParameterChar(9, (string)parms[8]);
				stmt.SetParameterChar(10, (string)parms[9]);
				stmt.SetParameterChar(11, (string)parms[10]);
				stmt.SetParameterChar(12, (string)parms[11]);
				stmt.SetParameterChar(13, (string)parms[12]);
				stmt.SetParameterChar(14, (string)parms[13]);
				stmt.SetParameterChar(15, (string)parms[14]);
				stmt.SetParameterChar(16, (string)parms[15]);
				stmt.SetParameterChar(17, (string)parms[16]);
				stmt.SetParameter(18, (short)parms[17]);
				stmt.SetParameter(19, (decimal)parms[18]);
				if ( (bool)parms[19] ) { stmt.setNull( 20 , System.Data.SqlDbType.Char ); } else { stmt.SetParameterChar(20, (string)parms[20]); }
				return;
			// Delete binds only the key, using the same flag and code pair as the reads.
			case 8 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.Char ); } else { stmt.SetParameterChar(1, (string)parms[1]); }
				return;
			// Both reference checks take the same key binding and differ only in the table they
			// search.
			case 9 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.Char ); } else { stmt.SetParameterChar(1, (string)parms[1]); }
				return;
			case 10 :
				if ( (bool)parms[0] ) { stmt.setNull( 1 , System.Data.SqlDbType.Char ); } else { stmt.SetParameterChar(1, (string)parms[1]); }
				return;
		}
	}
	}
}
