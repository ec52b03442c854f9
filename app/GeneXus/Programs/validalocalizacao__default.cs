/*
 * Supplies validalocalizacao with its single query, a lookup in T0052 filtered by unit and by
 * location. The definition is built on the first getCursors call and kept in a static field.
 * setParameters binds the two codes in placeholder order, and getResults copies the row back into
 * the caller's buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of validalocalizacao, in the order its code opens them.
   /// </summary>
   public class validalocalizacao__default : DataStoreHelperBase, IDataStoreHelper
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
          // Order matters here: the first entry binds :AV8UndCod and the second binds :AV9LocCod.
          Object[] prmP00D62;
          prmP00D62 = new Object[] {
          new Object[] {"AV8UndCod",GXType.Int16,4,0} ,
          new Object[] {"AV9LocCod",GXType.Int16,4,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00D62", "SELECT LocCod, UndCod FROM T0052 WHERE UndCod = :AV8UndCod and LocCod = :AV9LocCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D62,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // LocCod is column 1 and UndCod is column 2, so buf[0] gets the location and buf[1]
             // gets the unit.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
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
                // parms[0] is the unit code and parms[1] is the location, in the order
                // validalocalizacao passes them.
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
       }
    }

 }

}
