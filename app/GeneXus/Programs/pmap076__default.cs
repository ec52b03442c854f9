/*
 * Defines the single UPDATE of pmap076 and binds its two parameters; nothing is read back.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of pmap076, in the order its code opens them.
   /// </summary>
   public class pmap076__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new UpdateCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00D42;
          // DocAnoPubl is bound as a Char parameter of length 30, so the value is stored as the
          // text given, not as a parsed date.
          prmP00D42 = new Object[] {
          new Object[] {"DocAnoPubl",GXType.Char,30,0} ,
          new Object[] {"DocNro",GXType.Int32,6,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00D42", "UPDATE T0008 SET DocAnoPubl=:DocAnoPubl  WHERE DocNro = :DocNro", GxErrorMask.GX_NOMASK,prmP00D42)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // There is no case here because an update returns no rows.
       switch ( cursor )
       {
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                // Position 1 is the date text and position 2 the document number, matching the
                // order of parms as pmap076 builds it.
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
       }
    }

 }

}
