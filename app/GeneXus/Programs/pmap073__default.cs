/*
 * Defines the two DELETE statements of pmap073. Both are keyed by the same five columns: document,
 * item, article, field sequence and field repetition. Only setParameters does work; getResults has
 * no cases because neither statement returns rows.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of pmap073, in the order its code opens them.
   /// </summary>
   public class pmap073__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Both cursors are UpdateCursor objects, which run a statement without a result set, unlike
      /// the ForEachCursor readers used for SELECTs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new UpdateCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00CF2;
          // DocNro and CedNroItem are 32-bit; the other three keys are 16-bit. This matches the
          // int and short casts in setParameters.
          prmP00CF2 = new Object[] {
          new Object[] {"DocNro",GXType.Int32,6,0} ,
          new Object[] {"CedNroItem",GXType.Int32,8,0} ,
          new Object[] {"CedNroArti",GXType.Int16,4,0} ,
          new Object[] {"CedNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"CedNroRepC",GXType.Int16,4,0}
          };
          Object[] prmP00CF3;
          prmP00CF3 = new Object[] {
          new Object[] {"DocNro",GXType.Int32,6,0} ,
          new Object[] {"CedNroItem",GXType.Int32,8,0} ,
          new Object[] {"CedNroArti",GXType.Int16,4,0} ,
          new Object[] {"CedNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"CedNroRepC",GXType.Int16,4,0}
          };
          // Each WHERE clause names all five key columns, so only that one repetition of that
          // field matches. Other repetitions of the same field keep their rows.
          def= new CursorDef[] {
              new CursorDef("P00CF2", "DELETE FROM MAT012  WHERE DocNro = :DocNro and CedNroItem = :CedNroItem and CedNroArti = :CedNroArti and CedNroSeqC = :CedNroSeqC and CedNroRepC = :CedNroRepC", GxErrorMask.GX_NOMASK,prmP00CF2)
             ,new CursorDef("P00CF3", "DELETE FROM MAT011  WHERE DocNro = :DocNro and CedNroItem = :CedNroItem and CedNroArti = :CedNroArti and CedNroSeqC = :CedNroSeqC and CedNroRepC = :CedNroRepC", GxErrorMask.GX_NOMASK,prmP00CF3)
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
             case 0 :
                // Values are bound in the order pmap073 puts them in its object array, which is
                // also the placeholder order. Unboxing a value as the wrong width, for example an
                // int as short, throws InvalidCastException.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                return;
             case 1 :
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
