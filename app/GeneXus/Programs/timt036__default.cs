/*
 * Supplies timt036's data layer with SQL Server statement definitions for orders and their request
 * links, plus the code that unpacks their rows. getCursors builds the statement table once into
 * the shared static def and wraps each entry in a cursor object whose position is the cursor
 * number the caller executes. getResults copies a fetched row into the caller's buffers under that
 * same number. Besides writing orders and link rows, one statement writes the order number back
 * onto a request in aqt001. Parameter lists must keep the placeholder order of their SQL, and
 * getResults cases must keep the order and types of their SELECT lists.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of timt036, the purchase orders (aqt002) and the purchase requests they take in (aqt0021 links
   /// an order to a request of aqt001), numbered as its pr_default.execute calls them: 0-1 an order line by
   /// key, 2-3 29 23 the request of a line, 4 25 31 the line supplier's short name (Abt022), 5 24 30 the title
   /// of the request's document (T0008), 6-7 the order by key, 8 12 20 the payment condition's description
   /// (Aqt003), 9 11 19 the order supplier's name, 10 the order with its names, 13 key check, 14-15 next and
   /// previous order, 16-18 insert, update and delete of an order, 21 every order, 22 a line with its request,
   /// 26 line key check, 27-28 insert and delete of a line, 32 the request's order number, 33 the order's
   /// lines.
   /// </summary>
   public class timt036__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Makes fresh wrappers on each call over the one shared set of definitions. A wrapper's
      /// position must equal its definition's index, because that index is the cursor number used
      /// by callers and by getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must come first, since def is null until cursorDefinitions fills it.
         cursorDefinitions();
         // Positions 16-18, 27, 28 and 32 wrap INSERT, UPDATE or DELETE text and return no rows.
         // The other 28 positions wrap SELECTs in ForEachCursor objects.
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
          ,new UpdateCursor(def[16])
          ,new UpdateCursor(def[17])
          ,new UpdateCursor(def[18])
          ,new ForEachCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new ForEachCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
          ,new ForEachCursor(def[25])
          ,new ForEachCursor(def[26])
          ,new UpdateCursor(def[27])
          ,new UpdateCursor(def[28])
          ,new ForEachCursor(def[29])
          ,new ForEachCursor(def[30])
          ,new ForEachCursor(def[31])
          ,new UpdateCursor(def[32])
          ,new ForEachCursor(def[33])
         };
      }

      /// <summary>
      /// Static, so every instance of this helper shares one table of definitions, built once per
      /// process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check keeps the build to the first call; later calls reuse that table.
         if ( def == null )
         {
            // A link is keyed by PedNro then SlcNro. That order is used by the WHERE of reads 0,
            // 1, 22 and 26 and by the insert and delete at 27 and 28.
            Object[] prm0 = new Object[] {new Object[] {"@A150PedNro",SqlDbType.Int,8,0} ,new Object[] {"@A147SlcNro",SqlDbType.Int,8,0}};
            Object[] prm1 = new Object[] {new Object[] {"@A150PedNro",SqlDbType.Int,8,0} ,new Object[] {"@A147SlcNro",SqlDbType.Int,8,0}};
            Object[] prm2 = new Object[] {new Object[] {"@A147SlcNro",SqlDbType.Int,8,0}};
            Object[] prm3 = new Object[] {new Object[] {"@A147SlcNro",SqlDbType.Int,8,0}};
            // The short-name lookups bind the request's ForCod. The order-supplier lookups 9, 11
            // and 19 bind PedCodForn instead, though both kinds query Abt022 by its ForCod column.
            Object[] prm4 = new Object[] {new Object[] {"@A18ForCod",SqlDbType.Int,8,0}};
            // Title reads bind SlcNroDocu against DocNro in T0008 and use COALESCE, so a NULL
            // DocDesL1Ti comes back as ''. A SlcNroDocu with no T0008 row still yields no row at
            // all.
            Object[] prm5 = new Object[] {new Object[] {"@A221SlcNroDocu",SqlDbType.Int,8,0}};
            Object[] prm6 = new Object[] {new Object[] {"@A150PedNro",SqlDbType.Int,8,0}};
            Object[] prm7 = new Object[] {new Object[] {"@A150PedNro",SqlDbType.Int,8,0}};
            // The payment condition key goes as SmallInt; lookups 8, 12 and 20 use it to read
            // CdpDes from Aqt003.
            Object[] prm8 = new Object[] {new Object[] {"@A149CdpCod",SqlDbType.SmallInt,8,0}};
            Object[] prm9 = new Object[] {new Object[] {"@A152PedCodForn",SqlDbType.Int,8,0}};
            // The order-with-names read LEFT JOINs Aqt003 and Abt022. An order whose CdpCod or
            // PedCodForn matches no row is still returned, with CdpDes or PedNomForn NULL.
            Object[] prm10 = new Object[] {new Object[] {"@A150PedNro",SqlDbType.Int,8,0}};
            Object[] prm11 = new Object[] {new Object[] {"@A152PedCodForn",SqlDbType.Int,8,0}};
            Object[] prm12 = new Object[] {new Object[] {"@A149CdpCod",SqlDbType.SmallInt,8,0}};
            Object[] prm13 = new Object[] {new Object[] {"@A150PedNro",SqlDbType.Int,8,0}};
            // Next and previous take TOP 1 past PedNro in ascending or descending order. With
            // orders 10, 20 and 30 and @PedNro = 20, next gives 30 and previous gives 10, and
            // previous from 10 gives no row.
            Object[] prm14 = new Object[] {new Object[] {"@A150PedNro",SqlDbType.Int,8,0}};
            Object[] prm15 = new Object[] {new Object[] {"@A150PedNro",SqlDbType.Int,8,0}};
            // Insert of an order: fourteen entries in the order of the INSERT column list, with
            // PedNro first and CdpCod last. PedValTota, PedValFret and PedValOutr go as Decimal
            // and PedDat as DateTime.
            Object[] prm16 = new Object[] {new Object[] {"@A150PedNro",SqlDbType.Int,8,0} ,new Object[] {"@A775PedDesPaga",SqlDbType.VarChar,8,0} ,new Object[] {"@A776PedDesTran",SqlDbType.VarChar,8,0} ,new Object[] {"@A783PedValTota",SqlDbType.Decimal,8,0} ,new Object[] {"@A781PedValFret",SqlDbType.Decimal,8,0} ,new Object[] {"@A782PedValOutr",SqlDbType.Decimal,8,0} ,new Object[] {"@A778PedIndImpr",SqlDbType.VarChar,8,0} ,new Object[] {"@A151PedDat",SqlDbType.DateTime,8,0} ,new Object[] {"@A780PedPraEntr",SqlDbType.VarChar,8,0} ,new Object[] {"@A777PedIndCanc",SqlDbType.VarChar,8,0} ,new Object[] {"@A152PedCodForn",SqlDbType.Int,8,0} ,new Object[] {"@A773PedCampo1L",SqlDbType.VarChar,8,0} ,new Object[] {"@A774PedCodUnid",SqlDbType.SmallInt,8,0} ,new Object[] {"@A149CdpCod",SqlDbType.SmallInt,8,0}};
            // In the update, PedNro moves to the end, because the UPDATE text sets the thirteen
            // other columns before its WHERE tests PedNro.
            Object[] prm17 = new Object[] {new Object[] {"@A775PedDesPaga",SqlDbType.VarChar,8,0} ,new Object[] {"@A776PedDesTran",SqlDbType.VarChar,8,0} ,new Object[] {"@A783PedValTota",SqlDbType.Decimal,8,0} ,new Object[] {"@A781PedValFret",SqlDbType.Decimal,8,0} ,new Object[] {"@A782PedValOutr",SqlDbType.Decimal,8,0} ,new Object[] {"@A778PedIndImpr",SqlDbType.VarChar,8,0} ,new Object[] {"@A151PedDat",SqlDbType.DateTime,8,0} ,new Object[] {"@A780PedPraEntr",SqlDbType.VarChar,8,0} ,new Object[] {"@A777PedIndCanc",SqlDbType.VarChar,8,0} ,new Object[] {"@A152PedCodForn",SqlDbType.Int,8,0} ,new Object[] {"@A773PedCampo1L",SqlDbType.VarChar,8,0} ,new Object[] {"@A774PedCodUnid",SqlDbType.SmallInt,8,0} ,new Object[] {"@A149CdpCod",SqlDbType.SmallInt,8,0} ,new Object[] {"@A150PedNro",SqlDbType.Int,8,0}};
            Object[] prm18 = new Object[] {new Object[] {"@A150PedNro",SqlDbType.Int,8,0}};
            Object[] prm19 = new Object[] {new Object[] {"@A152PedCodForn",SqlDbType.Int,8,0}};
            Object[] prm20 = new Object[] {new Object[] {"@A149CdpCod",SqlDbType.SmallInt,8,0}};
            // Reading every order takes no parameters, so its list is empty rather than null.
            Object[] prm21 = new Object[] {};
            // A line with its request INNER JOINs aqt001, so a link whose SlcNro has no request
            // returns nothing. Its LEFT JOINs to Abt022 and T0008 keep the line when the supplier
            // or document is missing, and COALESCE then gives '' for the title.
            Object[] prm22 = new Object[] {new Object[] {"@A150PedNro",SqlDbType.Int,8,0} ,new Object[] {"@A147SlcNro",SqlDbType.Int,8,0}};
            Object[] prm23 = new Object[] {new Object[] {"@A147SlcNro",SqlDbType.Int,8,0}};
            Object[] prm24 = new Object[] {new Object[] {"@A221SlcNroDocu",SqlDbType.Int,8,0}};
            Object[] prm25 = new Object[] {new Object[] {"@A18ForCod",SqlDbType.Int,8,0}};
            Object[] prm26 = new Object[] {new Object[] {"@A150PedNro",SqlDbType.Int,8,0} ,new Object[] {"@A147SlcNro",SqlDbType.Int,8,0}};
            Object[] prm27 = new Object[] {new Object[] {"@A150PedNro",SqlDbType.Int,8,0} ,new Object[] {"@A147SlcNro",SqlDbType.Int,8,0}};
            Object[] prm28 = new Object[] {new Object[] {"@A150PedNro",SqlDbType.Int,8,0} ,new Object[] {"@A147SlcNro",SqlDbType.Int,8,0}};
            Object[] prm29 = new Object[] {new Object[] {"@A147SlcNro",SqlDbType.Int,8,0}};
            Object[] prm30 = new Object[] {new Object[] {"@A221SlcNroDocu",SqlDbType.Int,8,0}};
            Object[] prm31 = new Object[] {new Object[] {"@A18ForCod",SqlDbType.Int,8,0}};
            // The request write-back binds SlcNroPedi first, for the SET clause, and SlcNro
            // second, for the WHERE. The UPDATE touches only that one column of aqt001, so the
            // rest of the request row stays as it was.
            Object[] prm32 = new Object[] {new Object[] {"@A910SlcNroPedi",SqlDbType.Int,8,0} ,new Object[] {"@A147SlcNro",SqlDbType.Int,8,0}};
            Object[] prm33 = new Object[] {new Object[] {"@A150PedNro",SqlDbType.Int,8,0}};
            // The reads at 0, 2 and 6 carry WITH (UPDLOCK), which on SQL Server holds update locks
            // on the row read until the transaction ends. Their plain twins at 1, 3 and 7 read the
            // same columns without them. Links have an insert and a delete but no update, because
            // both of their columns form the key.
            def = new CursorDef[] {
                 new CursorDef("T00402", "SELECT [PedNro], [SlcNro] FROM [aqt0021] WITH (UPDLOCK) WHERE [PedNro] = @PedNro AND [SlcNro] = @SlcNro",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
                ,new CursorDef("T00403", "SELECT [PedNro], [SlcNro] FROM [aqt0021] WHERE [PedNro] = @PedNro AND [SlcNro] = @SlcNro",true, GxErrorMask.GX_NOMASK, false, this,prm1,1,0,true,false )
                ,new CursorDef("T00404", "SELECT [SlcNroPedi], [SlcDesL1Ti], [SlcNomL1Au], [SlcDatSoli], [SlcDatPreR], [SlcDatRece], [SlcQuantid], [SlcValUnit], [SlcNroDocu], [SlcIndSitu], [ForCod] FROM [aqt001] WITH (UPDLOCK) WHERE [SlcNro] = @SlcNro",true, GxErrorMask.GX_NOMASK, false, this,prm2,1,0,true,false )
                ,new CursorDef("T00405", "SELECT [SlcNroPedi], [SlcDesL1Ti], [SlcNomL1Au], [SlcDatSoli], [SlcDatPreR], [SlcDatRece], [SlcQuantid], [SlcValUnit], [SlcNroDocu], [SlcIndSitu], [ForCod] FROM [aqt001] WHERE [SlcNro] = @SlcNro",true, GxErrorMask.GX_NOMASK, false, this,prm3,1,0,true,false )
                ,new CursorDef("T00406", "SELECT [ForNomAbre] FROM [Abt022] WHERE [ForCod] = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,prm4,1,0,true,false )
                ,new CursorDef("T00407", "SELECT COALESCE( [DocDesL1Ti], '') AS SlcDscTitu FROM [T0008] WHERE [DocNro] = @SlcNroDocu",true, GxErrorMask.GX_NOMASK, false, this,prm5,1,0,true,false )
                ,new CursorDef("T00408", "SELECT [PedNro], [PedDesPaga], [PedDesTran], [PedValTota], [PedValFret], [PedValOutr], [PedIndImpr], [PedDat], [PedPraEntr], [PedIndCanc], [PedCodForn], [PedCampo1L], [PedCodUnid], [CdpCod] FROM [aqt002] WITH (UPDLOCK) WHERE [PedNro] = @PedNro",true, GxErrorMask.GX_NOMASK, false, this,prm6,1,0,true,false )
                ,new CursorDef("T00409", "SELECT [PedNro], [PedDesPaga], [PedDesTran], [PedValTota], [PedValFret], [PedValOutr], [PedIndImpr], [PedDat], [PedPraEntr], [PedIndCanc], [PedCodForn], [PedCampo1L], [PedCodUnid], [CdpCod] FROM [aqt002] WHERE [PedNro] = @PedNro",true, GxErrorMask.GX_NOMASK, false, this,prm7,1,0,true,false )
                ,new CursorDef("T004010", "SELECT [CdpDes] FROM [Aqt003] WHERE [CdpCod] = @CdpCod",true, GxErrorMask.GX_NOMASK, false, this,prm8,1,0,true,false )
                ,new CursorDef("T004011", "SELECT [ForNomComp] AS PedNomForn FROM [Abt022] WHERE [ForCod] = @PedCodForn",true, GxErrorMask.GX_NOMASK, false, this,prm9,1,0,true,false )
                ,new CursorDef("T004012", "SELECT T3.[ForCod], TM1.[PedNro], TM1.[PedDesPaga], TM1.[PedDesTran], TM1.[PedValTota], TM1.[PedValFret], TM1.[PedValOutr], TM1.[PedIndImpr], TM1.[PedDat], TM1.[PedPraEntr], TM1.[PedIndCanc], TM1.[PedCodForn], TM1.[PedCampo1L], TM1.[PedCodUnid], T2.[CdpDes], TM1.[CdpCod], T3.[ForNomComp] AS PedNomForn FROM (([aqt002] TM1 LEFT JOIN [Aqt003] T2 ON T2.[CdpCod] = TM1.[CdpCod]) LEFT JOIN [Abt022] T3 ON T3.[ForCod] = TM1.[PedCodForn]) WHERE TM1.[PedNro] = @PedNro ORDER BY TM1.[PedNro]",true, GxErrorMask.GX_NOMASK, false, this,prm10,1,0,true,false )
                ,new CursorDef("T004013", "SELECT [ForNomComp] AS PedNomForn FROM [Abt022] WHERE [ForCod] = @PedCodForn",true, GxErrorMask.GX_NOMASK, false, this,prm11,1,0,true,false )
                ,new CursorDef("T004014", "SELECT [CdpDes] FROM [Aqt003] WHERE [CdpCod] = @CdpCod",true, GxErrorMask.GX_NOMASK, false, this,prm12,1,0,true,false )
                ,new CursorDef("T004015", "SELECT [PedNro] FROM [aqt002] WHERE [PedNro] = @PedNro",true, GxErrorMask.GX_NOMASK, false, this,prm13,1,0,true,false )
                ,new CursorDef("T004016", "SELECT TOP 1 [PedNro] FROM [aqt002] WHERE ( [PedNro] > @PedNro) ORDER BY [PedNro]",true, GxErrorMask.GX_NOMASK, false, this,prm14,1,0,true,false )
                ,new CursorDef("T004017", "SELECT TOP 1 [PedNro] FROM [aqt002] WHERE ( [PedNro] < @PedNro) ORDER BY [PedNro] DESC",true, GxErrorMask.GX_NOMASK, false, this,prm15,1,0,true,false )
                ,new CursorDef("T418", "INSERT INTO [aqt002]([PedNro], [PedDesPaga], [PedDesTran], [PedValTota], [PedValFret], [PedValOutr], [PedIndImpr], [PedDat], [PedPraEntr], [PedIndCanc], [PedCodForn], [PedCampo1L], [PedCodUnid], [CdpCod]) VALUES(@PedNro, @PedDesPaga, @PedDesTran, @PedValTota, @PedValFret, @PedValOutr, @PedIndImpr, @PedDat, @PedPraEntr, @PedIndCanc, @PedCodForn, @PedCampo1L, @PedCodUnid, @CdpCod)", GxErrorMask.GX_NOMASK,prm16)
                ,new CursorDef("T419", "UPDATE [aqt002] SET [PedDesPaga]=@PedDesPaga, [PedDesTran]=@PedDesTran, [PedValTota]=@PedValTota, [PedValFret]=@PedValFret, [PedValOutr]=@PedValOutr, [PedIndImpr]=@PedIndImpr, [PedDat]=@PedDat, [PedPraEntr]=@PedPraEntr, [PedIndCanc]=@PedIndCanc, [PedCodForn]=@PedCodForn, [PedCampo1L]=@PedCampo1L, [PedCodUnid]=@PedCodUnid, [CdpCod]=@CdpCod WHERE [PedNro] = @PedNro", GxErrorMask.GX_NOMASK,prm17)
                ,new CursorDef("T420", "DELETE FROM [aqt002] WHERE [PedNro] = @PedNro", GxErrorMask.GX_NOMASK,prm18)
                ,new CursorDef("T004021", "SELECT [ForNomComp] AS PedNomForn FROM [Abt022] WHERE [ForCod] = @PedCodForn",true, GxErrorMask.GX_NOMASK, false, this,prm19,1,0,true,false )
                ,new CursorDef("T004022", "SELECT [CdpDes] FROM [Aqt003] WHERE [CdpCod] = @CdpCod",true, GxErrorMask.GX_NOMASK, false, this,prm20,1,0,true,false )
                ,new CursorDef("T004023", "SELECT [PedNro] FROM [aqt002] ORDER BY [PedNro]",true, GxErrorMask.GX_NOMASK, false, this,prm21,1,0,true,false )
                ,new CursorDef("T004024", "SELECT T4.[DocNro], T1.[PedNro], T2.[SlcNroPedi], T2.[SlcDesL1Ti], T2.[SlcNomL1Au], T2.[SlcDatSoli], T2.[SlcDatPreR], T2.[SlcDatRece], T2.[SlcQuantid], T2.[SlcValUnit], T3.[ForNomAbre], T2.[SlcNroDocu], T2.[SlcIndSitu], T1.[SlcNro], T2.[ForCod], COALESCE( T4.[DocDesL1Ti], '') AS SlcDscTitu FROM ((([aqt0021] T1 INNER JOIN [aqt001] T2 ON T2.[SlcNro] = T1.[SlcNro]) LEFT JOIN [Abt022] T3 ON T3.[ForCod] = T2.[ForCod]) LEFT JOIN [T0008] T4 ON T4.[DocNro] = T2.[SlcNroDocu]) WHERE T1.[PedNro] = @PedNro and T1.[SlcNro] = @SlcNro ORDER BY T1.[PedNro], T1.[SlcNro]",true, GxErrorMask.GX_NOMASK, false, this,prm22,1,0,true,false )
                ,new CursorDef("T004025", "SELECT [SlcNroPedi], [SlcDesL1Ti], [SlcNomL1Au], [SlcDatSoli], [SlcDatPreR], [SlcDatRece], [SlcQuantid], [SlcValUnit], [SlcNroDocu], [SlcIndSitu], [ForCod] FROM [aqt001] WHERE [SlcNro] = @SlcNro",true, GxErrorMask.GX_NOMASK, false, this,prm23,1,0,true,false )
                ,new CursorDef("T004026", "SELECT COALESCE( [DocDesL1Ti], '') AS SlcDscTitu FROM [T0008] WHERE [DocNro] = @SlcNroDocu",true, GxErrorMask.GX_NOMASK, false, this,prm24,1,0,true,false )
                ,new CursorDef("T004027", "SELECT [ForNomAbre] FROM [Abt022] WHERE [ForCod] = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,prm25,1,0,true,false )
                ,new CursorDef("T004028", "SELECT [PedNro], [SlcNro] FROM [aqt0021] WHERE [PedNro] = @PedNro AND [SlcNro] = @SlcNro",true, GxErrorMask.GX_NOMASK, false, this,prm26,1,0,true,false )
                ,new CursorDef("T429", "INSERT INTO [aqt0021]([PedNro], [SlcNro]) VALUES(@PedNro, @SlcNro)", GxErrorMask.GX_NOMASK,prm27)
                ,new CursorDef("T430", "DELETE FROM [aqt0021] WHERE [PedNro] = @PedNro AND [SlcNro] = @SlcNro", GxErrorMask.GX_NOMASK,prm28)
                ,new CursorDef("T004031", "SELECT [SlcNroPedi], [SlcDesL1Ti], [SlcNomL1Au], [SlcDatSoli], [SlcDatPreR], [SlcDatRece], [SlcQuantid], [SlcValUnit], [SlcNroDocu], [SlcIndSitu], [ForCod] FROM [aqt001] WHERE [SlcNro] = @SlcNro",true, GxErrorMask.GX_NOMASK, false, this,prm29,1,0,true,false )
                ,new CursorDef("T004032", "SELECT COALESCE( [DocDesL1Ti], '') AS SlcDscTitu FROM [T0008] WHERE [DocNro] = @SlcNroDocu",true, GxErrorMask.GX_NOMASK, false, this,prm30,1,0,true,false )
                ,new CursorDef("T004033", "SELECT [ForNomAbre] FROM [Abt022] WHERE [ForCod] = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,prm31,1,0,true,false )
                ,new CursorDef("T434", "UPDATE [aqt001] SET [SlcNroPedi]=@SlcNroPedi WHERE [SlcNro] = @SlcNro", GxErrorMask.GX_NOMASK,prm32)
                ,new CursorDef("T004035", "SELECT [PedNro], [SlcNro] FROM [aqt0021] WHERE [PedNro] = @PedNro ORDER BY [PedNro], [SlcNro]",true, GxErrorMask.GX_NOMASK, false, this,prm33,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, writing element 0 of each slot array
      /// so the caller sees the value after return. Each cast must match the array type the caller
      /// put in that slot, or it throws InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only SELECT cursors have a case; cursors 16-18, 27, 28 and 32 fall through and leave
         // buf untouched.
         switch ( cursor )
         {
            // A link row gives both key parts as int, without null flags; cases 1, 26 and 33 read
            // the same pair.
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // A request row fills eleven columns into twelve slots. The three dates come through
            // getGXDateTime and SlcValUnit as decimal, and only ForCod (column 11) gets a null
            // flag, in slot 11. Cases 3, 23 and 29 share this layout.
            case 2 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
               ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
               ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
               ((int[]) buf[6])[0] = rslt.getInt(7);
               ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
               ((int[]) buf[8])[0] = rslt.getInt(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((int[]) buf[10])[0] = rslt.getInt(11);
               ((bool[]) buf[11])[0] = rslt.wasNull(11);
               return;
            case 3 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
               ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
               ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
               ((int[]) buf[6])[0] = rslt.getInt(7);
               ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
               ((int[]) buf[8])[0] = rslt.getInt(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((int[]) buf[10])[0] = rslt.getInt(11);
               ((bool[]) buf[11])[0] = rslt.wasNull(11);
               return;
            // The supplier short name is read without a null flag, while the title reads (cases 5,
            // 24, 30) add one.
            case 4 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 5 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            // An order row fills fourteen columns into fifteen slots, and only CdpCod (column 14)
            // gets a null flag; cases 6 and 7 share this layout.
            case 6 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
               ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
               ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((int[]) buf[10])[0] = rslt.getInt(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((short[]) buf[12])[0] = rslt.getShort(13);
               ((short[]) buf[13])[0] = rslt.getShort(14);
               ((bool[]) buf[14])[0] = rslt.wasNull(14);
               return;
            case 7 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
               ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
               ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((int[]) buf[10])[0] = rslt.getInt(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((short[]) buf[12])[0] = rslt.getShort(13);
               ((short[]) buf[13])[0] = rslt.getShort(14);
               ((bool[]) buf[14])[0] = rslt.wasNull(14);
               return;
            case 8 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 9 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            // The joined order read starts with T3.ForCod, so slot 0 holds the supplier code from
            // Abt022 and PedNro moves to slot 1. Each order column then sits one slot later than
            // in case 6; for example, PedCodUnid moves from slot 12 to slot 13. CdpDes takes slot
            // 14 ahead of CdpCod. CdpCod and PedNomForn carry flags in slots 16 and 18, and the
            // PedNomForn flag is true when PedCodForn matches no supplier.
            case 10 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
               ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
               ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((int[]) buf[11])[0] = rslt.getInt(12);
               ((String[]) buf[12])[0] = rslt.getVarchar(13);
               ((short[]) buf[13])[0] = rslt.getShort(14);
               ((String[]) buf[14])[0] = rslt.getVarchar(15);
               ((short[]) buf[15])[0] = rslt.getShort(16);
               ((bool[]) buf[16])[0] = rslt.wasNull(16);
               ((String[]) buf[17])[0] = rslt.getVarchar(17);
               ((bool[]) buf[18])[0] = rslt.wasNull(17);
               return;
            // The order supplier's full name plus its NULL flag; cases 9, 11 and 19 run the same
            // query with this layout.
            case 11 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            // The payment condition description, read without a null flag; cases 8, 12 and 20
            // share the query.
            case 12 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // The key check and the next and previous lookups return only PedNro, into slot 0.
            case 13 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 14 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 15 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 19 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            case 20 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Every order number, one per row in ascending order.
            case 21 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // The joined line fills sixteen columns into eighteen slots. DocNro from T0008 is slot
            // 0, PedNro slot 1, and the request columns slots 2 to 12, with ForNomAbre in slot 10
            // between SlcValUnit and SlcNroDocu. SlcNro is slot 13, and ForCod sits in slot 14
            // with its flag in 15. The title is slot 16 with its flag in 17, and comes through
            // COALESCE as '' when the document is missing.
            case 22 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
               ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
               ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(8);
               ((int[]) buf[8])[0] = rslt.getInt(9);
               ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((int[]) buf[11])[0] = rslt.getInt(12);
               ((String[]) buf[12])[0] = rslt.getVarchar(13);
               ((int[]) buf[13])[0] = rslt.getInt(14);
               ((int[]) buf[14])[0] = rslt.getInt(15);
               ((bool[]) buf[15])[0] = rslt.wasNull(15);
               ((String[]) buf[16])[0] = rslt.getVarchar(16);
               ((bool[]) buf[17])[0] = rslt.wasNull(16);
               return;
            // A plain request read, with the same layout as case 2.
            case 23 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
               ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
               ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
               ((int[]) buf[6])[0] = rslt.getInt(7);
               ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
               ((int[]) buf[8])[0] = rslt.getInt(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((int[]) buf[10])[0] = rslt.getInt(11);
               ((bool[]) buf[11])[0] = rslt.wasNull(11);
               return;
            // The document title plus its NULL flag, as in cases 5 and 30.
            case 24 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            // The supplier short name without a flag, as in cases 4 and 31.
            case 25 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // The line key check returns both key parts as int.
            case 26 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // A plain request read, again in the layout of case 2.
            case 29 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
               ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
               ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
               ((int[]) buf[6])[0] = rslt.getInt(7);
               ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
               ((int[]) buf[8])[0] = rslt.getInt(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((int[]) buf[10])[0] = rslt.getInt(11);
               ((bool[]) buf[11])[0] = rslt.wasNull(11);
               return;
            case 30 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            case 31 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // The order's lines come back as PedNro and SlcNro pairs, ordered by SlcNro within the
            // order.
            case 33 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
         }
      }
   }
}
