/*
 * Supplies the survey maintenance program with its SQL cursors and with the row reader that goes
 * with them. getCursors first has cursorDefinitions fill the static def array, which is built once
 * and shared by every instance, and then wraps each definition in a cursor object. getResults
 * later copies a fetched row into the caller's buffers. The position of a cursor in the returned
 * array, its index in def and its case number in getResults must all agree, because callers refer
 * to cursors only by that number.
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
   /// Cursors of timt105, the surveys (T0109) and the entities each is addressed to (T0114), numbered as its
   /// pr_default.execute calls them: 0-1 an entity line by key (locked, plain), 2-3 the survey by key (locked,
   /// plain), 4 6 21 the operator exists (T0017), 5 load of the survey, 7 key check, 8-9 next and previous
   /// survey, 10-12 insert, update and delete of a survey, 13-14 its questions and complementary fields that
   /// keep it from being deleted, 15 every survey, 16 load and 17 key check of an entity line, 18-19 insert and
   /// delete of an entity line, 20 the survey's entity lines.
   /// </summary>
   public class timt105__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds a new set of cursor objects on each call over the shared definitions. Only the
      /// INSERT, UPDATE and DELETE statements at positions 10, 11, 12, 18 and 19 are wrapped as
      /// UpdateCursor, and every SELECT is wrapped as ForEachCursor, so moving an entry changes
      /// which statement a caller's index runs.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before def is read; on the first call def is still null, and the indexing
         // below would then fail.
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
          ,new UpdateCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new UpdateCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new UpdateCursor(def[18])
          ,new UpdateCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new ForEachCursor(def[21])
         };
      }

      /// <summary>
      /// Static, so the definitions are built by the first instance that asks and are then reused
      /// by all later instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are built only when def is null, so later calls leave the existing
         // array in place.
         if ( def == null )
         {
            // Each parameter entry gives the parameter name, its SQL type and its size, and each
            // list is shared by every statement with the same key. For example, prmEnt serves all
            // the entity-line statements keyed by survey number and entity code.
            Object[] prmNone = new Object[] {};
            Object[] prmKey = new Object[] {new Object[] {"@EqtNroSequ",SqlDbType.Int,6,0}};
            Object[] prmEnt = new Object[] {new Object[] {"@EqtNroSequ",SqlDbType.Int,6,0} ,new Object[] {"@EqdCodEnti",SqlDbType.VarChar,14,0}};
            Object[] prmUsu = new Object[] {new Object[] {"@UsuCod",SqlDbType.Char,6,0}};
            // The insert list follows the column order of the INSERT statement, from the survey
            // number first through to the operator code last.
            Object[] prmIns = new Object[] {new Object[] {"@EqtNroSequ",SqlDbType.Int,6,0} ,new Object[] {"@EqtDatCria",SqlDbType.Date,8,0} ,new Object[] {"@EqtDscTitu",SqlDbType.VarChar,100,0} ,new Object[] {"@EqtDscObje",SqlDbType.VarChar,4000,0} ,new Object[] {"@EqtDatInic",SqlDbType.Date,8,0} ,new Object[] {"@EqtDatFimP",SqlDbType.Date,8,0} ,new Object[] {"@EqtIndStat",SqlDbType.Char,1,0} ,new Object[] {"@EqtTipIden",SqlDbType.Char,1,0} ,new Object[] {"@EqtTipDisp",SqlDbType.Char,1,0} ,new Object[] {"@EqtQtdResp",SqlDbType.Int,6,0} ,new Object[] {"@EqtDscApre",SqlDbType.VarChar,4000,0} ,new Object[] {"@EqtTipPart",SqlDbType.Char,1,0} ,new Object[] {"@UsuCod",SqlDbType.Char,6,0}};
            // Same fields as the insert list, but the survey number comes last because it appears
            // only in the WHERE clause, after the SET list.
            Object[] prmUpd = new Object[] {new Object[] {"@EqtDatCria",SqlDbType.Date,8,0} ,new Object[] {"@EqtDscTitu",SqlDbType.VarChar,100,0} ,new Object[] {"@EqtDscObje",SqlDbType.VarChar,4000,0} ,new Object[] {"@EqtDatInic",SqlDbType.Date,8,0} ,new Object[] {"@EqtDatFimP",SqlDbType.Date,8,0} ,new Object[] {"@EqtIndStat",SqlDbType.Char,1,0} ,new Object[] {"@EqtTipIden",SqlDbType.Char,1,0} ,new Object[] {"@EqtTipDisp",SqlDbType.Char,1,0} ,new Object[] {"@EqtQtdResp",SqlDbType.Int,6,0} ,new Object[] {"@EqtDscApre",SqlDbType.VarChar,4000,0} ,new Object[] {"@EqtTipPart",SqlDbType.Char,1,0} ,new Object[] {"@UsuCod",SqlDbType.Char,6,0} ,new Object[] {"@EqtNroSequ",SqlDbType.Int,6,0}};
            // Statements 0 and 2 add FOR UPDATE to lock the row they read, while 1 and 3 read the
            // same rows without a lock. The next and previous lookups at positions 8 and 9 use
            // LIMIT 1. With surveys 3, 5 and 8 stored and key 5, statement 8 yields 8 and
            // statement 9, ordered DESC, yields 3. With key 8, statement 8 yields no row.
            def = new CursorDef[] {
                 new CursorDef("T005V2", "SELECT EqtNroSequ, EqdCodEnti FROM T0114 WHERE EqtNroSequ = @EqtNroSequ AND EqdCodEnti = @EqdCodEnti FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmEnt,1,0,true,false )
                ,new CursorDef("T005V3", "SELECT EqtNroSequ, EqdCodEnti FROM T0114 WHERE EqtNroSequ = @EqtNroSequ AND EqdCodEnti = @EqdCodEnti",true, GxErrorMask.GX_NOMASK, false, this,prmEnt,1,0,true,false )
                ,new CursorDef("T005V4", "SELECT EqtNroSequ, EqtDatCria, EqtDscTitu, EqtDscObje, EqtDatInic, EqtDatFimP, EqtIndStat, EqtTipIden, EqtTipDisp, EqtQtdResp, EqtDscApre, EqtTipPart, UsuCod FROM T0109 WHERE EqtNroSequ = @EqtNroSequ FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T005V5", "SELECT EqtNroSequ, EqtDatCria, EqtDscTitu, EqtDscObje, EqtDatInic, EqtDatFimP, EqtIndStat, EqtTipIden, EqtTipDisp, EqtQtdResp, EqtDscApre, EqtTipPart, UsuCod FROM T0109 WHERE EqtNroSequ = @EqtNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T005V6", "SELECT UsuCod FROM T0017 WHERE UsuCod = @UsuCod",true, GxErrorMask.GX_NOMASK, false, this,prmUsu,1,0,true,false )
                ,new CursorDef("T005V7", "SELECT EqtNroSequ, EqtDatCria, EqtDscTitu, EqtDscObje, EqtDatInic, EqtDatFimP, EqtIndStat, EqtTipIden, EqtTipDisp, EqtQtdResp, EqtDscApre, EqtTipPart, UsuCod FROM T0109 WHERE EqtNroSequ = @EqtNroSequ ORDER BY EqtNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T005V8", "SELECT UsuCod FROM T0017 WHERE UsuCod = @UsuCod",true, GxErrorMask.GX_NOMASK, false, this,prmUsu,1,0,true,false )
                ,new CursorDef("T005V9", "SELECT EqtNroSequ FROM T0109 WHERE EqtNroSequ = @EqtNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T005V10", "SELECT EqtNroSequ FROM T0109 WHERE EqtNroSequ > @EqtNroSequ ORDER BY EqtNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T005V11", "SELECT EqtNroSequ FROM T0109 WHERE EqtNroSequ < @EqtNroSequ ORDER BY EqtNroSequ DESC LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T005V12", "INSERT INTO T0109(EqtNroSequ, EqtDatCria, EqtDscTitu, EqtDscObje, EqtDatInic, EqtDatFimP, EqtIndStat, EqtTipIden, EqtTipDisp, EqtQtdResp, EqtDscApre, EqtTipPart, UsuCod) VALUES(@EqtNroSequ, @EqtDatCria, @EqtDscTitu, @EqtDscObje, @EqtDatInic, @EqtDatFimP, @EqtIndStat, @EqtTipIden, @EqtTipDisp, @EqtQtdResp, @EqtDscApre, @EqtTipPart, @UsuCod)", GxErrorMask.GX_NOMASK,prmIns)
                ,new CursorDef("T005V13", "UPDATE T0109 SET EqtDatCria=@EqtDatCria, EqtDscTitu=@EqtDscTitu, EqtDscObje=@EqtDscObje, EqtDatInic=@EqtDatInic, EqtDatFimP=@EqtDatFimP, EqtIndStat=@EqtIndStat, EqtTipIden=@EqtTipIden, EqtTipDisp=@EqtTipDisp, EqtQtdResp=@EqtQtdResp, EqtDscApre=@EqtDscApre, EqtTipPart=@EqtTipPart, UsuCod=@UsuCod WHERE EqtNroSequ = @EqtNroSequ", GxErrorMask.GX_NOMASK,prmUpd)
                ,new CursorDef("T005V14", "DELETE FROM T0109 WHERE EqtNroSequ = @EqtNroSequ", GxErrorMask.GX_NOMASK,prmKey)
                ,new CursorDef("T005V15", "SELECT EqtNroSequ, EqpNroSequ FROM T0111 WHERE EqtNroSequ = @EqtNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T005V16", "SELECT EqtNroSequ, EqcNomCamp FROM T0110 WHERE EqtNroSequ = @EqtNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T005V17", "SELECT EqtNroSequ FROM T0109 ORDER BY EqtNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prmNone,1,0,true,false )
                ,new CursorDef("T005V18", "SELECT EqtNroSequ, EqdCodEnti FROM T0114 WHERE EqtNroSequ = @EqtNroSequ and EqdCodEnti = @EqdCodEnti ORDER BY EqtNroSequ, EqdCodEnti",true, GxErrorMask.GX_NOMASK, false, this,prmEnt,1,0,true,false )
                ,new CursorDef("T005V19", "SELECT EqtNroSequ, EqdCodEnti FROM T0114 WHERE EqtNroSequ = @EqtNroSequ AND EqdCodEnti = @EqdCodEnti",true, GxErrorMask.GX_NOMASK, false, this,prmEnt,1,0,true,false )
                ,new CursorDef("T005V20", "INSERT INTO T0114(EqtNroSequ, EqdCodEnti) VALUES(@EqtNroSequ, @EqdCodEnti)", GxErrorMask.GX_NOMASK,prmEnt)
                ,new CursorDef("T005V21", "DELETE FROM T0114 WHERE EqtNroSequ = @EqtNroSequ AND EqdCodEnti = @EqdCodEnti", GxErrorMask.GX_NOMASK,prmEnt)
                ,new CursorDef("T005V22", "SELECT EqtNroSequ, EqdCodEnti FROM T0114 WHERE EqtNroSequ = @EqtNroSequ ORDER BY EqtNroSequ, EqdCodEnti",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1,0,true,false )
                ,new CursorDef("T005V23", "SELECT UsuCod FROM T0017 WHERE UsuCod = @UsuCod",true, GxErrorMask.GX_NOMASK, false, this,prmUsu,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Column numbers are 1-based. Each buf entry is a one-element array, so writing to its slot
      /// 0 hands the value back to the caller. Cursors with no case here, namely the update
      /// cursors, write nothing.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // These cursors all return the same two columns, the survey number and the entity
            // code, so they share one reader.
            case 0 :
            case 1 :
            case 16 :
            case 17 :
            case 20 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // The reader maps 13 columns onto 16 buffers. Columns 4, 6 and 11 can be null, so each
            // has a wasNull flag placed right after its value. This shifts every later buffer
            // index: column 6 goes to buf[6] with its flag in buf[7], column 7 goes to buf[8], and
            // column 13 (UsuCod) ends in buf[15].
            case 2 :
            case 3 :
            case 5 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               ((DateTime[]) buf[5])[0] = rslt.getGXDate(5);
               ((DateTime[]) buf[6])[0] = rslt.getGXDate(6);
               ((bool[]) buf[7])[0] = rslt.wasNull(6);
               ((String[]) buf[8])[0] = rslt.getString(7, 1);
               ((String[]) buf[9])[0] = rslt.getString(8, 1);
               ((String[]) buf[10])[0] = rslt.getString(9, 1);
               ((int[]) buf[11])[0] = rslt.getInt(10);
               ((String[]) buf[12])[0] = rslt.getVarchar(11);
               ((bool[]) buf[13])[0] = rslt.wasNull(11);
               ((String[]) buf[14])[0] = rslt.getString(12, 1);
               ((String[]) buf[15])[0] = rslt.getString(13, 6);
               return;
            // The operator lookups return only the operator code, read as a 6-character string to
            // match the Char(6) parameter.
            case 4 :
            case 6 :
            case 21 :
               ((String[]) buf[0])[0] = rslt.getString(1, 6);
               return;
            // Key-only reads cover the key check, next, previous and every-survey cursors, so one
            // int buffer is enough.
            case 7 :
            case 8 :
            case 9 :
            case 15 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // A question row that blocks deletion. Its second column is read as a short, not an
            // int.
            case 13 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // A complementary field row that blocks deletion, read as the survey number and the
            // field name.
            case 14 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
         }
      }
   }
}
