/*
 * Defines cursor P00CP2, which reads the name and code of one function from T0040 by code. It
 * copies both into the buffers the calling procedure registered.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of retornanomecompletodafuncaodeautoria, in the order its code opens them.
   /// </summary>
   public class retornanomecompletodafuncaodeautoria__default : DataStoreHelperBase, IDataStoreHelper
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
       // The definitions are built once and shared through the static field.
       if ( def == null )
       {
          Object[] prmP00CP2;
          prmP00CP2 = new Object[] {
          new Object[] {"AV8FunCod",GXType.Int16,4,0}
          };
          // There is no ORDER BY, and the procedure uses only the first row returned. If several
          // rows shared a code, the one used would be whichever the database returned first.
          def= new CursorDef[] {
              new CursorDef("P00CP2", "SELECT FunNom, FunCod FROM T0040 WHERE FunCod = :AV8FunCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CP2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The name is read as up to 30 characters into a string[], and the code as a short
             // into a short[].
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 30);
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
             case 0 :
                // The code must arrive boxed as short, or the unboxing cast throws.
                stmt.SetParameter(1, (short)parms[0]);
                return;
       }
    }

 }

}
