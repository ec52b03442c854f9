/*
 * Creates the cursor definitions on the first getCursors call and keeps them in a static array
 * shared by all instances; both cursors are read-only ForEachCursors at positions 0 and 1. The
 * provider calls setParameters before a cursor runs and getResults to copy each row into the
 * caller's buffer arrays.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs {
   /// <summary>
   /// Data access for the quariren063 program: cursor 0 reads the 'CORBACKWEB' setting from GST017, and
   /// cursor 1 reads one authority name from T0038 by AutNro.
   /// </summary>
   public class quariren063__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[]{
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
       };
       return cursors;
    }

    private void cursorDefinitions( )
    {
       // Cursor 0 has an empty parameter list because its filter value is written into the SQL
       // text.
       if ( def == null )
       {
          Object[] prmP005E2;
          prmP005E2 = new Object[] {
          };
          Object[] prmP005E3;
          prmP005E3 = new Object[] {
          new Object[] {"AV171CodAu",OracleDbType.Int32,6,0}
          };
          def= new GeneXus.Data.NTier.ADO.CursorDef[] {
              new GeneXus.Data.NTier.ADO.CursorDef("H005E2", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'CORBACKWEB' ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005E2, 1,0,false, true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("H005E3", "SELECT AutNro, AutNom FROM T0038 WHERE AutNro = :AV171CodAu ORDER BY AutNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP005E3, 1,0,false, true )
          };
       }
    }

    public void getResults( int cursor ,
                            GeneXus.Data.NTier.IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // CfgCod is read as 10 characters and CfgValCont as 90, and buf[2] records whether
             // CfgValCont was NULL.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 10);
                ((string[]) buf[1])[0] = rslt.getString(2, 90);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
             // AutNro is read as an int and AutNom as up to 250 characters, and buf[2] is set when
             // AutNom was NULL.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 250);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
       }
    }

    public void setParameters( int cursor ,
                               GeneXus.Data.NTier.IFieldSetter stmt ,
                               Object[] parms )
    {
       // Only cursor 1 has a parameter to bind; cursor 0 and any other number fall through without
       // binding anything.
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
