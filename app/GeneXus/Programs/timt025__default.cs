/*
 * Defines the SQL for reservation rows in Abt020, for their document in T0008 and for the reader
 * in Emt011, and copies each fetched row into typed buffers. getCursors first calls
 * cursorDefinitions, which builds the static def array only once. It then wraps every definition
 * in a cursor object whose position is the number callers pass to execute and getResults. For each
 * row, getResults picks the buffer layout by that number. Each nullable column gets a bool flag in
 * the slot after its value, which shifts the later columns by one.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of timt025 (reservations of a document, table Abt020 under the document T0008, the reader
   /// from Emt011), in the order of its buffers. The screen's code opens 0-2, 4 and 27-35; 5-26 (the document's own
   /// lookups and the checks of the tables that refer to it) are opened by none of its code and stand here only
   /// to keep the positions, as one document-by-number read.
   /// </summary>
   public class timt025__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds a new array of 36 cursor objects on every call. All of them share the static
      /// definitions, so the SQL is only built the first time.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] c = new Cursor[36];
         for ( int i = 0 ; i < 36 ; i++ )
         {
            // Positions 31 to 33 are the INSERT, UPDATE and DELETE of Abt020, which return no
            // rows, so they become UpdateCursor; every other position is a reading ForEachCursor.
            // Moving a statement within def means changing this range as well.
            c[i] = (i >= 31 && i <= 33) ? (Cursor)new UpdateCursor(def[i]) : new ForEachCursor(def[i]);
         }
         return c;
      }

      /// <summary>
      /// Is shared by every instance and filled lazily. The array index is the cursor number used
      /// by execute and by the switch in getResults.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the definitions; later calls reuse the same array.
         if ( def == null )
         {
            // Holds the full key of a reservation: the document number, then the sequence. This
            // matches the order of the :DocNro and :ResNroSeq placeholders in the WHERE clauses
            // that use it.
            Object[] prmKey = new Object[] {
            new ParDef("DocNro",GXType.Int32,6,0) ,
            new ParDef("ResNroSeq",GXType.Int32,6,0)
            };
            Object[] prmDoc = new Object[] {
            new ParDef("DocNro",GXType.Int32,6,0)
            };
            Object[] prmUsb = new Object[] {
            new ParDef("UsbCod",GXType.VarChar,15,0)
            };
            // Follows the order of cols and of the VALUES list of def[31]. ResIndOrig is the only
            // parameter marked nullable.
            Object[] prmIns = new Object[] {
            new ParDef("DocNro",GXType.Int32,6,0) ,
            new ParDef("ResNroSeq",GXType.Int32,6,0) ,
            new ParDef("ResDatSoli",GXType.Date,8,0) ,
            new ParDef("ResIndOrig",GXType.VarChar,1,0){Nullable=true} ,
            new ParDef("ResNroVolu",GXType.Int32,6,0) ,
            new ParDef("ResIndAvis",GXType.VarChar,1,0) ,
            new ParDef("ResIndCanc",GXType.VarChar,1,0) ,
            new ParDef("ResDatVali",GXType.Date,8,0) ,
            new ParDef("ResNroTomo",GXType.Int16,4,0) ,
            new ParDef("ResCampo1L",GXType.VarChar,20,0) ,
            new ParDef("ResCodUnid",GXType.Int16,4,0) ,
            new ParDef("UsbCod",GXType.VarChar,15,0)
            };
            // Lists the SET columns first and the two key columns last, because the WHERE clause
            // comes after SET in the text of def[32].
            Object[] prmUpd = new Object[] {
            new ParDef("ResDatSoli",GXType.Date,8,0) ,
            new ParDef("ResIndOrig",GXType.VarChar,1,0){Nullable=true} ,
            new ParDef("ResNroVolu",GXType.Int32,6,0) ,
            new ParDef("ResIndAvis",GXType.VarChar,1,0) ,
            new ParDef("ResIndCanc",GXType.VarChar,1,0) ,
            new ParDef("ResDatVali",GXType.Date,8,0) ,
            new ParDef("ResNroTomo",GXType.Int16,4,0) ,
            new ParDef("ResCampo1L",GXType.VarChar,20,0) ,
            new ParDef("ResCodUnid",GXType.Int16,4,0) ,
            new ParDef("UsbCod",GXType.VarChar,15,0) ,
            new ParDef("DocNro",GXType.Int32,6,0) ,
            new ParDef("ResNroSeq",GXType.Int32,6,0)
            };
            // Is shared by def[0], def[1] and the insert def[31]. getResults case 0/1 depends on
            // this exact column order.
            string cols = "DocNro, ResNroSeq, ResDatSoli, ResIndOrig, ResNroVolu, ResIndAvis, ResIndCanc, ResDatVali, ResNroTomo, ResCampo1L, ResCodUnid, UsbCod";
            // Is reused, each time under its own cursor name, by def[2], def[29] and def[34],
            // which share one getResults case.
            string usb = "SELECT UsbDatVali, UsbNom, SetCod FROM Emt011 WHERE UsbCod = :UsbCod";
            def = new CursorDef[36];
            // def[0] locks the reservation row with FOR UPDATE; def[1] is the same read without
            // the lock.
            def[0] = new CursorDef("T003M2", "SELECT "+cols+" FROM Abt020 WHERE DocNro = :DocNro AND ResNroSeq = :ResNroSeq FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false );
            def[1] = new CursorDef("T003M3", "SELECT "+cols+" FROM Abt020 WHERE DocNro = :DocNro AND ResNroSeq = :ResNroSeq",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false );
            def[2] = new CursorDef("T003M4", usb,true, GxErrorMask.GX_NOMASK, false, this,prmUsb,1, GxCacheFrequency.OFF ,true,false );
            // def[3] reads the document with a lock and def[4] reads it without one; both fill
            // three buffers through case 3/4.
            def[3] = new CursorDef("T003M5", "SELECT DocNro, DocDesL1Ti, TidCod FROM T0008 WHERE DocNro = :DocNro FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1, GxCacheFrequency.OFF ,true,false );
            def[4] = new CursorDef("T003M6", "SELECT DocNro, DocDesL1Ti, TidCod FROM T0008 WHERE DocNro = :DocNro",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1, GxCacheFrequency.OFF ,true,false );
            for ( int i = 5 ; i <= 26 ; i++ )
            {
               // Names continue the sequence from i+2: for example, i=5 gives "T003M7" and i=26
               // gives "T003M28", so the run ends just before def[27]'s "T003M29". Each is the
               // same read of the document number.
               def[i] = new CursorDef("T003M"+(i+2), "SELECT DocNro FROM T0008 WHERE DocNro = :DocNro",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1, GxCacheFrequency.OFF ,true,false );
            }
            def[27] = new CursorDef("T003M29", "SELECT DocNro FROM T0008 WHERE DocNro = :DocNro ORDER BY DocNro",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,100, GxCacheFrequency.OFF ,true,false );
            // Uses an INNER JOIN, so a reservation whose UsbCod has no row in Emt011 is not
            // returned. It selects 15 columns, read by case 28.
            def[28] = new CursorDef("T003M30", "SELECT T1.DocNro, T1.ResNroSeq, T1.ResDatSoli, T1.ResIndOrig, T1.ResNroVolu, T1.ResIndAvis, T1.ResIndCanc, T1.ResDatVali, T1.ResNroTomo, T2.UsbDatVali, T2.UsbNom, T1.ResCampo1L, T1.ResCodUnid, T1.UsbCod, T2.SetCod FROM Abt020 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod WHERE T1.DocNro = :DocNro AND T1.ResNroSeq = :ResNroSeq ORDER BY T1.DocNro, T1.ResNroSeq",true, GxErrorMask.GX_NOMASK, false, this,prmKey,11, GxCacheFrequency.OFF ,true,false );
            def[29] = new CursorDef("T003M31", usb,true, GxErrorMask.GX_NOMASK, false, this,prmUsb,1, GxCacheFrequency.OFF ,true,false );
            // Returns only the key columns and is used to check that the reservation exists.
            def[30] = new CursorDef("T003M32", "SELECT DocNro, ResNroSeq FROM Abt020 WHERE DocNro = :DocNro AND ResNroSeq = :ResNroSeq",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false );
            def[31] = new CursorDef("T003M33", "INSERT INTO Abt020("+cols+") VALUES(:DocNro, :ResNroSeq, :ResDatSoli, :ResIndOrig, :ResNroVolu, :ResIndAvis, :ResIndCanc, :ResDatVali, :ResNroTomo, :ResCampo1L, :ResCodUnid, :UsbCod)", GxErrorMask.GX_NOMASK,prmIns);
            // Rewrites every non-key column; DocNro and ResNroSeq only select the row and never
            // change.
            def[32] = new CursorDef("T003M34", "UPDATE Abt020 SET ResDatSoli=:ResDatSoli, ResIndOrig=:ResIndOrig, ResNroVolu=:ResNroVolu, ResIndAvis=:ResIndAvis, ResIndCanc=:ResIndCanc, ResDatVali=:ResDatVali, ResNroTomo=:ResNroTomo, ResCampo1L=:ResCampo1L, ResCodUnid=:ResCodUnid, UsbCod=:UsbCod  WHERE DocNro = :DocNro AND ResNroSeq = :ResNroSeq", GxErrorMask.GX_NOMASK,prmUpd);
            def[33] = new CursorDef("T003M35", "DELETE FROM Abt020  WHERE DocNro = :DocNro AND ResNroSeq = :ResNroSeq", GxErrorMask.GX_NOMASK,prmKey);
            def[34] = new CursorDef("T003M36", usb,true, GxErrorMask.GX_NOMASK, false, this,prmUsb,1, GxCacheFrequency.OFF ,true,false );
            // Returns every reservation key of one document in sequence order.
            def[35] = new CursorDef("T003M37", "SELECT DocNro, ResNroSeq FROM Abt020 WHERE DocNro = :DocNro ORDER BY DocNro, ResNroSeq",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,11, GxCacheFrequency.OFF ,true,false );
         }
      }

      /// <summary>
      /// Copies the current row into element 0 of one-element typed arrays. rslt columns count from
      /// 1 and buffers from 0, and each cast must match the array type that the caller placed at
      /// that index.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads the 12 columns of cols into 13 buffers. ResIndOrig (column 4) goes to
               // buf[3] with its null flag in buf[4], so column 5 lands in buf[5] and column 12 in
               // buf[12].
               case 0 :
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(8);
                  ((short[]) buf[9])[0] = rslt.getShort(9);
                  ((string[]) buf[10])[0] = rslt.getVarchar(10);
                  ((short[]) buf[11])[0] = rslt.getShort(11);
                  ((string[]) buf[12])[0] = rslt.getVarchar(12);
                  return;
               // Reads UsbDatVali, UsbNom and SetCod; only SetCod gets a null flag, in buf[3].
               case 2 :
               case 29 :
               case 34 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // Reads 15 columns into 17 buffers, with flags for ResIndOrig in buf[4] and SetCod
               // in buf[16]. Here buf[10] holds the date UsbDatVali, so this layout differs from
               // case 0/1, where buf[10] is ResCampo1L.
               case 28 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(8);
                  ((short[]) buf[9])[0] = rslt.getShort(9);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(10);
                  ((string[]) buf[11])[0] = rslt.getVarchar(11);
                  ((string[]) buf[12])[0] = rslt.getVarchar(12);
                  ((short[]) buf[13])[0] = rslt.getShort(13);
                  ((string[]) buf[14])[0] = rslt.getVarchar(14);
                  ((int[]) buf[15])[0] = rslt.getInt(15);
                  ((bool[]) buf[16])[0] = rslt.wasNull(15);
                  return;
               // Reads the document number and two text columns, none of them with a null flag.
               case 3 :
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  return;
               // Reads only the document number.
               case 27 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               // Reads the two key columns. Numbers with no case here, such as 5 to 26 and 31 to
               // 33, return without writing any buffer.
               case 30 :
               case 35 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  return;
         }
      }

   }

}
