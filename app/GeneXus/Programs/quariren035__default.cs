/*
 * Describes two read-only queries on T0038 that both bind the same Int32 key AutNro. Cursor 0
 * returns six columns and cursor 1 only the number and the name. cursorDefinitions builds the
 * static array once, and getCursors wraps each entry in a ForEachCursor at the index that
 * getResults and setParameters switch on.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Author record: the author of T0038 with the given number, all its fields for the form and its name for the title.
   /// </summary>
   public class quariren035__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH004R2;
            prmH004R2 = new Object[] {
            new ParDef("AV44AutNro",GXType.Int32,6,0)
            };
            Object[] prmH004R3;
            prmH004R3 = new Object[] {
            new ParDef("AV44AutNro",GXType.Int32,6,0)
            };
            // The two parameter arrays are separate objects with the same name and type, one per
            // cursor, even though both filter on the same key.
            def = new CursorDef[] {
                 new CursorDef("H004R2", "SELECT AutNomLoca, AutDesTitu, AutDesData, AutTipAuto, AutNom, AutNro FROM T0038 WHERE AutNro = :AV44AutNro ORDER BY AutNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004R2, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H004R3", "SELECT AutNro, AutNom FROM T0038 WHERE AutNro = :AV44AutNro ORDER BY AutNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004R3, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The key AutNro is the last SELECT column, so it lands in buf[10] with no null
               // flag. Each of the five text columns before it takes a value slot and a flag slot.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 20);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 15);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getString(5, 250);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((int[]) buf[10])[0] = rslt.getInt(6);
                  return;
               // Here the order is reversed: the number is in buf[0], and the name, up to 250
               // characters, is in buf[1] with its flag in buf[2].
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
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
               // Both cursors bind the same single int key, so a caller passes a boxed int to
               // either.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
