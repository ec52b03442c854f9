/*
 * Supplies pmip057 with its two statements on MAT013: cursor 0 selects AtdIndRevi and AtdNro for
 * one AtdNro, and cursor 1 sets AtdIndRevi for that key. getCursors wraps the static definitions,
 * setParameters binds the values pmip057 passes, and getResults copies the fetched row into
 * one-element buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of pmip057, in the order its code opens them.
   /// </summary>
   public class pmip057__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // def is static, so it is built on the first getCursors call and shared by every later
       // instance.
       if ( def == null )
       {
          Object[] prmP00CT2;
          prmP00CT2 = new Object[] {
          new Object[] {"AV8AtdNro",GXType.Int32,8,0}
          };
          Object[] prmP00CT3;
          prmP00CT3 = new Object[] {
          new Object[] {"AtdIndRevi",GXType.Char,1,0} ,
          new Object[] {"AtdNro",GXType.Int32,8,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00CT2", "SELECT AtdIndRevi, AtdNro FROM MAT013 WHERE AtdNro = :AV8AtdNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CT2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00CT3", "UPDATE MAT013 SET AtdIndRevi=:AtdIndRevi  WHERE AtdNro = :AtdNro", GxErrorMask.GX_NOMASK,prmP00CT3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // getString(1, 1) reads AtdIndRevi as one character, the same width as the Char(1)
             // value that cursor 1 writes back.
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
             // Positions follow the UPDATE text: the new flag comes first, as a char, then the
             // key.
             case 1 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
       }
    }

 }

}
