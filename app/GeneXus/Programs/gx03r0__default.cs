/*
 * Defines two Oracle queries over table MAT013 that share one filter: one lists matching rows
 * ordered by AtdNro, the other counts them. getCursors builds the definitions once into a static
 * array and wraps each in a ForEachCursor. The index of each cursor is the case used by
 * setParameters, which binds six filter values by position, and by getResults, which copies
 * fetched columns into the caller's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   public class gx03r0__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions first, because def is still null until it is built.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are shared by every instance once built.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00AU2;
          // Each entry gives the placeholder name, its Oracle type and its length. The order must
          // match the placeholders in the SQL and the positions used in setParameters.
          prmH00AU2 = new Object[] {
          new Object[] {"AV6cAtdNro",OracleDbType.Int32,6,0} ,
          new Object[] {"lV7cAtdValOrdenacao",OracleDbType.Char,50,0} ,
          new Object[] {"lV8cAtdCodCampo",OracleDbType.Char,3,0} ,
          new Object[] {"lV9cAtdValCampo008",OracleDbType.Char,40,0} ,
          new Object[] {"lV10cAtdIndRotear",OracleDbType.Char,1,0} ,
          new Object[] {"lV11cAtdCampo1Livre",OracleDbType.Char,30,0}
          } ;
          Object[] prmH00AU3;
          prmH00AU3 = new Object[] {
          new Object[] {"AV6cAtdNro",OracleDbType.Int32,6,0} ,
          new Object[] {"lV7cAtdValOrdenacao",OracleDbType.Char,50,0} ,
          new Object[] {"lV8cAtdCodCampo",OracleDbType.Char,3,0} ,
          new Object[] {"lV9cAtdValCampo008",OracleDbType.Char,40,0} ,
          new Object[] {"lV10cAtdIndRotear",OracleDbType.Char,1,0} ,
          new Object[] {"lV11cAtdCampo1Livre",OracleDbType.Char,30,0}
          } ;
          // AtdNro >= sets the starting key and the LIKE clauses apply the text filters. The list
          // query passes 11, matching its FIRST_ROWS(11) hint. The count query passes 1 because it
          // returns a single row.
          def= new CursorDef[] {
              new CursorDef("H00AU2", "SELECT /*+ FIRST_ROWS(11) */ AtdCampo1L, AtdIndRote, AtdValCamp, AtdCodCamp, AtdValOrde, AtdNro FROM MAT013 WHERE (AtdNro >= :AV6cAtdNro) AND (AtdValOrde like :lV7cAtdValOrdenacao) AND (AtdCodCamp like :lV8cAtdCodCampo) AND (AtdValCamp like :lV9cAtdValCampo008) AND (AtdIndRote like :lV10cAtdIndRotear) AND (AtdCampo1L like :lV11cAtdCampo1Livre) ORDER BY AtdNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AU2, 11,0,false,false )
             ,new CursorDef("H00AU3", "SELECT COUNT(*) FROM MAT013 WHERE (AtdNro >= :AV6cAtdNro) AND (AtdValOrde like :lV7cAtdValOrdenacao) AND (AtdCodCamp like :lV8cAtdCodCampo) AND (AtdValCamp like :lV9cAtdValCampo008) AND (AtdIndRote like :lV10cAtdIndRotear) AND (AtdCampo1L like :lV11cAtdCampo1Livre) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AU3, 1,0,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns are read in SELECT order. Each buf slot is a one-element array that the
             // caller reads after each fetch, so the casts must match the buffers the caller
             // supplies.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 30);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((string[]) buf[2])[0] = rslt.getString(3, 40);
                ((string[]) buf[3])[0] = rslt.getString(4, 3);
                ((string[]) buf[4])[0] = rslt.getString(5, 50);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                return;
             // COUNT(*) arrives as a single integer in column 1.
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
                // parms[0] must hold a boxed int, otherwise the unboxing cast throws
                // InvalidCastException.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                stmt.SetParameterChar(4, (string)parms[3]);
                stmt.SetParameterChar(5, (string)parms[4]);
                stmt.SetParameterChar(6, (string)parms[5]);
                return;
             case 1 :
                // The values are bound exactly as for cursor 0, because the WHERE clause is
                // identical, so the count agrees with the rows that are listed.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                stmt.SetParameterChar(4, (string)parms[3]);
                stmt.SetParameterChar(5, (string)parms[4]);
                stmt.SetParameterChar(6, (string)parms[5]);
                return;
       }
    }

 }
}
