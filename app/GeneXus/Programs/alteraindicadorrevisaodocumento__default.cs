/*
 * Declares the read and the update that toggle a document's review mark, both on T0008 and keyed
 * by document number. Index 0 is the read and index 1 the update, and the procedure relies on
 * these positions.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of alteraindicadorrevisaodocumento, in the order its code opens them.
   /// </summary>
   public class alteraindicadorrevisaodocumento__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Cursor 1 is an UpdateCursor and yields no rows, which is why getResults has no case for
         // it.
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00C32;
          prmP00C32 = new Object[] {
          new Object[] {"AV8DocNro",GXType.Int32,6,0}
          };
          Object[] prmP00C33;
          // Value first, then the key, in the order of the SET and WHERE placeholders.
          prmP00C33 = new Object[] {
          new Object[] {"DocIndRevi",GXType.Char,1,0} ,
          new Object[] {"DocNro",GXType.Int32,6,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00C32", "SELECT DocIndRevi, DocNro FROM T0008 WHERE DocNro = :AV8DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C32,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00C33", "UPDATE T0008 SET DocIndRevi=:DocIndRevi  WHERE DocNro = :DocNro", GxErrorMask.GX_NOMASK,prmP00C33)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The one-character mark goes to buf[0] and the document number to buf[1].
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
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
                stmt.SetParameter(1, (int)parms[0]);
                return;
             // The mark is bound with SetParameterChar as the 1-character field it was declared
             // as, then the document number as an int.
             case 1 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
       }
    }

 }

}
