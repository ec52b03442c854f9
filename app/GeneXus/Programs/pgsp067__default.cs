/*
 * Reads one row of T0027, the row whose StpCod is 1, and returns its last-upgrade date and its
 * code. getCursors builds the definitions on its first call and wraps entry 0 in a ForEachCursor,
 * which pgsp067 opens as cursor 0. getResults copies the two columns into the buffers pgsp067
 * registered, date first and code second. setParameters has no cases because the query takes no
 * parameters.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of pgsp067, in the order its code opens them.
   /// </summary>
   public class pgsp067__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so every instance shares one definition array, built once by the null check below.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00B92;
          prmP00B92 = new Object[] {

          };
          def= new CursorDef[] {
              new CursorDef("P00B92", "SELECT StpDatUltU, StpCod FROM T0027 WHERE StpCod = 1 ORDER BY StpCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B92,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 is read as a date and column 2 as a short. These types match the
             // DateTime[] and short[] buffers, so changing either side alone breaks the casts.
             case 0 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
       }
    }

 }

}
