/*
 * Defines the eleven SQL statements used on table T0075 and moves values into and out of them. The
 * statements read, lock, step through, insert, update and delete rows keyed by TcaTipTabe (1 char)
 * and TcaNomAbre (20 chars). getCursors wraps a static definition array that cursorDefinitions
 * fills on first use. setParameters binds caller values to each statement's placeholders, and
 * getResults copies fetched columns into caller-owned one-element string arrays. All three methods
 * share one cursor index numbering, so reordering the definitions means changing every switch as
 * well.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
	public class tabt081__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Slots 7 to 9 hold the INSERT, UPDATE and DELETE statements as UpdateCursor because
			// they return no rows. Every other slot is a ForEachCursor that yields rows, and each
			// slot index must equal its position in def.
			GeneXus.Data.NTier.ADO.Cursor [] cursors = new GeneXus.Data.NTier.ADO.Cursor[11];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]) ;
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]) ;
			cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]) ;
			cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]) ;
			cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]) ;
			cursors[5] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]) ;
			cursors[6] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[6]) ;
			cursors[7] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[7]) ;
			cursors[8] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[8]) ;
			cursors[9] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[9]) ;
			cursors[10] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[10]) ;
			return cursors ;
		}

		/// <summary>
		/// Static, so every instance shares one set of definitions, built on the first getCursors
		/// call and reused afterwards.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		private void cursorDefinitions( )
		{
			// The null check means the parameter arrays and SQL strings are built once. Later
			// calls return cursors over the same definitions.
			if ( def == null )
			{
				// Each parameter entry lists name, Oracle type, size and scale, and the sizes
				// match the widths getResults reads (1, 20, 7, 20). This set serves T001X2, which
				// locks the row with FOR UPDATE NOWAIT, so if another session already holds the
				// lock Oracle fails at once instead of waiting. T001X8 repeats the same locking
				// read.
				Object[] prmT001X2;
				prmT001X2 = new Object[] {
				new Object[]{"TcaTipTabe", Oracle.DataAccess.Client.OracleDbType.Char,1,0} ,
				new Object[]{"TcaNomAbre", Oracle.DataAccess.Client.OracleDbType.Char,20,0}
				};
				Object[] prmT001X3;
				prmT001X3 = new Object[] {
				new Object[]{"TcaTipTabe", Oracle.DataAccess.Client.OracleDbType.Char,1,0} ,
				new Object[]{"TcaNomAbre", Oracle.DataAccess.Client.OracleDbType.Char,20,0}
				};
				Object[] prmT001X4;
				prmT001X4 = new Object[] {
				new Object[]{"TcaTipTabe", Oracle.DataAccess.Client.OracleDbType.Char,1,0} ,
				new Object[]{"TcaNomAbre", Oracle.DataAccess.Client.OracleDbType.Char,20,0}
				};
				Object[] prmT001X5;
				prmT001X5 = new Object[] {
				new Object[]{"TcaTipTabe", Oracle.DataAccess.Client.OracleDbType.Char,1,0} ,
				new Object[]{"TcaNomAbre", Oracle.DataAccess.Client.OracleDbType.Char,20,0}
				};
				// Used by T001X6, which finds the next key after the given one. For ('A','X') it
				// picks the lowest row with TcaTipTabe greater than 'A', or equal to 'A' with
				// TcaNomAbre greater than 'X'. The outer rownum <= 1 keeps only the first row of
				// the already sorted inner query.
				Object[] prmT001X6;
				prmT001X6 = new Object[] {
				new Object[]{"TcaTipTabe", Oracle.DataAccess.Client.OracleDbType.Char,1,0} ,
				new Object[]{"TcaNomAbre", Oracle.DataAccess.Client.OracleDbType.Char,20,0}
				};
				// Used by T001X7, the mirror of T001X6. It uses less-than comparisons and a
				// descending sort, so the single row kept is the nearest lower key.
				Object[] prmT001X7;
				prmT001X7 = new Object[] {
				new Object[]{"TcaTipTabe", Oracle.DataAccess.Client.OracleDbType.Char,1,0} ,
				new Object[]{"TcaNomAbre", Oracle.DataAccess.Client.OracleDbType.Char,20,0}
				};
				Object[] prmT001X8;
				prmT001X8 = new Object[] {
				new Object[]{"TcaTipTabe", Oracle.DataAccess.Client.OracleDbType.Char,1,0} ,
				new Object[]{"TcaNomAbre", Oracle.DataAccess.Client.OracleDbType.Char,20,0}
				};
				Object[] prmT001X9;
				// Order follows the INSERT column list: the two key fields first, then TcaCodAuto
				// and TcaCampo1L.
				prmT001X9 = new Object[] {
				new Object[]{"TcaTipTabe", Oracle.DataAccess.Client.OracleDbType.Char,1,0} ,
				new Object[]{"TcaNomAbre", Oracle.DataAccess.Client.OracleDbType.Char,20,0} ,
				new Object[]{"TcaCodAuto", Oracle.DataAccess.Client.OracleDbType.Char,7,0} ,
				new Object[]{"TcaCampo1L", Oracle.DataAccess.Client.OracleDbType.Char,20,0}
				};
				// Order differs from the INSERT set because the UPDATE names its SET columns
				// before its WHERE key. The new TcaCodAuto and TcaCampo1L come first, then the key
				// that picks the row.
				Object[] prmT001X10;
				prmT001X10 = new Object[] {
				new Object[]{"TcaCodAuto", Oracle.DataAccess.Client.OracleDbType.Char,7,0} ,
				new Object[]{"TcaCampo1L", Oracle.DataAccess.Client.OracleDbType.Char,20,0} ,
				new Object[]{"TcaTipTabe", Oracle.DataAccess.Client.OracleDbType.Char,1,0} ,
				new Object[]{"TcaNomAbre", Oracle.DataAccess.Client.OracleDbType.Char,20,0}
				};
				Object[] prmT001X11;
				prmT001X11 = new Object[] {
				new Object[]{"TcaTipTabe", Oracle.DataAccess.Client.OracleDbType.Char,1,0} ,
				new Object[]{"TcaNomAbre", Oracle.DataAccess.Client.OracleDbType.Char,20,0}
				};
				// Empty because T001X12 reads all keys in order with no filter.
				Object[] prmT001X12;
				prmT001X12 = new Object[] {
				};
				// The position of each definition here fixes its cursor index, 0 to 10. T001X3
				// reads a row without locking. T001X4 reads the same key with a FIRST_ROWS(10)
				// hint, and T001X5 returns only the key as an existence check.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("T001X2", "SELECT TcaTipTabe, TcaNomAbre, TcaCodAuto, TcaCampo1L FROM T0075 WHERE TcaTipTabe = :TcaTipTabe AND TcaNomAbre = :TcaNomAbre  FOR UPDATE OF TcaCodAuto, TcaCampo1L NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT001X2,1,0,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001X3", "SELECT TcaTipTabe, TcaNomAbre, TcaCodAuto, TcaCampo1L FROM T0075 WHERE TcaTipTabe = :TcaTipTabe AND TcaNomAbre = :TcaNomAbre ",true, GxErrorMask.GX_NOMASK, false, this,prmT001X3,1,0,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001X4", "SELECT /*+ FIRST_ROWS(10) */ TM1.TcaTipTabe, TM1.TcaNomAbre, TM1.TcaCodAuto, TM1.TcaCampo1L FROM T0075 TM1 WHERE TM1.TcaTipTabe = :TcaTipTabe and TM1.TcaNomAbre = :TcaNomAbre ORDER BY TM1.TcaTipTabe, TM1.TcaNomAbre ",true, GxErrorMask.GX_NOMASK, false, this,prmT001X4,10,0,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001X5", "SELECT /*+ FIRST_ROWS(1) */ TcaTipTabe, TcaNomAbre FROM T0075 WHERE TcaTipTabe = :TcaTipTabe AND TcaNomAbre = :TcaNomAbre ",true, GxErrorMask.GX_NOMASK, false, this,prmT001X5,1,0,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001X6", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ TcaTipTabe, TcaNomAbre FROM T0075 WHERE ( TcaTipTabe > :TcaTipTabe or TcaTipTabe = :TcaTipTabe and TcaNomAbre > :TcaNomAbre) ORDER BY TcaTipTabe, TcaNomAbre) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT001X6,1,0,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001X7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ TcaTipTabe, TcaNomAbre FROM T0075 WHERE ( TcaTipTabe < :TcaTipTabe or TcaTipTabe = :TcaTipTabe and TcaNomAbre < :TcaNomAbre) ORDER BY TcaTipTabe DESC, TcaNomAbre DESC) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT001X7,1,0,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001X8", "SELECT TcaTipTabe, TcaNomAbre, TcaCodAuto, TcaCampo1L FROM T0075 WHERE TcaTipTabe = :TcaTipTabe AND TcaNomAbre = :TcaNomAbre  FOR UPDATE OF TcaCodAuto, TcaCampo1L NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT001X8,1,0,true,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("T001X9", "INSERT INTO T0075 (TcaTipTabe, TcaNomAbre, TcaCodAuto, TcaCampo1L) VALUES (:TcaTipTabe, :TcaNomAbre, :TcaCodAuto, :TcaCampo1L)", GxErrorMask.GX_NOMASK,prmT001X9)
					,new GeneXus.Data.NTier.ADO.CursorDef("T001X10", "UPDATE T0075 SET TcaCodAuto=:TcaCodAuto, TcaCampo1L=:TcaCampo1L  WHERE TcaTipTabe = :TcaTipTabe AND TcaNomAbre = :TcaNomAbre", GxErrorMask.GX_NOMASK,prmT001X10)
					,new GeneXus.Data.NTier.ADO.CursorDef("T001X11", "DELETE FROM T0075  WHERE TcaTipTabe = :TcaTipTabe AND TcaNomAbre = :TcaNomAbre", GxErrorMask.GX_NOMASK,prmT001X11)
					,new GeneXus.Data.NTier.ADO.CursorDef("T001X12", "SELECT /*+ FIRST_ROWS(10) */ TcaTipTabe, TcaNomAbre FROM T0075 ORDER BY TcaTipTabe, TcaNomAbre ",true, GxErrorMask.GX_NOMASK, false, this,prmT001X12,10,0,true,false )
				}
			;
			}
		}

		/// <summary>
		/// Copies fetched columns by 1-based position into buf[n][0], where the second getString
		/// argument is the column width. Cursors 0, 1, 2 and 6 return all four columns, while 3, 4,
		/// 5 and 10 return only the two key columns. Cursors 7 to 9 have no case because they fetch
		/// nothing, and any other index leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
						case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 1);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						((string[]) buf[2])[0] = rslt.getString(3, 7);
						((string[]) buf[3])[0] = rslt.getString(4, 20);
						break;
						case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 1);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						((string[]) buf[2])[0] = rslt.getString(3, 7);
						((string[]) buf[3])[0] = rslt.getString(4, 20);
						break;
						case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 1);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						((string[]) buf[2])[0] = rslt.getString(3, 7);
						((string[]) buf[3])[0] = rslt.getString(4, 20);
						break;
						// Cursors 3 to 5 select only the key, so buf needs just two slots for
						// them.
						case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 1);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						break;
						case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 1);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						break;
						case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 1);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						break;
						case 6 :
						((string[]) buf[0])[0] = rslt.getString(1, 1);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						((string[]) buf[2])[0] = rslt.getString(3, 7);
						((string[]) buf[3])[0] = rslt.getString(4, 20);
						break;
						case 10 :
						((string[]) buf[0])[0] = rslt.getString(1, 1);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						break;
			}
		}

		/// <summary>
		/// Binds parms in placeholder order to 1-based positions. Cursor 10 has no case because
		/// T001X12 has no placeholders, and an unknown index binds nothing.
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
						break;
						case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						break;
						case 2 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						break;
						case 3 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						break;
						case 4 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						break;
						case 5 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						break;
						case 6 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						break;
						// INSERT: parms[0] and parms[1] are the key, parms[2] and parms[3] are
						// TcaCodAuto and TcaCampo1L.
						case 7 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameterChar(4, (string)parms[3]);
						break;
						// UPDATE: parms[0] and parms[1] are the new TcaCodAuto and TcaCampo1L, and
						// parms[2] and parms[3] are the key of the row to change. Passing the key
						// first would write it into the data columns.
						case 8 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameterChar(4, (string)parms[3]);
						break;
						// DELETE needs only the two key values.
						case 9 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						break;
			}
		}

	}

}
