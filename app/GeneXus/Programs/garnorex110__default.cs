/*
 * Defines the single counting query of garnorex110 and how its three parameters and one result are
 * passed.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of garnorex110, in the order its code opens them.
   /// </summary>
   public class garnorex110__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Built once on first use and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00C42;
          prmP00C42 = new Object[] {
          new Object[] {"AV8DocNro",GXType.Int32,6,0} ,
          new Object[] {"AV9UndCodInicial",GXType.Int32,7,0} ,
          new Object[] {"AV10UndCodFinal",GXType.Int32,7,0}
          };
          // Both unit bounds are inclusive: bounds of 10 and 20 count copies in units 10 through
          // 20. If the start is greater than the end, the count is 0.
          def= new CursorDef[] {
              new CursorDef("P00C42", "SELECT COUNT(*) FROM T0049 WHERE DocNro = :AV8DocNro and UndCod >= :AV9UndCodInicial and UndCod <= :AV10UndCodFinal ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C42,1, GxCacheFrequency.OFF ,false,true )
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
                // Document, lower bound and upper bound, in placeholder order.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                return;
       }
    }

 }

}
