/*
 * Defines nine statements over tables GST017 and T0056, covering configuration deletes, a locked
 * read and rewrite of the RESERVALIB row, and a read, insert or update of a T0056 row keyed by
 * RudCod. getCursors builds the static statement table on first use and wraps each entry as an
 * update or for-each cursor at the same index. getResults and setParameters switch on that index,
 * so the positions must stay in step across all three methods. Only the two SELECT cursors, 2 and
 * 6, return rows.
 */
using System;
using GeneXus.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.SoapServer;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.Storage;


namespace GeneXus.Programs {
   public class pupg59__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array position is the cursor number: entries 2 and 6 are SELECTs and get ForEachCursor,
         // and every other entry is a write statement.
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Definitions are created once per process and shared by every instance.
       if ( def == null )
       {
          Object[] prmP00MS2;
          prmP00MS2 = new Object[] {
          } ;
          Object[] prmP00MS3;
          prmP00MS3 = new Object[] {
          } ;
          Object[] prmP00MS4;
          prmP00MS4 = new Object[] {
          } ;
          Object[] prmP00MS5;
          prmP00MS5 = new Object[] {
          new Object[] {"CfgCod",GeneXus.Data.GXType.Char,10,0}
          } ;
          Object[] prmP00MS6;
          prmP00MS6 = new Object[] {
          new Object[] {"AV39ValCfgReservalib",GeneXus.Data.GXType.Char,150,0}
          } ;
          Object[] prmP00MS7;
          prmP00MS7 = new Object[] {
          } ;
          Object[] prmP00MS8;
          prmP00MS8 = new Object[] {
          new Object[] {"AV9RudCod",GeneXus.Data.GXType.Char,6,0}
          } ;
          Object[] prmP00MS9;
          prmP00MS9 = new Object[] {
          new Object[] {"RudCod",GeneXus.Data.GXType.Char,6,0} ,
          new Object[] {"RudIndExec",GeneXus.Data.GXType.Char,1,0}
          } ;
          Object[] prmP00MS10;
          prmP00MS10 = new Object[] {
          new Object[] {"AV9RudCod",GeneXus.Data.GXType.Char,6,0}
          } ;
          // Cursors 0, 1 and 5 carry identical DELETE text for CfgCod 'ID-VERSAO '. Cursor 2 takes
          // a NOWAIT row lock on the RESERVALIB row, so the read errors rather than waits if
          // another session already holds the lock. Cursor 4 then rewrites that row.
          def= new CursorDef[] {
              new CursorDef("P00MS2", "DELETE FROM GST017  WHERE CfgCod = 'ID-VERSAO '", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MS2)
             ,new CursorDef("P00MS3", "DELETE FROM GST017  WHERE CfgCod = 'ID-VERSAO '", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MS3)
             ,new CursorDef("P00MS4", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'RESERVALIB' ORDER BY CfgCod  FOR UPDATE OF CfgValCont NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MS4,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00MS5", "DELETE FROM GST017  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MS5)
             ,new CursorDef("P00MS6", "UPDATE GST017 SET CfgValCont=SUBSTR(:AV39ValCfgReservalib, 1, 2) || 'N'  WHERE CfgCod = 'RESERVALIB'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MS6)
             ,new CursorDef("P00MS7", "DELETE FROM GST017  WHERE CfgCod = 'ID-VERSAO '", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MS7)
             ,new CursorDef("P00MS8", "SELECT RudCod, RudIndExec FROM T0056 WHERE RudCod = :AV9RudCod ORDER BY RudCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MS8,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00MS9", "INSERT INTO T0056(RudCod, RudIndExec) VALUES(:RudCod, :RudIndExec)", GxErrorMask.GX_NOMASK,prmP00MS9)
             ,new CursorDef("P00MS10", "UPDATE T0056 SET RudIndExec='S'  WHERE RudCod = :AV9RudCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MS10)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Copies the locked RESERVALIB row: CfgCod is read at 10 characters and CfgValCont at
             // 150, each into the first slot of its own buffer array.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((string[]) buf[1])[0] = rslt.getString(2, 150);
                break;
             // Copies the T0056 row found for the requested RudCod: a 6-character code and a
             // 1-character flag.
             case 6 :
                ((string[]) buf[0])[0] = rslt.getString(1, 6);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                break;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Cursors 0, 1, 2 and 5 have no placeholders, so they have no case here.
             case 3 :
                stmt.SetParameterChar(1, (String)parms[0]);
                break;
             // The value is cut to its first two characters and 'N' is appended. For example,
             // "SSS" is stored as "SSN".
             case 4 :
                stmt.SetParameterChar(1, (String)parms[0]);
                break;
             case 6 :
                stmt.SetParameterChar(1, (String)parms[0]);
                break;
             // parms[0] binds to :RudCod and parms[1] to :RudIndExec, in the column order of the
             // INSERT.
             case 7 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                break;
             case 8 :
                // Supplies the RudCod whose RudIndExec the statement sets to 'S'.
                stmt.SetParameterChar(1, (String)parms[0]);
                break;
       }
    }

 }

}
