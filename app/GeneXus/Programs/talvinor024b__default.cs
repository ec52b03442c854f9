/*
 * Defines the single read-only query of talvinor024b: it selects, in DocNro order, the MAT012 rows
 * whose ScdTipEnti and ScdCodEnti equal two passed values, each joined to its T0008 document row
 * and, where one exists, to the T0001 row for that document's TidCod. setParameters binds the two
 * values into the query, and getResults copies each fetched row into the caller's buffer slots.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor of talvinor024b: the documents whose subfields point at the given entity.
   /// </summary>
   public class talvinor024b__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // The definitions are built once into the static def and shared by every instance; each
         // call still wraps def[0] in a new ForEachCursor.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built only on first use; later calls keep the array already stored.
         if ( def == null )
         {
            Object[] prmH00122;
            // Parameter metadata in placeholder order: a 2-character entity type for :AV31TipEnt,
            // then a 20-character entity code for :AV30ScdCod.
            prmH00122 = new Object[] {
            new Object[] {"AV31TipEnt",GXType.Char,2,0} ,
            new Object[] {"AV30ScdCod",GXType.Char,20,0}
            };
            // The LEFT JOIN keeps documents whose TidCod has no T0001 row, so TidIndModo can come
            // back null; the INNER JOIN drops MAT012 rows with no T0008 document.
            def= new CursorDef[] {
             new CursorDef("H00122", "SELECT T1.CedNroArti, T1.CedNroItem, T1.CedNroRepC, T1.ScdNroAgru, T1.ScdNroRepS, T1.ScdNroSeqS, T3.TidIndModo, T1.ScdCodEnti, T1.ScdTipEnti, T1.CedNroSeqC, T2.DocDesL1Ti, T2.TidCod, T1.DocNro FROM ((MAT012 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) LEFT JOIN T0001 T3 ON T3.TidCod = T2.TidCod) WHERE T1.ScdTipEnti = :AV31TipEnt and T1.ScdCodEnti = :AV30ScdCod ORDER BY T1.DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00122,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer slots run ahead of column numbers because each nullable column (7, 8, 9,
               // 11, 12) takes an extra bool slot for its null flag; for example, column 13,
               // DocNro, lands in buf[17].
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(7);
                  ((string[]) buf[8])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  ((string[]) buf[10])[0] = rslt.getString(9, 2);
                  ((bool[]) buf[11])[0] = rslt.wasNull(9);
                  ((int[]) buf[12])[0] = rslt.getInt(10);
                  ((string[]) buf[13])[0] = rslt.getVarchar(11);
                  ((bool[]) buf[14])[0] = rslt.wasNull(11);
                  ((string[]) buf[15])[0] = rslt.getString(12, 3);
                  ((bool[]) buf[16])[0] = rslt.wasNull(12);
                  ((int[]) buf[17])[0] = rslt.getInt(13);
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
                  // Positions follow the SQL placeholders: parms[0] is the entity type and
                  // parms[1] the entity code, both bound as fixed-length char.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
         }
      }

   }
}
