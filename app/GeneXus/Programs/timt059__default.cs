/*
 * Maps the document-copy table and its lookups onto the GeneXus data layer through three parts: a
 * static table of SQL statements with their parameter lists, a factory that wraps each statement
 * in a cursor object, and a reader that copies one fetched row into buffers the caller supplies.
 * The cursor index ties the three parts together, so entry n of the definitions, entry n of the
 * cursor array and case n of getResults must describe the same statement. The definitions are
 * built on the first getCursors call and kept in a static field after that. The reads cover the
 * copy row, its lookups and navigation between copies. The writes are a single-row insert, update
 * and delete by the three-column key.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of timt059, a document's copies in a unit (T0049, keyed by document, unit and sequence), numbered as
   /// its pr_default.execute calls them: 0-1 a copy by key (locked, plain), 2 24 the document, 3 28 the unit,
   /// 4 11 19 the acquisition type, 5 10 18 the supplier, 6 25 the document type, 7 26 the periodical, 8 27 its
   /// periodicity, 9 the copy with all it refers to, 12 key check, 13-14 next and previous copy, 15-17 insert,
   /// update and delete, 20-22 cost centres, disciplines and volumes that keep a copy from being deleted, 23 scan.
   /// </summary>
   public class timt059__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the cursor list that the data layer indexes by number. cursorDefinitions has to run
      /// first, because each cursor wraps def[n], and def is still null before the first build.
      /// Entries 15 to 17 are UpdateCursor because their statements change rows and return none.
      /// Every other entry is a ForEachCursor over a SELECT. Each call makes a new array and new
      /// cursor objects, but they all wrap the same shared static definitions.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Position in this array is the cursor number. Inserting or moving an entry shifts every
         // later number, and those numbers would then no longer match the def index or the
         // getResults case written for them.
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
         ,new ForEachCursor(def[14])
         ,new UpdateCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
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

         };
      }

      /// <summary>
      /// Statement definitions shared by all instances. The field stays null until the first
      /// cursorDefinitions call fills it, and it is not rebuilt after that.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the parameter lists and statements. Later calls keep the
         // existing array, so a changed statement here takes effect only when the class is loaded
         // anew.
         if ( def == null )
         {
            // Each prmN is the parameter list of def[N], and it names the parameters in the order
            // their placeholders appear in that statement's text. Here DocNro, UndCod and
            // DoeNroSequ follow the WHERE clause of the locking read. The sizes follow the column
            // kinds: DocNro is a 6-digit Int32 and DoeNroSequ a 4-digit Int16, which match the int
            // and short buffers used in getResults.
            Object[] prm0 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)};
            Object[] prm1 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)};
            Object[] prm2 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0)};
            Object[] prm3 = new Object[] {new ParDef("UndCod",GXType.Int16,3,0)};
            Object[] prm4 = new Object[] {new ParDef("TpaCod",GXType.VarChar,3,0)};
            // ForCod is marked Nullable, so a copy can be stored without a supplier. The same flag
            // is set on every ForCod parameter (lists 5, 10, 15, 16 and 18). In getResults, each
            // read of the ForCod column is paired with a wasNull flag.
            Object[] prm5 = new Object[] {new ParDef("ForCod",GXType.Int32,6,0){Nullable=true}};
            Object[] prm6 = new Object[] {new ParDef("TidCod",GXType.VarChar,3,0)};
            // PerNro and PrdCod can be null too. This matches the LEFT JOINs to pet001 and pet016
            // in def[9] and the null flags read for these two columns in cases 2, 7, 9, 24 and 26.
            Object[] prm7 = new Object[] {new ParDef("PerNro",GXType.Int32,6,0){Nullable=true}};
            Object[] prm8 = new Object[] {new ParDef("PrdCod",GXType.Char,3,0){Nullable=true}};
            // The joined read filters on DoeNroSequ first, so its list starts with DoeNroSequ,
            // unlike prm0. The next, previous and scan statements (lists 13, 14 and 23) use the
            // same order.
            Object[] prm9 = new Object[] {new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0)};
            Object[] prm10 = new Object[] {new ParDef("ForCod",GXType.Int32,6,0){Nullable=true}};
            Object[] prm11 = new Object[] {new ParDef("TpaCod",GXType.VarChar,3,0)};
            Object[] prm12 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)};
            Object[] prm13 = new Object[] {new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0)};
            Object[] prm14 = new Object[] {new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0)};
            // Insert parameters follow the INSERT column list, twenty in all. First come the
            // sixteen Doe columns starting with DoeNroSequ, then DocNro, UndCod, TpaCod and
            // ForCod. DoeValor is a 12-digit Number with scale 0.
            Object[] prm15 = new Object[] {new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DoeDatAqui",GXType.Date,8,0) ,new ParDef("DoeDatBaix",GXType.Date,8,0) ,new ParDef("DoeDesMoti",GXType.VarChar,100,0) ,new ParDef("DoeValor",GXType.Number,12,0) ,new ParDef("DoeDesMoed",GXType.VarChar,10,0) ,new ParDef("DoeDesObse",GXType.VarChar,200,0) ,new ParDef("DoeDatLimi",GXType.Date,8,0) ,new ParDef("DoeDatVali",GXType.Date,8,0) ,new ParDef("DoeCodProp",GXType.VarChar,10,0) ,new ParDef("DoeCodCent",GXType.VarChar,10,0) ,new ParDef("DoeQtdReno",GXType.Int16,4,0) ,new ParDef("DoeIndNovo",GXType.VarChar,1,0) ,new ParDef("DoeCampo1L",GXType.VarChar,200,0) ,new ParDef("DoeCodAssi",GXType.VarChar,15,0) ,new ParDef("DoeNroAssi",GXType.Int32,8,0) ,new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("TpaCod",GXType.VarChar,3,0) ,new ParDef("ForCod",GXType.Int32,6,0){Nullable=true}};
            // Update parameters mirror the UPDATE text. The fifteen editable Doe fields, TpaCod
            // and ForCod fill the SET clause, and the three key columns come last for the WHERE
            // clause. The key columns never appear in SET, so this statement cannot change a
            // copy's document, unit or sequence.
            Object[] prm16 = new Object[] {new ParDef("DoeDatAqui",GXType.Date,8,0) ,new ParDef("DoeDatBaix",GXType.Date,8,0) ,new ParDef("DoeDesMoti",GXType.VarChar,100,0) ,new ParDef("DoeValor",GXType.Number,12,0) ,new ParDef("DoeDesMoed",GXType.VarChar,10,0) ,new ParDef("DoeDesObse",GXType.VarChar,200,0) ,new ParDef("DoeDatLimi",GXType.Date,8,0) ,new ParDef("DoeDatVali",GXType.Date,8,0) ,new ParDef("DoeCodProp",GXType.VarChar,10,0) ,new ParDef("DoeCodCent",GXType.VarChar,10,0) ,new ParDef("DoeQtdReno",GXType.Int16,4,0) ,new ParDef("DoeIndNovo",GXType.VarChar,1,0) ,new ParDef("DoeCampo1L",GXType.VarChar,200,0) ,new ParDef("DoeCodAssi",GXType.VarChar,15,0) ,new ParDef("DoeNroAssi",GXType.Int32,8,0) ,new ParDef("TpaCod",GXType.VarChar,3,0) ,new ParDef("ForCod",GXType.Int32,6,0){Nullable=true} ,new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)};
            Object[] prm17 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)};
            Object[] prm18 = new Object[] {new ParDef("ForCod",GXType.Int32,6,0){Nullable=true}};
            Object[] prm19 = new Object[] {new ParDef("TpaCod",GXType.VarChar,3,0)};
            // The three dependent-row checks (20 to 22) share the key order DocNro, UndCod,
            // DoeNroSequ with the delete. Their statements use LIMIT 1, because a single matching
            // row is enough to show the copy is still referenced.
            Object[] prm20 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)};
            Object[] prm21 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)};
            Object[] prm22 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0) ,new ParDef("DoeNroSequ",GXType.Int16,4,0)};
            Object[] prm23 = new Object[] {new ParDef("DoeNroSequ",GXType.Int16,4,0) ,new ParDef("DocNro",GXType.Int32,6,0) ,new ParDef("UndCod",GXType.Int16,3,0)};
            Object[] prm24 = new Object[] {new ParDef("DocNro",GXType.Int32,6,0)};
            Object[] prm25 = new Object[] {new ParDef("TidCod",GXType.VarChar,3,0)};
            Object[] prm26 = new Object[] {new ParDef("PerNro",GXType.Int32,6,0){Nullable=true}};
            Object[] prm27 = new Object[] {new ParDef("PrdCod",GXType.Char,3,0){Nullable=true}};
            Object[] prm28 = new Object[] {new ParDef("UndCod",GXType.Int16,3,0)};
            // The first read carries FOR UPDATE, so the row it returns stays locked for the rest
            // of the transaction. The second is the same read without the lock. In the next and
            // previous reads, DocNro and UndCod are fixed by equality, so the ordering reduces to
            // DoeNroSequ. For example, with sequences 1, 3 and 7 and current sequence 3, def[13]
            // yields 7 first and def[14] yields 1 first. If there is no higher or lower sequence,
            // the read returns no row.
            def = new CursorDef[] {
                 new CursorDef("T00432", "SELECT DoeNroSequ, DoeDatAqui, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, DoeCodAssi, DoeNroAssi, DocNro, UndCod, TpaCod, ForCod FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
                ,new CursorDef("T00433", "SELECT DoeNroSequ, DoeDatAqui, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, DoeCodAssi, DoeNroAssi, DocNro, UndCod, TpaCod, ForCod FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm1,1,0,true,false )
                ,new CursorDef("T00434", "SELECT DocCodAssu, DocQtdVolu, TidCod, PerNro FROM T0008 WHERE DocNro = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm2,1,0,true,false )
                ,new CursorDef("T00435", "SELECT UndNomComp, UndNomSigl FROM T0048 WHERE UndCod = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm3,1,0,true,false )
                ,new CursorDef("T00436", "SELECT TpaDes, TpaDsc FROM T0006 WHERE TpaCod = @TpaCod",true, GxErrorMask.GX_NOMASK, false, this,prm4,1,0,true,false )
                ,new CursorDef("T00437", "SELECT ForNomComp FROM Abt022 WHERE ForCod = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,prm5,1,0,true,false )
                ,new CursorDef("T00438", "SELECT TidDes, TidIndNroT FROM T0001 WHERE TidCod = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm6,1,0,true,false )
                ,new CursorDef("T00439", "SELECT PrdCod, PerDesLong FROM pet001 WHERE PerNro = @PerNro",true, GxErrorMask.GX_NOMASK, false, this,prm7,1,0,true,false )
                ,new CursorDef("T004310", "SELECT PrdDes FROM pet016 WHERE PrdCod = @PrdCod",true, GxErrorMask.GX_NOMASK, false, this,prm8,1,0,true,false )
                ,new CursorDef("T004311", "SELECT T7.PrdCod, TM1.DoeNroSequ, T3.UndNomComp, T2.DocCodAssu, T2.DocQtdVolu, T6.TidDes, T6.TidIndNroT, T7.PerDesLong, T8.PrdDes, T3.UndNomSigl, TM1.DoeDatAqui, T4.TpaDes, T4.TpaDsc, TM1.DoeDatBaix, TM1.DoeDesMoti, TM1.DoeValor, TM1.DoeDesMoed, TM1.DoeDesObse, T5.ForNomComp, TM1.DoeDatLimi, TM1.DoeDatVali, TM1.DoeCodProp, TM1.DoeCodCent, TM1.DoeQtdReno, TM1.DoeIndNovo, TM1.DoeCampo1L, TM1.DoeCodAssi, TM1.DoeNroAssi, TM1.DocNro, TM1.UndCod, TM1.TpaCod, TM1.ForCod, T2.TidCod, T2.PerNro FROM ((((((( T0049 TM1 INNER JOIN T0008 T2 ON T2.DocNro = TM1.DocNro) INNER JOIN T0048 T3 ON T3.UndCod = TM1.UndCod) INNER JOIN T0006 T4 ON T4.TpaCod = TM1.TpaCod) LEFT JOIN Abt022 T5 ON T5.ForCod = TM1.ForCod) INNER JOIN T0001 T6 ON T6.TidCod = T2.TidCod) LEFT JOIN pet001 T7 ON T7.PerNro = T2.PerNro) LEFT JOIN pet016 T8 ON T8.PrdCod = T7.PrdCod) WHERE TM1.DoeNroSequ = @DoeNroSequ and TM1.DocNro = @DocNro and TM1.UndCod = @UndCod ORDER BY TM1.DocNro, TM1.UndCod, TM1.DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm9,1,0,true,false )
                ,new CursorDef("T004312", "SELECT ForNomComp FROM Abt022 WHERE ForCod = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,prm10,1,0,true,false )
                ,new CursorDef("T004313", "SELECT TpaDes, TpaDsc FROM T0006 WHERE TpaCod = @TpaCod",true, GxErrorMask.GX_NOMASK, false, this,prm11,1,0,true,false )
                ,new CursorDef("T004314", "SELECT DocNro, UndCod, DoeNroSequ FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm12,1,0,true,false )
                ,new CursorDef("T004315", "SELECT DoeNroSequ, DocNro, UndCod FROM T0049 WHERE ( DoeNroSequ > @DoeNroSequ) and DocNro = @DocNro and UndCod = @UndCod ORDER BY DocNro, UndCod, DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm13,1,0,true,false )
                ,new CursorDef("T004316", "SELECT DoeNroSequ, DocNro, UndCod FROM T0049 WHERE ( DoeNroSequ < @DoeNroSequ) and DocNro = @DocNro and UndCod = @UndCod ORDER BY DocNro DESC, UndCod DESC, DoeNroSequ DESC",true, GxErrorMask.GX_NOMASK, false, this,prm14,1,0,true,false )
                ,new CursorDef("T004317", "INSERT INTO T0049(DoeNroSequ, DoeDatAqui, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, DoeCodAssi, DoeNroAssi, DocNro, UndCod, TpaCod, ForCod) VALUES(@DoeNroSequ, @DoeDatAqui, @DoeDatBaix, @DoeDesMoti, @DoeValor, @DoeDesMoed, @DoeDesObse, @DoeDatLimi, @DoeDatVali, @DoeCodProp, @DoeCodCent, @DoeQtdReno, @DoeIndNovo, @DoeCampo1L, @DoeCodAssi, @DoeNroAssi, @DocNro, @UndCod, @TpaCod, @ForCod)", GxErrorMask.GX_NOMASK,prm15)
                ,new CursorDef("T004318", "UPDATE T0049 SET DoeDatAqui=@DoeDatAqui, DoeDatBaix=@DoeDatBaix, DoeDesMoti=@DoeDesMoti, DoeValor=@DoeValor, DoeDesMoed=@DoeDesMoed, DoeDesObse=@DoeDesObse, DoeDatLimi=@DoeDatLimi, DoeDatVali=@DoeDatVali, DoeCodProp=@DoeCodProp, DoeCodCent=@DoeCodCent, DoeQtdReno=@DoeQtdReno, DoeIndNovo=@DoeIndNovo, DoeCampo1L=@DoeCampo1L, DoeCodAssi=@DoeCodAssi, DoeNroAssi=@DoeNroAssi, TpaCod=@TpaCod, ForCod=@ForCod WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ", GxErrorMask.GX_NOMASK,prm16)
                ,new CursorDef("T004319", "DELETE FROM T0049 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ", GxErrorMask.GX_NOMASK,prm17)
                ,new CursorDef("T004320", "SELECT ForNomComp FROM Abt022 WHERE ForCod = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,prm18,1,0,true,false )
                ,new CursorDef("T004321", "SELECT TpaDes, TpaDsc FROM T0006 WHERE TpaCod = @TpaCod",true, GxErrorMask.GX_NOMASK, false, this,prm19,1,0,true,false )
                ,new CursorDef("T004322", "SELECT DocNro, UndCod, DoeNroSequ, CctCod FROM T0079 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm20,1,0,true,false )
                ,new CursorDef("T004323", "SELECT DocNro, UndCod, DoeNroSequ, CurCod, DcpNro FROM T0074 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm21,1,0,true,false )
                ,new CursorDef("T004324", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 WHERE DocNro = @DocNro AND UndCod = @UndCod AND DoeNroSequ = @DoeNroSequ LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm22,1,0,true,false )
                ,new CursorDef("T004325", "SELECT DocNro, UndCod, DoeNroSequ FROM T0049 WHERE DoeNroSequ = @DoeNroSequ AND DocNro = @DocNro AND UndCod = @UndCod ORDER BY DocNro, UndCod, DoeNroSequ",true, GxErrorMask.GX_NOMASK, false, this,prm23,1,0,true,false )
                ,new CursorDef("T004326", "SELECT DocCodAssu, DocQtdVolu, TidCod, PerNro FROM T0008 WHERE DocNro = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm24,1,0,true,false )
                ,new CursorDef("T004327", "SELECT TidDes, TidIndNroT FROM T0001 WHERE TidCod = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm25,1,0,true,false )
                ,new CursorDef("T004328", "SELECT PrdCod, PerDesLong FROM pet001 WHERE PerNro = @PerNro",true, GxErrorMask.GX_NOMASK, false, this,prm26,1,0,true,false )
                ,new CursorDef("T004329", "SELECT PrdDes FROM pet016 WHERE PrdCod = @PrdCod",true, GxErrorMask.GX_NOMASK, false, this,prm27,1,0,true,false )
                ,new CursorDef("T004330", "SELECT UndNomComp, UndNomSigl FROM T0048 WHERE UndCod = @UndCod",true, GxErrorMask.GX_NOMASK, false, this,prm28,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Each buf[i] is a one-element array
      /// supplied by the caller, and slot 0 receives the value. Column numbers passed to rslt are
      /// 1-based and follow the SELECT list, while buf also holds null flags. Each flag read shifts
      /// every later buf index one past its column number. Cursors 15 to 17 have no case because
      /// they return no rows, and any index without a case leaves buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // Locking read of the full copy row. Its 20 columns go into buf[0] to buf[19] in
            // SELECT order, and buf[20] records whether ForCod (column 20) was null, because an
            // int slot cannot hold null.
            case 0 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
               ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((short[]) buf[11])[0] = rslt.getShort(12);
               ((String[]) buf[12])[0] = rslt.getVarchar(13);
               ((String[]) buf[13])[0] = rslt.getVarchar(14);
               ((String[]) buf[14])[0] = rslt.getVarchar(15);
               ((int[]) buf[15])[0] = rslt.getInt(16);
               ((int[]) buf[16])[0] = rslt.getInt(17);
               ((short[]) buf[17])[0] = rslt.getShort(18);
               ((String[]) buf[18])[0] = rslt.getVarchar(19);
               ((int[]) buf[19])[0] = rslt.getInt(20);
               ((bool[]) buf[20])[0] = rslt.wasNull(20);
               return;
            // Same mapping as case 0, because def[1] is the same SELECT without FOR UPDATE. A
            // change to one column list must be mirrored in both cases.
            case 1 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
               ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
               ((String[]) buf[5])[0] = rslt.getVarchar(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((short[]) buf[11])[0] = rslt.getShort(12);
               ((String[]) buf[12])[0] = rslt.getVarchar(13);
               ((String[]) buf[13])[0] = rslt.getVarchar(14);
               ((String[]) buf[14])[0] = rslt.getVarchar(15);
               ((int[]) buf[15])[0] = rslt.getInt(16);
               ((int[]) buf[16])[0] = rslt.getInt(17);
               ((short[]) buf[17])[0] = rslt.getShort(18);
               ((String[]) buf[18])[0] = rslt.getVarchar(19);
               ((int[]) buf[19])[0] = rslt.getInt(20);
               ((bool[]) buf[20])[0] = rslt.wasNull(20);
               return;
            // Document lookup, mapped the same way in case 24. It reads DocCodAssu, DocQtdVolu as
            // a short, TidCod and PerNro, with buf[4] flagging a null PerNro.
            case 2 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               return;
            // Unit lookup, full and abbreviated name, mapped the same way in case 28.
            case 3 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Acquisition-type lookup. TpaDsc may be null and gets a flag in buf[2], while TpaDes
            // is read without one. Cases 11 and 19 repeat this mapping exactly.
            case 4 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            // Supplier name only, as in cases 10 and 18. No null flag is read for it.
            case 5 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 6 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Periodical lookup. PrdCod comes first with its null flag in buf[1], so PerDesLong,
            // column 2, lands in buf[2]. Case 26 is identical.
            case 7 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((String[]) buf[2])[0] = rslt.getVarchar(2);
               return;
            // Periodicity description, as in case 27.
            case 8 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Joined read of the copy with everything it refers to: 34 columns plus 4 null flags
            // fill buf[0] to buf[37]. The inner joins to the document, unit, acquisition type and
            // the document's type mean a copy missing any of them returns no row. The left joins
            // to supplier, periodical and periodicity keep the row and leave those columns null.
            // Flags follow PrdCod (column 1), TpaDsc (13), ForCod (32) and PerNro (34). For
            // example, column 14, DoeDatBaix, goes to buf[15] because two flags come before it.
            case 9 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((short[]) buf[2])[0] = rslt.getShort(2);
               ((String[]) buf[3])[0] = rslt.getVarchar(3);
               ((String[]) buf[4])[0] = rslt.getVarchar(4);
               ((short[]) buf[5])[0] = rslt.getShort(5);
               ((String[]) buf[6])[0] = rslt.getVarchar(6);
               ((String[]) buf[7])[0] = rslt.getVarchar(7);
               ((String[]) buf[8])[0] = rslt.getVarchar(8);
               ((String[]) buf[9])[0] = rslt.getVarchar(9);
               ((String[]) buf[10])[0] = rslt.getVarchar(10);
               ((DateTime[]) buf[11])[0] = rslt.getGXDate(11);
               ((String[]) buf[12])[0] = rslt.getVarchar(12);
               ((String[]) buf[13])[0] = rslt.getVarchar(13);
               ((bool[]) buf[14])[0] = rslt.wasNull(13);
               ((DateTime[]) buf[15])[0] = rslt.getGXDate(14);
               ((String[]) buf[16])[0] = rslt.getVarchar(15);
               ((decimal[]) buf[17])[0] = rslt.getDecimal(16);
               ((String[]) buf[18])[0] = rslt.getVarchar(17);
               ((String[]) buf[19])[0] = rslt.getVarchar(18);
               ((String[]) buf[20])[0] = rslt.getVarchar(19);
               ((DateTime[]) buf[21])[0] = rslt.getGXDate(20);
               ((DateTime[]) buf[22])[0] = rslt.getGXDate(21);
               ((String[]) buf[23])[0] = rslt.getVarchar(22);
               ((String[]) buf[24])[0] = rslt.getVarchar(23);
               ((short[]) buf[25])[0] = rslt.getShort(24);
               ((String[]) buf[26])[0] = rslt.getVarchar(25);
               ((String[]) buf[27])[0] = rslt.getVarchar(26);
               ((String[]) buf[28])[0] = rslt.getVarchar(27);
               ((int[]) buf[29])[0] = rslt.getInt(28);
               ((int[]) buf[30])[0] = rslt.getInt(29);
               ((short[]) buf[31])[0] = rslt.getShort(30);
               ((String[]) buf[32])[0] = rslt.getVarchar(31);
               ((int[]) buf[33])[0] = rslt.getInt(32);
               ((bool[]) buf[34])[0] = rslt.wasNull(32);
               ((String[]) buf[35])[0] = rslt.getVarchar(33);
               ((int[]) buf[36])[0] = rslt.getInt(34);
               ((bool[]) buf[37])[0] = rslt.wasNull(34);
               return;
            // Supplier name, mapped as in case 5.
            case 10 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Acquisition type, mapped as in case 4 with the TpaDsc flag in buf[2].
            case 11 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            // Key check. The three key columns come back in SELECT order: DocNro as an int, then
            // UndCod and DoeNroSequ as shorts. A fetched row means a copy with that key exists.
            case 12 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // Next copy. The column order here is DoeNroSequ, DocNro, UndCod, unlike case 12, so
            // buf[0] is the short sequence and buf[1] the int document number. Case 14 reads the
            // previous copy the same way.
            case 13 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            case 14 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // Supplier name, mapped as in case 5.
            case 18 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Acquisition type, mapped as in case 4.
            case 19 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((bool[]) buf[2])[0] = rslt.wasNull(2);
               return;
            // Cost-centre reference: the copy key plus CctCod as a string. At most one row arrives
            // because of LIMIT 1 in def[20].
            case 20 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               return;
            // Discipline reference: the copy key plus CurCod as an int and DcpNro as a short. Case
            // 22 uses the same slot types for DvoNroVolu and DvoNroTomo.
            case 21 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            case 22 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            // Scan row. Columns arrive in DocNro, UndCod, DoeNroSequ order, matching the SELECT
            // list of def[23] rather than its parameter order.
            case 23 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // Duplicate of the document lookup in case 2, with the PerNro flag in buf[4].
            case 24 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((bool[]) buf[4])[0] = rslt.wasNull(4);
               return;
            // Document type description and TidIndNroT, as in case 6.
            case 25 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            // Periodical and its PrdCod null flag, as in case 7.
            case 26 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((String[]) buf[2])[0] = rslt.getVarchar(2);
               return;
            case 27 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Unit names, as in case 3. Any cursor index above 28 matches no case and reads
            // nothing.
            case 28 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
         }
      }

   }

}
