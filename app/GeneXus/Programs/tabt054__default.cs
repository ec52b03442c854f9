/*
 * Defines the SQL for the units (T0048) and their locations (T0052), and copies each fetched row
 * into the caller's buffers. getCursors builds the statement list once into the static def array.
 * It wraps each entry as a read cursor, or as an update cursor for the six insert, update and
 * delete statements. A cursor's number is therefore its position in both lists. The caller
 * executes a cursor by that number, passing values in the order of its prm array. getResults then
 * copies the current row's columns into buf, one single-element array per column.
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
   /// Cursors of tabt054, the units (T0048) with their locations (T0052), numbered as its pr_default.execute
   /// calls and its buffer list: 0-1 a location by key, 2-5 and 8 a unit by key, 6-7 next and previous unit,
   /// 9-11 insert, update and delete of a unit, 12-15 what refers to a unit (copies, loan categories, users,
   /// locations), 16 every unit, 17 a location read, 18 location key check, 19-21 insert, update and delete of a
   /// location, 22 a copy kept at the location, 23 the unit's locations.
   /// </summary>
   public class tabt054__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index i of the returned array runs def[i]. Adding or moving an entry here or in def shifts
      /// every number that the screen's pr_default calls use.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must come first, because def stays null until cursorDefinitions fills it.
         cursorDefinitions();
         // ForEachCursor wraps the statements that return rows. UpdateCursor wraps 9-11 and 19-21,
         // which only change rows and so have no case in getResults.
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
         };
      }

      /// <summary>
      /// Shared by every instance and filled once. Each CursorDef keeps the instance that built it,
      /// passed as this.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the definitions; later calls from any instance reuse them.
         if ( def == null )
         {
            // Each entry gives a parameter name, its SqlDbType and two sizes. The entries are in
            // the order in which the caller passes values, so that order must follow the @ names
            // of the statement.
            Object[] prm0 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,3,0}};
            Object[] prm1 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,3,0}};
            Object[] prm2 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            Object[] prm3 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            Object[] prm4 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            Object[] prm5 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            // Key for T001A8's next-unit search. With units 3, 5 and 9 and 5 passed, T001A8
            // returns 9 and T001A9 (prm7) returns 3. At the last or first unit, no row comes back.
            Object[] prm6 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            Object[] prm7 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            Object[] prm8 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            // Insert values follow the INSERT's column list, so the key comes first.
            Object[] prm9 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@UndNomComp",SqlDbType.VarChar,50,0} ,new Object[] {"@UndNomSigl",SqlDbType.VarChar,20,0} ,new Object[] {"@UndIndTomb",SqlDbType.VarChar,1,0} ,new Object[] {"@UndCampo1L",SqlDbType.VarChar,100,0}};
            // The key comes last here because the UPDATE names its SET columns before its WHERE
            // clause.
            Object[] prm10 = new Object[] {new Object[] {"@UndNomComp",SqlDbType.VarChar,50,0} ,new Object[] {"@UndNomSigl",SqlDbType.VarChar,20,0} ,new Object[] {"@UndIndTomb",SqlDbType.VarChar,1,0} ,new Object[] {"@UndCampo1L",SqlDbType.VarChar,100,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            Object[] prm11 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            // prm12 to prm15 and prm22 feed the checks of what refers to a unit or a location;
            // only whether any row comes back is used.
            Object[] prm12 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            Object[] prm13 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            Object[] prm14 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            Object[] prm15 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            // Empty, because T001A18 reads every unit and takes no parameter.
            Object[] prm16 = new Object[] {};
            // T001A19 reads the same location as T001A3 with every column, ordered by the two-part
            // key.
            Object[] prm17 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,3,0}};
            Object[] prm18 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,3,0}};
            Object[] prm19 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@LocNom",SqlDbType.VarChar,45,0} ,new Object[] {"@LocNomResp",SqlDbType.VarChar,40,0} ,new Object[] {"@LocDesEnde",SqlDbType.VarChar,40,0} ,new Object[] {"@LocNroFone",SqlDbType.VarChar,15,0} ,new Object[] {"@LocCodEmai",SqlDbType.VarChar,50,0} ,new Object[] {"@LocCampo1L",SqlDbType.VarChar,50,0}};
            // As in prm10, the two key parts come after the six columns being set, matching the
            // WHERE at the end of T001A22.
            Object[] prm20 = new Object[] {new Object[] {"@LocNom",SqlDbType.VarChar,45,0} ,new Object[] {"@LocNomResp",SqlDbType.VarChar,40,0} ,new Object[] {"@LocDesEnde",SqlDbType.VarChar,40,0} ,new Object[] {"@LocNroFone",SqlDbType.VarChar,15,0} ,new Object[] {"@LocCodEmai",SqlDbType.VarChar,50,0} ,new Object[] {"@LocCampo1L",SqlDbType.VarChar,50,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,3,0}};
            Object[] prm21 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,3,0}};
            Object[] prm22 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,3,0}};
            // Key for the list of a unit's locations. T001A25 and T001A18 are the only definitions
            // with 100 instead of 1 as the count after their parameters, and they are the two that
            // can return many rows.
            Object[] prm23 = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            // WITH (UPDLOCK) on T001A2, T001A4 and T001A10 takes SQL Server update locks on the
            // rows read, held for the transaction. Another session then cannot change those rows
            // between this read and a following write in the same transaction. T001A3 and T001A5
            // read the same rows without the lock.
            def = new CursorDef[] {
                 new CursorDef("T001A2", "SELECT [UndCod], [LocCod], [LocNom], [LocNomResp], [LocDesEnde], [LocNroFone], [LocCodEmai], [LocCampo1L] FROM [T0052] WITH (UPDLOCK) WHERE [UndCod] = @UndCod AND [LocCod] = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
                ,new CursorDef("T001A3", "SELECT [UndCod], [LocCod], [LocNom], [LocNomResp], [LocDesEnde], [LocNroFone], [LocCodEmai], [LocCampo1L] FROM [T0052] WHERE [UndCod] = @UndCod AND [LocCod] = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,prm1,1,0,true,false )
                ,new CursorDef("T001A4", "SELECT [UndCod], [UndNomComp], [UndNomSigl], [UndIndTomb], [UndCampo1L] FROM [T0048] WITH (UPDLOCK) WHERE [UndCod] = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm2,1,0,true,false )
                ,new CursorDef("T001A5", "SELECT [UndCod], [UndNomComp], [UndNomSigl], [UndIndTomb], [UndCampo1L] FROM [T0048] WHERE [UndCod] = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm3,1,0,true,false )
                ,new CursorDef("T001A6", "SELECT [UndCod], [UndNomComp], [UndNomSigl], [UndIndTomb], [UndCampo1L] FROM [T0048] WHERE [UndCod] = @UndCod ORDER BY [UndCod]",true, GxErrorMask.GX_NOMASK, false, this,prm4,1,0,true,false )
                ,new CursorDef("T001A7", "SELECT [UndCod] FROM [T0048] WHERE [UndCod] = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm5,1,0,true,false )
                ,new CursorDef("T001A8", "SELECT TOP 1 [UndCod] FROM [T0048] WHERE ( [UndCod] > @UndCod) ORDER BY [UndCod]",true, GxErrorMask.GX_NOMASK, false, this,prm6,1,0,true,false )
                ,new CursorDef("T001A9", "SELECT TOP 1 [UndCod] FROM [T0048] WHERE ( [UndCod] < @UndCod) ORDER BY [UndCod] DESC",true, GxErrorMask.GX_NOMASK, false, this,prm7,1,0,true,false )
                ,new CursorDef("T001A10", "SELECT [UndCod], [UndNomComp], [UndNomSigl], [UndIndTomb], [UndCampo1L] FROM [T0048] WITH (UPDLOCK) WHERE [UndCod] = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm8,1,0,true,false )
                ,new CursorDef("T001A11", "INSERT INTO [T0048]([UndCod], [UndNomComp], [UndNomSigl], [UndIndTomb], [UndCampo1L]) VALUES(@UndCod, @UndNomComp, @UndNomSigl, @UndIndTomb, @UndCampo1L)", GxErrorMask.GX_NOMASK,prm9)
                ,new CursorDef("T001A12", "UPDATE [T0048] SET [UndNomComp]=@UndNomComp, [UndNomSigl]=@UndNomSigl, [UndIndTomb]=@UndIndTomb, [UndCampo1L]=@UndCampo1L WHERE [UndCod] = @UndCod", GxErrorMask.GX_NOMASK,prm10)
                ,new CursorDef("T001A13", "DELETE FROM [T0048] WHERE [UndCod] = @UndCod", GxErrorMask.GX_NOMASK,prm11)
                ,new CursorDef("T001A14", "SELECT [EptNroSequ], [EpiNroTomb] FROM [Abt019] WHERE [UndCod] = @UndCod LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm12,1,0,true,false )
                ,new CursorDef("T001A15", "SELECT [UndCod], [TiuCod] FROM [T0092] WHERE [UndCod] = @UndCod LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm13,1,0,true,false )
                ,new CursorDef("T001A16", "SELECT [UsuCod], [UndCod] FROM [T0088] WHERE [UndCod] = @UndCod LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm14,1,0,true,false )
                ,new CursorDef("T001A17", "SELECT [UndCod], [LocCod] FROM [T0052] WHERE [UndCod] = @UndCod LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm15,1,0,true,false )
                ,new CursorDef("T001A18", "SELECT [UndCod] FROM [T0048] ORDER BY [UndCod]",true, GxErrorMask.GX_NOMASK, false, this,prm16,100,0,true,false )
                ,new CursorDef("T001A19", "SELECT [UndCod], [LocCod], [LocNom], [LocNomResp], [LocDesEnde], [LocNroFone], [LocCodEmai], [LocCampo1L] FROM [T0052] WHERE [UndCod] = @UndCod AND [LocCod] = @LocCod ORDER BY [UndCod], [LocCod]",true, GxErrorMask.GX_NOMASK, false, this,prm17,1,0,true,false )
                ,new CursorDef("T001A20", "SELECT [UndCod], [LocCod] FROM [T0052] WHERE [UndCod] = @UndCod AND [LocCod] = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,prm18,1,0,true,false )
                ,new CursorDef("T001A21", "INSERT INTO [T0052]([UndCod], [LocCod], [LocNom], [LocNomResp], [LocDesEnde], [LocNroFone], [LocCodEmai], [LocCampo1L]) VALUES(@UndCod, @LocCod, @LocNom, @LocNomResp, @LocDesEnde, @LocNroFone, @LocCodEmai, @LocCampo1L)", GxErrorMask.GX_NOMASK,prm19)
                ,new CursorDef("T001A22", "UPDATE [T0052] SET [LocNom]=@LocNom, [LocNomResp]=@LocNomResp, [LocDesEnde]=@LocDesEnde, [LocNroFone]=@LocNroFone, [LocCodEmai]=@LocCodEmai, [LocCampo1L]=@LocCampo1L WHERE [UndCod] = @UndCod AND [LocCod] = @LocCod", GxErrorMask.GX_NOMASK,prm20)
                ,new CursorDef("T001A23", "DELETE FROM [T0052] WHERE [UndCod] = @UndCod AND [LocCod] = @LocCod", GxErrorMask.GX_NOMASK,prm21)
                ,new CursorDef("T001A24", "SELECT [DocNro], [UndCod], [DoeNroSequ] FROM [T0050] WHERE [UndCod] = @UndCod AND [LocCod] = @LocCod LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm22,1,0,true,false )
                ,new CursorDef("T001A25", "SELECT [UndCod], [LocCod] FROM [T0052] WHERE [UndCod] = @UndCod ORDER BY [UndCod], [LocCod]",true, GxErrorMask.GX_NOMASK, false, this,prm23,100,0,true,false )
            };
         }
      }

      /// <summary>
      /// buf[i] is a one-element array whose element receives column i+1 of the current row, so buf
      /// must hold arrays of exactly the types cast in the matching case. The six update cursors
      /// have no case and leave buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // Full location row: the two short key parts, then six varchar columns. buf needs two
            // short[] followed by six string[].
            case 0 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               ((string[]) buf[5])[0] = rslt.getVarchar(6);
               ((string[]) buf[6])[0] = rslt.getVarchar(7);
               ((string[]) buf[7])[0] = rslt.getVarchar(8);
               return;
            // Same layout as cursor 0; the two differ only in the lock taken.
            case 1 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               ((string[]) buf[5])[0] = rslt.getVarchar(6);
               ((string[]) buf[6])[0] = rslt.getVarchar(7);
               ((string[]) buf[7])[0] = rslt.getVarchar(8);
               return;
            // Full unit row: the short key, then four varchar columns.
            case 2 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               return;
            // Same layout as cursor 2, for the read without a lock.
            case 3 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               return;
            case 4 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               return;
            // Only the key is returned. Cursor 5 tests that the unit exists, and cursors 6 and 7
            // return the neighbouring key.
            case 5 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
            case 6 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
            case 7 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
            // The locked read T001A10, with the same layout as cursor 2.
            case 8 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               return;
            // EptNroSequ is read as long and EpiNroTomb as int, so buf here needs long[] then
            // int[], unlike the short keys elsewhere.
            case 12 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // TiuCod is read as text, after the unit key.
            case 13 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((string[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // UsuCod comes first and is read as text; the unit key is second.
            case 14 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // Any one location of the unit; returning a row shows that one exists.
            case 15 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // One unit key per fetched row. Each fetch overwrites buf[0], so the caller must take
            // the value before fetching again.
            case 16 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
            // Same full location layout as cursors 0 and 1.
            case 17 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((string[]) buf[2])[0] = rslt.getVarchar(3);
               ((string[]) buf[3])[0] = rslt.getVarchar(4);
               ((string[]) buf[4])[0] = rslt.getVarchar(5);
               ((string[]) buf[5])[0] = rslt.getVarchar(6);
               ((string[]) buf[6])[0] = rslt.getVarchar(7);
               ((string[]) buf[7])[0] = rslt.getVarchar(8);
               return;
            // Key parts only, for the location key check.
            case 18 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // DocNro as int, then UndCod and DoeNroSequ as shorts.
            case 22 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // One (UndCod, LocCod) pair per fetch, in key order.
            case 23 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
         }
      }
   }
}
