/*
 * Defines four read and insert pairs covering T0049, T0079, T0074 and T0050. Every read binds one
 * shared key list matching the original DocNro, UndCod and DoeNroSequ, while each insert takes its
 * own DoeNroSequ parameter, so the inserted rows can carry a different sequence. getResults
 * unpacks each read row into the caller's buffers and adds a bool buffer after every column that
 * may be null. Those are exactly the columns whose insert parameters are marked Nullable, which is
 * how a null read can be written back as null.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of garnorex124 (copies an acquisition of a document under a new sequence), in the order of its
   /// buffers: the original acquisition (T0049) and its insert, its cost-centre links (T0079) and their insert, its
   /// bibliography links (T0074) and their insert, its copies (T0050) and their insert. Each read selects by
   /// DocNro, UndCod and the original DoeNroSequ.
   /// </summary>
   public class garnorex124__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Even indexes are ForEachCursor reads, and each odd index is the insert for the table read
      /// just before it; the caller's indexes must follow this layout.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         };
      }

      /// <summary>
      /// Static, built once by cursorDefinitions and then shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Rebuilding is skipped when an earlier call has already filled the array.
         if ( def == null )
         {
            // All four reads use this one key list, so their WHERE clauses must keep the same
            // three placeholders in this order.
            Object[] prmKey;
            prmKey = new Object[] {
            new ParDef("AV26DocNro",GXType.Int32,9,0) ,
            new ParDef("AV27UndCod",GXType.Int16,4,0) ,
            new ParDef("AV13DoeNroOrig",GXType.Int16,4,0)
            };
            // Twenty-three parameters in the column order of the T0049 insert, with DoeValor at 18
            // digits and 4 decimals. ForCod is the only one marked Nullable, which matches the
            // single null flag read from P002A2.
            Object[] prmInsT0049;
            prmInsT0049 = new Object[] {
            new ParDef("DocNro",GXType.Int32,9,0)
            ,new ParDef("UndCod",GXType.Int16,4,0)
            ,new ParDef("DoeNroSequ",GXType.Int16,4,0)
            ,new ParDef("DoeDatAqui",GXType.Date,8,0)
            ,new ParDef("TpaCod",GXType.VarChar,200,0)
            ,new ParDef("DoeDatBaix",GXType.Date,8,0)
            ,new ParDef("DoeDesMoti",GXType.VarChar,200,0)
            ,new ParDef("DoeValor",GXType.Decimal,18,4)
            ,new ParDef("DoeDesMoed",GXType.VarChar,200,0)
            ,new ParDef("DoeDesObse",GXType.VarChar,200,0)
            ,new ParDef("ForCod",GXType.Int32,9,0){Nullable=true}
            ,new ParDef("DoeDatLimi",GXType.Date,8,0)
            ,new ParDef("DoeDatVali",GXType.Date,8,0)
            ,new ParDef("DoeCodProp",GXType.VarChar,200,0)
            ,new ParDef("DoeCodCent",GXType.VarChar,200,0)
            ,new ParDef("DoeQtdReno",GXType.Int16,4,0)
            ,new ParDef("DoeIndNovo",GXType.VarChar,200,0)
            ,new ParDef("DoeCampo1L",GXType.VarChar,200,0)
            ,new ParDef("DoeCodAssi",GXType.VarChar,200,0)
            ,new ParDef("DoeNroAssi",GXType.Int32,9,0)
            ,new ParDef("DoeInd1",GXType.VarChar,200,0)
            ,new ParDef("DoeInd2",GXType.VarChar,200,0)
            ,new ParDef("DoeInd3",GXType.VarChar,200,0)
            };
            // A cost-centre link row holds the acquisition key plus CctCod, the percentage
            // CcePctADeb at 18 digits and 4 decimals, and CceCampo1L.
            Object[] prmInsT0079;
            prmInsT0079 = new Object[] {
            new ParDef("DocNro",GXType.Int32,9,0)
            ,new ParDef("UndCod",GXType.Int16,4,0)
            ,new ParDef("DoeNroSequ",GXType.Int16,4,0)
            ,new ParDef("CctCod",GXType.VarChar,200,0)
            ,new ParDef("CcePctADeb",GXType.Decimal,18,4)
            ,new ParDef("CceCampo1L",GXType.VarChar,200,0)
            };
            // A bibliography link row holds the acquisition key plus CurCod, DcpNro and
            // DceTipBibl.
            Object[] prmInsT0074;
            prmInsT0074 = new Object[] {
            new ParDef("DocNro",GXType.Int32,9,0)
            ,new ParDef("UndCod",GXType.Int16,4,0)
            ,new ParDef("DoeNroSequ",GXType.Int16,4,0)
            ,new ParDef("CurCod",GXType.Int32,9,0)
            ,new ParDef("DcpNro",GXType.Int16,4,0)
            ,new ParDef("DceTipBibl",GXType.VarChar,200,0)
            };
            // Thirty-eight parameters, one per T0050 column; the ten marked Nullable are exactly
            // the columns for which getResults reads a null flag from P002A8.
            Object[] prmInsT0050;
            prmInsT0050 = new Object[] {
            new ParDef("DocNro",GXType.Int32,9,0)
            ,new ParDef("UndCod",GXType.Int16,4,0)
            ,new ParDef("DoeNroSequ",GXType.Int16,4,0)
            ,new ParDef("DvoNroVolu",GXType.Int32,9,0)
            ,new ParDef("DvoNroTomo",GXType.Int16,4,0)
            ,new ParDef("DvoNroTomb",GXType.Int32,9,0)
            ,new ParDef("DvoDesVolu",GXType.VarChar,200,0)
            ,new ParDef("DvoDatbaix",GXType.Date,8,0)
            ,new ParDef("DvoDesMoti",GXType.VarChar,200,0)
            ,new ParDef("DvoQtdReno",GXType.Int16,4,0)
            ,new ParDef("DvoDatEfet",GXType.Date,8,0)
            ,new ParDef("CaeCod",GXType.Int16,4,0)
            ,new ParDef("LocCod",GXType.Int16,4,0)
            ,new ParDef("DvoTipFasc",GXType.VarChar,200,0)
            ,new ParDef("DvoNroEdic",GXType.Int32,9,0)
            ,new ParDef("DvoAnoEdic",GXType.VarChar,200,0)
            ,new ParDef("DvoIndSitu",GXType.Int16,4,0)
            ,new ParDef("DvoIndFasc",GXType.VarChar,200,0)
            ,new ParDef("DvoCampo1L",GXType.VarChar,200,0)
            ,new ParDef("DvoDatCada",GXType.Date,8,0)
            ,new ParDef("DvoInd2",GXType.VarChar,200,0){Nullable=true}
            ,new ParDef("SteNroSequ",GXType.Int16,4,0){Nullable=true}
            ,new ParDef("DvoIndRote",GXType.VarChar,200,0)
            ,new ParDef("DvoNroPatr",GXType.VarChar,200,0){Nullable=true}
            ,new ParDef("DvoCodCate",GXType.Int16,4,0){Nullable=true}
            ,new ParDef("DvoCodUnid",GXType.Int16,4,0){Nullable=true}
            ,new ParDef("DvoTipSitu",GXType.VarChar,200,0){Nullable=true}
            ,new ParDef("DvoQtdAnos",GXType.Int16,4,0){Nullable=true}
            ,new ParDef("DvoInd1",GXType.VarChar,200,0){Nullable=true}
            ,new ParDef("DvoValUnit",GXType.Decimal,18,4){Nullable=true}
            ,new ParDef("DvoNroDocu",GXType.VarChar,200,0)
            ,new ParDef("DvoInd3",GXType.VarChar,200,0)
            ,new ParDef("DvoInd4",GXType.VarChar,200,0)
            ,new ParDef("DvoIndDivu",GXType.VarChar,200,0)
            ,new ParDef("DvoIndApre",GXType.VarChar,200,0)
            ,new ParDef("DvoAnoPubl",GXType.Int16,4,0)
            ,new ParDef("DvoDatSitu",GXType.Date,8,0)
            ,new ParDef("SupNroSequ",GXType.Int16,4,0){Nullable=true}
            };
            // P002A2 ends in LIMIT 1, so it returns at most one acquisition; the three other reads
            // have no limit and return every matching row. getResults relies on the column order
            // of each SELECT, so adding or moving a column means changing the matching case as
            // well.
            def= new CursorDef[] {
              new CursorDef("P002A2", "SELECT DoeDatVali, DoeDatLimi, DoeNroSequ, DoeInd3, DoeInd2, DoeInd1, DoeNroAssi, DoeCodAssi, DoeCampo1L, DoeIndNovo, DoeQtdReno, DoeCodCent, DoeCodProp, ForCod, DoeDesObse, DoeDesMoed, DoeValor, DoeDesMoti, DoeDatBaix, TpaCod, DoeDatAqui, UndCod, DocNro FROM T0049 WHERE DocNro = :AV26DocNro AND UndCod = :AV27UndCod AND DoeNroSequ = :AV13DoeNroOrig ORDER BY DocNro, UndCod, DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P002A3", "INSERT INTO T0049(DocNro, UndCod, DoeNroSequ, DoeDatAqui, TpaCod, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, ForCod, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, DoeCodAssi, DoeNroAssi, DoeInd1, DoeInd2, DoeInd3) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DoeDatAqui, :TpaCod, :DoeDatBaix, :DoeDesMoti, :DoeValor, :DoeDesMoed, :DoeDesObse, :ForCod, :DoeDatLimi, :DoeDatVali, :DoeCodProp, :DoeCodCent, :DoeQtdReno, :DoeIndNovo, :DoeCampo1L, :DoeCodAssi, :DoeNroAssi, :DoeInd1, :DoeInd2, :DoeInd3)", GxErrorMask.GX_NOMASK,prmInsT0049)
             ,new CursorDef("P002A4", "SELECT CceCampo1L, DoeNroSequ, CcePctADeb, CctCod, UndCod, DocNro FROM T0079 WHERE DocNro = :AV26DocNro AND UndCod = :AV27UndCod AND DoeNroSequ = :AV13DoeNroOrig ORDER BY DocNro, UndCod, DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P002A5", "INSERT INTO T0079(DocNro, UndCod, DoeNroSequ, CctCod, CcePctADeb, CceCampo1L) VALUES(:DocNro, :UndCod, :DoeNroSequ, :CctCod, :CcePctADeb, :CceCampo1L)", GxErrorMask.GX_NOMASK,prmInsT0079)
             ,new CursorDef("P002A6", "SELECT DceTipBibl, DoeNroSequ, DcpNro, CurCod, UndCod, DocNro FROM T0074 WHERE DocNro = :AV26DocNro AND UndCod = :AV27UndCod AND DoeNroSequ = :AV13DoeNroOrig ORDER BY DocNro, UndCod, DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P002A7", "INSERT INTO T0074(DocNro, UndCod, DoeNroSequ, CurCod, DcpNro, DceTipBibl) VALUES(:DocNro, :UndCod, :DoeNroSequ, :CurCod, :DcpNro, :DceTipBibl)", GxErrorMask.GX_NOMASK,prmInsT0074)
             ,new CursorDef("P002A8", "SELECT DvoNroDocu, DvoValUnit, DvoTipSitu, DvoNroPatr, DvoDatCada, DvoIndFasc, DvoDatEfet, DvoQtdReno, DvoDesMoti, DvoDatbaix, DvoDesVolu, DvoNroTomb, DoeNroSequ, SupNroSequ, DvoDatSitu, DvoAnoPubl, DvoIndApre, DvoIndDivu, DvoInd4, DvoInd3, DvoInd1, DvoQtdAnos, DvoCodUnid, DvoCodCate, DvoIndRote, SteNroSequ, DvoInd2, DvoCampo1L, DvoIndSitu, DvoAnoEdic, DvoNroEdic, DvoTipFasc, LocCod, CaeCod, DvoNroTomo, DvoNroVolu, UndCod, DocNro FROM T0050 WHERE DocNro = :AV26DocNro AND UndCod = :AV27UndCod AND DoeNroSequ = :AV13DoeNroOrig ORDER BY DocNro, UndCod, DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P002A9", "INSERT INTO T0050(DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, DvoDatbaix, DvoDesMoti, DvoQtdReno, DvoDatEfet, CaeCod, LocCod, DvoTipFasc, DvoNroEdic, DvoAnoEdic, DvoIndSitu, DvoIndFasc, DvoCampo1L, DvoDatCada, DvoInd2, SteNroSequ, DvoIndRote, DvoNroPatr, DvoCodCate, DvoCodUnid, DvoTipSitu, DvoQtdAnos, DvoInd1, DvoValUnit, DvoNroDocu, DvoInd3, DvoInd4, DvoIndDivu, DvoIndApre, DvoAnoPubl, DvoDatSitu, SupNroSequ) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DvoNroVolu, :DvoNroTomo, :DvoNroTomb, :DvoDesVolu, :DvoDatbaix, :DvoDesMoti, :DvoQtdReno, :DvoDatEfet, :CaeCod, :LocCod, :DvoTipFasc, :DvoNroEdic, :DvoAnoEdic, :DvoIndSitu, :DvoIndFasc, :DvoCampo1L, :DvoDatCada, :DvoInd2, :SteNroSequ, :DvoIndRote, :DvoNroPatr, :DvoCodCate, :DvoCodUnid, :DvoTipSitu, :DvoQtdAnos, :DvoInd1, :DvoValUnit, :DvoNroDocu, :DvoInd3, :DvoInd4, :DvoIndDivu, :DvoIndApre, :DvoAnoPubl, :DvoDatSitu, :SupNroSequ)", GxErrorMask.GX_NOMASK,prmInsT0050)
            };
         }
      }

      /// <summary>
      /// Fills the caller's one-element arrays from the current row of a read cursor. The insert
      /// cursors 1, 3, 5 and 7 produce no rows and fall through the switch.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // 23 columns feed 24 buffers. Up to ForCod at column 14, column n goes to buf[n-1];
               // ForCod's null flag then takes buf[14], so every later column lands at buf[n]. For
               // example, DoeValor at column 17 is read as decimal into buf[17], and DocNro at
               // column 23 lands in buf[23].
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((string[]) buf[7])[0] = rslt.getVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((short[]) buf[10])[0] = rslt.getShort(11);
                  ((string[]) buf[11])[0] = rslt.getVarchar(12);
                  ((string[]) buf[12])[0] = rslt.getVarchar(13);
                  ((int[]) buf[13])[0] = rslt.getInt(14);
                  ((bool[]) buf[14])[0] = rslt.wasNull(14);
                  ((string[]) buf[15])[0] = rslt.getVarchar(15);
                  ((string[]) buf[16])[0] = rslt.getVarchar(16);
                  ((decimal[]) buf[17])[0] = rslt.getDecimal(17);
                  ((string[]) buf[18])[0] = rslt.getVarchar(18);
                  ((DateTime[]) buf[19])[0] = rslt.getGXDate(19);
                  ((string[]) buf[20])[0] = rslt.getVarchar(20);
                  ((DateTime[]) buf[21])[0] = rslt.getGXDate(21);
                  ((short[]) buf[22])[0] = rslt.getShort(22);
                  ((int[]) buf[23])[0] = rslt.getInt(23);
                  return;
               // P002A4 reads six columns into six buffers with no null flags; CcePctADeb is read
               // as decimal into buf[2].
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((decimal[]) buf[2])[0] = rslt.getDecimal(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  return;
               // P002A6 reads six columns into six buffers with no null flags; DcpNro is read as
               // short and CurCod as int.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  return;
               // 38 columns feed 48 buffers, because each of ten nullable columns gets a bool
               // right after its value. A column's buffer index is therefore its number minus one,
               // plus the flags before it. For example, DvoNroTomb at column 12 has three flags
               // ahead of it, for DvoValUnit, DvoTipSitu and DvoNroPatr, so it lands in buf[14].
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((decimal[]) buf[1])[0] = rslt.getDecimal(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
                  ((string[]) buf[8])[0] = rslt.getVarchar(6);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(7);
                  ((short[]) buf[10])[0] = rslt.getShort(8);
                  ((string[]) buf[11])[0] = rslt.getVarchar(9);
                  ((DateTime[]) buf[12])[0] = rslt.getGXDate(10);
                  ((string[]) buf[13])[0] = rslt.getVarchar(11);
                  ((int[]) buf[14])[0] = rslt.getInt(12);
                  ((short[]) buf[15])[0] = rslt.getShort(13);
                  ((short[]) buf[16])[0] = rslt.getShort(14);
                  ((bool[]) buf[17])[0] = rslt.wasNull(14);
                  ((DateTime[]) buf[18])[0] = rslt.getGXDate(15);
                  ((short[]) buf[19])[0] = rslt.getShort(16);
                  ((string[]) buf[20])[0] = rslt.getVarchar(17);
                  ((string[]) buf[21])[0] = rslt.getVarchar(18);
                  ((string[]) buf[22])[0] = rslt.getVarchar(19);
                  ((string[]) buf[23])[0] = rslt.getVarchar(20);
                  ((string[]) buf[24])[0] = rslt.getVarchar(21);
                  ((bool[]) buf[25])[0] = rslt.wasNull(21);
                  ((short[]) buf[26])[0] = rslt.getShort(22);
                  ((bool[]) buf[27])[0] = rslt.wasNull(22);
                  ((short[]) buf[28])[0] = rslt.getShort(23);
                  ((bool[]) buf[29])[0] = rslt.wasNull(23);
                  ((short[]) buf[30])[0] = rslt.getShort(24);
                  ((bool[]) buf[31])[0] = rslt.wasNull(24);
                  ((string[]) buf[32])[0] = rslt.getVarchar(25);
                  ((short[]) buf[33])[0] = rslt.getShort(26);
                  ((bool[]) buf[34])[0] = rslt.wasNull(26);
                  ((string[]) buf[35])[0] = rslt.getVarchar(27);
                  ((bool[]) buf[36])[0] = rslt.wasNull(27);
                  ((string[]) buf[37])[0] = rslt.getVarchar(28);
                  ((short[]) buf[38])[0] = rslt.getShort(29);
                  ((string[]) buf[39])[0] = rslt.getVarchar(30);
                  ((int[]) buf[40])[0] = rslt.getInt(31);
                  ((string[]) buf[41])[0] = rslt.getVarchar(32);
                  ((short[]) buf[42])[0] = rslt.getShort(33);
                  ((short[]) buf[43])[0] = rslt.getShort(34);
                  ((short[]) buf[44])[0] = rslt.getShort(35);
                  ((int[]) buf[45])[0] = rslt.getInt(36);
                  ((short[]) buf[46])[0] = rslt.getShort(37);
                  ((int[]) buf[47])[0] = rslt.getInt(38);
                  // The last eleven columns, from DvoCampo1L to DocNro, come after all ten flags,
                  // so LocCod at column 33 lands in buf[42], CaeCod at column 34 in buf[43] and
                  // DocNro at column 38 in buf[47].
                  return;
         }
      }

   }

}
