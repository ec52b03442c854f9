/*
 * Reads the rows of T0088 for one UsuCod, joined to T0048 on UndCod and sorted by UsuCod then
 * UndCod, through one forward-only cursor. Its definition is built once into the static def and
 * shared by all instances. setParameters binds the user code before the query runs, and getResults
 * copies each row into the caller's buffers.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursor of the operator's units list: H009Q2 the units linked to the operator with the
   /// movement indicator and the unit's full name.
   /// </summary>
   public class talvinor151__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH009Q2 ;
          prmH009Q2 = new Object[] {
          new Object[] {"AV29UsuCod",GXType.VarChar,100,0}
          } ;
          def= new CursorDef[] {
              new CursorDef("H009Q2", "SELECT T1.UsuCod, T1.OpuIndMovi, T2.UndNomComp, T1.UndCod FROM (T0088 T1 INNER JOIN T0048 T2 ON T2.UndCod = T1.UndCod) WHERE T1.UsuCod = :AV29UsuCod ORDER BY T1.UsuCod, T1.UndCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009Q2,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // wasNull reports on the column just read, so each flag must follow its get. buf[2]
             // tells whether OpuIndMovi was NULL and buf[4] whether UndNomComp was, which lets a
             // caller tell NULL from an empty string. UndCod lands in buf[5] as a short.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((String[]) buf[3])[0] = rslt.getVarchar(3) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((short[]) buf[5])[0] = rslt.getShort(4) ;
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
                stmt.SetParameter(1, (String)parms[0]);
                return;
       }
    }

 }

}
