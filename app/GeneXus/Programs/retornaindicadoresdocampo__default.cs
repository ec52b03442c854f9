/*
 * Defines cursor P00B62, which selects the two indicators of a field occurrence from MAT011 using
 * five key values. getCursors builds the static definition once and returns it as a ForEachCursor.
 * setParameters binds the keys in the order the placeholders appear. getResults copies only the
 * first two selected columns into the caller's buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of retornaindicadoresdocampo, in the order its code opens them.
   /// </summary>
   public class retornaindicadoresdocampo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Shared by all instances; the null check fills it only on the first call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00B62;
          prmP00B62 = new Object[] {
          new Object[] {"AV8DocNro",GXType.Int32,6,0} ,
          new Object[] {"AV9CedNroItem",GXType.Int32,8,0} ,
          new Object[] {"AV10CedNroArtigo",GXType.Int16,4,0} ,
          new Object[] {"AV11CedNroSeqCampo",GXType.Int16,4,0} ,
          new Object[] {"AV12CedNroRepCampo",GXType.Int16,4,0}
          };
          // The key columns are also selected, but getResults reads just columns 1 and 2.
          def= new CursorDef[] {
              new CursorDef("P00B62", "SELECT CedVal1Ind, CedVal2Ind, DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC FROM MAT011 WHERE DocNro = :AV8DocNro and CedNroItem = :AV9CedNroItem and CedNroArti = :AV10CedNroArtigo and CedNroSeqC = :AV11CedNroSeqCampo and CedNroRepC = :AV12CedNroRepCampo ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B62,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Each indicator is read as a fixed one-character string, so a stored value always
             // arrives with length 1.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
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
                // The casts expect int, int, short, short, short, matching the execute signature.
                // A value boxed as another numeric type throws on unboxing.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                return;
       }
    }

 }

}
