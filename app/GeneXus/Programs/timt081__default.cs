/*
 * Defines the SQL cursors that timt081 runs through pr_default for a document in T0008 and the
 * links of its items in T0062, and copies each fetched row into the caller's buffers. getCursors
 * first calls cursorDefinitions, which fills the static def array on the first call only. It then
 * wraps each entry in a ForEachCursor for reads or an UpdateCursor for writes, so an array index
 * is the cursor number. After a read, getResults receives the same number and stores each column
 * in slot 0 of the matching buf array. For the nullable repository columns it also stores a null
 * flag.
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
   /// Cursors of timt081, the links (files and addresses) of a document's item (T0062) under its document
   /// (T0008), numbered as its pr_default.execute calls them: 0-1 a link by key (locked, plain), 2 29 35 the
   /// address and 3 30 36 the path of the link's repository (T0105), 4-6 the document, 7 its key check, 8-9
   /// next and previous document, 10 the document locked, 11-13 insert, update and delete of a document,
   /// 14-26 the records of other tables that keep a document from being deleted, 27 every document, 28 a
   /// link, 31 link key check, 32-34 insert, update and delete of a link, 37 the item's links.
   /// </summary>
   public class timt081__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Indices 11 to 13 and 32 to 34 are UpdateCursor because their SQL inserts, updates or
      /// deletes; all other indices read.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Runs first, so def exists before it is indexed.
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
          ,new UpdateCursor(def[11])
          ,new UpdateCursor(def[12])
          ,new UpdateCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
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
          ,new ForEachCursor(def[28])
          ,new ForEachCursor(def[29])
          ,new ForEachCursor(def[30])
          ,new ForEachCursor(def[31])
          ,new UpdateCursor(def[32])
          ,new UpdateCursor(def[33])
          ,new UpdateCursor(def[34])
          ,new ForEachCursor(def[35])
          ,new ForEachCursor(def[36])
          ,new ForEachCursor(def[37])
         };
      }

      /// <summary>
      /// One static set for all instances. An entry's position is its cursor number in
      /// pr_default.execute and in getResults.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built on the first call only; later calls reuse it.
         if ( def == null )
         {
            Object[] prmNone = new Object[] {};
            // Single document key, bound by the document reads 4 to 10, the delete 13 and all
            // thirteen dependent-record checks 14 to 26.
            Object[] prmDoc = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            // Insert order, key then name, as in the INSERT column list of cursor 11.
            Object[] prmDocIns = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@DocNomApli",SqlDbType.VarChar,80,0}};
            // Update order puts the SET value DocNomApli before the WHERE key, as cursor 12's
            // statement does.
            Object[] prmDocUpd = new Object[] {new Object[] {"@DocNomApli",SqlDbType.VarChar,80,0} ,new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            // Three-part link key DocNro, DviNroItem, DviNroVinc, used by cursors 0, 1, 28, 31 and
            // 34.
            Object[] prmVin = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@DviNroItem",SqlDbType.Int,6,0} ,new Object[] {"@DviNroVinc",SqlDbType.SmallInt,3,0}};
            // Document and item only, for cursor 37, which lists every link of one item.
            Object[] prmItem = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@DviNroItem",SqlDbType.Int,6,0}};
            // Bound by the six repository lookups 2, 3, 29, 30, 35 and 36, which filter T0105 by
            // @DviNroRepo.
            Object[] prmRep = new Object[] {new Object[] {"@DviTipArqu",SqlDbType.Char,10,0} ,new Object[] {"@DviNroRepo",SqlDbType.Int,5,0}};
            // Eight values in INSERT column order, ending with DviNroRepo.
            Object[] prmIns = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@DviNroItem",SqlDbType.Int,6,0} ,new Object[] {"@DviNroVinc",SqlDbType.SmallInt,3,0} ,new Object[] {"@DviTipArqu",SqlDbType.Char,10,0} ,new Object[] {"@DviNomArqu",SqlDbType.Char,250,0} ,new Object[] {"@DviDesVinc",SqlDbType.Char,250,0} ,new Object[] {"@DviCampo1L",SqlDbType.Char,20,0} ,new Object[] {"@DviNroRepo",SqlDbType.Int,5,0}};
            // The five SET values first, in SET order, then the three-part key of the WHERE
            // clause.
            Object[] prmUpd = new Object[] {new Object[] {"@DviTipArqu",SqlDbType.Char,10,0} ,new Object[] {"@DviNomArqu",SqlDbType.Char,250,0} ,new Object[] {"@DviDesVinc",SqlDbType.Char,250,0} ,new Object[] {"@DviCampo1L",SqlDbType.Char,20,0} ,new Object[] {"@DviNroRepo",SqlDbType.Int,5,0} ,new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@DviNroItem",SqlDbType.Int,6,0} ,new Object[] {"@DviNroVinc",SqlDbType.SmallInt,3,0}};
            // Numbering follows this list, not the statement names, which skip several numbers:
            // T00436 is cursor 2 and T004351 is cursor 37. Cursors 0 and 10 read FOR UPDATE,
            // locking the row they return. Cursors 8 and 9 step through documents one key at a
            // time: with documents 3, 7 and 12, from 7 the next is 12 and the previous is 3, while
            // from 12 the next returns no row. Cursors 14 to 26 each stop at one row because of
            // LIMIT 1.
            def = new CursorDef[] {
                 new CursorDef("T00432", "SELECT DocNro, DviNroItem, DviNroVinc, DviTipArqu, DviNomArqu, DviDesVinc, DviCampo1L, DviNroRepo FROM T0062 WHERE DocNro = @DocNro AND DviNroItem = @DviNroItem AND DviNroVinc = @DviNroVinc FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmVin,1,0,true,false )
                ,new CursorDef("T00433", "SELECT DocNro, DviNroItem, DviNroVinc, DviTipArqu, DviNomArqu, DviDesVinc, DviCampo1L, DviNroRepo FROM T0062 WHERE DocNro = @DocNro AND DviNroItem = @DviNroItem AND DviNroVinc = @DviNroVinc",true, GxErrorMask.GX_NOMASK, false, this,prmVin,1,0,true,false )
                ,new CursorDef("T00436", "SELECT RddDscURL FROM T0105 WHERE RddNroSequ = @DviNroRepo",true, GxErrorMask.GX_NOMASK, false, this,prmRep,1,0,true,false )
                ,new CursorDef("T00439", "SELECT RddDscCami FROM T0105 WHERE RddNroSequ = @DviNroRepo",true, GxErrorMask.GX_NOMASK, false, this,prmRep,1,0,true,false )
                ,new CursorDef("T004310", "SELECT DocNro, DocNomApli FROM T0008 WHERE DocNro = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T004311", "SELECT DocNro, DocNomApli FROM T0008 WHERE DocNro = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T004312", "SELECT DocNro, DocNomApli FROM T0008 WHERE DocNro = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T004313", "SELECT DocNro FROM T0008 WHERE DocNro = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T004314", "SELECT DocNro FROM T0008 WHERE DocNro > @DocNro ORDER BY DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T004315", "SELECT DocNro FROM T0008 WHERE DocNro < @DocNro ORDER BY DocNro DESC LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T004316", "SELECT DocNro, DocNomApli FROM T0008 WHERE DocNro = @DocNro FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T004317", "INSERT INTO T0008(DocNro, DocNomApli) VALUES(@DocNro, @DocNomApli)", GxErrorMask.GX_NOMASK,prmDocIns)
                ,new CursorDef("T004318", "UPDATE T0008 SET DocNomApli=@DocNomApli WHERE DocNro = @DocNro", GxErrorMask.GX_NOMASK,prmDocUpd)
                ,new CursorDef("T004319", "DELETE FROM T0008 WHERE DocNro = @DocNro", GxErrorMask.GX_NOMASK,prmDoc)
                ,new CursorDef("T004320", "SELECT DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC FROM T0021 WHERE DocNro = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T004321", "SELECT DocNro, CmtNroSequ FROM T0094 WHERE DocNro = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T004322", "SELECT DocNro, DvoNroVolu FROM T0050 WHERE DocNro = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T004323", "SELECT DocNro, UndCod, DoeNroSequ FROM T0049 WHERE DocNro = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T004324", "SELECT DocNro, CmdCodSist FROM T0044 WHERE DocNro = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T004325", "SELECT DocNro, DntNroSequ FROM T0042 WHERE DocNro = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T004326", "SELECT DocNro, DavNroSeq FROM T0036 WHERE DocNro = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T004327", "SELECT DocNro, EdiNro FROM T0035 WHERE DocNro = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T004328", "SELECT DocNro, PlrTip, PlrNro FROM T0033 WHERE DocNro = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T004329", "SELECT DocNro, ResNroSeq FROM Abt020 WHERE DocNro = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T004330", "SELECT DocNro, DpcNroSeq FROM T0029 WHERE DocNro = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T004331", "SELECT DocNro, DonNroSeq FROM T0015 WHERE DocNro = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T004332", "SELECT DocNro, DauNroSequ FROM T0039 WHERE DocNro = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T004333", "SELECT DocNro FROM T0008 ORDER BY DocNro",true, GxErrorMask.GX_NOMASK, false, this,prmNone,1,0,true,false )
                ,new CursorDef("T004334", "SELECT DocNro, DviNroItem, DviNroVinc, DviTipArqu, DviNomArqu, DviDesVinc, DviCampo1L, DviNroRepo FROM T0062 WHERE DocNro = @DocNro AND DviNroItem = @DviNroItem AND DviNroVinc = @DviNroVinc ORDER BY DocNro, DviNroItem, DviNroVinc",true, GxErrorMask.GX_NOMASK, false, this,prmVin,1,0,true,false )
                ,new CursorDef("T004337", "SELECT RddDscURL FROM T0105 WHERE RddNroSequ = @DviNroRepo",true, GxErrorMask.GX_NOMASK, false, this,prmRep,1,0,true,false )
                ,new CursorDef("T004340", "SELECT RddDscCami FROM T0105 WHERE RddNroSequ = @DviNroRepo",true, GxErrorMask.GX_NOMASK, false, this,prmRep,1,0,true,false )
                ,new CursorDef("T004341", "SELECT DocNro, DviNroItem, DviNroVinc FROM T0062 WHERE DocNro = @DocNro AND DviNroItem = @DviNroItem AND DviNroVinc = @DviNroVinc",true, GxErrorMask.GX_NOMASK, false, this,prmVin,1,0,true,false )
                ,new CursorDef("T004342", "INSERT INTO T0062(DocNro, DviNroItem, DviNroVinc, DviTipArqu, DviNomArqu, DviDesVinc, DviCampo1L, DviNroRepo) VALUES(@DocNro, @DviNroItem, @DviNroVinc, @DviTipArqu, @DviNomArqu, @DviDesVinc, @DviCampo1L, @DviNroRepo)", GxErrorMask.GX_NOMASK,prmIns)
                ,new CursorDef("T004343", "UPDATE T0062 SET DviTipArqu=@DviTipArqu, DviNomArqu=@DviNomArqu, DviDesVinc=@DviDesVinc, DviCampo1L=@DviCampo1L, DviNroRepo=@DviNroRepo WHERE DocNro = @DocNro AND DviNroItem = @DviNroItem AND DviNroVinc = @DviNroVinc", GxErrorMask.GX_NOMASK,prmUpd)
                ,new CursorDef("T004344", "DELETE FROM T0062 WHERE DocNro = @DocNro AND DviNroItem = @DviNroItem AND DviNroVinc = @DviNroVinc", GxErrorMask.GX_NOMASK,prmVin)
                ,new CursorDef("T004347", "SELECT RddDscURL FROM T0105 WHERE RddNroSequ = @DviNroRepo",true, GxErrorMask.GX_NOMASK, false, this,prmRep,1,0,true,false )
                ,new CursorDef("T004350", "SELECT RddDscCami FROM T0105 WHERE RddNroSequ = @DviNroRepo",true, GxErrorMask.GX_NOMASK, false, this,prmRep,1,0,true,false )
                ,new CursorDef("T004351", "SELECT DocNro, DviNroItem, DviNroVinc FROM T0062 WHERE DocNro = @DocNro and DviNroItem = @DviNroItem ORDER BY DocNro, DviNroItem, DviNroVinc",true, GxErrorMask.GX_NOMASK, false, this,prmItem,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the fetched row of read cursor number cursor into buf, one column per one-slot
      /// array, with columns counted from 1. The write cursors 11 to 13 and 32 to 34 have no case
      /// and leave buf untouched, as does any number not listed.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // Full link row. DviNroItem is read as an int, and the four text columns are read with
            // lengths 10, 250, 250 and 20, the Char sizes given in prmIns. buf[8] gets the null
            // flag of DviNroRepo, column 8, taken after its value is read.
            case 0 :
            case 1 :
            case 28 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((String[]) buf[3])[0] = rslt.getString(4, 10);
               ((String[]) buf[4])[0] = rslt.getString(5, 250);
               ((String[]) buf[5])[0] = rslt.getString(6, 250);
               ((String[]) buf[6])[0] = rslt.getString(7, 20);
               ((int[]) buf[7])[0] = rslt.getInt(8);
               ((bool[]) buf[8])[0] = rslt.wasNull(8);
               return;
            // Repository lookups put the URL or the path as text in buf[0], and in buf[1] whether
            // that column was null.
            case 2 :
            case 3 :
            case 29 :
            case 30 :
            case 35 :
            case 36 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            // Document rows, locked in the case of cursor 10: the key in buf[0] and DocNomApli in
            // buf[1].
            case 4 :
            case 5 :
            case 6 :
            case 10 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Key-only reads: the existence check, next, previous and the full ordered scan.
            case 7 :
            case 8 :
            case 9 :
            case 27 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // The dependent-record checks start here. From T0021 come the document key, an int
            // second column and three short parts.
            case 14 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // Cases 15 and 16, from T0094 and T0050, both read the document key and a second int
            // column.
            case 15 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 16 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // T0049 copy rows: DocNro as an int, and UndCod and DoeNroSequ as shorts.
            case 17 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // From T0044, CmdCodSist is read as text after the key.
            case 18 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Cases 19, 20 and 24 to 26 each read the document key and a short sequence number;
            // cases 21 and 23 read two ints.
            case 19 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 20 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 21 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // From T0033, PlrTip is read as text between the two int columns.
            case 22 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               return;
            case 23 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 24 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 25 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 26 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // Link key check and an item's link list read DocNro and DviNroItem as ints and
            // DviNroVinc as a short. Cursor 37 returns the links in DviNroVinc order within the
            // item.
            case 31 :
            case 37 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
         }
      }
   }
}
