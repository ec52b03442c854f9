/*
 * Defines six statements as cursors 0 to 5 in a static array built once. Cursors 1 to 4 are
 * queries, and getResults copies their columns into buffer slots in SELECT-list order. Cursor 0
 * (delete) and cursor 5 (insert) return no rows. setParameters groups cursors that have the same
 * parameter shape: 0 with 1, and 4 with 5. Changing a SELECT list or a placeholder order means
 * changing the matching case and the caller's buffer or parameter order to match.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of pmap050 (the words of an authority for the search), in the order of its buffers: with
   /// "MUDAR" the authority's word links (MAT036) go first; then its subfields (MAT015), each with its
   /// authority dictionary entry (MAT002/MAT001, material 'AUT'); a word by text and type (T0033, where garnorex113 writes the words); one
   /// link of the authority to a word, and the insert of a new link.
   /// </summary>
   public class pmap050__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The delete and the insert are UpdateCursor, and the four queries are ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new UpdateCursor(def[5])
       };
    }

    /// <summary>
    /// Static and lazily built. All instances share one set of definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00N32;
          prmP00N32 = new Object[] {
          new Object[] {"AtdNro",GXType.Int32,6,0}
          };
          // The descriptor is named AV14AtdNro but binds by position, like every other parameter
          // here.
          Object[] prmP00N33;
          prmP00N33 = new Object[] {
          new Object[] {"AV14AtdNro",GXType.Int32,6,0}
          };
          Object[] prmP00N34;
          prmP00N34 = new Object[] {
          new Object[] {"CatNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"SatNroSeqS",GXType.Int16,4,0}
          };
          Object[] prmP00N35;
          prmP00N35 = new Object[] {
          new Object[] {"PlrDes",GXType.Char,40,0} ,
          new Object[] {"PlrTip",GXType.Char,1,0}
          };
          Object[] prmP00N36;
          prmP00N36 = new Object[] {
          new Object[] {"AtdNro",GXType.Int32,6,0} ,
          new Object[] {"PlrNro",GXType.Int32,6,0}
          };
          Object[] prmP00N37;
          prmP00N37 = new Object[] {
          new Object[] {"AtdNro",GXType.Int32,6,0} ,
          new Object[] {"PlrNro",GXType.Int32,6,0}
          };
          // P00N32 removes every word link of one authority. P00N33 returns its subfields in field
          // sequence, field repetition, subfield sequence and subfield repetition order. P00N34
          // joins each subfield entry with its field entry on material type and field sequence,
          // restricted to 'AUT'. P00N34, P00N35 and P00N36 fetch at most one row.
          def= new CursorDef[] {
              new CursorDef("P00N32", "DELETE FROM MAT036 WHERE AtdNro = :AtdNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00N32)
             ,new CursorDef("P00N33", "SELECT SatValSubc, SatNroSeqS, CatNroSeqC, AtdNro, CatNroRepC, SatNroRepS FROM MAT015 WHERE AtdNro = :AV14AtdNro ORDER BY AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N33,100, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00N34", "SELECT T1.DicNroSequ, T1.DisNroSequ, T1.DicTipMate, T1.DisNomSubc, T1.DisIndRecu, T2.DicNroEtiq, T1.DisTipEnti FROM (MAT002 T1 INNER JOIN MAT001 T2 ON T2.DicTipMate = T1.DicTipMate AND T2.DicNroSequ = T1.DicNroSequ) WHERE T1.DicTipMate = 'AUT' and T1.DicNroSequ = :CatNroSeqC and T1.DisNroSequ = :SatNroSeqS ORDER BY T1.DicTipMate, T1.DicNroSequ, T1.DisNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N34,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00N35", "SELECT PlrTip, PlrDes, PlrNro FROM T0033 WHERE (PlrDes = :PlrDes) AND (PlrTip = :PlrTip) ORDER BY PlrDes, PlrTip ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N35,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00N36", "SELECT PlrNro, AtdNro FROM MAT036 WHERE AtdNro = :AtdNro and PlrNro = :PlrNro ORDER BY AtdNro, PlrNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00N36,1, GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("P00N37", "INSERT INTO MAT036(AtdNro, PlrNro) VALUES(:AtdNro, :PlrNro)", GxErrorMask.GX_NOMASK,prmP00N37)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // SatValSubc is read as a long varchar. The key columns follow in SELECT order:
             // subfield sequence, field sequence, authority, field repetition, subfield
             // repetition.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                return;
             // This is the seven-column order of P00N34: DicTipMate is read as 3 characters,
             // DisNomSubc as 75, DisIndRecu as 1, and DicNroEtiq and DisTipEnti as varchar.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((string[]) buf[3])[0] = rslt.getString(4, 75);
                ((string[]) buf[4])[0] = rslt.getString(5, 1);
                ((string[]) buf[5])[0] = rslt.getVarchar(6);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                return;
             // The buffer order follows the SELECT list, PlrTip, PlrDes, PlrNro, not the WHERE
             // order. PlrDes is read at 40 characters, the same length as its parameter.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getString(2, 40);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                return;
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
       }
    }

    /// <summary>
    /// Cases without a return fall through. Cursors 0 and 1 each take one authority number, and
    /// cursors 4 and 5 each take the authority and then the word number.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             case 3 :
                // The word text comes first and its type second, matching PlrDes and then PlrTip
                // in the WHERE clause.
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
             case 4 :
             case 5 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                return;
       }
    }

 }

}
