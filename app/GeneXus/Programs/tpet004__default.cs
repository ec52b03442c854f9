/*
 * Maps each cursor number of the tpet004 screen to its SQL and moves values between that screen
 * and the database. The SQL table is built once into the static def. getCursors wraps each
 * statement in a ForEachCursor for reads or an UpdateCursor for writes, at the index the screen
 * passes to pr_default.execute. setParameters binds a call's values by position into the
 * placeholders of that cursor's SQL. getResults copies a fetched row into the screen's one-element
 * buffers. Neither uses the cursor number: both walk their arrays left to right, so the values and
 * buffers must follow the column order of the SQL.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of tpet004, the payments of a subscription's exercise (pet0031, keyed by subscription and exercise)
   /// with its installments (pet004, keyed further by installment number), in the order its pr_default.execute
   /// numbers them: 0 an installment locked and 1 by key, 2 and 10 the exercise locked (the screen allocates
   /// buffers for 10 only), 3 by key, 5 its load, 4, 6 and 23 the subscription (pet003), 7 key check, 8 the
   /// exercises from the key on and 9 down to it, 11 to 13 the exercise's insert, update and delete, 14 an issue
   /// (pet008) and 15 a cost-centre share (pet005) that forbid a delete, 16 every exercise, 17 an installment's
   /// load, 18 its key check, 19 to 21 its insert, update and delete, 22 the installments of an exercise.
   /// </summary>
   public class tpet004__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new array of cursor objects on each call, while the definitions behind them are
      /// shared. Index n must stay cursor number n. Reads (SELECT) take ForEachCursor, and INSERT,
      /// UPDATE and DELETE take UpdateCursor, so adding or moving a statement means changing def
      /// and this list together.
      /// </summary>
      public override ICursor[] getCursors( )
      {
         // Builds def on first use, so the indexing below never meets a null table.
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
          ,new UpdateCursor(def[19])
          ,new UpdateCursor(def[20])
          ,new UpdateCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
         };
      }

      /// <summary>
      /// Static, so one table serves every instance in the process; once filled it is never
      /// rebuilt.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the table; later calls keep the existing definitions.
         if ( def == null )
         {
            // One empty argument array, shared by every definition below.
            Object[] none = new Object[] {};
            // FOR UPDATE keeps the read row locked for the rest of the transaction. Cursors 8 and
            // 9 use row-value comparisons that include the given key itself. From (5, '02'),
            // cursor 8 returns (5, '02'), (5, '03'), (6, '01') in that order, and 9 returns (5,
            // '02'), (5, '01'), then lower subscriptions, where such rows exist. Cursors 14 and 15
            // fetch at most one row, which is enough to tell whether any exists. Cursors 3 and 5
            // run the same SQL, as do 4, 6 and 23.
            def = new CursorDef[] {
                new CursorDef("T00562", "SELECT AssNro, AexNroExer, AspNroParc, AspDatVenc, AspNroDocu, AspValAPag, AspDatBaix, AspValPago, AspValAcre, AspValDesc, AspDesNota, AspCampo1L, AspCampo2L FROM pet004 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer AND AspNroParc = :AspNroParc FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00563", "SELECT AssNro, AexNroExer, AspNroParc, AspDatVenc, AspNroDocu, AspValAPag, AspDatBaix, AspValPago, AspValAcre, AspValDesc, AspDesNota, AspCampo1L, AspCampo2L FROM pet004 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer AND AspNroParc = :AspNroParc", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00564", "SELECT AexNroExer, AexDatInic, AexDatFimR, AexDatAssi, AexQtdParc, AexValTota, AssNro FROM pet0031 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00565", "SELECT AexNroExer, AexDatInic, AexDatFimR, AexDatAssi, AexQtdParc, AexValTota, AssNro FROM pet0031 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00566", "SELECT AssNro FROM pet003 WHERE AssNro = :AssNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00567", "SELECT AexNroExer, AexDatInic, AexDatFimR, AexDatAssi, AexQtdParc, AexValTota, AssNro FROM pet0031 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00568", "SELECT AssNro FROM pet003 WHERE AssNro = :AssNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00569", "SELECT AssNro, AexNroExer FROM pet0031 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005610", "SELECT AssNro, AexNroExer FROM pet0031 WHERE (AssNro, AexNroExer) >= (:AssNro, :AexNroExer) ORDER BY AssNro, AexNroExer", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T005611", "SELECT AssNro, AexNroExer FROM pet0031 WHERE (AssNro, AexNroExer) <= (:AssNro, :AexNroExer) ORDER BY AssNro DESC, AexNroExer DESC", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T005612", "SELECT AexNroExer, AexDatInic, AexDatFimR, AexDatAssi, AexQtdParc, AexValTota, AssNro FROM pet0031 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005613", "INSERT INTO pet0031(AexNroExer, AexDatInic, AexDatFimR, AexDatAssi, AexQtdParc, AexValTota, AssNro) VALUES(:AexNroExer, :AexDatInic, :AexDatFimR, :AexDatAssi, :AexQtdParc, :AexValTota, :AssNro)", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005614", "UPDATE pet0031 SET AexDatInic=:AexDatInic, AexDatFimR=:AexDatFimR, AexDatAssi=:AexDatAssi, AexQtdParc=:AexQtdParc, AexValTota=:AexValTota WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005615", "DELETE FROM pet0031 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005616", "SELECT AssNro, AexNroExer, AsfNroSequ, AsfTipFasc FROM pet008 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005617", "SELECT AssNro, AexNroExer, CctCod FROM pet005 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005618", "SELECT AssNro, AexNroExer FROM pet0031 ORDER BY AssNro, AexNroExer", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T005619", "SELECT AssNro, AexNroExer, AspNroParc, AspDatVenc, AspNroDocu, AspValAPag, AspDatBaix, AspValPago, AspValAcre, AspValDesc, AspDesNota, AspCampo1L, AspCampo2L FROM pet004 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer AND AspNroParc = :AspNroParc", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005620", "SELECT AssNro, AexNroExer, AspNroParc FROM pet004 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer AND AspNroParc = :AspNroParc", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005621", "INSERT INTO pet004(AssNro, AexNroExer, AspNroParc, AspDatVenc, AspNroDocu, AspValAPag, AspDatBaix, AspValPago, AspValAcre, AspValDesc, AspDesNota, AspCampo1L, AspCampo2L) VALUES(:AssNro, :AexNroExer, :AspNroParc, :AspDatVenc, :AspNroDocu, :AspValAPag, :AspDatBaix, :AspValPago, :AspValAcre, :AspValDesc, :AspDesNota, :AspCampo1L, :AspCampo2L)", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005622", "UPDATE pet004 SET AspDatVenc=:AspDatVenc, AspNroDocu=:AspNroDocu, AspValAPag=:AspValAPag, AspDatBaix=:AspDatBaix, AspValPago=:AspValPago, AspValAcre=:AspValAcre, AspValDesc=:AspValDesc, AspDesNota=:AspDesNota, AspCampo1L=:AspCampo1L, AspCampo2L=:AspCampo2L WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer AND AspNroParc = :AspNroParc", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005623", "DELETE FROM pet004 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer AND AspNroParc = :AspNroParc", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005624", "SELECT AssNro, AexNroExer, AspNroParc FROM pet004 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer ORDER BY AspNroParc", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T005625", "SELECT AssNro FROM pet003 WHERE AssNro = :AssNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
            };
         }
      }

      /// <summary>Each buffer takes the next column by its type; a null flag (bool) tells whether the column before it was null.</summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         // col counts the data columns read so far; it is advanced before each read, so the first
         // data buffer takes column 1.
         int col = 0;
         // Buffers follow the SELECT list, with each null flag placed right after the value it
         // describes.
         foreach ( Object b in buf )
         {
            // A null flag uses up no column; it asks about col, the column just read. For buffers
            // {int[], bool[], string[]} the calls are getInt(1), wasNull(1), getVarchar(2).
            if ( b is bool[] )
            {
               ((bool[]) b)[0] = rslt.wasNull(col);
               continue;
            }
            // Every other buffer advances col, so a buffer of a type not handled below still uses
            // up a column and is left unchanged.
            col++;
            // Strings, shorts, ints, dates and decimals are the only types filled; dates are read
            // through getGXDate.
            if ( b is string[] )
            {
               ((string[]) b)[0] = rslt.getVarchar(col);
            }
            else if ( b is short[] )
            {
               ((short[]) b)[0] = rslt.getShort(col);
            }
            else if ( b is int[] )
            {
               ((int[]) b)[0] = rslt.getInt(col);
            }
            else if ( b is DateTime[] )
            {
               ((DateTime[]) b)[0] = rslt.getGXDate(col);
            }
            else if ( b is decimal[] )
            {
               ((decimal[]) b)[0] = rslt.getDecimal(col);
            }
         }
      }

      /// <summary>The values in the order the SQL names them; a null flag comes before its value and sends NULL when set.</summary>
      public override void setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
      {
         // Placeholders are numbered from 1 in SQL order; id advances once per bound value, not
         // once per array entry.
         int id = 1;
         for ( int i = 0 ; i < parms.Length ; i++ )
         {
            // A bool followed by another entry is the null flag for that entry. A bool in the last
            // position has no partner and is bound as an ordinary value.
            if ( parms[i] is bool && i + 1 < parms.Length )
            {
               // Flag set: send NULL and ignore the value that follows.
               if ( (bool)parms[i] )
               {
                  stmt.setNull( id );
               }
               else
               {
                  // Flag clear: bind the value that follows the flag.
                  stmt.SetParameter(id, parms[i+1]);
               }
               // Skips the value just consumed, so {5, true, x, 7} binds 5, NULL, 7 to
               // placeholders 1 to 3.
               i++;
            }
            else
            {
               // Plain value, bound as given with no null handling.
               stmt.SetParameter(id, parms[i]);
            }
            id++;
         }
      }
   }
}
