/*
 * Runs one parameterized query that reads a user row from T0017 by a six-character code. It also
 * moves that query's parameter and columns between the data layer's object arrays and the
 * database. getCursors builds the cursor from static definitions created on first use.
 * setParameters binds the code before the query runs, and getResults copies each fetched row into
 * the caller's buffers.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
using System;

namespace GeneXus.Programs {
public class quariren050__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
   private static CursorDef[] def;
   public ICursor[] getCursors( )
   {
      cursorDefinitions();
      Cursor[] cursors = new Cursor[1] ;
      cursors[0] = (Cursor) ( new ForEachCursor(def[0]));
      return cursors ;
   }

   private  void cursorDefinitions( )
   {
      // The definitions are kept in a static field, so they are built once and then shared by all
      // instances.
      if ( def == null )
      {
         Object[] prmH00522;
         prmH00522 = new Object[] {
         new Object[] {"AV134UsuCo",OracleDbType.Char,6,0}
         };
         def= new CursorDef[] {
             new CursorDef("H00522", "SELECT UsuCod, UsuNom, UsuDesSenh FROM T0017 WHERE UsuCod = :AV134UsuCo ORDER BY UsuCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00522, 1,0,false,true)
         };
      }
   }

   public  void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
   {
      switch ( cursor )
      {
            // Each value goes into the first slot of its buffer array, with the name and password
            // column's null flags placed directly after them.
            case 0 :
               ((string[]) buf[0])[0] = rslt.getString(1, 6);
               ((string[]) buf[1])[0] = rslt.getString(2, 35);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               ((string[]) buf[3])[0] = rslt.getString(3, 10);
               ((bool[]) buf[4])[0] = rslt.wasNull(3);
               break;
      }
   }

   public  void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               // Position 1 binds the only placeholder, :AV134UsuCo.
               stmt.SetParameterChar(1, (string)parms[0]);
               break;
      }
   }

}

}
