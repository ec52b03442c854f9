/*
 * Defines the two single-key lookups talvinor063 runs and copies their rows out. H00242 reads the
 * supplier with code AV12ForCod from Abt022, and H00243 reads the periodical with number
 * AV14PerCod from pet001. Each cursor binds one Int32 parameter, and getResults fills a three-slot
 * buffer: the key, the text column and that column's null flag.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of talvinor063: the supplier and the periodical named in the filters.
   /// </summary>
   public class talvinor063__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Builds the static def array on first use; its order makes H00242 cursor 0 and H00243
         // cursor 1.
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
            Object[] prmH00242;
            prmH00242 = new Object[] {
            new Object[] {"AV12ForCod",GXType.Int32,6,0}
            };
            Object[] prmH00243;
            prmH00243 = new Object[] {
            new Object[] {"AV14PerCod",GXType.Int32,5,0}
            };
            def= new CursorDef[] {
             new CursorDef("H00242", "SELECT ForCod, ForNroCnpj FROM Abt022 WHERE ForCod = :AV12ForCod ORDER BY ForCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00242,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("H00243", "SELECT PerNro, PerDesLong FROM pet001 WHERE PerNro = :AV14PerCod ORDER BY PerNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00243,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // buf[2] tells the caller whether ForNroCnpj was null.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // PerDesLong is read as a varchar, without the fixed length of 20 used for
               // ForNroCnpj.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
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
               // Both cursors bind their single key the same way. parms[0] must hold a boxed int,
               // because the unboxing cast throws for any other boxed type.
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
