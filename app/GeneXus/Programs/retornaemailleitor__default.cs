/*
 * Provides the one cursor used by retornaemailleitor. It selects UsbEndElet and UsbCod from Emt011
 * for a given code, binds that code as a 14-character parameter and stores both columns in the
 * caller's buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of retornaemailleitor, in the order its code opens them.
   /// </summary>
   public class retornaemailleitor__default : DataStoreHelperBase, IDataStoreHelper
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
       // Built once; the static def then serves every instance.
       if ( def == null )
       {
          Object[] prmP00B22;
          prmP00B22 = new Object[] {
          new Object[] {"AV8UsbCod",GXType.Char,14,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00B22", "SELECT UsbEndElet, UsbCod FROM Emt011 WHERE UsbCod = :AV8UsbCod ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B22,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Slot 0 gets the address read at width 100 and slot 1 the code at width 14, in
             // SELECT column order.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 100);
                ((String[]) buf[1])[0] = rslt.getString(2, 14);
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
                // The code is bound with SetParameterChar to match its Char declaration of length
                // 14.
                stmt.SetParameterChar(1, (String)parms[0]);
                return;
       }
    }

 }

}
