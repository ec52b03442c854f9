/*
 * Defines one cursor that reads ParCod, ParValAltu, ParValLarg and ParInd9 from CPT005, ordered by
 * ParCod, with no filter and no parameters. Each fetched column is copied into a caller-supplied
 * buffer slot.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The thumbnail height, width and address kind kept in the library parameters row (CPT005).
   /// </summary>
   public class retornadimensoesproporcionaisminiatura__default : DataStoreHelperBase, IDataStoreHelper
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
         // def is static, so this runs its body only on the first call.
         if ( def == null )
         {
            Object[] prmP01W32;
            // The parameter list is empty and the query has no WHERE clause, so every row
            // qualifies and the lowest ParCod comes first.
            prmP01W32 = new Object[] {
            };
            def = new CursorDef[] {
                 new CursorDef("P01W32", "SELECT ParCod, ParValAltu, ParValLarg, ParInd9 FROM CPT005 ORDER BY ParCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01W32, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Three short slots are followed by a one-character string slot. The caller's
               // buffers must have exactly these types in this order, or the casts fail at run
               // time.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // There is nothing to bind, so the switch has no cases.
         switch ( cursor )
         {
         }
      }

   }

}
