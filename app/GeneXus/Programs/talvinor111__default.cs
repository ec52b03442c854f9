/*
 * Reads one supplier's code and abbreviated name from Abt022, looked up by the supplier code.
 * getCursors builds the static cursor definition on its first call and wraps it in a forward-only
 * cursor. setParameters binds the code, and getResults copies the fetched columns into the
 * caller's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor of talvinor111: the supplier chosen on screen.
   /// </summary>
   public class talvinor111__default : DataStoreHelperBase, IDataStoreHelper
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
         // def is static, so the first call builds the definition and every later instance reuses
         // it.
         if ( def == null )
         {
            Object[] prmH003F2;
            // The single Int32 parameter, of up to 6 digits, fills :AV5ForCod in the statement
            // below.
            prmH003F2 = new Object[] {
            new Object[] {"AV5ForCod",GXType.Int32,6,0}
            };
            def= new CursorDef[] {
             new CursorDef("H003F2", "SELECT ForCod, ForNomAbre FROM Abt022 WHERE ForCod = :AV5ForCod ORDER BY ForCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003F2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer order is fixed: buf[0] gets ForCod, buf[1] gets ForNomAbre (up to 20
               // characters), and buf[2] gets the null flag of that name.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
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
                  // Binds parms[0] as the only parameter.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }
}
