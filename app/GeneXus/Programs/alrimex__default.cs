/*
 * Holds the SQL for the six read cursors of the document record and copies their rows into the
 * caller's buffers. getCursors builds the statement definitions once and wraps each in a
 * ForEachCursor, so cursor number n used by the caller means def[n] here and case n in both
 * switches. For each call, setParameters first binds the caller's values by position. Then
 * getResults copies each fetched row, column by column, into single-element arrays that the caller
 * supplied, overwriting slot 0 on every row. Cursors 0 and 2 read the document by number, 1 its
 * authors, 3 one issue, 4 an item's files, and 5 the files with a given origin code.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Document record: the document with its type and periodical, its authors (T0037, T0038, T0040), the issue data (T0060) and the files linked to an item (T0062), and the files linked to the document (T0076).
   /// </summary>
   public class alrimex__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions if needed and returns a new cursor array on each call. The position
      /// here is the number the caller passes to execute, getResults and setParameters, so
      /// inserting or moving a cursor means renumbering all three.
      /// </summary>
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
      /// Static, so every instance shares it: it is filled on the first cursorDefinitions call and
      /// reused afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the array and later calls keep it, so the definitions live
         // as long as the process does.
         if ( def == null )
         {
            Object[] prmH00EN2;
            // Each ParDef names one placeholder with its type and size. setParameters binds by
            // position, so the entries must follow the order of the placeholders in the SQL.
            prmH00EN2 = new Object[] {
            new ParDef("AV36DocNro",GXType.Int32,6,0)
            };
            Object[] prmH00EN3;
            prmH00EN3 = new Object[] {
            new ParDef("A258DocNro",GXType.Int32,6,0)
            };
            Object[] prmH00EN4;
            prmH00EN4 = new Object[] {
            new ParDef("AV36DocNro",GXType.Int32,6,0)
            };
            Object[] prmH00EN5;
            // Two values: the document number, then the volume number compared with DvoNroVolu.
            prmH00EN5 = new Object[] {
            new ParDef("AV36DocNro",GXType.Int32,6,0),
            new ParDef("AV50DvoNroVolume",GXType.Int32,6,0)
            };
            Object[] prmH00EN6;
            prmH00EN6 = new Object[] {
            new ParDef("AV36DocNro",GXType.Int32,6,0),
            new ParDef("AV50DvoNroVolume",GXType.Int32,6,0)
            };
            Object[] prmH00EN7;
            // The origin code is a 20-character parameter, the same width at which getResults
            // reads VncCodOrig.
            prmH00EN7 = new Object[] {
            new ParDef("AV212VncCodOrigem",GXType.Char,20,0)
            };
            // Cursors 0 and 2 both read T0008 by document number with left joins to T0001 and
            // pet001, so the document row comes back even when its type or periodical has no
            // match. Cursor 0 also reads the title, publication, volume, collection and edition
            // columns, which cursor 2 leaves out.
            def = new CursorDef[] {
                 new CursorDef("H00EN2", "SELECT T1.DocNro, T1.DocDesL1Ti, T1.TidCod, T1.DocCodAuto, T1.DocCodAssu, T2.TidDes, T2.TidIndModo, T1.PerNro, T1.DocNroPubl, T1.DocNroVolu, T3.PerDesLong, T1.DocDesCole, T1.DocDesEdic, T1.DocAnoEdic FROM ((T0008 T1 LEFT JOIN T0001 T2 ON T2.TidCod = T1.TidCod) LEFT JOIN pet001 T3 ON T3.PerNro = T1.PerNro) WHERE T1.DocNro = :AV36DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00EN2, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H00EN3", "SELECT T1.DauNroSequ, T1.AutNro, T1.FunCod, T1.DocNro, T1.DauTipResp, T2.AutNom, T3.FunDesAbre FROM ((T0037 T1 LEFT JOIN T0038 T2 ON T2.AutNro = T1.AutNro) LEFT JOIN T0040 T3 ON T3.FunCod = T1.FunCod) WHERE T1.DocNro = :A258DocNro ORDER BY T1.DocNro, T1.DauNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00EN3, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H00EN4", "SELECT T1.DocNro, T1.DocCodAuto, T1.DocCodAssu, T3.PerDesAbre, T2.TidDes, T1.PerNro, T2.TidIndModo, T1.TidCod FROM ((T0008 T1 LEFT JOIN T0001 T2 ON T2.TidCod = T1.TidCod) LEFT JOIN pet001 T3 ON T3.PerNro = T1.PerNro) WHERE T1.DocNro = :AV36DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00EN4, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H00EN5", "SELECT DvoNroVolu, DocNro, DitDatPubl, DitNroEdic, DitAnoEdic, DitValExte, DitNroTomo, DitNroVolu FROM T0060 WHERE DocNro = :AV36DocNro and DvoNroVolu = :AV50DvoNroVolume ORDER BY DocNro, DvoNroVolu ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00EN5, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H00EN6", "SELECT DviTipArqu, DviNroItem, DocNro, DviNomArqu, DviDesVinc, DviNroVinc FROM T0062 WHERE DocNro = :AV36DocNro and DviNroItem = :AV50DvoNroVolume ORDER BY DocNro, DviNroItem, DviNroVinc ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00EN6, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H00EN7", "SELECT VncNro, VncIndRese, VncCodOrig, VncNomArqu, VncCodExte, VncValCont FROM T0076 WHERE VncCodOrig = :AV212VncCodOrigem ORDER BY VncCodOrig, VncNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00EN7, 100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Each entry is a one-element array
      /// registered by the caller, and entries must follow the caller's registration order, which
      /// runs ahead of the SELECT column order wherever a null flag takes an extra slot.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Fourteen columns fill fifteen slots. PerNro (column 8) is followed by its null
               // flag in buf[8], so up to column 8, column n lands in buf[n-1], and after it in
               // buf[n]. For example, DocNroPubl (column 9) goes to buf[9], and DocAnoEdic (column
               // 14) is read as a short into buf[14].
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 20);
                  ((string[]) buf[4])[0] = rslt.getString(5, 20);
                  ((string[]) buf[5])[0] = rslt.getString(6, 30);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  ((int[]) buf[7])[0] = rslt.getInt(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((string[]) buf[9])[0] = rslt.getString(9, 20);
                  ((string[]) buf[10])[0] = rslt.getString(10, 20);
                  ((string[]) buf[11])[0] = rslt.getString(11, 100);
                  ((string[]) buf[12])[0] = rslt.getString(12, 100);
                  ((string[]) buf[13])[0] = rslt.getString(13, 50);
                  ((short[]) buf[14])[0] = rslt.getShort(14);
                  return;
               // Author rows arrive in DauNroSequ order. AutNom and FunDesAbre come through left
               // joins but are read without null flags.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((string[]) buf[5])[0] = rslt.getString(6, 250);
                  ((string[]) buf[6])[0] = rslt.getString(7, 20);
                  return;
               // Nine slots for eight columns: PerNro (column 6) has its null flag in buf[6], so
               // TidIndModo (column 7) and TidCod (column 8) move to buf[7] and buf[8].
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((string[]) buf[3])[0] = rslt.getString(4, 20);
                  ((string[]) buf[4])[0] = rslt.getString(5, 30);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
                  ((string[]) buf[7])[0] = rslt.getString(7, 1);
                  ((string[]) buf[8])[0] = rslt.getString(8, 3);
                  return;
               // DitDatPubl is read as a date with getGXDate; the edition, year, extent, tome and
               // volume columns are read as fixed-width strings.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 10);
                  ((string[]) buf[4])[0] = rslt.getString(5, 4);
                  ((string[]) buf[5])[0] = rslt.getString(6, 30);
                  ((string[]) buf[6])[0] = rslt.getString(7, 10);
                  ((string[]) buf[7])[0] = rslt.getString(8, 10);
                  return;
               // File type, item and document number come first, then name, description and the
               // link number as a short; rows arrive in DviNroVinc order.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 250);
                  ((string[]) buf[4])[0] = rslt.getString(5, 250);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  return;
               // The content column is read with getBLOBFile, which is handed the VncCodExte and
               // VncNomArqu values of the same row. Those two columns are read a second time for
               // that call.
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 20);
                  ((string[]) buf[3])[0] = rslt.getString(4, 250);
                  ((string[]) buf[4])[0] = rslt.getString(5, 10);
                  ((string[]) buf[5])[0] = rslt.getBLOBFile(6, rslt.getString(5, 10), rslt.getString(4, 250));
                  return;
         }
      }

      /// <summary>
      /// Binds the caller's parms to the placeholders by position, casting each to the type its
      /// ParDef declares. The caller's object array must hold the values in this same order.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Cursors 0 to 2 take one document number. Unboxing with (int) throws if the array
               // holds a value of another type.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // Document number first, then the volume number.
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // The same two values, but here the second one is compared with the item number
               // DviNroItem.
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               // The only string parameter: the origin code.
               case 5 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
