/*
 * Supplies the data-store provider with the SQL of the 33 cursors that tpet022 runs by index, and
 * moves values between the driver and the caller's one-element buffers. getCursors wraps each
 * definition in a read cursor or, for the six inserts, updates and deletes, an update cursor,
 * after cursorDefinitions has filled the static def array on its first call. getResults and
 * setParameters ignore the cursor number and work only from the order and types of the arrays they
 * are given. The caller must therefore pass buffers in the column order of the SELECT and
 * parameters in the order the SQL names them.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of tpet022, the circulation route of a periodical subscription (pet003, keyed by AssNro) among
   /// readers (Pet022, keyed by subscription, layout code and sequence), in the order its pr_default.execute
   /// numbers them: 0 a route row locked and 1 by key, 2, 26 and 31 its reader (Emt011), 3 and 13 the
   /// subscription locked (the screen allocates buffers for 13 only), 4 by key, 5, 8 and 17 its periodical
   /// (pet001), 6, 9 and 18 the periodicity (pet016), 7 the subscription with those, 10 key check, 11 next and 12
   /// previous subscription, 14 to 16 its insert, update and delete, 19 to 23 the collection, index, missing-issue,
   /// reader and exercise (pet0031) lines that forbid a delete, 24 every subscription, 25 a route row with its
   /// reader, 27 its key check, 28 to 30 its insert, update and delete, 32 the route rows of a subscription.
   /// No file names the tables of the collection, index, missing-issue and reader lines of a subscription:
   /// AssinaturaColecao, AssinaturaIndice, AssinaturaFalta and AssinaturaLeitor hold them (tables the
   /// scripts db/*.sql add after db/schema.sql).
   /// </summary>
   public class tpet022__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position of each cursor in the returned array is the number pr_default.execute uses,
      /// so it must match the index of its definition in def. Entries 14-16 and 28-30 are update
      /// cursors and the other 27 are read cursors, 33 in all.
      /// </summary>
      public override ICursor[] getCursors( )
      {
         // Has to run first, because def stays null until cursorDefinitions fills it and indexing
         // it would throw a NullReferenceException.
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
          ,new UpdateCursor(def[14])
          ,new UpdateCursor(def[15])
          ,new UpdateCursor(def[16])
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
          ,new UpdateCursor(def[28])
          ,new UpdateCursor(def[29])
          ,new UpdateCursor(def[30])
          ,new ForEachCursor(def[31])
          ,new ForEachCursor(def[32])
         };
      }

      /// <summary>
      /// Static, so it is filled on the first call and then reused by every instance of this
      /// helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Skips the rebuild once the definitions exist.
         if ( def == null )
         {
            // One empty parameter-description array is shared by every definition; values are
            // bound by position in setParameters.
            Object[] none = new Object[] {};
            // The reads at 0, 3 and 13 use FOR UPDATE and lock the row they return. Most reads use
            // a fetch size of 1, but 24 (all subscriptions) and 32 (the route rows of a
            // subscription) use 100 and pass false as the last flag, because they walk many rows.
            def = new CursorDef[] {
                new CursorDef("T00552", "SELECT AssNro, RciCodLayo, RciNroSequ, RciQtdDias, RciCampo1L, UsbCod FROM Pet022 WHERE AssNro = :AssNro AND RciCodLayo = :RciCodLayo AND RciNroSequ = :RciNroSequ FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00553", "SELECT AssNro, RciCodLayo, RciNroSequ, RciQtdDias, RciCampo1L, UsbCod FROM Pet022 WHERE AssNro = :AssNro AND RciCodLayo = :RciCodLayo AND RciNroSequ = :RciNroSequ", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00554", "SELECT UsbNom, UsbIndAtiv, UsbNroFonT, UsbNroRama, UsbDesLoca FROM Emt011 WHERE UsbCod = :UsbCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00555", "SELECT AssNro, PerNro FROM pet003 WHERE AssNro = :AssNro FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00556", "SELECT AssNro, PerNro FROM pet003 WHERE AssNro = :AssNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00557", "SELECT PerDesAbre, PerDesLong, PerNroIssn, PerQtdDias, PrdCod FROM pet001 WHERE PerNro = :PerNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00558", "SELECT PrdDes FROM pet016 WHERE PrdCod = :PrdCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00559", "SELECT TM1.AssNro, T3.PrdDes, T2.PerDesAbre, T2.PerDesLong, T2.PerNroIssn, T2.PerQtdDias, TM1.PerNro, T2.PrdCod FROM (pet003 TM1 LEFT JOIN pet001 T2 ON T2.PerNro = TM1.PerNro) LEFT JOIN pet016 T3 ON T3.PrdCod = T2.PrdCod WHERE TM1.AssNro = :AssNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005510", "SELECT PerDesAbre, PerDesLong, PerNroIssn, PerQtdDias, PrdCod FROM pet001 WHERE PerNro = :PerNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005511", "SELECT PrdDes FROM pet016 WHERE PrdCod = :PrdCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005512", "SELECT AssNro FROM pet003 WHERE AssNro = :AssNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005513", "SELECT AssNro FROM pet003 WHERE AssNro > :AssNro ORDER BY AssNro LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005514", "SELECT AssNro FROM pet003 WHERE AssNro < :AssNro ORDER BY AssNro DESC LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005515", "SELECT AssNro, PerNro FROM pet003 WHERE AssNro = :AssNro FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005516", "INSERT INTO pet003(AssNro, PerNro) VALUES(:AssNro, :PerNro)", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005517", "UPDATE pet003 SET PerNro=:PerNro WHERE AssNro = :AssNro", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005518", "DELETE FROM pet003 WHERE AssNro = :AssNro", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005519", "SELECT PerDesAbre, PerDesLong, PerNroIssn, PerQtdDias, PrdCod FROM pet001 WHERE PerNro = :PerNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005520", "SELECT PrdDes FROM pet016 WHERE PrdCod = :PrdCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005521", "SELECT AssNro, ColNroLinh FROM AssinaturaColecao WHERE AssNro = :AssNro LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005522", "SELECT AssNro, IndNroLinh FROM AssinaturaIndice WHERE AssNro = :AssNro LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005523", "SELECT AssNro, FalNroLinh FROM AssinaturaFalta WHERE AssNro = :AssNro LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005524", "SELECT AssNro, LeiCod FROM AssinaturaLeitor WHERE AssNro = :AssNro LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005525", "SELECT AssNro, AexNroExer FROM pet0031 WHERE AssNro = :AssNro LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005526", "SELECT AssNro FROM pet003 ORDER BY AssNro", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T005527", "SELECT T1.AssNro, T1.RciCodLayo, T1.RciNroSequ, T2.UsbNom, T2.UsbIndAtiv, T2.UsbNroFonT, T2.UsbNroRama, T2.UsbDesLoca, T1.RciQtdDias, T1.RciCampo1L, T1.UsbCod FROM Pet022 T1 LEFT JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod WHERE T1.AssNro = :AssNro AND T1.RciCodLayo = :RciCodLayo AND T1.RciNroSequ = :RciNroSequ", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005528", "SELECT UsbNom, UsbIndAtiv, UsbNroFonT, UsbNroRama, UsbDesLoca FROM Emt011 WHERE UsbCod = :UsbCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005529", "SELECT AssNro, RciCodLayo, RciNroSequ FROM Pet022 WHERE AssNro = :AssNro AND RciCodLayo = :RciCodLayo AND RciNroSequ = :RciNroSequ", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005530", "INSERT INTO Pet022(AssNro, RciCodLayo, RciNroSequ, RciQtdDias, RciCampo1L, UsbCod) VALUES(:AssNro, :RciCodLayo, :RciNroSequ, :RciQtdDias, :RciCampo1L, :UsbCod)", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005531", "UPDATE Pet022 SET RciQtdDias=:RciQtdDias, RciCampo1L=:RciCampo1L, UsbCod=:UsbCod WHERE AssNro = :AssNro AND RciCodLayo = :RciCodLayo AND RciNroSequ = :RciNroSequ", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005532", "DELETE FROM Pet022 WHERE AssNro = :AssNro AND RciCodLayo = :RciCodLayo AND RciNroSequ = :RciNroSequ", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005533", "SELECT UsbNom, UsbIndAtiv, UsbNroFonT, UsbNroRama, UsbDesLoca FROM Emt011 WHERE UsbCod = :UsbCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005534", "SELECT AssNro, RciCodLayo, RciNroSequ FROM Pet022 WHERE AssNro = :AssNro ORDER BY RciCodLayo, RciNroSequ", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
            };
         }
      }

      /// <summary>Each buffer takes the next column by its type; a null flag (bool) tells whether the column before it was null.</summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         // col is the 1-based column number of the last value read. It goes up before each value,
         // so the first value buffer reads column 1.
         int col = 0;
         // Example: buffers {int[], string[], bool[], short[]} give getInt(1), getVarchar(2),
         // wasNull(2) and getShort(3). The buffer order alone decides which column lands where.
         foreach ( Object b in buf )
         {
            // A null flag does not consume a column: it reports on the column just read and leaves
            // col unchanged.
            if ( b is bool[] )
            {
               ((bool[]) b)[0] = rslt.wasNull(col);
               continue;
            }
            col++;
            // Only string, short and int buffers are filled. A buffer of any other type still
            // advances col but keeps its old value.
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
         }
      }

      /// <summary>The values in the order the SQL names them; a null flag comes before its value and sends NULL when set.</summary>
      public override void setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
      {
         // Driver parameters are numbered from 1.
         int id = 1;
         for ( int i = 0 ; i < parms.Length ; i++ )
         {
            // A bool that has another element after it is read as a null flag for that element. A
            // bool in the last position is bound as an ordinary value. Example: {true, 5, 7} gives
            // setNull(1) and SetParameter(2, 7), while {false, 5} gives SetParameter(1, 5).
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
               // Skips the value the flag belonged to, so it is not bound a second time as a
               // parameter of its own.
               i++;
            }
            else
            {
               stmt.SetParameter(id, parms[i]);
            }
            // Each flag-and-value pair and each plain value takes one parameter number.
            id++;
         }
      }
   }
}
