/*
 * Defines the SQL cursors timt018 uses on the header table MAT001, the subfield table MAT002 and
 * MAT007. It also copies each fetched row into the caller's buffers. getCursors wraps nineteen
 * definitions, built once into a static array: selects as ForEachCursor, and inserts, updates and
 * deletes as UpdateCursor. The caller opens a cursor by its index in that array. getResults uses
 * the same index to decide which columns to read and where to put them, so the SQL column lists,
 * the parameter lists and the getResults cases must all stay in step.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors timt018's code opens, in the order of its buffers: each one over the columns the
   /// code reads into its buffers and the values it passes.
   /// </summary>
   public class timt018__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Index i of the returned array wraps def[i]. Entries 8, 9, 10, 15, 16 and 17 are the
      /// insert, update and delete statements and become UpdateCursor; all the others are selects
      /// and become ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Builds def on first use; later calls reuse it.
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
         ,new UpdateCursor(def[8])
         ,new UpdateCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new ForEachCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new ForEachCursor(def[13])
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new ForEachCursor(def[18])
         };
      }

      /// <summary>
      /// Static, so it is shared by every instance of the helper and built only once per process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null test makes the whole build run only while def has not yet been assigned.
         if ( def == null )
         {
            // Parameters of T00362 (index 0): the three-part subfield key DicTipMate, DicNroSequ,
            // DisNroSequ, used to read one full MAT002 row. T00363 (index 1) below has the same
            // list.
            Object[] prmT00362;
            prmT00362 = new Object[] {
            new ParDef("DicTipMate",GXType.VarChar,3,0) ,
            new ParDef("DicNroSequ",GXType.Int16,4,0) ,
            new ParDef("DisNroSequ",GXType.Int16,4,0)
            };
            Object[] prmT00363;
            prmT00363 = new Object[] {
            new ParDef("DicTipMate",GXType.VarChar,3,0) ,
            new ParDef("DicNroSequ",GXType.Int16,4,0) ,
            new ParDef("DisNroSequ",GXType.Int16,4,0)
            };
            // Parameters of T00364 (index 2): the two-part key DicTipMate, DicNroSequ for one full
            // MAT001 row. The lists that follow, through prmT00369, have the same two entries, for
            // indexes 3 to 7.
            Object[] prmT00364;
            prmT00364 = new Object[] {
            new ParDef("DicTipMate",GXType.VarChar,100,0) ,
            new ParDef("DicNroSequ",GXType.Int16,4,0)
            };
            Object[] prmT00365;
            prmT00365 = new Object[] {
            new ParDef("DicTipMate",GXType.VarChar,100,0) ,
            new ParDef("DicNroSequ",GXType.Int16,4,0)
            };
            Object[] prmT00366;
            prmT00366 = new Object[] {
            new ParDef("DicTipMate",GXType.VarChar,100,0) ,
            new ParDef("DicNroSequ",GXType.Int16,4,0)
            };
            // TTIMT0185 (index 5) selects only the key columns, so it serves as an existence test
            // for a MAT001 key.
            Object[] prmTTIMT0185;
            prmTTIMT0185 = new Object[] {
            new ParDef("DicTipMate",GXType.VarChar,100,0) ,
            new ParDef("DicNroSequ",GXType.Int16,4,0)
            };
            // T00368 (index 6) finds the next header. For the current key ("A", 5), it matches
            // rows whose DicTipMate is greater than "A", or equals "A" with DicNroSequ above 5;
            // ordered ascending, its first row is the next key.
            Object[] prmT00368;
            prmT00368 = new Object[] {
            new ParDef("DicTipMate",GXType.VarChar,100,0) ,
            new ParDef("DicNroSequ",GXType.Int16,4,0)
            };
            // T00369 (index 7) mirrors T00368 with less-than tests and DESC ordering, so its first
            // row is the previous key.
            Object[] prmT00369;
            prmT00369 = new Object[] {
            new ParDef("DicTipMate",GXType.VarChar,100,0) ,
            new ParDef("DicNroSequ",GXType.Int16,4,0)
            };
            // Parameters of the MAT001 INSERT (index 8): every column in table order, the two key
            // columns first.
            Object[] prmTTIMT0188;
            prmTTIMT0188 = new Object[] {
            new ParDef("DicTipMate",GXType.VarChar,100,0) ,
            new ParDef("DicNroSequ",GXType.Int16,4,0) ,
            new ParDef("DicIndAtiv",GXType.VarChar,1,0) ,
            new ParDef("DicNomRotu",GXType.VarChar,60,0) ,
            new ParDef("DicNomCamp",GXType.Char,70,0) ,
            new ParDef("DicNroEtiq",GXType.VarChar,100,0) ,
            new ParDef("DicIndCamp",GXType.VarChar,2,0) ,
            new ParDef("DicNroOrde",GXType.Int16,4,0) ,
            new ParDef("DicValIndi",GXType.VarChar,2,0) ,
            new ParDef("DicCampo1L",GXType.Char,15,0) ,
            new ParDef("DicInd1",GXType.Char,1,0)
            };
            // Parameters of the MAT001 UPDATE (index 9): the nine SET columns first, then the two
            // key columns of the WHERE clause, in the order they appear in the statement. Key
            // columns are never changed by this cursor.
            Object[] prmTTIMT0189;
            prmTTIMT0189 = new Object[] {
            new ParDef("DicIndAtiv",GXType.VarChar,1,0) ,
            new ParDef("DicNomRotu",GXType.VarChar,60,0) ,
            new ParDef("DicNomCamp",GXType.Char,70,0) ,
            new ParDef("DicNroEtiq",GXType.VarChar,100,0) ,
            new ParDef("DicIndCamp",GXType.VarChar,2,0) ,
            new ParDef("DicNroOrde",GXType.Int16,4,0) ,
            new ParDef("DicValIndi",GXType.VarChar,2,0) ,
            new ParDef("DicCampo1L",GXType.Char,15,0) ,
            new ParDef("DicInd1",GXType.Char,1,0) ,
            new ParDef("DicTipMate",GXType.VarChar,100,0) ,
            new ParDef("DicNroSequ",GXType.Int16,4,0)
            };
            // Parameters of the MAT001 DELETE (index 10): the two key columns.
            Object[] prmTTIMT01810;
            prmTTIMT01810 = new Object[] {
            new ParDef("DicTipMate",GXType.VarChar,100,0) ,
            new ParDef("DicNroSequ",GXType.Int16,4,0)
            };
            // Parameters of TTIMT01811 (index 11), which reads the MAT007 rows of one header key.
            // Here DicTipMate is declared Char of length 3, and getResults reads it back as a
            // 3-character string.
            Object[] prmTTIMT01811;
            prmTTIMT01811 = new Object[] {
            new ParDef("DicTipMate",GXType.Char,3,0) ,
            new ParDef("DicNroSequ",GXType.Int16,4,0)
            };
            // TTIMT01812 (index 12): another key-only MAT001 lookup by the same two columns.
            Object[] prmTTIMT01812;
            prmTTIMT01812 = new Object[] {
            new ParDef("DicTipMate",GXType.VarChar,100,0) ,
            new ParDef("DicNroSequ",GXType.Int16,4,0)
            };
            // T003615 (index 13): one full MAT002 row by its three-part key, with the same columns
            // as indexes 0 and 1.
            Object[] prmT003615;
            prmT003615 = new Object[] {
            new ParDef("DicTipMate",GXType.VarChar,3,0) ,
            new ParDef("DicNroSequ",GXType.Int16,4,0) ,
            new ParDef("DisNroSequ",GXType.Int16,4,0)
            };
            // T003616 (index 14): key columns only, an existence test for one MAT002 row.
            Object[] prmT003616;
            prmT003616 = new Object[] {
            new ParDef("DicTipMate",GXType.VarChar,3,0) ,
            new ParDef("DicNroSequ",GXType.Int16,4,0) ,
            new ParDef("DisNroSequ",GXType.Int16,4,0)
            };
            // Parameters of the MAT002 INSERT (index 15): all 22 columns in table order.
            // DisIndObri and DisTipVali are marked Nullable, so SQL NULL can be passed for them;
            // these are the two columns getResults reads with wasNull.
            Object[] prmT003617;
            prmT003617 = new Object[] {
            new ParDef("DicTipMate",GXType.VarChar,3,0) ,
            new ParDef("DicNroSequ",GXType.Int16,4,0) ,
            new ParDef("DisNroSequ",GXType.Int16,4,0) ,
            new ParDef("DisIndSubc",GXType.Char,2,0) ,
            new ParDef("DisIndObri",GXType.Char,1,0){Nullable=true} ,
            new ParDef("DisIndRest",GXType.Char,1,0) ,
            new ParDef("DisTipEnti",GXType.VarChar,2,0) ,
            new ParDef("DisTipEntr",GXType.Char,1,0) ,
            new ParDef("DisIndAtiv",GXType.Char,1,0) ,
            new ParDef("DisNomSubc",GXType.Char,75,0) ,
            new ParDef("DisCodSubc",GXType.VarChar,1,0) ,
            new ParDef("DisValMasc",GXType.Char,40,0) ,
            new ParDef("DisIndRecu",GXType.Char,1,0) ,
            new ParDef("DisCampo1L",GXType.Char,15,0) ,
            new ParDef("DisNroOrde",GXType.Int16,4,0) ,
            new ParDef("DisTipVali",GXType.Char,1,0){Nullable=true} ,
            new ParDef("DisInd1",GXType.Char,1,0) ,
            new ParDef("DisInd2",GXType.Char,1,0) ,
            new ParDef("DisInd3",GXType.Char,1,0) ,
            new ParDef("DisDscAjud",GXType.VarChar,4000,0) ,
            new ParDef("DisValPadr",GXType.VarChar,100,0) ,
            new ParDef("DisIndUnic",GXType.Char,1,0)
            };
            // Parameters of the MAT002 UPDATE (index 16): the 19 SET columns first, then the three
            // key columns of the WHERE clause, in statement order.
            Object[] prmT003618;
            prmT003618 = new Object[] {
            new ParDef("DisIndSubc",GXType.Char,2,0) ,
            new ParDef("DisIndObri",GXType.Char,1,0){Nullable=true} ,
            new ParDef("DisIndRest",GXType.Char,1,0) ,
            new ParDef("DisTipEnti",GXType.VarChar,2,0) ,
            new ParDef("DisTipEntr",GXType.Char,1,0) ,
            new ParDef("DisIndAtiv",GXType.Char,1,0) ,
            new ParDef("DisNomSubc",GXType.Char,75,0) ,
            new ParDef("DisCodSubc",GXType.VarChar,1,0) ,
            new ParDef("DisValMasc",GXType.Char,40,0) ,
            new ParDef("DisIndRecu",GXType.Char,1,0) ,
            new ParDef("DisCampo1L",GXType.Char,15,0) ,
            new ParDef("DisNroOrde",GXType.Int16,4,0) ,
            new ParDef("DisTipVali",GXType.Char,1,0){Nullable=true} ,
            new ParDef("DisInd1",GXType.Char,1,0) ,
            new ParDef("DisInd2",GXType.Char,1,0) ,
            new ParDef("DisInd3",GXType.Char,1,0) ,
            new ParDef("DisDscAjud",GXType.VarChar,4000,0) ,
            new ParDef("DisValPadr",GXType.VarChar,100,0) ,
            new ParDef("DisIndUnic",GXType.Char,1,0) ,
            new ParDef("DicTipMate",GXType.VarChar,3,0) ,
            new ParDef("DicNroSequ",GXType.Int16,4,0) ,
            new ParDef("DisNroSequ",GXType.Int16,4,0)
            };
            // Parameters of the MAT002 DELETE (index 17): the three-part key, so exactly one
            // subfield row is matched.
            Object[] prmT003620;
            prmT003620 = new Object[] {
            new ParDef("DicTipMate",GXType.VarChar,3,0) ,
            new ParDef("DicNroSequ",GXType.Int16,4,0) ,
            new ParDef("DisNroSequ",GXType.Int16,4,0)
            };
            // TTIMT01818 (index 18) takes only the header key and lists every MAT002 key under it,
            // ordered by DisNroSequ.
            Object[] prmTTIMT01818;
            prmTTIMT01818 = new Object[] {
            new ParDef("DicTipMate",GXType.VarChar,3,0) ,
            new ParDef("DicNroSequ",GXType.Int16,4,0)
            };
            // Array order sets each cursor's index, and getCursors and getResults depend on that
            // index, so a new definition must be appended, or every index after it must change in
            // both places.
            def= new CursorDef[] {
              new CursorDef("T00362", "SELECT DicTipMate, DicNroSequ, DisNroSequ, DisIndSubc, DisIndObri, DisIndRest, DisTipEnti, DisTipEntr, DisIndAtiv, DisNomSubc, DisCodSubc, DisValMasc, DisIndRecu, DisCampo1L, DisNroOrde, DisTipVali, DisInd1, DisInd2, DisInd3, DisDscAjud, DisValPadr, DisIndUnic FROM MAT002 WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ and DisNroSequ = :DisNroSequ ORDER BY DicTipMate, DicNroSequ, DisNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmT00362,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00363", "SELECT DicTipMate, DicNroSequ, DisNroSequ, DisIndSubc, DisIndObri, DisIndRest, DisTipEnti, DisTipEntr, DisIndAtiv, DisNomSubc, DisCodSubc, DisValMasc, DisIndRecu, DisCampo1L, DisNroOrde, DisTipVali, DisInd1, DisInd2, DisInd3, DisDscAjud, DisValPadr, DisIndUnic FROM MAT002 WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ and DisNroSequ = :DisNroSequ ORDER BY DicTipMate, DicNroSequ, DisNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmT00363,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00364", "SELECT DicTipMate, DicNroSequ, DicIndAtiv, DicNomRotu, DicNomCamp, DicNroEtiq, DicIndCamp, DicNroOrde, DicValIndi, DicCampo1L, DicInd1 FROM MAT001 WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ ORDER BY DicTipMate, DicNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmT00364,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00365", "SELECT DicTipMate, DicNroSequ, DicIndAtiv, DicNomRotu, DicNomCamp, DicNroEtiq, DicIndCamp, DicNroOrde, DicValIndi, DicCampo1L, DicInd1 FROM MAT001 WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ ORDER BY DicTipMate, DicNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmT00365,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00366", "SELECT DicTipMate, DicNroSequ, DicIndAtiv, DicNomRotu, DicNomCamp, DicNroEtiq, DicIndCamp, DicNroOrde, DicValIndi, DicCampo1L, DicInd1 FROM MAT001 WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ ORDER BY DicTipMate, DicNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmT00366,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("TTIMT0185", "SELECT DicTipMate, DicNroSequ FROM MAT001 WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ ORDER BY DicTipMate, DicNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT0185,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00368", "SELECT DicTipMate, DicNroSequ FROM MAT001 WHERE ( DicTipMate > :DicTipMate or DicTipMate = :DicTipMate and DicNroSequ > :DicNroSequ) ORDER BY DicTipMate, DicNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmT00368,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T00369", "SELECT DicTipMate, DicNroSequ FROM MAT001 WHERE ( DicTipMate < :DicTipMate or DicTipMate = :DicTipMate and DicNroSequ < :DicNroSequ) ORDER BY DicTipMate DESC, DicNroSequ DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT00369,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("TTIMT0188", "INSERT INTO MAT001(DicTipMate, DicNroSequ, DicIndAtiv, DicNomRotu, DicNomCamp, DicNroEtiq, DicIndCamp, DicNroOrde, DicValIndi, DicCampo1L, DicInd1) VALUES(:DicTipMate, :DicNroSequ, :DicIndAtiv, :DicNomRotu, :DicNomCamp, :DicNroEtiq, :DicIndCamp, :DicNroOrde, :DicValIndi, :DicCampo1L, :DicInd1)", GxErrorMask.GX_NOMASK,prmTTIMT0188)
             ,new CursorDef("TTIMT0189", "UPDATE MAT001 SET DicIndAtiv=:DicIndAtiv, DicNomRotu=:DicNomRotu, DicNomCamp=:DicNomCamp, DicNroEtiq=:DicNroEtiq, DicIndCamp=:DicIndCamp, DicNroOrde=:DicNroOrde, DicValIndi=:DicValIndi, DicCampo1L=:DicCampo1L, DicInd1=:DicInd1  WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ", GxErrorMask.GX_NOMASK,prmTTIMT0189)
             ,new CursorDef("TTIMT01810", "DELETE FROM MAT001  WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ", GxErrorMask.GX_NOMASK,prmTTIMT01810)
             ,new CursorDef("TTIMT01811", "SELECT DicTipMate, DicNroSequ, DoiNroIndi, DoiValOpca FROM MAT007 WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ ORDER BY DicTipMate, DicNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT01811,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("TTIMT01812", "SELECT DicTipMate, DicNroSequ FROM MAT001 WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ ORDER BY DicTipMate, DicNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT01812,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003615", "SELECT DicTipMate, DicNroSequ, DisNroSequ, DisIndSubc, DisIndObri, DisIndRest, DisTipEnti, DisTipEntr, DisIndAtiv, DisNomSubc, DisCodSubc, DisValMasc, DisIndRecu, DisCampo1L, DisNroOrde, DisTipVali, DisInd1, DisInd2, DisInd3, DisDscAjud, DisValPadr, DisIndUnic FROM MAT002 WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ and DisNroSequ = :DisNroSequ ORDER BY DicTipMate, DicNroSequ, DisNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmT003615,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003616", "SELECT DicTipMate, DicNroSequ, DisNroSequ FROM MAT002 WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ and DisNroSequ = :DisNroSequ ORDER BY DicTipMate, DicNroSequ, DisNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmT003616,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003617", "INSERT INTO MAT002(DicTipMate, DicNroSequ, DisNroSequ, DisIndSubc, DisIndObri, DisIndRest, DisTipEnti, DisTipEntr, DisIndAtiv, DisNomSubc, DisCodSubc, DisValMasc, DisIndRecu, DisCampo1L, DisNroOrde, DisTipVali, DisInd1, DisInd2, DisInd3, DisDscAjud, DisValPadr, DisIndUnic) VALUES(:DicTipMate, :DicNroSequ, :DisNroSequ, :DisIndSubc, :DisIndObri, :DisIndRest, :DisTipEnti, :DisTipEntr, :DisIndAtiv, :DisNomSubc, :DisCodSubc, :DisValMasc, :DisIndRecu, :DisCampo1L, :DisNroOrde, :DisTipVali, :DisInd1, :DisInd2, :DisInd3, :DisDscAjud, :DisValPadr, :DisIndUnic)", GxErrorMask.GX_NOMASK,prmT003617)
             ,new CursorDef("T003618", "UPDATE MAT002 SET DisIndSubc=:DisIndSubc, DisIndObri=:DisIndObri, DisIndRest=:DisIndRest, DisTipEnti=:DisTipEnti, DisTipEntr=:DisTipEntr, DisIndAtiv=:DisIndAtiv, DisNomSubc=:DisNomSubc, DisCodSubc=:DisCodSubc, DisValMasc=:DisValMasc, DisIndRecu=:DisIndRecu, DisCampo1L=:DisCampo1L, DisNroOrde=:DisNroOrde, DisTipVali=:DisTipVali, DisInd1=:DisInd1, DisInd2=:DisInd2, DisInd3=:DisInd3, DisDscAjud=:DisDscAjud, DisValPadr=:DisValPadr, DisIndUnic=:DisIndUnic  WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ and DisNroSequ = :DisNroSequ", GxErrorMask.GX_NOMASK,prmT003618)
             ,new CursorDef("T003620", "DELETE FROM MAT002  WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ and DisNroSequ = :DisNroSequ", GxErrorMask.GX_NOMASK,prmT003620)
             ,new CursorDef("TTIMT01818", "SELECT DicTipMate, DicNroSequ, DisNroSequ FROM MAT002 WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ ORDER BY DicTipMate, DicNroSequ, DisNroSequ ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT01818,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the cursor at the given index into buf. Each buf[k] is a
      /// one-element array of the column's type, and column positions start at 1. Fixed-width
      /// columns are read with getString and the width declared for them, for example 75 for
      /// DisNomSubc and 15 for DisCampo1L; VarChar columns use getVarchar.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // The data-changing cursors (8, 9, 10, 15, 16, 17) return no rows and have no case here;
         // an index without a case writes nothing.
         switch ( cursor )
         {
               // Full MAT002 row: 22 columns into 24 buffers. A null flag follows each nullable
               // column, so positions shift. Columns 1 to 16 go to buf[0] to buf[4] and buf[6] to
               // buf[16], the flag for column 5 goes to buf[5], the flag for column 16 goes to
               // buf[17], and columns 17 to 22 go to buf[18] to buf[23].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 2);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 1);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((string[]) buf[8])[0] = rslt.getString(8, 1);
                  ((string[]) buf[9])[0] = rslt.getString(9, 1);
                  ((string[]) buf[10])[0] = rslt.getString(10, 75);
                  ((string[]) buf[11])[0] = rslt.getVarchar(11);
                  ((string[]) buf[12])[0] = rslt.getString(12, 40);
                  ((string[]) buf[13])[0] = rslt.getString(13, 1);
                  ((string[]) buf[14])[0] = rslt.getString(14, 15);
                  ((short[]) buf[15])[0] = rslt.getShort(15);
                  ((string[]) buf[16])[0] = rslt.getString(16, 1);
                  ((bool[]) buf[17])[0] = rslt.wasNull(16);
                  ((string[]) buf[18])[0] = rslt.getString(17, 1);
                  ((string[]) buf[19])[0] = rslt.getString(18, 1);
                  ((string[]) buf[20])[0] = rslt.getString(19, 1);
                  ((string[]) buf[21])[0] = rslt.getVarchar(20);
                  ((string[]) buf[22])[0] = rslt.getVarchar(21);
                  ((string[]) buf[23])[0] = rslt.getString(22, 1);
                  return;
               // Same layout as case 0, because T00363 selects the same columns.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 2);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 1);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((string[]) buf[8])[0] = rslt.getString(8, 1);
                  ((string[]) buf[9])[0] = rslt.getString(9, 1);
                  ((string[]) buf[10])[0] = rslt.getString(10, 75);
                  ((string[]) buf[11])[0] = rslt.getVarchar(11);
                  ((string[]) buf[12])[0] = rslt.getString(12, 40);
                  ((string[]) buf[13])[0] = rslt.getString(13, 1);
                  ((string[]) buf[14])[0] = rslt.getString(14, 15);
                  ((short[]) buf[15])[0] = rslt.getShort(15);
                  ((string[]) buf[16])[0] = rslt.getString(16, 1);
                  ((bool[]) buf[17])[0] = rslt.wasNull(16);
                  ((string[]) buf[18])[0] = rslt.getString(17, 1);
                  ((string[]) buf[19])[0] = rslt.getString(18, 1);
                  ((string[]) buf[20])[0] = rslt.getString(19, 1);
                  ((string[]) buf[21])[0] = rslt.getVarchar(20);
                  ((string[]) buf[22])[0] = rslt.getVarchar(21);
                  ((string[]) buf[23])[0] = rslt.getString(22, 1);
                  return;
               // Full MAT001 row: 11 columns into buf[0] to buf[10] in select order. DicNroSequ
               // and DicNroOrde are read as short, and DicNomCamp, DicCampo1L and DicInd1 as
               // fixed-width strings.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 70);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getString(10, 15);
                  ((string[]) buf[10])[0] = rslt.getString(11, 1);
                  return;
               // Same layout as case 2, for T00365.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 70);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getString(10, 15);
                  ((string[]) buf[10])[0] = rslt.getString(11, 1);
                  return;
               // Same layout as case 2, for T00366.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 70);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((string[]) buf[8])[0] = rslt.getVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getString(10, 15);
                  ((string[]) buf[10])[0] = rslt.getString(11, 1);
                  return;
               // Key-only results: DicTipMate into buf[0] and DicNroSequ into buf[1]. Cases 6, 7
               // and 12 use the same two buffers.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // MAT007 row: the key, DoiNroIndi as a short in buf[2], and DoiValOpca as a
               // 1-character string in buf[3]. Unlike the other cursors, DicTipMate is read here
               // as a 3-character fixed string.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  return;
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // Same 24-buffer layout as case 0, for T003615.
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 2);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((string[]) buf[6])[0] = rslt.getString(6, 1);
                  ((string[]) buf[7])[0] = rslt.getVarchar(7);
                  ((string[]) buf[8])[0] = rslt.getString(8, 1);
                  ((string[]) buf[9])[0] = rslt.getString(9, 1);
                  ((string[]) buf[10])[0] = rslt.getString(10, 75);
                  ((string[]) buf[11])[0] = rslt.getVarchar(11);
                  ((string[]) buf[12])[0] = rslt.getString(12, 40);
                  ((string[]) buf[13])[0] = rslt.getString(13, 1);
                  ((string[]) buf[14])[0] = rslt.getString(14, 15);
                  ((short[]) buf[15])[0] = rslt.getShort(15);
                  ((string[]) buf[16])[0] = rslt.getString(16, 1);
                  ((bool[]) buf[17])[0] = rslt.wasNull(16);
                  ((string[]) buf[18])[0] = rslt.getString(17, 1);
                  ((string[]) buf[19])[0] = rslt.getString(18, 1);
                  ((string[]) buf[20])[0] = rslt.getString(19, 1);
                  ((string[]) buf[21])[0] = rslt.getVarchar(20);
                  ((string[]) buf[22])[0] = rslt.getVarchar(21);
                  ((string[]) buf[23])[0] = rslt.getString(22, 1);
                  return;
               // MAT002 key only: the three key parts into buf[0] to buf[2].
               case 14 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
               // Same layout as case 14, called once per subfield row of the header while
               // TTIMT01818 is scanned.
               case 18 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
         }
      }

   }

}
