/*
 * Holds the SQL text, parameter declarations and result-column mapping for every database cursor
 * that tabt019 runs against loans, loaned items and the tables they reference. getCursors first
 * makes sure the static definition array is built, then wraps each definition in a row-reading
 * ForEachCursor or a row-changing UpdateCursor at the same index. Callers address a cursor only by
 * that index. For reading cursors, the data layer hands each fetched row to getResults with the
 * same index, and getResults copies the columns into caller-supplied one-element typed arrays. The
 * index must therefore agree in three places: the def array order, the getCursors list and the
 * getResults case labels.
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
   /// Cursors of tabt019, the loans (Emt012) with their loaned items (Abt019), numbered as its pr_default.execute
   /// calls and its buffer list: 0-1 an item by key, 2-5 and 24-27 and 32-35 the item's document (T0008), copy
   /// (T0049), volume (T0050) and category (abt021), 6-7 a loan by key, 8-9 and 11-12 and 20-21 the patron
   /// (Emt011) and its type (Emt010), 10 a loan with its patron and type, 13 key check, 14-15 next and previous
   /// loan, 16 a loan locked for update, 17-19 insert, update and delete of a loan, 22 every loan, 23 an item with
   /// its document, copy and category, 28 item key check, 29-31 insert, update and delete of an item, 36 the
   /// loan's items.
   /// </summary>
   public class tabt019__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Position in the returned array is the cursor number callers pass when executing, so
      /// inserting, removing or reordering an entry shifts every later number. Entries 17-19 and
      /// 29-31 are INSERT, UPDATE or DELETE statements, so they are wrapped as UpdateCursor; every
      /// other entry is a SELECT wrapped as ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array below is built, because def stays null until
         // cursorDefinitions fills it and indexing a null def would throw.
         cursorDefinitions();
         // A fresh wrapper array is built on each call, but the CursorDef objects inside come from
         // the static def and are shared.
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
           ,new UpdateCursor(def[17])
           ,new UpdateCursor(def[18])
           ,new UpdateCursor(def[19])
           ,new ForEachCursor(def[20])
           ,new ForEachCursor(def[21])
           ,new ForEachCursor(def[22])
           ,new ForEachCursor(def[23])
           ,new ForEachCursor(def[24])
           ,new ForEachCursor(def[25])
           ,new ForEachCursor(def[26])
           ,new ForEachCursor(def[27])
           ,new ForEachCursor(def[28])
           ,new UpdateCursor(def[29])
           ,new UpdateCursor(def[30])
           ,new UpdateCursor(def[31])
           ,new ForEachCursor(def[32])
           ,new ForEachCursor(def[33])
           ,new ForEachCursor(def[34])
           ,new ForEachCursor(def[35])
           ,new ForEachCursor(def[36])
         };
      }

      /// <summary>
      /// Static, so it is shared by every instance in the process and is built at most once per
      /// process under normal single-threaded first use. It holds 37 definitions, indexed 0-36.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds def only while it is still null, so every call after the first reuses the existing
      /// definitions unchanged. Each prmN array below belongs to the CursorDef at index N.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Once def is set, the whole body is skipped, so edits to a statement only take effect in
         // a new process.
         if ( def == null )
         {
            // Each parameter entry lists name, SqlDbType, size and a trailing 0. EptNroSequ is
            // Decimal with 18 digits and no scale, and getResults reads it back with getLong. The
            // largest 18-digit value, 999,999,999,999,999,999, is below the long maximum of
            // 9,223,372,036,854,775,807, so it fits. Cursor 0 reads the item row WITH (UPDLOCK),
            // which in SQL Server holds an update lock on the matched row until the transaction
            // ends.
            Object[] prm0 = new Object[] {new Object[] {"@EptNroSequ",SqlDbType.Decimal,18,0} ,new Object[] {"@EpiNroTomb",SqlDbType.Int,9,0}};
            // Same key as prm0; cursor 1 returns the same columns as cursor 0 but takes no update
            // lock.
            Object[] prm1 = new Object[] {new Object[] {"@EptNroSequ",SqlDbType.Decimal,18,0} ,new Object[] {"@EpiNroTomb",SqlDbType.Int,9,0}};
            Object[] prm2 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // The copy in T0049 is keyed by three columns, so all three must be bound.
            Object[] prm3 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // The volume in T0050 extends the copy key with volume and tome numbers, five columns
            // in all.
            Object[] prm4 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            Object[] prm5 = new Object[] {new Object[] {"@CaeCod",SqlDbType.SmallInt,4,0}};
            Object[] prm6 = new Object[] {new Object[] {"@EptNroSequ",SqlDbType.Decimal,18,0}};
            Object[] prm7 = new Object[] {new Object[] {"@EptNroSequ",SqlDbType.Decimal,18,0}};
            // UsbCod and TiuCod are bound as VarChar(250), matching the string buffers getResults
            // fills for these keys.
            Object[] prm8 = new Object[] {new Object[] {"@UsbCod",SqlDbType.VarChar,250,0}};
            Object[] prm9 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,250,0}};
            // Cursor 10 inner-joins the loan to Emt011 and Emt010. A loan whose patron row, or
            // whose patron's type row, is missing returns no row at all, even though the loan
            // itself exists.
            Object[] prm10 = new Object[] {new Object[] {"@EptNroSequ",SqlDbType.Decimal,18,0}};
            Object[] prm11 = new Object[] {new Object[] {"@UsbCod",SqlDbType.VarChar,250,0}};
            Object[] prm12 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,250,0}};
            // Cursor 13 selects only the key, so finding a row is the whole answer to whether that
            // loan number exists.
            Object[] prm13 = new Object[] {new Object[] {"@EptNroSequ",SqlDbType.Decimal,18,0}};
            // Cursor 14 takes the smallest key greater than the parameter. With loans 5, 8 and 12
            // and a current key of 8, it returns 12. With 12 as the current key, it returns no
            // row.
            Object[] prm14 = new Object[] {new Object[] {"@EptNroSequ",SqlDbType.Decimal,18,0}};
            // Cursor 15 mirrors cursor 14 with < and a descending order, so from 8 it returns 5,
            // and from 5 it returns nothing.
            Object[] prm15 = new Object[] {new Object[] {"@EptNroSequ",SqlDbType.Decimal,18,0}};
            // Cursor 16 is the same locked read as cursor 6.
            Object[] prm16 = new Object[] {new Object[] {"@EptNroSequ",SqlDbType.Decimal,18,0}};
            // Order follows the INSERT column list: key first, UsbCod last.
            Object[] prm17 = new Object[] {new Object[] {"@EptNroSequ",SqlDbType.Decimal,18,0} ,new Object[] {"@EptDatReti",SqlDbType.DateTime,8,0} ,new Object[] {"@EptCodUsua",SqlDbType.VarChar,250,0} ,new Object[] {"@EptHorReti",SqlDbType.VarChar,250,0} ,new Object[] {"@EptTipEmpr",SqlDbType.VarChar,250,0} ,new Object[] {"@UsbCod",SqlDbType.VarChar,250,0}};
            // Order follows the UPDATE statement, where the SET values come first and the key used
            // in WHERE comes last. Moving EptNroSequ to the front would misalign it with the
            // statement.
            Object[] prm18 = new Object[] {new Object[] {"@EptDatReti",SqlDbType.DateTime,8,0} ,new Object[] {"@EptCodUsua",SqlDbType.VarChar,250,0} ,new Object[] {"@EptHorReti",SqlDbType.VarChar,250,0} ,new Object[] {"@EptTipEmpr",SqlDbType.VarChar,250,0} ,new Object[] {"@UsbCod",SqlDbType.VarChar,250,0} ,new Object[] {"@EptNroSequ",SqlDbType.Decimal,18,0}};
            Object[] prm19 = new Object[] {new Object[] {"@EptNroSequ",SqlDbType.Decimal,18,0}};
            Object[] prm20 = new Object[] {new Object[] {"@UsbCod",SqlDbType.VarChar,250,0}};
            Object[] prm21 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,250,0}};
            // Empty, because cursor 22 reads every loan key with no filter.
            Object[] prm22 = new Object[] {};
            // Cursor 23 inner-joins the item to T0008, T0049 and T0050 but left-joins abt021. An
            // item missing any of the first three related rows is not returned, while a missing
            // category still returns the row with null name and flag.
            Object[] prm23 = new Object[] {new Object[] {"@EptNroSequ",SqlDbType.Decimal,18,0} ,new Object[] {"@EpiNroTomb",SqlDbType.Int,9,0}};
            Object[] prm24 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm25 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm26 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            Object[] prm27 = new Object[] {new Object[] {"@CaeCod",SqlDbType.SmallInt,4,0}};
            Object[] prm28 = new Object[] {new Object[] {"@EptNroSequ",SqlDbType.Decimal,18,0} ,new Object[] {"@EpiNroTomb",SqlDbType.Int,9,0}};
            // Sixteen entries in the same order as the INSERT column list, which also matches the
            // SELECT order of cursors 0 and 1.
            Object[] prm29 = new Object[] {new Object[] {"@EptNroSequ",SqlDbType.Decimal,18,0} ,new Object[] {"@EpiNroTomb",SqlDbType.Int,9,0} ,new Object[] {"@EpiDatDevP",SqlDbType.DateTime,8,0} ,new Object[] {"@EpiDatDevE",SqlDbType.DateTime,8,0} ,new Object[] {"@EpiDatReti",SqlDbType.DateTime,8,0} ,new Object[] {"@EpiDesDado",SqlDbType.VarChar,250,0} ,new Object[] {"@EpiCodBibU",SqlDbType.VarChar,250,0} ,new Object[] {"@EpiIndDevo",SqlDbType.VarChar,250,0} ,new Object[] {"@EpiTipPraz",SqlDbType.VarChar,250,0} ,new Object[] {"@EpiTipEmpr",SqlDbType.VarChar,250,0} ,new Object[] {"@EpiCodUnid",SqlDbType.SmallInt,4,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // The fourteen SET values come first and the two key columns used in the WHERE come
            // last, following the statement's order.
            Object[] prm30 = new Object[] {new Object[] {"@EpiDatDevP",SqlDbType.DateTime,8,0} ,new Object[] {"@EpiDatDevE",SqlDbType.DateTime,8,0} ,new Object[] {"@EpiDatReti",SqlDbType.DateTime,8,0} ,new Object[] {"@EpiDesDado",SqlDbType.VarChar,250,0} ,new Object[] {"@EpiCodBibU",SqlDbType.VarChar,250,0} ,new Object[] {"@EpiIndDevo",SqlDbType.VarChar,250,0} ,new Object[] {"@EpiTipPraz",SqlDbType.VarChar,250,0} ,new Object[] {"@EpiTipEmpr",SqlDbType.VarChar,250,0} ,new Object[] {"@EpiCodUnid",SqlDbType.SmallInt,4,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0} ,new Object[] {"@EptNroSequ",SqlDbType.Decimal,18,0} ,new Object[] {"@EpiNroTomb",SqlDbType.Int,9,0}};
            Object[] prm31 = new Object[] {new Object[] {"@EptNroSequ",SqlDbType.Decimal,18,0} ,new Object[] {"@EpiNroTomb",SqlDbType.Int,9,0}};
            Object[] prm32 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm33 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm34 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            Object[] prm35 = new Object[] {new Object[] {"@CaeCod",SqlDbType.SmallInt,4,0}};
            // Cursor 36 filters on the loan key only and orders by item number, so it yields every
            // item of one loan in ascending EpiNroTomb.
            Object[] prm36 = new Object[] {new Object[] {"@EptNroSequ",SqlDbType.Decimal,18,0}};
            // SELECT definitions use the long constructor with a parameter array and this helper.
            // Data-changing statements use the three-argument form with only an error mask and
            // parameters.
            def = new CursorDef[] {
                 new CursorDef("T000M2", "SELECT [EptNroSequ], [EpiNroTomb], [EpiDatDevP], [EpiDatDevE], [EpiDatReti], [EpiDesDado], [EpiCodBibU], [EpiIndDevo], [EpiTipPraz], [EpiTipEmpr], [EpiCodUnid], [UndCod], [DocNro], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo] FROM [Abt019] WITH (UPDLOCK) WHERE [EptNroSequ] = @EptNroSequ AND [EpiNroTomb] = @EpiNroTomb",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
                ,new CursorDef("T000M3", "SELECT [EptNroSequ], [EpiNroTomb], [EpiDatDevP], [EpiDatDevE], [EpiDatReti], [EpiDesDado], [EpiCodBibU], [EpiIndDevo], [EpiTipPraz], [EpiTipEmpr], [EpiCodUnid], [UndCod], [DocNro], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo] FROM [Abt019] WHERE [EptNroSequ] = @EptNroSequ AND [EpiNroTomb] = @EpiNroTomb",true, GxErrorMask.GX_NOMASK, false, this,prm1,1,0,true,false )
                ,new CursorDef("T000M4", "SELECT [DocDesL1Ti], [TidCod], [PerNro] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm2,1,0,true,false )
                ,new CursorDef("T000M5", "SELECT [DoeDatLimi] FROM [T0049] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm3,1,0,true,false )
                ,new CursorDef("T000M6", "SELECT [CaeCod] FROM [T0050] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm4,1,0,true,false )
                ,new CursorDef("T000M7", "SELECT [CaeNom], [CaeIndVesp] FROM [abt021] WHERE [CaeCod] = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm5,1,0,true,false )
                ,new CursorDef("T000M8", "SELECT [EptNroSequ], [EptDatReti], [EptCodUsua], [EptHorReti], [EptTipEmpr], [UsbCod] FROM [Emt012] WITH (UPDLOCK) WHERE [EptNroSequ] = @EptNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm6,1,0,true,false )
                ,new CursorDef("T000M9", "SELECT [EptNroSequ], [EptDatReti], [EptCodUsua], [EptHorReti], [EptTipEmpr], [UsbCod] FROM [Emt012] WHERE [EptNroSequ] = @EptNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm7,1,0,true,false )
                ,new CursorDef("T000M10", "SELECT [UsbNom], [UsbNomFoto], [TiuCod] FROM [Emt011] WHERE [UsbCod] = @UsbCod",true, GxErrorMask.GX_NOMASK, false, this,prm8,1,0,true,false )
                ,new CursorDef("T000M11", "SELECT [TiuDes] FROM [Emt010] WHERE [TiuCod] = @TiuCod",true, GxErrorMask.GX_NOMASK, false, this,prm9,1,0,true,false )
                ,new CursorDef("T000M12", "SELECT TM1.[EptNroSequ], TM1.[EptDatReti], T2.[UsbNom], T2.[UsbNomFoto], T3.[TiuDes], TM1.[EptCodUsua], TM1.[EptHorReti], TM1.[EptTipEmpr], TM1.[UsbCod], T2.[TiuCod] FROM (([Emt012] TM1 INNER JOIN [Emt011] T2 ON T2.[UsbCod] = TM1.[UsbCod]) INNER JOIN [Emt010] T3 ON T3.[TiuCod] = T2.[TiuCod]) WHERE TM1.[EptNroSequ] = @EptNroSequ ORDER BY TM1.[EptNroSequ]",true, GxErrorMask.GX_NOMASK, false, this,prm10,1,0,true,false )
                ,new CursorDef("T000M13", "SELECT [UsbNom], [UsbNomFoto], [TiuCod] FROM [Emt011] WHERE [UsbCod] = @UsbCod",true, GxErrorMask.GX_NOMASK, false, this,prm11,1,0,true,false )
                ,new CursorDef("T000M14", "SELECT [TiuDes] FROM [Emt010] WHERE [TiuCod] = @TiuCod",true, GxErrorMask.GX_NOMASK, false, this,prm12,1,0,true,false )
                ,new CursorDef("T000M15", "SELECT [EptNroSequ] FROM [Emt012] WHERE [EptNroSequ] = @EptNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm13,1,0,true,false )
                ,new CursorDef("T000M16", "SELECT TOP 1 [EptNroSequ] FROM [Emt012] WHERE ( [EptNroSequ] > @EptNroSequ) ORDER BY [EptNroSequ]",true, GxErrorMask.GX_NOMASK, false, this,prm14,1,0,true,false )
                ,new CursorDef("T000M17", "SELECT TOP 1 [EptNroSequ] FROM [Emt012] WHERE ( [EptNroSequ] < @EptNroSequ) ORDER BY [EptNroSequ] DESC",true, GxErrorMask.GX_NOMASK, false, this,prm15,1,0,true,false )
                ,new CursorDef("T000M18", "SELECT [EptNroSequ], [EptDatReti], [EptCodUsua], [EptHorReti], [EptTipEmpr], [UsbCod] FROM [Emt012] WITH (UPDLOCK) WHERE [EptNroSequ] = @EptNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm16,1,0,true,false )
                ,new CursorDef("T000M19", "INSERT INTO [Emt012]([EptNroSequ], [EptDatReti], [EptCodUsua], [EptHorReti], [EptTipEmpr], [UsbCod]) VALUES(@EptNroSequ, @EptDatReti, @EptCodUsua, @EptHorReti, @EptTipEmpr, @UsbCod)", GxErrorMask.GX_NOMASK,prm17)
                ,new CursorDef("T000M20", "UPDATE [Emt012] SET [EptDatReti]=@EptDatReti, [EptCodUsua]=@EptCodUsua, [EptHorReti]=@EptHorReti, [EptTipEmpr]=@EptTipEmpr, [UsbCod]=@UsbCod WHERE [EptNroSequ] = @EptNroSequ", GxErrorMask.GX_NOMASK,prm18)
                ,new CursorDef("T000M21", "DELETE FROM [Emt012] WHERE [EptNroSequ] = @EptNroSequ", GxErrorMask.GX_NOMASK,prm19)
                ,new CursorDef("T000M22", "SELECT [UsbNom], [UsbNomFoto], [TiuCod] FROM [Emt011] WHERE [UsbCod] = @UsbCod",true, GxErrorMask.GX_NOMASK, false, this,prm20,1,0,true,false )
                ,new CursorDef("T000M23", "SELECT [TiuDes] FROM [Emt010] WHERE [TiuCod] = @TiuCod",true, GxErrorMask.GX_NOMASK, false, this,prm21,1,0,true,false )
                ,new CursorDef("T000M24", "SELECT [EptNroSequ] FROM [Emt012] ORDER BY [EptNroSequ]",true, GxErrorMask.GX_NOMASK, false, this,prm22,1,0,true,false )
                ,new CursorDef("T000M25", "SELECT T1.[EptNroSequ], T1.[EpiNroTomb], T3.[DoeDatLimi], T2.[DocDesL1Ti], T1.[EpiDatDevP], T1.[EpiDatDevE], T5.[CaeNom], T5.[CaeIndVesp], T1.[EpiDatReti], T1.[EpiDesDado], T1.[EpiCodBibU], T1.[EpiIndDevo], T1.[EpiTipPraz], T1.[EpiTipEmpr], T1.[EpiCodUnid], T1.[UndCod], T1.[DocNro], T2.[TidCod], T2.[PerNro], T1.[DoeNroSequ], T1.[DvoNroVolu], T1.[DvoNroTomo], T4.[CaeCod] FROM (((([Abt019] T1 INNER JOIN [T0008] T2 ON T2.[DocNro] = T1.[DocNro]) INNER JOIN [T0049] T3 ON T3.[DocNro] = T1.[DocNro] AND T3.[UndCod] = T1.[UndCod] AND T3.[DoeNroSequ] = T1.[DoeNroSequ]) INNER JOIN [T0050] T4 ON T4.[DocNro] = T1.[DocNro] AND T4.[UndCod] = T1.[UndCod] AND T4.[DoeNroSequ] = T1.[DoeNroSequ] AND T4.[DvoNroVolu] = T1.[DvoNroVolu] AND T4.[DvoNroTomo] = T1.[DvoNroTomo]) LEFT JOIN [abt021] T5 ON T5.[CaeCod] = T4.[CaeCod]) WHERE T1.[EptNroSequ] = @EptNroSequ and T1.[EpiNroTomb] = @EpiNroTomb ORDER BY T1.[EptNroSequ], T1.[EpiNroTomb]",true, GxErrorMask.GX_NOMASK, false, this,prm23,1,0,true,false )
                ,new CursorDef("T000M26", "SELECT [DocDesL1Ti], [TidCod], [PerNro] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm24,1,0,true,false )
                ,new CursorDef("T000M27", "SELECT [DoeDatLimi] FROM [T0049] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm25,1,0,true,false )
                ,new CursorDef("T000M28", "SELECT [CaeCod] FROM [T0050] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm26,1,0,true,false )
                ,new CursorDef("T000M29", "SELECT [CaeNom], [CaeIndVesp] FROM [abt021] WHERE [CaeCod] = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm27,1,0,true,false )
                ,new CursorDef("T000M30", "SELECT [EptNroSequ], [EpiNroTomb] FROM [Abt019] WHERE [EptNroSequ] = @EptNroSequ AND [EpiNroTomb] = @EpiNroTomb",true, GxErrorMask.GX_NOMASK, false, this,prm28,1,0,true,false )
                ,new CursorDef("T000M31", "INSERT INTO [Abt019]([EptNroSequ], [EpiNroTomb], [EpiDatDevP], [EpiDatDevE], [EpiDatReti], [EpiDesDado], [EpiCodBibU], [EpiIndDevo], [EpiTipPraz], [EpiTipEmpr], [EpiCodUnid], [UndCod], [DocNro], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo]) VALUES(@EptNroSequ, @EpiNroTomb, @EpiDatDevP, @EpiDatDevE, @EpiDatReti, @EpiDesDado, @EpiCodBibU, @EpiIndDevo, @EpiTipPraz, @EpiTipEmpr, @EpiCodUnid, @UndCod, @DocNro, @DoeNroSequ, @DvoNroVolu, @DvoNroTomo)", GxErrorMask.GX_NOMASK,prm29)
                ,new CursorDef("T000M32", "UPDATE [Abt019] SET [EpiDatDevP]=@EpiDatDevP, [EpiDatDevE]=@EpiDatDevE, [EpiDatReti]=@EpiDatReti, [EpiDesDado]=@EpiDesDado, [EpiCodBibU]=@EpiCodBibU, [EpiIndDevo]=@EpiIndDevo, [EpiTipPraz]=@EpiTipPraz, [EpiTipEmpr]=@EpiTipEmpr, [EpiCodUnid]=@EpiCodUnid, [UndCod]=@UndCod, [DocNro]=@DocNro, [DoeNroSequ]=@DoeNroSequ, [DvoNroVolu]=@DvoNroVolu, [DvoNroTomo]=@DvoNroTomo WHERE [EptNroSequ] = @EptNroSequ AND [EpiNroTomb] = @EpiNroTomb", GxErrorMask.GX_NOMASK,prm30)
                ,new CursorDef("T000M33", "DELETE FROM [Abt019] WHERE [EptNroSequ] = @EptNroSequ AND [EpiNroTomb] = @EpiNroTomb", GxErrorMask.GX_NOMASK,prm31)
                ,new CursorDef("T000M34", "SELECT [DocDesL1Ti], [TidCod], [PerNro] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm32,1,0,true,false )
                ,new CursorDef("T000M35", "SELECT [DoeDatLimi] FROM [T0049] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm33,1,0,true,false )
                ,new CursorDef("T000M36", "SELECT [CaeCod] FROM [T0050] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm34,1,0,true,false )
                ,new CursorDef("T000M37", "SELECT [CaeNom], [CaeIndVesp] FROM [abt021] WHERE [CaeCod] = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm35,1,0,true,false )
                ,new CursorDef("T000M38", "SELECT [EptNroSequ], [EpiNroTomb] FROM [Abt019] WHERE [EptNroSequ] = @EptNroSequ ORDER BY [EptNroSequ], [EpiNroTomb]",true, GxErrorMask.GX_NOMASK, false, this,prm36,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Called per fetched row, with cursor selecting the column layout. Each buf element is a
      /// one-element array of the expected CLR type, so a cast fails at run time if the caller
      /// supplies a different type. rslt column numbers are 1-based and follow the SELECT list
      /// order.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Numbers without a case, such as the data-changing cursors, fall through the switch and
         // leave every buffer untouched.
         switch ( cursor )
         {
            // The buffer index runs one behind the column number until the first wasNull. Each
            // null flag then takes a buffer slot of its own, shifting later columns by one more.
            // Column 10 (EpiTipEmpr) goes to buf[9] and its flag to buf[10]; column 11
            // (EpiCodUnid) goes to buf[11] and its flag to buf[12]; column 16 (DvoNroTomo)
            // therefore lands in buf[17]. Each wasNull follows the get for the same column.
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
               ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((bool[]) buf[10])[0] = rslt.wasNull(10);
               ((short[]) buf[11])[0] = rslt.getShort(11);
               ((bool[]) buf[12])[0] = rslt.wasNull(11);
               ((short[]) buf[13])[0] = rslt.getShort(12);
               ((int[]) buf[14])[0] = rslt.getInt(13);
               ((short[]) buf[15])[0] = rslt.getShort(14);
               ((int[]) buf[16])[0] = rslt.getInt(15);
               ((short[]) buf[17])[0] = rslt.getShort(16);
               return;
            // The layout must stay identical to case 0, because cursors 0 and 1 select the same
            // columns. A column change to either SELECT must be made in both statements and both
            // cases.
            case 1 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
               ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((bool[]) buf[10])[0] = rslt.wasNull(10);
               ((short[]) buf[11])[0] = rslt.getShort(11);
               ((bool[]) buf[12])[0] = rslt.wasNull(11);
               ((short[]) buf[13])[0] = rslt.getShort(12);
               ((int[]) buf[14])[0] = rslt.getInt(13);
               ((short[]) buf[15])[0] = rslt.getShort(14);
               ((int[]) buf[16])[0] = rslt.getInt(15);
               ((short[]) buf[17])[0] = rslt.getShort(16);
               return;
            // Reads DocDesL1Ti, TidCod and PerNro from the document. buf[3] records whether PerNro
            // was null, since an int buffer cannot hold null.
            case 2 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               return;
            // DoeDatLimi is read with getGXDate, as a date-only value, unlike the date-time
            // columns of loans and items.
            case 3 :
               ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
               return;
            // Returns the CaeCod of the volume, the same column cursor 5 uses to filter abt021.
            case 4 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
            // Category name and CaeIndVesp are both read as strings.
            case 5 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // The loan layout follows the SELECT order and has no null flags, so buf[i] holds
            // column i+1 throughout.
            case 6 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               return;
            // Same layout as case 6; the statements differ only by the update lock on cursor 6.
            case 7 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               return;
            // Patron lookup: name, photo name, then TiuCod, which cursor 9 uses as its filter.
            case 8 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            case 9 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Buffers follow the joined SELECT order, not table order. Patron name, photo and type
            // description sit at buf[2] to buf[4], between the loan date and the other loan
            // columns. The two foreign keys UsbCod and TiuCod come last, at buf[8] and buf[9].
            case 10 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               return;
            // Cases 11 and 12 repeat the layouts of 8 and 9 for separate cursors with identical
            // SQL.
            case 11 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            case 12 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Any row at all means the key is taken; the value read back is the key that was
            // searched for.
            case 13 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               return;
            // Neighbour key from cursor 14. When no larger key exists, no row is fetched and this
            // case is not reached.
            case 14 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               return;
            // Neighbour key from cursor 15, the next smaller loan number.
            case 15 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               return;
            // Same six-column loan layout as cases 6 and 7, read from the locked cursor 16.
            case 16 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((DateTime[]) buf[1])[0] = rslt.getGXDateTime(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               return;
            // Cursors 17-19 are INSERT, UPDATE and DELETE statements with no result set, so they
            // have no case. Cases 20 and 21 repeat the layouts of 8 and 9.
            case 20 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            // Patron type description only.
            case 21 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // One call per loan, in ascending key order. Each call overwrites buf[0][0], so the
            // caller must take the value before the next row.
            case 22 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               return;
            // Three null flags sit in the buffer sequence: EpiTipEmpr at buf[14], EpiCodUnid at
            // buf[16] and PerNro at buf[21]. After these three shifts, column 23 lands at buf[25].
            // Column 3 is the copy's DoeDatLimi, read as a date only. The final CaeCod comes from
            // T0050 rather than abt021, so it is set even when the left join found no category.
            case 23 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
               ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((String[]) buf[12])[0] = rslt.getVarchar(13);
               ((String[]) buf[13])[0] = rslt.getVarchar(14);
               ((bool[]) buf[14])[0] = rslt.wasNull(14);
               ((short[]) buf[15])[0] = rslt.getShort(15);
               ((bool[]) buf[16])[0] = rslt.wasNull(15);
               ((short[]) buf[17])[0] = rslt.getShort(16);
               ((int[]) buf[18])[0] = rslt.getInt(17);
               ((String[]) buf[19])[0] = rslt.getVarchar(18);
               ((int[]) buf[20])[0] = rslt.getInt(19);
               ((bool[]) buf[21])[0] = rslt.wasNull(19);
               ((short[]) buf[22])[0] = rslt.getShort(20);
               ((int[]) buf[23])[0] = rslt.getInt(21);
               ((short[]) buf[24])[0] = rslt.getShort(22);
               ((short[]) buf[25])[0] = rslt.getShort(23);
               return;
            // Cases 24-27 repeat the layouts of cases 2-5 because their SELECT statements are the
            // same.
            case 24 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               return;
            // Copy limit date, read as a date only, as in case 3.
            case 25 :
               ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
               return;
            case 26 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
            // Category name and indicator, as in case 5.
            case 27 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Item existence check: both key columns are read back, and a fetched row means that
            // loan number and item number pair exists.
            case 28 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // Cases 32-35 again repeat the layouts of 2-5 for a third set of identical statements.
            case 32 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               return;
            // Same date-only read of DoeDatLimi as cases 3 and 25.
            case 33 :
               ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
               return;
            case 34 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
            // Same two category columns as cases 5 and 27.
            case 35 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Called once per item of the loan, in EpiNroTomb order. Both single-slot buffers are
            // overwritten on every row.
            case 36 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
         }
      }
   }
}
