/*
 * Defines every SQL statement the issue page runs against pet008 and its parent tables, and moves
 * values between those statements and the page's buffers. getCursors builds one cursor per entry
 * of def, and each entry's position is the number the page passes to pr_default.execute.
 * getResults copies a fetched row into buffers by that same number, and setParameters binds the
 * page's values into the statement's placeholders. The definitions are built once and kept in a
 * static array shared by every instance.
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
   /// Cursors of tpet019, the issues (fascicles) of a periodical subscription's exercise (pet008, keyed by
   /// subscription, exercise, sequence and type), in the order its pr_default.execute numbers them: 0 locked read,
   /// 1 read by key, 2 and 14 the subscription (pet003), 3 and 16 the exercise (pet0031), 4 and 15 the periodical
   /// (pet001), 5 the row with those, 6 key check, 7 next and 8 previous issue of the exercise, 9 insert, 10 update,
   /// 11 delete, 12 an issue description (pet020) that forbids a delete, 13 the issues of the exercise.
   /// </summary>
   public class tpet019__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position of each cursor in the returned array must match its position in def and its
      /// execute number. Positions 9 to 11 are the insert, update and delete and get UpdateCursor;
      /// every other position is a read and gets ForEachCursor.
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
          ,new UpdateCursor(def[9])
          ,new UpdateCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
       };
    }

    /// <summary>
    /// Static and filled on the first getCursors call; later calls and other instances reuse it.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Each parameter entry starts with the placeholder name and its SqlDbType. The names
          // must match the @ placeholders of the statement that uses the list. This list belongs
          // to the read with UPDLOCK, which locks the issue row it reads.
          Object[] prmT005D2 = new Object[] {
          new Object[] {"@AssNro",SqlDbType.Int,6,0} ,
          new Object[] {"@AexNroExer",SqlDbType.Char,4,0} ,
          new Object[] {"@AsfNroSequ",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AsfTipFasc",SqlDbType.Char,2,0}
          };
          Object[] prmT005D3 = new Object[] {
          new Object[] {"@AssNro",SqlDbType.Int,6,0} ,
          new Object[] {"@AexNroExer",SqlDbType.Char,4,0} ,
          new Object[] {"@AsfNroSequ",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AsfTipFasc",SqlDbType.Char,2,0}
          };
          // The subscription lookup is keyed by the subscription number alone, and the result
          // supplies the PerNro used for the periodical lookup.
          Object[] prmT005D4 = new Object[] {
          new Object[] {"@AssNro",SqlDbType.Int,6,0}
          };
          // An exercise is identified by the subscription and exercise number together.
          Object[] prmT005D5 = new Object[] {
          new Object[] {"@AssNro",SqlDbType.Int,6,0} ,
          new Object[] {"@AexNroExer",SqlDbType.Char,4,0}
          };
          Object[] prmT005D6 = new Object[] {
          new Object[] {"@PerNro",SqlDbType.Int,6,0}
          };
          Object[] prmT005D7 = new Object[] {
          new Object[] {"@AssNro",SqlDbType.Int,6,0} ,
          new Object[] {"@AexNroExer",SqlDbType.Char,4,0} ,
          new Object[] {"@AsfNroSequ",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AsfTipFasc",SqlDbType.Char,2,0}
          };
          Object[] prmT005D8 = new Object[] {
          new Object[] {"@AssNro",SqlDbType.Int,6,0} ,
          new Object[] {"@AexNroExer",SqlDbType.Char,4,0} ,
          new Object[] {"@AsfNroSequ",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AsfTipFasc",SqlDbType.Char,2,0}
          };
          // The next-issue statement stays inside one subscription and exercise and compares
          // (sequence, type) as a pair. With @AsfNroSequ 2 and @AsfTipFasc A, the rows (2,B) and
          // (3,A) qualify but (2,A) and (1,C) do not, and TOP 1 with ascending order returns
          // (2,B).
          Object[] prmT005D9 = new Object[] {
          new Object[] {"@AssNro",SqlDbType.Int,6,0} ,
          new Object[] {"@AexNroExer",SqlDbType.Char,4,0} ,
          new Object[] {"@AsfNroSequ",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AsfTipFasc",SqlDbType.Char,2,0}
          };
          // The previous-issue statement uses the same pair comparison with less-than and
          // descending order, so from (2,B) it returns (2,A) before any row of sequence 1.
          Object[] prmT005D10 = new Object[] {
          new Object[] {"@AssNro",SqlDbType.Int,6,0} ,
          new Object[] {"@AexNroExer",SqlDbType.Char,4,0} ,
          new Object[] {"@AsfNroSequ",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AsfTipFasc",SqlDbType.Char,2,0}
          };
          // The insert list follows the INSERT column order: sequence and type first, then the
          // data columns, then subscription and exercise last. setParameters case 9 binds
          // positions in this same order.
          Object[] prmT005D11 = new Object[] {
          new Object[] {"@AsfNroSequ",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AsfTipFasc",SqlDbType.Char,2,0} ,
          new Object[] {"@AsfDatPrev",SqlDbType.Date,8,0} ,
          new Object[] {"@AsfDatEfet",SqlDbType.Date,8,0} ,
          new Object[] {"@AsfNroEdic",SqlDbType.Int,8,0} ,
          new Object[] {"@AsfNroVolu",SqlDbType.Char,10,0} ,
          new Object[] {"@AsfNroAno",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AsfDesPeri",SqlDbType.Char,30,0} ,
          new Object[] {"@AsfDatDesc",SqlDbType.Date,8,0} ,
          new Object[] {"@AsfCampo1L",SqlDbType.Char,20,0} ,
          new Object[] {"@AsfCampo2L",SqlDbType.Char,20,0} ,
          new Object[] {"@AsfIndFasc",SqlDbType.Char,1,0} ,
          new Object[] {"@AsfIndAuse",SqlDbType.Char,1,0} ,
          new Object[] {"@AsfNroDocu",SqlDbType.Int,8,0} ,
          new Object[] {"@AssNro",SqlDbType.Int,6,0} ,
          new Object[] {"@AexNroExer",SqlDbType.Char,4,0}
          };
          // The update list holds the SET values first and the four key parts last, for the WHERE
          // clause. The key columns are not in the SET list, so an update never moves a row to
          // another key.
          Object[] prmT005D12 = new Object[] {
          new Object[] {"@AsfDatPrev",SqlDbType.Date,8,0} ,
          new Object[] {"@AsfDatEfet",SqlDbType.Date,8,0} ,
          new Object[] {"@AsfNroEdic",SqlDbType.Int,8,0} ,
          new Object[] {"@AsfNroVolu",SqlDbType.Char,10,0} ,
          new Object[] {"@AsfNroAno",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AsfDesPeri",SqlDbType.Char,30,0} ,
          new Object[] {"@AsfDatDesc",SqlDbType.Date,8,0} ,
          new Object[] {"@AsfCampo1L",SqlDbType.Char,20,0} ,
          new Object[] {"@AsfCampo2L",SqlDbType.Char,20,0} ,
          new Object[] {"@AsfIndFasc",SqlDbType.Char,1,0} ,
          new Object[] {"@AsfIndAuse",SqlDbType.Char,1,0} ,
          new Object[] {"@AsfNroDocu",SqlDbType.Int,8,0} ,
          new Object[] {"@AssNro",SqlDbType.Int,6,0} ,
          new Object[] {"@AexNroExer",SqlDbType.Char,4,0} ,
          new Object[] {"@AsfNroSequ",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AsfTipFasc",SqlDbType.Char,2,0}
          };
          // The delete removes exactly the row matching all four key parts.
          Object[] prmT005D13 = new Object[] {
          new Object[] {"@AssNro",SqlDbType.Int,6,0} ,
          new Object[] {"@AexNroExer",SqlDbType.Char,4,0} ,
          new Object[] {"@AsfNroSequ",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AsfTipFasc",SqlDbType.Char,2,0}
          };
          // The pet020 read takes TOP 1 by the issue's full key, so finding any one row is enough
          // to know a dependent row exists.
          Object[] prmT005D14 = new Object[] {
          new Object[] {"@AssNro",SqlDbType.Int,6,0} ,
          new Object[] {"@AexNroExer",SqlDbType.Char,4,0} ,
          new Object[] {"@AsfNroSequ",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AsfTipFasc",SqlDbType.Char,2,0}
          };
          Object[] prmT005D15 = new Object[] {
          new Object[] {"@AsfNroSequ",SqlDbType.SmallInt,4,0} ,
          new Object[] {"@AsfTipFasc",SqlDbType.Char,2,0} ,
          new Object[] {"@AssNro",SqlDbType.Int,6,0} ,
          new Object[] {"@AexNroExer",SqlDbType.Char,4,0}
          };
          // The lists for the subscription, periodical and exercise lookups used by
          // CheckExtendedTable5D145 repeat those of positions 2, 4 and 3.
          Object[] prmT005D16 = new Object[] {
          new Object[] {"@AssNro",SqlDbType.Int,6,0}
          };
          Object[] prmT005D17 = new Object[] {
          new Object[] {"@PerNro",SqlDbType.Int,6,0}
          };
          Object[] prmT005D18 = new Object[] {
          new Object[] {"@AssNro",SqlDbType.Int,6,0} ,
          new Object[] {"@AexNroExer",SqlDbType.Char,4,0}
          };
          // Order here fixes the execute numbers. The joined read at position 5 uses inner joins,
          // so it returns a row only when the subscription, the exercise and the periodical all
          // exist. The four-part key in its WHERE clause matches at most one issue.
          def = new CursorDef[] {
              new CursorDef("T005D2", "SELECT [AsfNroSequ], [AsfTipFasc], [AsfDatPrev], [AsfDatEfet], [AsfNroEdic], [AsfNroVolu], [AsfNroAno], [AsfDesPeri], [AsfDatDesc], [AsfCampo1L], [AsfCampo2L], [AsfIndFasc], [AsfIndAuse], [AsfNroDocu], [AssNro], [AexNroExer] FROM [pet008] WITH (UPDLOCK) WHERE [AssNro] = @AssNro AND [AexNroExer] = @AexNroExer AND [AsfNroSequ] = @AsfNroSequ AND [AsfTipFasc] = @AsfTipFasc ",true, GxErrorMask.GX_NOMASK, false, this,prmT005D2,1,0,true,true )
             ,new CursorDef("T005D3", "SELECT [AsfNroSequ], [AsfTipFasc], [AsfDatPrev], [AsfDatEfet], [AsfNroEdic], [AsfNroVolu], [AsfNroAno], [AsfDesPeri], [AsfDatDesc], [AsfCampo1L], [AsfCampo2L], [AsfIndFasc], [AsfIndAuse], [AsfNroDocu], [AssNro], [AexNroExer] FROM [pet008] WHERE [AssNro] = @AssNro AND [AexNroExer] = @AexNroExer AND [AsfNroSequ] = @AsfNroSequ AND [AsfTipFasc] = @AsfTipFasc ",true, GxErrorMask.GX_NOMASK, false, this,prmT005D3,1,0,true,true )
             ,new CursorDef("T005D4", "SELECT [PerNro], [AssDatInic], [AssIndCanc] FROM [pet003] WHERE [AssNro] = @AssNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT005D4,1,0,true,true )
             ,new CursorDef("T005D5", "SELECT [AexDatInic], [AexDatFimR], [AexQtdParc], [AexValTota], [AexQtdMese] FROM [pet0031] WHERE [AssNro] = @AssNro AND [AexNroExer] = @AexNroExer ",true, GxErrorMask.GX_NOMASK, false, this,prmT005D5,1,0,true,true )
             ,new CursorDef("T005D6", "SELECT [PerDesAbre], [PerDesLong], [PerNroIssn] FROM [pet001] WHERE [PerNro] = @PerNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT005D6,1,0,true,true )
             ,new CursorDef("T005D7", "SELECT T2.[PerNro], TM1.[AsfNroSequ], TM1.[AsfTipFasc], T4.[PerDesAbre], T4.[PerDesLong], T4.[PerNroIssn], T3.[AexDatInic], T3.[AexDatFimR], T2.[AssDatInic], T3.[AexQtdParc], T3.[AexValTota], T2.[AssIndCanc], T3.[AexQtdMese], TM1.[AsfDatPrev], TM1.[AsfDatEfet], TM1.[AsfNroEdic], TM1.[AsfNroVolu], TM1.[AsfNroAno], TM1.[AsfDesPeri], TM1.[AsfDatDesc], TM1.[AsfCampo1L], TM1.[AsfCampo2L], TM1.[AsfIndFasc], TM1.[AsfIndAuse], TM1.[AsfNroDocu], TM1.[AssNro], TM1.[AexNroExer] FROM ((([pet008] TM1 INNER JOIN [pet003] T2 ON T2.[AssNro] = TM1.[AssNro]) INNER JOIN [pet0031] T3 ON T3.[AssNro] = TM1.[AssNro] AND T3.[AexNroExer] = TM1.[AexNroExer]) INNER JOIN [pet001] T4 ON T4.[PerNro] = T2.[PerNro]) WHERE TM1.[AssNro] = @AssNro AND TM1.[AexNroExer] = @AexNroExer AND TM1.[AsfNroSequ] = @AsfNroSequ AND TM1.[AsfTipFasc] = @AsfTipFasc ORDER BY TM1.[AssNro], TM1.[AexNroExer], TM1.[AsfNroSequ], TM1.[AsfTipFasc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT005D7,100,0,true,false )
             ,new CursorDef("T005D8", "SELECT [AssNro], [AexNroExer], [AsfNroSequ], [AsfTipFasc] FROM [pet008] WHERE [AssNro] = @AssNro AND [AexNroExer] = @AexNroExer AND [AsfNroSequ] = @AsfNroSequ AND [AsfTipFasc] = @AsfTipFasc ",true, GxErrorMask.GX_NOMASK, false, this,prmT005D8,1,0,true,true )
             ,new CursorDef("T005D9", "SELECT TOP 1 [AsfNroSequ], [AsfTipFasc], [AssNro], [AexNroExer] FROM [pet008] WHERE [AssNro] = @AssNro AND [AexNroExer] = @AexNroExer AND ( [AsfNroSequ] > @AsfNroSequ OR [AsfNroSequ] = @AsfNroSequ AND [AsfTipFasc] > @AsfTipFasc) ORDER BY [AsfNroSequ], [AsfTipFasc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT005D9,1,0,true,true )
             ,new CursorDef("T005D10", "SELECT TOP 1 [AsfNroSequ], [AsfTipFasc], [AssNro], [AexNroExer] FROM [pet008] WHERE [AssNro] = @AssNro AND [AexNroExer] = @AexNroExer AND ( [AsfNroSequ] < @AsfNroSequ OR [AsfNroSequ] = @AsfNroSequ AND [AsfTipFasc] < @AsfTipFasc) ORDER BY [AsfNroSequ] DESC, [AsfTipFasc] DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT005D10,1,0,true,true )
             ,new CursorDef("T005D11", "INSERT INTO [pet008]([AsfNroSequ], [AsfTipFasc], [AsfDatPrev], [AsfDatEfet], [AsfNroEdic], [AsfNroVolu], [AsfNroAno], [AsfDesPeri], [AsfDatDesc], [AsfCampo1L], [AsfCampo2L], [AsfIndFasc], [AsfIndAuse], [AsfNroDocu], [AssNro], [AexNroExer]) VALUES(@AsfNroSequ, @AsfTipFasc, @AsfDatPrev, @AsfDatEfet, @AsfNroEdic, @AsfNroVolu, @AsfNroAno, @AsfDesPeri, @AsfDatDesc, @AsfCampo1L, @AsfCampo2L, @AsfIndFasc, @AsfIndAuse, @AsfNroDocu, @AssNro, @AexNroExer)", GxErrorMask.GX_NOMASK,prmT005D11)
             ,new CursorDef("T005D12", "UPDATE [pet008] SET [AsfDatPrev]=@AsfDatPrev, [AsfDatEfet]=@AsfDatEfet, [AsfNroEdic]=@AsfNroEdic, [AsfNroVolu]=@AsfNroVolu, [AsfNroAno]=@AsfNroAno, [AsfDesPeri]=@AsfDesPeri, [AsfDatDesc]=@AsfDatDesc, [AsfCampo1L]=@AsfCampo1L, [AsfCampo2L]=@AsfCampo2L, [AsfIndFasc]=@AsfIndFasc, [AsfIndAuse]=@AsfIndAuse, [AsfNroDocu]=@AsfNroDocu  WHERE [AssNro] = @AssNro AND [AexNroExer] = @AexNroExer AND [AsfNroSequ] = @AsfNroSequ AND [AsfTipFasc] = @AsfTipFasc", GxErrorMask.GX_NOMASK,prmT005D12)
             ,new CursorDef("T005D13", "DELETE FROM [pet008]  WHERE [AssNro] = @AssNro AND [AexNroExer] = @AexNroExer AND [AsfNroSequ] = @AsfNroSequ AND [AsfTipFasc] = @AsfTipFasc", GxErrorMask.GX_NOMASK,prmT005D13)
             ,new CursorDef("T005D14", "SELECT TOP 1 [AssNro], [AexNroExer], [AsfNroSequ], [AsfTipFasc], [DsfNroSequ] FROM [pet020] WHERE [AssNro] = @AssNro AND [AexNroExer] = @AexNroExer AND [AsfNroSequ] = @AsfNroSequ AND [AsfTipFasc] = @AsfTipFasc ",true, GxErrorMask.GX_NOMASK, false, this,prmT005D14,1,0,true,true )
             ,new CursorDef("T005D15", "SELECT [AssNro], [AexNroExer], [AsfNroSequ], [AsfTipFasc] FROM [pet008] WHERE [AssNro] = @AssNro AND [AexNroExer] = @AexNroExer ORDER BY [AssNro], [AexNroExer], [AsfNroSequ], [AsfTipFasc] ",true, GxErrorMask.GX_NOMASK, false, this,prmT005D15,100,0,true,false )
             ,new CursorDef("T005D16", "SELECT [PerNro], [AssDatInic], [AssIndCanc] FROM [pet003] WHERE [AssNro] = @AssNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT005D16,1,0,true,true )
             ,new CursorDef("T005D17", "SELECT [PerDesAbre], [PerDesLong], [PerNroIssn] FROM [pet001] WHERE [PerNro] = @PerNro ",true, GxErrorMask.GX_NOMASK, false, this,prmT005D17,1,0,true,true )
             ,new CursorDef("T005D18", "SELECT [AexDatInic], [AexDatFimR], [AexQtdParc], [AexValTota], [AexQtdMese] FROM [pet0031] WHERE [AssNro] = @AssNro AND [AexNroExer] = @AexNroExer ",true, GxErrorMask.GX_NOMASK, false, this,prmT005D18,1,0,true,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row of the given cursor into the caller's buffers: buf[i] receives column
    /// i+1 of the select list. String columns are read at the fixed lengths given, so buffer types
    /// and lengths must follow the select list exactly.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Positions 0 and 1 share a case because the locked read and the plain read select
             // the same sixteen columns in the same order.
             case 0 :
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                ((String[]) buf[5])[0] = rslt.getString(6, 10);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                ((String[]) buf[7])[0] = rslt.getString(8, 30);
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
                ((String[]) buf[9])[0] = rslt.getString(10, 20);
                ((String[]) buf[10])[0] = rslt.getString(11, 20);
                ((String[]) buf[11])[0] = rslt.getString(12, 1);
                ((String[]) buf[12])[0] = rslt.getString(13, 1);
                ((int[]) buf[13])[0] = rslt.getInt(14);
                ((int[]) buf[14])[0] = rslt.getInt(15);
                ((String[]) buf[15])[0] = rslt.getString(16, 4);
                return;
             // The two subscription reads (positions 2 and 14) return PerNro, start date and a
             // one-character cancel flag.
             case 2 :
             case 14 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 1);
                return;
             // The two exercise reads (positions 3 and 16) return two dates, two short counts and
             // the decimal total, in the select's order.
             case 3 :
             case 16 :
                ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                return;
             // The two periodical reads (positions 4 and 15) return the short name at 20
             // characters, the long title at 100 and the ISSN at 9.
             case 4 :
             case 15 :
                ((String[]) buf[0])[0] = rslt.getString(1, 20);
                ((String[]) buf[1])[0] = rslt.getString(2, 100);
                ((String[]) buf[2])[0] = rslt.getString(3, 9);
                return;
             // The joined read fills 27 buffers, starting with PerNro and the issue's sequence and
             // type and ending with the subscription and exercise. Load5D145 reads its T005D7
             // arrays by the matching positions.
             case 5 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 2);
                ((String[]) buf[3])[0] = rslt.getString(4, 20);
                ((String[]) buf[4])[0] = rslt.getString(5, 100);
                ((String[]) buf[5])[0] = rslt.getString(6, 9);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
                ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
                ((short[]) buf[9])[0] = rslt.getShort(10);
                ((decimal[]) buf[10])[0] = rslt.getDecimal(11);
                ((String[]) buf[11])[0] = rslt.getString(12, 1);
                ((short[]) buf[12])[0] = rslt.getShort(13);
                ((DateTime[]) buf[13])[0] = rslt.getGXDate(14);
                ((DateTime[]) buf[14])[0] = rslt.getGXDate(15);
                ((int[]) buf[15])[0] = rslt.getInt(16);
                ((String[]) buf[16])[0] = rslt.getString(17, 10);
                ((short[]) buf[17])[0] = rslt.getShort(18);
                ((String[]) buf[18])[0] = rslt.getString(19, 30);
                ((DateTime[]) buf[19])[0] = rslt.getGXDate(20);
                ((String[]) buf[20])[0] = rslt.getString(21, 20);
                ((String[]) buf[21])[0] = rslt.getString(22, 20);
                ((String[]) buf[22])[0] = rslt.getString(23, 1);
                ((String[]) buf[23])[0] = rslt.getString(24, 1);
                ((int[]) buf[24])[0] = rslt.getInt(25);
                ((int[]) buf[25])[0] = rslt.getInt(26);
                ((String[]) buf[26])[0] = rslt.getString(27, 4);
                return;
             // Position 6 (key check) and position 13 (scan of the exercise) both select only the
             // four key columns, in subscription, exercise, sequence and type order.
             case 6 :
             case 13 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 4);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 2);
                return;
             // Next and previous select sequence and type first, so buf[0] and buf[1] are the new
             // position that move_next and move_previous copy.
             case 7 :
             case 8 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 2);
                ((int[]) buf[2])[0] = rslt.getInt(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 4);
                return;
             // The pet020 read returns the four key parts plus DsfNroSequ as a fifth buffer.
             case 12 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 4);
                ((short[]) buf[2])[0] = rslt.getShort(3);
                ((String[]) buf[3])[0] = rslt.getString(4, 2);
                ((short[]) buf[4])[0] = rslt.getShort(5);
                return;
       }
    }

    /// <summary>Binds the values; a nullable value comes after its null flag and is sent as NULL when the flag is set.</summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // Groups cursors by the shape of what they bind; the order of SetParameter calls must match
       // the placeholder order in each parameter list.
       switch ( cursor )
       {
             // Every cursor in this group binds the issue's four-part key in the order
             // subscription, exercise, sequence, type.
             case 0 :
             case 1 :
             case 5 :
             case 6 :
             case 7 :
             case 8 :
             case 11 :
             case 12 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                return;
             // Subscription and periodical lookups each bind a single integer.
             case 2 :
             case 4 :
             case 14 :
             case 15 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             // Exercise lookups bind subscription and exercise.
             case 3 :
             case 16 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
             // The insert binds sixteen values in INSERT column order. The three dates go through
             // SetParameterDatetime, and the rest through SetParameter cast to their column types.
             case 9 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameterDatetime(3, (DateTime)parms[2]);
                stmt.SetParameterDatetime(4, (DateTime)parms[3]);
                stmt.SetParameter(5, (int)parms[4]);
                stmt.SetParameter(6, (string)parms[5]);
                stmt.SetParameter(7, (short)parms[6]);
                stmt.SetParameter(8, (string)parms[7]);
                stmt.SetParameterDatetime(9, (DateTime)parms[8]);
                stmt.SetParameter(10, (string)parms[9]);
                stmt.SetParameter(11, (string)parms[10]);
                stmt.SetParameter(12, (string)parms[11]);
                stmt.SetParameter(13, (string)parms[12]);
                stmt.SetParameter(14, (int)parms[13]);
                stmt.SetParameter(15, (int)parms[14]);
                stmt.SetParameter(16, (string)parms[15]);
                return;
             // The update binds the twelve SET values first and then the four key parts for the
             // WHERE clause, following the update parameter list.
             case 10 :
                stmt.SetParameterDatetime(1, (DateTime)parms[0]);
                stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (string)parms[5]);
                stmt.SetParameterDatetime(7, (DateTime)parms[6]);
                stmt.SetParameter(8, (string)parms[7]);
                stmt.SetParameter(9, (string)parms[8]);
                stmt.SetParameter(10, (string)parms[9]);
                stmt.SetParameter(11, (string)parms[10]);
                stmt.SetParameter(12, (int)parms[11]);
                stmt.SetParameter(13, (int)parms[12]);
                stmt.SetParameter(14, (string)parms[13]);
                stmt.SetParameter(15, (short)parms[14]);
                stmt.SetParameter(16, (string)parms[15]);
                return;
             // The exercise scan binds sequence and type before subscription and exercise,
             // following the order of its parameter list.
             case 13 :
                stmt.SetParameter(1, (short)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                return;
       }
    }

    /// <summary>
    /// Binds one value that may be NULL. parms[flag] holds the null flag and parms[flag+1] holds
    /// the value. For parms {true, 5} with flag 0, the parameter is sent as NULL; for {false, 5}, 5
    /// is bound.
    /// </summary>
    private static void setNullable( IFieldSetter stmt ,
                                     int id ,
                                     Object[] parms ,
                                     int flag )
    {
       if ( (bool)parms[flag] )
       {
          stmt.setNull( id );
       }
       else if ( parms[flag+1] is DateTime )
       {
          // A DateTime value goes through the date setter, as the non-nullable dates in
          // setParameters do.
          stmt.SetParameterDatetime(id, (DateTime)parms[flag+1]);
       }
       else
       {
          // Any value that is not a DateTime is bound through the general SetParameter.
          stmt.SetParameter(id, parms[flag+1]);
       }
    }

 }

}
