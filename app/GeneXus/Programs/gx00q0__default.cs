/*
 * Defines two Oracle queries over table T0033 that share one set of four filters: one fetches
 * matching rows ordered by PlrTip then PlrNro, and the other counts them. getCursors builds both
 * definitions once into a static array and wraps each in a ForEachCursor. setParameters binds the
 * filter values in the same order for both cursors, and getResults copies each fetched row into
 * caller-supplied one-element arrays, chosen by cursor index.
 */
using System;
using Oracle.DataAccess.Client;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;


namespace GeneXus.Programs {
   public class gx00q0__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by all instances and stays null until the first getCursors call fills it.
      /// </summary>
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         // Must run before def is indexed, because def is still null until this call builds it.
         cursorDefinitions();
         return new Cursor[]{
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmB;
	    // Each entry gives the name, Oracle type, size and scale, in the order the placeholders
	    // appear in the SQL.
	    prmB = new Object[] {
            new Object[]{"lV6cPlrTip",OracleDbType.Char,1,0} ,
            new Object[]{"AV7cPlrNro",OracleDbType.Int32,7,0} ,
            new Object[]{"lV8cPlrDes",OracleDbType.Char,40,0} ,
            new Object[]{"lV9cPlrDesInvertida",OracleDbType.Char,40,0}
            } ;
            Object[] prmB1;
	    prmB1 = new Object[] {
            new Object[]{"lV6cPlrTip",OracleDbType.Char,1,0} ,
            new Object[]{"AV7cPlrNro",OracleDbType.Int32,7,0} ,
            new Object[]{"lV8cPlrDes",OracleDbType.Char,40,0} ,
            new Object[]{"lV9cPlrDesInvertida",OracleDbType.Char,40,0}
            } ;
            // The 11 given to the row cursor matches its FIRST_ROWS(11) hint, while the count
            // cursor returns one row. The three text filters use like, so wildcards in their
            // values widen the match.
            def= new CursorDef[] {
                new CursorDef("H00B02", "SELECT /*+ FIRST_ROWS(11) */ PlrDesInve, PlrDes, PlrNro, PlrTip FROM T0033 WHERE (PlrTip like :lV6cPlrTip) AND (PlrNro >= :AV7cPlrNro) AND (PlrDes like :lV8cPlrDes) AND (PlrDesInve like :lV9cPlrDesInvertida) ORDER BY PlrTip, PlrNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmB, 11,0,false,false )
               ,new CursorDef("H00B03", "SELECT COUNT(*) FROM T0033 WHERE (PlrTip like :lV6cPlrTip) AND (PlrNro >= :AV7cPlrNro) AND (PlrDes like :lV8cPlrDes) AND (PlrDesInve like :lV9cPlrDesInvertida) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmB1, 1,0,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The slots in buf follow the SELECT column order, so PlrDesInve goes to buf[0] and
               // PlrTip to buf[3].
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 40);
                  ((String[]) buf[1])[0] = rslt.getString(2, 40);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((String[]) buf[3])[0] = rslt.getString(4, 1);
                  break;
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
               // Positions 1 to 4 follow the placeholder order. parms must hold strings at indexes
               // 0, 2 and 3 and an int at index 1, or the casts throw.
               case 0 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameterChar(3, (String)parms[2]);
                  stmt.SetParameterChar(4, (String)parms[3]);
                  break;
               // Uses the same binding as cursor 0, so the count covers exactly the rows the first
               // query filters.
               case 1 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameterChar(3, (String)parms[2]);
                  stmt.SetParameterChar(4, (String)parms[3]);
                  break;
         }
      }

   }

}
