/*
 * Holds the one cursor definition and the column-to-buffer mapping for looking up a unit row in
 * T0048 by its code.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor of pgsp226: the depositary unit row by code.
   /// </summary>
   public class pgsp226__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP01BV2;
            // The code is bound as a 16-bit integer of up to 3 digits.
            prmP01BV2 = new Object[] {
            new Object[] {"AV9ParmCodUnidade",GXType.Int16,3,0}
            };
            // The key filter together with LIMIT 1 makes the cursor return at most one row.
            def= new CursorDef[] {
             new CursorDef("P01BV2", "SELECT UndCod, UndIndPede FROM T0048 WHERE UndCod = :AV9ParmCodUnidade ORDER BY UndCod LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BV2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Fills three buffers in this order: the code as a short, the indicator as a single
               // character, and a flag that is true when the indicator column was NULL. The flag
               // lets the caller tell a NULL apart from a stored value.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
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
                  // The short is bound to the only placeholder.
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
         }
      }

   }
}
