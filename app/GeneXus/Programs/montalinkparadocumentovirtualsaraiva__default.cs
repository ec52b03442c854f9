/*
 * Supplies the single read-only query the Saraiva link procedure uses to load its integration row.
 * Cursor 0 selects the type 10 rows of T0097, takes no parameters and copies three columns into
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
   /// The cursors of montalinkparadocumentovirtualsaraiva, in the order its code opens them.
   /// </summary>
   public class montalinkparadocumentovirtualsaraiva__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    /// <summary>
    /// def is static, so the definition is built on the first getCursors call and then shared by
    /// every instance.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00E12;
          prmP00E12 = new Object[] {

          };
          def= new CursorDef[] {
              new CursorDef("P00E12", "SELECT IaeTipInte, IaeDscIden, IaeValBase FROM T0097 WHERE IaeTipInte = 10 ORDER BY IaeTipInte ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00E12,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Buffer slots 0 to 2 follow the SELECT column order, and both texts are read as
             // 100-character strings that the caller trims.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 100);
                ((String[]) buf[2])[0] = rslt.getString(3, 100);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // The query has no parameters, so no case binds anything.
       switch ( cursor )
       {
       }
    }

 }

}
