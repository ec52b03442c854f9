/*
 * Declares the document-type lookup cursor. getCursors builds the definition once, setParameters
 * binds the code, and getResults copies the description and code into the buffers that
 * validatipodocumento passes in initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of validatipodocumento, in the order its code opens them.
   /// </summary>
   public class validatipodocumento__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the first getCursors call builds it and later instances reuse it.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00CC2;
          prmP00CC2 = new Object[] {
          new Object[] {"AV8TidCod",GXType.Char,3,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00CC2", "SELECT TidDes, TidCod FROM T0001 WHERE TidCod = :AV8TidCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CC2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1, the description of up to 50 characters, fills buffer 0, and column 2, the
             // code of up to 3, fills buffer 1.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 50);
                ((String[]) buf[1])[0] = rslt.getString(2, 3);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Binds the code as the query's only parameter.
             case 0 :
                stmt.SetParameterChar(1, (String)parms[0]);
                return;
       }
    }

 }

}
