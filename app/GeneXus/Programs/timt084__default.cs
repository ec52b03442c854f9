/*
 * Supplies the data-access layer with twenty-five SQL statements for the operator table T0017, its
 * unit lines in T0088 and the lookups and reference checks around them. It also reads each fetched
 * row into the caller's buffers. getCursors builds the definitions once through cursorDefinitions
 * and wraps each one in a cursor whose array position is the number the caller executes.
 * getResults then copies columns into buf by that number, following each nullable value with its
 * null flag. Parameter lists are declared one per cursor, with prmN belonging to cursor N, so def,
 * getCursors and getResults must keep the same numbering.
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
   /// Cursors of timt084, the operators (T0017) and the units each may work in (T0088, with the unit's name
   /// from T0048), numbered as its pr_default.execute calls them: 0-1 a unit line by key (locked, plain), 2 18
   /// 23 the unit's name, 3-5 the operator by key, 6 key check, 7-8 next and previous operator, 9-11 insert,
   /// update and delete of the operator, 12-15 rows that keep an operator from being deleted, 16 the
   /// operator's scan, 17 a unit line with its name, 19 unit line key check, 20-22 insert, update and delete
   /// of a unit line, 24 the operator's unit lines.
   /// </summary>
   public class timt084__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds def first. Positions 9 to 11 and 20 to 22 are the write statements and become
      /// UpdateCursor, and all others become ForEachCursor reads. A statement added later needs the
      /// same index here, in def and in getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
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
          ,new UpdateCursor(def[20])
          ,new UpdateCursor(def[21])
          ,new UpdateCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
         };
      }

      /// <summary>
      /// Static and built once, so every instance shares the same definitions.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Fills def only while it is null, and every later call reuses the existing array.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each prmN lists the name, SQL type, length and scale of its placeholders in the
            // order they appear in that cursor's SQL. Lists with equal content are still declared
            // separately for each cursor.
            Object[] prm0 = new Object[] {new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0} ,new Object[] {"@A109UndCod",SqlDbType.SmallInt,8,0}};
            Object[] prm1 = new Object[] {new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0} ,new Object[] {"@A109UndCod",SqlDbType.SmallInt,8,0}};
            Object[] prm2 = new Object[] {new Object[] {"@A109UndCod",SqlDbType.SmallInt,8,0}};
            Object[] prm3 = new Object[] {new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0}};
            Object[] prm4 = new Object[] {new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0}};
            Object[] prm5 = new Object[] {new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0}};
            Object[] prm6 = new Object[] {new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0}};
            Object[] prm7 = new Object[] {new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0}};
            Object[] prm8 = new Object[] {new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0}};
            // The operator insert takes the key, then the name, following its column list. prm10
            // puts the name first because the UPDATE's SET placeholder comes before its WHERE key.
            Object[] prm9 = new Object[] {new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0} ,new Object[] {"@A546UsuNom",SqlDbType.VarChar,8,0}};
            Object[] prm10 = new Object[] {new Object[] {"@A546UsuNom",SqlDbType.VarChar,8,0} ,new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0}};
            Object[] prm11 = new Object[] {new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0}};
            Object[] prm12 = new Object[] {new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0}};
            Object[] prm13 = new Object[] {new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0}};
            Object[] prm14 = new Object[] {new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0}};
            Object[] prm15 = new Object[] {new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0}};
            Object[] prm16 = new Object[] {new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0}};
            Object[] prm17 = new Object[] {new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0} ,new Object[] {"@A109UndCod",SqlDbType.SmallInt,8,0}};
            Object[] prm18 = new Object[] {new Object[] {"@A109UndCod",SqlDbType.SmallInt,8,0}};
            Object[] prm19 = new Object[] {new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0} ,new Object[] {"@A109UndCod",SqlDbType.SmallInt,8,0}};
            // The unit-line insert lists placeholders in INSERT column order, with the operator
            // code first and the unit code last. prm21 moves both key parts to the end because the
            // three SET placeholders precede the WHERE clause.
            Object[] prm20 = new Object[] {new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0} ,new Object[] {"@A950OpuInd",SqlDbType.VarChar,8,0} ,new Object[] {"@A948OpuInd",SqlDbType.VarChar,8,0} ,new Object[] {"@A949OpuInd",SqlDbType.VarChar,8,0} ,new Object[] {"@A109UndCod",SqlDbType.SmallInt,8,0}};
            Object[] prm21 = new Object[] {new Object[] {"@A950OpuInd",SqlDbType.VarChar,8,0} ,new Object[] {"@A948OpuInd",SqlDbType.VarChar,8,0} ,new Object[] {"@A949OpuInd",SqlDbType.VarChar,8,0} ,new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0} ,new Object[] {"@A109UndCod",SqlDbType.SmallInt,8,0}};
            Object[] prm22 = new Object[] {new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0} ,new Object[] {"@A109UndCod",SqlDbType.SmallInt,8,0}};
            Object[] prm23 = new Object[] {new Object[] {"@A109UndCod",SqlDbType.SmallInt,8,0}};
            Object[] prm24 = new Object[] {new Object[] {"@A21UsuCod",SqlDbType.VarChar,8,0}};
            // Array order is the cursor number. Cursors 7 and 8 return the next and previous
            // operator code with TOP 1 and ascending or descending order, and they yield no row
            // past the last or first code. Cursors 12 to 15 need only one referencing row, hence
            // TOP 1. Cursor 17 uses an INNER JOIN, so a unit line whose unit is absent from T0048
            // returns no row there, while cursor 1 still finds that line.
            def = new CursorDef[] {
                 new CursorDef("T005G2", "SELECT [UsuCod], [OpuIndMovi], [OpuInd1], [OpuInd2], [UndCod] FROM [T0088] WITH (UPDLOCK) WHERE [UsuCod] = @A21UsuCod AND [UndCod] = @A109UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
                ,new CursorDef("T005G3", "SELECT [UsuCod], [OpuIndMovi], [OpuInd1], [OpuInd2], [UndCod] FROM [T0088] WHERE [UsuCod] = @A21UsuCod AND [UndCod] = @A109UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm1,1,0,true,false )
                ,new CursorDef("T005G4", "SELECT [UndNomComp] FROM [T0048] WHERE [UndCod] = @A109UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm2,1,0,true,false )
                ,new CursorDef("T005G5", "SELECT [UsuCod], [UsuNom] FROM [T0017] WITH (UPDLOCK) WHERE [UsuCod] = @A21UsuCod",true, GxErrorMask.GX_NOMASK, false, this,prm3,1,0,true,false )
                ,new CursorDef("T005G6", "SELECT [UsuCod], [UsuNom] FROM [T0017] WHERE [UsuCod] = @A21UsuCod",true, GxErrorMask.GX_NOMASK, false, this,prm4,1,0,true,false )
                ,new CursorDef("T005G7", "SELECT TM1.[UsuCod], TM1.[UsuNom] FROM [T0017] TM1 WHERE TM1.[UsuCod] = @A21UsuCod ORDER BY TM1.[UsuCod]",true, GxErrorMask.GX_NOMASK, false, this,prm5,1,0,true,false )
                ,new CursorDef("T005G8", "SELECT [UsuCod] FROM [T0017] WHERE [UsuCod] = @A21UsuCod",true, GxErrorMask.GX_NOMASK, false, this,prm6,1,0,true,false )
                ,new CursorDef("T005G9", "SELECT TOP 1 [UsuCod] FROM [T0017] WHERE ( [UsuCod] > @A21UsuCod) ORDER BY [UsuCod]",true, GxErrorMask.GX_NOMASK, false, this,prm7,1,0,true,false )
                ,new CursorDef("T005G10", "SELECT TOP 1 [UsuCod] FROM [T0017] WHERE ( [UsuCod] < @A21UsuCod) ORDER BY [UsuCod] DESC",true, GxErrorMask.GX_NOMASK, false, this,prm8,1,0,true,false )
                ,new CursorDef("T005G11", "INSERT INTO [T0017]([UsuCod], [UsuNom]) VALUES(@A21UsuCod, @A546UsuNom)", GxErrorMask.GX_NOMASK,prm9)
                ,new CursorDef("T005G12", "UPDATE [T0017] SET [UsuNom]=@A546UsuNom WHERE [UsuCod] = @A21UsuCod", GxErrorMask.GX_NOMASK,prm10)
                ,new CursorDef("T005G13", "DELETE FROM [T0017] WHERE [UsuCod] = @A21UsuCod", GxErrorMask.GX_NOMASK,prm11)
                ,new CursorDef("T005G14", "SELECT TOP 1 [TrnCod] FROM [T0026] WHERE [UsuCod] = @A21UsuCod",true, GxErrorMask.GX_NOMASK, false, this,prm12,1,0,true,false )
                ,new CursorDef("T005G15", "SELECT TOP 1 [UsuCod], [DirCod] FROM [GST002] WHERE [UsuCod] = @A21UsuCod",true, GxErrorMask.GX_NOMASK, false, this,prm13,1,0,true,false )
                ,new CursorDef("T005G16", "SELECT TOP 1 [UsuCod], [PrgCod] FROM [T0023] WHERE [UsuCod] = @A21UsuCod",true, GxErrorMask.GX_NOMASK, false, this,prm14,1,0,true,false )
                ,new CursorDef("T005G17", "SELECT TOP 1 [UsuCod], [LocCod] FROM [T0067] WHERE [UsuCod] = @A21UsuCod",true, GxErrorMask.GX_NOMASK, false, this,prm15,1,0,true,false )
                ,new CursorDef("T005G18", "SELECT TM1.[UsuCod] FROM [T0017] TM1 WHERE TM1.[UsuCod] = @A21UsuCod ORDER BY TM1.[UsuCod]",true, GxErrorMask.GX_NOMASK, false, this,prm16,1,0,true,false )
                ,new CursorDef("T005G19", "SELECT T1.[UsuCod], T1.[OpuIndMovi], T2.[UndNomComp], T1.[OpuInd1], T1.[OpuInd2], T1.[UndCod] FROM ([T0088] T1 INNER JOIN [T0048] T2 ON T2.[UndCod] = T1.[UndCod]) WHERE T1.[UsuCod] = @A21UsuCod AND T1.[UndCod] = @A109UndCod ORDER BY T1.[UsuCod], T1.[UndCod]",true, GxErrorMask.GX_NOMASK, false, this,prm17,1,0,true,false )
                ,new CursorDef("T005G20", "SELECT [UndNomComp] FROM [T0048] WHERE [UndCod] = @A109UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm18,1,0,true,false )
                ,new CursorDef("T005G21", "SELECT [UsuCod], [UndCod] FROM [T0088] WHERE [UsuCod] = @A21UsuCod AND [UndCod] = @A109UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm19,1,0,true,false )
                ,new CursorDef("T005G22", "INSERT INTO [T0088]([UsuCod], [OpuIndMovi], [OpuInd1], [OpuInd2], [UndCod]) VALUES(@A21UsuCod, @A950OpuInd, @A948OpuInd, @A949OpuInd, @A109UndCod)", GxErrorMask.GX_NOMASK,prm20)
                ,new CursorDef("T005G23", "UPDATE [T0088] SET [OpuIndMovi]=@A950OpuInd, [OpuInd1]=@A948OpuInd, [OpuInd2]=@A949OpuInd WHERE [UsuCod] = @A21UsuCod AND [UndCod] = @A109UndCod", GxErrorMask.GX_NOMASK,prm21)
                ,new CursorDef("T005G24", "DELETE FROM [T0088] WHERE [UsuCod] = @A21UsuCod AND [UndCod] = @A109UndCod", GxErrorMask.GX_NOMASK,prm22)
                ,new CursorDef("T005G25", "SELECT [UndNomComp] FROM [T0048] WHERE [UndCod] = @A109UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm23,1,0,true,false )
                ,new CursorDef("T005G26", "SELECT [UsuCod], [UndCod] FROM [T0088] WHERE [UsuCod] = @A21UsuCod ORDER BY [UsuCod], [UndCod]",true, GxErrorMask.GX_NOMASK, false, this,prm24,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Copies one fetched row into buf by cursor number, and each element is a one-slot array
      /// written at index 0. The write cursors 9 to 11 and 20 to 22 have no case here and leave buf
      /// untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // For the locked unit line, buf[0] holds the operator code with no null flag. buf[1]
            // to buf[6] hold the three indicator columns, each followed by its flag, and buf[7]
            // holds the unit code as a short.
            case 0 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((String[]) buf[3])[0] = rslt.getVarchar(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((String[]) buf[5])[0] = rslt.getVarchar(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((short[]) buf[7])[0] = rslt.getShort(5);
               return;
            // Uses the same layout as cursor 0, because the unlocked read returns the same
            // columns.
            case 1 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((String[]) buf[3])[0] = rslt.getVarchar(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((String[]) buf[5])[0] = rslt.getVarchar(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((short[]) buf[7])[0] = rslt.getShort(5);
               return;
            // Reads the unit name with its null flag in buf[1]. Cursors 18 and 23 read the same
            // query the same way.
            case 2 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            // Reads the locked operator by key: the code goes in buf[0], and the name in buf[1]
            // with its flag in buf[2]. Cursors 4 and 5 use the same layout.
            case 3 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            case 4 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            case 5 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            // For the key check, a returned row means the operator code exists, and only the code
            // is read.
            case 6 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // The next and previous operator codes are read into buf[0] the same way.
            case 7 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 8 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Only the first column of the T0026 row is read, as a string.
            case 12 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // The GST002 row gives the operator code and a second code, both read as strings.
            // Cursor 14 reads its T0023 row the same way.
            case 13 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            case 14 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // The second column of T0067 is read as a short into buf[1].
            case 15 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // Reads the single operator code from the scan by key.
            case 16 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // The joined row puts the unit name third, so positions shift from cursor 0. buf[1]
            // and buf[2] hold OpuIndMovi and its flag, buf[3] and buf[4] the unit name and its
            // flag, buf[5] to buf[8] the other two indicators with their flags, and buf[9] the
            // unit code.
            case 17 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((String[]) buf[3])[0] = rslt.getVarchar(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((String[]) buf[5])[0] = rslt.getVarchar(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((String[]) buf[7])[0] = rslt.getVarchar(5);
               ((bool[]) buf[8])[0] = rslt.wasNull(5);
               ((short[]) buf[9])[0] = rslt.getShort(6);
               return;
            case 18 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            // For the unit-line key check, reads the operator code and unit code. Cursor 24
            // returns the same pair for each of an operator's lines.
            case 19 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // Reads the unit name again, with the same layout as cursors 2 and 18.
            case 23 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            // Returns one row per unit line of the operator, effectively ordered by unit code
            // because the filter fixes the operator code.
            case 24 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
         }
      }
   }
}
