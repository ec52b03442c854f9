/*
 * Defines the single COUNT query used by retornaqtdsubcamposdeumcampoautoridade. It binds the
 * authority, field sequence and repetition, and reads the count back into the caller's one-slot
 * buffer.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of retornaqtdsubcamposdeumcampoautoridade, in the order its code opens them.
   /// </summary>
   public class retornaqtdsubcamposdeumcampoautoridade__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definition is built once and reused by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00CM2;
          prmP00CM2 = new Object[] {
          new Object[] {"AV8AtdNro",GXType.Int32,8,0} ,
          new Object[] {"AV9CatNroSeqCampo",GXType.Int16,4,0} ,
          new Object[] {"AV10CatNroRepCampo",GXType.Int16,4,0}
          };
          // The query filters on all three keys, so it counts one occurrence of one field.
          def= new CursorDef[] {
              new CursorDef("P00CM2", "SELECT COUNT(*) FROM MAT015 WHERE AtdNro = :AV8AtdNro and CatNroSeqC = :AV9CatNroSeqCampo and CatNroRepC = :AV10CatNroRepCampo ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CM2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The count is read as an int into the single slot of buffer 0.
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
             // Binds by position: the authority as int, then field sequence and repetition as
             // short, matching the placeholder order and the declared types.
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
       }
    }

 }

}
