/*
 * Holds the SQL for every cursor tabt068 uses, in a static table built once and handed out as
 * cursor objects. A cursor's array position is the number passed to pr_default.execute. Each
 * definition pairs a statement with a parameter list in the order the caller supplies values.
 * getResults copies a fetched row into the caller's one-element buffers in the statement's own
 * column order. Selects become ForEachCursor objects and the writes become UpdateCursor objects,
 * which have no getResults case.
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
   /// Cursors of tabt068, the links (Abt068) of an issue (T0050), numbered as its pr_default.execute calls and its
   /// buffer list: 0-1 a link by key, 2-3 6 10 an issue by key, 4 23 the copy (T0049), 5 24 the document (T0008),
   /// 7 issue key check, 8-9 next and previous issue, 11-12 insert and delete of an issue, 13-15 what refers to an
   /// issue, 16 every issue, 17 a link, 18 link key check, 19-21 insert, update and delete of a link, 22 the
   /// issue's links.
   /// </summary>
   public class tabt068__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the definitions if needed, then wraps each one in a new cursor object. Position i
      /// wraps def[i], and the SQL names run two ahead; for example, position 7 is T001P9, the
      /// cursor GetKey1P41 runs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // This must come first because def stays null until the definitions are built.
         cursorDefinitions();
         // The cursor kind must match the statement: UpdateCursor at positions 11, 12 and 19 to
         // 21, which write, and ForEachCursor everywhere else.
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
           ,new UpdateCursor(def[11])
           ,new UpdateCursor(def[12])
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
         };
      }

      /// <summary>
      /// Static, so it is shared by every instance and filled only once.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Fills def only when it is null; later calls leave it unchanged.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // prm0 lists the six link key columns in T001P2's WHERE order: the five issue keys,
            // then FavNroSeq. Each entry gives a name, an SqlDbType and two sizes, with 250 for
            // the text columns.
            Object[] prm0 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0} ,new Object[] {"@FavNroSeq",SqlDbType.SmallInt,4,0}};
            // prm1 is the same list for T001P3, which reads one link without a lock.
            Object[] prm1 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0} ,new Object[] {"@FavNroSeq",SqlDbType.SmallInt,4,0}};
            // prm2 holds the five issue keys for T001P4, which reads one issue under an update
            // lock.
            Object[] prm2 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // prm3 holds the same five keys for T001P5, the read of one issue without a lock.
            Object[] prm3 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // prm4 holds document, unit and copy only, for T001P6, which checks the copy row in
            // T0049.
            Object[] prm4 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // prm5 lists the same three names, and T001P7 refers only to @DocNro when it checks
            // T0008.
            Object[] prm5 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // prm6 holds the five issue keys for T001P8, an issue read by key with an ORDER BY on
            // the same columns.
            Object[] prm6 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // prm7 matches GetKey1P41's values array: DocNro, UndCod, DoeNroSequ, DvoNroVolu,
            // DvoNroTomo. Swapping two values there would bind them to the wrong columns.
            Object[] prm7 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // prm8 serves T001P10, the next issue in key order. Each name occurs several times in
            // that WHERE, but one entry per name is enough because the parameters are named.
            Object[] prm8 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // prm9 serves T001P11, the previous issue. It has the same five keys, and the
            // comparisons and ORDER BY run descending.
            Object[] prm9 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // prm10 serves T001P12, another issue read under an update lock.
            Object[] prm10 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // prm11 follows T001P13's VALUES list, which inserts a T0050 row from the five keys.
            Object[] prm11 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // prm12 holds the five keys that T001P14 deletes one issue by.
            Object[] prm12 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // prm13 holds the five issue keys for T001P15, which looks for a row in Abt019 that
            // refers to the issue.
            Object[] prm13 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // prm14 holds the same keys for T001P16, the reference check in Abt066.
            Object[] prm14 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // prm15 holds the same keys for T001P17, the reference check in DescricaoVolume.
            Object[] prm15 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            Object[] prm16 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // prm17 holds the six link keys for T001P19, one link read in key order.
            Object[] prm17 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0} ,new Object[] {"@FavNroSeq",SqlDbType.SmallInt,4,0}};
            // prm18 holds the six link keys for T001P20, which returns only key columns and so
            // serves as an existence check.
            Object[] prm18 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0} ,new Object[] {"@FavNroSeq",SqlDbType.SmallInt,4,0}};
            // prm19 follows the INSERT's column order, not the key order: UndCod comes last, after
            // the three text columns. The values array must use the same order: DocNro,
            // DoeNroSequ, DvoNroVolu, DvoNroTomo, FavNroSeq, the three texts, then UndCod.
            Object[] prm19 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0} ,new Object[] {"@FavNroSeq",SqlDbType.SmallInt,4,0} ,new Object[] {"@FavNomArqu",SqlDbType.VarChar,250,0} ,new Object[] {"@FavTipArqu",SqlDbType.VarChar,250,0} ,new Object[] {"@FavCampo1L",SqlDbType.VarChar,250,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0}};
            // prm20 puts the three new text values first and the six key values after, the order
            // in which the names occur in T001P22's UPDATE.
            Object[] prm20 = new Object[] {new Object[] {"@FavNomArqu",SqlDbType.VarChar,250,0} ,new Object[] {"@FavTipArqu",SqlDbType.VarChar,250,0} ,new Object[] {"@FavCampo1L",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0} ,new Object[] {"@FavNroSeq",SqlDbType.SmallInt,4,0}};
            // prm21 holds the six link keys that T001P23 deletes one link by.
            Object[] prm21 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0} ,new Object[] {"@FavNroSeq",SqlDbType.SmallInt,4,0}};
            // prm22 holds the five issue keys for T001P24, which lists every link of one issue in
            // FavNroSeq order.
            Object[] prm22 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // prm23 and prm24 repeat prm4 and prm5 for T001P25 and T001P26, the second pair of
            // copy and document checks.
            Object[] prm23 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm24 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // An entry's position is its cursor number. Inserting or removing an entry shifts
            // every later number used by execute, by getResults and by the screen.
            def = new CursorDef[] {
                 new CursorDef("T001P2", "SELECT [DocNro], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [FavNroSeq], [FavNomArqu], [FavTipArqu], [FavCampo1L], [UndCod] FROM [Abt068] WITH (UPDLOCK) WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo AND [FavNroSeq] = @FavNroSeq",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
                ,new CursorDef("T001P3", "SELECT [DocNro], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [FavNroSeq], [FavNomArqu], [FavTipArqu], [FavCampo1L], [UndCod] FROM [Abt068] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo AND [FavNroSeq] = @FavNroSeq",true, GxErrorMask.GX_NOMASK, false, this,prm1,1,0,true,false )
                ,new CursorDef("T001P4", "SELECT [DvoNroTomo], [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu] FROM [T0050] WITH (UPDLOCK) WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm2,1,0,true,false )
                ,new CursorDef("T001P5", "SELECT [DvoNroTomo], [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu] FROM [T0050] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm3,1,0,true,false )
                ,new CursorDef("T001P6", "SELECT [DocNro] FROM [T0049] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm4,1,0,true,false )
                ,new CursorDef("T001P7", "SELECT [DocNro] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm5,1,0,true,false )
                ,new CursorDef("T001P8", "SELECT [DvoNroTomo], [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu] FROM [T0050] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo ORDER BY [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo]",true, GxErrorMask.GX_NOMASK, false, this,prm6,1,0,true,false )
                ,new CursorDef("T001P9", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo] FROM [T0050] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm7,1,0,true,false )
                ,new CursorDef("T001P10", "SELECT TOP 1 [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo] FROM [T0050] WHERE ( [DocNro] > @DocNro or [DocNro] = @DocNro and [UndCod] > @UndCod or [DocNro] = @DocNro and [UndCod] = @UndCod and [DoeNroSequ] > @DoeNroSequ or [DocNro] = @DocNro and [UndCod] = @UndCod and [DoeNroSequ] = @DoeNroSequ and [DvoNroVolu] > @DvoNroVolu or [DocNro] = @DocNro and [UndCod] = @UndCod and [DoeNroSequ] = @DoeNroSequ and [DvoNroVolu] = @DvoNroVolu and [DvoNroTomo] > @DvoNroTomo) ORDER BY [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo]",true, GxErrorMask.GX_NOMASK, false, this,prm8,1,0,true,false )
                ,new CursorDef("T001P11", "SELECT TOP 1 [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo] FROM [T0050] WHERE ( [DocNro] < @DocNro or [DocNro] = @DocNro and [UndCod] < @UndCod or [DocNro] = @DocNro and [UndCod] = @UndCod and [DoeNroSequ] < @DoeNroSequ or [DocNro] = @DocNro and [UndCod] = @UndCod and [DoeNroSequ] = @DoeNroSequ and [DvoNroVolu] < @DvoNroVolu or [DocNro] = @DocNro and [UndCod] = @UndCod and [DoeNroSequ] = @DoeNroSequ and [DvoNroVolu] = @DvoNroVolu and [DvoNroTomo] < @DvoNroTomo) ORDER BY [DocNro] DESC, [UndCod] DESC, [DoeNroSequ] DESC, [DvoNroVolu] DESC, [DvoNroTomo] DESC",true, GxErrorMask.GX_NOMASK, false, this,prm9,1,0,true,false )
                ,new CursorDef("T001P12", "SELECT [DvoNroTomo], [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu] FROM [T0050] WITH (UPDLOCK) WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm10,1,0,true,false )
                ,new CursorDef("T001P13", "INSERT INTO [T0050]([DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo]) VALUES(@DocNro, @UndCod, @DoeNroSequ, @DvoNroVolu, @DvoNroTomo)", GxErrorMask.GX_NOMASK,prm11)
                ,new CursorDef("T001P14", "DELETE FROM [T0050] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo", GxErrorMask.GX_NOMASK,prm12)
                ,new CursorDef("T001P15", "SELECT [EptNroSequ], [EpiNroTomb] FROM [Abt019] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm13,1,0,true,false )
                ,new CursorDef("T001P16", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [VpcNroSeq] FROM [Abt066] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm14,1,0,true,false )
                ,new CursorDef("T001P17", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [DcvNroLinh] FROM [DescricaoVolume] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm15,1,0,true,false )
                ,new CursorDef("T001P18", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo] FROM [T0050] ORDER BY [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo]",true, GxErrorMask.GX_NOMASK, false, this,prm16,1,0,true,false )
                ,new CursorDef("T001P19", "SELECT [DocNro], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [FavNroSeq], [FavNomArqu], [FavTipArqu], [FavCampo1L], [UndCod] FROM [Abt068] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo AND [FavNroSeq] = @FavNroSeq ORDER BY [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [FavNroSeq]",true, GxErrorMask.GX_NOMASK, false, this,prm17,1,0,true,false )
                ,new CursorDef("T001P20", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [FavNroSeq] FROM [Abt068] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo AND [FavNroSeq] = @FavNroSeq",true, GxErrorMask.GX_NOMASK, false, this,prm18,1,0,true,false )
                ,new CursorDef("T001P21", "INSERT INTO [Abt068]([DocNro], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [FavNroSeq], [FavNomArqu], [FavTipArqu], [FavCampo1L], [UndCod]) VALUES(@DocNro, @DoeNroSequ, @DvoNroVolu, @DvoNroTomo, @FavNroSeq, @FavNomArqu, @FavTipArqu, @FavCampo1L, @UndCod)", GxErrorMask.GX_NOMASK,prm19)
                ,new CursorDef("T001P22", "UPDATE [Abt068] SET [FavNomArqu]=@FavNomArqu, [FavTipArqu]=@FavTipArqu, [FavCampo1L]=@FavCampo1L WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo AND [FavNroSeq] = @FavNroSeq", GxErrorMask.GX_NOMASK,prm20)
                ,new CursorDef("T001P23", "DELETE FROM [Abt068] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo AND [FavNroSeq] = @FavNroSeq", GxErrorMask.GX_NOMASK,prm21)
                ,new CursorDef("T001P24", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [FavNroSeq] FROM [Abt068] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo ORDER BY [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [FavNroSeq]",true, GxErrorMask.GX_NOMASK, false, this,prm22,1,0,true,false )
                ,new CursorDef("T001P25", "SELECT [DocNro] FROM [T0049] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm23,1,0,true,false )
                ,new CursorDef("T001P26", "SELECT [DocNro] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm24,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Each buf[i] is a one-element array of
      /// the column's type and is filled from column i+1, since column numbers start at 1.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // This is the link row from T001P2 in its SELECT order: DocNro, DoeNroSequ,
            // DvoNroVolu, DvoNroTomo, FavNroSeq, the three texts, and UndCod last in buf[8]. The
            // caller's buffers must follow this order.
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((short[]) buf[8])[0] = rslt.getShort(9);
               return;
            // This is the same layout for T001P3, the unlocked link read.
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((short[]) buf[8])[0] = rslt.getShort(9);
               return;
            // T001P4 selects DvoNroTomo first. buf[0] gets the tome (short), buf[1] the document
            // (int), buf[2] the unit, buf[3] the copy and buf[4] the volume (int).
            case 2 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               return;
            // This is the same tome-first layout for T001P5.
            case 3 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               return;
            // Only DocNro comes back, since T001P6 just shows that the copy exists.
            case 4 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Only DocNro comes back, since T001P7 just shows that the document exists.
            case 5 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // T001P8 uses the same tome-first layout as cursor 2.
            case 6 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               return;
            // Key order here: DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo. buf[1] is a
            // short and buf[3] an int, so the buffer types differ from cursor 2's at the same
            // positions.
            case 7 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // The next issue, in the key-order layout of cursor 7.
            case 8 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // The previous issue, in the same layout.
            case 9 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // T001P12, the locked read, returns the tome first, like cursors 2 and 6.
            case 10 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               return;
            // From Abt019, EptNroSequ is read as a long into buf[0] and EpiNroTomb as an int into
            // buf[1].
            case 13 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // Abt066 returns the five issue keys and then VpcNroSeq as a short in buf[5].
            case 14 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               return;
            // DescricaoVolume returns the five issue keys and then DcvNroLinh as a short in
            // buf[5].
            case 15 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               return;
            // T001P18 gives every issue in key order, one row per fetch.
            case 16 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // T001P19 uses the same nine-column link layout as cursor 0, with UndCod in buf[8].
            case 17 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((short[]) buf[8])[0] = rslt.getShort(9);
               return;
            // T001P20 returns the six link keys in key order, with FavNroSeq in buf[5].
            case 18 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               return;
            // T001P24 uses the same six-key layout, with one row per link of the issue.
            case 22 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               return;
            // T001P25 returns only DocNro, which shows that the copy exists.
            case 23 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // T001P26 returns only DocNro, which shows that the document exists.
            case 24 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               // Every case returns at once. A cursor with no case, such as the writes at 11, 12
               // and 19 to 21, leaves buf untouched.
               return;
         }
      }
   }
}
