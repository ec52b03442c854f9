/*
 * Supplies the SQL text, bound-parameter layouts and result-column mappings for sixteen database
 * statements, each addressed by a position from 0 to 15. getCursors fills the static def table
 * through cursorDefinitions on first use, then wraps each entry in a cursor object at the same
 * position. getResults and setParameters take that position and switch on it, so def, the cursor
 * array and both switches must all keep the same order. The statements clear and reset
 * configuration rows in GST017 and cpt005, read and write T0056 by RudCod, empty T0092 and T0093,
 * read T0048, Emt010 and Abt017, and insert into T0092 and T0093.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
   public class pupg62__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares one table; it is built once by cursorDefinitions and
      /// never rebuilt.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Must run before def is indexed below, because def stays null until the first call.
         cursorDefinitions();
         // Sixteen slots, one per def entry; slot n wraps def[n], and n is the number getResults
         // and setParameters later receive.
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[16];
         cursors[0] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[0]);
         cursors[1] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[1]);
         cursors[2] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[2]);
         // Positions 3, 6, 11, 12 and 14 hold the SELECT statements and get ForEachCursor; every
         // other position runs a DELETE, UPDATE or INSERT through UpdateCursor.
         cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]);
         cursors[4] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[4]);
         cursors[5] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[5]);
         cursors[6] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[6]);
         cursors[7] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[7]);
         cursors[8] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[8]);
         cursors[9] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[9]);
         cursors[10] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[10]);
         cursors[11] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[11]);
         cursors[12] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[12]);
         cursors[13] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[13]);
         cursors[14] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[14]);
         cursors[15] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[15]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         // The null check means only the first call builds the definitions; later calls reuse the
         // same array.
         if ( def == null )
         {
            // An empty layout means the statement has no placeholders, and any values it needs are
            // written literally into its SQL.
            Object[] prmP00MV2;
            prmP00MV2 = new Object[] {
            } ;
            Object[] prmP00MV3;
            prmP00MV3 = new Object[] {
            } ;
            Object[] prmP00MV4;
            prmP00MV4 = new Object[] {
            } ;
            Object[] prmP00MV5;
            prmP00MV5 = new Object[] {
            } ;
            Object[] prmP00MV6;
            // Each entry gives a placeholder name, type and length; their order must match the
            // order setParameters binds them in for the same position.
            prmP00MV6 = new Object[] {
            new Object[] {"CfgCod",GXType.Char,10,0}
            } ;
            Object[] prmP00MV7;
            prmP00MV7 = new Object[] {
            new Object[] {"AV17IndFormaConsulta",GXType.Char,1,0}
            } ;
            Object[] prmP00MV8;
            prmP00MV8 = new Object[] {
            new Object[] {"AV14RudCod",GXType.Char,6,0}
            } ;
            Object[] prmP00MV9;
            prmP00MV9 = new Object[] {
            new Object[] {"RudCod",GXType.Char,6,0} ,
            new Object[] {"RudIndExec",GXType.Char,1,0}
            } ;
            Object[] prmP00MV10;
            prmP00MV10 = new Object[] {
            new Object[] {"AV14RudCod",GXType.Char,6,0}
            } ;
            Object[] prmP00MV11;
            prmP00MV11 = new Object[] {
            } ;
            Object[] prmP00MV12;
            prmP00MV12 = new Object[] {
            } ;
            Object[] prmP00MV13;
            prmP00MV13 = new Object[] {
            } ;
            Object[] prmP00MV14;
            prmP00MV14 = new Object[] {
            } ;
            Object[] prmP00MV15;
            prmP00MV15 = new Object[] {
            new Object[] {"UndCod",GXType.Int16,3,0} ,
            new Object[] {"TiuCod",GXType.Char,3,0} ,
            new Object[] {"CeuQtdMaxI",GXType.Int16,4,0} ,
            new Object[] {"CeuCampo1L",GXType.Char,20,0}
            } ;
            Object[] prmP00MV16;
            prmP00MV16 = new Object[] {
            } ;
            Object[] prmP00MV17;
            // Twelve entries, although the INSERT for this statement names fifteen columns;
            // CecNroDiaS, CecInd1 and CedInd2 get the literals 0, ' ' and ' ' in the SQL instead.
            prmP00MV17 = new Object[] {
            new Object[] {"UndCod",GXType.Int16,3,0} ,
            new Object[] {"TiuCod",GXType.Char,3,0} ,
            new Object[] {"CaeCod",GXType.Int16,3,0} ,
            new Object[] {"CecQtdPraz",GXType.Int16,3,0} ,
            new Object[] {"CecQtdMaxI",GXType.Int16,4,0} ,
            new Object[] {"CecQtdSusp",GXType.Int16,4,0} ,
            new Object[] {"CecTipPraz",GXType.Char,1,0} ,
            new Object[] {"CecMinSema",GXType.Int16,2,0} ,
            new Object[] {"CecHorSema",GXType.Int16,2,0} ,
            new Object[] {"CecMinSaba",GXType.Int16,2,0} ,
            new Object[] {"CecHorSaba",GXType.Int16,2,0} ,
            new Object[] {"CecCampo1L",GXType.Char,20,0}
            } ;
            // Entry order is the cursor position: P00MV2 is position 0, so P00MVn is position n-2,
            // and P00MV17 is position 15. 'ID-VERSAO ' carries a trailing space that makes it ten
            // characters, the declared CfgCod length. P00MV5 locks the FORMA-CONS row with FOR
            // UPDATE NOWAIT; P00MV7 writes that same row, appending 'A' with ||, so a parameter of
            // 'S' stores 'SA'. The three statements on T0056 read, insert and set RudIndExec to
            // 'S' for one RudCod.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00MV2", "DELETE FROM GST017  WHERE CfgCod = 'ID-VERSAO '", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MV2)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MV3", "UPDATE cpt005 SET ParInd4='N', ParIndNume='N', ParTipVeri='M'  WHERE ParCod = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MV3)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MV4", "UPDATE cpt005 SET ParInd5='A'  WHERE ParCod = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MV4)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MV5", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'FORMA-CONS' ORDER BY CfgCod  FOR UPDATE OF CfgValCont NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MV5,1, GxCacheFrequency.OFF ,true,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MV6", "DELETE FROM GST017  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MV6)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MV7", "UPDATE GST017 SET CfgValCont=:AV17IndFormaConsulta || 'A'  WHERE CfgCod = 'FORMA-CONS'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MV7)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MV8", "SELECT RudCod, RudIndExec FROM T0056 WHERE RudCod = :AV14RudCod ORDER BY RudCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MV8,1, GxCacheFrequency.OFF ,false,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MV9", "INSERT INTO T0056(RudCod, RudIndExec) VALUES(:RudCod, :RudIndExec)", GxErrorMask.GX_NOMASK,prmP00MV9)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MV10", "UPDATE T0056 SET RudIndExec='S'  WHERE RudCod = :AV14RudCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MV10)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MV11", "DELETE FROM T0092 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MV11)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MV12", "DELETE FROM T0093 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MV12)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MV13", "SELECT UndNomSigl, UndCod FROM T0048 ORDER BY UndCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MV13,100, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MV14", "SELECT TiuQtdMaxD, TiuDes, TiuCod FROM Emt010 ORDER BY TiuCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MV14,100, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MV15", "INSERT INTO T0092(UndCod, TiuCod, CeuQtdMaxI, CeuCampo1L) VALUES(:UndCod, :TiuCod, :CeuQtdMaxI, :CeuCampo1L)", GxErrorMask.GX_NOMASK,prmP00MV15)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MV16", "SELECT TreQtdDias, TreHorMaxi, TreMinMaxi, TreQtdTipD, TreQtdSusp, TreTipPraz, TiuCod, CaeCod FROM Abt017 ORDER BY TiuCod, CaeCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MV16,100, GxCacheFrequency.OFF ,true,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00MV17", "INSERT INTO T0093(UndCod, TiuCod, CaeCod, CecQtdPraz, CecQtdMaxI, CecQtdSusp, CecTipPraz, CecMinSema, CecHorSema, CecMinSaba, CecHorSaba, CecCampo1L, CecNroDiaS, CecInd1, CedInd2) VALUES(:UndCod, :TiuCod, :CaeCod, :CecQtdPraz, :CecQtdMaxI, :CecQtdSusp, :CecTipPraz, :CecMinSema, :CecHorSema, :CecMinSaba, :CecHorSaba, :CecCampo1L, 0, ' ', ' ')", GxErrorMask.GX_NOMASK,prmP00MV17)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only positions that return rows copy anything; each buf slot is a one-element array
         // written at index 0, in the SELECT's column order. A position not listed here returns
         // without touching buf.
         switch ( cursor )
         {
               // Position 3 returns CfgCod and CfgValCont, read at widths 10 and 150.
               case 3 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 10);
                  ((String[]) buf[1])[0] = rslt.getString(2, 150);
                  return;
               // Position 6 returns RudCod and RudIndExec, read at widths 6 and 1, the same
               // lengths the T0056 parameters declare.
               case 6 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 6);
                  ((String[]) buf[1])[0] = rslt.getString(2, 1);
                  return;
               // UndNomSigl comes first and UndCod second, matching the SELECT list; UndCod is
               // read as a short, matching its Int16 parameter type.
               case 11 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 20);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // TiuQtdMaxD is read as an int, TiuDes at width 30 and TiuCod at width 3.
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 30);
                  ((String[]) buf[2])[0] = rslt.getString(3, 3);
                  return;
               // Eight values in SELECT order: TreQtdDias, TreHorMaxi and TreMinMaxi as shorts,
               // TreQtdTipD as an int, TreQtdSusp as a short, TreTipPraz at width 1, TiuCod at
               // width 3 and CaeCod as a short.
               case 14 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((String[]) buf[5])[0] = rslt.getString(6, 1);
                  ((String[]) buf[6])[0] = rslt.getString(7, 3);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  return;
               // Position 13 is the T0092 INSERT, so it has no result row to copy.
               case 13 :
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // parms is positional: parms[i] is bound to placeholder i+1, in the order of that
         // position's layout in cursorDefinitions. Positions not listed bind nothing, which fits
         // their empty layouts.
         switch ( cursor )
         {
               // Positions 4, 5, 6 and 8 each bind a single character value: CfgCod,
               // AV17IndFormaConsulta, AV14RudCod and AV14RudCod respectively.
               case 4 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  return;
               case 5 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  return;
               case 6 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  return;
               // Position 7 binds RudCod then RudIndExec for the T0056 INSERT.
               case 7 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  return;
               case 8 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  return;
               // Binds UndCod, TiuCod, CeuQtdMaxI and CeuCampo1L for the T0092 INSERT; the numeric
               // ones are unboxed as short, so parms must hold short values there.
               case 13 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameterChar(4, (String)parms[3]);
                  return;
               // Binds the twelve T0093 values in layout order, shorts except CecTipPraz at 7 and
               // CecCampo1L at 12, which are character values.
               case 15 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (short)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameter(6, (short)parms[5]);
                  stmt.SetParameterChar(7, (String)parms[6]);
                  stmt.SetParameter(8, (short)parms[7]);
                  stmt.SetParameter(9, (short)parms[8]);
                  stmt.SetParameter(10, (short)parms[9]);
                  stmt.SetParameter(11, (short)parms[10]);
                  stmt.SetParameterChar(12, (String)parms[11]);
                  return;
         }
      }

   }

}
