/*
 * Defines the ten SQL statements for table T0030, keyed by PldNom, and handles parameter binding
 * and result reading for each by cursor number. getCursors builds the definitions once into a
 * static array shared by all instances. It then wraps positions 0–5 and 9 as queries and positions
 * 6–8 (insert, update, delete) as update cursors. That position is the cursor number switched on
 * in setParameters and getResults, so def, the Cursor array and both switches must stay in the
 * same order. The SQL uses Oracle syntax: FOR UPDATE NOWAIT, rownum and optimizer hints.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs
{
	public class timt008__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Null until the first getCursors call fills it; after that every instance reuses the same
		/// definitions.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Each element's index is the cursor number later passed to setParameters and
			// getResults.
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
		};
	}

	private void cursorDefinitions( )
	{
		// Only the first call builds the definitions; later calls return at once and keep the
		// existing array.
		if ( def == null )
		{
			 Object[] prmT002V2;
			 prmT002V2 = new Object[] {
			new ParDef("PldNom",GXType.NChar,15,0)
			};
			 Object[] prmT002V3;
			 prmT002V3 = new Object[] {
			new ParDef("PldNom",GXType.NChar,15,0)
			};
			 Object[] prmT002V4;
			 prmT002V4 = new Object[] {
			new ParDef("PldNom",GXType.NChar,15,0)
			};
			 Object[] prmT002V5;
			 prmT002V5 = new Object[] {
			new ParDef("PldNom",GXType.NChar,15,0)
			};
			 Object[] prmT002V6;
			 prmT002V6 = new Object[] {
			new ParDef("PldNom",GXType.NChar,15,0)
			};
			 Object[] prmT002V7;
			 prmT002V7 = new Object[] {
			new ParDef("PldNom",GXType.NChar,15,0)
			};
			 // Insert parameters follow column order, matching positions 1–3 bound in
			 // setParameters case 6; the lengths 15, 40 and 20 match those read back in
			 // getResults.
			 Object[] prmT002V8;
			 prmT002V8 = new Object[] {
			new ParDef("PldNom",GXType.NChar,15,0) ,
			new ParDef("PldDesNota",GXType.NChar,40,0) ,
			new ParDef("PldCampo1L",GXType.NChar,20,0)
			};
			 // The key comes last because the WHERE follows the SET values, so for cursor 7 the
			 // caller passes parms[0] as PldDesNota, parms[1] as PldCampo1L and parms[2] as the
			 // key.
			 Object[] prmT002V9;
			 prmT002V9 = new Object[] {
			new ParDef("PldDesNota",GXType.NChar,40,0) ,
			new ParDef("PldCampo1L",GXType.NChar,20,0) ,
			new ParDef("PldNom",GXType.NChar,15,0)
			};
			 Object[] prmT002V10;
			 prmT002V10 = new Object[] {
			new ParDef("PldNom",GXType.NChar,15,0)
			};
			 Object[] prmT002V11;
			 prmT002V11 = new Object[] {
			new ParDef("PldNom",GXType.NChar,15,0)
			};
			// T002V2 locks the matching row, and NOWAIT makes it fail at once if another session
			// holds that row. T002V6 returns the smallest key above the given one and T002V7 the
			// largest below it, each cut to one row by rownum.
			def= new CursorDef[] {
					new CursorDef("T002V2", "SELECT PldNom, PldDesNota, PldCampo1L FROM T0030 WHERE PldNom = :PldNom  FOR UPDATE OF PldDesNota, PldCampo1L NOWAIT" , true, GxErrorMask.GX_NOMASK, false, this,prmT002V2,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T002V3", "SELECT PldNom, PldDesNota, PldCampo1L FROM T0030 WHERE PldNom = :PldNom " , true, GxErrorMask.GX_NOMASK, false, this,prmT002V3,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T002V4", "SELECT /*+ FIRST_ROWS(1) */ TM1.PldNom, TM1.PldDesNota, TM1.PldCampo1L FROM T0030 TM1 WHERE TM1.PldNom = :PldNom ORDER BY TM1.PldNom ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V4,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T002V5", "SELECT /*+ FIRST_ROWS(1) */ PldNom FROM T0030 WHERE PldNom = :PldNom ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V5,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T002V6", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ PldNom FROM T0030 WHERE PldNom > :PldNom ORDER BY PldNom) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V6,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T002V7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ PldNom FROM T0030 WHERE PldNom < :PldNom ORDER BY PldNom DESC) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V7,1,GxCacheFrequency.OFF,true,true )
					,new CursorDef("T002V8", "INSERT INTO T0030(PldNom, PldDesNota, PldCampo1L) VALUES(:PldNom, :PldDesNota, :PldCampo1L)", GxErrorMask.GX_NOMASK,prmT002V8)
					,new CursorDef("T002V9", "UPDATE T0030 SET PldDesNota=:PldDesNota, PldCampo1L=:PldCampo1L  WHERE PldNom = :PldNom", GxErrorMask.GX_NOMASK,prmT002V9)
					,new CursorDef("T002V10", "DELETE FROM T0030  WHERE PldNom = :PldNom", GxErrorMask.GX_NOMASK,prmT002V10)
					,new CursorDef("T002V11", "SELECT /*+ FIRST_ROWS(100) */ PldNom FROM T0030 WHERE PldNom = :PldNom ORDER BY PldNom ",true, GxErrorMask.GX_NOMASK, false, this,prmT002V11,100,GxCacheFrequency.OFF,true,true )
				};
		}
	}

	/// <summary>
	/// Copies the current row into element 0 of each string array in buf. Cursors 0–2 fill three
	/// arrays, and cursors 3–5 and 9 fill only the key; for 6–8 nothing is read.
	/// </summary>
	public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
	{
		switch ( cursor )
		{
			case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 15) ;
				((string[]) buf[1])[0] = rslt.getString(2, 40) ;
				((string[]) buf[2])[0] = rslt.getString(3, 20) ;
				return;
			case 1 :
				((string[]) buf[0])[0] = rslt.getString(1, 15) ;
				((string[]) buf[1])[0] = rslt.getString(2, 40) ;
				((string[]) buf[2])[0] = rslt.getString(3, 20) ;
				return;
			case 2 :
				((string[]) buf[0])[0] = rslt.getString(1, 15) ;
				((string[]) buf[1])[0] = rslt.getString(2, 40) ;
				((string[]) buf[2])[0] = rslt.getString(3, 20) ;
				return;
			// Key-only queries: an existence check on the given key, plus the next-key and
			// previous-key lookups.
			case 3 :
				((string[]) buf[0])[0] = rslt.getString(1, 15) ;
				return;
			case 4 :
				((string[]) buf[0])[0] = rslt.getString(1, 15) ;
				return;
			case 5 :
				((string[]) buf[0])[0] = rslt.getString(1, 15) ;
				return;
			case 9 :
				((string[]) buf[0])[0] = rslt.getString(1, 15) ;
				return;
	}
}

/// <summary>
/// Binds parms by position, casting each to string, so a non-string element throws
/// InvalidCastException. For example, cursor 4 with parms[0] = "B" binds "B" and returns the first
/// key above "B".
/// </summary>
public void setParameters( int cursor ,
                          IFieldSetter stmt ,
                          Object[] parms )
{
	switch ( cursor )
	{
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 2 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 3 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 4 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 5 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 6 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					return;
				case 7 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					return;
				// The delete needs only the key.
				case 8 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				case 9 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
	}
}

}

}
