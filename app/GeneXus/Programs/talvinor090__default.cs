/*
 * Supplies eight single-key lookups through the common cursor interface: getCursors wraps each
 * statement in a ForEachCursor, setParameters binds the key values for a cursor number before it
 * runs, and getResults copies the fetched columns into the caller's typed buffer slots. All three
 * methods share one cursor numbering, the position of each statement in the static def array. The
 * definitions are built lazily on the first getCursors call and reused afterwards. Most lookups
 * return a key and its descriptive name, and the last reads a purchase request together with the
 * names joined from five related tables.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors talvinor090 opens: the knowledge area (T0071) and sub-area (T0072), the unit's location (T0052),
   /// the acquisition type (T0006), the lending category (abt021), the course (T0069) and its discipline (T0070), and
   /// the purchase request (aqt001) with the names of its document type, supplier, language, publisher and place of
   /// publication.
   /// </summary>
   public class talvinor090__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Wraps each definition in a ForEachCursor at the same array position, so that index is the
      /// cursor number setParameters and getResults switch on; reordering def without reordering
      /// both switches would pair a statement with the wrong binding and row layout.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Has to run first, because def stays null until this call fills it and the array below
         // indexes it directly.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
       };
      }

      /// <summary>
      /// Static, so one set of definitions serves every instance of the class; an entry's position
      /// is its cursor number throughout the class.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the parameter arrays and statements only when def is still empty, so later calls
         // return the cached definitions unchanged.
         if ( def == null )
         {
            // Each parameter entry gives the placeholder name used in the SQL, its DbType and two
            // size figures; entries follow the order of the placeholders in the statement, which
            // is also the order setParameters binds them.
            Object[] prmH002V2 ;
            prmH002V2 = new Object[] {
            new Object[] {"AV59AcoNro",DbType.Int16,3,0}
            } ;
            Object[] prmH002V3 ;
            prmH002V3 = new Object[] {
            new Object[] {"AV59AcoNro",DbType.Int16,3,0} ,
            new Object[] {"AV62SacNro",DbType.Int16,3,0}
            } ;
            // Unit comes before location here, matching both the WHERE clause of H002V4 and the
            // two bindings in setParameters case 2.
            Object[] prmH002V4 ;
            prmH002V4 = new Object[] {
            new Object[] {"AV58UndCod",DbType.Int16,3,0} ,
            new Object[] {"AV33LocCod",DbType.Int16,3,0}
            } ;
            // The acquisition type key is declared as a string, which is why setParameters case 3
            // casts to string where every other cursor casts to a number.
            Object[] prmH002V5 ;
            prmH002V5 = new Object[] {
            new Object[] {"AV40TpaCod",DbType.String,3,0}
            } ;
            Object[] prmH002V6 ;
            prmH002V6 = new Object[] {
            new Object[] {"AV51CaeCod",DbType.Int16,3,0}
            } ;
            Object[] prmH002V7 ;
            prmH002V7 = new Object[] {
            new Object[] {"AV60CurCod",DbType.Int32,5,0}
            } ;
            // Course is Int32 and discipline Int16, so setParameters case 6 casts the first value
            // to int and the second to short.
            Object[] prmH002V8 ;
            prmH002V8 = new Object[] {
            new Object[] {"AV60CurCod",DbType.Int32,5,0} ,
            new Object[] {"AV61DcpNro",DbType.Int16,4,0}
            } ;
            Object[] prmH002V9 ;
            prmH002V9 = new Object[] {
            new Object[] {"AV21SlcNro",DbType.Int32,6,0}
            } ;
            // Each statement filters on its key with equality, and the colon placeholders
            // correspond by order to the parameter array passed alongside. In H002V9 every lookup
            // table is LEFT JOINed, so the request row is still returned when a code has no match,
            // and the joined name column then reads as null.
            def= new CursorDef[] {
                new CursorDef("H002V2", "SELECT AcoNro, AcoDes FROM T0071 WHERE AcoNro = :AV59AcoNro ORDER BY AcoNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002V2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H002V3", "SELECT SacNro, AcoNro, SacNom FROM T0072 WHERE AcoNro = :AV59AcoNro and SacNro = :AV62SacNro ORDER BY AcoNro, SacNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002V3,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H002V4", "SELECT LocCod, UndCod, LocNom FROM T0052 WHERE UndCod = :AV58UndCod and LocCod = :AV33LocCod ORDER BY UndCod, LocCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002V4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H002V5", "SELECT TpaCod, TpaDes FROM T0006 WHERE TpaCod = :AV40TpaCod ORDER BY TpaCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002V5,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H002V6", "SELECT CaeCod, CaeNom FROM abt021 WHERE CaeCod = :AV51CaeCod ORDER BY CaeCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002V6,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H002V7", "SELECT CurCod, CurNom FROM T0069 WHERE CurCod = :AV60CurCod ORDER BY CurCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002V7,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H002V8", "SELECT DcpNro, CurCod, DcpNom FROM T0070 WHERE CurCod = :AV60CurCod and DcpNro = :AV61DcpNro ORDER BY CurCod, DcpNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002V8,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H002V9", "SELECT T1.SlcNro, T1.SlcCodAuto, T1.TidCod, T2.TidDes, T1.ForCod, T3.ForNomComp, T1.SlcCodAssu, T1.IdiCod, T4.IdiDes, T1.SlcNomL1Au, T1.SlcDesL1Ti, T1.SlcEdicao, T1.SlcAnoEdic, T1.SlcMesEdic, T1.SlcQtdVolu, T1.EdiNro, T5.EdiNomComp, T1.LpuCod, T6.LpuNom, T1.SlcValUnit, T1.SlcQuantid, T1.AcoNro, T1.SacNro, T1.CurCod, T1.DcpNro, T1.SlcCampo1L FROM (((((aqt001 T1 LEFT JOIN T0001 T2 ON T2.TidCod = T1.TidCod) LEFT JOIN Abt022 T3 ON T3.ForCod = T1.ForCod) LEFT JOIN T0002 T4 ON T4.IdiCod = T1.IdiCod) LEFT JOIN pet002 T5 ON T5.EdiNro = T1.EdiNro) LEFT JOIN T0046 T6 ON T6.LpuCod = T1.LpuCod) WHERE T1.SlcNro = :AV21SlcNro ORDER BY T1.SlcNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002V9,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Fills buf for the row the cursor is on: each slot is a one-element array of the column's
      /// type, and a column that can be null is followed by a bool slot set from wasNull. The
      /// layout is purely positional and must match the buffer the caller allocated for that cursor
      /// number; the length passed to getString sets the text width, for example 40 for the
      /// knowledge area name.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // AcoNro goes to slot 0 with its null flag in slot 1, and AcoDes goes to slot 2
               // with its flag in slot 3.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 40);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  return;
               // UndCod and LocCod are read without null flags, so the location name lands in slot
               // 2 and its flag in slot 3, one slot earlier than the name in case 1.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 45);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // TpaCod is read as a three-character string and has no null flag, so the
               // description and its flag follow at slots 1 and 2.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // The course code is read as int, matching the Int32 key it was filtered by, while
               // most other lookups here read short codes.
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 60);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  return;
               case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 60);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  return;
               // Reads 26 columns into 51 slots: SlcNro alone in slot 0 without a flag, then each
               // later column k takes value slot 2k-3 and flag slot 2k-2. For example column 20,
               // SlcValUnit, goes to slot 37 as a decimal with its flag in slot 38, and column 26
               // ends at slots 49 and 50; the joined names in columns 4, 6, 9, 17 and 19 report
               // true flags when their LEFT JOIN found no row.
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 5);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 30);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((int[]) buf[7])[0] = rslt.getInt(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 60);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 25);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 3);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 30);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 250);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 250);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 30);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((short[]) buf[23])[0] = rslt.getShort(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getString(14, 15);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  ((short[]) buf[27])[0] = rslt.getShort(15);
                  ((bool[]) buf[28])[0] = rslt.wasNull(15);
                  ((int[]) buf[29])[0] = rslt.getInt(16);
                  ((bool[]) buf[30])[0] = rslt.wasNull(16);
                  ((string[]) buf[31])[0] = rslt.getString(17, 60);
                  ((bool[]) buf[32])[0] = rslt.wasNull(17);
                  ((int[]) buf[33])[0] = rslt.getInt(18);
                  ((bool[]) buf[34])[0] = rslt.wasNull(18);
                  ((string[]) buf[35])[0] = rslt.getString(19, 30);
                  ((bool[]) buf[36])[0] = rslt.wasNull(19);
                  ((decimal[]) buf[37])[0] = rslt.getDecimal(20);
                  ((bool[]) buf[38])[0] = rslt.wasNull(20);
                  ((int[]) buf[39])[0] = rslt.getInt(21);
                  ((bool[]) buf[40])[0] = rslt.wasNull(21);
                  ((short[]) buf[41])[0] = rslt.getShort(22);
                  ((bool[]) buf[42])[0] = rslt.wasNull(22);
                  ((short[]) buf[43])[0] = rslt.getShort(23);
                  ((bool[]) buf[44])[0] = rslt.wasNull(23);
                  ((int[]) buf[45])[0] = rslt.getInt(24);
                  ((bool[]) buf[46])[0] = rslt.wasNull(24);
                  ((short[]) buf[47])[0] = rslt.getShort(25);
                  ((bool[]) buf[48])[0] = rslt.wasNull(25);
                  ((string[]) buf[49])[0] = rslt.getString(26, 20);
                  ((bool[]) buf[50])[0] = rslt.wasNull(26);
                  return;
         }
      }

      /// <summary>
      /// Binds parms to positions starting at 1, in the order of the cursor's placeholders. Each
      /// value is unboxed with a direct cast, so parms must hold exactly that boxed type: an int
      /// boxed where case 0 expects a short throws InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               // Position 1 is the unit and position 2 the location, in that order.
               case 2 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               // The one binding that takes a string key.
               case 3 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 4 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               case 5 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // Course binds as int and discipline as short, following the order of H002V8's
               // WHERE clause.
               case 6 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  return;
               // Only the request number is bound; the five joins in H002V9 use column equality
               // and need no parameters.
               case 7 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }
   }
}
