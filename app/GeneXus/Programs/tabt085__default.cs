/*
 * Defines the SQL statements that read and write the search expressions in T0082 and their monthly
 * rows in T0085, and hands them to the data layer as cursors. getCursors builds the definition
 * array once, into a static field shared by every instance. It then wraps each entry by its index,
 * so the position of a statement in the array is its cursor number. getResults copies a fetched
 * row into the caller's one-element buffers. setParameters binds the caller's values in order,
 * treating a bool that comes before a value as that value's null flag.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of tabt085, the search expressions (T0082) with their monthly counts (T0085), numbered as its
   /// pr_default.execute calls and its buffer list: 0-1 a month row by key (0 locked), 2-4 an expression by key
   /// (2 locked), 5 key check, 6-7 next and previous, 8 an expression locked for update, 9-11 insert, update and
   /// delete of an expression, 12 every expression, 13 a month row, 14 month key check, 15-17 insert, update and
   /// delete of a month row, 18 the months of an expression.
   /// </summary>
   public class tabt085__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override ICursor[] getCursors( )
      {
         // Fills def on the first call only; every later call reuses the same array.
         cursorDefinitions();
         Cursor[] c = new Cursor[def.Length];
         for ( int i = 0 ; i < def.Length ; i++ )
         {
            // Indices 9-11 and 15-17 are the INSERT, UPDATE and DELETE statements, which return no
            // rows, so they become UpdateCursor and the rest ForEachCursor; inserting or removing
            // an entry in def shifts these indices and every caller's cursor number.
            c[i] = ( ( i >= 9 && i <= 11 ) || ( i >= 15 && i <= 17 ) ) ? (Cursor)new UpdateCursor(def[i]) : new ForEachCursor(def[i]);
         }
         return c;
      }

      /// <summary>
      /// Static, so every instance shares it; it stays null until cursorDefinitions first runs.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] none = new Object[] {};
            // Shared SELECT texts: etb reads all eight columns of one expression by EtbNro, and
            // ebm reads one month row by the pair EtbNro and EbmAnoMesB; the locked variants
            // append FOR UPDATE.
            string etb = "SELECT EtbNro, EtbExpBusc, EtbQtdPerB, EtbQtdPerE, EtbQtdPerM, EtbQtdTotB, EtbQtdTotE, EtbQtdTotM FROM T0082 WHERE EtbNro = :EtbNro";
            string ebm = "SELECT EtbNro, EbmAnoMesB, EbmQtdExit, EbmQtdMalo FROM T0085 WHERE EtbNro = :EtbNro AND EbmAnoMesB = :EbmAnoMesB";
            // Entries 12 and 18, which can return many rows, pass 100 and false where the
            // single-row cursors pass 1 and true.
            def = new CursorDef[] {
                new CursorDef("T00202", ebm+" FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00203", ebm, true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00204", etb+" FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00205", etb, true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00206", etb, true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00207", "SELECT EtbNro FROM T0082 WHERE EtbNro = :EtbNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00208", "SELECT EtbNro FROM T0082 WHERE EtbNro > :EtbNro ORDER BY EtbNro LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00209", "SELECT EtbNro FROM T0082 WHERE EtbNro < :EtbNro ORDER BY EtbNro DESC LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T002010", etb+" FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T002011", "INSERT INTO T0082(EtbNro, EtbExpBusc, EtbQtdPerB, EtbQtdPerE, EtbQtdPerM, EtbQtdTotB, EtbQtdTotE, EtbQtdTotM) VALUES(:EtbNro, :EtbExpBusc, :EtbQtdPerB, :EtbQtdPerE, :EtbQtdPerM, :EtbQtdTotB, :EtbQtdTotE, :EtbQtdTotM)", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T002012", "UPDATE T0082 SET EtbExpBusc=:EtbExpBusc, EtbQtdPerB=:EtbQtdPerB, EtbQtdPerE=:EtbQtdPerE, EtbQtdPerM=:EtbQtdPerM, EtbQtdTotB=:EtbQtdTotB, EtbQtdTotE=:EtbQtdTotE, EtbQtdTotM=:EtbQtdTotM WHERE EtbNro = :EtbNro", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T002013", "DELETE FROM T0082 WHERE EtbNro = :EtbNro", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T002014", "SELECT EtbNro FROM T0082 ORDER BY EtbNro", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T002015", ebm, true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T002016", "SELECT EtbNro, EbmAnoMesB FROM T0085 WHERE EtbNro = :EtbNro AND EbmAnoMesB = :EbmAnoMesB", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T002017", "INSERT INTO T0085(EtbNro, EbmAnoMesB, EbmQtdExit, EbmQtdMalo) VALUES(:EtbNro, :EbmAnoMesB, :EbmQtdExit, :EbmQtdMalo)", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T002018", "UPDATE T0085 SET EbmQtdExit=:EbmQtdExit, EbmQtdMalo=:EbmQtdMalo WHERE EtbNro = :EtbNro AND EbmAnoMesB = :EbmAnoMesB", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T002019", "DELETE FROM T0085 WHERE EtbNro = :EtbNro AND EbmAnoMesB = :EbmAnoMesB", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T002020", "SELECT EtbNro, EbmAnoMesB FROM T0085 WHERE EtbNro = :EtbNro ORDER BY EbmAnoMesB", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
            };
         }
      }

      /// <summary>Each buffer takes the next column by its type; a null flag (bool) tells whether the column before it was null.</summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         // col counts the value columns read so far and is raised before each read, so the first
         // value comes from column 1; a null flag reads wasNull at the current col without
         // advancing. Example: buffers {int[], string[], bool[]} read getInt(1), getVarchar(2),
         // then wasNull(2).
         int col = 0;
         foreach ( Object b in buf )
         {
            if ( b is bool[] )
            {
               ((bool[]) b)[0] = rslt.wasNull(col);
               // A flag takes no column of its own, so the next value buffer still reads the
               // following column.
               continue;
            }
            col++;
            // A buffer that is neither string[] nor int[] still moves col forward but is left
            // unfilled.
            if ( b is string[] )
            {
               ((string[]) b)[0] = rslt.getVarchar(col);
            }
            else if ( b is int[] )
            {
               ((int[]) b)[0] = rslt.getInt(col);
            }
         }
      }

      /// <summary>The values in the order the SQL names them; a null flag comes before its value and sends NULL when set.</summary>
      public override void setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
      {
         // id is the 1-based position of the SQL parameter, and it rises once per bound value, not
         // once per array element.
         int id = 1;
         for ( int i = 0 ; i < parms.Length ; i++ )
         {
            // A bool counts as a null flag only when a value follows it; a bool in the last
            // position is bound as an ordinary value. Example: {false, 5, true, "x", 7} binds 5 to
            // 1, NULL to 2 and 7 to 3.
            if ( parms[i] is bool && i + 1 < parms.Length )
            {
               if ( (bool)parms[i] )
               {
                  stmt.setNull( id );
               }
               else
               {
                  stmt.SetParameter(id, parms[i+1]);
               }
               // Skips the value paired with the flag, so it is never bound as a parameter of its
               // own.
               i++;
            }
            else
            {
               stmt.SetParameter(id, parms[i]);
            }
            id++;
         }
      }
   }
}
