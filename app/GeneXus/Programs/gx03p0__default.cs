/*
 * Runs two Oracle queries on table MAT008 that share seven filter parameters: one returns matching
 * rows ordered by FmgTipMate then FmgNroGrup, the other counts every match. getCursors builds the
 * definitions once and wraps them in cursors. setParameters binds the caller's filter values by
 * position before execution, and getResults copies each fetched row into caller-supplied arrays.
 * Index 0 means the row query and index 1 the count in all three methods.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   public class gx03p0__default : DataStoreHelperBase, IDataStoreHelper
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
    /// Static, so every instance shares one set of definitions, built on the first getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00CA2;
          // Each entry gives name, Oracle type, length and scale, in placeholder order;
          // setParameters binds by the same positions, so reordering one list without the other
          // mismatches values.
          prmH00CA2 = new Object[] {
          new Object[] {"lV6cFmgTipMaterial",OracleDbType.Char,3,0} ,
          new Object[] {"AV7cFmgNroGrupo",OracleDbType.Int16,3,0} ,
          new Object[] {"lV8cFmgTipConteudo",OracleDbType.Char,1,0} ,
          new Object[] {"lV9cFmgValConstante",OracleDbType.Char,25,0} ,
          new Object[] {"lV10cFmgValPrefixo",OracleDbType.Char,3,0} ,
          new Object[] {"lV11cFmgValSufixo",OracleDbType.Char,3,0} ,
          new Object[] {"lV12cFmgValPontuacaoFinal",OracleDbType.Char,3,0}
          } ;
          Object[] prmH00CA3;
          prmH00CA3 = new Object[] {
          new Object[] {"lV6cFmgTipMaterial",OracleDbType.Char,3,0} ,
          new Object[] {"AV7cFmgNroGrupo",OracleDbType.Int16,3,0} ,
          new Object[] {"lV8cFmgTipConteudo",OracleDbType.Char,1,0} ,
          new Object[] {"lV9cFmgValConstante",OracleDbType.Char,25,0} ,
          new Object[] {"lV10cFmgValPrefixo",OracleDbType.Char,3,0} ,
          new Object[] {"lV11cFmgValSufixo",OracleDbType.Char,3,0} ,
          new Object[] {"lV12cFmgValPontuacaoFinal",OracleDbType.Char,3,0}
          } ;
          // Six character filters use LIKE, so matching depends on any wildcards already in the
          // bound values. The group number is a lower bound (>=), so rows start at that group.
          // FIRST_ROWS(11) tells Oracle to favour returning the first 11 rows quickly.
          def= new CursorDef[] {
              new CursorDef("H00CA2", "SELECT /*+ FIRST_ROWS(11) */ FmgValPont, FmgValSufi, FmgValPref, FmgValCons, FmgTipCont, FmgNroGrup, FmgTipMate FROM MAT008 WHERE (FmgTipMate like :lV6cFmgTipMaterial) AND (FmgNroGrup >= :AV7cFmgNroGrupo) AND (FmgTipCont like :lV8cFmgTipConteudo) AND (FmgValCons like :lV9cFmgValConstante) AND (FmgValPref like :lV10cFmgValPrefixo) AND (FmgValSufi like :lV11cFmgValSufixo) AND (FmgValPont like :lV12cFmgValPontuacaoFinal) ORDER BY FmgTipMate, FmgNroGrup ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00CA2,11,0,false,false )
             ,new CursorDef("H00CA3", "SELECT COUNT(*) FROM MAT008 WHERE (FmgTipMate like :lV6cFmgTipMaterial) AND (FmgNroGrup >= :AV7cFmgNroGrupo) AND (FmgTipCont like :lV8cFmgTipConteudo) AND (FmgValCons like :lV9cFmgValConstante) AND (FmgValPref like :lV10cFmgValPrefixo) AND (FmgValSufi like :lV11cFmgValSufixo) AND (FmgValPont like :lV12cFmgValPontuacaoFinal) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00CA3,1,0,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Result columns come back in reverse of the filter order: column 1 (FmgValPont)
             // fills buf[0] and column 7 (FmgTipMate) fills buf[6]. Each read length matches that
             // column's parameter width, for example 25 for FmgValCons.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((string[]) buf[3])[0] = rslt.getString(4, 25);
                ((string[]) buf[4])[0] = rslt.getString(5, 1);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((string[]) buf[6])[0] = rslt.getString(7, 3);
                break;
             // COUNT(*) yields a single integer, written to buf[0].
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
             // parms[1] must hold a boxed short; any other boxed numeric type makes the cast throw
             // InvalidCastException.
             case 0 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                stmt.SetParameterChar(4, (string)parms[3]);
                stmt.SetParameterChar(5, (string)parms[4]);
                stmt.SetParameterChar(6, (string)parms[5]);
                stmt.SetParameterChar(7, (string)parms[6]);
                break;
             // The count takes the same bindings as the row query, so the total matches the rows
             // the filters select.
             case 1 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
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
