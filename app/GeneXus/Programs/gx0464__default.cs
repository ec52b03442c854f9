/*
 * Defines two Oracle queries over table pet020 that share the same six-parameter filter: one
 * returns matching detail rows in key order, the other counts them. getCursors builds the shared
 * static definitions on first use and wraps them as ForEachCursor objects, index 0 for the row
 * query and index 1 for the count. The data layer binds values through setParameters and reads
 * each fetched row through getResults, both selected by that same cursor index.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   public class gx0464__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // This must run first, because the array below reads def directly.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so the definitions are shared across instances and built once.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00CG2;
          // Each entry holds a parameter name, Oracle type and size. The order must match the
          // :placeholders in the SQL and the positions bound in setParameters.
          prmH00CG2 = new Object[] {
          new Object[] {"AV8pAssNro",OracleDbType.Int32,5,0} ,
          new Object[] {"AV9pAexNroExercicio",OracleDbType.Char,4,0} ,
          new Object[] {"AV10pAsfNroSequencia",OracleDbType.Int16,3,0} ,
          new Object[] {"AV11pAsfTipFasciculo",OracleDbType.Char,2,0} ,
          new Object[] {"AV6cDsfNroSequencia",OracleDbType.Int16,3,0} ,
          new Object[] {"lV7cDsfDesFasciculo",OracleDbType.Char,80,0}
          };
          Object[] prmH00CG3;
          prmH00CG3 = new Object[] {
          new Object[] {"AV8pAssNro",OracleDbType.Int32,5,0} ,
          new Object[] {"AV9pAexNroExercicio",OracleDbType.Char,4,0} ,
          new Object[] {"AV10pAsfNroSequencia",OracleDbType.Int16,3,0} ,
          new Object[] {"AV11pAsfTipFasciculo",OracleDbType.Char,2,0} ,
          new Object[] {"AV6cDsfNroSequencia",OracleDbType.Int16,3,0} ,
          new Object[] {"lV7cDsfDesFasciculo",OracleDbType.Char,80,0}
          };
          // DsfNroSequ uses >=, so that parameter acts as a starting value rather than an exact
          // match. The description filter uses LIKE, so any wildcards must already be in
          // lV7cDsfDesFasciculo. The count query repeats the same WHERE clause, so its total
          // agrees with the row query.
          def= new CursorDef[] {
              new CursorDef("H00CG2", "SELECT /*+ FIRST_ROWS(11) */ AsfTipFasc, AsfNroSequ, AexNroExer, AssNro, DsfDesFasc, DsfNroSequ FROM pet020 WHERE (AssNro = :AV8pAssNro and AexNroExer = :AV9pAexNroExercicio and AsfNroSequ = :AV10pAsfNroSequencia and AsfTipFasc = :AV11pAsfTipFasciculo and DsfNroSequ >= :AV6cDsfNroSequencia) AND (DsfDesFasc like :lV7cDsfDesFasciculo) ORDER BY AssNro, AexNroExer, AsfNroSequ, AsfTipFasc, DsfNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00CG2, 11,0,false,false )
             ,new CursorDef("H00CG3", "SELECT COUNT(*) FROM pet020 WHERE (AssNro = :AV8pAssNro and AexNroExer = :AV9pAexNroExercicio and AsfNroSequ = :AV10pAsfNroSequencia and AsfTipFasc = :AV11pAsfTipFasciculo and DsfNroSequ >= :AV6cDsfNroSequencia) AND (DsfDesFasc like :lV7cDsfDesFasciculo) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00CG3, 1,0,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // An unrecognised cursor index matches no case and leaves buf untouched.
       switch ( cursor )
       {
             // Buffer slots follow the SELECT column order. Each slot is a one-element array that
             // is overwritten for every row, e.g. buf[0] receives AsfTipFasc as a 2-character
             // string.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 4);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 80);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                return;
             // COUNT(*) yields a single integer in buf[0].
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
             // parms must hold a boxed int, string, short, string, short and string, in that
             // order. Any other type makes the cast throw InvalidCastException.
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameterChar(4, (string)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameterChar(6, (string)parms[5]);
                return;
             // The binding is identical to cursor 0 because the count query uses the same
             // placeholders.
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameterChar(4, (string)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameterChar(6, (string)parms[5]);
                return;
       }
    }

 }

}
