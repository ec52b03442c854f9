/*
 * Defines the three Oracle statements used by pmip052 and moves values between them and its
 * fields. Cursor 0 deletes one T0061 row by UsbCod and DseNroSequ, cursor 1 selects the rows for a
 * UsbCod, and cursor 2 inserts a row. The provider calls setParameters to bind a cursor's
 * arguments before it runs, and getResults to copy each fetched row into the buffers pmip052
 * registered.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs {
   public class pmip052__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Built once, on the first getCursors call, and shared by every instance.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;

      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Each array position is the cursor number that pmip052 passes to execute, close and
         // getStatus, so the order must match def; the select gets a ForEachCursor because it
         // returns rows.
         GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[]{
          new GeneXus.Data.NTier.ADO.UpdateCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[2])
       };
       return cursors;
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00KE2;
          prmP00KE2 = new Object[] {
          new Object[] {"AV25UsbCod",OracleDbType.Char,14,0} ,
          new Object[] {"AV29DseNro",OracleDbType.Int16,4,0}
          };
          Object[] prmP00KE3;
          prmP00KE3 = new Object[] {
          new Object[] {"AV25UsbCod",OracleDbType.Char,14,0}
          };
          Object[] prmP00KE4;
          // Four parameters are bound, although pmip052 passes six values: setParameters reads the
          // two null flags and does not bind them.
          prmP00KE4 = new Object[] {
          new Object[] {"UsbCod",OracleDbType.Char,14,0} ,
          new Object[] {"DseNroSequ",OracleDbType.Int16,4,0} ,
          new Object[] {"DseCodAuto",OracleDbType.Int32,8,0} ,
          new Object[] {"DseTipAuto",OracleDbType.Char,1,0}
          };
          def= new GeneXus.Data.NTier.ADO.CursorDef[] {
              new GeneXus.Data.NTier.ADO.CursorDef("P00KE2", "DELETE FROM T0061  WHERE UsbCod = :AV25UsbCod and DseNroSequ = :AV29DseNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00KE2)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00KE3", "SELECT UsbCod, DseTipAuto, DseNroSequ FROM T0061 WHERE UsbCod = :AV25UsbCod ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00KE3, 10,0,false, false )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P00KE4", "INSERT INTO T0061 (UsbCod, DseNroSequ, DseCodAuto, DseTipAuto) VALUES (:UsbCod, :DseNroSequ, :DseCodAuto, :DseTipAuto)", GxErrorMask.GX_NOMASK,prmP00KE4)
          };
       }
    }

    public void getResults( int cursor ,
                            GeneXus.Data.NTier.IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Fills the first slot of each buffer in the order pmip052 listed them: UsbCod, then
             // DseTipAuto with its null flag, then DseNroSequ.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 14);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                return;
       }
    }

    public void setParameters( int cursor ,
                               GeneXus.Data.NTier.IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             case 1 :
                stmt.SetParameterChar(1, (string)parms[0]);
                return;
             case 2 :
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                // parms holds UsbCod, DseNroSequ, the DseCodAuto null flag, DseCodAuto, the
                // DseTipAuto null flag and DseTipAuto. For example, {code, 4, false, 17, false,
                // "A"} binds code, 4, 17 and "A", while a true flag binds NULL in place of the
                // value after it.
                if ( (bool)parms[2] )
                {
                   stmt.setNull( 3 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(3, (int)parms[3]);
                }
                if ( (bool)parms[4] )
                {
                   stmt.setNull( 4 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(4, (string)parms[5]);
                }
                return;
       }
    }

 }

}
