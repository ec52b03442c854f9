/*
 * Runs two Oracle queries against table imt003, each filtered by three LIKE patterns on T01UsbCod,
 * T01UsbNom and T01UsbNomF. One query lists the matching rows ordered by T01UsbCod, and the other
 * counts them. getCursors fills a static definition array on first use and wraps each definition
 * in a ForEachCursor. setParameters binds the three patterns, and getResults copies the current
 * row into the caller's buffers.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs {
   public class gx02x0__default : DataStoreHelperBase, IDataStoreHelper {

	public ICursor[] getCursors( )
     {
        // Must run first, because def stays null until cursorDefinitions fills it.
        cursorDefinitions();
        return new Cursor[] {
         new ForEachCursor(def[0])
        ,new ForEachCursor(def[1])
       };
     }

     private static CursorDef[] def;
     private void cursorDefinitions()
     {
        if ( def == null )
        {
         Object[] prmH00A92;
         prmH00A92 = new Object[] {
         new Object[] {"lV6cT01UsbCod",OracleDbType.Char,15,0} ,
         new Object[] {"lV7cT01UsbNom",OracleDbType.Char,38,0} ,
         new Object[] {"lV8cT01UsbNomFoto",OracleDbType.Char,12,0}
         } ;
         Object[] prmH00A93;
         prmH00A93 = new Object[] {
         new Object[] {"lV6cT01UsbCod",OracleDbType.Char,15,0} ,
         new Object[] {"lV7cT01UsbNom",OracleDbType.Char,38,0} ,
         new Object[] {"lV8cT01UsbNomFoto",OracleDbType.Char,12,0}
         } ;
         // Cursor index 0 is the row query and index 1 is the count. Placeholders appear in the
         // same order as the parameter arrays, and the selected column order T01UsbNomF,
         // T01UsbNom, T01UsbCod is what getResults reads by position.
         def= new CursorDef[] {
             new CursorDef("H00A92", "SELECT /*+ FIRST_ROWS(11) */ T01UsbNomF, T01UsbNom, T01UsbCod FROM imt003 WHERE (T01UsbCod like :lV6cT01UsbCod) AND (T01UsbNom like :lV7cT01UsbNom) AND (T01UsbNomF like :lV8cT01UsbNomFoto) ORDER BY T01UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this,prmH00A92,11, 0 ,false,false )
            ,new CursorDef("H00A93", "SELECT COUNT(*) FROM imt003 WHERE (T01UsbCod like :lV6cT01UsbCod) AND (T01UsbNom like :lV7cT01UsbNom) AND (T01UsbNomF like :lV8cT01UsbNomFoto) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK , false, this,prmH00A93,1, 0 ,false,false )
         };
      }
   }

	public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
     {
        switch ( cursor )
        {
              // Column lengths 12, 38 and 15 match the declared parameter sizes for T01UsbNomF,
              // T01UsbNom and T01UsbCod. Each buffer entry is a one-element array that receives
              // its value.
              case 0 :
                 ((String[]) buf[0])[0] = rslt.getString(1, 12) ;
                 ((String[]) buf[1])[0] = rslt.getString(2, 38) ;
                 ((String[]) buf[2])[0] = rslt.getString(3, 15) ;
                 return;
              // The single COUNT(*) column is written into buf[0] as an int.
              case 1 :
                 ((int[]) buf[0])[0] = rslt.getInt(1) ;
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
                 stmt.SetParameterChar(1, (String)parms[0]);
                 stmt.SetParameterChar(2, (String)parms[1]);
                 stmt.SetParameterChar(3, (String)parms[2]);
                 return;
              // The count binds the same three patterns in the same order, so its total covers
              // exactly the rows the list query filters.
              case 1 :
                 stmt.SetParameterChar(1, (String)parms[0]);
                 stmt.SetParameterChar(2, (String)parms[1]);
                 stmt.SetParameterChar(3, (String)parms[2]);
                 return;
        }
     }

}
}
