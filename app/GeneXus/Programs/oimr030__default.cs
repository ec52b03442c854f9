/*
 * Defines three read-only cursors over table EMT011, with how their parameters are bound and how
 * each row is copied into the caller's buffers. R00UB2 and R00UB3 select rows with UsbIndAtiv =
 * 'S' inside ranges of UsbCod, TiuCod and UsbDatCada. R00UB2 is ordered by UsbCod; R00UB3 is
 * ordered by UsbNomSemA and also returns it. R00UB4 fetches the row for one UsbCod, with TiuDes
 * taken from EMT010 through a left join. The cursor number, 0 to 2, selects the case in getResults
 * and setParameters, and the definitions are built once and shared through the static def.
 */
using GeneXus.Core.genexus.common.modules.models;
using GeneXus.Core.genexus.common.modules;
using GeneXus.Core.genexus.common;
using GeneXus.Core.genexus.common.modules.utilities;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Programs.usercontrols;
using GeneXus.Metadata;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Core.genexus.common.types;
using GeneXus.Core.genexus.common.types.expression;
using GeneXus.Core.genexus.common.types.expression.operators;
using GeneXus.Core.genexus.common.types.expression.operators.based;
using GeneXus.Date;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.Reorg;
using GeneXus.Data.ADOProvider;
using GeneXus.Data.NTier.ADO;
using GeneXus.Printer.GXPrinterFactory;
using GeneXus.Printer;
using GeneXus.Printer.Fonts;
using GeneXus.Utils;
using GeneXus.Search;
using System;
using System.Data.Common;
using GeneXus.Encryption;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   public class oimr030__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so the first getCursors call builds the definitions and every later instance
      /// reuses them.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The index in this array is the cursor number, and it must match the case labels below.
         return new Cursor[] {new ForEachCursor(def[0]),new ForEachCursor(def[1]),new ForEachCursor(def[2]) };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmR00UB2 ;
            // Parameters are bound by position in this order: start code, type range, date range,
            // end code, which is the order of the placeholders in R00UB2's WHERE.
            prmR00UB2 = new Object[] {
            new Object[] {"AV29UsrIni",OracleDbType.Char,14,0} ,
            new Object[] {"AV13TipUsr",OracleDbType.Char,3,0} ,
            new Object[] {"AV14TipUsr",OracleDbType.Char,3,0} ,
            new Object[] {"AV16DatCad",OracleDbType.Date,8,0} ,
            new Object[] {"AV17DatCad",OracleDbType.Date,8,0} ,
            new Object[] {"AV15UsrFim",OracleDbType.Char,14,0}
            } ;
            Object[] prmR00UB3 ;
            // Same values as R00UB2 in a different order (type range, code range, date range), so
            // the caller's parms array must follow each cursor's own order.
            prmR00UB3 = new Object[] {
            new Object[] {"AV13TipUsr",OracleDbType.Char,3,0} ,
            new Object[] {"AV14TipUsr",OracleDbType.Char,3,0} ,
            new Object[] {"AV29UsrIni",OracleDbType.Char,14,0} ,
            new Object[] {"AV15UsrFim",OracleDbType.Char,14,0} ,
            new Object[] {"AV16DatCad",OracleDbType.Date,8,0} ,
            new Object[] {"AV17DatCad",OracleDbType.Date,8,0}
            } ;
            Object[] prmR00UB4 ;
            prmR00UB4 = new Object[] {
            new Object[] {"AV41UsbCod",OracleDbType.Char,14,0}
            } ;
            // Every range is inclusive at both ends, so passing the same code as start and end
            // selects one user; only rows with UsbIndAtiv = 'S' are returned.
            def= new CursorDef[] {
                new CursorDef("R00UB2", "SELECT UsbDatCada, UsbCod, TiuCod, UsbIndAtiv, UsbNom FROM EMT011 WHERE (UsbCod >= :AV29UsrIni) AND (TiuCod >= :AV13TipUsr) AND (TiuCod <= :AV14TipUsr) AND (UsbDatCada >= :AV16DatCad) AND (UsbDatCada <= :AV17DatCad) AND (UsbIndAtiv = 'S') AND (UsbCod <= :AV15UsrFim) ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmR00UB2,10, 0,false,false )
               ,new CursorDef("R00UB3", "SELECT UsbDatCada, UsbCod, TiuCod, UsbIndAtiv, UsbNom, UsbNomSemA FROM EMT011 WHERE (TiuCod >= :AV13TipUsr) AND (TiuCod <= :AV14TipUsr) AND (UsbCod >= :AV29UsrIni) AND (UsbCod <= :AV15UsrFim) AND (UsbDatCada >= :AV16DatCad) AND (UsbDatCada <= :AV17DatCad) AND (UsbIndAtiv = 'S') ORDER BY UsbNomSemA ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmR00UB3,10, 0,false,false )
               ,new CursorDef("R00UB4", "SELECT T1.TiuCod, T1.UsbCod, T1.UsbNom, T2.TiuDes, T1.UsbTurma FROM (EMT011 T1 LEFT JOIN EMT010 T2 ON T2.TiuCod = T1.TiuCod) WHERE T1.UsbCod = :AV41UsbCod ORDER BY T1.UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmR00UB4,1, 0,true,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // UsbCod (column 2) has no null flag, so buf[2] is the code and buf[3] starts
               // TiuCod; each other column is followed by its flag. For example, column 5, the
               // name, lands in buf[7] with its flag in buf[8].
               case 0 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 14) ;
                  ((string[]) buf[3])[0] = rslt.getString(3, 3) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 1) ;
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 35) ;
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  return;
               // Same layout as case 0 plus UsbNomSemA in buf[9] and its flag in buf[10], so the
               // buffer list for cursor 1 needs 11 arrays.
               case 1 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 14) ;
                  ((string[]) buf[3])[0] = rslt.getString(3, 3) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 1) ;
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 35) ;
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 35) ;
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  return;
               // Because of the left join, TiuDes is null when no EMT010 row has the TiuCod; its
               // flag in buf[6] tells that apart from an empty description.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3) ;
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 14) ;
                  ((string[]) buf[3])[0] = rslt.getString(3, 35) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 30) ;
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 20) ;
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // The casts require the dates in parms[3] and parms[4] to be DateTime and the rest
               // to be strings; dates use SetParameter and text uses SetParameterChar.
               case 0 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameter(4, (DateTime)parms[3]);
                  stmt.SetParameter(5, (DateTime)parms[4]);
                  stmt.SetParameterChar(6, (string)parms[5]);
                  return;
               // The same six kinds of value as case 0, but the dates sit in parms[4] and
               // parms[5], following R00UB3's parameter order.
               case 1 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  stmt.SetParameter(5, (DateTime)parms[4]);
                  stmt.SetParameter(6, (DateTime)parms[5]);
                  return;
               case 2 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

   }

}
