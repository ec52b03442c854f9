/*
 * Defines the only cursor, which reads parameter record 1 from table cpt005 and returns its ParCod
 * and ParInd5 columns. The query takes no parameters and is capped at one row with Oracle's
 * rownum.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
   public class retornaparametrotipoordenacao__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01KC2;
            prmP01KC2 = new Object[] {
            } ;
            def = new CursorDef[] {
                new CursorDef("P01KC2", "SELECT * FROM (SELECT ParCod, ParInd5 FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01KC2, 1,GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // ParCod is read as a short into buf[0], and ParInd5 as a one-character string into
               // buf[1].
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  return;
         }
      }

      /// <summary>
      /// Empty because the query has no bound parameters.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }

   }

}
