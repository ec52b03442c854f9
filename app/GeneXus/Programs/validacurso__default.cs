/*
 * Defines the one query validacurso runs: CurNom and CurCod read from T0069 where CurCod matches.
 * getCursors builds the definition once, keeps it in a static field shared by all instances, and
 * wraps it in a cursor. setParameters binds the code, and getResults copies the row into the
 * caller's buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of validacurso, in the order its code opens them.
   /// </summary>
   public class validacurso__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // def is static, so the definition is built on the first call and reused afterwards.
       if ( def == null )
       {
          Object[] prmP00D52;
          prmP00D52 = new Object[] {
          new Object[] {"AV8CurCod",GXType.Int32,8,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00D52", "SELECT CurNom, CurCod FROM T0069 WHERE CurCod = :AV8CurCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D52,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 is read as a string of up to 100 characters into buf[0], and column 2 as
             // an int into buf[1], following the SELECT order.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 100);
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
                // The only parameter, the course code, is bound to :AV8CurCod.
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
