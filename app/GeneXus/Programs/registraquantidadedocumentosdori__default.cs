/*
 * Defines the two statements of registraquantidadedocumentosdori and moves values into and out of
 * them. getCursors builds the definitions once into a static array and returns cursor 0, a row
 * reader for the count, and cursor 1, an update that returns no rows. setParameters binds values
 * by position, and getResults reads the single count column.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of registraquantidadedocumentosdori, in the order its code opens them.
   /// </summary>
   public class registraquantidadedocumentosdori__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so it is built on the first call and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00C92;
          prmP00C92 = new Object[] {
          new Object[] {"AV8RpiNroSequencia",GXType.Int32,8,0}
          };
          Object[] prmP00C93;
          prmP00C93 = new Object[] {
          new Object[] {"RpiQtdDocu",GXType.Int32,8,0} ,
          new Object[] {"RpiNroSequ",GXType.Int32,8,0}
          };
          // The parameter lists follow the placeholder order of each statement: the sequence for
          // the count, then value and sequence for the update.
          def= new CursorDef[] {
              new CursorDef("P00C92", "SELECT COUNT(*) FROM T0008 WHERE RpiNroSequ = :AV8RpiNroSequencia ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C92,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00C93", "UPDATE T0127 SET RpiQtdDocu=:RpiQtdDocu  WHERE RpiNroSequ = :RpiNroSequ", GxErrorMask.GX_NOMASK,prmP00C93)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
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
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 1 :
                // parms[0] is the count for the SET clause and parms[1] the element's sequence for
                // the WHERE clause, matching the order of the caller's array.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
       }
    }

 }

}
