/*
 * Reads one T0017 row by its code. The single cursor takes the code as its only parameter and
 * returns the code and the name, with a flag telling whether the name was null.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// About page: the name of the logged operator from T0017.
   /// </summary>
   public class quariren084__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH009V2;
            prmH009V2 = new Object[] {
            new ParDef("AV14UsuCod",GXType.Char,10,0)
            };
            // The :AV14UsuCod placeholder is filled by setParameters from parms[0]. A code with no
            // matching row yields no rows.
            def = new CursorDef[] {
                 new CursorDef("H009V2", "SELECT UsuCod, UsuNom FROM T0017 WHERE UsuCod = :AV14UsuCod ORDER BY UsuCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009V2, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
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
                  // Position 1 is the query's only placeholder, and the cast throws if the caller
                  // passes anything but a string.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
