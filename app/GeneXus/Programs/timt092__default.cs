/*
 * Maps the settings screen's database work onto ten fixed SQL statements over one table keyed by a
 * single short integer type. getCursors builds the definitions on first use and wraps each one in
 * a read or write cursor at the same index. The caller runs a cursor by that index with values
 * bound in ParDef order, and for reads getResults copies the current row into the caller's
 * one-element buffers. The index is shared by execute, getCursors and getResults, so all three
 * must change together.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of timt092, the settings of one integration with an outside server (IntegracaoKohaErp, keyed by the
   /// integration type), numbered as its pr_default.execute calls them and shaped as its initialize binds their
   /// buffers: 0-2 the settings of the type (locked, plain, to load), 3 key check, 4-5 next and previous type,
   /// 6-8 insert, update and delete, 9 every type in order.
   /// </summary>
   public class timt092__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new cursor array on each call, built over the same static definitions; index n
      /// wraps def[n].
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The SELECTs get ForEachCursor. The insert, update and delete at 6-8 get UpdateCursor
         // and return no rows, so getResults has no case for them.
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
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the array; later calls reuse it.
         if ( def == null )
         {
            // Each ParDef gives a name, type, length and decimals. The key is a 16-bit integer of
            // 3 digits bound as @IaeTipInte, and cursors 0-5 each take just that one value.
            Object[] prm0 = new Object[] {new ParDef("IaeTipInte",GXType.Int16,3,0)};
            Object[] prm1 = new Object[] {new ParDef("IaeTipInte",GXType.Int16,3,0)};
            Object[] prm2 = new Object[] {new ParDef("IaeTipInte",GXType.Int16,3,0)};
            Object[] prm3 = new Object[] {new ParDef("IaeTipInte",GXType.Int16,3,0)};
            Object[] prm4 = new Object[] {new ParDef("IaeTipInte",GXType.Int16,3,0)};
            Object[] prm5 = new Object[] {new ParDef("IaeTipInte",GXType.Int16,3,0)};
            // The insert binds all 18 columns in VALUES order, key first. Every column except
            // IaeTipInte and IaeDscEnde is marked nullable, and the port is a 32-bit integer of 6
            // digits.
            Object[] prm6 = new Object[] {new ParDef("IaeTipInte",GXType.Int16,3,0) ,new ParDef("IaeCampo1L",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeNomApli",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeNomServ",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeNroPort",GXType.Int32,6,0){Nullable=true} ,new ParDef("IaeValBase",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeIndProt",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeIndRequ",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeCodUsua",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeValSenh",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeTipMeto",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeCampo2L",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeInd1Liv",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeInd2Liv",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeDscIden",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeInd3Liv",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeInd4Liv",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeDscEnde",GXType.VarChar,255,0)};
            // The update lists the 17 SET values first and the key last, in the same order as the
            // placeholders in its text, so the key goes into the WHERE clause.
            Object[] prm7 = new Object[] {new ParDef("IaeCampo1L",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeNomApli",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeNomServ",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeNroPort",GXType.Int32,6,0){Nullable=true} ,new ParDef("IaeValBase",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeIndProt",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeIndRequ",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeCodUsua",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeValSenh",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeTipMeto",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeCampo2L",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeInd1Liv",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeInd2Liv",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeDscIden",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeInd3Liv",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeInd4Liv",GXType.VarChar,255,0){Nullable=true} ,new ParDef("IaeDscEnde",GXType.VarChar,255,0) ,new ParDef("IaeTipInte",GXType.Int16,3,0)};
            Object[] prm8 = new Object[] {new ParDef("IaeTipInte",GXType.Int16,3,0)};
            // Cursor 9 reads every row and takes no parameter.
            Object[] prm9 = new Object[] {};
            // Names run from T003W2 to T003W11 for indexes 0 to 9. Cursor 0 ends in FOR UPDATE, so
            // the row it reads stays locked until the transaction ends; 1 and 2 read the same
            // columns without a lock. Cursors 4 and 5 sort ascending and descending, so their
            // first row is the nearest type above or below. For example, from type 5 with types 3,
            // 5 and 8 stored, cursor 4 gives 8 and cursor 5 gives 3; at either end no row comes
            // back.
            def = new CursorDef[] {
                new CursorDef("T003W2", "SELECT IaeTipInte, IaeCampo1L, IaeNomApli, IaeNomServ, IaeNroPort, IaeValBase, IaeIndProt, IaeIndRequ, IaeCodUsua, IaeValSenh, IaeTipMeto, IaeCampo2L, IaeInd1Liv, IaeInd2Liv, IaeDscIden, IaeInd3Liv, IaeInd4Liv, IaeDscEnde FROM IntegracaoKohaErp WHERE IaeTipInte = @IaeTipInte FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prm0,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003W3", "SELECT IaeTipInte, IaeCampo1L, IaeNomApli, IaeNomServ, IaeNroPort, IaeValBase, IaeIndProt, IaeIndRequ, IaeCodUsua, IaeValSenh, IaeTipMeto, IaeCampo2L, IaeInd1Liv, IaeInd2Liv, IaeDscIden, IaeInd3Liv, IaeInd4Liv, IaeDscEnde FROM IntegracaoKohaErp WHERE IaeTipInte = @IaeTipInte",true, GxErrorMask.GX_NOMASK, false, this,prm1,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003W4", "SELECT IaeTipInte, IaeCampo1L, IaeNomApli, IaeNomServ, IaeNroPort, IaeValBase, IaeIndProt, IaeIndRequ, IaeCodUsua, IaeValSenh, IaeTipMeto, IaeCampo2L, IaeInd1Liv, IaeInd2Liv, IaeDscIden, IaeInd3Liv, IaeInd4Liv, IaeDscEnde FROM IntegracaoKohaErp WHERE IaeTipInte = @IaeTipInte ORDER BY IaeTipInte",true, GxErrorMask.GX_NOMASK, false, this,prm2,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003W5", "SELECT IaeTipInte FROM IntegracaoKohaErp WHERE IaeTipInte = @IaeTipInte",true, GxErrorMask.GX_NOMASK, false, this,prm3,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003W6", "SELECT IaeTipInte FROM IntegracaoKohaErp WHERE IaeTipInte > @IaeTipInte ORDER BY IaeTipInte",true, GxErrorMask.GX_NOMASK, false, this,prm4,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003W7", "SELECT IaeTipInte FROM IntegracaoKohaErp WHERE IaeTipInte < @IaeTipInte ORDER BY IaeTipInte DESC",true, GxErrorMask.GX_NOMASK, false, this,prm5,1, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T003W8", "INSERT INTO IntegracaoKohaErp(IaeTipInte, IaeCampo1L, IaeNomApli, IaeNomServ, IaeNroPort, IaeValBase, IaeIndProt, IaeIndRequ, IaeCodUsua, IaeValSenh, IaeTipMeto, IaeCampo2L, IaeInd1Liv, IaeInd2Liv, IaeDscIden, IaeInd3Liv, IaeInd4Liv, IaeDscEnde) VALUES(@IaeTipInte, @IaeCampo1L, @IaeNomApli, @IaeNomServ, @IaeNroPort, @IaeValBase, @IaeIndProt, @IaeIndRequ, @IaeCodUsua, @IaeValSenh, @IaeTipMeto, @IaeCampo2L, @IaeInd1Liv, @IaeInd2Liv, @IaeDscIden, @IaeInd3Liv, @IaeInd4Liv, @IaeDscEnde)", GxErrorMask.GX_NOMASK,prm6)
               ,new CursorDef("T003W9", "UPDATE IntegracaoKohaErp SET IaeCampo1L=@IaeCampo1L, IaeNomApli=@IaeNomApli, IaeNomServ=@IaeNomServ, IaeNroPort=@IaeNroPort, IaeValBase=@IaeValBase, IaeIndProt=@IaeIndProt, IaeIndRequ=@IaeIndRequ, IaeCodUsua=@IaeCodUsua, IaeValSenh=@IaeValSenh, IaeTipMeto=@IaeTipMeto, IaeCampo2L=@IaeCampo2L, IaeInd1Liv=@IaeInd1Liv, IaeInd2Liv=@IaeInd2Liv, IaeDscIden=@IaeDscIden, IaeInd3Liv=@IaeInd3Liv, IaeInd4Liv=@IaeInd4Liv, IaeDscEnde=@IaeDscEnde WHERE IaeTipInte = @IaeTipInte", GxErrorMask.GX_NOMASK,prm7)
               ,new CursorDef("T003W10", "DELETE FROM IntegracaoKohaErp WHERE IaeTipInte = @IaeTipInte", GxErrorMask.GX_NOMASK,prm8)
               ,new CursorDef("T003W11", "SELECT IaeTipInte FROM IntegracaoKohaErp ORDER BY IaeTipInte",true, GxErrorMask.GX_NOMASK, false, this,prm9,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into the buffers the caller bound. Each buf entry
      /// is a one-element array of the column's type, written at [0], and columns are read by their
      /// 1-based position in the SELECT list. A nullable column is followed by a bool entry that
      /// receives wasNull for it, so buffer numbers run ahead of column numbers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursors 6-8, and any number not listed, match no case and leave the buffers as they
         // were.
         switch ( cursor )
         {
            // Cursors 0-2 select the same 18 columns in the same order, so they share one layout
            // of 34 buffers. The short key is at 0, then each of columns 2-17 takes a value and
            // its null flag, and IaeDscEnde sits at 33 without a flag. For example, column 5, the
            // port, goes to buf[7] as an int with its flag at buf[8].
            case 0 :
            case 1 :
            case 2 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((String[]) buf[3])[0] = rslt.getVarchar(3);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               ((String[]) buf[5])[0] = rslt.getVarchar(4);
               ((bool[]) buf[6])[0] = rslt.wasNull(4);
               ((int[]) buf[7])[0] = rslt.getInt(5);
               ((bool[]) buf[8])[0] = rslt.wasNull(5);
               ((String[]) buf[9])[0] = rslt.getVarchar(6);
               ((bool[]) buf[10])[0] = rslt.wasNull(6);
               ((String[]) buf[11])[0] = rslt.getVarchar(7);
               ((bool[]) buf[12])[0] = rslt.wasNull(7);
               ((String[]) buf[13])[0] = rslt.getVarchar(8);
               ((bool[]) buf[14])[0] = rslt.wasNull(8);
               ((String[]) buf[15])[0] = rslt.getVarchar(9);
               ((bool[]) buf[16])[0] = rslt.wasNull(9);
               ((String[]) buf[17])[0] = rslt.getVarchar(10);
               ((bool[]) buf[18])[0] = rslt.wasNull(10);
               ((String[]) buf[19])[0] = rslt.getVarchar(11);
               ((bool[]) buf[20])[0] = rslt.wasNull(11);
               ((String[]) buf[21])[0] = rslt.getVarchar(12);
               ((bool[]) buf[22])[0] = rslt.wasNull(12);
               ((String[]) buf[23])[0] = rslt.getVarchar(13);
               ((bool[]) buf[24])[0] = rslt.wasNull(13);
               ((String[]) buf[25])[0] = rslt.getVarchar(14);
               ((bool[]) buf[26])[0] = rslt.wasNull(14);
               ((String[]) buf[27])[0] = rslt.getVarchar(15);
               ((bool[]) buf[28])[0] = rslt.wasNull(15);
               ((String[]) buf[29])[0] = rslt.getVarchar(16);
               ((bool[]) buf[30])[0] = rslt.wasNull(16);
               ((String[]) buf[31])[0] = rslt.getVarchar(17);
               ((bool[]) buf[32])[0] = rslt.wasNull(17);
               ((String[]) buf[33])[0] = rslt.getVarchar(18);
               return;
            // Cursors 3, 4, 5 and 9 select only IaeTipInte, so they fill just buf[0]: the key
            // found for 3, the neighbouring type for 4 and 5, and each type in turn for 9.
            case 3 :
            case 4 :
            case 5 :
            case 9 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
         }
      }
   }
}
