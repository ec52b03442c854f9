/*
 * Describes every SQL statement used on table T0115, whose rows are keyed by the three columns
 * PfeTipEnti, PfeCodEnti and PfeNomPref, and maps values between those statements and the caller's
 * buffers. getCursors wraps each definition in a cursor object, and the position in that array is
 * the cursor number later passed to getResults and setParameters. Positions 0 to 5 and 9 are
 * queries, and positions 6, 7 and 8 are the insert, update and delete. Callers must keep the
 * cursor number, the buffer order and the parameter order aligned with the SQL text below, since
 * every value is matched to a column by position alone.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
public class timt114__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
	/// <summary>
	/// Static, so the definitions are built once and then shared by every instance of this helper.
	/// </summary>
	private static GeneXus.Data.NTier.ADO.CursorDef[] def;

	public GeneXus.Data.NTier.ICursor[] getCursors( )
	{
		// Fills def on the first call; later calls reuse the definitions already built.
		cursorDefinitions();
		// Each index here must match the matching def entry and the case numbers in the two switch
		// methods, because a change in order would send values to the wrong statement.
		return new GeneXus.Data.NTier.ADO.Cursor[] {
		 new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
		,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
		,new GeneXus.Data.NTier.ADO.ForEachCursor(def[2])
		,new GeneXus.Data.NTier.ADO.ForEachCursor(def[3])
		,new GeneXus.Data.NTier.ADO.ForEachCursor(def[4])
		,new GeneXus.Data.NTier.ADO.ForEachCursor(def[5])
		,new GeneXus.Data.NTier.ADO.UpdateCursor(def[6])
		,new GeneXus.Data.NTier.ADO.UpdateCursor(def[7])
		,new GeneXus.Data.NTier.ADO.UpdateCursor(def[8])
		,new GeneXus.Data.NTier.ADO.ForEachCursor(def[9])
		};
	}

	private void cursorDefinitions( )
	{
		// The null check builds the parameter lists and statements only once per process.
		if ( def == null )
		{
			 Object[] prmT004U2;
			 prmT004U2 = new Object[] {
			new Object[] {"PfeTipEnti",GeneXus.Data.GXType.Char,50,0} ,
			new Object[] {"PfeCodEnti",GeneXus.Data.GXType.Char,20,0} ,
			new Object[] {"PfeNomPref",GeneXus.Data.GXType.Char,90,0}
			} ;
			 Object[] prmT004U3;
			 prmT004U3 = new Object[] {
			new Object[] {"PfeTipEnti",GeneXus.Data.GXType.Char,50,0} ,
			new Object[] {"PfeCodEnti",GeneXus.Data.GXType.Char,20,0} ,
			new Object[] {"PfeNomPref",GeneXus.Data.GXType.Char,90,0}
			} ;
			 Object[] prmT004U4;
			 prmT004U4 = new Object[] {
			new Object[] {"PfeTipEnti",GeneXus.Data.GXType.Char,50,0} ,
			new Object[] {"PfeCodEnti",GeneXus.Data.GXType.Char,20,0} ,
			new Object[] {"PfeNomPref",GeneXus.Data.GXType.Char,90,0}
			} ;
			 Object[] prmT004U5;
			 prmT004U5 = new Object[] {
			new Object[] {"PfeTipEnti",GeneXus.Data.GXType.Char,50,0} ,
			new Object[] {"PfeCodEnti",GeneXus.Data.GXType.Char,20,0} ,
			new Object[] {"PfeNomPref",GeneXus.Data.GXType.Char,90,0}
			} ;
			 Object[] prmT004U6;
			 prmT004U6 = new Object[] {
			new Object[] {"PfeTipEnti",GeneXus.Data.GXType.Char,50,0} ,
			new Object[] {"PfeCodEnti",GeneXus.Data.GXType.Char,20,0} ,
			new Object[] {"PfeNomPref",GeneXus.Data.GXType.Char,90,0}
			} ;
			 Object[] prmT004U7;
			 prmT004U7 = new Object[] {
			new Object[] {"PfeTipEnti",GeneXus.Data.GXType.Char,50,0} ,
			new Object[] {"PfeCodEnti",GeneXus.Data.GXType.Char,20,0} ,
			new Object[] {"PfeNomPref",GeneXus.Data.GXType.Char,90,0}
			} ;
			 Object[] prmT004U8;
			 prmT004U8 = new Object[] {
			new Object[] {"PfeTipEnti",GeneXus.Data.GXType.Char,50,0} ,
			new Object[] {"PfeCodEnti",GeneXus.Data.GXType.Char,20,0} ,
			new Object[] {"PfeNomPref",GeneXus.Data.GXType.Char,90,0} ,
			new Object[] {"PfeValPref",GeneXus.Data.GXType.Clob,10240,0} ,
			new Object[] {"PfeDscAjud",GeneXus.Data.GXType.Clob,2048,0} ,
			new Object[] {"PfeInd1",GeneXus.Data.GXType.Char,1,0} ,
			new Object[] {"PfeInd2",GeneXus.Data.GXType.Char,1,0}
			} ;
			 // The update lists its parameters as the four SET values first and the three key
			 // columns last, matching the order of the placeholders in its SQL.
			 Object[] prmT004U9;
			 prmT004U9 = new Object[] {
			new Object[] {"PfeValPref",GeneXus.Data.GXType.Clob,10240,0} ,
			new Object[] {"PfeDscAjud",GeneXus.Data.GXType.Clob,2048,0} ,
			new Object[] {"PfeInd1",GeneXus.Data.GXType.Char,1,0} ,
			new Object[] {"PfeInd2",GeneXus.Data.GXType.Char,1,0} ,
			new Object[] {"PfeTipEnti",GeneXus.Data.GXType.Char,50,0} ,
			new Object[] {"PfeCodEnti",GeneXus.Data.GXType.Char,20,0} ,
			new Object[] {"PfeNomPref",GeneXus.Data.GXType.Char,90,0}
			} ;
			 Object[] prmT004U10;
			 prmT004U10 = new Object[] {
			new Object[] {"PfeTipEnti",GeneXus.Data.GXType.Char,50,0} ,
			new Object[] {"PfeCodEnti",GeneXus.Data.GXType.Char,20,0} ,
			new Object[] {"PfeNomPref",GeneXus.Data.GXType.Char,90,0}
			} ;
			 Object[] prmT004U11;
			 prmT004U11 = new Object[] {
			new Object[] {"PfeTipEnti",GeneXus.Data.GXType.Char,50,0} ,
			new Object[] {"PfeCodEnti",GeneXus.Data.GXType.Char,20,0} ,
			new Object[] {"PfeNomPref",GeneXus.Data.GXType.Char,90,0}
			} ;
			 // Entry 0 locks the matched row with FOR UPDATE NOWAIT. Entries 4 and 5 each return
			 // at most one row (rownum <= 1), sorted by the key ascending in one and descending in
			 // the other. The last entry passes 100 where the other queries pass 1, in line with
			 // its FIRST_ROWS(100) hint.
			 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("T004U2", "SELECT PfeDscAjud, PfeValPref, PfeTipEnti, PfeCodEnti, PfeNomPref, PfeInd1, PfeInd2 FROM T0115 WHERE PfeTipEnti = :PfeTipEnti AND PfeCodEnti = :PfeCodEnti AND PfeNomPref = :PfeNomPref  FOR UPDATE OF PfeValPref, PfeDscAjud, PfeInd1, PfeInd2 NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT004U2,1, GxCacheFrequency.OFF,true,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("T004U3", "SELECT PfeDscAjud, PfeValPref, PfeTipEnti, PfeCodEnti, PfeNomPref, PfeInd1, PfeInd2 FROM T0115 WHERE PfeTipEnti = :PfeTipEnti AND PfeCodEnti = :PfeCodEnti AND PfeNomPref = :PfeNomPref ", true, GxErrorMask.GX_NOMASK, false, this,prmT004U3,1, GxCacheFrequency.OFF,true,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("T004U4", "SELECT /*+ FIRST_ROWS(1) */ TM1.PfeValPref, TM1.PfeDscAjud, TM1.PfeTipEnti, TM1.PfeCodEnti, TM1.PfeNomPref, TM1.PfeInd1, TM1.PfeInd2 FROM T0115 TM1 WHERE TM1.PfeTipEnti = :PfeTipEnti and TM1.PfeCodEnti = :PfeCodEnti and TM1.PfeNomPref = :PfeNomPref ORDER BY TM1.PfeTipEnti, TM1.PfeCodEnti, TM1.PfeNomPref ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U4,1, GxCacheFrequency.OFF,true,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("T004U5", "SELECT /*+ FIRST_ROWS(1) */ PfeTipEnti, PfeCodEnti, PfeNomPref FROM T0115 WHERE PfeTipEnti = :PfeTipEnti AND PfeCodEnti = :PfeCodEnti AND PfeNomPref = :PfeNomPref ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U5,1, GxCacheFrequency.OFF,true,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("T004U6", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ PfeTipEnti, PfeCodEnti, PfeNomPref FROM T0115 WHERE PfeTipEnti = :PfeTipEnti and PfeCodEnti = :PfeCodEnti and PfeNomPref = :PfeNomPref ORDER BY PfeTipEnti, PfeCodEnti, PfeNomPref) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U6,1, GxCacheFrequency.OFF,true,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("T004U7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ PfeTipEnti, PfeCodEnti, PfeNomPref FROM T0115 WHERE PfeTipEnti = :PfeTipEnti and PfeCodEnti = :PfeCodEnti and PfeNomPref = :PfeNomPref ORDER BY PfeTipEnti DESC, PfeCodEnti DESC, PfeNomPref DESC) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U7,1, GxCacheFrequency.OFF,true,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("T004U8", "INSERT INTO T0115(PfeTipEnti, PfeCodEnti, PfeNomPref, PfeValPref, PfeDscAjud, PfeInd1, PfeInd2) VALUES(:PfeTipEnti, :PfeCodEnti, :PfeNomPref, :PfeValPref, :PfeDscAjud, :PfeInd1, :PfeInd2)", GxErrorMask.GX_NOMASK,prmT004U8)
				,new GeneXus.Data.NTier.ADO.CursorDef("T004U9", "UPDATE T0115 SET PfeValPref=:PfeValPref, PfeDscAjud=:PfeDscAjud, PfeInd1=:PfeInd1, PfeInd2=:PfeInd2  WHERE PfeTipEnti = :PfeTipEnti AND PfeCodEnti = :PfeCodEnti AND PfeNomPref = :PfeNomPref", GxErrorMask.GX_NOMASK,prmT004U9)
				,new GeneXus.Data.NTier.ADO.CursorDef("T004U10", "DELETE FROM T0115  WHERE PfeTipEnti = :PfeTipEnti AND PfeCodEnti = :PfeCodEnti AND PfeNomPref = :PfeNomPref", GxErrorMask.GX_NOMASK,prmT004U10)
				,new GeneXus.Data.NTier.ADO.CursorDef("T004U11", "SELECT /*+ FIRST_ROWS(100) */ PfeTipEnti, PfeCodEnti, PfeNomPref FROM T0115 WHERE PfeTipEnti = :PfeTipEnti and PfeCodEnti = :PfeCodEnti and PfeNomPref = :PfeNomPref ORDER BY PfeTipEnti, PfeCodEnti, PfeNomPref ",true, GxErrorMask.GX_NOMASK, false, this,prmT004U11,100, GxCacheFrequency.OFF,true,true )
			};
		}
	}

	/// <summary>
	/// Copies the current row into element 0 of each buffer array, using column positions that
	/// start at 1. Cursors 6, 7 and 8 have no case because they return no rows.
	/// </summary>
	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		switch ( cursor )
		{
			// Cursors 0 and 1 select PfeDscAjud before PfeValPref, so buf[0] receives the help
			// text and buf[1] the value. The fixed lengths 50, 20, 90 and 1 match the declared
			// parameter sizes.
			case 0 :
				((string[]) buf[0])[0] = rslt.getLongVarchar(1);
				((string[]) buf[1])[0] = rslt.getLongVarchar(2);
				((string[]) buf[2])[0] = rslt.getString(3, 50);
				((string[]) buf[3])[0] = rslt.getString(4, 20);
				((string[]) buf[4])[0] = rslt.getString(5, 90);
				((string[]) buf[5])[0] = rslt.getString(6, 1);
				((string[]) buf[6])[0] = rslt.getString(7, 1);
				return;
			case 1 :
				((string[]) buf[0])[0] = rslt.getLongVarchar(1);
				((string[]) buf[1])[0] = rslt.getLongVarchar(2);
				((string[]) buf[2])[0] = rslt.getString(3, 50);
				((string[]) buf[3])[0] = rslt.getString(4, 20);
				((string[]) buf[4])[0] = rslt.getString(5, 90);
				((string[]) buf[5])[0] = rslt.getString(6, 1);
				((string[]) buf[6])[0] = rslt.getString(7, 1);
				return;
			// Cursor 2 selects PfeValPref first, so here buf[0] holds the value and buf[1] the
			// help text, the reverse of cases 0 and 1.
			case 2 :
				((string[]) buf[0])[0] = rslt.getLongVarchar(1);
				((string[]) buf[1])[0] = rslt.getLongVarchar(2);
				((string[]) buf[2])[0] = rslt.getString(3, 50);
				((string[]) buf[3])[0] = rslt.getString(4, 20);
				((string[]) buf[4])[0] = rslt.getString(5, 90);
				((string[]) buf[5])[0] = rslt.getString(6, 1);
				((string[]) buf[6])[0] = rslt.getString(7, 1);
				return;
			// The key-only queries fill just the three key buffers, in the order PfeTipEnti,
			// PfeCodEnti, PfeNomPref.
			case 3 :
				((string[]) buf[0])[0] = rslt.getString(1, 50);
				((string[]) buf[1])[0] = rslt.getString(2, 20);
				((string[]) buf[2])[0] = rslt.getString(3, 90);
				return;
			case 4 :
				((string[]) buf[0])[0] = rslt.getString(1, 50);
				((string[]) buf[1])[0] = rslt.getString(2, 20);
				((string[]) buf[2])[0] = rslt.getString(3, 90);
				return;
			case 5 :
				((string[]) buf[0])[0] = rslt.getString(1, 50);
				((string[]) buf[1])[0] = rslt.getString(2, 20);
				((string[]) buf[2])[0] = rslt.getString(3, 90);
				return;
			case 9 :
				((string[]) buf[0])[0] = rslt.getString(1, 50);
				((string[]) buf[1])[0] = rslt.getString(2, 20);
				((string[]) buf[2])[0] = rslt.getString(3, 90);
				return;
		}
	}

	/// <summary>
	/// Binds parms by position to the placeholders of the chosen statement; each value is cast to
	/// string, so the caller must pass strings in the exact order that statement expects.
	/// </summary>
	public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
	{
		switch ( cursor )
		{
			// Every query and the delete bind the same three key values, in the order PfeTipEnti,
			// PfeCodEnti, PfeNomPref.
			case 0 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameterChar(2, (string)parms[1]);
				stmt.SetParameterChar(3, (string)parms[2]);
				return;
			case 1 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameterChar(2, (string)parms[1]);
				stmt.SetParameterChar(3, (string)parms[2]);
				return;
			case 2 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameterChar(2, (string)parms[1]);
				stmt.SetParameterChar(3, (string)parms[2]);
				return;
			case 3 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameterChar(2, (string)parms[1]);
				stmt.SetParameterChar(3, (string)parms[2]);
				return;
			case 4 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameterChar(2, (string)parms[1]);
				stmt.SetParameterChar(3, (string)parms[2]);
				return;
			case 5 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameterChar(2, (string)parms[1]);
				stmt.SetParameterChar(3, (string)parms[2]);
				return;
			// The insert binds the key first, then the two long text values as LVChar (the Clob
			// columns), then the two one-character indicators.
			case 6 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameterChar(2, (string)parms[1]);
				stmt.SetParameterChar(3, (string)parms[2]);
				stmt.SetParameterLVChar(4, (string)parms[3]);
				stmt.SetParameterLVChar(5, (string)parms[4]);
				stmt.SetParameterChar(6, (string)parms[5]);
				stmt.SetParameterChar(7, (string)parms[6]);
				return;
			// The update's two long values come first and its key last, so parms for cursor 7 must
			// be ordered as value, help text, indicator 1, indicator 2, then the three key
			// columns.
			case 7 :
				stmt.SetParameterLVChar(1, (string)parms[0]);
				stmt.SetParameterLVChar(2, (string)parms[1]);
				stmt.SetParameterChar(3, (string)parms[2]);
				stmt.SetParameterChar(4, (string)parms[3]);
				stmt.SetParameterChar(5, (string)parms[4]);
				stmt.SetParameterChar(6, (string)parms[5]);
				stmt.SetParameterChar(7, (string)parms[6]);
				return;
			// The delete needs only the key, so with any one key column wrong the WHERE clause
			// matches no row.
			case 8 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameterChar(2, (string)parms[1]);
				stmt.SetParameterChar(3, (string)parms[2]);
				return;
			case 9 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameterChar(2, (string)parms[1]);
				stmt.SetParameterChar(3, (string)parms[2]);
				return;
		}
	}

}

}
