/*
 * Supplies a volume list cursor and a matching count cursor. The list returns the volumes of one
 * document, unit and sequence number whose volume, tome, number and date are at least the given
 * starting values. Both statements use an identical WHERE clause with the same seven parameters in
 * the same order, so setParameters binds them the same way. A change to one filter must be
 * repeated in the other statement, or the count drifts from the list. getCursors builds the shared
 * static definitions on first use before wrapping them.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of the volume selection prompt (VolumeSelectionPrompt): the volumes of one copy from the starting values typed in the filters, and their count for paging.
   /// </summary>
   public class hgx0153__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Must run first, because the cursors below read def[0] and def[1].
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
          Object[] prmH007A2;
          prmH007A2 = new Object[] {
          new Object[] {"DocNro",GXType.Int32,6,0} ,
          new Object[] {"UndCod",GXType.Int16,4,0} ,
          new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
          new Object[] {"AV5cDvoNroVolume",GXType.Int32,6,0} ,
          new Object[] {"AV6cDvoNroTomo",GXType.Int16,2,0} ,
          new Object[] {"AV7cDvoNroTombo",GXType.Int32,6,0} ,
          new Object[] {"AV8cDvoDatBaixa",GXType.Date,8,0}
          };
          Object[] prmH007A3;
          prmH007A3 = new Object[] {
          new Object[] {"DocNro",GXType.Int32,6,0} ,
          new Object[] {"UndCod",GXType.Int16,4,0} ,
          new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
          new Object[] {"AV5cDvoNroVolume",GXType.Int32,6,0} ,
          new Object[] {"AV6cDvoNroTomo",GXType.Int16,2,0} ,
          new Object[] {"AV7cDvoNroTombo",GXType.Int32,6,0} ,
          new Object[] {"AV8cDvoDatBaixa",GXType.Date,8,0}
          };
          // All four starting values must hold at once, and a row whose DvoNroTomb or DvoDatbaix
          // is NULL fails its >= test in SQL and is left out. For example, a starting volume of 3
          // lists volumes 3, 4 and above, provided the other columns also meet their starts.
          def= new CursorDef[] {
              new CursorDef("H007A2", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroEdic, DvoDatbaix, DvoNroTomb, DvoNroTomo, DvoNroVolu FROM T0050 WHERE DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ and DvoNroVolu >= :AV5cDvoNroVolume and DvoNroTomo >= :AV6cDvoNroTomo and DvoNroTomb >= :AV7cDvoNroTombo and DvoDatbaix >= :AV8cDvoDatBaixa ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007A2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H007A3", "SELECT COUNT(*) FROM T0050 WHERE DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ and DvoNroVolu >= :AV5cDvoNroVolume and DvoNroTomo >= :AV6cDvoNroTomo and DvoNroTomb >= :AV7cDvoNroTombo and DvoDatbaix >= :AV8cDvoDatBaixa ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007A3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // A null flag follows each nullable column, so buffer and column indexes drift apart:
             // column 5, DvoDatbaix, fills buf[5] with its flag in buf[6], and column 8,
             // DvoNroVolu, ends up in buf[10].
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                ((int[]) buf[7])[0] = rslt.getInt(6);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((short[]) buf[9])[0] = rslt.getShort(7);
                ((int[]) buf[10])[0] = rslt.getInt(8);
                return;
             // The count arrives as the single column of the single row.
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
             // parms must be boxed as int, short, short, int, short, int and DateTime, in this
             // order. Unboxing a different type, such as an int where a short is expected, throws
             // InvalidCastException.
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (int)parms[5]);
                stmt.SetParameter(7, (DateTime)parms[6]);
                return;
             // Same binding as cursor 0, since the count statement repeats the list's placeholders
             // in the same order.
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (int)parms[5]);
                stmt.SetParameter(7, (DateTime)parms[6]);
                return;
       }
    }

 }

}
