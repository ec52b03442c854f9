/*
 * Builds the twelve SQL Server statements of the authority form once into the static def array,
 * and copies fetched columns into the caller's buffers by cursor number. The caller runs the
 * reads, key navigation, the three writes and the two reference checks by index. For that reason
 * getCursors, def and the switch in getResults must keep the same order. Every statement is keyed
 * by AtdNro.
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
   /// Cursors of lanrevex, the authority records (MAT013), numbered as its pr_default.execute calls them: 0-2
   /// the authority by key (locked, plain, for the form), 3 key check, 4-5 next and previous authority, 6-8
   /// insert, update and delete, 9-10 its routing words (MAT036) and its fields (MAT014) that keep it from
   /// being deleted, 11 the scan by key.
   /// </summary>
   public class lanrevex__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Statements that return rows use ForEachCursor. The insert, update and delete at 6 to 8
         // use UpdateCursor because they return none.
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new UpdateCursor(def[6])
          ,new UpdateCursor(def[7])
          ,new UpdateCursor(def[8])
          ,new ForEachCursor(def[9])
          ,new ForEachCursor(def[10])
          ,new ForEachCursor(def[11])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the statements and parameter lists are built once for all instances.
         if ( def == null )
         {
            // Every read, and the delete, takes only the authority number as an Int parameter.
            Object[] prm0 = new Object[] {new Object[] {"@A734AtdNro",SqlDbType.Int,8,0}};
            Object[] prm1 = new Object[] {new Object[] {"@A734AtdNro",SqlDbType.Int,8,0}};
            Object[] prm2 = new Object[] {new Object[] {"@A734AtdNro",SqlDbType.Int,8,0}};
            Object[] prm3 = new Object[] {new Object[] {"@A734AtdNro",SqlDbType.Int,8,0}};
            Object[] prm4 = new Object[] {new Object[] {"@A734AtdNro",SqlDbType.Int,8,0}};
            Object[] prm5 = new Object[] {new Object[] {"@A734AtdNro",SqlDbType.Int,8,0}};
            // The insert binds the key first and the six texts after it, in the column order of
            // the INSERT.
            Object[] prm6 = new Object[] {new Object[] {"@A734AtdNro",SqlDbType.Int,8,0} ,new Object[] {"@A728AtdDes",SqlDbType.VarChar,8,0} ,new Object[] {"@A729AtdVal",SqlDbType.VarChar,8,0} ,new Object[] {"@A730AtdCod",SqlDbType.VarChar,8,0} ,new Object[] {"@A731AtdVal",SqlDbType.VarChar,8,0} ,new Object[] {"@A732AtdInd",SqlDbType.VarChar,8,0} ,new Object[] {"@A733AtdCam",SqlDbType.VarChar,8,0}};
            // The key comes last here because its placeholder sits in the WHERE clause, after the
            // SET list.
            Object[] prm7 = new Object[] {new Object[] {"@A728AtdDes",SqlDbType.VarChar,8,0} ,new Object[] {"@A729AtdVal",SqlDbType.VarChar,8,0} ,new Object[] {"@A730AtdCod",SqlDbType.VarChar,8,0} ,new Object[] {"@A731AtdVal",SqlDbType.VarChar,8,0} ,new Object[] {"@A732AtdInd",SqlDbType.VarChar,8,0} ,new Object[] {"@A733AtdCam",SqlDbType.VarChar,8,0} ,new Object[] {"@A734AtdNro",SqlDbType.Int,8,0}};
            Object[] prm8 = new Object[] {new Object[] {"@A734AtdNro",SqlDbType.Int,8,0}};
            Object[] prm9 = new Object[] {new Object[] {"@A734AtdNro",SqlDbType.Int,8,0}};
            Object[] prm10 = new Object[] {new Object[] {"@A734AtdNro",SqlDbType.Int,8,0}};
            Object[] prm11 = new Object[] {new Object[] {"@A734AtdNro",SqlDbType.Int,8,0}};
            // T004A2 reads with UPDLOCK, holding an update lock on the row until the transaction
            // ends, so another session cannot change the row between this read and the update or
            // delete. T004A3 and T004A4 read the same columns without a lock. T004A6 finds the
            // next key using > with ascending order, and T004A7 the previous one using < with
            // descending order: with keys 3, 7 and 9 and current key 7, they return 9 and 3.
            // T004A11 and T004A12 stop at one row, which is enough to find a reference.
            def = new CursorDef[] {
                 new CursorDef("T004A2", "SELECT [AtdNro], [AtdDesIden], [AtdValOrde], [AtdCodCamp], [AtdValCamp], [AtdIndRote], [AtdCampo1L] FROM [MAT013] WITH (UPDLOCK) WHERE [AtdNro] = @AtdNro",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
                ,new CursorDef("T004A3", "SELECT [AtdNro], [AtdDesIden], [AtdValOrde], [AtdCodCamp], [AtdValCamp], [AtdIndRote], [AtdCampo1L] FROM [MAT013] WHERE [AtdNro] = @AtdNro",true, GxErrorMask.GX_NOMASK, false, this,prm1,1,0,true,false )
                ,new CursorDef("T004A4", "SELECT TM1.[AtdNro], TM1.[AtdDesIden], TM1.[AtdValOrde], TM1.[AtdCodCamp], TM1.[AtdValCamp], TM1.[AtdIndRote], TM1.[AtdCampo1L] FROM [MAT013] TM1 WHERE TM1.[AtdNro] = @AtdNro ORDER BY TM1.[AtdNro]",true, GxErrorMask.GX_NOMASK, false, this,prm2,1,0,true,false )
                ,new CursorDef("T004A5", "SELECT [AtdNro] FROM [MAT013] WHERE [AtdNro] = @AtdNro",true, GxErrorMask.GX_NOMASK, false, this,prm3,1,0,true,false )
                ,new CursorDef("T004A6", "SELECT TOP 1 [AtdNro] FROM [MAT013] WHERE ( [AtdNro] > @AtdNro) ORDER BY [AtdNro]",true, GxErrorMask.GX_NOMASK, false, this,prm4,1,0,true,false )
                ,new CursorDef("T004A7", "SELECT TOP 1 [AtdNro] FROM [MAT013] WHERE ( [AtdNro] < @AtdNro) ORDER BY [AtdNro] DESC",true, GxErrorMask.GX_NOMASK, false, this,prm5,1,0,true,false )
                ,new CursorDef("T004A8", "INSERT INTO [MAT013]([AtdNro], [AtdDesIden], [AtdValOrde], [AtdCodCamp], [AtdValCamp], [AtdIndRote], [AtdCampo1L]) VALUES(@AtdNro, @AtdDesIden, @AtdValOrde, @AtdCodCamp, @AtdValCamp, @AtdIndRote, @AtdCampo1L)", GxErrorMask.GX_NOMASK,prm6)
                ,new CursorDef("T004A9", "UPDATE [MAT013] SET [AtdDesIden]=@AtdDesIden, [AtdValOrde]=@AtdValOrde, [AtdCodCamp]=@AtdCodCamp, [AtdValCamp]=@AtdValCamp, [AtdIndRote]=@AtdIndRote, [AtdCampo1L]=@AtdCampo1L WHERE [AtdNro] = @AtdNro", GxErrorMask.GX_NOMASK,prm7)
                ,new CursorDef("T004A10", "DELETE FROM [MAT013] WHERE [AtdNro] = @AtdNro", GxErrorMask.GX_NOMASK,prm8)
                ,new CursorDef("T004A11", "SELECT TOP 1 [AtdNro], [PlrNro] FROM [MAT036] WHERE [AtdNro] = @AtdNro",true, GxErrorMask.GX_NOMASK, false, this,prm9,1,0,true,false )
                ,new CursorDef("T004A12", "SELECT TOP 1 [AtdNro], [CatNroRepC], [CatNroSeqC] FROM [MAT014] WHERE [AtdNro] = @AtdNro",true, GxErrorMask.GX_NOMASK, false, this,prm10,1,0,true,false )
                ,new CursorDef("T004A13", "SELECT TM1.[AtdNro] FROM [MAT013] TM1 WHERE TM1.[AtdNro] = @AtdNro ORDER BY TM1.[AtdNro]",true, GxErrorMask.GX_NOMASK, false, this,prm11,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// cursor is the index into def. Each case writes element 0 of the typed arrays the caller
      /// registered for that cursor.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // Cursors 0 to 2 share one layout: the key goes into buf[0], then each of the six text
            // columns is followed by its null flag. Column k therefore goes to buf[2k-3] and its
            // flag to buf[2k-2]; for example, column 4, AtdCodCamp, lands in buf[5] with its flag
            // in buf[6].
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((String[]) buf[3])[0] = rslt.getVarchar(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((String[]) buf[5])[0] = rslt.getVarchar(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((String[]) buf[7])[0] = rslt.getVarchar(5);
               ((bool[]) buf[8])[0] = rslt.wasNull(5);
               ((String[]) buf[9])[0] = rslt.getVarchar(6);
               ((bool[]) buf[10])[0] = rslt.wasNull(6);
               ((String[]) buf[11])[0] = rslt.getVarchar(7);
               ((bool[]) buf[12])[0] = rslt.wasNull(7);
               return;
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((String[]) buf[3])[0] = rslt.getVarchar(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((String[]) buf[5])[0] = rslt.getVarchar(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((String[]) buf[7])[0] = rslt.getVarchar(5);
               ((bool[]) buf[8])[0] = rslt.wasNull(5);
               ((String[]) buf[9])[0] = rslt.getVarchar(6);
               ((bool[]) buf[10])[0] = rslt.wasNull(6);
               ((String[]) buf[11])[0] = rslt.getVarchar(7);
               ((bool[]) buf[12])[0] = rslt.wasNull(7);
               return;
            case 2 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((String[]) buf[3])[0] = rslt.getVarchar(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((String[]) buf[5])[0] = rslt.getVarchar(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((String[]) buf[7])[0] = rslt.getVarchar(5);
               ((bool[]) buf[8])[0] = rslt.wasNull(5);
               ((String[]) buf[9])[0] = rslt.getVarchar(6);
               ((bool[]) buf[10])[0] = rslt.wasNull(6);
               ((String[]) buf[11])[0] = rslt.getVarchar(7);
               ((bool[]) buf[12])[0] = rslt.wasNull(7);
               return;
            // The key check and the two navigation reads return only the key, with no null flag.
            case 3 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 4 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 5 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // There is no case for cursors 6 to 8, since the writes return no rows. The reference
            // checks hand back the key together with the referencing key columns.
            case 9 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // CatNroRepC and CatNroSeqC are read as short.
            case 10 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            case 11 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
         }
      }
   }
}
