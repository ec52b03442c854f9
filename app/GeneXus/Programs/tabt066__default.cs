/*
 * Holds the SQL for each numbered database step of tabt066, plus the code that turns a fetched row
 * into the caller's variables. getCursors builds the statement list once and wraps each entry in a
 * cursor object at the same position, so a cursor's number is its index in both arrays. Callers
 * run a cursor by that number. For the numbers that return rows, getResults copies the current row
 * into the caller's buffer array. The statement list sits in a static field shared by every
 * instance. It is filled on the first getCursors call and reused after that.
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
   /// Cursors of tabt066, the keywords (Abt066, "Palavra Chave dos fascículos") of a volume of a copy (T0050), numbered
   /// as its pr_default.execute calls and its buffer list: 0-1 and 31 a keyword row by key (locked, plain, with its
   /// description), 2 32 37 a keyword's description (T0032), 3-4 19 a volume by key (locked, plain, locked), 5 11 23
   /// the document (T0008), 6 12 24 its type (T0001), 7 14 25 the copy (T0049), 8 15 26 the document item (T0060),
   /// 9 13 39 the location (T0052), 10 a volume with all it shows, 16 volume key check, 17-18 next and previous
   /// volume, 20-22 insert, update and delete of a volume, 27-29 what refers to a volume (loans, issue links,
   /// volume descriptions), 30 every volume, 33 keyword key check, 34-36 insert, update and delete of a keyword row,
   /// 38 the volume's keyword rows.
   /// </summary>
   public class tabt066__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array of cursor objects on each call, one per statement in def, at the same
      /// index. Queries get a ForEachCursor and the insert, update and delete statements at 20-22
      /// and 34-36 get an UpdateCursor. If an entry is inserted or removed, every later cursor
      /// number shifts, along with the matching prmN and getResults case.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def must exist before it is indexed below; without this call the first getCursors would
         // fail on a null def.
         cursorDefinitions();
         // The cursor kind at each position must match its SQL. A SELECT wrapped in an
         // UpdateCursor, or a write wrapped in a ForEachCursor, would not run as the caller
         // expects.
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
           ,new ForEachCursor(def[33])
           ,new UpdateCursor(def[34])
           ,new UpdateCursor(def[35])
           ,new UpdateCursor(def[36])
           ,new ForEachCursor(def[37])
           ,new ForEachCursor(def[38])
           ,new ForEachCursor(def[39])

         };
      }

      /// <summary>
      /// Shared by all instances of this helper and built once; the null test in cursorDefinitions
      /// decides whether it still needs building.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Pairs each statement with its parameter list. prmN belongs to def[N], and each list names,
      /// in order, the placeholders its SQL uses.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Skips all the work after the first call, so later calls reuse the same CursorDef
         // objects.
         if ( def == null )
         {
            // Six-part key of a keyword row, for the locked read in cursor 0. The UPDLOCK hint
            // asks SQL Server to hold an update lock on the row it finds, so another transaction
            // cannot change that row before this one writes it.
            Object[] prm0 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0} ,new Object[] {"@VpcNroSeq",SqlDbType.SmallInt,4,0}};
            // Same six-part key as prm0, for cursor 1, which reads the same columns without a lock
            // hint.
            Object[] prm1 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0} ,new Object[] {"@VpcNroSeq",SqlDbType.SmallInt,4,0}};
            // Only the keyword number; cursor 2 returns just its description, and an unknown
            // number yields no row.
            Object[] prm2 = new Object[] {new Object[] {"@PchNro",SqlDbType.Int,9,0}};
            // Five-part volume key for cursor 3, the locked volume read. DvoNroTomo is part of the
            // key, so two rows that differ only in that column are separate volumes.
            Object[] prm3 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Same five-part key for cursor 4, the unlocked read of the same eleven columns.
            Object[] prm4 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Document number only; cursor 5 fetches TidCod and PerNro from T0008.
            Object[] prm5 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // TidCod, declared as a VarChar of size 3, selects the T0001 row whose three columns
            // cursor 6 returns.
            Object[] prm6 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,3,0}};
            // First three parts of the volume key (DocNro, UndCod, DoeNroSequ), which identify the
            // copy row in T0049 read by cursor 7.
            Object[] prm7 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // T0060 is matched on DocNro and DvoNroVolu only, so the volume's UndCod, DoeNroSequ
            // and DvoNroTomo play no part in cursor 8.
            Object[] prm8 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0}};
            // UndCod and LocCod together; cursor 9 returns only UndCod, so the caller learns no
            // more than whether that location exists.
            Object[] prm9 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,4,0}};
            // Five-part key for cursor 10. T0008, T0049 and T0060 are INNER joins, so a volume
            // missing a row in any of them yields no row at all. T0001 is a LEFT join, so a
            // document type that does not exist still lets the row come back.
            Object[] prm10 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Cursor 11 repeats cursor 5's query under its own number and its own getResults case.
            Object[] prm11 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // Cursor 12 repeats cursor 6's query under its own number.
            Object[] prm12 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,3,0}};
            // Cursor 13 repeats cursor 9's location check.
            Object[] prm13 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,4,0}};
            // Cursor 14 repeats cursor 7's copy lookup on the three-part key.
            Object[] prm14 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursor 15 repeats cursor 8's T0060 lookup on DocNro and DvoNroVolu.
            Object[] prm15 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0}};
            // Cursor 16 returns only the key columns, so a row coming back means the five-part key
            // is already in T0050.
            Object[] prm16 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Cursor 17 finds the next volume in key order. The WHERE clause compares the five key
            // columns from left to right, and ORDER BY with LIMIT 1 keeps the smallest greater
            // key. Example from key (5,1,2,10,3): row (5,1,2,10,4) matches the last branch and
            // (5,1,3,0,0) the third, and the first of these wins. From the largest key no row is
            // returned.
            Object[] prm17 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Cursor 18 is the mirror of cursor 17, using < and DESC ordering. It returns the
            // largest key smaller than the one given, or no row when given the smallest key.
            Object[] prm18 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Cursor 19 repeats cursor 3's locked volume read under its own number.
            Object[] prm19 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Insert values in the same order as the column list of the INSERT, DvoNroTomo first
            // and LocCod last. DvoDesVolu may be up to 4000 characters and DvoDesMoti up to 100,
            // and DvoDatbaix is passed as a DateTime. A new key that is already present is
            // rejected by the database, not by this code, which is why cursor 16 exists to check
            // first.
            Object[] prm20 = new Object[] {new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoDesVolu",SqlDbType.VarChar,4000,0} ,new Object[] {"@DvoNroTomb",SqlDbType.Int,9,0} ,new Object[] {"@DvoDatbaix",SqlDbType.DateTime,8,0} ,new Object[] {"@DvoDesMoti",SqlDbType.VarChar,100,0} ,new Object[] {"@DvoQtdReno",SqlDbType.SmallInt,4,0} ,new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,4,0}};
            // The first six entries fill the SET list and the last five the WHERE key. No key
            // column is in the SET list, so this update cannot change a volume's key, and a key
            // that matches nothing updates no row.
            Object[] prm21 = new Object[] {new Object[] {"@DvoDesVolu",SqlDbType.VarChar,4000,0} ,new Object[] {"@DvoNroTomb",SqlDbType.Int,9,0} ,new Object[] {"@DvoDatbaix",SqlDbType.DateTime,8,0} ,new Object[] {"@DvoDesMoti",SqlDbType.VarChar,100,0} ,new Object[] {"@DvoQtdReno",SqlDbType.SmallInt,4,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Five-part key of the volume to delete; the delete removes only that one T0050 row.
            Object[] prm22 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Cursor 23 repeats cursor 5's T0008 lookup.
            Object[] prm23 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // Cursor 24 repeats cursor 6's T0001 lookup.
            Object[] prm24 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,3,0}};
            // Cursor 25 repeats cursor 7's copy lookup.
            Object[] prm25 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursor 26 repeats cursor 8's T0060 lookup.
            Object[] prm26 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0}};
            // Cursor 27 checks Abt019 on the full volume key. LIMIT 1 stops at the first match,
            // because one row is enough to show that a row there points at the volume.
            Object[] prm27 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Cursor 28 is the same kind of existence check against Abt068, reading at most one
            // row.
            Object[] prm28 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Cursor 29 is the same kind of existence check against DescricaoVolume, reading at
            // most one row.
            Object[] prm29 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // Empty, because cursor 30 has no WHERE clause. It walks every T0050 key in ascending
            // key order.
            Object[] prm30 = new Object[] {};
            // Six-part keyword key for cursor 31. The INNER join to T0032 means a keyword row
            // whose PchNro has no T0032 entry is not returned, even though the row exists.
            Object[] prm31 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0} ,new Object[] {"@VpcNroSeq",SqlDbType.SmallInt,4,0}};
            // Keyword number for cursor 32, which repeats cursor 2's description lookup.
            Object[] prm32 = new Object[] {new Object[] {"@PchNro",SqlDbType.Int,9,0}};
            // Cursor 33 returns only the six key columns, so any row means that keyword key is
            // already taken.
            Object[] prm33 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0} ,new Object[] {"@VpcNroSeq",SqlDbType.SmallInt,4,0}};
            // Seven values in the order of the INSERT column list, PchNro last. A duplicate
            // six-part key is left for the database to reject.
            Object[] prm34 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0} ,new Object[] {"@VpcNroSeq",SqlDbType.SmallInt,4,0} ,new Object[] {"@PchNro",SqlDbType.Int,9,0}};
            // PchNro comes first because it fills the SET clause, and the six key parts follow for
            // the WHERE clause. Only the keyword number of an existing row can change.
            Object[] prm35 = new Object[] {new Object[] {"@PchNro",SqlDbType.Int,9,0} ,new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0} ,new Object[] {"@VpcNroSeq",SqlDbType.SmallInt,4,0}};
            // Six-part key; the delete removes at most the one matching keyword row.
            Object[] prm36 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0} ,new Object[] {"@VpcNroSeq",SqlDbType.SmallInt,4,0}};
            // Keyword number for cursor 37, the third copy of the T0032 description lookup.
            Object[] prm37 = new Object[] {new Object[] {"@PchNro",SqlDbType.Int,9,0}};
            // Only the five volume key parts, with no VpcNroSeq. Cursor 38 therefore returns every
            // keyword row of one volume, ordered by VpcNroSeq, or none if the volume has none.
            Object[] prm38 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,9,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,4,0}};
            // UndCod and LocCod for cursor 39, the third copy of the location check.
            Object[] prm39 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,4,0}};
            // The order of this array is the cursor numbering. Queries take prmN at the same
            // index, and the writes use the shorter constructor with just SQL, error mask and
            // parameters. The quoted names are labels and play no part in the numbering.
            def = new CursorDef[] {
                 new CursorDef("T001N2", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, VpcNroSeq, PchNro FROM Abt066 WITH (UPDLOCK) WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo AND VpcNroSeq = @VpcNroSeq",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
                ,new CursorDef("T001N3", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, VpcNroSeq, PchNro FROM Abt066 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo AND VpcNroSeq = @VpcNroSeq",true, GxErrorMask.GX_NOMASK, false, this,prm1,1,0,true,false )
                ,new CursorDef("T001N4", "SELECT PchDes FROM T0032 WHERE PchNro = @PchNro",true, GxErrorMask.GX_NOMASK, false, this,prm2,1,0,true,false )
                ,new CursorDef("T001N5", "SELECT DvoDesVolu, DvoNroTomo, DvoNroTomb, DvoDatbaix, DvoDesMoti, DvoQtdReno, DocNro, UndCod, DoeNroSequ, DvoNroVolu, LocCod FROM T0050 WITH (UPDLOCK) WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm3,1,0,true,false )
                ,new CursorDef("T001N6", "SELECT DvoDesVolu, DvoNroTomo, DvoNroTomb, DvoDatbaix, DvoDesMoti, DvoQtdReno, DocNro, UndCod, DoeNroSequ, DvoNroVolu, LocCod FROM T0050 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm4,1,0,true,false )
                ,new CursorDef("T001N7", "SELECT TidCod, PerNro FROM T0008 WHERE DocNro = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm5,1,0,true,false )
                ,new CursorDef("T001N8", "SELECT TidDes, TidIndNroT, TidIndModo FROM T0001 WHERE TidCod = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm6,1,0,true,false )
                ,new CursorDef("T001N9", "SELECT ForCod FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm7,1,0,true,false )
                ,new CursorDef("T001N10", "SELECT DitAnoEdic, DitNroVolu, DitNroEdic FROM T0060 WHERE DocNro = @DocNro AND DvoNroVolu = @DvoNroVolu",true, GxErrorMask.GX_NOMASK, false, this,prm8,1,0,true,false )
                ,new CursorDef("T001N11", "SELECT UndCod FROM T0052 WHERE UndCod = @UndCod AND LocCod = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,prm9,1,0,true,false )
                ,new CursorDef("T001N12", "SELECT TM1.DvoDesVolu, TM1.DvoNroTomo, TM1.DvoNroTomb, T3.TidDes, T3.TidIndNroT, T3.TidIndModo, TM1.DvoDatbaix, TM1.DvoDesMoti, TM1.DvoQtdReno, T5.DitAnoEdic, T5.DitNroVolu, T5.DitNroEdic, TM1.DocNro, T2.TidCod, T2.PerNro, TM1.UndCod, TM1.DoeNroSequ, T4.ForCod, TM1.DvoNroVolu, TM1.LocCod FROM ((((T0050 TM1 INNER JOIN T0008 T2 ON T2.DocNro = TM1.DocNro) LEFT JOIN T0001 T3 ON T3.TidCod = T2.TidCod) INNER JOIN T0049 T4 ON T4.DocNro = TM1.DocNro AND T4.UndCod = TM1.UndCod AND T4.DoeNroSequ = TM1.DoeNroSequ) INNER JOIN T0060 T5 ON T5.DocNro = TM1.DocNro AND T5.DvoNroVolu = TM1.DvoNroVolu) WHERE TM1.DocNro = @DocNro AND TM1.UndCod = @UndCod AND TM1.DoeNroSequ = @DoeNroSequ AND TM1.DvoNroVolu = @DvoNroVolu AND TM1.DvoNroTomo = @DvoNroTomo ORDER BY TM1.DocNro, TM1.UndCod, TM1.DoeNroSequ, TM1.DvoNroVolu, TM1.DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm10,1,0,true,false )
                ,new CursorDef("T001N13", "SELECT TidCod, PerNro FROM T0008 WHERE DocNro = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm11,1,0,true,false )
                ,new CursorDef("T001N14", "SELECT TidDes, TidIndNroT, TidIndModo FROM T0001 WHERE TidCod = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm12,1,0,true,false )
                ,new CursorDef("T001N15", "SELECT UndCod FROM T0052 WHERE UndCod = @UndCod AND LocCod = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,prm13,1,0,true,false )
                ,new CursorDef("T001N16", "SELECT ForCod FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm14,1,0,true,false )
                ,new CursorDef("T001N17", "SELECT DitAnoEdic, DitNroVolu, DitNroEdic FROM T0060 WHERE DocNro = @DocNro AND DvoNroVolu = @DvoNroVolu",true, GxErrorMask.GX_NOMASK, false, this,prm15,1,0,true,false )
                ,new CursorDef("T001N18", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm16,1,0,true,false )
                ,new CursorDef("T001N19", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 WHERE ( DocNro > @DocNro or DocNro = @DocNro and UndCod > @UndCod or DocNro = @DocNro and UndCod = @UndCod and DoeNroSequ > @DoeNroSequ or DocNro = @DocNro and UndCod = @UndCod and DoeNroSequ = @DoeNroSequ and DvoNroVolu > @DvoNroVolu or DocNro = @DocNro and UndCod = @UndCod and DoeNroSequ = @DoeNroSequ and DvoNroVolu = @DvoNroVolu and DvoNroTomo > @DvoNroTomo ) ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm17,1,0,true,false )
                ,new CursorDef("T001N20", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 WHERE ( DocNro < @DocNro or DocNro = @DocNro and UndCod < @UndCod or DocNro = @DocNro and UndCod = @UndCod and DoeNroSequ < @DoeNroSequ or DocNro = @DocNro and UndCod = @UndCod and DoeNroSequ = @DoeNroSequ and DvoNroVolu < @DvoNroVolu or DocNro = @DocNro and UndCod = @UndCod and DoeNroSequ = @DoeNroSequ and DvoNroVolu = @DvoNroVolu and DvoNroTomo < @DvoNroTomo ) ORDER BY DocNro DESC, UndCod DESC, DoeNroSequ DESC, DvoNroVolu DESC, DvoNroTomo DESC LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm18,1,0,true,false )
                ,new CursorDef("T001N21", "SELECT DvoDesVolu, DvoNroTomo, DvoNroTomb, DvoDatbaix, DvoDesMoti, DvoQtdReno, DocNro, UndCod, DoeNroSequ, DvoNroVolu, LocCod FROM T0050 WITH (UPDLOCK) WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm19,1,0,true,false )
                ,new CursorDef("T001N22", "INSERT INTO T0050(DvoNroTomo, DvoDesVolu, DvoNroTomb, DvoDatbaix, DvoDesMoti, DvoQtdReno, DocNro, UndCod, DoeNroSequ, DvoNroVolu, LocCod) VALUES(@DvoNroTomo, @DvoDesVolu, @DvoNroTomb, @DvoDatbaix, @DvoDesMoti, @DvoQtdReno, @DocNro, @UndCod, @DoeNroSequ, @DvoNroVolu, @LocCod)", GxErrorMask.GX_NOMASK,prm20)
                ,new CursorDef("T001N23", "UPDATE T0050 SET DvoDesVolu=@DvoDesVolu, DvoNroTomb=@DvoNroTomb, DvoDatbaix=@DvoDatbaix, DvoDesMoti=@DvoDesMoti, DvoQtdReno=@DvoQtdReno, LocCod=@LocCod WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo", GxErrorMask.GX_NOMASK,prm21)
                ,new CursorDef("T001N24", "DELETE FROM T0050 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo", GxErrorMask.GX_NOMASK,prm22)
                ,new CursorDef("T001N25", "SELECT TidCod, PerNro FROM T0008 WHERE DocNro = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm23,1,0,true,false )
                ,new CursorDef("T001N26", "SELECT TidDes, TidIndNroT, TidIndModo FROM T0001 WHERE TidCod = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm24,1,0,true,false )
                ,new CursorDef("T001N27", "SELECT ForCod FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm25,1,0,true,false )
                ,new CursorDef("T001N28", "SELECT DitAnoEdic, DitNroVolu, DitNroEdic FROM T0060 WHERE DocNro = @DocNro AND DvoNroVolu = @DvoNroVolu",true, GxErrorMask.GX_NOMASK, false, this,prm26,1,0,true,false )
                ,new CursorDef("T001N29", "SELECT EptNroSequ, EpiNroTomb FROM Abt019 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm27,1,0,true,false )
                ,new CursorDef("T001N30", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, FavNroSeq FROM Abt068 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm28,1,0,true,false )
                ,new CursorDef("T001N31", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DcvNroLinh FROM DescricaoVolume WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm29,1,0,true,false )
                ,new CursorDef("T001N32", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prm30,1,0,true,false )
                ,new CursorDef("T001N33", "SELECT T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo, T1.VpcNroSeq, T2.PchDes, T1.PchNro FROM (Abt066 T1 INNER JOIN T0032 T2 ON T2.PchNro = T1.PchNro) WHERE T1.DocNro = @DocNro AND T1.UndCod = @UndCod AND T1.DoeNroSequ = @DoeNroSequ AND T1.DvoNroVolu = @DvoNroVolu AND T1.DvoNroTomo = @DvoNroTomo AND T1.VpcNroSeq = @VpcNroSeq ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo, T1.VpcNroSeq",true, GxErrorMask.GX_NOMASK, false, this,prm31,1,0,true,false )
                ,new CursorDef("T001N34", "SELECT PchDes FROM T0032 WHERE PchNro = @PchNro",true, GxErrorMask.GX_NOMASK, false, this,prm32,1,0,true,false )
                ,new CursorDef("T001N35", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, VpcNroSeq FROM Abt066 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo AND VpcNroSeq = @VpcNroSeq",true, GxErrorMask.GX_NOMASK, false, this,prm33,1,0,true,false )
                ,new CursorDef("T001N36", "INSERT INTO Abt066(DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, VpcNroSeq, PchNro) VALUES(@DocNro, @UndCod, @DoeNroSequ, @DvoNroVolu, @DvoNroTomo, @VpcNroSeq, @PchNro)", GxErrorMask.GX_NOMASK,prm34)
                ,new CursorDef("T001N37", "UPDATE Abt066 SET PchNro=@PchNro WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo AND VpcNroSeq = @VpcNroSeq", GxErrorMask.GX_NOMASK,prm35)
                ,new CursorDef("T001N38", "DELETE FROM Abt066 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo AND VpcNroSeq = @VpcNroSeq", GxErrorMask.GX_NOMASK,prm36)
                ,new CursorDef("T001N39", "SELECT PchDes FROM T0032 WHERE PchNro = @PchNro",true, GxErrorMask.GX_NOMASK, false, this,prm37,1,0,true,false )
                ,new CursorDef("T001N40", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, VpcNroSeq FROM Abt066 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, VpcNroSeq",true, GxErrorMask.GX_NOMASK, false, this,prm38,1,0,true,false )
                ,new CursorDef("T001N41", "SELECT UndCod FROM T0052 WHERE UndCod = @UndCod AND LocCod = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,prm39,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Each buf element is a one-element
      /// array of the type cast here, and the value goes into its element 0. Column numbers start
      /// at 1, in the order of the SELECT list. If a buffer has a different type, the cast throws.
      /// Numbers without a case, such as the writes at 20-22 and 34-36, fall through and change
      /// nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The cursor number chooses the column layout. Each case must stay in step with the
         // SELECT list of the def entry at that index.
         switch ( cursor )
         {
            // Keyword row read with a lock: six key parts into buf[0] to buf[5], and PchNro into
            // buf[6].
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               ((int[]) buf[6])[0] = rslt.getInt(7);
               return;
            // Same layout as case 0, for the unlocked read.
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               ((int[]) buf[6])[0] = rslt.getInt(7);
               return;
            // Single description column from T0032.
            case 2 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Volume read with a lock. The order follows the SELECT list, so DvoDesVolu is in
            // buf[0], DvoNroTomo in buf[1], and DvoDatbaix, read as a date, in buf[3]. The rest of
            // the key follows in buf[6] to buf[9], and LocCod ends in buf[10].
            case 3 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               ((int[]) buf[6])[0] = rslt.getInt(7);
               ((short[]) buf[7])[0] = rslt.getShort(8);
               ((short[]) buf[8])[0] = rslt.getShort(9);
               ((int[]) buf[9])[0] = rslt.getInt(10);
               ((short[]) buf[10])[0] = rslt.getShort(11);
               return;
            // Same eleven-column layout as case 3, for the unlocked volume read.
            case 4 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               ((int[]) buf[6])[0] = rslt.getInt(7);
               ((short[]) buf[7])[0] = rslt.getShort(8);
               ((short[]) buf[8])[0] = rslt.getShort(9);
               ((int[]) buf[9])[0] = rslt.getInt(10);
               ((short[]) buf[10])[0] = rslt.getShort(11);
               return;
            // PerNro goes into buf[1] and its null flag into buf[2]. The flag is read after getInt
            // on the same column, so a stored null can be told apart from the value the read
            // returns.
            case 5 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            // The three T0001 columns, each read as text.
            case 6 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            // ForCod and its null flag, read in the same order as for PerNro in case 5.
            case 7 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            // DitAnoEdic, DitNroVolu and DitNroEdic, each read as text.
            case 8 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            // Only UndCod comes back; the caller mainly needs to know whether a row was found.
            case 9 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
            // Twenty columns fill twenty-two buffers because PerNro and ForCod each carry a null
            // flag. PerNro (column 15) goes to buf[14] with its flag in buf[15], so UndCod (column
            // 16) lands in buf[16]. ForCod (column 18) goes to buf[18] with its flag in buf[19],
            // which puts DvoNroVolu (column 19) in buf[20] and LocCod (column 20) in buf[21].
            case 10 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((short[]) buf[8])[0] = rslt.getShort(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((int[]) buf[12])[0] = rslt.getInt(13);
               ((String[]) buf[13])[0] = rslt.getVarchar(14);
               ((int[]) buf[14])[0] = rslt.getInt(15);
               ((bool[]) buf[15])[0] = rslt.wasNull(15);
               ((short[]) buf[16])[0] = rslt.getShort(16);
               ((short[]) buf[17])[0] = rslt.getShort(17);
               ((int[]) buf[18])[0] = rslt.getInt(18);
               ((bool[]) buf[19])[0] = rslt.wasNull(18);
               ((int[]) buf[20])[0] = rslt.getInt(19);
               ((short[]) buf[21])[0] = rslt.getShort(20);
               return;
            // Same layout as case 5, for cursor 11.
            case 11 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            // Same layout as case 6, for cursor 12.
            case 12 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            // Same layout as case 9, for cursor 13.
            case 13 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
            // Same layout as case 7, for cursor 14.
            case 14 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            // Same layout as case 8, for cursor 15.
            case 15 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            // Five key parts, in key order, from the key check.
            case 16 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // The next volume's five key parts. When no row is greater, nothing is fetched and
            // this case is not reached.
            case 17 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // The previous volume's five key parts, in the same layout as case 17.
            case 18 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // Same eleven-column layout as case 3, for the locked read in cursor 19.
            case 19 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               ((int[]) buf[6])[0] = rslt.getInt(7);
               ((short[]) buf[7])[0] = rslt.getShort(8);
               ((short[]) buf[8])[0] = rslt.getShort(9);
               ((int[]) buf[9])[0] = rslt.getInt(10);
               ((short[]) buf[10])[0] = rslt.getShort(11);
               return;
            // Same layout as case 5, with PerNro's null flag in buf[2].
            case 23 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            // Same layout as case 6.
            case 24 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            // Same layout as case 7, with ForCod's null flag in buf[1].
            case 25 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            // Same layout as case 8.
            case 26 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            // EptNroSequ is read as a long into a long[] buffer, unlike the int and short key
            // columns elsewhere, and EpiNroTomb is read as an int.
            case 27 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // Five volume key parts plus FavNroSeq in buf[5], from the Abt068 check.
            case 28 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               return;
            // Five volume key parts plus DcvNroLinh in buf[5], from the DescricaoVolume check.
            case 29 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               return;
            // One volume key per row of the full scan. The caller fetches repeatedly to walk all
            // of them.
            case 30 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // Keyword key in buf[0] to buf[5], then the joined description PchDes in buf[6] and
            // PchNro in buf[7].
            case 31 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((int[]) buf[7])[0] = rslt.getInt(8);
               return;
            // Description only, for cursor 32.
            case 32 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // The six key parts returned by the keyword key check.
            case 33 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               return;
            // Description only, for cursor 37.
            case 37 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // One keyword row per fetch, six key parts each, in VpcNroSeq order within the volume.
            case 38 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               return;
            // UndCod only, from the third location check.
            case 39 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
         }
      }
   }
}
