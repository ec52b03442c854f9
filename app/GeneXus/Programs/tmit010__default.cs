/*
 * Holds the twelve SQL statements that read, lock, insert, update and delete rows of T0001 by the
 * key TidCod, and maps values into and out of them by cursor number. getCursors first calls
 * cursorDefinitions, which fills the shared static def table on the first call, and then wraps
 * each entry as a read cursor or a write cursor. The data layer calls setParameters to bind a
 * caller's object array to a statement's positional placeholders. For the read cursors it then
 * calls getResults to copy each fetched row into one-element buffer arrays. All three methods use
 * the same index per statement, so column order, parameter order and the null-flag layout must
 * match across them.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   /// <summary>
   /// Holds the SQL and parameter bindings for table T0001, which is keyed by the three-character
   /// code TidCod. It also holds the checks on aqt001 and T0008 that run before a delete.
   /// </summary>
   public class tmit010__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static table of statement definitions, null until cursorDefinitions first runs. The
      /// position of an entry in this array is its cursor number in getCursors, getResults and
      /// setParameters.
      /// </summary>
      private static CursorDef[] def;

      /// <summary>
      /// Every cursor object wraps the CursorDef at the same index. Indexes 6 to 8 write data
      /// (insert, update, delete) and the others read rows. getResults and setParameters use these
      /// same index numbers.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // This call must come before def is indexed below. On the very first call def is still
         // null, and def[0] would throw NullReferenceException.
         cursorDefinitions();
         // Each call builds a new array of new cursor wrappers, but the CursorDef objects they
         // wrap come from the one static def. ForEachCursor entries are the ones getResults can
         // fill; UpdateCursor entries only take parameters.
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
    /// Builds the statement table once and keeps it in the static def, which every instance shares.
    /// Later calls find def set and return it unchanged.
    /// </summary>
    private void cursorDefinitions( )
    {
       // On the first call the block builds all twelve definitions. The assignment to def is its
       // last step, so def stays null until every prm array and CursorDef has been created.
       if ( def == null )
       {
          // Entries read as name, type, length and decimals, so the key is bound as a
          // three-character Char. T004T2 reads the full row with FOR UPDATE OF the 27 data columns
          // and NOWAIT, which locks the row and makes the database raise an error at once, instead
          // of waiting, when another session holds the lock.
          Object[] prmT004T2;
          prmT004T2 = new Object[] {
          new Object[] {"TidCod",GeneXus.Data.GXType.Char,3,0}
          };
          // Same single-key binding as prmT004T2, but T004T3 reads the same 28 columns without
          // taking a lock. Each statement has its own array, so editing one binding does not touch
          // the others.
          Object[] prmT004T3;
          prmT004T3 = new Object[] {
          new Object[] {"TidCod",GeneXus.Data.GXType.Char,3,0}
          };
          // Key for T004T4, which reads the full row through the alias TM1 with a FIRST_ROWS(1)
          // hint and an ORDER BY on the key.
          Object[] prmT004T4;
          prmT004T4 = new Object[] {
          new Object[] {"TidCod",GeneXus.Data.GXType.Char,3,0}
          };
          // Key for T004T5, which selects only TidCod for the given key. Whether a row comes back
          // tells whether that key exists.
          Object[] prmT004T5;
          prmT004T5 = new Object[] {
          new Object[] {"TidCod",GeneXus.Data.GXType.Char,3,0}
          };
          // Key for T004T6, which finds the next key. The inner query orders all larger keys
          // ascending, and the outer rownum <= 1 keeps the first. The limit sits outside because
          // rownum is assigned before ORDER BY is applied. Example: with keys A01, A05 and B02,
          // the input A05 gives B02, and the largest key gives no row.
          Object[] prmT004T6;
          prmT004T6 = new Object[] {
          new Object[] {"TidCod",GeneXus.Data.GXType.Char,3,0}
          };
          // Key for T004T7, the mirror of T004T6. It orders smaller keys descending and keeps one,
          // so with keys A01, A05 and B02 the input A05 gives A01, and the smallest key gives no
          // row.
          Object[] prmT004T7;
          prmT004T7 = new Object[] {
          new Object[] {"TidCod",GeneXus.Data.GXType.Char,3,0}
          };
          // TidValHora is declared one digit narrower than TidValDiaA, 11 digits with 2 decimals,
          // so it holds up to 999999999.99. TidQtdDias and TidQtdRese are 3-digit Int16 values,
          // and TidNroDocu is a 7-digit Int32.
          Object[] prmT004T8;
          // The insert lists all 28 columns with the key first, in the same order as the VALUES
          // clause. TidValDiaA is declared as 12 digits with 2 decimals, for example up to
          // 9999999999.99.
          prmT004T8 = new Object[] {
          new Object[] {"TidCod",GeneXus.Data.GXType.Char,3,0} ,
          new Object[] {"TidDes",GeneXus.Data.GXType.Char,50,0} ,
          new Object[] {"TidIndForm",GeneXus.Data.GXType.Char,3,0} ,
          new Object[] {"TidIndNroT",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidValDiaA",GeneXus.Data.GXType.Number,12,2} ,
          new Object[] {"TidQtdDias",GeneXus.Data.GXType.Int16,3,0} ,
          new Object[] {"TidCampo1L",GeneXus.Data.GXType.Char,10,0} ,
          new Object[] {"TidCodDici",GeneXus.Data.GXType.Char,3,0} ,
          new Object[] {"TidValConf",GeneXus.Data.GXType.Char,50,0} ,
          new Object[] {"TidCodNive",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidCodMate",GeneXus.Data.GXType.Char,3,0} ,
          new Object[] {"TidIndModo",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidTipExte",GeneXus.Data.GXType.Char,5,0} ,
          new Object[] {"TidTxtEtqL",GeneXus.Data.GXType.Char,5,0} ,
          new Object[] {"TidCampo2L",GeneXus.Data.GXType.Char,30,0} ,
          new Object[] {"TidIndRecu",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidIndAnot",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidCodArti",GeneXus.Data.GXType.Char,3,0} ,
          new Object[] {"TidQtdRese",GeneXus.Data.GXType.Int16,3,0} ,
          new Object[] {"TidValHora",GeneXus.Data.GXType.Number,11,2} ,
          new Object[] {"TidTipAcer",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidInd1",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidInd2",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidInd3",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidNroDocu",GeneXus.Data.GXType.Int32,7,0} ,
          new Object[] {"TidIndExig",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidInd4",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidInd5",GeneXus.Data.GXType.Char,1,0}
          };
          // The 27 data entries have the same names, types and order as in prmT004T8 without the
          // key. Parameter n of the update is therefore the same column as parameter n+1 of the
          // insert; for example, TidDes is parameter 1 here and parameter 2 there.
          Object[] prmT004T9;
          // TidCod is the last entry here because it is bound in the WHERE clause, which comes
          // after the SET list.
          prmT004T9 = new Object[] {
          new Object[] {"TidDes",GeneXus.Data.GXType.Char,50,0} ,
          new Object[] {"TidIndForm",GeneXus.Data.GXType.Char,3,0} ,
          new Object[] {"TidIndNroT",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidValDiaA",GeneXus.Data.GXType.Number,12,2} ,
          new Object[] {"TidQtdDias",GeneXus.Data.GXType.Int16,3,0} ,
          new Object[] {"TidCampo1L",GeneXus.Data.GXType.Char,10,0} ,
          new Object[] {"TidCodDici",GeneXus.Data.GXType.Char,3,0} ,
          new Object[] {"TidValConf",GeneXus.Data.GXType.Char,50,0} ,
          new Object[] {"TidCodNive",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidCodMate",GeneXus.Data.GXType.Char,3,0} ,
          new Object[] {"TidIndModo",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidTipExte",GeneXus.Data.GXType.Char,5,0} ,
          new Object[] {"TidTxtEtqL",GeneXus.Data.GXType.Char,5,0} ,
          new Object[] {"TidCampo2L",GeneXus.Data.GXType.Char,30,0} ,
          new Object[] {"TidIndRecu",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidIndAnot",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidCodArti",GeneXus.Data.GXType.Char,3,0} ,
          new Object[] {"TidQtdRese",GeneXus.Data.GXType.Int16,3,0} ,
          new Object[] {"TidValHora",GeneXus.Data.GXType.Number,11,2} ,
          new Object[] {"TidTipAcer",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidInd1",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidInd2",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidInd3",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidNroDocu",GeneXus.Data.GXType.Int32,7,0} ,
          new Object[] {"TidIndExig",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidInd4",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidInd5",GeneXus.Data.GXType.Char,1,0} ,
          new Object[] {"TidCod",GeneXus.Data.GXType.Char,3,0}
          };
          // The only binding of the DELETE in T004T10; no other column takes part.
          Object[] prmT004T10;
          prmT004T10 = new Object[] {
          new Object[] {"TidCod",GeneXus.Data.GXType.Char,3,0}
          };
          // T004T11 looks in aqt001 for rows carrying this TidCod. The outer rownum <= 1 stops
          // after the first match and returns SlcNro from it.
          Object[] prmT004T11;
          prmT004T11 = new Object[] {
          new Object[] {"TidCod",GeneXus.Data.GXType.Char,3,0}
          };
          // T004T12 does the same on T0008 and returns DocNro from the first matching row.
          Object[] prmT004T12;
          prmT004T12 = new Object[] {
          new Object[] {"TidCod",GeneXus.Data.GXType.Char,3,0}
          };
          // Key for T004T13, which selects only TidCod for the given key, ordered by TidCod, with
          // a FIRST_ROWS(100) hint.
          Object[] prmT004T13;
          prmT004T13 = new Object[] {
          new Object[] {"TidCod",GeneXus.Data.GXType.Char,3,0}
          };
          // Each statement's placeholders are bound by position, in the order of its prm array.
          // Changing a column list means changing the prm array, the getResults case and the
          // setParameters case for that index together.
          def= new CursorDef[] {
              new CursorDef("T004T2", "SELECT TidCod, TidDes, TidIndForm, TidIndNroT, TidValDiaA, TidQtdDias, TidCampo1L, TidCodDici, TidValConf, TidCodNive, TidCodMate, TidIndModo, TidTipExte, TidTxtEtqL, TidCampo2L, TidIndRecu, TidIndAnot, TidCodArti, TidQtdRese, TidValHora, TidTipAcer, TidInd1, TidInd2, TidInd3, TidNroDocu, TidIndExig, TidInd4, TidInd5 FROM T0001 WHERE TidCod = :TidCod  FOR UPDATE OF TidDes, TidIndForm, TidIndNroT, TidValDiaA, TidQtdDias, TidCampo1L, TidCodDici, TidValConf, TidCodNive, TidCodMate, TidIndModo, TidTipExte, TidTxtEtqL, TidCampo2L, TidIndRecu, TidIndAnot, TidCodArti, TidQtdRese, TidValHora, TidTipAcer, TidInd1, TidInd2, TidInd3, TidNroDocu, TidIndExig, TidInd4, TidInd5 NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT004T2,1,GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004T3", "SELECT TidCod, TidDes, TidIndForm, TidIndNroT, TidValDiaA, TidQtdDias, TidCampo1L, TidCodDici, TidValConf, TidCodNive, TidCodMate, TidIndModo, TidTipExte, TidTxtEtqL, TidCampo2L, TidIndRecu, TidIndAnot, TidCodArti, TidQtdRese, TidValHora, TidTipAcer, TidInd1, TidInd2, TidInd3, TidNroDocu, TidIndExig, TidInd4, TidInd5 FROM T0001 WHERE TidCod = :TidCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT004T3,1,GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004T4", "SELECT /*+ FIRST_ROWS(1) */ TM1.TidCod, TM1.TidDes, TM1.TidIndForm, TM1.TidIndNroT, TM1.TidValDiaA, TM1.TidQtdDias, TM1.TidCampo1L, TM1.TidCodDici, TM1.TidValConf, TM1.TidCodNive, TM1.TidCodMate, TM1.TidIndModo, TM1.TidTipExte, TM1.TidTxtEtqL, TM1.TidCampo2L, TM1.TidIndRecu, TM1.TidIndAnot, TM1.TidCodArti, TM1.TidQtdRese, TM1.TidValHora, TM1.TidTipAcer, TM1.TidInd1, TM1.TidInd2, TM1.TidInd3, TM1.TidNroDocu, TM1.TidIndExig, TM1.TidInd4, TM1.TidInd5 FROM T0001 TM1 WHERE TM1.TidCod = :TidCod ORDER BY TM1.TidCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT004T4,1,GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004T5", "SELECT /*+ FIRST_ROWS(1) */ TidCod FROM T0001 WHERE TidCod = :TidCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT004T5,1,GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004T6", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ TidCod FROM T0001 WHERE TidCod > :TidCod ORDER BY TidCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004T6,1,GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004T7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ TidCod FROM T0001 WHERE TidCod < :TidCod ORDER BY TidCod DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004T7,1,GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004T8", "INSERT INTO T0001(TidCod, TidDes, TidIndForm, TidIndNroT, TidValDiaA, TidQtdDias, TidCampo1L, TidCodDici, TidValConf, TidCodNive, TidCodMate, TidIndModo, TidTipExte, TidTxtEtqL, TidCampo2L, TidIndRecu, TidIndAnot, TidCodArti, TidQtdRese, TidValHora, TidTipAcer, TidInd1, TidInd2, TidInd3, TidNroDocu, TidIndExig, TidInd4, TidInd5) VALUES(:TidCod, :TidDes, :TidIndForm, :TidIndNroT, :TidValDiaA, :TidQtdDias, :TidCampo1L, :TidCodDici, :TidValConf, :TidCodNive, :TidCodMate, :TidIndModo, :TidTipExte, :TidTxtEtqL, :TidCampo2L, :TidIndRecu, :TidIndAnot, :TidCodArti, :TidQtdRese, :TidValHora, :TidTipAcer, :TidInd1, :TidInd2, :TidInd3, :TidNroDocu, :TidIndExig, :TidInd4, :TidInd5)", GxErrorMask.GX_NOMASK,prmT004T8)
             ,new CursorDef("T004T9", "UPDATE T0001 SET TidDes=:TidDes, TidIndForm=:TidIndForm, TidIndNroT=:TidIndNroT, TidValDiaA=:TidValDiaA, TidQtdDias=:TidQtdDias, TidCampo1L=:TidCampo1L, TidCodDici=:TidCodDici, TidValConf=:TidValConf, TidCodNive=:TidCodNive, TidCodMate=:TidCodMate, TidIndModo=:TidIndModo, TidTipExte=:TidTipExte, TidTxtEtqL=:TidTxtEtqL, TidCampo2L=:TidCampo2L, TidIndRecu=:TidIndRecu, TidIndAnot=:TidIndAnot, TidCodArti=:TidCodArti, TidQtdRese=:TidQtdRese, TidValHora=:TidValHora, TidTipAcer=:TidTipAcer, TidInd1=:TidInd1, TidInd2=:TidInd2, TidInd3=:TidInd3, TidNroDocu=:TidNroDocu, TidIndExig=:TidIndExig, TidInd4=:TidInd4, TidInd5=:TidInd5  WHERE TidCod = :TidCod", GxErrorMask.GX_NOMASK,prmT004T9)
             ,new CursorDef("T004T10", "DELETE FROM T0001  WHERE TidCod = :TidCod", GxErrorMask.GX_NOMASK,prmT004T10)
             ,new CursorDef("T004T11", "SELECT * FROM (SELECT SlcNro FROM aqt001 WHERE TidCod = :TidCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004T11,1,GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004T12", "SELECT * FROM (SELECT DocNro FROM T0008 WHERE TidCod = :TidCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT004T12,1,GxCacheFrequency.OFF ,true,true )
             ,new CursorDef("T004T13", "SELECT /*+ FIRST_ROWS(100) */ TidCod FROM T0001 WHERE TidCod = :TidCod ORDER BY TidCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT004T13,100,GxCacheFrequency.OFF ,true,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row of a read cursor into the caller's buffers; the case number is the
    /// cursor's index in def. The update cursors 6 to 8 return no rows and so have no case here.
    /// Each buffer is a one-element array that this method fills in place.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       // There is no default branch. Cursor numbers with no case, which are 6 to 8 and any number
       // outside 0 to 11, return without writing to buf.
       switch ( cursor )
       {
             // The five nullable columns 21 to 25 each take two buffer slots, the value and then a
             // wasNull flag, so buffer and column numbers drift apart. Column 21 goes to buf[20]
             // with its flag in buf[21], column 25 (TidNroDocu) goes to buf[28] with its flag in
             // buf[29], and column 28 ends at buf[32]. The caller must therefore pass 33 buffers
             // in this exact layout.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((string[]) buf[1])[0] = rslt.getString(2, 50);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((string[]) buf[6])[0] = rslt.getString(7, 10);
                ((string[]) buf[7])[0] = rslt.getString(8, 3);
                ((string[]) buf[8])[0] = rslt.getString(9, 50);
                ((string[]) buf[9])[0] = rslt.getString(10, 1);
                ((string[]) buf[10])[0] = rslt.getString(11, 3);
                ((string[]) buf[11])[0] = rslt.getString(12, 1);
                ((string[]) buf[12])[0] = rslt.getString(13, 5);
                ((string[]) buf[13])[0] = rslt.getString(14, 5);
                ((string[]) buf[14])[0] = rslt.getString(15, 30);
                ((string[]) buf[15])[0] = rslt.getString(16, 1);
                ((string[]) buf[16])[0] = rslt.getString(17, 1);
                ((string[]) buf[17])[0] = rslt.getString(18, 3);
                ((short[]) buf[18])[0] = rslt.getShort(19);
                ((decimal[]) buf[19])[0] = rslt.getDecimal(20);
                ((string[]) buf[20])[0] = rslt.getString(21, 1);
                ((bool[]) buf[21])[0] = rslt.wasNull(21);
                ((string[]) buf[22])[0] = rslt.getString(22, 1);
                ((bool[]) buf[23])[0] = rslt.wasNull(22);
                ((string[]) buf[24])[0] = rslt.getString(23, 1);
                ((bool[]) buf[25])[0] = rslt.wasNull(23);
                ((string[]) buf[26])[0] = rslt.getString(24, 1);
                ((bool[]) buf[27])[0] = rslt.wasNull(24);
                ((int[]) buf[28])[0] = rslt.getInt(25);
                ((bool[]) buf[29])[0] = rslt.wasNull(25);
                ((string[]) buf[30])[0] = rslt.getString(26, 1);
                ((string[]) buf[31])[0] = rslt.getString(27, 1);
                ((string[]) buf[32])[0] = rslt.getString(28, 1);
                return;
             // T004T3 selects the same 28 columns in the same order as T004T2, only without the
             // lock, so the 33-slot buffer layout of case 0 is repeated unchanged. A column change
             // must be made in cases 0, 1 and 2 alike.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((string[]) buf[1])[0] = rslt.getString(2, 50);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((string[]) buf[6])[0] = rslt.getString(7, 10);
                ((string[]) buf[7])[0] = rslt.getString(8, 3);
                ((string[]) buf[8])[0] = rslt.getString(9, 50);
                ((string[]) buf[9])[0] = rslt.getString(10, 1);
                ((string[]) buf[10])[0] = rslt.getString(11, 3);
                ((string[]) buf[11])[0] = rslt.getString(12, 1);
                ((string[]) buf[12])[0] = rslt.getString(13, 5);
                ((string[]) buf[13])[0] = rslt.getString(14, 5);
                ((string[]) buf[14])[0] = rslt.getString(15, 30);
                ((string[]) buf[15])[0] = rslt.getString(16, 1);
                ((string[]) buf[16])[0] = rslt.getString(17, 1);
                ((string[]) buf[17])[0] = rslt.getString(18, 3);
                ((short[]) buf[18])[0] = rslt.getShort(19);
                ((decimal[]) buf[19])[0] = rslt.getDecimal(20);
                ((string[]) buf[20])[0] = rslt.getString(21, 1);
                ((bool[]) buf[21])[0] = rslt.wasNull(21);
                ((string[]) buf[22])[0] = rslt.getString(22, 1);
                ((bool[]) buf[23])[0] = rslt.wasNull(22);
                ((string[]) buf[24])[0] = rslt.getString(23, 1);
                ((bool[]) buf[25])[0] = rslt.wasNull(23);
                ((string[]) buf[26])[0] = rslt.getString(24, 1);
                ((bool[]) buf[27])[0] = rslt.wasNull(24);
                ((int[]) buf[28])[0] = rslt.getInt(25);
                ((bool[]) buf[29])[0] = rslt.wasNull(25);
                ((string[]) buf[30])[0] = rslt.getString(26, 1);
                ((string[]) buf[31])[0] = rslt.getString(27, 1);
                ((string[]) buf[32])[0] = rslt.getString(28, 1);
                return;
             // T004T4 reads through the alias TM1, but the column positions are the same as in
             // T004T2, so the layout again matches case 0. Each buffer must be an array of the
             // exact type cast here: decimal for the Number columns, short for Int16, int for
             // Int32, bool for the null flags and string otherwise. Any other array type throws
             // InvalidCastException.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                ((string[]) buf[1])[0] = rslt.getString(2, 50);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((string[]) buf[3])[0] = rslt.getString(4, 1);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((string[]) buf[6])[0] = rslt.getString(7, 10);
                ((string[]) buf[7])[0] = rslt.getString(8, 3);
                ((string[]) buf[8])[0] = rslt.getString(9, 50);
                ((string[]) buf[9])[0] = rslt.getString(10, 1);
                ((string[]) buf[10])[0] = rslt.getString(11, 3);
                ((string[]) buf[11])[0] = rslt.getString(12, 1);
                ((string[]) buf[12])[0] = rslt.getString(13, 5);
                ((string[]) buf[13])[0] = rslt.getString(14, 5);
                ((string[]) buf[14])[0] = rslt.getString(15, 30);
                ((string[]) buf[15])[0] = rslt.getString(16, 1);
                ((string[]) buf[16])[0] = rslt.getString(17, 1);
                ((string[]) buf[17])[0] = rslt.getString(18, 3);
                ((short[]) buf[18])[0] = rslt.getShort(19);
                ((decimal[]) buf[19])[0] = rslt.getDecimal(20);
                ((string[]) buf[20])[0] = rslt.getString(21, 1);
                ((bool[]) buf[21])[0] = rslt.wasNull(21);
                ((string[]) buf[22])[0] = rslt.getString(22, 1);
                ((bool[]) buf[23])[0] = rslt.wasNull(22);
                ((string[]) buf[24])[0] = rslt.getString(23, 1);
                ((bool[]) buf[25])[0] = rslt.wasNull(23);
                ((string[]) buf[26])[0] = rslt.getString(24, 1);
                ((bool[]) buf[27])[0] = rslt.wasNull(24);
                ((int[]) buf[28])[0] = rslt.getInt(25);
                ((bool[]) buf[29])[0] = rslt.wasNull(25);
                ((string[]) buf[30])[0] = rslt.getString(26, 1);
                ((string[]) buf[31])[0] = rslt.getString(27, 1);
                ((string[]) buf[32])[0] = rslt.getString(28, 1);
                return;
             // Cursors 3 to 5 select only TidCod, so only buf[0] is filled.
             case 3 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                return;
             // Receives the key returned by the next-key query T004T6, the smallest TidCod greater
             // than the bound value.
             case 4 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                return;
             // Receives the key returned by the previous-key query T004T7, the largest TidCod
             // smaller than the bound value.
             case 5 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                return;
             // The value read is SlcNro from aqt001. Only whether a row exists matters to the
             // delete check, not the number itself.
             case 9 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
             // The value read is DocNro from T0008. It is used like the aqt001 check: any row
             // means the type is still used by a document.
             case 10 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                return;
             // Cursor 11 asks the driver for up to 100 rows per fetch, while the other read
             // cursors ask for 1.
             case 11 :
                ((string[]) buf[0])[0] = rslt.getString(1, 3);
                return;
       }
    }

    /// <summary>
    /// Binds the caller's values to the positional parameters of the chosen cursor; the case number
    /// is the cursor's index in def. The parms layout differs per cursor, so the caller must build
    /// parms to match the case it calls.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // There is no default branch, so a cursor number with no case binds nothing and returns.
       // Every cast below is an unboxing or reference cast. A missing entry or a wrongly typed
       // entry in parms throws, for example InvalidCastException when a boxed int is cast to bool.
       switch ( cursor )
       {
             // Key-only cursors expect a two-entry parms: parms[0] is a bool null flag and
             // parms[1] is the key string. If parms[0] is null, the (bool) unboxing throws
             // NullReferenceException before anything is bound.
             case 0 :
                // When the flag is true the key is bound as SQL NULL. A comparison TidCod = NULL
                // is never true in SQL, so the query then returns no row.
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(1, (string)parms[1]);
                }
                return;
             // Cases 1 to 5 bind exactly like case 0: a single placeholder for TidCod, driven by
             // the flag and value in parms[0] and parms[1].
             case 1 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(1, (string)parms[1]);
                }
                return;
             case 2 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(1, (string)parms[1]);
                }
                return;
             case 3 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(1, (string)parms[1]);
                }
                return;
             case 4 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(1, (string)parms[1]);
                }
                return;
             // For the previous-key query the bound value is the current key, and the statement
             // searches below it. With a NULL key, both the next-key and the previous-key queries
             // find no row.
             case 5 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(1, (string)parms[1]);
                }
                return;
             // Insert layout: parms[0] is the null flag for the key and parms[1] the key. Columns
             // 2 to 20 follow at the same index as their position. The nullable columns 21 to 25
             // then take a flag and value pair each, so column 21 reads parms[21] and parms[22],
             // and column 26 reads parms[31]. The array needs 34 entries, ending at parms[33].
             case 6 :
                // The key is the only insert column before the nullable group that carries a null
                // flag. Its value therefore sits at parms[1], one slot later than its parameter
                // number would suggest.
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(1, (string)parms[1]);
                }
                // Parameters 2 to 20 have no null flag. For the value types the casts need a
                // non-null box of the exact type: a null in parms[5] throws NullReferenceException
                // on the (decimal) unboxing, and a boxed double there throws InvalidCastException.
                stmt.SetParameterChar(2, (string)parms[2]);
                stmt.SetParameterChar(3, (string)parms[3]);
                stmt.SetParameterChar(4, (string)parms[4]);
                stmt.SetParameter(5, (decimal)parms[5]);
                // TidQtdDias must be passed as a boxed short. A boxed int, even for a small value
                // such as 30, fails the (short) cast.
                stmt.SetParameter(6, (short)parms[6]);
                stmt.SetParameterChar(7, (string)parms[7]);
                stmt.SetParameterChar(8, (string)parms[8]);
                stmt.SetParameterChar(9, (string)parms[9]);
                stmt.SetParameterChar(10, (string)parms[10]);
                stmt.SetParameterChar(11, (string)parms[11]);
                stmt.SetParameterChar(12, (string)parms[12]);
                stmt.SetParameterChar(13, (string)parms[13]);
                stmt.SetParameterChar(14, (string)parms[14]);
                stmt.SetParameterChar(15, (string)parms[15]);
                stmt.SetParameterChar(16, (string)parms[16]);
                stmt.SetParameterChar(17, (string)parms[17]);
                stmt.SetParameterChar(18, (string)parms[18]);
                stmt.SetParameter(19, (short)parms[19]);
                stmt.SetParameter(20, (decimal)parms[20]);
                // First of the five flag and value pairs. The flag is at odd index 21 and the
                // value follows at 22. When the flag is true the value slot is still present in
                // parms but is not read.
                if ( (bool)parms[21] )
                {
                   stmt.setNull( 21 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(21, (string)parms[22]);
                }
                if ( (bool)parms[23] )
                {
                   stmt.setNull( 22 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(22, (string)parms[24]);
                }
                if ( (bool)parms[25] )
                {
                   stmt.setNull( 23 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(23, (string)parms[26]);
                }
                if ( (bool)parms[27] )
                {
                   stmt.setNull( 24 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(24, (string)parms[28]);
                }
                // TidNroDocu is the only nullable numeric column here, so its NULL is typed
                // SqlDbType.Int, not Char. Its value must be a boxed int.
                if ( (bool)parms[29] )
                {
                   stmt.setNull( 25 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(25, (int)parms[30]);
                }
                // Columns 26 to 28 carry no flag again, so they take the last three slots,
                // parms[31] to parms[33], right after the final pair.
                stmt.SetParameterChar(26, (string)parms[31]);
                stmt.SetParameterChar(27, (string)parms[32]);
                stmt.SetParameterChar(28, (string)parms[33]);
                return;
             // Update layout follows prmT004T9: the 27 data columns come first and the key TidCod
             // is bound last, as parameter 28, because it belongs to the WHERE clause. Parameters
             // 1 to 19 use parms[0] to parms[18]. The nullable columns then take flag and value
             // pairs: parameter 20 uses parms[19] and parms[20], and parameter 24 uses parms[27]
             // and parms[28]. The key uses flag parms[32] and value parms[33].
             case 7 :
                // The update starts straight with data columns and has no leading key flag, so
                // TidDes is read from parms[0]. The insert reads it from parms[2].
                stmt.SetParameterChar(1, (string)parms[0]);
                stmt.SetParameterChar(2, (string)parms[1]);
                stmt.SetParameterChar(3, (string)parms[2]);
                stmt.SetParameter(4, (decimal)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameterChar(6, (string)parms[5]);
                stmt.SetParameterChar(7, (string)parms[6]);
                stmt.SetParameterChar(8, (string)parms[7]);
                stmt.SetParameterChar(9, (string)parms[8]);
                stmt.SetParameterChar(10, (string)parms[9]);
                stmt.SetParameterChar(11, (string)parms[10]);
                stmt.SetParameterChar(12, (string)parms[11]);
                stmt.SetParameterChar(13, (string)parms[12]);
                stmt.SetParameterChar(14, (string)parms[13]);
                stmt.SetParameterChar(15, (string)parms[14]);
                stmt.SetParameterChar(16, (string)parms[15]);
                stmt.SetParameterChar(17, (string)parms[16]);
                stmt.SetParameter(18, (short)parms[17]);
                stmt.SetParameter(19, (decimal)parms[18]);
                // TidInd1 is parameter 20 here but parameter 21 in the insert. The five nullable
                // columns keep the same flag-then-value pattern as the insert, shifted down by two
                // parms slots.
                if ( (bool)parms[19] )
                {
                   stmt.setNull( 20 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(20, (string)parms[20]);
                }
                if ( (bool)parms[21] )
                {
                   stmt.setNull( 21 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(21, (string)parms[22]);
                }
                if ( (bool)parms[23] )
                {
                   stmt.setNull( 22 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(22, (string)parms[24]);
                }
                if ( (bool)parms[25] )
                {
                   stmt.setNull( 23 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(23, (string)parms[26]);
                }
                // TidNroDocu again, as parameter 24. Its NULL is typed Int and its value must be a
                // boxed int.
                if ( (bool)parms[27] )
                {
                   stmt.setNull( 24 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(24, (int)parms[28]);
                }
                stmt.SetParameterChar(25, (string)parms[29]);
                stmt.SetParameterChar(26, (string)parms[30]);
                stmt.SetParameterChar(27, (string)parms[31]);
                // The key flag comes after all data columns. If it is true, the WHERE clause
                // compares TidCod with NULL, no row matches, and the update changes nothing.
                if ( (bool)parms[32] )
                {
                   stmt.setNull( 28 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(28, (string)parms[33]);
                }
                return;
             // The delete binds only the key, using the same null-flag rule as the read cursors.
             case 8 :
                // With the flag set, the DELETE matches no row and removes nothing.
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(1, (string)parms[1]);
                }
                return;
             // Binds the key into the aqt001 probe T004T11. A NULL key finds no aqt001 row,
             // whatever aqt001 holds.
             case 9 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(1, (string)parms[1]);
                }
                return;
             // Binds the key into the T0008 probe T004T12. Like case 9, a NULL key finds no row.
             case 10 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(1, (string)parms[1]);
                }
                return;
             // Binds the key for T004T13. Its parms layout is the same two-entry flag and value as
             // every other key-only cursor.
             case 11 :
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Char );
                }
                else
                {
                   stmt.SetParameterChar(1, (string)parms[1]);
                }
                return;
       }
    }

 }

}
