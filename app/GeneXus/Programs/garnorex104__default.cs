/*
 * Supplies the SQL for three cursors: the full name of one unit, that unit's unreturned loans due
 * by an emission date, and an insert into GST018. A cursor's number in getResults and
 * setParameters is its position in the array getCursors returns, so both switches follow that
 * order. setParameters binds values before each execution, and getResults copies each fetched row
 * into buffers the caller supplies.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of garnorex104: the depositary unit, its open loans due in the emission window, and the work rows written for the notice.
   /// </summary>
   public class garnorex104__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first so def is set; positions 0 and 1 read rows, and position 2
      /// only writes.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
         };
      }

      /// <summary>
      /// Static, so it is built on the first call and shared by every later instance of this class.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00292;
            prmP00292 = new Object[] {
            new Object[] {"AV20UndCod",GXType.Int16,3,0}
            };
            Object[] prmP00293;
            prmP00293 = new Object[] {
            new Object[] {"UndCod",GXType.Int16,3,0} ,
            new Object[] {"AV9UsbCod",GXType.NChar,14,0} ,
            new Object[] {"AV21LocCod",GXType.Int16,3,0} ,
            new Object[] {"AV24DthEmi",GXType.DateTime,8,5} ,
            new Object[] {"AV19IndTip",GXType.NChar,6,0} ,
            new Object[] {"AV25DthEmi",GXType.DateTime,8,5}
            };
            Object[] prmP00294;
            prmP00294 = new Object[] {
            new Object[] {"G01TrnCod",GXType.NChar,10,0} ,
            new Object[] {"G01CodChav",GXType.NChar,30,0} ,
            new Object[] {"G01DesCont",GXType.NChar,250,0}
            };
            // In P00293 each IN list lets the AV9UsbCod or AV21LocCod argument either match the
            // row or equal the listed literal, which switches that filter off. A row also needs
            // EpiIndDevo = 'N' and a due date no later than AV24DthEmi. When AV19IndTip is M-VENC
            // the due date must also be no earlier than AV25DthEmi: with a window from day 1 to
            // day 10 of a month, a loan due on day 5 passes and one due the month before does not.
            // Rows come ordered by EpiCodBibU, earliest due date first.
            def= new CursorDef[] {
             new CursorDef("P00292", "SELECT UndCod, UndNomComp FROM T0048 WHERE UndCod = :AV20UndCod ORDER BY UndCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00292,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P00293", "SELECT T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo, T2.CaeCod, T1.UndCod, T1.EptNroSequ, T1.EpiNroTomb, T1.EpiCodBibU, T1.EpiTipPraz, T1.DocNro, T2.LocCod, T1.EpiIndDevo, T1.EpiDatDevP, T3.CaeCampo1L FROM ((Abt019 T1 LEFT JOIN T0050 T2 ON T2.DocNro = T1.DocNro AND T2.UndCod = T1.UndCod AND T2.DoeNroSequ = T1.DoeNroSequ AND T2.DvoNroVolu = T1.DvoNroVolu AND T2.DvoNroTomo = T1.DvoNroTomo) LEFT JOIN abt021 T3 ON T3.CaeCod = T2.CaeCod) WHERE (T1.UndCod = :UndCod) AND (:AV9UsbCod IN ('', T1.EpiCodBibU)) AND (:AV21LocCod IN (0, T2.LocCod)) AND (T1.EpiIndDevo = 'N') AND (T1.EpiDatDevP <= :AV24DthEmi) AND (:AV19IndTip <> 'M-VENC' OR T1.EpiDatDevP >= :AV25DthEmi) ORDER BY T1.EpiCodBibU, T1.EpiDatDevP",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00293,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("P00294", "INSERT INTO GST018(G01TrnCod, G01CodChav, G01DesCont) VALUES(:G01TrnCod, :G01CodChav, :G01DesCont)", GxErrorMask.GX_NOMASK,prmP00294)
            };
         }
      }

      /// <summary>
      /// There is no case 2, because the insert returns no rows.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Unit code, then the name of up to 40 characters with its null flag in buf[2].
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // Fourteen columns fill 26 slots: each value is followed by its wasNull flag,
               // except EptNroSequ and EpiNroTomb in columns 6 and 7. CaeCod, LocCod and
               // CaeCampo1L come through left joins and are null when no T0050 or abt021 row
               // matches.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((short[]) buf[6])[0] = rslt.getShort(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((short[]) buf[8])[0] = rslt.getShort(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((long[]) buf[10])[0] = rslt.getLong(6);
                  ((int[]) buf[11])[0] = rslt.getInt(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 14);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((string[]) buf[14])[0] = rslt.getString(9, 1);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  ((int[]) buf[16])[0] = rslt.getInt(10);
                  ((bool[]) buf[17])[0] = rslt.wasNull(10);
                  ((short[]) buf[18])[0] = rslt.getShort(11);
                  ((bool[]) buf[19])[0] = rslt.wasNull(11);
                  ((string[]) buf[20])[0] = rslt.getString(12, 1);
                  ((bool[]) buf[21])[0] = rslt.wasNull(12);
                  ((DateTime[]) buf[22])[0] = rslt.getGXDateTime(13);
                  ((bool[]) buf[23])[0] = rslt.wasNull(13);
                  ((string[]) buf[24])[0] = rslt.getString(14, 50);
                  ((bool[]) buf[25])[0] = rslt.wasNull(14);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               case 1 :
                  // parms[0] flags a null unit code, which is then bound as SQL NULL; otherwise
                  // parms[1] holds it. In either case the other five values sit in parms[2] to
                  // parms[6].
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , System.Data.SqlDbType.SmallInt );
                  }
                  else
                  {
                     stmt.SetParameter(1, (short)parms[1]);
                  }
                  stmt.SetParameterChar(2, (string)parms[2]);
                  stmt.SetParameter(3, (short)parms[3]);
                  stmt.SetParameterDatetime(4, (DateTime)parms[4]);
                  stmt.SetParameterChar(5, (string)parms[5]);
                  stmt.SetParameterDatetime(6, (DateTime)parms[6]);
                  return;
               case 2 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  // parms[2] flags a null content text, so the text itself is in parms[3].
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(3, (string)parms[3]);
                  }
                  return;
         }
      }

   }
}
