/*
 * Supplies the SQL for one read of Grt003, the rows whose table code and key equal the two bound
 * values, and copies their columns into the caller's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor of checaseferiadolocalexiste: the generic table row keyed by the unit and the date.
   /// </summary>
   public class checaseferiadolocalexiste__default : DataStoreHelperBase, IDataStoreHelper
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
         // Built once into the static def and reused by every instance.
         if ( def == null )
         {
            Object[] prmP00A62;
            prmP00A62 = new Object[] {
            new Object[] {"AV12TgeCodTabela",GXType.Char,10,0} ,
            new Object[] {"AV11TgeCodChave",GXType.Char,40,0}
            };
            def= new CursorDef[] {
             new CursorDef("P00A62", "SELECT TgeCodChav, TgeCodTabe, TgeValCont FROM Grt003 WHERE TgeCodTabe = :AV12TgeCodTabela and TgeCodChav = :AV11TgeCodChave ORDER BY TgeCodTabe, TgeCodChav",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00A62,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the key (40 characters), the table code (10) and the content value (250) of the
      /// current row into buffers 0, 1 and 2, in select-list order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 40);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((string[]) buf[2])[0] = rslt.getString(3, 250);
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
                  // The table code binds first and the key second, following the order of
                  // prmP00A62 and of the placeholders in the statement.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
         }
      }

   }
}
