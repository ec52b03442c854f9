/*
 * Defines the fifty SQL statements the tabt048 program runs and copies each statement's result
 * columns into caller buffers. getCursors builds a cursor array whose positions match both the def
 * array and the case numbers of getResults, so index n names the same statement in all three
 * places. def is filled once, on first use, and kept in a static field shared by all instances. A
 * caller picks a cursor by index and supplies the values its parameter list names. For a reading
 * cursor, it then calls getResults with the same index to copy each fetched row into one-element
 * typed arrays.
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
   /// Cursors of tabt048, the title notes of a document: the document (T0008), its notes (T0042) and each note's
   /// responsibilities (T0043, with the author of T0038 and the authorship function of T0040), numbered as its
   /// pr_default.execute calls: 0-1 a responsibility by key, 2 40 46 the author, 3 41 47 the function, 4-5 a note
   /// by key, 6-7 14 a document by key, 8 10 18 49 the document type (T0001), 9 the document, 11 key check, 12-13
   /// next and previous, 15-17 insert, update and delete of a document, 19-31 what refers to a document, 32 every
   /// document, 33 a note, 34 note key check, 35-37 insert, update and delete of a note, 38 the document's notes,
   /// 39 a responsibility with its author and function, 42 responsibility key check, 43-45 insert, update and
   /// delete of a responsibility, 48 the note's responsibilities.
   /// </summary>
   public class tabt048__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array on each call: ForEachCursor for every reading statement and
      /// UpdateCursor for the nine insert, update and delete statements at 15-17, 35-37 and 43-45.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array below, because every Cursor constructor reads def[i]; on the
         // very first call def is still null and each def[i] would throw NullReferenceException.
         cursorDefinitions();
         // The position in this array is the cursor number used by pr_default.execute and by
         // getResults. Inserting or reordering an entry shifts every later number, so def, this
         // list and the switch in getResults change together.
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
            ,new UpdateCursor(def[17])
            ,new ForEachCursor(def[18])
            ,new ForEachCursor(def[19])
            ,new ForEachCursor(def[20])
            ,new ForEachCursor(def[21])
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
            ,new UpdateCursor(def[35])
            ,new UpdateCursor(def[36])
            ,new UpdateCursor(def[37])
            ,new ForEachCursor(def[38])
            ,new ForEachCursor(def[39])
            ,new ForEachCursor(def[40])
            ,new ForEachCursor(def[41])
            ,new ForEachCursor(def[42])
            ,new UpdateCursor(def[43])
            ,new UpdateCursor(def[44])
            ,new UpdateCursor(def[45])
            ,new ForEachCursor(def[46])
            ,new ForEachCursor(def[47])
            ,new ForEachCursor(def[48])
            ,new ForEachCursor(def[49])
         };
      }

      /// <summary>
      /// Statement definitions shared by every instance of the class; null until the first
      /// cursorDefinitions call, then reused unchanged.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds def only when it is still null, so later calls return at once. Each prmN array
      /// belongs to def[N] and lists that statement's placeholders.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Because def is static, the definitions built here stay fixed for the life of the type
         // once set.
         if ( def == null )
         {
            // Each parameter entry starts with the placeholder name and its SqlDbType. DocNro is
            // bound as Int and the sequence numbers as SmallInt, matching the int and short values
            // getResults reads for the same columns.
            Object[] prm0 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DntNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DtaNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursor 1 filters the same row as cursor 0 but without UPDLOCK, and it also returns
            // DtaNroSequ.
            Object[] prm1 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DntNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DtaNroSequ",SqlDbType.SmallInt,4,0}};
            // Author lookup by number; prm40 and prm46 repeat it for cursors 40 and 46, as prm41
            // and prm47 repeat the function lookup of prm3.
            Object[] prm2 = new Object[] {new Object[] {"@AutNro",SqlDbType.Int,9,0}};
            Object[] prm3 = new Object[] {new Object[] {"@FunCod",SqlDbType.SmallInt,4,0}};
            Object[] prm4 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DntNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm5 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DntNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm6 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm7 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // TidCod is a VarChar key; the same one-column lookup appears again as prm10, prm18
            // and prm49.
            Object[] prm8 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,250,0}};
            // Cursor 9 reads the document through alias TM1, filtered on a single DocNro.
            Object[] prm9 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm10 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,250,0}};
            // Cursor 11 returns only the key, so a fetched row just shows that a document with
            // this number exists.
            Object[] prm11 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // Cursor 12 finds the next document: TOP 1 of keys greater than DocNro, in ascending
            // order. With documents 3, 5 and 8 and DocNro 5 it returns 8; from 8 it returns no
            // row.
            Object[] prm12 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // Cursor 13 mirrors cursor 12: keys below DocNro in descending order, so from 5 it
            // returns 3 and from 3 nothing.
            Object[] prm13 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // Cursor 14 reads the document with UPDLOCK, the same statement as cursor 6.
            Object[] prm14 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // Insert parameters follow the column order of the INSERT, with the key first.
            Object[] prm15 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DocDesL1Ti",SqlDbType.VarChar,250,0} ,new Object[] {"@TidCod",SqlDbType.VarChar,250,0}};
            // For the UPDATE, the SET values come first and the key DocNro last, in the order
            // their placeholders appear in the statement.
            Object[] prm16 = new Object[] {new Object[] {"@DocDesL1Ti",SqlDbType.VarChar,250,0} ,new Object[] {"@TidCod",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm17 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm18 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,250,0}};
            // Cursors 19 to 31 each ask one other table whether a row with this DocNro exists. A
            // fetched row means the document is still referred to from that table.
            Object[] prm19 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm20 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm21 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm22 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm23 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm24 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm25 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm26 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm27 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm28 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm29 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm30 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm31 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // Cursor 32 reads every document with no filter, so its array is empty; it still holds
            // slot 32 so that prmN keeps matching def[N].
            Object[] prm32 = new Object[] {};
            Object[] prm33 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DntNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursors 34 and 42 select only key columns, so a fetched row shows that the note or
            // responsibility key is already present.
            Object[] prm34 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DntNroSequ",SqlDbType.SmallInt,4,0}};
            // Note insert: the two key columns, then the three VarChar text columns.
            Object[] prm35 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DntNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DntDesTitu",SqlDbType.VarChar,250,0} ,new Object[] {"@DntDesFisi",SqlDbType.VarChar,250,0} ,new Object[] {"@DntCampo1L",SqlDbType.VarChar,250,0}};
            // The three text values come first, then the two-part key that ends the UPDATE's WHERE
            // clause.
            Object[] prm36 = new Object[] {new Object[] {"@DntDesTitu",SqlDbType.VarChar,250,0} ,new Object[] {"@DntDesFisi",SqlDbType.VarChar,250,0} ,new Object[] {"@DntCampo1L",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DntNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm37 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DntNroSequ",SqlDbType.SmallInt,4,0}};
            // Cursor 38 lists the DntNroSequ values of one document in ascending order.
            Object[] prm38 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // Cursor 39 joins the responsibility to its author and function with LEFT JOIN, so the
            // responsibility row is returned even when AutNro or FunCod has no match. In that case
            // the author or function columns come back NULL.
            Object[] prm39 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DntNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DtaNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm40 = new Object[] {new Object[] {"@AutNro",SqlDbType.Int,9,0}};
            Object[] prm41 = new Object[] {new Object[] {"@FunCod",SqlDbType.SmallInt,4,0}};
            Object[] prm42 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DntNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DtaNroSequ",SqlDbType.SmallInt,4,0}};
            // The responsibility insert carries the three-part key, the responsibility type, and
            // the author and function numbers that cursors 2, 3, 40, 41, 46 and 47 look up.
            Object[] prm43 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DntNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DtaNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DtaTipResp",SqlDbType.VarChar,250,0} ,new Object[] {"@AutNro",SqlDbType.Int,9,0} ,new Object[] {"@FunCod",SqlDbType.SmallInt,4,0}};
            // The SET values come first, then the three-part key used by the WHERE clause.
            Object[] prm44 = new Object[] {new Object[] {"@DtaTipResp",SqlDbType.VarChar,250,0} ,new Object[] {"@AutNro",SqlDbType.Int,9,0} ,new Object[] {"@FunCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DntNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DtaNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm45 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DntNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DtaNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm46 = new Object[] {new Object[] {"@AutNro",SqlDbType.Int,9,0}};
            Object[] prm47 = new Object[] {new Object[] {"@FunCod",SqlDbType.SmallInt,4,0}};
            // Cursor 48 lists the DtaNroSequ values of one note in ascending order.
            Object[] prm48 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DntNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm49 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,250,0}};
            // Reading definitions take the statement text, its parameter array and further flags.
            // The writing ones use the shorter constructor with only the SQL text, error mask and
            // parameters. Cursors 0, 4, 6 and 14 read with UPDLOCK, the SQL Server hint that takes
            // update locks on matched rows. Another transaction then cannot change such a row
            // between this read and a later update or delete in the same transaction. Cursors 1, 5
            // and 7 run the same filters without the lock.
            def = new CursorDef[] {
                 new CursorDef("T000G2", "SELECT [DtaTipResp], [AutNro], [FunCod] FROM [T0043] WITH (UPDLOCK) WHERE [DocNro] = @DocNro AND [DntNroSequ] = @DntNroSequ AND [DtaNroSequ] = @DtaNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
                ,new CursorDef("T000G3", "SELECT [DtaNroSequ], [DtaTipResp], [AutNro], [FunCod] FROM [T0043] WHERE [DocNro] = @DocNro AND [DntNroSequ] = @DntNroSequ AND [DtaNroSequ] = @DtaNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm1,1,0,true,false )
                ,new CursorDef("T000G4", "SELECT [AutNom], [AutTipAuto] FROM [T0038] WHERE [AutNro] = @AutNro",true, GxErrorMask.GX_NOMASK, false, this,prm2,1,0,true,false )
                ,new CursorDef("T000G5", "SELECT [FunNom], [FunDesAbre] FROM [T0040] WHERE [FunCod] = @FunCod",true, GxErrorMask.GX_NOMASK, false, this,prm3,1,0,true,false )
                ,new CursorDef("T000G6", "SELECT [DntDesTitu], [DntDesFisi], [DntCampo1L] FROM [T0042] WITH (UPDLOCK) WHERE [DocNro] = @DocNro AND [DntNroSequ] = @DntNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm4,1,0,true,false )
                ,new CursorDef("T000G7", "SELECT [DntNroSequ], [DntDesTitu], [DntDesFisi], [DntCampo1L] FROM [T0042] WHERE [DocNro] = @DocNro AND [DntNroSequ] = @DntNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm5,1,0,true,false )
                ,new CursorDef("T000G8", "SELECT [DocNro], [DocDesL1Ti], [TidCod] FROM [T0008] WITH (UPDLOCK) WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm6,1,0,true,false )
                ,new CursorDef("T000G9", "SELECT [DocNro], [DocDesL1Ti], [TidCod] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm7,1,0,true,false )
                ,new CursorDef("T000G10", "SELECT [TidCod] FROM [T0001] WHERE [TidCod] = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm8,1,0,true,false )
                ,new CursorDef("T000G11", "SELECT TM1.[DocNro], TM1.[DocDesL1Ti], TM1.[TidCod] FROM [T0008] TM1 WHERE TM1.[DocNro] = @DocNro ORDER BY TM1.[DocNro]",true, GxErrorMask.GX_NOMASK, false, this,prm9,1,0,true,false )
                ,new CursorDef("T000G12", "SELECT [TidCod] FROM [T0001] WHERE [TidCod] = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm10,1,0,true,false )
                ,new CursorDef("T000G13", "SELECT [DocNro] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm11,1,0,true,false )
                ,new CursorDef("T000G14", "SELECT TOP 1 [DocNro] FROM [T0008] WHERE ( [DocNro] > @DocNro) ORDER BY [DocNro]",true, GxErrorMask.GX_NOMASK, false, this,prm12,1,0,true,false )
                ,new CursorDef("T000G15", "SELECT TOP 1 [DocNro] FROM [T0008] WHERE ( [DocNro] < @DocNro) ORDER BY [DocNro] DESC",true, GxErrorMask.GX_NOMASK, false, this,prm13,1,0,true,false )
                ,new CursorDef("T000G16", "SELECT [DocNro], [DocDesL1Ti], [TidCod] FROM [T0008] WITH (UPDLOCK) WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm14,1,0,true,false )
                ,new CursorDef("T000G17", "INSERT INTO [T0008]([DocNro], [DocDesL1Ti], [TidCod]) VALUES(@DocNro, @DocDesL1Ti, @TidCod)", GxErrorMask.GX_NOMASK,prm15)
                ,new CursorDef("T000G18", "UPDATE [T0008] SET [DocDesL1Ti]=@DocDesL1Ti, [TidCod]=@TidCod WHERE [DocNro] = @DocNro", GxErrorMask.GX_NOMASK,prm16)
                ,new CursorDef("T000G19", "DELETE FROM [T0008] WHERE [DocNro] = @DocNro", GxErrorMask.GX_NOMASK,prm17)
                ,new CursorDef("T000G20", "SELECT [TidCod] FROM [T0001] WHERE [TidCod] = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm18,1,0,true,false )
                ,new CursorDef("T000G21", "SELECT [DocNro], [CedNroItem], [CedNroArti], [CedNroSeqC], [CedNroRepC] FROM [T0021] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm19,1,0,true,false )
                ,new CursorDef("T000G22", "SELECT [DocNro], [CmtNroSequ] FROM [T0094] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm20,1,0,true,false )
                ,new CursorDef("T000G23", "SELECT [DocNro], [DviNroItem], [DviNroVinc] FROM [T0062] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm21,1,0,true,false )
                ,new CursorDef("T000G24", "SELECT [DocNro], [DvoNroVolu] FROM [T0050] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm22,1,0,true,false )
                ,new CursorDef("T000G25", "SELECT [DocNro], [UndCod], [DoeNroSequ] FROM [T0049] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm23,1,0,true,false )
                ,new CursorDef("T000G26", "SELECT [DocNro], [CmdCodSist] FROM [T0044] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm24,1,0,true,false )
                ,new CursorDef("T000G27", "SELECT [DocNro], [DavNroSeq] FROM [T0036] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm25,1,0,true,false )
                ,new CursorDef("T000G28", "SELECT [DocNro], [EdiNro] FROM [T0035] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm26,1,0,true,false )
                ,new CursorDef("T000G29", "SELECT [DocNro], [PlrTip], [PlrNro] FROM [T0080] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm27,1,0,true,false )
                ,new CursorDef("T000G30", "SELECT [DocNro], [ResNroSeq] FROM [Abt020] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm28,1,0,true,false )
                ,new CursorDef("T000G31", "SELECT [DocNro], [DpcNroSeq] FROM [T0029] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm29,1,0,true,false )
                ,new CursorDef("T000G32", "SELECT [DocNro], [DonNroSeq] FROM [T0015] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm30,1,0,true,false )
                ,new CursorDef("T000G33", "SELECT [DocNro], [DauNroSequ] FROM [T0045] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm31,1,0,true,false )
                ,new CursorDef("T000G34", "SELECT [DocNro] FROM [T0008] ORDER BY [DocNro]",true, GxErrorMask.GX_NOMASK, false, this,prm32,1,0,true,false )
                ,new CursorDef("T000G35", "SELECT [DntDesTitu], [DntDesFisi], [DntCampo1L] FROM [T0042] WHERE [DocNro] = @DocNro AND [DntNroSequ] = @DntNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm33,1,0,true,false )
                ,new CursorDef("T000G36", "SELECT [DocNro], [DntNroSequ] FROM [T0042] WHERE [DocNro] = @DocNro AND [DntNroSequ] = @DntNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm34,1,0,true,false )
                ,new CursorDef("T000G37", "INSERT INTO [T0042]([DocNro], [DntNroSequ], [DntDesTitu], [DntDesFisi], [DntCampo1L]) VALUES(@DocNro, @DntNroSequ, @DntDesTitu, @DntDesFisi, @DntCampo1L)", GxErrorMask.GX_NOMASK,prm35)
                ,new CursorDef("T000G38", "UPDATE [T0042] SET [DntDesTitu]=@DntDesTitu, [DntDesFisi]=@DntDesFisi, [DntCampo1L]=@DntCampo1L WHERE [DocNro] = @DocNro AND [DntNroSequ] = @DntNroSequ", GxErrorMask.GX_NOMASK,prm36)
                ,new CursorDef("T000G39", "DELETE FROM [T0042] WHERE [DocNro] = @DocNro AND [DntNroSequ] = @DntNroSequ", GxErrorMask.GX_NOMASK,prm37)
                ,new CursorDef("T000G40", "SELECT [DntNroSequ] FROM [T0042] WHERE [DocNro] = @DocNro ORDER BY [DocNro], [DntNroSequ]",true, GxErrorMask.GX_NOMASK, false, this,prm38,1,0,true,false )
                ,new CursorDef("T000G41", "SELECT T2.[AutNom], T2.[AutTipAuto], T1.[DtaTipResp], T3.[FunNom], T3.[FunDesAbre], T1.[AutNro], T1.[FunCod] FROM (([T0043] T1 LEFT JOIN [T0038] T2 ON T2.[AutNro] = T1.[AutNro]) LEFT JOIN [T0040] T3 ON T3.[FunCod] = T1.[FunCod]) WHERE T1.[DocNro] = @DocNro and T1.[DntNroSequ] = @DntNroSequ and T1.[DtaNroSequ] = @DtaNroSequ ORDER BY T1.[DocNro], T1.[DntNroSequ], T1.[DtaNroSequ]",true, GxErrorMask.GX_NOMASK, false, this,prm39,1,0,true,false )
                ,new CursorDef("T000G42", "SELECT [AutNom], [AutTipAuto] FROM [T0038] WHERE [AutNro] = @AutNro",true, GxErrorMask.GX_NOMASK, false, this,prm40,1,0,true,false )
                ,new CursorDef("T000G43", "SELECT [FunNom], [FunDesAbre] FROM [T0040] WHERE [FunCod] = @FunCod",true, GxErrorMask.GX_NOMASK, false, this,prm41,1,0,true,false )
                ,new CursorDef("T000G44", "SELECT [DocNro], [DntNroSequ], [DtaNroSequ] FROM [T0043] WHERE [DocNro] = @DocNro AND [DntNroSequ] = @DntNroSequ AND [DtaNroSequ] = @DtaNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm42,1,0,true,false )
                ,new CursorDef("T000G45", "INSERT INTO [T0043]([DocNro], [DntNroSequ], [DtaNroSequ], [DtaTipResp], [AutNro], [FunCod]) VALUES(@DocNro, @DntNroSequ, @DtaNroSequ, @DtaTipResp, @AutNro, @FunCod)", GxErrorMask.GX_NOMASK,prm43)
                ,new CursorDef("T000G46", "UPDATE [T0043] SET [DtaTipResp]=@DtaTipResp, [AutNro]=@AutNro, [FunCod]=@FunCod WHERE [DocNro] = @DocNro AND [DntNroSequ] = @DntNroSequ AND [DtaNroSequ] = @DtaNroSequ", GxErrorMask.GX_NOMASK,prm44)
                ,new CursorDef("T000G47", "DELETE FROM [T0043] WHERE [DocNro] = @DocNro AND [DntNroSequ] = @DntNroSequ AND [DtaNroSequ] = @DtaNroSequ", GxErrorMask.GX_NOMASK,prm45)
                ,new CursorDef("T000G48", "SELECT [AutNom], [AutTipAuto] FROM [T0038] WHERE [AutNro] = @AutNro",true, GxErrorMask.GX_NOMASK, false, this,prm46,1,0,true,false )
                ,new CursorDef("T000G49", "SELECT [FunNom], [FunDesAbre] FROM [T0040] WHERE [FunCod] = @FunCod",true, GxErrorMask.GX_NOMASK, false, this,prm47,1,0,true,false )
                ,new CursorDef("T000G50", "SELECT [DtaNroSequ] FROM [T0043] WHERE [DocNro] = @DocNro AND [DntNroSequ] = @DntNroSequ ORDER BY [DocNro], [DntNroSequ], [DtaNroSequ]",true, GxErrorMask.GX_NOMASK, false, this,prm48,1,0,true,false )
                ,new CursorDef("T000G51", "SELECT [TidCod] FROM [T0001] WHERE [TidCod] = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm49,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, one column per slot, in SELECT-list
      /// order. Each buf[i] is a one-element array whose element type must match the reader call:
      /// String[] for getVarchar, int[] for Int columns, short[] for SmallInt columns. A different
      /// array type throws InvalidCastException. Cursor numbers without a case, the nine writing
      /// cursors among them, leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Case numbers are the same indices as def and getCursors. Column positions passed to
         // rslt start at 1, while buf slots start at 0.
         switch ( cursor )
         {
            // Cursor 0 returns DtaTipResp, AutNro and FunCod of the locked responsibility row.
            case 0 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // Cursor 1 returns DtaNroSequ first, so each later column sits one slot to the right
            // of where case 0 puts it.
            case 1 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               return;
            // Author name and type, read from T0038 by AutNro; cases 40 and 46 use the same
            // layout.
            case 2 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Function name and abbreviation, read from T0040 by FunCod; cases 41 and 47 use the
            // same layout.
            case 3 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // The locked note row supplies DntDesTitu, DntDesFisi and DntCampo1L, all read as
            // text.
            case 4 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            // Cursor 5 prepends DntNroSequ as a short to the three note texts of case 4.
            case 5 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               return;
            // Cases 6, 7, 9 and 14 share one buffer layout: DocNro as int, then DocDesL1Ti and
            // TidCod as text.
            case 6 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            case 7 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            // The type check returns only TidCod; a fetched row means the code exists in T0001.
            case 8 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 9 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            // Same single-column layout as case 8, as are cases 18 and 49.
            case 10 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Key check for a document: only DocNro comes back.
            case 11 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Next document key; there is no row when DocNro is already the highest.
            case 12 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Previous document key; there is no row when DocNro is already the lowest.
            case 13 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 14 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            case 18 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Cases 19 to 31 copy the referencing row's key columns. Their buffer types follow
            // each table's columns; for example, case 24 reads CmdCodSist as text, and case 27
            // reads PlrTip as text and PlrNro as int.
            case 19 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            case 20 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 21 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            case 22 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 23 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            case 24 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            case 25 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 26 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 27 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               return;
            case 28 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 29 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 30 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 31 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // One document key per fetched row, in ascending order.
            case 32 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // The three note texts without a lock; cursor 4 reads the same columns with UPDLOCK.
            case 33 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            // Note key check: DocNro as int and DntNroSequ as short.
            case 34 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // One note sequence number per row, across the document's notes.
            case 38 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
            // Seven columns from the joined query: author name and type, responsibility type,
            // function name and abbreviation, then AutNro and FunCod. The name columns come from
            // the LEFT JOIN side and may be absent in the database when no author or function
            // matches.
            case 39 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((int[]) buf[5])[0] = rslt.getInt(6);
               ((short[]) buf[6])[0] = rslt.getShort(7);
               return;
            case 40 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            case 41 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Responsibility key check: the full three-part key is returned.
            case 42 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            case 46 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            case 47 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // One responsibility sequence number per row, across the note's responsibilities.
            case 48 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
            // Cursor 49, the last def entry, repeats the type lookup with one text column.
            case 49 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
         }
      }
   }
}
