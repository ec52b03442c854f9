/*
 * Holds the SQL for every statement the caller runs and copies each fetched row into its buffers.
 * The statements read document links, dictionary entries, dictionary subfields of entity type
 * 'FU', dictionary structure codes, document subfields and a function looked up by abbreviation.
 * The writes retype dictionary subfields, rewrite or delete document subfield rows, and clear
 * control rows whose RudCod is 'DVI'. getCursors builds the static definition array through
 * cursorDefinitions and wraps each entry in a cursor whose position is its cursor number.
 * getResults uses that same number to pick which column layout to copy into the caller's
 * single-element arrays.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Implements the data-store helper contract, so the data layer can ask it for the cursor list
   /// and for the typed copy of each result row. It holds no instance state.
   /// </summary>
   public class pupg87__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in this array is the cursor number passed to pr_default.execute in pupg87.
      /// ForEachCursor entries return rows; UpdateCursor entries only write.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array below is built, since every entry reads def; after the first
         // call it returns at once.
         cursorDefinitions();
         // Array position is the cursor number, and getResults uses the same numbers as case
         // labels. Inserting or removing an entry shifts every later number, so both lists must
         // change together; for example def[3] is P01TB7, an UpdateCursor reached as cursor 3.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new UpdateCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new ForEachCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new ForEachCursor(def[15])
       };
    }

    /// <summary>
    /// Static, so it is null until the first cursorDefinitions call and is then reused by every
    /// instance for the life of the process.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
      // Definitions are built on the first call and kept in a static field shared by every
      // instance.
      if ( def == null )
      {
         // P01TB8 selects TidCodDici and TidCod from DicionarioEstrutura for one EstCod, given as
         // a VarChar of length 3.
         Object[] prmP01TB8;
         prmP01TB8 = new Object[] {
         new ParDef("AV54DicTipMaterial",GXType.VarChar,3,0)
         };
         // P01TB9 joins document fields, their subfields and the dictionary structure. It keeps
         // only subfields with CedNroSeqC and ScdNroAgru equal to 0, and only documents numbered
         // from 183089 to 188469, both ends included.
         Object[] prmP01TB9;
         // These three values fill the @AV55DicNroSequencia, @AV56DisNroSequenciaSubcampo and
         // @AV66TidCod placeholders in that order, so reordering them would compare the wrong
         // columns.
         prmP01TB9 = new Object[] {
         new ParDef("AV55DicNroSequencia",GXType.Int16,2,0) ,
         new ParDef("AV56DisNroSequenciaSubcampo",GXType.Int16,4,0) ,
         new ParDef("AV66TidCod",GXType.VarChar,2,0)
         };
         // P01TB11 rewrites the entity code and type of one subfield row, identified by its full
         // eight-column key.
         Object[] prmP01TB11;
         // The two SET values come first and the eight key values follow in the order of the WHERE
         // clause. Widths 12 and 2 match the widths used to read ScdCodEnti and ScdTipEnti in
         // cases 6 and 12.
         prmP01TB11 = new Object[] {
         new ParDef("ScdCodEnti",GXType.VarChar,12,0) ,
         new ParDef("ScdTipEnti",GXType.VarChar,2,0) ,
         new ParDef("DocNro",GXType.Int32,6,0) ,
         new ParDef("CedNroItem",GXType.Int32,6,0) ,
         new ParDef("CedNroArti",GXType.Int16,4,0) ,
         new ParDef("CedNroSeqC",GXType.Int16,4,0) ,
         new ParDef("CedNroRepC",GXType.Int16,3,0) ,
         new ParDef("ScdNroAgru",GXType.Int16,2,0) ,
         new ParDef("ScdNroSeqS",GXType.Int16,4,0) ,
         new ParDef("ScdNroRepS",GXType.Int16,4,0)
         };
         // P01TB14 has the same SQL and parameter as P01TB8, and cursor 10 reads the same two
         // columns as cursor 4.
         Object[] prmP01TB14;
         prmP01TB14 = new Object[] {
         new ParDef("AV54DicTipMaterial",GXType.VarChar,3,0)
         };
         // P01TB15 uses the same filter as P01TB9 and also requires a non-empty ScdCodEnti, so
         // only subfields that already hold an entity code are moved.
         Object[] prmP01TB15;
         // Same names, types and order as prmP01TB9, because P01TB15 differs from P01TB9 only by
         // its extra ScdCodEnti test.
         prmP01TB15 = new Object[] {
         new ParDef("AV55DicNroSequencia",GXType.Int16,2,0) ,
         new ParDef("AV56DisNroSequenciaSubcampo",GXType.Int16,4,0) ,
         new ParDef("AV66TidCod",GXType.VarChar,2,0)
         };
         // P01TB17 deletes one subfield row by the same eight-column key that P01TB11 uses.
         Object[] prmP01TB17;
         // This is the key part of prmP01TB11 without the two SET values, so the delete and the
         // update select the same single row.
         prmP01TB17 = new Object[] {
         new ParDef("DocNro",GXType.Int32,6,0) ,
         new ParDef("CedNroItem",GXType.Int32,6,0) ,
         new ParDef("CedNroArti",GXType.Int16,4,0) ,
         new ParDef("CedNroSeqC",GXType.Int16,4,0) ,
         new ParDef("CedNroRepC",GXType.Int16,3,0) ,
         new ParDef("ScdNroAgru",GXType.Int16,2,0) ,
         new ParDef("ScdNroSeqS",GXType.Int16,4,0) ,
         new ParDef("ScdNroRepS",GXType.Int16,4,0)
         };
         // P01TB19 is defined with a fetch block of 1 instead of 100, since only the first
         // matching function is read.
         Object[] prmP01TB19;
         // The abbreviation is a VarChar of length 12, the width at which FunDesAbre is read back
         // in case 15.
         prmP01TB19 = new Object[] {
         new ParDef("AV58FunDesAbreviatura",GXType.VarChar,12,0)
         };
         // P01TB4 reads only links of type 'D', ordered by document, link and item, so each
         // document's links are buffered in that order.
         Object[] prmP01TB4;
         // This list is empty because the SQL has no placeholders; the same holds for P01TB5,
         // P01TB12 and P01TB18.
         prmP01TB4 = new Object[] {
         };
         Object[] prmP01TB5;
         prmP01TB5 = new Object[] {
         };
         // Parameter lists are bound by position. Their order must match the Object[] passed to
         // execute and the placeholders in the SQL text.
         Object[] prmP01TB6;
         // P01TB6 returns only the 'FU' subfields of one dictionary entry. It is keyed by the
         // material type (length 3, as read in case 1) and the entry sequence.
         prmP01TB6 = new Object[] {
         new ParDef("DicTipMate",GXType.VarChar,3,0) ,
         new ParDef("DicNroSequ",GXType.Int16,2,0)
         };
         // P01TB12 walks the dictionary in descending material type and sequence, unlike P01TB5,
         // so the second pass buffers its keys in reverse order.
         Object[] prmP01TB12;
         prmP01TB12 = new Object[] {
         };
         // P01TB13 repeats P01TB6 with the same SQL and parameters, and cursor 9 reads it with the
         // same layout as cursor 2.
         Object[] prmP01TB13;
         prmP01TB13 = new Object[] {
         new ParDef("DicTipMate",GXType.VarChar,3,0) ,
         new ParDef("DicNroSequ",GXType.Int16,2,0)
         };
         // Update and delete statements are wrapped in SAVEPOINT gxupdate and RELEASE gxupdate. A
         // failing statement can then be rolled back to the savepoint without discarding the rest
         // of the transaction.
         Object[] prmP01TB7;
         // P01TB7 sets DisTipEnti on one dictionary subfield, found by material type, entry
         // sequence and subfield sequence. The new value is bound first because SET precedes WHERE
         // in its SQL.
         prmP01TB7 = new Object[] {
         new ParDef("DisTipEnti",GXType.VarChar,2,0) ,
         new ParDef("DicTipMate",GXType.VarChar,3,0) ,
         new ParDef("DicNroSequ",GXType.Int16,2,0) ,
         new ParDef("DisNroSequ",GXType.Int16,2,0)
         };
         Object[] prmP01TB10;
         // The eight values fill P01TB10's placeholders in order, with the fourth feeding
         // @DicNroSequ and the seventh @DisNroSequ. The SELECT returns the key columns plus
         // ScdCodEnti and ScdTipEnti, ordered by the full key.
         prmP01TB10 = new Object[] {
         new ParDef("DocNro",GXType.Int32,6,0) ,
         new ParDef("CedNroItem",GXType.Int32,6,0) ,
         new ParDef("CedNroArti",GXType.Int16,4,0) ,
         new ParDef("DicNroSequ",GXType.Int16,2,0) ,
         new ParDef("CedNroRepC",GXType.Int16,3,0) ,
         new ParDef("ScdNroAgru",GXType.Int16,2,0) ,
         new ParDef("DisNroSequ",GXType.Int16,2,0) ,
         new ParDef("ScdNroRepS",GXType.Int16,4,0)
         };
         // P01TB16 has the same WHERE clause as P01TB10. Its select list swaps ScdNroSeqS with
         // ScdNroAgru and ScdTipEnti with ScdCodEnti, which is why case 12 reads width 2 before
         // width 12.
         Object[] prmP01TB16;
         prmP01TB16 = new Object[] {
         new ParDef("DocNro",GXType.Int32,6,0) ,
         new ParDef("CedNroItem",GXType.Int32,6,0) ,
         new ParDef("CedNroArti",GXType.Int16,4,0) ,
         new ParDef("DicNroSequ",GXType.Int16,2,0) ,
         new ParDef("CedNroRepC",GXType.Int16,3,0) ,
         new ParDef("ScdNroAgru",GXType.Int16,2,0) ,
         new ParDef("DisNroSequ",GXType.Int16,2,0) ,
         new ParDef("ScdNroRepS",GXType.Int16,4,0)
         };
         // P01TB18 compares a trimmed RudCod, so 'DVI' values stored with padding are removed as
         // well.
         Object[] prmP01TB18;
         // P01TB18 takes no parameters and, unlike the other writes, is not wrapped in a
         // savepoint.
         prmP01TB18 = new Object[] {
         };
         // def is assigned only after every parameter list exists, so a reader never sees a partly
         // filled array. SELECT entries take a name, SQL, flags, this helper, the parameter list
         // and a fetch block size of 100, or 1 for P01TB19. Write entries take only a name, SQL,
         // error mask and parameters. SELECTs mark placeholders with @, while the
         // savepoint-wrapped writes use a leading colon.
         def= new CursorDef[] {
             new CursorDef("P01TB4", "SELECT DviNroItem, DviTipArqu, DviNomArqu, DviDesVinc, DviNroVinc, DocNro, DviDscURL FROM DocVinculo WHERE DviTipVinc = 'D' ORDER BY DocNro, DviNroVinc, DviNroItem ",true, GxErrorMask.GX_NOMASK, false, this,prmP01TB4,100,0,false,true )
            ,new CursorDef("P01TB5", "SELECT DicNroSequ, DicTipMate, DicNroEtiq FROM Dicionario ORDER BY DicTipMate, DicNroSequ ",false, GxErrorMask.GX_NOMASK, false, this,prmP01TB5,100,0,true,false )
            ,new CursorDef("P01TB6", "SELECT DicTipMate, DicNroSequ, DisCodSubc, DisTipEnti, DisNroSequ FROM DicionarioSubcampo WHERE (DicTipMate = ( @DicTipMate) and DicNroSequ = @DicNroSequ) AND (DisTipEnti = 'FU') ORDER BY DicTipMate, DicNroSequ, DisNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmP01TB6,100,0,true,false )
            ,new CursorDef("P01TB7", "SAVEPOINT gxupdate;UPDATE DicionarioSubcampo SET DisTipEnti=:DisTipEnti  WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ and DisNroSequ = :DisNroSequ;RELEASE gxupdate;", GxErrorMask.GX_NOMASK,prmP01TB7)
            ,new CursorDef("P01TB8", "SELECT TidCodDici, TidCod FROM DicionarioEstrutura WHERE EstCod = @AV54DicTipMaterial ORDER BY EstCod ",false, GxErrorMask.GX_NOMASK, false, this,prmP01TB8,100,0,true,false )
            ,new CursorDef("P01TB9", "SELECT T2.ScdTipEnti, T3.TidCod, T2.ScdNroSeqS, T2.CedNroSeqC, T1.DocNro, T2.ScdNroAgru, T2.ScdNroRepS, T1.CedNroRepC, T1.CedNroArti, T1.CedNroItem FROM ((CampoDocumento T1 INNER JOIN SubcampoDocumento T2 ON T2.DocNro = T1.DocNro AND T2.CedNroItem = T1.CedNroItem AND T2.CedNroArti = T1.CedNroArti AND T2.CedNroRepC = T1.CedNroRepC AND T2.CedNroSeqC = T1.CedNroSeqC) INNER JOIN DicionarioEstrutura T3 ON T3.CedTipArea = T1.CedTipArea AND T3.CedTipCamp = T1.CedTipCamp AND T3.CedNroRepC = T1.CedNroRepC) WHERE (T2.ScdNroSeqS = @AV55DicNroSequencia and T2.ScdNroRepS = @AV56DisNroSequenciaSubcampo and T3.TidCod = @AV66TidCod and T2.CedNroSeqC = 0 and T2.ScdNroAgru = 0) AND (T1.DocNro >= 183089 and T1.DocNro <= 188469) ORDER BY T1.DocNro, T1.CedNroItem, T1.CedNroArti, T1.CedNroRepC ",true, GxErrorMask.GX_NOMASK, false, this,prmP01TB9,100,0,false,false )
            ,new CursorDef("P01TB10", "SELECT ScdNroRepS, ScdNroAgru, ScdNroSeqS, CedNroRepC, CedNroSeqC, CedNroArti, CedNroItem, DocNro, ScdCodEnti, ScdTipEnti FROM SubcampoDocumento WHERE DocNro = @DocNro and CedNroItem = @CedNroItem and CedNroArti = @CedNroArti and ScdNroSeqS = @DicNroSequ and CedNroRepC = @CedNroRepC and ScdNroAgru = @ScdNroAgru and ScdNroSeqS = @DisNroSequ and ScdNroRepS = @ScdNroRepS ORDER BY DocNro, CedNroItem, CedNroArti, CedNroRepC, CedNroSeqC, ScdNroAgru, ScdNroSeqS, ScdNroRepS ",true, GxErrorMask.GX_NOMASK, false, this,prmP01TB10,100,0,false,false )
            ,new CursorDef("P01TB11", "SAVEPOINT gxupdate;UPDATE SubcampoDocumento SET ScdCodEnti=:ScdCodEnti, ScdTipEnti=:ScdTipEnti  WHERE DocNro = :DocNro and CedNroItem = :CedNroItem and CedNroArti = :CedNroArti and CedNroSeqC = :CedNroSeqC and CedNroRepC = :CedNroRepC and ScdNroAgru = :ScdNroAgru and ScdNroSeqS = :ScdNroSeqS and ScdNroRepS = :ScdNroRepS;RELEASE gxupdate;", GxErrorMask.GX_NOMASK,prmP01TB11)
            ,new CursorDef("P01TB12", "SELECT DicNroEtiq, DicNroSequ, DicTipMate FROM Dicionario ORDER BY DicTipMate DESC, DicNroSequ DESC ",false, GxErrorMask.GX_NOMASK, false, this,prmP01TB12,100,0,false,false )
            ,new CursorDef("P01TB13", "SELECT DicTipMate, DicNroSequ, DisCodSubc, DisTipEnti, DisNroSequ FROM DicionarioSubcampo WHERE (DicTipMate = ( @DicTipMate) and DicNroSequ = @DicNroSequ) AND (DisTipEnti = 'FU') ORDER BY DicTipMate, DicNroSequ, DisNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmP01TB13,100,0,true,false )
            ,new CursorDef("P01TB14", "SELECT TidCodDici, TidCod FROM DicionarioEstrutura WHERE EstCod = @AV54DicTipMaterial ORDER BY EstCod ",false, GxErrorMask.GX_NOMASK, false, this,prmP01TB14,100,0,true,false )
            ,new CursorDef("P01TB15", "SELECT T2.ScdTipEnti, T3.TidCod, T2.ScdNroSeqS, T2.CedNroSeqC, T2.ScdCodEnti, T1.DocNro, T2.ScdNroAgru, T2.ScdNroRepS, T1.CedNroRepC, T1.CedNroArti, T1.CedNroItem FROM ((CampoDocumento T1 INNER JOIN SubcampoDocumento T2 ON T2.DocNro = T1.DocNro AND T2.CedNroItem = T1.CedNroItem AND T2.CedNroArti = T1.CedNroArti AND T2.CedNroRepC = T1.CedNroRepC AND T2.CedNroSeqC = T1.CedNroSeqC) INNER JOIN DicionarioEstrutura T3 ON T3.CedTipArea = T1.CedTipArea AND T3.CedTipCamp = T1.CedTipCamp AND T3.CedNroRepC = T1.CedNroRepC) WHERE (T2.ScdNroSeqS = @AV55DicNroSequencia and T2.ScdNroRepS = @AV56DisNroSequenciaSubcampo and T3.TidCod = @AV66TidCod and T2.ScdCodEnti <> '' and T2.CedNroSeqC = 0 and T2.ScdNroAgru = 0) AND (T1.DocNro >= 183089 and T1.DocNro <= 188469) ORDER BY T1.DocNro, T1.CedNroItem, T1.CedNroArti, T1.CedNroRepC ",true, GxErrorMask.GX_NOMASK, false, this,prmP01TB15,100,0,false,false )
            ,new CursorDef("P01TB16", "SELECT ScdNroRepS, ScdNroSeqS, ScdNroAgru, CedNroRepC, CedNroSeqC, CedNroArti, CedNroItem, DocNro, ScdTipEnti, ScdCodEnti FROM SubcampoDocumento WHERE DocNro = @DocNro and CedNroItem = @CedNroItem and CedNroArti = @CedNroArti and ScdNroSeqS = @DicNroSequ and CedNroRepC = @CedNroRepC and ScdNroAgru = @ScdNroAgru and ScdNroSeqS = @DisNroSequ and ScdNroRepS = @ScdNroRepS ORDER BY DocNro, CedNroItem, CedNroArti, CedNroRepC, CedNroSeqC, ScdNroAgru, ScdNroSeqS, ScdNroRepS ",true, GxErrorMask.GX_NOMASK, false, this,prmP01TB16,100,0,false,false )
            ,new CursorDef("P01TB17", "SAVEPOINT gxupdate;DELETE FROM SubcampoDocumento  WHERE DocNro = :DocNro and CedNroItem = :CedNroItem and CedNroArti = :CedNroArti and CedNroSeqC = :CedNroSeqC and CedNroRepC = :CedNroRepC and ScdNroAgru = :ScdNroAgru and ScdNroSeqS = :ScdNroSeqS and ScdNroRepS = :ScdNroRepS;RELEASE gxupdate;", GxErrorMask.GX_NOMASK,prmP01TB17)
            ,new CursorDef("P01TB18", "DELETE FROM ControleTempAnaliseBase WHERE (Trim(RudCod) = 'DVI')", GxErrorMask.GX_NOMASK,prmP01TB18)
            ,new CursorDef("P01TB19", "SELECT FunTipRela, FunDesAbre, FunCod, FunNom FROM FuncaoAutoria WHERE FunDesAbre = @AV58FunDesAbreviatura ORDER BY FunTipRela, FunDesAbre ",false, GxErrorMask.GX_NOMASK, false, this,prmP01TB19,1,0,false,true )
         };
      }
    }

    /// <summary>
    /// cursor is the position from getCursors, and buf holds one single-element array per selected
    /// column, typed to match. Each value is written into element 0, so every fetch overwrites the
    /// previous row. rslt columns start at 1 while buf indexes start at 0, so column n lands in
    /// buf[n-1]. A buffer of the wrong array type makes the cast throw.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Each case fills buf in the column order of its SELECT, and the width given to getString
       // is the fixed length read. Cursors 3, 7, 13 and 14 have no case because they return no
       // rows.
       switch ( cursor )
       {
             // wasNull is called right after getVarchar, so the flag refers to DviDscURL in column
             // 7.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 2);
                ((string[]) buf[2])[0] = rslt.getString(3, 10);
                ((string[]) buf[3])[0] = rslt.getString(4, 30);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((string[]) buf[6])[0] = rslt.getVarchar(7);
                ((bool[]) buf[7])[0] = rslt.wasNull();
                // For cursor 0 (P01TB4), DviNroVinc is read as a short into buf[4], and DocNro as
                // an int into buf[5].
                return;
             // Cursor 1 is P01TB5: DicNroSequ as a short, then DicTipMate and DicNroEtiq, both at
             // width 3.
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 3);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                return;
             // Cursor 2 is P01TB6: material type (width 3), entry sequence, subfield code (width
             // 30), entity type (width 2) and subfield sequence as a short.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 30);
                ((string[]) buf[3])[0] = rslt.getString(4, 2);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                return;
             // Cursor 4 is P01TB8: TidCodDici and TidCod, both read at width 2.
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 2);
                return;
             // Cursor 5 is P01TB9. Only DocNro (buf[4]) and CedNroItem (buf[9]) are ints, matching
             // their Int32 parameters elsewhere; the other numeric key parts are shorts.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((int[]) buf[9])[0] = rslt.getInt(10);
                return;
             // ScdCodEnti is read with width 12, the same size as the ScdCodEnti parameter of
             // P01TB11.
             case 6 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                ((int[]) buf[7])[0] = rslt.getInt(8);
                ((string[]) buf[8])[0] = rslt.getString(9, 12);
                ((string[]) buf[9])[0] = rslt.getString(10, 2);
                // Cursor 6 (P01TB10) puts the six short key parts first, then CedNroItem and
                // DocNro as ints in buf[6] and buf[7], then ScdCodEnti (width 12) and ScdTipEnti
                // (width 2).
                return;
             // Cursor 8 is P01TB12, whose select list starts with DicNroEtiq. The layout is
             // therefore string, short, string, not the short-first order of case 1.
             case 8 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                return;
             // Cursor 9 (P01TB13) has the same SQL as cursor 2, so its layout is identical.
             case 9 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 30);
                ((string[]) buf[3])[0] = rslt.getString(4, 2);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                return;
             // Cursor 10 (P01TB14) mirrors cursor 4 column for column.
             case 10 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 2);
                return;
             // Cursor 11 is P01TB15, with ScdCodEnti as its fifth column. Compared with case 5,
             // this moves DocNro from buf[4] to buf[5] and CedNroItem from buf[9] to buf[10].
             case 11 :
                ((string[]) buf[0])[0] = rslt.getString(1, 2);
                ((string[]) buf[1])[0] = rslt.getString(2, 2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((string[]) buf[4])[0] = rslt.getString(5, 12);
                ((int[]) buf[5])[0] = rslt.getInt(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((short[]) buf[7])[0] = rslt.getShort(8);
                ((short[]) buf[8])[0] = rslt.getShort(9);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                ((int[]) buf[10])[0] = rslt.getInt(11);
                return;
             // Cursor 12 is P01TB16. The shorts and ints sit where case 6 has them, but buf[8]
             // holds ScdTipEnti and buf[9] holds ScdCodEnti, reversing the string order of case 6.
             case 12 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                ((int[]) buf[7])[0] = rslt.getInt(8);
                ((string[]) buf[8])[0] = rslt.getString(9, 2);
                ((string[]) buf[9])[0] = rslt.getString(10, 12);
                return;
             // FunDesAbre is read with width 12, matching the 12-character abbreviation built in
             // pupg87; FunTipRela has width 1.
             case 15 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 30);
                // Cursor 15 reads FunCod as a short and FunNom at width 30. A cursor number with
                // no case leaves buf untouched.
                return;
       }
    }

 }

}
