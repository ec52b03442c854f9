/*
 * Runs two Oracle queries against table GST019 that share the same seven filters. Cursor 0 returns
 * the matching rows ordered by HstNroSequ, and cursor 1 counts the same rows. getCursors builds
 * the definitions once and wraps them as cursors. setParameters binds the caller's values by
 * cursor index before each run, and getResults copies each fetched row into the caller's typed
 * buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
   public class gx02o0__default : DataStoreHelperBase, IDataStoreHelper
   {
public  ICursor[] getCursors( )
      {
         // The definitions must exist before they are wrapped, or def[0] and def[1] would be read
         // from a null array.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }
    /// <summary>
    /// This array is static, so every instance shares it; it is filled on the first getCursors call
    /// and reused afterwards.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions()
    {
       if ( def == null )
       {
          Object[] prmH00BT2;
          // Each entry gives the name, Oracle type, length and scale of one placeholder. The order
          // must match both the placeholders in the SQL and the positions used in setParameters.
          prmH00BT2 = new Object[] {
          new object[] {"AV6cHstNroSequencia",OracleDbType.Decimal,10,0} ,
          new object[] {"lV7cHstTipEntidade",OracleDbType.Char,1,0} ,
          new object[] {"AV8cHstCodEntidade",OracleDbType.Int32,7,0} ,
          new object[] {"lV9cHstCodUsuario",OracleDbType.Char,6,0} ,
          new object[] {"AV10cHstDatOcorrencia",OracleDbType.Date,8,0} ,
          new object[] {"lV11cHstHorOcorrencia",OracleDbType.Char,8,0} ,
          new object[] {"lV12cHstCodEstacao",OracleDbType.Char,15,0}
          };
          Object[] prmH00BT3;
          prmH00BT3 = new Object[] {
          new object[] {"AV6cHstNroSequencia",OracleDbType.Decimal,10,0} ,
          new object[] {"lV7cHstTipEntidade",OracleDbType.Char,1,0} ,
          new object[] {"AV8cHstCodEntidade",OracleDbType.Int32,7,0} ,
          new object[] {"lV9cHstCodUsuario",OracleDbType.Char,6,0} ,
          new object[] {"AV10cHstDatOcorrencia",OracleDbType.Date,8,0} ,
          new object[] {"lV11cHstHorOcorrencia",OracleDbType.Char,8,0} ,
          new object[] {"lV12cHstCodEstacao",OracleDbType.Char,15,0}
          };
          // Both WHERE clauses are identical, so the count from H00BT3 matches the rows H00BT2 can
          // return. Filters prefixed lV use LIKE, so their values may carry wildcards; the others
          // are lower bounds with >=.
          def= new CursorDef[] {
              new CursorDef("H00BT2", "SELECT /*+ FIRST_ROWS(11) */ HstIndExpo, HstCodEsta, HstHorOcor, HstDatOcor, HstCodUsua, HstCodEnti, HstTipEnti, HstNroSequ FROM GST019 WHERE (HstNroSequ >= :AV6cHstNroSequencia) AND (HstTipEnti like :lV7cHstTipEntidade) AND (HstCodEnti >= :AV8cHstCodEntidade) AND (HstCodUsua like :lV9cHstCodUsuario) AND (HstDatOcor >= :AV10cHstDatOcorrencia) AND (HstHorOcor like :lV11cHstHorOcorrencia) AND (HstCodEsta like :lV12cHstCodEstacao) ORDER BY HstNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BT2, 11,0,false,false )
             ,new CursorDef("H00BT3", "SELECT COUNT(*) FROM GST019 WHERE (HstNroSequ >= :AV6cHstNroSequencia) AND (HstTipEnti like :lV7cHstTipEntidade) AND (HstCodEnti >= :AV8cHstCodEntidade) AND (HstCodUsua like :lV9cHstCodUsuario) AND (HstDatOcor >= :AV10cHstDatOcorrencia) AND (HstHorOcor like :lV11cHstHorOcorrencia) AND (HstCodEsta like :lV12cHstCodEstacao) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00BT3, 1,0,false,false )
          };
       }
    }
 public void getResults( int cursor ,
                         IFieldGetter rslt ,
                         Object[] buf )
 {
       switch ( cursor )
       {
             // Columns are read by 1-based position in SELECT order, so position 2 is HstCodEsta
             // at length 15. Each buf slot is a one-element array that the caller reads after the
             // fetch.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getString(2, 15);
                ((string[]) buf[2])[0] = rslt.getString(3, 8);
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 6);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((string[]) buf[6])[0] = rslt.getString(7, 1);
                ((long[]) buf[7])[0] = rslt.getLong(8);
                break;
             // The single COUNT(*) value is read as an int.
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
             case 0 :
                // The casts unbox, so parms[0] must hold a boxed long and parms[2] a boxed int;
                // any other boxed type throws InvalidCastException.
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameterChar(4, (string)parms[3]);
                stmt.SetParameter(5, (DateTime)parms[4]);
                stmt.SetParameterChar(6, (string)parms[5]);
                stmt.SetParameterChar(7, (string)parms[6]);
                break;
             case 1 :
                // The binding is the same as for cursor 0 because both cursors use the same
                // filters.
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameterChar(4, (string)parms[3]);
                stmt.SetParameter(5, (DateTime)parms[4]);
                stmt.SetParameterChar(6, (string)parms[5]);
                stmt.SetParameterChar(7, (string)parms[6]);
                break;
       }
    }
 }
}
