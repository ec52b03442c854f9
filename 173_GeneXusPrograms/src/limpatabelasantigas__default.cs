/*
 * Builds eleven parameterless statements, each a DELETE with no WHERE clause that empties one
 * whole table, and hands them to the data layer as update cursors. getCursors first calls
 * cursorDefinitions, which fills the shared static def array, then wraps each entry by position,
 * so cursor index n runs the n-th statement in def. No statement takes parameters or returns rows,
 * so the parameter and result hooks do nothing.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs
{
public  class limpatabelasantigas__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
/// <summary>
/// def is static, so every instance shares one set of definitions, which is built only while def is
/// still null.
/// </summary>
private static GeneXus.Data.NTier.ADO.CursorDef[] def;public GeneXus.Data.NTier.ICursor[] getCursors( )
{
cursorDefinitions();
// The array size and each index must match def: a statement added to def needs its own
// UpdateCursor here or it can never be run, and a def shorter than eleven entries would throw
// IndexOutOfRangeException.
GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[11];cursors[0] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[0]);cursors[1] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[1]);cursors[2] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[2]);cursors[3] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[3]);cursors[4] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[4]);cursors[5] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[5]);cursors[6] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[6]);cursors[7] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[7]);cursors[8] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[8]);cursors[9] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[9]);cursors[10] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[10]);
 return cursors;
}

private void cursorDefinitions( )
{
 // Later calls find def already set and reuse it.
 if ( def == null )
 {
  // Each empty object array means its statement binds no parameters.
  Object[] prmP00O82;
  prmP00O82 = new Object[] {
  };
  Object[] prmP00O83;
  prmP00O83 = new Object[] {
  };
  Object[] prmP00O84;
  prmP00O84 = new Object[] {
  };
  Object[] prmP00O85;
  prmP00O85 = new Object[] {
  };
  Object[] prmP00O86;
  prmP00O86 = new Object[] {
  };
  Object[] prmP00O87;
  prmP00O87 = new Object[] {
  };
  Object[] prmP00O88;
  prmP00O88 = new Object[] {
  };
  Object[] prmP00O89;
  prmP00O89 = new Object[] {
  };
  Object[] prmP00O810;
  prmP00O810 = new Object[] {
  };
  Object[] prmP00O811;
  prmP00O811 = new Object[] {
  };
  Object[] prmP00O812;
  prmP00O812 = new Object[] {
  };
  // The order here fixes the cursor numbers: P00O82 is cursor 0 and P00O812 is cursor 10. Every
  // statement carries the same error-mask combination.
  def= new GeneXus.Data.NTier.ADO.CursorDef[] {
      new GeneXus.Data.NTier.ADO.CursorDef("P00O82", "DELETE FROM T0014 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00O82)
     ,new GeneXus.Data.NTier.ADO.CursorDef("P00O83", "DELETE FROM T0015 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00O83)
     ,new GeneXus.Data.NTier.ADO.CursorDef("P00O84", "DELETE FROM T0031 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00O84)
     ,new GeneXus.Data.NTier.ADO.CursorDef("P00O85", "DELETE FROM T0032 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00O85)
     ,new GeneXus.Data.NTier.ADO.CursorDef("P00O86", "DELETE FROM T0034 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00O86)
     ,new GeneXus.Data.NTier.ADO.CursorDef("P00O87", "DELETE FROM T0035 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00O87)
     ,new GeneXus.Data.NTier.ADO.CursorDef("P00O88", "DELETE FROM T0036 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00O88)
     ,new GeneXus.Data.NTier.ADO.CursorDef("P00O89", "DELETE FROM T0038 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00O89)
     ,new GeneXus.Data.NTier.ADO.CursorDef("P00O810", "DELETE FROM T0053 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00O810)
     ,new GeneXus.Data.NTier.ADO.CursorDef("P00O811", "DELETE FROM T0054 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00O811)
     ,new GeneXus.Data.NTier.ADO.CursorDef("P00O812", "DELETE FROM T0081 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00O812)
  };
 }
}

/// <summary>
/// Left empty because a DELETE returns no rows to read, whatever cursor index is passed.
/// </summary>
public void getResults( int cursor ,
                        IFieldGetter rslt ,
                        Object[] buf )
{
}

/// <summary>
/// Left empty because no statement has parameters to bind, so the cursor index and parms are
/// ignored.
/// </summary>
public void setParameters( int cursor ,
                           IFieldSetter stmt ,
                           Object[] parms )
{
}

}

}
