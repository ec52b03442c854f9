/*
 * Defines the SQL for the subscription table pet003, its route rows in Pet022 (keyed by AssNro,
 * RciCodLayo and RciNroSequ) and the reader columns from Emt011. It also maps fetched rows into
 * typed buffers. cursorDefinitions fills the static def array once and shares text fragments so
 * reads and writes use the same columns and key clause. getCursors wraps each definition as a
 * reading or writing cursor at a fixed position. getResults fills the buffers by that position,
 * adding a bool flag after each nullable column.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of timt026 (a subscription, PET003, with its circulation route: the readers of Pet022 in
   /// layout and sequence order), in the order of its buffers: route row by key (0-1), the reader's name
   /// and contacts from Emt011 (2, 18, 23), subscription by key (3-5), key check (6), next/previous
   /// subscription (7-8), subscription insert/delete (9-10), the rows that name the subscription (its
   /// collection, index and missing-issue lines, its readers, its exercises pet0031: 11-15), every
   /// subscription (16), route row with its reader (17), route key check (19), route insert/update/delete
   /// (20-22) and the route rows of a subscription (24).
   /// </summary>
   public class timt026__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Creates 25 new cursor objects on every call, all built on the shared static definitions.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] c = new Cursor[25];
         for ( int i = 0 ; i < 25 ; i++ )
         {
            // Positions 9 and 10 are the insert and delete of pet003, and 20 to 22 are the insert,
            // update and delete of Pet022. These return no rows and become UpdateCursor; every
            // other position reads.
            c[i] = ((i == 9) || (i == 10) || (i >= 20 && i <= 22)) ? (Cursor)new UpdateCursor(def[i]) : new ForEachCursor(def[i]);
         }
         return c;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmAss = new Object[] {
            new ParDef("AssNro",GXType.Int32,6,0)
            };
            // Holds the three-part route key in the same order as the placeholders of keyRci.
            Object[] prmRci = new Object[] {
            new ParDef("AssNro",GXType.Int32,6,0) ,
            new ParDef("RciCodLayo",GXType.Char,1,0) ,
            new ParDef("RciNroSequ",GXType.Int16,4,0)
            };
            // The reader code is nullable here, because route rows may store a null UsbCod.
            Object[] prmUsb = new Object[] {
            new ParDef("UsbCod",GXType.Char,14,0){Nullable=true}
            };
            // Matches the column order of rci; the last three parameters accept null.
            Object[] prmRciIns = new Object[] {
            new ParDef("AssNro",GXType.Int32,6,0) ,
            new ParDef("RciCodLayo",GXType.Char,1,0) ,
            new ParDef("RciNroSequ",GXType.Int16,4,0) ,
            new ParDef("RciQtdDias",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("RciCampo1L",GXType.Char,30,0){Nullable=true} ,
            new ParDef("UsbCod",GXType.Char,14,0){Nullable=true}
            };
            // Puts the SET values first and the three key parts last, because keyRci follows the
            // SET list in def[21].
            Object[] prmRciUpd = new Object[] {
            new ParDef("RciQtdDias",GXType.Int16,3,0){Nullable=true} ,
            new ParDef("RciCampo1L",GXType.Char,30,0){Nullable=true} ,
            new ParDef("UsbCod",GXType.Char,14,0){Nullable=true} ,
            new ParDef("AssNro",GXType.Int32,6,0) ,
            new ParDef("RciCodLayo",GXType.Char,1,0) ,
            new ParDef("RciNroSequ",GXType.Int16,4,0)
            };
            // rci is shared by def[0], def[1] and the insert def[20]. keyRci is the WHERE clause
            // of def[0], 1, 19, 21 and 22. For example, def[22] becomes "DELETE FROM Pet022 WHERE
            // AssNro = :AssNro AND RciCodLayo = :RciCodLayo AND RciNroSequ = :RciNroSequ".
            string rci = "AssNro, RciCodLayo, RciNroSequ, RciQtdDias, RciCampo1L, UsbCod";
            string keyRci = " WHERE AssNro = :AssNro AND RciCodLayo = :RciCodLayo AND RciNroSequ = :RciNroSequ";
            // Is reused by def[2], def[18] and def[23], which share one getResults case.
            string usb = "SELECT UsbNom, UsbIndAtiv, UsbNroFonT, UsbNroRama, UsbDesLoca FROM Emt011 WHERE UsbCod = :UsbCod";
            def = new CursorDef[25];
            // def[0] locks the route row with FOR UPDATE; def[1] is the same read without the
            // lock.
            def[0] = new CursorDef("T003I2", "SELECT "+rci+" FROM Pet022"+keyRci+" FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmRci,1, GxCacheFrequency.OFF ,true,false );
            def[1] = new CursorDef("T003I3", "SELECT "+rci+" FROM Pet022"+keyRci,true, GxErrorMask.GX_NOMASK, false, this,prmRci,1, GxCacheFrequency.OFF ,true,false );
            def[2] = new CursorDef("T003I4", usb,true, GxErrorMask.GX_NOMASK, false, this,prmUsb,1, GxCacheFrequency.OFF ,true,false );
            // Positions 3 to 6 are the same key read: 3 locks the row, 5 adds an ORDER BY, and 4
            // and 6 are plain.
            def[3] = new CursorDef("T003I5", "SELECT AssNro FROM pet003 WHERE AssNro = :AssNro FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmAss,1, GxCacheFrequency.OFF ,true,false );
            def[4] = new CursorDef("T003I6", "SELECT AssNro FROM pet003 WHERE AssNro = :AssNro",true, GxErrorMask.GX_NOMASK, false, this,prmAss,1, GxCacheFrequency.OFF ,true,false );
            def[5] = new CursorDef("T003I7", "SELECT AssNro FROM pet003 WHERE AssNro = :AssNro ORDER BY AssNro",true, GxErrorMask.GX_NOMASK, false, this,prmAss,1, GxCacheFrequency.OFF ,true,false );
            def[6] = new CursorDef("T003I8", "SELECT AssNro FROM pet003 WHERE AssNro = :AssNro",true, GxErrorMask.GX_NOMASK, false, this,prmAss,1, GxCacheFrequency.OFF ,true,false );
            // Uses a strict greater-than with ascending order and LIMIT 1, so only the next number
            // comes back; def[8] mirrors it with less-than and DESC.
            def[7] = new CursorDef("T003I9", "SELECT AssNro FROM pet003 WHERE AssNro > :AssNro ORDER BY AssNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmAss,1, GxCacheFrequency.OFF ,true,false );
            def[8] = new CursorDef("T003I10", "SELECT AssNro FROM pet003 WHERE AssNro < :AssNro ORDER BY AssNro DESC LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmAss,1, GxCacheFrequency.OFF ,true,false );
            // pet003 stores only AssNro, so the insert writes just the key.
            def[9] = new CursorDef("T003I11", "INSERT INTO pet003(AssNro) VALUES(:AssNro)", GxErrorMask.GX_NOMASK,prmAss);
            def[10] = new CursorDef("T003I12", "DELETE FROM pet003 WHERE AssNro = :AssNro", GxErrorMask.GX_NOMASK,prmAss);
            // Positions 11 to 15 each use LIMIT 1. At most one row comes back, which is enough to
            // tell whether any row in that table names the subscription.
            def[11] = new CursorDef("T003I13", "SELECT AssNro, ColNroLinh FROM AssinaturaColecao WHERE AssNro = :AssNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmAss,1, GxCacheFrequency.OFF ,true,true );
            def[12] = new CursorDef("T003I14", "SELECT AssNro, IndNroLinh FROM AssinaturaIndice WHERE AssNro = :AssNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmAss,1, GxCacheFrequency.OFF ,true,true );
            def[13] = new CursorDef("T003I15", "SELECT AssNro, FalNroLinh FROM AssinaturaFalta WHERE AssNro = :AssNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmAss,1, GxCacheFrequency.OFF ,true,true );
            def[14] = new CursorDef("T003I16", "SELECT AssNro, LeiCod FROM AssinaturaLeitor WHERE AssNro = :AssNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmAss,1, GxCacheFrequency.OFF ,true,true );
            def[15] = new CursorDef("T003I17", "SELECT AssNro, AexNroExer FROM pet0031 WHERE AssNro = :AssNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmAss,1, GxCacheFrequency.OFF ,true,true );
            // Takes an empty parameter array and returns every subscription in ascending number
            // order.
            def[16] = new CursorDef("T003I18", "SELECT AssNro FROM pet003 ORDER BY AssNro",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,true,false );
            // Uses a LEFT JOIN, so a route row whose UsbCod is null or has no Emt011 row is still
            // returned. Its reader columns are then null, which the flags of case 17 record.
            def[17] = new CursorDef("T003I19", "SELECT T1.AssNro, T1.RciCodLayo, T1.RciNroSequ, T2.UsbNom, T2.UsbIndAtiv, T2.UsbNroFonT, T2.UsbNroRama, T2.UsbDesLoca, T1.RciQtdDias, T1.RciCampo1L, T1.UsbCod FROM (Pet022 T1 LEFT JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod) WHERE T1.AssNro = :AssNro AND T1.RciCodLayo = :RciCodLayo AND T1.RciNroSequ = :RciNroSequ ORDER BY T1.AssNro, T1.RciCodLayo, T1.RciNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prmRci,1, GxCacheFrequency.OFF ,true,false );
            def[18] = new CursorDef("T003I20", usb,true, GxErrorMask.GX_NOMASK, false, this,prmUsb,1, GxCacheFrequency.OFF ,true,false );
            def[19] = new CursorDef("T003I21", "SELECT AssNro, RciCodLayo, RciNroSequ FROM Pet022"+keyRci,true, GxErrorMask.GX_NOMASK, false, this,prmRci,1, GxCacheFrequency.OFF ,true,false );
            def[20] = new CursorDef("T003I27", "INSERT INTO Pet022("+rci+") VALUES(:AssNro, :RciCodLayo, :RciNroSequ, :RciQtdDias, :RciCampo1L, :UsbCod)", GxErrorMask.GX_NOMASK,prmRciIns);
            def[21] = new CursorDef("T003I28", "UPDATE Pet022 SET RciQtdDias=:RciQtdDias, RciCampo1L=:RciCampo1L, UsbCod=:UsbCod"+keyRci, GxErrorMask.GX_NOMASK,prmRciUpd);
            def[22] = new CursorDef("T003I29", "DELETE FROM Pet022"+keyRci, GxErrorMask.GX_NOMASK,prmRci);
            // Names do not follow the index order: def[23] is "T003I25" and def[24] is "T003I26",
            // while 20 to 22 are "T003I27" to "T003I29". Match cursors by index, not by name.
            def[23] = new CursorDef("T003I25", usb,true, GxErrorMask.GX_NOMASK, false, this,prmUsb,1, GxCacheFrequency.OFF ,true,false );
            // Returns every route row of one subscription, ordered by layout and then sequence.
            def[24] = new CursorDef("T003I26", "SELECT AssNro, RciCodLayo, RciNroSequ FROM Pet022 WHERE AssNro = :AssNro ORDER BY AssNro, RciCodLayo, RciNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prmAss,100, GxCacheFrequency.OFF ,true,false );
         }
      }

      /// <summary>
      /// rslt columns count from 1 and buffers from 0. getString takes a second argument for each
      /// Char column, and every nullable column gets a bool flag right after its value.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads six columns into nine buffers: the three key parts in buf[0] to buf[2],
               // then RciQtdDias, RciCampo1L and UsbCod. Each of those three has its flag next to
               // it, in buf[4], buf[6] and buf[8].
               case 0 :
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 30);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 14);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  return;
               // All five reader columns are nullable, so column n goes to buf[2n-2] and its flag
               // to buf[2n-1]. For example, column 3 goes to buf[4] with its flag in buf[5].
               case 2 :
               case 18 :
               case 23 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 35);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 14);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 5);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getString(5, 30);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  return;
               // These cursors select only AssNro.
               case 3 :
               case 4 :
               case 5 :
               case 6 :
               case 7 :
               case 8 :
               case 16 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // In these cursors the second column is read as an int for 11 and 12, as a short
               // for 13 and 14, and as a string for 15.
               case 11 :
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
               case 13 :
               case 14 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               case 15 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 4);
                  return;
               // The three key columns have no flags; the eight columns after them each add one,
               // giving 11 columns in 19 buffers. Column 4 goes to buf[3] with its flag in buf[4],
               // and column 11 to buf[17] with its flag in buf[18].
               case 17 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 35);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((string[]) buf[7])[0] = rslt.getString(6, 14);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getString(7, 5);
                  ((bool[]) buf[10])[0] = rslt.wasNull(7);
                  ((string[]) buf[11])[0] = rslt.getString(8, 30);
                  ((bool[]) buf[12])[0] = rslt.wasNull(8);
                  ((short[]) buf[13])[0] = rslt.getShort(9);
                  ((bool[]) buf[14])[0] = rslt.wasNull(9);
                  ((string[]) buf[15])[0] = rslt.getString(10, 30);
                  ((bool[]) buf[16])[0] = rslt.wasNull(10);
                  ((string[]) buf[17])[0] = rslt.getString(11, 14);
                  ((bool[]) buf[18])[0] = rslt.wasNull(11);
                  return;
               // Reads the three route key parts, with no null flags.
               case 19 :
               case 24 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
         }
      }

   }

}
