/*
 * Runs three SQL statements against table T0026 and copies values between caller buffers and those
 * statements: a select by TrnCod that locks the matched row, an update of three columns by TrnCod,
 * and an insert of five columns. getCursors builds the statement definitions once into a static
 * array and returns cursors in index order 0, 1, 2. setParameters and getResults switch on the
 * same indices, so the def array, the cursor array and the switch cases must stay aligned.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Programs;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pgsp003__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed, because def starts out null.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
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
          Object[] prmP00OB2;
          prmP00OB2 = new Object[] {
          new Object[] {"AV10TrnCod",GeneXus.Data.GXType.Char,16,0}
          } ;
          Object[] prmP00OB3;
          prmP00OB3 = new Object[] {
          new Object[] {"TrnEmpCod",GeneXus.Data.GXType.Int16,2,0} ,
          new Object[] {"UsuCod",GeneXus.Data.GXType.Char,6,0} ,
          new Object[] {"TrnCampo1L",GeneXus.Data.GXType.Char,20,0} ,
          new Object[] {"TrnCod",GeneXus.Data.GXType.Char,16,0}
          } ;
          Object[] prmP00OB4;
          prmP00OB4 = new Object[] {
          new Object[] {"TrnCod",GeneXus.Data.GXType.Char,16,0} ,
          new Object[] {"TrnEmpCod",GeneXus.Data.GXType.Int16,2,0} ,
          new Object[] {"UsuCod",GeneXus.Data.GXType.Char,6,0} ,
          new Object[] {"TrnCampo1L",GeneXus.Data.GXType.Char,20,0} ,
          new Object[] {"TrnCampo2L",GeneXus.Data.GXType.Char,30,0}
          } ;
          // The select uses FOR UPDATE ... NOWAIT, so a row already locked elsewhere makes it fail
          // at once instead of waiting. Each statement's parameter names and order match its
          // descriptor array above.
          def= new CursorDef[] {
              new CursorDef("P00OB2", "SELECT TrnCod, TrnEmpCod, UsuCod, TrnCampo1L FROM T0026 WHERE TrnCod = :AV10TrnCod ORDER BY TrnCod  FOR UPDATE OF TrnEmpCod, UsuCod, TrnCampo1L NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00OB2,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00OB3", "UPDATE T0026 SET TrnEmpCod=:TrnEmpCod, UsuCod=:UsuCod, TrnCampo1L=:TrnCampo1L  WHERE TrnCod = :TrnCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00OB3)
             ,new CursorDef("P00OB4", "INSERT INTO T0026(TrnCod, TrnEmpCod, UsuCod, TrnCampo1L, TrnCampo2L) VALUES(:TrnCod, :TrnEmpCod, :UsuCod, :TrnCampo1L, :TrnCampo2L)", GxErrorMask.GX_NOMASK,prmP00OB4)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Only the select returns rows; for the update and insert cursors nothing is copied.
       switch ( cursor )
       {
             // Each buf slot must be a one-element typed array, filled in place in column order;
             // the string lengths 16, 6 and 20 match the column widths.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 16) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((String[]) buf[2])[0] = rslt.getString(3, 6) ;
                ((String[]) buf[3])[0] = rslt.getString(4, 20) ;
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Parameter positions are 1-based and follow the placeholder order in each SQL text.
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameterChar(1, (String)parms[0]);
                return;
             // TrnCod is bound last because its placeholder comes after the three SET values, e.g.
             // parms {empCod, usuCod, campo1, trnCod}.
             case 1 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                stmt.SetParameterChar(3, (String)parms[2]);
                stmt.SetParameterChar(4, (String)parms[3]);
                return;
             // The insert binds in VALUES column order, with TrnCod first.
             case 2 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameterChar(3, (String)parms[2]);
                stmt.SetParameterChar(4, (String)parms[3]);
                stmt.SetParameterChar(5, (String)parms[4]);
                return;
       }
    }

 }
}
