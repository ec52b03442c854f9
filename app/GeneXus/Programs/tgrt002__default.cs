/*
 * Provides the SQL statements, parameter bindings and result reads for two tables, GST017 and its
 * child table Grt002, both keyed by CfgCod, with Grt002 rows also keyed by the short CfcNroSeq.
 * cursorDefinitions fills the static def array once, and getCursors wraps each definition in a
 * read cursor or a write cursor at the same index. A caller then identifies a statement only by
 * that index: setParameters binds the positional parameters for it, and getResults copies fetched
 * columns into single-element typed arrays. The index, the SQL text, the parameter list, the bind
 * order and the read order must all agree for every entry, so a change to one statement touches
 * all four places.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// Holds one shared definition table for all instances, because def is static.
   /// </summary>
   public class tgrt002__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Returns 18 cursors. Their positions are the cursor numbers used by setParameters and
      /// getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first, because every line below indexes def, which is null until this call
         // fills it.
         cursorDefinitions();
         // The size must equal the number of entries in def, or some definitions get no cursor or
         // an index fails.
         Cursor[] cursors = new Cursor[18];
         // ForEachCursor is used for the SELECT statements, which return rows for getResults to
         // read.
         cursors[0] = new ForEachCursor(def[0])
         ;
         cursors[1] = new ForEachCursor(def[1])
         ;
         cursors[2] = new ForEachCursor(def[2])
         ;
         cursors[3] = new ForEachCursor(def[3])
         ;
         cursors[4] = new ForEachCursor(def[4])
         ;
         cursors[5] = new ForEachCursor(def[5])
         ;
         cursors[6] = new ForEachCursor(def[6])
         ;
         cursors[7] = new ForEachCursor(def[7])
         ;
         // Indices 8 to 10 are the GST017 INSERT, UPDATE and DELETE. They return no rows, so
         // getResults has no case for them.
         cursors[8] = new UpdateCursor(def[8])
         ;
         cursors[9] = new UpdateCursor(def[9])
         ;
         cursors[10] = new UpdateCursor(def[10])
         ;
         cursors[11] = new ForEachCursor(def[11])
         ;
         cursors[12] = new ForEachCursor(def[12])
         ;
         cursors[13] = new ForEachCursor(def[13])
         ;
         // Indices 14 to 16 are the INSERT, UPDATE and DELETE on Grt002, and they follow the same
         // pattern as 8 to 10.
         cursors[14] = new UpdateCursor(def[14])
         ;
         cursors[15] = new UpdateCursor(def[15])
         ;
         cursors[16] = new UpdateCursor(def[16])
         ;
         // The last cursor lists every Grt002 row for one CfgCod.
         cursors[17] = new ForEachCursor(def[17])
         ;
         return cursors;
      }

      /// <summary>
      /// Built once on first use and shared by every instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The null check makes later calls reuse the existing array instead of rebuilding it.
         if ( def == null )
         {
            // Each parameter entry gives a name, a GXType, a length and a scale. For example,
            // CfgCod is Char of length 10 and CfcNroSeq is Int16 of 3 digits. These lengths match
            // the lengths read back in getResults.
            Object[] prmT00252;
            prmT00252 = new Object[] {
            new Object[] {"CfgCod",GeneXus.Data.GXType.Char,10,0} ,
            new Object[] {"CfcNroSeq",GeneXus.Data.GXType.Int16,3,0}
            };
            Object[] prmT00253;
            prmT00253 = new Object[] {
            new Object[] {"CfgCod",GeneXus.Data.GXType.Char,10,0} ,
            new Object[] {"CfcNroSeq",GeneXus.Data.GXType.Int16,3,0}
            };
            Object[] prmT00254;
            prmT00254 = new Object[] {
            new Object[] {"CfgCod",GeneXus.Data.GXType.Char,10,0}
            };
            Object[] prmT00255;
            prmT00255 = new Object[] {
            new Object[] {"CfgCod",GeneXus.Data.GXType.Char,10,0}
            };
            Object[] prmT00256;
            prmT00256 = new Object[] {
            new Object[] {"CfgCod",GeneXus.Data.GXType.Char,10,0}
            };
            Object[] prmT00257;
            prmT00257 = new Object[] {
            new Object[] {"CfgCod",GeneXus.Data.GXType.Char,10,0}
            };
            Object[] prmT00258;
            prmT00258 = new Object[] {
            new Object[] {"CfgCod",GeneXus.Data.GXType.Char,10,0}
            };
            Object[] prmT00259;
            prmT00259 = new Object[] {
            new Object[] {"CfgCod",GeneXus.Data.GXType.Char,10,0}
            };
            // The INSERT passes the key first and the description second, in the same order as its
            // VALUES list.
            Object[] prmT002510;
            prmT002510 = new Object[] {
            new Object[] {"CfgCod",GeneXus.Data.GXType.Char,10,0} ,
            new Object[] {"CfgDesSign",GeneXus.Data.GXType.Char,95,0}
            };
            // The UPDATE lists CfgDesSign before CfgCod because the SET clause comes before the
            // WHERE clause, so the caller's parms array must follow that order too.
            Object[] prmT002511;
            prmT002511 = new Object[] {
            new Object[] {"CfgDesSign",GeneXus.Data.GXType.Char,95,0} ,
            new Object[] {"CfgCod",GeneXus.Data.GXType.Char,10,0}
            };
            Object[] prmT002512;
            prmT002512 = new Object[] {
            new Object[] {"CfgCod",GeneXus.Data.GXType.Char,10,0}
            };
            Object[] prmT002513;
            prmT002513 = new Object[] {
            new Object[] {"CfgCod",GeneXus.Data.GXType.Char,10,0}
            };
            Object[] prmT002514;
            prmT002514 = new Object[] {
            new Object[] {"CfgCod",GeneXus.Data.GXType.Char,10,0} ,
            new Object[] {"CfcNroSeq",GeneXus.Data.GXType.Int16,3,0}
            };
            Object[] prmT002515;
            prmT002515 = new Object[] {
            new Object[] {"CfgCod",GeneXus.Data.GXType.Char,10,0} ,
            new Object[] {"CfcNroSeq",GeneXus.Data.GXType.Int16,3,0}
            };
            Object[] prmT002516;
            prmT002516 = new Object[] {
            new Object[] {"CfgCod",GeneXus.Data.GXType.Char,10,0} ,
            new Object[] {"CfcNroSeq",GeneXus.Data.GXType.Int16,3,0} ,
            new Object[] {"CfcDesCont",GeneXus.Data.GXType.Char,100,0}
            };
            // The new CfcDesCont comes first, ahead of both key columns, which matches the order
            // of SET and then WHERE.
            Object[] prmT002517;
            prmT002517 = new Object[] {
            new Object[] {"CfcDesCont",GeneXus.Data.GXType.Char,100,0} ,
            new Object[] {"CfgCod",GeneXus.Data.GXType.Char,10,0} ,
            new Object[] {"CfcNroSeq",GeneXus.Data.GXType.Int16,3,0}
            };
            Object[] prmT002518;
            prmT002518 = new Object[] {
            new Object[] {"CfgCod",GeneXus.Data.GXType.Char,10,0} ,
            new Object[] {"CfcNroSeq",GeneXus.Data.GXType.Int16,3,0}
            };
            Object[] prmT002519;
            prmT002519 = new Object[] {
            new Object[] {"CfgCod",GeneXus.Data.GXType.Char,10,0}
            };
            // Array order defines the cursor numbers. T00252 is 0 and T002519 is 17. FOR UPDATE
            // ... NOWAIT locks the selected row and fails at once if another session holds it,
            // instead of waiting. Statements T00258 and T00259 use rownum to find the neighbouring
            // key. With keys A, B and C and CfgCod = B, T00258 returns C and T00259 returns A. The
            // GST017 INSERT fills CfgValCont, CfgIndLibU, CfgTipCamp and CfgCodGrup with a single
            // space, because only the key and CfgDesSign are supplied.
            def = new CursorDef[] {
                new CursorDef("T00252", "SELECT CfgCod, CfcNroSeq, CfcDesCont FROM Grt002 WHERE CfgCod = :CfgCod AND CfcNroSeq = :CfcNroSeq  FOR UPDATE OF CfcDesCont NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT00252,1,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("T00253", "SELECT CfgCod, CfcNroSeq, CfcDesCont FROM Grt002 WHERE CfgCod = :CfgCod AND CfcNroSeq = :CfcNroSeq ", true, GxErrorMask.GX_NOMASK, false, this,prmT00253,1,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("T00254", "SELECT CfgCod, CfgDesSign FROM GST017 WHERE CfgCod = :CfgCod  FOR UPDATE OF CfgDesSign NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT00254,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T00255", "SELECT CfgCod, CfgDesSign FROM GST017 WHERE CfgCod = :CfgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT00255,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T00256", "SELECT /*+ FIRST_ROWS(1) */ TM1.CfgCod, TM1.CfgDesSign FROM GST017 TM1 WHERE TM1.CfgCod = :CfgCod ORDER BY TM1.CfgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT00256,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T00257", "SELECT /*+ FIRST_ROWS(1) */ CfgCod FROM GST017 WHERE CfgCod = :CfgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT00257,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T00258", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ CfgCod FROM GST017 WHERE CfgCod > :CfgCod ORDER BY CfgCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT00258,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T00259", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ CfgCod FROM GST017 WHERE CfgCod < :CfgCod ORDER BY CfgCod DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT00259,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T002510", "INSERT INTO GST017(CfgCod, CfgDesSign, CfgValCont, CfgIndLibU, CfgTipCamp, CfgCodGrup) VALUES(:CfgCod, :CfgDesSign, ' ', ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,prmT002510)
               ,new CursorDef("T002511", "UPDATE GST017 SET CfgDesSign=:CfgDesSign  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK,prmT002511)
               ,new CursorDef("T002512", "DELETE FROM GST017  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK,prmT002512)
               ,new CursorDef("T002513", "SELECT /*+ FIRST_ROWS(100) */ CfgCod FROM GST017 WHERE CfgCod = :CfgCod ORDER BY CfgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT002513,100,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T002514", "SELECT CfgCod, CfcNroSeq, CfcDesCont FROM Grt002 WHERE CfgCod = :CfgCod and CfcNroSeq = :CfcNroSeq ORDER BY CfgCod, CfcNroSeq ", true, GxErrorMask.GX_NOMASK, false, this,prmT002514,11,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("T002515", "SELECT CfgCod, CfcNroSeq FROM Grt002 WHERE CfgCod = :CfgCod AND CfcNroSeq = :CfcNroSeq ", true, GxErrorMask.GX_NOMASK, false, this,prmT002515,1,GxCacheFrequency.OFF,true,false )
               ,new CursorDef("T002516", "INSERT INTO Grt002(CfgCod, CfcNroSeq, CfcDesCont) VALUES(:CfgCod, :CfcNroSeq, :CfcDesCont)", GxErrorMask.GX_NOMASK,prmT002516)
               ,new CursorDef("T002517", "UPDATE Grt002 SET CfcDesCont=:CfcDesCont  WHERE CfgCod = :CfgCod AND CfcNroSeq = :CfcNroSeq", GxErrorMask.GX_NOMASK,prmT002517)
               ,new CursorDef("T002518", "DELETE FROM Grt002  WHERE CfgCod = :CfgCod AND CfcNroSeq = :CfcNroSeq", GxErrorMask.GX_NOMASK,prmT002518)
               ,new CursorDef("T002519", "SELECT CfgCod, CfcNroSeq FROM Grt002 WHERE CfgCod = :CfgCod ORDER BY CfgCod, CfcNroSeq ", true, GxErrorMask.GX_NOMASK, false, this,prmT002519,11,GxCacheFrequency.OFF,true,false )
            };
         }
      }

      /// <summary>
      /// Copies the current row of a read cursor into buf. Each buf slot is a one-element array
      /// whose type matches the column, either string[] or short[], and the caller allocates it.
      /// Column positions start at 1 and follow the SELECT list of that cursor.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // There are no cases for the write cursors 8, 9, 10, 14, 15 and 16, so buf is left
         // untouched for them.
         switch ( cursor )
         {
               // Cursors 0 and 1 read the full Grt002 row. Cursor 0 is the locking form and cursor
               // 1 is the plain form.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  break;
               // Cursors 2, 3 and 4 read the GST017 key and its 95-character description.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 95);
                  break;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 95);
                  break;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 95);
                  break;
               // Cursors 5, 6 and 7 select only CfgCod. The first checks that the key exists, and
               // the next two return the following key and the preceding key.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  break;
               case 6 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  break;
               case 7 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  break;
               // The SELECT for cursor 11 returns only CfgCod, so just one buffer slot is filled.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  break;
               // Reads the Grt002 row that matches both key parts, with the same layout as cursors
               // 0 and 1.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 100);
                  break;
               case 13 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  break;
               // Reads each CfgCod and CfcNroSeq pair in ascending CfcNroSeq order. Any CfcDesCont
               // value is not fetched.
               case 17 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  break;
         }
      }

      /// <summary>
      /// Binds parms into the statement by position, starting at 1. Each cast must match the type
      /// the caller placed in parms. A CfcNroSeq that is not boxed as a short fails the unboxing
      /// cast.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // There is no default case, so an unknown cursor number binds nothing.
         switch ( cursor )
         {
               // Binds both key parts, with CfgCod as Char and CfcNroSeq as a short, as the WHERE
               // clauses of cursors 0 and 1 expect.
               case 0 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  break;
               case 1 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  break;
               // Cursors 2 to 7 filter GST017 by the single key CfgCod.
               case 2 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  break;
               case 3 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  break;
               case 4 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  break;
               case 5 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  break;
               case 6 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  break;
               case 7 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  break;
               // For the GST017 INSERT, parms holds CfgCod first and then CfgDesSign.
               case 8 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  break;
               // For the GST017 UPDATE, parms[0] is the new CfgDesSign and parms[1] is the CfgCod
               // key, following the SQL placeholder order.
               case 9 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  break;
               // The GST017 DELETE needs only the key.
               case 10 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  break;
               case 11 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  break;
               case 12 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  break;
               case 13 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  break;
               // For the Grt002 INSERT, the values bound are CfgCod, then CfcNroSeq, then
               // CfcDesCont, in VALUES order.
               case 14 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameterChar(3, (String)parms[2]);
                  break;
               // For the Grt002 UPDATE, the description comes first and the short key part comes
               // last, in position 3.
               case 15 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  break;
               // The Grt002 DELETE binds both key parts, so it removes at most one sequence entry
               // under that CfgCod.
               case 16 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  break;
               // Cursor 17 binds only CfgCod, so it returns all of the CfcNroSeq entries for that
               // code.
               case 17 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  break;
         }
      }

   }

}
