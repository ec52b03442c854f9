/*
 * Defines one cursor over Grt003, restricted to a fixed table code and a range of keys. It is
 * built once into a shared static array when getCursors first runs. setParameters binds the two
 * key bounds, and getResults copies key, table code and content into the caller's buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Owner help: the owners kept in the generic table Grt003 under table code 'PROPRIETAR', in key order.
   /// </summary>
   public class hlpropri__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmH003X2;
            prmH003X2 = new Object[] {
            new ParDef("AV11TgeCha",GXType.Char,10,0),
            new ParDef("AV12TgeCha",GXType.Char,10,0)
            };
            // Both key bounds are inclusive and TgeCodTabe is fixed in the SQL, so only rows of
            // that table code come back, ordered by key.
            def = new CursorDef[] {
                 new CursorDef("H003X2", "SELECT TgeCodChav, TgeCodTabe, TgeValCont FROM Grt003 WHERE (TgeCodTabe = 'PROPRIETAR' and TgeCodChav >= :AV11TgeCha) AND (TgeCodChav <= :AV12TgeCha) ORDER BY TgeCodTabe, TgeCodChav ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003X2, 100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Key and table code are read as 10-character strings and the content as 250
               // characters; only the content can be null, with its flag in buf[3].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((string[]) buf[2])[0] = rslt.getString(3, 250);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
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
                  // The lower key bound comes first and the upper second; both must be boxed
                  // strings or the casts throw.
                  stmt.SetParameter(1, (string)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}
