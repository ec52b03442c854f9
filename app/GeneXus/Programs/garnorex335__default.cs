/*
 * Declares the two cursors of garnorex335 over cpt005: a read of the first parameters row and a
 * write of two of its columns back by key. getResults and setParameters map by position, so the
 * caller's buffers must follow the SELECT column order and its parms the UPDATE placeholder order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of garnorex335: reads and updates the label line adjustments in the parameters row.
   /// </summary>
   public class garnorex335__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      /// <summary>
      /// Built once and shared by every instance through the static field.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00JE2;
            // Empty because the SELECT takes no parameters.
            prmP00JE2 = new Object[] {

            };
            Object[] prmP00JE3;
            prmP00JE3 = new Object[] {
            new Object[] {"ParQtdLinA",GXType.Int16,4,0} ,
            new Object[] {"ParDiaApoE",GXType.Int16,4,0} ,
            new Object[] {"ParCod",GXType.Int16,4,0}
            };
            // ORDER BY ParCod with LIMIT 1 picks the row with the lowest code. An empty table
            // returns no row. The UPDATE changes only the row with the given ParCod.
            def= new CursorDef[] {
             new CursorDef("P00JE2", "SELECT ParCod, ParQtdLinA, ParDiaApoE FROM cpt005 ORDER BY ParCod LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00JE2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00JE3", "UPDATE cpt005 SET ParQtdLinA=:ParQtdLinA, ParDiaApoE=:ParDiaApoE  WHERE ParCod = :ParCod", GxErrorMask.GX_NOMASK,prmP00JE3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // ParCod, ParQtdLinA and ParDiaApoE fill buffers 0, 1 and 2 in that order.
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
         switch ( cursor )
         {
               // Only cursor 1 binds values. The key comes last, as in the WHERE clause.
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
         }
      }

   }
}
