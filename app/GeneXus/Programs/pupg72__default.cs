/*
 * Supplies the SQL and the parameter and result mapping for pupg72's two cursors: a locking select
 * of the cpt005 row with ParCod 1, and an update of that row's ParCampo1L and ParIndLogi.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   public class pupg72__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// The order of this array fixes the cursor indexes pupg72 uses: 0 is the select loop and 1
      /// is the update.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
         if ( def == null )
         {
          Object[] prmP00N52;
          prmP00N52 = new Object[] {
          };
          Object[] prmP00N53;
          prmP00N53 = new Object[] {
          new ParDef("ParCampo1L",GXType.NVarChar,100,0) ,
          new ParDef("ParIndLogi",GXType.NVarChar,1,0) ,
          new ParDef("ParCod",GXType.Int16,1,0)
          };
          // The select locks the row FOR UPDATE NOWAIT, so a row already locked elsewhere makes it
          // fail at once rather than wait; the update fills its :name markers from prmP00N53.
          def= new CursorDef[] {
              new CursorDef("P00N52", "SELECT ParCod, ParCampo1L, ParIndLogi FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod  FOR UPDATE OF ParCampo1L, ParIndLogi NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N52,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00N53", "UPDATE cpt005 SET ParCampo1L=:ParCampo1L, ParIndLogi=:ParIndLogi  WHERE ParCod = :ParCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00N53)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Copies columns 1 to 3 into pupg72's single-element buffers in the same order; the
             // lengths 100 and 1 match the update's parameter sizes.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 100);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Binds positions 1 to 3 in the order pupg72 passes the values; only cursor 1 takes
             // parameters.
             case 1 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
       }
    }

 }

}
