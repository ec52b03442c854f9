/*
 * Declares the SQL of the catalogue-copy procedure and unpacks fetched rows into its buffers.
 * getCursors lists 27 cursors whose positions are the numbers the procedure uses, wrapping each
 * SELECT in a ForEachCursor and each INSERT in an UpdateCursor. cursorDefinitions builds the
 * shared static CursorDef array once, with the parameters declared as ParDef lists inside each
 * definition. getResults copies the current row of a SELECT cursor into the caller's one-element
 * typed arrays. The three must stay aligned: adding or moving a cursor means changing the def
 * array, the getCursors list and the getResults case number together.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of garnorex047 (a catalogue record copied with its dependent rows to a new number), numbered as its
   /// pr_default.execute calls them: 0 the target number taken (T0008), 1 and 7 the source record with its
   /// document type (T0008, T0001), 2 its copy; then each dependent table read by the source number and written
   /// under the target one: 3-4 complementary fields (MAT011) and 5-6 their subfields (MAT012) within the item and
   /// article ranges, 8-9 authors (T0045), 10-11 holdings of the base unit (T0049), 12-13 their copies (T0050),
   /// 14-15 items (T0060), 16-17 course bibliographies (T0074), 18-19 links (T0062), 20-21 notes (T0015),
   /// 22-23 publishers (T0035), 24-25 subject headings (T0029); 26 the parameters' catalogue form (cpt005).
   /// Columns are those the procedure's buffers read and its inserts write, in their order; values are bound in the
   /// order of the calls (a nullable one as its null flag, then its value).
   /// </summary>
   public class garnorex047__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first, since def is null until then. Position n wraps def[n]: the
      /// SELECTs (0, 1, 3, 5, 7, 8, 10, 12, 14, 16, 18, 20, 22, 24, 26) become ForEachCursor and
      /// the INSERTs (2, 4, 6, 9, 11, 13, 15, 17, 19, 21, 23, 25) become UpdateCursor. A new Cursor
      /// array is built on every call, while the CursorDef objects are shared.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // A position here must match def[n] and the getResults case. For example, moving the
         // T0045 SELECT away from 8 would make its rows be unpacked with another case's buffer
         // layout.
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new UpdateCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new UpdateCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new UpdateCursor(def[6])
          ,new ForEachCursor(def[7])
          ,new ForEachCursor(def[8])
          ,new UpdateCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new UpdateCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new UpdateCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new UpdateCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new UpdateCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new UpdateCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new UpdateCursor(def[23])
          ,new ForEachCursor(def[24])
          ,new UpdateCursor(def[25])
          ,new ForEachCursor(def[26])
         };
      }

      /// <summary>
      /// Static and filled lazily, so every helper instance in the process reuses the same
      /// definitions; it is null only until the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Builds the array on the first call only; later calls keep the existing one.
         if ( def == null )
         {
            // Entry n is cursor n everywhere else, so order matters. Each INSERT lists its columns
            // in a different order from the SELECT on the same table: cursor 1 reads DocDatInse
            // first, while cursor 2 writes DocNro first. A read buffer must therefore be matched
            // to an insert parameter by column name, never by index. Nullable=true marks exactly
            // the INSERT columns whose SELECT counterpart records a wasNull flag in getResults,
            // such as IdiCod, PerNro, AcoNro and SacNro on T0008. The SELECTs add GX_MASKLOOPLOCK
            // to their mask, while the INSERTs use GX_NOMASK alone.
            def = new CursorDef[] {
                new CursorDef("P004P2", "SELECT DocNro, DocIndRote FROM T0008 WHERE DocNro = :AV22NroProxDoc ORDER BY DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV22NroProxDoc",GXType.Int32,9,0)},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004P3", "SELECT T1.DocDatInse, T1.DocNomAuto, T1.DocNro, T1.DocInd1, T1.DocQtdNega, T1.DocQtdPosi, T1.DocIndRote, T1.DocNroUltN, T1.LpuCod, T1.SacNro, T1.AcoNro, T1.DocTipRegi, T1.DocTipClas, T1.DocDesNotG, T1.DocDesSecT, T1.DocNomSecA, T1.DocAnoPubl, T1.DocDesCole, T1.DocAnoEdic, T1.DocDesPubl, T1.DocNomApli, T1.DocDesBibl, T1.DocDesISBN, T1.DocQtdVolu, T1.DocNroPubl, T1.DocNroVolu, T1.DocDesPagi, T1.DocDesLoca, T1.DocDesEdic, T1.PerNro, T1.DocDesTitu, T1.DocDesEqui, T1.DocDesL1Ti, T1.DocNomCong, T1.DocNomL1Au, T1.IdiCod, T1.DocCodAuto, T1.DocCodAssu, T1.TidCod, T2.TidIndModo FROM T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod WHERE T1.DocNro = :AV8DocNro ORDER BY T1.DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV8DocNro",GXType.Int32,9,0)},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004P4", "INSERT INTO T0008(DocNro, TidCod, DocCodAssu, DocCodAuto, IdiCod, DocNomL1Au, DocNomCong, DocNomAuto, DocDesL1Ti, DocDesEqui, DocDesTitu, PerNro, DocDesEdic, DocDesLoca, DocDesPagi, DocNroVolu, DocNroPubl, DocDatInse, DocQtdVolu, DocDesISBN, DocDesBibl, DocNomApli, DocDesPubl, DocAnoEdic, DocDesCole, DocAnoPubl, DocNomSecA, DocDesSecT, DocDesNotG, DocTipClas, DocTipRegi, AcoNro, SacNro, LpuCod, DocNroUltN, DocIndRote, DocQtdPosi, DocQtdNega, DocInd1) VALUES(:DocNro, :TidCod, :DocCodAssu, :DocCodAuto, :IdiCod, :DocNomL1Au, :DocNomCong, :DocNomAuto, :DocDesL1Ti, :DocDesEqui, :DocDesTitu, :PerNro, :DocDesEdic, :DocDesLoca, :DocDesPagi, :DocNroVolu, :DocNroPubl, :DocDatInse, :DocQtdVolu, :DocDesISBN, :DocDesBibl, :DocNomApli, :DocDesPubl, :DocAnoEdic, :DocDesCole, :DocAnoPubl, :DocNomSecA, :DocDesSecT, :DocDesNotG, :DocTipClas, :DocTipRegi, :AcoNro, :SacNro, :LpuCod, :DocNroUltN, :DocIndRote, :DocQtdPosi, :DocQtdNega, :DocInd1)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("TidCod",GXType.VarChar,100,0) ,new ParDef("DocCodAssu",GXType.VarChar,100,0) ,new ParDef("DocCodAuto",GXType.VarChar,100,0) ,new ParDef("IdiCod",GXType.VarChar,100,0){Nullable=true} ,new ParDef("DocNomL1Au",GXType.VarChar,100,0) ,new ParDef("DocNomCong",GXType.VarChar,100,0) ,new ParDef("DocNomAuto",GXType.VarChar,100,0) ,new ParDef("DocDesL1Ti",GXType.VarChar,100,0) ,new ParDef("DocDesEqui",GXType.VarChar,100,0) ,new ParDef("DocDesTitu",GXType.VarChar,100,0) ,new ParDef("PerNro",GXType.Int32,9,0){Nullable=true} ,new ParDef("DocDesEdic",GXType.VarChar,100,0) ,new ParDef("DocDesLoca",GXType.VarChar,100,0) ,new ParDef("DocDesPagi",GXType.VarChar,100,0) ,new ParDef("DocNroVolu",GXType.VarChar,100,0) ,new ParDef("DocNroPubl",GXType.VarChar,100,0) ,new ParDef("DocDatInse",GXType.Date,8,0) ,new ParDef("DocQtdVolu",GXType.Int16,4,0) ,new ParDef("DocDesISBN",GXType.VarChar,100,0) ,new ParDef("DocDesBibl",GXType.VarChar,100,0) ,new ParDef("DocNomApli",GXType.VarChar,100,0) ,new ParDef("DocDesPubl",GXType.VarChar,100,0) ,new ParDef("DocAnoEdic",GXType.Int16,4,0) ,new ParDef("DocDesCole",GXType.VarChar,100,0) ,new ParDef("DocAnoPubl",GXType.VarChar,100,0) ,new ParDef("DocNomSecA",GXType.VarChar,100,0) ,new ParDef("DocDesSecT",GXType.VarChar,100,0) ,new ParDef("DocDesNotG",GXType.VarChar,100,0) ,new ParDef("DocTipClas",GXType.VarChar,100,0) ,new ParDef("DocTipRegi",GXType.VarChar,100,0) ,new ParDef("AcoNro",GXType.Int16,4,0){Nullable=true} ,new ParDef("SacNro",GXType.Int16,4,0){Nullable=true} ,new ParDef("LpuCod",GXType.Int32,9,0) ,new ParDef("DocNroUltN",GXType.Int16,4,0) ,new ParDef("DocIndRote",GXType.VarChar,100,0) ,new ParDef("DocQtdPosi",GXType.Int32,9,0) ,new ParDef("DocQtdNega",GXType.Int32,9,0) ,new ParDef("DocInd1",GXType.VarChar,100,0)})
               ,new CursorDef("P004P5", "SELECT CedVal1Ind, DocNro, CedCampo1L, CedVal2Ind, CedNroRepC, CedNroSeqC, CedNroArti, CedNroItem FROM MAT011 WHERE DocNro = :AV8DocNro and CedNroItem >= :AV55NroItemIni and CedNroArti >= :AV56NroArtIni and CedNroArti <= :AV57NroArtFim and CedNroItem <= :AV54NroItemFim ORDER BY DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV8DocNro",GXType.Int32,9,0) ,new ParDef("AV55NroItemIni",GXType.Int32,9,0) ,new ParDef("AV56NroArtIni",GXType.Int16,4,0) ,new ParDef("AV57NroArtFim",GXType.Int16,4,0) ,new ParDef("AV54NroItemFim",GXType.Int32,9,0)},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004P6", "INSERT INTO MAT011(DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, CedVal1Ind, CedVal2Ind, CedCampo1L) VALUES(:DocNro, :CedNroItem, :CedNroArti, :CedNroSeqC, :CedNroRepC, :CedVal1Ind, :CedVal2Ind, :CedCampo1L)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("CedNroItem",GXType.Int32,9,0) ,new ParDef("CedNroArti",GXType.Int16,4,0) ,new ParDef("CedNroSeqC",GXType.Int16,4,0) ,new ParDef("CedNroRepC",GXType.Int16,4,0) ,new ParDef("CedVal1Ind",GXType.VarChar,100,0) ,new ParDef("CedVal2Ind",GXType.VarChar,100,0){Nullable=true} ,new ParDef("CedCampo1L",GXType.VarChar,100,0)})
               ,new CursorDef("P004P7", "SELECT ScdCodEnti, DocNro, ScdCampo1L, ScdTipEnti, ScdNroRepS, ScdNroSeqS, ScdNroAgru, CedNroRepC, CedNroSeqC, CedNroArti, CedNroItem FROM MAT012 WHERE DocNro = :AV8DocNro and CedNroItem >= :AV55NroItemIni and CedNroArti >= :AV56NroArtIni and CedNroArti <= :AV57NroArtFim and CedNroItem <= :AV54NroItemFim ORDER BY DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV8DocNro",GXType.Int32,9,0) ,new ParDef("AV55NroItemIni",GXType.Int32,9,0) ,new ParDef("AV56NroArtIni",GXType.Int16,4,0) ,new ParDef("AV57NroArtFim",GXType.Int16,4,0) ,new ParDef("AV54NroItemFim",GXType.Int32,9,0)},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004P8", "INSERT INTO MAT012(DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti, ScdCampo1L) VALUES(:DocNro, :CedNroItem, :CedNroArti, :CedNroSeqC, :CedNroRepC, :ScdNroAgru, :ScdNroSeqS, :ScdNroRepS, :ScdTipEnti, :ScdCodEnti, :ScdCampo1L)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("CedNroItem",GXType.Int32,9,0) ,new ParDef("CedNroArti",GXType.Int16,4,0) ,new ParDef("CedNroSeqC",GXType.Int16,4,0) ,new ParDef("CedNroRepC",GXType.Int16,4,0) ,new ParDef("ScdNroAgru",GXType.Int16,4,0) ,new ParDef("ScdNroSeqS",GXType.Int16,4,0) ,new ParDef("ScdNroRepS",GXType.Int16,4,0) ,new ParDef("ScdTipEnti",GXType.VarChar,100,0) ,new ParDef("ScdCodEnti",GXType.VarChar,100,0) ,new ParDef("ScdCampo1L",GXType.VarChar,100,0)})
               ,new CursorDef("P004P9", "SELECT T1.TidCod, T2.TidIndModo, T1.DocNro, T1.DocIndRote FROM T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod WHERE T1.DocNro = :AV8DocNro ORDER BY T1.DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("AV8DocNro",GXType.Int32,9,0)},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004P10", "SELECT DocNro, DauTipResp, FunCod, AutNro, DauNroSequ FROM T0045 WHERE DocNro = :DocNro ORDER BY DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0)},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004P11", "INSERT INTO T0045(DocNro, DauNroSequ, AutNro, FunCod, DauTipResp) VALUES(:DocNro, :DauNroSequ, :AutNro, :FunCod, :DauTipResp)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("DauNroSequ",GXType.Int16,4,0) ,new ParDef("AutNro",GXType.Int32,9,0) ,new ParDef("FunCod",GXType.Int16,4,0) ,new ParDef("DauTipResp",GXType.VarChar,100,0)})
               ,new CursorDef("P004P12", "SELECT DocNro, DoeNroAssi, DoeDatVali, DoeDatLimi, UndCod, DoeInd3, DoeInd2, DoeInd1, DoeCodAssi, DoeCampo1L, DoeIndNovo, DoeQtdReno, DoeCodCent, DoeCodProp, ForCod, DoeDesObse, DoeDesMoed, DoeValor, DoeDesMoti, DoeDatBaix, TpaCod, DoeDatAqui, DoeNroSequ FROM T0049 WHERE DocNro = :DocNro and UndCod = :AV75CodUnidadeDepositariaBase ORDER BY DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("AV75CodUnidadeDepositariaBase",GXType.Int16,4,0)},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004P13", "INSERT INTO T0049(DocNro, UndCod, DoeNroSequ, DoeDatAqui, TpaCod, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, ForCod, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, DoeCodAssi, DoeNroAssi, DoeInd1, DoeInd2, DoeInd3) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DoeDatAqui, :TpaCod, :DoeDatBaix, :DoeDesMoti, :DoeValor, :DoeDesMoed, :DoeDesObse, :ForCod, :DoeDatLimi, :DoeDatVali, :DoeCodProp, :DoeCodCent, :DoeQtdReno, :DoeIndNovo, :DoeCampo1L, :DoeCodAssi, :DoeNroAssi, :DoeInd1, :DoeInd2, :DoeInd3)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DoeDatAqui",GXType.Date,8,0) ,new ParDef("TpaCod",GXType.VarChar,100,0) ,new ParDef("DoeDatBaix",GXType.Date,8,0) ,new ParDef("DoeDesMoti",GXType.VarChar,100,0) ,new ParDef("DoeValor",GXType.Decimal,18,2) ,new ParDef("DoeDesMoed",GXType.VarChar,100,0) ,new ParDef("DoeDesObse",GXType.VarChar,100,0) ,new ParDef("ForCod",GXType.Int32,9,0){Nullable=true} ,new ParDef("DoeDatLimi",GXType.Date,8,0) ,new ParDef("DoeDatVali",GXType.Date,8,0) ,new ParDef("DoeCodProp",GXType.VarChar,100,0) ,new ParDef("DoeCodCent",GXType.VarChar,100,0) ,new ParDef("DoeQtdReno",GXType.Int16,4,0) ,new ParDef("DoeIndNovo",GXType.VarChar,100,0) ,new ParDef("DoeCampo1L",GXType.VarChar,100,0) ,new ParDef("DoeCodAssi",GXType.VarChar,100,0) ,new ParDef("DoeNroAssi",GXType.Int32,9,0) ,new ParDef("DoeInd1",GXType.VarChar,100,0) ,new ParDef("DoeInd2",GXType.VarChar,100,0) ,new ParDef("DoeInd3",GXType.VarChar,100,0)})
               ,new CursorDef("P004P14", "SELECT DvoDesVolu, DocNro, DoeNroSequ, DvoCodUnid, DvoTipSitu, DvoDatCada, DvoDatbaix, DvoNroTomb, UndCod, DvoCodCate, DvoValUnit, LocCod, SteNroSequ, DvoInd2, DvoInd1, DvoNroPatr, DvoQtdAnos, DvoIndRote, CaeCod, DvoCampo1L, DvoIndFasc, DvoIndSitu, DvoAnoEdic, DvoNroEdic, DvoDatEfet, DvoTipFasc, DvoQtdReno, DvoDesMoti, DvoNroTomo, DvoNroVolu FROM T0050 WHERE DocNro = :DocNro and UndCod = :AV75CodUnidadeDepositariaBase and DoeNroSequ = :DoeNroSequ ORDER BY DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("AV75CodUnidadeDepositariaBase",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004P15", "INSERT INTO T0050(DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, DvoDatbaix, DvoDesMoti, DvoQtdReno, DvoTipFasc, DvoDatEfet, DvoNroEdic, DvoAnoEdic, DvoIndSitu, DvoIndFasc, DvoCampo1L, CaeCod, DvoIndRote, DvoDatCada, DvoQtdAnos, DvoNroPatr, DvoInd1, DvoInd2, SteNroSequ, LocCod, DvoValUnit, DvoTipSitu, DvoCodUnid, DvoCodCate) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DvoNroVolu, :DvoNroTomo, :DvoNroTomb, :DvoDesVolu, :DvoDatbaix, :DvoDesMoti, :DvoQtdReno, :DvoTipFasc, :DvoDatEfet, :DvoNroEdic, :DvoAnoEdic, :DvoIndSitu, :DvoIndFasc, :DvoCampo1L, :CaeCod, :DvoIndRote, :DvoDatCada, :DvoQtdAnos, :DvoNroPatr, :DvoInd1, :DvoInd2, :SteNroSequ, :LocCod, :DvoValUnit, :DvoTipSitu, :DvoCodUnid, :DvoCodCate)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,9,0) ,new ParDef("DvoNroTomo",GXType.Int16,4,0) ,new ParDef("DvoNroTomb",GXType.Int32,9,0) ,new ParDef("DvoDesVolu",GXType.VarChar,100,0) ,new ParDef("DvoDatbaix",GXType.Date,8,0) ,new ParDef("DvoDesMoti",GXType.VarChar,100,0) ,new ParDef("DvoQtdReno",GXType.Int16,4,0) ,new ParDef("DvoTipFasc",GXType.VarChar,100,0) ,new ParDef("DvoDatEfet",GXType.Date,8,0) ,new ParDef("DvoNroEdic",GXType.Int32,9,0) ,new ParDef("DvoAnoEdic",GXType.VarChar,100,0) ,new ParDef("DvoIndSitu",GXType.Int16,4,0) ,new ParDef("DvoIndFasc",GXType.VarChar,100,0) ,new ParDef("DvoCampo1L",GXType.VarChar,100,0) ,new ParDef("CaeCod",GXType.Int16,4,0) ,new ParDef("DvoIndRote",GXType.VarChar,100,0) ,new ParDef("DvoDatCada",GXType.Date,8,0) ,new ParDef("DvoQtdAnos",GXType.Int16,4,0){Nullable=true} ,new ParDef("DvoNroPatr",GXType.VarChar,100,0){Nullable=true} ,new ParDef("DvoInd1",GXType.VarChar,100,0){Nullable=true} ,new ParDef("DvoInd2",GXType.VarChar,100,0){Nullable=true} ,new ParDef("SteNroSequ",GXType.Int16,4,0){Nullable=true} ,new ParDef("LocCod",GXType.Int16,4,0) ,new ParDef("DvoValUnit",GXType.Decimal,18,2){Nullable=true} ,new ParDef("DvoTipSitu",GXType.VarChar,100,0){Nullable=true} ,new ParDef("DvoCodUnid",GXType.Int16,4,0){Nullable=true} ,new ParDef("DvoCodCate",GXType.Int16,4,0){Nullable=true}})
               ,new CursorDef("P004P16", "SELECT DocNro, DitNroVolu, DitCampo1L, DitTipFasc, DitDatPubl, DitNroEdic, DitAnoEdic, DitValExte, DitNroTomo, DvoNroVolu FROM T0060 WHERE DocNro = :DocNro ORDER BY DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0)},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004P17", "INSERT INTO T0060(DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte, DitAnoEdic, DitNroEdic, DitDatPubl, DitTipFasc, DitCampo1L) VALUES(:DocNro, :DvoNroVolu, :DitNroVolu, :DitNroTomo, :DitValExte, :DitAnoEdic, :DitNroEdic, :DitDatPubl, :DitTipFasc, :DitCampo1L)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("DvoNroVolu",GXType.Int32,9,0) ,new ParDef("DitNroVolu",GXType.VarChar,100,0) ,new ParDef("DitNroTomo",GXType.VarChar,100,0) ,new ParDef("DitValExte",GXType.VarChar,100,0) ,new ParDef("DitAnoEdic",GXType.VarChar,100,0) ,new ParDef("DitNroEdic",GXType.VarChar,100,0) ,new ParDef("DitDatPubl",GXType.Date,8,0) ,new ParDef("DitTipFasc",GXType.VarChar,100,0) ,new ParDef("DitCampo1L",GXType.VarChar,100,0)})
               ,new CursorDef("P004P18", "SELECT DocNro, DceTipBibl, DcpNro, CurCod, DoeNroSequ, UndCod FROM T0074 WHERE DocNro = :DocNro ORDER BY DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0)},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004P19", "INSERT INTO T0074(DocNro, UndCod, DoeNroSequ, CurCod, DcpNro, DceTipBibl) VALUES(:DocNro, :UndCod, :DoeNroSequ, :CurCod, :DcpNro, :DceTipBibl)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("CurCod",GXType.Int32,9,0) ,new ParDef("DcpNro",GXType.Int16,4,0) ,new ParDef("DceTipBibl",GXType.VarChar,100,0)})
               ,new CursorDef("P004P20", "SELECT DocNro, DviNroRepo, DviCampo1L, DviDesVinc, DviTipArqu, DviNomArqu, DviNroVinc, DviNroItem FROM T0062 WHERE DocNro = :DocNro ORDER BY DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0)},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004P21", "INSERT INTO T0062(DocNro, DviNroItem, DviNroVinc, DviNomArqu, DviTipArqu, DviDesVinc, DviCampo1L, DviNroRepo) VALUES(:DocNro, :DviNroItem, :DviNroVinc, :DviNomArqu, :DviTipArqu, :DviDesVinc, :DviCampo1L, :DviNroRepo)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("DviNroItem",GXType.Int32,9,0) ,new ParDef("DviNroVinc",GXType.Int16,4,0) ,new ParDef("DviNomArqu",GXType.VarChar,100,0) ,new ParDef("DviTipArqu",GXType.VarChar,100,0) ,new ParDef("DviDesVinc",GXType.VarChar,100,0) ,new ParDef("DviCampo1L",GXType.VarChar,100,0) ,new ParDef("DviNroRepo",GXType.Int32,9,0){Nullable=true}})
               ,new CursorDef("P004P22", "SELECT DocNro, DonDesLinh, DonNroSeq FROM T0015 WHERE DocNro = :DocNro ORDER BY DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0)},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004P23", "INSERT INTO T0015(DocNro, DonNroSeq, DonDesLinh) VALUES(:DocNro, :DonNroSeq, :DonDesLinh)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("DonNroSeq",GXType.Int16,4,0) ,new ParDef("DonDesLinh",GXType.VarChar,100,0)})
               ,new CursorDef("P004P24", "SELECT DocNro, EdiNro FROM T0035 WHERE DocNro = :DocNro ORDER BY DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0)},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004P25", "INSERT INTO T0035(DocNro, EdiNro) VALUES(:DocNro, :EdiNro)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("EdiNro",GXType.Int32,9,0)})
               ,new CursorDef("P004P26", "SELECT DocNro, PchNro, DpcNroSeq FROM T0029 WHERE DocNro = :DocNro ORDER BY DocNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0)},100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P004P27", "INSERT INTO T0029(DocNro, DpcNroSeq, PchNro) VALUES(:DocNro, :DpcNroSeq, :PchNro)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("DpcNroSeq",GXType.Int16,4,0) ,new ParDef("PchNro",GXType.Int32,9,0)})
               ,new CursorDef("P004P28", "SELECT ParCod, ParTipForm FROM cpt005 ORDER BY ParCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {},100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Receives the cursor number, the current row and that cursor's buffer set; each buf[i] is a
      /// one-element typed array, and the value goes into index 0. Columns are read in SELECT
      /// order, and a nullable column is followed by an extra bool buffer from wasNull on the same
      /// column. After the first nullable column, buffer indices therefore run ahead of column
      /// numbers. INSERT cursors have no case because they return no rows, and an unlisted number
      /// leaves the buffers untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Dispatches on the cursor number, which is its position in getCursors; every SELECT
         // cursor has a case below.
         switch ( cursor )
         {
            // Only the key and DocIndRote are read, into buf[0] and buf[1].
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // 40 columns fill 44 buffers, because SacNro (10), AcoNro (11), PerNro (30) and IdiCod
            // (36) each add a null flag. Trace: column 10 goes to buf[9] with its flag in buf[10],
            // and column 11 to buf[11] with its flag in buf[12]. Column 31, DocDesTitu, therefore
            // lands in buf[33], and the last column, TidIndModo from the joined T0001, lands in
            // buf[43]. Because of the INNER JOIN, a source record whose TidCod has no T0001 row
            // yields no row at all.
            case 1 :
               ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((int[]) buf[5])[0] = rslt.getInt(6);
               ((string[]) buf[6])[0] = rslt.getVarchar(7);
               ((short[]) buf[7])[0] = rslt.getShort(8);
               ((int[]) buf[8])[0] = rslt.getInt(9);
               ((short[]) buf[9])[0] = rslt.getShort(10);
               ((bool[]) buf[10])[0] = rslt.wasNull(10);
               ((short[]) buf[11])[0] = rslt.getShort(11);
               ((bool[]) buf[12])[0] = rslt.wasNull(11);
               ((string[]) buf[13])[0] = rslt.getVarchar(12);
               ((string[]) buf[14])[0] = rslt.getVarchar(13);
               ((string[]) buf[15])[0] = rslt.getVarchar(14);
               ((string[]) buf[16])[0] = rslt.getVarchar(15);
               ((string[]) buf[17])[0] = rslt.getVarchar(16);
               ((string[]) buf[18])[0] = rslt.getVarchar(17);
               ((string[]) buf[19])[0] = rslt.getVarchar(18);
               ((short[]) buf[20])[0] = rslt.getShort(19);
               ((string[]) buf[21])[0] = rslt.getVarchar(20);
               ((string[]) buf[22])[0] = rslt.getVarchar(21);
               ((string[]) buf[23])[0] = rslt.getVarchar(22);
               ((string[]) buf[24])[0] = rslt.getVarchar(23);
               ((short[]) buf[25])[0] = rslt.getShort(24);
               ((string[]) buf[26])[0] = rslt.getVarchar(25);
               ((string[]) buf[27])[0] = rslt.getVarchar(26);
               ((string[]) buf[28])[0] = rslt.getVarchar(27);
               ((string[]) buf[29])[0] = rslt.getVarchar(28);
               ((string[]) buf[30])[0] = rslt.getVarchar(29);
               ((int[]) buf[31])[0] = rslt.getInt(30);
               ((bool[]) buf[32])[0] = rslt.wasNull(30);
               ((string[]) buf[33])[0] = rslt.getVarchar(31);
               ((string[]) buf[34])[0] = rslt.getVarchar(32);
               ((string[]) buf[35])[0] = rslt.getVarchar(33);
               ((string[]) buf[36])[0] = rslt.getVarchar(34);
               ((string[]) buf[37])[0] = rslt.getVarchar(35);
               ((string[]) buf[38])[0] = rslt.getVarchar(36);
               ((bool[]) buf[39])[0] = rslt.wasNull(36);
               ((string[]) buf[40])[0] = rslt.getVarchar(37);
               ((string[]) buf[41])[0] = rslt.getVarchar(38);
               ((string[]) buf[42])[0] = rslt.getVarchar(39);
               ((string[]) buf[43])[0] = rslt.getVarchar(40);
               return;
            // Eight MAT011 columns fill nine buffers. Only CedVal2Ind (column 4) is nullable, so
            // its flag sits in buf[4] and columns 5-8 shift one place, ending with CedNroItem in
            // buf[8]. Rows come only from inside both inclusive ranges, bound in the order item
            // start, article start, article end, item end. With items 1-5 and articles 10-20, a
            // row with item 3 and article 25 is skipped, and a start above its end returns
            // nothing.
            case 3 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((short[]) buf[5])[0] = rslt.getShort(5);
               ((short[]) buf[6])[0] = rslt.getShort(6);
               ((short[]) buf[7])[0] = rslt.getShort(7);
               ((int[]) buf[8])[0] = rslt.getInt(8);
               return;
            // Eleven MAT012 columns, none nullable, so column k goes to buf[k-1]. CedNroItem
            // (column 11) is read as an int into buf[10], while the other key parts CedNroRepC,
            // CedNroSeqC and CedNroArti (columns 8-10) are shorts. It uses the same inclusive item
            // and article ranges, bound in the same order as cursor 3.
            case 5 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               ((short[]) buf[6])[0] = rslt.getShort(7);
               ((short[]) buf[7])[0] = rslt.getShort(8);
               ((short[]) buf[8])[0] = rslt.getShort(9);
               ((short[]) buf[9])[0] = rslt.getShort(10);
               ((int[]) buf[10])[0] = rslt.getInt(11);
               return;
            // Reads TidCod, TidIndModo, DocNro and DocIndRote into buf[0]-buf[3]. As with cursor
            // 1, a record without a matching T0001 row returns nothing.
            case 7 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               return;
            // T0045 columns DocNro, DauTipResp, FunCod, AutNro and DauNroSequ, in that order.
            // FunCod and DauNroSequ are shorts, and no column is nullable, so each index is the
            // column number minus one.
            case 8 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // 23 T0049 columns fill 24 buffers. Only ForCod (column 15) is nullable, so it goes to
            // buf[14] with its flag in buf[15], and columns 16-23 shift by one. For example,
            // DoeValor (column 18) is the decimal in buf[18], and DoeNroSequ ends in buf[23]. Rows
            // are limited to the unit bound as the second parameter.
            case 10 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((string[]) buf[5])[0] = rslt.getVarchar(6);
               ((string[]) buf[6])[0] = rslt.getVarchar(7);
               ((string[]) buf[7])[0] = rslt.getVarchar(8);
               ((string[]) buf[8])[0] = rslt.getVarchar(9);
               ((string[]) buf[9])[0] = rslt.getVarchar(10);
               ((string[]) buf[10])[0] = rslt.getVarchar(11);
               ((short[]) buf[11])[0] = rslt.getShort(12);
               ((string[]) buf[12])[0] = rslt.getVarchar(13);
               ((string[]) buf[13])[0] = rslt.getVarchar(14);
               ((int[]) buf[14])[0] = rslt.getInt(15);
               ((bool[]) buf[15])[0] = rslt.wasNull(15);
               ((string[]) buf[16])[0] = rslt.getVarchar(16);
               ((string[]) buf[17])[0] = rslt.getVarchar(17);
               ((decimal[]) buf[18])[0] = rslt.getDecimal(18);
               ((string[]) buf[19])[0] = rslt.getVarchar(19);
               ((DateTime[]) buf[20])[0] = rslt.getGXDate(20);
               ((string[]) buf[21])[0] = rslt.getVarchar(21);
               ((DateTime[]) buf[22])[0] = rslt.getGXDate(22);
               ((short[]) buf[23])[0] = rslt.getShort(23);
               return;
            // 30 T0050 columns fill 39 buffers, because nine are nullable: DvoCodUnid, DvoTipSitu,
            // DvoCodCate, DvoValUnit, SteNroSequ, DvoInd2, DvoInd1, DvoNroPatr and DvoQtdAnos.
            // Trace: columns 1-4 fill buf[0]-buf[3] with column 4's flag in buf[4], and column 5
            // takes buf[5] with its flag in buf[6]. Nine flags precede column 18, DvoIndRote, so
            // it lands in buf[26], and the last column, DvoNroVolu, lands in buf[38]. The filter
            // on unit and DoeNroSequ limits one execution to the copies of a single holding.
            case 12 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((string[]) buf[5])[0] = rslt.getVarchar(5);
               ((bool[]) buf[6])[0] = rslt.wasNull(5);
               ((DateTime[]) buf[7])[0] = rslt.getGXDate(6);
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(7);
               ((int[]) buf[9])[0] = rslt.getInt(8);
               ((short[]) buf[10])[0] = rslt.getShort(9);
               ((short[]) buf[11])[0] = rslt.getShort(10);
               ((bool[]) buf[12])[0] = rslt.wasNull(10);
               ((decimal[]) buf[13])[0] = rslt.getDecimal(11);
               ((bool[]) buf[14])[0] = rslt.wasNull(11);
               ((short[]) buf[15])[0] = rslt.getShort(12);
               ((short[]) buf[16])[0] = rslt.getShort(13);
               ((bool[]) buf[17])[0] = rslt.wasNull(13);
               ((string[]) buf[18])[0] = rslt.getVarchar(14);
               ((bool[]) buf[19])[0] = rslt.wasNull(14);
               ((string[]) buf[20])[0] = rslt.getVarchar(15);
               ((bool[]) buf[21])[0] = rslt.wasNull(15);
               ((string[]) buf[22])[0] = rslt.getVarchar(16);
               ((bool[]) buf[23])[0] = rslt.wasNull(16);
               ((short[]) buf[24])[0] = rslt.getShort(17);
               ((bool[]) buf[25])[0] = rslt.wasNull(17);
               ((string[]) buf[26])[0] = rslt.getVarchar(18);
               ((short[]) buf[27])[0] = rslt.getShort(19);
               ((string[]) buf[28])[0] = rslt.getVarchar(20);
               ((string[]) buf[29])[0] = rslt.getVarchar(21);
               ((short[]) buf[30])[0] = rslt.getShort(22);
               ((string[]) buf[31])[0] = rslt.getVarchar(23);
               ((int[]) buf[32])[0] = rslt.getInt(24);
               ((DateTime[]) buf[33])[0] = rslt.getGXDate(25);
               ((string[]) buf[34])[0] = rslt.getVarchar(26);
               ((short[]) buf[35])[0] = rslt.getShort(27);
               ((string[]) buf[36])[0] = rslt.getVarchar(28);
               ((short[]) buf[37])[0] = rslt.getShort(29);
               ((int[]) buf[38])[0] = rslt.getInt(30);
               return;
            // Ten T0060 columns, none nullable. The int keys sit at the ends (DocNro in buf[0],
            // DvoNroVolu in buf[9]), DitDatPubl is the date in buf[4], and the rest are varchar,
            // including DitNroVolu and DitNroTomo.
            case 14 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
               ((string[]) buf[5])[0] = rslt.getVarchar(6);
               ((string[]) buf[6])[0] = rslt.getVarchar(7);
               ((string[]) buf[7])[0] = rslt.getVarchar(8);
               ((string[]) buf[8])[0] = rslt.getVarchar(9);
               ((int[]) buf[9])[0] = rslt.getInt(10);
               return;
            // T0074 columns DocNro, DceTipBibl, DcpNro, CurCod, DoeNroSequ and UndCod go to
            // buf[0]-buf[5]. CurCod is an int, and the other numeric columns after DocNro are
            // shorts.
            case 16 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               return;
            // Eight T0062 columns fill nine buffers. DviNroRepo (column 2) is nullable, so it sits
            // in buf[1] with its flag in buf[2], and the rest shift by one. The case ends with
            // DviNroVinc (short) in buf[7] and DviNroItem (int) in buf[8].
            case 18 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((string[]) buf[3])[0] = rslt.getVarchar(3);
               ((string[]) buf[4])[0] = rslt.getVarchar(4);
               ((string[]) buf[5])[0] = rslt.getVarchar(5);
               ((string[]) buf[6])[0] = rslt.getVarchar(6);
               ((short[]) buf[7])[0] = rslt.getShort(7);
               ((int[]) buf[8])[0] = rslt.getInt(8);
               return;
            // T0015 rows give DocNro, the line text and its short sequence number, in
            // buf[0]-buf[2].
            case 20 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // T0035 rows give DocNro and EdiNro, both as ints.
            case 22 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // T0029 rows give DocNro, PchNro (int) and DpcNroSeq (short), in that order.
            case 24 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // The cpt005 SELECT has no WHERE and no parameters, so every row is read in ascending
            // ParCod order. Each row puts the short ParCod in buf[0] and ParTipForm in buf[1].
            case 26 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               return;
         }
      }
   }
}
