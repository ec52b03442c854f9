/*
               File: JALDATOR_Default
        Description: Process 1
       Program type: Main program
          Main DBMS: Oracle
*/
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Fetches from Oracle the row of T0048 with the lowest UndCod whose UndInd1 is 'S', at most one
   /// row via rownum. getCursors wraps a lazily built static definition in a ForEachCursor, and
   /// getResults unpacks each fetched row into caller buffers.
   /// </summary>
   public class jaldator__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new ForEachCursor(def[0]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         // The definition array is built on the first call only; later calls reuse it.
         if ( def == null )
         {
            object[] noParms = new object[] {};
            def = new CursorDef[] {
                new CursorDef("H00DJ2", "SELECT * FROM (SELECT UndCod, UndInd1 FROM T0048 WHERE UndInd1 = 'S' ORDER BY UndCod) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, noParms, 1,GxCacheFrequency.OFF,false , true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              object[] buf )
      {
         switch ( cursor )
         {
         // Fills three buffers: UndCod as a short, UndInd1 as a one-character string, and a flag
         // that is true when UndInd1 was null.
         case 0 :
            ((short[]) buf[0])[0] = rslt.getShort(1);
            ((string[]) buf[1])[0] = rslt.getString(2, 1);
            ((bool[]) buf[2])[0] = rslt.wasNull(2);
            break;
         }
      }

      /// <summary>
      /// The query takes no parameters, so nothing is bound.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 object[] parms )
      {
      }

   }
}
