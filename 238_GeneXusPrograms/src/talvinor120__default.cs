using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of talvinor120: the penalties still open, by patron name and by emission date.
   /// </summary>
   public class talvinor120__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH002D2;
            prmH002D2 = new Object[] {

            };
            Object[] prmH002D3;
            prmH002D3 = new Object[] {

            };
            def= new CursorDef[] {
             new CursorDef("H002D2", "SELECT T2.TiuCod, T2.UsbNomSemA, T1.CrcIndInte, T1.CrcTipRece, T1.CrcCodUnid, T1.UsbCod, T1.CrcDatBaix, T1.CrcDesHist, T2.UsbNom, T1.CrcCodOper, T1.CrcDatEmis, T1.CrcNroSeq, T1.CrcValBaix, T1.CrcValRece FROM (Abt035 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod) WHERE T1.CrcValBaix < T1.CrcValRece ORDER BY T2.UsbNomSemA, T1.CrcNroSeq",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002D2,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("H002D3", "SELECT T2.TiuCod, T2.UsbNomSemA, T1.CrcIndInte, T1.CrcTipRece, T1.CrcCodUnid, T1.UsbCod, T1.CrcDatBaix, T1.CrcDesHist, T2.UsbNom, T1.CrcCodOper, T1.CrcDatEmis, T1.CrcNroSeq, T1.CrcValBaix, T1.CrcValRece FROM (Abt035 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod) WHERE T1.CrcValBaix < T1.CrcValRece ORDER BY T1.CrcDatEmis, T1.CrcNroSeq",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002D3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 35);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 14);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 100);
                  ((string[]) buf[8])[0] = rslt.getString(9, 80);
                  ((string[]) buf[9])[0] = rslt.getString(10, 6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(11);
                  ((int[]) buf[11])[0] = rslt.getInt(12);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(13);
                  ((decimal[]) buf[13])[0] = rslt.getDecimal(14);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 35);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 14);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 100);
                  ((string[]) buf[8])[0] = rslt.getString(9, 80);
                  ((string[]) buf[9])[0] = rslt.getString(10, 6);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDate(11);
                  ((int[]) buf[11])[0] = rslt.getInt(12);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(13);
                  ((decimal[]) buf[13])[0] = rslt.getDecimal(14);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
         }
      }

   }
}
