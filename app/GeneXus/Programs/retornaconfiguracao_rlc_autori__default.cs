/*
 * Defines the single cursor that the RLC_AUTORI procedure opens: a fixed SELECT on GST017 with
 * that literal code and no parameters. getCursors builds the definition and wraps it in a
 * ForEachCursor. getResults copies the row's two columns into the buffer arrays that the procedure
 * passed to its provider.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of retornaconfiguracao_rlc_autori, in the order its code opens them.
   /// </summary>
   public class retornaconfiguracao_rlc_autori__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definition is built on the first call and then shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00CN2;
          prmP00CN2 = new Object[] {

          };
          def= new CursorDef[] {
              new CursorDef("P00CN2", "SELECT CfgValCont, CfgCod FROM GST017 WHERE CfgCod = 'RLC_AUTORI' ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CN2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The content, read at up to 150 characters, goes to buf[0], and the code, at up to
             // 10, goes to buf[1]. This matches the order of the arrays in the procedure's
             // initialize.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 150);
                ((String[]) buf[1])[0] = rslt.getString(2, 10);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // There is no case here, because the code is a literal in the query and nothing needs
       // binding.
       switch ( cursor )
       {
       }
    }

 }

}
