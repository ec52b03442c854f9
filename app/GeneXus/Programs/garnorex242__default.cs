/*
 * Defines the one cursor behind garnorex242, which lists a reader's open locker uses in use
 * sequence order, each with its locker's term type and quantity. getCursors builds the shared
 * definition once and hands the provider a single ForEachCursor. setParameters binds the reader
 * code, and getResults copies each row into the caller's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor of garnorex242: the locker (guarda-volume) uses of a reader that are not returned yet
   /// (T0054, MgvIndDevo "N"), each with the term type and quantity of its locker (T0053).
   /// </summary>
   public class garnorex242__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares the definitions that the first call builds.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP005T2;
            prmP005T2 = new Object[] {
            new Object[] {"AV9UsbCod",GXType.Char,14,0}
            };
            // The locker row is optional (left join): a use whose locker is gone is still open.
            def = new CursorDef[] {
                new CursorDef("P005T2", "SELECT T1.GvlNro, T1.MgvIndDevo, T1.UsbCod, T1.MgvDatReti, T2.GvlTipPraz, T2.GvlQtdMini, T1.MgvNroSequ FROM (T0054 T1 LEFT JOIN T0053 T2 ON T2.GvlNro = T1.GvlNro) WHERE (T1.UsbCod = :AV9UsbCod) AND (T1.MgvIndDevo = 'N') ORDER BY T1.MgvNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005T2,100, GxCacheFrequency.OFF,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The buffers alternate value and null flag for the first six columns, so a use
               // with no locker row shows true in slots 9 and 11. Slot 12 holds MgvNroSequ and has
               // no null flag.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 14) ;
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(4) ;
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getString(5, 1) ;
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((short[]) buf[10])[0] = rslt.getShort(6) ;
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((long[]) buf[12])[0] = rslt.getLong(7) ;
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
                  // The reader code is bound as a 14-character Char to :AV9UsbCod.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
