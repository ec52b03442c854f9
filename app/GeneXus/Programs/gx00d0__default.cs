/*
 * Runs two parameterized Oracle queries against table Emt011 that share one seven-filter WHERE
 * clause, binds their inputs and reads their outputs. getCursors builds the cursor definitions
 * once into a static array and wraps each in a ForEachCursor. Cursor 0 returns the matching rows
 * ordered by UsbCod, and cursor 1 counts the same rows. The cursor index given to setParameters
 * and getResults must match the position in def.
 */
using System ;
   using System.Data.SqlClient;
   using GeneXus.Data;
   using GeneXus.Data.ADO;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
 public class gx00d0__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
 {
    /// <summary>
    /// Shared by all instances and null until the first getCursors call fills it, so every instance
    /// then reuses the same definitions.
    /// </summary>
    private static  GeneXus.Data.NTier.ADO.CursorDef[] def;
    public ICursor[] getCursors( )
       {
          // Must run before def is indexed below, because def[0] would otherwise throw on a null
          // array.
          cursorDefinitions();
          Cursor[] cursors = new Cursor[2];
          cursors[0] = new ForEachCursor(def[0]) ;
          cursors[1] = new ForEachCursor(def[1]) ;
          return cursors ;
       }

       private  void cursorDefinitions( )
       {
          // Definitions are built only on the first call, and later calls skip straight to
          // wrapping the existing array.
          if ( def == null )
          {
             Object[] prmH009M2 ;
             // Each entry gives the placeholder name, Oracle type, length and scale, listed in the
             // order the placeholders appear in the SQL. Character filters are compared with LIKE,
             // so any wildcards in their values apply, while the two dates act as lower bounds
             // through >=.
             prmH009M2 = new Object[] {
             new Object[] {"lV6cUsbCod",Oracle.DataAccess.Client.OracleDbType.Char,14,0} ,
             new Object[] {"lV7cUsbNom",Oracle.DataAccess.Client.OracleDbType.Char,50,0} ,
             new Object[] {"lV8cUsbNomSemAcento",Oracle.DataAccess.Client.OracleDbType.Char,35,0} ,
             new Object[] {"AV9cUsbDatNascimento",Oracle.DataAccess.Client.OracleDbType.Date,8,0} ,
             new Object[] {"lV10cUsbIndSexo",Oracle.DataAccess.Client.OracleDbType.Char,1,0} ,
             new Object[] {"AV11cUsbDatCadastramento",Oracle.DataAccess.Client.OracleDbType.Date,8,0} ,
             new Object[] {"lV12cUsbDesEndereco",Oracle.DataAccess.Client.OracleDbType.Char,45,0}
             } ;
             Object[] prmH009M3 ;
             prmH009M3 = new Object[] {
             new Object[] {"lV6cUsbCod",Oracle.DataAccess.Client.OracleDbType.Char,14,0} ,
             new Object[] {"lV7cUsbNom",Oracle.DataAccess.Client.OracleDbType.Char,50,0} ,
             new Object[] {"lV8cUsbNomSemAcento",Oracle.DataAccess.Client.OracleDbType.Char,35,0} ,
             new Object[] {"AV9cUsbDatNascimento",Oracle.DataAccess.Client.OracleDbType.Date,8,0} ,
             new Object[] {"lV10cUsbIndSexo",Oracle.DataAccess.Client.OracleDbType.Char,1,0} ,
             new Object[] {"AV11cUsbDatCadastramento",Oracle.DataAccess.Client.OracleDbType.Date,8,0} ,
             new Object[] {"lV12cUsbDesEndereco",Oracle.DataAccess.Client.OracleDbType.Char,45,0}
             } ;
             // The row query passes 11 to match its FIRST_ROWS(11) hint, while the count query
             // passes 1 because COUNT(*) yields a single row.
             def= new CursorDef[] {
                 new CursorDef("H009M2", "SELECT /*+ FIRST_ROWS(11) */ UsbDesEnde, UsbNroCep, UsbDatCada, UsbIndSexo, UsbDatNasc, UsbNomSemA, UsbNom, UsbCod FROM Emt011 WHERE (UsbCod like :lV6cUsbCod) AND (UsbNom like :lV7cUsbNom) AND (UsbNomSemA like :lV8cUsbNomSemAcento) AND (UsbDatNasc >= :AV9cUsbDatNascimento) AND (UsbIndSexo like :lV10cUsbIndSexo) AND (UsbDatCada >= :AV11cUsbDatCadastramento) AND (UsbDesEnde like :lV12cUsbDesEndereco) ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009M2 , 11,0,false,false )
                ,new CursorDef("H009M3", "SELECT COUNT(*) FROM Emt011 WHERE (UsbCod like :lV6cUsbCod) AND (UsbNom like :lV7cUsbNom) AND (UsbNomSemA like :lV8cUsbNomSemAcento) AND (UsbDatNasc >= :AV9cUsbDatNascimento) AND (UsbIndSexo like :lV10cUsbIndSexo) AND (UsbDatCada >= :AV11cUsbDatCadastramento) AND (UsbDesEnde like :lV12cUsbDesEndereco) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009M3 , 1,0,false,false )
             };
          }
       }

       public  void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
       {
          switch ( cursor )
          {
                // Columns are read by 1-based position in SELECT order, so UsbDesEnde (45 chars)
                // lands in buf[0] and UsbCod (14 chars) in buf[7]. Each buf slot must be a
                // one-element array of the matching type, or the cast throws.
                case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 45);
                ((string[]) buf[1])[0] = rslt.getString(2, 10);
                ((System.DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((System.DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 35);
                ((string[]) buf[6])[0] = rslt.getString(7, 50);
                ((string[]) buf[7])[0] = rslt.getString(8, 14);
                return;
                // The single COUNT(*) value goes into the first slot of an int array.
                case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
       }
    }

    public  void setParameters( int cursor ,
                                IFieldSetter stmt ,
                                Object[] parms )
    {
       switch ( cursor )
       {
             // parms[0] to parms[6] map to placeholders 1 to 7 of prmH009M2. Strings are bound as
             // Char and dates as DateTime, so a wrongly typed entry fails at the cast.
             case 0 :
             stmt.SetParameterChar(1, (string)parms[0]);
             stmt.SetParameterChar(2, (string)parms[1]);
             stmt.SetParameterChar(3, (string)parms[2]);
             stmt.SetParameter(4, (System.DateTime)parms[3]);
             stmt.SetParameterChar(5, (string)parms[4]);
             stmt.SetParameter(6, (System.DateTime)parms[5]);
             stmt.SetParameterChar(7, (string)parms[6]);
             return;
             // The binding repeats cursor 0 exactly because both queries share the same WHERE
             // clause, so a filter changed in one must be changed in both.
             case 1 :
             stmt.SetParameterChar(1, (string)parms[0]);
             stmt.SetParameterChar(2, (string)parms[1]);
             stmt.SetParameterChar(3, (string)parms[2]);
             stmt.SetParameter(4, (System.DateTime)parms[3]);
             stmt.SetParameterChar(5, (string)parms[4]);
             stmt.SetParameter(6, (System.DateTime)parms[5]);
             stmt.SetParameterChar(7, (string)parms[6]);
             return;
    }
 }

}
}
