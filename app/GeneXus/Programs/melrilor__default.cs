/*
 * Defines the nine SQL queries behind melrilor and moves values between them and the caller's
 * buffers. getCursors makes sure the shared definitions exist, then wraps each one in a
 * ForEachCursor whose position in the returned array is its cursor number. setParameters binds the
 * key values for a cursor number, and getResults copies each fetched row into typed one-slot
 * buffers. Queries 1, 3, 7 and 8 read a document's field and subfield occurrences in MAT011 and
 * MAT012. Queries 2, 4, 5 and 6 read the dictionary tables MAT001 and MAT002, and query 0 reads
 * the document joined to its type.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of melrilor (the MARC view of a document), in the order of its buffers. Cursors 5 to 8 are the checks of its field actions (melrilor.FormAndSubroutines.cs): the field of a tag, the subfield of a code under a field, a field occurrence and a subfield occurrence of the document.
   /// </summary>
   public class melrilor__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array of nine ForEachCursor objects on every call, but they all wrap the
      /// same static CursorDef instances, so the SQL text and parameter descriptors are shared by
      /// every melrilor__default object in the process.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array below indexes def: on the first call def is still null, and
         // def[0] would throw a NullReferenceException.
         cursorDefinitions();
         // The order here fixes the cursor numbers that getResults and setParameters switch on, so
         // def[3], the H00165 subfield query, is cursor 3. Reordering these lines without
         // reordering both switches would bind keys and read rows into the wrong buffers.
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
       };
    }

    /// <summary>
    /// Static, so it is built once and then shared by all instances; it holds one CursorDef per
    /// query, indexed by cursor number.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Only the first call builds the definitions; later calls, from any instance, find def set
       // and skip the whole block.
       if ( def == null )
       {
          Object[] prmH00162;
          // Each parameter descriptor is an array of a name, a GXType and two size figures. Each
          // descriptor array is handed to the CursorDef with the same suffix, H00162 through
          // H001610.
          prmH00162 = new Object[] {
          new Object[] {"AV26DocNro",GXType.Int32,8,0}
          };
          Object[] prmH00163;
          // Five keys of one field occurrence, in the same order as the placeholders of H00163 and
          // the five SetParameter calls of case 1: DocNro, CedNroItem, CedNroArti, CedNroSeqC,
          // CedNroRepC.
          prmH00163 = new Object[] {
          new Object[] {"AV26DocNro",GXType.Int32,6,0} ,
          new Object[] {"AV7CedNroItem",GXType.Int32,8,0} ,
          new Object[] {"AV6CedNroArtigo",GXType.Int16,4,0} ,
          new Object[] {"Nroseqcampo",GXType.Int16,4,0} ,
          new Object[] {"Nrorepcampo",GXType.Int16,4,0}
          };
          Object[] prmH00164;
          prmH00164 = new Object[] {
          new Object[] {"AV27DocTipMaterial",GXType.Char,3,0} ,
          new Object[] {"CedNroSeqC",GXType.Int16,4,0}
          };
          Object[] prmH00165;
          // Same five keys as H00163, but here they filter MAT012, so the query returns every
          // subfield row stored under that one field occurrence rather than a single row.
          prmH00165 = new Object[] {
          new Object[] {"A5DocNro",GXType.Int32,8,0} ,
          new Object[] {"A241CedNroItem",GXType.Int32,8,0} ,
          new Object[] {"A242CedNroArti",GXType.Int16,4,0} ,
          new Object[] {"A243CedNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"A244CedNroRepC",GXType.Int16,4,0}
          };
          Object[] prmH00166;
          prmH00166 = new Object[] {
          new Object[] {"AV27DocTipMaterial",GXType.Char,3,0} ,
          new Object[] {"CedNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"ScdNroSeqS",GXType.Int16,4,0}
          };
          Object[] prmH00167;
          prmH00167 = new Object[] {
          new Object[] {"AV27DocTipMaterial",GXType.Char,3,0} ,
          new Object[] {"AV14DicNroEtiqueta",GXType.Char,3,0}
          };
          Object[] prmH00168;
          prmH00168 = new Object[] {
          new Object[] {"AV27DocTipMaterial",GXType.Char,3,0} ,
          new Object[] {"AV16DicNroSequencia",GXType.Int16,4,0} ,
          new Object[] {"AV18DisCodSubcampo",GXType.Char,1,0}
          };
          Object[] prmH00169;
          prmH00169 = new Object[] {
          new Object[] {"AV26DocNro",GXType.Int32,6,0} ,
          new Object[] {"AV7CedNroItem",GXType.Int32,8,0} ,
          new Object[] {"AV6CedNroArtigo",GXType.Int16,4,0} ,
          new Object[] {"AV16DicNroSequencia",GXType.Int16,4,0} ,
          new Object[] {"AV8CedNroRepCampo",GXType.Int16,3,0}
          };
          Object[] prmH001610;
          // The five field-occurrence keys plus ScdNroAgru, ScdNroSeqS and ScdNroRepS, so H001610
          // pins down one subfield row of MAT012.
          prmH001610 = new Object[] {
          new Object[] {"AV26DocNro",GXType.Int32,6,0} ,
          new Object[] {"AV7CedNroItem",GXType.Int32,8,0} ,
          new Object[] {"AV6CedNroArtigo",GXType.Int16,4,0} ,
          new Object[] {"AV16DicNroSequencia",GXType.Int16,4,0} ,
          new Object[] {"AV8CedNroRepCampo",GXType.Int16,3,0} ,
          new Object[] {"AV48ScdNroAgrupamento",GXType.Int16,2,0} ,
          new Object[] {"AV22DisNroSequenciaSubcampo",GXType.Int16,3,0} ,
          new Object[] {"AV49ScdNroRepSubcampo",GXType.Int16,4,0}
          };
          // Each CursorDef pairs a name and SQL text with its parameter descriptors, and its array
          // position is the cursor number. H00165 alone passes 100 and false where the others pass
          // 1 and true, and it alone leaves the subfield columns open, returning rows ordered by
          // ScdNroAgru, ScdNroSeqS, ScdNroRepS. The dictionary queries compare DicNroSequ and
          // DisNroSequ with values named after the stored CedNroSeqC and ScdNroSeqS. The inner
          // join in H00162 returns no row for a document whose TidCod has no T0001 row.
          def= new CursorDef[] {
              new CursorDef("H00162", "SELECT T1.DocNro, T1.DocIndRote, T2.TidCodDici, T2.TidCodArti, T1.TidCod, T2.TidDes, T2.TidIndModo FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV26DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00162,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00163", "SELECT CedNroRepC, CedNroArti, CedNroItem, DocNro, CedNroSeqC, CedVal1Ind, CedVal2Ind FROM MAT011 WHERE DocNro = :AV26DocNro and CedNroItem = :AV7CedNroItem and CedNroArti = :AV6CedNroArtigo and CedNroSeqC = :Nroseqcampo and CedNroRepC = :Nrorepcampo ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00163,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00164", "SELECT DicNroSequ, DicTipMate, DicNroEtiq, DicNomRotu FROM MAT001 WHERE DicTipMate = :AV27DocTipMaterial and DicNroSequ = :CedNroSeqC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00164,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00165", "SELECT DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroSeqS, ScdTipEnti, ScdCodEnti, ScdNroRepS, ScdNroAgru FROM MAT012 WHERE DocNro = :DocNro and CedNroItem = :CedNroItem and CedNroArti = :CedNroArti and CedNroSeqC = :CedNroSeqC and CedNroRepC = :CedNroRepC ORDER BY ScdNroAgru, ScdNroSeqS, ScdNroRepS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00165,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00166", "SELECT DicNroSequ, DisNroSequ, DicTipMate, DisCodSubc FROM MAT002 WHERE DicTipMate = :AV27DocTipMaterial and DicNroSequ = :CedNroSeqC and DisNroSequ = :ScdNroSeqS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00166,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00167", "SELECT DicNroEtiq, DicTipMate, DicNroSequ, DicNomCamp, DicIndCamp, DicValIndi, DicIndAtiv FROM MAT001 WHERE DicTipMate = :AV27DocTipMaterial and DicNroEtiq = :AV14DicNroEtiqueta ORDER BY DicTipMate, DicNroEtiq ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00167,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00168", "SELECT DisCodSubc, DicNroSequ, DicTipMate, DisNomSubc, DisNroSequ, DisTipEnti, DisIndSubc, DisIndRecu, DisTipEntr, DisIndAtiv FROM MAT002 WHERE DicTipMate = :AV27DocTipMaterial and DicNroSequ = :AV16DicNroSequencia and DisCodSubc = :AV18DisCodSubcampo ORDER BY DicTipMate, DicNroSequ, DisCodSubc ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00168,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00169", "SELECT CedNroRepC, CedNroSeqC, CedNroArti, CedNroItem, DocNro, CedVal2Ind, CedVal1Ind FROM MAT011 WHERE DocNro = :AV26DocNro and CedNroItem = :AV7CedNroItem and CedNroArti = :AV6CedNroArtigo and CedNroSeqC = :AV16DicNroSequencia and CedNroRepC = :AV8CedNroRepCampo ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00169,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H001610", "SELECT ScdNroRepS, ScdNroAgru, ScdNroSeqS, CedNroRepC, CedNroSeqC, CedNroArti, CedNroItem, DocNro, ScdCodEnti FROM MAT012 WHERE DocNro = :AV26DocNro and CedNroItem = :AV7CedNroItem and CedNroArti = :AV6CedNroArtigo and CedNroSeqC = :AV16DicNroSequencia and CedNroRepC = :AV8CedNroRepCampo and ScdNroAgru = :AV48ScdNroAgrupamento and ScdNroSeqS = :AV22DisNroSequenciaSubcampo and ScdNroRepS = :AV49ScdNroRepSubcampo ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001610,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Copies the current row of the given cursor into buf. Each slot is a one-element array of
       // the column's type, filled in SELECT order, and string reads pass the column width, for
       // example 40 for DocIndRote and 50 for TidDes in case 0. A cursor number outside 0 to 8
       // matches no case and leaves buf untouched.
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 40);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((String[]) buf[3])[0] = rslt.getString(4, 3);
                ((String[]) buf[4])[0] = rslt.getString(5, 3);
                ((String[]) buf[5])[0] = rslt.getString(6, 50);
                ((String[]) buf[6])[0] = rslt.getString(7, 1);
                return;
             // H00163 selects its key columns in its own order, CedNroRepC first and DocNro
             // fourth, so buf[2] and buf[3] are the int item and document numbers. buf[7] is the
             // null flag of CedVal2Ind, while CedVal1Ind in buf[5] gets no flag.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((String[]) buf[5])[0] = rslt.getString(6, 1);
                ((String[]) buf[6])[0] = rslt.getString(7, 1);
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                return;
             case 2 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 3);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((String[]) buf[3])[0] = rslt.getString(4, 17);
                return;
             // Called once per fetched H00165 row. Rows arrive sorted by ScdNroAgru (buf[9]), then
             // ScdNroSeqS (buf[5]), then ScdNroRepS (buf[8]), and buf[6] and buf[7] take the 2-
             // and 8-character ScdTipEnti and ScdCodEnti.
             case 3 :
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
             case 4 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((String[]) buf[3])[0] = rslt.getString(4, 1);
                return;
             // Unlike case 2, DicNroEtiq is here a parameter echoed back in buf[0]; buf[2] is the
             // short DicNroSequ and buf[3] the 70-character DicNomCamp.
             case 5 :
                ((String[]) buf[0])[0] = rslt.getString(1, 3);
                ((String[]) buf[1])[0] = rslt.getString(2, 3);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 70);
                ((String[]) buf[4])[0] = rslt.getString(5, 2);
                ((String[]) buf[5])[0] = rslt.getString(6, 2);
                ((String[]) buf[6])[0] = rslt.getString(7, 1);
                return;
             case 6 :
                ((String[]) buf[0])[0] = rslt.getString(1, 1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((String[]) buf[3])[0] = rslt.getString(4, 75);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((String[]) buf[5])[0] = rslt.getString(6, 2);
                ((String[]) buf[6])[0] = rslt.getString(7, 2);
                ((String[]) buf[7])[0] = rslt.getString(8, 1);
                ((String[]) buf[8])[0] = rslt.getString(9, 1);
                ((String[]) buf[9])[0] = rslt.getString(10, 1);
                return;
             // H00169 reads the same MAT011 columns as H00163 but in another order, so the layouts
             // differ. Here buf[0] to buf[2] are shorts, buf[3] is the item and buf[4] the
             // document number, buf[5] is CedVal2Ind with its null flag in buf[6], and CedVal1Ind
             // moves to buf[7]. Code reading one cursor's buffers cannot reuse the other's
             // indexes.
             case 7 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((String[]) buf[5])[0] = rslt.getString(6, 1);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((String[]) buf[7])[0] = rslt.getString(7, 1);
                return;
             // All eight key columns come back first, then ScdCodEnti in buf[8], the only non-key
             // value H001610 reads.
             case 8 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                ((int[]) buf[7])[0] = rslt.getInt(8);
                ((String[]) buf[8])[0] = rslt.getString(9, 8);
                return;
       }
    }

    /// <summary>
    /// Binds parms to the statement by 1-based position, in the order of the placeholders in the
    /// cursor's SQL. Each value is unboxed with a cast to its exact type, so a boxed short where
    /// (int) is expected throws InvalidCastException. Callers must therefore box DocNro and
    /// CedNroItem as int and the other numbers as short.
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
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                return;
             case 2 :
                // The 3-character type code goes through SetParameterChar, matching its
                // GXType.Char descriptor, while the sequence numbers use SetParameter.
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                return;
             case 4 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             case 5 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                return;
             case 6 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameterChar(3, (String)parms[2]);
                return;
             case 7 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                return;
             // Eight values in the order of prmH001610, ending with the grouping, subfield
             // sequence and subfield repetition as shorts.
             case 8 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                stmt.SetParameter(7, (short)parms[6]);
                stmt.SetParameter(8, (short)parms[7]);
                return;
       }
    }

 }

}
