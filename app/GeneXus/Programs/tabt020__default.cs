/*
 * Declares the SQL statements that tabt020 runs and copies their result rows into the caller's
 * buffers. getCursors builds a cursor list from a static CursorDef table that cursorDefinitions
 * fills once. Each SELECT becomes a ForEachCursor and each INSERT, UPDATE or DELETE an
 * UpdateCursor, sitting at the index the screen passes to pr_default.execute. getResults is called
 * with that same index and fills buf in column order. Each buf entry is a one-element array whose
 * element type has to match the reader call made for that column.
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
   /// Cursors of tabt020, the reservations (Abt020) of a document (T0008), numbered as its pr_default.execute
   /// calls and its buffer list: 0-1 a reservation by key, 2 31 36 the patron (Emt011), 3-4 11 the document by
   /// key, 5 7 15 the document type's mode (T0001), 6 the document with its type, 8 key check, 9-10 next and
   /// previous document, 12-14 insert, update and delete of a document, 16-29 what refers to a document (keeps
   /// it from being deleted), 30 a reservation with its patron, 32 reservation key check, 33-35 insert, update
   /// and delete of a reservation, 37 the document's reservations.
   /// </summary>
   public class tabt020__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position in this array is the cursor number, so its order must match def and the cases
      /// of getResults; otherwise a call would run a different statement than intended. Indices
      /// 12-14 and 33-35 are UpdateCursors because they change data, and every other index reads.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Builds the shared definitions on first use, before the cursors are created.
         cursorDefinitions();
         // A new set of cursor objects is made on each call, while the definitions they wrap are
         // shared.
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
          ,new UpdateCursor(def[14])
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
          ,new ForEachCursor(def[32])
          ,new UpdateCursor(def[33])
          ,new UpdateCursor(def[34])
          ,new UpdateCursor(def[35])
          ,new ForEachCursor(def[36])
          ,new ForEachCursor(def[37])
         };
      }

      /// <summary>
      /// Static, so it is shared by every instance: it is filled on the first getCursors call and
      /// reused after that.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the table; later calls return at once with the existing
         // definitions.
         if ( def == null )
         {
            // Each parameter entry gives the name, the SqlDbType, a size and a final 0. prm0 and
            // prm1 bind the reservation key of cursors 0 and 1: document number first, then
            // reservation sequence.
            Object[] prm0 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@ResNroSeq",SqlDbType.Int,6,0}};
            Object[] prm1 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@ResNroSeq",SqlDbType.Int,6,0}};
            // @UsbCod is VarChar 100 here, as in prm31 and prm36, the three lookups of the Emt011
            // row by its code.
            Object[] prm2 = new Object[] {new Object[] {"@UsbCod",SqlDbType.VarChar,100,0}};
            // prm3, prm4 and prm11 bind the document number for the three plain reads of a T0008
            // row by key.
            Object[] prm3 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm4 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            // The type code is VarChar 100 in all three type lookups, prm5, prm7 and prm15.
            Object[] prm5 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,100,0}};
            // prm6 binds the document number for the read that joins the document to its type.
            Object[] prm6 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm7 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,100,0}};
            // prm8, prm9 and prm10 each take the document number: an exact match for the key
            // check, then a bound for the next-higher and next-lower searches.
            Object[] prm8 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm9 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm10 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm11 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            // The document insert binds the seven columns in the order of the VALUES list; the
            // values the caller passes follow the order of these entries.
            Object[] prm12 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@DocDesL1Ti",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesEqui",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNomL1Au",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNomCong",SqlDbType.VarChar,250,0} ,new Object[] {"@DocQtdVolu",SqlDbType.SmallInt,3,0} ,new Object[] {"@TidCod",SqlDbType.VarChar,100,0}};
            // For the document update, the SET columns come first and @DocNro last, the order in
            // which they appear in the UPDATE statement.
            Object[] prm13 = new Object[] {new Object[] {"@DocDesL1Ti",SqlDbType.VarChar,250,0} ,new Object[] {"@DocDesEqui",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNomL1Au",SqlDbType.VarChar,250,0} ,new Object[] {"@DocNomCong",SqlDbType.VarChar,250,0} ,new Object[] {"@DocQtdVolu",SqlDbType.SmallInt,3,0} ,new Object[] {"@TidCod",SqlDbType.VarChar,100,0} ,new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            // The document delete needs only the key.
            Object[] prm14 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm15 = new Object[] {new Object[] {"@TidCod",SqlDbType.VarChar,100,0}};
            // prm16 to prm29 each bind only the document number, one for each referencing table
            // that cursors 16-29 look at.
            Object[] prm16 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm17 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm18 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm19 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm20 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm21 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm22 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm23 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm24 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm25 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm26 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm27 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm28 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            Object[] prm29 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            // prm30 binds the reservation key for the read that joins a reservation to its Emt011
            // row.
            Object[] prm30 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@ResNroSeq",SqlDbType.Int,6,0}};
            Object[] prm31 = new Object[] {new Object[] {"@UsbCod",SqlDbType.VarChar,100,0}};
            // prm32 binds the key pair for the existence check of a reservation.
            Object[] prm32 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@ResNroSeq",SqlDbType.Int,6,0}};
            // The reservation insert binds the two key columns first, then the nine data columns:
            // the two dates as DateTime, the two indicators as Char 1, and @UsbCod last.
            Object[] prm33 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@ResNroSeq",SqlDbType.Int,6,0} ,new Object[] {"@ResDatSoli",SqlDbType.DateTime,6,0} ,new Object[] {"@ResDatVali",SqlDbType.DateTime,6,0} ,new Object[] {"@ResNroVolu",SqlDbType.Int,6,0} ,new Object[] {"@ResNroTomo",SqlDbType.SmallInt,2,0} ,new Object[] {"@ResIndAvis",SqlDbType.Char,1,0} ,new Object[] {"@ResIndCanc",SqlDbType.Char,1,0} ,new Object[] {"@ResCampo1L",SqlDbType.VarChar,50,0} ,new Object[] {"@ResCodUnid",SqlDbType.SmallInt,3,0} ,new Object[] {"@UsbCod",SqlDbType.VarChar,100,0}};
            // As with the document update, the key pair comes last, after the nine SET values.
            Object[] prm34 = new Object[] {new Object[] {"@ResDatSoli",SqlDbType.DateTime,6,0} ,new Object[] {"@ResDatVali",SqlDbType.DateTime,6,0} ,new Object[] {"@ResNroVolu",SqlDbType.Int,6,0} ,new Object[] {"@ResNroTomo",SqlDbType.SmallInt,2,0} ,new Object[] {"@ResIndAvis",SqlDbType.Char,1,0} ,new Object[] {"@ResIndCanc",SqlDbType.Char,1,0} ,new Object[] {"@ResCampo1L",SqlDbType.VarChar,50,0} ,new Object[] {"@ResCodUnid",SqlDbType.SmallInt,3,0} ,new Object[] {"@UsbCod",SqlDbType.VarChar,100,0} ,new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@ResNroSeq",SqlDbType.Int,6,0}};
            // The reservation delete is bound by the full key pair, so it removes at most the one
            // row that key names.
            Object[] prm35 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0} ,new Object[] {"@ResNroSeq",SqlDbType.Int,6,0}};
            Object[] prm36 = new Object[] {new Object[] {"@UsbCod",SqlDbType.VarChar,100,0}};
            // prm37 binds only the document number, so cursor 37 returns every reservation of that
            // document in sequence order.
            Object[] prm37 = new Object[] {new Object[] {"@DocNro",SqlDbType.Int,6,0}};
            // The array position is the cursor number, and the first argument is the statement
            // name, which is the index plus 2: index 0 is T000N2, index 9 is T000N11 and index 37
            // is T000N39. Cursors 0, 3 and 11 read WITH (UPDLOCK), which holds an update lock on
            // the row read until the transaction ends. Cursors 9 and 10 take TOP 1 in ascending or
            // descending order to find a neighbour. Cursors 5, 7 and 15 are the same type lookup,
            // and 2, 31 and 36 the same Emt011 lookup, each at its own index.
            def = new CursorDef[] {
                 new CursorDef("T000N2", "SELECT [DocNro], [ResNroSeq], [ResDatSoli], [ResDatVali], [ResNroVolu], [ResNroTomo], [ResIndAvis], [ResIndCanc], [ResCampo1L], [ResCodUnid], [UsbCod] FROM [Abt020] WITH (UPDLOCK) WHERE [DocNro] = @DocNro AND [ResNroSeq] = @ResNroSeq",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
                ,new CursorDef("T000N3", "SELECT [DocNro], [ResNroSeq], [ResDatSoli], [ResDatVali], [ResNroVolu], [ResNroTomo], [ResIndAvis], [ResIndCanc], [ResCampo1L], [ResCodUnid], [UsbCod] FROM [Abt020] WHERE [DocNro] = @DocNro AND [ResNroSeq] = @ResNroSeq",true, GxErrorMask.GX_NOMASK, false, this,prm1,1,0,true,false )
                ,new CursorDef("T000N4", "SELECT [UsbDatVali], [UsbNom], [SetCod] FROM [Emt011] WHERE [UsbCod] = @UsbCod",true, GxErrorMask.GX_NOMASK, false, this,prm2,1,0,true,false )
                ,new CursorDef("T000N5", "SELECT [DocNro], [DocDesL1Ti], [DocDesEqui], [DocNomL1Au], [DocNomCong], [DocQtdVolu], [TidCod] FROM [T0008] WITH (UPDLOCK) WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm3,1,0,true,false )
                ,new CursorDef("T000N6", "SELECT [DocNro], [DocDesL1Ti], [DocDesEqui], [DocNomL1Au], [DocNomCong], [DocQtdVolu], [TidCod] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm4,1,0,true,false )
                ,new CursorDef("T000N7", "SELECT [TidIndModo] FROM [T0001] WHERE [TidCod] = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm5,1,0,true,false )
                ,new CursorDef("T000N8", "SELECT TM1.[DocNro], TM1.[DocDesL1Ti], TM1.[DocDesEqui], TM1.[DocNomL1Au], TM1.[DocNomCong], TM1.[DocQtdVolu], T2.[TidIndModo], TM1.[TidCod] FROM ([T0008] TM1 INNER JOIN [T0001] T2 ON T2.[TidCod] = TM1.[TidCod]) WHERE TM1.[DocNro] = @DocNro ORDER BY TM1.[DocNro]",true, GxErrorMask.GX_NOMASK, false, this,prm6,1,0,true,false )
                ,new CursorDef("T000N9", "SELECT [TidIndModo] FROM [T0001] WHERE [TidCod] = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm7,1,0,true,false )
                ,new CursorDef("T000N10", "SELECT [DocNro] FROM [T0008] WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm8,1,0,true,false )
                ,new CursorDef("T000N11", "SELECT TOP 1 [DocNro] FROM [T0008] WHERE ( [DocNro] > @DocNro) ORDER BY [DocNro]",true, GxErrorMask.GX_NOMASK, false, this,prm9,1,0,true,false )
                ,new CursorDef("T000N12", "SELECT TOP 1 [DocNro] FROM [T0008] WHERE ( [DocNro] < @DocNro) ORDER BY [DocNro] DESC",true, GxErrorMask.GX_NOMASK, false, this,prm10,1,0,true,false )
                ,new CursorDef("T000N13", "SELECT [DocNro], [DocDesL1Ti], [DocDesEqui], [DocNomL1Au], [DocNomCong], [DocQtdVolu], [TidCod] FROM [T0008] WITH (UPDLOCK) WHERE [DocNro] = @DocNro",true, GxErrorMask.GX_NOMASK, false, this,prm11,1,0,true,false )
                ,new CursorDef("T000N14", "INSERT INTO [T0008]([DocNro], [DocDesL1Ti], [DocDesEqui], [DocNomL1Au], [DocNomCong], [DocQtdVolu], [TidCod]) VALUES(@DocNro, @DocDesL1Ti, @DocDesEqui, @DocNomL1Au, @DocNomCong, @DocQtdVolu, @TidCod)", GxErrorMask.GX_NOMASK,prm12)
                ,new CursorDef("T000N15", "UPDATE [T0008] SET [DocDesL1Ti]=@DocDesL1Ti, [DocDesEqui]=@DocDesEqui, [DocNomL1Au]=@DocNomL1Au, [DocNomCong]=@DocNomCong, [DocQtdVolu]=@DocQtdVolu, [TidCod]=@TidCod WHERE [DocNro] = @DocNro", GxErrorMask.GX_NOMASK,prm13)
                ,new CursorDef("T000N16", "DELETE FROM [T0008] WHERE [DocNro] = @DocNro", GxErrorMask.GX_NOMASK,prm14)
                ,new CursorDef("T000N17", "SELECT [TidIndModo] FROM [T0001] WHERE [TidCod] = @TidCod",true, GxErrorMask.GX_NOMASK, false, this,prm15,1,0,true,false )
                ,new CursorDef("T000N18", "SELECT [DocNro], [CedNroItem], [CedNroArti], [CedNroSeqC], [CedNroRepC] FROM [T0021] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm16,1,0,true,false )
                ,new CursorDef("T000N19", "SELECT [DocNro], [CmtNroSequ] FROM [T0094] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm17,1,0,true,false )
                ,new CursorDef("T000N20", "SELECT [DocNro], [DviNroItem], [DviNroVinc] FROM [T0062] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm18,1,0,true,false )
                ,new CursorDef("T000N21", "SELECT [DocNro], [DvoNroVolu] FROM [T0050] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm19,1,0,true,false )
                ,new CursorDef("T000N22", "SELECT [DocNro], [UndCod], [DoeNroSequ] FROM [T0049] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm20,1,0,true,false )
                ,new CursorDef("T000N23", "SELECT [DocNro], [CmdCodSist] FROM [T0044] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm21,1,0,true,false )
                ,new CursorDef("T000N24", "SELECT [DocNro], [DntNroSequ] FROM [T0042] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm22,1,0,true,false )
                ,new CursorDef("T000N25", "SELECT [DocNro], [DavNroSeq] FROM [T0036] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm23,1,0,true,false )
                ,new CursorDef("T000N26", "SELECT [DocNro], [EdiNro] FROM [T0035] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm24,1,0,true,false )
                ,new CursorDef("T000N27", "SELECT [DocNro], [PlrTip], [PlrNro] FROM [T0080] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm25,1,0,true,false )
                ,new CursorDef("T000N28", "SELECT [DocNro], [DpcNroSeq] FROM [T0029] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm26,1,0,true,false )
                ,new CursorDef("T000N29", "SELECT [DocNro], [DonNroSeq] FROM [T0015] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm27,1,0,true,false )
                ,new CursorDef("T000N30", "SELECT [DocNro], [DauNroSequ] FROM [T0045] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm28,1,0,true,false )
                ,new CursorDef("T000N31", "SELECT [DocNro] FROM [T0004] WHERE [DocNro] = @DocNro LIMIT 1",true, GxErrorMask.GX_NOMASK, false, this,prm29,1,0,true,false )
                ,new CursorDef("T000N32", "SELECT T1.[DocNro], T1.[ResNroSeq], T1.[ResDatSoli], T1.[ResDatVali], T1.[ResNroVolu], T1.[ResNroTomo], T2.[UsbDatVali], T2.[UsbNom], T1.[ResIndAvis], T1.[ResIndCanc], T1.[ResCampo1L], T1.[ResCodUnid], T1.[UsbCod], T2.[SetCod] FROM ([Abt020] T1 INNER JOIN [Emt011] T2 ON T2.[UsbCod] = T1.[UsbCod]) WHERE T1.[DocNro] = @DocNro and T1.[ResNroSeq] = @ResNroSeq ORDER BY T1.[DocNro], T1.[ResNroSeq]",true, GxErrorMask.GX_NOMASK, false, this,prm30,1,0,true,false )
                ,new CursorDef("T000N33", "SELECT [UsbDatVali], [UsbNom], [SetCod] FROM [Emt011] WHERE [UsbCod] = @UsbCod",true, GxErrorMask.GX_NOMASK, false, this,prm31,1,0,true,false )
                ,new CursorDef("T000N34", "SELECT [DocNro], [ResNroSeq] FROM [Abt020] WHERE [DocNro] = @DocNro AND [ResNroSeq] = @ResNroSeq",true, GxErrorMask.GX_NOMASK, false, this,prm32,1,0,true,false )
                ,new CursorDef("T000N35", "INSERT INTO [Abt020]([DocNro], [ResNroSeq], [ResDatSoli], [ResDatVali], [ResNroVolu], [ResNroTomo], [ResIndAvis], [ResIndCanc], [ResCampo1L], [ResCodUnid], [UsbCod]) VALUES(@DocNro, @ResNroSeq, @ResDatSoli, @ResDatVali, @ResNroVolu, @ResNroTomo, @ResIndAvis, @ResIndCanc, @ResCampo1L, @ResCodUnid, @UsbCod)", GxErrorMask.GX_NOMASK,prm33)
                ,new CursorDef("T000N36", "UPDATE [Abt020] SET [ResDatSoli]=@ResDatSoli, [ResDatVali]=@ResDatVali, [ResNroVolu]=@ResNroVolu, [ResNroTomo]=@ResNroTomo, [ResIndAvis]=@ResIndAvis, [ResIndCanc]=@ResIndCanc, [ResCampo1L]=@ResCampo1L, [ResCodUnid]=@ResCodUnid, [UsbCod]=@UsbCod WHERE [DocNro] = @DocNro AND [ResNroSeq] = @ResNroSeq", GxErrorMask.GX_NOMASK,prm34)
                ,new CursorDef("T000N37", "DELETE FROM [Abt020] WHERE [DocNro] = @DocNro AND [ResNroSeq] = @ResNroSeq", GxErrorMask.GX_NOMASK,prm35)
                ,new CursorDef("T000N38", "SELECT [UsbDatVali], [UsbNom], [SetCod] FROM [Emt011] WHERE [UsbCod] = @UsbCod",true, GxErrorMask.GX_NOMASK, false, this,prm36,1,0,true,false )
                ,new CursorDef("T000N39", "SELECT [DocNro], [ResNroSeq] FROM [Abt020] WHERE [DocNro] = @DocNro ORDER BY [DocNro], [ResNroSeq]",true, GxErrorMask.GX_NOMASK, false, this,prm37,1,0,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Column 1 goes to buf[0], column 2 to
      /// buf[1], and so on, always into element [0]. Cursors 12-14 and 33-35 only change data and
      /// return no rows, so they have no case here.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // There is no default case, so an unlisted cursor number copies nothing and leaves buf as
         // it was.
         switch ( cursor )
         {
            // Cursors 0 and 1 select the same eleven reservation columns, one with UPDLOCK and one
            // without, so they fill buf the same way.
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((short[]) buf[9])[0] = rslt.getShort(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               return;
            case 1 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((short[]) buf[9])[0] = rslt.getShort(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               return;
            // The third Emt011 column can be null. buf[3] gets wasNull for column 3 right after it
            // is read, so the caller can tell a null from the value getInt returned.
            case 2 :
               ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               return;
            // Cursors 3, 4 and 11 read the seven document columns in table order; 11 takes UPDLOCK
            // like 3.
            case 3 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               return;
            case 4 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               return;
            // Cursors 5, 7 and 15 each return only the type's mode, a single VarChar.
            case 5 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Cursor 6 places the joined type mode at column 7, so the type code moves to column 8
            // and buf[7], unlike 3, 4 and 11.
            case 6 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               return;
            case 7 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Cursors 8-10 each return one document number: 8 confirms that a key exists, and 9
            // and 10 give the neighbour. With documents 100 and 130 stored and 120 typed, 9 yields
            // 130 and 10 yields 100.
            case 8 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 9 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 10 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            case 11 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               ((String[]) buf[3])[0] = rslt.getVarchar(4);
               ((String[]) buf[4])[0] = rslt.getVarchar(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               ((String[]) buf[6])[0] = rslt.getVarchar(7);
               return;
            case 15 :
               ((String[]) buf[0])[0] = rslt.getVarchar(1);
               return;
            // Cases 16 to 29 copy the columns that each referencing table's SELECT lists; the
            // types vary by table, so the buffer types vary from case to case.
            case 16 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((short[]) buf[3])[0] = rslt.getShort(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               return;
            case 17 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 18 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            case 19 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // Cursor 20 reads T0062, whose two item columns come back as short after the int
            // document number.
            case 20 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               return;
            // Cursor 21 is the only reference check with a VarChar second column, read from T0044.
            case 21 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               return;
            case 22 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 23 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 24 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            // Cursor 25 reads T0080, with a VarChar column between the document number and a
            // trailing int.
            case 25 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               return;
            case 26 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 27 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            case 28 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((short[]) buf[1])[0] = rslt.getShort(2);
               return;
            // Cursor 29 reads T0004, which lists only the document number.
            case 29 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               return;
            // Cursor 30 places the joined Emt011 columns 7 and 8 between the tome number and the
            // indicators. The nullable column 14 gets its null flag in buf[14].
            case 30 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((int[]) buf[4])[0] = rslt.getInt(5);
               ((short[]) buf[5])[0] = rslt.getShort(6);
               ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
               ((String[]) buf[7])[0] = rslt.getVarchar(8);
               ((String[]) buf[8])[0] = rslt.getVarchar(9);
               ((String[]) buf[9])[0] = rslt.getVarchar(10);
               ((String[]) buf[10])[0] = rslt.getVarchar(11);
               ((short[]) buf[11])[0] = rslt.getShort(12);
               ((String[]) buf[12])[0] = rslt.getVarchar(13);
               ((int[]) buf[13])[0] = rslt.getInt(14);
               ((bool[]) buf[14])[0] = rslt.wasNull(14);
               return;
            // Cursors 31 and 36 fill buf the same way as cursor 2, including the null flag for
            // column 3.
            case 31 :
               ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               return;
            // Cursor 32 is the reservation key check and returns only the key pair.
            case 32 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
            case 36 :
               ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               return;
            // Cursor 37 copies the key pair of the current row in the document's reservation list,
            // ordered by sequence.
            case 37 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               return;
         }
      }
   }
}
