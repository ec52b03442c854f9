/*
 * Defines the SQL statements that read, lock, insert, update and delete rows of table T0086 and
 * its rows in T0087, which are keyed by SgiNroSequ plus SiaTipAnot, and moves values between those
 * statements and caller buffers. getCursors builds the statement list once through
 * cursorDefinitions and wraps each statement in a ForEachCursor for queries or an UpdateCursor for
 * data changes. For a given cursor index, setParameters binds the caller's values in the order the
 * placeholders appear, and getResults copies a fetched row into one-element typed arrays. The same
 * index must be used in all three, because position in the static def array is the only link
 * between a statement, its bindings and its result layout.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// Holds no per-instance state: every instance shares the static def array, so it behaves the
   /// same whichever instance is used.
   /// </summary>
   public class timt083__default : DataStoreHelperBase, IDataStoreHelper {
      /// <summary>
      /// Returns a fresh array of 19 cursor wrappers on each call, but they all point at the same
      /// shared CursorDef objects. Each array index matches the position of its statement in def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before any def[i] is read, since def stays null until cursorDefinitions fills
         // it on the first call.
         cursorDefinitions();
         Cursor[] result = new Cursor[19];
         result[0] = new ForEachCursor(def[0]);
         result[1] = new ForEachCursor(def[1]);
         result[2] = new ForEachCursor(def[2]);
         result[3] = new ForEachCursor(def[3]);
         result[4] = new ForEachCursor(def[4]);
         result[5] = new ForEachCursor(def[5]);
         result[6] = new ForEachCursor(def[6]);
         result[7] = new ForEachCursor(def[7]);
         result[8] = new ForEachCursor(def[8]);
         // Indexes 9 to 11 are the INSERT, UPDATE and DELETE on T0086, so they get UpdateCursor
         // and return no rows; getResults has no case for them.
         result[9] = new UpdateCursor(def[9]);
         result[10] = new UpdateCursor(def[10]);
         result[11] = new UpdateCursor(def[11]);
         result[12] = new ForEachCursor(def[12]);
         result[13] = new ForEachCursor(def[13]);
         result[14] = new ForEachCursor(def[14]);
         // Indexes 15 to 17 are the INSERT, UPDATE and DELETE on T0087, wrapped as UpdateCursor
         // for the same reason.
         result[15] = new UpdateCursor(def[15]);
         result[16] = new UpdateCursor(def[16]);
         result[17] = new UpdateCursor(def[17]);
         result[18] = new ForEachCursor(def[18]);
         return result ;
      }

      /// <summary>
      /// Copies the current row of query cursor `cursor` into buf. Each buf element is a
      /// one-element array of the right type, and column numbers start at 1 and follow the SELECT
      /// list order. An index with no case, such as an update cursor, leaves buf untouched.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // SiaTipAnot is read as a fixed-width string of length 1 and SiaDscAnot as a
               // varchar, matching the 1 and 4000 sizes in the parameter definitions.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  break;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  break;
               // Eight columns are read in SELECT order: key, SgiCodLeit (14 chars), SgiDthInse,
               // SgiNroDocu, SgiNroItem, SgiNroArti (short), SgiIndSitu (1 char) and SgiCampoLi
               // (20 chars). Case 3 reads the same layout from the unlocked query.
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 14);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  ((string[]) buf[7])[0] = rslt.getString(8, 20);
                  break;
               case 3 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 14);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDateTime(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 1);
                  ((string[]) buf[7])[0] = rslt.getString(8, 20);
                  break;
               // wasNull(1) is read right after the value, so buf[1] tells the caller whether the
               // name column came back null even though the SQL wraps it in COALESCE.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 35);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  break;
               // The joined query puts T2.UsbCod first, so every T0086 column shifts one position
               // to the right compared with case 2. Because of the LEFT JOIN, a T0086 row with no
               // matching Emt011 row still comes back, and buf[10] records whether SgiNomLeit
               // (column 10) was null.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 14);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((string[]) buf[7])[0] = rslt.getString(8, 1);
                  ((string[]) buf[8])[0] = rslt.getString(9, 20);
                  ((string[]) buf[9])[0] = rslt.getString(10, 35);
                  ((bool[]) buf[10])[0] = rslt.wasNull(10);
                  break;
               // Cases 6, 7 and 8 return only the key. For 6 a returned row means the key exists;
               // for 7 and 8 the returned value is the neighbouring key.
               case 6 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
               // Example: if T0086 holds keys 10, 42 and 57, passing 42 gives 57 here and 10 in
               // case 8. Passing 57 here returns no row, so buf keeps its previous value.
               case 7 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
               case 8 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
               // Reads the single key column of T004914, which can return up to the 100-row buffer
               // set in its definition.
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
               case 13 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  break;
               // T004916 selects only the two key columns, so there is no description to read;
               // finding a row means the (SgiNroSequ, SiaTipAnot) pair exists.
               case 14 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  break;
               // T004920 lists every SiaTipAnot for one SgiNroSequ, one row per call, sorted by
               // key.
               case 18 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  break;
         }
      }

      /// <summary>
      /// Binds parms into the statement for cursor `cursor`. Positions start at 1 while parms
      /// starts at 0, and each cast must match the type the caller stored in parms, or the unboxing
      /// throws InvalidCastException.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  break;
               // Cases 2 and 3 bind the key only; the lock or plain read is chosen by the index,
               // not by the parameters.
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
               // Binds SgiCodLeit, the 14-char code that T00496 compares against Emt011.UsbCod.
               case 4 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
               case 5 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
               case 6 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
               case 7 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
               case 8 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
               // Binding order follows the INSERT column list, so SgiNroSequ comes first here.
               case 9 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterDatetime(3, (DateTime)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  stmt.SetParameter(6, (short)parms[5]);
                  stmt.SetParameterChar(7, (string)parms[6]);
                  stmt.SetParameterChar(8, (string)parms[7]);
                  break;
               // In the UPDATE, SgiNroSequ appears in the WHERE clause after all the SET columns,
               // so the key moves to position 8 and every other value shifts up one position
               // compared with case 9.
               case 10 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameterChar(6, (string)parms[5]);
                  stmt.SetParameterChar(7, (string)parms[6]);
                  stmt.SetParameter(8, (int)parms[7]);
                  break;
               // The DELETE needs only the key; any T0087 rows for that key are handled by their
               // own cursors.
               case 11 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
               case 12 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
               case 13 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  break;
               case 14 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  break;
               // SiaDscAnot is bound with SetParameterVChar to match its VarChar definition with
               // size 4000, while the fixed-width key parts use SetParameterChar.
               case 15 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterVChar(3, (string)parms[2]);
                  break;
               // As in case 10, the SET value comes before the WHERE keys, so the description is
               // bound first and the key pair last.
               case 16 :
                  stmt.SetParameterVChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  break;
               case 17 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  break;
               // Takes only SgiNroSequ, because this cursor fetches every SiaTipAnot under that
               // key.
               case 18 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
         }
      }

      /// <summary>
      /// Builds the shared statement table the first time it runs. Each prm array lists the
      /// placeholders of one statement in binding order as name, GXType and two size figures, and
      /// setParameters must follow that same order.
      /// </summary>
      private void cursorDefinitions( )
      {
         // The null check makes later calls reuse the same CursorDef array instead of rebuilding
         // it.
         if ( def == null )
         {
            Object[] prmT00492;
            // The order of entries here matches the placeholder order in the SQL text, not the
            // table's column order.
            prmT00492 = new Object[] {
            new Object[] {"SgiNroSequ",GXType.Int32,7,0} ,
            new Object[] {"SiaTipAnot",GXType.Char,1,0}
            };
            Object[] prmT00493;
            prmT00493 = new Object[] {
            new Object[] {"SgiNroSequ",GXType.Int32,7,0} ,
            new Object[] {"SiaTipAnot",GXType.Char,1,0}
            };
            Object[] prmT00494;
            prmT00494 = new Object[] {
            new Object[] {"SgiNroSequ",GXType.Int32,7,0}
            };
            Object[] prmT00495;
            prmT00495 = new Object[] {
            new Object[] {"SgiNroSequ",GXType.Int32,7,0}
            };
            Object[] prmT00496;
            prmT00496 = new Object[] {
            new Object[] {"SgiCodLeit",GXType.Char,14,0}
            };
            Object[] prmT00497;
            prmT00497 = new Object[] {
            new Object[] {"SgiNroSequ",GXType.Int32,7,0}
            };
            Object[] prmT00498;
            prmT00498 = new Object[] {
            new Object[] {"SgiNroSequ",GXType.Int32,7,0}
            };
            // The next-record and previous-record cursors (T00499 and T004910) filter on
            // SgiNroSequ greater than or less than the given value. Because of that they find the
            // neighbouring key, not the same one again.
            Object[] prmT00499;
            prmT00499 = new Object[] {
            new Object[] {"SgiNroSequ",GXType.Int32,7,0}
            };
            Object[] prmT004910;
            prmT004910 = new Object[] {
            new Object[] {"SgiNroSequ",GXType.Int32,7,0}
            };
            Object[] prmT004911;
            // The insert lists every T0086 column with the key first, matching the binding order
            // in setParameters case 9.
            prmT004911 = new Object[] {
            new Object[] {"SgiNroSequ",GXType.Int32,7,0} ,
            new Object[] {"SgiCodLeit",GXType.Char,14,0} ,
            new Object[] {"SgiDthInse",GXType.DateTime,10,5} ,
            new Object[] {"SgiNroDocu",GXType.Int32,6,0} ,
            new Object[] {"SgiNroItem",GXType.Int32,6,0} ,
            new Object[] {"SgiNroArti",GXType.Int16,4,0} ,
            new Object[] {"SgiIndSitu",GXType.Char,1,0} ,
            new Object[] {"SgiCampoLi",GXType.Char,20,0}
            };
            Object[] prmT004912;
            // For the update, SgiNroSequ is listed last because it appears only in the WHERE
            // clause.
            prmT004912 = new Object[] {
            new Object[] {"SgiCodLeit",GXType.Char,14,0} ,
            new Object[] {"SgiDthInse",GXType.DateTime,10,5} ,
            new Object[] {"SgiNroDocu",GXType.Int32,6,0} ,
            new Object[] {"SgiNroItem",GXType.Int32,6,0} ,
            new Object[] {"SgiNroArti",GXType.Int16,4,0} ,
            new Object[] {"SgiIndSitu",GXType.Char,1,0} ,
            new Object[] {"SgiCampoLi",GXType.Char,20,0} ,
            new Object[] {"SgiNroSequ",GXType.Int32,7,0}
            };
            Object[] prmT004913;
            prmT004913 = new Object[] {
            new Object[] {"SgiNroSequ",GXType.Int32,7,0}
            };
            Object[] prmT004914;
            prmT004914 = new Object[] {
            new Object[] {"SgiNroSequ",GXType.Int32,7,0}
            };
            Object[] prmT004915;
            prmT004915 = new Object[] {
            new Object[] {"SgiNroSequ",GXType.Int32,7,0} ,
            new Object[] {"SiaTipAnot",GXType.Char,1,0}
            };
            Object[] prmT004916;
            prmT004916 = new Object[] {
            new Object[] {"SgiNroSequ",GXType.Int32,7,0} ,
            new Object[] {"SiaTipAnot",GXType.Char,1,0}
            };
            Object[] prmT004917;
            prmT004917 = new Object[] {
            new Object[] {"SgiNroSequ",GXType.Int32,7,0} ,
            new Object[] {"SiaTipAnot",GXType.Char,1,0} ,
            new Object[] {"SiaDscAnot",GXType.VarChar,4000,0}
            };
            Object[] prmT004918;
            // SiaDscAnot is listed first because it is the SET value and comes before the WHERE
            // keys in the SQL text.
            prmT004918 = new Object[] {
            new Object[] {"SiaDscAnot",GXType.VarChar,4000,0} ,
            new Object[] {"SgiNroSequ",GXType.Int32,7,0} ,
            new Object[] {"SiaTipAnot",GXType.Char,1,0}
            };
            Object[] prmT004919;
            prmT004919 = new Object[] {
            new Object[] {"SgiNroSequ",GXType.Int32,7,0} ,
            new Object[] {"SiaTipAnot",GXType.Char,1,0}
            };
            Object[] prmT004920;
            prmT004920 = new Object[] {
            new Object[] {"SgiNroSequ",GXType.Int32,7,0}
            };
            // Position in this array is the cursor index used by getCursors, getResults and
            // setParameters, so inserting or reordering an entry shifts all three. The FOR UPDATE
            // ... NOWAIT variants lock the selected row and fail at once if it is already locked,
            // instead of waiting; their unlocked twins read the same columns. In the neighbour
            // queries, rownum <= 1 is applied outside the ordered subquery so that sorting happens
            // before the single row is kept. The number after each parameter array is 1, 3 or 100,
            // and T004914 pairs 100 with its FIRST_ROWS(100) hint.
            def= new CursorDef[] {
                new CursorDef("T00492", "SELECT SgiNroSequ, SiaTipAnot, SiaDscAnot FROM T0087 WHERE SgiNroSequ = :SgiNroSequ AND SiaTipAnot = :SiaTipAnot  FOR UPDATE OF SiaDscAnot NOWAIT" ,true, GxErrorMask.GX_NOMASK , false, this,prmT00492,1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00493", "SELECT SgiNroSequ, SiaTipAnot, SiaDscAnot FROM T0087 WHERE SgiNroSequ = :SgiNroSequ AND SiaTipAnot = :SiaTipAnot " ,true, GxErrorMask.GX_NOMASK , false, this,prmT00493,1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T00494", "SELECT SgiNroSequ, SgiCodLeit, SgiDthInse, SgiNroDocu, SgiNroItem, SgiNroArti, SgiIndSitu, SgiCampoLi FROM T0086 WHERE SgiNroSequ = :SgiNroSequ  FOR UPDATE OF SgiCodLeit, SgiDthInse, SgiNroDocu, SgiNroItem, SgiNroArti, SgiIndSitu, SgiCampoLi NOWAIT" ,true, GxErrorMask.GX_NOMASK , false, this,prmT00494,1,GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T00495", "SELECT SgiNroSequ, SgiCodLeit, SgiDthInse, SgiNroDocu, SgiNroItem, SgiNroArti, SgiIndSitu, SgiCampoLi FROM T0086 WHERE SgiNroSequ = :SgiNroSequ " ,true, GxErrorMask.GX_NOMASK , false, this,prmT00495,1,GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T00496", "SELECT COALESCE( UsbNom, '') AS SgiNomLeit FROM Emt011 WHERE UsbCod = :SgiCodLeit ",true, GxErrorMask.GX_NOMASK , false, this,prmT00496,1,GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T00497", "SELECT /*+ FIRST_ROWS(1) */ T2.UsbCod, TM1.SgiNroSequ, TM1.SgiCodLeit, TM1.SgiDthInse, TM1.SgiNroDocu, TM1.SgiNroItem, TM1.SgiNroArti, TM1.SgiIndSitu, TM1.SgiCampoLi, COALESCE( T2.UsbNom, '') AS SgiNomLeit FROM (T0086 TM1 LEFT JOIN Emt011 T2 ON T2.UsbCod = TM1.SgiCodLeit) WHERE TM1.SgiNroSequ = :SgiNroSequ ORDER BY TM1.SgiNroSequ ",true, GxErrorMask.GX_NOMASK , false, this,prmT00497,1,GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T00498", "SELECT /*+ FIRST_ROWS(1) */ SgiNroSequ FROM T0086 WHERE SgiNroSequ = :SgiNroSequ ",true, GxErrorMask.GX_NOMASK , false, this,prmT00498,1,GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T00499", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ SgiNroSequ FROM T0086 WHERE ( SgiNroSequ > :SgiNroSequ) ORDER BY SgiNroSequ) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK , false, this,prmT00499,1,GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T004910", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ SgiNroSequ FROM T0086 WHERE ( SgiNroSequ < :SgiNroSequ) ORDER BY SgiNroSequ DESC) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK , false, this,prmT004910,1,GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T004911", "INSERT INTO T0086(SgiNroSequ, SgiCodLeit, SgiDthInse, SgiNroDocu, SgiNroItem, SgiNroArti, SgiIndSitu, SgiCampoLi) VALUES(:SgiNroSequ, :SgiCodLeit, :SgiDthInse, :SgiNroDocu, :SgiNroItem, :SgiNroArti, :SgiIndSitu, :SgiCampoLi)", GxErrorMask.GX_NOMASK,prmT004911)
               ,new CursorDef("T004912", "UPDATE T0086 SET SgiCodLeit=:SgiCodLeit, SgiDthInse=:SgiDthInse, SgiNroDocu=:SgiNroDocu, SgiNroItem=:SgiNroItem, SgiNroArti=:SgiNroArti, SgiIndSitu=:SgiIndSitu, SgiCampoLi=:SgiCampoLi  WHERE SgiNroSequ = :SgiNroSequ", GxErrorMask.GX_NOMASK,prmT004912)
               ,new CursorDef("T004913", "DELETE FROM T0086  WHERE SgiNroSequ = :SgiNroSequ", GxErrorMask.GX_NOMASK,prmT004913)
               ,new CursorDef("T004914", "SELECT /*+ FIRST_ROWS(100) */ SgiNroSequ FROM T0086 WHERE SgiNroSequ = :SgiNroSequ ORDER BY SgiNroSequ ",true, GxErrorMask.GX_NOMASK , false, this,prmT004914,100,GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("T004915", "SELECT SgiNroSequ, SiaTipAnot, SiaDscAnot FROM T0087 WHERE SgiNroSequ = :SgiNroSequ and SiaTipAnot = :SiaTipAnot ORDER BY SgiNroSequ, SiaTipAnot ",true, GxErrorMask.GX_NOMASK , false, this,prmT004915,3,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004916", "SELECT SgiNroSequ, SiaTipAnot FROM T0087 WHERE SgiNroSequ = :SgiNroSequ AND SiaTipAnot = :SiaTipAnot ",true, GxErrorMask.GX_NOMASK , false, this,prmT004916,1,GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("T004917", "INSERT INTO T0087(SgiNroSequ, SiaTipAnot, SiaDscAnot) VALUES(:SgiNroSequ, :SiaTipAnot, :SiaDscAnot)", GxErrorMask.GX_NOMASK,prmT004917)
               ,new CursorDef("T004918", "UPDATE T0087 SET SiaDscAnot=:SiaDscAnot  WHERE SgiNroSequ = :SgiNroSequ AND SiaTipAnot = :SiaTipAnot", GxErrorMask.GX_NOMASK,prmT004918)
               ,new CursorDef("T004919", "DELETE FROM T0087  WHERE SgiNroSequ = :SgiNroSequ AND SiaTipAnot = :SiaTipAnot", GxErrorMask.GX_NOMASK,prmT004919)
               ,new CursorDef("T004920", "SELECT SgiNroSequ, SiaTipAnot FROM T0087 WHERE SgiNroSequ = :SgiNroSequ ORDER BY SgiNroSequ, SiaTipAnot ",true, GxErrorMask.GX_NOMASK , false, this,prmT004920,3,GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Static and filled lazily, so all instances and all calls to getCursors share one set of
      /// definitions.
      /// </summary>
      private static CursorDef[] def;
   }

}
