/*
 * Maps each numbered cursor of the purchase-suggestion screen to its SQL text, its parameter list
 * and the way its result row is read back. getCursors builds the definitions once into the static
 * def array. It wraps the definitions in ForEachCursor for reads and UpdateCursor for the insert,
 * update and delete. Before a statement runs, setParameters copies the caller's parms array into
 * its placeholders in order; after a fetch, getResults copies the row's columns into the caller's
 * buf array. Both switch on the same cursor number that indexes def, so a CursorDef's position,
 * its parameter list and its case labels must move together.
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
   /// Cursors of tmit001, the readers' purchase suggestions (aqt001), in the order its pr_default.execute
   /// numbers them: 0 locked read, 1 read by key, 2 to 10 the names and checks of the supplier, publisher, language,
   /// document type, place, cost centre, sector, area and course, 11 the row with those names, 12 and 19 the publisher's
   /// name, 13 key check, 14 next key, 15 previous key, 16 insert, 17 update, 18 delete, 20 the row the screen was called with.
   /// </summary>
   public class tmit001__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array on each call, but the definitions inside come from the shared def
      /// array; position i wraps def[i], so the array order is the cursor number that setParameters
      /// and getResults switch on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first: def stays null until cursorDefinitions fills it, and the indexing below
         // would throw on a null array.
         cursorDefinitions();
         // Entries 16 to 18 are UpdateCursor because their statements are INSERT, UPDATE and
         // DELETE and return no rows; every other entry wraps a SELECT.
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
          ,new ForEachCursor(def[15])
          ,new UpdateCursor(def[16])
          ,new UpdateCursor(def[17])
          ,new UpdateCursor(def[18])
          ,new ForEachCursor(def[19])
          ,new ForEachCursor(def[20])
       };
    }

    /// <summary>
    /// Static, so it is filled once per process and shared by every instance of this helper; it
    /// holds 21 definitions, indexed by cursor number.
    /// </summary>
    private static CursorDef[] def;
    /// <summary>
    /// Builds each statement's parameter list as name, SQL type, length and scale, then the
    /// CursorDef that uses it; each parameter name must match an @ placeholder in that statement's
    /// SQL text.
    /// </summary>
    private void cursorDefinitions( )
    {
       // Later calls skip all of this, so the SQL and parameter lists are fixed for the life of
       // the process once the first call has built them.
       if ( def == null )
       {
          // Parameter lists are named after their statement, T004E2 for cursor 0 up to T004E22 for
          // cursor 20, so each name's number is two above its cursor number.
          Object[] prmT004E2 = new Object[] {
          new Object[] {"@SlcNro",SqlDbType.Int,6,0}
          };
          Object[] prmT004E3 = new Object[] {
          new Object[] {"@SlcNro",SqlDbType.Int,6,0}
          };
          Object[] prmT004E4 = new Object[] {
          new Object[] {"@ForCod",SqlDbType.Int,6,0}
          };
          Object[] prmT004E5 = new Object[] {
          new Object[] {"@EdiNro",SqlDbType.Int,6,0}
          };
          Object[] prmT004E6 = new Object[] {
          new Object[] {"@IdiCod",SqlDbType.Char,3,0}
          };
          Object[] prmT004E7 = new Object[] {
          new Object[] {"@TidCod",SqlDbType.Char,3,0}
          };
          Object[] prmT004E8 = new Object[] {
          new Object[] {"@LpuCod",SqlDbType.Int,6,0}
          };
          Object[] prmT004E9 = new Object[] {
          new Object[] {"@CctCod",SqlDbType.Char,8,0}
          };
          Object[] prmT004E10 = new Object[] {
          new Object[] {"@SetCod",SqlDbType.Int,6,0}
          };
          // Two-part key: cursor 9 only returns a row when AcoNro and SacNro both match on the
          // same row.
          Object[] prmT004E11 = new Object[] {
          new Object[] {"@AcoNro",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@SacNro",SqlDbType.SmallInt,4,0}
          };
          // Two-part key for cursor 10: CurCod and DcpNro must match together.
          Object[] prmT004E12 = new Object[] {
          new Object[] {"@CurCod",SqlDbType.Int,6,0} ,
          new Object[] {"@DcpNro",SqlDbType.SmallInt,4,0}
          };
          Object[] prmT004E13 = new Object[] {
          new Object[] {"@SlcNro",SqlDbType.Int,6,0}
          };
          Object[] prmT004E14 = new Object[] {
          new Object[] {"@EdiNro",SqlDbType.Int,6,0}
          };
          Object[] prmT004E15 = new Object[] {
          new Object[] {"@SlcNro",SqlDbType.Int,6,0}
          };
          Object[] prmT004E16 = new Object[] {
          new Object[] {"@SlcNro",SqlDbType.Int,6,0}
          };
          Object[] prmT004E17 = new Object[] {
          new Object[] {"@SlcNro",SqlDbType.Int,6,0}
          };
          // Insert list, 33 entries in the same order as the INSERT column list with SlcNro first;
          // setParameters case 16 binds by position, so its order must follow this one.
          Object[] prmT004E18 = new Object[] {
          new Object[] {"@SlcNro",SqlDbType.Int,6,0} ,
          new Object[] {"@SlcNomSoli",SqlDbType.Char,35,0} ,
          new Object[] {"@SlcCodUnid",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@SlcDatSoli",SqlDbType.Date,8,0} ,
          new Object[] {"@SlcDatPreR",SqlDbType.Date,8,0} ,
          new Object[] {"@SlcDesL1Ti",SqlDbType.Char,250,0} ,
          new Object[] {"@SlcNomL1Au",SqlDbType.Char,250,0} ,
          new Object[] {"@SlcCodAssu",SqlDbType.Char,25,0} ,
          new Object[] {"@SlcCodAuto",SqlDbType.Char,5,0} ,
          new Object[] {"@SlcQtdVolu",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@SlcMesEdic",SqlDbType.Char,15,0} ,
          new Object[] {"@SlcAnoEdic",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@SlcEdicao",SqlDbType.Char,30,0} ,
          new Object[] {"@SlcDesLocP",SqlDbType.Char,30,0} ,
          new Object[] {"@SlcValUnit",SqlDbType.Decimal,12,2} ,
          new Object[] {"@SlcQuantid",SqlDbType.Int,8,0} ,
          new Object[] {"@SlcNroPedi",SqlDbType.Int,8,0} ,
          new Object[] {"@SlcNroDocu",SqlDbType.Int,8,0} ,
          new Object[] {"@SlcDatRece",SqlDbType.Date,8,0} ,
          new Object[] {"@SlcIndSitu",SqlDbType.Char,1,0} ,
          new Object[] {"@SlcIndTemC",SqlDbType.Char,1,0} ,
          new Object[] {"@SlcCampo1L",SqlDbType.Char,20,0} ,
          new Object[] {"@ForCod",SqlDbType.Int,8,0} ,
          new Object[] {"@EdiNro",SqlDbType.Int,8,0} ,
          new Object[] {"@IdiCod",SqlDbType.Char,3,0} ,
          new Object[] {"@TidCod",SqlDbType.Char,3,0} ,
          new Object[] {"@LpuCod",SqlDbType.Int,8,0} ,
          new Object[] {"@CctCod",SqlDbType.Char,8,0} ,
          new Object[] {"@SetCod",SqlDbType.Int,8,0} ,
          new Object[] {"@AcoNro",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@SacNro",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@CurCod",SqlDbType.Int,8,0} ,
          new Object[] {"@DcpNro",SqlDbType.SmallInt,4,0}
          };
          // Update list puts SlcNro last because it only appears in the WHERE clause; the other 32
          // follow the SET order, which setParameters case 17 binds by position.
          Object[] prmT004E19 = new Object[] {
          new Object[] {"@SlcNomSoli",SqlDbType.Char,35,0} ,
          new Object[] {"@SlcCodUnid",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@SlcDatSoli",SqlDbType.Date,8,0} ,
          new Object[] {"@SlcDatPreR",SqlDbType.Date,8,0} ,
          new Object[] {"@SlcDesL1Ti",SqlDbType.Char,250,0} ,
          new Object[] {"@SlcNomL1Au",SqlDbType.Char,250,0} ,
          new Object[] {"@SlcCodAssu",SqlDbType.Char,25,0} ,
          new Object[] {"@SlcCodAuto",SqlDbType.Char,5,0} ,
          new Object[] {"@SlcQtdVolu",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@SlcMesEdic",SqlDbType.Char,15,0} ,
          new Object[] {"@SlcAnoEdic",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@SlcEdicao",SqlDbType.Char,30,0} ,
          new Object[] {"@SlcDesLocP",SqlDbType.Char,30,0} ,
          new Object[] {"@SlcValUnit",SqlDbType.Decimal,12,2} ,
          new Object[] {"@SlcQuantid",SqlDbType.Int,8,0} ,
          new Object[] {"@SlcNroPedi",SqlDbType.Int,8,0} ,
          new Object[] {"@SlcNroDocu",SqlDbType.Int,8,0} ,
          new Object[] {"@SlcDatRece",SqlDbType.Date,8,0} ,
          new Object[] {"@SlcIndSitu",SqlDbType.Char,1,0} ,
          new Object[] {"@SlcIndTemC",SqlDbType.Char,1,0} ,
          new Object[] {"@SlcCampo1L",SqlDbType.Char,20,0} ,
          new Object[] {"@ForCod",SqlDbType.Int,8,0} ,
          new Object[] {"@EdiNro",SqlDbType.Int,8,0} ,
          new Object[] {"@IdiCod",SqlDbType.Char,3,0} ,
          new Object[] {"@TidCod",SqlDbType.Char,3,0} ,
          new Object[] {"@LpuCod",SqlDbType.Int,8,0} ,
          new Object[] {"@CctCod",SqlDbType.Char,8,0} ,
          new Object[] {"@SetCod",SqlDbType.Int,8,0} ,
          new Object[] {"@AcoNro",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@SacNro",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@CurCod",SqlDbType.Int,8,0} ,
          new Object[] {"@DcpNro",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@SlcNro",SqlDbType.Int,6,0}
          };
          Object[] prmT004E20 = new Object[] {
          new Object[] {"@SlcNro",SqlDbType.Int,6,0}
          };
          Object[] prmT004E21 = new Object[] {
          new Object[] {"@EdiNro",SqlDbType.Int,6,0}
          };
          Object[] prmT004E22 = new Object[] {
          new Object[] {"@SlcNro",SqlDbType.Int,6,0}
          };
          // Cursor 0 reads with UPDLOCK, so SQL Server blocks other transactions from taking an
          // update or exclusive lock on that row until this transaction ends; cursor 1 reads the
          // same columns without the hint. Cursors 14 and 15 return the nearest key above or below
          // the given one: with keys 5, 8 and 12 and @SlcNro = 8, cursor 14 yields 12 and cursor
          // 15 yields 5, and past either end no row comes back. The SELECT entries also receive
          // this helper, while the three writing statements take only the error mask and
          // parameters.
          def = new CursorDef[] {
              new CursorDef("T004E2", "SELECT [SlcNro], [SlcNomSoli], [SlcCodUnid], [SlcDatSoli], [SlcDatPreR], [SlcDesL1Ti], [SlcNomL1Au], [SlcCodAssu], [SlcCodAuto], [SlcQtdVolu], [SlcMesEdic], [SlcAnoEdic], [SlcEdicao], [SlcDesLocP], [SlcValUnit], [SlcQuantid], [SlcNroPedi], [SlcNroDocu], [SlcDatRece], [SlcIndSitu], [SlcIndTemC], [SlcCampo1L], [ForCod], [EdiNro], [IdiCod], [TidCod], [LpuCod], [CctCod], [SetCod], [AcoNro], [SacNro], [CurCod], [DcpNro] FROM [aqt001] WITH (UPDLOCK) WHERE [SlcNro] = @SlcNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E2,1,0,true,true )
             ,new CursorDef("T004E3", "SELECT [SlcNro], [SlcNomSoli], [SlcCodUnid], [SlcDatSoli], [SlcDatPreR], [SlcDesL1Ti], [SlcNomL1Au], [SlcCodAssu], [SlcCodAuto], [SlcQtdVolu], [SlcMesEdic], [SlcAnoEdic], [SlcEdicao], [SlcDesLocP], [SlcValUnit], [SlcQuantid], [SlcNroPedi], [SlcNroDocu], [SlcDatRece], [SlcIndSitu], [SlcIndTemC], [SlcCampo1L], [ForCod], [EdiNro], [IdiCod], [TidCod], [LpuCod], [CctCod], [SetCod], [AcoNro], [SacNro], [CurCod], [DcpNro] FROM [aqt001] WHERE [SlcNro] = @SlcNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E3,1,0,true,true )
             ,new CursorDef("T004E4", "SELECT [ForNomComp] FROM [Abt022] WHERE [ForCod] = @ForCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E4,1,0,true,true )
             ,new CursorDef("T004E5", "SELECT [EdiNomAbre] FROM [pet002] WHERE [EdiNro] = @EdiNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E5,1,0,true,true )
             ,new CursorDef("T004E6", "SELECT [IdiDes] FROM [T0002] WHERE [IdiCod] = @IdiCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E6,1,0,true,true )
             ,new CursorDef("T004E7", "SELECT [TidDes] FROM [T0001] WHERE [TidCod] = @TidCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E7,1,0,true,true )
             ,new CursorDef("T004E8", "SELECT [LpuNom] FROM [T0046] WHERE [LpuCod] = @LpuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E8,1,0,true,true )
             ,new CursorDef("T004E9", "SELECT [CctCod] FROM [pet009] WHERE [CctCod] = @CctCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E9,1,0,true,true )
             ,new CursorDef("T004E10", "SELECT [SetDes] FROM [cpt003] WHERE [SetCod] = @SetCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E10,1,0,true,true )
             ,new CursorDef("T004E11", "SELECT [AcoNro] FROM [T0072] WHERE [AcoNro] = @AcoNro AND [SacNro] = @SacNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E11,1,0,true,true )
             ,new CursorDef("T004E12", "SELECT [CurCod] FROM [T0070] WHERE [CurCod] = @CurCod AND [DcpNro] = @DcpNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E12,1,0,true,true )
             ,new CursorDef("T004E13", "SELECT TM1.[SlcNro], TM1.[SlcNomSoli], TM1.[SlcCodUnid], T2.[ForNomComp], TM1.[SlcDatSoli], TM1.[SlcDatPreR], TM1.[SlcDesL1Ti], TM1.[SlcNomL1Au], TM1.[SlcCodAssu], TM1.[SlcCodAuto], T3.[EdiNomAbre], T4.[IdiDes], T5.[TidDes], TM1.[SlcQtdVolu], TM1.[SlcMesEdic], TM1.[SlcAnoEdic], TM1.[SlcEdicao], T6.[LpuNom], TM1.[SlcDesLocP], TM1.[SlcValUnit], TM1.[SlcQuantid], TM1.[SlcNroPedi], TM1.[SlcNroDocu], TM1.[SlcDatRece], TM1.[SlcIndSitu], TM1.[SlcIndTemC], T7.[SetDes], TM1.[SlcCampo1L], TM1.[ForCod], TM1.[EdiNro], TM1.[IdiCod], TM1.[TidCod], TM1.[LpuCod], TM1.[CctCod], TM1.[SetCod], TM1.[AcoNro], TM1.[SacNro], TM1.[CurCod], TM1.[DcpNro] FROM ((((((([aqt001] TM1 LEFT JOIN [Abt022] T2 ON T2.[ForCod] = TM1.[ForCod]) LEFT JOIN [pet002] T3 ON T3.[EdiNro] = TM1.[EdiNro]) LEFT JOIN [T0002] T4 ON T4.[IdiCod] = TM1.[IdiCod]) LEFT JOIN [T0001] T5 ON T5.[TidCod] = TM1.[TidCod]) LEFT JOIN [T0046] T6 ON T6.[LpuCod] = TM1.[LpuCod]) LEFT JOIN [cpt003] T7 ON T7.[SetCod] = TM1.[SetCod])) WHERE TM1.[SlcNro] = @SlcNro ORDER BY TM1.[SlcNro]",true, GxErrorMask.GX_NOMASK, false, this,prmT004E13,100,0,true,false )
             ,new CursorDef("T004E14", "SELECT [EdiNomAbre] FROM [pet002] WHERE [EdiNro] = @EdiNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E14,1,0,true,true )
             ,new CursorDef("T004E15", "SELECT [SlcNro] FROM [aqt001] WHERE [SlcNro] = @SlcNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E15,1,0,true,true )
             ,new CursorDef("T004E16", "SELECT TOP 1 [SlcNro] FROM [aqt001] WHERE ( [SlcNro] > @SlcNro) ORDER BY [SlcNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E16,1,0,true,true )
             ,new CursorDef("T004E17", "SELECT TOP 1 [SlcNro] FROM [aqt001] WHERE ( [SlcNro] < @SlcNro) ORDER BY [SlcNro] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E17,1,0,true,true )
             ,new CursorDef("T004E18", "INSERT INTO [aqt001]([SlcNro], [SlcNomSoli], [SlcCodUnid], [SlcDatSoli], [SlcDatPreR], [SlcDesL1Ti], [SlcNomL1Au], [SlcCodAssu], [SlcCodAuto], [SlcQtdVolu], [SlcMesEdic], [SlcAnoEdic], [SlcEdicao], [SlcDesLocP], [SlcValUnit], [SlcQuantid], [SlcNroPedi], [SlcNroDocu], [SlcDatRece], [SlcIndSitu], [SlcIndTemC], [SlcCampo1L], [ForCod], [EdiNro], [IdiCod], [TidCod], [LpuCod], [CctCod], [SetCod], [AcoNro], [SacNro], [CurCod], [DcpNro]) VALUES(@SlcNro, @SlcNomSoli, @SlcCodUnid, @SlcDatSoli, @SlcDatPreR, @SlcDesL1Ti, @SlcNomL1Au, @SlcCodAssu, @SlcCodAuto, @SlcQtdVolu, @SlcMesEdic, @SlcAnoEdic, @SlcEdicao, @SlcDesLocP, @SlcValUnit, @SlcQuantid, @SlcNroPedi, @SlcNroDocu, @SlcDatRece, @SlcIndSitu, @SlcIndTemC, @SlcCampo1L, @ForCod, @EdiNro, @IdiCod, @TidCod, @LpuCod, @CctCod, @SetCod, @AcoNro, @SacNro, @CurCod, @DcpNro)", GxErrorMask.GX_NOMASK,prmT004E18)
             ,new CursorDef("T004E19", "UPDATE [aqt001] SET [SlcNomSoli]=@SlcNomSoli, [SlcCodUnid]=@SlcCodUnid, [SlcDatSoli]=@SlcDatSoli, [SlcDatPreR]=@SlcDatPreR, [SlcDesL1Ti]=@SlcDesL1Ti, [SlcNomL1Au]=@SlcNomL1Au, [SlcCodAssu]=@SlcCodAssu, [SlcCodAuto]=@SlcCodAuto, [SlcQtdVolu]=@SlcQtdVolu, [SlcMesEdic]=@SlcMesEdic, [SlcAnoEdic]=@SlcAnoEdic, [SlcEdicao]=@SlcEdicao, [SlcDesLocP]=@SlcDesLocP, [SlcValUnit]=@SlcValUnit, [SlcQuantid]=@SlcQuantid, [SlcNroPedi]=@SlcNroPedi, [SlcNroDocu]=@SlcNroDocu, [SlcDatRece]=@SlcDatRece, [SlcIndSitu]=@SlcIndSitu, [SlcIndTemC]=@SlcIndTemC, [SlcCampo1L]=@SlcCampo1L, [ForCod]=@ForCod, [EdiNro]=@EdiNro, [IdiCod]=@IdiCod, [TidCod]=@TidCod, [LpuCod]=@LpuCod, [CctCod]=@CctCod, [SetCod]=@SetCod, [AcoNro]=@AcoNro, [SacNro]=@SacNro, [CurCod]=@CurCod, [DcpNro]=@DcpNro  WHERE [SlcNro] = @SlcNro", GxErrorMask.GX_NOMASK,prmT004E19)
             ,new CursorDef("T004E20", "DELETE FROM [aqt001]  WHERE [SlcNro] = @SlcNro", GxErrorMask.GX_NOMASK,prmT004E20)
             ,new CursorDef("T004E21", "SELECT [EdiNomAbre] FROM [pet002] WHERE [EdiNro] = @EdiNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E21,1,0,true,true )
             ,new CursorDef("T004E22", "SELECT [SlcNro] FROM [aqt001] WHERE [SlcNro] = @SlcNro ORDER BY [SlcNro] ",true, GxErrorMask.GX_NOMASK, false, this,prmT004E22,100,0,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row of a SELECT cursor into buf, where each slot is a one-element array
    /// that the caller allocated and reads back; the array type in each cast must match what the
    /// caller placed in that slot, or the cast throws.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // Cursors 16 to 18 have no case because their statements return no row; any cursor number
       // without a case leaves buf untouched.
       switch ( cursor )
       {
             // Cursors 0 and 1 select the same 33 columns in the same order, so they share one
             // layout: SlcNro alone in buf[0] with no null flag, then each column n from 2 to 33
             // as its value in buf[2n-3] and its wasNull flag in buf[2n-2]. For example
             // SlcValUnit, column 15, lands in buf[27] with its flag in buf[28], and DcpNro,
             // column 33, ends the layout at buf[64], so buf needs 65 slots.
             case 0 :
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 35);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((String[]) buf[9])[0] = rslt.getString(6, 250);
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((String[]) buf[11])[0] = rslt.getString(7, 250);
                ((bool[]) buf[12])[0] = rslt.wasNull(7);
                ((String[]) buf[13])[0] = rslt.getString(8, 25);
                ((bool[]) buf[14])[0] = rslt.wasNull(8);
                ((String[]) buf[15])[0] = rslt.getString(9, 5);
                ((bool[]) buf[16])[0] = rslt.wasNull(9);
                ((short[]) buf[17])[0] = rslt.getShort(10);
                ((bool[]) buf[18])[0] = rslt.wasNull(10);
                ((String[]) buf[19])[0] = rslt.getString(11, 15);
                ((bool[]) buf[20])[0] = rslt.wasNull(11);
                ((short[]) buf[21])[0] = rslt.getShort(12);
                ((bool[]) buf[22])[0] = rslt.wasNull(12);
                ((String[]) buf[23])[0] = rslt.getString(13, 30);
                ((bool[]) buf[24])[0] = rslt.wasNull(13);
                ((String[]) buf[25])[0] = rslt.getString(14, 30);
                ((bool[]) buf[26])[0] = rslt.wasNull(14);
                ((decimal[]) buf[27])[0] = rslt.getDecimal(15);
                ((bool[]) buf[28])[0] = rslt.wasNull(15);
                ((int[]) buf[29])[0] = rslt.getInt(16);
                ((bool[]) buf[30])[0] = rslt.wasNull(16);
                ((int[]) buf[31])[0] = rslt.getInt(17);
                ((bool[]) buf[32])[0] = rslt.wasNull(17);
                ((int[]) buf[33])[0] = rslt.getInt(18);
                ((bool[]) buf[34])[0] = rslt.wasNull(18);
                ((DateTime[]) buf[35])[0] = rslt.getGXDate(19);
                ((bool[]) buf[36])[0] = rslt.wasNull(19);
                ((String[]) buf[37])[0] = rslt.getString(20, 1);
                ((bool[]) buf[38])[0] = rslt.wasNull(20);
                ((String[]) buf[39])[0] = rslt.getString(21, 1);
                ((bool[]) buf[40])[0] = rslt.wasNull(21);
                ((String[]) buf[41])[0] = rslt.getString(22, 20);
                ((bool[]) buf[42])[0] = rslt.wasNull(22);
                ((int[]) buf[43])[0] = rslt.getInt(23);
                ((bool[]) buf[44])[0] = rslt.wasNull(23);
                ((int[]) buf[45])[0] = rslt.getInt(24);
                ((bool[]) buf[46])[0] = rslt.wasNull(24);
                ((String[]) buf[47])[0] = rslt.getString(25, 3);
                ((bool[]) buf[48])[0] = rslt.wasNull(25);
                ((String[]) buf[49])[0] = rslt.getString(26, 3);
                ((bool[]) buf[50])[0] = rslt.wasNull(26);
                ((int[]) buf[51])[0] = rslt.getInt(27);
                ((bool[]) buf[52])[0] = rslt.wasNull(27);
                ((String[]) buf[53])[0] = rslt.getString(28, 8);
                ((bool[]) buf[54])[0] = rslt.wasNull(28);
                ((int[]) buf[55])[0] = rslt.getInt(29);
                ((bool[]) buf[56])[0] = rslt.wasNull(29);
                ((short[]) buf[57])[0] = rslt.getShort(30);
                ((bool[]) buf[58])[0] = rslt.wasNull(30);
                ((short[]) buf[59])[0] = rslt.getShort(31);
                ((bool[]) buf[60])[0] = rslt.wasNull(31);
                ((int[]) buf[61])[0] = rslt.getInt(32);
                ((bool[]) buf[62])[0] = rslt.wasNull(32);
                ((short[]) buf[63])[0] = rslt.getShort(33);
                ((bool[]) buf[64])[0] = rslt.wasNull(33);
                return;
             // Supplier name from cursor 2, read 60 characters wide, the same width cursor 11 uses
             // for the joined ForNomComp at its column 4.
             case 2 :
                ((String[]) buf[0])[0] = rslt.getString(1, 60);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                return;
             // Cursors 3, 12 and 19 run the same EdiNomAbre query on EdiNro, so they share one
             // 70-character read; cursor 11 reads the joined name at the same width.
             case 3 :
             case 12 :
             case 19 :
                ((String[]) buf[0])[0] = rslt.getString(1, 70);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                return;
             // Cursors 4, 6 and 8 each return one 30-character description from different tables,
             // so only the width and the slot layout are shared; buf[1] receives the null flag.
             case 4 :
             case 6 :
             case 8 :
                ((String[]) buf[0])[0] = rslt.getString(1, 30);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                return;
             // Document-type description, 50 wide, matching the width of TidDes at column 13 of
             // cursor 11.
             case 5 :
                ((String[]) buf[0])[0] = rslt.getString(1, 50);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                return;
             // Returns CctCod itself, the column compared in the WHERE clause; a row only comes
             // back when it equals a non-null parameter, so no null flag is read.
             case 7 :
                ((String[]) buf[0])[0] = rslt.getString(1, 8);
                return;
             // Only AcoNro of the two-part key comes back, read as a short to match its SmallInt
             // type.
             case 9 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                return;
             // Cursor 10 returns CurCod and cursors 13, 14, 15 and 20 return SlcNro, each an int
             // column compared in its WHERE clause, so each result is one non-null int in buf[0].
             case 10 :
             case 13 :
             case 14 :
             case 15 :
             case 20 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
             // The joined row has 39 columns and 77 slots, laid out like cursors 0 and 1: SlcNro
             // alone in buf[0], then every column n as value in buf[2n-3] and flag in buf[2n-2].
             // The looked-up names sit between the row's own fields (ForNomComp column 4,
             // EdiNomAbre 11, IdiDes 12, TidDes 13, LpuNom 18, SetDes 27), so later indexes differ
             // from cursors 0 and 1; SlcValUnit is buf[37] here, not buf[27]. Since these are LEFT
             // JOINs, a missing lookup row leaves its name flagged null instead of dropping the
             // row.
             case 11 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 35);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((short[]) buf[3])[0] = rslt.getShort(3);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((String[]) buf[5])[0] = rslt.getString(4, 60);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(6);
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((String[]) buf[11])[0] = rslt.getString(7, 250);
                ((bool[]) buf[12])[0] = rslt.wasNull(7);
                ((String[]) buf[13])[0] = rslt.getString(8, 250);
                ((bool[]) buf[14])[0] = rslt.wasNull(8);
                ((String[]) buf[15])[0] = rslt.getString(9, 25);
                ((bool[]) buf[16])[0] = rslt.wasNull(9);
                ((String[]) buf[17])[0] = rslt.getString(10, 5);
                ((bool[]) buf[18])[0] = rslt.wasNull(10);
                ((String[]) buf[19])[0] = rslt.getString(11, 70);
                ((bool[]) buf[20])[0] = rslt.wasNull(11);
                ((String[]) buf[21])[0] = rslt.getString(12, 30);
                ((bool[]) buf[22])[0] = rslt.wasNull(12);
                ((String[]) buf[23])[0] = rslt.getString(13, 50);
                ((bool[]) buf[24])[0] = rslt.wasNull(13);
                ((short[]) buf[25])[0] = rslt.getShort(14);
                ((bool[]) buf[26])[0] = rslt.wasNull(14);
                ((String[]) buf[27])[0] = rslt.getString(15, 15);
                ((bool[]) buf[28])[0] = rslt.wasNull(15);
                ((short[]) buf[29])[0] = rslt.getShort(16);
                ((bool[]) buf[30])[0] = rslt.wasNull(16);
                ((String[]) buf[31])[0] = rslt.getString(17, 30);
                ((bool[]) buf[32])[0] = rslt.wasNull(17);
                ((String[]) buf[33])[0] = rslt.getString(18, 30);
                ((bool[]) buf[34])[0] = rslt.wasNull(18);
                ((String[]) buf[35])[0] = rslt.getString(19, 30);
                ((bool[]) buf[36])[0] = rslt.wasNull(19);
                ((decimal[]) buf[37])[0] = rslt.getDecimal(20);
                ((bool[]) buf[38])[0] = rslt.wasNull(20);
                ((int[]) buf[39])[0] = rslt.getInt(21);
                ((bool[]) buf[40])[0] = rslt.wasNull(21);
                ((int[]) buf[41])[0] = rslt.getInt(22);
                ((bool[]) buf[42])[0] = rslt.wasNull(22);
                ((int[]) buf[43])[0] = rslt.getInt(23);
                ((bool[]) buf[44])[0] = rslt.wasNull(23);
                ((DateTime[]) buf[45])[0] = rslt.getGXDate(24);
                ((bool[]) buf[46])[0] = rslt.wasNull(24);
                ((String[]) buf[47])[0] = rslt.getString(25, 1);
                ((bool[]) buf[48])[0] = rslt.wasNull(25);
                ((String[]) buf[49])[0] = rslt.getString(26, 1);
                ((bool[]) buf[50])[0] = rslt.wasNull(26);
                ((String[]) buf[51])[0] = rslt.getString(27, 30);
                ((bool[]) buf[52])[0] = rslt.wasNull(27);
                ((String[]) buf[53])[0] = rslt.getString(28, 20);
                ((bool[]) buf[54])[0] = rslt.wasNull(28);
                ((int[]) buf[55])[0] = rslt.getInt(29);
                ((bool[]) buf[56])[0] = rslt.wasNull(29);
                ((int[]) buf[57])[0] = rslt.getInt(30);
                ((bool[]) buf[58])[0] = rslt.wasNull(30);
                ((String[]) buf[59])[0] = rslt.getString(31, 3);
                ((bool[]) buf[60])[0] = rslt.wasNull(31);
                ((String[]) buf[61])[0] = rslt.getString(32, 3);
                ((bool[]) buf[62])[0] = rslt.wasNull(32);
                ((int[]) buf[63])[0] = rslt.getInt(33);
                ((bool[]) buf[64])[0] = rslt.wasNull(33);
                ((String[]) buf[65])[0] = rslt.getString(34, 8);
                ((bool[]) buf[66])[0] = rslt.wasNull(34);
                ((int[]) buf[67])[0] = rslt.getInt(35);
                ((bool[]) buf[68])[0] = rslt.wasNull(35);
                ((short[]) buf[69])[0] = rslt.getShort(36);
                ((bool[]) buf[70])[0] = rslt.wasNull(36);
                ((short[]) buf[71])[0] = rslt.getShort(37);
                ((bool[]) buf[72])[0] = rslt.wasNull(37);
                ((int[]) buf[73])[0] = rslt.getInt(38);
                ((bool[]) buf[74])[0] = rslt.wasNull(38);
                ((short[]) buf[75])[0] = rslt.getShort(39);
                ((bool[]) buf[76])[0] = rslt.wasNull(39);
                // CctCod, AcoNro, SacNro, CurCod and DcpNro are not joined, so this row gives only
                // their keys; cursors 7, 9 and 10 check those keys and return no description
                // either.
                return;
       }
    }

    /// <summary>Binds the values; a nullable value comes after its null flag and is sent as NULL when the flag is set.</summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Any cursor number without a case binds nothing; the numbers follow the same indexing as
       // def.
       switch ( cursor )
       {
             // Each of these cursors takes only SlcNro, which is never sent as NULL, so parms[0]
             // must hold a boxed int; a null or another boxed type throws on the cast.
             case 0 :
             case 1 :
             case 11 :
             case 13 :
             case 14 :
             case 15 :
             case 18 :
             case 20 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             // Int lookup keys (ForCod, EdiNro, LpuCod, SetCod): parms[0] is the flag and parms[1]
             // the key. A set flag sends NULL, and under SQL Server's default ANSI null handling a
             // comparison with NULL matches no row, so the lookup returns nothing.
             case 2 :
             case 3 :
             case 6 :
             case 8 :
             case 12 :
             case 19 :
                setNullable(stmt, 1, parms, 0);
                return;
             // Char lookup keys IdiCod, TidCod and CctCod bind the same way as the int keys above,
             // since setNullable passes the value through as the object in the slot.
             case 4 :
             case 5 :
             case 7 :
                setNullable(stmt, 1, parms, 0);
                return;
             // Two-part key: parms[0] and parms[1] are the flag and value of AcoNro, parms[2] and
             // parms[3] those of SacNro; one NULL part is enough for no row to match.
             case 9 :
                setNullable(stmt, 1, parms, 0);
                setNullable(stmt, 2, parms, 2);
                return;
             // Same layout for CurCod, then DcpNro.
             case 10 :
                setNullable(stmt, 1, parms, 0);
                setNullable(stmt, 2, parms, 2);
                return;
             // Insert: parms holds 65 slots. SlcNro is bound first from parms[0] with no flag;
             // each later placeholder k from 2 to 33 takes its flag from parms[2k-3] and its value
             // from parms[2k-2], so SlcValUnit at placeholder 15 reads parms[27] and parms[28].
             // The order is flag then value, the reverse of the value-then-flag order getResults
             // writes for the same columns.
             case 16 :
                stmt.SetParameter(1, (int)parms[0]);
                setNullable(stmt, 2, parms, 1);
                setNullable(stmt, 3, parms, 3);
                setNullable(stmt, 4, parms, 5);
                setNullable(stmt, 5, parms, 7);
                setNullable(stmt, 6, parms, 9);
                setNullable(stmt, 7, parms, 11);
                setNullable(stmt, 8, parms, 13);
                setNullable(stmt, 9, parms, 15);
                setNullable(stmt, 10, parms, 17);
                setNullable(stmt, 11, parms, 19);
                setNullable(stmt, 12, parms, 21);
                setNullable(stmt, 13, parms, 23);
                setNullable(stmt, 14, parms, 25);
                setNullable(stmt, 15, parms, 27);
                setNullable(stmt, 16, parms, 29);
                setNullable(stmt, 17, parms, 31);
                setNullable(stmt, 18, parms, 33);
                setNullable(stmt, 19, parms, 35);
                setNullable(stmt, 20, parms, 37);
                setNullable(stmt, 21, parms, 39);
                setNullable(stmt, 22, parms, 41);
                setNullable(stmt, 23, parms, 43);
                setNullable(stmt, 24, parms, 45);
                setNullable(stmt, 25, parms, 47);
                setNullable(stmt, 26, parms, 49);
                setNullable(stmt, 27, parms, 51);
                setNullable(stmt, 28, parms, 53);
                setNullable(stmt, 29, parms, 55);
                setNullable(stmt, 30, parms, 57);
                setNullable(stmt, 31, parms, 59);
                setNullable(stmt, 32, parms, 61);
                setNullable(stmt, 33, parms, 63);
                return;
             // Update: the 32 SET placeholders take flag parms[2k-2] and value parms[2k-1] for k
             // from 1 to 32, so SlcValUnit, now placeholder 14, reads parms[26] and parms[27], and
             // DcpNro at 32 reads parms[62] and parms[63]; SlcNro for the WHERE clause comes last
             // from parms[64] as a plain int.
             case 17 :
                setNullable(stmt, 1, parms, 0);
                setNullable(stmt, 2, parms, 2);
                setNullable(stmt, 3, parms, 4);
                setNullable(stmt, 4, parms, 6);
                setNullable(stmt, 5, parms, 8);
                setNullable(stmt, 6, parms, 10);
                setNullable(stmt, 7, parms, 12);
                setNullable(stmt, 8, parms, 14);
                setNullable(stmt, 9, parms, 16);
                setNullable(stmt, 10, parms, 18);
                setNullable(stmt, 11, parms, 20);
                setNullable(stmt, 12, parms, 22);
                setNullable(stmt, 13, parms, 24);
                setNullable(stmt, 14, parms, 26);
                setNullable(stmt, 15, parms, 28);
                setNullable(stmt, 16, parms, 30);
                setNullable(stmt, 17, parms, 32);
                setNullable(stmt, 18, parms, 34);
                setNullable(stmt, 19, parms, 36);
                setNullable(stmt, 20, parms, 38);
                setNullable(stmt, 21, parms, 40);
                setNullable(stmt, 22, parms, 42);
                setNullable(stmt, 23, parms, 44);
                setNullable(stmt, 24, parms, 46);
                setNullable(stmt, 25, parms, 48);
                setNullable(stmt, 26, parms, 50);
                setNullable(stmt, 27, parms, 52);
                setNullable(stmt, 28, parms, 54);
                setNullable(stmt, 29, parms, 56);
                setNullable(stmt, 30, parms, 58);
                setNullable(stmt, 31, parms, 60);
                setNullable(stmt, 32, parms, 62);
                stmt.SetParameter(33, (int)parms[64]);
                return;
       }
    }

    /// <summary>
    /// Binds placeholder id from the pair at parms[flag] and parms[flag+1]; parms[flag] must be a
    /// boxed bool, or the cast throws.
    /// </summary>
    private static void setNullable( IFieldSetter stmt ,
                                     int id ,
                                     Object[] parms ,
                                     int flag )
    {
       // A set flag takes precedence: the value slot is not read at all in that case.
       if ( (bool)parms[flag] )
       {
          stmt.setNull( id );
       }
       else if ( parms[flag+1] is DateTime )
       {
          // DateTime values, such as the three SlcDat dates, go through the date-specific setter.
          stmt.SetParameterDatetime(id, (DateTime)parms[flag+1]);
       }
       else
       {
          // Other values, the ints, shorts, decimals and strings of these lists, are passed as the
          // object held in the slot.
          stmt.SetParameter(id, parms[flag+1]);
       }
    }

 }

}
