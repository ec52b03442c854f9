/*
 * Defines 24 statements and, by cursor number, unpacks the rows of the reading ones for the
 * procedure deparadedocumentosseriados. getCursors wraps each SELECT in a ForEachCursor and each
 * INSERT, UPDATE or DELETE in an UpdateCursor, in def order, so one number the procedure passes
 * indexes both. getResults has cases only for the eleven reading cursors (0, 1, 2, 4, 5, 6, 10,
 * 12, 14, 17 and 21). Each case copies columns by position into the procedure's buffers and adds a
 * wasNull flag after each nullable column. The statements use @-named SQL Server parameters, and
 * every single-table SELECT reads WITH (NOLOCK).
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of deparadedocumentosseriados, by the number each execute passes: reads of the source
   /// subscriptions (T0049), volumes with their item data (T0050, T0060), contents (MAT011, MAT012),
   /// bibliographies (T0074), cost centres (T0079) and files (T0062), the inserts of their copies under
   /// the target document, and the moves and deletes that follow (Abt019, T0076, T0074, T0079, T0062).
   /// Columns and tables are those the procedure's buffers, parameters and comments name; the sibling
   /// deparadedocumentosnaoseriados__default holds the same statements for its tables.
   /// </summary>
   public class deparadedocumentosseriados__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The wrapper at each index decides how the provider runs that statement: ForEachCursor
      /// fetches rows and UpdateCursor executes once. Reordering this list without def and the
      /// getResults cases shifts every cursor number the procedure uses.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new ForEachCursor(def[21])
         ,new UpdateCursor(def[22])
         ,new UpdateCursor(def[23])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Built once into the static def and shared by every instance.
       if ( def == null )
       {
          // Cursor 0 takes only the source document number and lists all its copies in key order.
          Object[] prmP01BX2 = new Object[] {
          new ParDef("AV12NroDocumento",GXType.Int32,6,0)
          };
          // Cursor 1 looks up the target document's copy with the given unit and sequence,
          // matching on all three ordering columns, so it finds one row at most.
          Object[] prmP01BX3 = new Object[] {
          new ParDef("AV8ParmNroDocumentoPara",GXType.Int32,6,0) ,
          new ParDef("AV13SdtItemDocumento__Nrounidadedepositaria",GXType.Int16,4,0) ,
          new ParDef("AV13SdtItemDocumento__Nroexemplar",GXType.Int16,4,0)
          };
          // Cursor 2 reads the full source copy by the same three columns, but takes the document
          // number from the item record instead of the target number.
          Object[] prmP01BX4 = new Object[] {
          new ParDef("AV13SdtItemDocumento__Nrodocumento",GXType.Int32,6,0) ,
          new ParDef("AV13SdtItemDocumento__Nrounidadedepositaria",GXType.Int16,4,0) ,
          new ParDef("AV13SdtItemDocumento__Nroexemplar",GXType.Int16,4,0)
          };
          // Cursor 3 inserts a T0049 row; its 23 values follow the INSERT column list one to one,
          // and ForCod, the one marked true, may be bound as null, matching the null flag cursor 2
          // reads for it.
          Object[] prmP01BX5 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("UndCod",GXType.Int16,4,0) ,
          new ParDef("DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef("DoeDatAqui",GXType.Date,8,0) ,
          new ParDef("TpaCod",GXType.NChar,2,0) ,
          new ParDef("DoeDatBaix",GXType.Date,8,0) ,
          new ParDef("DoeDesMoti",GXType.NVarChar,500,0) ,
          new ParDef("DoeValor",GXType.Decimal,14,2) ,
          new ParDef("DoeDesMoed",GXType.NVarChar,20,0) ,
          new ParDef("DoeDesObse",GXType.NVarChar,500,0) ,
          new ParDef("ForCod",GXType.Int32,9,0,true) ,
          new ParDef("DoeDatLimi",GXType.Date,8,0) ,
          new ParDef("DoeDatVali",GXType.Date,8,0) ,
          new ParDef("DoeCodProp",GXType.NChar,3,0) ,
          new ParDef("DoeCodCent",GXType.NChar,3,0) ,
          new ParDef("DoeQtdReno",GXType.Int16,4,0) ,
          new ParDef("DoeIndNovo",GXType.NChar,1,0) ,
          new ParDef("DoeCampo1L",GXType.NVarChar,400,0) ,
          new ParDef("DoeCodAssi",GXType.NChar,3,0) ,
          new ParDef("DoeNroAssi",GXType.Int32,9,0) ,
          new ParDef("DoeInd1",GXType.NChar,1,0) ,
          new ParDef("DoeInd2",GXType.NChar,1,0) ,
          new ParDef("DoeInd3",GXType.NChar,1,0)
          };
          // Cursor 4 reads the source document's edition year from T0015.
          Object[] prmP01BX6 = new Object[] {
          new ParDef("AV12NroDocumento",GXType.Int32,6,0)
          };
          // Cursor 5 lists the copies of one document with their free-text field; the number binds
          // as DocNro.
          Object[] prmP01BX7 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0)
          };
          // Cursor 6 takes the three key values of a copy and returns its volumes together with
          // their item data.
          Object[] prmP01BX8 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("UndCod",GXType.Int16,4,0) ,
          new ParDef("DoeNroSequ",GXType.Int16,4,0)
          };
          // Cursor 7 inserts a T0050 volume with 38 values in column order; the ten marked true
          // are exactly the columns whose read in cursor 6 carries a null flag, from SupNroSequ to
          // DvoInd2.
          Object[] prmP01BX9 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("UndCod",GXType.Int16,4,0) ,
          new ParDef("DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef("DvoNroVolu",GXType.Int32,9,0) ,
          new ParDef("DvoNroTomo",GXType.Int16,4,0) ,
          new ParDef("DvoNroTomb",GXType.Int32,9,0) ,
          new ParDef("DvoDesVolu",GXType.NChar,150,0) ,
          new ParDef("DvoDatbaix",GXType.Date,8,0) ,
          new ParDef("DvoDesMoti",GXType.NVarChar,500,0) ,
          new ParDef("DvoQtdReno",GXType.Int16,4,0) ,
          new ParDef("DvoDatEfet",GXType.Date,8,0) ,
          new ParDef("CaeCod",GXType.Int16,4,0) ,
          new ParDef("LocCod",GXType.Int16,4,0) ,
          new ParDef("DvoTipFasc",GXType.NChar,1,0) ,
          new ParDef("DvoNroEdic",GXType.Int32,9,0) ,
          new ParDef("DvoAnoEdic",GXType.NChar,4,0) ,
          new ParDef("DvoIndSitu",GXType.Int16,4,0) ,
          new ParDef("DvoIndFasc",GXType.NChar,1,0) ,
          new ParDef("DvoCampo1L",GXType.NVarChar,400,0) ,
          new ParDef("DvoDatCada",GXType.Date,8,0) ,
          new ParDef("DvoInd2",GXType.NChar,1,0,true) ,
          new ParDef("SteNroSequ",GXType.Int16,4,0,true) ,
          new ParDef("DvoIndRote",GXType.NChar,1,0) ,
          new ParDef("DvoNroPatr",GXType.NChar,6,0,true) ,
          new ParDef("DvoCodCate",GXType.Int16,4,0,true) ,
          new ParDef("DvoCodUnid",GXType.Int16,4,0,true) ,
          new ParDef("DvoTipSitu",GXType.NChar,2,0,true) ,
          new ParDef("DvoQtdAnos",GXType.Int16,3,0,true) ,
          new ParDef("DvoInd1",GXType.NChar,1,0,true) ,
          new ParDef("DvoValUnit",GXType.Decimal,4,2,true) ,
          new ParDef("DvoNroDocu",GXType.NChar,7,0) ,
          new ParDef("DvoInd3",GXType.NChar,1,0) ,
          new ParDef("DvoInd4",GXType.NChar,1,0) ,
          new ParDef("DvoIndDivu",GXType.NChar,1,0) ,
          new ParDef("DvoIndApre",GXType.NChar,1,0) ,
          new ParDef("DvoAnoPubl",GXType.Int16,4,0) ,
          new ParDef("DvoDatSitu",GXType.Date,8,0) ,
          new ParDef("SupNroSequ",GXType.Int16,9,0,true)
          };
          // Cursor 8 rewrites the volume number and document of the Abt019 rows that match a
          // copied volume. The first two values are the new volume and document, and the last four
          // (copy number, unit, sequence and tome) select the rows to change.
          Object[] prmP01BX10 = new Object[] {
          new ParDef("AV33UltimoVolume",GXType.Int32,9,0) ,
          new ParDef("AV8ParmNroDocumentoPara",GXType.Int32,6,0) ,
          new ParDef("DvoNroTomb",GXType.Int32,9,0) ,
          new ParDef("UndCod",GXType.Int16,4,0) ,
          new ParDef("DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef("DvoNroTomo",GXType.Int16,4,0)
          };
          // Cursor 9 inserts the item data of a volume into T0060, keyed by document and volume
          // number.
          Object[] prmP01BX11 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("DvoNroVolu",GXType.Int32,9,0) ,
          new ParDef("DitNroVolu",GXType.NChar,4,0) ,
          new ParDef("DitNroTomo",GXType.NChar,4,0) ,
          new ParDef("DitValExte",GXType.NChar,1,0) ,
          new ParDef("DitAnoEdic",GXType.NChar,4,0) ,
          new ParDef("DitNroEdic",GXType.NChar,9,0) ,
          new ParDef("DitDatPubl",GXType.Date,8,0) ,
          new ParDef("DitTipFasc",GXType.NChar,1,0) ,
          new ParDef("DitCampo1L",GXType.NVarChar,400,0)
          };
          // Cursor 10 lists the MAT011 contents of one volume; the volume number binds to
          // CedNroItem.
          Object[] prmP01BX12 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("DvoNroVolu",GXType.Int32,9,0)
          };
          // Cursor 11 inserts a MAT011 row; only CedVal2Ind is nullable, matching its null flag in
          // cursor 10.
          Object[] prmP01BX13 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("CedNroItem",GXType.Int32,9,0) ,
          new ParDef("CedNroArti",GXType.Int16,4,0) ,
          new ParDef("CedNroSeqC",GXType.Int16,4,0) ,
          new ParDef("CedNroRepC",GXType.Int16,4,0) ,
          new ParDef("CedVal1Ind",GXType.NChar,1,0) ,
          new ParDef("CedVal2Ind",GXType.NChar,1,0,true) ,
          new ParDef("CedCampo1L",GXType.NVarChar,2048,0)
          };
          // Cursor 12 takes the five key values of a MAT011 row and lists its MAT012 sub-rows.
          Object[] prmP01BX14 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("CedNroItem",GXType.Int32,9,0) ,
          new ParDef("CedNroArti",GXType.Int16,4,0) ,
          new ParDef("CedNroSeqC",GXType.Int16,4,0) ,
          new ParDef("CedNroRepC",GXType.Int16,4,0)
          };
          // Cursor 13 inserts a MAT012 row: the five parent key values, the three numbers of the
          // sub-row, then its four data fields.
          Object[] prmP01BX15 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("CedNroItem",GXType.Int32,9,0) ,
          new ParDef("CedNroArti",GXType.Int16,4,0) ,
          new ParDef("CedNroSeqC",GXType.Int16,4,0) ,
          new ParDef("CedNroRepC",GXType.Int16,4,0) ,
          new ParDef("ScdNroAgru",GXType.Int16,4,0) ,
          new ParDef("ScdNroSeqS",GXType.Int16,4,0) ,
          new ParDef("ScdNroRepS",GXType.Int16,4,0) ,
          new ParDef("ScdTipEnti",GXType.NChar,2,0) ,
          new ParDef("ScdCodEnti",GXType.NVarChar,380,0) ,
          new ParDef("ScdCampo1L",GXType.NVarChar,2048,0) ,
          new ParDef("ScdValRecu",GXType.NVarChar,2048,0)
          };
          // Cursor 14 lists the bibliography links of one copy by its three key values.
          Object[] prmP01BX16 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("UndCod",GXType.Int16,4,0) ,
          new ParDef("DoeNroSequ",GXType.Int16,4,0)
          };
          // Cursor 15 inserts a T0074 link: the copy's three key values, then course, discipline
          // and bibliography type.
          Object[] prmP01BX17 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("UndCod",GXType.Int16,4,0) ,
          new ParDef("DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef("CurCod",GXType.Int32,9,0) ,
          new ParDef("DcpNro",GXType.Int16,2,0) ,
          new ParDef("DceTipBibl",GXType.NChar,2,0)
          };
          // Cursor 16 deletes one link by the copy key, course and discipline, without the type.
          Object[] prmP01BX18 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("UndCod",GXType.Int16,4,0) ,
          new ParDef("DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef("CurCod",GXType.Int32,9,0) ,
          new ParDef("DcpNro",GXType.Int16,2,0)
          };
          // Cursor 17 lists the cost-centre shares of one copy.
          Object[] prmP01BX19 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("UndCod",GXType.Int16,4,0) ,
          new ParDef("DoeNroSequ",GXType.Int16,4,0)
          };
          // Cursor 18 inserts a T0079 share: the copy key, the cost-centre code, the percentage
          // and the free text.
          Object[] prmP01BX20 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("UndCod",GXType.Int16,4,0) ,
          new ParDef("DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef("CctCod",GXType.NChar,1,0) ,
          new ParDef("CcePctADeb",GXType.Decimal,4,2) ,
          new ParDef("CceCampo1L",GXType.NVarChar,400,0)
          };
          // Cursor 19 deletes one share by the copy key and the cost-centre code.
          Object[] prmP01BX21 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("UndCod",GXType.Int16,4,0) ,
          new ParDef("DoeNroSequ",GXType.Int16,4,0) ,
          new ParDef("CctCod",GXType.NChar,1,0)
          };
          // Cursor 20 repoints every T0076 row whose origin is the old link code to the new code;
          // the new value binds first, in the SET clause, and the old one in the WHERE clause.
          Object[] prmP01BX22 = new Object[] {
          new ParDef("AV23CodVinculoPARA",GXType.NChar,7,0) ,
          new ParDef("AV22CodVinculo",GXType.NChar,7,0)
          };
          // Cursor 21 lists the files of one document, ordered by link number.
          Object[] prmP01BX23 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0)
          };
          // Cursor 22 inserts a T0062 file row; DviNroRepo is the only nullable value, matching
          // its null flag in cursor 21.
          Object[] prmP01BX24 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("DviNroItem",GXType.Int32,9,0) ,
          new ParDef("DviNroVinc",GXType.Int16,4,0) ,
          new ParDef("DviNomArqu",GXType.NVarChar,255,0) ,
          new ParDef("DviTipArqu",GXType.NChar,2,0) ,
          new ParDef("DviDesVinc",GXType.NChar,200,0) ,
          new ParDef("DviCampo1L",GXType.NVarChar,400,0) ,
          new ParDef("DviNroRepo",GXType.Int32,9,0,true)
          };
          // Cursor 23 deletes one file row by document, item and link number.
          Object[] prmP01BX25 = new Object[] {
          new ParDef("DocNro",GXType.Int32,6,0) ,
          new ParDef("DviNroItem",GXType.Int32,9,0) ,
          new ParDef("DviNroVinc",GXType.Int16,4,0)
          };
          // The position in this array is the cursor number and the names run one ahead: def[0] is
          // P01BX2 and def[3] is P01BX5, the first insert.
          def= new CursorDef[] {
              new CursorDef("P01BX2", "SELECT [DocNro], [DoeNroAssi], [DoeNroSequ], [UndCod] FROM [T0049] WITH (NOLOCK) WHERE [DocNro] = @AV12NroDocumento ORDER BY [DocNro], [UndCod], [DoeNroSequ] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BX2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01BX3", "SELECT [DoeNroSequ], [UndCod], [DocNro], [DoeNroAssi] FROM [T0049] WITH (NOLOCK) WHERE [DocNro] = @AV8ParmNroDocumentoPara and [UndCod] = @AV13SdtItemDocumento__Nrounidadedepositaria and [DoeNroSequ] = @AV13SdtItemDocumento__Nroexemplar ORDER BY [DocNro], [UndCod], [DoeNroSequ] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BX3,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01BX4", "SELECT [DoeCampo1L], [DocNro], [DoeInd3], [DoeInd2], [DoeInd1], [DoeNroAssi], [DoeCodAssi], [DoeIndNovo], [DoeQtdReno], [DoeCodCent], [DoeCodProp], [DoeDatVali], [DoeDatLimi], [ForCod], [DoeDesObse], [DoeDesMoed], [DoeValor], [DoeDesMoti], [DoeDatBaix], [TpaCod], [DoeDatAqui], [DoeNroSequ], [UndCod] FROM [T0049] WITH (NOLOCK) WHERE [DocNro] = @AV13SdtItemDocumento__Nrodocumento and [UndCod] = @AV13SdtItemDocumento__Nrounidadedepositaria and [DoeNroSequ] = @AV13SdtItemDocumento__Nroexemplar ORDER BY [DocNro], [UndCod], [DoeNroSequ] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BX4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01BX5", "INSERT INTO [T0049] ([DocNro], [UndCod], [DoeNroSequ], [DoeDatAqui], [TpaCod], [DoeDatBaix], [DoeDesMoti], [DoeValor], [DoeDesMoed], [DoeDesObse], [ForCod], [DoeDatLimi], [DoeDatVali], [DoeCodProp], [DoeCodCent], [DoeQtdReno], [DoeIndNovo], [DoeCampo1L], [DoeCodAssi], [DoeNroAssi], [DoeInd1], [DoeInd2], [DoeInd3]) VALUES (@DocNro, @UndCod, @DoeNroSequ, @DoeDatAqui, @TpaCod, @DoeDatBaix, @DoeDesMoti, @DoeValor, @DoeDesMoed, @DoeDesObse, @ForCod, @DoeDatLimi, @DoeDatVali, @DoeCodProp, @DoeCodCent, @DoeQtdReno, @DoeIndNovo, @DoeCampo1L, @DoeCodAssi, @DoeNroAssi, @DoeInd1, @DoeInd2, @DoeInd3)", GxErrorMask.GX_NOMASK,prmP01BX5)
             ,new CursorDef("P01BX6", "SELECT [DocNro], [DocAnoEdic] FROM [T0015] WITH (NOLOCK) WHERE [DocNro] = @AV12NroDocumento ORDER BY [DocNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BX6,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01BX7", "SELECT [DocNro], [DoeNroSequ], [UndCod], [DoeCampo1L] FROM [T0049] WITH (NOLOCK) WHERE [DocNro] = @DocNro ORDER BY [DocNro], [UndCod], [DoeNroSequ] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BX7,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01BX8", "SELECT T1.[DvoDesVolu], T1.[DocNro], T1.[UndCod], T1.[DoeNroSequ], T2.[DitCampo1L], T2.[DitTipFasc], T2.[DitDatPubl], T2.[DitNroEdic], T2.[DitValExte], T2.[DitNroTomo], T2.[DitNroVolu], T1.[DvoAnoEdic], T1.[DvoNroVolu], T1.[SupNroSequ], T1.[DvoDatSitu], T1.[DvoAnoPubl], T1.[DvoIndApre], T1.[DvoIndDivu], T1.[DvoInd4], T1.[DvoInd3], T1.[DvoNroDocu], T1.[DvoValUnit], T1.[DvoInd1], T1.[DvoQtdAnos], T1.[DvoTipSitu], T1.[DvoCodUnid], T1.[DvoCodCate], T1.[DvoNroPatr], T1.[DvoIndRote], T1.[SteNroSequ], T1.[DvoInd2], T1.[DvoDatCada], T1.[DvoCampo1L], T1.[DvoIndFasc], T1.[DvoIndSitu], T1.[DvoNroEdic], T1.[DvoTipFasc], T1.[LocCod], T1.[CaeCod], T1.[DvoDatEfet], T1.[DvoQtdReno], T1.[DvoDesMoti], T1.[DvoDatbaix], T1.[DvoNroTomb], T1.[DvoNroTomo], T2.[DitAnoEdic] FROM ([T0050] T1 LEFT JOIN [T0060] T2 ON T2.[DocNro] = T1.[DocNro] AND T2.[DvoNroVolu] = T1.[DvoNroVolu]) WHERE T1.[DocNro] = @DocNro and T1.[UndCod] = @UndCod and T1.[DoeNroSequ] = @DoeNroSequ ORDER BY T1.[DocNro], T1.[UndCod], T1.[DoeNroSequ], T1.[DvoNroVolu], T1.[DvoNroTomo] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BX8,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01BX9", "INSERT INTO [T0050] ([DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [DvoNroTomb], [DvoDesVolu], [DvoDatbaix], [DvoDesMoti], [DvoQtdReno], [DvoDatEfet], [CaeCod], [LocCod], [DvoTipFasc], [DvoNroEdic], [DvoAnoEdic], [DvoIndSitu], [DvoIndFasc], [DvoCampo1L], [DvoDatCada], [DvoInd2], [SteNroSequ], [DvoIndRote], [DvoNroPatr], [DvoCodCate], [DvoCodUnid], [DvoTipSitu], [DvoQtdAnos], [DvoInd1], [DvoValUnit], [DvoNroDocu], [DvoInd3], [DvoInd4], [DvoIndDivu], [DvoIndApre], [DvoAnoPubl], [DvoDatSitu], [SupNroSequ]) VALUES (@DocNro, @UndCod, @DoeNroSequ, @DvoNroVolu, @DvoNroTomo, @DvoNroTomb, @DvoDesVolu, @DvoDatbaix, @DvoDesMoti, @DvoQtdReno, @DvoDatEfet, @CaeCod, @LocCod, @DvoTipFasc, @DvoNroEdic, @DvoAnoEdic, @DvoIndSitu, @DvoIndFasc, @DvoCampo1L, @DvoDatCada, @DvoInd2, @SteNroSequ, @DvoIndRote, @DvoNroPatr, @DvoCodCate, @DvoCodUnid, @DvoTipSitu, @DvoQtdAnos, @DvoInd1, @DvoValUnit, @DvoNroDocu, @DvoInd3, @DvoInd4, @DvoIndDivu, @DvoIndApre, @DvoAnoPubl, @DvoDatSitu, @SupNroSequ)", GxErrorMask.GX_NOMASK,prmP01BX9)
             ,new CursorDef("P01BX10", "UPDATE [Abt019] SET [DvoNroVolu]=@AV33UltimoVolume, [DocNro]=@AV8ParmNroDocumentoPara  WHERE [DvoNroTomb] = @DvoNroTomb AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroTomo] = @DvoNroTomo", GxErrorMask.GX_NOMASK,prmP01BX10)
             ,new CursorDef("P01BX11", "INSERT INTO [T0060] ([DocNro], [DvoNroVolu], [DitNroVolu], [DitNroTomo], [DitValExte], [DitAnoEdic], [DitNroEdic], [DitDatPubl], [DitTipFasc], [DitCampo1L]) VALUES (@DocNro, @DvoNroVolu, @DitNroVolu, @DitNroTomo, @DitValExte, @DitAnoEdic, @DitNroEdic, @DitDatPubl, @DitTipFasc, @DitCampo1L)", GxErrorMask.GX_NOMASK,prmP01BX11)
             ,new CursorDef("P01BX12", "SELECT [DocNro], [CedNroItem], [CedCampo1L], [CedVal2Ind], [CedVal1Ind], [CedNroRepC], [CedNroSeqC], [CedNroArti] FROM [MAT011] WITH (NOLOCK) WHERE [DocNro] = @DocNro and [CedNroItem] = @DvoNroVolu ORDER BY [DocNro], [CedNroItem], [CedNroArti], [CedNroSeqC], [CedNroRepC] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BX12,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01BX13", "INSERT INTO [MAT011] ([DocNro], [CedNroItem], [CedNroArti], [CedNroSeqC], [CedNroRepC], [CedVal1Ind], [CedVal2Ind], [CedCampo1L]) VALUES (@DocNro, @CedNroItem, @CedNroArti, @CedNroSeqC, @CedNroRepC, @CedVal1Ind, @CedVal2Ind, @CedCampo1L)", GxErrorMask.GX_NOMASK,prmP01BX13)
             ,new CursorDef("P01BX14", "SELECT [DocNro], [CedNroItem], [CedNroArti], [CedNroSeqC], [CedNroRepC], [ScdCampo1L], [ScdCodEnti], [ScdValRecu], [ScdTipEnti], [ScdNroRepS], [ScdNroSeqS], [ScdNroAgru] FROM [MAT012] WITH (NOLOCK) WHERE [DocNro] = @DocNro and [CedNroItem] = @CedNroItem and [CedNroArti] = @CedNroArti and [CedNroSeqC] = @CedNroSeqC and [CedNroRepC] = @CedNroRepC ORDER BY [DocNro], [CedNroItem], [CedNroArti], [CedNroSeqC], [CedNroRepC], [ScdNroAgru], [ScdNroSeqS], [ScdNroRepS] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BX14,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01BX15", "INSERT INTO [MAT012] ([DocNro], [CedNroItem], [CedNroArti], [CedNroSeqC], [CedNroRepC], [ScdNroAgru], [ScdNroSeqS], [ScdNroRepS], [ScdTipEnti], [ScdCodEnti], [ScdCampo1L], [ScdValRecu]) VALUES (@DocNro, @CedNroItem, @CedNroArti, @CedNroSeqC, @CedNroRepC, @ScdNroAgru, @ScdNroSeqS, @ScdNroRepS, @ScdTipEnti, @ScdCodEnti, @ScdCampo1L, @ScdValRecu)", GxErrorMask.GX_NOMASK,prmP01BX15)
             ,new CursorDef("P01BX16", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DceTipBibl], [DcpNro], [CurCod] FROM [T0074] WITH (NOLOCK) WHERE [DocNro] = @DocNro and [UndCod] = @UndCod and [DoeNroSequ] = @DoeNroSequ ORDER BY [DocNro], [UndCod], [DoeNroSequ] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BX16,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01BX17", "INSERT INTO [T0074] ([DocNro], [UndCod], [DoeNroSequ], [CurCod], [DcpNro], [DceTipBibl]) VALUES (@DocNro, @UndCod, @DoeNroSequ, @CurCod, @DcpNro, @DceTipBibl)", GxErrorMask.GX_NOMASK,prmP01BX17)
             ,new CursorDef("P01BX18", "DELETE FROM [T0074]  WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [CurCod] = @CurCod AND [DcpNro] = @DcpNro", GxErrorMask.GX_NOMASK,prmP01BX18)
             ,new CursorDef("P01BX19", "SELECT [DocNro], [UndCod], [DoeNroSequ], [CceCampo1L], [CcePctADeb], [CctCod] FROM [T0079] WITH (NOLOCK) WHERE [DocNro] = @DocNro and [UndCod] = @UndCod and [DoeNroSequ] = @DoeNroSequ ORDER BY [DocNro], [UndCod], [DoeNroSequ] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BX19,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01BX20", "INSERT INTO [T0079] ([DocNro], [UndCod], [DoeNroSequ], [CctCod], [CcePctADeb], [CceCampo1L]) VALUES (@DocNro, @UndCod, @DoeNroSequ, @CctCod, @CcePctADeb, @CceCampo1L)", GxErrorMask.GX_NOMASK,prmP01BX20)
             ,new CursorDef("P01BX21", "DELETE FROM [T0079]  WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [CctCod] = @CctCod", GxErrorMask.GX_NOMASK,prmP01BX21)
             ,new CursorDef("P01BX22", "UPDATE [T0076] SET [VncCodOrig]=@AV23CodVinculoPARA  WHERE ([VncCodOrig] = @AV22CodVinculo)", GxErrorMask.GX_NOMASK,prmP01BX22)
             ,new CursorDef("P01BX23", "SELECT [DocNro], [DviNomArqu], [DviNroVinc], [DviNroRepo], [DviCampo1L], [DviDesVinc], [DviTipArqu], [DviNroItem] FROM [T0062] WITH (NOLOCK) WHERE [DocNro] = @DocNro ORDER BY [DocNro], [DviNroVinc] ",true, GxErrorMask.GX_NOMASK, false, this,prmP01BX23,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P01BX24", "INSERT INTO [T0062] ([DocNro], [DviNroItem], [DviNroVinc], [DviNomArqu], [DviTipArqu], [DviDesVinc], [DviCampo1L], [DviNroRepo]) VALUES (@DocNro, @DviNroItem, @DviNroVinc, @DviNomArqu, @DviTipArqu, @DviDesVinc, @DviCampo1L, @DviNroRepo)", GxErrorMask.GX_NOMASK,prmP01BX24)
             ,new CursorDef("P01BX25", "DELETE FROM [T0062]  WHERE [DocNro] = @DocNro AND [DviNroItem] = @DviNroItem AND [DviNroVinc] = @DviNroVinc", GxErrorMask.GX_NOMASK,prmP01BX25)
          };
       }
    }

    /// <summary>
    /// Copies the current row of a reading cursor into buf by position; each case must match its
    /// statement's select list and the buffer layout the procedure registers. The fixed lengths
    /// given to getString equal the NChar sizes of the matching insert parameters, for example 150
    /// for the volume description, so a copied value keeps its width.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Case 0: document, subscription number, sequence and unit of each source copy, in
             // select order rather than key order.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             // Case 1: sequence and unit come first, so buffer 0 holds the sequence, not the
             // document.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                return;
             // Case 2: 23 columns fill 24 buffers, because ForCod (column 14, buffer 13) is
             // followed by its null flag in buffer 14. From then on the buffer index equals the
             // column number; for example DoeDesObse, column 15, lands in buffer 15.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 1);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((string[]) buf[4])[0] = rslt.getString(5, 1);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((string[]) buf[6])[0] = rslt.getString(7, 3);
                ((string[]) buf[7])[0] = rslt.getString(8, 1);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((string[]) buf[9])[0] = rslt.getString(10, 3);
                ((string[]) buf[10])[0] = rslt.getString(11, 3);
                ((DateTime[]) buf[11])[0] = rslt.getGXDate(12);
                ((DateTime[]) buf[12])[0] = rslt.getGXDate(13);
                ((int[]) buf[13])[0] = rslt.getInt(14);
                ((bool[]) buf[14])[0] = rslt.wasNull(14);
                ((string[]) buf[15])[0] = rslt.getVarchar(15);
                ((string[]) buf[16])[0] = rslt.getVarchar(16);
                ((decimal[]) buf[17])[0] = rslt.getDecimal(17);
                ((string[]) buf[18])[0] = rslt.getVarchar(18);
                ((DateTime[]) buf[19])[0] = rslt.getGXDate(19);
                ((string[]) buf[20])[0] = rslt.getString(20, 2);
                ((DateTime[]) buf[21])[0] = rslt.getGXDate(21);
                ((short[]) buf[22])[0] = rslt.getShort(22);
                ((short[]) buf[23])[0] = rslt.getShort(23);
                return;
             // Case 4: the document number and its edition year, read as a short.
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                return;
             // Case 5: document, sequence, unit and free text of each copy.
             case 5 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                return;
             // Case 6: 46 columns fill 56 buffers, ten of them null flags. Example: SupNroSequ,
             // column 14, goes to buffer 13 with its flag in 14, so DvoDatSitu, column 15, lands
             // in buffer 15. The T2 columns come from a left join, so a volume with no T0060 row
             // is still returned.
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 150);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 1);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                ((string[]) buf[7])[0] = rslt.getString(8, 9);
                ((string[]) buf[8])[0] = rslt.getString(9, 1);
                ((string[]) buf[9])[0] = rslt.getString(10, 4);
                ((string[]) buf[10])[0] = rslt.getString(11, 4);
                ((string[]) buf[11])[0] = rslt.getString(12, 4);
                ((int[]) buf[12])[0] = rslt.getInt(13);
                ((short[]) buf[13])[0] = rslt.getShort(14);
                ((bool[]) buf[14])[0] = rslt.wasNull(14);
                ((DateTime[]) buf[15])[0] = rslt.getGXDate(15);
                ((short[]) buf[16])[0] = rslt.getShort(16);
                ((string[]) buf[17])[0] = rslt.getString(17, 1);
                ((string[]) buf[18])[0] = rslt.getString(18, 1);
                ((string[]) buf[19])[0] = rslt.getString(19, 1);
                ((string[]) buf[20])[0] = rslt.getString(20, 1);
                ((string[]) buf[21])[0] = rslt.getString(21, 7);
                ((decimal[]) buf[22])[0] = rslt.getDecimal(22);
                ((bool[]) buf[23])[0] = rslt.wasNull(22);
                ((string[]) buf[24])[0] = rslt.getString(23, 1);
                ((bool[]) buf[25])[0] = rslt.wasNull(23);
                ((short[]) buf[26])[0] = rslt.getShort(24);
                ((bool[]) buf[27])[0] = rslt.wasNull(24);
                ((string[]) buf[28])[0] = rslt.getString(25, 2);
                ((bool[]) buf[29])[0] = rslt.wasNull(25);
                ((short[]) buf[30])[0] = rslt.getShort(26);
                ((bool[]) buf[31])[0] = rslt.wasNull(26);
                ((short[]) buf[32])[0] = rslt.getShort(27);
                ((bool[]) buf[33])[0] = rslt.wasNull(27);
                ((string[]) buf[34])[0] = rslt.getString(28, 6);
                ((bool[]) buf[35])[0] = rslt.wasNull(28);
                ((string[]) buf[36])[0] = rslt.getString(29, 1);
                ((short[]) buf[37])[0] = rslt.getShort(30);
                ((bool[]) buf[38])[0] = rslt.wasNull(30);
                ((string[]) buf[39])[0] = rslt.getString(31, 1);
                ((bool[]) buf[40])[0] = rslt.wasNull(31);
                ((DateTime[]) buf[41])[0] = rslt.getGXDate(32);
                ((string[]) buf[42])[0] = rslt.getVarchar(33);
                ((string[]) buf[43])[0] = rslt.getString(34, 1);
                ((short[]) buf[44])[0] = rslt.getShort(35);
                ((int[]) buf[45])[0] = rslt.getInt(36);
                ((string[]) buf[46])[0] = rslt.getString(37, 1);
                ((short[]) buf[47])[0] = rslt.getShort(38);
                ((short[]) buf[48])[0] = rslt.getShort(39);
                ((DateTime[]) buf[49])[0] = rslt.getGXDate(40);
                ((short[]) buf[50])[0] = rslt.getShort(41);
                ((string[]) buf[51])[0] = rslt.getVarchar(42);
                ((DateTime[]) buf[52])[0] = rslt.getGXDate(43);
                ((int[]) buf[53])[0] = rslt.getInt(44);
                ((short[]) buf[54])[0] = rslt.getShort(45);
                ((string[]) buf[55])[0] = rslt.getString(46, 4);
                return;
             // Case 10: eight MAT011 columns, with the flag of CedVal2Ind in buffer 4 moving the
             // later ones up by one.
             case 10 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getVarchar(5);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                ((short[]) buf[7])[0] = rslt.getShort(7);
                ((short[]) buf[8])[0] = rslt.getShort(8);
                return;
             // Case 12: the five parent key values, the four MAT012 data fields, then the three
             // sub-row numbers in reverse key order (repetition, sequence, group).
             case 12 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                ((string[]) buf[7])[0] = rslt.getVarchar(8);
                ((string[]) buf[8])[0] = rslt.getString(9, 2);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                ((short[]) buf[10])[0] = rslt.getShort(11);
                ((short[]) buf[11])[0] = rslt.getShort(12);
                return;
             // Case 14: copy key, then bibliography type, discipline and course, in select order
             // rather than the order of the insert in cursor 15.
             case 14 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 2);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                return;
             // Case 17: copy key, free text, percentage and cost-centre code.
             case 17 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 1);
                return;
             // Case 21: document, file name as fixed 255 characters, link number, then the
             // repository number with its null flag in buffer 4, followed by text, description,
             // type and item number.
             case 21 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 255);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getVarchar(5);
                ((string[]) buf[6])[0] = rslt.getString(6, 200);
                ((string[]) buf[7])[0] = rslt.getString(7, 2);
                ((int[]) buf[8])[0] = rslt.getInt(8);
                return;
       }
    }

 }

}
