/*
 * Maps the one parameters row of table cpt005 to and from the screen's buffers through ten SQL
 * statements. cursorDefinitions builds those statements once into a static array that every
 * instance shares. getCursors wraps each definition in a cursor object at the same index: reads
 * for 0 to 5 and 9, writes for 6 to 8. Each statement names its values with :Name markers, and
 * their ParDef entries come in the order the markers appear. getResults copies a fetched row into
 * the caller's one-element arrays, adding a flag slot after each of the six nullable columns, so a
 * full row fills 69 slots from 63 columns.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of timt032, the library parameters (cpt005, one row whose key ParCod is 1), numbered
   /// as its code opens them: 0 the row by key, locked; 1 by key; 2 load; 3 key exists; 4 and 5 every key
   /// in ascending and descending order (next and previous); 6 insert; 7 update; 8 delete; 9 every key
   /// (the scan). Columns in the order of the screen's buffers and values.
   /// </summary>
   public class timt032__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// A new cursor array is made on each call, but the definitions inside it come from the
      /// static def array. The array index is the cursor number the screen uses to open, fetch and
      /// close; for example, CloseOpenCursors closes 1 and then 0.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // This has to run before the array below is built, because on the first call def is still
         // null and def[0] would fail.
         cursorDefinitions();
         // The order here must match the order of def. Reads are wrapped as ForEachCursor, while
         // the INSERT, UPDATE and DELETE at 6, 7 and 8 are wrapped as UpdateCursor. Those three
         // return no rows and so have no case in getResults.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         };
      }

      /// <summary>
      /// Because def is static, the first instance that asks for cursors fills it and every later
      /// instance in the process reuses the same definitions.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Each parameter list is built just before the definition array that refers to it, and all
      /// of it sits inside the null check, so none of it is rebuilt later.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The definitions are built only once; on later calls this block is skipped and the
         // earlier array is kept.
         if ( def == null )
         {
            // Cursor 0 binds the single key to :ParCod as a 16-bit integer of 4 digits, which
            // matches getShort reading the key column back.
            Object[] prmT003V2;
            prmT003V2 = new Object[] {
            new ParDef("ParCod",GXType.Int16,4,0)
            };
            // Cursor 1 binds the same one key, but its statement has no FOR UPDATE, so reading the
            // row through it takes no row lock.
            Object[] prmT003V3;
            prmT003V3 = new Object[] {
            new ParDef("ParCod",GXType.Int16,4,0)
            };
            // Cursor 2 also takes only the key. Its ORDER BY sits on an equality with that key, so
            // it orders at most the rows having that one value.
            Object[] prmT003V4;
            prmT003V4 = new Object[] {
            new ParDef("ParCod",GXType.Int16,4,0)
            };
            // Cursor 3 only checks for presence: with key 1 it returns one row holding 1 if the
            // row exists, and no row otherwise.
            Object[] prmT003V5;
            prmT003V5 = new Object[] {
            new ParDef("ParCod",GXType.Int16,4,0)
            };
            // Cursor 4's list is empty because its statement has no WHERE, so it returns every key
            // in the table in ascending order.
            Object[] prmT003V6;
            prmT003V6 = new Object[] {

            };
            // Cursor 5 likewise has no WHERE and returns every key, in descending order, so its
            // first row is the largest key.
            Object[] prmT003V7;
            prmT003V7 = new Object[] {

            };
            // The INSERT values follow the statement's column list, with ParCod first. Types
            // follow the column kinds: Int16 with 4 digits, Int32 with 8, Int64 with 10, VarChar
            // up to 100, and ParDatInic as an 8-position DateTime. Six entries are marked Nullable
            // so they can carry NULL: ParQtdMinu, ParCodTran, ParCodEmpr, ParInd6, ParInd7 and
            // ParInd8. These are the same six columns whose null state getResults reads back.
            Object[] prmT003V8;
            prmT003V8 = new Object[] {
            new ParDef("ParCod",GXType.Int16,4,0) ,
            new ParDef("ParQtdPeri",GXType.Int16,4,0) ,
            new ParDef("ParQtdEdit",GXType.Int32,8,0) ,
            new ParDef("ParQtdLoca",GXType.Int16,4,0) ,
            new ParDef("ParQtdDocu",GXType.Int32,8,0) ,
            new ParDef("ParQtdPala",GXType.Int32,8,0) ,
            new ParDef("ParQtdRemi",GXType.Int32,8,0) ,
            new ParDef("ParQtdUsua",GXType.Int64,10,0) ,
            new ParDef("ParQtdEmpr",GXType.Int64,10,0) ,
            new ParDef("ParIndUsbC",GXType.VarChar,100,0) ,
            new ParDef("ParQtdForn",GXType.Int32,8,0) ,
            new ParDef("ParQtdCate",GXType.Int16,4,0) ,
            new ParDef("ParNroLayo",GXType.Int16,4,0) ,
            new ParDef("ParQtdVias",GXType.Int16,4,0) ,
            new ParDef("ParQtdDiaR",GXType.Int16,4,0) ,
            new ParDef("ParIndSaba",GXType.VarChar,100,0) ,
            new ParDef("ParIndDomi",GXType.VarChar,100,0) ,
            new ParDef("ParIndFeri",GXType.VarChar,100,0) ,
            new ParDef("ParEmpIniP",GXType.Int16,4,0) ,
            new ParDef("ParEmpFimP",GXType.Int16,4,0) ,
            new ParDef("ParFotIniP",GXType.Int16,4,0) ,
            new ParDef("ParFotFimP",GXType.Int16,4,0) ,
            new ParDef("ParNomCida",GXType.VarChar,100,0) ,
            new ParDef("ParNomRepo",GXType.VarChar,100,0) ,
            new ParDef("ParUltSoli",GXType.Int32,8,0) ,
            new ParDef("ParUltPedi",GXType.Int32,8,0) ,
            new ParDef("ParTipForm",GXType.VarChar,100,0) ,
            new ParDef("ParCodUnid",GXType.Int16,4,0) ,
            new ParDef("ParNroUltA",GXType.Int32,8,0) ,
            new ParDef("ParEtcNroU",GXType.Int32,8,0) ,
            new ParDef("ParCampo1L",GXType.VarChar,100,0) ,
            new ParDef("ParValAltu",GXType.Int16,4,0) ,
            new ParDef("ParValLarg",GXType.Int16,4,0) ,
            new ParDef("ParNroVinc",GXType.Int32,8,0) ,
            new ParDef("ParNroCRB",GXType.VarChar,100,0) ,
            new ParDef("ParDesEndE",GXType.VarChar,100,0) ,
            new ParDef("ParIndAute",GXType.VarChar,100,0) ,
            new ParDef("ParCodUsua",GXType.VarChar,100,0) ,
            new ParDef("ParValSenh",GXType.VarChar,100,0) ,
            new ParDef("ParFoneRes",GXType.VarChar,100,0) ,
            new ParDef("ParIndLogi",GXType.VarChar,100,0) ,
            new ParDef("ParInd1",GXType.VarChar,100,0) ,
            new ParDef("ParInd2",GXType.VarChar,100,0) ,
            new ParDef("ParInd3",GXType.VarChar,100,0) ,
            new ParDef("ParQtdAces",GXType.Int32,8,0) ,
            new ParDef("ParNroLeit",GXType.Int64,10,0) ,
            new ParDef("ParTipVeri",GXType.VarChar,100,0) ,
            new ParDef("ParInd4",GXType.VarChar,100,0) ,
            new ParDef("ParInd5",GXType.VarChar,100,0) ,
            new ParDef("ParIndNume",GXType.VarChar,100,0) ,
            new ParDef("ParDatInic",GXType.DateTime,8,0) ,
            new ParDef("ParNroEtbS",GXType.Int32,8,0) ,
            new ParDef("ParQtdLinA",GXType.Int16,4,0) ,
            new ParDef("ParQtdMinu",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("ParCodTran",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("ParCodEmpr",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("ParInd6",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("ParInd7",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("ParInd8",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("ParInd10",GXType.VarChar,100,0) ,
            new ParDef("ParInd9",GXType.VarChar,100,0) ,
            new ParDef("ParInd11",GXType.VarChar,100,0) ,
            new ParDef("ParNroInfo",GXType.Int64,10,0)
            };
            // The UPDATE values cover the same columns as the INSERT except the key, with ParCod
            // moved to the end because its marker is in the WHERE after the SET list. The key is
            // only used to find the row and is never changed by the update.
            Object[] prmT003V9;
            prmT003V9 = new Object[] {
            new ParDef("ParQtdPeri",GXType.Int16,4,0) ,
            new ParDef("ParQtdEdit",GXType.Int32,8,0) ,
            new ParDef("ParQtdLoca",GXType.Int16,4,0) ,
            new ParDef("ParQtdDocu",GXType.Int32,8,0) ,
            new ParDef("ParQtdPala",GXType.Int32,8,0) ,
            new ParDef("ParQtdRemi",GXType.Int32,8,0) ,
            new ParDef("ParQtdUsua",GXType.Int64,10,0) ,
            new ParDef("ParQtdEmpr",GXType.Int64,10,0) ,
            new ParDef("ParIndUsbC",GXType.VarChar,100,0) ,
            new ParDef("ParQtdForn",GXType.Int32,8,0) ,
            new ParDef("ParQtdCate",GXType.Int16,4,0) ,
            new ParDef("ParNroLayo",GXType.Int16,4,0) ,
            new ParDef("ParQtdVias",GXType.Int16,4,0) ,
            new ParDef("ParQtdDiaR",GXType.Int16,4,0) ,
            new ParDef("ParIndSaba",GXType.VarChar,100,0) ,
            new ParDef("ParIndDomi",GXType.VarChar,100,0) ,
            new ParDef("ParIndFeri",GXType.VarChar,100,0) ,
            new ParDef("ParEmpIniP",GXType.Int16,4,0) ,
            new ParDef("ParEmpFimP",GXType.Int16,4,0) ,
            new ParDef("ParFotIniP",GXType.Int16,4,0) ,
            new ParDef("ParFotFimP",GXType.Int16,4,0) ,
            new ParDef("ParNomCida",GXType.VarChar,100,0) ,
            new ParDef("ParNomRepo",GXType.VarChar,100,0) ,
            new ParDef("ParUltSoli",GXType.Int32,8,0) ,
            new ParDef("ParUltPedi",GXType.Int32,8,0) ,
            new ParDef("ParTipForm",GXType.VarChar,100,0) ,
            new ParDef("ParCodUnid",GXType.Int16,4,0) ,
            new ParDef("ParNroUltA",GXType.Int32,8,0) ,
            new ParDef("ParEtcNroU",GXType.Int32,8,0) ,
            new ParDef("ParCampo1L",GXType.VarChar,100,0) ,
            new ParDef("ParValAltu",GXType.Int16,4,0) ,
            new ParDef("ParValLarg",GXType.Int16,4,0) ,
            new ParDef("ParNroVinc",GXType.Int32,8,0) ,
            new ParDef("ParNroCRB",GXType.VarChar,100,0) ,
            new ParDef("ParDesEndE",GXType.VarChar,100,0) ,
            new ParDef("ParIndAute",GXType.VarChar,100,0) ,
            new ParDef("ParCodUsua",GXType.VarChar,100,0) ,
            new ParDef("ParValSenh",GXType.VarChar,100,0) ,
            new ParDef("ParFoneRes",GXType.VarChar,100,0) ,
            new ParDef("ParIndLogi",GXType.VarChar,100,0) ,
            new ParDef("ParInd1",GXType.VarChar,100,0) ,
            new ParDef("ParInd2",GXType.VarChar,100,0) ,
            new ParDef("ParInd3",GXType.VarChar,100,0) ,
            new ParDef("ParQtdAces",GXType.Int32,8,0) ,
            new ParDef("ParNroLeit",GXType.Int64,10,0) ,
            new ParDef("ParTipVeri",GXType.VarChar,100,0) ,
            new ParDef("ParInd4",GXType.VarChar,100,0) ,
            new ParDef("ParInd5",GXType.VarChar,100,0) ,
            new ParDef("ParIndNume",GXType.VarChar,100,0) ,
            new ParDef("ParDatInic",GXType.DateTime,8,0) ,
            new ParDef("ParNroEtbS",GXType.Int32,8,0) ,
            new ParDef("ParQtdLinA",GXType.Int16,4,0) ,
            new ParDef("ParQtdMinu",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("ParCodTran",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("ParCodEmpr",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("ParInd6",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("ParInd7",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("ParInd8",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("ParInd10",GXType.VarChar,100,0) ,
            new ParDef("ParInd9",GXType.VarChar,100,0) ,
            new ParDef("ParInd11",GXType.VarChar,100,0) ,
            new ParDef("ParNroInfo",GXType.Int64,10,0) ,
            new ParDef("ParCod",GXType.Int16,4,0)
            };
            // The DELETE binds only the key, so it removes the row with that ParCod and nothing
            // else.
            Object[] prmT003V10;
            prmT003V10 = new Object[] {
            new ParDef("ParCod",GXType.Int16,4,0)
            };
            // Cursor 9 has no parameters and walks every key in ascending order like cursor 4. Its
            // definition differs from cursor 4's only in the last constructor flag.
            Object[] prmT003V11;
            prmT003V11 = new Object[] {

            };
            // The order of this array fixes the cursor numbers: T003V2 is cursor 0 and so on up to
            // T003V11 as cursor 9. Inserting or removing an entry renumbers every later cursor and
            // the getResults cases that depend on them. Cursors 0 to 2, the INSERT and both value
            // lists name the 63 columns in one order, the same order getResults reads them in.
            // Adding a column means changing all of these together and shifting the buffer indexes
            // that follow it. Cursor 0 ends in FOR UPDATE, so the row it reads stays locked until
            // the transaction ends.
            def= new CursorDef[] {
              new CursorDef("T003V2", "SELECT ParCod, ParQtdPeri, ParQtdEdit, ParQtdLoca, ParQtdDocu, ParQtdPala, ParQtdRemi, ParQtdUsua, ParQtdEmpr, ParIndUsbC, ParQtdForn, ParQtdCate, ParNroLayo, ParQtdVias, ParQtdDiaR, ParIndSaba, ParIndDomi, ParIndFeri, ParEmpIniP, ParEmpFimP, ParFotIniP, ParFotFimP, ParNomCida, ParNomRepo, ParUltSoli, ParUltPedi, ParTipForm, ParCodUnid, ParNroUltA, ParEtcNroU, ParCampo1L, ParValAltu, ParValLarg, ParNroVinc, ParNroCRB, ParDesEndE, ParIndAute, ParCodUsua, ParValSenh, ParFoneRes, ParIndLogi, ParInd1, ParInd2, ParInd3, ParQtdAces, ParNroLeit, ParTipVeri, ParInd4, ParInd5, ParIndNume, ParDatInic, ParNroEtbS, ParQtdLinA, ParQtdMinu, ParCodTran, ParCodEmpr, ParInd6, ParInd7, ParInd8, ParInd10, ParInd9, ParInd11, ParNroInfo FROM cpt005 WHERE ParCod = :ParCod FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmT003V2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003V3", "SELECT ParCod, ParQtdPeri, ParQtdEdit, ParQtdLoca, ParQtdDocu, ParQtdPala, ParQtdRemi, ParQtdUsua, ParQtdEmpr, ParIndUsbC, ParQtdForn, ParQtdCate, ParNroLayo, ParQtdVias, ParQtdDiaR, ParIndSaba, ParIndDomi, ParIndFeri, ParEmpIniP, ParEmpFimP, ParFotIniP, ParFotFimP, ParNomCida, ParNomRepo, ParUltSoli, ParUltPedi, ParTipForm, ParCodUnid, ParNroUltA, ParEtcNroU, ParCampo1L, ParValAltu, ParValLarg, ParNroVinc, ParNroCRB, ParDesEndE, ParIndAute, ParCodUsua, ParValSenh, ParFoneRes, ParIndLogi, ParInd1, ParInd2, ParInd3, ParQtdAces, ParNroLeit, ParTipVeri, ParInd4, ParInd5, ParIndNume, ParDatInic, ParNroEtbS, ParQtdLinA, ParQtdMinu, ParCodTran, ParCodEmpr, ParInd6, ParInd7, ParInd8, ParInd10, ParInd9, ParInd11, ParNroInfo FROM cpt005 WHERE ParCod = :ParCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT003V3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003V4", "SELECT ParCod, ParQtdPeri, ParQtdEdit, ParQtdLoca, ParQtdDocu, ParQtdPala, ParQtdRemi, ParQtdUsua, ParQtdEmpr, ParIndUsbC, ParQtdForn, ParQtdCate, ParNroLayo, ParQtdVias, ParQtdDiaR, ParIndSaba, ParIndDomi, ParIndFeri, ParEmpIniP, ParEmpFimP, ParFotIniP, ParFotFimP, ParNomCida, ParNomRepo, ParUltSoli, ParUltPedi, ParTipForm, ParCodUnid, ParNroUltA, ParEtcNroU, ParCampo1L, ParValAltu, ParValLarg, ParNroVinc, ParNroCRB, ParDesEndE, ParIndAute, ParCodUsua, ParValSenh, ParFoneRes, ParIndLogi, ParInd1, ParInd2, ParInd3, ParQtdAces, ParNroLeit, ParTipVeri, ParInd4, ParInd5, ParIndNume, ParDatInic, ParNroEtbS, ParQtdLinA, ParQtdMinu, ParCodTran, ParCodEmpr, ParInd6, ParInd7, ParInd8, ParInd10, ParInd9, ParInd11, ParNroInfo FROM cpt005 WHERE ParCod = :ParCod ORDER BY ParCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT003V4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003V5", "SELECT ParCod FROM cpt005 WHERE ParCod = :ParCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT003V5,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003V6", "SELECT ParCod FROM cpt005 ORDER BY ParCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT003V6,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003V7", "SELECT ParCod FROM cpt005 ORDER BY ParCod DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT003V7,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T003V8", "INSERT INTO cpt005(ParCod, ParQtdPeri, ParQtdEdit, ParQtdLoca, ParQtdDocu, ParQtdPala, ParQtdRemi, ParQtdUsua, ParQtdEmpr, ParIndUsbC, ParQtdForn, ParQtdCate, ParNroLayo, ParQtdVias, ParQtdDiaR, ParIndSaba, ParIndDomi, ParIndFeri, ParEmpIniP, ParEmpFimP, ParFotIniP, ParFotFimP, ParNomCida, ParNomRepo, ParUltSoli, ParUltPedi, ParTipForm, ParCodUnid, ParNroUltA, ParEtcNroU, ParCampo1L, ParValAltu, ParValLarg, ParNroVinc, ParNroCRB, ParDesEndE, ParIndAute, ParCodUsua, ParValSenh, ParFoneRes, ParIndLogi, ParInd1, ParInd2, ParInd3, ParQtdAces, ParNroLeit, ParTipVeri, ParInd4, ParInd5, ParIndNume, ParDatInic, ParNroEtbS, ParQtdLinA, ParQtdMinu, ParCodTran, ParCodEmpr, ParInd6, ParInd7, ParInd8, ParInd10, ParInd9, ParInd11, ParNroInfo) VALUES(:ParCod, :ParQtdPeri, :ParQtdEdit, :ParQtdLoca, :ParQtdDocu, :ParQtdPala, :ParQtdRemi, :ParQtdUsua, :ParQtdEmpr, :ParIndUsbC, :ParQtdForn, :ParQtdCate, :ParNroLayo, :ParQtdVias, :ParQtdDiaR, :ParIndSaba, :ParIndDomi, :ParIndFeri, :ParEmpIniP, :ParEmpFimP, :ParFotIniP, :ParFotFimP, :ParNomCida, :ParNomRepo, :ParUltSoli, :ParUltPedi, :ParTipForm, :ParCodUnid, :ParNroUltA, :ParEtcNroU, :ParCampo1L, :ParValAltu, :ParValLarg, :ParNroVinc, :ParNroCRB, :ParDesEndE, :ParIndAute, :ParCodUsua, :ParValSenh, :ParFoneRes, :ParIndLogi, :ParInd1, :ParInd2, :ParInd3, :ParQtdAces, :ParNroLeit, :ParTipVeri, :ParInd4, :ParInd5, :ParIndNume, :ParDatInic, :ParNroEtbS, :ParQtdLinA, :ParQtdMinu, :ParCodTran, :ParCodEmpr, :ParInd6, :ParInd7, :ParInd8, :ParInd10, :ParInd9, :ParInd11, :ParNroInfo)", GxErrorMask.GX_NOMASK,prmT003V8)
             ,new CursorDef("T003V9", "UPDATE cpt005 SET ParQtdPeri=:ParQtdPeri, ParQtdEdit=:ParQtdEdit, ParQtdLoca=:ParQtdLoca, ParQtdDocu=:ParQtdDocu, ParQtdPala=:ParQtdPala, ParQtdRemi=:ParQtdRemi, ParQtdUsua=:ParQtdUsua, ParQtdEmpr=:ParQtdEmpr, ParIndUsbC=:ParIndUsbC, ParQtdForn=:ParQtdForn, ParQtdCate=:ParQtdCate, ParNroLayo=:ParNroLayo, ParQtdVias=:ParQtdVias, ParQtdDiaR=:ParQtdDiaR, ParIndSaba=:ParIndSaba, ParIndDomi=:ParIndDomi, ParIndFeri=:ParIndFeri, ParEmpIniP=:ParEmpIniP, ParEmpFimP=:ParEmpFimP, ParFotIniP=:ParFotIniP, ParFotFimP=:ParFotFimP, ParNomCida=:ParNomCida, ParNomRepo=:ParNomRepo, ParUltSoli=:ParUltSoli, ParUltPedi=:ParUltPedi, ParTipForm=:ParTipForm, ParCodUnid=:ParCodUnid, ParNroUltA=:ParNroUltA, ParEtcNroU=:ParEtcNroU, ParCampo1L=:ParCampo1L, ParValAltu=:ParValAltu, ParValLarg=:ParValLarg, ParNroVinc=:ParNroVinc, ParNroCRB=:ParNroCRB, ParDesEndE=:ParDesEndE, ParIndAute=:ParIndAute, ParCodUsua=:ParCodUsua, ParValSenh=:ParValSenh, ParFoneRes=:ParFoneRes, ParIndLogi=:ParIndLogi, ParInd1=:ParInd1, ParInd2=:ParInd2, ParInd3=:ParInd3, ParQtdAces=:ParQtdAces, ParNroLeit=:ParNroLeit, ParTipVeri=:ParTipVeri, ParInd4=:ParInd4, ParInd5=:ParInd5, ParIndNume=:ParIndNume, ParDatInic=:ParDatInic, ParNroEtbS=:ParNroEtbS, ParQtdLinA=:ParQtdLinA, ParQtdMinu=:ParQtdMinu, ParCodTran=:ParCodTran, ParCodEmpr=:ParCodEmpr, ParInd6=:ParInd6, ParInd7=:ParInd7, ParInd8=:ParInd8, ParInd10=:ParInd10, ParInd9=:ParInd9, ParInd11=:ParInd11, ParNroInfo=:ParNroInfo  WHERE ParCod = :ParCod", GxErrorMask.GX_NOMASK,prmT003V9)
             ,new CursorDef("T003V10", "DELETE FROM cpt005  WHERE ParCod = :ParCod", GxErrorMask.GX_NOMASK,prmT003V10)
             ,new CursorDef("T003V11", "SELECT ParCod FROM cpt005 ORDER BY ParCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT003V11,1, GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      /// <summary>
      /// This is called for a fetched row, identified by its cursor number. buf holds one array per
      /// value, each one element long; the value is written to element 0 so the caller sees it
      /// through the array it passed in. Column numbers given to rslt start at 1, while buffer
      /// indexes start at 0.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Only read cursors that return rows have a case. For 6, 7, 8 or any other number nothing
         // matches and the buffers keep their previous contents.
         switch ( cursor )
         {
               // Up to column 53, buf[i] gets column i+1; for example, column 16, ParIndSaba, goes
               // to buf[15]. From column 54, each of the six nullable columns takes two slots: its
               // value, then the wasNull flag for the same column. Column 54, ParQtdMinu, goes to
               // buf[53] with its flag in buf[54], and column 59, ParInd8, goes to buf[63] with
               // its flag in buf[64]. The last four columns land six slots later than in the first
               // part, so column 63, ParNroInfo, ends in buf[68]. Each cast needs the caller's
               // array to have exactly that element type.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  ((long[]) buf[8])[0] = rslt.getLong(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((int[]) buf[10])[0] = rslt.getInt(11);
                  ((short[]) buf[11])[0] = rslt.getShort(12);
                  ((short[]) buf[12])[0] = rslt.getShort(13);
                  ((short[]) buf[13])[0] = rslt.getShort(14);
                  ((short[]) buf[14])[0] = rslt.getShort(15);
                  ((string[]) buf[15])[0] = rslt.getVarchar(16);
                  ((string[]) buf[16])[0] = rslt.getVarchar(17);
                  ((string[]) buf[17])[0] = rslt.getVarchar(18);
                  ((short[]) buf[18])[0] = rslt.getShort(19);
                  ((short[]) buf[19])[0] = rslt.getShort(20);
                  ((short[]) buf[20])[0] = rslt.getShort(21);
                  ((short[]) buf[21])[0] = rslt.getShort(22);
                  ((string[]) buf[22])[0] = rslt.getVarchar(23);
                  ((string[]) buf[23])[0] = rslt.getVarchar(24);
                  ((int[]) buf[24])[0] = rslt.getInt(25);
                  ((int[]) buf[25])[0] = rslt.getInt(26);
                  ((string[]) buf[26])[0] = rslt.getVarchar(27);
                  ((short[]) buf[27])[0] = rslt.getShort(28);
                  ((int[]) buf[28])[0] = rslt.getInt(29);
                  ((int[]) buf[29])[0] = rslt.getInt(30);
                  ((string[]) buf[30])[0] = rslt.getVarchar(31);
                  ((short[]) buf[31])[0] = rslt.getShort(32);
                  ((short[]) buf[32])[0] = rslt.getShort(33);
                  ((int[]) buf[33])[0] = rslt.getInt(34);
                  ((string[]) buf[34])[0] = rslt.getVarchar(35);
                  ((string[]) buf[35])[0] = rslt.getVarchar(36);
                  ((string[]) buf[36])[0] = rslt.getVarchar(37);
                  ((string[]) buf[37])[0] = rslt.getVarchar(38);
                  ((string[]) buf[38])[0] = rslt.getVarchar(39);
                  ((string[]) buf[39])[0] = rslt.getVarchar(40);
                  ((string[]) buf[40])[0] = rslt.getVarchar(41);
                  ((string[]) buf[41])[0] = rslt.getVarchar(42);
                  ((string[]) buf[42])[0] = rslt.getVarchar(43);
                  ((string[]) buf[43])[0] = rslt.getVarchar(44);
                  ((int[]) buf[44])[0] = rslt.getInt(45);
                  ((long[]) buf[45])[0] = rslt.getLong(46);
                  ((string[]) buf[46])[0] = rslt.getVarchar(47);
                  ((string[]) buf[47])[0] = rslt.getVarchar(48);
                  ((string[]) buf[48])[0] = rslt.getVarchar(49);
                  ((string[]) buf[49])[0] = rslt.getVarchar(50);
                  ((DateTime[]) buf[50])[0] = rslt.getGXDateTime(51);
                  ((int[]) buf[51])[0] = rslt.getInt(52);
                  ((short[]) buf[52])[0] = rslt.getShort(53);
                  ((short[]) buf[53])[0] = rslt.getShort(54);
                  ((bool[]) buf[54])[0] = rslt.wasNull(54);
                  ((short[]) buf[55])[0] = rslt.getShort(55);
                  ((bool[]) buf[56])[0] = rslt.wasNull(55);
                  ((short[]) buf[57])[0] = rslt.getShort(56);
                  ((bool[]) buf[58])[0] = rslt.wasNull(56);
                  ((string[]) buf[59])[0] = rslt.getVarchar(57);
                  ((bool[]) buf[60])[0] = rslt.wasNull(57);
                  ((string[]) buf[61])[0] = rslt.getVarchar(58);
                  ((bool[]) buf[62])[0] = rslt.wasNull(58);
                  ((string[]) buf[63])[0] = rslt.getVarchar(59);
                  ((bool[]) buf[64])[0] = rslt.wasNull(59);
                  ((string[]) buf[65])[0] = rslt.getVarchar(60);
                  ((string[]) buf[66])[0] = rslt.getVarchar(61);
                  ((string[]) buf[67])[0] = rslt.getVarchar(62);
                  ((long[]) buf[68])[0] = rslt.getLong(63);
                  // Each case returns at once, so one call fills only the buffers of the cursor
                  // that was asked for.
                  return;
               // Cursor 1 fills the same 69 slots in the same layout as cursor 0, because its
               // column list is identical. Only the lock differs, so these two cases must always
               // change together.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  ((long[]) buf[8])[0] = rslt.getLong(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((int[]) buf[10])[0] = rslt.getInt(11);
                  ((short[]) buf[11])[0] = rslt.getShort(12);
                  ((short[]) buf[12])[0] = rslt.getShort(13);
                  ((short[]) buf[13])[0] = rslt.getShort(14);
                  ((short[]) buf[14])[0] = rslt.getShort(15);
                  ((string[]) buf[15])[0] = rslt.getVarchar(16);
                  ((string[]) buf[16])[0] = rslt.getVarchar(17);
                  ((string[]) buf[17])[0] = rslt.getVarchar(18);
                  ((short[]) buf[18])[0] = rslt.getShort(19);
                  ((short[]) buf[19])[0] = rslt.getShort(20);
                  ((short[]) buf[20])[0] = rslt.getShort(21);
                  ((short[]) buf[21])[0] = rslt.getShort(22);
                  ((string[]) buf[22])[0] = rslt.getVarchar(23);
                  ((string[]) buf[23])[0] = rslt.getVarchar(24);
                  ((int[]) buf[24])[0] = rslt.getInt(25);
                  ((int[]) buf[25])[0] = rslt.getInt(26);
                  ((string[]) buf[26])[0] = rslt.getVarchar(27);
                  ((short[]) buf[27])[0] = rslt.getShort(28);
                  ((int[]) buf[28])[0] = rslt.getInt(29);
                  ((int[]) buf[29])[0] = rslt.getInt(30);
                  ((string[]) buf[30])[0] = rslt.getVarchar(31);
                  ((short[]) buf[31])[0] = rslt.getShort(32);
                  ((short[]) buf[32])[0] = rslt.getShort(33);
                  ((int[]) buf[33])[0] = rslt.getInt(34);
                  ((string[]) buf[34])[0] = rslt.getVarchar(35);
                  ((string[]) buf[35])[0] = rslt.getVarchar(36);
                  ((string[]) buf[36])[0] = rslt.getVarchar(37);
                  ((string[]) buf[37])[0] = rslt.getVarchar(38);
                  ((string[]) buf[38])[0] = rslt.getVarchar(39);
                  ((string[]) buf[39])[0] = rslt.getVarchar(40);
                  ((string[]) buf[40])[0] = rslt.getVarchar(41);
                  ((string[]) buf[41])[0] = rslt.getVarchar(42);
                  ((string[]) buf[42])[0] = rslt.getVarchar(43);
                  ((string[]) buf[43])[0] = rslt.getVarchar(44);
                  ((int[]) buf[44])[0] = rslt.getInt(45);
                  ((long[]) buf[45])[0] = rslt.getLong(46);
                  ((string[]) buf[46])[0] = rslt.getVarchar(47);
                  ((string[]) buf[47])[0] = rslt.getVarchar(48);
                  ((string[]) buf[48])[0] = rslt.getVarchar(49);
                  ((string[]) buf[49])[0] = rslt.getVarchar(50);
                  ((DateTime[]) buf[50])[0] = rslt.getGXDateTime(51);
                  ((int[]) buf[51])[0] = rslt.getInt(52);
                  ((short[]) buf[52])[0] = rslt.getShort(53);
                  ((short[]) buf[53])[0] = rslt.getShort(54);
                  ((bool[]) buf[54])[0] = rslt.wasNull(54);
                  ((short[]) buf[55])[0] = rslt.getShort(55);
                  ((bool[]) buf[56])[0] = rslt.wasNull(55);
                  ((short[]) buf[57])[0] = rslt.getShort(56);
                  ((bool[]) buf[58])[0] = rslt.wasNull(56);
                  ((string[]) buf[59])[0] = rslt.getVarchar(57);
                  ((bool[]) buf[60])[0] = rslt.wasNull(57);
                  ((string[]) buf[61])[0] = rslt.getVarchar(58);
                  ((bool[]) buf[62])[0] = rslt.wasNull(58);
                  ((string[]) buf[63])[0] = rslt.getVarchar(59);
                  ((bool[]) buf[64])[0] = rslt.wasNull(59);
                  ((string[]) buf[65])[0] = rslt.getVarchar(60);
                  ((string[]) buf[66])[0] = rslt.getVarchar(61);
                  ((string[]) buf[67])[0] = rslt.getVarchar(62);
                  ((long[]) buf[68])[0] = rslt.getLong(63);
                  // The flag slots let the caller tell a NULL in a nullable column apart from
                  // whatever value getShort or getVarchar returned for it.
                  return;
               // Cursor 2 uses the same layout again. Changing the column list of any one of
               // cursors 0 to 2 without the others would put values in the wrong slots for that
               // cursor.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((int[]) buf[6])[0] = rslt.getInt(7);
                  ((long[]) buf[7])[0] = rslt.getLong(8);
                  ((long[]) buf[8])[0] = rslt.getLong(9);
                  ((string[]) buf[9])[0] = rslt.getVarchar(10);
                  ((int[]) buf[10])[0] = rslt.getInt(11);
                  ((short[]) buf[11])[0] = rslt.getShort(12);
                  ((short[]) buf[12])[0] = rslt.getShort(13);
                  ((short[]) buf[13])[0] = rslt.getShort(14);
                  ((short[]) buf[14])[0] = rslt.getShort(15);
                  ((string[]) buf[15])[0] = rslt.getVarchar(16);
                  ((string[]) buf[16])[0] = rslt.getVarchar(17);
                  ((string[]) buf[17])[0] = rslt.getVarchar(18);
                  ((short[]) buf[18])[0] = rslt.getShort(19);
                  ((short[]) buf[19])[0] = rslt.getShort(20);
                  ((short[]) buf[20])[0] = rslt.getShort(21);
                  ((short[]) buf[21])[0] = rslt.getShort(22);
                  ((string[]) buf[22])[0] = rslt.getVarchar(23);
                  ((string[]) buf[23])[0] = rslt.getVarchar(24);
                  ((int[]) buf[24])[0] = rslt.getInt(25);
                  ((int[]) buf[25])[0] = rslt.getInt(26);
                  ((string[]) buf[26])[0] = rslt.getVarchar(27);
                  ((short[]) buf[27])[0] = rslt.getShort(28);
                  ((int[]) buf[28])[0] = rslt.getInt(29);
                  ((int[]) buf[29])[0] = rslt.getInt(30);
                  ((string[]) buf[30])[0] = rslt.getVarchar(31);
                  ((short[]) buf[31])[0] = rslt.getShort(32);
                  ((short[]) buf[32])[0] = rslt.getShort(33);
                  ((int[]) buf[33])[0] = rslt.getInt(34);
                  ((string[]) buf[34])[0] = rslt.getVarchar(35);
                  ((string[]) buf[35])[0] = rslt.getVarchar(36);
                  ((string[]) buf[36])[0] = rslt.getVarchar(37);
                  ((string[]) buf[37])[0] = rslt.getVarchar(38);
                  ((string[]) buf[38])[0] = rslt.getVarchar(39);
                  ((string[]) buf[39])[0] = rslt.getVarchar(40);
                  ((string[]) buf[40])[0] = rslt.getVarchar(41);
                  ((string[]) buf[41])[0] = rslt.getVarchar(42);
                  ((string[]) buf[42])[0] = rslt.getVarchar(43);
                  ((string[]) buf[43])[0] = rslt.getVarchar(44);
                  ((int[]) buf[44])[0] = rslt.getInt(45);
                  ((long[]) buf[45])[0] = rslt.getLong(46);
                  ((string[]) buf[46])[0] = rslt.getVarchar(47);
                  ((string[]) buf[47])[0] = rslt.getVarchar(48);
                  ((string[]) buf[48])[0] = rslt.getVarchar(49);
                  ((string[]) buf[49])[0] = rslt.getVarchar(50);
                  ((DateTime[]) buf[50])[0] = rslt.getGXDateTime(51);
                  ((int[]) buf[51])[0] = rslt.getInt(52);
                  ((short[]) buf[52])[0] = rslt.getShort(53);
                  ((short[]) buf[53])[0] = rslt.getShort(54);
                  ((bool[]) buf[54])[0] = rslt.wasNull(54);
                  ((short[]) buf[55])[0] = rslt.getShort(55);
                  ((bool[]) buf[56])[0] = rslt.wasNull(55);
                  ((short[]) buf[57])[0] = rslt.getShort(56);
                  ((bool[]) buf[58])[0] = rslt.wasNull(56);
                  ((string[]) buf[59])[0] = rslt.getVarchar(57);
                  ((bool[]) buf[60])[0] = rslt.wasNull(57);
                  ((string[]) buf[61])[0] = rslt.getVarchar(58);
                  ((bool[]) buf[62])[0] = rslt.wasNull(58);
                  ((string[]) buf[63])[0] = rslt.getVarchar(59);
                  ((bool[]) buf[64])[0] = rslt.wasNull(59);
                  ((string[]) buf[65])[0] = rslt.getVarchar(60);
                  ((string[]) buf[66])[0] = rslt.getVarchar(61);
                  ((string[]) buf[67])[0] = rslt.getVarchar(62);
                  ((long[]) buf[68])[0] = rslt.getLong(63);
                  // This is the end of the three full-row layouts; the remaining cases each read a
                  // single column.
                  return;
               // Cursors 3, 4, 5 and 9 select only ParCod, so each fills just buf[0] with the key
               // as a short.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  // For cursor 3, getting here at all means the key exists, because a missing key
                  // returns no row to read.
                  return;
               // Cursor 4 yields keys from the smallest up; with the single row of key 1, the
               // first fetch puts 1 in buf[0].
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Cursor 5 yields the same keys from the largest down, so its first fetch gives the
               // largest key.
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Cursor 9 reads keys in ascending order into the same single slot as cursor 4.
               case 9 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
         }
      }
   }
}
