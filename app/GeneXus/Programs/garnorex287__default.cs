/*
 * Defines one read-only query cursor, binds its single Char(14) parameter and reads its row into
 * caller buffers. The query returns UsbCod and UsbIndSexo of the Emt011 row whose UsbCod is the
 * greatest value below the given code.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	public class garnorex287__default : DataStoreHelperBase, IDataStoreHelper
 {
public ICursor[] getCursors( )
{
 cursorDefinitions();
return new Cursor[] {new ForEachCursor(def[0])
 };
}

/// <summary>
/// Shared by all instances and built only on the first getCursors call, when it is still null.
/// </summary>
private static CursorDef[] def;
private void cursorDefinitions( )
{
 if ( def == null )
 {
  Object[] prmP00562;
   prmP00562 = new Object[] {
   new ParDef("AV9UsbCodBase",GXType.Char,14,0)
   };
   // Descending order with rownum <= 1 keeps only the nearest lower code: with codes A, B and C
   // and base C it returns B, and with no lower code it returns no row.
   def= new CursorDef[] {
       new CursorDef("P00562", "SELECT * FROM (SELECT UsbCod, UsbIndSexo FROM Emt011 WHERE UsbCod < :AV9UsbCodBase ORDER BY UsbCod DESC) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00562,1, GxCacheFrequency.OFF ,false,true )
   };
 }
}

public void getResults( int cursor ,
                        IFieldGetter rslt ,
                        Object[] buf )
{
 switch ( cursor )
 {
       case 0 :
          ((string[]) buf[0])[0] = rslt.getString(1, 14);
          ((string[]) buf[1])[0] = rslt.getString(2, 1);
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
          stmt.SetParameterChar(1, (string)parms[0]);
          return;
 }
}

    }

}
