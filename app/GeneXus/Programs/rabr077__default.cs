/*
 * Supplies the two Oracle statements of the patron label report and maps their rows into the
 * report's buffers. getCursors builds the static table once and returns both statements as read
 * cursors numbered 0 and 1, the numbers that getResults and setParameters switch on. Cursor 0
 * takes no arguments and reads company 1. Cursor 1 takes seven positional arguments that bound the
 * patron code, patron type and registration date, and it keeps only patrons marked 'S' whose
 * validity date is not before Gx_date.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of the patron label report: the library's name and city (company 1), and the active,
   /// still valid patrons of the code, patron type and registration date ranges, in code order.
   /// </summary>
   public class rabr077__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Shared by all instances and filled on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Empty because the company number is written into the SQL itself; setParameters
            // likewise has no case for cursor 0.
            Object[] prmR00QS2;
            prmR00QS2 = new Object[] {
            };
            // The order follows the placeholders in the WHERE clause, not the pairing of the
            // bounds, so the upper code bound AV15UsrFim comes last because its condition comes
            // last. All ranges are inclusive, so a patron whose UsbDatVali equals Gx_date is still
            // listed.
            Object[] prmR00QS3;
            prmR00QS3 = new Object[] {
            new Object[] {"AV29UsrIni",OracleDbType.Char,14,0} ,
            new Object[] {"AV13TipUsr",OracleDbType.Char,3,0} ,
            new Object[] {"AV14TipUsr",OracleDbType.Char,3,0} ,
            new Object[] {"AV16DatCad",OracleDbType.Date,8,0} ,
            new Object[] {"AV17DatCad",OracleDbType.Date,8,0} ,
            new Object[] {"Gx_date",OracleDbType.Date,8,0} ,
            new Object[] {"AV15UsrFim",OracleDbType.Char,14,0}
            };
            def= new CursorDef[] {
                new CursorDef("R00QS2", "SELECT EmpCod, EmpRazSoci, EmpEstCod, EmpNomCid FROM T0016 WHERE EmpCod = 1 ORDER BY EmpCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmR00QS2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("R00QS3", "SELECT UsbIndAtiv, TiuCod, UsbDatVali, UsbNom, UsbCod, UsbDatCada FROM EMT011 WHERE (UsbCod >= :AV29UsrIni) AND (TiuCod >= :AV13TipUsr and TiuCod <= :AV14TipUsr) AND (UsbDatCada >= :AV16DatCad and UsbDatCada <= :AV17DatCad) AND (UsbDatVali >= :Gx_date) AND (UsbIndAtiv = 'S') AND (UsbCod <= :AV15UsrFim) ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmR00QS3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Every column of the company row is nullable here, so each value is followed by
               // its null flag.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 35);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 2);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 25);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  break;
               // Eleven slots for six columns: UsbCod in column 5 is the only column read without
               // a null flag.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((string[]) buf[6])[0] = rslt.getString(4, 35);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((string[]) buf[8])[0] = rslt.getString(5, 14);
                  ((DateTime[]) buf[9])[0] = rslt.getGXDate(6);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Char columns are bound with SetParameterChar and the three dates with
               // SetParameter, in the order of prmR00QS3.
               case 1 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameter(4, (DateTime)parms[3]);
                  stmt.SetParameter(5, (DateTime)parms[4]);
                  stmt.SetParameter(6, (DateTime)parms[5]);
                  stmt.SetParameterChar(7, (string)parms[6]);
                  return;
         }
      }
   }
}
