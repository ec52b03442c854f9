/*
 * Holds the SQL text, parameter lists and row mapping used by tabt060 to read, check, lock,
 * insert, update and delete rows of the copy table T0049 and the issue table T0050, and to look up
 * the rows they refer to. On its first call getCursors fills a static table of 45 CursorDef
 * entries. It wraps each entry in a ForEachCursor for a query or an UpdateCursor for a write, so a
 * cursor's number is its position in that table. A caller runs a cursor by number, passing values
 * in the order of its parameter list. For each fetched row, getResults copies the columns into the
 * caller's one-element typed arrays, choosing the layout by the same number. Because the table is
 * static, every instance shares it once it is built.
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
   /// Cursors of tabt060, the issues (T0050) of a copy (T0049), numbered as its pr_default.execute calls and its
   /// buffer list: 0-1 an issue by key, 2 31 36 the issue data (T0060), 3 30 44 the location (T0052), 4 the
   /// category (abt021), 5-6 a copy by key, 7 12 23 the document (T0008), 8 13 24 its type (T0001), 9 14 42 the
   /// unit (T0048), 10 15 43 the supplier (Abt022), 11 a copy with its document and type, 16 key check, 17-18 next
   /// and previous copy, 19 a copy locked for update, 20-22 insert, update and delete of a copy, 25-27 and 37-40
   /// what refers to a copy or an issue (keeps it from being deleted), 28 every copy, 29 an issue with its data
   /// and category, 32 issue key check, 33-35 insert, update and delete of an issue, 41 the copy's issues.
   /// </summary>
   public class tabt060__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array of cursor wrappers on each call, but every wrapper is built from the
      /// CursorDef objects in the shared static table.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Has to run before the array below is built: def stays null until cursorDefinitions
         // fills it, and indexing a null array would throw a NullReferenceException on the first
         // call.
         cursorDefinitions();
         // A wrapper's position here must match its index into def and its case number in
         // getResults. Entries 20-22 and 33-35 hold the INSERT, UPDATE and DELETE statements and
         // get an UpdateCursor; every other entry is a SELECT in a ForEachCursor. A new cursor
         // belongs at the end, since inserting one in the middle renumbers all later cursors for
         // every caller and every case.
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
           ,new ForEachCursor(def[19])
           ,new UpdateCursor(def[20])
           ,new UpdateCursor(def[21])
           ,new UpdateCursor(def[22])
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
         };
      }

      /// <summary>
      /// Static, so once filled it serves every instance of the class; null means the table has not
      /// been built yet.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds one parameter list per cursor and then the CursorDef table that pairs each list
      /// with its SQL.
      /// </summary>
      private void cursorDefinitions( )
      {
         // After the first call this check is false, so later calls return at once and keep the
         // table the first call built.
         if ( def == null )
         {
            // Each parameter entry holds the placeholder name, its SqlDbType, a length (9 for Int,
            // 4 for SmallInt, 250 for VarChar, 8 for DateTime) and a 0. prm0 is the five-part
            // issue key for cursor 0, which reads the issue WITH (UPDLOCK), so on SQL Server the
            // row keeps an update lock until the transaction ends.
            Object[] prm0 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Same key for cursor 1, which runs the same SELECT without UPDLOCK to read an issue
            // without locking it.
            Object[] prm1 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // T0060 is keyed only by DocNro and DvoNroVolu, not by unit, copy sequence or tomo.
            // Every issue with the same document and volume therefore finds the same T0060 row.
            Object[] prm2 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0}};
            // Cursor 3 returns only UndCod, so a fetched row tells only that this unit and
            // location pair exists in T0052.
            Object[] prm3 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,4,0}};
            // Cursor 4 fetches the category name CaeNom for an issue's CaeCod.
            Object[] prm4 = new Object[] {new Object[] {"@CaeCod",SqlDbType.SmallInt,4,0}};
            // Three-part copy key DocNro, UndCod, DoeNroSequ; cursor 5 reads the copy WITH
            // (UPDLOCK).
            Object[] prm5 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursor 6 reads the same copy row without the lock.
            Object[] prm6 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursor 7 reads the document's TidCod and PerNro by DocNro.
            Object[] prm7 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // TidCod is a VarChar of length 250, not a number, so the TidCod read by cursor 7 goes
            // to cursor 8 as a string.
            Object[] prm8 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,250,0}};
            // Cursors 9 and 10 return only the key they were given, so a fetched row means the
            // unit or supplier exists.
            Object[] prm9 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,4,0}};
            Object[] prm10 = new Object[] {new Object[] {"@ForCod",SqlDbType.Int,9,0}};
            // Cursor 11 inner-joins T0049 to T0008 and left-joins T0001. A copy whose document row
            // is missing returns no row, while a missing type row still returns one, with NULL
            // type columns.
            Object[] prm11 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursors 12 to 15 repeat the SELECTs of cursors 7 to 10 as separate definitions, each
            // with its own parameter list and number.
            Object[] prm12 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm13 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,250,0}};
            Object[] prm14 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,4,0}};
            Object[] prm15 = new Object[] {new Object[] {"@ForCod",SqlDbType.Int,9,0}};
            // Cursor 16 checks whether a copy key exists and returns only that key.
            Object[] prm16 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursor 17 fetches the next copy in key order. From key (100, 2, 5), row (100, 2, 6)
            // passes the third OR term, (100, 3, 1) the second and (101, 1, 1) the first. ORDER BY
            // with TOP 1 keeps the smallest, (100, 2, 6). AND binds tighter than OR, so each term
            // needs no brackets of its own.
            Object[] prm17 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursor 18 mirrors cursor 17 with < and a descending ORDER BY. From (100, 2, 5) it
            // returns (100, 2, 4) ahead of (100, 1, 9) and (99, 7, 7).
            Object[] prm18 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursor 19 has the same SQL and lock as cursor 5 but its own number and parameter
            // list.
            Object[] prm19 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // For the INSERT of cursor 20, the entries follow the order of the placeholders in its
            // VALUES list.
            Object[] prm20 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroAssi",SqlDbType.Int,9,0} ,new Object[] {"@ForCod",SqlDbType.Int,9,0}};
            // For the UPDATE of cursor 21, the SET values DoeNroAssi and ForCod come first and the
            // key last, matching the order of the placeholders in the statement. This cursor
            // cannot change the key columns themselves.
            Object[] prm21 = new Object[] {new Object[] {"@DoeNroAssi",SqlDbType.Int,9,0} ,new Object[] {"@ForCod",SqlDbType.Int,9,0} ,new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursor 22 deletes one copy by key. The reference checks of cursors 25 to 27 query
            // T0079, T0074 and T0050 with the same three-part key.
            Object[] prm22 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursors 23 and 24 repeat the document and type lookups of cursors 7 and 8.
            Object[] prm23 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm24 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,250,0}};
            // Cursor 25 looks for a T0079 row carrying this copy key. It asks for a single row
            // because one match is enough to show the copy is referenced.
            Object[] prm25 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursor 26 makes the same check in T0074 and also returns CurCod and DcpNro.
            Object[] prm26 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursor 27 finds any issue of the copy in T0050, so a copy that still has issues
            // counts as referenced.
            Object[] prm27 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursor 28 takes no parameters and lists every copy key in ascending order.
            Object[] prm28 = new Object[] {};
            // Cursor 29 reads one issue with its T0060 data and category name through LEFT JOINs.
            // An issue whose T0060 or abt021 row is missing still comes back, with NULL in those
            // columns.
            Object[] prm29 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Cursors 30 and 31 repeat the location and issue-data lookups of cursors 3 and 2.
            Object[] prm30 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,4,0}};
            Object[] prm31 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0}};
            // Cursor 32 checks whether the five-part issue key already exists in T0050.
            Object[] prm32 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // prm33 lists the 19 values for the INSERT of cursor 33 in the column order of its
            // statement. DoeNroSequ and DvoNroTomo come first, then the twelve data fields from
            // DvoNroTomb to DvoCampo1L, then DocNro, DvoNroVolu, UndCod, LocCod and CaeCod.
            Object[] prm33 = new Object[] {new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroTomb",SqlDbType.Int,9,0} ,new Object[] {"@DvoDesVolu",SqlDbType.VarChar,250,0} ,new Object[] {"@DvoDatbaix",SqlDbType.DateTime,8,0} ,new Object[] {"@DvoDesMoti",SqlDbType.VarChar,250,0} ,new Object[] {"@DvoQtdReno",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoTipFasc",SqlDbType.VarChar,250,0} ,new Object[] {"@DvoDatEfet",SqlDbType.DateTime,8,0} ,new Object[] {"@DvoNroEdic",SqlDbType.Int,9,0} ,new Object[] {"@DvoAnoEdic",SqlDbType.VarChar,250,0} ,new Object[] {"@DvoIndSitu",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoIndFasc",SqlDbType.VarChar,250,0} ,new Object[] {"@DvoCampo1L",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@CaeCod",SqlDbType.SmallInt,4,0}};
            // prm34 puts the 14 SET values (the twelve data fields, LocCod and CaeCod) ahead of
            // the five key values of the WHERE clause, 19 in all. The key is not in the SET list,
            // so this cursor never changes an issue's key.
            Object[] prm34 = new Object[] {new Object[] {"@DvoNroTomb",SqlDbType.Int,9,0} ,new Object[] {"@DvoDesVolu",SqlDbType.VarChar,250,0} ,new Object[] {"@DvoDatbaix",SqlDbType.DateTime,8,0} ,new Object[] {"@DvoDesMoti",SqlDbType.VarChar,250,0} ,new Object[] {"@DvoQtdReno",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoTipFasc",SqlDbType.VarChar,250,0} ,new Object[] {"@DvoDatEfet",SqlDbType.DateTime,8,0} ,new Object[] {"@DvoNroEdic",SqlDbType.Int,9,0} ,new Object[] {"@DvoAnoEdic",SqlDbType.VarChar,250,0} ,new Object[] {"@DvoIndSitu",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoIndFasc",SqlDbType.VarChar,250,0} ,new Object[] {"@DvoCampo1L",SqlDbType.VarChar,250,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@CaeCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Cursor 35 deletes one issue by its full five-part key.
            Object[] prm35 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Cursor 36 has the same SQL as cursors 2 and 31.
            Object[] prm36 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0}};
            // Cursor 37 looks for an Abt019 row that points at this issue, returning EptNroSequ
            // and EpiNroTomb.
            Object[] prm37 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Cursors 38 to 40 make the same check in Abt068, Abt066 and DescricaoVolume. Each
            // returns the issue key plus one column of its own table: FavNroSeq, VpcNroSeq or
            // DcvNroLinh.
            Object[] prm38 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            Object[] prm39 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            Object[] prm40 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Cursor 41 lists every issue of one copy, ordered by the full issue key.
            Object[] prm41 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursors 42 to 44 repeat the unit, supplier and location checks of cursors 9, 10 and
            // 3.
            Object[] prm42 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,4,0}};
            Object[] prm43 = new Object[] {new Object[] {"@ForCod",SqlDbType.Int,9,0}};
            Object[] prm44 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,4,0}};
            // Entry n is named T001E followed by n + 2, so def[0] is T001E2 and def[44] is
            // T001E46; callers use the index, not the name. SELECT entries pass several further
            // settings before their parameter list, while the six write statements pass only the
            // error mask and the list.
            def = new CursorDef[] {
                 new CursorDef("T001E2", "SELECT [DvoDesVolu], [DoeNroSequ], [DvoNroTomo], [DvoNroTomb], [DvoDatbaix], [DvoDesMoti], [DvoQtdReno], [DvoTipFasc], [DvoDatEfet], [DvoNroEdic], [DvoAnoEdic], [DvoIndSitu], [DvoIndFasc], [DvoCampo1L], [DocNro], [DvoNroVolu], [UndCod], [LocCod], [CaeCod] FROM [T0050] WITH (UPDLOCK) WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
                ,new CursorDef("T001E3", "SELECT [DvoDesVolu], [DoeNroSequ], [DvoNroTomo], [DvoNroTomb], [DvoDatbaix], [DvoDesMoti], [DvoQtdReno], [DvoTipFasc], [DvoDatEfet], [DvoNroEdic], [DvoAnoEdic], [DvoIndSitu], [DvoIndFasc], [DvoCampo1L], [DocNro], [DvoNroVolu], [UndCod], [LocCod], [CaeCod] FROM [T0050] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm1,1,0,true,false )
                ,new CursorDef("T001E4", "SELECT [DitNroVolu], [DitDatPubl], [DitValExte], [DitAnoEdic], [DitTipFasc], [DitNroTomo], [DitNroEdic] FROM [T0060] WHERE [DocNro] = @DocNro AND [DvoNroVolu] = @DvoNroVolu",true, GxErrorMask.GX_NOMASK, false, this,prm2,1,0,true,false )
                ,new CursorDef("T001E5", "SELECT [UndCod] FROM [T0052] WHERE [UndCod] = @UndCod AND [LocCod] = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,prm3,1,0,true,false )
                ,new CursorDef("T001E6", "SELECT [CaeNom] FROM [abt021] WHERE [CaeCod] = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm4,1,0,true,false )
                ,new CursorDef("T001E7", "SELECT [DoeNroSequ], [DoeNroAssi], [DocNro], [UndCod], [ForCod] FROM [T0049] WITH (UPDLOCK) WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm5,1,0,true,false )
                ,new CursorDef("T001E8", "SELECT [DoeNroSequ], [DoeNroAssi], [DocNro], [UndCod], [ForCod] FROM [T0049] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm6,1,0,true,false )
                ,new CursorDef("T001E9", "SELECT [TidCod], [PerNro] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm7,1,0,true,false )
                ,new CursorDef("T001E10", "SELECT [TidDes], [TidIndNroT], [TidIndModo] FROM [T0001] WHERE [TidCod] = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm8,1,0,true,false )
                ,new CursorDef("T001E11", "SELECT [UndCod] FROM [T0048] WHERE [UndCod] = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm9,1,0,true,false )
                ,new CursorDef("T001E12", "SELECT [ForCod] FROM [Abt022] WHERE [ForCod] = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,prm10,1,0,true,false )
                ,new CursorDef("T001E13", "SELECT TM1.[DoeNroSequ], T3.[TidDes], T3.[TidIndNroT], T3.[TidIndModo], TM1.[DoeNroAssi], TM1.[DocNro], T2.[TidCod], T2.[PerNro], TM1.[UndCod], TM1.[ForCod] FROM (([T0049] TM1 INNER JOIN [T0008] T2 ON T2.[DocNro] = TM1.[DocNro]) LEFT JOIN [T0001] T3 ON T3.[TidCod] = T2.[TidCod]) WHERE TM1.[DocNro] = @DocNro and TM1.[UndCod] = @UndCod and TM1.[DoeNroSequ] = @DoeNroSequ ORDER BY TM1.[DocNro], TM1.[UndCod], TM1.[DoeNroSequ]",true, GxErrorMask.GX_NOMASK, false, this,prm11,1,0,true,false )
                ,new CursorDef("T001E14", "SELECT [TidCod], [PerNro] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm12,1,0,true,false )
                ,new CursorDef("T001E15", "SELECT [TidDes], [TidIndNroT], [TidIndModo] FROM [T0001] WHERE [TidCod] = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm13,1,0,true,false )
                ,new CursorDef("T001E16", "SELECT [UndCod] FROM [T0048] WHERE [UndCod] = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm14,1,0,true,false )
                ,new CursorDef("T001E17", "SELECT [ForCod] FROM [Abt022] WHERE [ForCod] = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,prm15,1,0,true,false )
                ,new CursorDef("T001E18", "SELECT [DocNro], [UndCod], [DoeNroSequ] FROM [T0049] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm16,1,0,true,false )
                ,new CursorDef("T001E19", "SELECT TOP 1 [DocNro], [UndCod], [DoeNroSequ] FROM [T0049] WHERE ( [DocNro] > @DocNro or [DocNro] = @DocNro and [UndCod] > @UndCod or [UndCod] = @UndCod and [DocNro] = @DocNro and [DoeNroSequ] > @DoeNroSequ) ORDER BY [DocNro], [UndCod], [DoeNroSequ]",true, GxErrorMask.GX_NOMASK, false, this,prm17,1,0,true,false )
                ,new CursorDef("T001E20", "SELECT TOP 1 [DocNro], [UndCod], [DoeNroSequ] FROM [T0049] WHERE ( [DocNro] < @DocNro or [DocNro] = @DocNro and [UndCod] < @UndCod or [UndCod] = @UndCod and [DocNro] = @DocNro and [DoeNroSequ] < @DoeNroSequ) ORDER BY [DocNro] DESC, [UndCod] DESC, [DoeNroSequ] DESC",true, GxErrorMask.GX_NOMASK, false, this,prm18,1,0,true,false )
                ,new CursorDef("T001E21", "SELECT [DoeNroSequ], [DoeNroAssi], [DocNro], [UndCod], [ForCod] FROM [T0049] WITH (UPDLOCK) WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm19,1,0,true,false )
                ,new CursorDef("T001E22", "INSERT INTO [T0049]([DocNro], [UndCod], [DoeNroSequ], [DoeNroAssi], [ForCod]) VALUES(@DocNro, @UndCod, @DoeNroSequ, @DoeNroAssi, @ForCod)", GxErrorMask.GX_NOMASK,prm20)
                ,new CursorDef("T001E23", "UPDATE [T0049] SET [DoeNroAssi]=@DoeNroAssi, [ForCod]=@ForCod WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ", GxErrorMask.GX_NOMASK,prm21)
                ,new CursorDef("T001E24", "DELETE FROM [T0049] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ", GxErrorMask.GX_NOMASK,prm22)
                ,new CursorDef("T001E25", "SELECT [TidCod], [PerNro] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm23,1,0,true,false )
                ,new CursorDef("T001E26", "SELECT [TidDes], [TidIndNroT], [TidIndModo] FROM [T0001] WHERE [TidCod] = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm24,1,0,true,false )
                ,new CursorDef("T001E27", "SELECT [DocNro], [UndCod], [DoeNroSequ], [CctCod] FROM [T0079] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm25,1,0,true,false )
                ,new CursorDef("T001E28", "SELECT [DocNro], [UndCod], [DoeNroSequ], [CurCod], [DcpNro] FROM [T0074] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm26,1,0,true,false )
                ,new CursorDef("T001E29", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo] FROM [T0050] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm27,1,0,true,false )
                ,new CursorDef("T001E30", "SELECT [DocNro], [UndCod], [DoeNroSequ] FROM [T0049] ORDER BY [DocNro], [UndCod], [DoeNroSequ]",true, GxErrorMask.GX_NOMASK, false, this,prm28,1,0,true,false )
                ,new CursorDef("T001E31", "SELECT T1.[DvoDesVolu], T1.[DoeNroSequ], T1.[DvoNroTomo], T1.[DvoNroTomb], T1.[DvoDatbaix], T1.[DvoDesMoti], T1.[DvoQtdReno], T1.[DvoTipFasc], T1.[DvoDatEfet], T1.[DvoNroEdic], T1.[DvoAnoEdic], T1.[DvoIndSitu], T1.[DvoIndFasc], T1.[DvoCampo1L], T3.[CaeNom], T2.[DitNroVolu], T2.[DitDatPubl], T2.[DitValExte], T2.[DitAnoEdic], T2.[DitTipFasc], T2.[DitNroTomo], T2.[DitNroEdic], T1.[DocNro], T1.[DvoNroVolu], T1.[UndCod], T1.[LocCod], T1.[CaeCod] FROM (([T0050] T1 LEFT JOIN [T0060] T2 ON T2.[DocNro] = T1.[DocNro] AND T2.[DvoNroVolu] = T1.[DvoNroVolu]) LEFT JOIN [abt021] T3 ON T3.[CaeCod] = T1.[CaeCod]) WHERE T1.[DocNro] = @DocNro and T1.[UndCod] = @UndCod and T1.[DoeNroSequ] = @DoeNroSequ and T1.[DvoNroVolu] = @DvoNroVolu and T1.[DvoNroTomo] = @DvoNroTomo ORDER BY T1.[DocNro], T1.[UndCod], T1.[DoeNroSequ], T1.[DvoNroVolu], T1.[DvoNroTomo]",true, GxErrorMask.GX_NOMASK, false, this,prm29,1,0,true,false )
                ,new CursorDef("T001E32", "SELECT [UndCod] FROM [T0052] WHERE [UndCod] = @UndCod AND [LocCod] = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,prm30,1,0,true,false )
                ,new CursorDef("T001E33", "SELECT [DitNroVolu], [DitDatPubl], [DitValExte], [DitAnoEdic], [DitTipFasc], [DitNroTomo], [DitNroEdic] FROM [T0060] WHERE [DocNro] = @DocNro AND [DvoNroVolu] = @DvoNroVolu",true, GxErrorMask.GX_NOMASK, false, this,prm31,1,0,true,false )
                ,new CursorDef("T001E34", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo] FROM [T0050] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm32,1,0,true,false )
                ,new CursorDef("T001E35", "INSERT INTO [T0050]([DoeNroSequ], [DvoNroTomo], [DvoNroTomb], [DvoDesVolu], [DvoDatbaix], [DvoDesMoti], [DvoQtdReno], [DvoTipFasc], [DvoDatEfet], [DvoNroEdic], [DvoAnoEdic], [DvoIndSitu], [DvoIndFasc], [DvoCampo1L], [DocNro], [DvoNroVolu], [UndCod], [LocCod], [CaeCod]) VALUES(@DoeNroSequ, @DvoNroTomo, @DvoNroTomb, @DvoDesVolu, @DvoDatbaix, @DvoDesMoti, @DvoQtdReno, @DvoTipFasc, @DvoDatEfet, @DvoNroEdic, @DvoAnoEdic, @DvoIndSitu, @DvoIndFasc, @DvoCampo1L, @DocNro, @DvoNroVolu, @UndCod, @LocCod, @CaeCod)", GxErrorMask.GX_NOMASK,prm33)
                ,new CursorDef("T001E36", "UPDATE [T0050] SET [DvoNroTomb]=@DvoNroTomb, [DvoDesVolu]=@DvoDesVolu, [DvoDatbaix]=@DvoDatbaix, [DvoDesMoti]=@DvoDesMoti, [DvoQtdReno]=@DvoQtdReno, [DvoTipFasc]=@DvoTipFasc, [DvoDatEfet]=@DvoDatEfet, [DvoNroEdic]=@DvoNroEdic, [DvoAnoEdic]=@DvoAnoEdic, [DvoIndSitu]=@DvoIndSitu, [DvoIndFasc]=@DvoIndFasc, [DvoCampo1L]=@DvoCampo1L, [LocCod]=@LocCod, [CaeCod]=@CaeCod WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo", GxErrorMask.GX_NOMASK,prm34)
                ,new CursorDef("T001E37", "DELETE FROM [T0050] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo", GxErrorMask.GX_NOMASK,prm35)
                ,new CursorDef("T001E38", "SELECT [DitNroVolu], [DitDatPubl], [DitValExte], [DitAnoEdic], [DitTipFasc], [DitNroTomo], [DitNroEdic] FROM [T0060] WHERE [DocNro] = @DocNro AND [DvoNroVolu] = @DvoNroVolu",true, GxErrorMask.GX_NOMASK, false, this,prm36,1,0,true,false )
                ,new CursorDef("T001E39", "SELECT [EptNroSequ], [EpiNroTomb] FROM [Abt019] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm37,1,0,true,false )
                ,new CursorDef("T001E40", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [FavNroSeq] FROM [Abt068] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm38,1,0,true,false )
                ,new CursorDef("T001E41", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [VpcNroSeq] FROM [Abt066] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm39,1,0,true,false )
                ,new CursorDef("T001E42", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo], [DcvNroLinh] FROM [DescricaoVolume] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ AND [DvoNroVolu] = @DvoNroVolu AND [DvoNroTomo] = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm40,1,0,true,false )
                ,new CursorDef("T001E43", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo] FROM [T0050] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ ORDER BY [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo]",true, GxErrorMask.GX_NOMASK, false, this,prm41,1,0,true,false )
                ,new CursorDef("T001E44", "SELECT [UndCod] FROM [T0048] WHERE [UndCod] = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm42,1,0,true,false )
                ,new CursorDef("T001E45", "SELECT [ForCod] FROM [Abt022] WHERE [ForCod] = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,prm43,1,0,true,false )
                ,new CursorDef("T001E46", "SELECT [UndCod] FROM [T0052] WHERE [UndCod] = @UndCod AND [LocCod] = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,prm44,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a query cursor into buf, one column per slot. Each slot is a
      /// one-element array of the column's .NET type, and the value goes into index 0, where the
      /// caller reads it after the fetch. The getters number columns from 1 and the slots start at
      /// 0. A slot whose array type does not match the cast throws an InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursors 20-22 and 33-35 run statements with no result set and have no case. For them,
         // or any number without a case, no case matches and buf is left unchanged.
         switch ( cursor )
         {
            // Slots follow the SELECT list, not the key order. buf[0] is DvoDesVolu, buf[1] and
            // buf[2] are DoeNroSequ and DvoNroTomo, and buf[14] to buf[18] hold DocNro,
            // DvoNroVolu, UndCod, LocCod and CaeCod. The two dates are read with getGXDate.
            case 0 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((short[]) buf[6])[0] = rslt.getShort(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
               ((int[]) buf[9])[0] = rslt.getInt(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((short[]) buf[11])[0] = rslt.getShort(12);
               ((String[]) buf[12])[0] = rslt.getVarchar(13);
               ((String[]) buf[13])[0] = rslt.getVarchar(14);
               ((int[]) buf[14])[0] = rslt.getInt(15);
               ((int[]) buf[15])[0] = rslt.getInt(16);
               ((short[]) buf[16])[0] = rslt.getShort(17);
               ((short[]) buf[17])[0] = rslt.getShort(18);
               ((short[]) buf[18])[0] = rslt.getShort(19);
               return;
            // Same mapping as cursor 0, since both SELECTs list the same columns in the same
            // order; only the lock differs.
            case 1 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((short[]) buf[6])[0] = rslt.getShort(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
               ((int[]) buf[9])[0] = rslt.getInt(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((short[]) buf[11])[0] = rslt.getShort(12);
               ((String[]) buf[12])[0] = rslt.getVarchar(13);
               ((String[]) buf[13])[0] = rslt.getVarchar(14);
               ((int[]) buf[14])[0] = rslt.getInt(15);
               ((int[]) buf[15])[0] = rslt.getInt(16);
               ((short[]) buf[16])[0] = rslt.getShort(17);
               ((short[]) buf[17])[0] = rslt.getShort(18);
               ((short[]) buf[18])[0] = rslt.getShort(19);
               return;
            // Seven T0060 columns: DitDatPubl in buf[1] is read as a date, and the other six,
            // including DitNroVolu, are read as strings.
            case 2 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               return;
            // The one column equals the UndCod passed in, so only whether a row arrives carries
            // information.
            case 3 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
            // The category name of the issue's CaeCod, read as a string.
            case 4 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // ForCod may be NULL. After getInt(5), wasNull(5) stores in buf[5] whether that column
            // was NULL, and buf[4] holds a supplier code only when that flag is false.
            case 5 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               return;
            // Same layout as cursor 5, including the NULL flag for ForCod in buf[5].
            case 6 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               return;
            // PerNro gets a NULL flag in buf[2]; TidCod gets none.
            case 7 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            // The type description and the two TidInd columns, all read as strings.
            case 8 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            // A fetched row means the unit exists.
            case 9 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
            // A fetched row means the supplier exists.
            case 10 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Two NULL flags shift the slots. Columns 1 to 8 land in buf[0] to buf[7], and the
            // flag for PerNro (column 8) takes buf[8]. Column 9, UndCod, then lands in buf[9],
            // column 10, ForCod, in buf[10], and its flag in buf[11]. The type columns from the
            // LEFT JOIN, buf[1] to buf[3], have no flag.
            case 11 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((int[]) buf[5])[0] = rslt.getInt(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((int[]) buf[7])[0] = rslt.getInt(8);
               ((bool[]) buf[8])[0] = rslt.wasNull(8);
               ((short[]) buf[9])[0] = rslt.getShort(9);
               ((int[]) buf[10])[0] = rslt.getInt(10);
               ((bool[]) buf[11])[0] = rslt.wasNull(10);
               return;
            // Same layout as cursor 7, with the PerNro NULL flag in buf[2].
            case 12 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            // Same layout as cursor 8.
            case 13 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            // Same unit check as cursor 9.
            case 14 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
            // Same supplier check as cursor 10.
            case 15 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Cursors 16 to 18 all return the three-part copy key in the order DocNro, UndCod,
            // DoeNroSequ. For 17 and 18, no row means there is no next or previous copy.
            case 16 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            case 17 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            case 18 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // Same layout as cursors 5 and 6, with the ForCod NULL flag in buf[5].
            case 19 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               return;
            // Cursors 23 and 24 use the same layouts as cursors 7 and 8.
            case 23 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            case 24 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            // The three copy-key slots come first, then CctCod as a string in buf[3].
            case 25 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               return;
            // The copy key followed by CurCod as an int in buf[3] and DcpNro as a short in buf[4].
            case 26 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // The full key of the first issue found for the copy. Since the query filters on the
            // copy, buf[0] to buf[2] echo the values passed in.
            case 27 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // One call per row, each giving the next copy key in ascending order.
            case 28 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // 27 slots. buf[0] to buf[13] hold the issue fields in cursor 0's order, and buf[14]
            // is CaeNom. buf[15] to buf[21] hold the T0060 columns, with DitDatPubl as a date in
            // buf[16]. buf[22] to buf[26] hold DocNro, DvoNroVolu, UndCod, LocCod and CaeCod.
            case 29 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((short[]) buf[6])[0] = rslt.getShort(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
               ((int[]) buf[9])[0] = rslt.getInt(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((short[]) buf[11])[0] = rslt.getShort(12);
               ((String[]) buf[12])[0] = rslt.getVarchar(13);
               ((String[]) buf[13])[0] = rslt.getVarchar(14);
               ((String[]) buf[14])[0] = rslt.getVarchar(15);
               ((String[]) buf[15])[0] = rslt.getVarchar(16);
               ((DateTime[]) buf[16])[0] = rslt.getGXDate(17);
               ((String[]) buf[17])[0] = rslt.getVarchar(18);
               ((String[]) buf[18])[0] = rslt.getVarchar(19);
               ((String[]) buf[19])[0] = rslt.getVarchar(20);
               ((String[]) buf[20])[0] = rslt.getVarchar(21);
               ((String[]) buf[21])[0] = rslt.getVarchar(22);
               ((int[]) buf[22])[0] = rslt.getInt(23);
               ((int[]) buf[23])[0] = rslt.getInt(24);
               ((short[]) buf[24])[0] = rslt.getShort(25);
               ((short[]) buf[25])[0] = rslt.getShort(26);
               ((short[]) buf[26])[0] = rslt.getShort(27);
               return;
            // Same location check as cursor 3.
            case 30 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
            // Same layout as cursor 2.
            case 31 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               return;
            // The five-part issue key, returned only when it already exists.
            case 32 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // Same layout as cursors 2 and 31.
            case 36 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               return;
            // EptNroSequ is read with getLong, so buf[0] must be a long[]. It is the only 64-bit
            // read in the class; EpiNroTomb follows as an int.
            case 37 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // The issue key in buf[0] to buf[4], then FavNroSeq as a short in buf[5].
            case 38 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               return;
            // Same layout as cursor 38, with VpcNroSeq in buf[5].
            case 39 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               return;
            // Same layout as cursor 38, with DcvNroLinh in buf[5].
            case 40 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               return;
            // Called once per issue of the copy, in ascending key order.
            case 41 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // Same unit check as cursor 9.
            case 42 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
            // Same supplier check as cursor 10.
            case 43 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Same location check as cursor 3.
            case 44 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
         }
      }
   }
}
