/*
 * Declares the one cursor of validatabelagenerica and moves its data. The two codes are bound in
 * the order the procedure passes them, and each matched row is copied into the two buffer arrays
 * set up in initialize.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of validatabelagenerica, in the order its code opens them.
   /// </summary>
   public class validatabelagenerica__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Built once, on the first getCursors call, and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00CQ2;
          prmP00CQ2 = new Object[] {
          new Object[] {"AV8TgeCodTabela",GXType.Char,10,0} ,
          new Object[] {"AV9TgeCodChave",GXType.Char,20,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00CQ2", "SELECT TgeCodTabe, TgeCodChav FROM Grt003 WHERE TgeCodTabe = :AV8TgeCodTabela and TgeCodChav = :AV9TgeCodChave ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CQ2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 fills the TgeCodTabe buffer and column 2 the TgeCodChav buffer, in the
             // order initialize listed them.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 10);
                ((String[]) buf[1])[0] = rslt.getString(2, 30);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Parameter 1 is the table code and parameter 2 the key, matching the order of the
             // placeholders in the query.
             case 0 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                return;
       }
    }

 }

}
