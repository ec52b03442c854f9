/*
 * Holds the one lookup that validarepositorioinstitucional runs: RpiNroSequ in T0127, matched by
 * equality. The definition is created on the first getCursors call and shared through the static
 * def. setParameters binds the sequence number as an int, and getResults copies column 1 into
 * buf[0].
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of validarepositorioinstitucional, in the order its code opens them.
   /// </summary>
   public class validarepositorioinstitucional__default : DataStoreHelperBase, IDataStoreHelper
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
       // The definitions are built only while def is null, so later calls reuse them.
       if ( def == null )
       {
          Object[] prmP00C72;
          prmP00C72 = new Object[] {
          new Object[] {"AV8RpiNroSequencia",GXType.Int32,8,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00C72", "SELECT RpiNroSequ FROM T0127 WHERE RpiNroSequ = :AV8RpiNroSequencia ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C72,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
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
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
