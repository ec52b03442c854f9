/*
 * Holds the three statements that save a setting: a select by CfgCod, an update of CfgValCont for
 * that code, and an insert of a new code with its value. Cursor 0 is read-only and cursors 1 and 2
 * are update cursors, all built from static definitions created on first use.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of pgsp027, in the order its code opens them.
   /// </summary>
   public class pgsp027__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // In every statement the code is declared Char 10 and the value Char 90.
          Object[] prmP00B82;
          prmP00B82 = new Object[] {
          new Object[] {"AV8CfgCod",GXType.Char,10,0}
          };
          Object[] prmP00B83;
          // The update binds the value before the code because its SET placeholder comes before
          // its WHERE placeholder.
          prmP00B83 = new Object[] {
          new Object[] {"CfgValCont",GXType.Char,90,0} ,
          new Object[] {"CfgCod",GXType.Char,10,0}
          };
          Object[] prmP00B84;
          // The insert binds in column order, code then value, which is the reverse of the update.
          prmP00B84 = new Object[] {
          new Object[] {"CfgCod",GXType.Char,10,0} ,
          new Object[] {"CfgValCont",GXType.Char,90,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00B82", "SELECT CfgCod FROM GST017 WHERE CfgCod = :AV8CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B82,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00B83", "UPDATE GST017 SET CfgValCont=:CfgValCont  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK,prmP00B83)
             ,new CursorDef("P00B84", "INSERT INTO GST017(CfgCod, CfgValCont) VALUES(:CfgCod, :CfgValCont)", GxErrorMask.GX_NOMASK,prmP00B84)
          };
       }
    }

    /// <summary>
    /// Only the select returns rows, so only case 0 fills a buffer, with the 10-character code.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 10);
                return;
       }
    }

    /// <summary>
    /// Binds every parameter as a character value in the order given by parms. If a caller swapped
    /// the order, the code would be written into the value column.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameterChar(1, (String)parms[0]);
                return;
             case 1 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                return;
             case 2 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                return;
       }
    }

 }

}
