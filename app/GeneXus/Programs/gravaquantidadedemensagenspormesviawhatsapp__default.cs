/*
 * Holds the four Grt003 statements used by the monthly message counter: a locking read, an update,
 * an insert and an unlocked read, all on the 'WHATSAPMSG' rows. getCursors builds the definitions
 * once into a static array and wraps them in read or update cursors in index order. setParameters
 * and getResults bind text parameters and copy result columns by those same indexes.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
   public class gravaquantidadedemensagenspormesviawhatsapp__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Cursor kinds follow the statements: the two SELECTs are read cursors, while the UPDATE
         // and the INSERT are update cursors that return no rows.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Static and filled on the first call, then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01V32;
          // The key parameter is six characters wide, matching the year-plus-month key the
          // procedure builds.
          prmP01V32 = new Object[] {
          new ParDef("AV10Data",GXType.NChar,6,0)
          };
          Object[] prmP01V33;
          // The parameter order follows the SQL: the new value for SET first, then the table code
          // and key for WHERE.
          prmP01V33 = new Object[] {
          new ParDef("TgeValCont",GXType.NChar,200,0) ,
          new ParDef("TgeCodTabe",GXType.NChar,10,0) ,
          new ParDef("TgeCodChav",GXType.NChar,30,0)
          };
          Object[] prmP01V34;
          // The insert parameters follow the column list: table code, key, then value.
          prmP01V34 = new Object[] {
          new ParDef("TgeCodTabe",GXType.NChar,10,0) ,
          new ParDef("TgeCodChav",GXType.NChar,30,0) ,
          new ParDef("TgeValCont",GXType.NChar,200,0)
          };
          Object[] prmP01V35;
          prmP01V35 = new Object[] {
          new ParDef("AV10Data",GXType.NChar,6,0)
          };
          def = new CursorDef[] {
              new CursorDef("P01V32", "SELECT TgeCodChav, TgeCodTabe, TgeValCont FROM Grt003 WHERE TgeCodTabe = 'WHATSAPMSG' and TgeCodChav = :AV10Data ORDER BY TgeCodTabe, TgeCodChav  FOR UPDATE OF TgeValCont NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01V32, 1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P01V33", "UPDATE Grt003 SET TgeValCont=:TgeValCont  WHERE TgeCodTabe = :TgeCodTabe AND TgeCodChav = :TgeCodChav", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01V33)
             ,new CursorDef("P01V34", "INSERT INTO Grt003(TgeCodTabe, TgeCodChav, TgeValCont) VALUES(:TgeCodTabe, :TgeCodChav, :TgeValCont)", GxErrorMask.GX_MASKLOOPLOCK,prmP01V34)
             ,new CursorDef("P01V35", "SELECT TgeCodChav, TgeCodTabe, TgeValCont FROM Grt003 WHERE TgeCodTabe = 'WHATSAPMSG' and TgeCodChav = :AV10Data ORDER BY TgeCodTabe, TgeCodChav ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01V35, 1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns are copied in SELECT order, key (30), table code (10) and value (200), into
             // buffers the procedure supplies in that same order.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((string[]) buf[2])[0] = rslt.getString(3, 200);
                return;
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((string[]) buf[2])[0] = rslt.getString(3, 200);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Each parameter is bound as character text in position order; cursors 1 and 2 take three
       // values, while cursors 0 and 3 take only the key.
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameterChar(1, (string)parms[0]);
                return;
             case 1 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                return;
             case 2 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                return;
             case 3 :
                stmt.SetParameterChar(1, (string)parms[0]);
                return;
       }
    }

 }

}
