/*
 * Maps numbered cursor indexes to SQL Server statements over the document table T0008, its author
 * rows in T0045 and their lookup tables, and copies fetched columns into caller buffers.
 * getCursors first makes sure the shared statement definitions exist. It then wraps each
 * definition in a read cursor or, at six positions, a write cursor, so the array index is the
 * cursor number callers pass. After a read cursor fetches a row, getResults is called with the
 * same number and writes each column into the first slot of the matching buffer array. The
 * definition array, the cursor array and the switch share one numbering and must change together.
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
   /// Cursors of tabt009, the documents (T0008) with their authors (T0045), numbered as its pr_default.execute
   /// calls and its buffer list: 0-1 an author row by key, 2 47 53 the author (T0038), 3 48 54 the role (T0040), 4-5
   /// a document by key, 6 13 26 the type (T0001), 7 14 27 the language (T0002), 8 15 28 the periodicity (pet001),
   /// 9 17 30 the subject (T0071), 10 18 31 the subarea (T0072), 11 16 29 the place (T0046), 12 a document with its
   /// descriptions, 19 key check, 20-21 next and previous, 22 a document locked for update, 23-25 insert, update and
   /// delete, 32-44 what refers to a document (keeps it from being deleted), 45 every document, 46 an author row
   /// with its names, 49 author key check, 50-52 insert, update and delete of an author row, 55 the authors.
   /// </summary>
   public class tabt009__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds a new array of 56 cursor wrappers on every call, all sharing the one static
      /// definition set. Position n wraps def[n], and n is also the number later passed to
      /// getResults for that cursor's rows.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array is built: def stays null until the first call fills it, and
         // indexing a null def below would throw a NullReferenceException.
         cursorDefinitions();
         // Positions 23 to 25 and 50 to 52 hold the INSERT, UPDATE and DELETE statements and are
         // wrapped as UpdateCursor, since those statements return no rows; every other position
         // wraps a SELECT as ForEachCursor. Reordering entries here without reordering def and the
         // getResults cases would bind a number to the wrong statement or buffer layout.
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
           ,new ForEachCursor(def[20])
           ,new ForEachCursor(def[21])
           ,new ForEachCursor(def[22])
           ,new UpdateCursor(def[23])
           ,new UpdateCursor(def[24])
           ,new UpdateCursor(def[25])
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
           ,new ForEachCursor(def[46])
           ,new ForEachCursor(def[47])
           ,new ForEachCursor(def[48])
           ,new ForEachCursor(def[49])
           ,new UpdateCursor(def[50])
           ,new UpdateCursor(def[51])
           ,new UpdateCursor(def[52])
           ,new ForEachCursor(def[53])
           ,new ForEachCursor(def[54])
           ,new ForEachCursor(def[55])
         };
      }

      /// <summary>
      /// Static, so every instance shares it; cursorDefinitions fills it once and later calls reuse
      /// the same definitions and parameter lists.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Fills def with 56 statement definitions, named T000C2 to T000C57, each paired with the
      /// parameter list prmN of the same index; returns without work once def is set.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Later calls skip the whole body, so the statements built here are fixed after the first
         // call that finds def null.
         if ( def == null )
         {
            // Each parameter entry gives the placeholder name, its SQL Server type and sizing
            // values, and entries follow the order the placeholders appear in the statement. The
            // first two lists select one author row by document number plus sequence; both parts
            // are needed, since cursor 55 lists several sequence rows under one document number.
            Object[] prm0 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DauNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm1 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DauNroSequ",SqlDbType.SmallInt,4,0}};
            // Author and role lookups take a single key; the author number is bound as Int while
            // the role code is SmallInt, matching the getShort read used for FunCod in cases 0, 1
            // and 46.
            Object[] prm2 = new Object[] {new Object[] {"@AutNro",SqlDbType.Int,9,0}};
            Object[] prm3 = new Object[] {new Object[] {"@FunCod",SqlDbType.SmallInt,4,0}};
            // prm4 and prm5 both take only the document number, because cursors 4 and 5 share the
            // same filter and differ only in the lock hint.
            Object[] prm4 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm5 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // The document type and language keys are strings, unlike the numeric keys of every
            // other lookup, so they are bound as VarChar.
            Object[] prm6 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,250,0}};
            Object[] prm7 = new Object[] {new Object[] {"@IdiCod",SqlDbType.VarChar,250,0}};
            Object[] prm8 = new Object[] {new Object[] {"@PerNro",SqlDbType.Int,9,0}};
            Object[] prm9 = new Object[] {new Object[] {"@AcoNro",SqlDbType.SmallInt,4,0}};
            // The subarea key has two parts: a subarea number is looked up under its subject
            // number, so AcoNro and SacNro are both bound, AcoNro first as in the WHERE clause.
            Object[] prm10 = new Object[] {new Object[] {"@AcoNro",SqlDbType.SmallInt,4,0} ,new Object[] {"@SacNro",SqlDbType.SmallInt,4,0}};
            Object[] prm11 = new Object[] {new Object[] {"@LpuCod",SqlDbType.Int,9,0}};
            Object[] prm12 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // prm13 to prm18 repeat the lookup lists for the second lookup group, but in the order
            // type, language, periodicity, place, subject, subarea, not the order used by prm6 to
            // prm11.
            Object[] prm13 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,250,0}};
            Object[] prm14 = new Object[] {new Object[] {"@IdiCod",SqlDbType.VarChar,250,0}};
            Object[] prm15 = new Object[] {new Object[] {"@PerNro",SqlDbType.Int,9,0}};
            Object[] prm16 = new Object[] {new Object[] {"@LpuCod",SqlDbType.Int,9,0}};
            Object[] prm17 = new Object[] {new Object[] {"@AcoNro",SqlDbType.SmallInt,4,0}};
            Object[] prm18 = new Object[] {new Object[] {"@AcoNro",SqlDbType.SmallInt,4,0} ,new Object[] {"@SacNro",SqlDbType.SmallInt,4,0}};
            // prm19 to prm22 each bind only the document number: for the existence check, the next
            // and previous searches that compare against it, and the locked full read.
            Object[] prm19 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm20 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm21 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm22 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // The insert list has 36 entries, one per column written, with the document number
            // first because the INSERT names DocNro first; the remaining entries follow the VALUES
            // placeholders in order.
            Object[] prm23 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DocCodAssu",SqlDbType.VarChar,250,0} ,new Object[] {"@DocCodAuto",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNomL1Au",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNomCong",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNomAuto",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesL1Ti",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesEqui",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesTitu",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesEdic",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesLoca",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesPagi",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNroVolu",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNroPubl",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDatInse",SqlDbType.DateTime,8,0} ,new Object[] {"@DocQtdVolu",SqlDbType.SmallInt,4,0} ,new Object[] {"@DocDesISBN",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesBibl",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNomApli",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesPubl",SqlDbType.VarChar,250,0} ,new Object[] {"@DocAnoEdic",SqlDbType.SmallInt,4,0} ,new Object[] {"@DocDesCole",SqlDbType.VarChar,250,0} ,new Object[] {"@DocAnoPubl",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNomSecA",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesSecT",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesNotG",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNomEnti",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesResu",SqlDbType.VarChar,250,0} ,new Object[] {"@DocTipClas",SqlDbType.VarChar,250,0} ,new Object[] {"@DocTipRegi",SqlDbType.VarChar,250,0} ,new Object[] {"@TidCod",SqlDbType.VarChar,250,0} ,new Object[] {"@IdiCod",SqlDbType.VarChar,250,0} ,new Object[] {"@PerNro",SqlDbType.Int,9,0} ,new Object[] {"@AcoNro",SqlDbType.SmallInt,4,0} ,new Object[] {"@SacNro",SqlDbType.SmallInt,4,0} ,new Object[] {"@LpuCod",SqlDbType.Int,9,0}};
            // The update list carries the same 36 parameters but moves the document number to the
            // end, matching its place in the WHERE clause after the 35 SET assignments; this
            // statement never rewrites the key itself.
            Object[] prm24 = new Object[] {new Object[] {"@DocCodAssu",SqlDbType.VarChar,250,0} ,new Object[] {"@DocCodAuto",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNomL1Au",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNomCong",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNomAuto",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesL1Ti",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesEqui",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesTitu",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesEdic",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesLoca",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesPagi",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNroVolu",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNroPubl",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDatInse",SqlDbType.DateTime,8,0} ,new Object[] {"@DocQtdVolu",SqlDbType.SmallInt,4,0} ,new Object[] {"@DocDesISBN",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesBibl",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNomApli",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesPubl",SqlDbType.VarChar,250,0} ,new Object[] {"@DocAnoEdic",SqlDbType.SmallInt,4,0} ,new Object[] {"@DocDesCole",SqlDbType.VarChar,250,0} ,new Object[] {"@DocAnoPubl",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNomSecA",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesSecT",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesNotG",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNomEnti",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesResu",SqlDbType.VarChar,250,0} ,new Object[] {"@DocTipClas",SqlDbType.VarChar,250,0} ,new Object[] {"@DocTipRegi",SqlDbType.VarChar,250,0} ,new Object[] {"@TidCod",SqlDbType.VarChar,250,0} ,new Object[] {"@IdiCod",SqlDbType.VarChar,250,0} ,new Object[] {"@PerNro",SqlDbType.Int,9,0} ,new Object[] {"@AcoNro",SqlDbType.SmallInt,4,0} ,new Object[] {"@SacNro",SqlDbType.SmallInt,4,0} ,new Object[] {"@LpuCod",SqlDbType.Int,9,0} ,new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // The delete binds only the key. Cursors 32 to 44, using prm32 to prm44, look for rows
            // in other tables that still hold that key.
            Object[] prm25 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // prm26 to prm31 serve the third lookup group and keep the same order as prm13 to
            // prm18: type, language, periodicity, place, subject, subarea.
            Object[] prm26 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,250,0}};
            Object[] prm27 = new Object[] {new Object[] {"@IdiCod",SqlDbType.VarChar,250,0}};
            Object[] prm28 = new Object[] {new Object[] {"@PerNro",SqlDbType.Int,9,0}};
            Object[] prm29 = new Object[] {new Object[] {"@LpuCod",SqlDbType.Int,9,0}};
            Object[] prm30 = new Object[] {new Object[] {"@AcoNro",SqlDbType.SmallInt,4,0}};
            Object[] prm31 = new Object[] {new Object[] {"@AcoNro",SqlDbType.SmallInt,4,0} ,new Object[] {"@SacNro",SqlDbType.SmallInt,4,0}};
            // prm32 to prm44 are thirteen identical single-key lists, one for each table checked
            // for references to the document.
            Object[] prm32 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm33 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm34 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm35 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm36 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm37 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm38 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm39 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm40 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm41 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm42 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm43 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm44 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // Cursor 45 reads the whole document table in key order with no filter, so its
            // parameter list is an empty array rather than null.
            Object[] prm45 = new Object[] {};
            // prm46 to prm49 and prm53 to prm55 serve the author-row side: the joined read and the
            // existence check take both key parts, the author and role lookups a single key, and
            // the listing of a document's authors only the document number.
            Object[] prm46 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DauNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm47 = new Object[] {new Object[] {"@AutNro",SqlDbType.Int,9,0}};
            Object[] prm48 = new Object[] {new Object[] {"@FunCod",SqlDbType.SmallInt,4,0}};
            Object[] prm49 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DauNroSequ",SqlDbType.SmallInt,4,0}};
            // The author-row insert binds its five columns in INSERT order, with the two key parts
            // first.
            Object[] prm50 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DauNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DauTipResp",SqlDbType.VarChar,250,0} ,new Object[] {"@AutNro",SqlDbType.Int,9,0} ,new Object[] {"@FunCod",SqlDbType.SmallInt,4,0}};
            // The author-row update binds the three changed columns first and the two key parts
            // last, matching the SET list followed by the WHERE clause; the key of an author row
            // is never rewritten here.
            Object[] prm51 = new Object[] {new Object[] {"@DauTipResp",SqlDbType.VarChar,250,0} ,new Object[] {"@AutNro",SqlDbType.Int,9,0} ,new Object[] {"@FunCod",SqlDbType.SmallInt,4,0} ,new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DauNroSequ",SqlDbType.SmallInt,4,0}};
            // Both key parts are bound, so the delete affects only rows with that sequence number
            // under that document and leaves the document's other sequence entries alone.
            Object[] prm52 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@DauNroSequ",SqlDbType.SmallInt,4,0}};
            Object[] prm53 = new Object[] {new Object[] {"@AutNro",SqlDbType.Int,9,0}};
            Object[] prm54 = new Object[] {new Object[] {"@FunCod",SqlDbType.SmallInt,4,0}};
            Object[] prm55 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // Entries follow the cursor numbering exactly; the statement names run two ahead of
            // the index, so T000C2 is cursor 0 and T000C57 is cursor 55. The SELECTs with WITH
            // (UPDLOCK) make SQL Server hold an update lock on the row until the transaction ends;
            // their unlocked twins read the same columns without it.
            def = new CursorDef[] {
                 new CursorDef("T000C2", "SELECT [DocNro], [DauNroSequ], [DauTipResp], [AutNro], [FunCod] FROM [T0045] WITH (UPDLOCK) WHERE [DocNro] = @DocNro AND [DauNroSequ] = @DauNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
                ,new CursorDef("T000C3", "SELECT [DocNro], [DauNroSequ], [DauTipResp], [AutNro], [FunCod] FROM [T0045] WHERE [DocNro] = @DocNro AND [DauNroSequ] = @DauNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm1,1,0,true,false )
                ,new CursorDef("T000C4", "SELECT [AutNom] FROM [T0038] WHERE [AutNro] = @AutNro",true, GxErrorMask.GX_NOMASK, false, this,prm2,1,0,true,false )
                ,new CursorDef("T000C5", "SELECT [FunNom], [FunDesAbre] FROM [T0040] WHERE [FunCod] = @FunCod",true, GxErrorMask.GX_NOMASK, false, this,prm3,1,0,true,false )
                ,new CursorDef("T000C6", "SELECT [DocNro], [DocCodAssu], [DocCodAuto], [DocNomL1Au], [DocNomCong], [DocNomAuto], [DocDesL1Ti], [DocDesEqui], [DocDesTitu], [DocDesEdic], [DocDesLoca], [DocDesPagi], [DocNroVolu], [DocNroPubl], [DocDatInse], [DocQtdVolu], [DocDesISBN], [DocDesBibl], [DocNomApli], [DocDesPubl], [DocAnoEdic], [DocDesCole], [DocAnoPubl], [DocNomSecA], [DocDesSecT], [DocDesNotG], [DocNomEnti], [DocDesResu], [DocTipClas], [DocTipRegi], [TidCod], [IdiCod], [PerNro], [AcoNro], [SacNro], [LpuCod] FROM [T0008] WITH (UPDLOCK) WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm4,1,0,true,false )
                ,new CursorDef("T000C7", "SELECT [DocNro], [DocCodAssu], [DocCodAuto], [DocNomL1Au], [DocNomCong], [DocNomAuto], [DocDesL1Ti], [DocDesEqui], [DocDesTitu], [DocDesEdic], [DocDesLoca], [DocDesPagi], [DocNroVolu], [DocNroPubl], [DocDatInse], [DocQtdVolu], [DocDesISBN], [DocDesBibl], [DocNomApli], [DocDesPubl], [DocAnoEdic], [DocDesCole], [DocAnoPubl], [DocNomSecA], [DocDesSecT], [DocDesNotG], [DocNomEnti], [DocDesResu], [DocTipClas], [DocTipRegi], [TidCod], [IdiCod], [PerNro], [AcoNro], [SacNro], [LpuCod] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm5,1,0,true,false )
                ,new CursorDef("T000C8", "SELECT [TidDes], [TidIndNroT], [TidIndModo] FROM [T0001] WHERE [TidCod] = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm6,1,0,true,false )
                ,new CursorDef("T000C9", "SELECT [IdiDes] FROM [T0002] WHERE [IdiCod] = @IdiCod",true, GxErrorMask.GX_NOMASK, false, this,prm7,1,0,true,false )
                ,new CursorDef("T000C10", "SELECT [PerDesLong] FROM [pet001] WHERE [PerNro] = @PerNro",true, GxErrorMask.GX_NOMASK, false, this,prm8,1,0,true,false )
                ,new CursorDef("T000C11", "SELECT [AcoDes] FROM [T0071] WHERE [AcoNro] = @AcoNro",true, GxErrorMask.GX_NOMASK, false, this,prm9,1,0,true,false )
                ,new CursorDef("T000C12", "SELECT [SacNom] FROM [T0072] WHERE [AcoNro] = @AcoNro AND [SacNro] = @SacNro",true, GxErrorMask.GX_NOMASK, false, this,prm10,1,0,true,false )
                ,new CursorDef("T000C13", "SELECT [LpuNom] FROM [T0046] WHERE [LpuCod] = @LpuCod",true, GxErrorMask.GX_NOMASK, false, this,prm11,1,0,true,false )
                ,new CursorDef("T000C14", "SELECT TM1.[DocNro], T2.[TidDes], T2.[TidIndNroT], T2.[TidIndModo], TM1.[DocCodAssu], TM1.[DocCodAuto], T3.[IdiDes], TM1.[DocNomL1Au], TM1.[DocNomCong], TM1.[DocNomAuto], TM1.[DocDesL1Ti], TM1.[DocDesEqui], TM1.[DocDesTitu], T4.[PerDesLong], TM1.[DocDesEdic], TM1.[DocDesLoca], T5.[LpuNom], TM1.[DocDesPagi], TM1.[DocNroVolu], TM1.[DocNroPubl], TM1.[DocDatInse], TM1.[DocQtdVolu], TM1.[DocDesISBN], TM1.[DocDesBibl], TM1.[DocNomApli], TM1.[DocDesPubl], TM1.[DocAnoEdic], TM1.[DocDesCole], TM1.[DocAnoPubl], TM1.[DocNomSecA], TM1.[DocDesSecT], TM1.[DocDesNotG], TM1.[DocNomEnti], TM1.[DocDesResu], TM1.[DocTipClas], T6.[AcoDes], T7.[SacNom], TM1.[DocTipRegi], TM1.[TidCod], TM1.[IdiCod], TM1.[PerNro], TM1.[AcoNro], TM1.[SacNro], TM1.[LpuCod] FROM (((((([T0008] TM1 LEFT JOIN [T0001] T2 ON T2.[TidCod] = TM1.[TidCod]) LEFT JOIN [T0002] T3 ON T3.[IdiCod] = TM1.[IdiCod]) LEFT JOIN [pet001] T4 ON T4.[PerNro] = TM1.[PerNro]) LEFT JOIN [T0046] T5 ON T5.[LpuCod] = TM1.[LpuCod]) LEFT JOIN [T0071] T6 ON T6.[AcoNro] = TM1.[AcoNro]) LEFT JOIN [T0072] T7 ON T7.[AcoNro] = TM1.[AcoNro] AND T7.[SacNro] = TM1.[SacNro]) WHERE TM1.[DocNro] = @DocNro ORDER BY TM1.[DocNro]",true, GxErrorMask.GX_NOMASK, false, this,prm12,1,0,true,false )
                ,new CursorDef("T000C15", "SELECT [TidDes], [TidIndNroT], [TidIndModo] FROM [T0001] WHERE [TidCod] = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm13,1,0,true,false )
                ,new CursorDef("T000C16", "SELECT [IdiDes] FROM [T0002] WHERE [IdiCod] = @IdiCod",true, GxErrorMask.GX_NOMASK, false, this,prm14,1,0,true,false )
                ,new CursorDef("T000C17", "SELECT [PerDesLong] FROM [pet001] WHERE [PerNro] = @PerNro",true, GxErrorMask.GX_NOMASK, false, this,prm15,1,0,true,false )
                ,new CursorDef("T000C18", "SELECT [LpuNom] FROM [T0046] WHERE [LpuCod] = @LpuCod",true, GxErrorMask.GX_NOMASK, false, this,prm16,1,0,true,false )
                ,new CursorDef("T000C19", "SELECT [AcoDes] FROM [T0071] WHERE [AcoNro] = @AcoNro",true, GxErrorMask.GX_NOMASK, false, this,prm17,1,0,true,false )
                ,new CursorDef("T000C20", "SELECT [SacNom] FROM [T0072] WHERE [AcoNro] = @AcoNro AND [SacNro] = @SacNro",true, GxErrorMask.GX_NOMASK, false, this,prm18,1,0,true,false )
                ,new CursorDef("T000C21", "SELECT [DocNro] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm19,1,0,true,false )
                ,new CursorDef("T000C22", "SELECT TOP 1 [DocNro] FROM [T0008] WHERE ( [DocNro] > @DocNro) ORDER BY [DocNro]",true, GxErrorMask.GX_NOMASK, false, this,prm20,1,0,true,false )
                ,new CursorDef("T000C23", "SELECT TOP 1 [DocNro] FROM [T0008] WHERE ( [DocNro] < @DocNro) ORDER BY [DocNro] DESC",true, GxErrorMask.GX_NOMASK, false, this,prm21,1,0,true,false )
                ,new CursorDef("T000C24", "SELECT [DocNro], [DocCodAssu], [DocCodAuto], [DocNomL1Au], [DocNomCong], [DocNomAuto], [DocDesL1Ti], [DocDesEqui], [DocDesTitu], [DocDesEdic], [DocDesLoca], [DocDesPagi], [DocNroVolu], [DocNroPubl], [DocDatInse], [DocQtdVolu], [DocDesISBN], [DocDesBibl], [DocNomApli], [DocDesPubl], [DocAnoEdic], [DocDesCole], [DocAnoPubl], [DocNomSecA], [DocDesSecT], [DocDesNotG], [DocNomEnti], [DocDesResu], [DocTipClas], [DocTipRegi], [TidCod], [IdiCod], [PerNro], [AcoNro], [SacNro], [LpuCod] FROM [T0008] WITH (UPDLOCK) WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm22,1,0,true,false )
                ,new CursorDef("T000C25", "INSERT INTO [T0008]([DocNro], [DocCodAssu], [DocCodAuto], [DocNomL1Au], [DocNomCong], [DocNomAuto], [DocDesL1Ti], [DocDesEqui], [DocDesTitu], [DocDesEdic], [DocDesLoca], [DocDesPagi], [DocNroVolu], [DocNroPubl], [DocDatInse], [DocQtdVolu], [DocDesISBN], [DocDesBibl], [DocNomApli], [DocDesPubl], [DocAnoEdic], [DocDesCole], [DocAnoPubl], [DocNomSecA], [DocDesSecT], [DocDesNotG], [DocNomEnti], [DocDesResu], [DocTipClas], [DocTipRegi], [TidCod], [IdiCod], [PerNro], [AcoNro], [SacNro], [LpuCod]) VALUES(@DocNro, @DocCodAssu, @DocCodAuto, @DocNomL1Au, @DocNomCong, @DocNomAuto, @DocDesL1Ti, @DocDesEqui, @DocDesTitu, @DocDesEdic, @DocDesLoca, @DocDesPagi, @DocNroVolu, @DocNroPubl, @DocDatInse, @DocQtdVolu, @DocDesISBN, @DocDesBibl, @DocNomApli, @DocDesPubl, @DocAnoEdic, @DocDesCole, @DocAnoPubl, @DocNomSecA, @DocDesSecT, @DocDesNotG, @DocNomEnti, @DocDesResu, @DocTipClas, @DocTipRegi, @TidCod, @IdiCod, @PerNro, @AcoNro, @SacNro, @LpuCod)", GxErrorMask.GX_NOMASK,prm23)
                ,new CursorDef("T000C26", "UPDATE [T0008] SET [DocCodAssu]=@DocCodAssu, [DocCodAuto]=@DocCodAuto, [DocNomL1Au]=@DocNomL1Au, [DocNomCong]=@DocNomCong, [DocNomAuto]=@DocNomAuto, [DocDesL1Ti]=@DocDesL1Ti, [DocDesEqui]=@DocDesEqui, [DocDesTitu]=@DocDesTitu, [DocDesEdic]=@DocDesEdic, [DocDesLoca]=@DocDesLoca, [DocDesPagi]=@DocDesPagi, [DocNroVolu]=@DocNroVolu, [DocNroPubl]=@DocNroPubl, [DocDatInse]=@DocDatInse, [DocQtdVolu]=@DocQtdVolu, [DocDesISBN]=@DocDesISBN, [DocDesBibl]=@DocDesBibl, [DocNomApli]=@DocNomApli, [DocDesPubl]=@DocDesPubl, [DocAnoEdic]=@DocAnoEdic, [DocDesCole]=@DocDesCole, [DocAnoPubl]=@DocAnoPubl, [DocNomSecA]=@DocNomSecA, [DocDesSecT]=@DocDesSecT, [DocDesNotG]=@DocDesNotG, [DocNomEnti]=@DocNomEnti, [DocDesResu]=@DocDesResu, [DocTipClas]=@DocTipClas, [DocTipRegi]=@DocTipRegi, [TidCod]=@TidCod, [IdiCod]=@IdiCod, [PerNro]=@PerNro, [AcoNro]=@AcoNro, [SacNro]=@SacNro, [LpuCod]=@LpuCod WHERE [DocNro] = @DocNro", GxErrorMask.GX_NOMASK,prm24)
                ,new CursorDef("T000C27", "DELETE FROM [T0008] WHERE [DocNro] = @DocNro", GxErrorMask.GX_NOMASK,prm25)
                ,new CursorDef("T000C28", "SELECT [TidDes], [TidIndNroT], [TidIndModo] FROM [T0001] WHERE [TidCod] = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm26,1,0,true,false )
                ,new CursorDef("T000C29", "SELECT [IdiDes] FROM [T0002] WHERE [IdiCod] = @IdiCod",true, GxErrorMask.GX_NOMASK, false, this,prm27,1,0,true,false )
                ,new CursorDef("T000C30", "SELECT [PerDesLong] FROM [pet001] WHERE [PerNro] = @PerNro",true, GxErrorMask.GX_NOMASK, false, this,prm28,1,0,true,false )
                ,new CursorDef("T000C31", "SELECT [LpuNom] FROM [T0046] WHERE [LpuCod] = @LpuCod",true, GxErrorMask.GX_NOMASK, false, this,prm29,1,0,true,false )
                ,new CursorDef("T000C32", "SELECT [AcoDes] FROM [T0071] WHERE [AcoNro] = @AcoNro",true, GxErrorMask.GX_NOMASK, false, this,prm30,1,0,true,false )
                ,new CursorDef("T000C33", "SELECT [SacNom] FROM [T0072] WHERE [AcoNro] = @AcoNro AND [SacNro] = @SacNro",true, GxErrorMask.GX_NOMASK, false, this,prm31,1,0,true,false )
                ,new CursorDef("T000C34", "SELECT [DocNro], [CedNroItem], [CedNroArti], [CedNroSeqC], [CedNroRepC] FROM [T0021] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm32,1,0,true,false )
                ,new CursorDef("T000C35", "SELECT [DocNro], [CmtNroSequ] FROM [T0094] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm33,1,0,true,false )
                ,new CursorDef("T000C36", "SELECT [DocNro], [DviNroItem], [DviNroVinc] FROM [T0062] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm34,1,0,true,false )
                ,new CursorDef("T000C37", "SELECT [DocNro], [DvoNroVolu] FROM [T0050] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm35,1,0,true,false )
                ,new CursorDef("T000C38", "SELECT [DocNro], [UndCod], [DoeNroSequ] FROM [T0049] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm36,1,0,true,false )
                ,new CursorDef("T000C39", "SELECT [DocNro], [CmdCodSist] FROM [T0044] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm37,1,0,true,false )
                ,new CursorDef("T000C40", "SELECT [DocNro], [DntNroSequ] FROM [T0042] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm38,1,0,true,false )
                ,new CursorDef("T000C41", "SELECT [DocNro], [DavNroSeq] FROM [T0036] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm39,1,0,true,false )
                ,new CursorDef("T000C42", "SELECT [DocNro], [EdiNro] FROM [T0035] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm40,1,0,true,false )
                ,new CursorDef("T000C43", "SELECT [DocNro], [PlrTip], [PlrNro] FROM [T0080] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm41,1,0,true,false )
                ,new CursorDef("T000C44", "SELECT [DocNro], [ResNroSeq] FROM [Abt020] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm42,1,0,true,false )
                ,new CursorDef("T000C45", "SELECT [DocNro], [DpcNroSeq] FROM [T0029] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm43,1,0,true,false )
                ,new CursorDef("T000C46", "SELECT [DocNro], [DonNroSeq] FROM [T0015] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm44,1,0,true,false )
                ,new CursorDef("T000C47", "SELECT [DocNro] FROM [T0008] ORDER BY [DocNro]",true, GxErrorMask.GX_NOMASK, false, this,prm45,1,0,true,false )
                ,new CursorDef("T000C48", "SELECT T1.[DocNro], T1.[DauNroSequ], T2.[AutNom], T3.[FunNom], T3.[FunDesAbre], T1.[DauTipResp], T1.[AutNro], T1.[FunCod] FROM (([T0045] T1 LEFT JOIN [T0038] T2 ON T2.[AutNro] = T1.[AutNro]) LEFT JOIN [T0040] T3 ON T3.[FunCod] = T1.[FunCod]) WHERE T1.[DocNro] = @DocNro and T1.[DauNroSequ] = @DauNroSequ ORDER BY T1.[DocNro], T1.[DauNroSequ]",true, GxErrorMask.GX_NOMASK, false, this,prm46,1,0,true,false )
                ,new CursorDef("T000C49", "SELECT [AutNom] FROM [T0038] WHERE [AutNro] = @AutNro",true, GxErrorMask.GX_NOMASK, false, this,prm47,1,0,true,false )
                ,new CursorDef("T000C50", "SELECT [FunNom], [FunDesAbre] FROM [T0040] WHERE [FunCod] = @FunCod",true, GxErrorMask.GX_NOMASK, false, this,prm48,1,0,true,false )
                ,new CursorDef("T000C51", "SELECT [DocNro], [DauNroSequ] FROM [T0045] WHERE [DocNro] = @DocNro AND [DauNroSequ] = @DauNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm49,1,0,true,false )
                ,new CursorDef("T000C52", "INSERT INTO [T0045]([DocNro], [DauNroSequ], [DauTipResp], [AutNro], [FunCod]) VALUES(@DocNro, @DauNroSequ, @DauTipResp, @AutNro, @FunCod)", GxErrorMask.GX_NOMASK,prm50)
                ,new CursorDef("T000C53", "UPDATE [T0045] SET [DauTipResp]=@DauTipResp, [AutNro]=@AutNro, [FunCod]=@FunCod WHERE [DocNro] = @DocNro AND [DauNroSequ] = @DauNroSequ", GxErrorMask.GX_NOMASK,prm51)
                ,new CursorDef("T000C54", "DELETE FROM [T0045] WHERE [DocNro] = @DocNro AND [DauNroSequ] = @DauNroSequ", GxErrorMask.GX_NOMASK,prm52)
                ,new CursorDef("T000C55", "SELECT [AutNom] FROM [T0038] WHERE [AutNro] = @AutNro",true, GxErrorMask.GX_NOMASK, false, this,prm53,1,0,true,false )
                ,new CursorDef("T000C56", "SELECT [FunNom], [FunDesAbre] FROM [T0040] WHERE [FunCod] = @FunCod",true, GxErrorMask.GX_NOMASK, false, this,prm54,1,0,true,false )
                ,new CursorDef("T000C57", "SELECT [DocNro], [DauNroSequ] FROM [T0045] WHERE [DocNro] = @DocNro ORDER BY [DocNro], [DauNroSequ]",true, GxErrorMask.GX_NOMASK, false, this,prm55,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the columns of the row a read cursor has just fetched into the caller's buffers,
      /// reading each by its one-based position in the SELECT list. Each buf element is a
      /// one-element array, so writing slot 0 hands the value back through the reference the caller
      /// holds. The element's array type must match the cast used here, or the cast throws
      /// InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // There is no default branch: the write cursors 23 to 25 and 50 to 52 have no case, so a
         // call with one of them, or with any number outside 0 to 55, leaves the buffers
         // untouched.
         switch ( cursor )
         {
            // Author row read under update lock; buffers follow the SELECT list: document number,
            // sequence, responsibility type, author number, role code.
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // Same five-buffer layout as case 0; the two statements differ only in the lock hint.
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // Only the author name is read; the author number searched by is not returned.
            case 2 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Role name then abbreviated description, in SELECT order.
            case 3 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Document read under update lock, 36 columns into 40 buffers. Up to column 32 the
            // buffer index is the column minus one; after that each of the last four keys read is
            // followed by a null flag from wasNull on that column. So IdiCod (column 32) goes to
            // buf[31] with its flag in buf[32], PerNro to buf[33] and flag buf[34], AcoNro to
            // buf[35] and buf[36], SacNro to buf[37] and buf[38], and LpuCod (column 36) to
            // buf[39] with no flag; TidCod in buf[30] has none either.
            case 4 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((String[]) buf[12])[0] = rslt.getVarchar(13);
               ((String[]) buf[13])[0] = rslt.getVarchar(14);
               ((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
               ((short[]) buf[15])[0] = rslt.getShort(16);
               ((String[]) buf[16])[0] = rslt.getVarchar(17);
               ((String[]) buf[17])[0] = rslt.getVarchar(18);
               ((String[]) buf[18])[0] = rslt.getVarchar(19);
               ((String[]) buf[19])[0] = rslt.getVarchar(20);
               ((short[]) buf[20])[0] = rslt.getShort(21);
               ((String[]) buf[21])[0] = rslt.getVarchar(22);
               ((String[]) buf[22])[0] = rslt.getVarchar(23);
               ((String[]) buf[23])[0] = rslt.getVarchar(24);
               ((String[]) buf[24])[0] = rslt.getVarchar(25);
               ((String[]) buf[25])[0] = rslt.getVarchar(26);
               ((String[]) buf[26])[0] = rslt.getVarchar(27);
               ((String[]) buf[27])[0] = rslt.getVarchar(28);
               ((String[]) buf[28])[0] = rslt.getVarchar(29);
               ((String[]) buf[29])[0] = rslt.getVarchar(30);
               ((String[]) buf[30])[0] = rslt.getVarchar(31);
               ((String[]) buf[31])[0] = rslt.getVarchar(32);
               ((bool[]) buf[32])[0] = rslt.wasNull(32);
               ((int[]) buf[33])[0] = rslt.getInt(33);
               ((bool[]) buf[34])[0] = rslt.wasNull(33);
               ((short[]) buf[35])[0] = rslt.getShort(34);
               ((bool[]) buf[36])[0] = rslt.wasNull(34);
               ((short[]) buf[37])[0] = rslt.getShort(35);
               ((bool[]) buf[38])[0] = rslt.wasNull(35);
               ((int[]) buf[39])[0] = rslt.getInt(36);
               return;
            // Same 40-buffer layout as case 4 for the unlocked read; the insertion date at buf[14]
            // is read with getGXDate into a DateTime, and the volume count and edition year at
            // buf[15] and buf[20] are read as short.
            case 5 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((String[]) buf[12])[0] = rslt.getVarchar(13);
               ((String[]) buf[13])[0] = rslt.getVarchar(14);
               ((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
               ((short[]) buf[15])[0] = rslt.getShort(16);
               ((String[]) buf[16])[0] = rslt.getVarchar(17);
               ((String[]) buf[17])[0] = rslt.getVarchar(18);
               ((String[]) buf[18])[0] = rslt.getVarchar(19);
               ((String[]) buf[19])[0] = rslt.getVarchar(20);
               ((short[]) buf[20])[0] = rslt.getShort(21);
               ((String[]) buf[21])[0] = rslt.getVarchar(22);
               ((String[]) buf[22])[0] = rslt.getVarchar(23);
               ((String[]) buf[23])[0] = rslt.getVarchar(24);
               ((String[]) buf[24])[0] = rslt.getVarchar(25);
               ((String[]) buf[25])[0] = rslt.getVarchar(26);
               ((String[]) buf[26])[0] = rslt.getVarchar(27);
               ((String[]) buf[27])[0] = rslt.getVarchar(28);
               ((String[]) buf[28])[0] = rslt.getVarchar(29);
               ((String[]) buf[29])[0] = rslt.getVarchar(30);
               ((String[]) buf[30])[0] = rslt.getVarchar(31);
               ((String[]) buf[31])[0] = rslt.getVarchar(32);
               ((bool[]) buf[32])[0] = rslt.wasNull(32);
               ((int[]) buf[33])[0] = rslt.getInt(33);
               ((bool[]) buf[34])[0] = rslt.wasNull(33);
               ((short[]) buf[35])[0] = rslt.getShort(34);
               ((bool[]) buf[36])[0] = rslt.wasNull(34);
               ((short[]) buf[37])[0] = rslt.getShort(35);
               ((bool[]) buf[38])[0] = rslt.wasNull(35);
               ((int[]) buf[39])[0] = rslt.getInt(36);
               return;
            // Type lookup: description plus TidIndNroT and TidIndModo, all three read as strings
            // in SELECT order.
            case 6 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            // Language description only.
            case 7 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Long periodicity description from pet001.
            case 8 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Subject description, found by subject number alone.
            case 9 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Subarea name; its statement filtered on both subject and subarea numbers.
            case 10 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Place name.
            case 11 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Descriptions from the joined tables sit among the document's own columns in SELECT
            // order, so indexes differ from case 4: insertion date buf[20], volume count buf[21],
            // edition year buf[26]. Up to column 40 the buffer index is the column minus one; then
            // IdiCod (40) goes to buf[39] with its null flag in buf[40], PerNro to buf[41] and
            // flag buf[42], AcoNro to buf[43] and buf[44], SacNro to buf[45] and buf[46], and
            // LpuCod (44) to buf[47] with no flag. The LEFT JOINs keep the document even when a
            // lookup row is absent.
            case 12 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((String[]) buf[12])[0] = rslt.getVarchar(13);
               ((String[]) buf[13])[0] = rslt.getVarchar(14);
               ((String[]) buf[14])[0] = rslt.getVarchar(15);
               ((String[]) buf[15])[0] = rslt.getVarchar(16);
               ((String[]) buf[16])[0] = rslt.getVarchar(17);
               ((String[]) buf[17])[0] = rslt.getVarchar(18);
               ((String[]) buf[18])[0] = rslt.getVarchar(19);
               ((String[]) buf[19])[0] = rslt.getVarchar(20);
               ((DateTime[]) buf[20])[0] = rslt.getGXDate(21);
               ((short[]) buf[21])[0] = rslt.getShort(22);
               ((String[]) buf[22])[0] = rslt.getVarchar(23);
               ((String[]) buf[23])[0] = rslt.getVarchar(24);
               ((String[]) buf[24])[0] = rslt.getVarchar(25);
               ((String[]) buf[25])[0] = rslt.getVarchar(26);
               ((short[]) buf[26])[0] = rslt.getShort(27);
               ((String[]) buf[27])[0] = rslt.getVarchar(28);
               ((String[]) buf[28])[0] = rslt.getVarchar(29);
               ((String[]) buf[29])[0] = rslt.getVarchar(30);
               ((String[]) buf[30])[0] = rslt.getVarchar(31);
               ((String[]) buf[31])[0] = rslt.getVarchar(32);
               ((String[]) buf[32])[0] = rslt.getVarchar(33);
               ((String[]) buf[33])[0] = rslt.getVarchar(34);
               ((String[]) buf[34])[0] = rslt.getVarchar(35);
               ((String[]) buf[35])[0] = rslt.getVarchar(36);
               ((String[]) buf[36])[0] = rslt.getVarchar(37);
               ((String[]) buf[37])[0] = rslt.getVarchar(38);
               ((String[]) buf[38])[0] = rslt.getVarchar(39);
               ((String[]) buf[39])[0] = rslt.getVarchar(40);
               ((bool[]) buf[40])[0] = rslt.wasNull(40);
               ((int[]) buf[41])[0] = rslt.getInt(41);
               ((bool[]) buf[42])[0] = rslt.wasNull(41);
               ((short[]) buf[43])[0] = rslt.getShort(42);
               ((bool[]) buf[44])[0] = rslt.wasNull(42);
               ((short[]) buf[45])[0] = rslt.getShort(43);
               ((bool[]) buf[46])[0] = rslt.wasNull(43);
               ((int[]) buf[47])[0] = rslt.getInt(44);
               return;
            // Second type lookup, same three-string layout as case 6.
            case 13 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            // Language description, same as case 7.
            case 14 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Long periodicity description.
            case 15 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Cursor 16 is the place lookup, not the subject one: this group orders place before
            // subject and subarea, so cases 16 to 18 match the statements of cases 11, 9 and 10.
            case 16 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Subject description.
            case 17 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Subarea name, found by the two-part key.
            case 18 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Existence check: only the key comes back, so a fetched row means a document with
            // that number is present.
            case 19 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Next document: the smallest number greater than the one given. With documents 10, 20
            // and 30 and 20 given, this yields 30; given 30 there is no row.
            case 20 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Previous document: the largest number smaller than the one given, because the
            // statement sorts descending and keeps the first row. With 10, 20 and 30 and 20 given,
            // this yields 10; given 10 there is no row.
            case 21 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Same 40-buffer layout and null flags as cases 4 and 5, for the other locked read of
            // the whole document.
            case 22 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((String[]) buf[12])[0] = rslt.getVarchar(13);
               ((String[]) buf[13])[0] = rslt.getVarchar(14);
               ((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
               ((short[]) buf[15])[0] = rslt.getShort(16);
               ((String[]) buf[16])[0] = rslt.getVarchar(17);
               ((String[]) buf[17])[0] = rslt.getVarchar(18);
               ((String[]) buf[18])[0] = rslt.getVarchar(19);
               ((String[]) buf[19])[0] = rslt.getVarchar(20);
               ((short[]) buf[20])[0] = rslt.getShort(21);
               ((String[]) buf[21])[0] = rslt.getVarchar(22);
               ((String[]) buf[22])[0] = rslt.getVarchar(23);
               ((String[]) buf[23])[0] = rslt.getVarchar(24);
               ((String[]) buf[24])[0] = rslt.getVarchar(25);
               ((String[]) buf[25])[0] = rslt.getVarchar(26);
               ((String[]) buf[26])[0] = rslt.getVarchar(27);
               ((String[]) buf[27])[0] = rslt.getVarchar(28);
               ((String[]) buf[28])[0] = rslt.getVarchar(29);
               ((String[]) buf[29])[0] = rslt.getVarchar(30);
               ((String[]) buf[30])[0] = rslt.getVarchar(31);
               ((String[]) buf[31])[0] = rslt.getVarchar(32);
               ((bool[]) buf[32])[0] = rslt.wasNull(32);
               ((int[]) buf[33])[0] = rslt.getInt(33);
               ((bool[]) buf[34])[0] = rslt.wasNull(33);
               ((short[]) buf[35])[0] = rslt.getShort(34);
               ((bool[]) buf[36])[0] = rslt.wasNull(34);
               ((short[]) buf[37])[0] = rslt.getShort(35);
               ((bool[]) buf[38])[0] = rslt.wasNull(35);
               ((int[]) buf[39])[0] = rslt.getInt(36);
               return;
            // Third type lookup, same layout as cases 6 and 13.
            case 26 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            // Language description.
            case 27 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Long periodicity description.
            case 28 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Place name, in the same slot as in the second group.
            case 29 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Subject description.
            case 30 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Subarea name.
            case 31 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Reference checks start here: each of cases 32 to 44 reads the key columns of a row
            // in one table that holds the document number, so a fetched row means that table still
            // refers to the document. This one reads five key parts from T0021, two as int and
            // three as short.
            case 32 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // T0094: document number and CmtNroSequ, both int.
            case 33 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // T0062: document number, DviNroItem as int and DviNroVinc as short.
            case 34 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // T0050: document number and volume number, both int.
            case 35 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // T0049: document number, then UndCod and DoeNroSequ as short.
            case 36 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // T0044: the second key part, CmdCodSist, is read as a string.
            case 37 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // T0042: document number and DntNroSequ as short.
            case 38 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // T0036: document number and DavNroSeq as short.
            case 39 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // T0035: document number and EdiNro as int.
            case 40 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // T0080: a string and an int follow the document number, in SELECT order PlrTip then
            // PlrNro.
            case 41 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               return;
            // Abt020: document number and ResNroSeq as int.
            case 42 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // T0029: document number and DpcNroSeq as short.
            case 43 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // T0015: document number and DonNroSeq as short; this is the last of the reference
            // checks.
            case 44 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // Every document number in ascending order, one per fetched row.
            case 45 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Author row with names joined in; the LEFT JOINs still return the row when its author
            // or role code has no match. Buffers follow SELECT order, so the names come before the
            // raw codes: buf[2] author name, buf[3] and buf[4] role name and abbreviation, buf[5]
            // responsibility type, buf[6] author number, buf[7] role code.
            case 46 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((int[]) buf[6])[0] = rslt.getInt(7);
               ((short[]) buf[7])[0] = rslt.getShort(8);
               return;
            // Author name, second lookup.
            case 47 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Role name and abbreviation, second lookup.
            case 48 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Author-row existence check: both key parts come back when the row is present.
            case 49 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // Author name, third lookup; cases 50 to 52 are absent because those positions hold
            // write statements.
            case 53 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Role name and abbreviation, third lookup.
            case 54 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Lists a document's author rows in sequence order, one key pair per fetched row.
            case 55 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
         }
      }
   }
}
