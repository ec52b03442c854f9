/*
 * Supplies tmat008's data layer: 22 cursor definitions (lookups, row locks, neighbour searches,
 * scans, inserts, updates and deletes over MAT013, MAT014 and MAT015), plus the code that moves
 * values between the driver and the caller's arrays. getCursors builds the definitions on first
 * use and wraps each one in a reader or writer cursor at the same index. The definitions sit in a
 * static array that every instance shares. getResults and setParameters never look at the cursor
 * number, so one buffer and parameter convention serves all 22 statements.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of tmat008, an authority's fields (MAT014, keyed by authority, field sequence and repetition) with
   /// their subfields (MAT015, keyed further by subfield sequence and repetition), in the order its
   /// pr_default.execute numbers them: 0 a subfield locked and 1 by key, 2 and 10 the field locked, 3 by key,
   /// 4, 6 and 21 the authority (MAT013) the field belongs to, 5 the field's load, 7 its key check, 8 next and 9
   /// previous field, 11 to 13 its insert, update and delete, 14 every field, 15 a subfield's load, 16 its key
   /// check, 17 to 19 its insert, update and delete, 20 the subfields of a field.
   /// </summary>
   public class tmat008__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array index is the cursor number the caller passes to execute. Entries 11 to 13 and 17
      /// to 19 wrap the INSERT, UPDATE and DELETE statements, so they are UpdateCursor; all the
      /// others read rows and are ForEachCursor.
      /// </summary>
      public override ICursor[] getCursors( )
      {
         // Must run before def is indexed below, since def stays null until the first call fills
         // it.
         cursorDefinitions();
         // Positions here must stay in step with def and with the numbers callers use; moving an
         // entry would make execute run a different statement.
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
          ,new UpdateCursor(def[17])
          ,new UpdateCursor(def[18])
          ,new UpdateCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new ForEachCursor(def[21])
         };
      }

      /// <summary>
      /// Static, so it is built by whichever instance calls getCursors first and reused by every
      /// later one.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the array; later calls find it set and keep the existing
         // definitions.
         if ( def == null )
         {
            // One empty array is shared by every definition below.
            Object[] none = new Object[] {};
            // Entries 0, 2 and 10 add FOR UPDATE so the row they read is locked for the write that
            // follows. Entries 8 and 9 compare the whole key as a row value and take one row in
            // ascending or descending order: from key (5,2,1), 8 returns the smallest key above
            // it, such as (5,2,2) or (6,1,1). The two scans, 14 and 20, pass 100 where the lookups
            // pass 1, and false in the last argument.
            def = new CursorDef[] {
                new CursorDef("T004Q2", "SELECT SatValSubc, AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS, SatCampo1L, SatNroOrde, SatValRecu FROM MAT015 WHERE AtdNro = :AtdNro AND CatNroSeqC = :CatNroSeqC AND CatNroRepC = :CatNroRepC AND SatNroSeqS = :SatNroSeqS AND SatNroRepS = :SatNroRepS FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q3", "SELECT SatValSubc, AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS, SatCampo1L, SatNroOrde, SatValRecu FROM MAT015 WHERE AtdNro = :AtdNro AND CatNroSeqC = :CatNroSeqC AND CatNroRepC = :CatNroRepC AND SatNroSeqS = :SatNroSeqS AND SatNroRepS = :SatNroRepS", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q4", "SELECT CatNroSeqC, CatNroRepC, CatVal1Ind, CatVal2Ind, CatCampo1L, AtdNro FROM MAT014 WHERE AtdNro = :AtdNro AND CatNroSeqC = :CatNroSeqC AND CatNroRepC = :CatNroRepC FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q5", "SELECT CatNroSeqC, CatNroRepC, CatVal1Ind, CatVal2Ind, CatCampo1L, AtdNro FROM MAT014 WHERE AtdNro = :AtdNro AND CatNroSeqC = :CatNroSeqC AND CatNroRepC = :CatNroRepC", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q6", "SELECT AtdNro FROM MAT013 WHERE AtdNro = :AtdNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q7", "SELECT CatNroSeqC, CatNroRepC, CatVal1Ind, CatVal2Ind, CatCampo1L, AtdNro FROM MAT014 WHERE AtdNro = :AtdNro AND CatNroSeqC = :CatNroSeqC AND CatNroRepC = :CatNroRepC", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q8", "SELECT AtdNro FROM MAT013 WHERE AtdNro = :AtdNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q9", "SELECT AtdNro, CatNroSeqC, CatNroRepC FROM MAT014 WHERE AtdNro = :AtdNro AND CatNroSeqC = :CatNroSeqC AND CatNroRepC = :CatNroRepC", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q10", "SELECT AtdNro, CatNroSeqC, CatNroRepC FROM MAT014 WHERE (AtdNro, CatNroSeqC, CatNroRepC) > (:AtdNro, :CatNroSeqC, :CatNroRepC) ORDER BY AtdNro, CatNroSeqC, CatNroRepC LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q11", "SELECT AtdNro, CatNroSeqC, CatNroRepC FROM MAT014 WHERE (AtdNro, CatNroSeqC, CatNroRepC) < (:AtdNro, :CatNroSeqC, :CatNroRepC) ORDER BY AtdNro DESC, CatNroSeqC DESC, CatNroRepC DESC LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q12", "SELECT CatNroSeqC, CatNroRepC, CatVal1Ind, CatVal2Ind, CatCampo1L, AtdNro FROM MAT014 WHERE AtdNro = :AtdNro AND CatNroSeqC = :CatNroSeqC AND CatNroRepC = :CatNroRepC FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q13", "INSERT INTO MAT014(AtdNro, CatNroSeqC, CatNroRepC, CatVal1Ind, CatVal2Ind, CatCampo1L) VALUES(:AtdNro, :CatNroSeqC, :CatNroRepC, :CatVal1Ind, :CatVal2Ind, :CatCampo1L)", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004Q14", "UPDATE MAT014 SET CatVal1Ind=:CatVal1Ind, CatVal2Ind=:CatVal2Ind, CatCampo1L=:CatCampo1L WHERE AtdNro = :AtdNro AND CatNroSeqC = :CatNroSeqC AND CatNroRepC = :CatNroRepC", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004Q15", "DELETE FROM MAT014 WHERE AtdNro = :AtdNro AND CatNroSeqC = :CatNroSeqC AND CatNroRepC = :CatNroRepC", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004Q16", "SELECT AtdNro, CatNroSeqC, CatNroRepC FROM MAT014 ORDER BY AtdNro, CatNroSeqC, CatNroRepC", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T004Q17", "SELECT SatValSubc, AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS, SatCampo1L, SatNroOrde, SatValRecu FROM MAT015 WHERE AtdNro = :AtdNro AND CatNroSeqC = :CatNroSeqC AND CatNroRepC = :CatNroRepC AND SatNroSeqS = :SatNroSeqS AND SatNroRepS = :SatNroRepS", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q18", "SELECT AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS FROM MAT015 WHERE AtdNro = :AtdNro AND CatNroSeqC = :CatNroSeqC AND CatNroRepC = :CatNroRepC AND SatNroSeqS = :SatNroSeqS AND SatNroRepS = :SatNroRepS", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q19", "INSERT INTO MAT015(AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS, SatCampo1L, SatValSubc, SatNroOrde, SatValRecu) VALUES(:AtdNro, :CatNroSeqC, :CatNroRepC, :SatNroSeqS, :SatNroRepS, :SatCampo1L, :SatValSubc, :SatNroOrde, :SatValRecu)", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004Q20", "UPDATE MAT015 SET SatCampo1L=:SatCampo1L, SatValSubc=:SatValSubc, SatNroOrde=:SatNroOrde, SatValRecu=:SatValRecu WHERE AtdNro = :AtdNro AND CatNroSeqC = :CatNroSeqC AND CatNroRepC = :CatNroRepC AND SatNroSeqS = :SatNroSeqS AND SatNroRepS = :SatNroRepS", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004Q21", "DELETE FROM MAT015 WHERE AtdNro = :AtdNro AND CatNroSeqC = :CatNroSeqC AND CatNroRepC = :CatNroRepC AND SatNroSeqS = :SatNroSeqS AND SatNroRepS = :SatNroRepS", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004Q22", "SELECT AtdNro, CatNroSeqC, CatNroRepC, SatNroSeqS, SatNroRepS FROM MAT015 WHERE AtdNro = :AtdNro AND CatNroSeqC = :CatNroSeqC AND CatNroRepC = :CatNroRepC ORDER BY SatNroSeqS, SatNroRepS", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T004Q23", "SELECT AtdNro FROM MAT013 WHERE AtdNro = :AtdNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
            };
         }
      }

      /// <summary>Each buffer takes the next column by its type; a null flag (bool) tells whether the column before it was null.</summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         // col is the last column read; it starts at 0 so the first value buffer reads column 1.
         int col = 0;
         // Buffers must follow the SELECT column order, with a null flag placed right after the
         // value it describes.
         foreach ( Object b in buf )
         {
            // A flag does not advance col, so wasNull asks about the column just read. For
            // {string[], bool[], int[]}: column 1 goes to the string, the flag reports on column
            // 1, and column 2 goes to the int.
            if ( b is bool[] )
            {
               ((bool[]) b)[0] = rslt.wasNull(col);
               continue;
            }
            // Advance before reading, because columns are numbered from 1.
            col++;
            // A buffer of any other type reads nothing but still uses up a column number.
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
         // id counts SQL placeholders from 1, not array entries, because a flag and its value
         // share one placeholder.
         int id = 1;
         for ( int i = 0 ; i < parms.Length ; i++ )
         {
            // A bool with an entry after it is read as a null flag for that entry; a bool in the
            // last position falls to the else branch and is sent as an ordinary value.
            if ( parms[i] is bool && i + 1 < parms.Length )
            {
               // When the flag is true, the value after it is never sent; the placeholder gets
               // NULL instead.
               if ( (bool)parms[i] )
               {
                  stmt.setNull( id );
               }
               else
               {
                  stmt.SetParameter(id, parms[i+1]);
               }
               // Skips the value just consumed with its flag.
               i++;
            }
            else
            {
               stmt.SetParameter(id, parms[i]);
            }
            // Example: {5, true, "x", 7} sets placeholder 1 to 5, placeholder 2 to NULL (with "x"
            // skipped), and placeholder 3 to 7.
            id++;
         }
      }
   }
}
