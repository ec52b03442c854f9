/*
 * Defines the SQL cursors that timt080 runs through pr_default and copies their result columns
 * back into the caller's buffers. getCursors first calls cursorDefinitions, which builds the
 * static def array on the first call only. It then wraps each definition in a ForEachCursor for
 * reads or an UpdateCursor for INSERT, UPDATE and DELETE, so an array index is the cursor number a
 * caller passes. After a read cursor fetches a row, getResults is called with that same number and
 * writes each column into slot 0 of the matching buf array. Because def is static, every instance
 * shares one set of definitions.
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
   /// Cursors of timt080, the courses and disciplines a copy (T0049) serves as bibliography (T0074, with the
   /// course's name from T0069 and the discipline's from T0070), numbered as its pr_default.execute calls them:
   /// 0-1 a link by key (locked, plain), 2 18 24 the course, 3 19 25 the discipline, 4-5 the copy by key (locked,
   /// plain), 6 27 the document exists, 7 28 the unit exists, 8 load of the copy, 9 key check, 10-11 next and
   /// previous copy, 12-13 insert and delete of the copy, 14-15 cost centres and volumes that keep a copy from
   /// being deleted, 16 every copy, 17 a link with its names, 20 link key check, 21-23 insert, update and
   /// delete of a link, 26 the copy's links.
   /// </summary>
   public class timt080__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each call returns a new cursor array, but the definitions inside it come from the shared
      /// static def. Indices 12, 13 and 21 to 23 are UpdateCursor because their SQL writes rather
      /// than reads; every other index is a ForEachCursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the array is built: on the first call def is still null, and indexing
         // it would throw.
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
          ,new UpdateCursor(def[12])
          ,new UpdateCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new ForEachCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new UpdateCursor(def[21])
          ,new UpdateCursor(def[22])
          ,new UpdateCursor(def[23])
          ,new ForEachCursor(def[24])
          ,new ForEachCursor(def[25])
          ,new ForEachCursor(def[26])
          ,new ForEachCursor(def[27])
          ,new ForEachCursor(def[28])
         };
      }

      /// <summary>
      /// Shared by all instances and filled once. The position of each CursorDef in it is the
      /// cursor number used in pr_default.execute and in getResults.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the definitions; later calls reuse the same array.
         if ( def == null )
         {
            // Empty parameter list for cursor 16, which reads every copy with no filter.
            Object[] prmNone = new Object[] {};
            // Document key alone, bound by the document existence checks 6 and 27.
            Object[] prmDoc = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            // Unit key alone, bound by the unit existence checks 7 and 28.
            Object[] prmUnd = new Object[] {new Object[] {"@UndCod",SqlDbType.SmallInt,3,0}};
            // Three-part key of a copy in T0049, in the order DocNro, UndCod, DoeNroSequ. Cursors
            // 4, 5, 8 to 15 and 26 bind it.
            Object[] prmCopy = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0}};
            // Full five-part key of a link in T0074: the copy key followed by CurCod and DcpNro.
            // Cursors 0, 1, 17, 20 and 23 bind it.
            Object[] prmRule = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@CurCod",SqlDbType.Int,6,0} ,new Object[] {"@DcpNro",SqlDbType.SmallInt,3,0}};
            // Course key, bound by the three course-name lookups 2, 18 and 24.
            Object[] prmCur = new Object[] {new Object[] {"@CurCod",SqlDbType.Int,6,0}};
            // Discipline key (course plus discipline number), bound by lookups 3, 19 and 25.
            Object[] prmDcp = new Object[] {new Object[] {"@CurCod",SqlDbType.Int,6,0} ,new Object[] {"@DcpNro",SqlDbType.SmallInt,3,0}};
            // Follows the column list of the link INSERT (cursor 21), so DceTipBibl sits between
            // the copy key and CurCod.
            Object[] prmIns = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@DceTipBibl",SqlDbType.Char,1,0} ,new Object[] {"@CurCod",SqlDbType.Int,6,0} ,new Object[] {"@DcpNro",SqlDbType.SmallInt,3,0}};
            // For the link UPDATE (cursor 22), this lists the SET value DceTipBibl first and the
            // five key parts after it. That is the order in which they appear in the statement,
            // which differs from prmIns.
            Object[] prmUpd = new Object[] {new Object[] {"@DceTipBibl",SqlDbType.Char,1,0} ,new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@UndCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@DoeNroSequ",SqlDbType.SmallInt,4,0} ,new Object[] {"@CurCod",SqlDbType.Int,6,0} ,new Object[] {"@DcpNro",SqlDbType.SmallInt,3,0}};
            // Index order in this list is the cursor numbering. Cursors 0 and 4 end in FOR UPDATE,
            // so they lock the row they read until the transaction ends. The write statements use
            // the shorter constructor, which has no result handling. Next-copy cursor 10 compares
            // the key part by part: from (10, 2, 5) it returns (10, 2, 6) if that exists.
            // Otherwise it returns the lowest key with DocNro 10 and UndCod above 2, and failing
            // that the first key with DocNro above 10. Cursor 11 mirrors this downward using DESC
            // ordering.
            def = new CursorDef[] {
                 new CursorDef("T003D2", "SELECT DocNro, UndCod, DoeNroSequ, DceTipBibl, CurCod, DcpNro FROM T0074 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND CurCod = @CurCod AND DcpNro = @DcpNro FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmRule,1,0,true,false )
                ,new CursorDef("T003D3", "SELECT DocNro, UndCod, DoeNroSequ, DceTipBibl, CurCod, DcpNro FROM T0074 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND CurCod = @CurCod AND DcpNro = @DcpNro",true, GxErrorMask.GX_NOMASK, false, this,prmRule,1,0,true,false )
                ,new CursorDef("T003D4", "SELECT CurNom FROM T0069 WHERE CurCod = @CurCod",true, GxErrorMask.GX_NOMASK, false, this,prmCur,1,0,true,false )
                ,new CursorDef("T003D5", "SELECT DcpCodAbre, DcpNom FROM T0070 WHERE CurCod = @CurCod AND DcpNro = @DcpNro",true, GxErrorMask.GX_NOMASK, false, this,prmDcp,1,0,true,false )
                ,new CursorDef("T003D6", "SELECT DoeNroSequ, DocNro, UndCod FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmCopy,1,0,true,false )
                ,new CursorDef("T003D7", "SELECT DoeNroSequ, DocNro, UndCod FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prmCopy,1,0,true,false )
                ,new CursorDef("T003D8", "SELECT DocNro FROM T0008 WHERE DocNro = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T003D9", "SELECT UndCod FROM T0048 WHERE UndCod = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prmUnd,1,0,true,false )
                ,new CursorDef("T003D10", "SELECT DoeNroSequ, DocNro, UndCod FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prmCopy,1,0,true,false )
                ,new CursorDef("T003D11", "SELECT DocNro, UndCod, DoeNroSequ FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prmCopy,1,0,true,false )
                ,new CursorDef("T003D12", "SELECT DocNro, UndCod, DoeNroSequ FROM T0049 WHERE (DocNro > @DocNro OR DocNro = @DocNro AND (UndCod > @UndCod OR UndCod = @UndCod AND DoeNroSequ > @DoeNroSequ)) ORDER BY DocNro, UndCod, DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmCopy,1,0,true,false )
                ,new CursorDef("T003D13", "SELECT DocNro, UndCod, DoeNroSequ FROM T0049 WHERE (DocNro < @DocNro OR DocNro = @DocNro AND (UndCod < @UndCod OR UndCod = @UndCod AND DoeNroSequ < @DoeNroSequ)) ORDER BY DocNro DESC, UndCod DESC, DoeNroSequ DESC LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmCopy,1,0,true,false )
                ,new CursorDef("T003D14", "INSERT INTO T0049(DocNro, UndCod, DoeNroSequ) VALUES(@DocNro, @UndCod, @DoeNroSequ)", GxErrorMask.GX_NOMASK,prmCopy)
                ,new CursorDef("T003D15", "DELETE FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ", GxErrorMask.GX_NOMASK,prmCopy)
                ,new CursorDef("T003D16", "SELECT DocNro, UndCod, DoeNroSequ, CctCod FROM T0079 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmCopy,1,0,true,false )
                ,new CursorDef("T003D17", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmCopy,1,0,true,false )
                ,new CursorDef("T003D18", "SELECT DocNro, UndCod, DoeNroSequ FROM T0049 ORDER BY DocNro, UndCod, DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prmNone,1,0,true,false )
                ,new CursorDef("T003D19", "SELECT T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DceTipBibl, T2.CurNom, T3.DcpCodAbre, T3.DcpNom, T1.CurCod, T1.DcpNro FROM ((T0074 T1 INNER JOIN T0069 T2 ON T2.CurCod = T1.CurCod) INNER JOIN T0070 T3 ON T3.CurCod = T1.CurCod AND T3.DcpNro = T1.DcpNro) WHERE T1.DocNro = @DocNro and T1.UndCod = @UndCod and T1.DoeNroSequ = @DoeNroSequ and T1.CurCod = @CurCod and T1.DcpNro = @DcpNro ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.CurCod, T1.DcpNro",true, GxErrorMask.GX_NOMASK, false, this,prmRule,1,0,true,false )
                ,new CursorDef("T003D20", "SELECT CurNom FROM T0069 WHERE CurCod = @CurCod",true, GxErrorMask.GX_NOMASK, false, this,prmCur,1,0,true,false )
                ,new CursorDef("T003D21", "SELECT DcpCodAbre, DcpNom FROM T0070 WHERE CurCod = @CurCod AND DcpNro = @DcpNro",true, GxErrorMask.GX_NOMASK, false, this,prmDcp,1,0,true,false )
                ,new CursorDef("T003D22", "SELECT DocNro, UndCod, DoeNroSequ, CurCod, DcpNro FROM T0074 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND CurCod = @CurCod AND DcpNro = @DcpNro",true, GxErrorMask.GX_NOMASK, false, this,prmRule,1,0,true,false )
                ,new CursorDef("T003D23", "INSERT INTO T0074(DocNro, UndCod, DoeNroSequ, DceTipBibl, CurCod, DcpNro) VALUES(@DocNro, @UndCod, @DoeNroSequ, @DceTipBibl, @CurCod, @DcpNro)", GxErrorMask.GX_NOMASK,prmIns)
                ,new CursorDef("T003D24", "UPDATE T0074 SET DceTipBibl=@DceTipBibl WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND CurCod = @CurCod AND DcpNro = @DcpNro", GxErrorMask.GX_NOMASK,prmUpd)
                ,new CursorDef("T003D25", "DELETE FROM T0074 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ AND CurCod = @CurCod AND DcpNro = @DcpNro", GxErrorMask.GX_NOMASK,prmRule)
                ,new CursorDef("T003D26", "SELECT CurNom FROM T0069 WHERE CurCod = @CurCod",true, GxErrorMask.GX_NOMASK, false, this,prmCur,1,0,true,false )
                ,new CursorDef("T003D27", "SELECT DcpCodAbre, DcpNom FROM T0070 WHERE CurCod = @CurCod AND DcpNro = @DcpNro",true, GxErrorMask.GX_NOMASK, false, this,prmDcp,1,0,true,false )
                ,new CursorDef("T003D28", "SELECT DocNro, UndCod, DoeNroSequ, CurCod, DcpNro FROM T0074 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ ORDER BY DocNro, UndCod, DoeNroSequ, CurCod, DcpNro",true, GxErrorMask.GX_NOMASK, false, this,prmCopy,1,0,true,false )
                ,new CursorDef("T003D29", "SELECT DocNro FROM T0008 WHERE DocNro = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prmDoc,1,0,true,false )
                ,new CursorDef("T003D30", "SELECT UndCod FROM T0048 WHERE UndCod = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prmUnd,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the read cursor numbered cursor into buf. Each buf element is a
      /// one-slot array of the column's type, and rslt columns are counted from 1. Cursor numbers
      /// with no case, including the INSERT, UPDATE and DELETE cursors 12, 13 and 21 to 23, fall
      /// out of the switch without touching buf.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // A link read by key, locked or plain: six columns in SELECT order, with DceTipBibl
            // read as text into buf[3].
            case 0 :
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               return;
            // The three course-name lookups share one SQL text and therefore one reading: CurNom
            // goes into buf[0].
            case 2 :
            case 18 :
            case 24 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Discipline lookups put the abbreviated code in buf[0] and the name in buf[1].
            case 3 :
            case 19 :
            case 25 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // These copy reads select DoeNroSequ first. So buf[0] holds the sequence number, and
            // the key's DocNro and UndCod land in buf[1] and buf[2], unlike cursors 9 to 11 and 16
            // below.
            case 4 :
            case 5 :
            case 8 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // Document existence check: the single DocNro column.
            case 6 :
            case 27 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Unit existence check: the single UndCod column.
            case 7 :
            case 28 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               return;
            // Key check, next, previous and full scan all select DocNro, UndCod, DoeNroSequ in key
            // order. The key therefore fills buf[0] to buf[2] in that order.
            case 9 :
            case 10 :
            case 11 :
            case 16 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // Cost-centre check: the copy key plus CctCod, read as text into buf[3]. Its query
            // stops at one row because of LIMIT 1.
            case 14 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               return;
            // Volume check, also limited to one row: the copy key, then DvoNroVolu as an int and
            // DvoNroTomo as a short.
            case 15 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // A link joined to its course and discipline yields nine columns, with the names
            // between the copy key and the rest of the link key, so CurCod and DcpNro arrive last
            // in buf[7] and buf[8]. Both joins are inner, so a link whose course or discipline row
            // is missing returns no row at all.
            case 17 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((int[]) buf[7])[0] = rslt.getInt(8);
               ((short[]) buf[8])[0] = rslt.getShort(9);
               return;
            // Link key check and the copy's link list both return the five key parts in buf[0] to
            // buf[4]. Cursor 26 returns them ordered by CurCod and then DcpNro within the copy.
            case 20 :
            case 26 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
         }
      }
   }
}
