/*
 * Defines the one read cursor of validaareaconhecimento, matched by area number with a fetch size
 * of 1. It binds the number as a short and copies the description into the caller's buffer.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of validaareaconhecimento, in the order its code opens them.
   /// </summary>
   public class validaareaconhecimento__default : DataStoreHelperBase, IDataStoreHelper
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
          Object[] prmP00C62;
          prmP00C62 = new Object[] {
          new Object[] {"AV8AcoNro",GXType.Int16,4,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00C62", "SELECT AcoDes, AcoNro FROM T0071 WHERE AcoNro = :AV8AcoNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C62,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only the description (column 1) is copied, as a string of size 50. AcoNro is selected but
       // never read.
       switch ( cursor )
       {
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
             case 0 :
                // The value must be a boxed short; unboxing any other type throws
                // InvalidCastException.
                stmt.SetParameter(1, (short)parms[0]);
                return;
       }
    }

 }

}
