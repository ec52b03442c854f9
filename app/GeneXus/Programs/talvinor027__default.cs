/*
 * Holds the two read-only, parameterless queries of talvinor027 on table T0030. Cursor 0 lists
 * PldDesNota and PldNom ordered by PldNom, and cursor 1 counts all rows. getResults fills the
 * caller's buffer according to the cursor index.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of talvinor027: the stop-word rows of the grid and their count.
   /// </summary>
   public class talvinor027__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built once into the static def; the position in this array is the cursor number that
         // getResults and setParameters switch on.
         if ( def == null )
         {
            Object[] prmH00152;
            prmH00152 = new Object[] {

            };
            Object[] prmH00153;
            prmH00153 = new Object[] {

            };
            def= new CursorDef[] {
             new CursorDef("H00152", "SELECT PldDesNota, PldNom FROM T0030 ORDER BY PldNom",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00152,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("H00153", "SELECT COUNT(*) FROM T0030",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00153,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // PldDesNota may be null, so its flag takes buf[1] and PldNom moves to buf[2]; the
               // values are read as strings of 250 and 30 characters.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 250);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 30);
                  return;
               // COUNT(*) returns one row, even on an empty table, so buf[0] receives 0 rather
               // than no value.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Neither query has placeholders, so no cursor binds anything.
         switch ( cursor )
         {
         }
      }

   }
}
