/*
 * Holds the single cursor for retornadimensoesminiatura. It is a parameterless query on cpt005
 * fixed to ParCod 1, and its three short columns are copied into the caller's buffers in SELECT
 * order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of retornadimensoesminiatura, in the order its code opens them.
   /// </summary>
   public class retornadimensoesminiatura__default : DataStoreHelperBase, IDataStoreHelper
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
       // The static definition is built on the first getCursors call and reused afterwards by
       // every instance.
       if ( def == null )
       {
          Object[] prmP00B42;
          // There are no parameters because the key 1 is written directly into the SQL text.
          prmP00B42 = new Object[] {

          };
          def= new CursorDef[] {
              new CursorDef("P00B42", "SELECT ParValAltu, ParValLarg, ParCod FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B42,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Slots 0 to 2 receive ParValAltu, ParValLarg and ParCod, so the caller's buffer
             // array must list short arrays in exactly that order.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // The switch has no cases because the cursor declares no parameters, so nothing is bound.
       switch ( cursor )
       {
       }
    }

 }

}
