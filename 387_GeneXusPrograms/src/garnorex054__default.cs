/*
 * Defines one database read: a query on Emt011 that finds the row whose UsbCod equals a
 * 14-character parameter and returns at most one row with UsbCod and UsbNom. getCursors builds the
 * cursor list from a static definition array, setParameters binds the key before the query runs,
 * and getResults copies the two columns into the caller's buffers.
 */
using GeneXus.Data;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class garnorex054__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor [] getCursors( )
      {
         cursorDefinitions();
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[1];
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         // The definitions are built once and kept in a static field shared by all instances, so
         // later calls reuse them.
         if ( def == null )
         {
            Object[] defparms;
            defparms = new Object[]{
            new Object[]{"UsbCod",GeneXus.Data.GXType.NChar,14,0}
            };
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P004X2", "SELECT * FROM (SELECT UsbCod, UsbNom FROM Emt011 WHERE UsbCod = :UsbCod ORDER BY UsbCod) WHERE rownum <= 1 ", false, GeneXus.Data.GxErrorMask.GX_NOMASK | GeneXus.Data.GxErrorMask.GX_MASKLOOPLOCK, false, this,defparms, (short)1,GeneXus.Data.GxCacheFrequency.OFF ,false, true )
             };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as 14 characters and column 2 as 80, each into slot 0 of a
               // string array in buf, so buf must hold two string arrays.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
