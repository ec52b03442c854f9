/*
 * Looks up a row in T0002 whose IdiDes equals a 30-character description and returns at most one
 * row. getCursors builds the shared cursor definition on first use, setParameters binds the
 * description, and getResults copies IdiDes and IdiCod into caller buffers.
 */
using System;
using Oracle.DataAccess.Client;
using GeneXus.Data;

namespace GeneXus.Programs {
   public class checaseidiomaexiste__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares the definitions that cursorDefinitions builds.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public  GeneXus.Data.NTier.ICursor[]  getCursors( )
      {
         cursorDefinitions();
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[1];
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         // Built only on the first call; later calls reuse the same array.
         if ( def == null )
         {
            Object[] prmP01872;
            prmP01872 = new Object[] {
            new object[] {"AV12ParmDscIdioma",OracleDbType.Char,30,0}
            } ;
            // The inner query sorts by IdiCod before rownum is applied, so the one row kept has
            // the lowest code for that description.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P01872", "SELECT * FROM (SELECT IdiDes, IdiCod FROM T0002 WHERE IdiDes = :AV12ParmDscIdioma ORDER BY IdiCod) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01872,1,0,false,true)
             };
         }
      }

      public  void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
      {
         switch ( cursor )
         {
               // Slot 0 receives IdiDes (30 chars) and slot 1 receives IdiCod (3 chars), each
               // written to element 0 of a string array.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 30);
                  ((string[]) buf[1])[0] = rslt.getString(2, 3);
                  break;
               default:
                  break;
         }
      }

      public void setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter stmt ,  Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Position 1 is the single declared parameter, :AV12ParmDscIdioma.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
               default:
                  break;
         }
      }

      public checaseidiomaexiste__default()
        : base()
      {
      }

   }

}
