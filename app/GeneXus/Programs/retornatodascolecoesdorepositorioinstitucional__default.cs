/*
 * Defines the one query the data-store provider runs for the collections listing, and binds its
 * single filter parameter and seven result columns. The filter value is sent into the SQL and
 * compared there, so one statement covers both the 'Todas' case and the panel-only case with no
 * branching in C#. The definitions are built once into a static array and wrapped in a new
 * ForEachCursor each time getCursors is called.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursor of retornatodascolecoesdorepositorioinstitucional: the collections (T0127 elements of type COL)
   /// of the whole repository, all of them when the filter is 'Todas', else only those shown on the panel
   /// (RpiInd1 'S'), in element number order.
   /// </summary>
   public class retornatodascolecoesdorepositorioinstitucional__default : DataStoreHelperBase, IDataStoreHelper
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
            Object[] prmP01VO2 = new Object[] {
            new Object[] {"AV13ParmTipFiltroColecoes",GXType.Char,20,0}
            };
            def = new CursorDef[] {
                new CursorDef("P01VO2", "SELECT RpiInd1, RpiNom, RpiDscGera, RpiNroElem, RpiQtdDocu, RpiNroSequ, RpiTipElem FROM T0127 WHERE (RpiTipElem = 'COL') AND ( :AV13ParmTipFiltroColecoes = 'Todas' or RpiInd1 = 'S') ORDER BY RpiNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01VO2, 100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are copied in SELECT order into buf[0] through buf[6]. RpiDscGera is read
               // as a varchar with no length, and the other text columns are read at fixed widths
               // of 1, 100 and 3.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 3);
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
                  // The filter is bound as a character value at position 1, the query's only
                  // placeholder.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }
   }

}
