/*
 * Holds the SQL statements over table abt021, which is keyed by the short CaeCod, along with reads
 * of two other tables that carry the same code, and copies each fetched row into typed buffers.
 * getCursors builds the static def array once and wraps each entry in a new cursor object. The
 * position of an entry in that array is the cursor number a caller passes to execute. It is also
 * the case that getResults handles for that cursor's rows. getResults reads the current row column
 * by column into element 0 of each one-element buffer array.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors timt009's code opens, in the order of its buffers: each one over the columns the
   /// code reads into its buffers and the values it passes.
   /// </summary>
   public class timt009__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds a new cursor array on every call but reuses the shared definitions. Entries 6 to 8
      /// are UpdateCursor because they wrap the INSERT, UPDATE and DELETE statements, which return
      /// no rows. All the other entries are ForEachCursor over a SELECT. Inserting or removing an
      /// entry shifts the number of every later cursor.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
         ,new UpdateCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new ForEachCursor(def[10])
         ,new ForEachCursor(def[11])
         };
      }

      /// <summary>
      /// Shared by every instance of this class and filled on the first getCursors call. The index
      /// of each CursorDef must line up with the numbers callers pass and with the cases in
      /// getResults.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are built only while def is still null, so later calls reuse the same
         // array.
         if ( def == null )
         {
            // Each prm array lists the parameters of one statement as name, type, width and
            // decimals, in the order in which their placeholders appear in the SQL text.
            Object[] prmT002W2;
            prmT002W2 = new Object[] {
            new ParDef("CaeCod",GXType.Int16,4,0)
            };
            Object[] prmT002W3;
            prmT002W3 = new Object[] {
            new ParDef("CaeCod",GXType.Int16,4,0)
            };
            Object[] prmT002W4;
            prmT002W4 = new Object[] {
            new ParDef("CaeCod",GXType.Int16,4,0)
            };
            Object[] prmT002W5;
            prmT002W5 = new Object[] {
            new ParDef("CaeCod",GXType.Int16,4,0)
            };
            Object[] prmT002W6;
            prmT002W6 = new Object[] {
            new ParDef("CaeCod",GXType.Int16,4,0)
            };
            Object[] prmT002W7;
            prmT002W7 = new Object[] {
            new ParDef("CaeCod",GXType.Int16,4,0)
            };
            // The insert parameters put the key first. The three columns marked Nullable may be
            // bound as null, and they match the three wasNull flags that getResults reads back.
            Object[] prmT002W8;
            prmT002W8 = new Object[] {
            new ParDef("CaeCod",GXType.Int16,4,0) ,
            new ParDef("CaeCampo1L",GXType.VarChar,200,0) ,
            new ParDef("CaeNom",GXType.VarChar,30,0) ,
            new ParDef("CaeIndVesp",GXType.VarChar,1,0) ,
            new ParDef("CaeDesText",GXType.VarChar,10,0) ,
            new ParDef("CaeIndDevo",GXType.Char,1,0) ,
            new ParDef("CaeDatdevo",GXType.DateTime,8,0) ,
            new ParDef("CaeValFato",GXType.Number,15,0){Nullable=true} ,
            new ParDef("CaeIndAcum",GXType.VarChar,1,0){Nullable=true} ,
            new ParDef("CaeQtdReno",GXType.Int16,4,0){Nullable=true}
            };
            // For the UPDATE the key moves to the end, because its placeholder sits in the WHERE
            // clause after the SET list. Of the ten parameters, CaeCod is the tenth.
            Object[] prmT002W9;
            prmT002W9 = new Object[] {
            new ParDef("CaeCampo1L",GXType.VarChar,200,0) ,
            new ParDef("CaeNom",GXType.VarChar,30,0) ,
            new ParDef("CaeIndVesp",GXType.VarChar,1,0) ,
            new ParDef("CaeDesText",GXType.VarChar,10,0) ,
            new ParDef("CaeIndDevo",GXType.Char,1,0) ,
            new ParDef("CaeDatdevo",GXType.DateTime,8,0) ,
            new ParDef("CaeValFato",GXType.Number,15,0){Nullable=true} ,
            new ParDef("CaeIndAcum",GXType.VarChar,1,0){Nullable=true} ,
            new ParDef("CaeQtdReno",GXType.Int16,4,0){Nullable=true} ,
            new ParDef("CaeCod",GXType.Int16,4,0)
            };
            Object[] prmT002W10;
            prmT002W10 = new Object[] {
            new ParDef("CaeCod",GXType.Int16,4,0)
            };
            Object[] prmTTIMT0099;
            prmTTIMT0099 = new Object[] {
            new ParDef("CaeCod",GXType.Int16,3,0)
            };
            Object[] prmTTIMT00910;
            prmTTIMT00910 = new Object[] {
            new ParDef("CaeCod",GXType.Int16,3,0)
            };
            Object[] prmTTIMT00911;
            prmTTIMT00911 = new Object[] {
            new ParDef("CaeCod",GXType.Int16,3,0)
            };
            // Index order: 0 to 2 read the full row by key, 3 checks that the key exists, 4 finds
            // codes above the current one, and 5 finds codes below it, with DESC so the closest
            // comes first. 6 to 8 insert, update and delete. 9 and 10 look for rows in T0050 and
            // Abt017 that carry the same CaeCod, and 11 checks the key again.
            def= new CursorDef[] {
              new CursorDef("T002W2", "SELECT CaeCod, CaeCampo1L, CaeNom, CaeIndVesp, CaeDesText, CaeIndDevo, CaeDatdevo, CaeValFato, CaeIndAcum, CaeQtdReno FROM abt021 WHERE CaeCod = :CaeCod ORDER BY CaeCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002W2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002W3", "SELECT CaeCod, CaeCampo1L, CaeNom, CaeIndVesp, CaeDesText, CaeIndDevo, CaeDatdevo, CaeValFato, CaeIndAcum, CaeQtdReno FROM abt021 WHERE CaeCod = :CaeCod ORDER BY CaeCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002W3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002W4", "SELECT CaeCod, CaeCampo1L, CaeNom, CaeIndVesp, CaeDesText, CaeIndDevo, CaeDatdevo, CaeValFato, CaeIndAcum, CaeQtdReno FROM abt021 WHERE CaeCod = :CaeCod ORDER BY CaeCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002W4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002W5", "SELECT CaeCod FROM abt021 WHERE CaeCod = :CaeCod ORDER BY CaeCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002W5,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002W6", "SELECT CaeCod FROM abt021 WHERE ( CaeCod > :CaeCod) ORDER BY CaeCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002W6,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002W7", "SELECT CaeCod FROM abt021 WHERE ( CaeCod < :CaeCod) ORDER BY CaeCod DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmT002W7,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002W8", "INSERT INTO abt021(CaeCod, CaeCampo1L, CaeNom, CaeIndVesp, CaeDesText, CaeIndDevo, CaeDatdevo, CaeValFato, CaeIndAcum, CaeQtdReno) VALUES(:CaeCod, :CaeCampo1L, :CaeNom, :CaeIndVesp, :CaeDesText, :CaeIndDevo, :CaeDatdevo, :CaeValFato, :CaeIndAcum, :CaeQtdReno)", GxErrorMask.GX_NOMASK,prmT002W8)
             ,new CursorDef("T002W9", "UPDATE abt021 SET CaeCampo1L=:CaeCampo1L, CaeNom=:CaeNom, CaeIndVesp=:CaeIndVesp, CaeDesText=:CaeDesText, CaeIndDevo=:CaeIndDevo, CaeDatdevo=:CaeDatdevo, CaeValFato=:CaeValFato, CaeIndAcum=:CaeIndAcum, CaeQtdReno=:CaeQtdReno  WHERE CaeCod = :CaeCod", GxErrorMask.GX_NOMASK,prmT002W9)
             ,new CursorDef("T002W10", "DELETE FROM abt021  WHERE CaeCod = :CaeCod", GxErrorMask.GX_NOMASK,prmT002W10)
             ,new CursorDef("T002W11", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 WHERE CaeCod = :CaeCod ORDER BY DocNro ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT0099,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002W12", "SELECT TiuCod, CaeCod FROM Abt017 WHERE CaeCod = :CaeCod ORDER BY TiuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT00910,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002W13", "SELECT CaeCod FROM abt021 WHERE CaeCod = :CaeCod ORDER BY CaeCod ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT00911,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Called for the current row of a read cursor. rslt columns are numbered from 1 in SELECT
      /// order, while buf slots are numbered from 0. Cursors 6 to 8 have no case because they fetch
      /// nothing, so a call with those numbers leaves buf untouched. A buffer array of the wrong
      /// type in any slot makes the cast throw.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Ten columns fill thirteen slots. Each nullable column (CaeValFato, CaeIndAcum,
               // CaeQtdReno) is followed by a bool slot set from wasNull on the same column
               // number; for example, column 8 fills buf[7] with the value and buf[8] with its
               // null flag. CaeIndDevo is declared Char, so it is read with getString and width 1,
               // while the VarChar columns use getVarchar.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((string[]) buf[9])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((short[]) buf[11])[0] = rslt.getShort(10);
                  ((bool[]) buf[12])[0] = rslt.wasNull(10);
                  return;
               // Cursors 1 and 2 select the same columns as cursor 0 and repeat its mapping slot
               // for slot. A change to the SELECT list of one of them needs the matching case
               // changed as well.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((string[]) buf[9])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((short[]) buf[11])[0] = rslt.getShort(10);
                  ((bool[]) buf[12])[0] = rslt.wasNull(10);
                  return;
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[8])[0] = rslt.wasNull(8);
                  ((string[]) buf[9])[0] = rslt.getVarchar(9);
                  ((bool[]) buf[10])[0] = rslt.wasNull(9);
                  ((short[]) buf[11])[0] = rslt.getShort(10);
                  ((bool[]) buf[12])[0] = rslt.wasNull(10);
                  return;
               // Cursors 3, 4 and 5 select only CaeCod, so one short slot is filled. For 3 it
               // holds the matched key, and for 4 and 5 the first neighbouring key returned.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               case 5 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // DocNro and DvoNroVolu are read as int and the other three columns as short. The
               // caller's buf must therefore hold int[] at slots 0 and 3, or the cast fails.
               case 9 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  return;
               // TiuCod from Abt017 is read as a fixed-width string of length 3, and CaeCod as a
               // short.
               case 10 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // The repeated key check returns only CaeCod, so a single short slot is filled.
               case 11 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
         }
      }

   }

}
