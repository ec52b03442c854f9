/*
 * Gives garrania's twelve SQL cursors to the GeneXus data layer. getCursors builds them from
 * definitions created once, setParameters binds each cursor's inputs by position, and getResults
 * copies a fetched row into the caller's typed buffers. All three methods use the same cursor
 * index, 0 to 11, which is also the position in def, so a cursor added or moved means changing all
 * three together. The queries read MAT013, MAT014 and MAT015 by AtdNro and the repeat keys, and
 * MAT001 and MAT002 by DicTipMate and sequence numbers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of garrania (an authority record, field by field), in the order of its buffers.
   /// </summary>
   public class garrania__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each of the twelve definitions is wrapped as a ForEachCursor, the single-row lookups and
      /// COUNT queries included, and its position in the array is the cursor number the caller
      /// uses.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new ForEachCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The null test means only the first call builds the definitions, and every later
       // getCursors reuses them.
       if ( def == null )
       {
          // Each entry names one parameter and gives its GXType. The entries must follow the order
          // of the :name markers in the SQL and of the SetParameter positions in setParameters.
          Object[] prmH000L2;
          prmH000L2 = new Object[] {
          new Object[] {"AV5AtdNro",GXType.Int32,8,0}
          };
          Object[] prmH000L3;
          prmH000L3 = new Object[] {
          new Object[] {"AV15DocTip",GXType.Char,3,0} ,
          new Object[] {"CatNroSeqC",GXType.Int16,4,0}
          };
          Object[] prmH000L4;
          prmH000L4 = new Object[] {
          new Object[] {"AtdNro",GXType.Int32,8,0} ,
          new Object[] {"CatNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"CatNroRepC",GXType.Int16,4,0}
          };
          Object[] prmH000L5;
          prmH000L5 = new Object[] {
          new Object[] {"AV15DocTip",GXType.Char,3,0} ,
          new Object[] {"CatNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"SatNroSeqS",GXType.Int16,4,0}
          };
          Object[] prmH000L6;
          prmH000L6 = new Object[] {
          new Object[] {"AV5AtdNro",GXType.Int32,8,0} ,
          new Object[] {"AV28DicNro",GXType.Int16,4,0} ,
          new Object[] {"AV21CatNro",GXType.Int16,4,0}
          };
          Object[] prmH000L7;
          prmH000L7 = new Object[] {
          new Object[] {"AV15DocTip",GXType.Char,3,0} ,
          new Object[] {"AV28DicNro",GXType.Int16,4,0} ,
          new Object[] {"SatNroSeqS",GXType.Int16,4,0}
          };
          Object[] prmH000L8;
          prmH000L8 = new Object[] {
          new Object[] {"AV5AtdNro",GXType.Int32,8,0}
          };
          Object[] prmH000L9;
          prmH000L9 = new Object[] {
          new Object[] {"AV5AtdNro",GXType.Int32,8,0} ,
          new Object[] {"AV28DicNro",GXType.Int16,4,0} ,
          new Object[] {"AV21CatNro",GXType.Int16,4,0}
          };
          Object[] prmH000L10;
          prmH000L10 = new Object[] {
          new Object[] {"AV5AtdNro",GXType.Int32,8,0}
          };
          Object[] prmH000L11;
          // Here AV20DicNro is declared as Char 3 and compared with DicNroEtiq, whereas AV28DicNro
          // elsewhere is Int16. setParameters binds it with SetParameterChar to match.
          prmH000L11 = new Object[] {
          new Object[] {"AV15DocTip",GXType.Char,3,0} ,
          new Object[] {"AV20DicNro",GXType.Char,3,0}
          };
          Object[] prmH000L12;
          prmH000L12 = new Object[] {
          new Object[] {"AV15DocTip",GXType.Char,3,0} ,
          new Object[] {"AV28DicNro",GXType.Int16,4,0} ,
          new Object[] {"AV22DisCod",GXType.Char,1,0}
          };
          Object[] prmH000L13;
          prmH000L13 = new Object[] {
          new Object[] {"AV5AtdNro",GXType.Int32,8,0} ,
          new Object[] {"AV28DicNro",GXType.Int16,4,0} ,
          new Object[] {"AV21CatNro",GXType.Int16,4,0} ,
          new Object[] {"AV30DisNro",GXType.Int16,4,0} ,
          new Object[] {"AV23SatNro",GXType.Int16,4,0}
          };
          // The cursors given 1 and a final true are the one-row lookups and the two COUNT
          // queries. The ones given 100 and false are the multi-row reads, and each of those has
          // an ORDER BY. H000L4 and H000L6 read the same MAT015 rows of one repeat. H000L12 joins
          // MAT002 to MAT001, and H000L13 joins MAT015 to MAT014 on the full MAT014 key.
          def= new CursorDef[] {
              new CursorDef("H000L2", "SELECT CatNroRepC, AtdNro, CatNroSeqC, CatVal1Ind, CatVal2Ind FROM MAT014 WHERE AtdNro = :AV5AtdNro ORDER BY AtdNro, CatNroSeqC, CatNroRepC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000L2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H000L3", "SELECT DicNroSequ, DicTipMate, DicNroEtiq FROM MAT001 WHERE DicTipMate = :AV15DocTip and DicNroSequ = :CatNroSeqC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000L3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H000L4", "SELECT SatValSubc, AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatCampo1L, SatNroRepS FROM MAT015 WHERE AtdNro = :AtdNro and CatNroSeqC = :CatNroSeqC and CatNroRepC = :CatNroRepC ORDER BY AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000L4,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H000L5", "SELECT DicNroSequ, DisNroSequ, DicTipMate, DisCodSubc, DisTipEnti FROM MAT002 WHERE DicTipMate = :AV15DocTip and DicNroSequ = :CatNroSeqC and DisNroSequ = :SatNroSeqS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000L5,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H000L6", "SELECT SatNroSeqS, CatNroRepC, CatNroSeqC, AtdNro, SatCampo1L, SatNroRepS FROM MAT015 WHERE AtdNro = :AV5AtdNro and CatNroSeqC = :AV28DicNro and CatNroRepC = :AV21CatNro ORDER BY AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000L6,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H000L7", "SELECT DisNroSequ, DicNroSequ, DicTipMate, DisIndRest FROM MAT002 WHERE DicTipMate = :AV15DocTip and DicNroSequ = :AV28DicNro and DisNroSequ = :SatNroSeqS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000L7,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H000L8", "SELECT AtdNro, AtdValOrde FROM MAT013 WHERE AtdNro = :AV5AtdNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000L8,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H000L9", "SELECT COUNT(*) FROM MAT015 WHERE AtdNro = :AV5AtdNro and CatNroSeqC = :AV28DicNro and CatNroRepC = :AV21CatNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000L9,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H000L10", "SELECT COUNT(*) FROM MAT014 WHERE AtdNro = :AV5AtdNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000L10,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H000L11", "SELECT DicNroEtiq, DicTipMate, DicNomCamp, DicNroSequ, DicIndCamp FROM MAT001 WHERE DicTipMate = :AV15DocTip and DicNroEtiq = :AV20DicNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000L11,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H000L12", "SELECT T1.DisCodSubc, T1.DicNroSequ, T1.DicTipMate, T1.DisNomSubc, T1.DisNroSequ, T1.DisIndSubc, T1.DisIndRest, T2.DicValIndi, T1.DisTipEnti FROM (MAT002 T1 INNER JOIN MAT001 T2 ON T2.DicTipMate = T1.DicTipMate AND T2.DicNroSequ = T1.DicNroSequ) WHERE T1.DicTipMate = :AV15DocTip and T1.DicNroSequ = :AV28DicNro and T1.DisCodSubc = :AV22DisCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000L12,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H000L13", "SELECT T1.SatNroRepS, T1.SatNroSeqS, T1.CatNroRepC, T1.CatNroSeqC, T1.AtdNro, T2.CatVal2Ind, T2.CatVal1Ind FROM (MAT015 T1 INNER JOIN MAT014 T2 ON T2.AtdNro = T1.AtdNro AND T2.CatNroSeqC = T1.CatNroSeqC AND T2.CatNroRepC = T1.CatNroRepC) WHERE T1.AtdNro = :AV5AtdNro and T1.CatNroSeqC = :AV28DicNro and T1.CatNroRepC = :AV21CatNro and T1.SatNroSeqS = :AV30DisNro and T1.SatNroRepS = :AV23SatNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH000L13,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into buf slot by slot. Column numbers are 1-based and follow the
    /// SELECT list. Each slot is a one-element typed array, and a nullable column is followed by a
    /// bool slot filled from wasNull. The second argument of getString is the column width.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Case 0 (H000L2) fills 7 slots: CatNroRepC, AtdNro and CatNroSeqC go into slots 0 to
             // 2, then CatVal1Ind and CatVal2Ind each go in with their null flags, in slots 3 to
             // 6.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 1);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((String[]) buf[5])[0] = rslt.getString(5, 1);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 3);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((bool[]) buf[3])[0] = rslt.wasNull(3);
                return;
             // SatValSubc is read with getLongVarchar, so no width is given for it, unlike the
             // fixed-width strings.
             case 2 :
                ((String[]) buf[0])[0] = rslt.getLongVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((short[]) buf[4])[0] = rslt.getShort(4);
                ((short[]) buf[5])[0] = rslt.getShort(5);
                ((String[]) buf[6])[0] = rslt.getString(6, 20);
                ((bool[]) buf[7])[0] = rslt.wasNull(6);
                ((short[]) buf[8])[0] = rslt.getShort(7);
                return;
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((String[]) buf[3])[0] = rslt.getString(4, 1);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((String[]) buf[5])[0] = rslt.getString(5, 2);
                ((bool[]) buf[6])[0] = rslt.wasNull(5);
                return;
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((String[]) buf[4])[0] = rslt.getString(5, 20);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((short[]) buf[6])[0] = rslt.getShort(6);
                return;
             case 5 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((String[]) buf[3])[0] = rslt.getString(4, 1);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                return;
             case 6 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 50);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
             // Cases 7 and 8 are the COUNT(*) queries, and their single result is read as a short
             // into slot 0.
             case 7 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             case 8 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             // DicNroSequ, column 4, is read as a short and has no null flag, so the slots after
             // it shift by one: DisIndCamp ends up in slots 6 and 7.
             case 9 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((String[]) buf[2])[0] = rslt.getString(2, 3);
                ((String[]) buf[3])[0] = rslt.getString(3, 70);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((short[]) buf[5])[0] = rslt.getShort(4);
                ((String[]) buf[6])[0] = rslt.getString(5, 2);
                ((bool[]) buf[7])[0] = rslt.wasNull(5);
                return;
             // The join of MAT002 and MAT001 fills 15 slots. Six of its nine columns are nullable
             // strings, and each of those takes two slots.
             case 10 :
                ((String[]) buf[0])[0] = rslt.getString(1, 1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((short[]) buf[2])[0] = rslt.getShort(2);
                ((String[]) buf[3])[0] = rslt.getString(3, 3);
                ((String[]) buf[4])[0] = rslt.getString(4, 75);
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((short[]) buf[6])[0] = rslt.getShort(5);
                ((String[]) buf[7])[0] = rslt.getString(6, 2);
                ((bool[]) buf[8])[0] = rslt.wasNull(6);
                ((String[]) buf[9])[0] = rslt.getString(7, 1);
                ((bool[]) buf[10])[0] = rslt.wasNull(7);
                ((String[]) buf[11])[0] = rslt.getString(8, 2);
                ((bool[]) buf[12])[0] = rslt.wasNull(8);
                ((String[]) buf[13])[0] = rslt.getString(9, 2);
                ((bool[]) buf[14])[0] = rslt.wasNull(9);
                return;
             // The full-key join ends with the two MAT014 indicator columns, CatVal2Ind and
             // CatVal1Ind, in that order, which is the reverse of their order in case 0.
             case 11 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((String[]) buf[5])[0] = rslt.getString(6, 1);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((String[]) buf[7])[0] = rslt.getString(7, 1);
                ((bool[]) buf[8])[0] = rslt.wasNull(7);
                return;
       }
    }

    /// <summary>
    /// Binds the values in parms to positions 1 to n in the order of the :name markers in the SQL.
    /// Char parameters use SetParameterChar, and numeric ones are cast to int or short to match the
    /// GXType declared in the definitions.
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
             // Binds AV15DocTip as Char before CatNroSeqC, which is the order of the WHERE clause
             // of H000L3.
             case 1 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             case 3 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             case 4 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             case 5 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             case 6 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 7 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             case 8 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             // Both parameters of H000L11 are Char: the document type and the label number
             // AV20DicNro.
             case 9 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                return;
             // Mixes the types in the order of the WHERE clause: Char type, short sequence, then
             // the one-character code AV22DisCod as Char.
             case 10 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameterChar(3, (String)parms[2]);
                return;
             // Binds the five key parts of MAT015 in order: AtdNro, CatNroSeqC, CatNroRepC,
             // SatNroSeqS and SatNroRepS.
             case 11 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                return;
       }
    }

 }

}
