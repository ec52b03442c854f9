/*
 * Defines the SQL behind the exercise-and-issue maintenance screen and moves values between that
 * SQL and the data layer. getCursors builds the cursor list from one static table of definitions,
 * so a cursor's array index is the number it is executed by. Before a statement runs,
 * setParameters binds its values by position. After a row is fetched, getResults copies its
 * columns into the caller's one-element typed buffers. Both walk their arrays from left to right,
 * so callers must pass values and buffers in the exact column order the SQL text uses.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of tpet008, the issues of a subscription's exercise (pet0031, keyed by subscription and exercise,
   /// with its issues, pet008), in the order its pr_default.execute numbers them: 0 an issue locked and 1 by key,
   /// 2 and 10 the exercise locked (the screen allocates buffers for 10 only), 3 by key, 4 and 25 the subscription
   /// (pet003), 5 and 26 its periodical (pet001), 6 the exercise with those, 7 key check, 8 the subscription's
   /// exercises from this one on and 9 down to it, 11 to 13 the exercise's insert, update and delete, 14 an issue,
   /// 15 an installment (pet004) and 16 a cost-centre share (pet005) that forbid a delete, 17 the exercises of the
   /// subscription, 18 an issue's load, 19 its key check, 20 to 22 its insert, update and delete, 23 an issue
   /// description (pet020) that forbids deleting the issue, 24 the issues of the exercise.
   /// </summary>
   public class tpet008__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new cursor array on every call, but every cursor wraps the same shared CursorDef
      /// objects, so the table is built only once.
      /// </summary>
      public override ICursor[] getCursors( )
      {
         // Must run before the array is built, because on the first call def is still null and
         // indexing it would throw.
         cursorDefinitions();
         // The position in this array is the execute number. INSERT, UPDATE and DELETE (11 to 13
         // and 20 to 22) use UpdateCursor, which returns no rows. Every SELECT uses ForEachCursor,
         // so inserting or removing an entry shifts the numbers of all cursors after it.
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
          ,new ForEachCursor(def[19])
          ,new UpdateCursor(def[20])
          ,new UpdateCursor(def[21])
          ,new UpdateCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
          ,new ForEachCursor(def[25])
          ,new ForEachCursor(def[26])
         };
      }

      /// <summary>
      /// Static, so one table serves every instance. It is filled on the first call to getCursors
      /// and reused after that.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Builds the 27 definitions once. The order of the entries must match the order of the
      /// cursors in getCursors.
      /// </summary>
      private void cursorDefinitions( )
      {
         // Once def has been set, later calls skip the rebuild and reuse the same definitions.
         if ( def == null )
         {
            // An empty parameter description shared by every cursor except 17. Their values are
            // bound purely by position in setParameters, with no names attached.
            Object[] none = new Object[] {};
            /* The scan of a subscription's exercises is given the exercise too: its values are bound by name. */
            Object[] prmScan = new Object[] {
            new Object[] {"AexNroExer",System.Data.DbType.String,4,0} ,
            new Object[] {"AssNro",System.Data.DbType.Int32,6,0}
            };
            // Cursors 0, 2 and 10 end in FOR UPDATE, so the row stays locked until the transaction
            // ends. The LIMIT 1 queries only test whether a matching row exists. The scans 8, 9,
            // 17 and 24 are given 100 and false where the single-row reads are given 1 and true.
            // Binding order follows the text: cursor 8 takes AexNroExer before AssNro, while
            // cursor 2 takes AssNro first. In cursors 12 and 21 the SET values come before the key
            // values.
            def = new CursorDef[] {
                new CursorDef("T00572", "SELECT AssNro, AexNroExer, AsfNroSequ, AsfTipFasc, AsfIndFasc, AsfDatPrev, AsfDatEfet, AsfNroEdic, AsfNroVolu, AsfNroAno, AsfDesPeri, AsfNroUltD, AsfDatDesc, AsfCampo1L, AsfCampo2L, AsfIndAuse, AsfNroDocu FROM pet008 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer AND AsfNroSequ = :AsfNroSequ AND AsfTipFasc = :AsfTipFasc FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00573", "SELECT AssNro, AexNroExer, AsfNroSequ, AsfTipFasc, AsfIndFasc, AsfDatPrev, AsfDatEfet, AsfNroEdic, AsfNroVolu, AsfNroAno, AsfDesPeri, AsfNroUltD, AsfDatDesc, AsfCampo1L, AsfCampo2L, AsfIndAuse, AsfNroDocu FROM pet008 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer AND AsfNroSequ = :AsfNroSequ AND AsfTipFasc = :AsfTipFasc", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00574", "SELECT AexNroExer, AexDatInic, AexDatFimR, AexQtdParc, AexValTota, AexQtdMese, AssNro FROM pet0031 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00575", "SELECT AexNroExer, AexDatInic, AexDatFimR, AexQtdParc, AexValTota, AexQtdMese, AssNro FROM pet0031 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00576", "SELECT PerNro, AssDatInic, AssIndCanc FROM pet003 WHERE AssNro = :AssNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00577", "SELECT PerDesAbre, PerDesLong, PerNroIssn, PrdCod FROM pet001 WHERE PerNro = :PerNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00578", "SELECT T2.PerNro, TM1.AexNroExer, T3.PerDesAbre, T3.PerDesLong, T3.PerNroIssn, TM1.AexDatInic, TM1.AexDatFimR, T2.AssDatInic, TM1.AexQtdParc, TM1.AexValTota, T2.AssIndCanc, TM1.AexQtdMese, TM1.AssNro, T3.PrdCod FROM (pet0031 TM1 LEFT JOIN pet003 T2 ON T2.AssNro = TM1.AssNro) LEFT JOIN pet001 T3 ON T3.PerNro = T2.PerNro WHERE TM1.AexNroExer = :AexNroExer AND TM1.AssNro = :AssNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00579", "SELECT AssNro, AexNroExer FROM pet0031 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005710", "SELECT AexNroExer, AssNro FROM pet0031 WHERE AexNroExer >= :AexNroExer AND AssNro = :AssNro ORDER BY AexNroExer", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T005711", "SELECT AexNroExer, AssNro FROM pet0031 WHERE AexNroExer <= :AexNroExer AND AssNro = :AssNro ORDER BY AexNroExer DESC", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T005712", "SELECT AexNroExer, AexDatInic, AexDatFimR, AexQtdParc, AexValTota, AexQtdMese, AssNro FROM pet0031 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005713", "INSERT INTO pet0031(AexNroExer, AexDatInic, AexDatFimR, AexQtdMese, AexQtdParc, AexValTota, AssNro) VALUES(:AexNroExer, :AexDatInic, :AexDatFimR, :AexQtdMese, :AexQtdParc, :AexValTota, :AssNro)", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005714", "UPDATE pet0031 SET AexDatInic=:AexDatInic, AexDatFimR=:AexDatFimR, AexQtdMese=:AexQtdMese, AexQtdParc=:AexQtdParc, AexValTota=:AexValTota WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005715", "DELETE FROM pet0031 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005716", "SELECT AssNro, AexNroExer, AsfNroSequ, AsfTipFasc FROM pet008 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005717", "SELECT AssNro, AexNroExer, AspNroParc FROM pet004 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005718", "SELECT AssNro, AexNroExer, CctCod FROM pet005 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005719", "SELECT AssNro, AexNroExer FROM pet0031 WHERE AssNro = :AssNro ORDER BY AexNroExer", true, GxErrorMask.GX_NOMASK, false, this, prmScan, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T005720", "SELECT AssNro, AexNroExer, AsfNroSequ, AsfTipFasc, AsfIndFasc, AsfDatPrev, AsfDatEfet, AsfNroEdic, AsfNroVolu, AsfNroAno, AsfDesPeri, AsfNroUltD, AsfDatDesc, AsfCampo1L, AsfCampo2L, AsfIndAuse, AsfNroDocu FROM pet008 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer AND AsfNroSequ = :AsfNroSequ AND AsfTipFasc = :AsfTipFasc", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005721", "SELECT AssNro, AexNroExer, AsfNroSequ, AsfTipFasc FROM pet008 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer AND AsfNroSequ = :AsfNroSequ AND AsfTipFasc = :AsfTipFasc", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005722", "INSERT INTO pet008(AssNro, AexNroExer, AsfNroSequ, AsfTipFasc, AsfIndFasc, AsfDatPrev, AsfDatEfet, AsfNroEdic, AsfNroVolu, AsfNroAno, AsfDesPeri, AsfNroUltD, AsfDatDesc, AsfCampo1L, AsfCampo2L, AsfIndAuse, AsfNroDocu) VALUES(:AssNro, :AexNroExer, :AsfNroSequ, :AsfTipFasc, :AsfIndFasc, :AsfDatPrev, :AsfDatEfet, :AsfNroEdic, :AsfNroVolu, :AsfNroAno, :AsfDesPeri, :AsfNroUltD, :AsfDatDesc, :AsfCampo1L, :AsfCampo2L, :AsfIndAuse, :AsfNroDocu)", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005723", "UPDATE pet008 SET AsfIndFasc=:AsfIndFasc, AsfDatPrev=:AsfDatPrev, AsfDatEfet=:AsfDatEfet, AsfNroEdic=:AsfNroEdic, AsfNroVolu=:AsfNroVolu, AsfNroAno=:AsfNroAno, AsfDesPeri=:AsfDesPeri, AsfNroUltD=:AsfNroUltD, AsfDatDesc=:AsfDatDesc, AsfCampo1L=:AsfCampo1L, AsfCampo2L=:AsfCampo2L, AsfIndAuse=:AsfIndAuse, AsfNroDocu=:AsfNroDocu WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer AND AsfNroSequ = :AsfNroSequ AND AsfTipFasc = :AsfTipFasc", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005724", "DELETE FROM pet008 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer AND AsfNroSequ = :AsfNroSequ AND AsfTipFasc = :AsfTipFasc", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005725", "SELECT AssNro, AexNroExer, AsfNroSequ, AsfTipFasc, DsfNroSequ FROM pet020 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer AND AsfNroSequ = :AsfNroSequ AND AsfTipFasc = :AsfTipFasc LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005726", "SELECT AssNro, AexNroExer, AsfNroSequ, AsfTipFasc FROM pet008 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer ORDER BY AsfNroSequ, AsfTipFasc", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T005727", "SELECT PerNro, AssDatInic, AssIndCanc FROM pet003 WHERE AssNro = :AssNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005728", "SELECT PerDesAbre, PerDesLong, PerNroIssn, PrdCod FROM pet001 WHERE PerNro = :PerNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
            };
         }
      }

      /// <summary>Each buffer takes the next column by its type; a null flag (bool) tells whether the column before it was null.</summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         // Counts columns as they are read. It is incremented before each read, so the first value
         // comes from column 1.
         int col = 0;
         // Buffers are consumed in array order. For example, {int[], string[], bool[], DateTime[]}
         // reads the int from column 1 and the string from column 2, checks column 2 for null,
         // then reads the date from column 3.
         foreach ( Object b in buf )
         {
            // A flag does not consume a column. It asks whether the value just read, at the
            // current col, was null.
            if ( b is bool[] )
            {
               ((bool[]) b)[0] = rslt.wasNull(col);
               // Skips the increment, so the next value buffer still lines up with the next SQL
               // column.
               continue;
            }
            // Every buffer that is not a flag advances the column count, including one of a type
            // not matched below. Such a buffer is left unfilled, but the buffers after it still
            // line up with their columns.
            col++;
            // The buffer's array type chooses the getter. Dates are read with getGXDate and
            // strings with getVarchar.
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
         // Parameter slots are numbered from 1. This counter counts slots, not entries in parms,
         // because a flag and its value fill a single slot.
         int id = 1;
         // Example: {1234, false, "A", 7} binds 1234 to slot 1, "A" to slot 2 and 7 to slot 3.
         // With true in place of false, slot 2 is bound to NULL instead and "A" is never sent.
         for ( int i = 0 ; i < parms.Length ; i++ )
         {
            // Any bool that has another entry after it is treated as a null flag for that entry. A
            // bool in the last position has nothing after it, so it is bound as an ordinary value.
            if ( parms[i] is bool && i + 1 < parms.Length )
            {
               // When the flag is set, the value that follows is ignored, whatever it holds.
               if ( (bool)parms[i] )
               {
                  // Sends NULL in the slot the flagged value would have taken.
                  stmt.setNull( id );
               }
               else
               {
                  // The flag is clear, so the next entry is bound as the real value.
                  stmt.SetParameter(id, parms[i+1]);
               }
               // Steps over the value that was just handled, so it is not bound a second time as
               // its own parameter.
               i++;
            }
            else
            {
               // A plain entry with no flag before it fills its slot directly.
               stmt.SetParameter(id, parms[i]);
            }
            // Runs once per slot, after a single value or after a flag-and-value pair, so the slot
            // numbers stay in step with the placeholders in the SQL.
            id++;
         }
      }
   }
}
