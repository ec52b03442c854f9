/*
 * Defines pmap059's four cursors over the authority numbers in MAT013: the lowest, the highest,
 * the next above and the next below a given number. The sort order puts the wanted row first,
 * since the caller reads only one row. The static table is filled once, and only cursors 2 and 3
 * take a parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of pmap059, in the order its code opens them.
   /// </summary>
   public class pmap059__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// def is static, so one definition table serves all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00CS2;
          // The first and last lookups need no parameters.
          prmP00CS2 = new Object[] {

          };
          Object[] prmP00CS3;
          prmP00CS3 = new Object[] {

          };
          Object[] prmP00CS4;
          prmP00CS4 = new Object[] {
          new Object[] {"AV8AtdNro",GXType.Int32,8,0}
          };
          Object[] prmP00CS5;
          prmP00CS5 = new Object[] {
          new Object[] {"AV8AtdNro",GXType.Int32,8,0}
          };
          // The index order must match executePrivate: 0 first, 1 last, 2 next, 3 previous. The
          // strict comparisons leave out the current number itself.
          def= new CursorDef[] {
              new CursorDef("P00CS2", "SELECT AtdNro FROM MAT013 ORDER BY AtdNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CS2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00CS3", "SELECT AtdNro FROM MAT013 ORDER BY AtdNro DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CS3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00CS4", "SELECT AtdNro FROM MAT013 WHERE AtdNro > :AV8AtdNro ORDER BY AtdNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CS4,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00CS5", "SELECT AtdNro FROM MAT013 WHERE AtdNro < :AV8AtdNro ORDER BY AtdNro DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CS5,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Every cursor returns a single integer column into buf[0].
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Cursors 0 and 1 have no placeholders, so nothing is bound for them.
       switch ( cursor )
       {
             case 2 :
                // The current number is the bound for "greater than" in P00CS4 and "less than" in
                // P00CS5.
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
