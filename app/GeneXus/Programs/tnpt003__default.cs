/*
 * Defines the SQL cursors of tnpt003's data store and moves values between them and the callers'
 * buffers. getCursors lists the cursors in the order the callers number them. The selects are
 * wrapped as ForEachCursor, and the insert, update and delete statements (12 to 14 and 19 to 21)
 * as UpdateCursor. The definitions are built once into a static array that all instances share.
 * setParameters binds a caller's value array in order, turning a bool followed by a value into
 * NULL or that value. getResults fills one-element typed arrays from the current row, and bool
 * arrays receive null flags.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of tnpt003, the articles of a document's volume (DocumentoArtigo, keyed by document, volume and
   /// article) with the entities each one names (T0068), in the order its pr_default.execute numbers them: 0 an
   /// entity row locked and 1 by key, 2, 17 and 22 the entity's name (an author, T0038, or a keyword, T0032, as its
   /// type says), 3 and 11 the article locked (the screen allocates buffers for 11 only), 4 by key, 5, 7 and 24 the
   /// document item (T0060) of the volume, 6 the article's load, 8 key check, 9 next and 10 previous article, 12 to
   /// 14 its insert, update and delete, 15 every article, 16 an entity row's load, 18 its key check, 19 to 21 its
   /// insert, update and delete, 23 the entity rows of an article.
   /// </summary>
   public class tnpt003__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override ICursor[] getCursors( )
      {
         // The definitions must exist before def is indexed. Position n in the returned array is
         // the cursor that pr_default.execute(n) runs, so inserting or reordering an entry shifts
         // every caller's number.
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
          ,new UpdateCursor(def[12])
          ,new UpdateCursor(def[13])
          ,new UpdateCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new UpdateCursor(def[19])
          ,new UpdateCursor(def[20])
          ,new UpdateCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
         };
      }

      /// <summary>
      /// Static, so it is shared by all instances of this helper; it stays null until the first
      /// getCursors call fills it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are built only when def is null; later calls reuse the same array.
         if ( def == null )
         {
            // The empty parameter list is passed to most definitions here.
            Object[] none = new Object[] {};
            /* The name lookup names each of its two values twice: they are bound by name. */
            Object[] prmName = new Object[] {
            new Object[] {"DenTipEnti",System.Data.DbType.String,2,0} ,
            new Object[] {"DenCodEnti",System.Data.DbType.Int32,6,0}
            };
            // Entries 15 and 23 are the two multi-row scans, ordered and without a full key match;
            // they pass 100 where the single-row reads pass 1, and end with false instead of true.
            def = new CursorDef[] {
                new CursorDef("T001F2", "SELECT DocNro, DvoNroVolu, DarNroSequ, DenTipEnti, DenNroSeqE, DenCodEnti FROM T0068 WHERE DocNro = :DocNro AND DvoNroVolu = :DvoNroVolu AND DarNroSequ = :DarNroSequ AND DenTipEnti = :DenTipEnti AND DenNroSeqE = :DenNroSeqE FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T001F3", "SELECT DocNro, DvoNroVolu, DarNroSequ, DenTipEnti, DenNroSeqE, DenCodEnti FROM T0068 WHERE DocNro = :DocNro AND DvoNroVolu = :DvoNroVolu AND DarNroSequ = :DarNroSequ AND DenTipEnti = :DenTipEnti AND DenNroSeqE = :DenNroSeqE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T001F7", "SELECT AutNom FROM T0038 WHERE :DenTipEnti = 'AU' AND AutNro = :DenCodEnti UNION ALL SELECT PchDes FROM T0032 WHERE :DenTipEnti = 'PC' AND PchNro = :DenCodEnti", true, GxErrorMask.GX_NOMASK, false, this, prmName, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T001F8", "SELECT DarTxtArti, DarNroSequ, DocNro, DvoNroVolu FROM DocumentoArtigo WHERE DocNro = :DocNro AND DvoNroVolu = :DvoNroVolu AND DarNroSequ = :DarNroSequ FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T001F9", "SELECT DarTxtArti, DarNroSequ, DocNro, DvoNroVolu FROM DocumentoArtigo WHERE DocNro = :DocNro AND DvoNroVolu = :DvoNroVolu AND DarNroSequ = :DarNroSequ", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T001F10", "SELECT DocNro FROM T0060 WHERE DocNro = :DocNro AND DvoNroVolu = :DvoNroVolu", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T001F11", "SELECT DarTxtArti, DarNroSequ, DocNro, DvoNroVolu FROM DocumentoArtigo WHERE DocNro = :DocNro AND DvoNroVolu = :DvoNroVolu AND DarNroSequ = :DarNroSequ", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T001F12", "SELECT DocNro FROM T0060 WHERE DocNro = :DocNro AND DvoNroVolu = :DvoNroVolu", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T001F13", "SELECT DocNro, DvoNroVolu, DarNroSequ FROM DocumentoArtigo WHERE DocNro = :DocNro AND DvoNroVolu = :DvoNroVolu AND DarNroSequ = :DarNroSequ", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T001F14", "SELECT DocNro, DvoNroVolu, DarNroSequ FROM DocumentoArtigo WHERE (DocNro, DvoNroVolu, DarNroSequ) > (:DocNro, :DvoNroVolu, :DarNroSequ) ORDER BY DocNro, DvoNroVolu, DarNroSequ LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T001F15", "SELECT DocNro, DvoNroVolu, DarNroSequ FROM DocumentoArtigo WHERE (DocNro, DvoNroVolu, DarNroSequ) < (:DocNro, :DvoNroVolu, :DarNroSequ) ORDER BY DocNro DESC, DvoNroVolu DESC, DarNroSequ DESC LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T001F16", "SELECT DarTxtArti, DarNroSequ, DocNro, DvoNroVolu FROM DocumentoArtigo WHERE DocNro = :DocNro AND DvoNroVolu = :DvoNroVolu AND DarNroSequ = :DarNroSequ FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T001F17", "INSERT INTO DocumentoArtigo(DarNroSequ, DarTxtArti, DocNro, DvoNroVolu) VALUES(:DarNroSequ, :DarTxtArti, :DocNro, :DvoNroVolu)", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T001F18", "UPDATE DocumentoArtigo SET DarTxtArti=:DarTxtArti WHERE DocNro = :DocNro AND DvoNroVolu = :DvoNroVolu AND DarNroSequ = :DarNroSequ", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T001F19", "DELETE FROM DocumentoArtigo WHERE DocNro = :DocNro AND DvoNroVolu = :DvoNroVolu AND DarNroSequ = :DarNroSequ", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T001F20", "SELECT DocNro, DvoNroVolu, DarNroSequ FROM DocumentoArtigo ORDER BY DocNro, DvoNroVolu, DarNroSequ", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T001F21", "SELECT DocNro, DvoNroVolu, DarNroSequ, DenTipEnti, DenNroSeqE, DenCodEnti FROM T0068 WHERE DocNro = :DocNro AND DvoNroVolu = :DvoNroVolu AND DarNroSequ = :DarNroSequ AND DenTipEnti = :DenTipEnti AND DenNroSeqE = :DenNroSeqE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T001F25", "SELECT AutNom FROM T0038 WHERE :DenTipEnti = 'AU' AND AutNro = :DenCodEnti UNION ALL SELECT PchDes FROM T0032 WHERE :DenTipEnti = 'PC' AND PchNro = :DenCodEnti", true, GxErrorMask.GX_NOMASK, false, this, prmName, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T001F26", "SELECT DocNro, DvoNroVolu, DarNroSequ, DenTipEnti, DenNroSeqE FROM T0068 WHERE DocNro = :DocNro AND DvoNroVolu = :DvoNroVolu AND DarNroSequ = :DarNroSequ AND DenTipEnti = :DenTipEnti AND DenNroSeqE = :DenNroSeqE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T001F27", "INSERT INTO T0068(DocNro, DvoNroVolu, DarNroSequ, DenTipEnti, DenNroSeqE, DenCodEnti) VALUES(:DocNro, :DvoNroVolu, :DarNroSequ, :DenTipEnti, :DenNroSeqE, :DenCodEnti)", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T001F28", "UPDATE T0068 SET DenCodEnti=:DenCodEnti WHERE DocNro = :DocNro AND DvoNroVolu = :DvoNroVolu AND DarNroSequ = :DarNroSequ AND DenTipEnti = :DenTipEnti AND DenNroSeqE = :DenNroSeqE", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T001F29", "DELETE FROM T0068 WHERE DocNro = :DocNro AND DvoNroVolu = :DvoNroVolu AND DarNroSequ = :DarNroSequ AND DenTipEnti = :DenTipEnti AND DenNroSeqE = :DenNroSeqE", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T001F33", "SELECT AutNom FROM T0038 WHERE :DenTipEnti = 'AU' AND AutNro = :DenCodEnti UNION ALL SELECT PchDes FROM T0032 WHERE :DenTipEnti = 'PC' AND PchNro = :DenCodEnti", true, GxErrorMask.GX_NOMASK, false, this, prmName, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T001F34", "SELECT DocNro, DvoNroVolu, DarNroSequ, DenTipEnti, DenNroSeqE FROM T0068 WHERE DocNro = :DocNro AND DvoNroVolu = :DvoNroVolu AND DarNroSequ = :DarNroSequ ORDER BY DenTipEnti, DenNroSeqE", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T001F35", "SELECT DocNro FROM T0060 WHERE DocNro = :DocNro AND DvoNroVolu = :DvoNroVolu", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
            };
         }
      }

      /// <summary>Each buffer takes the next column by its type; a null flag (bool) tells whether the column before it was null.</summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         // col starts at 0 and rises before each value is read, so the first value comes from
         // column 1. A bool[] asks about the column just read. For buffers {string[], bool[],
         // int[]}, the string comes from column 1, the flag is wasNull(1), and the int comes from
         // column 2.
         int col = 0;
         foreach ( Object b in buf )
         {
            // A null flag consumes no column of its own; continue skips the increment.
            if ( b is bool[] )
            {
               ((bool[]) b)[0] = rslt.wasNull(col);
               continue;
            }
            col++;
            // A buffer of any other type still consumes a column but is left unchanged.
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
         // id is the 1-based statement position. It moves once per bound parameter, not once per
         // array element. {true, 7, "AU"} binds NULL to 1 and "AU" to 2; {false, 7, "AU"} binds 7
         // to 1 and "AU" to 2.
         int id = 1;
         for ( int i = 0 ; i < parms.Length ; i++ )
         {
            // A bool is treated as a null flag only when a value follows it; a bool in the last
            // slot is bound as a value itself.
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
               // The value after the flag is consumed here, so it is not bound a second time on
               // the next pass.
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
