/*
 * Supplies the database access for table T0095, whose rows hold TmdTipApli, TmdDscTerm and the
 * text column TmdDscJust: the SQL text with the layout of its parameters, the binding of input
 * values, and the reading of result columns. getCursors wraps a static table of cursor definitions
 * that is built on its first call. The data layer then uses the cursor's index to pick a case in
 * setParameters before running a statement and, for queries, in getResults after each fetch.
 * Indices 0–5 and 9 are queries, and 6, 7 and 8 insert, update and delete a row; the SQL uses
 * Oracle syntax such as rownum, NOWAIT and FIRST_ROWS hints.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Objects;
using GeneXus.Procedure;
using GeneXus.Server.Runtime;
using GeneXus.Web;
using GeneXus.Web.Security;
using Services;

namespace GeneXus.Programs {
public class timt089__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Shared by every instance and null until cursorDefinitions first fills it; the position of
   /// each entry is the cursor number that the switches in getResults and setParameters rely on.
   /// </summary>
   private static CursorDef[] def;
   public ICursor[] getCursors( )
   {
      // Must run before def is indexed, since on the first call def is still null.
      cursorDefinitions();
      // Positions here match def one for one, so cursor n is built from def[n]; entries 6–8 are
      // UpdateCursor because the insert, update and delete return no rows.
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new ForEachCursor(def[1])
      ,new ForEachCursor(def[2])
      ,new ForEachCursor(def[3])
      ,new ForEachCursor(def[4])
      ,new ForEachCursor(def[5])
      ,new UpdateCursor(def[6])
      ,new UpdateCursor(def[7])
      ,new UpdateCursor(def[8])
      ,new ForEachCursor(def[9])
    };
  }

  /// <summary>
  /// Each parameter array lists one ParDef per placeholder in the order of its statement, with Char
  /// lengths 1 and 25 and a VarChar of 500 for TmdDscJust.
  /// </summary>
  private void cursorDefinitions( )
  {
     // The table is built only on the first call and reused by every call after that.
     if ( def == null )
     {
       Object[] prmT004E2;
       prmT004E2 = new Object[] {
       new ParDef("TmdTipApli",GXType.Char,1,0) ,
       new ParDef("TmdDscTerm",GXType.Char,25,0)
       };
       Object[] prmT004E3;
       prmT004E3 = new Object[] {
       new ParDef("TmdTipApli",GXType.Char,1,0) ,
       new ParDef("TmdDscTerm",GXType.Char,25,0)
       };
       Object[] prmT004E4;
       prmT004E4 = new Object[] {
       new ParDef("TmdTipApli",GXType.Char,1,0) ,
       new ParDef("TmdDscTerm",GXType.Char,25,0)
       };
       Object[] prmT004E5;
       prmT004E5 = new Object[] {
       new ParDef("TmdTipApli",GXType.Char,1,0) ,
       new ParDef("TmdDscTerm",GXType.Char,25,0)
       };
       Object[] prmT004E6;
       prmT004E6 = new Object[] {
       new ParDef("TmdTipApli",GXType.Char,1,0) ,
       new ParDef("TmdDscTerm",GXType.Char,25,0)
       };
       Object[] prmT004E7;
       prmT004E7 = new Object[] {
       new ParDef("TmdTipApli",GXType.Char,1,0) ,
       new ParDef("TmdDscTerm",GXType.Char,25,0)
       };
       Object[] prmT004E8;
       prmT004E8 = new Object[] {
       new ParDef("TmdTipApli",GXType.Char,1,0) ,
       new ParDef("TmdDscTerm",GXType.Char,25,0) ,
       new ParDef("TmdDscJust",GXType.VarChar,500,0)
       };
       // TmdDscJust comes first because the UPDATE's SET placeholder precedes the two key
       // placeholders in its WHERE clause; setParameters case 7 binds in the same order.
       Object[] prmT004E9;
       prmT004E9 = new Object[] {
       new ParDef("TmdDscJust",GXType.VarChar,500,0) ,
       new ParDef("TmdTipApli",GXType.Char,1,0) ,
       new ParDef("TmdDscTerm",GXType.Char,25,0)
       };
       Object[] prmT004E10;
       prmT004E10 = new Object[] {
       new ParDef("TmdTipApli",GXType.Char,1,0) ,
       new ParDef("TmdDscTerm",GXType.Char,25,0)
       };
       Object[] prmT004E11;
       prmT004E11 = new Object[] {
       new ParDef("TmdTipApli",GXType.Char,1,0) ,
       new ParDef("TmdDscTerm",GXType.Char,25,0)
       };
       // Cursor 0 locks the row it reads with FOR UPDATE NOWAIT, so a row already locked by
       // another session gives an error at once instead of waiting. Cursors 4 and 5 keep one row
       // through rownum <= 1, one after an ascending sort and one after a descending sort. Cursor
       // 9 passes 100 where the other queries pass 1, matching its FIRST_ROWS(100) hint.
       def= new CursorDef[] {
           new CursorDef("T004E2", "SELECT TmdTipApli, TmdDscTerm, TmdDscJust FROM T0095 WHERE TmdTipApli = :TmdTipApli AND TmdDscTerm = :TmdDscTerm  FOR UPDATE OF TmdDscJust NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT004E2,1, GxCacheFrequency.OFF ,true,true )
          ,new CursorDef("T004E3", "SELECT TmdTipApli, TmdDscTerm, TmdDscJust FROM T0095 WHERE TmdTipApli = :TmdTipApli AND TmdDscTerm = :TmdDscTerm ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E3,1, GxCacheFrequency.OFF ,true,true )
          ,new CursorDef("T004E4", "SELECT /*+ FIRST_ROWS(1) */ TM1.TmdTipApli, TM1.TmdDscTerm, TM1.TmdDscJust FROM T0095 TM1 WHERE TM1.TmdTipApli = :TmdTipApli and TM1.TmdDscTerm = :TmdDscTerm ORDER BY TM1.TmdTipApli, TM1.TmdDscTerm ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E4,1, GxCacheFrequency.OFF ,true,true )
          ,new CursorDef("T004E5", "SELECT /*+ FIRST_ROWS(1) */ TmdTipApli, TmdDscTerm FROM T0095 WHERE TmdTipApli = :TmdTipApli AND TmdDscTerm = :TmdDscTerm ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E5,1, GxCacheFrequency.OFF ,true,true )
          ,new CursorDef("T004E6", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ TmdTipApli, TmdDscTerm FROM T0095 WHERE TmdTipApli = :TmdTipApli and TmdDscTerm = :TmdDscTerm ORDER BY TmdTipApli, TmdDscTerm) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E6,1, GxCacheFrequency.OFF ,true,true )
          ,new CursorDef("T004E7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ TmdTipApli, TmdDscTerm FROM T0095 WHERE TmdTipApli = :TmdTipApli and TmdDscTerm = :TmdDscTerm ORDER BY TmdTipApli DESC, TmdDscTerm DESC) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E7,1, GxCacheFrequency.OFF ,true,true )
          ,new CursorDef("T004E8", "INSERT INTO T0095(TmdTipApli, TmdDscTerm, TmdDscJust) VALUES(:TmdTipApli, :TmdDscTerm, :TmdDscJust)", GxErrorMask.GX_NOMASK,prmT004E8)
          ,new CursorDef("T004E9", "UPDATE T0095 SET TmdDscJust=:TmdDscJust  WHERE TmdTipApli = :TmdTipApli AND TmdDscTerm = :TmdDscTerm", GxErrorMask.GX_NOMASK,prmT004E9)
          ,new CursorDef("T004E10", "DELETE FROM T0095  WHERE TmdTipApli = :TmdTipApli AND TmdDscTerm = :TmdDscTerm", GxErrorMask.GX_NOMASK,prmT004E10)
          ,new CursorDef("T004E11", "SELECT /*+ FIRST_ROWS(100) */ TmdTipApli, TmdDscTerm FROM T0095 WHERE TmdTipApli = :TmdTipApli and TmdDscTerm = :TmdDscTerm ORDER BY TmdTipApli, TmdDscTerm ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E11,100, GxCacheFrequency.OFF ,true,true )
       };
     }
  }

  /// <summary>
  /// buf holds one single-element string array per selected column, and each case writes into
  /// element 0 of those arrays in place. Column numbers start at 1, and the lengths 1 and 25 match
  /// the Char sizes of the two keys. Cursors 6–8 have no case because they return no rows, and any
  /// index without a case leaves buf untouched.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           // Cursors 0–2 select all three columns, so buf needs three slots, and the third is read
           // as varchar.
           case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getString(2, 25);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
           case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getString(2, 25);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
           case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getString(2, 25);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
           // Cursors 3, 4, 5 and 9 select only the two key columns, so only two slots of buf are
           // filled.
           case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getString(2, 25);
                return;
           case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getString(2, 25);
                return;
           case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getString(2, 25);
                return;
           case 9 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getString(2, 25);
                return;
     }
  }

  /// <summary>
  /// Binds parms in order to 1-based statement positions; every value is cast to string, so a value
  /// of another type throws InvalidCastException.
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
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
           case 3 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
           case 4 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
           case 5 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
           // The insert binds the two keys, then the TmdDscJust text as VChar, in its column-list
           // order.
           case 6 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterVChar(3, (string)parms[2]);
                return;
           // parms[0] is the new TmdDscJust text and parms[1] and parms[2] are the keys, following
           // the SET-before-WHERE order; giving the keys first would write a key value into
           // TmdDscJust.
           case 7 :
                stmt.SetParameterVChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                return;
           // The delete binds only the two keys that pick the row to remove.
           case 8 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
           case 9 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                return;
     }
  }

}
}
