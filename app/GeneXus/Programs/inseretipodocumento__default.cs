/*
 * Holds the two SQL statements of inseretipodocumento, built once into the static def array. It
 * copies the lookup's single column into the caller's buffer.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of inseretipodocumento: 0 the document type of a code, 1 the new type with its marks.
   /// </summary>
   public class inseretipodocumento__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The position in this array is the cursor number the caller passes. The insert is an
         // UpdateCursor because it returns no rows.
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new UpdateCursor(def[1])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The code is a text of up to 3 characters. The insert binds its six values in the
            // order of its column list.
            Object[] prm0 = new Object[] {new ParDef("TidCod",GXType.VarChar,3,0)};
            Object[] prm1 = new Object[] {new ParDef("TidCod",GXType.VarChar,3,0) ,new ParDef("TidDes",GXType.VarChar,50,0) ,new ParDef("TidIndExig",GXType.VarChar,1,0) ,new ParDef("TidInd2",GXType.VarChar,1,0) ,new ParDef("TidIndModo",GXType.VarChar,1,0) ,new ParDef("TidIndNroT",GXType.VarChar,1,0)};
            def = new CursorDef[] {
                new CursorDef("P00W52", "SELECT TidCod FROM T0001 WHERE TidCod = @TidCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prm0,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00W53", "INSERT INTO T0001(TidCod, TidDes, TidIndExig, TidInd2, TidIndModo, TidIndNroT) VALUES(@TidCod, @TidDes, @TidIndExig, @TidInd2, @TidIndModo, @TidIndNroT)", GxErrorMask.GX_NOMASK,prm1)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // Only cursor 0 returns a row, so the insert needs no case.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               return;
         }
      }
   }
}
