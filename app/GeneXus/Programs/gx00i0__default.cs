/*
 * Runs two Oracle queries over table Abt022 that share the same WHERE clause: cursor 0 returns the
 * matching rows ordered by ForCod, and cursor 1 counts them. getCursors first fills the static
 * definition array, then wraps each definition in a ForEachCursor. setParameters binds the seven
 * filter values to either cursor, and getResults copies a fetched row into the caller's buffers.
 * Cursor numbers 0 and 1 index the same definitions in all three methods.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   public class gx00i0__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares it; the index of each entry is the cursor number used by
      /// getResults and setParameters.
      /// </summary>
      static CursorDef[] def;

      public ICursor[] getCursors( )
      {
         // Must run before def is indexed, or the first call would dereference a null array.
         cursorDefinitions( );
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
      };
   }

   private void cursorDefinitions( )
   {
      // The null check makes the build happen once; later calls reuse the shared array.
      if ( def == null )
      {
         Object[] prmH009H2;
          // The entry order must follow the placeholder order in the SQL and the positions bound
          // in setParameters.
          prmH009H2 = new Object[] {
          new Object[] {"AV6cForCod",OracleDbType.Int32,6,0} ,
          new Object[] {"lV7cForNomAbreviado",OracleDbType.Char,15,0} ,
          new Object[] {"lV8cForNomCompleto",OracleDbType.Char,60,0} ,
          new Object[] {"lV9cForDesEndereco",OracleDbType.Char,35,0} ,
          new Object[] {"lV10cForNomBairro",OracleDbType.Char,20,0} ,
          new Object[] {"lV11cForDesCidade",OracleDbType.Char,25,0} ,
          new Object[] {"lV12cForDesEstado",OracleDbType.Char,2,0}
          };
          Object[] prmH009H3;
          prmH009H3 = new Object[] {
          new Object[] {"AV6cForCod",OracleDbType.Int32,6,0} ,
          new Object[] {"lV7cForNomAbreviado",OracleDbType.Char,15,0} ,
          new Object[] {"lV8cForNomCompleto",OracleDbType.Char,60,0} ,
          new Object[] {"lV9cForDesEndereco",OracleDbType.Char,35,0} ,
          new Object[] {"lV10cForNomBairro",OracleDbType.Char,20,0} ,
          new Object[] {"lV11cForDesCidade",OracleDbType.Char,25,0} ,
          new Object[] {"lV12cForDesEstado",OracleDbType.Char,2,0}
          };
          // The 11 passed for H009H2 equals its FIRST_ROWS(11) hint, and the count query passes 1
          // for its single result row.
          def= new CursorDef[] {
              new CursorDef("H009H2", "SELECT /*+ FIRST_ROWS(11) */ ForNomBair, ForDesCida, ForDesEsta, ForDesEnde, ForNomComp, ForNomAbre, ForCod FROM Abt022 WHERE (ForCod >= :AV6cForCod) AND (ForNomAbre like :lV7cForNomAbreviado) AND (ForNomComp like :lV8cForNomCompleto) AND (ForDesEnde like :lV9cForDesEndereco) AND (ForNomBair like :lV10cForNomBairro) AND (ForDesCida like :lV11cForDesCidade) AND (ForDesEsta like :lV12cForDesEstado) ORDER BY ForCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009H2, 11,0,false,false )
              ,new CursorDef("H009H3", "SELECT COUNT(*) FROM Abt022 WHERE (ForCod >= :AV6cForCod) AND (ForNomAbre like :lV7cForNomAbreviado) AND (ForNomComp like :lV8cForNomCompleto) AND (ForDesEnde like :lV9cForDesEndereco) AND (ForNomBair like :lV10cForNomBairro) AND (ForDesCida like :lV11cForDesCidade) AND (ForDesEsta like :lV12cForDesEstado) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009H3, 1,0,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // A cursor number other than 0 or 1 matches no case, so nothing is written to buf.
       switch ( cursor )
       {
             // Field positions follow the SELECT list, so column 1 (ForNomBair, length 20) goes to
             // buf[0] and column 7 (ForCod) to buf[6]. Each buffer is a one-element array that is
             // written in place.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 20);
                ((string[]) buf[1])[0] = rslt.getString(2, 25);
                ((string[]) buf[2])[0] = rslt.getString(3, 2);
                ((string[]) buf[3])[0] = rslt.getString(4, 35);
                ((string[]) buf[4])[0] = rslt.getString(5, 60);
                ((string[]) buf[5])[0] = rslt.getString(6, 15);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                break;
             // The single COUNT(*) value lands in buf[0][0].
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
                // parms[0] must hold a boxed int, or the cast throws InvalidCastException;
                // positions 1 to 7 match the placeholders in SQL order.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                stmt.SetParameterChar(4, (string)parms[3]);
                stmt.SetParameterChar(5, (string)parms[4]);
                stmt.SetParameterChar(6, (string)parms[5]);
                stmt.SetParameterChar(7, (string)parms[6]);
                break;
             // Binds exactly as cursor 0 does, so the count covers the same filter as the row
             // query.
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                stmt.SetParameterChar(4, (string)parms[3]);
                stmt.SetParameterChar(5, (string)parms[4]);
                stmt.SetParameterChar(6, (string)parms[5]);
                stmt.SetParameterChar(7, (string)parms[6]);
                break;
       }
    }

 }

}
