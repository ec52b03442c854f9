/*
 * Declares the lookup cursor of validatipoaquisicao. getCursors builds the definition once,
 * setParameters binds the code, and getResults copies the description and code columns into the
 * procedure's buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of validatipoaquisicao, in the order its code opens them.
   /// </summary>
   public class validatipoaquisicao__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static and filled lazily, so every instance reuses the same definitions after the first
    /// getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00D72;
          prmP00D72 = new Object[] {
          new Object[] {"AV8TpaCod",GXType.Char,3,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00D72", "SELECT TpaDsc, TpaCod FROM T0006 WHERE TpaCod = :AV8TpaCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D72,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1, the description of up to 25 characters, goes to buffer 0, and column 2,
             // the code of up to 3, goes to buffer 1, the order of initialize's arrays.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 25);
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
             // The single placeholder receives the normalized code.
             case 0 :
                stmt.SetParameterChar(1, (String)parms[0]);
                return;
       }
    }

 }

}
