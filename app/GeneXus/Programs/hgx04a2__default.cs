/*
 * Holds two cursors for a prompt over T0093. The first reads the rows of one unit and reader type
 * that meet the filters, ordered by category code, and the second counts the rows under the same
 * filters. getCursors builds the static definition array once and wraps each entry in a
 * ForEachCursor. setParameters binds seven values per cursor in placeholder order, and getResults
 * unpacks a row into the caller's one-element arrays. Cursor numbers 0 and 1 index def and select
 * the matching switch case.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of the loan-category prompt (hgx04a2): the loan rules of a unit and reader type from the starting values typed in the filters, and their count for paging.
   /// </summary>
   public class hgx04a2__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // def is static, so this fills it once for every instance; without it def stays null and
         // the indexing below throws NullReferenceException.
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH009H2;
          prmH009H2 = new Object[] {
          new Object[] {"UndCod",GXType.Int16,4,0} ,
          new Object[] {"TiuCod",GXType.Char,3,0} ,
          new Object[] {"AV5cCaeCod",GXType.Int16,4,0} ,
          new Object[] {"AV6cCecQtdPraz",GXType.Int16,4,0} ,
          new Object[] {"AV7cCecQtdMaxI",GXType.Int16,4,0} ,
          new Object[] {"AV8cCecQtdSusp",GXType.Int16,4,0} ,
          new Object[] {"lV9cCecTipPraz",GXType.Char,1,0}
          };
          Object[] prmH009H3;
          prmH009H3 = new Object[] {
          new Object[] {"UndCod",GXType.Int16,4,0} ,
          new Object[] {"TiuCod",GXType.Char,3,0} ,
          new Object[] {"AV5cCaeCod",GXType.Int16,4,0} ,
          new Object[] {"AV6cCecQtdPraz",GXType.Int16,4,0} ,
          new Object[] {"AV7cCecQtdMaxI",GXType.Int16,4,0} ,
          new Object[] {"AV8cCecQtdSusp",GXType.Int16,4,0} ,
          new Object[] {"lV9cCecTipPraz",GXType.Char,1,0}
          };
          // The three quantity filters use >=, so a row with NULL in CecQtdPraz, CecQtdMaxI or
          // CecQtdSusp never passes them. CecTipPraz is matched with LIKE, so any wildcard in the
          // value the caller passes widens the match. With a starting category of 5, categories 5
          // and above of that unit and reader type come back.
          def= new CursorDef[] {
              new CursorDef("H009H2", "SELECT UndCod, TiuCod, CecQtdSusp, CecTipPraz, CecQtdMaxI, CecQtdPraz, CaeCod FROM T0093 WHERE UndCod = :UndCod and TiuCod = :TiuCod and CaeCod >= :AV5cCaeCod and CecQtdPraz >= :AV6cCecQtdPraz and CecQtdMaxI >= :AV7cCecQtdMaxI and CecQtdSusp >= :AV8cCecQtdSusp and CecTipPraz like :lV9cCecTipPraz ORDER BY UndCod, TiuCod, CaeCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009H2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H009H3", "SELECT COUNT(*) FROM T0093 WHERE UndCod = :UndCod and TiuCod = :TiuCod and CaeCod >= :AV5cCaeCod and CecQtdPraz >= :AV6cCecQtdPraz and CecQtdMaxI >= :AV7cCecQtdMaxI and CecQtdSusp >= :AV8cCecQtdSusp and CecTipPraz like :lV9cCecTipPraz ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009H3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // TiuCod is read as a fixed 3-character string and CecTipPraz as 1 character,
             // matching their parameter sizes. Columns 3 to 6 each get a null flag right after
             // them, so column 7, CaeCod, lands in buf[10].
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 3);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                ((String[]) buf[4])[0] = rslt.getString(4, 1);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((short[]) buf[6])[0] = rslt.getShort(5);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                ((short[]) buf[8])[0] = rslt.getShort(6);
                ((bool[]) buf[9])[0] = rslt.wasNull(6);
                ((short[]) buf[10])[0] = rslt.getShort(7);
                return;
             // The count agrees with cursor 0 only while both WHERE clauses stay identical.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // The two Char parameters go through SetParameterChar and the numbers through
             // SetParameter. parms must hold boxed shorts at 0 and 2 to 5 and strings at 1 and 6,
             // or the unboxing casts throw.
             case 0 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                stmt.SetParameterChar(7, (String)parms[6]);
                return;
             // Identical to cursor 0, because the count statement takes the same placeholders in
             // the same order.
             case 1 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                stmt.SetParameterChar(7, (String)parms[6]);
                return;
       }
    }

 }

}
