/*
 * Holds the SQL that tmat002 runs against MAT011, MAT012 and T0008, and moves values between the
 * caller's buffers and the database. getCursors builds the definitions, then wraps each one as a
 * read or a write cursor at the same index, so the number a caller executes is its position in the
 * array. setParameters binds a statement's values in the order they are passed, folding a bool
 * flag and its value into one parameter. getResults copies one result row, column by column, into
 * one-element typed arrays. The definitions sit in a static field, so every instance of the class
 * shares them.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of tmat002, the content of a document's field (MAT011, keyed by document, item, article, sequence
   /// and repetition) with its subfields (MAT012, keyed further by group, sequence and repetition), in the order its
   /// pr_default.execute numbers them: 0 a subfield locked and 1 by key, 2 the field locked, 3 by key, 5 its load,
   /// 4, 6 and 20 the document (T0008), 7 key check, 8 the fields from the key on and 9 down to it (move_next and
   /// move_previous skip the key itself), 10 to 12 the field's insert, update and delete, 13 every field, 14 a
   /// subfield's load, 15 its key check, 16 to 18 its insert, update and delete, 19 the subfields of a field.
   /// </summary>
   public class tmat002__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The cursor at each index is built from def at that same index, so the numbers callers pass
      /// to execute and the definition order must stay in step; moving one definition renumbers
      /// every cursor after it.
      /// </summary>
      public override ICursor[] getCursors( )
      {
         // This has to run first, because def is null until the first call fills it.
         cursorDefinitions();
         // SELECT statements become ForEachCursor and INSERT, UPDATE and DELETE statements become
         // UpdateCursor, which is why indexes 10 to 12 and 16 to 18 differ from the rest.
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
          ,new UpdateCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new UpdateCursor(def[12])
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
      /// Static, so it is built on the first getCursors call of any instance and reused by every
      /// instance after that.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check means later calls keep the array built on the first call.
         if ( def == null )
         {
            Object[] none = new Object[] {};
            // Cursors 8 and 9 compare the whole five-column key as one row value, which orders
            // rows by DocNro, then CedNroItem, and so on. With key (10,1,1,1,1), the row
            // (10,1,1,1,2) passes ">=" and (10,0,9,9,9) passes "<=". A row equal to the key passes
            // both. Cursor 9 sorts descending, so its first row is the nearest one at or below the
            // key. In the insert and update statements, parameters follow the order the SQL names
            // them: cursor 10 takes DocNro eighth, and cursor 11 takes the three values before the
            // key.
            def = new CursorDef[] {
                new CursorDef("T004I2", "SELECT DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti, ScdCampo1L, ScdValRecu FROM MAT012 WHERE DocNro = :DocNro AND CedNroItem = :CedNroItem AND CedNroArti = :CedNroArti AND CedNroSeqC = :CedNroSeqC AND CedNroRepC = :CedNroRepC AND ScdNroAgru = :ScdNroAgru AND ScdNroSeqS = :ScdNroSeqS AND ScdNroRepS = :ScdNroRepS FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I3", "SELECT DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti, ScdCampo1L, ScdValRecu FROM MAT012 WHERE DocNro = :DocNro AND CedNroItem = :CedNroItem AND CedNroArti = :CedNroArti AND CedNroSeqC = :CedNroSeqC AND CedNroRepC = :CedNroRepC AND ScdNroAgru = :ScdNroAgru AND ScdNroSeqS = :ScdNroSeqS AND ScdNroRepS = :ScdNroRepS", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I4", "SELECT CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, CedVal1Ind, CedVal2Ind, CedCampo1L, DocNro FROM MAT011 WHERE DocNro = :DocNro AND CedNroItem = :CedNroItem AND CedNroArti = :CedNroArti AND CedNroSeqC = :CedNroSeqC AND CedNroRepC = :CedNroRepC FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I5", "SELECT CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, CedVal1Ind, CedVal2Ind, CedCampo1L, DocNro FROM MAT011 WHERE DocNro = :DocNro AND CedNroItem = :CedNroItem AND CedNroArti = :CedNroArti AND CedNroSeqC = :CedNroSeqC AND CedNroRepC = :CedNroRepC", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I6", "SELECT DocNro FROM T0008 WHERE DocNro = :DocNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I7", "SELECT CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, CedVal1Ind, CedVal2Ind, CedCampo1L, DocNro FROM MAT011 WHERE DocNro = :DocNro AND CedNroItem = :CedNroItem AND CedNroArti = :CedNroArti AND CedNroSeqC = :CedNroSeqC AND CedNroRepC = :CedNroRepC", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I8", "SELECT DocNro FROM T0008 WHERE DocNro = :DocNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I9", "SELECT DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC FROM MAT011 WHERE DocNro = :DocNro AND CedNroItem = :CedNroItem AND CedNroArti = :CedNroArti AND CedNroSeqC = :CedNroSeqC AND CedNroRepC = :CedNroRepC", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I10", "SELECT DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC FROM MAT011 WHERE (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC) >= (:DocNro, :CedNroItem, :CedNroArti, :CedNroSeqC, :CedNroRepC) ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T004I11", "SELECT DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC FROM MAT011 WHERE (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC) <= (:DocNro, :CedNroItem, :CedNroArti, :CedNroSeqC, :CedNroRepC) ORDER BY DocNro DESC, CedNroItem DESC, CedNroArti DESC, CedNroSeqC DESC, CedNroRepC DESC", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T004I12", "INSERT INTO MAT011(CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, CedVal1Ind, CedVal2Ind, CedCampo1L, DocNro) VALUES(:CedNroItem, :CedNroArti, :CedNroSeqC, :CedNroRepC, :CedVal1Ind, :CedVal2Ind, :CedCampo1L, :DocNro)", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004I13", "UPDATE MAT011 SET CedVal1Ind=:CedVal1Ind, CedVal2Ind=:CedVal2Ind, CedCampo1L=:CedCampo1L WHERE DocNro = :DocNro AND CedNroItem = :CedNroItem AND CedNroArti = :CedNroArti AND CedNroSeqC = :CedNroSeqC AND CedNroRepC = :CedNroRepC", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004I14", "DELETE FROM MAT011 WHERE DocNro = :DocNro AND CedNroItem = :CedNroItem AND CedNroArti = :CedNroArti AND CedNroSeqC = :CedNroSeqC AND CedNroRepC = :CedNroRepC", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004I15", "SELECT DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC FROM MAT011 ORDER BY DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T004I16", "SELECT DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti, ScdCampo1L, ScdValRecu FROM MAT012 WHERE DocNro = :DocNro AND CedNroItem = :CedNroItem AND CedNroArti = :CedNroArti AND CedNroSeqC = :CedNroSeqC AND CedNroRepC = :CedNroRepC AND ScdNroAgru = :ScdNroAgru AND ScdNroSeqS = :ScdNroSeqS AND ScdNroRepS = :ScdNroRepS", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I17", "SELECT DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS FROM MAT012 WHERE DocNro = :DocNro AND CedNroItem = :CedNroItem AND CedNroArti = :CedNroArti AND CedNroSeqC = :CedNroSeqC AND CedNroRepC = :CedNroRepC AND ScdNroAgru = :ScdNroAgru AND ScdNroSeqS = :ScdNroSeqS AND ScdNroRepS = :ScdNroRepS", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004I18", "INSERT INTO MAT012(DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS, ScdTipEnti, ScdCodEnti, ScdCampo1L, ScdValRecu) VALUES(:DocNro, :CedNroItem, :CedNroArti, :CedNroSeqC, :CedNroRepC, :ScdNroAgru, :ScdNroSeqS, :ScdNroRepS, :ScdTipEnti, :ScdCodEnti, :ScdCampo1L, :ScdValRecu)", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004I19", "UPDATE MAT012 SET ScdTipEnti=:ScdTipEnti, ScdCodEnti=:ScdCodEnti, ScdCampo1L=:ScdCampo1L, ScdValRecu=:ScdValRecu WHERE DocNro = :DocNro AND CedNroItem = :CedNroItem AND CedNroArti = :CedNroArti AND CedNroSeqC = :CedNroSeqC AND CedNroRepC = :CedNroRepC AND ScdNroAgru = :ScdNroAgru AND ScdNroSeqS = :ScdNroSeqS AND ScdNroRepS = :ScdNroRepS", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004I20", "DELETE FROM MAT012 WHERE DocNro = :DocNro AND CedNroItem = :CedNroItem AND CedNroArti = :CedNroArti AND CedNroSeqC = :CedNroSeqC AND CedNroRepC = :CedNroRepC AND ScdNroAgru = :ScdNroAgru AND ScdNroSeqS = :ScdNroSeqS AND ScdNroRepS = :ScdNroRepS", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004I21", "SELECT DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroAgru, ScdNroSeqS, ScdNroRepS FROM MAT012 WHERE DocNro = :DocNro AND CedNroItem = :CedNroItem AND CedNroArti = :CedNroArti AND CedNroSeqC = :CedNroSeqC AND CedNroRepC = :CedNroRepC ORDER BY ScdNroAgru, ScdNroSeqS, ScdNroRepS", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T004I22", "SELECT DocNro FROM T0008 WHERE DocNro = :DocNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
            };
         }
      }

      /// <summary>Each buffer takes the next column by its type; a null flag (bool) tells whether the column before it was null.</summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         // col counts the columns read so far. Incrementing it before each read makes the first
         // column 1.
         int col = 0;
         foreach ( Object b in buf )
         {
            // A null flag reads wasNull of the column already in col, which is the one fetched for
            // the buffer just before it, and it does not advance col.
            if ( b is bool[] )
            {
               ((bool[]) b)[0] = rslt.wasNull(col);
               continue;
            }
            // Each buffer that is not a flag uses one column. For example, {string[], bool[],
            // int[]} reads a varchar from column 1, then wasNull(1), then an int from column 2.
            col++;
            // Only string, short and int buffers are written. A buffer of any other type still
            // uses up its column but receives nothing.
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
         // id is the 1-based parameter position. It rises once per bound value, not once per array
         // element.
         int id = 1;
         for ( int i = 0 ; i < parms.Length ; i++ )
         {
            // A bool counts as a null flag only when another element follows it. A bool in the
            // last position is bound as an ordinary value.
            if ( parms[i] is bool && i + 1 < parms.Length )
            {
               // When the flag is true, the value after it is ignored and NULL is bound in its
               // place.
               if ( (bool)parms[i] )
               {
                  stmt.setNull( id );
               }
               else
               {
                  stmt.SetParameter(id, parms[i+1]);
               }
               // Skips the value the flag governs, so the pair fills one position. For example,
               // {"A", true, 5, 7} binds "A" to 1, NULL to 2 and 7 to 3.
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
