/*
 * Holds the two static cursor definitions behind talvinor051 and moves values in and out of them
 * by position. getCursors builds the definitions on first use and wraps each in a ForEachCursor,
 * so cursor 0 is H005F2 and cursor 1 is H005F3 in every switch below. H005F2 selects the copy
 * whose five-part key (document, unit, sequence, volume, tome) matches the parameters. H005F3
 * selects the loan rows for that key and copy number whose EpiIndDevo is 'N', ordered by
 * EptNroSequ. setParameters binds values in the order of the :AV placeholders, and getResults
 * copies each fetched row into the caller's one-element typed arrays.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of talvinor051: the copy volume with its document, category, location and status, and its open loan with the patron.
   /// </summary>
   public class talvinor051__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each call returns new cursor objects, but they all wrap the one static def array, and its
      /// order fixes the cursor numbers that getResults and setParameters switch on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed: on the first call def is still null, and def[0] would
         // throw a NullReferenceException.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static, so it is built once for the process and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the array; later calls leave it as it is.
         if ( def == null )
         {
            Object[] prmH005F2;
            // Each entry gives a placeholder name, its type and its size. setParameters binds by
            // position, so the order of these entries must follow the :AV names in the SQL.
            prmH005F2 = new Object[] {
            new Object[] {"AV21DocNro",GXType.Int32,6,0} ,
            new Object[] {"AV63UndCod",GXType.Int16,3,0} ,
            new Object[] {"AV22DoeNroSeq",GXType.Int16,4,0} ,
            new Object[] {"AV18DevNroSeq",GXType.Int32,6,0} ,
            new Object[] {"AV23DvoNroTomo",GXType.Int16,2,0}
            };
            Object[] prmH005F3;
            // Holds the same five keys as H005F2, plus the copy number AV49NroTombo as the sixth
            // parameter.
            prmH005F3 = new Object[] {
            new Object[] {"AV21DocNro",GXType.Int32,6,0} ,
            new Object[] {"AV63UndCod",GXType.Int16,3,0} ,
            new Object[] {"AV22DoeNroSeq",GXType.Int16,4,0} ,
            new Object[] {"AV18DevNroSeq",GXType.Int32,6,0} ,
            new Object[] {"AV23DvoNroTomo",GXType.Int16,2,0} ,
            new Object[] {"AV49NroTombo",GXType.Int32,9,0}
            };
            // H005F2 inner-joins T0008 and T0001, so a copy whose document or document-type row is
            // missing is not returned at all. The other four tables are left-joined, so their
            // columns arrive as null when no row matches.
            def= new CursorDef[] {
             new CursorDef("H005F2", "SELECT T3.TidCod, T1.LocCod, T1.SteNroSequ, T1.DvoNroTomo, T1.DvoNroVolu, T1.DoeNroSequ, T1.UndCod, T1.DocNro, T1.DvoNroTomb, T3.DocDesL1Ti, T4.TidDes, T4.TidIndModo, T5.CaeCampo1L, T1.CaeCod, T5.CaeNom, T6.LocNom, T1.DvoNroPatr, T7.DitNroVolu, T7.DitNroTomo, T7.DitValExte, T7.DitAnoEdic, T7.DitNroEdic, T1.DvoCodUnid, T1.DvoTipSitu, T2.SteDscSitu, T1.DvoDatbaix, T1.DvoDesMoti FROM ((((((T0050 T1 LEFT JOIN T0106 T2 ON T2.SteNroSequ = T1.SteNroSequ) INNER JOIN T0008 T3 ON T3.DocNro = T1.DocNro) INNER JOIN T0001 T4 ON T4.TidCod = T3.TidCod) LEFT JOIN abt021 T5 ON T5.CaeCod = T1.CaeCod) LEFT JOIN T0052 T6 ON T6.UndCod = T1.UndCod AND T6.LocCod = T1.LocCod) LEFT JOIN T0060 T7 ON T7.DocNro = T1.DocNro AND T7.DvoNroVolu = T1.DvoNroVolu) WHERE T1.DocNro = :AV21DocNro and T1.UndCod = :AV63UndCod and T1.DoeNroSequ = :AV22DoeNroSeq and T1.DvoNroVolu = :AV18DevNroSeq and T1.DvoNroTomo = :AV23DvoNroTomo ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005F2,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("H005F3", "SELECT T1.EpiNroTomb, T1.EpiIndDevo, T1.DvoNroTomo, T1.DvoNroVolu, T1.DoeNroSequ, T1.UndCod, T1.DocNro, T1.EpiCodBibU, T2.UsbNom, T2.TiuCod, T3.TiuDes, T3.TiuIndPaga, T1.EpiDatDevP, T1.EpiDatReti, T1.EptNroSequ, T1.EpiTipPraz, T1.EpiTipEmpr FROM ((Abt019 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.EpiCodBibU) INNER JOIN Emt010 T3 ON T3.TiuCod = T2.TiuCod) WHERE (T1.DocNro = :AV21DocNro and T1.UndCod = :AV63UndCod and T1.DoeNroSequ = :AV22DoeNroSeq and T1.DvoNroVolu = :AV18DevNroSeq and T1.DvoNroTomo = :AV23DvoNroTomo) AND (T1.EpiNroTomb = :AV49NroTombo) AND (T1.EpiIndDevo = 'N') ORDER BY T1.EptNroSequ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005F3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // A cursor number other than 0 or 1 matches no case, so the buffer is left untouched.
         switch ( cursor )
         {
               // Buffer slots run ahead of column numbers because null flags take slots of their
               // own. Column 3 fills buf[2] and its wasNull flag fills buf[3], so column 4 lands
               // in buf[4]. By column 27, five flags have been placed, so it goes to buf[31]. Only
               // columns 3, 17, 23, 24 and 25 carry a flag.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((short[]) buf[4])[0] = rslt.getShort(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  ((short[]) buf[7])[0] = rslt.getShort(7);
                  ((int[]) buf[8])[0] = rslt.getInt(8);
                  ((int[]) buf[9])[0] = rslt.getInt(9);
                  ((string[]) buf[10])[0] = rslt.getVarchar(10);
                  ((string[]) buf[11])[0] = rslt.getString(11, 40);
                  ((string[]) buf[12])[0] = rslt.getString(12, 1);
                  ((string[]) buf[13])[0] = rslt.getString(13, 20);
                  ((short[]) buf[14])[0] = rslt.getShort(14);
                  ((string[]) buf[15])[0] = rslt.getString(15, 30);
                  ((string[]) buf[16])[0] = rslt.getString(16, 40);
                  ((string[]) buf[17])[0] = rslt.getString(17, 20);
                  ((bool[]) buf[18])[0] = rslt.wasNull(17);
                  ((string[]) buf[19])[0] = rslt.getString(18, 5);
                  ((string[]) buf[20])[0] = rslt.getString(19, 5);
                  ((string[]) buf[21])[0] = rslt.getString(20, 20);
                  ((string[]) buf[22])[0] = rslt.getString(21, 10);
                  ((string[]) buf[23])[0] = rslt.getString(22, 10);
                  ((short[]) buf[24])[0] = rslt.getShort(23);
                  ((bool[]) buf[25])[0] = rslt.wasNull(23);
                  ((string[]) buf[26])[0] = rslt.getString(24, 1);
                  ((bool[]) buf[27])[0] = rslt.wasNull(24);
                  ((string[]) buf[28])[0] = rslt.getString(25, 40);
                  ((bool[]) buf[29])[0] = rslt.wasNull(25);
                  ((DateTime[]) buf[30])[0] = rslt.getGXDate(26);
                  ((string[]) buf[31])[0] = rslt.getString(27, 60);
                  return;
               // Fills 18 slots from 17 columns. Only column 17 has a null flag, in buf[17].
               // Columns 13 and 14 are read as date-times, and column 15 as a long.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 14);
                  ((string[]) buf[8])[0] = rslt.getString(9, 80);
                  ((string[]) buf[9])[0] = rslt.getString(10, 3);
                  ((string[]) buf[10])[0] = rslt.getString(11, 30);
                  ((string[]) buf[11])[0] = rslt.getString(12, 1);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDateTime(13);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDateTime(14);
                  ((long[]) buf[14])[0] = rslt.getLong(15);
                  ((string[]) buf[15])[0] = rslt.getString(16, 1);
                  ((string[]) buf[16])[0] = rslt.getString(17, 1);
                  ((bool[]) buf[17])[0] = rslt.wasNull(17);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // A cursor number other than 0 or 1 matches no case, and nothing is bound.
         switch ( cursor )
         {
               // Binding follows the placeholder order in the WHERE clause of H005F2. parms must
               // hold a boxed int, short, short, any number, and short.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  // Convert.ToInt32 accepts the volume number boxed as any numeric type. The plain
                  // (int) and (short) casts beside it throw InvalidCastException unless the box
                  // holds exactly that type. A value outside the Int32 range raises
                  // OverflowException here.
                  stmt.SetParameter(4, Convert.ToInt32(parms[3]));
                  stmt.SetParameter(5, (short)parms[4]);
                  return;
               // H005F3 takes the same first five values, plus the copy number in parms[5] bound
               // as parameter 6.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, Convert.ToInt32(parms[3]));
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameter(6, (int)parms[5]);
                  return;
         }
      }

   }
}
