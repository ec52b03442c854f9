/*
 * Holds the Oracle SQL for one set of data operations and the code that binds its parameters and
 * reads its columns. Table T0020 holds PrgCod, PrgDesLong and PrgIndSegu, and its rows can be
 * read, locked, inserted, updated, deleted and stepped through in PrgCod order. T0023 holds UsuCod
 * and PrgCod pairs, T0017 supplies UsuNom and UsuIndPriv for a UsuCod, and T0025 is checked for
 * rows with a given PrgCod. getCursors builds the shared statement table once and wraps each entry
 * in a cursor. Callers then use the same cursor number with setParameters to bind values and with
 * getResults to read a fetched row.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   /// <summary>
   /// getCursors, setParameters and getResults must all use the same cursor numbering, which is the
   /// position in def.
   /// </summary>
   public class tgst011__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and filled only once. The statement named T002Mn sits at index n
      /// minus 2, so T002M2 is cursor 0 and T002M23 is cursor 21.
      /// </summary>
      private static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         // Must run before def is indexed, because def stays null until the first call fills it.
         cursorDefinitions();
         // Each call returns new cursor objects over the same shared definitions. Indices 10, 11,
         // 12, 18 and 19 hold INSERT, UPDATE or DELETE statements, so they get UpdateCursor; every
         // other index is a SELECT and gets ForEachCursor.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new UpdateCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new ForEachCursor(def[16])
         ,new ForEachCursor(def[17])
         ,new UpdateCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new ForEachCursor(def[20])
         ,new ForEachCursor(def[21])
       };
    }

   private void cursorDefinitions( )
   {
      // Later calls skip the whole block and reuse the array built on the first call.
      if ( def == null )
      {
       // Each descriptor gives the bind name, Oracle Char type, length and 0. The order of
       // descriptors matches the positions used by SetParameterChar for the same cursor.
       Object[] prmT002M2;
       prmT002M2 = new Object[] {
       new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
       new Object[] {"PrgCod",OracleDbType.Char,8,0}
       };
       Object[] prmT002M3;
       prmT002M3 = new Object[] {
       new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
       new Object[] {"PrgCod",OracleDbType.Char,8,0}
       };
       Object[] prmT002M4;
       prmT002M4 = new Object[] {
       new Object[] {"UsuCod",OracleDbType.Char,6,0}
       };
       Object[] prmT002M5;
       prmT002M5 = new Object[] {
       new Object[] {"PrgCod",OracleDbType.Char,8,0}
       };
       Object[] prmT002M6;
       prmT002M6 = new Object[] {
       new Object[] {"PrgCod",OracleDbType.Char,8,0}
       };
       Object[] prmT002M7;
       prmT002M7 = new Object[] {
       new Object[] {"PrgCod",OracleDbType.Char,8,0}
       };
       Object[] prmT002M8;
       prmT002M8 = new Object[] {
       new Object[] {"PrgCod",OracleDbType.Char,8,0}
       };
       Object[] prmT002M9;
       prmT002M9 = new Object[] {
       new Object[] {"PrgCod",OracleDbType.Char,8,0}
       };
       Object[] prmT002M10;
       prmT002M10 = new Object[] {
       new Object[] {"PrgCod",OracleDbType.Char,8,0}
       };
       Object[] prmT002M11;
       prmT002M11 = new Object[] {
       new Object[] {"PrgCod",OracleDbType.Char,8,0}
       };
       Object[] prmT002M12;
       prmT002M12 = new Object[] {
       new Object[] {"PrgCod",OracleDbType.Char,8,0} ,
       new Object[] {"PrgDesLong",OracleDbType.Char,34,0} ,
       new Object[] {"PrgIndSegu",OracleDbType.Char,1,0}
       };
       // PrgCod comes last here because the UPDATE text binds the SET columns before the WHERE
       // key.
       Object[] prmT002M13;
       prmT002M13 = new Object[] {
       new Object[] {"PrgDesLong",OracleDbType.Char,34,0} ,
       new Object[] {"PrgIndSegu",OracleDbType.Char,1,0} ,
       new Object[] {"PrgCod",OracleDbType.Char,8,0}
       };
       Object[] prmT002M14;
       prmT002M14 = new Object[] {
       new Object[] {"PrgCod",OracleDbType.Char,8,0}
       };
       Object[] prmT002M15;
       prmT002M15 = new Object[] {
       new Object[] {"PrgCod",OracleDbType.Char,8,0}
       };
       // Empty because T002M16 has no placeholders, which is why setParameters has no case 14.
       Object[] prmT002M16;
       prmT002M16 = new Object[] {
       };
       Object[] prmT002M17;
       prmT002M17 = new Object[] {
       new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
       new Object[] {"PrgCod",OracleDbType.Char,8,0}
       };
       Object[] prmT002M18;
       prmT002M18 = new Object[] {
       new Object[] {"UsuCod",OracleDbType.Char,6,0}
       };
       Object[] prmT002M19;
       prmT002M19 = new Object[] {
       new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
       new Object[] {"PrgCod",OracleDbType.Char,8,0}
       };
       // PrgCod comes before UsuCod to follow the INSERT column list. The DELETE descriptors below
       // use the reverse order.
       Object[] prmT002M20;
       prmT002M20 = new Object[] {
       new Object[] {"PrgCod",OracleDbType.Char,8,0} ,
       new Object[] {"UsuCod",OracleDbType.Char,6,0}
       };
       Object[] prmT002M21;
       prmT002M21 = new Object[] {
       new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
       new Object[] {"PrgCod",OracleDbType.Char,8,0}
       };
       Object[] prmT002M22;
       prmT002M22 = new Object[] {
       new Object[] {"UsuCod",OracleDbType.Char,6,0}
       };
       Object[] prmT002M23;
       prmT002M23 = new Object[] {
       new Object[] {"PrgCod",OracleDbType.Char,8,0}
       };
       // Statements with FOR UPDATE OF NOWAIT lock the selected row, and Oracle raises an error at
       // once if another session already holds the lock. The shorter four-argument constructor is
       // used for the INSERT, UPDATE and DELETE entries.
       def= new CursorDef[] {
           new CursorDef("T002M2", "SELECT PrgCod, UsuCod FROM T0023 WHERE UsuCod = :UsuCod AND PrgCod = :PrgCod  FOR UPDATE OF PrgCod NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002M2,1, 0,true,false )
          ,new CursorDef("T002M3", "SELECT PrgCod, UsuCod FROM T0023 WHERE UsuCod = :UsuCod AND PrgCod = :PrgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002M3,1, 0,true,false )
          ,new CursorDef("T002M4", "SELECT UsuNom, UsuIndPriv FROM T0017 WHERE UsuCod = :UsuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002M4,1, 0,true,false )
          ,new CursorDef("T002M5", "SELECT PrgCod, PrgDesLong, PrgIndSegu FROM T0020 WHERE PrgCod = :PrgCod  FOR UPDATE OF PrgDesLong, PrgIndSegu NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002M5,1, 0,true,false )
          ,new CursorDef("T002M6", "SELECT PrgCod, PrgDesLong, PrgIndSegu FROM T0020 WHERE PrgCod = :PrgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002M6,1, 0,true,false )
          ,new CursorDef("T002M7", "SELECT /*+ FIRST_ROWS(10) */ TM1.PrgCod, TM1.PrgDesLong, TM1.PrgIndSegu FROM T0020 TM1 WHERE TM1.PrgCod = :PrgCod ORDER BY TM1.PrgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002M7,10, 0,true,false )
          ,new CursorDef("T002M8", "SELECT /*+ FIRST_ROWS(1) */ PrgCod FROM T0020 WHERE PrgCod = :PrgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002M8,1, 0,true,false )
          ,new CursorDef("T002M9", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ PrgCod FROM T0020 WHERE ( PrgCod > :PrgCod) ORDER BY PrgCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002M9,1, 0,true,true )
          ,new CursorDef("T002M10", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ PrgCod FROM T0020 WHERE ( PrgCod < :PrgCod) ORDER BY PrgCod DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002M10,1, 0,true,true )
          ,new CursorDef("T002M11", "SELECT PrgCod, PrgDesLong, PrgIndSegu FROM T0020 WHERE PrgCod = :PrgCod  FOR UPDATE OF PrgDesLong, PrgIndSegu NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT002M11,1, 0,true,false )
          ,new CursorDef("T002M12", "INSERT INTO T0020 (PrgCod, PrgDesLong, PrgIndSegu, PrgDesAbre, PrgDesVers) VALUES (:PrgCod, :PrgDesLong, :PrgIndSegu, ' ', ' ')", GxErrorMask.GX_NOMASK,prmT002M12)
          ,new CursorDef("T002M13", "UPDATE T0020 SET PrgDesLong=:PrgDesLong, PrgIndSegu=:PrgIndSegu  WHERE PrgCod = :PrgCod", GxErrorMask.GX_NOMASK,prmT002M13)
          ,new CursorDef("T002M14", "DELETE FROM T0020  WHERE PrgCod = :PrgCod", GxErrorMask.GX_NOMASK,prmT002M14)
          ,new CursorDef("T002M15", "SELECT * FROM (SELECT ModCod, RotCod, MroNroSeqP FROM T0025 WHERE PrgCod = :PrgCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT002M15,1, 0,true,true )
          ,new CursorDef("T002M16", "SELECT /*+ FIRST_ROWS(10) */ PrgCod FROM T0020 ORDER BY PrgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002M16,10, 0,true,false )
          ,new CursorDef("T002M17", "SELECT T1.PrgCod, T2.UsuNom, T2.UsuIndPriv, T1.UsuCod FROM (T0023 T1 INNER JOIN T0017 T2 ON T2.UsuCod = T1.UsuCod) WHERE T1.UsuCod = :UsuCod and T1.PrgCod = :PrgCod ORDER BY T1.UsuCod, T1.PrgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002M17,11, 0,true,false )
          ,new CursorDef("T002M18", "SELECT UsuNom, UsuIndPriv FROM T0017 WHERE UsuCod = :UsuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002M18,1, 0,true,false )
          ,new CursorDef("T002M19", "SELECT UsuCod, PrgCod FROM T0023 WHERE UsuCod = :UsuCod AND PrgCod = :PrgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002M19,1, 0,true,false )
          ,new CursorDef("T002M20", "INSERT INTO T0023 (PrgCod, UsuCod) VALUES (:PrgCod, :UsuCod)", GxErrorMask.GX_NOMASK,prmT002M20)
          ,new CursorDef("T002M21", "DELETE FROM T0023  WHERE UsuCod = :UsuCod AND PrgCod = :PrgCod", GxErrorMask.GX_NOMASK,prmT002M21)
          ,new CursorDef("T002M22", "SELECT UsuNom, UsuIndPriv FROM T0017 WHERE UsuCod = :UsuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002M22,1, 0,true,false )
          ,new CursorDef("T002M23", "SELECT UsuCod, PrgCod FROM T0023 WHERE PrgCod = :PrgCod ORDER BY UsuCod, PrgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002M23,11, 0,true,false )
       };
    }
 }


 /// <summary>
 /// Copies the current row into buf. Each buf element is a one-element typed array, the first
 /// argument to rslt is the 1-based column position, and the second is the string width. Row-less
 /// cursors 10, 11, 12, 18 and 19 have no case, and any unmatched number leaves buf unchanged.
 /// </summary>
 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
    switch ( cursor )
    {
          // Columns are read in SELECT order, so buf[0] gets PrgCod (width 8) even though the
          // WHERE clause binds UsuCod first. Cursor 0 differs from cursor 1 only in taking a lock.
          case 0 :
             ((string[]) buf[0])[0] = rslt.getString(1, 8);
             ((string[]) buf[1])[0] = rslt.getString(2, 6);
             return;
          case 1 :
             ((string[]) buf[0])[0] = rslt.getString(1, 8);
             ((string[]) buf[1])[0] = rslt.getString(2, 6);
             return;
          // Cursors 2, 16 and 20 run the same T0017 query and read UsuNom at width 50 and
          // UsuIndPriv at width 1.
          case 2 :
             ((string[]) buf[0])[0] = rslt.getString(1, 50);
             ((string[]) buf[1])[0] = rslt.getString(2, 1);
             return;
          // Cursors 3 and 9 share identical locking SQL, and cursors 4 and 5 read the same three
          // columns without a lock.
          case 3 :
             ((string[]) buf[0])[0] = rslt.getString(1, 8);
             ((string[]) buf[1])[0] = rslt.getString(2, 34);
             ((string[]) buf[2])[0] = rslt.getString(3, 1);
             return;
          case 4 :
             ((string[]) buf[0])[0] = rslt.getString(1, 8);
             ((string[]) buf[1])[0] = rslt.getString(2, 34);
             ((string[]) buf[2])[0] = rslt.getString(3, 1);
             return;
          case 5 :
             ((string[]) buf[0])[0] = rslt.getString(1, 8);
             ((string[]) buf[1])[0] = rslt.getString(2, 34);
             ((string[]) buf[2])[0] = rslt.getString(3, 1);
             return;
          case 6 :
             ((string[]) buf[0])[0] = rslt.getString(1, 8);
             return;
          // Cursors 7 and 8 return the nearest PrgCod above or below the bound value. The inner
          // ORDER BY runs before rownum limits the result, so the result is the closest neighbour;
          // no row means there is none in that direction.
          case 7 :
             ((string[]) buf[0])[0] = rslt.getString(1, 8);
             return;
          case 8 :
             ((string[]) buf[0])[0] = rslt.getString(1, 8);
             return;
          case 9 :
             ((string[]) buf[0])[0] = rslt.getString(1, 8);
             ((string[]) buf[1])[0] = rslt.getString(2, 34);
             ((string[]) buf[2])[0] = rslt.getString(3, 1);
             return;
          // T002M15 returns at most one T0025 row. ModCod is read as a 2-character string, and
          // RotCod and MroNroSeqP are read as shorts, so buf[1] and buf[2] must be short arrays.
          case 13 :
             ((string[]) buf[0])[0] = rslt.getString(1, 2);
             ((short[]) buf[1])[0] = rslt.getShort(2);
             ((short[]) buf[2])[0] = rslt.getShort(3);
             return;
          case 14 :
             ((string[]) buf[0])[0] = rslt.getString(1, 8);
             return;
          // This is the T0023 to T0017 join. For example, a row gives buf[0] = PrgCod (8), buf[1]
          // = UsuNom (50), buf[2] = UsuIndPriv (1) and buf[3] = UsuCod (6), which is the last
          // column even though it is the join key.
          case 15 :
             ((string[]) buf[0])[0] = rslt.getString(1, 8);
             ((string[]) buf[1])[0] = rslt.getString(2, 50);
             ((string[]) buf[2])[0] = rslt.getString(3, 1);
             ((string[]) buf[3])[0] = rslt.getString(4, 6);
             return;
          case 16 :
             ((string[]) buf[0])[0] = rslt.getString(1, 50);
             ((string[]) buf[1])[0] = rslt.getString(2, 1);
             return;
          // Cursors 17 and 21 select UsuCod before PrgCod, the reverse of cursors 0 and 1, so the
          // buffer order is reversed as well.
          case 17 :
             ((string[]) buf[0])[0] = rslt.getString(1, 6);
             ((string[]) buf[1])[0] = rslt.getString(2, 8);
             return;
          case 20 :
             ((string[]) buf[0])[0] = rslt.getString(1, 50);
             ((string[]) buf[1])[0] = rslt.getString(2, 1);
             return;
          case 21 :
             ((string[]) buf[0])[0] = rslt.getString(1, 6);
             ((string[]) buf[1])[0] = rslt.getString(2, 8);
             return;
    }
 }

 /// <summary>
 /// Binds parms to the statement's placeholders by 1-based position. parms must be strings in the
 /// same order as the cursor's descriptor array, and an unmatched cursor number binds nothing.
 /// </summary>
 public void setParameters( int cursor ,
                            IFieldSetter stmt ,
                            Object[] parms )
 {
    switch ( cursor )
    {
          case 0 :
             stmt.SetParameterChar(1, (string)parms[0]);
             stmt.SetParameterChar(2, (string)parms[1]);
             return;
          case 1 :
             stmt.SetParameterChar(1, (string)parms[0]);
             stmt.SetParameterChar(2, (string)parms[1]);
             return;
          case 2 :
             stmt.SetParameterChar(1, (string)parms[0]);
             return;
          case 3 :
             stmt.SetParameterChar(1, (string)parms[0]);
             return;
          case 4 :
             stmt.SetParameterChar(1, (string)parms[0]);
             return;
          case 5 :
             stmt.SetParameterChar(1, (string)parms[0]);
             return;
          case 6 :
             stmt.SetParameterChar(1, (string)parms[0]);
             return;
          case 7 :
             stmt.SetParameterChar(1, (string)parms[0]);
             return;
          case 8 :
             stmt.SetParameterChar(1, (string)parms[0]);
             return;
          case 9 :
             stmt.SetParameterChar(1, (string)parms[0]);
             return;
          // INSERT into T0020: parms[0] is PrgCod, parms[1] is PrgDesLong and parms[2] is
          // PrgIndSegu. PrgDesAbre and PrgDesVers are not bound; the SQL sets each to a single
          // space.
          case 10 :
             stmt.SetParameterChar(1, (string)parms[0]);
             stmt.SetParameterChar(2, (string)parms[1]);
             stmt.SetParameterChar(3, (string)parms[2]);
             return;
          // UPDATE of T0020: parms[0] is PrgDesLong, parms[1] is PrgIndSegu and parms[2] is the
          // PrgCod key, so putting the key first would write it into PrgDesLong.
          case 11 :
             stmt.SetParameterChar(1, (string)parms[0]);
             stmt.SetParameterChar(2, (string)parms[1]);
             stmt.SetParameterChar(3, (string)parms[2]);
             return;
          case 12 :
             stmt.SetParameterChar(1, (string)parms[0]);
             return;
          case 13 :
             stmt.SetParameterChar(1, (string)parms[0]);
             return;
          // The join expects UsuCod then PrgCod. Case 14 is absent because T002M16 takes no
          // parameters.
          case 15 :
             stmt.SetParameterChar(1, (string)parms[0]);
             stmt.SetParameterChar(2, (string)parms[1]);
             return;
          case 16 :
             stmt.SetParameterChar(1, (string)parms[0]);
             return;
          case 17 :
             stmt.SetParameterChar(1, (string)parms[0]);
             stmt.SetParameterChar(2, (string)parms[1]);
             return;
          // The T0023 insert takes PrgCod first. The delete in case 19 takes UsuCod first, so the
          // two cursors need their values in opposite orders.
          case 18 :
             stmt.SetParameterChar(1, (string)parms[0]);
             stmt.SetParameterChar(2, (string)parms[1]);
             return;
          case 19 :
             stmt.SetParameterChar(1, (string)parms[0]);
             stmt.SetParameterChar(2, (string)parms[1]);
             return;
          case 20 :
             stmt.SetParameterChar(1, (string)parms[0]);
             return;
          // The only bound value is PrgCod, and the query returns every T0023 pair holding it,
          // ordered by UsuCod.
          case 21 :
             stmt.SetParameterChar(1, (string)parms[0]);
             return;
    }
 }

}
}
