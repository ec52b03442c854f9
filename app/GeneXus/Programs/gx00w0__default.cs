/*
 * Defines two Oracle queries over table T0040 with the same four filters, binds their filter
 * values and copies fetched columns into caller buffers. getCursors builds the definitions once
 * and wraps each in a ForEachCursor. The data layer then calls setParameters before running a
 * cursor and getResults for each row, both keyed by the same cursor index. Cursor 0 returns
 * matching rows ordered by FunCod, and cursor 1 counts them.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs
{
   public class gx00w0__default : DataStoreHelperBase , IDataStoreHelper
   {
      public ICursor[] getCursors()
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[2];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         return cursors;
      }

      /// <summary>
      /// Static, so the definitions are shared by every instance; the null check in
      /// cursorDefinitions builds them only on the first call.
      /// </summary>
      private static CursorDef[] def;

      private void cursorDefinitions()
      {
         if ( def == null )
         {
            Object[] prmH00AQ2;
            // Each entry holds a name, Oracle type, length and scale; the order must match the
            // positional SetParameter calls below.
            prmH00AQ2 = new Object[] {
            new Object[] {"AV6cFunCod",OracleDbType.Int16,4,0} ,
            new Object[] {"lV7cFunNom",OracleDbType.Char,30,0} ,
            new Object[] {"lV8cFunDesAbreviatura",OracleDbType.Char,12,0} ,
            new Object[] {"lV9cFunTipRelacionamento",OracleDbType.Char,1,0}
            };
            Object[] prmH00AQ3;
            prmH00AQ3 = new Object[] {
            new Object[] {"AV6cFunCod",OracleDbType.Int16,4,0} ,
            new Object[] {"lV7cFunNom",OracleDbType.Char,30,0} ,
            new Object[] {"lV8cFunDesAbreviatura",OracleDbType.Char,12,0} ,
            new Object[] {"lV9cFunTipRelacionamento",OracleDbType.Char,1,0}
            };
            // FunCod is a lower bound, while the three text columns use LIKE, so callers pass
            // patterns. The identical WHERE clauses keep the count consistent with the listing.
            def= new CursorDef[] {
                new CursorDef("H00AQ2", "SELECT /*+ FIRST_ROWS(11) */ FunTipRela, FunDesAbre, FunNom, FunCod FROM T0040 WHERE (FunCod >= :AV6cFunCod) AND (FunNom like :lV7cFunNom) AND (FunDesAbre like :lV8cFunDesAbreviatura) AND (FunTipRela like :lV9cFunTipRelacionamento) ORDER BY FunCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AQ2, 11,0,false,false )
               ,new CursorDef("H00AQ3", "SELECT COUNT(*) FROM T0040 WHERE (FunCod >= :AV6cFunCod) AND (FunNom like :lV7cFunNom) AND (FunDesAbre like :lV8cFunDesAbreviatura) AND (FunTipRela like :lV9cFunTipRelacionamento) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AQ3, 1,0,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Slots follow the select order: FunTipRela (length 1), FunDesAbre (12), FunNom
               // (30), FunCod. Each value goes into element 0 of a caller-owned array.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  break;
               // The count query yields one integer column.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // parms[0] must be a boxed short, because unboxing any other type throws
                  // InvalidCastException.
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  break;
         }
      }
   }
}
