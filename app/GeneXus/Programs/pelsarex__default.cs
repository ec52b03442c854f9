/*
 * Declares the two parameterized SQL cursors that pelsarex runs, binds the caller's values into
 * them and copies each fetched row into the caller's buffers. getCursors must run first, because
 * it calls cursorDefinitions, which fills the static def array on first use. After that,
 * setParameters binds values by position in the order of each query's placeholders, and getResults
 * copies the columns of the current row into single-slot typed arrays. In those arrays a null flag
 * follows each column that can be null.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors pelsarex opens: H005A2 the copy (T0050) by its document, unit, copy, volume and tome with
   /// its lending category (abt021); H005A3 the open loan (Abt019, not returned) of a copy number in a unit,
   /// with its reader (Emt011) and the reader's type (Emt010).
   /// </summary>
   public class pelsarex__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so one set of definitions is shared by every instance of this helper; it stays
      /// null until the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are built only on the first call; later calls reuse the same array.
         if ( def == null )
         {
            Object[] prmH005A2 ;
            // Each entry gives a parameter's name, DbType, length and decimals, in the same order
            // as the matching placeholders in H005A2's WHERE clause.
            prmH005A2 = new Object[] {
            new Object[] {"AV37Docnro",DbType.Int32,6,0} ,
            new Object[] {"AV16CodUnidadeDepositariaOrigem",DbType.Int16,3,0} ,
            new Object[] {"AV39DoeNroSeq",DbType.Int16,4,0} ,
            new Object[] {"AV49DvoNroVolume",DbType.Int32,6,0} ,
            new Object[] {"AV48DvoNroTomo",DbType.Int16,2,0}
            } ;
            Object[] prmH005A3 ;
            prmH005A3 = new Object[] {
            new Object[] {"AV16CodUnidadeDepositariaOrigem",DbType.Int16,3,0} ,
            new Object[] {"AV137NroTombo",DbType.Int32,9,0}
            } ;
            // H005A2 filters on the same five key columns it orders by. H005A3 filters on unit and
            // copy number and adds the fixed test EpiIndDevo = 'N', so only rows with that flag
            // come back.
            def= new CursorDef[] {
                new CursorDef("H005A2", "SELECT T1.DvoNroTomo, T1.DvoNroVolu, T1.DoeNroSequ, T1.UndCod, T1.DocNro, T1.DvoNroTomb, T1.CaeCod, T2.CaeCampo1L, T1.LocCod, T1.DvoQtdReno, T2.CaeIndVesp, T1.DvoCodUnid, T1.DvoTipSitu FROM (T0050 T1 INNER JOIN abt021 T2 ON T2.CaeCod = T1.CaeCod) WHERE T1.DocNro = :AV37Docnro and T1.UndCod = :AV16CodUnidadeDepositariaOrigem and T1.DoeNroSequ = :AV39DoeNroSeq and T1.DvoNroVolu = :AV49DvoNroVolume and T1.DvoNroTomo = :AV48DvoNroTomo ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005A2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("H005A3", "SELECT T1.EpiIndDevo, T1.UndCod, T1.EpiNroTomb, T1.EpiCodBibU, T2.UsbNom, T3.TiuIndPaga, T3.TiuTipCalc, T1.EpiDatDevP, T1.EpiDatReti, T2.TiuCod, T1.EptNroSequ, T1.EpiTipEmpr, T1.EpiTipPraz, T2.SetCod FROM ((Abt019 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.EpiCodBibU) INNER JOIN Emt010 T3 ON T3.TiuCod = T2.TiuCod) WHERE (T1.UndCod = :AV16CodUnidadeDepositariaOrigem and T1.EpiNroTomb = :AV137NroTombo) AND (T1.EpiIndDevo = 'N') ORDER BY T1.EpiNroTomb, T1.EptNroSequ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005A3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Columns are read by 1-based ordinal and written to slot 0 of the array at each buf index.
      /// After the first null flag the buf index runs one ahead of the column ordinal, so callers
      /// must use the buf layout, not the SELECT order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // H005A2 fills 15 slots from 13 columns: column 12 (DvoCodUnid) is followed by its
               // null flag in buf[12], so column 13 (DvoTipSitu) lands in buf[13] and its null
               // flag in buf[14].
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 200);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((short[]) buf[9])[0] = rslt.getShort(10);
                  ((string[]) buf[10])[0] = rslt.getString(11, 1);
                  ((short[]) buf[11])[0] = rslt.getShort(12);
                  ((bool[]) buf[12])[0] = rslt.wasNull(12);
                  ((string[]) buf[13])[0] = rslt.getString(13, 1);
                  ((bool[]) buf[14])[0] = rslt.wasNull(13);
                  return;
               // H005A3 fills 16 slots from 14 columns: EptNroSequ is read as a long, and null
               // flags follow column 12 (buf[12]) and column 14 (buf[15]); column 13 goes to
               // buf[13] and column 14 to buf[14].
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 14);
                  ((string[]) buf[4])[0] = rslt.getString(5, 80);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
                  ((string[]) buf[9])[0] = rslt.getString(10, 15);
                  ((long[]) buf[10])[0] = rslt.getLong(11);
                  ((string[]) buf[11])[0] = rslt.getString(12, 1);
                  ((bool[]) buf[12])[0] = rslt.wasNull(12);
                  ((string[]) buf[13])[0] = rslt.getString(13, 1);
                  ((int[]) buf[14])[0] = rslt.getInt(14);
                  ((bool[]) buf[15])[0] = rslt.wasNull(14);
                  return;
         }
      }

      /// <summary>
      /// Each cast unboxes an object, so parms must hold boxed values of exactly the cast type; a
      /// boxed short in an int slot throws InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Positions 1 to 5 follow prmH005A2 and the SQL: document, unit, sequence,
                  // volume, tome.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  return;
               case 1 :
                  // Position 1 is the unit (short) and position 2 the copy number (int), matching
                  // prmH005A3.
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }
   }
}
