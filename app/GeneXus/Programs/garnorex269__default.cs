/*
 * Holds the single lookup used by garnorex269. getCursors builds the static definition once and
 * returns it as cursor 0, setParameters binds area and subarea, and getResults copies the name
 * into buf[0].
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of garnorex269, in the order its code opens them.
   /// </summary>
   public class garnorex269__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00C52;
          prmP00C52 = new Object[] {
          new Object[] {"AV8AcoNro",GXType.Int16,4,0} ,
          new Object[] {"AV9SacNro",GXType.Int16,4,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00C52", "SELECT SacNom, AcoNro, SacNro FROM T0072 WHERE AcoNro = :AV8AcoNro and SacNro = :AV9SacNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C52,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // SacNom is read up to 50 characters and has no null flag.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 50);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Both values are unboxed as short, so the caller must pass short values; a boxed int
             // would throw InvalidCastException.
             case 0 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
       }
    }

 }

}
