/*
 * Holds the SQL for reading, locking, browsing, inserting, updating and deleting rows of the
 * pet0031 exercise table and for its lookups, and moves values between those statements and caller
 * buffers. getCursors builds the definitions once into a static array that every instance shares.
 * It wraps each definition in a read cursor, or in an update cursor for positions 15 to 17. A
 * cursor's position in that array is the number used to run it. getResults copies a fetched row
 * into buffers and setParameters binds input values to the statement's numbered placeholders, both
 * strictly by position, so buffers and parameters must follow the order in which each SQL
 * statement names its columns.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of tpet017, the exercises of a subscription (pet0031, keyed by subscription and exercise), in the
   /// order its pr_default.execute numbers them: 0 and 14 the exercise locked, 1 by key, 2, 7 and 18 the
   /// subscription (pet003), 3, 8 and 19 its periodical (pet001), 4, 9 and 20 the periodicity (pet016), 5, 10 and
   /// 21 the supplier (Abt022), 6 the exercise with those, 11 key check, 12 the exercises from the key on and 13
   /// down to it, 15 to 17 insert, update and delete, 22 an issue (pet008), 23 an installment (pet004) and 24 a
   /// cost-centre share (pet005) that forbid a delete, 25 every exercise.
   /// </summary>
   public class tpet017__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds a new array of wrappers on every call, while the definitions under them stay
      /// shared, so the order of the entries must match the order of def exactly.
      /// </summary>
      public override ICursor[] getCursors( )
      {
         // Must run before def is indexed below; without it def could still be null on the first
         // call and def[0] would throw.
         cursorDefinitions();
         // Positions 15 to 17 use UpdateCursor because they hold the INSERT, UPDATE and DELETE,
         // which return no rows to iterate; every other position is a SELECT read through
         // ForEachCursor.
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
         };
      }

      /// <summary>
      /// Static, so one array serves all instances for the life of the process once it is filled.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the array; later calls find it set and reuse it unchanged.
         if ( def == null )
         {
            // Shared empty list handed to every definition; the actual values reach the statements
            // positionally through setParameters.
            Object[] none = new Object[] {};
            // FOR UPDATE in T005F2 and T005F16 locks the fetched row until the transaction ends.
            // T005F14 and T005F15 compare the key pair as a row value, so the given key itself is
            // included. For key (7, 3), T005F14 yields (7,3), (7,4), then (8,1) and onward, while
            // T005F15 yields (7,3), (7,2), then the last exercises of subscription 6. T005F24 to
            // T005F26 stop at one row because the presence of any row is enough.
            def = new CursorDef[] {
                new CursorDef("T005F2", "SELECT AexNroExer, AexDatAssi, AexDatInic, AexQtdMese, AexDatFimR, AexValTota, AexQtdParc, AexNroAuto, AexIndVige, AexCampo1L, AssNro, ForCod FROM pet0031 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005F3", "SELECT AexNroExer, AexDatAssi, AexDatInic, AexQtdMese, AexDatFimR, AexValTota, AexQtdParc, AexNroAuto, AexIndVige, AexCampo1L, AssNro, ForCod FROM pet0031 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005F4", "SELECT AssIndCanc, AssNroExer, PerNro FROM pet003 WHERE AssNro = :AssNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005F5", "SELECT PerDesAbre, PrdCod FROM pet001 WHERE PerNro = :PerNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005F6", "SELECT PrdDes FROM pet016 WHERE PrdCod = :PrdCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005F7", "SELECT ForNomComp, ForNroFone FROM Abt022 WHERE ForCod = :ForCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005F8", "SELECT TM1.AexNroExer, T3.PerDesAbre, T4.PrdDes, T2.AssIndCanc, T2.AssNroExer, TM1.AexDatAssi, TM1.AexDatInic, TM1.AexQtdMese, TM1.AexDatFimR, TM1.AexValTota, TM1.AexQtdParc, TM1.AexNroAuto, T5.ForNomComp, T5.ForNroFone, TM1.AexIndVige, TM1.AexCampo1L, TM1.AssNro, T2.PerNro, T3.PrdCod, TM1.ForCod FROM (((pet0031 TM1 LEFT JOIN pet003 T2 ON T2.AssNro = TM1.AssNro) LEFT JOIN pet001 T3 ON T3.PerNro = T2.PerNro) LEFT JOIN pet016 T4 ON T4.PrdCod = T3.PrdCod) LEFT JOIN Abt022 T5 ON T5.ForCod = TM1.ForCod WHERE TM1.AssNro = :AssNro AND TM1.AexNroExer = :AexNroExer", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005F9", "SELECT AssIndCanc, AssNroExer, PerNro FROM pet003 WHERE AssNro = :AssNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005F10", "SELECT PerDesAbre, PrdCod FROM pet001 WHERE PerNro = :PerNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005F11", "SELECT PrdDes FROM pet016 WHERE PrdCod = :PrdCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005F12", "SELECT ForNomComp, ForNroFone FROM Abt022 WHERE ForCod = :ForCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005F13", "SELECT AssNro, AexNroExer FROM pet0031 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005F14", "SELECT AssNro, AexNroExer FROM pet0031 WHERE (AssNro, AexNroExer) >= (:AssNro, :AexNroExer) ORDER BY AssNro, AexNroExer", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T005F15", "SELECT AssNro, AexNroExer FROM pet0031 WHERE (AssNro, AexNroExer) <= (:AssNro, :AexNroExer) ORDER BY AssNro DESC, AexNroExer DESC", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T005F16", "SELECT AexNroExer, AexDatAssi, AexDatInic, AexQtdMese, AexDatFimR, AexValTota, AexQtdParc, AexNroAuto, AexIndVige, AexCampo1L, AssNro, ForCod FROM pet0031 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005F17", "INSERT INTO pet0031(AexNroExer, AexDatAssi, AexDatInic, AexQtdMese, AexDatFimR, AexValTota, AexQtdParc, AexNroAuto, AexIndVige, AexCampo1L, AssNro, ForCod) VALUES(:AexNroExer, :AexDatAssi, :AexDatInic, :AexQtdMese, :AexDatFimR, :AexValTota, :AexQtdParc, :AexNroAuto, :AexIndVige, :AexCampo1L, :AssNro, :ForCod)", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005F18", "UPDATE pet0031 SET AexDatAssi=:AexDatAssi, AexDatInic=:AexDatInic, AexQtdMese=:AexQtdMese, AexDatFimR=:AexDatFimR, AexValTota=:AexValTota, AexQtdParc=:AexQtdParc, AexNroAuto=:AexNroAuto, AexIndVige=:AexIndVige, AexCampo1L=:AexCampo1L, ForCod=:ForCod WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005F19", "DELETE FROM pet0031 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005F20", "SELECT AssIndCanc, AssNroExer, PerNro FROM pet003 WHERE AssNro = :AssNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005F21", "SELECT PerDesAbre, PrdCod FROM pet001 WHERE PerNro = :PerNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005F22", "SELECT PrdDes FROM pet016 WHERE PrdCod = :PrdCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005F23", "SELECT ForNomComp, ForNroFone FROM Abt022 WHERE ForCod = :ForCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005F24", "SELECT AssNro, AexNroExer, AsfNroSequ, AsfTipFasc FROM pet008 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005F25", "SELECT AssNro, AexNroExer, AspNroParc FROM pet004 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005F26", "SELECT AssNro, AexNroExer, CctCod FROM pet005 WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005F27", "SELECT AssNro, AexNroExer FROM pet0031 ORDER BY AssNro, AexNroExer", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
            };
         }
      }

      /// <summary>Each buffer takes the next column by its type; a null flag (bool) tells whether the column before it was null.</summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         // Counts the value columns read so far; it is raised before each read, so the first value
         // comes from column 1.
         int col = 0;
         // Each buffer is a one-element array, so writing to slot 0 hands the value back to the
         // caller that holds the same array.
         foreach ( Object b in buf )
         {
            // The flag asks wasNull for the current col, which is the column just read, and does
            // not move on to a new column.
            if ( b is bool[] )
            {
               ((bool[]) b)[0] = rslt.wasNull(col);
               // Skips the increment so the flag uses up no column. For buffers {int[], bool[],
               // string[]}, the int reads column 1, the flag checks column 1 and the string reads
               // column 2.
               continue;
            }
            // The column is counted before the type is matched, so a buffer of a type not handled
            // below still takes up its column and is left unchanged, and the buffers after it keep
            // their alignment.
            col++;
            // The reader is chosen by the buffer's array type, not by the column's declared type,
            // so each buffer must have the type its column needs.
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
         // id numbers the placeholders from 1 and i walks the array; after each flag pair i has
         // moved two entries while id has moved one.
         int id = 1;
         for ( int i = 0 ; i < parms.Length ; i++ )
         {
            // Any bool with another entry after it is taken as a null flag. A bool that is the
            // last entry is bound as an ordinary value. Example: {5, true, x, 3} binds 5 to 1,
            // NULL to 2 and 3 to 3.
            if ( parms[i] is bool && i + 1 < parms.Length )
            {
               if ( (bool)parms[i] )
               {
                  // The value paired with a set flag is ignored, whatever it holds.
                  stmt.setNull( id );
               }
               else
               {
                  // With the flag clear, the entry that follows is bound in the flag's place,
                  // under the same placeholder number.
                  stmt.SetParameter(id, parms[i+1]);
               }
               // Steps past the paired value so it is not bound a second time as a placeholder of
               // its own.
               i++;
            }
            else
            {
               // Entries without a flag are passed to SetParameter as they are, and their runtime
               // type decides the binding.
               stmt.SetParameter(id, parms[i]);
            }
            // Moves on exactly one placeholder, whether the step handled a flag pair or a plain
            // value.
            id++;
         }
      }
   }
}
