/*
 * Defines six statements by index. Index 0 reads a copy in T0050 by four keys, 1 inserts one, and
 * 2 updates one. Index 3 reads an issue in T0060 by document and volume, 4 inserts one, and 5
 * updates one. The two reads fill the procedure's buffers through getResults. All writes bind
 * through the setParameters loop, which turns a flag into SQL null for the nullable columns. The
 * definitions are built once into a static array.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of garnorex390 (a received periodical issue recorded as a copy): the copy (T0050) by
   /// document, unit, acquisition sequence and item, its insert with neutral defaults and its
   /// update with accession number, receipt date, location and loan category; the issue (T0060)
   /// by document and item, its insert and its update with year, publication date, number, type,
   /// volume and period.
   /// </summary>
   public class garnorex390__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array order is the cursor index: 0 and 3 read rows, and the other four run as writes.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP013P2;
          // The four keys follow the WHERE clause order of the copy lookup.
          prmP013P2 = new Object[] {
          new Object[] {"DocNro",GXType.Int32,6,0} ,
          new Object[] {"UndCod",GXType.Int16,3,0} ,
          new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
          new Object[] {"DvoNroVolu",GXType.Int32,6,0}
          };
          Object[] prmP013P5;
          prmP013P5 = new Object[] {
          new Object[] {"DocNro",GXType.Int32,6,0} ,
          new Object[] {"DvoNroVolu",GXType.Int32,6,0}
          };
          // Only the two selects carry parameter definition arrays; the writes rely on
          // setParameters binding by position.
          def= new CursorDef[] {
              new CursorDef("P013P2", "SELECT DvoNroTomo, DvoNroVolu, DoeNroSequ, UndCod, DocNro, DvoNroTomb FROM T0050 WHERE DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ and DvoNroVolu = :DvoNroVolu ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013P2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P013P3", "INSERT INTO T0050(DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, DvoDatbaix, DvoDesMoti, DvoQtdReno, DvoTipFasc, DvoNroEdic, DvoAnoEdic, DvoIndSitu, DvoIndFasc, DvoCampo1L, DvoIndRote, DvoDatCada, DvoTipSitu, DvoCodUnid, DvoCodCate) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DvoNroVolu, :DvoNroTomo, :DvoNroTomb, :DvoDesVolu, :DvoDatbaix, :DvoDesMoti, :DvoQtdReno, :DvoTipFasc, :DvoNroEdic, :DvoAnoEdic, :DvoIndSitu, :DvoIndFasc, :DvoCampo1L, :DvoIndRote, :DvoDatCada, :DvoTipSitu, :DvoCodUnid, :DvoCodCate)", GxErrorMask.GX_NOMASK)
             ,new CursorDef("P013P4", "UPDATE T0050 SET DvoNroTomb=:DvoNroTomb, DvoDatEfet=:DvoDatEfet, LocCod=:LocCod, CaeCod=:CaeCod, DvoCodCate=:DvoCodCate  WHERE DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ and DvoNroVolu = :DvoNroVolu", GxErrorMask.GX_NOMASK)
             ,new CursorDef("P013P5", "SELECT DvoNroVolu, DocNro, DitValExte FROM T0060 WHERE DocNro = :DocNro and DvoNroVolu = :DvoNroVolu ORDER BY DocNro, DvoNroVolu ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013P5,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P013P6", "INSERT INTO T0060(DocNro, DvoNroVolu, DitAnoEdic, DitNroEdic, DitDatPubl, DitTipFasc, DitCampo1L) VALUES(:DocNro, :DvoNroVolu, :DitAnoEdic, :DitNroEdic, :DitDatPubl, :DitTipFasc, :DitCampo1L)", GxErrorMask.GX_NOMASK)
             ,new CursorDef("P013P7", "UPDATE T0060 SET DitAnoEdic=:DitAnoEdic, DitDatPubl=:DitDatPubl, DitNroEdic=:DitNroEdic, DitTipFasc=:DitTipFasc, DitNroVolu=:DitNroVolu, DitValExte=:DitValExte  WHERE DocNro = :DocNro and DvoNroVolu = :DvoNroVolu", GxErrorMask.GX_NOMASK)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns in SELECT order: DvoNroTomo short, DvoNroVolu int, DoeNroSequ short, UndCod
             // short, DocNro int and DvoNroTomb int.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                return;
             // The T0060 read returns DvoNroVolu, DocNro, and DitValExte as a string.
             case 3 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
       }
    }

    /// <summary>
    /// The values in statement order; a nullable column comes as its null flag then its value
    /// (the copy's situation type, unit and category on insert, its category on update).
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // id counts placeholders, while i walks parms; a nullable column takes two parms entries
       // but fills one placeholder.
       int id = 1;
       for ( int i = 0 ; i < parms.Length ; i++ )
       {
          // On insert, DocNro through DvoDatCada fill entries 0 to 17, then DvoTipSitu, DvoCodUnid
          // and DvoCodCate each take a flag at 18, 20 and 22 followed by a value, giving 24
          // entries for 21 placeholders. On update, the DvoCodCate flag is entry 4 and the four
          // keys are entries 6 to 9. These indexes must move if a column is added ahead of them.
          bool nullable = ( cursor == 1 && ( i == 18 || i == 20 || i == 22 ) ) || ( cursor == 2 && i == 4 );
          if ( nullable )
          {
             // A true flag binds SQL null, and the value entry that follows is never read.
             if ( (bool)parms[i] )
             {
                stmt.setNull(id++);
             }
             else
             {
                stmt.SetParameter(id++, parms[i+1]);
             }
             // Skips the value entry, so i advances by two for each nullable column.
             i++;
          }
          else
          {
             // Every other cursor binds each entry in order, one per placeholder.
             stmt.SetParameter(id++, parms[i]);
          }
       }
    }

 }

}
