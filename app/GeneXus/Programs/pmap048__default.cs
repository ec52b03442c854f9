/*
 * Holds the five statements behind pmap048: an existence query on MAT014, an insert into MAT014,
 * an update of its two indicators, and deletes from MAT015 and then MAT014. Every statement uses
 * the same key of authority number, field sequence and repetition. The array index of each
 * definition is the cursor number pmap048 passes to execute. setParameters binds the values for
 * each number, and getResults reads rows for cursor 0 only.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of pmap048, in the order its code opens them.
   /// </summary>
   public class pmap048__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Position 0 is a ForEachCursor because it reads rows. Positions 1 to 4 are UpdateCursor
      /// because they only write.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new UpdateCursor(def[4])
       };
    }

    /// <summary>
    /// Static, so it is built once and shared by all instances. cursorDefinitions skips the work
    /// once it is non-null.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Each entry holds a name, a type, a length and a decimals count. The names here match
          // the SQL placeholders of P00CU2.
          Object[] prmP00CU2;
          prmP00CU2 = new Object[] {
          new Object[] {"AV9AtdNro",GXType.Int32,8,0} ,
          new Object[] {"AV10CatNroSeqCampo",GXType.Int16,4,0} ,
          new Object[] {"AV11CatNroRepCampo",GXType.Int16,4,0}
          };
          // Both indicators have length 1, which matches the single characters pmap048 cuts from
          // ValIndicador.
          Object[] prmP00CU3;
          prmP00CU3 = new Object[] {
          new Object[] {"AtdNro",GXType.Int32,8,0} ,
          new Object[] {"CatNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"CatNroRepC",GXType.Int16,4,0} ,
          new Object[] {"CatVal1Ind",GXType.Char,1,0} ,
          new Object[] {"CatVal2Ind",GXType.Char,1,0}
          };
          // The indicator values come first because the SET clause's placeholders come before the
          // WHERE key in the UPDATE.
          Object[] prmP00CU4;
          prmP00CU4 = new Object[] {
          new Object[] {"CatVal1Ind",GXType.Char,1,0} ,
          new Object[] {"CatVal2Ind",GXType.Char,1,0} ,
          new Object[] {"AtdNro",GXType.Int32,8,0} ,
          new Object[] {"CatNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"CatNroRepC",GXType.Int16,4,0}
          };
          Object[] prmP00CU5;
          prmP00CU5 = new Object[] {
          new Object[] {"AtdNro",GXType.Int32,8,0} ,
          new Object[] {"CatNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"CatNroRepC",GXType.Int16,4,0}
          };
          Object[] prmP00CU6;
          prmP00CU6 = new Object[] {
          new Object[] {"AtdNro",GXType.Int32,8,0} ,
          new Object[] {"CatNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"CatNroRepC",GXType.Int16,4,0}
          };
          // P00CU2 selects only AtdNro with a fetch size of 1, which is enough to tell whether the
          // key exists.
          def= new CursorDef[] {
              new CursorDef("P00CU2", "SELECT AtdNro FROM MAT014 WHERE AtdNro = :AV9AtdNro and CatNroSeqC = :AV10CatNroSeqCampo and CatNroRepC = :AV11CatNroRepCampo ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CU2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P00CU3", "INSERT INTO MAT014(AtdNro, CatNroSeqC, CatNroRepC, CatVal1Ind, CatVal2Ind) VALUES(:AtdNro, :CatNroSeqC, :CatNroRepC, :CatVal1Ind, :CatVal2Ind)", GxErrorMask.GX_NOMASK,prmP00CU3)
             ,new CursorDef("P00CU4", "UPDATE MAT014 SET CatVal1Ind=:CatVal1Ind, CatVal2Ind=:CatVal2Ind  WHERE AtdNro = :AtdNro and CatNroSeqC = :CatNroSeqC and CatNroRepC = :CatNroRepC", GxErrorMask.GX_NOMASK,prmP00CU4)
             ,new CursorDef("P00CU5", "DELETE FROM MAT015  WHERE AtdNro = :AtdNro and CatNroSeqC = :CatNroSeqC and CatNroRepC = :CatNroRepC", GxErrorMask.GX_NOMASK,prmP00CU5)
             ,new CursorDef("P00CU6", "DELETE FROM MAT014  WHERE AtdNro = :AtdNro and CatNroSeqC = :CatNroSeqC and CatNroRepC = :CatNroRepC", GxErrorMask.GX_NOMASK,prmP00CU6)
          };
       }
    }

    /// <summary>
    /// Only cursor 0 returns rows. Its single column goes to buf[0], which pmap048 registered as
    /// P00CU2_A255AtdNro.
    /// </summary>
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

    /// <summary>
    /// Binds by 1-based position, and each cast must match the boxed type in parms. Cursors 0, 3
    /// and 4 take the same three key values.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                // Both indicators are bound as fixed-length character values.
                stmt.SetParameterChar(4, (String)parms[3]);
                stmt.SetParameterChar(5, (String)parms[4]);
                return;
             // This is the same order as the UPDATE: the two indicators, then authority, field
             // sequence and repetition.
             case 2 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                return;
             // Both deletes share the WHERE clause, so they bind identically.
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             case 4 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
       }
    }

 }

}
