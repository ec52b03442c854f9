/*
 * Supplies the SQL statements that tabt017 runs against Abt017, Emt010 and abt021 and copies each
 * fetched row into buffers passed in by the caller. getCursors builds the statement table once
 * into the static def array and wraps each entry, by position, in a ForEachCursor for queries or
 * an UpdateCursor for the INSERT, UPDATE and DELETE statements. The position of a cursor in that
 * array is the same number later passed to getResults. getResults reads the current row's columns
 * by position into slot 0 of each typed array in buf. Adding, removing or reordering a definition
 * therefore has to be matched in getCursors, in the parameter list it uses and in the getResults
 * case with the same number.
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
   /// Cursors of tabt017, the loan rules (Abt017) of a patron type (Emt010) per loan category (abt021), numbered
   /// as its pr_default.execute calls and its buffer list: 0-1 a rule by key, 2 18 23 the category's name, 3-5
   /// and 9 a patron type by key, 6 key check, 7-8 next and previous type, 10-12 insert, update and delete of a
   /// type, 13-15 what refers to a type (patrons, units, rules), 16 every type, 17 a rule with its category, 19
   /// rule key check, 20-22 insert, update and delete of a rule, 24 what refers to a rule, 25 the type's rules.
   /// </summary>
   public class tabt017__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns 26 cursors whose positions 0 to 25 match the def entries one to one.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Has to run before the array below is built, since every entry reads def by index.
         cursorDefinitions();
         // Positions 10-12 and 20-22 are UpdateCursor because their statements change rows and
         // return none; every other position is a ForEachCursor over a SELECT.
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
          ,new UpdateCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new UpdateCursor(def[12])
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
         };
      }

      /// <summary>
      /// Static, so the definitions are shared by every instance of this class and built only on
      /// the first call; the CursorDefs built then keep the instance that built them, passed as
      /// this.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check keeps the build to a single time; once def is set nothing here reassigns
         // it.
         if ( def == null )
         {
            // Each parameter entry gives the placeholder name, its SqlDbType and two numbers; prm0
            // and prm1 carry the two-part key of a rule, the type code as VarChar and the category
            // code as SmallInt.
            Object[] prm0 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,100,0} ,new Object[] {"@CaeCod",SqlDbType.SmallInt,3,0}};
            Object[] prm1 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,100,0} ,new Object[] {"@CaeCod",SqlDbType.SmallInt,3,0}};
            Object[] prm2 = new Object[] {new Object[] {"@CaeCod",SqlDbType.SmallInt,3,0}};
            Object[] prm3 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,100,0}};
            Object[] prm4 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,100,0}};
            Object[] prm5 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,100,0}};
            Object[] prm6 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,100,0}};
            Object[] prm7 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,100,0}};
            Object[] prm8 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,100,0}};
            Object[] prm9 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,100,0}};
            // Insert parameters follow the column order of the INSERT, with @TiuCod first.
            Object[] prm10 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,100,0} ,new Object[] {"@TiuDes",SqlDbType.VarChar,50,0} ,new Object[] {"@TiuQtdMaxD",SqlDbType.Int,5,0}};
            // Here @TiuCod comes last, in step with the UPDATE, which names the key only in its
            // WHERE clause after the SET values; each list is kept in the order its placeholders
            // appear in the statement.
            Object[] prm11 = new Object[] {new Object[] {"@TiuDes",SqlDbType.VarChar,50,0} ,new Object[] {"@TiuQtdMaxD",SqlDbType.Int,5,0} ,new Object[] {"@TiuCod",SqlDbType.VarChar,100,0}};
            Object[] prm12 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,100,0}};
            Object[] prm13 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,100,0}};
            Object[] prm14 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,100,0}};
            Object[] prm15 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,100,0}};
            // Cursor 16 reads all of Emt010, so it takes no parameters.
            Object[] prm16 = new Object[] {};
            Object[] prm17 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,100,0} ,new Object[] {"@CaeCod",SqlDbType.SmallInt,3,0}};
            Object[] prm18 = new Object[] {new Object[] {"@CaeCod",SqlDbType.SmallInt,3,0}};
            Object[] prm19 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,100,0} ,new Object[] {"@CaeCod",SqlDbType.SmallInt,3,0}};
            // The rule fields in the INSERT's column order, with @CaeCod last because the
            // statement lists CaeCod last.
            Object[] prm20 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,100,0} ,new Object[] {"@TreQtdDias",SqlDbType.SmallInt,3,0} ,new Object[] {"@TreQtdTipD",SqlDbType.Int,5,0} ,new Object[] {"@TreCampo1L",SqlDbType.VarChar,50,0} ,new Object[] {"@TreQtdSusp",SqlDbType.SmallInt,4,0} ,new Object[] {"@TreTipPraz",SqlDbType.Char,1,0} ,new Object[] {"@TreMinMaxi",SqlDbType.SmallInt,2,0} ,new Object[] {"@TreHorMaxi",SqlDbType.SmallInt,2,0} ,new Object[] {"@CaeCod",SqlDbType.SmallInt,3,0}};
            // The seven SET values come first and the two key parts last, matching the order of
            // the UPDATE's WHERE clause.
            Object[] prm21 = new Object[] {new Object[] {"@TreQtdDias",SqlDbType.SmallInt,3,0} ,new Object[] {"@TreQtdTipD",SqlDbType.Int,5,0} ,new Object[] {"@TreCampo1L",SqlDbType.VarChar,50,0} ,new Object[] {"@TreQtdSusp",SqlDbType.SmallInt,4,0} ,new Object[] {"@TreTipPraz",SqlDbType.Char,1,0} ,new Object[] {"@TreMinMaxi",SqlDbType.SmallInt,2,0} ,new Object[] {"@TreHorMaxi",SqlDbType.SmallInt,2,0} ,new Object[] {"@TiuCod",SqlDbType.VarChar,100,0} ,new Object[] {"@CaeCod",SqlDbType.SmallInt,3,0}};
            Object[] prm22 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,100,0} ,new Object[] {"@CaeCod",SqlDbType.SmallInt,3,0}};
            Object[] prm23 = new Object[] {new Object[] {"@CaeCod",SqlDbType.SmallInt,3,0}};
            Object[] prm24 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,100,0} ,new Object[] {"@CaeCod",SqlDbType.SmallInt,3,0}};
            Object[] prm25 = new Object[] {new Object[] {"@TiuCod",SqlDbType.VarChar,100,0}};
            // The WITH (UPDLOCK) hint in 0, 3 and 9 takes update locks on the rows read, so they
            // are read ahead of a change; 1 and 4 are the same queries without it. 7 and 8 step
            // through type keys: with keys A, B and C and @TiuCod B, 7 returns C and 8 returns A;
            // with @TiuCod C, 7 returns no row. 17 uses an INNER JOIN, so a rule whose category
            // row is missing yields no row. 16 and 25, which can return many rows, pass 100 where
            // the others pass 1.
            def = new CursorDef[] {
                 new CursorDef("T000J2", "SELECT [TiuCod], [TreQtdDias], [TreQtdTipD], [TreCampo1L], [TreQtdSusp], [TreTipPraz], [TreMinMaxi], [TreHorMaxi], [CaeCod] FROM [Abt017] WITH (UPDLOCK) WHERE [TiuCod] = @TiuCod AND [CaeCod] = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
                ,new CursorDef("T000J3", "SELECT [TiuCod], [TreQtdDias], [TreQtdTipD], [TreCampo1L], [TreQtdSusp], [TreTipPraz], [TreMinMaxi], [TreHorMaxi], [CaeCod] FROM [Abt017] WHERE [TiuCod] = @TiuCod AND [CaeCod] = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm1,1,0,true,false )
                ,new CursorDef("T000J4", "SELECT [CaeNom] FROM [abt021] WHERE [CaeCod] = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm2,1,0,true,false )
                ,new CursorDef("T000J5", "SELECT [TiuCod], [TiuDes], [TiuQtdMaxD] FROM [Emt010] WITH (UPDLOCK) WHERE [TiuCod] = @TiuCod",true, GxErrorMask.GX_NOMASK, false, this,prm3,1,0,true,false )
                ,new CursorDef("T000J6", "SELECT [TiuCod], [TiuDes], [TiuQtdMaxD] FROM [Emt010] WHERE [TiuCod] = @TiuCod",true, GxErrorMask.GX_NOMASK, false, this,prm4,1,0,true,false )
                ,new CursorDef("T000J7", "SELECT [TiuCod], [TiuDes], [TiuQtdMaxD] FROM [Emt010] WHERE [TiuCod] = @TiuCod ORDER BY [TiuCod]",true, GxErrorMask.GX_NOMASK, false, this,prm5,1,0,true,false )
                ,new CursorDef("T000J8", "SELECT [TiuCod] FROM [Emt010] WHERE [TiuCod] = @TiuCod",true, GxErrorMask.GX_NOMASK, false, this,prm6,1,0,true,false )
                ,new CursorDef("T000J9", "SELECT TOP 1 [TiuCod] FROM [Emt010] WHERE ( [TiuCod] > @TiuCod) ORDER BY [TiuCod]",true, GxErrorMask.GX_NOMASK, false, this,prm7,1,0,true,false )
                ,new CursorDef("T000J10", "SELECT TOP 1 [TiuCod] FROM [Emt010] WHERE ( [TiuCod] < @TiuCod) ORDER BY [TiuCod] DESC",true, GxErrorMask.GX_NOMASK, false, this,prm8,1,0,true,false )
                ,new CursorDef("T000J11", "SELECT [TiuCod], [TiuDes], [TiuQtdMaxD] FROM [Emt010] WITH (UPDLOCK) WHERE [TiuCod] = @TiuCod",true, GxErrorMask.GX_NOMASK, false, this,prm9,1,0,true,false )
                ,new CursorDef("T000J12", "INSERT INTO [Emt010]([TiuCod], [TiuDes], [TiuQtdMaxD]) VALUES(@TiuCod, @TiuDes, @TiuQtdMaxD)", GxErrorMask.GX_NOMASK,prm10)
                ,new CursorDef("T000J13", "UPDATE [Emt010] SET [TiuDes]=@TiuDes, [TiuQtdMaxD]=@TiuQtdMaxD WHERE [TiuCod] = @TiuCod", GxErrorMask.GX_NOMASK,prm11)
                ,new CursorDef("T000J14", "DELETE FROM [Emt010] WHERE [TiuCod] = @TiuCod", GxErrorMask.GX_NOMASK,prm12)
                ,new CursorDef("T000J15", "SELECT [UsbCod] FROM [Emt011] WHERE [TiuCod] = @TiuCod LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm13,1,0,true,false )
                ,new CursorDef("T000J16", "SELECT [UndCod], [TiuCod] FROM [T0092] WHERE [TiuCod] = @TiuCod LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm14,1,0,true,false )
                ,new CursorDef("T000J17", "SELECT [TiuCod], [CaeCod] FROM [Abt017] WHERE [TiuCod] = @TiuCod LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm15,1,0,true,false )
                ,new CursorDef("T000J18", "SELECT [TiuCod] FROM [Emt010] ORDER BY [TiuCod]",true, GxErrorMask.GX_NOMASK, false, this,prm16,100,0,true,false )
                ,new CursorDef("T000J19", "SELECT T1.[TiuCod], T2.[CaeNom], T1.[TreQtdDias], T1.[TreQtdTipD], T1.[TreCampo1L], T1.[TreQtdSusp], T1.[TreTipPraz], T1.[TreMinMaxi], T1.[TreHorMaxi], T1.[CaeCod] FROM ([Abt017] T1 INNER JOIN [abt021] T2 ON T2.[CaeCod] = T1.[CaeCod]) WHERE T1.[TiuCod] = @TiuCod and T1.[CaeCod] = @CaeCod ORDER BY T1.[TiuCod], T1.[CaeCod]",true, GxErrorMask.GX_NOMASK, false, this,prm17,1,0,true,false )
                ,new CursorDef("T000J20", "SELECT [CaeNom] FROM [abt021] WHERE [CaeCod] = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm18,1,0,true,false )
                ,new CursorDef("T000J21", "SELECT [TiuCod], [CaeCod] FROM [Abt017] WHERE [TiuCod] = @TiuCod AND [CaeCod] = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm19,1,0,true,false )
                ,new CursorDef("T000J22", "INSERT INTO [Abt017]([TiuCod], [TreQtdDias], [TreQtdTipD], [TreCampo1L], [TreQtdSusp], [TreTipPraz], [TreMinMaxi], [TreHorMaxi], [CaeCod]) VALUES(@TiuCod, @TreQtdDias, @TreQtdTipD, @TreCampo1L, @TreQtdSusp, @TreTipPraz, @TreMinMaxi, @TreHorMaxi, @CaeCod)", GxErrorMask.GX_NOMASK,prm20)
                ,new CursorDef("T000J23", "UPDATE [Abt017] SET [TreQtdDias]=@TreQtdDias, [TreQtdTipD]=@TreQtdTipD, [TreCampo1L]=@TreCampo1L, [TreQtdSusp]=@TreQtdSusp, [TreTipPraz]=@TreTipPraz, [TreMinMaxi]=@TreMinMaxi, [TreHorMaxi]=@TreHorMaxi WHERE [TiuCod] = @TiuCod AND [CaeCod] = @CaeCod", GxErrorMask.GX_NOMASK,prm21)
                ,new CursorDef("T000J24", "DELETE FROM [Abt017] WHERE [TiuCod] = @TiuCod AND [CaeCod] = @CaeCod", GxErrorMask.GX_NOMASK,prm22)
                ,new CursorDef("T000J25", "SELECT [CaeNom] FROM [abt021] WHERE [CaeCod] = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prm23,1,0,true,false )
                ,new CursorDef("T000J26", "SELECT [UndCod], [TiuCod], [CaeCod] FROM [T0093] WHERE [TiuCod] = @TiuCod AND [CaeCod] = @CaeCod LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm24,1,0,true,false )
                ,new CursorDef("T000J27", "SELECT [TiuCod], [CaeCod] FROM [Abt017] WHERE [TiuCod] = @TiuCod ORDER BY [TiuCod], [CaeCod]",true, GxErrorMask.GX_NOMASK, false, this,prm25,100,0,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the numbered cursor into buf: each buf slot is a one-element
      /// typed array, and column k of the SELECT goes to buf[k-1][0], since rslt counts columns
      /// from 1. The array type in each slot has to match the cast used here, or the cast throws
      /// InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cases 10-12 and 20-22 are absent because those cursors return no rows; an index with no
         // case leaves buf unchanged.
         switch ( cursor )
         {
            // Rule row for cursor 0: TreQtdTipD is the one int among the numbers, TreTipPraz is
            // read as a string although its parameter is Char(1), and CaeCod lands in buf[8].
            case 0 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((string[]) buf[5])[0] = rslt.getVarchar(6);
               ((short[]) buf[6])[0] = rslt.getShort(7);
               ((short[]) buf[7])[0] = rslt.getShort(8);
               ((short[]) buf[8])[0] = rslt.getShort(9);
               return;
            // Same layout as case 0; the two queries differ only in the locking hint.
            case 1 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((string[]) buf[5])[0] = rslt.getVarchar(6);
               ((short[]) buf[6])[0] = rslt.getShort(7);
               ((short[]) buf[7])[0] = rslt.getShort(8);
               ((short[]) buf[8])[0] = rslt.getShort(9);
               return;
            // Category name only; cases 18 and 23 read the identical query the same way.
            case 2 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Cursors 3, 4, 5 and 9 share this three-column type layout, with TiuQtdMaxD as an
            // int.
            case 3 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               return;
            case 4 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               return;
            case 5 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               return;
            // Cursors 6, 7 and 8 return just a type code; for 7 and 8 it is the neighbouring key,
            // not the one passed in.
            case 6 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // The next type code after the one passed in, in ascending order.
            case 7 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // The previous type code before the one passed in, taken from a descending order.
            case 8 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 9 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               return;
            // Reads UsbCod as a string from the Emt011 row found for the type.
            case 13 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Unlike most layouts, buf[0] here is a short, for UndCod, and the type code moves to
            // buf[1].
            case 14 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Key pair of a rule of the type: type code as string, category code as short.
            case 15 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // One type code per row, from a query over the whole table in key order.
            case 16 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // The joined query puts CaeNom second, so every rule field sits one slot later than in
            // case 0 and CaeCod ends in buf[9].
            case 17 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               ((string[]) buf[6])[0] = rslt.getVarchar(7);
               ((short[]) buf[7])[0] = rslt.getShort(8);
               ((short[]) buf[8])[0] = rslt.getShort(9);
               ((short[]) buf[9])[0] = rslt.getShort(10);
               return;
            case 18 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Key check of a rule: type code and category code only.
            case 19 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 23 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Cursor 24 reads UndCod, TiuCod and CaeCod from T0093 into short, string and short
            // slots.
            case 24 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // Each row of the type's rules gives its key pair, ordered by type code and then
            // category code.
            case 25 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
         }
      }
   }
}
