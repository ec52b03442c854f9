/*
 * Defines five SQL cursors for a data-store helper and maps their parameters and results by cursor
 * index. Cursors 0 and 3 set a flag to 'S' on every row of two tables, cursor 1 locks the
 * 'WEB-PREFER' configuration row, cursor 2 writes a configuration value, and cursor 4 reads user
 * rows ordered by code. getCursors, getResults and setParameters all use the same index, so the
 * cursor order must stay in step across them.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using System;
using System.Xml.Serialization;
using System.Web;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Data.NTier;
	namespace GeneXus.Programs {
public class pupg78__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
  /// <summary>
  /// Static, so all instances share one set of definitions, built on the first getCursors call.
  /// </summary>
  private static GeneXus.Data.NTier.ADO.CursorDef[] def;
  public ICursor[] getCursors()
  {
     cursorDefinitions();
     Cursor[] cmd = new Cursor[5];
     cmd[ 0] = new UpdateCursor(def[0]);
     cmd[ 1] = new ForEachCursor(def[1]);
     cmd[ 2] = new UpdateCursor(def[2]);
     cmd[ 3] = new UpdateCursor(def[3]);
     cmd[ 4] = new ForEachCursor(def[4]);
     return cmd ;
  }

  private void cursorDefinitions()
  {
     // Later calls reuse the existing array and skip rebuilding it.
     if ( def != null )
		return ;
     Object[] prmP00NB2 = new Object[] {
     } ;
     Object[] prmP00NB3 = new Object[] {
     } ;
     Object[] prmP00NB4 = new Object[] {
     new Object[] {"CfgValCont",GXType.Char,150,0} ,
     new Object[] {"CfgCod",GXType.Char,10,0}
     } ;
     Object[] prmP00NB5 = new Object[] {
     } ;
     Object[] prmP00NB6 = new Object[] {
     } ;
     // A cursor's position in this array is its index. NOWAIT on cursor 1 makes the select fail at
     // once if the row is already locked, instead of waiting.
     def= new CursorDef[] {
         new CursorDef("P00NB2", "UPDATE T0001 SET TidIndExig='S' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NB2)
        ,new CursorDef("P00NB3", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'WEB-PREFER' ORDER BY CfgCod  FOR UPDATE OF CfgValCont NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NB3,1, GxCacheFrequency.OFF,true,true )
        ,new CursorDef("P00NB4", "UPDATE GST017 SET CfgValCont=:CfgValCont  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NB4)
        ,new CursorDef("P00NB5", "UPDATE Abt035 SET CrcIndInte='S' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NB5)
        ,new CursorDef("P00NB6", "SELECT UsuCampo1L, UsuCod FROM T0017 ORDER BY UsuCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NB6,100, GxCacheFrequency.OFF,false,false )
     };
  }

  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
     switch ( cursor )
     {
           // Reads the code (10 chars) into buf[0] and the value (150 chars) into buf[1], in
           // SELECT column order.
           case 1 :
              ((string[]) buf[0])[0] = rslt.getString(1, 10);
              ((string[]) buf[1])[0] = rslt.getString(2, 150);
              break;
           // UsuCampo1L is read as 30 chars and UsuCod as 6.
           case 4 :
              ((string[]) buf[0])[0] = rslt.getString(1, 30);
              ((string[]) buf[1])[0] = rslt.getString(2, 6);
              break;
     }
  }

  public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
  {
     switch ( cursor )
     {
           // parms[0] fills CfgValCont and parms[1] fills CfgCod, in the order given in prmP00NB4.
           // The other cursors take no parameters.
           case 2 :
              stmt.SetParameterChar(1, (string)parms[0]);
              stmt.SetParameterChar(2, (string)parms[1]);
              return;
     }
  }

}

}
