/*
 * Holds the single UPDATE cursor of the language-writing procedure, which sets IdiCod on the T0008
 * row whose DocNro matches. The code is bound as a 3-character Char. The UPDATE returns no rows,
 * so getResults has no case.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of gravacampoidiomanodocumento, in the order its code opens them.
   /// </summary>
   public class gravacampoidiomanodocumento__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new UpdateCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definition is built once and shared by all instances.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00D32;
          prmP00D32 = new Object[] {
          new Object[] {"IdiCod",GXType.Char,3,0} ,
          new Object[] {"DocNro",GXType.Int32,6,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00D32", "UPDATE T0008 SET IdiCod=:IdiCod  WHERE DocNro = :DocNro", GxErrorMask.GX_NOMASK,prmP00D32)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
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
             // Binds the code to position 1 and the document number to position 2, the order the
             // procedure's parms array uses.
             case 0 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
       }
    }

 }

}
