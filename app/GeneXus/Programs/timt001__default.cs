/*
 * Holds the SQL and parameter layouts for reading and writing the export parameter rows (imt001)
 * and their reader rows (imt0011), with the reader's details from Emt011. getCursors builds the
 * static definition table on first use and wraps each definition in a read or write cursor
 * according to its index. getResults later copies a fetched row into the caller's typed buffers.
 * The position of each definition in def is the cursor number used by both methods, so it must
 * agree with the UpdateCursor ranges and the switch cases.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of timt001 (the export parameters, imt001, and the readers they list, imt0011, with the
   /// reader's name, card version, check digit and photo from Emt011), in the order of its buffers: reader
   /// row by key (0-1), the reader (2, 15, 20), parameters by key (3-5), key check (6), next/previous code
   /// (7-8), parameters locked (9), parameters insert/update/delete (10-12), every code (13), reader row
   /// with its reader (14), reader row key check (16), reader row insert/update/delete (17-19) and the
   /// reader rows of a code (21).
   /// </summary>
   public class timt001__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the 22 cursors, one per definition and in the same order, so callers can address
      /// them by cursor number.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first, because the loop below reads def and def stays null until the first
         // call.
         cursorDefinitions();
         // The count 22 has to equal the length of def; a mismatch either leaves cursors out or
         // indexes past the array.
         Cursor[] c = new Cursor[22];
         for ( int i = 0 ; i < 22 ; i++ )
         {
            // Indices 10-12 and 17-19 hold the INSERT, UPDATE and DELETE statements and become
            // UpdateCursor; every other index is a SELECT wrapped in ForEachCursor. Moving a
            // definition means changing this condition as well.
            c[i] = ((i >= 10 && i <= 12) || (i >= 17 && i <= 19)) ? (Cursor)new UpdateCursor(def[i]) : new ForEachCursor(def[i]);
         }
         return c;
      }

      /// <summary>
      /// Static, so it is built once and then shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Skips the rebuild on later calls, so the statements are built once.
         if ( def == null )
         {
            // Parameter list for the statements keyed only by PexCod.
            Object[] prmPex = new Object[] {
            new ParDef("PexCod",GXType.Int16,1,0)
            };
            Object[] prmUsb = new Object[] {
            new ParDef("UsbCod",GXType.Char,14,0)
            };
            // Parameter list for the reader-row key, PexCod then UsbCod, in the order the two
            // placeholders appear in keyPeu.
            Object[] prmPeu = new Object[] {
            new ParDef("PexCod",GXType.Int16,1,0) ,
            new ParDef("UsbCod",GXType.Char,14,0)
            };
            // Follows the column order of pex because the INSERT binds its placeholders in that
            // order.
            Object[] prmPexIns = new Object[] {
            new ParDef("PexCod",GXType.Int16,1,0) ,
            new ParDef("PexCodIni",GXType.Char,14,0) ,
            new ParDef("PexCodFim",GXType.Char,14,0) ,
            new ParDef("PexDatIniC",GXType.Date,8,0) ,
            new ParDef("PexDatFimC",GXType.Date,8,0) ,
            new ParDef("PexDatIniN",GXType.Date,8,0) ,
            new ParDef("PexDatFimN",GXType.Date,8,0) ,
            new ParDef("PexNroRegI",GXType.Int64,10,0) ,
            new ParDef("PexNroRegF",GXType.Int64,10,0) ,
            new ParDef("PexDirSaid",GXType.Char,50,0) ,
            new ParDef("PexNomArqS",GXType.Char,12,0) ,
            new ParDef("PexCampo1",GXType.Date,8,0) ,
            new ParDef("PexCampo2",GXType.Date,8,0) ,
            new ParDef("PexCampo3",GXType.Char,20,0) ,
            new ParDef("PexCampo4",GXType.Int64,10,0) ,
            new ParDef("PexCampo5",GXType.Int64,10,0)
            };
            // Same fields as the insert list but with PexCod moved last, because it is bound in
            // the UPDATE's WHERE clause after the 15 SET values.
            Object[] prmPexUpd = new Object[] {
            new ParDef("PexCodIni",GXType.Char,14,0) ,
            new ParDef("PexCodFim",GXType.Char,14,0) ,
            new ParDef("PexDatIniC",GXType.Date,8,0) ,
            new ParDef("PexDatFimC",GXType.Date,8,0) ,
            new ParDef("PexDatIniN",GXType.Date,8,0) ,
            new ParDef("PexDatFimN",GXType.Date,8,0) ,
            new ParDef("PexNroRegI",GXType.Int64,10,0) ,
            new ParDef("PexNroRegF",GXType.Int64,10,0) ,
            new ParDef("PexDirSaid",GXType.Char,50,0) ,
            new ParDef("PexNomArqS",GXType.Char,12,0) ,
            new ParDef("PexCampo1",GXType.Date,8,0) ,
            new ParDef("PexCampo2",GXType.Date,8,0) ,
            new ParDef("PexCampo3",GXType.Char,20,0) ,
            new ParDef("PexCampo4",GXType.Int64,10,0) ,
            new ParDef("PexCampo5",GXType.Int64,10,0) ,
            new ParDef("PexCod",GXType.Int16,1,0)
            };
            // Follows the column order of peu, so UsbCod comes last.
            Object[] prmPeuIns = new Object[] {
            new ParDef("PexCod",GXType.Int16,1,0) ,
            new ParDef("PeuNom",GXType.Char,80,0) ,
            new ParDef("PeuVerCart",GXType.Int16,1,0) ,
            new ParDef("PeuNroDigi",GXType.Int16,1,0) ,
            new ParDef("PeuNomFoto",GXType.Char,80,0) ,
            new ParDef("UsbCod",GXType.Char,14,0)
            };
            // The four SET values come first, then PexCod and UsbCod for the trailing key
            // condition.
            Object[] prmPeuUpd = new Object[] {
            new ParDef("PeuNom",GXType.Char,80,0) ,
            new ParDef("PeuVerCart",GXType.Int16,1,0) ,
            new ParDef("PeuNroDigi",GXType.Int16,1,0) ,
            new ParDef("PeuNomFoto",GXType.Char,80,0) ,
            new ParDef("PexCod",GXType.Int16,1,0) ,
            new ParDef("UsbCod",GXType.Char,14,0)
            };
            // Shared column list for every full parameter-row SELECT and the INSERT; the buffer
            // layout in getResults cases 3, 4, 5 and 9 depends on this order.
            string pex = "PexCod, PexCodIni, PexCodFim, PexDatIniC, PexDatFimC, PexDatIniN, PexDatFimN, PexNroRegI, PexNroRegF, PexDirSaid, PexNomArqS, PexCampo1, PexCampo2, PexCampo3, PexCampo4, PexCampo5";
            // Shared column list for reader rows; cases 0 and 1 of getResults read the six columns
            // in this order.
            string peu = "PexCod, PeuNom, PeuVerCart, PeuNroDigi, PeuNomFoto, UsbCod";
            // One query reused by cursors 2, 15 and 20, which is why they share one case in
            // getResults.
            string usb = "SELECT UsbNom, UsbVerCart, UsbNroDigV, UsbNomFoto FROM Emt011 WHERE UsbCod = :UsbCod";
            // Key filter appended to the reader-row SELECT, UPDATE and DELETE; it starts with a
            // space so it can be concatenated directly after the table name.
            string keyPeu = " WHERE PexCod = :PexCod AND UsbCod = :UsbCod";
            def = new CursorDef[22];
            // FOR UPDATE locks the matched row until the transaction ends; cursor 1 is the same
            // read without the lock.
            def[0] = new CursorDef("T002X2", "SELECT "+peu+" FROM imt0011"+keyPeu+" FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmPeu,1, GxCacheFrequency.OFF ,true,false );
            def[1] = new CursorDef("T002X3", "SELECT "+peu+" FROM imt0011"+keyPeu,true, GxErrorMask.GX_NOMASK, false, this,prmPeu,1, GxCacheFrequency.OFF ,true,false );
            def[2] = new CursorDef("T002X4", usb,true, GxErrorMask.GX_NOMASK, false, this,prmUsb,1, GxCacheFrequency.OFF ,true,false );
            // Cursors 3, 4, 5 and 9 return the same columns for one code and differ only in
            // locking or ordering.
            def[3] = new CursorDef("T002X5", "SELECT "+pex+" FROM imt001 WHERE PexCod = :PexCod FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmPex,1, GxCacheFrequency.OFF ,true,false );
            def[4] = new CursorDef("T002X6", "SELECT "+pex+" FROM imt001 WHERE PexCod = :PexCod",true, GxErrorMask.GX_NOMASK, false, this,prmPex,1, GxCacheFrequency.OFF ,true,false );
            def[5] = new CursorDef("T002X7", "SELECT "+pex+" FROM imt001 WHERE PexCod = :PexCod ORDER BY PexCod",true, GxErrorMask.GX_NOMASK, false, this,prmPex,1, GxCacheFrequency.OFF ,true,false );
            def[6] = new CursorDef("T002X8", "SELECT PexCod FROM imt001 WHERE PexCod = :PexCod",true, GxErrorMask.GX_NOMASK, false, this,prmPex,1, GxCacheFrequency.OFF ,true,false );
            // Returns the smallest code above the given one; with codes 1, 3 and 5 stored and 3
            // passed, the first row is 5.
            def[7] = new CursorDef("T002X9", "SELECT PexCod FROM imt001 WHERE PexCod > :PexCod ORDER BY PexCod",true, GxErrorMask.GX_NOMASK, false, this,prmPex,1, GxCacheFrequency.OFF ,true,false );
            // Descending order puts the nearest lower code first; with codes 1, 3 and 5 and 3
            // passed, the first row is 1.
            def[8] = new CursorDef("T002X10", "SELECT PexCod FROM imt001 WHERE PexCod < :PexCod ORDER BY PexCod DESC",true, GxErrorMask.GX_NOMASK, false, this,prmPex,1, GxCacheFrequency.OFF ,true,false );
            def[9] = new CursorDef("T002X11", "SELECT "+pex+" FROM imt001 WHERE PexCod = :PexCod FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmPex,1, GxCacheFrequency.OFF ,true,false );
            def[10] = new CursorDef("T002X12", "INSERT INTO imt001("+pex+") VALUES(:PexCod, :PexCodIni, :PexCodFim, :PexDatIniC, :PexDatFimC, :PexDatIniN, :PexDatFimN, :PexNroRegI, :PexNroRegF, :PexDirSaid, :PexNomArqS, :PexCampo1, :PexCampo2, :PexCampo3, :PexCampo4, :PexCampo5)", GxErrorMask.GX_NOMASK,prmPexIns);
            // Rewrites every non-key column, so a caller must supply all 15 values, including
            // those it has not changed.
            def[11] = new CursorDef("T002X13", "UPDATE imt001 SET PexCodIni=:PexCodIni, PexCodFim=:PexCodFim, PexDatIniC=:PexDatIniC, PexDatFimC=:PexDatFimC, PexDatIniN=:PexDatIniN, PexDatFimN=:PexDatFimN, PexNroRegI=:PexNroRegI, PexNroRegF=:PexNroRegF, PexDirSaid=:PexDirSaid, PexNomArqS=:PexNomArqS, PexCampo1=:PexCampo1, PexCampo2=:PexCampo2, PexCampo3=:PexCampo3, PexCampo4=:PexCampo4, PexCampo5=:PexCampo5 WHERE PexCod = :PexCod", GxErrorMask.GX_NOMASK,prmPexUpd);
            def[12] = new CursorDef("T002X14", "DELETE FROM imt001 WHERE PexCod = :PexCod", GxErrorMask.GX_NOMASK,prmPex);
            // Takes no parameters and lists every code in ascending order.
            def[13] = new CursorDef("T002X15", "SELECT PexCod FROM imt001 ORDER BY PexCod",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,true,false );
            // The LEFT JOIN keeps the reader row even when Emt011 has no matching UsbCod, in which
            // case the Usb columns come back with no value.
            def[14] = new CursorDef("T002X16", "SELECT T1.PexCod, T2.UsbNom, T2.UsbVerCart, T2.UsbNroDigV, T2.UsbNomFoto, T1.PeuNom, T1.PeuVerCart, T1.PeuNroDigi, T1.PeuNomFoto, T1.UsbCod FROM (imt0011 T1 LEFT JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod) WHERE T1.PexCod = :PexCod AND T1.UsbCod = :UsbCod ORDER BY T1.PexCod, T1.UsbCod",true, GxErrorMask.GX_NOMASK, false, this,prmPeu,1, GxCacheFrequency.OFF ,true,false );
            def[15] = new CursorDef("T002X17", usb,true, GxErrorMask.GX_NOMASK, false, this,prmUsb,1, GxCacheFrequency.OFF ,true,false );
            // Returns the key alone, which is enough to test whether the reader row exists.
            def[16] = new CursorDef("T002X18", "SELECT PexCod, UsbCod FROM imt0011"+keyPeu,true, GxErrorMask.GX_NOMASK, false, this,prmPeu,1, GxCacheFrequency.OFF ,true,false );
            // Inserts a single reader row under a code; the parameter row itself is written by
            // cursor 10.
            def[17] = new CursorDef("T002X19", "INSERT INTO imt0011("+peu+") VALUES(:PexCod, :PeuNom, :PeuVerCart, :PeuNroDigi, :PeuNomFoto, :UsbCod)", GxErrorMask.GX_NOMASK,prmPeuIns);
            def[18] = new CursorDef("T002X20", "UPDATE imt0011 SET PeuNom=:PeuNom, PeuVerCart=:PeuVerCart, PeuNroDigi=:PeuNroDigi, PeuNomFoto=:PeuNomFoto"+keyPeu, GxErrorMask.GX_NOMASK,prmPeuUpd);
            // Removes one reader row by its full key; the code's other reader rows stay in place.
            def[19] = new CursorDef("T002X21", "DELETE FROM imt0011"+keyPeu, GxErrorMask.GX_NOMASK,prmPeu);
            def[20] = new CursorDef("T002X22", usb,true, GxErrorMask.GX_NOMASK, false, this,prmUsb,1, GxCacheFrequency.OFF ,true,false );
            // Lists the keys of every reader row under one code, ordered by UsbCod.
            def[21] = new CursorDef("T002X23", "SELECT PexCod, UsbCod FROM imt0011 WHERE PexCod = :PexCod ORDER BY PexCod, UsbCod",true, GxErrorMask.GX_NOMASK, false, this,prmPex,100, GxCacheFrequency.OFF ,true,false );
         }
      }

      /// <summary>
      /// Copies the current row of the given SELECT cursor into buf, where each entry is a
      /// one-element array of the column's type, filled by column position. The casts must match
      /// how the caller built buf, or an InvalidCastException is thrown. Cursor numbers with no
      /// case, which are the write cursors, return without reading.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reader row: code, stored name, card version, check digit, photo name and UsbCod,
               // read at their declared lengths.
               case 0 :
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 80);
                  ((string[]) buf[5])[0] = rslt.getString(6, 14);
                  return;
               // Reader details from Emt011: name, card version, check digit and photo name.
               case 2 :
               case 15 :
               case 20 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 80);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 80);
                  return;
               // All 16 parameter columns; the dates are read with getGXDate and the counters with
               // getLong.
               case 3 :
               case 4 :
               case 5 :
               case 9 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 14);
                  ((string[]) buf[2])[0] = rslt.getString(3, 14);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  ((long[]) buf[8])[0] = rslt.getLong(9);
                  ((string[]) buf[9])[0] = rslt.getString(10, 50);
                  ((string[]) buf[10])[0] = rslt.getString(11, 12);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(12);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDate(13);
                  ((string[]) buf[13])[0] = rslt.getString(14, 20);
                  ((long[]) buf[14])[0] = rslt.getLong(15);
                  ((long[]) buf[15])[0] = rslt.getLong(16);
                  return;
               // Key-only results, each a single PexCod.
               case 6 :
               case 7 :
               case 8 :
               case 13 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Joined row: the code, the four Emt011 values, the four stored reader values and
               // then UsbCod, matching the SELECT list of cursor 14.
               case 14 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 80);
                  ((string[]) buf[5])[0] = rslt.getString(6, 80);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((string[]) buf[8])[0] = rslt.getString(9, 80);
                  ((string[]) buf[9])[0] = rslt.getString(10, 14);
                  return;
               // The two-part key, PexCod and then UsbCod.
               case 16 :
               case 21 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 14);
                  return;
         }
      }

   }

}
