/*
 * Defines the SQL and parameter binding for eleven cursors over table pet014, keyed by an
 * 8-character AreCod and holding a 30-character AreDes. Indexes 0–5 read a row or a key, 6–8
 * insert, update and delete, 9 checks whether any pet009 row still refers to the key, and 10 reads
 * matching keys. getCursors wraps each definition at the same index as a ForEachCursor or an
 * UpdateCursor. getResults and setParameters both switch on that index, so all three lists must
 * stay aligned.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using System.Data;
namespace GeneXus.Programs {
	public class timt021__default : DataStoreHelperBase, IDataStoreHelper {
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
			};
		}

		/// <summary>
		/// Built once on first use and shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmT003I2;
				prmT003I2 = new Object[] {
				new object[] {"AreCod",GXType.NChar,8,0}
				};
				Object[] prmT003I3;
				prmT003I3 = new Object[] {
				new object[] {"AreCod",GXType.NChar,8,0}
				};
				Object[] prmT003I4;
				prmT003I4 = new Object[] {
				new object[] {"AreCod",GXType.NChar,8,0}
				};
				Object[] prmT003I5;
				prmT003I5 = new Object[] {
				new object[] {"AreCod",GXType.NChar,8,0}
				};
				Object[] prmT003I6;
				prmT003I6 = new Object[] {
				new object[] {"AreCod",GXType.NChar,8,0}
				};
				Object[] prmT003I7;
				prmT003I7 = new Object[] {
				new object[] {"AreCod",GXType.NChar,8,0}
				};
				Object[] prmT003I8;
				prmT003I8 = new Object[] {
				new object[] {"AreCod",GXType.NChar,8,0} ,
				new object[] {"AreDes",GXType.NChar,30,0}
				};
				Object[] prmT003I9;
				prmT003I9 = new Object[] {
				new object[] {"AreDes",GXType.NChar,30,0} ,
				new object[] {"AreCod",GXType.NChar,8,0}
				};
				Object[] prmT003I10;
				prmT003I10 = new Object[] {
				new object[] {"AreCod",GXType.NChar,8,0}
				};
				Object[] prmT003I11;
				prmT003I11 = new Object[] {
				new object[] {"AreCod",GXType.NChar,8,0}
				};
				Object[] prmT003I12;
				prmT003I12 = new Object[] {
				new object[] {"AreCod",GXType.NChar,8,0}
				};
				// T003I2 locks the row, and with NOWAIT it fails at once instead of waiting when
				// another session holds the lock; T003I3 reads the same row without a lock. T003I6
				// and T003I7 return the nearest key above or below the given one. For example,
				// with keys A, C and E and :AreCod = C, T003I6 yields E and T003I7 yields A; at
				// either end they return no row.
				def= new CursorDef[] {
					new CursorDef("T003I2", "SELECT AreCod, AreDes FROM pet014 WHERE AreCod = :AreCod  FOR UPDATE OF AreDes NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT003I2, 1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003I3", "SELECT AreCod, AreDes FROM pet014 WHERE AreCod = :AreCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT003I3, 1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003I4", "SELECT /*+ FIRST_ROWS(1) */ TM1.AreCod, TM1.AreDes FROM pet014 TM1 WHERE TM1.AreCod = :AreCod ORDER BY TM1.AreCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT003I4, 1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003I5", "SELECT /*+ FIRST_ROWS(1) */ AreCod FROM pet014 WHERE AreCod = :AreCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT003I5, 1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003I6", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ AreCod FROM pet014 WHERE AreCod > :AreCod ORDER BY AreCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT003I6, 1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003I7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ AreCod FROM pet014 WHERE AreCod < :AreCod ORDER BY AreCod DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT003I7, 1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003I8", "INSERT INTO pet014(AreCod, AreDes) VALUES(:AreCod, :AreDes)", GxErrorMask.GX_NOMASK,prmT003I8)
					,new CursorDef("T003I9", "UPDATE pet014 SET AreDes=:AreDes  WHERE AreCod = :AreCod", GxErrorMask.GX_NOMASK,prmT003I9)
					,new CursorDef("T003I10", "DELETE FROM pet014  WHERE AreCod = :AreCod", GxErrorMask.GX_NOMASK,prmT003I10)
					,new CursorDef("T003I11", "SELECT * FROM (SELECT CctCod FROM pet009 WHERE AreCod = :AreCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT003I11, 1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003I12", "SELECT /*+ FIRST_ROWS(100) */ AreCod FROM pet014 WHERE AreCod = :AreCod ORDER BY AreCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT003I12, 100,GxCacheFrequency.OFF ,true,true )
				};
			}
		}

		/// <summary>
		/// Only row-returning cursors have a case here, because 6–8 run INSERT, UPDATE and DELETE.
		/// Cursors 3–5, 9 and 10 return a single column, so only buf[0] is filled; for cursor 9
		/// that column is pet009's CctCod, read with length 8.
		/// </summary>
		public  void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 8);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					break;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 8);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					break;
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 8);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					break;
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 8);
					break;
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 8);
					break;
				case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 8);
					break;
				case 9 :
					((string[]) buf[0])[0] = rslt.getString(1, 8);
					break;
				case 10 :
					((string[]) buf[0])[0] = rslt.getString(1, 8);
					break;
			}
		}

		/// <summary>
		/// Each nullable parameter is preceded by a bool in parms: true binds SQL NULL, and false
		/// binds the string in the next slot. Under SQL rules, a NULL AreCod compared in a WHERE
		/// clause matches no row.
		/// </summary>
		public  void setParameters( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (string)parms[1]);
					}
					break;
				case 1 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (string)parms[1]);
					}
					break;
				case 2 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (string)parms[1]);
					}
					break;
				case 3 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (string)parms[1]);
					}
					break;
				case 4 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (string)parms[1]);
					}
					break;
				case 5 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (string)parms[1]);
					}
					break;
				// INSERT takes AreCod from the null flag in parms[0] and the value in parms[1];
				// AreDes in parms[2] is always bound as a value.
				case 6 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (string)parms[1]);
					}
					stmt.SetParameterChar(2, (string)parms[2]);
					break;
				// UPDATE binds AreDes first because it comes first in the SQL text. AreDes carries
				// no null flag here, so the AreCod flag and value shift to parms[1] and parms[2].
				case 7 :
					stmt.SetParameterChar(1, (string)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(2, (string)parms[2]);
					}
					break;
				case 8 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (string)parms[1]);
					}
					break;
				case 9 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (string)parms[1]);
					}
					break;
				case 10 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (string)parms[1]);
					}
					break;
			}
		}

	}

}
