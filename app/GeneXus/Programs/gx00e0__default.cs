/*
 * Runs a filtered read of table Emt012 through two Oracle cursors that share the same six filters.
 * Cursor 0 returns matching rows ordered by EptNroSequ and cursor 1 counts them. getCursors builds
 * the definitions on first use into a static array shared by every instance. setParameters binds
 * the six filter values by position, and getResults copies each fetched row into caller buffers
 * chosen by cursor index.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   public class gx00e0__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Index 0 holds the row query and index 1 the count query; both getCursors and the two
      /// switch statements rely on this order.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed, otherwise def[0] would fail on a null array the first
         // time.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0]) ,new ForEachCursor(def[1])
         };
      }

      private void cursorDefinitions( )
      {
         // Built only once; later calls reuse the cached definitions.
         if ( def == null )
         {
            Object[] prmH00D82;
            // Each entry gives name, Oracle type, size and scale, in placeholder order;
            // setParameters binds positions 1 to 6 in this same order.
            prmH00D82 = new Object[] {
            new Object[] {"AV6cEptNroSequencia",OracleDbType.Decimal,10,0} ,
            new Object[] {"AV7cEptDatRetirada",OracleDbType.Date,10,5} ,
            new Object[] {"lV8cUsbCod",OracleDbType.Char,14,0} ,
            new Object[] {"lV9cEptCodUsuarioResponsavel",OracleDbType.Char,6,0} ,
            new Object[] {"lV10cEptHorRetirada",OracleDbType.Char,8,0} ,
            new Object[] {"lV11cEptTipEmprestimo",OracleDbType.Char,1,0}
            } ;
            Object[] prmH00D83;
            prmH00D83 = new Object[] {
            new Object[] {"AV6cEptNroSequencia",OracleDbType.Decimal,10,0} ,
            new Object[] {"AV7cEptDatRetirada",OracleDbType.Date,10,5} ,
            new Object[] {"lV8cUsbCod",OracleDbType.Char,14,0} ,
            new Object[] {"lV9cEptCodUsuarioResponsavel",OracleDbType.Char,6,0} ,
            new Object[] {"lV10cEptHorRetirada",OracleDbType.Char,8,0} ,
            new Object[] {"lV11cEptTipEmprestimo",OracleDbType.Char,1,0}
            } ;
            // The 11 passed to cursor 0 matches its FIRST_ROWS(11) hint, while the count cursor
            // passes 1 because it yields a single row.
            def= new CursorDef[] {
                new CursorDef("H00D82", "SELECT /*+ FIRST_ROWS(11) */ EptTipEmpr, EptHorReti, EptCodUsua, UsbCod, EptDatReti, EptNroSequ FROM Emt012 WHERE (EptNroSequ >= :AV6cEptNroSequencia) AND (EptDatReti >= :AV7cEptDatRetirada) AND (UsbCod like :lV8cUsbCod) AND (EptCodUsua like :lV9cEptCodUsuarioResponsavel) AND (EptHorReti like :lV10cEptHorRetirada) AND (EptTipEmpr like :lV11cEptTipEmprestimo) ORDER BY EptNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00D82, 11,0,false,false )
               ,new CursorDef("H00D83", "SELECT COUNT(*) FROM Emt012 WHERE (EptNroSequ >= :AV6cEptNroSequencia) AND (EptDatReti >= :AV7cEptDatRetirada) AND (UsbCod like :lV8cUsbCod) AND (EptCodUsua like :lV9cEptCodUsuarioResponsavel) AND (EptHorReti like :lV10cEptHorRetirada) AND (EptTipEmpr like :lV11cEptTipEmprestimo) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00D83, 1,0,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Buffer slots follow the SELECT column order; for example, column 2 (EptHorReti) is read
         // with length 8 into buf[1].
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 8);
                  ((String[]) buf[2])[0] = rslt.getString(3, 6);
                  ((String[]) buf[3])[0] = rslt.getString(4, 14);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                  ((long[]) buf[5])[0] = rslt.getLong(6);
                  return;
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
               case 0 :
                  // parms[0] must be a boxed long and parms[1] a DateTime, or the casts throw
                  // InvalidCastException.
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameterChar(3, (String)parms[2]);
                  stmt.SetParameterChar(4, (String)parms[3]);
                  stmt.SetParameterChar(5, (String)parms[4]);
                  stmt.SetParameterChar(6, (String)parms[5]);
                  return;
               case 1 :
                  // The values are bound exactly as for cursor 0, so the count covers the same
                  // rows the row query filters.
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (DateTime)parms[1]);
                  stmt.SetParameterChar(3, (String)parms[2]);
                  stmt.SetParameterChar(4, (String)parms[3]);
                  stmt.SetParameterChar(5, (String)parms[4]);
                  stmt.SetParameterChar(6, (String)parms[5]);
                  return;
         }
      }

   }

}
