/*
 * Defines pmap060's two search cursors and how values pass to and from them. P00J33 joins the word
 * table MAT016 to the authority table MAT013 on the authority number. getResults reads the text
 * columns at fixed lengths and records a null flag after each one. def is filled once by
 * getCursors and shared by all instances.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of pmap060 (authority search by words): every authority of a field (P00J32, for the search "*"), and
   /// the authorities of a field that hold a given word number (P00J33). A blank field code takes every field.
   /// </summary>
   public class pmap060__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// def is static, so every instance shares one definition table.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00J32;
            prmP00J32 = new Object[] {
            new Object[] {"AV123CodCa",GXType.Char,3,0}
            };
            Object[] prmP00J33;
            prmP00J33 = new Object[] {
            new Object[] {"AV72PlrNro",GXType.Int32,7,0} ,
            new Object[] {"AV123CodCa",GXType.Char,3,0}
            };
            // The field filter reads "equal to the code, or the trimmed code is null or empty",
            // which lets one statement serve both a single field and all fields. Example: "100"
            // matches only rows whose field code is "100", while "   " matches every row.
            def= new CursorDef[] {
                new CursorDef("P00J32", "SELECT AtdCodCamp, AtdValOrde, AtdNro FROM MAT013 WHERE AtdCodCamp = :AV123CodCa or (rtrim(:AV123CodCa) IS NULL or rtrim(:AV123CodCa) = '') ORDER BY AtdNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J32,100,GxCacheFrequency.OFF,false,false )
               ,new CursorDef("P00J33", "SELECT T2.AtdCodCamp, T1.PlrNro, T2.AtdValOrde, T1.AtdNro FROM (MAT016 T1 INNER JOIN MAT013 T2 ON T2.AtdNro = T1.AtdNro) WHERE (T1.PlrNro = :AV72PlrNro) AND (T2.AtdCodCamp = :AV123CodCa or (rtrim(:AV123CodCa) IS NULL or rtrim(:AV123CodCa) = '')) ORDER BY T1.PlrNro, T1.AtdNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00J33,100,GxCacheFrequency.OFF,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Because of the null flags, the authority number lands in buf[4] rather than
               // buf[2].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 50);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  return;
               // The word number goes to buf[2] and the authority number to buf[5]; each text
               // column is followed by its null flag.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 50);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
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
                  // The field code is bound once; the SQL text names it three times.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 1 :
                  // The word number is bound first and the field code second, matching prmP00J33.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  return;
         }
      }

   }

}
