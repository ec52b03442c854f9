/*
 * Holds the SQL that timt060 runs against T0050 and its related tables, and copies result rows
 * into caller buffers. getCursors builds its cursors from the static def array, so a cursor's
 * number is its index in def and also its case in getResults. The insert, update and delete
 * statements become update cursors, and every other statement becomes a for-each cursor.
 * getResults copies the columns of the current row into single-element arrays in buf, adding a
 * flag slot after each column whose null state the caller wants.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of timt060, the volumes of a periodical's copy (T0050), numbered as its pr_default.execute calls
   /// them: 0-1 a volume by key (locked, plain), 2 24 the document's type and periodicity (T0008), 3 26 the copy
   /// (T0049), 4 27 the document's item of the volume (T0060), 5 9 17 the location (T0052), 6 10 18 the loan
   /// category (abt021), 7 25 the document type (T0001), 8 a volume with all it shows, 11 key check, 12-13 next
   /// and previous volume, 14-16 insert, update and delete, 19-22 the loans, files, keywords and descriptions of
   /// the volume that keep it from being deleted, 23 the volume of the key.
   /// </summary>
   public class timt060__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns 28 cursors, numbered 0 to 27, one per def entry at the same index. Numbers 14, 15
      /// and 16 are the INSERT, UPDATE and DELETE and become UpdateCursor; every other number
      /// becomes a ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // def is filled here on the first call; without this step def would still be null and
         // def[0] would throw a NullReferenceException.
         cursorDefinitions();
         // The entries must stay in def order, because callers and the cases of getResults both
         // rely on these numbers.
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
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new UpdateCursor(def[14])
          ,new UpdateCursor(def[15])
          ,new UpdateCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new ForEachCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new ForEachCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
          ,new ForEachCursor(def[25])
          ,new ForEachCursor(def[26])
          ,new ForEachCursor(def[27])
         };
      }

      /// <summary>
      /// Static, so it is shared by every instance and filled only once.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the parameter lists and the statements that all later getCursors calls reuse.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Only the first call builds the array; later calls find it set and keep it.
         if ( def == null )
         {
            // The five parts of the T0050 key, in the order the WHERE clauses use them. Each entry
            // holds a name, a SqlDbType and two size figures, such as 6 and 0 for DocNro. Cursors
            // 0, 1, 8, 11, 12, 13, 16 and 19 to 23 use this list. Cursor 0 adds FOR UPDATE to lock
            // the row it reads, and cursor 1 reads the same row without a lock.
            Object[] prmKey = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,6,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,2,0}};
            // The document number alone, used by the T0008 lookups at cursors 2 and 24.
            Object[] prmDoc = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            // The three-part key of the copy in T0049, used by cursors 3 and 26.
            Object[] prmCopy = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // The item in T0060 is looked up by DocNro and DvoNroVolu only, at cursors 4 and 27.
            // UndCod, DoeNroSequ and DvoNroTomo play no part in that lookup.
            Object[] prmItem = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,6,0}};
            // A location is keyed by unit and location code together, so the same LocCod under
            // another UndCod is a different row. Cursors 5, 9 and 17 use this list.
            Object[] prmLoc = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,3,0}};
            // Used by the category name lookups at cursors 6, 10 and 18.
            Object[] prmCae = new Object[] {new Object[] {"@CaeCod",SqlDbType.SmallInt,3,0}};
            // The document type code is a three-character Char, used at cursors 7 and 25.
            Object[] prmTid = new Object[] {new Object[] {"@TidCod",SqlDbType.Char,3,0}};
            // These 25 parameters follow the column order of the INSERT at cursor 14. DvoNroTomo
            // comes first even though it is part of the key, and the other key parts come near the
            // end.
            Object[] prmIns = new Object[] {new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,2,0} ,new Object[] {"@DvoCodCate",SqlDbType.SmallInt,3,0} ,new Object[] {"@DvoNroTomb",SqlDbType.Int,9,0} ,new Object[] {"@DvoDesVolu",SqlDbType.VarChar,2000,0} ,new Object[] {"@DvoDatbaix",SqlDbType.DateTime,8,0} ,new Object[] {"@DvoDesMoti",SqlDbType.VarChar,100,0} ,new Object[] {"@DvoQtdReno",SqlDbType.SmallInt,2,0} ,new Object[] {"@DvoTipFasc",SqlDbType.Char,1,0} ,new Object[] {"@DvoDatEfet",SqlDbType.DateTime,8,0} ,new Object[] {"@DvoDatCada",SqlDbType.DateTime,8,0} ,new Object[] {"@DvoNroEdic",SqlDbType.Int,6,0} ,new Object[] {"@DvoAnoEdic",SqlDbType.Char,5,0} ,new Object[] {"@DvoIndSitu",SqlDbType.SmallInt,1,0} ,new Object[] {"@DvoIndFasc",SqlDbType.Char,1,0} ,new Object[] {"@DvoCampo1L",SqlDbType.Char,1,0} ,new Object[] {"@DvoIndRote",SqlDbType.Char,1,0} ,new Object[] {"@DvoNroPatr",SqlDbType.VarChar,20,0} ,new Object[] {"@DvoCodUnid",SqlDbType.SmallInt,3,0} ,new Object[] {"@DvoTipSitu",SqlDbType.Char,1,0} ,new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,6,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@CaeCod",SqlDbType.SmallInt,3,0}};
            // The 20 SET values come first and the five key parts follow for the WHERE clause. No
            // key column appears in the SET list, so cursor 15 can change a volume's data but
            // never its key.
            Object[] prmUpd = new Object[] {new Object[] {"@DvoCodCate",SqlDbType.SmallInt,3,0} ,new Object[] {"@DvoNroTomb",SqlDbType.Int,9,0} ,new Object[] {"@DvoDesVolu",SqlDbType.VarChar,2000,0} ,new Object[] {"@DvoDatbaix",SqlDbType.DateTime,8,0} ,new Object[] {"@DvoDesMoti",SqlDbType.VarChar,100,0} ,new Object[] {"@DvoQtdReno",SqlDbType.SmallInt,2,0} ,new Object[] {"@DvoTipFasc",SqlDbType.Char,1,0} ,new Object[] {"@DvoDatEfet",SqlDbType.DateTime,8,0} ,new Object[] {"@DvoDatCada",SqlDbType.DateTime,8,0} ,new Object[] {"@DvoNroEdic",SqlDbType.Int,6,0} ,new Object[] {"@DvoAnoEdic",SqlDbType.Char,5,0} ,new Object[] {"@DvoIndSitu",SqlDbType.SmallInt,1,0} ,new Object[] {"@DvoIndFasc",SqlDbType.Char,1,0} ,new Object[] {"@DvoCampo1L",SqlDbType.Char,1,0} ,new Object[] {"@DvoIndRote",SqlDbType.Char,1,0} ,new Object[] {"@DvoNroPatr",SqlDbType.VarChar,20,0} ,new Object[] {"@DvoCodUnid",SqlDbType.SmallInt,3,0} ,new Object[] {"@DvoTipSitu",SqlDbType.Char,1,0} ,new Object[] {"@LocCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@CaeCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DvoNroVolu",SqlDbType.Int,6,0} ,new Object[] {"@DvoNroTomo",SqlDbType.SmallInt,2,0}};
            // Each entry's position is its cursor number. Cursor 8 joins six tables with INNER
            // JOIN, so a volume lacking any one related row (location, copy, document type, type,
            // item or category) returns no row there, even though cursor 11 finds it. Cursors 12
            // and 13 compare the five-part key field by field and keep the first row with LIMIT 1.
            // From (10,1,1,5,2), cursor 12 returns (10,1,1,5,3) if that row exists, or else the
            // smallest key that is greater.
            def = new CursorDef[] {
                 new CursorDef("T00442", "SELECT DvoDesVolu, DvoNroTomo, DvoCodCate, DvoNroTomb, DvoDatbaix, DvoDesMoti, DvoQtdReno, DvoTipFasc, DvoDatEfet, DvoDatCada, DvoNroEdic, DvoAnoEdic, DvoIndSitu, DvoIndFasc, DvoCampo1L, DvoIndRote, DvoNroPatr, DvoCodUnid, DvoTipSitu, DocNro, UndCod, DoeNroSequ, DvoNroVolu, LocCod, CaeCod FROM T0050 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T00443", "SELECT DvoDesVolu, DvoNroTomo, DvoCodCate, DvoNroTomb, DvoDatbaix, DvoDesMoti, DvoQtdReno, DvoTipFasc, DvoDatEfet, DvoDatCada, DvoNroEdic, DvoAnoEdic, DvoIndSitu, DvoIndFasc, DvoCampo1L, DvoIndRote, DvoNroPatr, DvoCodUnid, DvoTipSitu, DocNro, UndCod, DoeNroSequ, DvoNroVolu, LocCod, CaeCod FROM T0050 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T00444", "SELECT TidCod, PerNro FROM T0008 WHERE DocNro = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T00445", "SELECT DoeNroAssi, DoeCodCent, DoeQtdReno, ForCod FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prmCopy,1,0,true,false )
                ,new CursorDef("T00446", "SELECT DitNroVolu, DitDatPubl, DitValExte, DitAnoEdic, DitTipFasc, DitNroTomo, DitNroEdic FROM T0060 WHERE DocNro = @DocNro AND DvoNroVolu = @DvoNroVolu",true, GxErrorMask.GX_NOMASK, false, this,prmItem,1,0,true,false )
                ,new CursorDef("T00447", "SELECT LocNom FROM T0052 WHERE UndCod = @UndCod AND LocCod = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,prmLoc,1,0,true,false )
                ,new CursorDef("T00448", "SELECT CaeNom FROM abt021 WHERE CaeCod = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prmCae,1,0,true,false )
                ,new CursorDef("T00449", "SELECT TidDes, TidIndNroT, TidIndModo FROM T0001 WHERE TidCod = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prmTid,1,0,true,false )
                ,new CursorDef("T004410", "SELECT T1.DvoDesVolu, T1.DvoNroTomo, T1.DvoCodCate, T1.DvoNroTomb, T5.TidDes, T5.TidIndNroT, T5.TidIndModo, T2.LocNom, T3.DoeNroAssi, T1.DvoDatbaix, T1.DvoDesMoti, T1.DvoQtdReno, T3.DoeCodCent, T3.DoeQtdReno, T1.DvoTipFasc, T1.DvoDatEfet, T1.DvoDatCada, T1.DvoNroEdic, T1.DvoAnoEdic, T1.DvoIndSitu, T1.DvoIndFasc, T1.DvoCampo1L, T6.DitNroVolu, T6.DitDatPubl, T6.DitValExte, T6.DitAnoEdic, T6.DitTipFasc, T6.DitNroTomo, T6.DitNroEdic, T7.CaeNom, T1.DvoIndRote, T1.DvoNroPatr, T1.DvoCodUnid, T1.DvoTipSitu, T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.LocCod, T1.CaeCod, T4.TidCod, T4.PerNro, T3.ForCod FROM ((((((T0050 T1 INNER JOIN T0052 T2 ON T2.UndCod = T1.UndCod AND T2.LocCod = T1.LocCod) INNER JOIN T0049 T3 ON T3.DocNro = T1.DocNro AND T3.UndCod = T1.UndCod AND T3.DoeNroSequ = T1.DoeNroSequ) INNER JOIN T0008 T4 ON T4.DocNro = T1.DocNro) INNER JOIN T0001 T5 ON T5.TidCod = T4.TidCod) INNER JOIN T0060 T6 ON T6.DocNro = T1.DocNro AND T6.DvoNroVolu = T1.DvoNroVolu) INNER JOIN abt021 T7 ON T7.CaeCod = T1.CaeCod) WHERE T1.DocNro = @DocNro and T1.UndCod = @UndCod and T1.DoeNroSequ = @DoeNroSequ and T1.DvoNroVolu = @DvoNroVolu and T1.DvoNroTomo = @DvoNroTomo ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T004411", "SELECT LocNom FROM T0052 WHERE UndCod = @UndCod AND LocCod = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,prmLoc,1,0,true,false )
                ,new CursorDef("T004412", "SELECT CaeNom FROM abt021 WHERE CaeCod = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prmCae,1,0,true,false )
                ,new CursorDef("T004413", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T004414", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 WHERE (DocNro > @DocNro OR DocNro = @DocNro AND (UndCod > @UndCod OR UndCod = @UndCod AND (DoeNroSequ > @DoeNroSequ OR DoeNroSequ = @DoeNroSequ AND (DvoNroVolu > @DvoNroVolu OR DvoNroVolu = @DvoNroVolu AND DvoNroTomo > @DvoNroTomo)))) ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T004415", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 WHERE (DocNro < @DocNro OR DocNro = @DocNro AND (UndCod < @UndCod OR UndCod = @UndCod AND (DoeNroSequ < @DoeNroSequ OR DoeNroSequ = @DoeNroSequ AND (DvoNroVolu < @DvoNroVolu OR DvoNroVolu = @DvoNroVolu AND DvoNroTomo < @DvoNroTomo)))) ORDER BY DocNro DESC, UndCod DESC, DoeNroSequ DESC, DvoNroVolu DESC, DvoNroTomo DESC LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T004416", "INSERT INTO T0050(DvoNroTomo, DvoCodCate, DvoNroTomb, DvoDesVolu, DvoDatbaix, DvoDesMoti, DvoQtdReno, DvoTipFasc, DvoDatEfet, DvoDatCada, DvoNroEdic, DvoAnoEdic, DvoIndSitu, DvoIndFasc, DvoCampo1L, DvoIndRote, DvoNroPatr, DvoCodUnid, DvoTipSitu, DocNro, UndCod, DoeNroSequ, DvoNroVolu, LocCod, CaeCod) VALUES(@DvoNroTomo, @DvoCodCate, @DvoNroTomb, @DvoDesVolu, @DvoDatbaix, @DvoDesMoti, @DvoQtdReno, @DvoTipFasc, @DvoDatEfet, @DvoDatCada, @DvoNroEdic, @DvoAnoEdic, @DvoIndSitu, @DvoIndFasc, @DvoCampo1L, @DvoIndRote, @DvoNroPatr, @DvoCodUnid, @DvoTipSitu, @DocNro, @UndCod, @DoeNroSequ, @DvoNroVolu, @LocCod, @CaeCod)", GxErrorMask.GX_NOMASK,prmIns)
                ,new CursorDef("T004417", "UPDATE T0050 SET DvoCodCate=@DvoCodCate, DvoNroTomb=@DvoNroTomb, DvoDesVolu=@DvoDesVolu, DvoDatbaix=@DvoDatbaix, DvoDesMoti=@DvoDesMoti, DvoQtdReno=@DvoQtdReno, DvoTipFasc=@DvoTipFasc, DvoDatEfet=@DvoDatEfet, DvoDatCada=@DvoDatCada, DvoNroEdic=@DvoNroEdic, DvoAnoEdic=@DvoAnoEdic, DvoIndSitu=@DvoIndSitu, DvoIndFasc=@DvoIndFasc, DvoCampo1L=@DvoCampo1L, DvoIndRote=@DvoIndRote, DvoNroPatr=@DvoNroPatr, DvoCodUnid=@DvoCodUnid, DvoTipSitu=@DvoTipSitu, LocCod=@LocCod, CaeCod=@CaeCod WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo", GxErrorMask.GX_NOMASK,prmUpd)
                ,new CursorDef("T004418", "DELETE FROM T0050 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo", GxErrorMask.GX_NOMASK,prmKey)
                ,new CursorDef("T004419", "SELECT LocNom FROM T0052 WHERE UndCod = @UndCod AND LocCod = @LocCod",true, GxErrorMask.GX_NOMASK, false, this,prmLoc,1,0,true,false )
                ,new CursorDef("T004420", "SELECT CaeNom FROM abt021 WHERE CaeCod = @CaeCod",true, GxErrorMask.GX_NOMASK, false, this,prmCae,1,0,true,false )
                ,new CursorDef("T004421", "SELECT EptNroSequ, EpiNroTomb FROM Abt019 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T004422", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, FavNroSeq FROM Abt068 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T004423", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, VpcNroSeq FROM Abt066 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T004424", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DcvNroLinh FROM Abt064 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T004425", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND DvoNroVolu = @DvoNroVolu AND DvoNroTomo = @DvoNroTomo ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T004426", "SELECT TidCod, PerNro FROM T0008 WHERE DocNro = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T004427", "SELECT TidDes, TidIndNroT, TidIndModo FROM T0001 WHERE TidCod = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prmTid,1,0,true,false )
                ,new CursorDef("T004428", "SELECT DoeNroAssi, DoeCodCent, DoeQtdReno, ForCod FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prmCopy,1,0,true,false )
                ,new CursorDef("T004429", "SELECT DitNroVolu, DitDatPubl, DitValExte, DitAnoEdic, DitTipFasc, DitNroTomo, DitNroEdic FROM T0060 WHERE DocNro = @DocNro AND DvoNroVolu = @DvoNroVolu",true, GxErrorMask.GX_NOMASK, false, this,prmItem,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Each buf slot is a one-element array cast to the type the caller supplied, so a slot of
      /// another type throws InvalidCastException. Column numbers start at 1 and slot numbers at 0,
      /// and they drift apart after each null flag. In cases 0 and 1, column 3 fills slot 2 and its
      /// flag fills slot 3, so column 4 lands in slot 4.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursors 14 to 16 return no rows and have no case, so for them, as for any unlisted
         // number, nothing is copied.
         switch ( cursor )
         {
            // Cursors 0 and 1 select the same 25 columns, so they share one mapping into 29 slots.
            case 0 :
            // Null flags follow DvoCodCate (column 3), DvoNroPatr (17), DvoCodUnid (18) and
            // DvoTipSitu (19). DvoTipFasc and DvoCampo1L are read as strings of length 1, and
            // DvoAnoEdic as a string of length 5.
            case 1 :
               ((String[]) buf[0])[0] = rslt.getLongVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((int[]) buf[4])[0] = rslt.getInt(4);
               ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
               ((String[]) buf[6])[0] = rslt.getVarchar(6);
               ((short[]) buf[7])[0] = rslt.getShort(7);
               ((String[]) buf[8])[0] = rslt.getString(8, 1);
               ((DateTime[]) buf[9])[0] = rslt.getGXDate(9);
               ((DateTime[]) buf[10])[0] = rslt.getGXDate(10);
               ((int[]) buf[11])[0] = rslt.getInt(11);
               ((String[]) buf[12])[0] = rslt.getString(12, 5);
               ((short[]) buf[13])[0] = rslt.getShort(13);
               ((String[]) buf[14])[0] = rslt.getVarchar(14);
               ((String[]) buf[15])[0] = rslt.getString(15, 1);
               ((String[]) buf[16])[0] = rslt.getVarchar(16);
               ((String[]) buf[17])[0] = rslt.getVarchar(17);
               ((bool[]) buf[18])[0] = rslt.wasNull(17);
               ((short[]) buf[19])[0] = rslt.getShort(18);
               ((bool[]) buf[20])[0] = rslt.wasNull(18);
               ((String[]) buf[21])[0] = rslt.getVarchar(19);
               ((bool[]) buf[22])[0] = rslt.wasNull(19);
               ((int[]) buf[23])[0] = rslt.getInt(20);
               ((short[]) buf[24])[0] = rslt.getShort(21);
               ((short[]) buf[25])[0] = rslt.getShort(22);
               ((int[]) buf[26])[0] = rslt.getInt(23);
               ((short[]) buf[27])[0] = rslt.getShort(24);
               ((short[]) buf[28])[0] = rslt.getShort(25);
               // Each case returns here, so one cursor's mapping never runs into the next group's.
               return;
            // Cursors 2 and 24 run the same T0008 query.
            case 2 :
            // The type code goes to slot 0, and PerNro to slot 1 with its null flag in slot 2.
            case 24 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            // Cursors 3 and 26 read the copy from T0049.
            case 3 :
            // ForCod is the only column of this pair given a null flag, in slot 4.
            case 26 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               return;
            // Cursors 4 and 27 read the seven item columns of T0060.
            case 4 :
            // Every column is read as text except DitDatPubl, which is read as a date, and none of
            // them gets a null flag.
            case 27 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               return;
            // These six cursors each return one name column.
            case 5 :
            case 6 :
            case 9 :
            case 10 :
            case 17 :
            // Cursors 5, 9 and 17 give LocNom, and cursors 6, 10 and 18 give CaeNom; since the
            // shape is the same, one mapping serves all six.
            case 18 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Cursors 7 and 25 read the document type from T0001.
            case 7 :
            // The three columns go to slots 0 to 2 in select order: TidDes, TidIndNroT and
            // TidIndModo.
            case 25 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
            // The 43 columns of the join fill 49 slots, with null flags after columns 3, 32, 33,
            // 34, 42 and 43. These are DvoCodCate, DvoNroPatr, DvoCodUnid, DvoTipSitu, PerNro and
            // ForCod. The columns are not in the order of cursors 0 and 1, so the two mappings
            // must be kept apart. Here DvoTipFasc, DvoAnoEdic and DvoCampo1L are read with
            // getVarchar.
            case 8 :
               ((String[]) buf[0])[0] = rslt.getLongVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((int[]) buf[4])[0] = rslt.getInt(4);
               ((String[]) buf[5])[0] = rslt.getVarchar(5);
               ((String[]) buf[6])[0] = rslt.getVarchar(6);
               ((String[]) buf[7])[0] = rslt.getVarchar(7);
               ((String[]) buf[8])[0] = rslt.getVarchar(8);
               ((int[]) buf[9])[0] = rslt.getInt(9);
               ((DateTime[]) buf[10])[0] = rslt.getGXDate(10);
               ((String[]) buf[11])[0] = rslt.getVarchar(11);
               ((short[]) buf[12])[0] = rslt.getShort(12);
               ((String[]) buf[13])[0] = rslt.getVarchar(13);
               ((short[]) buf[14])[0] = rslt.getShort(14);
               ((String[]) buf[15])[0] = rslt.getVarchar(15);
               ((DateTime[]) buf[16])[0] = rslt.getGXDate(16);
               ((DateTime[]) buf[17])[0] = rslt.getGXDate(17);
               ((int[]) buf[18])[0] = rslt.getInt(18);
               ((String[]) buf[19])[0] = rslt.getVarchar(19);
               ((short[]) buf[20])[0] = rslt.getShort(20);
               ((String[]) buf[21])[0] = rslt.getVarchar(21);
               ((String[]) buf[22])[0] = rslt.getVarchar(22);
               ((String[]) buf[23])[0] = rslt.getVarchar(23);
               ((DateTime[]) buf[24])[0] = rslt.getGXDate(24);
               ((String[]) buf[25])[0] = rslt.getVarchar(25);
               ((String[]) buf[26])[0] = rslt.getVarchar(26);
               ((String[]) buf[27])[0] = rslt.getVarchar(27);
               ((String[]) buf[28])[0] = rslt.getVarchar(28);
               ((String[]) buf[29])[0] = rslt.getVarchar(29);
               ((String[]) buf[30])[0] = rslt.getVarchar(30);
               ((String[]) buf[31])[0] = rslt.getVarchar(31);
               ((String[]) buf[32])[0] = rslt.getVarchar(32);
               ((bool[]) buf[33])[0] = rslt.wasNull(32);
               ((short[]) buf[34])[0] = rslt.getShort(33);
               ((bool[]) buf[35])[0] = rslt.wasNull(33);
               ((String[]) buf[36])[0] = rslt.getVarchar(34);
               ((bool[]) buf[37])[0] = rslt.wasNull(34);
               ((int[]) buf[38])[0] = rslt.getInt(35);
               ((short[]) buf[39])[0] = rslt.getShort(36);
               ((short[]) buf[40])[0] = rslt.getShort(37);
               ((int[]) buf[41])[0] = rslt.getInt(38);
               ((short[]) buf[42])[0] = rslt.getShort(39);
               ((short[]) buf[43])[0] = rslt.getShort(40);
               ((String[]) buf[44])[0] = rslt.getVarchar(41);
               ((int[]) buf[45])[0] = rslt.getInt(42);
               ((bool[]) buf[46])[0] = rslt.wasNull(42);
               ((int[]) buf[47])[0] = rslt.getInt(43);
               ((bool[]) buf[48])[0] = rslt.wasNull(43);
               return;
            // These four cursors return only the five key columns.
            case 11 :
            case 12 :
            case 13 :
            // Cursors 11 and 23 return the key they were given, which confirms that the volume
            // exists. Cursors 12 and 13 return the key of the next or previous volume.
            case 23 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               // A key needs five slots, and nothing follows them.
               return;
            // Cursor 19 reads only the first matching row of Abt019, because its query uses LIMIT
            // 1. EptNroSequ is read as a long and EpiNroTomb as an int.
            case 19 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               // Cursor 19 fills only two slots.
               return;
            // Cursors 20 to 22 return the volume's five key parts and then their own sequence or
            // line number in slot 5.
            case 20 :
            case 21 :
            // With LIMIT 1 on each query, a single row is enough to show that rows in Abt068,
            // Abt066 or Abt064 refer to the volume.
            case 22 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               // This is the last case, and any other cursor number leaves buf unchanged.
               return;
         }
      }
   }
}
