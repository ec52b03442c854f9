/*
 * Defines three read-only queries and maps their parameters and result columns. getCursors builds
 * the shared cursor definitions first and then wraps each one in a ForEachCursor. The position of
 * a cursor in the returned array is the cursor number that getResults and setParameters switch on.
 * Each result write fills element 0 of an array the caller supplies, and also sets a flag that
 * tells whether the second column was null.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of talvinor077b: the letter, the library e-mail address and the mail server setting.
   /// </summary>
   public class talvinor077b__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         };
      }

      /// <summary>
      /// The field is static, so every instance shares these definitions and they are built only
      /// once. It stays null until the first call to getCursors.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00A92;
            // Cursor 0 has one parameter, a 16-bit integer, which setParameters binds at position
            // 1.
            prmH00A92 = new Object[] {
            new Object[] {"AV14CarNro",GXType.Int16,4,0}
            };
            Object[] prmH00A93;
            prmH00A93 = new Object[] {

            };
            Object[] prmH00A94;
            prmH00A94 = new Object[] {

            };
            def= new CursorDef[] {
             new CursorDef("H00A92", "SELECT CarNro, CarNom FROM abt031 WHERE CarNro = :AV14CarNro ORDER BY CarNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00A92,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("H00A93", "SELECT ParCod, ParDesEndE FROM cpt005 ORDER BY ParCod LIMIT 1",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00A93,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("H00A94", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'SMTP-SERV' ORDER BY CfgCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00A94,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Cursor 2 reads its code column as text of up to 10 characters, while cursors 0
               // and 1 read a short numeric key.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Only cursor 0 binds a value, because cursors 1 and 2 take no parameters.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
         }
      }

   }
}
