/*
 * Defines the four read cursors of the authority lookup and copies their rows into caller buffers.
 * The definitions are built once into a static array and shared by all instances. Cursors 0 and 1
 * both take the authority number. Cursors 2 and 3 take the field and subfield sequence numbers of
 * the kind cursor 1 returns, and both are limited to dictionary entries of type AUT by a literal
 * in the SQL.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of the authority lookup alsano, in the order its load routine opens them: the
   /// authority record (MAT013), its subfield values (MAT015) in field and subfield order, the
   /// field's tag in the authority dictionary (MAT001, type AUT) and the subfield's code and
   /// entity type there (MAT002).
   /// </summary>
   public class alsano__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position here is the cursor number that the caller, getResults and setParameters all
      /// use.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Built on the first call only and kept for the life of the process.
       if ( def == null )
       {
          Object[] prmH00682;
          // Parameters are described by plain object arrays instead of ParDef; the position of
          // each entry is still its binding position in setParameters.
          prmH00682 = new Object[] {
          new Object[] {"AV13AtdNro",GXType.Int32,6,0}
          };
          Object[] prmH00683;
          prmH00683 = new Object[] {
          new Object[] {"AtdNro",GXType.Int32,6,0}
          };
          Object[] prmH00684;
          prmH00684 = new Object[] {
          new Object[] {"CatNroSeqC",GXType.Int16,3,0}
          };
          Object[] prmH00685;
          // Field sequence first, subfield sequence second, matching the two placeholders of
          // H00685 in order.
          prmH00685 = new Object[] {
          new Object[] {"CatNroSeqC",GXType.Int16,3,0} ,
          new Object[] {"SatNroSeqS",GXType.Int16,3,0}
          };
          // H00683 orders by field sequence, field repetition, subfield sequence and subfield
          // repetition, so each field's repetitions and their subfields come back grouped
          // together.
          def= new CursorDef[] {
              new CursorDef("H00682", "SELECT AtdNro, AtdDesIden, AtdCodCamp FROM MAT013 WHERE AtdNro = :AV13AtdNro ORDER BY AtdNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00682,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00683", "SELECT SatValSubc, AtdNro, SatNroSeqS, CatNroSeqC, SatNroRepS, CatNroRepC FROM MAT015 WHERE AtdNro = :AtdNro ORDER BY AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00683,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00684", "SELECT DicNroSequ, DicTipMate, DicNroEtiq FROM MAT001 WHERE DicTipMate = 'AUT' and DicNroSequ = :CatNroSeqC ORDER BY DicTipMate, DicNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00684,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00685", "SELECT DicNroSequ, DisNroSequ, DicTipMate, DisCodSubc, DisTipEnti FROM MAT002 WHERE DicTipMate = 'AUT' and DicNroSequ = :CatNroSeqC and DisNroSequ = :SatNroSeqS ORDER BY DicTipMate, DicNroSequ, DisNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00685,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Writes the current row into the caller's one-element arrays. Nullable text columns are
    /// followed by a bool slot, so slot numbers run ahead of column numbers after each flag.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // AtdDesIden and AtdCodCamp each get a null flag, so columns 2 and 3 fill buf[1]
             // through buf[4].
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((String[]) buf[3])[0] = rslt.getString(3, 3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                return;
             // SatValSubc is read as long text with its null flag in buf[1]; the key columns 2 to
             // 6 then land in buf[2] to buf[6].
             case 1 :
                ((String[]) buf[0])[0] = rslt.getLongVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                return;
             // Only DicNroEtiq gets a null flag; the sequence and the type, which the query itself
             // filters, do not.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getVarchar(2);
                ((String[]) buf[2])[0] = rslt.getVarchar(3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             // DisCodSubc and DisTipEnti each carry a null flag, so seven slots hold five columns.
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getVarchar(3);
                ((String[]) buf[3])[0] = rslt.getVarchar(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((String[]) buf[5])[0] = rslt.getVarchar(5);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Cursors 0 and 1 share one binding: the authority number as an int.
             case 0 :
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             // The field sequence is bound as a short, as declared Int16; an int boxed in parms
             // fails this cast.
             case 2 :
                stmt.SetParameter(1, (short)parms[0]);
                return;
             case 3 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
       }
    }

 }

}
