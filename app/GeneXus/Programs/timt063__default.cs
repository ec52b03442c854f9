/*
 * Holds the SQL for reading and writing copies (T0049) and their volumes (T0050), along with the
 * lookups into the tables they refer to, and turns each fetched row into values in the caller's
 * buffers. getCursors first makes sure the shared statement table exists by calling
 * cursorDefinitions. It then wraps each definition in a cursor object whose position in the
 * returned array is the number the caller passes when it runs that statement. Each statement's
 * parameter list, prmN, sets the names and types that the caller's values are bound to.
 * getResults, switched on the same number, copies the current row column by column into buf. The
 * def index, the array position and the case label must stay aligned, so moving one statement
 * means renumbering all three.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of timt063, a copy of a document (T0049) with its volumes (T0050) in a grid, numbered as its
   /// pr_default.execute calls them: 0-1 a volume by key (locked, plain), 2 30 36 the document's item of the
   /// volume (T0060), 3 29 38 the location (T0052), 4 31 37 the loan category (abt021), 5 the copy situation
   /// (T0106), 6-7 the copy by key (locked, plain), 8 46 the document (T0008), 9 48 the unit (T0048), 10 15 23 the
   /// acquisition type (T0006), 11 14 22 the supplier (Abt022), 12 47 the document type (T0001), 13 the copy with
   /// what it refers to, 16 key check, 17-18 next and previous copy, 19-21 insert, update and delete of the copy,
   /// 24-26 cost centres, disciplines and volume descriptions that keep a copy from being deleted, 27 the copy's
   /// scan, 28 a volume with its item, location and category, 32 volume key check, 33-35 insert, update and
   /// delete of a volume, 39-42 loans, issue links, issue keywords and descriptions that keep a volume from being
   /// deleted, 43 the copy's volumes, 45 the loan categories of the list. No code opens cursor 44.
   /// </summary>
   public class timt063__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array of cursor objects on every call, but all of them wrap the one static
      /// set of definitions, so the SQL text and parameter lists are shared across instances and
      /// calls.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed below: on the first call def is still null, and def[0]
         // would throw a NullReferenceException.
         cursorDefinitions();
         // Position i wraps def[i], and i is the cursor number used elsewhere; for example,
         // position 19 wraps the INSERT INTO T0049. The six UpdateCursor entries, 19-21 and 33-35,
         // are exactly the INSERT, UPDATE and DELETE statements. They return no rows and so have
         // no case in getResults. Every other position holds a SELECT and is a ForEachCursor.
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
          ,new ForEachCursor(def[48])
         };
      }

      /// <summary>
      /// Shared by every instance of the class. It stays null until the first cursorDefinitions
      /// call and is then never replaced, because that method only builds it while it is null.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds every statement's parameter list and then the statement table in one pass. prmN
      /// belongs to def[N]. In every list here, the ParDef entries follow the order in which the
      /// parameter names first appear in that statement.
      /// </summary>
      private void cursorDefinitions( )
      {
         // One-time build: later calls, from this or any other instance, skip straight to reusing
         // the existing array.
         if ( def == null )
         {
            // Full five-part key of a volume row in T0050: the copy's three key parts (DocNro,
            // UndCod, DoeNroSequ) plus DvoNroVolu and DvoNroTomo. The same five names, in the same
            // order, recur in prm1, prm28, prm32, prm35 and prm39 to prm42, and they close prm34.
            Object[] prm0 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,6,0) ,new ParDef("DvoNroTomo",GXType.Int16,2,0)};
            // Same key as prm0. Cursor 1 differs from cursor 0 only in its SQL: it reads without
            // FOR UPDATE and also returns the key columns and DvoDesVolu.
            Object[] prm1 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,6,0) ,new ParDef("DvoNroTomo",GXType.Int16,2,0)};
            // Only two of the volume's key parts. The T0060 lookup matches on DocNro and
            // DvoNroVolu alone, so volumes of different units, copies or tomes that share these
            // two values all find the same T0060 rows.
            Object[] prm2 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("DvoNroVolu",GXType.Int32,6,0)};
            // The location key is the unit plus the location code, so the same LocCod under two
            // units names two different T0052 rows.
            Object[] prm3 = new Object[] {new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("LocCod",GXType.Int16,3,0)};
            // Category lookup by CaeCod alone; prm31 and prm37 are its twins for cursors 31 and
            // 37.
            Object[] prm4 = new Object[] {new ParDef("CaeCod",GXType.Int16,3,0)};
            // Nullable because a volume's SteNroSequ may be NULL, and cursors 0 and 1 read a null
            // flag for it. With a NULL value the SQL comparison SteNroSequ = NULL is never true,
            // so cursor 5 returns no row.
            Object[] prm5 = new Object[] {new ParDef("SteNroSequ",GXType.Int16,4,0){Nullable=true}};
            // The copy's three-part key. prm7, prm13, prm16 to prm18, prm21, prm24 to prm27 and
            // prm43 use the same names in the same order.
            Object[] prm6 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)};
            Object[] prm7 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)};
            // Document lookup by DocNro alone, so every copy of one document, under any unit,
            // reads the same T0008 row; prm46 repeats it for cursor 46.
            Object[] prm8 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0)};
            // Unit lookup key. The unit is also the second key part of every copy and every
            // volume.
            Object[] prm9 = new Object[] {new ParDef("UndCod",GXType.Int16,3,0)};
            // TpaCod is VarChar(3) here, while TidCod in prm12 is Char(3). Their reads in
            // getResults use getVarchar and getString(…, 3) respectively.
            Object[] prm10 = new Object[] {new ParDef("TpaCod",GXType.VarChar,3,0)};
            // Nullable supplier key, since a copy may have no supplier. A NULL value makes ForCod
            // = @ForCod false for every row, so the lookup comes back empty. prm14, prm22 and the
            // ForCod entries of prm19 and prm20 carry the same flag.
            Object[] prm11 = new Object[] {new ParDef("ForCod",GXType.Int32,6,0){Nullable=true}};
            // Fixed-width Char(3) code for the document type, matched against T0001.TidCod; prm47
            // declares it the same way.
            Object[] prm12 = new Object[] {new ParDef("TidCod",GXType.Char,3,0)};
            // Cursor 13 reads the copy with INNER JOINs to T0008, T0048, T0006 and, through the
            // document's TidCod, T0001, so a copy missing any of those rows returns nothing. Only
            // the supplier table Abt022 is LEFT JOINed, so a copy whose ForCod is NULL or
            // unmatched still comes back, with ForNomComp NULL.
            Object[] prm13 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)};
            Object[] prm14 = new Object[] {new ParDef("ForCod",GXType.Int32,6,0){Nullable=true}};
            Object[] prm15 = new Object[] {new ParDef("TpaCod",GXType.VarChar,3,0)};
            Object[] prm16 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)};
            // Cursor 17 finds the next copy in key order. AND binds tighter than OR, so the WHERE
            // clause reads DocNro > d OR (DocNro = d AND (UndCod > u OR (UndCod = u AND DoeNroSequ
            // > s))). From key (10, 2, 5), the keys (11, 1, 1), (10, 3, 1) and (10, 2, 6) all
            // qualify, and the ascending ORDER BY puts (10, 2, 6) first. Each name is declared
            // once, even though @DocNro and @UndCod each appear twice.
            Object[] prm17 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)};
            // Cursor 18 mirrors cursor 17 with < and a descending sort, so the first row is the
            // greatest key below the given one. From (10, 2, 5), the key (10, 2, 4) comes before
            // (10, 1, 7), which comes before (9, 5, 1).
            Object[] prm18 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)};
            // Follows the INSERT column list exactly: DoeNroSequ first, then the thirteen data
            // columns, then DocNro, UndCod, TpaCod and ForCod. DoeValor is declared as Number with
            // 12 and 2 and is read back through getDecimal in cases 6, 7 and 13. ForCod is the
            // only nullable entry, so a copy can be inserted without a supplier.
            Object[] prm19 = new Object[] {new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DoeDatAqui",GXType.Date,8,0) ,new ParDef("DoeDatBaix",GXType.Date,8,0) ,new ParDef("DoeDesMoti",GXType.VarChar,100,0) ,new ParDef("DoeValor",GXType.Number,12,2) ,new ParDef("DoeDesMoed",GXType.VarChar,10,0) ,new ParDef("DoeDesObse",GXType.VarChar,200,0) ,new ParDef("DoeDatLimi",GXType.Date,8,0) ,new ParDef("DoeDatVali",GXType.Date,8,0) ,new ParDef("DoeCodProp",GXType.VarChar,10,0) ,new ParDef("DoeCodCent",GXType.VarChar,10,0) ,new ParDef("DoeQtdReno",GXType.Int16,2,0) ,new ParDef("DoeIndNovo",GXType.VarChar,1,0) ,new ParDef("DoeCampo1L",GXType.VarChar,200,0) ,new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("TpaCod",GXType.VarChar,3,0) ,new ParDef("ForCod",GXType.Int32,6,0){Nullable=true}};
            // SET values come first, in the statement's order, followed by the three key parts for
            // the WHERE clause. The key columns appear only in WHERE, so cursor 20 cannot change a
            // copy's key, only the row that key identifies.
            Object[] prm20 = new Object[] {new ParDef("DoeDatAqui",GXType.Date,8,0) ,new ParDef("DoeDatBaix",GXType.Date,8,0) ,new ParDef("DoeDesMoti",GXType.VarChar,100,0) ,new ParDef("DoeValor",GXType.Number,12,2) ,new ParDef("DoeDesMoed",GXType.VarChar,10,0) ,new ParDef("DoeDesObse",GXType.VarChar,200,0) ,new ParDef("DoeDatLimi",GXType.Date,8,0) ,new ParDef("DoeDatVali",GXType.Date,8,0) ,new ParDef("DoeCodProp",GXType.VarChar,10,0) ,new ParDef("DoeCodCent",GXType.VarChar,10,0) ,new ParDef("DoeQtdReno",GXType.Int16,2,0) ,new ParDef("DoeIndNovo",GXType.VarChar,1,0) ,new ParDef("DoeCampo1L",GXType.VarChar,200,0) ,new ParDef("TpaCod",GXType.VarChar,3,0) ,new ParDef("ForCod",GXType.Int32,6,0){Nullable=true} ,new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)};
            // Delete by full copy key. The dependency checks of cursors 24 to 26 use the same
            // three names.
            Object[] prm21 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)};
            // prm22 and prm23 repeat the supplier and acquisition-type keys for cursors 22 and 23.
            Object[] prm22 = new Object[] {new ParDef("ForCod",GXType.Int32,6,0){Nullable=true}};
            Object[] prm23 = new Object[] {new ParDef("TpaCod",GXType.VarChar,3,0)};
            // prm24 to prm26 feed the LIMIT 1 checks against T0079, T0074 and Abt064; one row is
            // enough to show that a dependent record exists.
            Object[] prm24 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)};
            Object[] prm25 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)};
            Object[] prm26 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)};
            Object[] prm27 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)};
            // Cursor 28 INNER JOINs the volume to T0052, abt021 and T0060 on the volume's own
            // UndCod/LocCod, CaeCod and DocNro/DvoNroVolu, so a volume lacking any of the three
            // returns no row. A NULL SteNroSequ does not matter here, because T0106 is not joined.
            Object[] prm28 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,6,0) ,new ParDef("DvoNroTomo",GXType.Int16,2,0)};
            // Location key again, for cursor 29; prm38 repeats it for cursor 40.
            Object[] prm29 = new Object[] {new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("LocCod",GXType.Int16,3,0)};
            Object[] prm30 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("DvoNroVolu",GXType.Int32,6,0)};
            Object[] prm31 = new Object[] {new ParDef("CaeCod",GXType.Int16,3,0)};
            // Volume key for cursor 32, which returns only the key columns, so a returned row
            // shows the volume already exists.
            Object[] prm32 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,6,0) ,new ParDef("DvoNroTomo",GXType.Int16,2,0)};
            // Follows the INSERT INTO T0050 column list: DoeNroSequ and DvoNroTomo first, then the
            // nine data columns, then DocNro, DvoNroVolu, UndCod, LocCod, CaeCod and SteNroSequ.
            // DvoInd2 (Char(1)) and SteNroSequ are the nullable entries, matching the two null
            // flags read back in cases 0, 1 and 28. DvoDesVolu is LongVarChar up to 2000 and is
            // read with getLongVarchar.
            Object[] prm33 = new Object[] {new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroTomo",GXType.Int16,2,0) ,new ParDef("DvoDatEfet",GXType.Date,8,0) ,new ParDef("DvoIndFasc",GXType.VarChar,1,0) ,new ParDef("DvoDatCada",GXType.Date,8,0) ,new ParDef("DvoNroTomb",GXType.Int32,9,0) ,new ParDef("DvoDesVolu",GXType.LongVarChar,2000,0) ,new ParDef("DvoDatbaix",GXType.Date,8,0) ,new ParDef("DvoDesMoti",GXType.VarChar,100,0) ,new ParDef("DvoQtdReno",GXType.Int16,2,0) ,new ParDef("DvoInd2",GXType.Char,1,0){Nullable=true} ,new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("DvoNroVolu",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("LocCod",GXType.Int16,3,0) ,new ParDef("CaeCod",GXType.Int16,3,0) ,new ParDef("SteNroSequ",GXType.Int16,4,0){Nullable=true}};
            // The twelve SET values come first, including LocCod, CaeCod and SteNroSequ, so an
            // update can move a volume to another location or category. The five key parts close
            // the list for the WHERE clause and cannot themselves be changed. UndCod appears only
            // as a key part.
            Object[] prm34 = new Object[] {new ParDef("DvoDatEfet",GXType.Date,8,0) ,new ParDef("DvoIndFasc",GXType.VarChar,1,0) ,new ParDef("DvoDatCada",GXType.Date,8,0) ,new ParDef("DvoNroTomb",GXType.Int32,9,0) ,new ParDef("DvoDesVolu",GXType.LongVarChar,2000,0) ,new ParDef("DvoDatbaix",GXType.Date,8,0) ,new ParDef("DvoDesMoti",GXType.VarChar,100,0) ,new ParDef("DvoQtdReno",GXType.Int16,2,0) ,new ParDef("DvoInd2",GXType.Char,1,0){Nullable=true} ,new ParDef("LocCod",GXType.Int16,3,0) ,new ParDef("CaeCod",GXType.Int16,3,0) ,new ParDef("SteNroSequ",GXType.Int16,4,0){Nullable=true} ,new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,6,0) ,new ParDef("DvoNroTomo",GXType.Int16,2,0)};
            // Delete by the full volume key. prm39 to prm42, used by the checks of cursors 39 to
            // 42, carry the same five names.
            Object[] prm35 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,6,0) ,new ParDef("DvoNroTomo",GXType.Int16,2,0)};
            // Same two-part T0060 key as prm2 and prm30.
            Object[] prm36 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("DvoNroVolu",GXType.Int32,6,0)};
            Object[] prm37 = new Object[] {new ParDef("CaeCod",GXType.Int16,3,0)};
            Object[] prm38 = new Object[] {new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("LocCod",GXType.Int16,3,0)};
            // Each of prm39 to prm42 uses the full volume key, so a dependent row counts against a
            // volume only when it names the same copy as well as the same volume and tome.
            Object[] prm39 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,6,0) ,new ParDef("DvoNroTomo",GXType.Int16,2,0)};
            Object[] prm40 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,6,0) ,new ParDef("DvoNroTomo",GXType.Int16,2,0)};
            Object[] prm41 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,6,0) ,new ParDef("DvoNroTomo",GXType.Int16,2,0)};
            Object[] prm42 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DvoNroVolu",GXType.Int32,6,0) ,new ParDef("DvoNroTomo",GXType.Int16,2,0)};
            // Copy key only: cursor 43 lists every volume of the copy, so DvoNroVolu and
            // DvoNroTomo are left open.
            Object[] prm43 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)};
            Object[] prm44 = new Object[] {};
            // Empty, because cursor 45 has no WHERE clause and returns all of abt021, sorted by
            // CaeNom.
            Object[] prm45 = new Object[] {};
            // prm46 to prm48 repeat prm8, prm12 and prm9 for cursors 46 to 48, which run the same
            // document, document-type and unit lookups.
            Object[] prm46 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0)};
            Object[] prm47 = new Object[] {new ParDef("TidCod",GXType.Char,3,0)};
            Object[] prm48 = new Object[] {new ParDef("UndCod",GXType.Int16,3,0)};
            // Index N holds statement T003A(N+2): index 0 is T003A2, index 13 is T003A15 and index
            // 48 is T003A50. Only indexes 0 and 6 end in FOR UPDATE, which locks the row they read
            // until the transaction ends; their plain twins, 1 and 7, take no lock. The seven
            // dependency checks end in LIMIT 1, since one row decides the answer. The three writes
            // per table use the shorter constructor, which has no read options.
            def = new CursorDef[] {
                new CursorDef("T003A2", "SELECT DvoDatEfet, DvoIndFasc, DvoDatCada, DvoNroTomb, DvoDatbaix, DvoDesMoti, DvoQtdReno, DvoInd2, LocCod, CaeCod, SteNroSequ FROM T0050 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prm0,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A3", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoDesVolu, DvoDatEfet, DvoIndFasc, DvoDatCada, DvoNroTomb, DvoDatbaix, DvoDesMoti, DvoQtdReno, DvoInd2, LocCod, CaeCod, SteNroSequ FROM T0050 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm1,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A4", "SELECT DitDatPubl, DitNroTomo, DitNroVolu, DitValExte FROM T0060 WHERE DocNro = @DocNro AND DvoNroVolu = @DvoNroVolu",true, GxErrorMask.GX_NOMASK, false, this,prm2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A5", "SELECT LocNom FROM T0052 WHERE UndCod = @UndCod AND LocCod = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,prm3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A6", "SELECT CaeNom FROM abt021 WHERE CaeCod = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A7", "SELECT SteNroSequ FROM T0106 WHERE SteNroSequ = @SteNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A8", "SELECT DoeDatAqui, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, TpaCod, ForCod FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prm6,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A9", "SELECT DocNro, UndCod, DoeNroSequ, DoeDatAqui, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, TpaCod, ForCod FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm7,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A10", "SELECT DocCodAssu, DocQtdVolu, TidCod FROM T0008 WHERE DocNro = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm8,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A11", "SELECT UndNomComp, UndNomSigl FROM T0048 WHERE UndCod = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm9,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A12", "SELECT TpaDes, TpaDsc FROM T0006 WHERE TpaCod = @TpaCod",true, GxErrorMask.GX_NOMASK, false, this,prm10,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A13", "SELECT ForNomComp FROM Abt022 WHERE ForCod = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,prm11,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A14", "SELECT TidDes, TidIndNroT FROM T0001 WHERE TidCod = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm12,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A15", "SELECT TM1.DocNro, TM1.UndCod, TM1.DoeNroSequ, T2.DocCodAssu, T2.DocQtdVolu, T2.TidCod, T6.TidDes, T6.TidIndNroT, T3.UndNomComp, T3.UndNomSigl, T4.TpaDes, T4.TpaDsc, T5.ForNomComp, TM1.DoeDatAqui, TM1.DoeDatBaix, TM1.DoeDesMoti, TM1.DoeValor, TM1.DoeDesMoed, TM1.DoeDesObse, TM1.DoeDatLimi, TM1.DoeDatVali, TM1.DoeCodProp, TM1.DoeCodCent, TM1.DoeQtdReno, TM1.DoeIndNovo, TM1.DoeCampo1L, TM1.TpaCod, TM1.ForCod FROM (((((T0049 TM1 INNER JOIN T0008 T2 ON T2.DocNro = TM1.DocNro) INNER JOIN T0048 T3 ON T3.UndCod = TM1.UndCod) INNER JOIN T0006 T4 ON T4.TpaCod = TM1.TpaCod) LEFT JOIN Abt022 T5 ON T5.ForCod = TM1.ForCod) INNER JOIN T0001 T6 ON T6.TidCod = T2.TidCod) WHERE TM1.DocNro = @DocNro AND TM1.UndCod = @UndCod AND TM1.DoeNroSequ = @DoeNroSequ ORDER BY TM1.DocNro, TM1.UndCod, TM1.DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm13,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A16", "SELECT ForNomComp FROM Abt022 WHERE ForCod = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,prm14,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A17", "SELECT TpaDes, TpaDsc FROM T0006 WHERE TpaCod = @TpaCod",true, GxErrorMask.GX_NOMASK, false, this,prm15,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A18", "SELECT DocNro, UndCod, DoeNroSequ FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm16,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A19", "SELECT DocNro, UndCod, DoeNroSequ FROM T0049 WHERE (DocNro > @DocNro OR DocNro = @DocNro AND (UndCod > @UndCod OR UndCod = @UndCod AND DoeNroSequ > @DoeNroSequ)) ORDER BY DocNro, UndCod, DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm17,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A20", "SELECT DocNro, UndCod, DoeNroSequ FROM T0049 WHERE (DocNro < @DocNro OR DocNro = @DocNro AND (UndCod < @UndCod OR UndCod = @UndCod AND DoeNroSequ < @DoeNroSequ)) ORDER BY DocNro DESC, UndCod DESC, DoeNroSequ DESC",true, GxErrorMask.GX_NOMASK, false, this,prm18,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A21", "INSERT INTO T0049(DoeNroSequ, DoeDatAqui, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, DocNro, UndCod, TpaCod, ForCod) VALUES(@DoeNroSequ, @DoeDatAqui, @DoeDatBaix, @DoeDesMoti, @DoeValor, @DoeDesMoed, @DoeDesObse, @DoeDatLimi, @DoeDatVali, @DoeCodProp, @DoeCodCent, @DoeQtdReno, @DoeIndNovo, @DoeCampo1L, @DocNro, @UndCod, @TpaCod, @ForCod)", GxErrorMask.GX_NOMASK,prm19)
               ,new CursorDef("T003A22", "UPDATE T0049 SET DoeDatAqui=@DoeDatAqui, DoeDatBaix=@DoeDatBaix, DoeDesMoti=@DoeDesMoti, DoeValor=@DoeValor, DoeDesMoed=@DoeDesMoed, DoeDesObse=@DoeDesObse, DoeDatLimi=@DoeDatLimi, DoeDatVali=@DoeDatVali, DoeCodProp=@DoeCodProp, DoeCodCent=@DoeCodCent, DoeQtdReno=@DoeQtdReno, DoeIndNovo=@DoeIndNovo, DoeCampo1L=@DoeCampo1L, TpaCod=@TpaCod, ForCod=@ForCod WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ", GxErrorMask.GX_NOMASK,prm20)
               ,new CursorDef("T003A23", "DELETE FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ", GxErrorMask.GX_NOMASK,prm21)
               ,new CursorDef("T003A24", "SELECT ForNomComp FROM Abt022 WHERE ForCod = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,prm22,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A25", "SELECT TpaDes, TpaDsc FROM T0006 WHERE TpaCod = @TpaCod",true, GxErrorMask.GX_NOMASK, false, this,prm23,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A26", "SELECT DocNro, UndCod, DoeNroSequ, CctCod FROM T0079 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm24,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A27", "SELECT DocNro, UndCod, DoeNroSequ, CurCod, DcpNro FROM T0074 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm25,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A28", "SELECT DocNro, UndCod, DoeNroSequ, DcvNroLinh FROM Abt064 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm26,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A29", "SELECT DocNro, UndCod, DoeNroSequ FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ ORDER BY DocNro, UndCod, DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm27,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A30", "SELECT T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo, T4.DitDatPubl, T4.DitNroTomo, T4.DitNroVolu, T4.DitValExte, T2.LocNom, T3.CaeNom, T1.DvoDesVolu, T1.DvoDatEfet, T1.DvoIndFasc, T1.DvoDatCada, T1.DvoNroTomb, T1.DvoDatbaix, T1.DvoDesMoti, T1.DvoQtdReno, T1.DvoInd2, T1.LocCod, T1.CaeCod, T1.SteNroSequ FROM (((T0050 T1 INNER JOIN T0052 T2 ON T2.UndCod = T1.UndCod AND T2.LocCod = T1.LocCod) INNER JOIN abt021 T3 ON T3.CaeCod = T1.CaeCod) INNER JOIN T0060 T4 ON T4.DocNro = T1.DocNro AND T4.DvoNroVolu = T1.DvoNroVolu) WHERE T1.DocNro = @DocNro AND T1.UndCod = @UndCod AND T1.DoeNroSequ = @DoeNroSequ AND T1.DvoNroVolu = @DvoNroVolu AND T1.DvoNroTomo = @DvoNroTomo ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm28,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A31", "SELECT LocNom FROM T0052 WHERE UndCod = @UndCod AND LocCod = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,prm29,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A32", "SELECT DitDatPubl, DitNroTomo, DitNroVolu, DitValExte FROM T0060 WHERE DocNro = @DocNro AND DvoNroVolu = @DvoNroVolu",true, GxErrorMask.GX_NOMASK, false, this,prm30,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A33", "SELECT CaeNom FROM abt021 WHERE CaeCod = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm31,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A34", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm32,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A35", "INSERT INTO T0050(DoeNroSequ, DvoNroTomo, DvoDatEfet, DvoIndFasc, DvoDatCada, DvoNroTomb, DvoDesVolu, DvoDatbaix, DvoDesMoti, DvoQtdReno, DvoInd2, DocNro, DvoNroVolu, UndCod, LocCod, CaeCod, SteNroSequ) VALUES(@DoeNroSequ, @DvoNroTomo, @DvoDatEfet, @DvoIndFasc, @DvoDatCada, @DvoNroTomb, @DvoDesVolu, @DvoDatbaix, @DvoDesMoti, @DvoQtdReno, @DvoInd2, @DocNro, @DvoNroVolu, @UndCod, @LocCod, @CaeCod, @SteNroSequ)", GxErrorMask.GX_NOMASK,prm33)
               ,new CursorDef("T003A36", "UPDATE T0050 SET DvoDatEfet=@DvoDatEfet, DvoIndFasc=@DvoIndFasc, DvoDatCada=@DvoDatCada, DvoNroTomb=@DvoNroTomb, DvoDesVolu=@DvoDesVolu, DvoDatbaix=@DvoDatbaix, DvoDesMoti=@DvoDesMoti, DvoQtdReno=@DvoQtdReno, DvoInd2=@DvoInd2, LocCod=@LocCod, CaeCod=@CaeCod, SteNroSequ=@SteNroSequ WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo", GxErrorMask.GX_NOMASK,prm34)
               ,new CursorDef("T003A37", "DELETE FROM T0050 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo", GxErrorMask.GX_NOMASK,prm35)
               ,new CursorDef("T003A38", "SELECT DitDatPubl, DitNroTomo, DitNroVolu, DitValExte FROM T0060 WHERE DocNro = @DocNro AND DvoNroVolu = @DvoNroVolu",true, GxErrorMask.GX_NOMASK, false, this,prm36,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A39", "SELECT CaeNom FROM abt021 WHERE CaeCod = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm37,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A40", "SELECT LocNom FROM T0052 WHERE UndCod = @UndCod AND LocCod = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,prm38,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A41", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, EptNroSequ FROM Abt019 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm39,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A42", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, FavNroSeq FROM Abt068 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm40,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A43", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, VpcNroSeq FROM Abt066 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm41,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A44", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DcvNroLinh FROM Abt064 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm42,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A45", "SELECT DvoNroVolu, DvoNroTomo FROM T0050 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm43,1, GxCacheFrequency.OFF ,true,false )
               /* No code opens cursor 44; this one only keeps the numbering of those after it. */
               ,new CursorDef("T003A46", "SELECT 1 FROM T0049 WHERE 1 = 0",true, GxErrorMask.GX_NOMASK, false, this,prm44,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A47", "SELECT CaeCod, CaeNom FROM abt021 ORDER BY CaeNom",true, GxErrorMask.GX_NOMASK, false, this,prm45,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A48", "SELECT DocCodAssu, DocQtdVolu, TidCod FROM T0008 WHERE DocNro = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm46,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A49", "SELECT TidDes, TidIndNroT FROM T0001 WHERE TidCod = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm47,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003A50", "SELECT UndNomComp, UndNomSigl FROM T0048 WHERE UndCod = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm48,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Each buf[i] is a one-element array of
      /// the matching type, and the value goes into element 0, so the caller sees it through the
      /// array it passed in. Column numbers given to rslt start at 1, while buf slots start at 0.
      /// Where a nullable column is read, the next slot receives wasNull for that column, which
      /// shifts every later slot by one.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // There is no default branch, so a cursor number without a case, such as the INSERT,
         // UPDATE and DELETE cursors 19 to 21 and 33 to 35, leaves buf unchanged. Each case must
         // read columns in the order of its SELECT and cast buf slots to the types the caller
         // allocated; otherwise the cast throws InvalidCastException.
         switch ( cursor )
         {
            // Cursor 0's eleven columns land in slots 0 to 7 and 9 to 11. Slot 8 flags a NULL
            // DvoInd2 and slot 12 a NULL SteNroSequ. DvoInd2 is Char(1), hence getString(8, 1).
            // The key columns are not selected, because they are the five parameter values.
            case 0 :
               ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((short[]) buf[6])[0] = rslt.getShort(7);
               ((String[]) buf[7])[0] = rslt.getString(8, 1);
               ((bool[]) buf[8])[0] = rslt.wasNull(8);
               ((short[]) buf[9])[0] = rslt.getShort(9);
               ((short[]) buf[10])[0] = rslt.getShort(10);
               ((short[]) buf[11])[0] = rslt.getShort(11);
               ((bool[]) buf[12])[0] = rslt.wasNull(11);
               return;
            // Cursor 1 puts the five key parts and DvoDesVolu in front, so the columns of case 0
            // move back by six. DvoInd2 becomes column 14, with its flag in slot 14, and
            // SteNroSequ becomes column 17, with its flag in slot 18. DvoDesVolu is LongVarChar
            // text, read with getLongVarchar.
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((String[]) buf[5])[0] = rslt.getLongVarchar(6);
               ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
               ((int[]) buf[9])[0] = rslt.getInt(10);
               ((DateTime[]) buf[10])[0] = rslt.getGXDate(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((short[]) buf[12])[0] = rslt.getShort(13);
               ((String[]) buf[13])[0] = rslt.getString(14, 1);
               ((bool[]) buf[14])[0] = rslt.wasNull(14);
               ((short[]) buf[15])[0] = rslt.getShort(15);
               ((short[]) buf[16])[0] = rslt.getShort(16);
               ((short[]) buf[17])[0] = rslt.getShort(17);
               ((bool[]) buf[18])[0] = rslt.wasNull(17);
               return;
            // T0060 item fields: DitDatPubl as a date, then DitNroTomo, DitNroVolu and DitValExte
            // as text. None of them gets a null flag.
            case 2 :
               ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               return;
            // Cases 3 and 4 each copy their single name column, LocNom or CaeNom, into slot 0.
            case 3 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 4 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Returns only the searched key, so whether a row comes back shows whether that T0106
            // entry exists; slot 1 holds the key's null flag.
            case 5 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            // Cursor 6's fifteen columns map to slots 0 to 14 in order. DoeValor is a decimal in
            // slot 3, and the only null flag, for ForCod, is in slot 15. As in case 0, the locked
            // read leaves out the three key columns.
            case 6 :
               ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
               ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
               ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((short[]) buf[10])[0] = rslt.getShort(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((String[]) buf[12])[0] = rslt.getVarchar(13);
               ((String[]) buf[13])[0] = rslt.getVarchar(14);
               ((int[]) buf[14])[0] = rslt.getInt(15);
               ((bool[]) buf[15])[0] = rslt.wasNull(15);
               return;
            // The plain read of cursor 7 leads with DocNro, UndCod and DoeNroSequ, so each data
            // column sits three slots later than in case 6. DoeValor moves from slot 3 to 6,
            // ForCod from 14 to 17, and its flag from 15 to 18.
            case 7 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
               ((DateTime[]) buf[10])[0] = rslt.getGXDate(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((String[]) buf[12])[0] = rslt.getVarchar(13);
               ((short[]) buf[13])[0] = rslt.getShort(14);
               ((String[]) buf[14])[0] = rslt.getVarchar(15);
               ((String[]) buf[15])[0] = rslt.getVarchar(16);
               ((String[]) buf[16])[0] = rslt.getVarchar(17);
               ((int[]) buf[17])[0] = rslt.getInt(18);
               ((bool[]) buf[18])[0] = rslt.wasNull(18);
               return;
            // DocQtdVolu is read as a short. TidCod is a fixed-width Char(3), read with
            // getString(3, 3), the same type that prm12 and prm47 declare for the T0001 lookup.
            case 8 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((String[]) buf[2])[0] = rslt.getString(3, 3);
               return;
            // The unit's full name and abbreviation, both text with no null flags.
            case 9 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // TpaDsc, column 2, may be NULL, so slot 2 carries its flag; TpaDes has none. Cases 15
            // and 23 read the identical statement the same way.
            case 10 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            // Supplier name only; cases 14 and 22 read the same statement identically.
            case 11 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Document type description and TidIndNroT, both read as text.
            case 12 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Cursor 13's 28 columns fill slots 0 to 29. Columns 1 to 12 go to slots 0 to 11, slot
            // 12 flags a NULL TpaDsc (column 12), columns 13 to 28 go to the same-numbered slots,
            // and slot 29 flags a NULL ForCod. So DoeValor, column 17, lands in slot 17 as a
            // decimal, and TidCod, column 6, lands in slot 5 via getString(6, 3). ForNomComp,
            // column 13, comes from the LEFT JOIN and goes to slot 13 as read.
            case 13 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((String[]) buf[5])[0] = rslt.getString(6, 3);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((bool[]) buf[12])[0] = rslt.wasNull(12);
               ((String[]) buf[13])[0] = rslt.getVarchar(13);
               ((DateTime[]) buf[14])[0] = rslt.getGXDate(14);
               ((DateTime[]) buf[15])[0] = rslt.getGXDate(15);
               ((String[]) buf[16])[0] = rslt.getVarchar(16);
               ((decimal[]) buf[17])[0] = rslt.getDecimal(17);
               ((String[]) buf[18])[0] = rslt.getVarchar(18);
               ((String[]) buf[19])[0] = rslt.getVarchar(19);
               ((DateTime[]) buf[20])[0] = rslt.getGXDate(20);
               ((DateTime[]) buf[21])[0] = rslt.getGXDate(21);
               ((String[]) buf[22])[0] = rslt.getVarchar(22);
               ((String[]) buf[23])[0] = rslt.getVarchar(23);
               ((short[]) buf[24])[0] = rslt.getShort(24);
               ((String[]) buf[25])[0] = rslt.getVarchar(25);
               ((String[]) buf[26])[0] = rslt.getVarchar(26);
               ((String[]) buf[27])[0] = rslt.getVarchar(27);
               ((int[]) buf[28])[0] = rslt.getInt(28);
               ((bool[]) buf[29])[0] = rslt.wasNull(28);
               return;
            case 14 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 15 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            // Cursors 16, 17 and 18 all return just the three key parts in slots 0 to 2. For 17
            // and 18, these are the neighbouring key that is found.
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
            // Cursors 22 and 23 repeat the supplier and acquisition-type lookups of cursors 11 and
            // 10, with the same column handling.
            case 22 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 23 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            // For the dependency checks 24 to 26, only the copy's three key parts are copied. The
            // remaining columns of each SELECT (CctCod; CurCod and DcpNro; DcvNroLinh) are
            // selected but not copied into buf.
            case 24 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            case 25 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            case 26 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // Returns the copy key from the key-only read of T0049.
            case 27 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // Cursor 28's 23 columns go to slots 0 to 24. The five key parts, the four T0060
            // fields, LocNom and CaeNom fill slots 0 to 10, DvoDesVolu goes as long text to slot
            // 11, and the volume fields follow. DvoInd2 (column 20) is flagged in slot 20 and
            // SteNroSequ (column 23) in slot 24: the pattern of case 1 shifted by the six joined
            // columns.
            case 28 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((String[]) buf[11])[0] = rslt.getLongVarchar(12);
               ((DateTime[]) buf[12])[0] = rslt.getGXDate(13);
               ((String[]) buf[13])[0] = rslt.getVarchar(14);
               ((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
               ((int[]) buf[15])[0] = rslt.getInt(16);
               ((DateTime[]) buf[16])[0] = rslt.getGXDate(17);
               ((String[]) buf[17])[0] = rslt.getVarchar(18);
               ((short[]) buf[18])[0] = rslt.getShort(19);
               ((String[]) buf[19])[0] = rslt.getString(20, 1);
               ((bool[]) buf[20])[0] = rslt.wasNull(20);
               ((short[]) buf[21])[0] = rslt.getShort(21);
               ((short[]) buf[22])[0] = rslt.getShort(22);
               ((short[]) buf[23])[0] = rslt.getShort(23);
               ((bool[]) buf[24])[0] = rslt.wasNull(23);
               return;
            // Cases 29, 30 and 31 repeat the location, item and category reads of cases 3, 2 and
            // 4.
            case 29 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 30 :
               ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               return;
            case 31 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Volume key check: the five key parts of the row, if one is found, land in slots 0 to
            // 4.
            case 32 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // Cases 36, 37 and 38 are the item, category and location reads again, handled the
            // same way as cases 2, 4 and 3.
            case 36 :
               ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               return;
            case 37 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 38 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // For the checks of cursors 39 to 42, only the five volume key parts are copied. The
            // sixth column of each SELECT (EptNroSequ, FavNroSeq, VpcNroSeq, DcvNroLinh) is not
            // read.
            case 39 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            case 40 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            case 41 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            case 42 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // Only the volume and tome numbers are copied, since the copy key is the parameter.
            // Rows come sorted by volume and then tome, for example (1, 1), (1, 2), (2, 1).
            case 43 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // Category code as a short in slot 0 and its name in slot 1, one row per category, in
            // name order.
            case 45 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Cases 46, 47 and 48 read the document, document-type and unit lookups exactly as
            // cases 8, 12 and 9 do.
            case 46 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((String[]) buf[2])[0] = rslt.getString(3, 3);
               return;
            case 47 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            case 48 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
         }
      }
   }
}
