/*
 * Gives the copy-and-item screen its database access through 48 fixed SQL statements, indexed 0 to
 * 47 and named T005J2 to T005J49 (index plus two). getCursors builds the definitions once into a
 * static array and wraps each one in a read or write cursor at the same index. The caller runs a
 * cursor by that index with values bound in ParDef order, and getResults copies a read row into
 * the caller's one-element buffers. Several lookups repeat at different indexes, each with its own
 * case, so an index must mean the same statement in all three places.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of timt093, a document's copy in a unit (T0049) with its items and tomes (T0050, grid 107), numbered as
   /// its pr_default.execute calls them: 0-1 an item by key (locked, plain), 2 the document's item description
   /// (T0060), 3 28 37 the location (T0052), 4 29 36 the loan category (abt021), 5 30 38 the item's situation (T0106),
   /// 6 31 39 the support (Suporte), 7-8 a copy by key (locked, plain), 9 45 the document's type (T0008), 10 47 the
   /// unit (T0048), 11 the acquisition type (T0006), 12 15 22 the supplier (Abt022), 13 46 the document type
   /// (T0001), 14 the copy with all it shows, 16 key check, 17-18 next and previous copy, 19-21 insert, update and
   /// delete of the copy, 23-25 the cost centres, disciplines and volume descriptions that keep a copy from being
   /// deleted, 26 the copy of the key, 27 an item with all it shows, 32 item key check, 33-35 insert, update and
   /// delete of an item, 40-43 the loans, files, keywords and descriptions that keep an item from being deleted,
   /// 44 the items of the key. Columns are those the screen's buffers read, in their order; values are bound in
   /// the order of the calls (a nullable one as its null flag, then its value).
   /// </summary>
   public class timt093__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array on each call, built over the shared definitions. Index n wraps def[n],
      /// so inserting or removing an entry would shift every later cursor number used by execute
      /// and by getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first, because def is null until the first build and could not be indexed.
         cursorDefinitions();
         // The writes, 19-21 for the copy and 33-35 for an item, use UpdateCursor and return no
         // rows; the other 42 indexes are reads wrapped in ForEachCursor.
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new ForEachCursor(def[6])
          ,new ForEachCursor(def[7])
          ,new ForEachCursor(def[8])
          ,new ForEachCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new ForEachCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new UpdateCursor(def[19])
          ,new UpdateCursor(def[20])
          ,new UpdateCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
          ,new ForEachCursor(def[25])
          ,new ForEachCursor(def[26])
          ,new ForEachCursor(def[27])
          ,new ForEachCursor(def[28])
          ,new ForEachCursor(def[29])
          ,new ForEachCursor(def[30])
          ,new ForEachCursor(def[31])
          ,new ForEachCursor(def[32])
          ,new UpdateCursor(def[33])
          ,new UpdateCursor(def[34])
          ,new UpdateCursor(def[35])
          ,new ForEachCursor(def[36])
          ,new ForEachCursor(def[37])
          ,new ForEachCursor(def[38])
          ,new ForEachCursor(def[39])
          ,new ForEachCursor(def[40])
          ,new ForEachCursor(def[41])
          ,new ForEachCursor(def[42])
          ,new ForEachCursor(def[43])
          ,new ForEachCursor(def[44])
          ,new ForEachCursor(def[45])
          ,new ForEachCursor(def[46])
          ,new ForEachCursor(def[47])
         };
      }

      /// <summary>
      /// Static: built once and shared by all instances of this helper.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// A copy is keyed by DocNro (32-bit, 9 digits), UndCod and DoeNroSequ (16-bit, 4 digits). An
      /// item adds DvoNroVolu (32-bit) and DvoNroTomo (16-bit), and wherever several key parts are
      /// bound they follow this order. Indexes 0 and 7 end in FOR UPDATE, so the item or copy they
      /// read stays locked until the transaction ends; 1 and 8 read the same columns without a
      /// lock.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Only the first call builds the array; later calls keep it.
         if ( def == null )
         {
            // Next and previous copy (17 and 18) compare the three-part key field by field and
            // keep one row with LIMIT 1. From (10, 2, 5), next picks (10, 2, 6) before (10, 3, 1),
            // and previous picks (10, 2, 4) before (9, 9, 9). The updates at 20 and 34 bind their
            // SET values first and the key last, matching the placeholder order. Nullable ParDefs
            // such as ForCod, SteNroSequ and SupNroSequ mark columns that may be stored as null.
            // Indexes 23-25 and 40-43 use LIMIT 1 to find whether any row of another table still
            // carries the copy's or item's key.
            def = new CursorDef[] {
                new CursorDef("T005J2", "SELECT DoeNroSequ, DvoNroTomo, DvoIndApre, DvoIndDivu, DvoCodCate, DvoNroTomb, DvoDesVolu, DvoDatbaix, DvoDesMoti, DvoDatEfet, DvoDatCada, DvoQtdAnos, DvoQtdReno, DvoNroPatr, DvoInd1, DvoInd2, DvoValUnit, DvoTipSitu, DvoCodUnid, DvoNroDocu, DvoInd3, DvoInd4, DvoAnoPubl, DvoDatSitu, DocNro, DvoNroVolu, UndCod, LocCod, CaeCod, SteNroSequ, SupNroSequ FROM T0050 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,9,0) ,new ParDef("DvoNroTomo",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J3", "SELECT DoeNroSequ, DvoNroTomo, DvoIndApre, DvoIndDivu, DvoCodCate, DvoNroTomb, DvoDesVolu, DvoDatbaix, DvoDesMoti, DvoDatEfet, DvoDatCada, DvoQtdAnos, DvoQtdReno, DvoNroPatr, DvoInd1, DvoInd2, DvoValUnit, DvoTipSitu, DvoCodUnid, DvoNroDocu, DvoInd3, DvoInd4, DvoAnoPubl, DvoDatSitu, DocNro, DvoNroVolu, UndCod, LocCod, CaeCod, SteNroSequ, SupNroSequ FROM T0050 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,9,0) ,new ParDef("DvoNroTomo",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J4", "SELECT DitNroVolu, DitNroTomo, DitValExte FROM T0060 WHERE DocNro = @DocNro AND DvoNroVolu = @DvoNroVolu",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("DvoNroVolu",GXType.Int32,9,0)},1,0,true,false )
               ,new CursorDef("T005J5", "SELECT LocNom FROM T0052 WHERE UndCod = @UndCod AND LocCod = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("LocCod",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J6", "SELECT CaeNom FROM abt021 WHERE CaeCod = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("CaeCod",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J7", "SELECT SteDscSitu FROM T0106 WHERE SteNroSequ = @SteNroSequ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("SteNroSequ",GXType.Int16,4,0){Nullable=true}},1,0,true,false )
               ,new CursorDef("T005J8", "SELECT SupNom FROM Suporte WHERE SupNroSequ = @SupNroSequ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("SupNroSequ",GXType.Int16,4,0){Nullable=true}},1,0,true,false )
               ,new CursorDef("T005J9", "SELECT DoeNroSequ, DoeDatAqui, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, DocNro, UndCod, TpaCod, ForCod FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J10", "SELECT DoeNroSequ, DoeDatAqui, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, DocNro, UndCod, TpaCod, ForCod FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J11", "SELECT TidCod FROM T0008 WHERE DocNro = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0)},1,0,true,false )
               ,new CursorDef("T005J12", "SELECT UndNomComp, UndNomSigl FROM T0048 WHERE UndCod = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("UndCod",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J13", "SELECT TpaDes, TpaDsc FROM T0006 WHERE TpaCod = @TpaCod",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("TpaCod",GXType.VarChar,100,0)},1,0,true,false )
               ,new CursorDef("T005J14", "SELECT ForNomComp FROM Abt022 WHERE ForCod = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("ForCod",GXType.Int32,9,0){Nullable=true}},1,0,true,false )
               ,new CursorDef("T005J15", "SELECT TidDes, TidTipAcer FROM T0001 WHERE TidCod = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("TidCod",GXType.VarChar,100,0)},1,0,true,false )
               ,new CursorDef("T005J16", "SELECT TM1.DoeNroSequ, T3.TidDes, T3.TidTipAcer, T4.UndNomComp, T4.UndNomSigl, TM1.DoeDatAqui, T5.TpaDes, T5.TpaDsc, TM1.DoeDatBaix, TM1.DoeDesMoti, TM1.DoeValor, TM1.DoeDesMoed, TM1.DoeDesObse, T6.ForNomComp, TM1.DoeDatLimi, TM1.DoeDatVali, TM1.DoeCodProp, TM1.DoeCodCent, TM1.DoeQtdReno, TM1.DoeIndNovo, TM1.DoeCampo1L, TM1.DocNro, TM1.UndCod, TM1.TpaCod, TM1.ForCod, T2.TidCod FROM T0049 TM1 LEFT JOIN T0008 T2 ON T2.DocNro = TM1.DocNro LEFT JOIN T0001 T3 ON T3.TidCod = T2.TidCod LEFT JOIN T0048 T4 ON T4.UndCod = TM1.UndCod LEFT JOIN T0006 T5 ON T5.TpaCod = TM1.TpaCod LEFT JOIN Abt022 T6 ON T6.ForCod = TM1.ForCod WHERE TM1.DocNro = @DocNro AND TM1.UndCod = @UndCod AND TM1.DoeNroSequ = @DoeNroSequ ORDER BY TM1.DocNro, TM1.UndCod, TM1.DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J17", "SELECT ForNomComp FROM Abt022 WHERE ForCod = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("ForCod",GXType.Int32,9,0){Nullable=true}},1,0,true,false )
               ,new CursorDef("T005J18", "SELECT DocNro, UndCod, DoeNroSequ FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J19", "SELECT DocNro, UndCod, DoeNroSequ FROM T0049 WHERE (DocNro > @DocNro OR DocNro = @DocNro AND (UndCod > @UndCod OR UndCod = @UndCod AND DoeNroSequ > @DoeNroSequ)) ORDER BY DocNro, UndCod, DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J20", "SELECT DocNro, UndCod, DoeNroSequ FROM T0049 WHERE (DocNro < @DocNro OR DocNro = @DocNro AND (UndCod < @UndCod OR UndCod = @UndCod AND DoeNroSequ < @DoeNroSequ)) ORDER BY DocNro DESC, UndCod DESC, DoeNroSequ DESC LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J21", "INSERT INTO T0049(DoeNroSequ, DoeDatAqui, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, DocNro, UndCod, TpaCod, ForCod) VALUES(@DoeNroSequ, @DoeDatAqui, @DoeDatBaix, @DoeDesMoti, @DoeValor, @DoeDesMoed, @DoeDesObse, @DoeDatLimi, @DoeDatVali, @DoeCodProp, @DoeCodCent, @DoeQtdReno, @DoeIndNovo, @DoeCampo1L, @DocNro, @UndCod, @TpaCod, @ForCod)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DoeDatAqui",GXType.Date,8,0) ,new ParDef("DoeDatBaix",GXType.Date,8,0) ,new ParDef("DoeDesMoti",GXType.VarChar,100,0) ,new ParDef("DoeValor",GXType.Decimal,18,2) ,new ParDef("DoeDesMoed",GXType.VarChar,100,0) ,new ParDef("DoeDesObse",GXType.VarChar,100,0) ,new ParDef("DoeDatLimi",GXType.Date,8,0) ,new ParDef("DoeDatVali",GXType.Date,8,0) ,new ParDef("DoeCodProp",GXType.VarChar,100,0) ,new ParDef("DoeCodCent",GXType.VarChar,100,0) ,new ParDef("DoeQtdReno",GXType.Int16,4,0) ,new ParDef("DoeIndNovo",GXType.VarChar,100,0) ,new ParDef("DoeCampo1L",GXType.VarChar,100,0) ,new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("TpaCod",GXType.VarChar,100,0) ,new ParDef("ForCod",GXType.Int32,9,0){Nullable=true}})
               ,new CursorDef("T005J22", "UPDATE T0049 SET DoeDatAqui=@DoeDatAqui, DoeDatBaix=@DoeDatBaix, DoeDesMoti=@DoeDesMoti, DoeValor=@DoeValor, DoeDesMoed=@DoeDesMoed, DoeDesObse=@DoeDesObse, DoeDatLimi=@DoeDatLimi, DoeDatVali=@DoeDatVali, DoeCodProp=@DoeCodProp, DoeCodCent=@DoeCodCent, DoeQtdReno=@DoeQtdReno, DoeIndNovo=@DoeIndNovo, DoeCampo1L=@DoeCampo1L, TpaCod=@TpaCod, ForCod=@ForCod WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("DoeDatAqui",GXType.Date,8,0) ,new ParDef("DoeDatBaix",GXType.Date,8,0) ,new ParDef("DoeDesMoti",GXType.VarChar,100,0) ,new ParDef("DoeValor",GXType.Decimal,18,2) ,new ParDef("DoeDesMoed",GXType.VarChar,100,0) ,new ParDef("DoeDesObse",GXType.VarChar,100,0) ,new ParDef("DoeDatLimi",GXType.Date,8,0) ,new ParDef("DoeDatVali",GXType.Date,8,0) ,new ParDef("DoeCodProp",GXType.VarChar,100,0) ,new ParDef("DoeCodCent",GXType.VarChar,100,0) ,new ParDef("DoeQtdReno",GXType.Int16,4,0) ,new ParDef("DoeIndNovo",GXType.VarChar,100,0) ,new ParDef("DoeCampo1L",GXType.VarChar,100,0) ,new ParDef("TpaCod",GXType.VarChar,100,0) ,new ParDef("ForCod",GXType.Int32,9,0){Nullable=true} ,new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)})
               ,new CursorDef("T005J23", "DELETE FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)})
               ,new CursorDef("T005J24", "SELECT ForNomComp FROM Abt022 WHERE ForCod = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("ForCod",GXType.Int32,9,0){Nullable=true}},1,0,true,false )
               ,new CursorDef("T005J25", "SELECT DocNro, UndCod, DoeNroSequ, CctCod FROM T0079 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J26", "SELECT DocNro, UndCod, DoeNroSequ, CurCod, DcpNro FROM T0074 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J27", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DcvNroLinh FROM Abt064 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J28", "SELECT DocNro, UndCod, DoeNroSequ FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ ORDER BY DocNro, UndCod, DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J29", "SELECT TM1.DoeNroSequ, TM1.DvoNroTomo, TM1.DvoIndApre, TM1.DvoIndDivu, TM1.DvoCodCate, TM1.DvoNroTomb, TM1.DvoDesVolu, TM1.DvoDatbaix, TM1.DvoDesMoti, TM1.DvoDatEfet, TM1.DvoDatCada, TM1.DvoQtdAnos, TM1.DvoQtdReno, TM1.DvoNroPatr, TM1.DvoInd1, TM1.DvoInd2, T2.CaeNom, T3.DitNroVolu, T3.DitNroTomo, T3.DitValExte, T4.LocNom, T5.SteDscSitu, TM1.DvoValUnit, TM1.DvoTipSitu, TM1.DvoCodUnid, TM1.DvoNroDocu, TM1.DvoInd3, TM1.DvoInd4, TM1.DvoAnoPubl, TM1.DvoDatSitu, T6.SupNom, TM1.DocNro, TM1.DvoNroVolu, TM1.UndCod, TM1.LocCod, TM1.CaeCod, TM1.SteNroSequ, TM1.SupNroSequ FROM T0050 TM1 LEFT JOIN abt021 T2 ON T2.CaeCod = TM1.CaeCod LEFT JOIN T0060 T3 ON T3.DocNro = TM1.DocNro AND T3.DvoNroVolu = TM1.DvoNroVolu LEFT JOIN T0052 T4 ON T4.UndCod = TM1.UndCod AND T4.LocCod = TM1.LocCod LEFT JOIN T0106 T5 ON T5.SteNroSequ = TM1.SteNroSequ LEFT JOIN Suporte T6 ON T6.SupNroSequ = TM1.SupNroSequ WHERE TM1.DocNro = @DocNro AND TM1.UndCod = @UndCod AND TM1.DoeNroSequ = @DoeNroSequ AND TM1.DvoNroVolu = @DvoNroVolu AND TM1.DvoNroTomo = @DvoNroTomo ORDER BY TM1.DocNro, TM1.UndCod, TM1.DoeNroSequ, TM1.DvoNroVolu, TM1.DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,9,0) ,new ParDef("DvoNroTomo",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J30", "SELECT LocNom FROM T0052 WHERE UndCod = @UndCod AND LocCod = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("LocCod",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J31", "SELECT CaeNom FROM abt021 WHERE CaeCod = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("CaeCod",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J32", "SELECT SteDscSitu FROM T0106 WHERE SteNroSequ = @SteNroSequ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("SteNroSequ",GXType.Int16,4,0){Nullable=true}},1,0,true,false )
               ,new CursorDef("T005J33", "SELECT SupNom FROM Suporte WHERE SupNroSequ = @SupNroSequ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("SupNroSequ",GXType.Int16,4,0){Nullable=true}},1,0,true,false )
               ,new CursorDef("T005J34", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,9,0) ,new ParDef("DvoNroTomo",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J35", "INSERT INTO T0050(DoeNroSequ, DvoNroTomo, DvoIndApre, DvoIndDivu, DvoCodCate, DvoNroTomb, DvoDesVolu, DvoDatbaix, DvoDesMoti, DvoDatEfet, DvoDatCada, DvoQtdAnos, DvoQtdReno, DvoNroPatr, DvoInd1, DvoInd2, DvoValUnit, DvoTipSitu, DvoCodUnid, DvoNroDocu, DvoInd3, DvoInd4, DvoAnoPubl, DvoDatSitu, DocNro, DvoNroVolu, UndCod, LocCod, CaeCod, SteNroSequ, SupNroSequ) VALUES(@DoeNroSequ, @DvoNroTomo, @DvoIndApre, @DvoIndDivu, @DvoCodCate, @DvoNroTomb, @DvoDesVolu, @DvoDatbaix, @DvoDesMoti, @DvoDatEfet, @DvoDatCada, @DvoQtdAnos, @DvoQtdReno, @DvoNroPatr, @DvoInd1, @DvoInd2, @DvoValUnit, @DvoTipSitu, @DvoCodUnid, @DvoNroDocu, @DvoInd3, @DvoInd4, @DvoAnoPubl, @DvoDatSitu, @DocNro, @DvoNroVolu, @UndCod, @LocCod, @CaeCod, @SteNroSequ, @SupNroSequ)", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroTomo",GXType.Int16,4,0) ,new ParDef("DvoIndApre",GXType.VarChar,100,0) ,new ParDef("DvoIndDivu",GXType.VarChar,100,0) ,new ParDef("DvoCodCate",GXType.Int16,4,0){Nullable=true} ,new ParDef("DvoNroTomb",GXType.Int32,9,0) ,new ParDef("DvoDesVolu",GXType.VarChar,100,0) ,new ParDef("DvoDatbaix",GXType.Date,8,0) ,new ParDef("DvoDesMoti",GXType.VarChar,100,0) ,new ParDef("DvoDatEfet",GXType.Date,8,0) ,new ParDef("DvoDatCada",GXType.Date,8,0) ,new ParDef("DvoQtdAnos",GXType.Int16,4,0){Nullable=true} ,new ParDef("DvoQtdReno",GXType.Int16,4,0) ,new ParDef("DvoNroPatr",GXType.VarChar,100,0){Nullable=true} ,new ParDef("DvoInd1",GXType.VarChar,100,0){Nullable=true} ,new ParDef("DvoInd2",GXType.VarChar,100,0){Nullable=true} ,new ParDef("DvoValUnit",GXType.Decimal,18,2){Nullable=true} ,new ParDef("DvoTipSitu",GXType.VarChar,100,0){Nullable=true} ,new ParDef("DvoCodUnid",GXType.Int16,4,0){Nullable=true} ,new ParDef("DvoNroDocu",GXType.VarChar,100,0) ,new ParDef("DvoInd3",GXType.VarChar,100,0) ,new ParDef("DvoInd4",GXType.VarChar,100,0) ,new ParDef("DvoAnoPubl",GXType.Int16,4,0) ,new ParDef("DvoDatSitu",GXType.Date,8,0) ,new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("DvoNroVolu",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("LocCod",GXType.Int16,4,0) ,new ParDef("CaeCod",GXType.Int16,4,0) ,new ParDef("SteNroSequ",GXType.Int16,4,0){Nullable=true} ,new ParDef("SupNroSequ",GXType.Int16,4,0){Nullable=true}})
               ,new CursorDef("T005J36", "UPDATE T0050 SET DvoIndApre=@DvoIndApre, DvoIndDivu=@DvoIndDivu, DvoCodCate=@DvoCodCate, DvoNroTomb=@DvoNroTomb, DvoDesVolu=@DvoDesVolu, DvoDatbaix=@DvoDatbaix, DvoDesMoti=@DvoDesMoti, DvoDatEfet=@DvoDatEfet, DvoDatCada=@DvoDatCada, DvoQtdAnos=@DvoQtdAnos, DvoQtdReno=@DvoQtdReno, DvoNroPatr=@DvoNroPatr, DvoInd1=@DvoInd1, DvoInd2=@DvoInd2, DvoValUnit=@DvoValUnit, DvoTipSitu=@DvoTipSitu, DvoCodUnid=@DvoCodUnid, DvoNroDocu=@DvoNroDocu, DvoInd3=@DvoInd3, DvoInd4=@DvoInd4, DvoAnoPubl=@DvoAnoPubl, DvoDatSitu=@DvoDatSitu, LocCod=@LocCod, CaeCod=@CaeCod, SteNroSequ=@SteNroSequ, SupNroSequ=@SupNroSequ WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("DvoIndApre",GXType.VarChar,100,0) ,new ParDef("DvoIndDivu",GXType.VarChar,100,0) ,new ParDef("DvoCodCate",GXType.Int16,4,0){Nullable=true} ,new ParDef("DvoNroTomb",GXType.Int32,9,0) ,new ParDef("DvoDesVolu",GXType.VarChar,100,0) ,new ParDef("DvoDatbaix",GXType.Date,8,0) ,new ParDef("DvoDesMoti",GXType.VarChar,100,0) ,new ParDef("DvoDatEfet",GXType.Date,8,0) ,new ParDef("DvoDatCada",GXType.Date,8,0) ,new ParDef("DvoQtdAnos",GXType.Int16,4,0){Nullable=true} ,new ParDef("DvoQtdReno",GXType.Int16,4,0) ,new ParDef("DvoNroPatr",GXType.VarChar,100,0){Nullable=true} ,new ParDef("DvoInd1",GXType.VarChar,100,0){Nullable=true} ,new ParDef("DvoInd2",GXType.VarChar,100,0){Nullable=true} ,new ParDef("DvoValUnit",GXType.Decimal,18,2){Nullable=true} ,new ParDef("DvoTipSitu",GXType.VarChar,100,0){Nullable=true} ,new ParDef("DvoCodUnid",GXType.Int16,4,0){Nullable=true} ,new ParDef("DvoNroDocu",GXType.VarChar,100,0) ,new ParDef("DvoInd3",GXType.VarChar,100,0) ,new ParDef("DvoInd4",GXType.VarChar,100,0) ,new ParDef("DvoAnoPubl",GXType.Int16,4,0) ,new ParDef("DvoDatSitu",GXType.Date,8,0) ,new ParDef("LocCod",GXType.Int16,4,0) ,new ParDef("CaeCod",GXType.Int16,4,0) ,new ParDef("SteNroSequ",GXType.Int16,4,0){Nullable=true} ,new ParDef("SupNroSequ",GXType.Int16,4,0){Nullable=true} ,new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,9,0) ,new ParDef("DvoNroTomo",GXType.Int16,4,0)})
               ,new CursorDef("T005J37", "DELETE FROM T0050 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo", GxErrorMask.GX_NOMASK,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,9,0) ,new ParDef("DvoNroTomo",GXType.Int16,4,0)})
               ,new CursorDef("T005J38", "SELECT CaeNom FROM abt021 WHERE CaeCod = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("CaeCod",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J39", "SELECT LocNom FROM T0052 WHERE UndCod = @UndCod AND LocCod = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("LocCod",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J40", "SELECT SteDscSitu FROM T0106 WHERE SteNroSequ = @SteNroSequ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("SteNroSequ",GXType.Int16,4,0){Nullable=true}},1,0,true,false )
               ,new CursorDef("T005J41", "SELECT SupNom FROM Suporte WHERE SupNroSequ = @SupNroSequ",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("SupNroSequ",GXType.Int16,4,0){Nullable=true}},1,0,true,false )
               ,new CursorDef("T005J42", "SELECT EptNroSequ, EpiNroTomb FROM Abt019 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,9,0) ,new ParDef("DvoNroTomo",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J43", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, FavNroSeq FROM Abt068 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,9,0) ,new ParDef("DvoNroTomo",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J44", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, VpcNroSeq FROM Abt066 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,9,0) ,new ParDef("DvoNroTomo",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J45", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DcvNroLinh FROM Abt064 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,9,0) ,new ParDef("DvoNroTomo",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J46", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0) ,new ParDef("UndCod",GXType.Int16,4,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,9,0) ,new ParDef("DvoNroTomo",GXType.Int16,4,0)},1,0,true,false )
               ,new CursorDef("T005J47", "SELECT TidCod FROM T0008 WHERE DocNro = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("DocNro",GXType.Int32,9,0)},1,0,true,false )
               ,new CursorDef("T005J48", "SELECT TidDes, TidTipAcer FROM T0001 WHERE TidCod = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("TidCod",GXType.VarChar,100,0)},1,0,true,false )
               ,new CursorDef("T005J49", "SELECT UndNomComp, UndNomSigl FROM T0048 WHERE UndCod = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,new Object[] {new ParDef("UndCod",GXType.Int16,4,0)},1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into the caller's buffers. Each buf entry is a
      /// one-element array of the column's type, written at [0], and each column is read by its
      /// 1-based position. A nullable column is followed by a bool entry holding wasNull for that
      /// same column, so buffer numbers run ahead of column numbers once the first flag appears.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // There is no case for the writes 19-21 and 33-35 and no default, so a number not listed
         // writes nothing.
         switch ( cursor )
         {
            // Cursors 0 and 1 read the 31 columns of one item into 41 buffers. Null flags follow
            // columns 5, 12, 14 to 19, 30 and 31, the ten that the insert marks nullable. For
            // example, column 17, DvoValUnit, lands in buf[21] as a decimal with its flag at
            // buf[22], and the key parts DocNro and DvoNroVolu at columns 25 and 26 land in
            // buf[32] and buf[33]. The dates in columns 8, 10, 11 and 24 come through getGXDate.
            case 0 :
            case 1 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               ((int[]) buf[6])[0] = rslt.getInt(6);
               ((string[]) buf[7])[0] = rslt.getVarchar(7);
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(8);
               ((string[]) buf[9])[0] = rslt.getVarchar(9);
               ((DateTime[]) buf[10])[0] = rslt.getGXDate(10);
               ((DateTime[]) buf[11])[0] = rslt.getGXDate(11);
               ((short[]) buf[12])[0] = rslt.getShort(12);
               ((bool[]) buf[13])[0] = rslt.wasNull(12);
               ((short[]) buf[14])[0] = rslt.getShort(13);
               ((string[]) buf[15])[0] = rslt.getVarchar(14);
               ((bool[]) buf[16])[0] = rslt.wasNull(14);
               ((string[]) buf[17])[0] = rslt.getVarchar(15);
               ((bool[]) buf[18])[0] = rslt.wasNull(15);
               ((string[]) buf[19])[0] = rslt.getVarchar(16);
               ((bool[]) buf[20])[0] = rslt.wasNull(16);
               ((decimal[]) buf[21])[0] = rslt.getDecimal(17);
               ((bool[]) buf[22])[0] = rslt.wasNull(17);
               ((string[]) buf[23])[0] = rslt.getVarchar(18);
               ((bool[]) buf[24])[0] = rslt.wasNull(18);
               ((short[]) buf[25])[0] = rslt.getShort(19);
               ((bool[]) buf[26])[0] = rslt.wasNull(19);
               ((string[]) buf[27])[0] = rslt.getVarchar(20);
               ((string[]) buf[28])[0] = rslt.getVarchar(21);
               ((string[]) buf[29])[0] = rslt.getVarchar(22);
               ((short[]) buf[30])[0] = rslt.getShort(23);
               ((DateTime[]) buf[31])[0] = rslt.getGXDate(24);
               ((int[]) buf[32])[0] = rslt.getInt(25);
               ((int[]) buf[33])[0] = rslt.getInt(26);
               ((short[]) buf[34])[0] = rslt.getShort(27);
               ((short[]) buf[35])[0] = rslt.getShort(28);
               ((short[]) buf[36])[0] = rslt.getShort(29);
               ((short[]) buf[37])[0] = rslt.getShort(30);
               ((bool[]) buf[38])[0] = rslt.wasNull(30);
               ((short[]) buf[39])[0] = rslt.getShort(31);
               ((bool[]) buf[40])[0] = rslt.wasNull(31);
               // Each case ends in return, since C# does not let one case fall into the next.
               return;
            // Cursor 2 reads T0060 for the document and volume: DitNroVolu, DitNroTomo and
            // DitValExte, all three as strings into buf[0] to buf[2].
            case 2 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            // These name or code lookups fill only buf[0], with no null flag: 3, 28 and 37 read
            // LocNom; 4, 29 and 36 read CaeNom; 6, 31 and 39 read SupNom; 9 and 45 read TidCod;
            // 12, 15 and 22 read ForNomComp. The copies differ only in index, so any index added
            // for such a lookup has to be listed here too.
            case 3 :
            case 4 :
            case 6 :
            // 9 and 45 read the document's TidCod, the value that 13 and 46 take as their TidCod
            // parameter.
            case 9 :
            // 12, 15 and 22 bind ForCod as nullable; a null code matches no row under SQL's =
            // comparison, so no name is read.
            case 12 :
            case 15 :
            case 22 :
            case 28 :
            case 29 :
            case 31 :
            case 36 :
            case 37 :
            case 39 :
            case 45 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // The situation lookups 5, 30 and 38 also put wasNull(1) in buf[1], so a null
            // SteDscSitu can be told apart from an empty one; their SteNroSequ parameter is
            // nullable too.
            case 5 :
            case 30 :
            case 38 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            // Cursors 7 and 8 read one copy from T0049, 18 columns into 19 buffers. Only ForCod,
            // column 18, is nullable, so its flag is the last entry, buf[18]. DoeValor comes back
            // as a decimal and the four dates, columns 2, 3, 8 and 9, through getGXDate. TpaCod,
            // column 17, is a string code, the parameter of lookup 11.
            case 7 :
            case 8 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
               ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
               ((string[]) buf[5])[0] = rslt.getVarchar(6);
               ((string[]) buf[6])[0] = rslt.getVarchar(7);
               ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
               ((string[]) buf[9])[0] = rslt.getVarchar(10);
               ((string[]) buf[10])[0] = rslt.getVarchar(11);
               ((short[]) buf[11])[0] = rslt.getShort(12);
               ((string[]) buf[12])[0] = rslt.getVarchar(13);
               ((string[]) buf[13])[0] = rslt.getVarchar(14);
               ((int[]) buf[14])[0] = rslt.getInt(15);
               ((short[]) buf[15])[0] = rslt.getShort(16);
               ((string[]) buf[16])[0] = rslt.getVarchar(17);
               ((int[]) buf[17])[0] = rslt.getInt(18);
               ((bool[]) buf[18])[0] = rslt.wasNull(18);
               return;
            // The unit lookups 10 and 47 read UndNomComp and UndNomSigl into buf[0] and buf[1],
            // neither of them flagged.
            case 10 :
            case 47 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Lookups 11, 13 and 46 read two strings and flag only the second in buf[2]: TpaDsc
            // for 11, TidTipAcer for 13 and 46.
            case 11 :
            case 13 :
            case 46 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            // Cursor 14 is the copy joined to its document type, unit, acquisition type and
            // supplier. Every join is a LEFT JOIN, so the copy row comes back even when a
            // looked-up row is missing. Its 26 columns fill 29 buffers, with flags at buf[3] for
            // TidTipAcer, buf[9] for TpaDsc and buf[27] for ForCod. TidCod, taken from the
            // document's T0008 row, comes last in buf[28].
            case 14 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((string[]) buf[4])[0] = rslt.getVarchar(4);
               ((string[]) buf[5])[0] = rslt.getVarchar(5);
               ((DateTime[]) buf[6])[0] = rslt.getGXDate(6);
               ((string[]) buf[7])[0] = rslt.getVarchar(7);
               ((string[]) buf[8])[0] = rslt.getVarchar(8);
               ((bool[]) buf[9])[0] = rslt.wasNull(8);
               ((DateTime[]) buf[10])[0] = rslt.getGXDate(9);
               ((string[]) buf[11])[0] = rslt.getVarchar(10);
               ((decimal[]) buf[12])[0] = rslt.getDecimal(11);
               ((string[]) buf[13])[0] = rslt.getVarchar(12);
               ((string[]) buf[14])[0] = rslt.getVarchar(13);
               ((string[]) buf[15])[0] = rslt.getVarchar(14);
               ((DateTime[]) buf[16])[0] = rslt.getGXDate(15);
               ((DateTime[]) buf[17])[0] = rslt.getGXDate(16);
               ((string[]) buf[18])[0] = rslt.getVarchar(17);
               ((string[]) buf[19])[0] = rslt.getVarchar(18);
               ((short[]) buf[20])[0] = rslt.getShort(19);
               ((string[]) buf[21])[0] = rslt.getVarchar(20);
               ((string[]) buf[22])[0] = rslt.getVarchar(21);
               ((int[]) buf[23])[0] = rslt.getInt(22);
               ((short[]) buf[24])[0] = rslt.getShort(23);
               ((string[]) buf[25])[0] = rslt.getVarchar(24);
               ((int[]) buf[26])[0] = rslt.getInt(25);
               ((bool[]) buf[27])[0] = rslt.wasNull(25);
               ((string[]) buf[28])[0] = rslt.getVarchar(26);
               return;
            // Key-only reads of T0049 into int, short and short: 16 checks that the key exists, 17
            // and 18 give the next and previous copy, and 26 reads the copy of the key ordered on
            // all three parts.
            case 16 :
            case 17 :
            case 18 :
            case 26 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // Cursor 23 reads one T0079 row of the copy: its three key parts, plus CctCod as a
            // string in buf[3].
            case 23 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               return;
            // Five-column reads. Cursor 24 reads T0074, whose fourth and fifth columns are CurCod
            // as an int and DcpNro as a short. Cursors 32 and 44 read the item key of T0050, where
            // the same slots hold DvoNroVolu and DvoNroTomo.
            case 24 :
            case 32 :
            case 44 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // Six-column reads of rows that carry an item's full key: 25 and 43 read Abt064 with
            // DcvNroLinh, 41 reads Abt068 with FavNroSeq, and 42 reads Abt066 with VpcNroSeq. In
            // each, the last column is read as a short into buf[5].
            case 25 :
            case 41 :
            case 42 :
            case 43 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               return;
            // Cursor 27 is the item joined to its loan category, description, location, situation
            // and support, all by LEFT JOIN, so the item comes back even when one of them is
            // missing. Its 38 columns fill 49 buffers. SteDscSitu, column 22, has a flag, while
            // CaeNom, LocNom and SupNom do not. The last two flags belong to SteNroSequ and
            // SupNroSequ, at buf[46] and buf[48]. For example, DvoValUnit, column 23, lands in
            // buf[28] with its flag at buf[29].
            case 27 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               ((int[]) buf[6])[0] = rslt.getInt(6);
               ((string[]) buf[7])[0] = rslt.getVarchar(7);
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(8);
               ((string[]) buf[9])[0] = rslt.getVarchar(9);
               ((DateTime[]) buf[10])[0] = rslt.getGXDate(10);
               ((DateTime[]) buf[11])[0] = rslt.getGXDate(11);
               ((short[]) buf[12])[0] = rslt.getShort(12);
               ((bool[]) buf[13])[0] = rslt.wasNull(12);
               ((short[]) buf[14])[0] = rslt.getShort(13);
               ((string[]) buf[15])[0] = rslt.getVarchar(14);
               ((bool[]) buf[16])[0] = rslt.wasNull(14);
               ((string[]) buf[17])[0] = rslt.getVarchar(15);
               ((bool[]) buf[18])[0] = rslt.wasNull(15);
               ((string[]) buf[19])[0] = rslt.getVarchar(16);
               ((bool[]) buf[20])[0] = rslt.wasNull(16);
               ((string[]) buf[21])[0] = rslt.getVarchar(17);
               ((string[]) buf[22])[0] = rslt.getVarchar(18);
               ((string[]) buf[23])[0] = rslt.getVarchar(19);
               ((string[]) buf[24])[0] = rslt.getVarchar(20);
               ((string[]) buf[25])[0] = rslt.getVarchar(21);
               ((string[]) buf[26])[0] = rslt.getVarchar(22);
               ((bool[]) buf[27])[0] = rslt.wasNull(22);
               ((decimal[]) buf[28])[0] = rslt.getDecimal(23);
               ((bool[]) buf[29])[0] = rslt.wasNull(23);
               ((string[]) buf[30])[0] = rslt.getVarchar(24);
               ((bool[]) buf[31])[0] = rslt.wasNull(24);
               ((short[]) buf[32])[0] = rslt.getShort(25);
               ((bool[]) buf[33])[0] = rslt.wasNull(25);
               ((string[]) buf[34])[0] = rslt.getVarchar(26);
               ((string[]) buf[35])[0] = rslt.getVarchar(27);
               ((string[]) buf[36])[0] = rslt.getVarchar(28);
               ((short[]) buf[37])[0] = rslt.getShort(29);
               ((DateTime[]) buf[38])[0] = rslt.getGXDate(30);
               ((string[]) buf[39])[0] = rslt.getVarchar(31);
               ((int[]) buf[40])[0] = rslt.getInt(32);
               ((int[]) buf[41])[0] = rslt.getInt(33);
               ((short[]) buf[42])[0] = rslt.getShort(34);
               ((short[]) buf[43])[0] = rslt.getShort(35);
               ((short[]) buf[44])[0] = rslt.getShort(36);
               ((short[]) buf[45])[0] = rslt.getShort(37);
               ((bool[]) buf[46])[0] = rslt.wasNull(37);
               ((short[]) buf[47])[0] = rslt.getShort(38);
               ((bool[]) buf[48])[0] = rslt.wasNull(38);
               return;
            // Cursor 40 reads Abt019 rows of the item: EptNroSequ as a 64-bit long in buf[0] and
            // EpiNroTomb as an int in buf[1]. It is the only long read in this switch.
            case 40 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
         }
      }
   }
}
