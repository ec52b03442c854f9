/*
 * Defines two Oracle queries over table PET022 and moves data in and out of them for the GeneXus
 * data layer. The first query returns matching rows ordered by AssNro, RciCodLayo and RciNroSequ.
 * The second counts the rows under the same six filters. Both are lazily built into one static
 * definition array, which getCursors needs before it wraps them. Callers then bind inputs through
 * setParameters and read each fetched row through getResults, using the same cursor index: 0 for
 * the row query and 1 for the count.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;

using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mime;
using System;
using GeneXus.Windows;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
using GeneXus.Programs.wwpbaseobjects;
using GeneXus.Programs.generic;
using System.Web.Services;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs{
	public class hgx0351__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance and built on first use. Its slot order is the cursor index used
		/// in getResults and setParameters.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public ICursor[] getCursors( )
      {
         // Must run first, since def stays null until cursorDefinitions fills it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }
      private void cursorDefinitions( )
      {
         // The null check means the arrays are built only once; later calls reuse them.
         if ( def == null )
         {
            Object[] prmH007V2;
             // Entries give name, Oracle type and length, in the same order as the placeholders in
             // the SQL, because binding is by position.
             prmH007V2 = new Object[] {
             new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
             new Object[] {"AV5cRciCod",OracleDbType.Char,1,0} ,
             new Object[] {"AV6cRciNro",OracleDbType.Int16,4,0} ,
             new Object[] {"AV7cUsbCod",OracleDbType.Char,14,0} ,
             new Object[] {"AV8cRciQtd",OracleDbType.Int16,3,0} ,
             new Object[] {"AV9cRciCam",OracleDbType.Char,30,0}
             };
            Object[] prmH007V3;
             prmH007V3 = new Object[] {
             new Object[] {"AssNro",OracleDbType.Int32,5,0} ,
             new Object[] {"AV5cRciCod",OracleDbType.Char,1,0} ,
             new Object[] {"AV6cRciNro",OracleDbType.Int16,4,0} ,
             new Object[] {"AV7cUsbCod",OracleDbType.Char,14,0} ,
             new Object[] {"AV8cRciQtd",OracleDbType.Int16,3,0} ,
             new Object[] {"AV9cRciCam",OracleDbType.Char,30,0}
             };
            // Both statements apply equality on AssNro, LIKE on the three text filters and >= on
            // the two numeric ones. For example, AV6cRciNro = 0 keeps every row whose RciNroSequ
            // is at least 0.
            def= new CursorDef[] {
                new CursorDef("H007V2", "SELECT /*+ FIRST_ROWS(11) */ AssNro, RciCampo1L, RciQtdDias, UsbCod, RciNroSequ, RciCodLayo FROM PET022 WHERE (AssNro = :AssNro) AND (RciCodLayo like :AV5cRciCod) AND (RciNroSequ >= :AV6cRciNro) AND (UsbCod like :AV7cUsbCod) AND (RciQtdDias >= :AV8cRciQtd) AND (RciCampo1L like :AV9cRciCam) ORDER BY AssNro, RciCodLayo, RciNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007V2, 11,0,false,false )
               ,new CursorDef("H007V3", "SELECT COUNT(*) FROM PET022 WHERE (AssNro = :AssNro) AND (RciCodLayo like :AV5cRciCod) AND (RciNroSequ >= :AV6cRciNro) AND (UsbCod like :AV7cUsbCod) AND (RciQtdDias >= :AV8cRciQtd) AND (RciCampo1L like :AV9cRciCam) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH007V3, 1,0,false,false )
            };
         }
      }
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer slots follow the SELECT column order. Null flags are kept only for
               // RciCampo1L, RciQtdDias and UsbCod, each stored right after its value.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 30);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 14);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((short[]) buf[7])[0] = rslt.getShort(5);
                  ((string[]) buf[8])[0] = rslt.getString(6, 1);
                  break;
               // COUNT(*) yields a single integer column.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
         }
      }
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Positions 1 to 6 match :AssNro through :AV9cRciCam, so parms must hold an int, a
               // string, a short, a string, a short and a string in that order.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameterChar(6, (string)parms[5]);
                  break;
               // The count query reuses the identical filter binding, so both cursors select the
               // same rows.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameterChar(6, (string)parms[5]);
                  break;
         }
      }
	}
}
