/*
 * Defines the single query that retornadadosparaetiquetalombada runs for one accession of a copy,
 * binds its five key values and copies the 32 selected columns into the caller's buffers. Six of
 * those columns are followed by a null flag in the next buffer slot, so buffer indexes run ahead
 * of column numbers: 38 slots for 32 columns. getResults casts each slot by position, so the
 * procedure's buffer list must hold arrays of these types in this exact order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor of retornadadosparaetiquetalombada: one accession (T0050) of a copy with what its
   /// labels print: the copy (T0049), the document and its type with the label configuration
   /// (T0008, T0001), the holding unit (T0048), the issue data (T0060), the acquisition type
   /// (T0006), the supplier (Abt022), the loan category (abt021) and the medium (Suporte). The
   /// issue, acquisition type, supplier, category and medium are optional.
   /// </summary>
   public class retornadadosparaetiquetalombada__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static and filled once, on the first call to cursorDefinitions.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Returns one ForEachCursor, which the procedure addresses as cursor 0.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01VG2;
            // Name, type, length and decimals per parameter, in placeholder order. The same order
            // and types are unboxed in setParameters.
            prmP01VG2 = new Object[] {
            new Object[] {"AV10ParmNroDocumento",GXType.Int32,6,0},
            new Object[] {"AV11ParmNroUnidadeDepositaria",GXType.Int16,3,0},
            new Object[] {"AV12ParmNroExemplar",GXType.Int16,4,0},
            new Object[] {"AV13ParmNroItem",GXType.Int32,6,0},
            new Object[] {"AV14ParmNroTomo",GXType.Int16,4,0}
            };
            // The inner joins drop the accession unless the copy, document, type and unit rows
            // exist. The left joins keep it, with nulls, when issue, acquisition type, supplier,
            // category or medium are missing. The issue row is matched on document and DvoNroVolu.
            // ORDER BY lists the same five columns the WHERE fixes, so it sets no order among rows
            // that share that key.
            def = new CursorDef[] {
                new CursorDef("P01VG2", "SELECT T2.TpaCod, T1.CaeCod, T1.SupNroSequ, T1.DvoNroTomo, T1.DvoNroVolu, T1.DoeNroSequ, T1.UndCod, T1.DocNro, T4.TidValConf, T3.TidCod, T1.DvoNroTomb, T1.DvoNroPatr, T5.UndNomSigl, T5.UndNomComp, T10.SupNom, T6.DitNroVolu, T6.DitNroTomo, T6.DitValExte, T6.DitAnoEdic, T6.DitNroEdic, T4.TidIndModo, T7.TpaDsc, T2.DoeCodProp, T2.ForCod, T8.ForNomAbre, T1.DvoValUnit, T2.DoeDesMoed, T1.DvoDatEfet, T3.DocDesL1Ti, T5.UndTipNome, T4.TidTxtEtqL, T9.CaeDesText FROM (((((((((T0050 T1 INNER JOIN T0049 T2 ON T2.DocNro = T1.DocNro AND T2.UndCod = T1.UndCod AND T2.DoeNroSequ = T1.DoeNroSequ) INNER JOIN T0008 T3 ON T3.DocNro = T1.DocNro) INNER JOIN T0001 T4 ON T4.TidCod = T3.TidCod) INNER JOIN T0048 T5 ON T5.UndCod = T1.UndCod) LEFT JOIN T0060 T6 ON T6.DocNro = T1.DocNro AND T6.DvoNroVolu = T1.DvoNroVolu) LEFT JOIN T0006 T7 ON T7.TpaCod = T2.TpaCod) LEFT JOIN Abt022 T8 ON T8.ForCod = T2.ForCod) LEFT JOIN abt021 T9 ON T9.CaeCod = T1.CaeCod) LEFT JOIN Suporte T10 ON T10.SupNroSequ = T1.SupNroSequ) WHERE T1.DocNro = :AV10ParmNroDocumento and T1.UndCod = :AV11ParmNroUnidadeDepositaria and T1.DoeNroSequ = :AV12ParmNroExemplar and T1.DvoNroVolu = :AV13ParmNroItem and T1.DvoNroTomo = :AV14ParmNroTomo ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01VG2,1, GxCacheFrequency.OFF,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Null flags follow columns 3 (medium sequence), 12 (DvoNroPatr), 22 (acquisition
               // description), 24 (supplier code), 26 (unit value) and 30 (label text). Each flag
               // shifts every later column one slot. For example, column 12 goes to buf[12] with
               // its flag in buf[13], column 13 goes to buf[14], and column 32 ends in buf[37].
               // Column 1 (TpaCod) is read as text, column 26 as decimal and column 28 as a date.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((short[]) buf[2])[0] = rslt.getShort(3) ;
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4) ;
                  ((int[]) buf[5])[0] = rslt.getInt(5) ;
                  ((short[]) buf[6])[0] = rslt.getShort(6) ;
                  ((short[]) buf[7])[0] = rslt.getShort(7) ;
                  ((int[]) buf[8])[0] = rslt.getInt(8) ;
                  ((string[]) buf[9])[0] = rslt.getVarchar(9) ;
                  ((string[]) buf[10])[0] = rslt.getVarchar(10) ;
                  ((int[]) buf[11])[0] = rslt.getInt(11) ;
                  ((string[]) buf[12])[0] = rslt.getVarchar(12) ;
                  ((bool[]) buf[13])[0] = rslt.wasNull(12);
                  ((string[]) buf[14])[0] = rslt.getVarchar(13) ;
                  ((string[]) buf[15])[0] = rslt.getVarchar(14) ;
                  ((string[]) buf[16])[0] = rslt.getVarchar(15) ;
                  ((string[]) buf[17])[0] = rslt.getVarchar(16) ;
                  ((string[]) buf[18])[0] = rslt.getVarchar(17) ;
                  ((string[]) buf[19])[0] = rslt.getVarchar(18) ;
                  ((string[]) buf[20])[0] = rslt.getVarchar(19) ;
                  ((string[]) buf[21])[0] = rslt.getVarchar(20) ;
                  ((string[]) buf[22])[0] = rslt.getVarchar(21) ;
                  ((string[]) buf[23])[0] = rslt.getVarchar(22) ;
                  ((bool[]) buf[24])[0] = rslt.wasNull(22);
                  ((string[]) buf[25])[0] = rslt.getVarchar(23) ;
                  ((int[]) buf[26])[0] = rslt.getInt(24) ;
                  ((bool[]) buf[27])[0] = rslt.wasNull(24);
                  ((string[]) buf[28])[0] = rslt.getVarchar(25) ;
                  ((decimal[]) buf[29])[0] = rslt.getDecimal(26) ;
                  ((bool[]) buf[30])[0] = rslt.wasNull(26);
                  ((string[]) buf[31])[0] = rslt.getVarchar(27) ;
                  ((DateTime[]) buf[32])[0] = rslt.getGXDate(28) ;
                  ((string[]) buf[33])[0] = rslt.getVarchar(29) ;
                  ((string[]) buf[34])[0] = rslt.getVarchar(30) ;
                  ((bool[]) buf[35])[0] = rslt.wasNull(30);
                  ((string[]) buf[36])[0] = rslt.getVarchar(31) ;
                  ((string[]) buf[37])[0] = rslt.getVarchar(32) ;
                  return;
         }
      }

      /// <summary>
      /// The casts must match the boxed values exactly: int document, short unit, short copy, int
      /// item, short volume. These follow the Int32/Int16 types declared in the parameter list.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  return;
         }
      }

   }

}
