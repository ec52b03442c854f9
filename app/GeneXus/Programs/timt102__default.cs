/*
 * Holds the SQL and the bind and read logic for thirteen statements: eleven on table T0108, whose
 * rows are keyed by a six-character UsuCod and a one-character CpoTipComp, and two on T0017.
 * getCursors wraps each definition in a cursor object by index. The caller's data store then calls
 * setParameters to bind values and getResults to copy each fetched row into its buffers, both
 * chosen by that same index. Indexes 8 to 10 write (insert, update, delete) and all the others
 * read. The three nullable columns CpoInd1, CpoInd2 and CpoValCont travel with a bool null flag in
 * both directions.
 */
using GeneXus;
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	public class timt102__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array position is the cursor number used in getResults and setParameters, so it
			// must match the order of def; adding a statement means changing all three places.
			Cursor[] cursors = new Cursor[13];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			cursors[6] = new ForEachCursor(def[6]);
			cursors[7] = new ForEachCursor(def[7]);
			// The INSERT, UPDATE and DELETE statements get update cursors, which return no rows
			// and so have no case in getResults.
			cursors[8] = new UpdateCursor(def[8]);
			cursors[9] = new UpdateCursor(def[9]);
			cursors[10] = new UpdateCursor(def[10]);
			cursors[11] = new ForEachCursor(def[11]);
			cursors[12] = new ForEachCursor(def[12]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmT00602;
				 prmT00602 = new Object[] {
				new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				new Object[] {"CpoTipComp",OracleDbType.Char,1,0}
				};
				 Object[] prmT00603;
				 prmT00603 = new Object[] {
				new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				new Object[] {"CpoTipComp",OracleDbType.Char,1,0}
				};
				 Object[] prmT00604;
				 prmT00604 = new Object[] {
				new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				 Object[] prmT00605;
				 prmT00605 = new Object[] {
				new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				new Object[] {"CpoTipComp",OracleDbType.Char,1,0}
				};
				 Object[] prmT00606;
				 prmT00606 = new Object[] {
				new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				new Object[] {"CpoTipComp",OracleDbType.Char,1,0}
				};
				 Object[] prmT00607;
				 prmT00607 = new Object[] {
				new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				new Object[] {"CpoTipComp",OracleDbType.Char,1,0}
				};
				 Object[] prmT00608;
				 prmT00608 = new Object[] {
				new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				new Object[] {"CpoTipComp",OracleDbType.Char,1,0}
				};
				 Object[] prmT00609;
				 prmT00609 = new Object[] {
				new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				new Object[] {"CpoTipComp",OracleDbType.Char,1,0}
				};
				 // Parameter lists follow the order of the placeholders in the SQL text, not the
				 // column order of the table; here the key UsuCod comes last because it is last in
				 // the INSERT.
				 Object[] prmT006010;
				 prmT006010 = new Object[] {
				new Object[] {"CpoTipComp",OracleDbType.Char,1,0} ,
				new Object[] {"CpoInd1",OracleDbType.Char,1,0} ,
				new Object[] {"CpoInd2",OracleDbType.Char,1,0} ,
				new Object[] {"CpoValCont",OracleDbType.Clob,30720,0} ,
				new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				 // For the UPDATE the key pair comes after the three SET columns, matching the
				 // WHERE clause at the end of the statement.
				 Object[] prmT006011;
				 prmT006011 = new Object[] {
				new Object[] {"CpoInd1",OracleDbType.Char,1,0} ,
				new Object[] {"CpoInd2",OracleDbType.Char,1,0} ,
				new Object[] {"CpoValCont",OracleDbType.Clob,30720,0} ,
				new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				new Object[] {"CpoTipComp",OracleDbType.Char,1,0}
				};
				 Object[] prmT006012;
				 prmT006012 = new Object[] {
				new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				new Object[] {"CpoTipComp",OracleDbType.Char,1,0}
				};
				 Object[] prmT006013;
				 prmT006013 = new Object[] {
				new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				new Object[] {"CpoTipComp",OracleDbType.Char,1,0}
				};
				 Object[] prmT006014;
				 prmT006014 = new Object[] {
				new Object[] {"UsuCod",OracleDbType.Char,6,0}
				};
				// Cursors 0 and 7 lock the row with FOR UPDATE NOWAIT, so Oracle fails at once
				// when another session holds the lock instead of waiting; cursor 1 reads the same
				// row without locking. Cursors 5 and 6 return the first row in ascending and
				// descending key order, limited by rownum to one row, and cursor 11 hints for ten
				// rows. Cursors 2 and 12 only check that the UsuCod exists in T0017.
				def= new CursorDef[] {
					new CursorDef("T00602", "SELECT CpoValCont, CpoTipComp, CpoInd1, CpoInd2, UsuCod FROM T0108 WHERE UsuCod = :UsuCod AND CpoTipComp = :CpoTipComp  FOR UPDATE OF CpoInd1, CpoInd2, CpoValCont NOWAIT",true, GxErrorMask.GX_NOMASK, false, this,prmT00602,1,0,true,true )
					,new CursorDef("T00603", "SELECT CpoValCont, CpoTipComp, CpoInd1, CpoInd2, UsuCod FROM T0108 WHERE UsuCod = :UsuCod AND CpoTipComp = :CpoTipComp ",true, GxErrorMask.GX_NOMASK, false, this,prmT00603,1,0,true,true )
					,new CursorDef("T00604", "SELECT UsuCod FROM T0017 WHERE UsuCod = :UsuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT00604,1,0,true,true )
					,new CursorDef("T00605", "SELECT /*+ FIRST_ROWS(1) */ TM1.CpoValCont, TM1.CpoTipComp, TM1.CpoInd1, TM1.CpoInd2, TM1.UsuCod FROM T0108 TM1 WHERE TM1.UsuCod = :UsuCod and TM1.CpoTipComp = :CpoTipComp ORDER BY TM1.UsuCod, TM1.CpoTipComp ",true, GxErrorMask.GX_NOMASK, false, this,prmT00605,1,0,true,true )
					,new CursorDef("T00606", "SELECT /*+ FIRST_ROWS(1) */ UsuCod, CpoTipComp FROM T0108 WHERE UsuCod = :UsuCod AND CpoTipComp = :CpoTipComp ",true, GxErrorMask.GX_NOMASK, false, this,prmT00606,1,0,true,true )
					,new CursorDef("T00607", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsuCod, CpoTipComp FROM T0108 WHERE UsuCod = :UsuCod and CpoTipComp = :CpoTipComp ORDER BY UsuCod, CpoTipComp) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT00607,1,0,true,true )
					,new CursorDef("T00608", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsuCod, CpoTipComp FROM T0108 WHERE UsuCod = :UsuCod and CpoTipComp = :CpoTipComp ORDER BY UsuCod DESC, CpoTipComp DESC) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT00608,1,0,true,true )
					,new CursorDef("T00609", "SELECT CpoValCont, CpoTipComp, CpoInd1, CpoInd2, UsuCod FROM T0108 WHERE UsuCod = :UsuCod AND CpoTipComp = :CpoTipComp  FOR UPDATE OF CpoInd1, CpoInd2, CpoValCont NOWAIT",true, GxErrorMask.GX_NOMASK, false, this,prmT00609,1,0,true,true )
					,new CursorDef("T006010", "INSERT INTO T0108 (CpoTipComp, CpoInd1, CpoInd2, CpoValCont, UsuCod) VALUES (:CpoTipComp, :CpoInd1, :CpoInd2, :CpoValCont, :UsuCod)", GxErrorMask.GX_NOMASK,prmT006010)
					,new CursorDef("T006011", "UPDATE T0108 SET CpoInd1=:CpoInd1, CpoInd2=:CpoInd2, CpoValCont=:CpoValCont  WHERE UsuCod = :UsuCod AND CpoTipComp = :CpoTipComp", GxErrorMask.GX_NOMASK,prmT006011)
					,new CursorDef("T006012", "DELETE FROM T0108  WHERE UsuCod = :UsuCod AND CpoTipComp = :CpoTipComp", GxErrorMask.GX_NOMASK,prmT006012)
					,new CursorDef("T006013", "SELECT /*+ FIRST_ROWS(10) */ UsuCod, CpoTipComp FROM T0108 WHERE UsuCod = :UsuCod and CpoTipComp = :CpoTipComp ORDER BY UsuCod, CpoTipComp ",true, GxErrorMask.GX_NOMASK, false, this,prmT006013,10,0,true,true )
					,new CursorDef("T006014", "SELECT UsuCod FROM T0017 WHERE UsuCod = :UsuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT006014,1,0,true,true )
				};
			}
		}

		/// <summary>
		/// buf holds one array per column or null flag, and each value goes into element 0, so the
		/// caller reads one row per fetch.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Layout for full rows: buf[0] is CpoValCont read as long text and buf[1] its
					// null flag, buf[2] is CpoTipComp, buf[3] is CpoInd1 and buf[4] its flag,
					// buf[5] is CpoInd2 and buf[6] its flag, and buf[7] is UsuCod; CpoTipComp and
					// UsuCod have no flag.
					case 0 :
						((String[]) buf[0])[0] = rslt.getLongVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((String[]) buf[2])[0] = rslt.getString(2, 1);
						((String[]) buf[3])[0] = rslt.getString(3, 1);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((String[]) buf[5])[0] = rslt.getString(4, 1);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((String[]) buf[7])[0] = rslt.getString(5, 6);
						break;
					// Same layout as cursor 0, since T00603 selects the same columns without the
					// lock.
					case 1 :
						((String[]) buf[0])[0] = rslt.getLongVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((String[]) buf[2])[0] = rslt.getString(2, 1);
						((String[]) buf[3])[0] = rslt.getString(3, 1);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((String[]) buf[5])[0] = rslt.getString(4, 1);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((String[]) buf[7])[0] = rslt.getString(5, 6);
						break;
					case 2 :
						((String[]) buf[0])[0] = rslt.getString(1, 6);
						break;
					case 3 :
						((String[]) buf[0])[0] = rslt.getLongVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((String[]) buf[2])[0] = rslt.getString(2, 1);
						((String[]) buf[3])[0] = rslt.getString(3, 1);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((String[]) buf[5])[0] = rslt.getString(4, 1);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((String[]) buf[7])[0] = rslt.getString(5, 6);
						break;
					// Key-only reads return UsuCod in buf[0] and CpoTipComp in buf[1].
					case 4 :
						((String[]) buf[0])[0] = rslt.getString(1, 6);
						((String[]) buf[1])[0] = rslt.getString(2, 1);
						break;
					case 5 :
						((String[]) buf[0])[0] = rslt.getString(1, 6);
						((String[]) buf[1])[0] = rslt.getString(2, 1);
						break;
					case 6 :
						((String[]) buf[0])[0] = rslt.getString(1, 6);
						((String[]) buf[1])[0] = rslt.getString(2, 1);
						break;
					case 7 :
						((String[]) buf[0])[0] = rslt.getLongVarchar(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((String[]) buf[2])[0] = rslt.getString(2, 1);
						((String[]) buf[3])[0] = rslt.getString(3, 1);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
						((String[]) buf[5])[0] = rslt.getString(4, 1);
						((bool[]) buf[6])[0] = rslt.wasNull(4);
						((String[]) buf[7])[0] = rslt.getString(5, 6);
						break;
					case 11 :
						((String[]) buf[0])[0] = rslt.getString(1, 6);
						((String[]) buf[1])[0] = rslt.getString(2, 1);
						break;
					case 12 :
						((String[]) buf[0])[0] = rslt.getString(1, 6);
						break;
			}
		}

		/// <summary>
		/// Positions passed to the setter are 1-based and follow the placeholders in the SQL; parms
		/// is 0-based and, for the write cursors, interleaves each nullable value with its flag.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			bool isNull;
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameterChar(1, (String)parms[0]);
						stmt.SetParameterChar(2, (String)parms[1]);
						return;
					case 1 :
						stmt.SetParameterChar(1, (String)parms[0]);
						stmt.SetParameterChar(2, (String)parms[1]);
						return;
					case 2 :
						stmt.SetParameterChar(1, (String)parms[0]);
						return;
					case 3 :
						stmt.SetParameterChar(1, (String)parms[0]);
						stmt.SetParameterChar(2, (String)parms[1]);
						return;
					case 4 :
						stmt.SetParameterChar(1, (String)parms[0]);
						stmt.SetParameterChar(2, (String)parms[1]);
						return;
					case 5 :
						stmt.SetParameterChar(1, (String)parms[0]);
						stmt.SetParameterChar(2, (String)parms[1]);
						return;
					case 6 :
						stmt.SetParameterChar(1, (String)parms[0]);
						stmt.SetParameterChar(2, (String)parms[1]);
						return;
					case 7 :
						stmt.SetParameterChar(1, (String)parms[0]);
						stmt.SetParameterChar(2, (String)parms[1]);
						return;
					// INSERT layout: parms[0] is CpoTipComp, then flag and value pairs sit at 1–2
					// for CpoInd1, 3–4 for CpoInd2 and 5–6 for CpoValCont, and parms[7] is UsuCod.
					// For example, parms[1] true binds NULL to placeholder 2 and parms[2] is
					// ignored.
					case 8 :
						stmt.SetParameterChar(1, (String)parms[0]);
						isNull = (bool) parms[1];
						if ( isNull )
						{
									stmt.setNull( 2 , SqlDbType.Char );
						}
						else
						{
									stmt.SetParameterChar(2, (String)parms[2]);
						}
						isNull = (bool) parms[3];
						if ( isNull )
						{
									stmt.setNull( 3 , SqlDbType.Char );
						}
						else
						{
									stmt.SetParameterChar(3, (String)parms[4]);
						}
						isNull = (bool) parms[5];
						if ( isNull )
						{
									// CpoValCont is a CLOB, so its NULL is typed as Text and a
									// present value is bound as long text rather than char.
									stmt.setNull( 4 , SqlDbType.Text );
						}
						else
						{
									stmt.SetParameterLVChar(4, (String)parms[6]);
						}
						stmt.SetParameterChar(5, (String)parms[7]);
						return;
					// UPDATE layout: flag and value pairs at 0–1, 2–3 and 4–5 for CpoInd1, CpoInd2
					// and CpoValCont, then parms[6] UsuCod and parms[7] CpoTipComp for the WHERE
					// clause; the key columns are never bound as NULL.
					case 9 :
						isNull = (bool) parms[0];
						if ( isNull )
						{
									stmt.setNull( 1 , SqlDbType.Char );
						}
						else
						{
									stmt.SetParameterChar(1, (String)parms[1]);
						}
						isNull = (bool) parms[2];
						if ( isNull )
						{
									stmt.setNull( 2 , SqlDbType.Char );
						}
						else
						{
									stmt.SetParameterChar(2, (String)parms[3]);
						}
						isNull = (bool) parms[4];
						if ( isNull )
						{
									stmt.setNull( 3 , SqlDbType.Text );
						}
						else
						{
									stmt.SetParameterLVChar(3, (String)parms[5]);
						}
						stmt.SetParameterChar(4, (String)parms[6]);
						stmt.SetParameterChar(5, (String)parms[7]);
						return;
					// DELETE binds only the key pair, UsuCod then CpoTipComp.
					case 10 :
						stmt.SetParameterChar(1, (String)parms[0]);
						stmt.SetParameterChar(2, (String)parms[1]);
						return;
					case 11 :
						stmt.SetParameterChar(1, (String)parms[0]);
						stmt.SetParameterChar(2, (String)parms[1]);
						return;
					case 12 :
						stmt.SetParameterChar(1, (String)parms[0]);
						return;
			}
		}

		/// <summary>
		/// Shared by all instances and filled once by cursorDefinitions; getCursors builds new
		/// cursor objects on each call but reuses these definitions.
		/// </summary>
		private static CursorDef[] def;
	}

}
