/*
 * Defines one query that fetches, for a given AcoNro, the T0072 row with the highest SacNro
 * together with its SacNom. getCursors builds the cursor from a definition held in a static field,
 * setParameters binds the AcoNro value, and getResults copies the single row into the caller's
 * buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class proximasubareaconhecimento__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new ForEachCursor(def[0]);
         return cursors ;
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP017L2;
            prmP017L2 = new Object[] {
            new ParDef("AV8AcoNro",GXType.Int16,3,0)
            };
            // Rows are sorted by SacNro descending and rownum <= 1 keeps only the first, so SacNro
            // values 1, 4 and 9 under one AcoNro return the row with 9; when nothing matches, the
            // cursor yields no row.
            def= new CursorDef[] {
                new CursorDef("P017L2", "SELECT * FROM (SELECT AcoNro, SacNom, SacNro FROM T0072 WHERE AcoNro = :AV8AcoNro ORDER BY AcoNro, SacNro DESC) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP017L2, 1,GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      /// <summary>
      /// Column order follows the select list: AcoNro, then SacNom read as up to 50 characters,
      /// then SacNro.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
      }
   }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The boxed parameter must be a short to match the Int16 definition, because
                  // unboxing to short fails for any other boxed type.
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
      }
   }

}

}
