/*
 * Holds the SQL of every cursor tmat001 runs and moves values between those cursors and its
 * buffers. getCursors wraps the definitions in cursor objects whose array index is the number
 * passed to pr_default.execute, so the two orders must stay aligned. setParameters binds a call's
 * values by position, and getResults fills its buffers by position. Each caller's arrays must
 * therefore follow the column and parameter order of the SQL text.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of tmat001, the field dictionary of a material type (MAT001, keyed by material type and sequence)
   /// with its subfields (MAT002), in the order its pr_default.execute numbers them: 0 a subfield locked and 1 by
   /// key, 2 to 4 the entry by key (3 for its read, 4 for its load; the screen allocates no buffers for 2), 5 key check, 6 next and 7 previous entry,
   /// 8 the entry locked, 9 insert, 10 update, 11 delete, 12 an indicator option (MAT007) that forbids a delete,
   /// 13 every entry, 14 a subfield's load, 15 its key check, 16 to 18 its insert, update and delete, 19 the
   /// subfields of an entry.
   /// </summary>
   public class tmat001__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// These column lists are shared by the selects and the inserts, and the insert VALUES lists
      /// follow the same order because parameters bind by position.
      /// </summary>
      const string Entry = "DicTipMate, DicNroSequ, DicIndAtiv, DicNomRotu, DicNomCamp, DicNroEtiq, DicIndCamp, DicNroOrde, DicValIndi, DicCampo1L";
      const string Subfield = "DicTipMate, DicNroSequ, DisNroSequ, DisIndAtiv, DisNomSubc, DisCodSubc, DisIndSubc, DisValMasc, DisIndRecu, DisIndRest, DisTipEnti, DisCampo1L, DisTipEntr, DisNroOrde";
      /// <summary>
      /// The named key parameters bind by position, so key values are passed in this order, after
      /// any SET values.
      /// </summary>
      const string EntryKey = " WHERE DicTipMate = :DicTipMate AND DicNroSequ = :DicNroSequ";
      const string SubfieldKey = " WHERE DicTipMate = :DicTipMate AND DicNroSequ = :DicNroSequ AND DisNroSequ = :DisNroSequ";

      /// <summary>
      /// Selects become ForEachCursor and inserts, updates and deletes become UpdateCursor.
      /// Position i must stay the definition that execute(i) expects.
      /// </summary>
      public override ICursor[] getCursors( )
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
          ,new UpdateCursor(def[16])
          ,new UpdateCursor(def[17])
          ,new UpdateCursor(def[18])
          ,new ForEachCursor(def[19])
         };
      }

      /// <summary>
      /// The definitions are built once, on the first call, and then reused by every instance of
      /// this class.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] none = new Object[] {};
            // T004I8 and T004I9 compare row values. For ("AB", 5), next takes the smallest key
            // above it and previous the largest below it, ordered by type and then sequence.
            // T004I10 and T004I2 read with FOR UPDATE. T004I14 only needs to know whether one
            // MAT007 row exists, hence LIMIT 1.
            def = new CursorDef[] {
                new CursorDef("T004I2", "SELECT " + Subfield + " FROM MAT002" + SubfieldKey + " FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I3", "SELECT " + Subfield + " FROM MAT002" + SubfieldKey, true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I4", "SELECT " + Entry + " FROM MAT001" + EntryKey, true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I5", "SELECT " + Entry + " FROM MAT001" + EntryKey, true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I6", "SELECT " + Entry + " FROM MAT001" + EntryKey, true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I7", "SELECT DicTipMate, DicNroSequ FROM MAT001" + EntryKey, true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I8", "SELECT DicTipMate, DicNroSequ FROM MAT001 WHERE (DicTipMate, DicNroSequ) > (:DicTipMate, :DicNroSequ) ORDER BY DicTipMate, DicNroSequ LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I9", "SELECT DicTipMate, DicNroSequ FROM MAT001 WHERE (DicTipMate, DicNroSequ) < (:DicTipMate, :DicNroSequ) ORDER BY DicTipMate DESC, DicNroSequ DESC LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I10", "SELECT " + Entry + " FROM MAT001" + EntryKey + " FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I11", "INSERT INTO MAT001(" + Entry + ") VALUES(:DicTipMate, :DicNroSequ, :DicIndAtiv, :DicNomRotu, :DicNomCamp, :DicNroEtiq, :DicIndCamp, :DicNroOrde, :DicValIndi, :DicCampo1L)", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004I12", "UPDATE MAT001 SET DicIndAtiv=:DicIndAtiv, DicNomRotu=:DicNomRotu, DicNomCamp=:DicNomCamp, DicNroEtiq=:DicNroEtiq, DicIndCamp=:DicIndCamp, DicNroOrde=:DicNroOrde, DicValIndi=:DicValIndi, DicCampo1L=:DicCampo1L" + EntryKey, GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004I13", "DELETE FROM MAT001" + EntryKey, GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004I14", "SELECT DicTipMate, DicNroSequ, DoiNroIndi, DoiValOpca FROM MAT007" + EntryKey + " LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I15", "SELECT DicTipMate, DicNroSequ FROM MAT001 ORDER BY DicTipMate, DicNroSequ", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T004I16", "SELECT " + Subfield + " FROM MAT002" + SubfieldKey, true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I17", "SELECT DicTipMate, DicNroSequ, DisNroSequ FROM MAT002" + SubfieldKey, true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I18", "INSERT INTO MAT002(" + Subfield + ") VALUES(:DicTipMate, :DicNroSequ, :DisNroSequ, :DisIndAtiv, :DisNomSubc, :DisCodSubc, :DisIndSubc, :DisValMasc, :DisIndRecu, :DisIndRest, :DisTipEnti, :DisCampo1L, :DisTipEntr, :DisNroOrde)", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004I19", "UPDATE MAT002 SET DisIndAtiv=:DisIndAtiv, DisNomSubc=:DisNomSubc, DisCodSubc=:DisCodSubc, DisIndSubc=:DisIndSubc, DisValMasc=:DisValMasc, DisIndRecu=:DisIndRecu, DisIndRest=:DisIndRest, DisTipEnti=:DisTipEnti, DisCampo1L=:DisCampo1L, DisTipEntr=:DisTipEntr, DisNroOrde=:DisNroOrde" + SubfieldKey, GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004I20", "DELETE FROM MAT002" + SubfieldKey, GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004I21", "SELECT DicTipMate, DicNroSequ, DisNroSequ FROM MAT002" + EntryKey + " ORDER BY DisNroSequ", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
            };
         }
      }

      /// <summary>Each buffer takes the next column by its type.</summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         // col counts from 1 to match the result's column numbering. It advances for every buffer,
         // so a buffer of any other type skips its column.
         int col = 0;
         foreach ( Object b in buf )
         {
            col++;
            // For example, a call with buffers {string[], short[]} reads column 1 as varchar and
            // column 2 as short.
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

      /// <summary>The values in the order the SQL names them.</summary>
      public override void setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
      {
         // Value i is bound at position i+1. For T004I12 that means the eight SET values first and
         // the two key values last.
         for ( int i = 0 ; i < parms.Length ; i++ )
         {
            stmt.SetParameter(i+1, parms[i]);
         }
      }
   }
}
