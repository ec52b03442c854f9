/*
 * Holds the two SELECTs used to describe an authority heading. Cursor 0 lists every subfield value
 * stored for one authority number. Cursor 1 fetches the dictionary row for one pair of field and
 * subfield sequences. Cursor 1's parameters are named after the CatNroSeqC and SatNroSeqS columns
 * of a cursor 0 row, so a caller feeds it the sequences of the row it is reading.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of pmap066 (an authority heading's subfields joined into one description): the
   /// authority's subfield values (MAT015) in field and subfield order, and a subfield's tag, code
   /// and entity type in the authority dictionary (MAT001 and MAT002, type AUT).
   /// </summary>
   public class pmap066__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// The definitions are built once and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP008W2;
          prmP008W2 = new Object[] {
          new Object[] {"AtdNro",GXType.Int32,6,0}
          };
          Object[] prmP008W3;
          prmP008W3 = new Object[] {
          new Object[] {"CatNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"SatNroSeqS",GXType.Int16,4,0}
          };
          // The ORDER BY makes rows arrive field by field, with each field repetition's subfields
          // together in subfield order, so joined text follows record order. The join to MAT001
          // supplies the field tag DicNroEtiq, which is not selected from MAT002.
          def= new CursorDef[] {
              new CursorDef("P008W2", "SELECT SatValSubc, AtdNro, SatNroSeqS, CatNroSeqC, CatNroRepC, SatNroRepS FROM MAT015 WHERE AtdNro = :AtdNro ORDER BY AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008W2,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P008W3", "SELECT T1.DicNroSequ, T1.DisNroSequ, T1.DicTipMate, T2.DicNroEtiq, T1.DisCodSubc, T1.DisTipEnti FROM (MAT002 T1 INNER JOIN MAT001 T2 ON T2.DicTipMate = T1.DicTipMate AND T2.DicNroSequ = T1.DicNroSequ) WHERE T1.DicTipMate = 'AUT' and T1.DicNroSequ = :CatNroSeqC and T1.DisNroSequ = :SatNroSeqS ORDER BY T1.DicTipMate, T1.DicNroSequ, T1.DisNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008W3,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Buffer positions follow the SELECT column order, so buf[0] is the subfield value,
             // read as long varchar, and buf[1] is AtdNro. The four sequence and repetition
             // numbers follow.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                return;
             // Buffer order is DicNroSequ, DisNroSequ, DicTipMate, DicNroEtiq, DisCodSubc,
             // DisTipEnti; the last four are read as varchar.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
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
             // The material type is fixed to 'AUT' in the SQL, so only the two sequences are
             // bound.
             case 1 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
       }
    }

 }

}
