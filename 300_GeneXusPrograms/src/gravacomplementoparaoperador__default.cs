/*
 * Builds the three Oracle statements on table T0108 and binds their parameters and results by
 * cursor index. Cursor 0 reads and row-locks the row for one operator code and complement type,
 * cursor 1 rewrites that row's CLOB value, and cursor 2 inserts a new row. getCursors wraps the
 * definitions in the same index order that the switch cases in getResults and setParameters use.
 * The definitions are built once and kept in a static array shared by every instance.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs {
   public class gravacomplementoparaoperador__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Shared by all instances and filled on the first getCursors call; later calls reuse it as is.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01DG2;
          prmP01DG2 = new Object[] {
          new Object[] {"AV17ParmCodOperador",OracleDbType.Char,6,0} ,
          new Object[] {"AV18ParmTipComplemento",OracleDbType.Char,1,0}
          };
          Object[] prmP01DG3;
          prmP01DG3 = new Object[] {
          new Object[] {"CpoValCont",OracleDbType.Clob,30720,0} ,
          new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
          new Object[] {"CpoTipComp",OracleDbType.Char,1,0}
          };
          Object[] prmP01DG4;
          prmP01DG4 = new Object[] {
          new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
          new Object[] {"CpoTipComp",OracleDbType.Char,1,0} ,
          new Object[] {"CpoInd1",OracleDbType.Char,1,0} ,
          new Object[] {"CpoInd2",OracleDbType.Char,1,0} ,
          new Object[] {"CpoValCont",OracleDbType.Clob,30720,0}
          };
          // The position of each definition must match its cursor index in getCursors and the
          // switch cases below. The select uses FOR UPDATE NOWAIT, so Oracle raises an error at
          // once if another session already holds a lock on the row, instead of waiting for it.
          def = new CursorDef[] {
              new CursorDef("P01DG2", "SELECT CpoValCont, CpoTipComp, UsuCod FROM T0108 WHERE UsuCod = :AV17ParmCodOperador and CpoTipComp = :AV18ParmTipComplemento ORDER BY UsuCod, CpoTipComp  FOR UPDATE OF CpoValCont NOWAIT",true, GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DG2,1,0,true,true )
             ,new CursorDef("P01DG3", "UPDATE T0108 SET CpoValCont=:CpoValCont  WHERE UsuCod = :UsuCod AND CpoTipComp = :CpoTipComp", GxErrorMask.GX_NOMASK + GxErrorMask.GX_MASKLOOPLOCK, prmP01DG3)
             ,new CursorDef("P01DG4", "INSERT INTO T0108 (UsuCod, CpoTipComp, CpoInd1, CpoInd2, CpoValCont) VALUES (:UsuCod, :CpoTipComp, :CpoInd1, :CpoInd2, :CpoValCont)", GxErrorMask.GX_NOMASK,prmP01DG4)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Buffer slots are filled in this order: 0 the CLOB text, 1 whether that CLOB was
             // NULL, 2 the 1-character type, 3 the 6-character operator code. The lengths passed
             // to getString match the declared column widths.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getLongVarchar(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((String[]) buf[2])[0] = rslt.getString(2, 1) ;
                ((String[]) buf[3])[0] = rslt.getString(3, 6) ;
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
                return;
             // The nullable CLOB arrives as a null-flag and value pair, so four parms entries fill
             // three placeholders. For example, {true, "x", "ABC123", "A"} binds NULL to
             // :CpoValCont and never reads "x".
             case 1 :
                if ( ((bool) parms[0]) )
                {
                   stmt.setNull( 1 , SqlDbType.Text );
                }
                else
                {
                   stmt.SetParameterLVChar(1, (String)parms[1]);
                }
                stmt.SetParameterChar(2, (String)parms[2]);
                stmt.SetParameterChar(3, (String)parms[3]);
                return;
             // Only the three nullable columns carry a null flag, so eight parms entries fill five
             // placeholders. Code and type come first, followed by a flag and value pair for
             // CpoInd1, CpoInd2 and CpoValCont.
             case 2 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                if ( ((bool) parms[2]) )
                {
                   stmt.setNull( 3 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(3, (String)parms[3]);
                }
                if ( ((bool) parms[4]) )
                {
                   stmt.setNull( 4 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(4, (String)parms[5]);
                }
                if ( ((bool) parms[6]) )
                {
                   stmt.setNull( 5 , SqlDbType.Text );
                }
                else
                {
                   stmt.SetParameterLVChar(5, (String)parms[7]);
                }
                return;
       }
    }

 }

}
