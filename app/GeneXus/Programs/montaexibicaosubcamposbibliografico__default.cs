/*
 * Defines four queries over one document's stored subfields and their dictionary entries. P01AX2
 * reads the document with its type's TidCodDici, P01AX3 the MAT001 entry of a field sequence,
 * P01AX4 all MAT012 subfield rows under one field occurrence, and P01AX5 the MAT002 entry of a
 * subfield sequence. The array position is the cursor number, and the definitions are static and
 * built on the first getCursors call. setParameters and getResults switch on the same numbers to
 * bind keys and fill one-slot typed buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of montaexibicaosubcamposbibliografico, in the order its code opens them.
   /// </summary>
   public class montaexibicaosubcamposbibliografico__default : DataStoreHelperBase, IDataStoreHelper
   {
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

    /// <summary>
    /// Shared by all instances; null until the first cursorDefinitions call builds it.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01AX2;
          // P01AX2 takes only the document number; its inner join to T0001 means a document whose
          // TidCod has no T0001 row yields no row.
          prmP01AX2 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0}
          };
          Object[] prmP01AX3;
          // The dictionary lookups take the 3-character type code first and then sequence numbers;
          // here DicNroSequ is compared with a value named after a field's CedNroSeqC.
          prmP01AX3 = new Object[] {
          new Object[] {"AV17TidCodDicionarioMarc",GXType.Char,3,0} ,
          new Object[] {"A243CedNroSeqC",GXType.Int16,4,0}
          };
          Object[] prmP01AX4;
          // The five key columns of a field occurrence. They filter MAT012 on its field part only,
          // so P01AX4 returns every subfield of that occurrence.
          prmP01AX4 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0} ,
          new Object[] {"A241CedNroItem",GXType.Int32,8,0} ,
          new Object[] {"A242CedNroArti",GXType.Int16,4,0} ,
          new Object[] {"A243CedNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"A244CedNroRepC",GXType.Int16,4,0}
          };
          Object[] prmP01AX5;
          prmP01AX5 = new Object[] {
          new Object[] {"AV17TidCodDicionarioMarc",GXType.Char,3,0} ,
          new Object[] {"A243CedNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"A246ScdNroSeqS",GXType.Int16,4,0}
          };
          // P01AX4 is the only query that passes 100 and false instead of 1 and true. It orders
          // rows by ScdNroAgru, then ScdNroSeqS, then ScdNroRepS, so rows of one grouping come
          // together, in subfield sequence, with repeats in repetition order.
          def= new CursorDef[] {
              new CursorDef("P01AX2", "SELECT T1.TidCod, T1.DocNro, T1.DocCodAuto, T2.TidCodDici FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01AX2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01AX3", "SELECT DicNroSequ, DicTipMate, DicNroEtiq FROM MAT001 WHERE DicTipMate = :AV17TidCodDicionarioMarc and DicNroSequ = :CedNroSeqC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01AX3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P01AX4", "SELECT DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroSeqS, ScdTipEnti, ScdCodEnti, ScdNroRepS, ScdNroAgru FROM MAT012 WHERE DocNro = :DocNro and CedNroItem = :CedNroItem and CedNroArti = :CedNroArti and CedNroSeqC = :CedNroSeqC and CedNroRepC = :CedNroRepC ORDER BY ScdNroAgru, ScdNroSeqS, ScdNroRepS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01AX4,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01AX5", "SELECT DicNroSequ, DisNroSequ, DicTipMate, DisTipEnti, DisCodSubc, DisIndRest, DisNroOrde FROM MAT002 WHERE DicTipMate = :AV17TidCodDicionarioMarc and DicNroSequ = :CedNroSeqC and DisNroSequ = :ScdNroSeqS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01AX5,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Fills buf in SELECT order, one typed slot per column, reading strings at their column width;
    /// unknown cursor numbers fall through without writing.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // buf[1] holds the int DocNro, buf[2] the 7-character DocCodAuto and buf[3]
             // TidCodDici from the joined T0001 row.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 7);
                ((String[]) buf[3])[0] = rslt.getString(4, 3);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 3);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                return;
             // Called once per fetched P01AX4 row. buf[5] is ScdNroSeqS, the name of the value
             // P01AX5 matches against DisNroSequ, and buf[9] and buf[8] are the grouping and
             // repetition numbers the rows are sorted by.
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((String[]) buf[6])[0] = rslt.getString(7, 2);
                ((String[]) buf[7])[0] = rslt.getString(8, 8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                return;
             // buf[3] takes DisTipEnti at 2 characters, buf[4] the one-character DisCodSubc,
             // buf[5] DisIndRest and buf[6] the short DisNroOrde.
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((String[]) buf[3])[0] = rslt.getString(4, 2);
                ((String[]) buf[4])[0] = rslt.getString(5, 1);
                ((String[]) buf[5])[0] = rslt.getString(6, 1);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                return;
       }
    }

    /// <summary>
    /// Binds parms by 1-based position, casting each value to its exact type; a boxed value of
    /// another numeric type throws InvalidCastException on unboxing.
    /// </summary>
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
                // The type code is bound with SetParameterChar, matching its GXType.Char
                // descriptor, and the sequence number follows as a short.
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                return;
             // Same pattern as P01AX3 with one more short: the subfield sequence, compared with
             // DisNroSequ.
             case 3 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
       }
    }

 }

}
