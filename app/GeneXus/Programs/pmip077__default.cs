/*
 * Defines the two statements on T0048 for a unit's closing date UndDatFech. Cursor 0 reads the
 * unit row with FOR UPDATE, which locks it within the current transaction. Cursor 1 writes a new
 * date to the row with the same UndCod. The cursor order in getCursors fixes the indexes that
 * getResults and setParameters switch on.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of pmip077: the date up to which a unit's penalties are closed, read and written back.
   /// </summary>
   public class pmip077__default : DataStoreHelperBase, IDataStoreHelper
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
      /// def is static and filled only while it is null, so every instance shares one set of
      /// definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00X52;
            prmP00X52 = new Object[] {
            new Object[] {"UndCod",GXType.Int16,3,0}
            };
            Object[] prmP00X53;
            prmP00X53 = new Object[] {
            new Object[] {"UndDatFech",GXType.Date,8,0} ,
            new Object[] {"UndCod",GXType.Int16,3,0}
            };
            // Array order gives the cursor indexes: 0 for the locking select and 1 for the update.
            def= new CursorDef[] {
             new CursorDef("P00X52", "SELECT UndCod, UndDatFech FROM T0048 WHERE UndCod = :UndCod ORDER BY UndCod  FOR UPDATE",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X52,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00X53", "UPDATE T0048 SET UndDatFech=:UndDatFech  WHERE UndCod = :UndCod", GxErrorMask.GX_NOMASK,prmP00X53)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The select fills the buffers in column order: UndCod as a short, then UndDatFech
               // as a date.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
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
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               // The date is bound first and the code second, matching the order of :UndDatFech
               // and :UndCod in the UPDATE text.
               case 1 :
                  stmt.SetParameter(1, (DateTime)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
         }
      }

   }
}
