/*
 * Provides the fixed SQL statements for the Abt022 table, keyed by the integer ForCod, along with
 * the code that binds their parameters and unpacks their rows. cursorDefinitions fills the static
 * def array once. getCursors wraps each definition in a new cursor object, and setParameters and
 * getResults then pick a statement by its index in that array. The statements cover a locked read
 * and plain reads of one row, an existence check, stepping to the next or previous key, insert,
 * update and delete, and probes of aqt001, pet0031 and T0049 for rows that carry the same ForCod.
 * Values travel in Object arrays whose slot layouts, including extra bool null flags, must match
 * on both sides.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Properties;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// The three public methods share one cursor numbering. A statement's position in def, its slot
   /// in the getCursors array and its case label in both switches must all agree. The class
   /// declares no instance fields; its only field is static.
   /// </summary>
   public class timt004__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Calls cursorDefinitions before touching def, because def stays null until that call, and
      /// indexing it first would throw NullReferenceException. Each call builds fresh cursor
      /// objects, while the CursorDef objects they wrap are the shared static ones.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The length 13 matches the 13 definitions. An added definition needs a matching slot
         // here and a new case in each switch, or it can never be used.
         Cursor[] cursors = new Cursor[13];
         // Indices 0 to 5 and 9 to 12 are queries, so they get ForEachCursor, whose rows are
         // copied out through getResults.
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new ForEachCursor(def[1]);
         cursors[2] = new ForEachCursor(def[2]);
         cursors[3] = new ForEachCursor(def[3]);
         cursors[4] = new ForEachCursor(def[4]);
         cursors[5] = new ForEachCursor(def[5]);
         // Indices 6, 7 and 8 hold the INSERT, UPDATE and DELETE, so they get UpdateCursor and
         // fetch no rows.
         cursors[6] = new UpdateCursor(def[6]);
         cursors[7] = new UpdateCursor(def[7]);
         cursors[8] = new UpdateCursor(def[8]);
         cursors[9] = new ForEachCursor(def[9]);
         cursors[10] = new ForEachCursor(def[10]);
         cursors[11] = new ForEachCursor(def[11]);
         cursors[12] = new ForEachCursor(def[12]);
         return cursors ;
      }

      /// <summary>
      /// Holds the 13 statement definitions in cursor-number order. Being static, it is null until
      /// the first cursorDefinitions call, and no shown code resets it afterwards.
      /// </summary>
      private static CursorDef[] def ;
      /// <summary>
      /// A definition built with the long constructor is a query. The three built with only a name,
      /// the SQL text, an error mask and a parameter list are the INSERT, UPDATE and DELETE.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The definitions are static and built on the first call only. Every instance shares
         // them, so a change here affects all users of this helper.
         if ( def == null )
         {
            Object[] prmT002R2 ;
            // Each parameter entry holds the placeholder name, its GXType, a length, and a fourth
            // value that is 0 in every entry here. prmT002R2 to prmT002R7 are identical
            // single-ForCod lists, and the definitions do not pair them by number: def[0] uses
            // prmT002R7 and def[2] uses prmT002R2. That pairing holds only while the lists stay
            // identical.
            prmT002R2 = new Object[] {
            new Object[] {"ForCod",GXType.Int32,6,0}
            } ;
            Object[] prmT002R3 ;
            prmT002R3 = new Object[] {
            new Object[] {"ForCod",GXType.Int32,6,0}
            } ;
            Object[] prmT002R4 ;
            prmT002R4 = new Object[] {
            new Object[] {"ForCod",GXType.Int32,6,0}
            } ;
            Object[] prmT002R5 ;
            prmT002R5 = new Object[] {
            new Object[] {"ForCod",GXType.Int32,6,0}
            } ;
            Object[] prmT002R6 ;
            prmT002R6 = new Object[] {
            new Object[] {"ForCod",GXType.Int32,6,0}
            } ;
            Object[] prmT002R7 ;
            prmT002R7 = new Object[] {
            new Object[] {"ForCod",GXType.Int32,6,0}
            } ;
            // Sizes here must match the column widths. ForNroCnpj is declared Number with 15
            // digits, which needs a 64-bit value and is why it is read and bound as long. For
            // example, 12345678000190 does not fit in an int.
            Object[] prmT002R8 ;
            // setParameters binds by position, so this list follows the VALUES placeholders
            // exactly: ForCod first, then 21 columns ending with ForTipEnti. ForExpSenh is in the
            // INSERT column list but not here, because the statement writes it as a literal single
            // space.
            prmT002R8 = new Object[] {
            new Object[] {"ForCod",GXType.Int32,6,0} ,
            new Object[] {"ForDesEnde",GXType.Char,35,0} ,
            new Object[] {"ForDesCida",GXType.Char,25,0} ,
            new Object[] {"ForDesEsta",GXType.Char,2,0} ,
            new Object[] {"ForNomBair",GXType.Char,20,0} ,
            new Object[] {"ForNomAbre",GXType.Char,15,0} ,
            new Object[] {"ForNomComp",GXType.Char,60,0} ,
            new Object[] {"ForNroCep",GXType.Char,10,0} ,
            new Object[] {"ForNroFone",GXType.Char,16,0} ,
            new Object[] {"ForNroFax",GXType.Char,16,0} ,
            new Object[] {"ForNomCont",GXType.Char,30,0} ,
            new Object[] {"ForCodEMai",GXType.Char,50,0} ,
            new Object[] {"ForDesObse",GXType.Char,50,0} ,
            new Object[] {"ForCodUrl",GXType.Char,50,0} ,
            new Object[] {"ForNomDepa",GXType.Char,30,0} ,
            new Object[] {"ForIndEnvi",GXType.Char,1,0} ,
            new Object[] {"ForInd1",GXType.Char,1,0} ,
            new Object[] {"ForInd2",GXType.Char,1,0} ,
            new Object[] {"ForInd3",GXType.Char,1,0} ,
            new Object[] {"ForCampo1L",GXType.Char,20,0} ,
            new Object[] {"ForNroCnpj",GXType.Number,15,0} ,
            new Object[] {"ForTipEnti",GXType.Char,15,0}
            } ;
            Object[] prmT002R9 ;
            // Holds the same 21 columns as the INSERT list, but with ForCod moved to the end. In
            // the UPDATE text the key placeholder comes after all the SET assignments, so the key
            // is parameter 22.
            prmT002R9 = new Object[] {
            new Object[] {"ForDesEnde",GXType.Char,35,0} ,
            new Object[] {"ForDesCida",GXType.Char,25,0} ,
            new Object[] {"ForDesEsta",GXType.Char,2,0} ,
            new Object[] {"ForNomBair",GXType.Char,20,0} ,
            new Object[] {"ForNomAbre",GXType.Char,15,0} ,
            new Object[] {"ForNomComp",GXType.Char,60,0} ,
            new Object[] {"ForNroCep",GXType.Char,10,0} ,
            new Object[] {"ForNroFone",GXType.Char,16,0} ,
            new Object[] {"ForNroFax",GXType.Char,16,0} ,
            new Object[] {"ForNomCont",GXType.Char,30,0} ,
            new Object[] {"ForCodEMai",GXType.Char,50,0} ,
            new Object[] {"ForDesObse",GXType.Char,50,0} ,
            new Object[] {"ForCodUrl",GXType.Char,50,0} ,
            new Object[] {"ForNomDepa",GXType.Char,30,0} ,
            new Object[] {"ForIndEnvi",GXType.Char,1,0} ,
            new Object[] {"ForInd1",GXType.Char,1,0} ,
            new Object[] {"ForInd2",GXType.Char,1,0} ,
            new Object[] {"ForInd3",GXType.Char,1,0} ,
            new Object[] {"ForCampo1L",GXType.Char,20,0} ,
            new Object[] {"ForNroCnpj",GXType.Number,15,0} ,
            new Object[] {"ForTipEnti",GXType.Char,15,0} ,
            new Object[] {"ForCod",GXType.Int32,6,0}
            } ;
            // Used by the DELETE, which binds only the key.
            Object[] prmT002R10 ;
            prmT002R10 = new Object[] {
            new Object[] {"ForCod",GXType.Int32,6,0}
            } ;
            // prmT002R11 to prmT002R13 feed the probes of aqt001, pet0031 and T0049. Each probe
            // wraps its inner select in rownum <= 1, an Oracle row limit, so at most one
            // referencing row comes back and the only answer is whether any exists.
            Object[] prmT002R11 ;
            prmT002R11 = new Object[] {
            new Object[] {"ForCod",GXType.Int32,6,0}
            } ;
            Object[] prmT002R12 ;
            prmT002R12 = new Object[] {
            new Object[] {"ForCod",GXType.Int32,6,0}
            } ;
            Object[] prmT002R13 ;
            prmT002R13 = new Object[] {
            new Object[] {"ForCod",GXType.Int32,6,0}
            } ;
            Object[] prmT002R14 ;
            // Used by the last definition, T002R14, which passes 100 in the argument where every
            // other query passes 1, alongside its FIRST_ROWS(100) hint.
            prmT002R14 = new Object[] {
            new Object[] {"ForCod",GXType.Int32,6,0}
            } ;
            // Each cursor number used by getResults and setParameters is the position of its
            // definition in this array, so index 0 is T002R2 and index 12 is T002R14. Inserting or
            // reordering an entry shifts every later number and breaks both switch statements.
            def= new CursorDef[] {
                new CursorDef("T002R2", "SELECT ForCod, ForDesEnde, ForDesCida, ForDesEsta, ForNomBair, ForNomAbre, ForNomComp, ForNroCep, ForNroFone, ForNroFax, ForNomCont, ForCodEMai, ForDesObse, ForCodUrl, ForNomDepa, ForIndEnvi, ForInd1, ForInd2, ForInd3, ForCampo1L, ForNroCnpj, ForTipEnti FROM Abt022 WHERE ForCod = :ForCod  FOR UPDATE OF ForDesEnde, ForDesCida, ForDesEsta, ForNomBair, ForNomAbre, ForNomComp, ForNroCep, ForNroFone, ForNroFax, ForNomCont, ForCodEMai, ForDesObse, ForCodUrl, ForNomDepa, ForIndEnvi, ForInd1, ForInd2, ForInd3, ForCampo1L, ForNroCnpj, ForTipEnti NOWAIT",true, GxErrorMask.GX_NOMASK, false, this,prmT002R7,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T002R3", "SELECT ForCod, ForDesEnde, ForDesCida, ForDesEsta, ForNomBair, ForNomAbre, ForNomComp, ForNroCep, ForNroFone, ForNroFax, ForNomCont, ForCodEMai, ForDesObse, ForCodUrl, ForNomDepa, ForIndEnvi, ForInd1, ForInd2, ForInd3, ForCampo1L, ForNroCnpj, ForTipEnti FROM Abt022 WHERE ForCod = :ForCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002R4,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T002R4", "SELECT /*+ FIRST_ROWS(1) */ TM1.ForCod, TM1.ForDesEnde, TM1.ForDesCida, TM1.ForDesEsta, TM1.ForNomBair, TM1.ForNomAbre, TM1.ForNomComp, TM1.ForNroCep, TM1.ForNroFone, TM1.ForNroFax, TM1.ForNomCont, TM1.ForCodEMai, TM1.ForDesObse, TM1.ForCodUrl, TM1.ForNomDepa, TM1.ForIndEnvi, TM1.ForInd1, TM1.ForInd2, TM1.ForInd3, TM1.ForCampo1L, TM1.ForNroCnpj, TM1.ForTipEnti FROM Abt022 TM1 WHERE TM1.ForCod = :ForCod ORDER BY TM1.ForCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002R2,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T002R5", "SELECT /*+ FIRST_ROWS(1) */ ForCod FROM Abt022 WHERE ForCod = :ForCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002R3,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T002R6", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ ForCod FROM Abt022 WHERE ForCod > :ForCod ORDER BY ForCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT002R5,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T002R7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ ForCod FROM Abt022 WHERE ForCod < :ForCod ORDER BY ForCod DESC) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT002R6,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T002R8", "INSERT INTO Abt022(ForCod, ForDesEnde, ForDesCida, ForDesEsta, ForNomBair, ForNomAbre, ForNomComp, ForNroCep, ForNroFone, ForNroFax, ForNomCont, ForCodEMai, ForDesObse, ForCodUrl, ForNomDepa, ForIndEnvi, ForInd1, ForInd2, ForInd3, ForCampo1L, ForNroCnpj, ForTipEnti, ForExpSenh) VALUES(:ForCod, :ForDesEnde, :ForDesCida, :ForDesEsta, :ForNomBair, :ForNomAbre, :ForNomComp, :ForNroCep, :ForNroFone, :ForNroFax, :ForNomCont, :ForCodEMai, :ForDesObse, :ForCodUrl, :ForNomDepa, :ForIndEnvi, :ForInd1, :ForInd2, :ForInd3, :ForCampo1L, :ForNroCnpj, :ForTipEnti, ' ')", GxErrorMask.GX_NOMASK,prmT002R8)
               ,new CursorDef("T002R9", "UPDATE Abt022 SET ForDesEnde=:ForDesEnde, ForDesCida=:ForDesCida, ForDesEsta=:ForDesEsta, ForNomBair=:ForNomBair, ForNomAbre=:ForNomAbre, ForNomComp=:ForNomComp, ForNroCep=:ForNroCep, ForNroFone=:ForNroFone, ForNroFax=:ForNroFax, ForNomCont=:ForNomCont, ForCodEMai=:ForCodEMai, ForDesObse=:ForDesObse, ForCodUrl=:ForCodUrl, ForNomDepa=:ForNomDepa, ForIndEnvi=:ForIndEnvi, ForInd1=:ForInd1, ForInd2=:ForInd2, ForInd3=:ForInd3, ForCampo1L=:ForCampo1L, ForNroCnpj=:ForNroCnpj, ForTipEnti=:ForTipEnti  WHERE ForCod = :ForCod", GxErrorMask.GX_NOMASK,prmT002R9)
               ,new CursorDef("T002R10", "DELETE FROM Abt022  WHERE ForCod = :ForCod", GxErrorMask.GX_NOMASK,prmT002R10)
               ,new CursorDef("T002R11", "SELECT * FROM (SELECT SlcNro FROM aqt001 WHERE ForCod = :ForCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT002R11,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T002R12", "SELECT * FROM (SELECT AssNro, AexNroExer FROM pet0031 WHERE ForCod = :ForCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT002R12,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T002R13", "SELECT * FROM (SELECT DocNro, UndCod, DoeNroSequ FROM T0049 WHERE ForCod = :ForCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT002R13,1,GxCacheFrequency.OFF,true,true )
               ,new CursorDef("T002R14", "SELECT /*+ FIRST_ROWS(100) */ ForCod FROM Abt022 WHERE ForCod = :ForCod ORDER BY ForCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002R14,100,GxCacheFrequency.OFF,true,true )
            };
         }
      }

      /// <summary>
      /// This copies one fetched row into the caller's buffers. Each buffer is a one-element array
      /// so the caller sees the value by reference. Cursors 6 to 8 are INSERT, UPDATE and DELETE,
      /// return no rows, and have no case here.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Cursors 0, 1 and 2 fetch the same 22 columns in the same order. Cursor 0 adds FOR
         // UPDATE with NOWAIT, so on Oracle it locks the row, or fails at once instead of waiting
         // if another session already holds the lock. Cursor 1 is a plain read, and cursor 2 reads
         // through the alias TM1 with ORDER BY and a FIRST_ROWS(1) hint.
         switch ( cursor )
         {
               // Buffer slots do not line up with column numbers. Each nullable column gets an
               // extra bool slot right after its value. Column 17 goes to buf[16] with its null
               // flag in buf[17], column 18 to buf[18] and buf[19], column 19 to buf[20] with no
               // flag, column 20 to buf[21] and buf[22], column 21 to buf[23] and buf[24], and
               // column 22 to buf[25]. Only columns 17, 18, 20 and 21 are treated as nullable.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 35);
                  ((String[]) buf[2])[0] = rslt.getString(3, 25);
                  ((String[]) buf[3])[0] = rslt.getString(4, 2);
                  ((String[]) buf[4])[0] = rslt.getString(5, 20);
                  ((String[]) buf[5])[0] = rslt.getString(6, 15);
                  ((String[]) buf[6])[0] = rslt.getString(7, 60);
                  ((String[]) buf[7])[0] = rslt.getString(8, 10);
                  ((String[]) buf[8])[0] = rslt.getString(9, 16);
                  ((String[]) buf[9])[0] = rslt.getString(10, 16);
                  ((String[]) buf[10])[0] = rslt.getString(11, 30);
                  ((String[]) buf[11])[0] = rslt.getString(12, 50);
                  ((String[]) buf[12])[0] = rslt.getString(13, 50);
                  ((String[]) buf[13])[0] = rslt.getString(14, 50);
                  ((String[]) buf[14])[0] = rslt.getString(15, 30);
                  ((String[]) buf[15])[0] = rslt.getString(16, 1);
                  ((String[]) buf[16])[0] = rslt.getString(17, 1);
                  ((bool[]) buf[17])[0] = rslt.wasNull(17);
                  ((String[]) buf[18])[0] = rslt.getString(18, 1);
                  ((bool[]) buf[19])[0] = rslt.wasNull(18);
                  ((String[]) buf[20])[0] = rslt.getString(19, 1);
                  ((String[]) buf[21])[0] = rslt.getString(20, 20);
                  ((bool[]) buf[22])[0] = rslt.wasNull(20);
                  ((long[]) buf[23])[0] = rslt.getLong(21);
                  ((bool[]) buf[24])[0] = rslt.wasNull(21);
                  ((String[]) buf[25])[0] = rslt.getString(22, 15);
                  break;
               // The same layout as cursor 0. Callers may share one buffer set across cursors 0, 1
               // and 2 because their column lists are identical.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 35);
                  ((String[]) buf[2])[0] = rslt.getString(3, 25);
                  ((String[]) buf[3])[0] = rslt.getString(4, 2);
                  ((String[]) buf[4])[0] = rslt.getString(5, 20);
                  ((String[]) buf[5])[0] = rslt.getString(6, 15);
                  ((String[]) buf[6])[0] = rslt.getString(7, 60);
                  ((String[]) buf[7])[0] = rslt.getString(8, 10);
                  ((String[]) buf[8])[0] = rslt.getString(9, 16);
                  ((String[]) buf[9])[0] = rslt.getString(10, 16);
                  ((String[]) buf[10])[0] = rslt.getString(11, 30);
                  ((String[]) buf[11])[0] = rslt.getString(12, 50);
                  ((String[]) buf[12])[0] = rslt.getString(13, 50);
                  ((String[]) buf[13])[0] = rslt.getString(14, 50);
                  ((String[]) buf[14])[0] = rslt.getString(15, 30);
                  ((String[]) buf[15])[0] = rslt.getString(16, 1);
                  ((String[]) buf[16])[0] = rslt.getString(17, 1);
                  ((bool[]) buf[17])[0] = rslt.wasNull(17);
                  ((String[]) buf[18])[0] = rslt.getString(18, 1);
                  ((bool[]) buf[19])[0] = rslt.wasNull(18);
                  ((String[]) buf[20])[0] = rslt.getString(19, 1);
                  ((String[]) buf[21])[0] = rslt.getString(20, 20);
                  ((bool[]) buf[22])[0] = rslt.wasNull(20);
                  ((long[]) buf[23])[0] = rslt.getLong(21);
                  ((bool[]) buf[24])[0] = rslt.wasNull(21);
                  ((String[]) buf[25])[0] = rslt.getString(22, 15);
                  break;
               // The TM1 alias in the SQL does not move any column, so column 1 is still ForCod
               // and the slots match cases 0 and 1.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 35);
                  ((String[]) buf[2])[0] = rslt.getString(3, 25);
                  ((String[]) buf[3])[0] = rslt.getString(4, 2);
                  ((String[]) buf[4])[0] = rslt.getString(5, 20);
                  ((String[]) buf[5])[0] = rslt.getString(6, 15);
                  ((String[]) buf[6])[0] = rslt.getString(7, 60);
                  ((String[]) buf[7])[0] = rslt.getString(8, 10);
                  ((String[]) buf[8])[0] = rslt.getString(9, 16);
                  ((String[]) buf[9])[0] = rslt.getString(10, 16);
                  ((String[]) buf[10])[0] = rslt.getString(11, 30);
                  ((String[]) buf[11])[0] = rslt.getString(12, 50);
                  ((String[]) buf[12])[0] = rslt.getString(13, 50);
                  ((String[]) buf[13])[0] = rslt.getString(14, 50);
                  ((String[]) buf[14])[0] = rslt.getString(15, 30);
                  ((String[]) buf[15])[0] = rslt.getString(16, 1);
                  ((String[]) buf[16])[0] = rslt.getString(17, 1);
                  ((bool[]) buf[17])[0] = rslt.wasNull(17);
                  ((String[]) buf[18])[0] = rslt.getString(18, 1);
                  ((bool[]) buf[19])[0] = rslt.wasNull(18);
                  ((String[]) buf[20])[0] = rslt.getString(19, 1);
                  ((String[]) buf[21])[0] = rslt.getString(20, 20);
                  ((bool[]) buf[22])[0] = rslt.wasNull(20);
                  ((long[]) buf[23])[0] = rslt.getLong(21);
                  ((bool[]) buf[24])[0] = rslt.wasNull(21);
                  ((String[]) buf[25])[0] = rslt.getString(22, 15);
                  break;
               // Cursor 3 selects only ForCod for an exact key match. A fetched row just confirms
               // that the key exists, and buf[0] receives the same value that was bound.
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
               // Cursor 4 returns the smallest ForCod greater than the bound key. With keys 5, 9
               // and 12 on file and 9 bound, buf[0] gets 12. With 12 bound, no row comes back and
               // there is nothing to copy.
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
               // Cursor 5 mirrors cursor 4 with < and ORDER BY DESC, so it returns the largest
               // smaller key. With keys 5, 9 and 12 and 9 bound it yields 5, and with 5 bound it
               // yields no row.
               case 5 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
               // Cursor 9 probes aqt001 and reads SlcNro as an int. For a reference check only the
               // arrival of a row matters. The value is whichever match the database returns
               // first, since the inner select has no ORDER BY.
               case 9 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
               // AexNroExer is read as a four-character string, while UndCod and DoeNroSequ in the
               // next case are read as shorts. The buffer types must match these getters, or the
               // casts throw.
               case 10 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((String[]) buf[1])[0] = rslt.getString(2, 4);
                  break;
               // Cursor 11 probes T0049 and returns three columns, so the caller's buffer set
               // needs an int array at slot 0 and short arrays at slots 1 and 2.
               case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  break;
               // Cursor 12 returns ForCod for the rows equal to the bound key, ordered by ForCod.
               // It uses a single int slot, like cursors 3 to 5.
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
         }
      }

      /// <summary>
      /// This binds the statement parameters from parms. For each nullable value, parms holds a
      /// bool flag followed by the value. When the flag is true, a typed NULL is bound and the
      /// value slot is never read.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // The parameter indexes passed to stmt are 1-based and follow placeholder order in the
         // SQL. The parms indexes are 0-based and shift with every null flag, so the two numbers
         // differ in most bindings.
         switch ( cursor )
         {
               // Every key lookup takes the flag in parms[0] and the ForCod in parms[1]. A true
               // flag binds NULL, and since NULL never equals any value, "ForCod = NULL" matches
               // no row.
               case 0 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     // The cast unboxes parms[1], so it must hold a boxed int. A boxed long or
                     // short throws InvalidCastException rather than being converted.
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  break;
               case 1 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  break;
               case 2 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  break;
               case 3 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  break;
               // For cursor 4 the bound value is the starting point of the forward step. A NULL
               // binding makes ForCod > NULL unknown for every row, so no next key is found.
               case 4 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  break;
               // Cursor 5 binds the same way. With the flag set, the backward step also returns no
               // row.
               case 5 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  break;
               // INSERT layout: parms[0] and parms[1] are the ForCod flag and value. parms[2] to
               // parms[16] map one-to-one to parameters 2 to 16. After that, each nullable
               // parameter consumes two slots, so parameter 17 is read from parms[18] under flag
               // parms[17], and the last parameter, 22, comes from parms[26].
               case 6 :
                  // The INSERT starts with the key pair, so parameter 1 comes from parms[1] and
                  // the string slots begin at parms[2].
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  // Parameters 2 to 16 are ForDesEnde through ForIndEnvi in VALUES order. Each is
                  // always bound from its own slot, with no flag.
                  stmt.SetParameterChar(2, (String)parms[2]);
                  stmt.SetParameterChar(3, (String)parms[3]);
                  stmt.SetParameterChar(4, (String)parms[4]);
                  stmt.SetParameterChar(5, (String)parms[5]);
                  stmt.SetParameterChar(6, (String)parms[6]);
                  stmt.SetParameterChar(7, (String)parms[7]);
                  stmt.SetParameterChar(8, (String)parms[8]);
                  stmt.SetParameterChar(9, (String)parms[9]);
                  stmt.SetParameterChar(10, (String)parms[10]);
                  stmt.SetParameterChar(11, (String)parms[11]);
                  stmt.SetParameterChar(12, (String)parms[12]);
                  stmt.SetParameterChar(13, (String)parms[13]);
                  stmt.SetParameterChar(14, (String)parms[14]);
                  stmt.SetParameterChar(15, (String)parms[15]);
                  stmt.SetParameterChar(16, (String)parms[16]);
                  // ForInd1, ForInd2, ForCampo1L and ForNroCnpj are the only columns that can be
                  // written as NULL. All other character parameters are always bound from their
                  // string slot.
                  if ( (bool)parms[17] )
                  {
                     stmt.setNull( 17 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(17, (String)parms[18]);
                  }
                  if ( (bool)parms[19] )
                  {
                     stmt.setNull( 18 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(18, (String)parms[20]);
                  }
                  // ForInd3 has no null flag, so parms[21] follows directly after the pair at
                  // parms[19] and parms[20].
                  stmt.SetParameterChar(19, (String)parms[21]);
                  if ( (bool)parms[22] )
                  {
                     stmt.setNull( 20 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(20, (String)parms[23]);
                  }
                  if ( (bool)parms[24] )
                  {
                     // The NULL for ForNroCnpj is typed Decimal to match the Number column. A
                     // non-null value is bound as long.
                     stmt.setNull( 21 , SqlDbType.Decimal );
                  }
                  else
                  {
                     // This unboxes a long, matching the long buffer that getResults fills at
                     // buf[23]. A boxed int in parms[25] throws InvalidCastException.
                     stmt.SetParameter(21, (long)parms[25]);
                  }
                  // ForTipEnti is parameter 22 and has no flag. ForExpSenh takes no slot at all,
                  // since the INSERT text supplies its value as a literal.
                  stmt.SetParameterChar(22, (String)parms[26]);
                  break;
               // UPDATE layout: the columns come first with no leading key pair. parms[0] to
               // parms[14] map to parameters 1 to 15, and the nullable pairs follow as in the
               // INSERT, shifted down by two slots. The ForCod key is last, as parameter 22, with
               // its flag in parms[25] and its value in parms[26].
               case 7 :
                  // Parameter 1 here is ForDesEnde from parms[0], because the UPDATE has no
                  // leading key pair. An array laid out for the INSERT would shift every value by
                  // two slots.
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  stmt.SetParameterChar(3, (String)parms[2]);
                  stmt.SetParameterChar(4, (String)parms[3]);
                  stmt.SetParameterChar(5, (String)parms[4]);
                  stmt.SetParameterChar(6, (String)parms[5]);
                  stmt.SetParameterChar(7, (String)parms[6]);
                  stmt.SetParameterChar(8, (String)parms[7]);
                  stmt.SetParameterChar(9, (String)parms[8]);
                  stmt.SetParameterChar(10, (String)parms[9]);
                  stmt.SetParameterChar(11, (String)parms[10]);
                  stmt.SetParameterChar(12, (String)parms[11]);
                  stmt.SetParameterChar(13, (String)parms[12]);
                  stmt.SetParameterChar(14, (String)parms[13]);
                  stmt.SetParameterChar(15, (String)parms[14]);
                  // ForInd1 is the first nullable column here. Its flag is parms[15] and its value
                  // parms[16], and it binds as parameter 16 rather than 17 as in the INSERT.
                  if ( (bool)parms[15] )
                  {
                     stmt.setNull( 16 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(16, (String)parms[16]);
                  }
                  if ( (bool)parms[17] )
                  {
                     stmt.setNull( 17 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(17, (String)parms[18]);
                  }
                  // ForInd3 has no flag, so parms[19] is its value and the next pair starts at
                  // parms[20].
                  stmt.SetParameterChar(18, (String)parms[19]);
                  if ( (bool)parms[20] )
                  {
                     stmt.setNull( 19 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(19, (String)parms[21]);
                  }
                  // ForNroCnpj is parameter 20 here. The same rules as in the INSERT apply: a
                  // Decimal-typed NULL when flagged, otherwise a boxed long.
                  if ( (bool)parms[22] )
                  {
                     stmt.setNull( 20 , SqlDbType.Decimal );
                  }
                  else
                  {
                     stmt.SetParameter(20, (long)parms[23]);
                  }
                  stmt.SetParameterChar(21, (String)parms[24]);
                  // The key pair comes last. With its flag true, the WHERE clause compares ForCod
                  // to NULL, matches no row, and the UPDATE changes nothing.
                  if ( (bool)parms[25] )
                  {
                     stmt.setNull( 22 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(22, (int)parms[26]);
                  }
                  break;
               // For the DELETE, the ForCod flag and value sit in parms[0] and parms[1], the same
               // as the lookups. It removes only the Abt022 row. The reference checks in cursors 9
               // to 11 have to be run before it.
               case 8 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  break;
               // Cursors 9, 10 and 11 bind the key for the aqt001, pet0031 and T0049 probes in the
               // same way as the key lookups.
               case 9 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  break;
               case 10 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  break;
               case 11 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  break;
               // Cursor 12 takes the same key pair. Every cursor other than 6 and 7 binds just
               // this one ForCod pair.
               case 12 :
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  break;
         }
      }

   }

}
