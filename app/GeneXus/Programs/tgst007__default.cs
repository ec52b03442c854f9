/*
 * Declares the SQL statements for table T0020 and binds their values, so a caller can read, lock,
 * insert, update and delete rows keyed by PrgCod. getCursors builds the shared statement list and
 * wraps each entry in a cursor. A cursor's index in that list is the same number that
 * setParameters and getResults switch on. setParameters fills a statement's placeholders from an
 * object array, and getResults copies each fetched column into the first slot of the matching
 * buffer array.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
public  class tgst007__default : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
{
	public  ICursor[] getCursors( )
	{
		// Must run before the array below is built, because every cursor reads its entry in def.
		cursorDefinitions();
		// The position in this array is the cursor number used by the switches below. Entries 6–8
		// are the INSERT, UPDATE and DELETE, so they are UpdateCursors. All the others are queries
		// and use ForEachCursor.
		return new ICursor[] {
		new ForEachCursor(def[0]),
		new ForEachCursor(def[1]),
		new ForEachCursor(def[2]),
		new ForEachCursor(def[3]),
		new ForEachCursor(def[4]),
		new ForEachCursor(def[5]),
		new UpdateCursor(def[6]),
		new UpdateCursor(def[7]),
		new UpdateCursor(def[8]),
		new ForEachCursor(def[9]),
		new ForEachCursor(def[10]),
		new ForEachCursor(def[11])
		};
	}

	/// <summary>
	/// Static, so one set of definitions is shared by every instance and built only the first time
	/// it is needed.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		// Only the first call fills def; later calls reuse the same definitions.
		if ( def == null )
		{
			Object[] prmT00292;
			 prmT00292 = new Object[] {
			new Object[] {"PrgCod",GeneXus.Data.GXType.Char,8,0}
			};
			Object[] prmT00293;
			 prmT00293 = new Object[] {
			new Object[] {"PrgCod",GeneXus.Data.GXType.Char,8,0}
			};
			Object[] prmT00294;
			 prmT00294 = new Object[] {
			new Object[] {"PrgCod",GeneXus.Data.GXType.Char,8,0}
			};
			Object[] prmT00295;
			 prmT00295 = new Object[] {
			new Object[] {"PrgCod",GeneXus.Data.GXType.Char,8,0}
			};
			Object[] prmT00296;
			 prmT00296 = new Object[] {
			new Object[] {"PrgCod",GeneXus.Data.GXType.Char,8,0}
			};
			Object[] prmT00297;
			 prmT00297 = new Object[] {
			new Object[] {"PrgCod",GeneXus.Data.GXType.Char,8,0}
			};
			Object[] prmT00298;
			 prmT00298 = new Object[] {
			new Object[] {"PrgCod",GeneXus.Data.GXType.Char,8,0} ,
			new Object[] {"PrgDesLong",GeneXus.Data.GXType.Char,34,0} ,
			new Object[] {"PrgDesAbre",GeneXus.Data.GXType.Char,20,0} ,
			new Object[] {"PrgIndSegu",GeneXus.Data.GXType.Char,1,0} ,
			new Object[] {"PrgDesVers",GeneXus.Data.GXType.Char,4,0}
			};
			// PrgCod is listed last here because the UPDATE names it last, in its WHERE clause,
			// after the four SET columns.
			Object[] prmT00299;
			 prmT00299 = new Object[] {
			new Object[] {"PrgDesLong",GeneXus.Data.GXType.Char,34,0} ,
			new Object[] {"PrgDesAbre",GeneXus.Data.GXType.Char,20,0} ,
			new Object[] {"PrgIndSegu",GeneXus.Data.GXType.Char,1,0} ,
			new Object[] {"PrgDesVers",GeneXus.Data.GXType.Char,4,0} ,
			new Object[] {"PrgCod",GeneXus.Data.GXType.Char,8,0}
			};
			Object[] prmT002910;
			 prmT002910 = new Object[] {
			new Object[] {"PrgCod",GeneXus.Data.GXType.Char,8,0}
			};
			Object[] prmT002911;
			 prmT002911 = new Object[] {
			new Object[] {"PrgCod",GeneXus.Data.GXType.Char,8,0}
			};
			Object[] prmT002912;
			 prmT002912 = new Object[] {
			new Object[] {"PrgCod",GeneXus.Data.GXType.Char,8,0}
			};
			// Empty because the full ordered key scan in T002913 takes no placeholder.
			Object[] prmT002913;
			 prmT002913 = new Object[] {
			};
			// Cursor 0 locks the row FOR UPDATE NOWAIT, while cursor 1 reads the same columns
			// without a lock. Cursors 4 and 5 fetch the key just above and just below the given
			// PrgCod. Cursors 9 and 10 look for at most one row in T0025 or T0023 that holds the
			// given PrgCod.
			def= new CursorDef[] {
				new CursorDef("T00292", "SELECT PrgCod, PrgDesLong, PrgDesAbre, PrgIndSegu, PrgDesVers FROM T0020 WHERE PrgCod = :PrgCod  FOR UPDATE OF PrgDesLong, PrgDesAbre, PrgIndSegu, PrgDesVers NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT00292,1,GxCacheFrequency.OFF,true,false )
				,new CursorDef("T00293", "SELECT PrgCod, PrgDesLong, PrgDesAbre, PrgIndSegu, PrgDesVers FROM T0020 WHERE PrgCod = :PrgCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT00293,1,GxCacheFrequency.OFF,true,false )
				,new CursorDef("T00294", "SELECT /*+ FIRST_ROWS(100) */ TM1.PrgCod, TM1.PrgDesLong, TM1.PrgDesAbre, TM1.PrgIndSegu, TM1.PrgDesVers FROM T0020 TM1 WHERE TM1.PrgCod = :PrgCod ORDER BY TM1.PrgCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT00294,100,GxCacheFrequency.OFF,true,false )
				,new CursorDef("T00295", "SELECT /*+ FIRST_ROWS(1) */ PrgCod FROM T0020 WHERE PrgCod = :PrgCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT00295,1,GxCacheFrequency.OFF,true,false )
				,new CursorDef("T00296", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ PrgCod FROM T0020 WHERE ( PrgCod > :PrgCod) ORDER BY PrgCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT00296,1,GxCacheFrequency.OFF,true,true )
				,new CursorDef("T00297", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ PrgCod FROM T0020 WHERE ( PrgCod < :PrgCod) ORDER BY PrgCod DESC) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT00297,1,GxCacheFrequency.OFF,true,true )
				,new CursorDef("T00298", "INSERT INTO T0020(PrgCod, PrgDesLong, PrgDesAbre, PrgIndSegu, PrgDesVers) VALUES(:PrgCod, :PrgDesLong, :PrgDesAbre, :PrgIndSegu, :PrgDesVers)", GxErrorMask.GX_NOMASK,prmT00298)
				,new CursorDef("T00299", "UPDATE T0020 SET PrgDesLong=:PrgDesLong, PrgDesAbre=:PrgDesAbre, PrgIndSegu=:PrgIndSegu, PrgDesVers=:PrgDesVers  WHERE PrgCod = :PrgCod", GxErrorMask.GX_NOMASK,prmT00299)
				,new CursorDef("T002910", "DELETE FROM T0020  WHERE PrgCod = :PrgCod", GxErrorMask.GX_NOMASK,prmT002910)
				,new CursorDef("T002911", "SELECT * FROM (SELECT ModCod, RotCod, MroNroSeqP FROM T0025 WHERE PrgCod = :PrgCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT002911,1,GxCacheFrequency.OFF,true,true )
				,new CursorDef("T002912", "SELECT * FROM (SELECT UsuCod, PrgCod FROM T0023 WHERE PrgCod = :PrgCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT002912,1,GxCacheFrequency.OFF,true,true )
				,new CursorDef("T002913", "SELECT /*+ FIRST_ROWS(100) */ PrgCod FROM T0020 ORDER BY PrgCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002913,100,GxCacheFrequency.OFF,true,false )
			};
		}
	}

	/// <summary>
	/// Each buf entry is an array that receives one value in slot 0, in SELECT column order. The
	/// lengths read match the Char sizes declared for the parameters, for example 34 for
	/// PrgDesLong. Cursors 6–8 return no rows, so they have no case here. Any unlisted number
	/// leaves buf untouched.
	/// </summary>
	public  void getResults( int cursor ,
             IFieldGetter rslt ,
             Object[] buf )
	{
		switch ( cursor )
		{
			// Cursors 0 to 2 select the same five columns, so they fill buf[0]..buf[4] the same
			// way.
			case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 8);
				((string[]) buf[1])[0] = rslt.getString(2, 34);
				((string[]) buf[2])[0] = rslt.getString(3, 20);
				((string[]) buf[3])[0] = rslt.getString(4, 1);
				((string[]) buf[4])[0] = rslt.getString(5, 4);
				return;
			case 1 :
				((string[]) buf[0])[0] = rslt.getString(1, 8);
				((string[]) buf[1])[0] = rslt.getString(2, 34);
				((string[]) buf[2])[0] = rslt.getString(3, 20);
				((string[]) buf[3])[0] = rslt.getString(4, 1);
				((string[]) buf[4])[0] = rslt.getString(5, 4);
				return;
			case 2 :
				((string[]) buf[0])[0] = rslt.getString(1, 8);
				((string[]) buf[1])[0] = rslt.getString(2, 34);
				((string[]) buf[2])[0] = rslt.getString(3, 20);
				((string[]) buf[3])[0] = rslt.getString(4, 1);
				((string[]) buf[4])[0] = rslt.getString(5, 4);
				return;
			// Cursors 3 to 5 select only PrgCod.
			case 3 :
				((string[]) buf[0])[0] = rslt.getString(1, 8);
				return;
			case 4 :
				((string[]) buf[0])[0] = rslt.getString(1, 8);
				return;
			case 5 :
				((string[]) buf[0])[0] = rslt.getString(1, 8);
				return;
			// T0025 returns a 2-character ModCod followed by two short values, so buf[1] and
			// buf[2] must be short[] and not string[].
			case 9 :
				((string[]) buf[0])[0] = rslt.getString(1, 2);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				return;
			// T0023 returns UsuCod (6 characters) and PrgCod (8 characters).
			case 10 :
				((string[]) buf[0])[0] = rslt.getString(1, 6);
				((string[]) buf[1])[0] = rslt.getString(2, 8);
				return;
			// No setParameters case is needed for cursor 11 because it has no placeholder.
			case 11 :
				((string[]) buf[0])[0] = rslt.getString(1, 8);
				return;
		}
	}

	/// <summary>
	/// Values are bound by position, so parms[i] fills the (i+1)th placeholder in the SQL text. The
	/// names in the prm arrays do not decide the binding. Cursor 11 has no placeholders and is not
	/// listed.
	/// </summary>
	public  void setParameters( int cursor ,
            IFieldSetter stmt ,
            Object[] parms )
	{
		switch ( cursor )
		{
			case 0 :
				stmt.SetParameterChar( 1, (String)parms[0]);
				return;
			case 1 :
				stmt.SetParameterChar( 1, (String)parms[0]);
				return;
			case 2 :
				stmt.SetParameterChar( 1, (String)parms[0]);
				return;
			case 3 :
				stmt.SetParameterChar( 1, (String)parms[0]);
				return;
			case 4 :
				stmt.SetParameterChar( 1, (String)parms[0]);
				return;
			case 5 :
				stmt.SetParameterChar( 1, (String)parms[0]);
				return;
			// INSERT order: PrgCod, PrgDesLong, PrgDesAbre, PrgIndSegu, PrgDesVers.
			case 6 :
				stmt.SetParameterChar( 1, (String)parms[0]);
				stmt.SetParameterChar( 2, (String)parms[1]);
				stmt.SetParameterChar( 3, (String)parms[2]);
				stmt.SetParameterChar( 4, (String)parms[3]);
				stmt.SetParameterChar( 5, (String)parms[4]);
				return;
			// Bound the same way as the insert, but the UPDATE's first placeholder is PrgDesLong.
			// The caller must therefore pass the four descriptive values first and PrgCod last, in
			// parms[4]. Passing them in insert order would write the key into PrgDesLong.
			case 7 :
				stmt.SetParameterChar( 1, (String)parms[0]);
				stmt.SetParameterChar( 2, (String)parms[1]);
				stmt.SetParameterChar( 3, (String)parms[2]);
				stmt.SetParameterChar( 4, (String)parms[3]);
				stmt.SetParameterChar( 5, (String)parms[4]);
				return;
			// The DELETE and the two lookups in T0025 and T0023 each take only PrgCod.
			case 8 :
				stmt.SetParameterChar( 1, (String)parms[0]);
				return;
			case 9 :
				stmt.SetParameterChar( 1, (String)parms[0]);
				return;
			case 10 :
				stmt.SetParameterChar( 1, (String)parms[0]);
				return;
		}
	}

}

}
