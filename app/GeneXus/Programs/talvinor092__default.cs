/*
 * Reads the records checked for a purchase request before a document is produced: the request
 * itself, a lending category, a location, the request's document number, its selected quotations,
 * a supplier name and a receipt row joined to its request. getCursors builds the seven cursors
 * from a static definition array filled once, setParameters binds each cursor's keys and
 * getResults copies each fetched row into positional buffer slots. The cursor number is the shared
 * index across all three methods.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of talvinor092: the purchase request, category, location, document number, chosen quotation, supplier and the receipt row checked before a document is generated.
   /// </summary>
   public class talvinor092__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array positions match def, and both switches below depend on that order.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Fills def on the first call; without it the indexing below would hit a null array.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         };
      }

      /// <summary>
      /// One static set of definitions shared by every instance; each entry's position is its
      /// cursor number.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the statements only once; every later call keeps the existing array.
         if ( def == null )
         {
            // H002W2, H002W5 and H002W6 all filter on the same Int32 request number, each
            // declaring its own parameter array.
            Object[] prmH002W2;
            prmH002W2 = new Object[] {
            new Object[] {"A449SlcNro",GXType.Int32,6,0}
            };
            Object[] prmH002W3;
            prmH002W3 = new Object[] {
            new Object[] {"AV51CaeCod",GXType.Int16,3,0}
            };
            Object[] prmH002W4;
            prmH002W4 = new Object[] {
            new Object[] {"AV57UndCod",GXType.Int16,3,0} ,
            new Object[] {"AV33LocCod",GXType.Int16,3,0}
            };
            Object[] prmH002W5;
            prmH002W5 = new Object[] {
            new Object[] {"A449SlcNro",GXType.Int32,6,0}
            };
            Object[] prmH002W6;
            prmH002W6 = new Object[] {
            new Object[] {"A449SlcNro",GXType.Int32,6,0}
            };
            Object[] prmH002W7;
            prmH002W7 = new Object[] {
            new Object[] {"AV44ForCod",GXType.Int32,6,0}
            };
            // Request number then receipt number, matching the WHERE clause of H002W8 and the two
            // casts in setParameters case 6.
            Object[] prmH002W8;
            prmH002W8 = new Object[] {
            new Object[] {"A449SlcNro",GXType.Int32,6,0} ,
            new Object[] {"A486SlbNro",GXType.Int16,4,0}
            };
            // H002W6 filters on SctIndSele = 'S' and does not fix SctNro, so several selected
            // quotations of one request can be returned, ordered by SctNro. H002W8 uses an INNER
            // JOIN, so a receipt row comes back only when its request row exists in aqt001.
            def= new CursorDef[] {
             new CursorDef("H002W2", "SELECT SlcNro FROM aqt001 WHERE SlcNro = :A449SlcNro ORDER BY SlcNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002W2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("H002W3", "SELECT CaeCod, CaeNom FROM abt021 WHERE CaeCod = :AV51CaeCod ORDER BY CaeCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002W3,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("H002W4", "SELECT LocCod, UndCod, LocNom FROM T0052 WHERE UndCod = :AV57UndCod and LocCod = :AV33LocCod ORDER BY UndCod, LocCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002W4,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("H002W5", "SELECT SlcNro, SlcNroDocu FROM aqt001 WHERE SlcNro = :A449SlcNro ORDER BY SlcNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002W5,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("H002W6", "SELECT SctNro, SlcNro, SctIndSele, SctCodForn FROM Aqt004 WHERE (SlcNro = :A449SlcNro) AND (SctIndSele = 'S') ORDER BY SlcNro, SctNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002W6,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("H002W7", "SELECT ForCod, ForNomComp FROM Abt022 WHERE ForCod = :AV44ForCod ORDER BY ForCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002W7,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("H002W8", "SELECT T1.SlcNro, T1.SlbNro, T1.SlbDat, T2.SlcQtdVolu, T2.SlcCodUnid, T1.SlbVal, T1.SlbQtd, T2.CurCod, T2.DcpNro FROM (Aqt005 T1 INNER JOIN aqt001 T2 ON T2.SlcNro = T1.SlcNro) WHERE T1.SlcNro = :A449SlcNro and T1.SlbNro = :A486SlbNro ORDER BY T1.SlcNro, T1.SlbNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002W8,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into buf, one one-element typed array per slot, with a bool slot
      /// after each column that can be null; key columns carry no flag, so slot positions shift
      /// with them and must match what the caller allocated.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Only the request number is read, so finding a row is what confirms the request
               // exists.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // The document number is read as int, with its null flag in slot 2 so an absent
               // number can be told apart from zero.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // SctNro is read as short and SlcNro as int without flags, then the one-character
               // selection mark and the supplier code each with a flag.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  return;
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Reads 9 columns into 16 slots: SlcNro and SlbNro take slots 0 and 1 without
               // flags, then each of the other seven takes a value slot and a flag slot; for
               // example SlbVal, column 6, goes to slot 8 as a decimal with its flag in slot 9.
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((short[]) buf[6])[0] = rslt.getShort(5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((short[]) buf[10])[0] = rslt.getShort(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((int[]) buf[12])[0] = rslt.getInt(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  return;
         }
      }

      /// <summary>
      /// Binds the keys in placeholder order from position 1, unboxing each with a direct cast, so
      /// parms must hold exactly the boxed type expected or the cast throws.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // Only the request number is bound; the 'S' selection filter is part of the SQL
               // text.
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 5 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // Request number as int, then receipt number as short.
               case 6 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
         }
      }

   }
}
