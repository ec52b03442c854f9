/*
 * Maps the tabt072 data access onto SQL Server statements and reads their rows back into typed
 * buffers. cursorDefinitions fills the static def array of CursorDef objects only while it is
 * still null. Each CursorDef holds the SQL text and its parameter list. getCursors wraps each
 * definition in a ForEachCursor for SELECTs or an UpdateCursor for INSERT, UPDATE and DELETE,
 * keeping the same index. For each fetched row, getResults uses that index to copy columns into
 * the caller's one-element arrays. One index therefore ties together the def entry, the Cursor
 * slot and the getResults case, so the three must change in step.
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
   /// Cursors of tabt072, the links of a document's items (T0062) under the document (T0008), numbered as its
   /// pr_default.execute calls and its buffer list: 0-1 a link by key (0 locked), 2-5 and 8 the document by
   /// number, 6-7 next and previous document, 9-11 insert, update and delete of the document, 12-24 what refers
   /// to a document, 25 every document, 26 a link read, 27 link key check, 28-30 insert, update and delete of a
   /// link, 31 the document's links.
   /// </summary>
   public class tabt072__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Always calls cursorDefinitions first, then builds a fresh Cursor array over the shared
      /// definitions. Indices 9-11 and 28-30 are UpdateCursors because their statements write rows
      /// and return none.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Position in this array is the cursor number used by callers and by getResults.
         // Inserting or reordering an entry shifts every later number unless def and getResults
         // shift the same way.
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
          ,new UpdateCursor(def[9])
          ,new UpdateCursor(def[10])
          ,new UpdateCursor(def[11])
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
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
          ,new ForEachCursor(def[25])
          ,new ForEachCursor(def[26])
          ,new ForEachCursor(def[27])
          ,new UpdateCursor(def[28])
          ,new UpdateCursor(def[29])
          ,new UpdateCursor(def[30])
          ,new ForEachCursor(def[31])
         };
      }

      /// <summary>
      /// Static, so every instance shares one set of definitions. Each CursorDef keeps the instance
      /// passed as this when the set was built.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Once def is set, later calls return at once and reuse the same definitions.
         if ( def == null )
         {
            // Each parameter entry gives the name used in the SQL, its SqlDbType and two size
            // numbers. DocNro is Int with 6, 0, and DviNroVinc is SmallInt with 3, 0, which
            // matches the getShort reads of that column in getResults.
            Object[] prm0 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@DviNroItem",SqlDbType.Int,6,0} ,new Object[] {"@DviNroVinc",SqlDbType.SmallInt,3,0}};
            Object[] prm1 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@DviNroItem",SqlDbType.Int,6,0} ,new Object[] {"@DviNroVinc",SqlDbType.SmallInt,3,0}};
            Object[] prm2 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm3 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm4 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm5 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm6 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm7 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm8 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            // The list order follows the order the names appear in the INSERT. prm10 puts
            // @DocNomApli before @DocNro, just as its UPDATE names the SET column before the WHERE
            // key.
            Object[] prm9 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@DocNomApli",SqlDbType.Char,1,0}};
            Object[] prm10 = new Object[] {new Object[] {"@DocNomApli",SqlDbType.Char,1,0} ,new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm11 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm12 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm13 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm14 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm15 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm16 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm17 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm18 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm19 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm20 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm21 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm22 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm23 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm24 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            // Empty because cursor 25 reads every document with no WHERE clause.
            Object[] prm25 = new Object[] {};
            Object[] prm26 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@DviNroItem",SqlDbType.Int,6,0} ,new Object[] {"@DviNroVinc",SqlDbType.SmallInt,3,0}};
            Object[] prm27 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@DviNroItem",SqlDbType.Int,6,0} ,new Object[] {"@DviNroVinc",SqlDbType.SmallInt,3,0}};
            // Seven entries, one per column of the T0062 INSERT, in the same order as its VALUES
            // list.
            Object[] prm28 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@DviNroItem",SqlDbType.Int,6,0} ,new Object[] {"@DviNroVinc",SqlDbType.SmallInt,3,0} ,new Object[] {"@DviNomArqu",SqlDbType.Char,250,0} ,new Object[] {"@DviTipArqu",SqlDbType.Char,10,0} ,new Object[] {"@DviDesVinc",SqlDbType.Char,250,0} ,new Object[] {"@DviCampo1L",SqlDbType.Char,20,0}};
            // The four SET values come first and the three key columns last, matching the UPDATE
            // text. This is the reverse of the order in prm28.
            Object[] prm29 = new Object[] {new Object[] {"@DviNomArqu",SqlDbType.Char,250,0} ,new Object[] {"@DviTipArqu",SqlDbType.Char,10,0} ,new Object[] {"@DviDesVinc",SqlDbType.Char,250,0} ,new Object[] {"@DviCampo1L",SqlDbType.Char,20,0} ,new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@DviNroItem",SqlDbType.Int,6,0} ,new Object[] {"@DviNroVinc",SqlDbType.SmallInt,3,0}};
            Object[] prm30 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@DviNroItem",SqlDbType.Int,6,0} ,new Object[] {"@DviNroVinc",SqlDbType.SmallInt,3,0}};
            Object[] prm31 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            // Entry i pairs with prmi. The UPDLOCK hint on cursors 0, 2 and 8 makes SQL Server
            // take update locks on the rows read, so others cannot update them before the
            // transaction ends. Without it, cursors 2 and 8 are plain reads like cursors 3 and 4.
            // Cursors 6 and 7 use TOP 1 with opposite sort orders to find the nearest number above
            // or below. Cursors 12 to 24 read only the first row with that DocNro from each other
            // table, which tells whether any such row exists. The text flag, positional arguments
            // and Cursor type of each entry have to match the kind of statement it holds.
            def = new CursorDef[] {
                 new CursorDef("T000A2", "SELECT [DocNro], [DviNroItem], [DviNroVinc], [DviNomArqu], [DviTipArqu], [DviDesVinc], [DviCampo1L] FROM [T0062] WITH (UPDLOCK) WHERE [DocNro] = @DocNro AND [DviNroItem] = @DviNroItem AND [DviNroVinc] = @DviNroVinc",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
                ,new CursorDef("T000A3", "SELECT [DocNro], [DviNroItem], [DviNroVinc], [DviNomArqu], [DviTipArqu], [DviDesVinc], [DviCampo1L] FROM [T0062] WHERE [DocNro] = @DocNro AND [DviNroItem] = @DviNroItem AND [DviNroVinc] = @DviNroVinc",true, GxErrorMask.GX_NOMASK, false, this,prm1,1,0,true,false )
                ,new CursorDef("T000A4", "SELECT [DocNro], [DocNomApli] FROM [T0008] WITH (UPDLOCK) WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm2,1,0,true,false )
                ,new CursorDef("T000A5", "SELECT [DocNro], [DocNomApli] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm3,1,0,true,false )
                ,new CursorDef("T000A6", "SELECT TM1.[DocNro], TM1.[DocNomApli] FROM [T0008] TM1 WHERE TM1.[DocNro] = @DocNro ORDER BY TM1.[DocNro]",true, GxErrorMask.GX_NOMASK, false, this,prm4,1,0,true,false )
                ,new CursorDef("T000A7", "SELECT [DocNro] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm5,1,0,true,false )
                ,new CursorDef("T000A8", "SELECT TOP 1 [DocNro] FROM [T0008] WHERE ( [DocNro] > @DocNro) ORDER BY [DocNro]",true, GxErrorMask.GX_NOMASK, false, this,prm6,1,0,true,false )
                ,new CursorDef("T000A9", "SELECT TOP 1 [DocNro] FROM [T0008] WHERE ( [DocNro] < @DocNro) ORDER BY [DocNro] DESC",true, GxErrorMask.GX_NOMASK, false, this,prm7,1,0,true,false )
                ,new CursorDef("T000A10", "SELECT [DocNro], [DocNomApli] FROM [T0008] WITH (UPDLOCK) WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm8,1,0,true,false )
                ,new CursorDef("T000A11", "INSERT INTO [T0008]([DocNro], [DocNomApli]) VALUES(@DocNro, @DocNomApli)", GxErrorMask.GX_NOMASK,prm9)
                ,new CursorDef("T000A12", "UPDATE [T0008] SET [DocNomApli]=@DocNomApli  WHERE [DocNro] = @DocNro", GxErrorMask.GX_NOMASK,prm10)
                ,new CursorDef("T000A13", "DELETE FROM [T0008]  WHERE [DocNro] = @DocNro", GxErrorMask.GX_NOMASK,prm11)
                ,new CursorDef("T000A14", "SELECT TOP 1 [DocNro], [CedNroItem], [CedNroArti], [CedNroSeqC], [CedNroRepC] FROM [T0021] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm12,1,0,true,false )
                ,new CursorDef("T000A15", "SELECT TOP 1 [DocNro], [CmtNroSequ] FROM [T0094] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm13,1,0,true,false )
                ,new CursorDef("T000A16", "SELECT TOP 1 [DocNro], [DvoNroVolu] FROM [T0050] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm14,1,0,true,false )
                ,new CursorDef("T000A17", "SELECT TOP 1 [DocNro], [UndCod], [DoeNroSequ] FROM [T0049] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm15,1,0,true,false )
                ,new CursorDef("T000A18", "SELECT TOP 1 [DocNro], [CmdCodSist] FROM [T0044] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm16,1,0,true,false )
                ,new CursorDef("T000A19", "SELECT TOP 1 [DocNro], [DntNroSequ] FROM [T0042] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm17,1,0,true,false )
                ,new CursorDef("T000A20", "SELECT TOP 1 [DocNro], [DavNroSeq] FROM [T0036] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm18,1,0,true,false )
                ,new CursorDef("T000A21", "SELECT TOP 1 [DocNro], [EdiNro] FROM [T0035] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm19,1,0,true,false )
                ,new CursorDef("T000A22", "SELECT TOP 1 [DocNro], [PlrTip], [PlrNro] FROM [T0080] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm20,1,0,true,false )
                ,new CursorDef("T000A23", "SELECT TOP 1 [DocNro], [ResNroSeq] FROM [Abt020] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm21,1,0,true,false )
                ,new CursorDef("T000A24", "SELECT TOP 1 [DocNro], [DpcNroSeq] FROM [T0029] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm22,1,0,true,false )
                ,new CursorDef("T000A25", "SELECT TOP 1 [DocNro], [DonNroSeq] FROM [T0015] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm23,1,0,true,false )
                ,new CursorDef("T000A26", "SELECT TOP 1 [DocNro], [DauNroSequ] FROM [T0045] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm24,1,0,true,false )
                ,new CursorDef("T000A27", "SELECT [DocNro] FROM [T0008] ORDER BY [DocNro]",true, GxErrorMask.GX_NOMASK, false, this,prm25,100,0,true,false )
                ,new CursorDef("T000A28", "SELECT [DocNro], [DviNroItem], [DviNroVinc], [DviNomArqu], [DviTipArqu], [DviDesVinc], [DviCampo1L] FROM [T0062] WHERE [DocNro] = @DocNro AND [DviNroItem] = @DviNroItem AND [DviNroVinc] = @DviNroVinc ORDER BY [DocNro], [DviNroItem], [DviNroVinc]",true, GxErrorMask.GX_NOMASK, false, this,prm26,1,0,true,false )
                ,new CursorDef("T000A29", "SELECT [DocNro], [DviNroItem], [DviNroVinc] FROM [T0062] WHERE [DocNro] = @DocNro AND [DviNroItem] = @DviNroItem AND [DviNroVinc] = @DviNroVinc",true, GxErrorMask.GX_NOMASK, false, this,prm27,1,0,true,false )
                ,new CursorDef("T000A30", "INSERT INTO [T0062]([DocNro], [DviNroItem], [DviNroVinc], [DviNomArqu], [DviTipArqu], [DviDesVinc], [DviCampo1L]) VALUES(@DocNro, @DviNroItem, @DviNroVinc, @DviNomArqu, @DviTipArqu, @DviDesVinc, @DviCampo1L)", GxErrorMask.GX_NOMASK,prm28)
                ,new CursorDef("T000A31", "UPDATE [T0062] SET [DviNomArqu]=@DviNomArqu, [DviTipArqu]=@DviTipArqu, [DviDesVinc]=@DviDesVinc, [DviCampo1L]=@DviCampo1L  WHERE [DocNro] = @DocNro AND [DviNroItem] = @DviNroItem AND [DviNroVinc] = @DviNroVinc", GxErrorMask.GX_NOMASK,prm29)
                ,new CursorDef("T000A32", "DELETE FROM [T0062]  WHERE [DocNro] = @DocNro AND [DviNroItem] = @DviNroItem AND [DviNroVinc] = @DviNroVinc", GxErrorMask.GX_NOMASK,prm30)
                ,new CursorDef("T000A33", "SELECT [DocNro], [DviNroItem], [DviNroVinc] FROM [T0062] WHERE [DocNro] = @DocNro ORDER BY [DocNro], [DviNroItem], [DviNroVinc]",true, GxErrorMask.GX_NOMASK, false, this,prm31,100,0,true,false )
            };
         }
      }

      /// <summary>
      /// Called once per fetched row with that cursor's number. buf holds one-element arrays
      /// supplied by the caller, and each cast must match the array type the caller put at that
      /// position, or the cast throws. Column ordinals are 1-based and follow the SELECT list.
      /// Numbers with no case, 9-11 and 28-30, hit no branch and do nothing, since those statements
      /// return no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // Fills the full link row: DocNro, item number and link number as the key, then the
            // four text columns. Every field is written, so none keeps a value from an earlier
            // row.
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               ((string[]) buf[5])[0] = rslt.getVarchar(6);
               ((string[]) buf[6])[0] = rslt.getVarchar(7);
               return;
            // Same seven columns and buffer layout as case 0; only the lock differs.
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               ((string[]) buf[5])[0] = rslt.getVarchar(6);
               ((string[]) buf[6])[0] = rslt.getVarchar(7);
               return;
            // Cases 2, 3, 4 and 8 all return DocNro and DocNomApli into buf[0] and buf[1]. Case 4
            // differs only in using a table alias and an ORDER BY on the key.
            case 2 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            case 3 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            case 4 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Reads the single DocNro of an existence check by number.
            case 5 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Returns the next higher number. With documents 3, 5 and 9 stored and @DocNro 5,
            // cursor 6 yields 9 and cursor 7 yields 3. With @DocNro 9, cursor 6 finds no row, so
            // no row is fetched.
            case 6 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 7 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 8 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // T0021 has a wider key. Its last three key columns are read as short, so buf[2] to
            // buf[4] must be short arrays.
            case 12 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // Cases 13 and 14 read a second int key column, while cases 17, 18, 22, 23 and 24 read
            // it as short. The buffer types follow the column's type, not the shape of the query.
            case 13 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 14 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // T0049 returns two short columns after DocNro.
            case 15 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // CmdCodSist is read as a string, unlike the numeric second columns of the other
            // reference checks.
            case 16 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            case 17 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 18 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 19 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // The second and third columns of T0080 come back as a string and an int. A caller
            // passing an int array at buf[1] would fail the cast.
            case 20 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               return;
            case 21 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 22 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 23 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 24 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // Read once per row, walking every document number in ascending order.
            case 25 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Same layout as cases 0 and 1, read from the ordered copy of the single-link query.
            case 26 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               ((string[]) buf[5])[0] = rslt.getVarchar(6);
               ((string[]) buf[6])[0] = rslt.getVarchar(7);
               return;
            // Returns only the three key columns, so buf needs just three arrays. A fetched row
            // means that exact key already exists in T0062.
            case 27 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // Called for each link of one document in item and link-number order. For example,
            // links (4,1,1), (4,1,2) and (4,2,1) arrive in that sequence, and each call overwrites
            // the same three buffers.
            case 31 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
         }
      }
   }
}
