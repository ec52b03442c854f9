/*
 * Describes ten SQL cursors for the cataloguing form and moves values between them and the form's
 * buffers. cursorDefinitions builds, on first use, a static array of CursorDef entries, each a
 * statement text plus a parameter descriptor list, and getCursors wraps each entry in a
 * ForEachCursor. At run time setParameters binds a cursor's arguments by position from an object
 * array, and getResults copies each fetched row into one-element typed arrays. All three methods
 * share one numbering: the index of a CursorDef in def is the case number in both switches, so the
 * lists must stay in the same order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of belroto (the cataloguing form of a document or authority), in the order of its buffers.
   /// </summary>
   public class belroto__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Fills def if needed, then returns one ForEachCursor per definition in the same order.
      /// Cursor n of the result is the n that getResults and setParameters handle, so inserting or
      /// moving an entry here shifts every case below.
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
       };
    }

    /// <summary>
    /// Static, so one set of definitions is shared by every instance of this helper; it stays null
    /// until the first getCursors call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Cursor 0 reads one document by number, joined through TidCod to its T0001 row. Each
          // descriptor holds the placeholder name, its GXType, then size and decimals.
          Object[] prmH001E2;
          prmH001E2 = new Object[] {
          new Object[] {"AV89ParmNroDocumento",GXType.Int32,6,0}
          };
          // Cursor 1 reads the MAT011 rows of one document, item and article in key order. Its
          // three descriptors follow the order of the :name placeholders, which is also the
          // binding order in case 1 of setParameters.
          Object[] prmH001E3;
          prmH001E3 = new Object[] {
          new Object[] {"AV89ParmNroDocumento",GXType.Int32,6,0} ,
          new Object[] {"AV90ParmNroItem",GXType.Int32,8,0} ,
          new Object[] {"AV87ParmNroArtigo",GXType.Int16,4,0}
          };
          // Cursor 2 reads the MAT012 rows under one MAT011 row. Its five parameters are the five
          // key columns cursor 1 returns (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC),
          // so each row from cursor 1 can feed one run of cursor 2. Results come in ScdNroAgru,
          // ScdNroSeqS, ScdNroRepS order.
          Object[] prmH001E4;
          prmH001E4 = new Object[] {
          new Object[] {"DocNro",GXType.Int32,6,0} ,
          new Object[] {"CedNroItem",GXType.Int32,8,0} ,
          new Object[] {"CedNroArti",GXType.Int16,4,0} ,
          new Object[] {"CedNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"CedNroRepC",GXType.Int16,4,0}
          };
          // Cursor 3 reads the MAT014 rows whose AtdNro equals the document number passed in,
          // ordered by CatNroSeqC, then CatNroRepC.
          Object[] prmH001E5;
          prmH001E5 = new Object[] {
          new Object[] {"AV89ParmNroDocumento",GXType.Int32,8,0}
          };
          // Cursor 4 reads the MAT015 rows of one MAT014 row, keyed by the AtdNro, CatNroSeqC and
          // CatNroRepC that cursor 3 returns, ordered by SatNroSeqS, then SatNroRepS.
          Object[] prmH001E6;
          prmH001E6 = new Object[] {
          new Object[] {"AtdNro",GXType.Int32,8,0} ,
          new Object[] {"CatNroSeqC",GXType.Int16,4,0} ,
          new Object[] {"CatNroRepC",GXType.Int16,4,0}
          };
          // Cursor 5 reads the MAT013 row for that same number, with its AtdValCamp value.
          Object[] prmH001E7;
          prmH001E7 = new Object[] {
          new Object[] {"AV89ParmNroDocumento",GXType.Int32,8,0}
          };
          // Cursor 6 takes one three-character material type and reads its MAT001 rows marked
          // active (DicIndAtiv = 'S'), ordered by DicNroEtiq; rows with any other flag never
          // appear.
          Object[] prmH001E8;
          prmH001E8 = new Object[] {
          new Object[] {"AV26DocTipMaterial",GXType.Char,3,0}
          };
          // Cursor 7 reads the active MAT002 rows under one MAT001 row; the value named
          // AV8CedNroSeqCampo is compared with DicNroSequ.
          Object[] prmH001E9;
          prmH001E9 = new Object[] {
          new Object[] {"AV26DocTipMaterial",GXType.Char,3,0} ,
          new Object[] {"AV8CedNroSeqCampo",GXType.Int16,4,0}
          };
          // Cursor 8 reads one MAT001 row by material type and DicNroSequ, with no active-flag
          // filter, unlike cursor 6.
          Object[] prmH001E10;
          prmH001E10 = new Object[] {
          new Object[] {"AV26DocTipMaterial",GXType.Char,3,0} ,
          new Object[] {"AV17DicNroSequencia",GXType.Int16,4,0}
          };
          // Cursor 9 reads one MAT002 row by material type, DicNroSequ and DisNroSequ, also
          // without the active filter.
          Object[] prmH001E11;
          prmH001E11 = new Object[] {
          new Object[] {"AV26DocTipMaterial",GXType.Char,3,0} ,
          new Object[] {"AV8CedNroSeqCampo",GXType.Int16,4,0} ,
          new Object[] {"AV24DisNroSequenciaSubcampo",GXType.Int16,4,0}
          };
          // Entries are listed in cursor order. The keyed lookups (0, 5, 8, 9) pass 1 and a final
          // true, and the ordered scans pass 100 and false. Every entry uses the same error mask
          // and has caching off.
          def= new CursorDef[] {
              new CursorDef("H001E2", "SELECT T1.DocNro, T1.DocIndRote, T2.TidCodDici, T2.TidCodArti, T1.TidCod, T2.TidDes, T2.TidIndModo FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV89ParmNroDocumento ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001E2,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H001E3", "SELECT CedNroRepC, CedNroSeqC, CedNroArti, CedNroItem, DocNro, CedVal1Ind, CedVal2Ind FROM MAT011 WHERE DocNro = :AV89ParmNroDocumento and CedNroItem = :AV90ParmNroItem and CedNroArti = :AV87ParmNroArtigo ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001E3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H001E4", "SELECT DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdTipEnti, ScdCodEnti, ScdNroRepS, ScdNroSeqS, ScdNroAgru FROM MAT012 WHERE DocNro = :DocNro and CedNroItem = :CedNroItem and CedNroArti = :CedNroArti and CedNroSeqC = :CedNroSeqC and CedNroRepC = :CedNroRepC ORDER BY ScdNroAgru, ScdNroSeqS, ScdNroRepS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001E4,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H001E5", "SELECT CatNroRepC, CatNroSeqC, AtdNro, CatVal1Ind, CatVal2Ind FROM MAT014 WHERE AtdNro = :AV89ParmNroDocumento ORDER BY AtdNro, CatNroSeqC, CatNroRepC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001E5,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H001E6", "SELECT SatValSubc, AtdNro, CatNroSeqC, CatNroRepC, SatCampo1L, SatNroRepS, SatNroSeqS FROM MAT015 WHERE AtdNro = :AtdNro and CatNroSeqC = :CatNroSeqC and CatNroRepC = :CatNroRepC ORDER BY SatNroSeqS, SatNroRepS ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001E6,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H001E7", "SELECT AtdNro, AtdValCamp FROM MAT013 WHERE AtdNro = :AV89ParmNroDocumento ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001E7,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H001E8", "SELECT DicNroSequ, DicIndAtiv, DicTipMate, DicNroEtiq FROM MAT001 WHERE DicTipMate = :AV26DocTipMaterial and DicIndAtiv = 'S' ORDER BY DicTipMate, DicNroEtiq ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001E8,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H001E9", "SELECT DisIndAtiv, DicNroSequ, DicTipMate, DisNroSequ FROM MAT002 WHERE DicTipMate = :AV26DocTipMaterial and DicNroSequ = :AV8CedNroSeqCampo and DisIndAtiv = 'S' ORDER BY DicTipMate, DicNroSequ, DisNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001E9,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H001E10", "SELECT DicNroSequ, DicTipMate, DicNroEtiq, DicNomCamp, DicIndCamp FROM MAT001 WHERE DicTipMate = :AV26DocTipMaterial and DicNroSequ = :AV17DicNroSequencia ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001E10,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H001E11", "SELECT DisNroSequ, DicNroSequ, DicTipMate, DisCodSubc, DisNomSubc, DisIndSubc, DisTipEnti, DisDscAjud, DisNroOrde FROM MAT002 WHERE DicTipMate = :AV26DocTipMaterial and DicNroSequ = :AV8CedNroSeqCampo and DisNroSequ = :AV24DisNroSequenciaSubcampo ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH001E11,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into buf. Each slot is a one-element array whose
    /// element type matches the column, and slot k takes column k+1 of that cursor's SELECT list.
    /// The caller must pass arrays of exactly these types, or the cast throws InvalidCastException.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // A cursor number outside 0 to 9 matches no case and leaves buf unchanged.
       switch ( cursor )
       {
             // The second getString argument is the width read; for example, TidDes is read at
             // width 50 and the one-character DocIndRote at width 1.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((String[]) buf[3])[0] = rslt.getString(4, 3);
                ((String[]) buf[4])[0] = rslt.getString(5, 3);
                ((String[]) buf[5])[0] = rslt.getString(6, 50);
                ((String[]) buf[6])[0] = rslt.getString(7, 1);
                return;
             // Besides the seven columns, slot 7 records whether CedVal2Ind (column 7) was null;
             // no null flag is kept for any other column.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((String[]) buf[5])[0] = rslt.getString(6, 1);
                ((String[]) buf[6])[0] = rslt.getString(7, 1);
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                return;
             // CedNroArti, CedNroSeqC and CedNroRepC come back as short, the same type cursor 2
             // binds them with. Values taken from cursor 1's buffers therefore fit cursor 2's
             // parameters without conversion.
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((String[]) buf[5])[0] = rslt.getString(6, 2);
                ((String[]) buf[6])[0] = rslt.getString(7, 8);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                return;
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 1);
                ((String[]) buf[4])[0] = rslt.getString(5, 1);
                return;
             // SatValSubc is read as long text with no width, while SatCampo1L is read at width
             // 20.
             case 4 :
                ((String[]) buf[0])[0] = rslt.getLongVarchar(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((String[]) buf[4])[0] = rslt.getString(5, 20);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                return;
             case 5 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 40);
                return;
             case 6 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((String[]) buf[3])[0] = rslt.getString(4, 3);
                return;
             case 7 :
                ((String[]) buf[0])[0] = rslt.getString(1, 1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                return;
             case 8 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 3);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((String[]) buf[3])[0] = rslt.getString(4, 70);
                ((String[]) buf[4])[0] = rslt.getString(5, 2);
                return;
             // DisDscAjud (column 8) is read with getVarchar and no fixed width; the other text
             // columns each carry one.
             case 9 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
                ((String[]) buf[3])[0] = rslt.getString(4, 1);
                ((String[]) buf[4])[0] = rslt.getString(5, 75);
                ((String[]) buf[5])[0] = rslt.getString(6, 2);
                ((String[]) buf[6])[0] = rslt.getString(7, 2);
                ((String[]) buf[7])[0] = rslt.getVarchar(8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                return;
       }
    }

    /// <summary>
    /// Binds the arguments of one cursor before it runs: parms[i] goes to placeholder i+1, in the
    /// order the placeholders appear in that cursor's SQL.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Each value is unboxed with an exact cast, so a boxed int where a short is expected (for
       // example, parms[2] of cursor 1) throws InvalidCastException instead of converting. An
       // unknown cursor number binds nothing.
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                return;
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 4 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
             case 5 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             // Cursors 6 to 9 start with the three-character material type, bound with
             // SetParameterChar as their GXType.Char descriptors declare.
             case 6 :
                stmt.SetParameterChar(1, (String)parms[0]);
                return;
             case 7 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             case 8 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             case 9 :
                stmt.SetParameterChar(1, (String)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
       }
    }

 }

}
