/*
 * Holds the fixed SQL statements for reading, checking, inserting, updating and deleting documents
 * in T0008 and their copies in T0049, and copies fetched columns into caller buffers. getCursors
 * first builds the statement table once into a static array. It then wraps each entry in a read or
 * write cursor, and each cursor's position in the returned array is the number callers pass when
 * executing it. After a read cursor fetches a row, getResults is called with that same number and
 * copies each column, by 1-based position, into the matching single-slot array in buf. Cursor
 * number, parameter list, SQL column order and buffer layout must stay aligned, so changing one
 * means changing the others.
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
   /// Cursors of tabt059, the copies (T0049) of a document (T0008), numbered as its pr_default.execute calls and its
   /// buffer list: 0-1 45 a copy by key, 2-5 41-44 49-52 a copy's unit (T0048), location (T0052), acquisition type
   /// (T0006) and supplier (Abt022), 6-7 18 the document, 8-10 12-14 22-24 its type (T0001), periodical (pet001) and
   /// product (pet016), 11 the document with all three, 15-17 key check, next and previous document, 19-21 insert,
   /// update and delete of a document, 25-38 what refers to a document, 39 every document, 40 a copy with its
   /// descriptions, 46-48 insert, update and delete of a copy, 53-55 what refers to a copy, 56 the document's copies.
   /// </summary>
   public class tabt059__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor object per statement, and its array index is the cursor number used by
      /// callers and by getResults. A new array and new cursor objects are built on every call, but
      /// they all wrap the same shared CursorDef instances held in def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array is built, because def is null until cursorDefinitions fills
         // it, and indexing it earlier would throw.
         cursorDefinitions();
         // Read statements are wrapped in ForEachCursor and the six write statements (19-21 and
         // 46-48) in UpdateCursor. The wrapper kind at each index must match whether the statement
         // at that index returns rows.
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
          ,new ForEachCursor(def[33])
          ,new ForEachCursor(def[34])
          ,new ForEachCursor(def[35])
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
          ,new UpdateCursor(def[46])
          ,new UpdateCursor(def[47])
          ,new UpdateCursor(def[48])
          ,new ForEachCursor(def[49])
          ,new ForEachCursor(def[50])
          ,new ForEachCursor(def[51])
          ,new ForEachCursor(def[52])
          ,new ForEachCursor(def[53])
          ,new ForEachCursor(def[54])
          ,new ForEachCursor(def[55])
          ,new ForEachCursor(def[56])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper for
      /// the life of the process.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the parameter lists and statement definitions, pairing each prmN with the statement
      /// at index N of def.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The null test makes every later call reuse the first set of definitions instead of
         // rebuilding them.
         if ( def == null )
         {
            // Each parameter is described as name, SqlDbType and two sizes, e.g. DoeValor later as
            // Decimal 12,2, which holds up to 10 digits before the point and 2 after. This list
            // serves cursor 0, which reads a copy by its three-part key with UPDLOCK, so the row
            // stays locked for update until the transaction ends and no other transaction can take
            // the same lock in between.
            Object[] prm0 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursor 1 runs the same query as cursor 0 without UPDLOCK, and getResults fills the
            // same buffer layout for both, so one buffer list fits either.
            Object[] prm1 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursors 2 to 5 each look up one description for a copy's foreign key. A lookup that
            // finds nothing yields no row, which lets the caller tell a missing referenced record
            // from a found one.
            Object[] prm2 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            // The location table is keyed by unit and location together, so both values are
            // needed. The same LocCod under another UndCod is a different row.
            Object[] prm3 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,3,0}};
            Object[] prm4 = new Object[] {new Object[] {"@TpaCod",SqlDbType.VarChar,3,0}};
            Object[] prm5 = new Object[] {new Object[] {"@ForCod",SqlDbType.Int,6,0}};
            // Cursor 6 reads the document row with UPDLOCK. Cursor 7 uses the same query without
            // the lock.
            Object[] prm6 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm7 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            // The periodical key @PerNro in cursor 9 is the only one of these lookups whose result
            // may itself be null (PrdCod), and getResults records that with a flag.
            Object[] prm8 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,100,0}};
            Object[] prm9 = new Object[] {new Object[] {"@PerNro",SqlDbType.Int,5,0}};
            Object[] prm10 = new Object[] {new Object[] {"@PrdCod",SqlDbType.VarChar,6,0}};
            // Cursor 11 inner-joins the document type, so a document whose TidCod has no T0001 row
            // returns nothing. The periodical and its product are left-joined, so their columns
            // come back null when absent.
            Object[] prm11 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm12 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,100,0}};
            Object[] prm13 = new Object[] {new Object[] {"@PerNro",SqlDbType.Int,5,0}};
            Object[] prm14 = new Object[] {new Object[] {"@PrdCod",SqlDbType.VarChar,6,0}};
            // Cursor 15 only confirms that a document number exists. An empty result means the key
            // is free or unknown.
            Object[] prm15 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            // Cursor 16 finds the next document: the smallest DocNro above the given one. With
            // documents 10, 20 and 30 and @DocNro 20 it returns 30; from 30 it returns no row.
            Object[] prm16 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            // Cursor 17 finds the previous document, sorting descending so TOP 1 picks the largest
            // DocNro below the given one. With 10, 20 and 30 and @DocNro 20 it returns 10; from 10
            // it returns no row.
            Object[] prm17 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            // Cursor 18 repeats the locked document read of cursor 6 under its own number, and
            // getResults fills the same layout for both.
            Object[] prm18 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            // Values for the insert of cursor 19 are listed in the same order as the placeholders
            // in its VALUES clause. PerNro is the last column written.
            Object[] prm19 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@DocCodAssu",SqlDbType.VarChar,25,0} ,new Object[] {"@DocQtdVolu",SqlDbType.SmallInt,3,0} ,new Object[] {"@TidCod",SqlDbType.VarChar,100,0} ,new Object[] {"@PerNro",SqlDbType.Int,5,0}};
            // In the update of cursor 20 the key @DocNro comes last, because it appears only in
            // the WHERE clause after the SET list. The document number itself is never changed by
            // this statement.
            Object[] prm20 = new Object[] {new Object[] {"@DocCodAssu",SqlDbType.VarChar,25,0} ,new Object[] {"@DocQtdVolu",SqlDbType.SmallInt,3,0} ,new Object[] {"@TidCod",SqlDbType.VarChar,100,0} ,new Object[] {"@PerNro",SqlDbType.Int,5,0} ,new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            // Cursor 21 deletes a document by number alone. Cursors 25 to 38 are the queries that
            // look for rows still pointing at that number.
            Object[] prm21 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            // Cursors 22 to 24 repeat the type, periodical and product lookups of cursors 8 to 10
            // under separate numbers, with identical SQL and buffer layouts.
            Object[] prm22 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,100,0}};
            Object[] prm23 = new Object[] {new Object[] {"@PerNro",SqlDbType.Int,5,0}};
            Object[] prm24 = new Object[] {new Object[] {"@PrdCod",SqlDbType.VarChar,6,0}};
            // Cursors 25 to 38 each ask for at most one row from a table that stores DocNro. A
            // single row is enough to show the document is still referenced there.
            Object[] prm25 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm26 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm27 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm28 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm29 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm30 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm31 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm32 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm33 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm34 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm35 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm36 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm37 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm38 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            // Cursor 39 lists every document number in ascending order and takes no parameters, so
            // its list is empty.
            Object[] prm39 = new Object[] {};
            // Cursor 40 reads one copy together with its unit names, acquisition type and location
            // through inner joins, so a missing unit, type or location row returns no row at all.
            // The supplier is left-joined, so ForNomComp can be null.
            Object[] prm40 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursors 41 to 44 repeat the unit, location, acquisition type and supplier lookups of
            // cursors 2 to 5 under separate numbers.
            Object[] prm41 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            Object[] prm42 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,3,0}};
            Object[] prm43 = new Object[] {new Object[] {"@TpaCod",SqlDbType.VarChar,3,0}};
            Object[] prm44 = new Object[] {new Object[] {"@ForCod",SqlDbType.Int,6,0}};
            // Cursor 45 only tests whether a copy key already exists, returning the three key
            // columns.
            Object[] prm45 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // The 21 insert values for cursor 46 follow the VALUES clause order, where UndCod,
            // LocCod, TpaCod and ForCod come after the copy's own fields rather than beside the
            // DocNro key.
            Object[] prm46 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeDatAqui",SqlDbType.DateTime,8,0} ,new Object[] {"@DoeDatBaix",SqlDbType.DateTime,8,0} ,new Object[] {"@DoeDesMoti",SqlDbType.VarChar,100,0} ,new Object[] {"@DoeValor",SqlDbType.Decimal,12,2} ,new Object[] {"@DoeDesMoed",SqlDbType.VarChar,10,0} ,new Object[] {"@DoeDesObse",SqlDbType.VarChar,200,0} ,new Object[] {"@DoeDatLimi",SqlDbType.DateTime,8,0} ,new Object[] {"@DoeDatVali",SqlDbType.DateTime,8,0} ,new Object[] {"@DoeCodProp",SqlDbType.VarChar,10,0} ,new Object[] {"@DoeCodCent",SqlDbType.VarChar,10,0} ,new Object[] {"@DoeQtdReno",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeIndNovo",SqlDbType.VarChar,1,0} ,new Object[] {"@DoeCampo1L",SqlDbType.VarChar,200,0} ,new Object[] {"@DoeCodAssi",SqlDbType.VarChar,15,0} ,new Object[] {"@DoeNroAssi",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@TpaCod",SqlDbType.VarChar,3,0} ,new Object[] {"@ForCod",SqlDbType.Int,6,0}};
            // For the update of cursor 47, the three key parts come last to match the WHERE
            // clause. UndCod appears only there, so this statement can change a copy's location
            // but never its unit.
            Object[] prm47 = new Object[] {new Object[] {"@DoeDatAqui",SqlDbType.DateTime,8,0} ,new Object[] {"@DoeDatBaix",SqlDbType.DateTime,8,0} ,new Object[] {"@DoeDesMoti",SqlDbType.VarChar,100,0} ,new Object[] {"@DoeValor",SqlDbType.Decimal,12,2} ,new Object[] {"@DoeDesMoed",SqlDbType.VarChar,10,0} ,new Object[] {"@DoeDesObse",SqlDbType.VarChar,200,0} ,new Object[] {"@DoeDatLimi",SqlDbType.DateTime,8,0} ,new Object[] {"@DoeDatVali",SqlDbType.DateTime,8,0} ,new Object[] {"@DoeCodProp",SqlDbType.VarChar,10,0} ,new Object[] {"@DoeCodCent",SqlDbType.VarChar,10,0} ,new Object[] {"@DoeQtdReno",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeIndNovo",SqlDbType.VarChar,1,0} ,new Object[] {"@DoeCampo1L",SqlDbType.VarChar,200,0} ,new Object[] {"@DoeCodAssi",SqlDbType.VarChar,15,0} ,new Object[] {"@DoeNroAssi",SqlDbType.Int,6,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@TpaCod",SqlDbType.VarChar,3,0} ,new Object[] {"@ForCod",SqlDbType.Int,6,0} ,new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursor 48 deletes one copy by its full key. Cursors 53 to 55 are the queries that
            // look for rows still referring to that copy.
            Object[] prm48 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursors 49 to 52 are further description lookups. Cursor 50 reads the acquisition
            // type and cursor 51 the location, which is the reverse of the order used by cursors
            // 42 and 43.
            Object[] prm49 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            Object[] prm50 = new Object[] {new Object[] {"@TpaCod",SqlDbType.VarChar,3,0}};
            Object[] prm51 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,3,0}};
            Object[] prm52 = new Object[] {new Object[] {"@ForCod",SqlDbType.Int,6,0}};
            // Cursors 53 to 55 each ask for at most one row holding the full copy key. One hit is
            // enough to show the copy is still referenced.
            Object[] prm53 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm54 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm55 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursor 56 lists every copy of one document, ordered by unit and then sequence within
            // that document.
            Object[] prm56 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            // Statements that return rows use the longer CursorDef constructor with a parameter
            // list, and the three inserts, three updates and three deletes use the shorter one.
            // The entry order here fixes each statement's cursor number.
            def = new CursorDef[] {
                 new CursorDef("T00092", "SELECT [DocNro], [DoeNroSequ], [DoeDatAqui], [DoeDatBaix], [DoeDesMoti], [DoeValor], [DoeDesMoed], [DoeDesObse], [DoeDatLimi], [DoeDatVali], [DoeCodProp], [DoeCodCent], [DoeQtdReno], [DoeIndNovo], [DoeCampo1L], [DoeCodAssi], [DoeNroAssi], [UndCod], [LocCod], [TpaCod], [ForCod] FROM [T0049] WITH (UPDLOCK) WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
                ,new CursorDef("T00093", "SELECT [DocNro], [DoeNroSequ], [DoeDatAqui], [DoeDatBaix], [DoeDesMoti], [DoeValor], [DoeDesMoed], [DoeDesObse], [DoeDatLimi], [DoeDatVali], [DoeCodProp], [DoeCodCent], [DoeQtdReno], [DoeIndNovo], [DoeCampo1L], [DoeCodAssi], [DoeNroAssi], [UndCod], [LocCod], [TpaCod], [ForCod] FROM [T0049] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm1,1,0,true,false )
                ,new CursorDef("T00094", "SELECT [UndNomComp], [UndNomSigl] FROM [T0048] WHERE [UndCod] = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm2,1,0,true,false )
                ,new CursorDef("T00095", "SELECT [LocNom] FROM [T0052] WHERE [UndCod] = @UndCod AND [LocCod] = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,prm3,1,0,true,false )
                ,new CursorDef("T00096", "SELECT [TpaDes] FROM [T0006] WHERE [TpaCod] = @TpaCod",true, GxErrorMask.GX_NOMASK, false, this,prm4,1,0,true,false )
                ,new CursorDef("T00097", "SELECT [ForNomComp] FROM [Abt022] WHERE [ForCod] = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,prm5,1,0,true,false )
                ,new CursorDef("T00098", "SELECT [DocNro], [DocCodAssu], [DocQtdVolu], [TidCod], [PerNro] FROM [T0008] WITH (UPDLOCK) WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm6,1,0,true,false )
                ,new CursorDef("T00099", "SELECT [DocNro], [DocCodAssu], [DocQtdVolu], [TidCod], [PerNro] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm7,1,0,true,false )
                ,new CursorDef("T000910", "SELECT [TidDes], [TidIndNroT] FROM [T0001] WHERE [TidCod] = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm8,1,0,true,false )
                ,new CursorDef("T000911", "SELECT [PrdCod], [PerDesLong] FROM [pet001] WHERE [PerNro] = @PerNro",true, GxErrorMask.GX_NOMASK, false, this,prm9,1,0,true,false )
                ,new CursorDef("T000912", "SELECT [PrdDes] FROM [pet016] WHERE [PrdCod] = @PrdCod",true, GxErrorMask.GX_NOMASK, false, this,prm10,1,0,true,false )
                ,new CursorDef("T000913", "SELECT T3.[PrdCod], TM1.[DocNro], TM1.[DocCodAssu], TM1.[DocQtdVolu], T2.[TidDes], T2.[TidIndNroT], T3.[PerDesLong], T4.[PrdDes], TM1.[TidCod], TM1.[PerNro] FROM ((([T0008] TM1 INNER JOIN [T0001] T2 ON T2.[TidCod] = TM1.[TidCod]) LEFT JOIN [pet001] T3 ON T3.[PerNro] = TM1.[PerNro]) LEFT JOIN [pet016] T4 ON T4.[PrdCod] = T3.[PrdCod]) WHERE TM1.[DocNro] = @DocNro ORDER BY TM1.[DocNro]",true, GxErrorMask.GX_NOMASK, false, this,prm11,1,0,true,false )
                ,new CursorDef("T000914", "SELECT [TidDes], [TidIndNroT] FROM [T0001] WHERE [TidCod] = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm12,1,0,true,false )
                ,new CursorDef("T000915", "SELECT [PrdCod], [PerDesLong] FROM [pet001] WHERE [PerNro] = @PerNro",true, GxErrorMask.GX_NOMASK, false, this,prm13,1,0,true,false )
                ,new CursorDef("T000916", "SELECT [PrdDes] FROM [pet016] WHERE [PrdCod] = @PrdCod",true, GxErrorMask.GX_NOMASK, false, this,prm14,1,0,true,false )
                ,new CursorDef("T000917", "SELECT [DocNro] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm15,1,0,true,false )
                ,new CursorDef("T000918", "SELECT TOP 1 [DocNro] FROM [T0008] WHERE ( [DocNro] > @DocNro) ORDER BY [DocNro]",true, GxErrorMask.GX_NOMASK, false, this,prm16,1,0,true,false )
                ,new CursorDef("T000919", "SELECT TOP 1 [DocNro] FROM [T0008] WHERE ( [DocNro] < @DocNro) ORDER BY [DocNro] DESC",true, GxErrorMask.GX_NOMASK, false, this,prm17,1,0,true,false )
                ,new CursorDef("T000920", "SELECT [DocNro], [DocCodAssu], [DocQtdVolu], [TidCod], [PerNro] FROM [T0008] WITH (UPDLOCK) WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm18,1,0,true,false )
                ,new CursorDef("T000921", "INSERT INTO [T0008]([DocNro], [DocCodAssu], [DocQtdVolu], [TidCod], [PerNro]) VALUES(@DocNro, @DocCodAssu, @DocQtdVolu, @TidCod, @PerNro)", GxErrorMask.GX_NOMASK,prm19)
                ,new CursorDef("T000922", "UPDATE [T0008] SET [DocCodAssu]=@DocCodAssu, [DocQtdVolu]=@DocQtdVolu, [TidCod]=@TidCod, [PerNro]=@PerNro WHERE [DocNro] = @DocNro", GxErrorMask.GX_NOMASK,prm20)
                ,new CursorDef("T000923", "DELETE FROM [T0008] WHERE [DocNro] = @DocNro", GxErrorMask.GX_NOMASK,prm21)
                ,new CursorDef("T000924", "SELECT [TidDes], [TidIndNroT] FROM [T0001] WHERE [TidCod] = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm22,1,0,true,false )
                ,new CursorDef("T000925", "SELECT [PrdCod], [PerDesLong] FROM [pet001] WHERE [PerNro] = @PerNro",true, GxErrorMask.GX_NOMASK, false, this,prm23,1,0,true,false )
                ,new CursorDef("T000926", "SELECT [PrdDes] FROM [pet016] WHERE [PrdCod] = @PrdCod",true, GxErrorMask.GX_NOMASK, false, this,prm24,1,0,true,false )
                ,new CursorDef("T000927", "SELECT [DocNro], [CedNroItem], [CedNroArti], [CedNroSeqC], [CedNroRepC] FROM [T0021] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm25,1,0,true,false )
                ,new CursorDef("T000928", "SELECT [DocNro], [CmtNroSequ] FROM [T0094] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm26,1,0,true,false )
                ,new CursorDef("T000929", "SELECT [DocNro], [DviNroItem], [DviNroVinc] FROM [T0062] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm27,1,0,true,false )
                ,new CursorDef("T000930", "SELECT [DocNro], [DvoNroVolu] FROM [T0050] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm28,1,0,true,false )
                ,new CursorDef("T000931", "SELECT [DocNro], [UndCod], [DoeNroSequ] FROM [T0049] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm29,1,0,true,false )
                ,new CursorDef("T000932", "SELECT [DocNro], [CmdCodSist] FROM [T0044] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm30,1,0,true,false )
                ,new CursorDef("T000933", "SELECT [DocNro], [DntNroSequ] FROM [T0042] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm31,1,0,true,false )
                ,new CursorDef("T000934", "SELECT [DocNro], [DavNroSeq] FROM [T0036] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm32,1,0,true,false )
                ,new CursorDef("T000935", "SELECT [DocNro], [EdiNro] FROM [T0035] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm33,1,0,true,false )
                ,new CursorDef("T000936", "SELECT [DocNro], [PlrTip], [PlrNro] FROM [T0080] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm34,1,0,true,false )
                ,new CursorDef("T000937", "SELECT [DocNro], [ResNroSeq] FROM [Abt020] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm35,1,0,true,false )
                ,new CursorDef("T000938", "SELECT [DocNro], [DpcNroSeq] FROM [T0029] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm36,1,0,true,false )
                ,new CursorDef("T000939", "SELECT [DocNro], [DonNroSeq] FROM [T0015] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm37,1,0,true,false )
                ,new CursorDef("T000940", "SELECT [DocNro], [DauNroSequ] FROM [T0045] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm38,1,0,true,false )
                ,new CursorDef("T000941", "SELECT [DocNro] FROM [T0008] ORDER BY [DocNro]",true, GxErrorMask.GX_NOMASK, false, this,prm39,1,0,true,false )
                ,new CursorDef("T000942", "SELECT T1.[DocNro], T1.[DoeNroSequ], T2.[UndNomComp], T2.[UndNomSigl], T1.[DoeDatAqui], T3.[TpaDes], T4.[LocNom], T1.[DoeDatBaix], T1.[DoeDesMoti], T1.[DoeValor], T1.[DoeDesMoed], T1.[DoeDesObse], T5.[ForNomComp], T1.[DoeDatLimi], T1.[DoeDatVali], T1.[DoeCodProp], T1.[DoeCodCent], T1.[DoeQtdReno], T1.[DoeIndNovo], T1.[DoeCampo1L], T1.[DoeCodAssi], T1.[DoeNroAssi], T1.[UndCod], T1.[LocCod], T1.[TpaCod], T1.[ForCod] FROM (((([T0049] T1 INNER JOIN [T0048] T2 ON T2.[UndCod] = T1.[UndCod]) INNER JOIN [T0006] T3 ON T3.[TpaCod] = T1.[TpaCod]) INNER JOIN [T0052] T4 ON T4.[UndCod] = T1.[UndCod] AND T4.[LocCod] = T1.[LocCod]) LEFT JOIN [Abt022] T5 ON T5.[ForCod] = T1.[ForCod]) WHERE T1.[DocNro] = @DocNro and T1.[UndCod] = @UndCod and T1.[DoeNroSequ] = @DoeNroSequ ORDER BY T1.[DocNro], T1.[UndCod], T1.[DoeNroSequ]",true, GxErrorMask.GX_NOMASK, false, this,prm40,1,0,true,false )
                ,new CursorDef("T000943", "SELECT [UndNomComp], [UndNomSigl] FROM [T0048] WHERE [UndCod] = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm41,1,0,true,false )
                ,new CursorDef("T000944", "SELECT [LocNom] FROM [T0052] WHERE [UndCod] = @UndCod AND [LocCod] = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,prm42,1,0,true,false )
                ,new CursorDef("T000945", "SELECT [TpaDes] FROM [T0006] WHERE [TpaCod] = @TpaCod",true, GxErrorMask.GX_NOMASK, false, this,prm43,1,0,true,false )
                ,new CursorDef("T000946", "SELECT [ForNomComp] FROM [Abt022] WHERE [ForCod] = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,prm44,1,0,true,false )
                ,new CursorDef("T000947", "SELECT [DocNro], [UndCod], [DoeNroSequ] FROM [T0049] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm45,1,0,true,false )
                ,new CursorDef("T000948", "INSERT INTO [T0049]([DocNro], [DoeNroSequ], [DoeDatAqui], [DoeDatBaix], [DoeDesMoti], [DoeValor], [DoeDesMoed], [DoeDesObse], [DoeDatLimi], [DoeDatVali], [DoeCodProp], [DoeCodCent], [DoeQtdReno], [DoeIndNovo], [DoeCampo1L], [DoeCodAssi], [DoeNroAssi], [UndCod], [LocCod], [TpaCod], [ForCod]) VALUES(@DocNro, @DoeNroSequ, @DoeDatAqui, @DoeDatBaix, @DoeDesMoti, @DoeValor, @DoeDesMoed, @DoeDesObse, @DoeDatLimi, @DoeDatVali, @DoeCodProp, @DoeCodCent, @DoeQtdReno, @DoeIndNovo, @DoeCampo1L, @DoeCodAssi, @DoeNroAssi, @UndCod, @LocCod, @TpaCod, @ForCod)", GxErrorMask.GX_NOMASK,prm46)
                ,new CursorDef("T000949", "UPDATE [T0049] SET [DoeDatAqui]=@DoeDatAqui, [DoeDatBaix]=@DoeDatBaix, [DoeDesMoti]=@DoeDesMoti, [DoeValor]=@DoeValor, [DoeDesMoed]=@DoeDesMoed, [DoeDesObse]=@DoeDesObse, [DoeDatLimi]=@DoeDatLimi, [DoeDatVali]=@DoeDatVali, [DoeCodProp]=@DoeCodProp, [DoeCodCent]=@DoeCodCent, [DoeQtdReno]=@DoeQtdReno, [DoeIndNovo]=@DoeIndNovo, [DoeCampo1L]=@DoeCampo1L, [DoeCodAssi]=@DoeCodAssi, [DoeNroAssi]=@DoeNroAssi, [LocCod]=@LocCod, [TpaCod]=@TpaCod, [ForCod]=@ForCod WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ", GxErrorMask.GX_NOMASK,prm47)
                ,new CursorDef("T000950", "DELETE FROM [T0049] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ", GxErrorMask.GX_NOMASK,prm48)
                ,new CursorDef("T000951", "SELECT [UndNomComp], [UndNomSigl] FROM [T0048] WHERE [UndCod] = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm49,1,0,true,false )
                ,new CursorDef("T000952", "SELECT [TpaDes] FROM [T0006] WHERE [TpaCod] = @TpaCod",true, GxErrorMask.GX_NOMASK, false, this,prm50,1,0,true,false )
                ,new CursorDef("T000953", "SELECT [LocNom] FROM [T0052] WHERE [UndCod] = @UndCod AND [LocCod] = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,prm51,1,0,true,false )
                ,new CursorDef("T000954", "SELECT [ForNomComp] FROM [Abt022] WHERE [ForCod] = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,prm52,1,0,true,false )
                ,new CursorDef("T000955", "SELECT [DocNro], [UndCod], [DoeNroSequ], [CctCod] FROM [T0079] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm53,1,0,true,false )
                ,new CursorDef("T000956", "SELECT [DocNro], [UndCod], [DoeNroSequ], [CurCod], [DcpNro] FROM [T0074] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm54,1,0,true,false )
                ,new CursorDef("T000957", "SELECT [DocNro], [UndCod], [DoeNroSequ], [DvoNroVolu], [DvoNroTomo] FROM [T0050] WHERE [DocNro] = @DocNro AND [UndCod] = @UndCod AND [DoeNroSequ] = @DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm55,1,0,true,false )
                ,new CursorDef("T000958", "SELECT [DocNro], [UndCod], [DoeNroSequ] FROM [T0049] WHERE [DocNro] = @DocNro ORDER BY [DocNro], [UndCod], [DoeNroSequ]",true, GxErrorMask.GX_NOMASK, false, this,prm56,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into buf. buf holds one single-element typed array
      /// per output value, and each cast must match the array type the caller supplied or the cast
      /// throws.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Write cursors 19-21 and 46-48 return no rows and have no case here, so the switch ends
         // without touching buf for them.
         switch ( cursor )
         {
            // Column positions are 1-based and buffer slots 0-based, so column n lands in
            // buf[n-1]. The last slot takes the null flag for ForCod, read right after that
            // column's value, because an int cannot hold NULL itself: ForCod is column 21 in
            // buf[20] and its flag sits in buf[21].
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
               ((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((short[]) buf[12])[0] = rslt.getShort(13);
               ((String[]) buf[13])[0] = rslt.getVarchar(14);
               ((String[]) buf[14])[0] = rslt.getVarchar(15);
               ((String[]) buf[15])[0] = rslt.getVarchar(16);
               ((int[]) buf[16])[0] = rslt.getInt(17);
               ((short[]) buf[17])[0] = rslt.getShort(18);
               ((short[]) buf[18])[0] = rslt.getShort(19);
               ((String[]) buf[19])[0] = rslt.getVarchar(20);
               ((int[]) buf[20])[0] = rslt.getInt(21);
               ((bool[]) buf[21])[0] = rslt.wasNull(21);
               // Each case returns straight after filling its slots, so no later case can
               // overwrite them.
               return;
            // Same slots as cursor 0, since the two queries differ only in locking.
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
               ((DateTime[]) buf[9])[0] = rslt.getGXDate(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((short[]) buf[12])[0] = rslt.getShort(13);
               ((String[]) buf[13])[0] = rslt.getVarchar(14);
               ((String[]) buf[14])[0] = rslt.getVarchar(15);
               ((String[]) buf[15])[0] = rslt.getVarchar(16);
               ((int[]) buf[16])[0] = rslt.getInt(17);
               ((short[]) buf[17])[0] = rslt.getShort(18);
               ((short[]) buf[18])[0] = rslt.getShort(19);
               ((String[]) buf[19])[0] = rslt.getVarchar(20);
               ((int[]) buf[20])[0] = rslt.getInt(21);
               ((bool[]) buf[21])[0] = rslt.wasNull(21);
               return;
            // Cursor 2 yields the unit's full name and short name in that order.
            case 2 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Cursors 3, 4 and 5 each yield one description into buf[0]: location name,
            // acquisition type and supplier name.
            case 3 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 4 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 5 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Document row: number, subject code, volume count, type code and periodical number.
            // PerNro may be NULL, and its flag goes to buf[5].
            case 6 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               return;
            // Same layout as cursor 6, because cursor 7 is the unlocked form of the same query.
            case 7 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               return;
            // Type description, then the type's second column, both as strings.
            case 8 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // PrdCod is flagged right after it is read, so the flag takes buf[1] and PerDesLong,
            // column 2, shifts to buf[2].
            case 9 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((String[]) buf[2])[0] = rslt.getVarchar(2);
               return;
            case 10 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // The null flag after column 1 shifts every later slot up by one: DocNro, column 2,
            // goes to buf[2] and PerNro, column 10, to buf[10], with its flag in buf[11]. PrdCod
            // is null both when the left-joined periodical is absent and when it has no product
            // code.
            case 11 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((int[]) buf[2])[0] = rslt.getInt(2);
               ((String[]) buf[3])[0] = rslt.getVarchar(3);
               ((short[]) buf[4])[0] = rslt.getShort(4);
               ((String[]) buf[5])[0] = rslt.getVarchar(5);
               ((String[]) buf[6])[0] = rslt.getVarchar(6);
               ((String[]) buf[7])[0] = rslt.getVarchar(7);
               ((String[]) buf[8])[0] = rslt.getVarchar(8);
               ((String[]) buf[9])[0] = rslt.getVarchar(9);
               ((int[]) buf[10])[0] = rslt.getInt(10);
               ((bool[]) buf[11])[0] = rslt.wasNull(10);
               return;
            // Same layout as cursor 8.
            case 12 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Same shifted layout as cursor 9.
            case 13 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((String[]) buf[2])[0] = rslt.getVarchar(2);
               return;
            case 14 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Cursors 15, 16 and 17 each return only a document number. The caller treats the
            // absence of a row as not found, or as no next or previous document.
            case 15 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 16 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 17 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Same layout as cursor 6.
            case 18 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((bool[]) buf[5])[0] = rslt.wasNull(5);
               return;
            // Cursors 22, 23 and 24 mirror the layouts of cursors 8, 9 and 10.
            case 22 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            case 23 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((String[]) buf[2])[0] = rslt.getVarchar(2);
               return;
            case 24 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Cursors 25 to 38 read the referencing table's key columns. Only the presence of a
            // row matters when deciding that a document is still in use, though the values are
            // still copied into buf.
            case 25 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            case 26 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 27 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            case 28 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 29 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            case 30 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            case 31 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 32 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 33 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 34 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               return;
            case 35 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 36 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 37 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 38 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // Cursor 39 yields one document number per row as the caller steps through all
            // documents in order.
            case 39 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // This layout differs from cursor 0: joined descriptions sit between the copy's
            // fields, e.g. unit names in buf[2] and buf[3], type in buf[5], location in buf[6] and
            // supplier in buf[12]. ForCod comes last, with its null flag in buf[26].
            case 40 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((String[]) buf[12])[0] = rslt.getVarchar(13);
               ((DateTime[]) buf[13])[0] = rslt.getGXDate(14);
               ((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
               ((String[]) buf[15])[0] = rslt.getVarchar(16);
               ((String[]) buf[16])[0] = rslt.getVarchar(17);
               ((short[]) buf[17])[0] = rslt.getShort(18);
               ((String[]) buf[18])[0] = rslt.getVarchar(19);
               ((String[]) buf[19])[0] = rslt.getVarchar(20);
               ((String[]) buf[20])[0] = rslt.getVarchar(21);
               ((int[]) buf[21])[0] = rslt.getInt(22);
               ((short[]) buf[22])[0] = rslt.getShort(23);
               ((short[]) buf[23])[0] = rslt.getShort(24);
               ((String[]) buf[24])[0] = rslt.getVarchar(25);
               ((int[]) buf[25])[0] = rslt.getInt(26);
               ((bool[]) buf[26])[0] = rslt.wasNull(26);
               return;
            // Same layout as cursor 2.
            case 41 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            case 42 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 43 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 44 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Only the key comes back, so a row means the copy exists.
            case 45 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // Same layout as cursor 41. Cursors 50, 51 and 52 then each fill buf[0] with one
            // description.
            case 49 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            case 50 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 51 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 52 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Reference check on a copy: the key plus CctCod read as a string.
            case 53 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               return;
            // The copy key plus two more columns, read as int and short.
            case 54 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // Same slot types as cursor 54: the copy key, then DvoNroVolu as an int and DvoNroTomo
            // as a short.
            case 55 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // One copy key per row, read in the key order set by cursor 56's ORDER BY.
            case 56 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
         }
      }
   }
}
