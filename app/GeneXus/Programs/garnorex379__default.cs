/*
 * Defines the four statements garnorex379 runs by index. Index 0 selects DocNro from MAT012 for
 * entity type 'AT' and a text code, and indexes 1 to 3 delete from MAT015, MAT014 and MAT013 by
 * AtdNro. The definitions are built once into a static array that every instance shares.
 * getCursors wraps index 0 as a row reader and the others as update statements; setParameters
 * binds each call's values, and getResults copies a fetched row into the procedure's buffer. An
 * index here must match the one the procedure passes to execute.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of garnorex379, in the order its code opens them.
   /// </summary>
   public class garnorex379__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Array position is the cursor index, so this order must stay in step with def.
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // def is static, so the first call builds the definitions and later instances reuse them.
       if ( def == null )
       {
          Object[] prmP00CV2;
          // The code parameter is Char of 8, the width the procedure uses when it formats the
          // number as text.
          prmP00CV2 = new Object[] {
          new Object[] {"AV12CodEntidade",GXType.Char,8,0}
          };
          Object[] prmP00CV3;
          prmP00CV3 = new Object[] {
          new Object[] {"AtdNro",GXType.Int32,8,0}
          };
          Object[] prmP00CV4;
          prmP00CV4 = new Object[] {
          new Object[] {"AtdNro",GXType.Int32,8,0}
          };
          Object[] prmP00CV5;
          prmP00CV5 = new Object[] {
          new Object[] {"AtdNro",GXType.Int32,8,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00CV2", "SELECT DocNro FROM MAT012 WHERE ScdTipEnti = 'AT' and ScdCodEnti = :AV12CodEntidade ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CV2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00CV3", "DELETE FROM MAT015  WHERE AtdNro = :AtdNro", GxErrorMask.GX_NOMASK,prmP00CV3)
             ,new CursorDef("P00CV4", "DELETE FROM MAT014  WHERE AtdNro = :AtdNro", GxErrorMask.GX_NOMASK,prmP00CV4)
             ,new CursorDef("P00CV5", "DELETE FROM MAT013  WHERE AtdNro = :AtdNro", GxErrorMask.GX_NOMASK,prmP00CV5)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 (DocNro) goes into slot 0 of the procedure's one-element array, so each
             // fetched row overwrites the one before.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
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
                // Cursor 0 binds the code as char text; cursors 1 to 3 bind the authority number
                // as an int.
                stmt.SetParameterChar(1, (String)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
