/*
 * Holds the SQL Server statements behind the documents screen (table T0008) and copies their rows
 * into the caller's buffers. `getCursors` builds the static `def` list once, on first call,
 * through `cursorDefinitions`. It then wraps each entry in a read cursor or a write cursor. A
 * cursor's position in that list is the number callers pass to execute, and `getResults` uses the
 * same number to choose which columns to read. Cursors 4, 5 and 10 only write, so `getResults` has
 * no case for them.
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
   /// Cursors of tabt032, the documents (T0008), numbered as its pr_default.execute calls and its buffer list: 0
   /// a document locked for update, 1 a document by key, 2 a document with its periodical (pet001) and its type's
   /// mode (T0001), 3 key check, 4-5 insert and update, 6 13 the periodical, 7 14 the type, 8-9 next and previous,
   /// 10 delete, 11-12 first and last.
   /// </summary>
   public class tabt032__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Fills `def` before using it. Each array position becomes that cursor's number, so
      /// inserting or reordering an entry here renumbers every later cursor for all callers and
      /// breaks `getResults`.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
            new ForEachCursor(def[0])
           ,new ForEachCursor(def[1])
           ,new ForEachCursor(def[2])
           ,new ForEachCursor(def[3])
           ,new UpdateCursor(def[4])
           ,new UpdateCursor(def[5])
           ,new ForEachCursor(def[6])
           ,new ForEachCursor(def[7])
           ,new ForEachCursor(def[8])
           ,new ForEachCursor(def[9])
           ,new UpdateCursor(def[10])
           ,new ForEachCursor(def[11])
           ,new ForEachCursor(def[12])
           ,new ForEachCursor(def[13])
           ,new ForEachCursor(def[14])
         };
      }

      /// <summary>
      /// Static, so the definitions are built on first use and shared by every instance of this
      /// helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Guards the build so later calls reuse the same definitions.
         if ( def == null )
         {
            // Each parameter entry gives the name used in the SQL, its `SqlDbType` and two size
            // values. Keys are `Int` and text columns are `VarChar` of 250.
            Object[] prm0 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm1 = new Object[] {};
            Object[] prm2 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm3 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            // Listed in the same order as the INSERT's column and VALUES lists, starting with the
            // key `@DocNro`, so values passed positionally land in the matching column.
            Object[] prm4 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0} ,new Object[] {"@PerNro",SqlDbType.Int,9,0} ,new Object[] {"@TidCod",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNroPubl",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNroVolu",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesBibl",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNomApli",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesCole",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesNotG",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDatInse",SqlDbType.DateTime,8,0} ,new Object[] {"@DocQtdVolu",SqlDbType.SmallInt,4,0} ,new Object[] {"@DocDesPagi",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesISBN",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNomCong",SqlDbType.VarChar,250,0} ,new Object[] {"@RpiNroSequ",SqlDbType.Int,9,0}};
            // Here `@DocNro` comes last because the UPDATE uses it only in its WHERE clause.
            // Values passed to cursor 5 must end with the key.
            Object[] prm5 = new Object[] {new Object[] {"@PerNro",SqlDbType.Int,9,0} ,new Object[] {"@TidCod",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNroPubl",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNroVolu",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesBibl",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNomApli",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesCole",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesNotG",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDatInse",SqlDbType.DateTime,8,0} ,new Object[] {"@DocQtdVolu",SqlDbType.SmallInt,4,0} ,new Object[] {"@DocDesPagi",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesISBN",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNomCong",SqlDbType.VarChar,250,0} ,new Object[] {"@RpiNroSequ",SqlDbType.Int,9,0} ,new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm6 = new Object[] {new Object[] {"@PerNro",SqlDbType.Int,9,0}};
            Object[] prm7 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,250,0}};
            Object[] prm8 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm9 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm10 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,9,0}};
            Object[] prm11 = new Object[] {};
            Object[] prm12 = new Object[] {};
            Object[] prm13 = new Object[] {new Object[] {"@PerNro",SqlDbType.Int,9,0}};
            Object[] prm14 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,250,0}};
            // Cursor 0 reads the row WITH (UPDLOCK), so the row stays locked until the transaction
            // ends. Cursor 2 LEFT JOINs the periodical and the type, so a document still comes
            // back when either has no match. Cursors 8 and 9 return the nearest key above or below
            // the one given: with keys 5, 8 and 12 and @DocNro = 8, cursor 8 yields 12 and cursor
            // 9 yields 5. Cursors 11 and 12 take no parameter and yield the lowest and the highest
            // key.
            def = new CursorDef[] {
                 new CursorDef("T000C2", "SELECT [DocNro], [PerNro], [TidCod], [DocNroPubl], [DocNroVolu], [DocDesBibl], [DocNomApli], [DocDesCole], [DocDesNotG], [DocDatInse], [DocQtdVolu], [DocDesPagi], [DocDesISBN], [DocNomCong], [RpiNroSequ] FROM [T0008] WITH (UPDLOCK) WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
                ,new CursorDef("T000C3", "SELECT [DocNro], [PerNro], [TidCod], [DocNroPubl], [DocNroVolu], [DocDesBibl], [DocNomApli], [DocDesCole], [DocDesNotG], [DocDatInse], [DocQtdVolu], [DocDesPagi], [DocDesISBN], [DocNomCong], [RpiNroSequ] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm1,1,0,true,false )
                ,new CursorDef("T000C4", "SELECT TM1.[DocNro], TM1.[PerNro], TM1.[TidCod], TM1.[DocNroPubl], TM1.[DocNroVolu], TM1.[DocDesBibl], TM1.[DocNomApli], TM1.[DocDesCole], TM1.[DocDesNotG], TM1.[DocDatInse], TM1.[DocQtdVolu], TM1.[DocDesPagi], TM1.[DocDesISBN], TM1.[DocNomCong], TM1.[RpiNroSequ], T2.[PerDesLong], T3.[TidIndModo] FROM (([T0008] TM1 LEFT JOIN [pet001] T2 ON T2.[PerNro] = TM1.[PerNro]) LEFT JOIN [T0001] T3 ON T3.[TidCod] = TM1.[TidCod]) WHERE TM1.[DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm2,1,0,true,false )
                ,new CursorDef("T000C5", "SELECT [DocNro] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm3,1,0,true,false )
                ,new CursorDef("T000C6", "INSERT INTO [T0008]([DocNro], [PerNro], [TidCod], [DocNroPubl], [DocNroVolu], [DocDesBibl], [DocNomApli], [DocDesCole], [DocDesNotG], [DocDatInse], [DocQtdVolu], [DocDesPagi], [DocDesISBN], [DocNomCong], [RpiNroSequ]) VALUES(@DocNro, @PerNro, @TidCod, @DocNroPubl, @DocNroVolu, @DocDesBibl, @DocNomApli, @DocDesCole, @DocDesNotG, @DocDatInse, @DocQtdVolu, @DocDesPagi, @DocDesISBN, @DocNomCong, @RpiNroSequ)", GxErrorMask.GX_NOMASK,prm4)
                ,new CursorDef("T000C7", "UPDATE [T0008] SET [PerNro]=@PerNro, [TidCod]=@TidCod, [DocNroPubl]=@DocNroPubl, [DocNroVolu]=@DocNroVolu, [DocDesBibl]=@DocDesBibl, [DocNomApli]=@DocNomApli, [DocDesCole]=@DocDesCole, [DocDesNotG]=@DocDesNotG, [DocDatInse]=@DocDatInse, [DocQtdVolu]=@DocQtdVolu, [DocDesPagi]=@DocDesPagi, [DocDesISBN]=@DocDesISBN, [DocNomCong]=@DocNomCong, [RpiNroSequ]=@RpiNroSequ WHERE [DocNro] = @DocNro", GxErrorMask.GX_NOMASK,prm5)
                ,new CursorDef("T000C8", "SELECT [PerDesLong] FROM [pet001] WHERE [PerNro] = @PerNro",true, GxErrorMask.GX_NOMASK, false, this,prm6,1,0,true,false )
                ,new CursorDef("T000C9", "SELECT [TidIndModo] FROM [T0001] WHERE [TidCod] = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm7,1,0,true,false )
                ,new CursorDef("T000C10", "SELECT TOP 1 [DocNro] FROM [T0008] WHERE ( [DocNro] > @DocNro) ORDER BY [DocNro]",true, GxErrorMask.GX_NOMASK, false, this,prm8,1,0,true,false )
                ,new CursorDef("T000C11", "SELECT TOP 1 [DocNro] FROM [T0008] WHERE ( [DocNro] < @DocNro) ORDER BY [DocNro] DESC",true, GxErrorMask.GX_NOMASK, false, this,prm9,1,0,true,false )
                ,new CursorDef("T000C12", "DELETE FROM [T0008] WHERE [DocNro] = @DocNro", GxErrorMask.GX_NOMASK,prm10)
                ,new CursorDef("T000C13", "SELECT TOP 1 [DocNro] FROM [T0008] ORDER BY [DocNro]",true, GxErrorMask.GX_NOMASK, false, this,prm11,1,0,true,false )
                ,new CursorDef("T000C14", "SELECT TOP 1 [DocNro] FROM [T0008] ORDER BY [DocNro] DESC",true, GxErrorMask.GX_NOMASK, false, this,prm12,1,0,true,false )
                ,new CursorDef("T000C15", "SELECT [PerDesLong] FROM [pet001] WHERE [PerNro] = @PerNro",true, GxErrorMask.GX_NOMASK, false, this,prm13,1,0,true,false )
                ,new CursorDef("T000C16", "SELECT [TidIndModo] FROM [T0001] WHERE [TidCod] = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm14,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into element 0 of each one-element array in `buf`.
      /// Each cursor number has its own fixed layout, and the caller's buffers must match it.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Column numbers start at 1. A nullable column takes two buffers, the value and then its
         // null flag, so from buf[2] onward the buffer index no longer equals the column number
         // minus one.
         switch ( cursor )
         {
            // Fifteen columns fill seventeen buffers. PerNro (column 2) has its null flag in
            // buf[2]. RpiNroSequ (column 15) lands in buf[15], with its flag in buf[16]. For
            // example, a row with no RpiNroSequ gives buf[16][0] = true.
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((String[]) buf[3])[0] = rslt.getVarchar(3);
               ((String[]) buf[4])[0] = rslt.getVarchar(4);
               ((String[]) buf[5])[0] = rslt.getVarchar(5);
               ((String[]) buf[6])[0] = rslt.getVarchar(6);
               ((String[]) buf[7])[0] = rslt.getVarchar(7);
               ((String[]) buf[8])[0] = rslt.getVarchar(8);
               ((String[]) buf[9])[0] = rslt.getVarchar(9);
               ((DateTime[]) buf[10])[0] = rslt.getGXDate(10);
               ((short[]) buf[11])[0] = rslt.getShort(11);
               ((String[]) buf[12])[0] = rslt.getVarchar(12);
               ((String[]) buf[13])[0] = rslt.getVarchar(13);
               ((String[]) buf[14])[0] = rslt.getVarchar(14);
               ((int[]) buf[15])[0] = rslt.getInt(15);
               ((bool[]) buf[16])[0] = rslt.wasNull(15);
               return;
            // Same layout as cursor 0, so the same set of buffers can serve both the locked read
            // and the plain read.
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((String[]) buf[3])[0] = rslt.getVarchar(3);
               ((String[]) buf[4])[0] = rslt.getVarchar(4);
               ((String[]) buf[5])[0] = rslt.getVarchar(5);
               ((String[]) buf[6])[0] = rslt.getVarchar(6);
               ((String[]) buf[7])[0] = rslt.getVarchar(7);
               ((String[]) buf[8])[0] = rslt.getVarchar(8);
               ((String[]) buf[9])[0] = rslt.getVarchar(9);
               ((DateTime[]) buf[10])[0] = rslt.getGXDate(10);
               ((short[]) buf[11])[0] = rslt.getShort(11);
               ((String[]) buf[12])[0] = rslt.getVarchar(12);
               ((String[]) buf[13])[0] = rslt.getVarchar(13);
               ((String[]) buf[14])[0] = rslt.getVarchar(14);
               ((int[]) buf[15])[0] = rslt.getInt(15);
               ((bool[]) buf[16])[0] = rslt.wasNull(15);
               return;
            // Same first seventeen buffers as cursors 0 and 1. It adds the joined PerDesLong
            // (column 16) and TidIndModo (column 17) in buf[17] and buf[18], neither with a null
            // flag.
            case 2 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((String[]) buf[3])[0] = rslt.getVarchar(3);
               ((String[]) buf[4])[0] = rslt.getVarchar(4);
               ((String[]) buf[5])[0] = rslt.getVarchar(5);
               ((String[]) buf[6])[0] = rslt.getVarchar(6);
               ((String[]) buf[7])[0] = rslt.getVarchar(7);
               ((String[]) buf[8])[0] = rslt.getVarchar(8);
               ((String[]) buf[9])[0] = rslt.getVarchar(9);
               ((DateTime[]) buf[10])[0] = rslt.getGXDate(10);
               ((short[]) buf[11])[0] = rslt.getShort(11);
               ((String[]) buf[12])[0] = rslt.getVarchar(12);
               ((String[]) buf[13])[0] = rslt.getVarchar(13);
               ((String[]) buf[14])[0] = rslt.getVarchar(14);
               ((int[]) buf[15])[0] = rslt.getInt(15);
               ((bool[]) buf[16])[0] = rslt.wasNull(15);
               ((String[]) buf[17])[0] = rslt.getVarchar(16);
               ((String[]) buf[18])[0] = rslt.getVarchar(17);
               return;
            // Existence check on the key: only DocNro is read, into buf[0].
            case 3 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Cursors 6 and 13 run the same query on pet001 and each return only PerDesLong.
            case 6 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Cursors 7 and 14 run the same query on T0001 and each return only TidIndModo.
            case 7 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Cursors 8, 9, 11 and 12 return only the key DocNro, into buf[0].
            case 8 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 9 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 11 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 12 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 13 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 14 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
         }
      }
   }
}
