/*
 * Counts the rows of MAT012 that match five key values, DocNro through CedNroRepC, and returns the
 * count as a short. getCursors builds the definition on first use. setParameters binds the five
 * keys in the order of the WHERE clause. getResults writes the count into the first buffer slot.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The count cursor of retornaquantidadesubcamposdeumcampo.
   /// </summary>
   public class retornaquantidadesubcamposdeumcampo__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Static, so the definition is built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01AN2;
          // The entries carry A-prefixed names while the SQL uses :DocNro and the like;
          // setParameters binds by position, 1 to 5 in WHERE order.
          prmP01AN2 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0} ,
          new Object[] {"A241CedNroItem",GXType.Int32,8,0} ,
          new Object[] {"A242CedNroArti",GXType.Int16,4,0} ,
          new Object[] {"A243CedNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"A244CedNroRepC",GXType.Int16,4,0}
          };
          def= new CursorDef[] {
              new CursorDef("P01AN2", "SELECT COUNT(*) FROM MAT012 WHERE DocNro = :DocNro and CedNroItem = :CedNroItem and CedNroArti = :CedNroArti and CedNroSeqC = :CedNroSeqC and CedNroRepC = :CedNroRepC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01AN2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The count is read with getShort, so the caller must register a short[] as buffer
             // slot 0.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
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
                // Casts must match the boxed types the caller passes: int for the first two keys,
                // short for the other three.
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
