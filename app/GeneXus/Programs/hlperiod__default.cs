/*
 * Defines one cursor that lists pet001 rows within an inclusive range of PerDesSemA, in PerDesSemA
 * order. The shared static definition is built on the first call to getCursors. setParameters
 * binds the lower and upper bounds, and getResults unpacks each row, flagging the nullable
 * columns.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Periodical help: titles of pet001 whose accent-free title lies between the two bounds the search box sets.
   /// </summary>
   public class hlperiod__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmH003W2;
            prmH003W2 = new Object[] {
            new ParDef("AV13PerNom",GXType.Char,40,0),
            new ParDef("AV15PerNom",GXType.Char,40,0)
            };
            // Both bounds are inclusive. Equal bounds list only rows whose PerDesSemA equals that
            // value, and a lower bound above the upper bound lists nothing.
            def = new CursorDef[] {
                 new CursorDef("H003W2", "SELECT PerDesSemA, PerDesAbre, PerDesLong, PerNro, PrdCod FROM pet001 WHERE PerDesSemA >= :AV13PerNom and PerDesSemA <= :AV15PerNom ORDER BY PerDesSemA ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003W2, 100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each string is read with a fixed length: 100 for both long texts, 20 for
               // PerDesAbre and 3 for PrdCod. PerNro alone has no null flag and sits in buf[6].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 100);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 20);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 100);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 3);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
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
                  // The first value is the lower bound and the second the upper, matching the
                  // placeholder order.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}
