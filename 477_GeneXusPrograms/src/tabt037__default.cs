/*
 * Supplies the data-access statements for table T0030, whose rows are keyed by the 15-character
 * PldNom and also hold PldDesNota and PldCampo1L. getCursors builds ten cursor objects from a
 * static definition array that is filled on its first call. A caller refers to a statement by its
 * index: setParameters binds that statement's inputs by position, and getResults copies one
 * fetched row into buf. Indices 0–5 and 9 are queries, and 6–8 are the insert, update and delete.
 * The SQL uses Oracle syntax (rownum, FOR UPDATE NOWAIT, optimizer hints).
 */
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
	public class tabt037__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance; it stays null until cursorDefinitions first runs.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed below, or the first call would fail on a null array.
			cursorDefinitions();
			// Each slot's index is the cursor number used by the case labels in getResults and
			// setParameters, so the order here must match the def order.
			Cursor[] cursors = new Cursor[10];

			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			// Slots 6–8 hold the INSERT, UPDATE and DELETE, which return no rows, so getResults
			// has no case for them.
			cursors[6] = new UpdateCursor(def[6]);
			cursors[7] = new UpdateCursor(def[7]);
			cursors[8] = new UpdateCursor(def[8]);
			cursors[9] = new ForEachCursor(def[9]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// The definitions are built once, and later calls reuse the same array.
			if ( def == null )
			{
				 // Each descriptor gives a parameter name, a type and a length; 15 matches the
				 // PldNom width read back in getResults.
				 Object[] prmT000T2;
				 prmT000T2 = new Object[] {
				new Object[] {"PldNom",GXType.Char,15,0}
				};
				 Object[] prmT000T3;
				 prmT000T3 = new Object[] {
				new Object[] {"PldNom",GXType.Char,15,0}
				};
				 Object[] prmT000T4;
				 prmT000T4 = new Object[] {
				new Object[] {"PldNom",GXType.Char,15,0}
				};
				 Object[] prmT000T5;
				 prmT000T5 = new Object[] {
				new Object[] {"PldNom",GXType.Char,15,0}
				};
				 Object[] prmT000T6;
				 prmT000T6 = new Object[] {
				new Object[] {"PldNom",GXType.Char,15,0}
				};
				 Object[] prmT000T7;
				 prmT000T7 = new Object[] {
				new Object[] {"PldNom",GXType.Char,15,0}
				};
				 Object[] prmT000T8;
				 prmT000T8 = new Object[] {
				new Object[] {"PldNom",GXType.Char,15,0} ,
				new Object[] {"PldDesNota",GXType.Char,40,0} ,
				new Object[] {"PldCampo1L",GXType.Char,20,0}
				};
				 // The UPDATE places the key last in its WHERE clause, so here PldNom comes third.
				 // Callers of cursor 7 must pass the two data columns first and the key last.
				 Object[] prmT000T9;
				 prmT000T9 = new Object[] {
				new Object[] {"PldDesNota",GXType.Char,40,0} ,
				new Object[] {"PldCampo1L",GXType.Char,20,0} ,
				new Object[] {"PldNom",GXType.Char,15,0}
				};
				 Object[] prmT000T10;
				 prmT000T10 = new Object[] {
				new Object[] {"PldNom",GXType.Char,15,0}
				};
				 Object[] prmT000T11;
				 // T000T11 reads every key in order with no filter, so setParameters has no case
				 // 9.
				 prmT000T11 = new Object[] {
				};
				// T000T2 locks the row with NOWAIT, so a row held by another session makes it fail
				// instead of waiting. T000T6 and T000T7 return the nearest key above or below the
				// given one, which allows stepping to the next or previous record.
				def= new CursorDef[] {
					new CursorDef("T000T2", "SELECT PldNom, PldDesNota, PldCampo1L FROM T0030 WHERE PldNom = :PldNom  FOR UPDATE OF PldDesNota, PldCampo1L NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT000T2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000T3", "SELECT PldNom, PldDesNota, PldCampo1L FROM T0030 WHERE PldNom = :PldNom ", true, GxErrorMask.GX_NOMASK, false, this,prmT000T3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000T4", "SELECT /*+ FIRST_ROWS(100) */ TM1.PldNom, TM1.PldDesNota, TM1.PldCampo1L FROM T0030 TM1 WHERE TM1.PldNom = :PldNom ORDER BY TM1.PldNom ", true, GxErrorMask.GX_NOMASK, false, this,prmT000T4,100, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000T5", "SELECT /*+ FIRST_ROWS(1) */ PldNom FROM T0030 WHERE PldNom = :PldNom ", true, GxErrorMask.GX_NOMASK, false, this,prmT000T5,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T000T6", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ PldNom FROM T0030 WHERE ( PldNom > :PldNom) ORDER BY PldNom) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT000T6,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000T7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ PldNom FROM T0030 WHERE ( PldNom < :PldNom) ORDER BY PldNom DESC) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT000T7,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T000T8", "INSERT INTO T0030(PldNom, PldDesNota, PldCampo1L) VALUES(:PldNom, :PldDesNota, :PldCampo1L)", GxErrorMask.GX_NOMASK,prmT000T8)
					,new CursorDef("T000T9", "UPDATE T0030 SET PldDesNota=:PldDesNota, PldCampo1L=:PldCampo1L  WHERE PldNom = :PldNom", GxErrorMask.GX_NOMASK,prmT000T9)
					,new CursorDef("T000T10", "DELETE FROM T0030  WHERE PldNom = :PldNom", GxErrorMask.GX_NOMASK,prmT000T10)
					,new CursorDef("T000T11", "SELECT /*+ FIRST_ROWS(100) */ PldNom FROM T0030 ORDER BY PldNom ", true, GxErrorMask.GX_NOMASK, false, this,prmT000T11,100, GxCacheFrequency.OFF ,true,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Each buf entry must be a string array of at least one element. Columns are read by
			// 1-based position, with lengths 15, 40 and 20 matching the parameter widths.
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 15);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					break;
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 15);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					break;
					case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 15);
					((string[]) buf[1])[0] = rslt.getString(2, 40);
					((string[]) buf[2])[0] = rslt.getString(3, 20);
					break;
					// Cursors 3, 4, 5 and 9 select only PldNom, so only buf[0] is filled.
					case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 15);
					break;
					case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 15);
					break;
					case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 15);
					break;
					case 9 :
					((string[]) buf[0])[0] = rslt.getString(1, 15);
					break;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// Positions are 1-based and follow placeholder order; each parms value is cast to
			// string, so a value of another type throws.
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
					case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
					case 2 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
					case 3 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
					case 4 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
					case 5 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
					case 6 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					break;
					case 7 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					break;
					// The DELETE binds only the key.
					case 8 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
			}
		}

	}

}
