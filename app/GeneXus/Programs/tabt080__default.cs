/*
 * Defines the SQL for tabt080's thirty-two cursors and copies their result rows into the caller's
 * buffers. getCursors wraps each definition as a read cursor (ForEachCursor) or a write cursor
 * (UpdateCursor) at the index the screen passes to pr_default.execute. The definitions sit in a
 * static array that is built on the first getCursors call and reused afterwards. getResults
 * receives a cursor number with one row and copies its columns, in SELECT order, into one-element
 * buffer arrays; the write cursors have no case there.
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
   /// Cursors of tabt080, the subjects (T0074, with the course T0069 and subject T0070 they name) of a document's
   /// copy (T0049), numbered as its pr_default.execute calls and its buffer list: 0-1 a subject row by key (0
   /// locked), 2-3 its course and subject, 4-5 the copy by key (4 locked), 6-7 and 9-10 the document (T0008) and
   /// unit (T0048) the copy names, 8 the copy's load, 11 copy key check, 12-13 next and previous copy, 14 the copy
   /// locked, 15-16 insert and delete of a copy, 17-18 what refers to a copy (cost centres, volumes), 19 every copy,
   /// 20 a subject row read with its names, 21-22 and 27-28 course and subject names, 23 subject row key check,
   /// 24-26 insert, update and delete of a subject row, 29 the copy's subject rows, 30-31 document and unit checks.
   /// </summary>
   public class tabt080__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array position is the cursor number. Entries 15, 16 and 24-26 are UpdateCursor because
      /// their SQL is INSERT, UPDATE or DELETE, and all the others are ForEachCursor over a SELECT.
      /// Adding or removing an entry would shift every later number used by tabt080 and by
      /// getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // cursorDefinitions must run first so that def is filled; a new Cursor array is built on
         // every call, while def itself is shared.
         cursorDefinitions();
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
          ,new UpdateCursor(def[15])
          ,new UpdateCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new ForEachCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new ForEachCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new UpdateCursor(def[24])
          ,new UpdateCursor(def[25])
          ,new UpdateCursor(def[26])
          ,new ForEachCursor(def[27])
          ,new ForEachCursor(def[28])
          ,new ForEachCursor(def[29])
          ,new ForEachCursor(def[30])
          ,new ForEachCursor(def[31])
         };
      }

      /// <summary>
      /// Static, so all instances of this helper share one set of definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the array; later calls find def already set and keep it.
         if ( def == null )
         {
            // Each parameter entry gives a name, an SqlDbType and two sizes. The sizes 6, 3, 4, 5
            // and 4 match the widths tabt080 uses to format DocNro, UndCod, DoeNroSequ, CurCod and
            // DcpNro. prm0 and prm1 carry the five-part key of a T0074 row in WHERE order.
            Object[] prm0 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@CurCod",SqlDbType.Int,5,0} ,new Object[] {"@DcpNro",SqlDbType.SmallInt,4,0}};
            Object[] prm1 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@CurCod",SqlDbType.Int,5,0} ,new Object[] {"@DcpNro",SqlDbType.SmallInt,4,0}};
            // Only the course code is needed to fetch the course name.
            Object[] prm2 = new Object[] {new Object[] {"@CurCod",SqlDbType.Int,5,0}};
            // A subject is keyed by course and subject number together, so both parts go to the
            // T0070 lookup.
            Object[] prm3 = new Object[] {new Object[] {"@CurCod",SqlDbType.Int,5,0} ,new Object[] {"@DcpNro",SqlDbType.SmallInt,4,0}};
            // The three-part copy key, used for the locked read, the plain read and the load of a
            // T0049 row.
            Object[] prm4 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm5 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // prm6 and prm7, and later prm9, prm10, prm30 and prm31, each bind a single code for
            // an existence lookup in T0008 or T0048.
            Object[] prm6 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm7 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            Object[] prm8 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm9 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm10 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            Object[] prm11 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // prm12 repeats DocNro and UndCod because its entries follow the placeholders of
            // T001L14 one for one, in order. Since AND binds tighter than OR, the three
            // alternatives there are: a later DocNro; the same DocNro with a later UndCod; or the
            // same DocNro and UndCod with a later DoeNroSequ.
            Object[] prm12 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Same layout as prm12, for the mirrored comparisons of T001L15.
            Object[] prm13 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm14 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // DoeNroSequ comes first to follow the column order of T001L17's INSERT list.
            Object[] prm15 = new Object[] {new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            Object[] prm16 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm17 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // prm17 and prm18 feed TOP 1 reads of T0079 and T0050, so finding a single referencing
            // row is enough.
            Object[] prm18 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Has no entries, so cursor 19 reads every copy in key order with no filter.
            Object[] prm19 = new Object[] {};
            // Cursor 20 filters on all five key parts, so it returns at most one subject row
            // together with its names.
            Object[] prm20 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@CurCod",SqlDbType.Int,5,0} ,new Object[] {"@DcpNro",SqlDbType.SmallInt,4,0}};
            Object[] prm21 = new Object[] {new Object[] {"@CurCod",SqlDbType.Int,5,0}};
            Object[] prm22 = new Object[] {new Object[] {"@CurCod",SqlDbType.Int,5,0} ,new Object[] {"@DcpNro",SqlDbType.SmallInt,4,0}};
            // The five-part key of cursor 23, which only tests whether a subject row exists.
            Object[] prm23 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@CurCod",SqlDbType.Int,5,0} ,new Object[] {"@DcpNro",SqlDbType.SmallInt,4,0}};
            // DceTipBibl is a single Char, matching the one-letter item codes "B" and "C" of
            // tabt080's list.
            Object[] prm24 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DceTipBibl",SqlDbType.Char,1,0} ,new Object[] {"@CurCod",SqlDbType.Int,5,0} ,new Object[] {"@DcpNro",SqlDbType.SmallInt,4,0}};
            // DceTipBibl comes first because SET precedes WHERE in T001L27; it is the only column
            // that cursor updates, so the key parts of a stored row never change through it.
            Object[] prm25 = new Object[] {new Object[] {"@DceTipBibl",SqlDbType.Char,1,0} ,new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@CurCod",SqlDbType.Int,5,0} ,new Object[] {"@DcpNro",SqlDbType.SmallInt,4,0}};
            // Deleting a subject row takes all five key parts, so only that one row is removed.
            Object[] prm26 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@CurCod",SqlDbType.Int,5,0} ,new Object[] {"@DcpNro",SqlDbType.SmallInt,4,0}};
            Object[] prm27 = new Object[] {new Object[] {"@CurCod",SqlDbType.Int,5,0}};
            Object[] prm28 = new Object[] {new Object[] {"@CurCod",SqlDbType.Int,5,0} ,new Object[] {"@DcpNro",SqlDbType.SmallInt,4,0}};
            // Cursor 29 returns every subject row of one copy ordered by CurCod and then DcpNro,
            // which is the order of the stored rows in the grid.
            Object[] prm29 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm30 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm31 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            // WITH (UPDLOCK) on cursors 0, 4 and 14 is the SQL Server hint that keeps an update
            // lock on the rows read until the transaction ends; the other reads take no such lock.
            // Cursor 20 uses INNER JOINs to T0069 and T0070, so a row whose course or subject is
            // missing returns nothing.
            def = new CursorDef[] {
                 new CursorDef("T001L2", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DceTipBibl], [CurCod], [DcpNro] FROM [T0074] WITH (UPDLOCK) WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [CurCod] = @CurCod AND [DcpNro] = @DcpNro",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
                ,new CursorDef("T001L3", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DceTipBibl], [CurCod], [DcpNro] FROM [T0074] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [CurCod] = @CurCod AND [DcpNro] = @DcpNro",true, GxErrorMask.GX_NOMASK, false, this,prm1,1,0,true,false )
                ,new CursorDef("T001L4", "SELECT [CurNom] FROM [T0069] WHERE [CurCod] = @CurCod",true, GxErrorMask.GX_NOMASK, false, this,prm2,1,0,true,false )
                ,new CursorDef("T001L5", "SELECT [DcpCodAbre], [DcpNom] FROM [T0070] WHERE [CurCod] = @CurCod AND [DcpNro] = @DcpNro",true, GxErrorMask.GX_NOMASK, false, this,prm3,1,0,true,false )
                ,new CursorDef("T001L6", "SELECT [DoeNroSequ], [DocNro], [UndCod] FROM [T0049] WITH (UPDLOCK) WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm4,1,0,true,false )
                ,new CursorDef("T001L7", "SELECT [DoeNroSequ], [DocNro], [UndCod] FROM [T0049] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm5,1,0,true,false )
                ,new CursorDef("T001L8", "SELECT [DocNro] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm6,1,0,true,false )
                ,new CursorDef("T001L9", "SELECT [UndCod] FROM [T0048] WHERE [UndCod] = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm7,1,0,true,false )
                ,new CursorDef("T001L10", "SELECT TM1.[DoeNroSequ], TM1.[DocNro], TM1.[UndCod] FROM [T0049] TM1 WHERE TM1.[DocNro] = @DocNro and TM1.[UndCod] = @UndCod and TM1.[DoeNroSequ] = @DoeNroSequ ORDER BY TM1.[DocNro], TM1.[UndCod], TM1.[DoeNroSequ]",true, GxErrorMask.GX_NOMASK, false, this,prm8,1,0,true,false )
                ,new CursorDef("T001L11", "SELECT [DocNro] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm9,1,0,true,false )
                ,new CursorDef("T001L12", "SELECT [UndCod] FROM [T0048] WHERE [UndCod] = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm10,1,0,true,false )
                ,new CursorDef("T001L13", "SELECT [DocNro], [UndCod], [DoeNroSequ] FROM [T0049] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm11,1,0,true,false )
                ,new CursorDef("T001L14", "SELECT TOP 1 [DocNro], [UndCod], [DoeNroSequ] FROM [T0049] WHERE ( [DocNro] > @DocNro or [DocNro] = @DocNro and [UndCod] > @UndCod or [UndCod] = @UndCod and [DocNro] = @DocNro and [DoeNroSequ] > @DoeNroSequ) ORDER BY [DocNro], [UndCod], [DoeNroSequ]",true, GxErrorMask.GX_NOMASK, false, this,prm12,1,0,true,false )
                ,new CursorDef("T001L15", "SELECT TOP 1 [DocNro], [UndCod], [DoeNroSequ] FROM [T0049] WHERE ( [DocNro] < @DocNro or [DocNro] = @DocNro and [UndCod] < @UndCod or [UndCod] = @UndCod and [DocNro] = @DocNro and [DoeNroSequ] < @DoeNroSequ) ORDER BY [DocNro] DESC, [UndCod] DESC, [DoeNroSequ] DESC",true, GxErrorMask.GX_NOMASK, false, this,prm13,1,0,true,false )
                ,new CursorDef("T001L16", "SELECT [DoeNroSequ], [DocNro], [UndCod] FROM [T0049] WITH (UPDLOCK) WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm14,1,0,true,false )
                ,new CursorDef("T001L17", "INSERT INTO [T0049]([DoeNroSequ], [DocNro], [UndCod]) VALUES(@DoeNroSequ, @DocNro, @UndCod)", GxErrorMask.GX_NOMASK,prm15)
                ,new CursorDef("T001L18", "DELETE FROM [T0049]  WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ", GxErrorMask.GX_NOMASK,prm16)
                ,new CursorDef("T001L19", "SELECT TOP 1 [DocNro], [UndCod], [DoeNroSequ], [CctCod] FROM [T0079] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm17,1,0,true,false )
                ,new CursorDef("T001L20", "SELECT TOP 1 [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo] FROM [T0050] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm18,1,0,true,false )
                ,new CursorDef("T001L21", "SELECT [DocNro], [UndCod], [DoeNroSequ] FROM [T0049] ORDER BY [DocNro], [UndCod], [DoeNroSequ]",true, GxErrorMask.GX_NOMASK, false, this,prm19,100,0,true,false )
                ,new CursorDef("T001L22", "SELECT T1.[DocNro], T1.[UndCod], T1.[DoeNroSequ], T1.[DceTipBibl], T2.[CurNom], T3.[DcpCodAbre], T3.[DcpNom], T1.[CurCod], T1.[DcpNro] FROM (([T0074] T1 INNER JOIN [T0069] T2 ON T2.[CurCod] = T1.[CurCod]) INNER JOIN [T0070] T3 ON T3.[CurCod] = T1.[CurCod] AND T3.[DcpNro] = T1.[DcpNro]) WHERE T1.[DocNro] = @DocNro and T1.[UndCod] = @UndCod and T1.[DoeNroSequ] = @DoeNroSequ and T1.[CurCod] = @CurCod and T1.[DcpNro] = @DcpNro ORDER BY T1.[DocNro], T1.[UndCod], T1.[DoeNroSequ], T1.[CurCod], T1.[DcpNro]",true, GxErrorMask.GX_NOMASK, false, this,prm20,1,0,true,false )
                ,new CursorDef("T001L23", "SELECT [CurNom] FROM [T0069] WHERE [CurCod] = @CurCod",true, GxErrorMask.GX_NOMASK, false, this,prm21,1,0,true,false )
                ,new CursorDef("T001L24", "SELECT [DcpCodAbre], [DcpNom] FROM [T0070] WHERE [CurCod] = @CurCod AND [DcpNro] = @DcpNro",true, GxErrorMask.GX_NOMASK, false, this,prm22,1,0,true,false )
                ,new CursorDef("T001L25", "SELECT [DocNro], [UndCod], [DoeNroSequ], [CurCod], [DcpNro] FROM [T0074] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [CurCod] = @CurCod AND [DcpNro] = @DcpNro",true, GxErrorMask.GX_NOMASK, false, this,prm23,1,0,true,false )
                ,new CursorDef("T001L26", "INSERT INTO [T0074]([DocNro], [UndCod], [DoeNroSequ], [DceTipBibl], [CurCod], [DcpNro]) VALUES(@DocNro, @UndCod, @DoeNroSequ, @DceTipBibl, @CurCod, @DcpNro)", GxErrorMask.GX_NOMASK,prm24)
                ,new CursorDef("T001L27", "UPDATE [T0074] SET [DceTipBibl]=@DceTipBibl  WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [CurCod] = @CurCod AND [DcpNro] = @DcpNro", GxErrorMask.GX_NOMASK,prm25)
                ,new CursorDef("T001L28", "DELETE FROM [T0074]  WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [CurCod] = @CurCod AND [DcpNro] = @DcpNro", GxErrorMask.GX_NOMASK,prm26)
                ,new CursorDef("T001L29", "SELECT [CurNom] FROM [T0069] WHERE [CurCod] = @CurCod",true, GxErrorMask.GX_NOMASK, false, this,prm27,1,0,true,false )
                ,new CursorDef("T001L30", "SELECT [DcpCodAbre], [DcpNom] FROM [T0070] WHERE [CurCod] = @CurCod AND [DcpNro] = @DcpNro",true, GxErrorMask.GX_NOMASK, false, this,prm28,1,0,true,false )
                ,new CursorDef("T001L31", "SELECT [DocNro], [UndCod], [DoeNroSequ], [CurCod], [DcpNro] FROM [T0074] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ ORDER BY [DocNro], [UndCod], [DoeNroSequ], [CurCod], [DcpNro]",true, GxErrorMask.GX_NOMASK, false, this,prm29,100,0,true,false )
                ,new CursorDef("T001L32", "SELECT [DocNro] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm30,1,0,true,false )
                ,new CursorDef("T001L33", "SELECT [UndCod] FROM [T0048] WHERE [UndCod] = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm31,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Column indexes in rslt start at 1 and follow the SELECT list, while buf positions start at
      /// 0 and each buffer is written at [0].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // A cursor number without a case, such as the write cursors 15, 16 and 24-26, falls out
         // of the switch and fills nothing.
         switch ( cursor )
         {
            // Cases 0 and 1 read a T0074 row; DceTipBibl is the fourth column, so it lands in
            // buf[3], between DoeNroSequ and CurCod.
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               return;
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               return;
            // Only the course name comes back, as one string in buf[0].
            case 2 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // DcpCodAbre then DcpNom, as two strings in buf[0] and buf[1].
            case 3 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Cases 4, 5, 8 and 14 select DoeNroSequ first, so buf[0] is a short and buf[1] is the
            // int DocNro; swapping them would put an int into a short[] and fail the cast.
            case 4 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            case 5 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // Only the existence matters for this lookup; the one column read back is the DocNro
            // that was searched for.
            case 6 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // As in case 6, but for the unit code, which is read as a short.
            case 7 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
            // The load read, with the same column order as case 5.
            case 8 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // Cases 9 and 10 read the same single columns as cases 6 and 7.
            case 9 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 10 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
            // Unlike case 5, this key check selects DocNro first, so buf[0] here is an int.
            case 11 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // The next copy's key, which move_next copies into the A fields.
            case 12 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // The previous copy's key, in the same layout as case 12.
            case 13 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // The locked read, with DoeNroSequ first as in case 4.
            case 14 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // Besides the copy key, the referencing T0079 row brings its CctCod as a string in
            // buf[3].
            case 17 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               return;
            // The SELECT lists DvoNroVolu before DvoNroTomo, so buf[3] is an int and buf[4] is a
            // short.
            case 18 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // One copy key per row of the full scan.
            case 19 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // Nine columns in order: the copy key, DceTipBibl, CurNom, DcpCodAbre, DcpNom, CurCod
            // and DcpNro, with the two codes last.
            case 20 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               ((string[]) buf[5])[0] = rslt.getVarchar(6);
               ((string[]) buf[6])[0] = rslt.getVarchar(7);
               ((int[]) buf[7])[0] = rslt.getInt(8);
               ((short[]) buf[8])[0] = rslt.getShort(9);
               return;
            // Cases 21 and 22 return the same course and subject names as cases 2 and 3.
            case 21 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 22 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // The five-part key of a subject row, with CurCod as an int in buf[3].
            case 23 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // Cases 27 and 28 repeat the layouts of cases 2 and 3.
            case 27 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 28 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // One subject row key per row of the copy's scan, in CurCod, DcpNro order.
            case 29 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // Cases 30 and 31 are existence checks with the layouts of cases 6 and 7.
            case 30 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 31 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
         }
      }
   }
}
