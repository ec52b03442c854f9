/*
 * Supplies timt033's data layer with SQL Server statement definitions and the code that unpacks
 * their rows. getCursors builds the statement table once into the shared static def, then wraps
 * each entry in a cursor object. An entry's array position is the cursor number the caller
 * executes. SELECT entries become ForEachCursor objects and writes become UpdateCursor objects;
 * for a SELECT, getResults copies the fetched row into the caller's buffers under that same
 * number. Each parameter list must follow the placeholder order of its SQL text, and each
 * getResults case must follow the order and types of its SELECT list.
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
   /// Cursors of timt033, the reader types (Emt010) and their loan rules per loan category (Abt017, with the
   /// category's name from abt021), numbered as its pr_default.execute calls them: 0-1 a rule by key (locked,
   /// plain), 2 17 22 the category's name, 3-5 the reader type by key, 6 key check, 7-8 next and previous
   /// type, 9-11 insert, update and delete of a type, 12-14 readers, unit settings and category settings that
   /// keep a type from being deleted, 15 every type, 16 a rule with its category, 18 rule key check, 19-21
   /// insert, update and delete of a rule, 23 unit rules that keep a rule from being deleted, 24 the type's
   /// rules.
   /// </summary>
   public class timt033__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds a new array of cursor wrappers on every call, but all of them share the one static
      /// set of definitions. Each wrapper's position must equal the index of the definition it
      /// wraps, because callers and getResults both use that index as the cursor number.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array is built, because def stays null until cursorDefinitions
         // fills it on first use.
         cursorDefinitions();
         // Positions 9-11 and 19-21 wrap INSERT, UPDATE and DELETE text, which returns no rows, so
         // getResults has no case for them. Every other position wraps a SELECT in a
         // ForEachCursor.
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
          ,new UpdateCursor(def[19])
          ,new UpdateCursor(def[20])
          ,new UpdateCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
         };
      }

      /// <summary>
      /// Static, so one table of definitions is shared by every instance of this helper and built
      /// only once per process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check makes the build happen once; later calls reuse the table from the first
         // call.
         if ( def == null )
         {
            // Each parameter entry holds a name, an SqlDbType and two numbers. These two lists
            // serve the locked and plain reads of a rule, whose WHERE tests TiuCod first and
            // CaeCod second, the same order used here.
            Object[] prm0 = new Object[] {new Object[] {"@A144TiuCod",SqlDbType.VarChar,8,0} ,new Object[] {"@A145CaeCod",SqlDbType.SmallInt,8,0}};
            Object[] prm1 = new Object[] {new Object[] {"@A144TiuCod",SqlDbType.VarChar,8,0} ,new Object[] {"@A145CaeCod",SqlDbType.SmallInt,8,0}};
            Object[] prm2 = new Object[] {new Object[] {"@A145CaeCod",SqlDbType.SmallInt,8,0}};
            Object[] prm3 = new Object[] {new Object[] {"@A144TiuCod",SqlDbType.VarChar,8,0}};
            Object[] prm4 = new Object[] {new Object[] {"@A144TiuCod",SqlDbType.VarChar,8,0}};
            Object[] prm5 = new Object[] {new Object[] {"@A144TiuCod",SqlDbType.VarChar,8,0}};
            Object[] prm6 = new Object[] {new Object[] {"@A144TiuCod",SqlDbType.VarChar,8,0}};
            Object[] prm7 = new Object[] {new Object[] {"@A144TiuCod",SqlDbType.VarChar,8,0}};
            Object[] prm8 = new Object[] {new Object[] {"@A144TiuCod",SqlDbType.VarChar,8,0}};
            // Insert of a reader type: the entries follow the INSERT column list TiuCod, TiuDes,
            // TiuQtdMaxD, so the key comes first.
            Object[] prm9 = new Object[] {new Object[] {"@A144TiuCod",SqlDbType.VarChar,8,0} ,new Object[] {"@A138TiuDes",SqlDbType.VarChar,8,0} ,new Object[] {"@A139TiuQtd",SqlDbType.Int,8,0}};
            // For the update the key moves to the end, because the UPDATE text sets TiuDes and
            // TiuQtdMaxD before its WHERE tests TiuCod. Reordering these entries without changing
            // the SQL would pair values with the wrong placeholders.
            Object[] prm10 = new Object[] {new Object[] {"@A138TiuDes",SqlDbType.VarChar,8,0} ,new Object[] {"@A139TiuQtd",SqlDbType.Int,8,0} ,new Object[] {"@A144TiuCod",SqlDbType.VarChar,8,0}};
            Object[] prm11 = new Object[] {new Object[] {"@A144TiuCod",SqlDbType.VarChar,8,0}};
            Object[] prm12 = new Object[] {new Object[] {"@A144TiuCod",SqlDbType.VarChar,8,0}};
            Object[] prm13 = new Object[] {new Object[] {"@A144TiuCod",SqlDbType.VarChar,8,0}};
            Object[] prm14 = new Object[] {new Object[] {"@A144TiuCod",SqlDbType.VarChar,8,0}};
            // The scan of every reader type takes no parameters, so its list is empty rather than
            // null.
            Object[] prm15 = new Object[] {};
            Object[] prm16 = new Object[] {new Object[] {"@A144TiuCod",SqlDbType.VarChar,8,0} ,new Object[] {"@A145CaeCod",SqlDbType.SmallInt,8,0}};
            Object[] prm17 = new Object[] {new Object[] {"@A145CaeCod",SqlDbType.SmallInt,8,0}};
            Object[] prm18 = new Object[] {new Object[] {"@A144TiuCod",SqlDbType.VarChar,8,0} ,new Object[] {"@A145CaeCod",SqlDbType.SmallInt,8,0}};
            // Insert of a rule: nine entries in the order of the INSERT column list, with TiuCod
            // first and CaeCod last.
            Object[] prm19 = new Object[] {new Object[] {"@A144TiuCod",SqlDbType.VarChar,8,0} ,new Object[] {"@A882TreTip",SqlDbType.VarChar,8,0} ,new Object[] {"@A883TreMin",SqlDbType.SmallInt,8,0} ,new Object[] {"@A140TreQtd",SqlDbType.SmallInt,8,0} ,new Object[] {"@A141TreQtd",SqlDbType.Int,8,0} ,new Object[] {"@A142TreCam",SqlDbType.VarChar,8,0} ,new Object[] {"@A143TreQtd",SqlDbType.SmallInt,8,0} ,new Object[] {"@A884TreHor",SqlDbType.SmallInt,8,0} ,new Object[] {"@A145CaeCod",SqlDbType.SmallInt,8,0}};
            // Update of a rule: the seven non-key values come first, as in the SET clause, then
            // TiuCod and CaeCod, as in the WHERE clause.
            Object[] prm20 = new Object[] {new Object[] {"@A882TreTip",SqlDbType.VarChar,8,0} ,new Object[] {"@A883TreMin",SqlDbType.SmallInt,8,0} ,new Object[] {"@A140TreQtd",SqlDbType.SmallInt,8,0} ,new Object[] {"@A141TreQtd",SqlDbType.Int,8,0} ,new Object[] {"@A142TreCam",SqlDbType.VarChar,8,0} ,new Object[] {"@A143TreQtd",SqlDbType.SmallInt,8,0} ,new Object[] {"@A884TreHor",SqlDbType.SmallInt,8,0} ,new Object[] {"@A144TiuCod",SqlDbType.VarChar,8,0} ,new Object[] {"@A145CaeCod",SqlDbType.SmallInt,8,0}};
            Object[] prm21 = new Object[] {new Object[] {"@A144TiuCod",SqlDbType.VarChar,8,0} ,new Object[] {"@A145CaeCod",SqlDbType.SmallInt,8,0}};
            Object[] prm22 = new Object[] {new Object[] {"@A145CaeCod",SqlDbType.SmallInt,8,0}};
            Object[] prm23 = new Object[] {new Object[] {"@A144TiuCod",SqlDbType.VarChar,8,0} ,new Object[] {"@A145CaeCod",SqlDbType.SmallInt,8,0}};
            Object[] prm24 = new Object[] {new Object[] {"@A144TiuCod",SqlDbType.VarChar,8,0}};
            // The first two SELECTs differ only in WITH (UPDLOCK), which on SQL Server holds
            // update locks on the row read until the transaction ends, while the plain form takes
            // none. Next and previous take TOP 1 past the key in ascending or descending order.
            // With keys A, B and C and @TiuCod = B, next gives C and previous gives A, and next
            // from C gives no row. The rule-with-category read uses an INNER JOIN, so a rule whose
            // CaeCod has no abt021 row yields nothing.
            def = new CursorDef[] {
                 new CursorDef("T003P2", "SELECT [TiuCod], [TreTipPraz], [TreMinMaxi], [TreQtdDias], [TreQtdTipD], [TreCampo1L], [TreQtdSusp], [TreHorMaxi], [CaeCod] FROM [Abt017] WITH (UPDLOCK) WHERE [TiuCod] = @TiuCod AND [CaeCod] = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
                ,new CursorDef("T003P3", "SELECT [TiuCod], [TreTipPraz], [TreMinMaxi], [TreQtdDias], [TreQtdTipD], [TreCampo1L], [TreQtdSusp], [TreHorMaxi], [CaeCod] FROM [Abt017] WHERE [TiuCod] = @TiuCod AND [CaeCod] = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm1,1,0,true,false )
                ,new CursorDef("T003P4", "SELECT [CaeNom] FROM [abt021] WHERE [CaeCod] = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm2,1,0,true,false )
                ,new CursorDef("T003P5", "SELECT [TiuCod], [TiuDes], [TiuQtdMaxD] FROM [Emt010] WITH (UPDLOCK) WHERE [TiuCod] = @TiuCod",true, GxErrorMask.GX_NOMASK, false, this,prm3,1,0,true,false )
                ,new CursorDef("T003P6", "SELECT [TiuCod], [TiuDes], [TiuQtdMaxD] FROM [Emt010] WHERE [TiuCod] = @TiuCod",true, GxErrorMask.GX_NOMASK, false, this,prm4,1,0,true,false )
                ,new CursorDef("T003P7", "SELECT TM1.[TiuCod], TM1.[TiuDes], TM1.[TiuQtdMaxD] FROM [Emt010] TM1 WHERE TM1.[TiuCod] = @TiuCod ORDER BY TM1.[TiuCod]",true, GxErrorMask.GX_NOMASK, false, this,prm5,1,0,true,false )
                ,new CursorDef("T003P8", "SELECT [TiuCod] FROM [Emt010] WHERE [TiuCod] = @TiuCod",true, GxErrorMask.GX_NOMASK, false, this,prm6,1,0,true,false )
                ,new CursorDef("T003P9", "SELECT TOP 1 [TiuCod] FROM [Emt010] WHERE ( [TiuCod] > @TiuCod) ORDER BY [TiuCod]",true, GxErrorMask.GX_NOMASK, false, this,prm7,1,0,true,false )
                ,new CursorDef("T003P10", "SELECT TOP 1 [TiuCod] FROM [Emt010] WHERE ( [TiuCod] < @TiuCod) ORDER BY [TiuCod] DESC",true, GxErrorMask.GX_NOMASK, false, this,prm8,1,0,true,false )
                ,new CursorDef("T003P11", "INSERT INTO [Emt010]([TiuCod], [TiuDes], [TiuQtdMaxD]) VALUES(@TiuCod, @TiuDes, @TiuQtdMaxD)", GxErrorMask.GX_NOMASK,prm9)
                ,new CursorDef("T003P12", "UPDATE [Emt010] SET [TiuDes]=@TiuDes, [TiuQtdMaxD]=@TiuQtdMaxD WHERE [TiuCod] = @TiuCod", GxErrorMask.GX_NOMASK,prm10)
                ,new CursorDef("T003P13", "DELETE FROM [Emt010] WHERE [TiuCod] = @TiuCod", GxErrorMask.GX_NOMASK,prm11)
                ,new CursorDef("T003P14", "SELECT TOP 1 [UsbCod] FROM [Emt011] WHERE [TiuCod] = @TiuCod",true, GxErrorMask.GX_NOMASK, false, this,prm12,1,0,true,false )
                ,new CursorDef("T003P15", "SELECT TOP 1 [UndCod], [TiuCod] FROM [T0092] WHERE [TiuCod] = @TiuCod",true, GxErrorMask.GX_NOMASK, false, this,prm13,1,0,true,false )
                ,new CursorDef("T003P16", "SELECT TOP 1 [TiuCod], [CaeCod] FROM [Abt011] WHERE [TiuCod] = @TiuCod",true, GxErrorMask.GX_NOMASK, false, this,prm14,1,0,true,false )
                ,new CursorDef("T003P17", "SELECT [TiuCod] FROM [Emt010] ORDER BY [TiuCod]",true, GxErrorMask.GX_NOMASK, false, this,prm15,1,0,true,false )
                ,new CursorDef("T003P18", "SELECT T1.[TiuCod], T1.[TreTipPraz], T1.[TreMinMaxi], T2.[CaeNom], T1.[TreQtdDias], T1.[TreQtdTipD], T1.[TreCampo1L], T1.[TreQtdSusp], T1.[TreHorMaxi], T1.[CaeCod] FROM ([Abt017] T1 INNER JOIN [abt021] T2 ON T2.[CaeCod] = T1.[CaeCod]) WHERE T1.[TiuCod] = @TiuCod and T1.[CaeCod] = @CaeCod ORDER BY T1.[TiuCod], T1.[CaeCod]",true, GxErrorMask.GX_NOMASK, false, this,prm16,1,0,true,false )
                ,new CursorDef("T003P19", "SELECT [CaeNom] FROM [abt021] WHERE [CaeCod] = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm17,1,0,true,false )
                ,new CursorDef("T003P20", "SELECT [TiuCod], [CaeCod] FROM [Abt017] WHERE [TiuCod] = @TiuCod AND [CaeCod] = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm18,1,0,true,false )
                ,new CursorDef("T003P21", "INSERT INTO [Abt017]([TiuCod], [TreTipPraz], [TreMinMaxi], [TreQtdDias], [TreQtdTipD], [TreCampo1L], [TreQtdSusp], [TreHorMaxi], [CaeCod]) VALUES(@TiuCod, @TreTipPraz, @TreMinMaxi, @TreQtdDias, @TreQtdTipD, @TreCampo1L, @TreQtdSusp, @TreHorMaxi, @CaeCod)", GxErrorMask.GX_NOMASK,prm19)
                ,new CursorDef("T003P22", "UPDATE [Abt017] SET [TreTipPraz]=@TreTipPraz, [TreMinMaxi]=@TreMinMaxi, [TreQtdDias]=@TreQtdDias, [TreQtdTipD]=@TreQtdTipD, [TreCampo1L]=@TreCampo1L, [TreQtdSusp]=@TreQtdSusp, [TreHorMaxi]=@TreHorMaxi WHERE [TiuCod] = @TiuCod AND [CaeCod] = @CaeCod", GxErrorMask.GX_NOMASK,prm20)
                ,new CursorDef("T003P23", "DELETE FROM [Abt017] WHERE [TiuCod] = @TiuCod AND [CaeCod] = @CaeCod", GxErrorMask.GX_NOMASK,prm21)
                ,new CursorDef("T003P24", "SELECT [CaeNom] FROM [abt021] WHERE [CaeCod] = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm22,1,0,true,false )
                ,new CursorDef("T003P25", "SELECT TOP 1 [UndCod], [TiuCod], [CaeCod] FROM [T0093] WHERE [TiuCod] = @TiuCod AND [CaeCod] = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm23,1,0,true,false )
                ,new CursorDef("T003P26", "SELECT [TiuCod], [CaeCod] FROM [Abt017] WHERE [TiuCod] = @TiuCod ORDER BY [TiuCod], [CaeCod]",true, GxErrorMask.GX_NOMASK, false, this,prm24,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Each slot is an array whose element 0
      /// receives one value, so the caller sees the value after return. Each cast must match the
      /// array type the caller supplied in that slot, or it throws InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only SELECT cursors have a case here; a number without one, such as an insert, update
         // or delete cursor, leaves buf untouched.
         switch ( cursor )
         {
            // Slots follow the SELECT list, and each nullable column fills a value slot followed
            // by a bool slot from wasNull on the same column. TiuCod (column 1) and CaeCod (column
            // 9) get no flag, so CaeCod lands in slot 15. Column 5 is read as int while the other
            // numeric rule columns are short, matching the Int type given for it on insert.
            case 0 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((short[]) buf[3])[0] = rslt.getShort(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((short[]) buf[5])[0] = rslt.getShort(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((int[]) buf[7])[0] = rslt.getInt(5);
               ((bool[]) buf[8])[0] = rslt.wasNull(5);
               ((String[]) buf[9])[0] = rslt.getVarchar(6);
               ((bool[]) buf[10])[0] = rslt.wasNull(6);
               ((short[]) buf[11])[0] = rslt.getShort(7);
               ((bool[]) buf[12])[0] = rslt.wasNull(7);
               ((short[]) buf[13])[0] = rslt.getShort(8);
               ((bool[]) buf[14])[0] = rslt.wasNull(8);
               ((short[]) buf[15])[0] = rslt.getShort(9);
               return;
            // Same layout as case 0, since the plain and locked reads select the same columns.
            case 1 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((short[]) buf[3])[0] = rslt.getShort(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((short[]) buf[5])[0] = rslt.getShort(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((int[]) buf[7])[0] = rslt.getInt(5);
               ((bool[]) buf[8])[0] = rslt.wasNull(5);
               ((String[]) buf[9])[0] = rslt.getVarchar(6);
               ((bool[]) buf[10])[0] = rslt.wasNull(6);
               ((short[]) buf[11])[0] = rslt.getShort(7);
               ((bool[]) buf[12])[0] = rslt.wasNull(7);
               ((short[]) buf[13])[0] = rslt.getShort(8);
               ((bool[]) buf[14])[0] = rslt.wasNull(8);
               ((short[]) buf[15])[0] = rslt.getShort(9);
               return;
            // Category name plus its NULL flag. When no abt021 row matches, no row is fetched at
            // all, which is not the same as a row whose name is NULL.
            case 2 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            // Reader type: the key, then TiuDes and TiuQtdMaxD, each followed by its null flag;
            // cases 3 to 5 share this layout.
            case 3 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((int[]) buf[3])[0] = rslt.getInt(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               return;
            case 4 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((int[]) buf[3])[0] = rslt.getInt(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               return;
            case 5 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((int[]) buf[3])[0] = rslt.getInt(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               return;
            // The key check and the next and previous lookups read only TiuCod, into slot 0.
            case 6 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 7 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 8 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // These checks only need to learn whether any referencing row exists, hence TOP 1 in
            // their SQL; the columns read here just fill the slots the caller passes.
            case 12 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // T0092 returns UndCod as a short before TiuCod, so slot 0 is a short and slot 1 a
            // string, the reverse of case 14.
            case 13 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            case 14 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 15 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // The joined rule has CaeNom fourth in its SELECT list, so from slot 5 on, every slot
            // sits two places later than in case 0. For example, TreQtdDias moves from slot 5 to
            // slot 7, and CaeCod ends in slot 17.
            case 16 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((short[]) buf[3])[0] = rslt.getShort(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((String[]) buf[5])[0] = rslt.getVarchar(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((short[]) buf[7])[0] = rslt.getShort(5);
               ((bool[]) buf[8])[0] = rslt.wasNull(5);
               ((int[]) buf[9])[0] = rslt.getInt(6);
               ((bool[]) buf[10])[0] = rslt.wasNull(6);
               ((String[]) buf[11])[0] = rslt.getVarchar(7);
               ((bool[]) buf[12])[0] = rslt.wasNull(7);
               ((short[]) buf[13])[0] = rslt.getShort(8);
               ((bool[]) buf[14])[0] = rslt.wasNull(8);
               ((short[]) buf[15])[0] = rslt.getShort(9);
               ((bool[]) buf[16])[0] = rslt.wasNull(9);
               ((short[]) buf[17])[0] = rslt.getShort(10);
               return;
            case 17 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            // The rule key check returns both key parts: the string TiuCod, then the short CaeCod.
            case 18 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 22 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            // A T0093 row carries UndCod, TiuCod and CaeCod, matched on both parts of the rule
            // key.
            case 23 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // The type's rules come back one key pair per row, ordered by TiuCod and then CaeCod.
            case 24 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
         }
      }
   }
}
