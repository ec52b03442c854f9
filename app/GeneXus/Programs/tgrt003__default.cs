/*
 * Defines the Oracle SQL used to read, navigate, lock, insert, update and delete rows of table
 * Grt003, whose rows are keyed by the pair TgeCodTabe and TgeCodChav and carry one value column,
 * TgeValCont. A cursor index ties the members together: getCursors wraps each statement in a
 * cursor at the same position as its definition in def, and setParameters and getResults switch on
 * that same index to bind inputs and copy result columns. The definitions are built lazily into a
 * static array, so they are created once and then shared by every instance.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs
{
   /// <summary>
   /// Acts as the data-store helper that the cursor framework calls back into, through
   /// IDataStoreHelper, to bind parameters and read rows.
   /// </summary>
   public class tgrt003__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Null until the first cursorDefinitions call, and left unchanged after that.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         // Must run first, because def is still null until cursorDefinitions builds it.
         cursorDefinitions( );
         // Array position is the cursor number used by setParameters and getResults. Positions 7
         // to 9 hold the INSERT, UPDATE and DELETE statements, so they get UpdateCursor. Every
         // other position is a query and gets ForEachCursor.
         return new ICursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new ForEachCursor(def[10])
       };
    }

    private void cursorDefinitions( )
    {
      // Skips the rebuild once def exists, so every later call reuses the same definitions.
      if ( def == null )
      {
         Object[] prmT002E2;
         // Each entry gives a placeholder name, its Oracle type and its declared length. The
         // lengths 10 and 30 match the sizes that getResults reads back for the two key columns.
         prmT002E2 = new Object[] {
         new Object[] {"TgeCodTabe",OracleDbType.Char,10,0} ,
         new Object[] {"TgeCodChav",OracleDbType.Char,30,0}
         };
         Object[] prmT002E3;
         prmT002E3 = new Object[] {
         new Object[] {"TgeCodTabe",OracleDbType.Char,10,0} ,
         new Object[] {"TgeCodChav",OracleDbType.Char,30,0}
         };
         Object[] prmT002E4;
         prmT002E4 = new Object[] {
         new Object[] {"TgeCodTabe",OracleDbType.Char,10,0} ,
         new Object[] {"TgeCodChav",OracleDbType.Char,30,0}
         };
         Object[] prmT002E5;
         prmT002E5 = new Object[] {
         new Object[] {"TgeCodTabe",OracleDbType.Char,10,0} ,
         new Object[] {"TgeCodChav",OracleDbType.Char,30,0}
         };
         Object[] prmT002E6;
         prmT002E6 = new Object[] {
         new Object[] {"TgeCodTabe",OracleDbType.Char,10,0} ,
         new Object[] {"TgeCodChav",OracleDbType.Char,30,0}
         };
         Object[] prmT002E7;
         prmT002E7 = new Object[] {
         new Object[] {"TgeCodTabe",OracleDbType.Char,10,0} ,
         new Object[] {"TgeCodChav",OracleDbType.Char,30,0}
         };
         Object[] prmT002E8;
         prmT002E8 = new Object[] {
         new Object[] {"TgeCodTabe",OracleDbType.Char,10,0} ,
         new Object[] {"TgeCodChav",OracleDbType.Char,30,0}
         };
         Object[] prmT002E9;
         // Lists the key columns first and the value column last, matching the column order of the
         // INSERT.
         prmT002E9 = new Object[] {
         new Object[] {"TgeCodTabe",OracleDbType.Char,10,0} ,
         new Object[] {"TgeCodChav",OracleDbType.Char,30,0} ,
         new Object[] {"TgeValCont",OracleDbType.Char,200,0}
         };
         Object[] prmT002E10;
         // Puts the value column first because the UPDATE uses it in SET before the key
         // placeholders in WHERE.
         prmT002E10 = new Object[] {
         new Object[] {"TgeValCont",OracleDbType.Char,200,0} ,
         new Object[] {"TgeCodTabe",OracleDbType.Char,10,0} ,
         new Object[] {"TgeCodChav",OracleDbType.Char,30,0}
         };
         Object[] prmT002E11;
         prmT002E11 = new Object[] {
         new Object[] {"TgeCodTabe",OracleDbType.Char,10,0} ,
         new Object[] {"TgeCodChav",OracleDbType.Char,30,0}
         };
         Object[] prmT002E12;
         // Stays empty because the full-table scan T002E12 has no WHERE clause.
         prmT002E12 = new Object[] {
         };
         // T002E2 and T002E8 lock the row with FOR UPDATE NOWAIT, so a row already locked
         // elsewhere fails at once instead of waiting. T002E6 and T002E7 find the next and
         // previous key in the composite order and keep only one row. For example, with keys
         // (A,2), (A,5) and (B,1), starting from (A,5) the next key is (B,1) and the previous key
         // is (A,2).
         def= new CursorDef[] {
             new CursorDef("T002E2", "SELECT TgeCodTabe, TgeCodChav, TgeValCont FROM Grt003 WHERE TgeCodTabe = :TgeCodTabe AND TgeCodChav = :TgeCodChav  FOR UPDATE OF TgeValCont NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002E2,1, 0,true,false )
            ,new CursorDef("T002E3", "SELECT TgeCodTabe, TgeCodChav, TgeValCont FROM Grt003 WHERE TgeCodTabe = :TgeCodTabe AND TgeCodChav = :TgeCodChav ", true, GxErrorMask.GX_NOMASK, false, this,prmT002E3,1, 0,true,false )
            ,new CursorDef("T002E4", "SELECT /*+ FIRST_ROWS(10) */ TM1.TgeCodTabe, TM1.TgeCodChav, TM1.TgeValCont FROM Grt003 TM1 WHERE TM1.TgeCodTabe = :TgeCodTabe and TM1.TgeCodChav = :TgeCodChav ORDER BY TM1.TgeCodTabe, TM1.TgeCodChav ", true, GxErrorMask.GX_NOMASK, false, this,prmT002E4,10, 0,true,false )
            ,new CursorDef("T002E5", "SELECT /*+ FIRST_ROWS(1) */ TgeCodTabe, TgeCodChav FROM Grt003 WHERE TgeCodTabe = :TgeCodTabe AND TgeCodChav = :TgeCodChav ", true, GxErrorMask.GX_NOMASK, false, this,prmT002E5,1, 0,true,false )
            ,new CursorDef("T002E6", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ TgeCodTabe, TgeCodChav FROM Grt003 WHERE ( TgeCodTabe > :TgeCodTabe or TgeCodTabe = :TgeCodTabe and TgeCodChav > :TgeCodChav) ORDER BY TgeCodTabe, TgeCodChav) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002E6,1, 0,true,true )
            ,new CursorDef("T002E7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ TgeCodTabe, TgeCodChav FROM Grt003 WHERE ( TgeCodTabe < :TgeCodTabe or TgeCodTabe = :TgeCodTabe and TgeCodChav < :TgeCodChav) ORDER BY TgeCodTabe DESC, TgeCodChav DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002E7,1, 0,true,true )
            ,new CursorDef("T002E8", "SELECT TgeCodTabe, TgeCodChav, TgeValCont FROM Grt003 WHERE TgeCodTabe = :TgeCodTabe AND TgeCodChav = :TgeCodChav  FOR UPDATE OF TgeValCont NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002E8,1, 0,true,false )
            ,new CursorDef("T002E9", "INSERT INTO Grt003 (TgeCodTabe, TgeCodChav, TgeValCont) VALUES (:TgeCodTabe, :TgeCodChav, :TgeValCont)", GxErrorMask.GX_NOMASK, prmT002E9)
            ,new CursorDef("T002E10", "UPDATE Grt003 SET TgeValCont=:TgeValCont  WHERE TgeCodTabe = :TgeCodTabe AND TgeCodChav = :TgeCodChav", GxErrorMask.GX_NOMASK, prmT002E10)
            ,new CursorDef("T002E11", "DELETE FROM Grt003  WHERE TgeCodTabe = :TgeCodTabe AND TgeCodChav = :TgeCodChav", GxErrorMask.GX_NOMASK, prmT002E11)
            ,new CursorDef("T002E12", "SELECT /*+ FIRST_ROWS(10) */ TgeCodTabe, TgeCodChav FROM Grt003 ORDER BY TgeCodTabe, TgeCodChav ", true, GxErrorMask.GX_NOMASK, false, this,prmT002E12,10, 0,true,false )
         };
      }
   }

   /// <summary>
   /// Copies the current row into slot 0 of each caller-supplied String array, reading columns by
   /// 1-based position. Cursors 3, 4, 5 and 10 select only the two key columns, so they fill just
   /// buf[0] and buf[1]. Cursors 7 to 9 return no rows, so they have no case here.
   /// </summary>
   public void getResults( int cursor ,
                             IFieldGetter rslt ,
                             Object[] buf )
   {
      switch ( cursor )
      {
            // Column widths 10, 30 and 200 match the declared parameter lengths of TgeCodTabe,
            // TgeCodChav and TgeValCont.
            case 0 :
               ((String[]) buf[0])[0] = rslt.getString(1, 10);
               ((String[]) buf[1])[0] = rslt.getString(2, 30);
               ((String[]) buf[2])[0] = rslt.getString(3, 200);
               break;
            case 1 :
               ((String[]) buf[0])[0] = rslt.getString(1, 10);
               ((String[]) buf[1])[0] = rslt.getString(2, 30);
               ((String[]) buf[2])[0] = rslt.getString(3, 200);
               break;
            case 2 :
               ((String[]) buf[0])[0] = rslt.getString(1, 10);
               ((String[]) buf[1])[0] = rslt.getString(2, 30);
               ((String[]) buf[2])[0] = rslt.getString(3, 200);
               break;
            case 3 :
               ((String[]) buf[0])[0] = rslt.getString(1, 10);
               ((String[]) buf[1])[0] = rslt.getString(2, 30);
               break;
            case 4 :
               ((String[]) buf[0])[0] = rslt.getString(1, 10);
               ((String[]) buf[1])[0] = rslt.getString(2, 30);
               break;
            case 5 :
               ((String[]) buf[0])[0] = rslt.getString(1, 10);
               ((String[]) buf[1])[0] = rslt.getString(2, 30);
               break;
            case 6 :
               ((String[]) buf[0])[0] = rslt.getString(1, 10);
               ((String[]) buf[1])[0] = rslt.getString(2, 30);
               ((String[]) buf[2])[0] = rslt.getString(3, 200);
               break;
            case 10 :
               ((String[]) buf[0])[0] = rslt.getString(1, 10);
               ((String[]) buf[1])[0] = rslt.getString(2, 30);
               break;
      }
   }

   /// <summary>
   /// Binds parms by position, in the order each statement's placeholders appear. Cursor 10 takes
   /// no parameters, so it has no case here.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            // Cursors 0 to 6 all take the key pair as table code, then key code.
            case 0 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               break;
            case 1 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               break;
            case 2 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               break;
            case 3 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               break;
            case 4 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               break;
            case 5 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               break;
            case 6 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               break;
            // Binds in INSERT column order: table code, key code, value.
            case 7 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               stmt.SetParameterChar(3, (string)parms[2]);
               break;
            // Position 1 is the new value here, not the table code, so callers must put TgeValCont
            // in parms[0] and the key pair after it.
            case 8 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               stmt.SetParameterChar(3, (string)parms[2]);
               break;
            // The DELETE needs only the key pair.
            case 9 :
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               break;
      }
   }

}

}
