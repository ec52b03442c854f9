/*
 * Supplies the SQL behind each pr_default.execute call of the order screen and copies each query's
 * columns into the caller's buffers. getCursors wraps every statement in a cursor object, and its
 * position in the array is the number the screen passes to execute. cursorDefinitions builds the
 * statements and their parameter lists once into a static array shared by all instances.
 * getResults then copies the columns of the current row, by cursor number and column position,
 * into element 0 of each typed buffer array, adding a null flag after the columns that can come
 * back null.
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
   /// Cursors of taqt002, the purchase orders (aqt002) with the purchase requests they take in (aqt0021 links an
   /// order to a request of aqt001), numbered as its pr_default.execute calls and its buffer list: 0-1 an order
   /// line by key, 2 22 27 the request of a line, 3 23 28 the line supplier's short name (Abt022), 4-5 14 the
   /// order by key, 6 10 19 the payment condition's description (Aqt003), 7 9 18 the order supplier's name, 8 the
   /// order with its names, 11 key check, 12-13 next and previous order, 15-17 insert, update and delete of an
   /// order, 20 every order, 21 a line with its request, 24 line key check, 25-26 insert and delete of a line,
   /// 29 the order's lines.
   /// </summary>
   public class taqt002__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions must fill def before it is indexed. Entry n wraps def[n], so a new
      /// statement goes in the same position in both lists; selects use ForEachCursor and insert,
      /// update and delete use UpdateCursor (15-17, 25, 26).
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
          ,new UpdateCursor(def[25])
          ,new UpdateCursor(def[26])
          ,new ForEachCursor(def[27])
          ,new ForEachCursor(def[28])
          ,new ForEachCursor(def[29])
         };
      }

      /// <summary>
      /// Built on the first call and reused by every later call from any instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Cursor 0 reads a line with UPDLOCK, so SQL Server holds an update lock on that row
            // until the transaction ends; cursor 1, on prm1, reads the same row without a lock.
            Object[] prm0 = new Object[] {new Object[] {"@PedNro",SqlDbType.Int,6,0} ,new Object[] {"@SlcNro",SqlDbType.Int,6,0}};
            Object[] prm1 = new Object[] {new Object[] {"@PedNro",SqlDbType.Int,6,0} ,new Object[] {"@SlcNro",SqlDbType.Int,6,0}};
            // Cursor 2 reads the request of a line with UPDLOCK, returning its ForCod so the
            // supplier's short name can be looked up next through cursor 3.
            Object[] prm2 = new Object[] {new Object[] {"@SlcNro",SqlDbType.Int,6,0}};
            Object[] prm3 = new Object[] {new Object[] {"@ForCod",SqlDbType.Int,6,0}};
            // Cursor 4 locks the order's row for an update; cursor 5 is the same select without
            // the lock.
            Object[] prm4 = new Object[] {new Object[] {"@PedNro",SqlDbType.Int,6,0}};
            Object[] prm5 = new Object[] {new Object[] {"@PedNro",SqlDbType.Int,6,0}};
            // The payment condition's code is SmallInt here, matching the short that getResults
            // reads for CdpCod.
            Object[] prm6 = new Object[] {new Object[] {"@CdpCod",SqlDbType.SmallInt,3,0}};
            // Cursor 7 looks up the supplier by the order's PedCodForn and returns ForNomComp
            // renamed to PedNomForn; cursors 9 and 18 run the same query.
            Object[] prm7 = new Object[] {new Object[] {"@PedCodForn",SqlDbType.Int,6,0}};
            // Cursor 8 LEFT JOINs the payment condition and the supplier, so an order with no
            // match in either still comes back, with CdpDes or PedNomForn null.
            Object[] prm8 = new Object[] {new Object[] {"@PedNro",SqlDbType.Int,6,0}};
            Object[] prm9 = new Object[] {new Object[] {"@PedCodForn",SqlDbType.Int,6,0}};
            Object[] prm10 = new Object[] {new Object[] {"@CdpCod",SqlDbType.SmallInt,3,0}};
            Object[] prm11 = new Object[] {new Object[] {"@PedNro",SqlDbType.Int,6,0}};
            // Cursors 12 and 13 return at most one key each: the next one above, in ascending
            // order, or the next one below, in descending order.
            Object[] prm12 = new Object[] {new Object[] {"@PedNro",SqlDbType.Int,6,0}};
            Object[] prm13 = new Object[] {new Object[] {"@PedNro",SqlDbType.Int,6,0}};
            Object[] prm14 = new Object[] {new Object[] {"@PedNro",SqlDbType.Int,6,0}};
            // The INSERT of cursor 15 lists @PedNro first, just as the column list does.
            Object[] prm15 = new Object[] {new Object[] {"@PedNro",SqlDbType.Int,6,0} ,new Object[] {"@PedDesPaga",SqlDbType.VarChar,3,0} ,new Object[] {"@PedDesTran",SqlDbType.VarChar,3,0} ,new Object[] {"@PedValTota",SqlDbType.Decimal,3,0} ,new Object[] {"@PedValFret",SqlDbType.Decimal,3,0} ,new Object[] {"@PedValOutr",SqlDbType.Decimal,3,0} ,new Object[] {"@PedIndImpr",SqlDbType.VarChar,3,0} ,new Object[] {"@PedDat",SqlDbType.DateTime,3,0} ,new Object[] {"@PedPraEntr",SqlDbType.VarChar,3,0} ,new Object[] {"@PedIndCanc",SqlDbType.VarChar,3,0} ,new Object[] {"@PedCodForn",SqlDbType.Int,6,0} ,new Object[] {"@PedCampo1L",SqlDbType.VarChar,3,0} ,new Object[] {"@PedCodUnid",SqlDbType.SmallInt,3,0} ,new Object[] {"@CdpCod",SqlDbType.SmallInt,3,0}};
            // The UPDATE of cursor 16 lists @PedNro last, in line with its place in the WHERE
            // clause, while every other column is set from its own parameter.
            Object[] prm16 = new Object[] {new Object[] {"@PedDesPaga",SqlDbType.VarChar,3,0} ,new Object[] {"@PedDesTran",SqlDbType.VarChar,3,0} ,new Object[] {"@PedValTota",SqlDbType.Decimal,3,0} ,new Object[] {"@PedValFret",SqlDbType.Decimal,3,0} ,new Object[] {"@PedValOutr",SqlDbType.Decimal,3,0} ,new Object[] {"@PedIndImpr",SqlDbType.VarChar,3,0} ,new Object[] {"@PedDat",SqlDbType.DateTime,3,0} ,new Object[] {"@PedPraEntr",SqlDbType.VarChar,3,0} ,new Object[] {"@PedIndCanc",SqlDbType.VarChar,3,0} ,new Object[] {"@PedCodForn",SqlDbType.Int,6,0} ,new Object[] {"@PedCampo1L",SqlDbType.VarChar,3,0} ,new Object[] {"@PedCodUnid",SqlDbType.SmallInt,3,0} ,new Object[] {"@CdpCod",SqlDbType.SmallInt,3,0} ,new Object[] {"@PedNro",SqlDbType.Int,6,0}};
            Object[] prm17 = new Object[] {new Object[] {"@PedNro",SqlDbType.Int,6,0}};
            Object[] prm18 = new Object[] {new Object[] {"@PedCodForn",SqlDbType.Int,6,0}};
            Object[] prm19 = new Object[] {new Object[] {"@CdpCod",SqlDbType.SmallInt,3,0}};
            // Cursor 20 takes no parameter and returns every order key in ascending order.
            Object[] prm20 = new Object[] {};
            // Cursor 21 INNER JOINs the request, so a line whose request is missing from aqt001
            // yields no row, while a missing supplier only leaves ForNomAbre null.
            Object[] prm21 = new Object[] {new Object[] {"@PedNro",SqlDbType.Int,6,0} ,new Object[] {"@SlcNro",SqlDbType.Int,6,0}};
            Object[] prm22 = new Object[] {new Object[] {"@SlcNro",SqlDbType.Int,6,0}};
            Object[] prm23 = new Object[] {new Object[] {"@ForCod",SqlDbType.Int,6,0}};
            // Cursor 24 only confirms that the pair exists, without a lock.
            Object[] prm24 = new Object[] {new Object[] {"@PedNro",SqlDbType.Int,6,0} ,new Object[] {"@SlcNro",SqlDbType.Int,6,0}};
            // Cursors 25 and 26 insert and delete one line by its pair of keys; the order row
            // itself is untouched.
            Object[] prm25 = new Object[] {new Object[] {"@PedNro",SqlDbType.Int,6,0} ,new Object[] {"@SlcNro",SqlDbType.Int,6,0}};
            Object[] prm26 = new Object[] {new Object[] {"@PedNro",SqlDbType.Int,6,0} ,new Object[] {"@SlcNro",SqlDbType.Int,6,0}};
            Object[] prm27 = new Object[] {new Object[] {"@SlcNro",SqlDbType.Int,6,0}};
            Object[] prm28 = new Object[] {new Object[] {"@ForCod",SqlDbType.Int,6,0}};
            // Cursor 29 returns the lines of one order in SlcNro order.
            Object[] prm29 = new Object[] {new Object[] {"@PedNro",SqlDbType.Int,6,0}};
            // Select definitions take the SQL, flags and parameter list; the insert, update and
            // delete definitions take only the SQL, an error mask and their parameters.
            def = new CursorDef[] {
                 new CursorDef("T00252", "SELECT [PedNro], [SlcNro] FROM [aqt0021] WITH (UPDLOCK) WHERE [PedNro] = @PedNro AND [SlcNro] = @SlcNro",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
                ,new CursorDef("T00253", "SELECT [PedNro], [SlcNro] FROM [aqt0021] WHERE [PedNro] = @PedNro AND [SlcNro] = @SlcNro",true, GxErrorMask.GX_NOMASK, false, this,prm1,1,0,true,false )
                ,new CursorDef("T00254", "SELECT [SlcDesL1Ti], [SlcNomL1Au], [SlcDatSoli], [SlcDatPreR], [SlcDatRece], [SlcQuantid], [SlcValUnit], [SlcNroPedi], [SlcIndSitu], [ForCod] FROM [aqt001] WITH (UPDLOCK) WHERE [SlcNro] = @SlcNro",true, GxErrorMask.GX_NOMASK, false, this,prm2,1,0,true,false )
                ,new CursorDef("T00255", "SELECT [ForNomAbre] FROM [Abt022] WHERE [ForCod] = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,prm3,1,0,true,false )
                ,new CursorDef("T00256", "SELECT [PedNro], [PedDesPaga], [PedDesTran], [PedValTota], [PedValFret], [PedValOutr], [PedIndImpr], [PedDat], [PedPraEntr], [PedIndCanc], [PedCodForn], [PedCampo1L], [PedCodUnid], [CdpCod] FROM [aqt002] WITH (UPDLOCK) WHERE [PedNro] = @PedNro",true, GxErrorMask.GX_NOMASK, false, this,prm4,1,0,true,false )
                ,new CursorDef("T00257", "SELECT [PedNro], [PedDesPaga], [PedDesTran], [PedValTota], [PedValFret], [PedValOutr], [PedIndImpr], [PedDat], [PedPraEntr], [PedIndCanc], [PedCodForn], [PedCampo1L], [PedCodUnid], [CdpCod] FROM [aqt002] WHERE [PedNro] = @PedNro",true, GxErrorMask.GX_NOMASK, false, this,prm5,1,0,true,false )
                ,new CursorDef("T00258", "SELECT [CdpDes] FROM [Aqt003] WHERE [CdpCod] = @CdpCod",true, GxErrorMask.GX_NOMASK, false, this,prm6,1,0,true,false )
                ,new CursorDef("T00259", "SELECT [ForNomComp] AS PedNomForn FROM [Abt022] WHERE [ForCod] = @PedCodForn",true, GxErrorMask.GX_NOMASK, false, this,prm7,1,0,true,false )
                ,new CursorDef("T002510", "SELECT T3.[ForCod], TM1.[PedNro], TM1.[PedDesPaga], TM1.[PedDesTran], TM1.[PedValTota], TM1.[PedValFret], TM1.[PedValOutr], TM1.[PedIndImpr], TM1.[PedDat], TM1.[PedPraEntr], TM1.[PedIndCanc], TM1.[PedCodForn], TM1.[PedCampo1L], TM1.[PedCodUnid], T2.[CdpDes], TM1.[CdpCod], T3.[ForNomComp] AS PedNomForn FROM (([aqt002] TM1 LEFT JOIN [Aqt003] T2 ON T2.[CdpCod] = TM1.[CdpCod]) LEFT JOIN [Abt022] T3 ON T3.[ForCod] = TM1.[PedCodForn]) WHERE TM1.[PedNro] = @PedNro ORDER BY TM1.[PedNro]",true, GxErrorMask.GX_NOMASK, false, this,prm8,1,0,true,false )
                ,new CursorDef("T002511", "SELECT [ForNomComp] AS PedNomForn FROM [Abt022] WHERE [ForCod] = @PedCodForn",true, GxErrorMask.GX_NOMASK, false, this,prm9,1,0,true,false )
                ,new CursorDef("T002512", "SELECT [CdpDes] FROM [Aqt003] WHERE [CdpCod] = @CdpCod",true, GxErrorMask.GX_NOMASK, false, this,prm10,1,0,true,false )
                ,new CursorDef("T002513", "SELECT [PedNro] FROM [aqt002] WHERE [PedNro] = @PedNro",true, GxErrorMask.GX_NOMASK, false, this,prm11,1,0,true,false )
                ,new CursorDef("T002514", "SELECT TOP 1 [PedNro] FROM [aqt002] WHERE ( [PedNro] > @PedNro) ORDER BY [PedNro]",true, GxErrorMask.GX_NOMASK, false, this,prm12,1,0,true,false )
                ,new CursorDef("T002515", "SELECT TOP 1 [PedNro] FROM [aqt002] WHERE ( [PedNro] < @PedNro) ORDER BY [PedNro] DESC",true, GxErrorMask.GX_NOMASK, false, this,prm13,1,0,true,false )
                ,new CursorDef("T002516", "SELECT [PedNro], [PedDesPaga], [PedDesTran], [PedValTota], [PedValFret], [PedValOutr], [PedIndImpr], [PedDat], [PedPraEntr], [PedIndCanc], [PedCodForn], [PedCampo1L], [PedCodUnid], [CdpCod] FROM [aqt002] WITH (UPDLOCK) WHERE [PedNro] = @PedNro",true, GxErrorMask.GX_NOMASK, false, this,prm14,1,0,true,false )
                ,new CursorDef("T2517", "INSERT INTO [aqt002]([PedNro], [PedDesPaga], [PedDesTran], [PedValTota], [PedValFret], [PedValOutr], [PedIndImpr], [PedDat], [PedPraEntr], [PedIndCanc], [PedCodForn], [PedCampo1L], [PedCodUnid], [CdpCod]) VALUES(@PedNro, @PedDesPaga, @PedDesTran, @PedValTota, @PedValFret, @PedValOutr, @PedIndImpr, @PedDat, @PedPraEntr, @PedIndCanc, @PedCodForn, @PedCampo1L, @PedCodUnid, @CdpCod)", GxErrorMask.GX_NOMASK,prm15)
                ,new CursorDef("T2518", "UPDATE [aqt002] SET [PedDesPaga]=@PedDesPaga, [PedDesTran]=@PedDesTran, [PedValTota]=@PedValTota, [PedValFret]=@PedValFret, [PedValOutr]=@PedValOutr, [PedIndImpr]=@PedIndImpr, [PedDat]=@PedDat, [PedPraEntr]=@PedPraEntr, [PedIndCanc]=@PedIndCanc, [PedCodForn]=@PedCodForn, [PedCampo1L]=@PedCampo1L, [PedCodUnid]=@PedCodUnid, [CdpCod]=@CdpCod WHERE [PedNro] = @PedNro", GxErrorMask.GX_NOMASK,prm16)
                ,new CursorDef("T2519", "DELETE FROM [aqt002] WHERE [PedNro] = @PedNro", GxErrorMask.GX_NOMASK,prm17)
                ,new CursorDef("T002520", "SELECT [ForNomComp] AS PedNomForn FROM [Abt022] WHERE [ForCod] = @PedCodForn",true, GxErrorMask.GX_NOMASK, false, this,prm18,1,0,true,false )
                ,new CursorDef("T002521", "SELECT [CdpDes] FROM [Aqt003] WHERE [CdpCod] = @CdpCod",true, GxErrorMask.GX_NOMASK, false, this,prm19,1,0,true,false )
                ,new CursorDef("T002522", "SELECT [PedNro] FROM [aqt002] ORDER BY [PedNro]",true, GxErrorMask.GX_NOMASK, false, this,prm20,1,0,true,false )
                ,new CursorDef("T002523", "SELECT T1.[PedNro], T2.[SlcDesL1Ti], T2.[SlcNomL1Au], T2.[SlcDatSoli], T2.[SlcDatPreR], T2.[SlcDatRece], T2.[SlcQuantid], T2.[SlcValUnit], T3.[ForNomAbre], T2.[SlcNroPedi], T2.[SlcIndSitu], T1.[SlcNro], T2.[ForCod] FROM (([aqt0021] T1 INNER JOIN [aqt001] T2 ON T2.[SlcNro] = T1.[SlcNro]) LEFT JOIN [Abt022] T3 ON T3.[ForCod] = T2.[ForCod]) WHERE T1.[PedNro] = @PedNro and T1.[SlcNro] = @SlcNro ORDER BY T1.[PedNro], T1.[SlcNro]",true, GxErrorMask.GX_NOMASK, false, this,prm21,1,0,true,false )
                ,new CursorDef("T002524", "SELECT [SlcDesL1Ti], [SlcNomL1Au], [SlcDatSoli], [SlcDatPreR], [SlcDatRece], [SlcQuantid], [SlcValUnit], [SlcNroPedi], [SlcIndSitu], [ForCod] FROM [aqt001] WHERE [SlcNro] = @SlcNro",true, GxErrorMask.GX_NOMASK, false, this,prm22,1,0,true,false )
                ,new CursorDef("T002525", "SELECT [ForNomAbre] FROM [Abt022] WHERE [ForCod] = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,prm23,1,0,true,false )
                ,new CursorDef("T002526", "SELECT [PedNro], [SlcNro] FROM [aqt0021] WHERE [PedNro] = @PedNro AND [SlcNro] = @SlcNro",true, GxErrorMask.GX_NOMASK, false, this,prm24,1,0,true,false )
                ,new CursorDef("T2527", "INSERT INTO [aqt0021]([PedNro], [SlcNro]) VALUES(@PedNro, @SlcNro)", GxErrorMask.GX_NOMASK,prm25)
                ,new CursorDef("T2528", "DELETE FROM [aqt0021] WHERE [PedNro] = @PedNro AND [SlcNro] = @SlcNro", GxErrorMask.GX_NOMASK,prm26)
                ,new CursorDef("T002529", "SELECT [SlcDesL1Ti], [SlcNomL1Au], [SlcDatSoli], [SlcDatPreR], [SlcDatRece], [SlcQuantid], [SlcValUnit], [SlcNroPedi], [SlcIndSitu], [ForCod] FROM [aqt001] WHERE [SlcNro] = @SlcNro",true, GxErrorMask.GX_NOMASK, false, this,prm27,1,0,true,false )
                ,new CursorDef("T002530", "SELECT [ForNomAbre] FROM [Abt022] WHERE [ForCod] = @ForCod",true, GxErrorMask.GX_NOMASK, false, this,prm28,1,0,true,false )
                ,new CursorDef("T002531", "SELECT [PedNro], [SlcNro] FROM [aqt0021] WHERE [PedNro] = @PedNro ORDER BY [PedNro], [SlcNro]",true, GxErrorMask.GX_NOMASK, false, this,prm29,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Column numbers given to rslt start at 1 while buffers start at 0, and each null flag takes
      /// a buffer of its own. Cursors that return no rows (15-17, 25, 26) have no case, so a number
      /// with no case leaves the buffers untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // Cursors 0 and 1 return the pair of keys, PedNro into buf[0] and SlcNro into buf[1].
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // Ten columns fill buf[0] to buf[9] and ForCod's null flag fills buf[10], so the
            // caller needs eleven arrays of exactly these types; any other array type makes the
            // cast throw.
            case 2 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
               ((int[]) buf[5])[0] = rslt.getInt(6);
               ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
               ((int[]) buf[7])[0] = rslt.getInt(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((int[]) buf[9])[0] = rslt.getInt(10);
               ((bool[]) buf[10])[0] = rslt.wasNull(10);
               return;
            case 3 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // CdpCod, column 14, is read as a short, and buf[14] records whether it was null.
            case 4 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
               ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
               ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((int[]) buf[10])[0] = rslt.getInt(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((short[]) buf[12])[0] = rslt.getShort(13);
               ((short[]) buf[13])[0] = rslt.getShort(14);
               ((bool[]) buf[14])[0] = rslt.wasNull(14);
               return;
            // Same mapping as cursor 4, because cursor 5 is the same select without UPDLOCK.
            case 5 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
               ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
               ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((int[]) buf[10])[0] = rslt.getInt(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((short[]) buf[12])[0] = rslt.getShort(13);
               ((short[]) buf[13])[0] = rslt.getShort(14);
               ((bool[]) buf[14])[0] = rslt.wasNull(14);
               return;
            case 6 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            case 7 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            // Buffers run one ahead of columns after the first null flag: CdpCod, column 16, goes
            // to buf[15] and its flag to buf[16], then PedNomForn, column 17, goes to buf[17] and
            // its flag to buf[18].
            case 8 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
               ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
               ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((int[]) buf[11])[0] = rslt.getInt(12);
               ((String[]) buf[12])[0] = rslt.getVarchar(13);
               ((short[]) buf[13])[0] = rslt.getShort(14);
               ((String[]) buf[14])[0] = rslt.getVarchar(15);
               ((short[]) buf[15])[0] = rslt.getShort(16);
               ((bool[]) buf[16])[0] = rslt.wasNull(16);
               ((String[]) buf[17])[0] = rslt.getVarchar(17);
               ((bool[]) buf[18])[0] = rslt.wasNull(17);
               return;
            // Same shape as cursor 7: the supplier name plus a flag for when no supplier row or
            // name was found.
            case 9 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            case 10 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Cursors 11 to 13 each return one order key into buf[0].
            case 11 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 12 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 13 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Cursor 14 repeats the locked read of cursor 4, so the buffer layout is the same.
            case 14 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
               ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
               ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((int[]) buf[10])[0] = rslt.getInt(11);
               ((String[]) buf[11])[0] = rslt.getVarchar(12);
               ((short[]) buf[12])[0] = rslt.getShort(13);
               ((short[]) buf[13])[0] = rslt.getShort(14);
               ((bool[]) buf[14])[0] = rslt.wasNull(14);
               return;
            // Cursor 18 returns the supplier name and its null flag, as cursors 7 and 9 do.
            case 18 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               return;
            case 19 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // One order key per row, in ascending order.
            case 20 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // The order key comes first and ForNomAbre, column 9, sits between SlcValUnit and
            // SlcNroPedi, so the request columns do not follow cursor 2's order; SlcNro and
            // ForCod, with its null flag, come last.
            case 21 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
               ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
               ((int[]) buf[6])[0] = rslt.getInt(7);
               ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((int[]) buf[9])[0] = rslt.getInt(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((int[]) buf[11])[0] = rslt.getInt(12);
               ((int[]) buf[12])[0] = rslt.getInt(13);
               ((bool[]) buf[13])[0] = rslt.wasNull(13);
               return;
            // Cursors 22 and 27 read the same request columns as cursor 2 without its lock, so all
            // three share one layout.
            case 22 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
               ((int[]) buf[5])[0] = rslt.getInt(6);
               ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
               ((int[]) buf[7])[0] = rslt.getInt(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((int[]) buf[9])[0] = rslt.getInt(10);
               ((bool[]) buf[10])[0] = rslt.wasNull(10);
               return;
            case 23 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // The pair of keys found by the check, in the same layout as cursors 0 and 1.
            case 24 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 27 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
               ((int[]) buf[5])[0] = rslt.getInt(6);
               ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
               ((int[]) buf[7])[0] = rslt.getInt(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((int[]) buf[9])[0] = rslt.getInt(10);
               ((bool[]) buf[10])[0] = rslt.wasNull(10);
               return;
            // Only the short name is read, with no null flag, as for cursors 3 and 23.
            case 28 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Each row is one line of the order: PedNro into buf[0] and SlcNro into buf[1].
            case 29 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
         }
      }
   }
}
