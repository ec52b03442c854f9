/*
 * Supplies the Oracle SQL for reading and writing table T0091, whose rows are keyed by UsbCod,
 * RllTip and RllNroSequ, plus lookups of UsbCod in Emt011. cursorDefinitions builds one shared
 * CursorDef table on first use, and getCursors wraps each entry in a cursor at the same index.
 * Callers then bind inputs through setParameters and read rows through getResults, and both pick
 * their behavior by that index. So the def array and the two switches must stay in step: index i
 * pairs with def[i], statement T004D(i+2) and parameter array prmT004D(i+2).
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using GeneXus.Data;
using GeneXus.Objects;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds no per-instance state; all statement text and parameter layouts live in the static def
   /// array.
   /// </summary>
   public class timt086__default : DataStoreHelperBase , IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and filled once by cursorDefinitions; callers index it 0 to 13,
      /// so reordering entries changes which statement an index runs.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Returns a fresh array of 14 cursors on each call but reuses the shared definitions.
      /// Indices 9 to 11 wrap the INSERT, UPDATE and DELETE as UpdateCursor; every other index is a
      /// ForEachCursor query.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must come first: until it has run, def is null and the indexing below would throw a
         // NullReferenceException.
         cursorDefinitions();
         Cursor[] cursors = new Cursor[14];
         cursors[0] = new ForEachCursor(def[0])
         ;
         cursors[1] = new ForEachCursor(def[1])
         ;
         cursors[2] = new ForEachCursor(def[2])
         ;
         cursors[3] = new ForEachCursor(def[3])
         ;
         cursors[4] = new ForEachCursor(def[4])
         ;
         cursors[5] = new ForEachCursor(def[5])
         ;
         cursors[6] = new ForEachCursor(def[6])
         ;
         cursors[7] = new ForEachCursor(def[7])
         ;
         cursors[8] = new ForEachCursor(def[8])
         ;
         cursors[9] = new UpdateCursor(def[9])
         ;
         cursors[10] = new UpdateCursor(def[10])
         ;
         cursors[11] = new UpdateCursor(def[11])
         ;
         cursors[12] = new ForEachCursor(def[12])
         ;
         cursors[13] = new ForEachCursor(def[13])
         ;
         return cursors;
      }

      /// <summary>
      /// The null test makes later calls return at once, keeping the table built on the first call.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmT004D2;
            // Each entry gives a bind name, an Oracle type and a width; the widths match the
            // lengths getResults reads back, such as 14 for UsbCod and 1 for RllTip.
            prmT004D2 = new Object[] {
            new Object[] {"UsbCod",OracleDbType.Char,14,0} ,
            new Object[] {"RllTip",OracleDbType.Char,1,0} ,
            new Object[] {"RllNroSequ",OracleDbType.Int16,3,0}
            } ;
            Object[] prmT004D3;
            prmT004D3 = new Object[] {
            new Object[] {"UsbCod",OracleDbType.Char,14,0} ,
            new Object[] {"RllTip",OracleDbType.Char,1,0} ,
            new Object[] {"RllNroSequ",OracleDbType.Int16,3,0}
            } ;
            Object[] prmT004D4;
            prmT004D4 = new Object[] {
            new Object[] {"UsbCod",OracleDbType.Char,14,0}
            } ;
            Object[] prmT004D5;
            prmT004D5 = new Object[] {
            new Object[] {"UsbCod",OracleDbType.Char,14,0} ,
            new Object[] {"RllTip",OracleDbType.Char,1,0} ,
            new Object[] {"RllNroSequ",OracleDbType.Int16,3,0}
            } ;
            Object[] prmT004D6;
            prmT004D6 = new Object[] {
            new Object[] {"UsbCod",OracleDbType.Char,14,0}
            } ;
            Object[] prmT004D7;
            prmT004D7 = new Object[] {
            new Object[] {"UsbCod",OracleDbType.Char,14,0} ,
            new Object[] {"RllTip",OracleDbType.Char,1,0} ,
            new Object[] {"RllNroSequ",OracleDbType.Int16,3,0}
            } ;
            Object[] prmT004D8;
            prmT004D8 = new Object[] {
            new Object[] {"UsbCod",OracleDbType.Char,14,0} ,
            new Object[] {"RllTip",OracleDbType.Char,1,0} ,
            new Object[] {"RllNroSequ",OracleDbType.Int16,3,0}
            } ;
            Object[] prmT004D9;
            prmT004D9 = new Object[] {
            new Object[] {"UsbCod",OracleDbType.Char,14,0} ,
            new Object[] {"RllTip",OracleDbType.Char,1,0} ,
            new Object[] {"RllNroSequ",OracleDbType.Int16,3,0}
            } ;
            Object[] prmT004D10;
            prmT004D10 = new Object[] {
            new Object[] {"UsbCod",OracleDbType.Char,14,0} ,
            new Object[] {"RllTip",OracleDbType.Char,1,0} ,
            new Object[] {"RllNroSequ",OracleDbType.Int16,3,0}
            } ;
            Object[] prmT004D11;
            // Order follows the INSERT column list, with UsbCod last rather than first;
            // setParameters case 9 binds in this order, so RllNroSequ arrives as parms[1].
            prmT004D11 = new Object[] {
            new Object[] {"RllTip",OracleDbType.Char,1,0} ,
            new Object[] {"RllNroSequ",OracleDbType.Int16,3,0} ,
            new Object[] {"RllNomItem",OracleDbType.Char,50,0} ,
            new Object[] {"RllTipRela",OracleDbType.Char,20,0} ,
            new Object[] {"RllInd1",OracleDbType.Char,1,0} ,
            new Object[] {"RllInd2",OracleDbType.Char,1,0} ,
            new Object[] {"UsbCod",OracleDbType.Char,14,0}
            } ;
            Object[] prmT004D12;
            // Order follows the UPDATE text: the four changed columns first, then the three WHERE
            // key columns, which puts the short RllNroSequ at position 7.
            prmT004D12 = new Object[] {
            new Object[] {"RllNomItem",OracleDbType.Char,50,0} ,
            new Object[] {"RllTipRela",OracleDbType.Char,20,0} ,
            new Object[] {"RllInd1",OracleDbType.Char,1,0} ,
            new Object[] {"RllInd2",OracleDbType.Char,1,0} ,
            new Object[] {"UsbCod",OracleDbType.Char,14,0} ,
            new Object[] {"RllTip",OracleDbType.Char,1,0} ,
            new Object[] {"RllNroSequ",OracleDbType.Int16,3,0}
            } ;
            Object[] prmT004D13;
            prmT004D13 = new Object[] {
            new Object[] {"UsbCod",OracleDbType.Char,14,0} ,
            new Object[] {"RllTip",OracleDbType.Char,1,0} ,
            new Object[] {"RllNroSequ",OracleDbType.Int16,3,0}
            } ;
            Object[] prmT004D14;
            // Empty because the full key scan takes no inputs, which is why setParameters has no
            // case 12.
            prmT004D14 = new Object[] {
            } ;
            Object[] prmT004D15;
            prmT004D15 = new Object[] {
            new Object[] {"UsbCod",OracleDbType.Char,14,0}
            } ;
            // Entry order here fixes cursor indices 0 to 13. Query entries pass their parameter
            // array and then a number that is 1 for key lookups and 10 for the two statements
            // hinted FIRST_ROWS(10). The three write entries use a shorter constructor with only
            // text, error mask and parameters.
            def = new CursorDef[] {
                new CursorDef("T004D2", "SELECT RllTip, RllNroSequ, RllNomItem, RllTipRela, RllInd1, RllInd2, UsbCod FROM T0091 WHERE UsbCod = :UsbCod AND RllTip = :RllTip AND RllNroSequ = :RllNroSequ  FOR UPDATE OF RllNomItem, RllTipRela, RllInd1, RllInd2 NOWAIT",true, GxErrorMask.GX_NOMASK, false, this,prmT004D2,1, 0,true,false )
               ,new CursorDef("T004D3", "SELECT RllTip, RllNroSequ, RllNomItem, RllTipRela, RllInd1, RllInd2, UsbCod FROM T0091 WHERE UsbCod = :UsbCod AND RllTip = :RllTip AND RllNroSequ = :RllNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmT004D3,1, 0,true,false )
               ,new CursorDef("T004D4", "SELECT UsbCod FROM Emt011 WHERE UsbCod = :UsbCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT004D4,1, 0,true,false )
               ,new CursorDef("T004D5", "SELECT /*+ FIRST_ROWS(10) */ TM1.RllTip, TM1.RllNroSequ, TM1.RllNomItem, TM1.RllTipRela, TM1.RllInd1, TM1.RllInd2, TM1.UsbCod FROM T0091 TM1 WHERE TM1.UsbCod = :UsbCod and TM1.RllTip = :RllTip and TM1.RllNroSequ = :RllNroSequ ORDER BY TM1.UsbCod, TM1.RllTip, TM1.RllNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmT004D5,10, 0,true,false )
               ,new CursorDef("T004D6", "SELECT UsbCod FROM Emt011 WHERE UsbCod = :UsbCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT004D6,1, 0,true,false )
               ,new CursorDef("T004D7", "SELECT /*+ FIRST_ROWS(1) */ UsbCod, RllTip, RllNroSequ FROM T0091 WHERE UsbCod = :UsbCod AND RllTip = :RllTip AND RllNroSequ = :RllNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmT004D7,1, 0,true,false )
               ,new CursorDef("T004D8", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsbCod, RllTip, RllNroSequ FROM T0091 WHERE ( UsbCod > :UsbCod or UsbCod = :UsbCod and RllTip > :RllTip or RllTip = :RllTip and UsbCod = :UsbCod and RllNroSequ > :RllNroSequ) ORDER BY UsbCod, RllTip, RllNroSequ) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT004D8,1, 0,true,true )
               ,new CursorDef("T004D9", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsbCod, RllTip, RllNroSequ FROM T0091 WHERE ( UsbCod < :UsbCod or UsbCod = :UsbCod and RllTip < :RllTip or RllTip = :RllTip and UsbCod = :UsbCod and RllNroSequ < :RllNroSequ) ORDER BY UsbCod DESC, RllTip DESC, RllNroSequ DESC) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT004D9,1, 0,true,true )
               ,new CursorDef("T004D10", "SELECT RllTip, RllNroSequ, RllNomItem, RllTipRela, RllInd1, RllInd2, UsbCod FROM T0091 WHERE UsbCod = :UsbCod AND RllTip = :RllTip AND RllNroSequ = :RllNroSequ  FOR UPDATE OF RllNomItem, RllTipRela, RllInd1, RllInd2 NOWAIT",true, GxErrorMask.GX_NOMASK, false, this,prmT004D10,1, 0,true,false )
               ,new CursorDef("T004D11", "INSERT INTO T0091 (RllTip, RllNroSequ, RllNomItem, RllTipRela, RllInd1, RllInd2, UsbCod) VALUES (:RllTip, :RllNroSequ, :RllNomItem, :RllTipRela, :RllInd1, :RllInd2, :UsbCod)", GxErrorMask.GX_NOMASK,prmT004D11)
               ,new CursorDef("T004D12", "UPDATE T0091 SET RllNomItem=:RllNomItem, RllTipRela=:RllTipRela, RllInd1=:RllInd1, RllInd2=:RllInd2  WHERE UsbCod = :UsbCod AND RllTip = :RllTip AND RllNroSequ = :RllNroSequ", GxErrorMask.GX_NOMASK,prmT004D12)
               ,new CursorDef("T004D13", "DELETE FROM T0091  WHERE UsbCod = :UsbCod AND RllTip = :RllTip AND RllNroSequ = :RllNroSequ", GxErrorMask.GX_NOMASK,prmT004D13)
               ,new CursorDef("T004D14", "SELECT /*+ FIRST_ROWS(10) */ UsbCod, RllTip, RllNroSequ FROM T0091 ORDER BY UsbCod, RllTip, RllNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmT004D14,10, 0,true,false )
               ,new CursorDef("T004D15", "SELECT UsbCod FROM Emt011 WHERE UsbCod = :UsbCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT004D15,1, 0,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf, where each slot is a one-element
      /// typed array that the caller reads afterwards. Slot order follows the SELECT column order,
      /// and each getString length equals the column width, for example 50 for RllNomItem. Indices
      /// 9 to 11 have no case because writes return no rows; an unlisted index leaves buf
      /// untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Cursors 0, 1, 3 and 8 select RllTip first and UsbCod last, so buf[0] holds the
               // one-character RllTip and buf[6] the 14-character UsbCod.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 50);
                  ((string[]) buf[3])[0] = rslt.getString(4, 20);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((string[]) buf[6])[0] = rslt.getString(7, 14);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 50);
                  ((string[]) buf[3])[0] = rslt.getString(4, 20);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((string[]) buf[6])[0] = rslt.getString(7, 14);
                  return;
               // The Emt011 lookups at 2, 4 and 13 return only UsbCod; getting a row back means
               // the code exists there.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  return;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 50);
                  ((string[]) buf[3])[0] = rslt.getString(4, 20);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((string[]) buf[6])[0] = rslt.getString(7, 14);
                  return;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  return;
               // Cursors 5, 6, 7 and 12 return only the key, in the order UsbCod, RllTip,
               // RllNroSequ.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               case 8 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 50);
                  ((string[]) buf[3])[0] = rslt.getString(4, 20);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((string[]) buf[6])[0] = rslt.getString(7, 14);
                  return;
               // Called once per row of the full key scan, each call overwriting the same three
               // slots.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  return;
         }
      }

      /// <summary>
      /// Binds inputs by 1-based position from parms, unboxing each value; a wrongly typed entry,
      /// such as a boxed int where a short is expected, throws InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Cursor 0 runs SELECT FOR UPDATE NOWAIT, so Oracle locks the row for the current
               // transaction and raises an error at once, rather than waiting, if another session
               // holds it; cursor 8 runs the same statement.
               case 0 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
               case 1 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
               case 2 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  return;
               case 3 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
               case 4 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  return;
               // Cursor 5 returns only the key columns, so getting a row shows that the key is
               // already in use.
               case 5 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
               // Cursor 6 finds the next key after the given one and keeps one row. Because AND
               // binds tighter than OR, the WHERE clause gives three alternatives: a larger
               // UsbCod; the same UsbCod with a larger RllTip; or the same UsbCod and RllTip with
               // a larger RllNroSequ. For key (A, X, 3) it returns the lowest of rows like (A, X,
               // 4), (A, Y, 1) or (B, ...).
               case 6 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
               // Cursor 7 mirrors cursor 6 with less-than tests and descending order, returning
               // the nearest earlier key, or no row when the given key sorts first.
               case 7 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
               case 8 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
               // Insert binds in prmT004D11 order, so UsbCod comes from parms[6] here, not
               // parms[0].
               case 9 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameterChar(3, (String)parms[2]);
                  stmt.SetParameterChar(4, (String)parms[3]);
                  stmt.SetParameterChar(5, (String)parms[4]);
                  stmt.SetParameterChar(6, (String)parms[5]);
                  stmt.SetParameterChar(7, (String)parms[6]);
                  return;
               // Update takes the new values in positions 1 to 4 and the key in 5 to 7, matching
               // the SET and WHERE order of the statement text.
               case 10 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  stmt.SetParameterChar(3, (String)parms[2]);
                  stmt.SetParameterChar(4, (String)parms[3]);
                  stmt.SetParameterChar(5, (String)parms[4]);
                  stmt.SetParameterChar(6, (String)parms[5]);
                  stmt.SetParameter(7, (short)parms[6]);
                  return;
               // Delete matches all three key columns and binds them in the same order as the
               // lookups.
               case 11 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  return;
               // Cursor 13 is the third Emt011 lookup and binds exactly like cursors 2 and 4.
               case 13 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  return;
         }
      }

   }

}
