/*
 * Holds the four single-row queries that garnorex250 uses to step through documents, at indexes 0
 * to 3: first, last, next and previous. Each query orders DocNro so that the wanted number is its
 * first row, and each prefetches only one row. getResults writes that number into the cursor's one
 * int buffer. setParameters binds the current number, and only for next and previous.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of garnorex250, in the order its code opens them.
   /// </summary>
   public class garnorex250__default : DataStoreHelperBase, IDataStoreHelper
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
    /// Built once and shared by all instances, and the index of each entry is the cursor number
    /// that garnorex250 passes.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00C12;
          prmP00C12 = new Object[] {

          };
          Object[] prmP00C13;
          prmP00C13 = new Object[] {

          };
          Object[] prmP00C14;
          prmP00C14 = new Object[] {
          new Object[] {"AV8DocNro",GXType.Int32,6,0}
          };
          Object[] prmP00C15;
          prmP00C15 = new Object[] {
          new Object[] {"AV8DocNro",GXType.Int32,6,0}
          };
          // With documents 10, 20 and 30 and a current number of 20, P00C14 returns 30 and P00C15
          // returns 10. Starting from 30, P00C14 finds no row.
          def= new CursorDef[] {
              new CursorDef("P00C12", "SELECT DocNro FROM T0008 ORDER BY DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C12,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00C13", "SELECT DocNro FROM T0008 ORDER BY DocNro DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C13,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00C14", "SELECT DocNro FROM T0008 WHERE DocNro > :AV8DocNro ORDER BY DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C14,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00C15", "SELECT DocNro FROM T0008 WHERE DocNro < :AV8DocNro ORDER BY DocNro DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C15,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // All four cases share the same layout: one int column copied into buf[0].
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
       switch ( cursor )
       {
             // Cursors 0 and 1 take no parameter, so they have no case here.
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
