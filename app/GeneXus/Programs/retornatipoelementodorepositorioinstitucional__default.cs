/*
 * Defines cursor P00C82, which selects RpiTipElem and RpiNroSequ from T0127 for one RpiNroSequ.
 * setParameters binds the single int parameter. getResults copies the two columns into the
 * caller's one-slot buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of retornatipoelementodorepositorioinstitucional, in the order its code opens them.
   /// </summary>
   public class retornatipoelementodorepositorioinstitucional__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definition is built once on the first getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00C82;
          prmP00C82 = new Object[] {
          new Object[] {"AV8RpiNroSequencia",GXType.Int32,8,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00C82", "SELECT RpiTipElem, RpiNroSequ FROM T0127 WHERE RpiNroSequ = :AV8RpiNroSequencia ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C82,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // RpiTipElem is read as a 3-character string into buffer 0, and RpiNroSequ as an int
             // into buffer 1.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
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
                // parms[0] is the sequence number that executePrivate passes in.
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
