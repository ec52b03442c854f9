/*
 * Maps the tmat006 SQL for groups (MAT008) and their items (MAT009) onto data-access cursors, and
 * moves values between those cursors and the caller's arrays. getCursors builds the statement list
 * on its first call and wraps each statement in a cursor whose position is the number the caller
 * executes. When a cursor runs, setParameters binds the caller's values to the placeholders in
 * order. For selects, getResults copies each fetched row, column by column, into one-element
 * arrays that the caller supplies. Neither method looks at the cursor number, so each relies on
 * the caller's arrays matching that statement's column order and types.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of tmat006, the presentation format of a material type (groups, MAT008, keyed by material type and
   /// group number, with their items, MAT009, keyed further by item number), in the order its pr_default.execute
   /// numbers them: 0 an item locked and 1 by key, 2 and 8 the group locked (the screen allocates buffers for 8
   /// only), 3 by key, 4 its load, 5 key check, 6 next and 7 previous group, 9 to 11 its insert, update and
   /// delete, 12 every group, 13 an item's load, 14 its key check, 15 to 17 its insert, update and delete, 18 the
   /// items of a group.
   /// </summary>
   public class tmat006__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override ICursor[] getCursors( )
      {
         // The definitions must exist before def is indexed below; only the first call actually
         // builds them.
         cursorDefinitions();
         // Each position here must match the same position in def, because the caller runs cursors
         // by index. Selects are wrapped as ForEachCursor, and the insert, update and delete
         // statements (9 to 11, 15 to 17) as UpdateCursor. Inserting or reordering an entry
         // renumbers every cursor after it.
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
          ,new UpdateCursor(def[15])
          ,new UpdateCursor(def[16])
          ,new UpdateCursor(def[17])
          ,new ForEachCursor(def[18])
         };
      }

      /// <summary>
      /// Static, so one set of definitions built by any instance serves every instance in the
      /// process.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Later calls find the array already set and reuse it unchanged.
         if ( def == null )
         {
            // The same empty array is passed to all nineteen definitions.
            Object[] none = new Object[] {};
            // T004N8 and T004N9 compare the key as a row value, which orders by material type
            // first and group number second. From (A,2), the next group could be (A,3), and after
            // (A,9) comes (B,1). The previous-group query sorts descending, so its single row is
            // the nearest smaller key. The FOR UPDATE selects take row locks inside the current
            // transaction. The two unkeyed list cursors, T004N14 and T004N20, pass 100 where the
            // single-row lookups pass 1.
            def = new CursorDef[] {
                new CursorDef("T004N2", "SELECT FmgTipMate, FmgNroGrup, FmiNroSequ, FmiIndNegr, FmiNroEtiq, FmiTipTrat, FmiCodSubC, FmiValAnte, FmiValPref, FmiValSufi, FmiValPost FROM MAT009 WHERE FmgTipMate = :FmgTipMate AND FmgNroGrup = :FmgNroGrup AND FmiNroSequ = :FmiNroSequ FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004N3", "SELECT FmgTipMate, FmgNroGrup, FmiNroSequ, FmiIndNegr, FmiNroEtiq, FmiTipTrat, FmiCodSubC, FmiValAnte, FmiValPref, FmiValSufi, FmiValPost FROM MAT009 WHERE FmgTipMate = :FmgTipMate AND FmgNroGrup = :FmgNroGrup AND FmiNroSequ = :FmiNroSequ", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004N4", "SELECT FmgTipMate, FmgNroGrup, FmgTipCont, FmgValCons, FmgValPref, FmgValSufi, FmgValPont FROM MAT008 WHERE FmgTipMate = :FmgTipMate AND FmgNroGrup = :FmgNroGrup FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004N5", "SELECT FmgTipMate, FmgNroGrup, FmgTipCont, FmgValCons, FmgValPref, FmgValSufi, FmgValPont FROM MAT008 WHERE FmgTipMate = :FmgTipMate AND FmgNroGrup = :FmgNroGrup", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004N6", "SELECT FmgTipMate, FmgNroGrup, FmgTipCont, FmgValCons, FmgValPref, FmgValSufi, FmgValPont FROM MAT008 WHERE FmgTipMate = :FmgTipMate AND FmgNroGrup = :FmgNroGrup", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004N7", "SELECT FmgTipMate, FmgNroGrup FROM MAT008 WHERE FmgTipMate = :FmgTipMate AND FmgNroGrup = :FmgNroGrup", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004N8", "SELECT FmgTipMate, FmgNroGrup FROM MAT008 WHERE (FmgTipMate, FmgNroGrup) > (:FmgTipMate, :FmgNroGrup) ORDER BY FmgTipMate, FmgNroGrup LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004N9", "SELECT FmgTipMate, FmgNroGrup FROM MAT008 WHERE (FmgTipMate, FmgNroGrup) < (:FmgTipMate, :FmgNroGrup) ORDER BY FmgTipMate DESC, FmgNroGrup DESC LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004N10", "SELECT FmgTipMate, FmgNroGrup, FmgTipCont, FmgValCons, FmgValPref, FmgValSufi, FmgValPont FROM MAT008 WHERE FmgTipMate = :FmgTipMate AND FmgNroGrup = :FmgNroGrup FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004N11", "INSERT INTO MAT008(FmgTipMate, FmgNroGrup, FmgTipCont, FmgValCons, FmgValPref, FmgValSufi, FmgValPont) VALUES(:FmgTipMate, :FmgNroGrup, :FmgTipCont, :FmgValCons, :FmgValPref, :FmgValSufi, :FmgValPont)", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004N12", "UPDATE MAT008 SET FmgTipCont=:FmgTipCont, FmgValCons=:FmgValCons, FmgValPref=:FmgValPref, FmgValSufi=:FmgValSufi, FmgValPont=:FmgValPont WHERE FmgTipMate = :FmgTipMate AND FmgNroGrup = :FmgNroGrup", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004N13", "DELETE FROM MAT008 WHERE FmgTipMate = :FmgTipMate AND FmgNroGrup = :FmgNroGrup", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004N14", "SELECT FmgTipMate, FmgNroGrup FROM MAT008 ORDER BY FmgTipMate, FmgNroGrup", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T004N15", "SELECT FmgTipMate, FmgNroGrup, FmiNroSequ, FmiIndNegr, FmiNroEtiq, FmiTipTrat, FmiCodSubC, FmiValAnte, FmiValPref, FmiValSufi, FmiValPost FROM MAT009 WHERE FmgTipMate = :FmgTipMate AND FmgNroGrup = :FmgNroGrup AND FmiNroSequ = :FmiNroSequ", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004N16", "SELECT FmgTipMate, FmgNroGrup, FmiNroSequ FROM MAT009 WHERE FmgTipMate = :FmgTipMate AND FmgNroGrup = :FmgNroGrup AND FmiNroSequ = :FmiNroSequ", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004N17", "INSERT INTO MAT009(FmgTipMate, FmgNroGrup, FmiNroSequ, FmiIndNegr, FmiNroEtiq, FmiTipTrat, FmiCodSubC, FmiValAnte, FmiValPref, FmiValSufi, FmiValPost) VALUES(:FmgTipMate, :FmgNroGrup, :FmiNroSequ, :FmiIndNegr, :FmiNroEtiq, :FmiTipTrat, :FmiCodSubC, :FmiValAnte, :FmiValPref, :FmiValSufi, :FmiValPost)", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004N18", "UPDATE MAT009 SET FmiIndNegr=:FmiIndNegr, FmiNroEtiq=:FmiNroEtiq, FmiTipTrat=:FmiTipTrat, FmiCodSubC=:FmiCodSubC, FmiValAnte=:FmiValAnte, FmiValPref=:FmiValPref, FmiValSufi=:FmiValSufi, FmiValPost=:FmiValPost WHERE FmgTipMate = :FmgTipMate AND FmgNroGrup = :FmgNroGrup AND FmiNroSequ = :FmiNroSequ", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004N19", "DELETE FROM MAT009 WHERE FmgTipMate = :FmgTipMate AND FmgNroGrup = :FmgNroGrup AND FmiNroSequ = :FmiNroSequ", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004N20", "SELECT FmgTipMate, FmgNroGrup, FmiNroSequ FROM MAT009 WHERE FmgTipMate = :FmgTipMate AND FmgNroGrup = :FmgNroGrup ORDER BY FmiNroSequ", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
            };
         }
      }

      /// <summary>Each buffer takes the next column by its type; a null flag (bool) tells whether the column before it was null.</summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         // Counts the value columns read so far. Because it is incremented before each read, the
         // first value comes from column 1.
         int col = 0;
         foreach ( Object b in buf )
         {
            // A flag reports on the column read just before it. For buf {string[], bool[],
            // short[]}, the string takes column 1, the flag gets wasNull(1), and the short takes
            // column 2.
            if ( b is bool[] )
            {
               ((bool[]) b)[0] = rslt.wasNull(col);
               // Skipping the increment keeps a flag from using up a column, so the next value
               // still reads the following column.
               continue;
            }
            col++;
            // A buffer of any type not listed below still advances col but is left unchanged, so
            // later buffers stay aligned with their columns.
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
         // Placeholders are numbered from 1, in the order they appear in the SQL text. For the
         // UPDATE statements, the SET values therefore come before the key values.
         int id = 1;
         for ( int i = 0 ; i < parms.Length ; i++ )
         {
            // Any bool that has an entry after it is read as a null flag for that entry and is
            // never sent itself.
            if ( parms[i] is bool && i + 1 < parms.Length )
            {
               // Example: parms {"A", true, 5, 7} binds "A" to placeholder 1, NULL to placeholder
               // 2 (the 5 is dropped), and 7 to placeholder 3.
               if ( (bool)parms[i] )
               {
                  // A set flag sends NULL in place of the value that follows it.
                  stmt.setNull( id );
               }
               else
               {
                  // A clear flag sends the value that follows it.
                  stmt.SetParameter(id, parms[i+1]);
               }
               // Steps past the value the flag covered, so that value is not bound a second time.
               i++;
            }
            else
            {
               // A bool in the last position reaches this branch and is sent as an ordinary value.
               stmt.SetParameter(id, parms[i]);
            }
            // A flag and its value share one placeholder, so id follows the placeholders rather
            // than the array index.
            id++;
         }
      }
   }
}
