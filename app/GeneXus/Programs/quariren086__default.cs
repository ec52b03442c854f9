/*
 * Holds six read queries on one document and the code that binds their keys and unpacks their
 * rows. The caller gets the cursors from getCursors, whose array order numbers them 0 to 5, and
 * binds key values through setParameters. It then reads each fetched row through getResults into
 * one-element arrays, one slot per column plus a flag after each nullable column. Cursors 0 and 2
 * read the document row, 1 its author lines, 3 one T0060 row, 4 the T0062 rows and 5 the
 * CORBACKWEB setting, which takes no key.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Document record: the document with its type and periodical, its authors (T0037, T0038, T0040), the issue data (T0060) and the files linked to an item (T0062), and the background setting.
   /// </summary>
   public class quariren086__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
       };
      }

      /// <summary>
      /// Built once and shared by every instance through the static field. Each ParDef list gives
      /// the names and types of one query's placeholders, in the order setParameters binds them.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00AA2;
            prmH00AA2 = new Object[] {
            new ParDef("AV70DocNro",GXType.Int32,6,0)
            };
            Object[] prmH00AA3;
            prmH00AA3 = new Object[] {
            new ParDef("A68DocNro",GXType.Int32,6,0)
            };
            Object[] prmH00AA4;
            prmH00AA4 = new Object[] {
            new ParDef("AV70DocNro",GXType.Int32,6,0)
            };
            Object[] prmH00AA5;
            prmH00AA5 = new Object[] {
            new ParDef("AV70DocNro",GXType.Int32,6,0),
            new ParDef("AV169DvoNr",GXType.Int32,6,0)
            };
            Object[] prmH00AA6;
            prmH00AA6 = new Object[] {
            new ParDef("AV70DocNro",GXType.Int32,6,0),
            new ParDef("AV169DvoNr",GXType.Int32,6,0)
            };
            Object[] prmH00AA7;
            prmH00AA7 = new Object[] {
            };
            // The LEFT JOINs keep the document row when its T0001 or pet001 row is absent, which
            // is why those joined columns come back with null flags. Cursors 1 and 4 also order
            // past their filter keys, by DauNroSequ and DviNroVinc, so a document's author lines
            // and an item's file rows arrive in sequence. Cursor 4 matches DviNroItem against its
            // second parameter, which carries the same name AV169DvoNr that cursor 3 compares with
            // DvoNroVolu.
            def = new CursorDef[] {
                 new CursorDef("H00AA2", "SELECT T1.DocNro, T1.DocDesL1Ti, T1.DocCodAuto, T1.DocCodAssu, T2.TidDes, T2.TidIndModo, T1.PerNro, T1.DocNroPubl, T1.DocNroVolu, T3.PerDesLong, T1.DocDesCole, T1.DocDesEdic, T1.DocAnoEdic, T1.TidCod FROM ((T0008 T1 LEFT JOIN T0001 T2 ON T2.TidCod = T1.TidCod) LEFT JOIN pet001 T3 ON T3.PerNro = T1.PerNro) WHERE T1.DocNro = :AV70DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AA2, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H00AA3", "SELECT T1.DauNroSequ, T1.AutNro, T1.FunCod, T1.DocNro, T1.DauTipResp, T2.AutNom, T3.FunDesAbre FROM ((T0037 T1 LEFT JOIN T0038 T2 ON T2.AutNro = T1.AutNro) LEFT JOIN T0040 T3 ON T3.FunCod = T1.FunCod) WHERE T1.DocNro = :A68DocNro ORDER BY T1.DocNro, T1.DauNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AA3, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H00AA4", "SELECT T1.DocNro, T1.DocCodAuto, T1.DocCodAssu, T3.PerDesAbre, T2.TidDes, T1.PerNro, T2.TidIndModo, T1.TidCod FROM ((T0008 T1 LEFT JOIN T0001 T2 ON T2.TidCod = T1.TidCod) LEFT JOIN pet001 T3 ON T3.PerNro = T1.PerNro) WHERE T1.DocNro = :AV70DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AA4, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H00AA5", "SELECT DvoNroVolu, DocNro, DitDatPubl, DitNroEdic, DitAnoEdic, DitValExte, DitNroTomo, DitNroVolu FROM T0060 WHERE DocNro = :AV70DocNro and DvoNroVolu = :AV169DvoNr ORDER BY DocNro, DvoNroVolu ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AA5, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H00AA6", "SELECT DviTipArqu, DviNroItem, DocNro, DviNomArqu, DviDesVinc, DviNroVinc FROM T0062 WHERE DocNro = :AV70DocNro and DviNroItem = :AV169DvoNr ORDER BY DocNro, DviNroItem, DviNroVinc ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AA6, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H00AA7", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'CORBACKWEB' ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AA7, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 fills 27 slots. DocNro comes first with no flag, since the WHERE clause
               // matches it, and thirteen columns follow, each with its flag. For example, the
               // periodical number lands in buf[11] with its flag in buf[12], and the edition year
               // is read as a short into buf[23].
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 20);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 20);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 30);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((int[]) buf[11])[0] = rslt.getInt(7);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 20);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  ((string[]) buf[15])[0] = rslt.getString(9, 20);
                  ((bool[]) buf[16])[0] = rslt.wasNull(9);
                  ((string[]) buf[17])[0] = rslt.getString(10, 100);
                  ((bool[]) buf[18])[0] = rslt.wasNull(10);
                  ((string[]) buf[19])[0] = rslt.getString(11, 100);
                  ((bool[]) buf[20])[0] = rslt.wasNull(11);
                  ((string[]) buf[21])[0] = rslt.getString(12, 50);
                  ((bool[]) buf[22])[0] = rslt.wasNull(12);
                  ((short[]) buf[23])[0] = rslt.getShort(13);
                  ((bool[]) buf[24])[0] = rslt.wasNull(13);
                  ((string[]) buf[25])[0] = rslt.getString(14, 3);
                  ((bool[]) buf[26])[0] = rslt.wasNull(14);
                  return;
               // One author line per fetch. DauNroSequ in buf[0] and DocNro in buf[5] have no
               // flag. The author and function numbers and the three text columns do have flags,
               // since a LEFT JOIN miss leaves AutNom or FunDesAbre null.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((int[]) buf[5])[0] = rslt.getInt(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 250);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 20);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  return;
               // Same document row and joins as cursor 0, but a smaller column set, with
               // T3.PerDesAbre in place of T3.PerDesLong, packed into 15 slots.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 20);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 20);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 30);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((int[]) buf[9])[0] = rslt.getInt(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 1);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((string[]) buf[13])[0] = rslt.getString(8, 3);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  return;
               // The two key columns come first without flags. The publication date is read with
               // getGXDate into buf[2] with its flag in buf[3], and the five text columns follow,
               // each with its flag.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 10);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 30);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 10);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  return;
               // The only cursor here whose first column, the file type, carries a null flag.
               // DviNroVinc, the last ordering column, comes last as a short in buf[8] with no
               // flag.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 250);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 250);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  return;
               // The setting row: the code in buf[0], the value in buf[1] and its null flag in
               // buf[2].
               case 5 :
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
         // Each case binds parms entries by position, in the order of the query's placeholders.
         // Cursor 5 has no placeholder and matches no case. The casts throw if a caller passes
         // anything but boxed ints.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // Position 1 is the document number. Position 2 is the number compared with
               // DvoNroVolu here and with DviNroItem in case 4.
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
