/*
 * Two read-only queries, neither with parameters: every CPT005 row in ParCod order, and the one
 * GST017 row whose code is CORBACKWEB. getCursors builds the shared definitions on first use and
 * wraps each in a ForEachCursor. The array position of each cursor is the number getResults
 * switches on when it copies a fetched row into the caller's one-element arrays.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Search page start: the parameter row of CPT005 (login required flag) and the background colour setting CORBACKWEB of GST017.
   /// </summary>
   public class quariren082__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so one set of definitions is shared by every instance and built by the first
      /// getCursors call. Index 0 is the CPT005 query and index 1 the GST017 query.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH009B2;
            prmH009B2 = new Object[] {
            };
            Object[] prmH009B3;
            prmH009B3 = new Object[] {
            };
            def = new CursorDef[] {
                 new CursorDef("H009B2", "SELECT ParCod, ParDesEndE, ParIndLogi FROM CPT005 ORDER BY ParCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009B2, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H009B3", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'CORBACKWEB' ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009B3, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each nullable column is followed by its wasNull flag, so cursor 0 fills five
               // slots: code, text, the text's flag, indicator, the indicator's flag.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Neither query has a placeholder, so no case matches and nothing is bound.
         switch ( cursor )
         {
         }
      }

   }

}
