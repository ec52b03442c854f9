/*
 * Data-store helper with one parameterless cursor that reads the parameter row with code 1 from
 * cpt005 and returns its code and its ParCampo1L field.
 */
using System;
using GeneXus.Data;

namespace GeneXus.Programs {
   public class retornadddpadraodosparametros__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[1];
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         // The definitions are static and built on first use, so every instance shares them;
         // getCursors still creates a fresh cursor object on each call.
         if ( def == null )
         {
            Object[] prmP01V62;
            prmP01V62 = new Object[] {
            };
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P01V62", "SELECT ParCod, ParCampo1L FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01V62, 1,GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer 0 receives the code as a short and buffer 1 receives the text, read with a
               // length of 100.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  return;
      }
   }

   public void setParameters( int cursor ,
                              GeneXus.Data.NTier.IFieldSetter stmt ,
                              Object[] parms )
   {
      // No case is needed, since the query takes no parameters.
      switch ( cursor )
      {
      }
   }

}




}
