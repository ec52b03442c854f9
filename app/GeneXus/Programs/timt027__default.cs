/*
 * Defines the thirteen SQL statements of timt027 and copies their result columns into the page's
 * buffers. getCursors builds the definitions once and wraps them by position: ForEachCursor for
 * reads and UpdateCursor for the insert, update and delete. That position is the n the page passes
 * to pr_default.execute, getStatus and close. getResults is called for each fetched row with that
 * index and fills element 0 of each typed buffer array in column order. The SELECT lists, the
 * parameter lists and these buffer orders must therefore change together.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of timt027 (receipts of a reader, table Abt035, the reader's name from Emt011), in the order of
   /// its buffers: the receipt by number (locked check, read, joined load), the reader's name, the key, the next
   /// and previous numbers, insert, update, delete, and the receipts from a number on.
   /// </summary>
   public class timt027__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Positions 0 to 7 read, 8 inserts, 9 updates, 10 deletes, and 11 and 12 read again.
         return new Cursor[] {
new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         };
      }

      /// <summary>
      /// The field is static: it is filled on the first cursorDefinitions call and shared by every
      /// later instance in the process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the array; later calls leave it as it is.
         if ( def == null )
         {
            Object[] prmKey;
            // This key parameter is used by every statement that selects or deletes by number: an
            // Int32 of 9 digits.
            prmKey = new Object[] {
            new ParDef("CrcNroSeq",GXType.Int32,9,0)
            };
            Object[] prmUsb;
            prmUsb = new Object[] {
            new ParDef("UsbCod",GXType.VarChar,15,0)
            };
            // The insert parameters follow the INSERT column list, key first and reader code last:
            // 18 entries for 18 columns.
            Object[] prmIns;
            prmIns = new Object[] {
            new ParDef("CrcNroSeq",GXType.Int32,9,0) ,
            new ParDef("CrcDatEmis",GXType.Date,8,0) ,
            new ParDef("CrcValRece",GXType.Decimal,10,2) ,
            new ParDef("CrcDesHist",GXType.VarChar,100,0) ,
            new ParDef("CrcDatBaix",GXType.Date,8,0) ,
            new ParDef("CrcValBaix",GXType.Decimal,10,2) ,
            new ParDef("CrcDesBaix",GXType.VarChar,30,0) ,
            new ParDef("CrcCampo1L",GXType.VarChar,20,0) ,
            new ParDef("CrcNroTomb",GXType.Int32,9,0) ,
            new ParDef("CrcValDiar",GXType.Decimal,10,2) ,
            new ParDef("CrcDatDevP",GXType.Date,8,0) ,
            new ParDef("CrcTipRece",GXType.Int16,4,0) ,
            new ParDef("CrcCodUnid",GXType.Int16,4,0) ,
            new ParDef("CrcCodLoca",GXType.Int16,4,0) ,
            new ParDef("CrcCodOper",GXType.VarChar,6,0) ,
            new ParDef("CrcIndInte",GXType.VarChar,1,0) ,
            new ParDef("CrcDthInte",GXType.DateTime,8,5) ,
            new ParDef("UsbCod",GXType.VarChar,15,0)
            };
            // The update parameters follow the SET list of 17 columns and put the key last,
            // because the WHERE clause binds it after them.
            Object[] prmUpd;
            prmUpd = new Object[] {
            new ParDef("CrcDatEmis",GXType.Date,8,0) ,
            new ParDef("CrcValRece",GXType.Decimal,10,2) ,
            new ParDef("CrcDesHist",GXType.VarChar,100,0) ,
            new ParDef("CrcDatBaix",GXType.Date,8,0) ,
            new ParDef("CrcValBaix",GXType.Decimal,10,2) ,
            new ParDef("CrcDesBaix",GXType.VarChar,30,0) ,
            new ParDef("CrcCampo1L",GXType.VarChar,20,0) ,
            new ParDef("CrcNroTomb",GXType.Int32,9,0) ,
            new ParDef("CrcValDiar",GXType.Decimal,10,2) ,
            new ParDef("CrcDatDevP",GXType.Date,8,0) ,
            new ParDef("CrcTipRece",GXType.Int16,4,0) ,
            new ParDef("CrcCodUnid",GXType.Int16,4,0) ,
            new ParDef("CrcCodLoca",GXType.Int16,4,0) ,
            new ParDef("CrcCodOper",GXType.VarChar,6,0) ,
            new ParDef("CrcIndInte",GXType.VarChar,1,0) ,
            new ParDef("CrcDthInte",GXType.DateTime,8,5) ,
            new ParDef("UsbCod",GXType.VarChar,15,0) ,
            new ParDef("CrcNroSeq",GXType.Int32,9,0)
            };
            // The order of this array fixes each statement's index. T003N2 adds FOR UPDATE, which
            // locks the row it reads until the transaction ends. T003N5 inner-joins Emt011, so it
            // finds no receipt whose reader row is missing. T003N8 and T003N9 sort ascending and
            // descending, so the first row fetched is the nearest number above or below.
            def= new CursorDef[] {
              new CursorDef("T003N2", "SELECT CrcNroSeq, CrcDatEmis, CrcValRece, CrcDesHist, CrcDatBaix, CrcValBaix, CrcDesBaix, CrcCampo1L, CrcNroTomb, CrcValDiar, CrcDatDevP, CrcTipRece, CrcCodUnid, CrcCodLoca, CrcCodOper, CrcIndInte, CrcDthInte, UsbCod FROM Abt035 WHERE CrcNroSeq = :CrcNroSeq FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003N3", "SELECT CrcNroSeq, CrcDatEmis, CrcValRece, CrcDesHist, CrcDatBaix, CrcValBaix, CrcDesBaix, CrcCampo1L, CrcNroTomb, CrcValDiar, CrcDatDevP, CrcTipRece, CrcCodUnid, CrcCodLoca, CrcCodOper, CrcIndInte, CrcDthInte, UsbCod FROM Abt035 WHERE CrcNroSeq = :CrcNroSeq",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003N4", "SELECT UsbNom FROM Emt011 WHERE UsbCod = :UsbCod",true, GxErrorMask.GX_NOMASK, false, this,prmUsb,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003N5", "SELECT T1.CrcNroSeq, T1.CrcDatEmis, T2.UsbNom, T1.CrcValRece, T1.CrcDesHist, T1.CrcDatBaix, T1.CrcValBaix, T1.CrcDesBaix, T1.CrcCampo1L, T1.CrcNroTomb, T1.CrcValDiar, T1.CrcDatDevP, T1.CrcTipRece, T1.CrcCodUnid, T1.CrcCodLoca, T1.CrcCodOper, T1.CrcIndInte, T1.CrcDthInte, T1.UsbCod FROM Abt035 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod WHERE T1.CrcNroSeq = :CrcNroSeq",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003N6", "SELECT UsbNom FROM Emt011 WHERE UsbCod = :UsbCod",true, GxErrorMask.GX_NOMASK, false, this,prmUsb,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003N7", "SELECT CrcNroSeq FROM Abt035 WHERE CrcNroSeq = :CrcNroSeq",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003N8", "SELECT CrcNroSeq FROM Abt035 WHERE CrcNroSeq > :CrcNroSeq ORDER BY CrcNroSeq",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003N9", "SELECT CrcNroSeq FROM Abt035 WHERE CrcNroSeq < :CrcNroSeq ORDER BY CrcNroSeq DESC",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003N10", "INSERT INTO Abt035(CrcNroSeq, CrcDatEmis, CrcValRece, CrcDesHist, CrcDatBaix, CrcValBaix, CrcDesBaix, CrcCampo1L, CrcNroTomb, CrcValDiar, CrcDatDevP, CrcTipRece, CrcCodUnid, CrcCodLoca, CrcCodOper, CrcIndInte, CrcDthInte, UsbCod) VALUES(:CrcNroSeq, :CrcDatEmis, :CrcValRece, :CrcDesHist, :CrcDatBaix, :CrcValBaix, :CrcDesBaix, :CrcCampo1L, :CrcNroTomb, :CrcValDiar, :CrcDatDevP, :CrcTipRece, :CrcCodUnid, :CrcCodLoca, :CrcCodOper, :CrcIndInte, :CrcDthInte, :UsbCod)", GxErrorMask.GX_NOMASK,prmIns)
             ,new CursorDef("T003N11", "UPDATE Abt035 SET CrcDatEmis=:CrcDatEmis, CrcValRece=:CrcValRece, CrcDesHist=:CrcDesHist, CrcDatBaix=:CrcDatBaix, CrcValBaix=:CrcValBaix, CrcDesBaix=:CrcDesBaix, CrcCampo1L=:CrcCampo1L, CrcNroTomb=:CrcNroTomb, CrcValDiar=:CrcValDiar, CrcDatDevP=:CrcDatDevP, CrcTipRece=:CrcTipRece, CrcCodUnid=:CrcCodUnid, CrcCodLoca=:CrcCodLoca, CrcCodOper=:CrcCodOper, CrcIndInte=:CrcIndInte, CrcDthInte=:CrcDthInte, UsbCod=:UsbCod  WHERE CrcNroSeq = :CrcNroSeq", GxErrorMask.GX_NOMASK,prmUpd)
             ,new CursorDef("T003N12", "DELETE FROM Abt035  WHERE CrcNroSeq = :CrcNroSeq", GxErrorMask.GX_NOMASK,prmKey)
             ,new CursorDef("T003N13", "SELECT UsbNom FROM Emt011 WHERE UsbCod = :UsbCod",true, GxErrorMask.GX_NOMASK, false, this,prmUsb,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003N14", "SELECT CrcNroSeq FROM Abt035 WHERE CrcNroSeq >= :CrcNroSeq ORDER BY CrcNroSeq",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // buf holds one single-element array per selected column, in SELECT order, so the buf
         // index is the column position minus one.
         switch ( cursor )
         {
               // Indexes 0 and 1 select the same 18 columns, so one mapping serves both. Dates are
               // read with getGXDate and CrcDthInte with getGXDateTime.
               case 0 :
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((int[]) buf[8])[0] = rslt.getInt(9);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(11);
                  ((short[]) buf[11])[0] = rslt.getShort(12);
                  ((short[]) buf[12])[0] = rslt.getShort(13);
                  ((short[]) buf[13])[0] = rslt.getShort(14);
                  ((string[]) buf[14])[0] = rslt.getVarchar(15);
                  ((string[]) buf[15])[0] = rslt.getVarchar(16);
                  ((DateTime[]) buf[16])[0] = rslt.getGXDateTime(17);
                  ((string[]) buf[17])[0] = rslt.getVarchar(18);
                  return;
               // The three reader-name reads (2, 4 and 11) return the single varchar UsbNom.
               case 2 :
               case 4 :
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // The joined read puts UsbNom third, so from buf[2] on each receipt column sits one
               // place later than in cases 0 and 1, and UsbCod ends in buf[18].
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((int[]) buf[9])[0] = rslt.getInt(10);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
                  ((DateTime[]) buf[11])[0] = rslt.getGXDate(12);
                  ((short[]) buf[12])[0] = rslt.getShort(13);
                  ((short[]) buf[13])[0] = rslt.getShort(14);
                  ((short[]) buf[14])[0] = rslt.getShort(15);
                  ((string[]) buf[15])[0] = rslt.getVarchar(16);
                  ((string[]) buf[16])[0] = rslt.getVarchar(17);
                  ((DateTime[]) buf[17])[0] = rslt.getGXDateTime(18);
                  ((string[]) buf[18])[0] = rslt.getVarchar(19);
                  return;
               // The key, next, previous and from-a-number reads (5, 6, 7 and 12) return only
               // CrcNroSeq. Indexes 8 to 10 write and return no row, so no case handles them.
               case 5 :
               case 6 :
               case 7 :
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
         }
      }

   }

}
