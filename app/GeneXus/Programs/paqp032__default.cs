/*
 * Defines the single cursor used by paqp032: a join of the document table T0008 to the type table
 * T0001, filtered by document number. setParameters binds that number by position. getResults
 * copies the three selected columns into the buffers paqp032 registered, in the same order. The
 * statement array is static and is built on first use.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of paqp032, in the order its code opens them.
   /// </summary>
   public class paqp032__default : DataStoreHelperBase, IDataStoreHelper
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
          Object[] prmP00CO2;
          prmP00CO2 = new Object[] {
          new Object[] {"AV8DocNro",GXType.Int32,6,0}
          };
          // The filter and the ORDER BY use the same DocNro, so at most the rows of that one
          // document come back, and paqp032 reads only the first.
          def= new CursorDef[] {
              new CursorDef("P00CO2", "SELECT T1.TidCod, T2.TidDes, T1.DocNro FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV8DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CO2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The code is read with length 3 and the description with length 50, into buffers 0
             // and 1; the document number goes into buffer 2.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((String[]) buf[1])[0] = rslt.getString(2, 50);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // The single int parameter fills :AV8DocNro at position 1.
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
