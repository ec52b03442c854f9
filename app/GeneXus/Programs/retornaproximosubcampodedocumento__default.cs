/*
 * Declares the four queries a procedure runs while walking a document's subfields, and maps their
 * parameters and result columns. getCursors returns the queries in index order. The same index
 * selects the case in setParameters, which binds values by position, and in getResults, which
 * copies each column into the matching slot of the caller's buffers. Cursor 0 reads a document
 * with its type's dictionary and article codes. Cursor 1 lists the stored subfields of a document,
 * item and article. Cursor 2 looks up one dictionary subfield, and cursor 3 lists every subfield
 * of a dictionary.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of retornaproximosubcampodedocumento, in the order its code opens them.
   /// </summary>
   public class retornaproximosubcampodedocumento__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The cursor wrappers are created on each call but reuse the static definitions. The
      /// position of each wrapper here fixes its cursor number.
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

    /// <summary>
    /// Static, so the definitions are built once and shared by every helper instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Each parameter list follows the order of the placeholders in its SQL, which is also
          // the order setParameters binds.
          Object[] prmP018Y2;
          prmP018Y2 = new Object[] {
          new Object[] {"AV8DocNro",GXType.Int32,8,0}
          };
          Object[] prmP018Y3;
          prmP018Y3 = new Object[] {
          new Object[] {"AV8DocNro",GXType.Int32,8,0} ,
          new Object[] {"AV11CedNroItem",GXType.Int32,8,0} ,
          new Object[] {"AV12CedNroArtigo",GXType.Int16,4,0}
          };
          Object[] prmP018Y4;
          prmP018Y4 = new Object[] {
          new Object[] {"AV17TidCodDicionarioMarc",GXType.Char,3,0} ,
          new Object[] {"A243CedNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"A246ScdNroSeqS",GXType.Int16,4,0}
          };
          Object[] prmP018Y5;
          prmP018Y5 = new Object[] {
          new Object[] {"AV17TidCodDicionarioMarc",GXType.Char,3,0}
          };
          // Cursor 1 sorts by field sequence, field repetition, group, subfield sequence and
          // subfield repetition, so subfields come out in record order. Cursor 3 sorts by tag,
          // then by subfield code.
          def= new CursorDef[] {
              new CursorDef("P018Y2", "SELECT T1.TidCod, T1.DocNro, T1.DocInd1, T2.TidCodDici, T2.TidCodArti FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV8DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018Y2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P018Y3", "SELECT ScdNroSeqS, CedNroSeqC, CedNroArti, CedNroItem, DocNro, ScdTipEnti, ScdNroRepS, ScdNroAgru, CedNroRepC FROM MAT012 WHERE DocNro = :AV8DocNro and CedNroItem = :AV11CedNroItem and CedNroArti = :AV12CedNroArtigo ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018Y3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P018Y4", "SELECT T1.DicNroSequ, T1.DisNroSequ, T1.DicTipMate, T1.DisTipEnti, T2.DicNroEtiq, T1.DisCodSubc FROM (MAT002 T1 INNER JOIN MAT001 T2 ON T2.DicTipMate = T1.DicTipMate AND T2.DicNroSequ = T1.DicNroSequ) WHERE T1.DicTipMate = :AV17TidCodDicionarioMarc and T1.DicNroSequ = :CedNroSeqC and T1.DisNroSequ = :ScdNroSeqS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018Y4,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P018Y5", "SELECT T1.DisCodSubc, T1.DisIndAtiv, T2.DicIndAtiv, T1.DicTipMate, T2.DicNroEtiq, T1.DicNroSequ, T1.DisNroSequ FROM (MAT002 T1 INNER JOIN MAT001 T2 ON T2.DicTipMate = T1.DicTipMate AND T2.DicNroSequ = T1.DicNroSequ) WHERE T1.DicTipMate = :AV17TidCodDicionarioMarc ORDER BY T2.DicNroEtiq, T1.DisCodSubc ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018Y5,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Buffer order equals column order: type code, document number, one-character
             // indicator, then the type's dictionary and article codes.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 1);
                ((String[]) buf[3])[0] = rslt.getString(4, 3);
                ((String[]) buf[4])[0] = rslt.getString(5, 3);
                return;
             // Nine columns: subfield, field and article sequences as short, item and document as
             // int, the entity type as two characters, then subfield repetition, group and field
             // repetition.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((String[]) buf[5])[0] = rslt.getString(6, 2);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                return;
             // Dictionary and subfield sequences, material type, entity type, tag and the
             // one-character subfield code, in select order.
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((String[]) buf[3])[0] = rslt.getString(4, 2);
                ((String[]) buf[4])[0] = rslt.getString(5, 3);
                ((String[]) buf[5])[0] = rslt.getString(6, 1);
                return;
             // Subfield code and the two activity indicators as one character each, then material
             // type, tag and the two sequences.
             case 3 :
                ((String[]) buf[0])[0] = rslt.getString(1, 1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((String[]) buf[2])[0] = rslt.getString(3, 1);
                ((String[]) buf[3])[0] = rslt.getString(4, 3);
                ((String[]) buf[4])[0] = rslt.getString(5, 3);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Only the document number is bound.
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             // Document and item are bound as int and the article as short, matching the declared
             // parameter types.
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             // The dictionary code is bound as characters, and the two sequences follow by
             // position. They must stay second and third whatever the placeholders are named.
             case 2 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             // Only the dictionary code is bound; the query returns all of its subfields.
             case 3 :
                stmt.SetParameterChar(1, (String)parms[0]);
                return;
       }
    }

 }

}
