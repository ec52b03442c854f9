/*
 * Builds the SQL cursors for the subscription exercises and their installments, and copies fetched
 * rows into caller buffers. The framework calls getCursors to get one cursor per index. Each
 * cursor is built from a shared static CursorDef array, which is filled on first use. Later,
 * getResults receives the same index and writes each column of the current row into a typed
 * one-element array in buf. Those buffer positions must match the column order of that index's
 * SELECT.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of timt024 (the exercises of a subscription, pet0031, with their installments, pet004), in the
   /// order of its buffers: installment by key (0-1), exercise by key (2-3), exercise load (4), key check (5),
   /// next/previous key (6-7), exercise insert/update/delete (8-10), the rows that refer to the exercise
   /// (fascicles pet008, cost centres pet005, installments pet004: 11-13), installment load (14), key check (15),
   /// installment insert/update/delete (16-18) and the installment keys of an exercise (19).
   /// </summary>
   public class timt024__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns 20 new cursor objects on every call, but all of them wrap the same shared
      /// definitions. So the position in the returned array is the cursor number that getResults
      /// later receives.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run before the loop, because the loop reads def[i] and def is null until
         // cursorDefinitions first fills it.
         cursorDefinitions();
         Cursor[] c = new Cursor[20];
         for ( int i = 0 ; i < 20 ; i++ )
         {
            // Indexes 8-10 and 16-18 hold the INSERT, UPDATE and DELETE statements, so they become
            // UpdateCursor. Every other index is a SELECT and becomes a ForEachCursor. If a
            // statement is added or moved, this range test must change with it.
            c[i] = ((i >= 8 && i <= 10) || i >= 16 && i <= 18) ? (Cursor)new UpdateCursor(def[i]) : new ForEachCursor(def[i]);
         }
         return c;
      }

      /// <summary>
      /// Static, so it is shared by every instance and built only once per process. The null check
      /// in cursorDefinitions skips rebuilding after the first call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The exercise key, two values. It is bound by every statement that filters with
            // keyAex alone.
            Object[] prmKey = new Object[] {
            new ParDef("AssNro",GXType.Int32,6,0) ,
            new ParDef("AexNroExer",GXType.Char,4,0)
            };
            // The installment key: the exercise key plus the installment number, in the order
            // keyAsp names them.
            Object[] prmPar = new Object[] {
            new ParDef("AssNro",GXType.Int32,6,0) ,
            new ParDef("AexNroExer",GXType.Char,4,0) ,
            new ParDef("AspNroParc",GXType.Int16,3,0)
            };
            Object[] prmAexIns = new Object[] {
            new ParDef("AssNro",GXType.Int32,6,0) ,
            new ParDef("AexNroExer",GXType.Char,4,0) ,
            new ParDef("AexDatInic",GXType.Date,8,0) ,
            new ParDef("AexDatFimR",GXType.Date,8,0) ,
            new ParDef("AexDatAssi",GXType.Date,8,0) ,
            new ParDef("AexQtdParc",GXType.Int16,3,0) ,
            new ParDef("AexValTota",GXType.Decimal,10,2)
            };
            // For the UPDATE, the SET values come first and the two key values come last. This
            // matches the order in which the placeholders appear in the statement text built from
            // keyAex.
            Object[] prmAexUpd = new Object[] {
            new ParDef("AexDatInic",GXType.Date,8,0) ,
            new ParDef("AexDatFimR",GXType.Date,8,0) ,
            new ParDef("AexDatAssi",GXType.Date,8,0) ,
            new ParDef("AexQtdParc",GXType.Int16,3,0) ,
            new ParDef("AexValTota",GXType.Decimal,10,2) ,
            new ParDef("AssNro",GXType.Int32,6,0) ,
            new ParDef("AexNroExer",GXType.Char,4,0)
            };
            Object[] prmAspIns = new Object[] {
            new ParDef("AssNro",GXType.Int32,6,0) ,
            new ParDef("AexNroExer",GXType.Char,4,0) ,
            new ParDef("AspNroParc",GXType.Int16,3,0) ,
            new ParDef("AspDatVenc",GXType.Date,8,0) ,
            new ParDef("AspNroDocu",GXType.Char,10,0) ,
            new ParDef("AspValAPag",GXType.Decimal,10,2) ,
            new ParDef("AspDatBaix",GXType.Date,8,0) ,
            new ParDef("AspValPago",GXType.Decimal,10,2) ,
            new ParDef("AspValAcre",GXType.Decimal,10,2) ,
            new ParDef("AspValDesc",GXType.Decimal,10,2) ,
            new ParDef("AspDesNota",GXType.Char,50,0) ,
            new ParDef("AspCampo1L",GXType.Char,1,0) ,
            new ParDef("AspCampo2L",GXType.Char,1,0)
            };
            // Follows the same layout as prmAexUpd: the ten non-key columns in SET order, then the
            // three key columns that keyAsp appends.
            Object[] prmAspUpd = new Object[] {
            new ParDef("AspDatVenc",GXType.Date,8,0) ,
            new ParDef("AspNroDocu",GXType.Char,10,0) ,
            new ParDef("AspValAPag",GXType.Decimal,10,2) ,
            new ParDef("AspDatBaix",GXType.Date,8,0) ,
            new ParDef("AspValPago",GXType.Decimal,10,2) ,
            new ParDef("AspValAcre",GXType.Decimal,10,2) ,
            new ParDef("AspValDesc",GXType.Decimal,10,2) ,
            new ParDef("AspDesNota",GXType.Char,50,0) ,
            new ParDef("AspCampo1L",GXType.Char,1,0) ,
            new ParDef("AspCampo2L",GXType.Char,1,0) ,
            new ParDef("AssNro",GXType.Int32,6,0) ,
            new ParDef("AexNroExer",GXType.Char,4,0) ,
            new ParDef("AspNroParc",GXType.Int16,3,0)
            };
            // These column lists are shared by the SELECT and INSERT statements. getResults reads
            // columns by position in exactly this order, so reordering them here means reordering
            // the matching case there.
            string asp = "AssNro, AexNroExer, AspNroParc, AspDatVenc, AspNroDocu, AspValAPag, AspDatBaix, AspValPago, AspValAcre, AspValDesc, AspDesNota, AspCampo1L, AspCampo2L";
            string aex = "AssNro, AexNroExer, AexDatInic, AexDatFimR, AexDatAssi, AexQtdParc, AexValTota";
            string keyAex = " WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer";
            // Built by extending keyAex, so an installment key always includes the exercise key.
            // For example, installment 3 of exercise (7, "0002") is matched by AssNro = 7,
            // AexNroExer = "0002" and AspNroParc = 3.
            string keyAsp = keyAex + " AND AspNroParc = :AspNroParc";
            def = new CursorDef[20];
            // Differs from def[1] only by FOR UPDATE, which locks the matched installment row
            // until the transaction ends. def[1] reads the same row without taking a lock.
            def[0] = new CursorDef("T003K2", "SELECT "+asp+" FROM pet004"+keyAsp+" FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmPar,1, GxCacheFrequency.OFF ,true,false );
            def[1] = new CursorDef("T003K3", "SELECT "+asp+" FROM pet004"+keyAsp,true, GxErrorMask.GX_NOMASK, false, this,prmPar,1, GxCacheFrequency.OFF ,true,false );
            // The locking read of one exercise. def[3] is the same query without FOR UPDATE.
            def[2] = new CursorDef("T003K4", "SELECT "+aex+" FROM pet0031"+keyAex+" FOR UPDATE",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false );
            def[3] = new CursorDef("T003K5", "SELECT "+aex+" FROM pet0031"+keyAex,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false );
            // Uses the same full-key filter as def[3], adding an ORDER BY on the key columns.
            def[4] = new CursorDef("T003K6", "SELECT "+aex+" FROM pet0031"+keyAex+" ORDER BY AssNro, AexNroExer",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,true,false );
            def[5] = new CursorDef("T003K7", "SELECT AssNro, AexNroExer FROM pet0031"+keyAex,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false );
            // Finds keys strictly after the given one in (AssNro, AexNroExer) order. For example,
            // from (7, "0002") it takes (7, "0003") if that row exists, otherwise the lowest key
            // with AssNro of 8 or more. Only the first row fetched is the next key. If nothing
            // comes back, the given key is the last one.
            def[6] = new CursorDef("T003K8", "SELECT AssNro, AexNroExer FROM pet0031 WHERE ( AssNro > :AssNro OR AssNro = :AssNro AND AexNroExer > :AexNroExer) ORDER BY AssNro, AexNroExer",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true );
            // Mirrors def[6] with < and descending order, so the first row fetched is the closest
            // key before the given one.
            def[7] = new CursorDef("T003K9", "SELECT AssNro, AexNroExer FROM pet0031 WHERE ( AssNro < :AssNro OR AssNro = :AssNro AND AexNroExer < :AexNroExer) ORDER BY AssNro DESC, AexNroExer DESC",true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true );
            def[8] = new CursorDef("T003K10", "INSERT INTO pet0031("+aex+") VALUES(:AssNro, :AexNroExer, :AexDatInic, :AexDatFimR, :AexDatAssi, :AexQtdParc, :AexValTota)", GxErrorMask.GX_NOMASK,prmAexIns);
            def[9] = new CursorDef("T003K11", "UPDATE pet0031 SET AexDatInic=:AexDatInic, AexDatFimR=:AexDatFimR, AexDatAssi=:AexDatAssi, AexQtdParc=:AexQtdParc, AexValTota=:AexValTota"+keyAex, GxErrorMask.GX_NOMASK,prmAexUpd);
            def[10] = new CursorDef("T003K12", "DELETE FROM pet0031"+keyAex, GxErrorMask.GX_NOMASK,prmKey);
            // Cursors 11 to 13 each look for rows in another table that carry the same exercise
            // key. The tables are pet008, pet005 and the installments in pet004.
            def[11] = new CursorDef("T003K13", "SELECT AssNro, AexNroExer, AsfNroSequ, AsfTipFasc FROM pet008"+keyAex,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true );
            def[12] = new CursorDef("T003K14", "SELECT AssNro, AexNroExer, CctCod FROM pet005"+keyAex,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true );
            def[13] = new CursorDef("T003K15", "SELECT AssNro, AexNroExer FROM pet004"+keyAex,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,true );
            def[14] = new CursorDef("T003K16", "SELECT "+asp+" FROM pet004"+keyAsp+" ORDER BY AssNro, AexNroExer, AspNroParc",true, GxErrorMask.GX_NOMASK, false, this,prmPar,11, GxCacheFrequency.OFF ,true,false );
            def[15] = new CursorDef("T003K17", "SELECT AssNro, AexNroExer, AspNroParc FROM pet004"+keyAsp,true, GxErrorMask.GX_NOMASK, false, this,prmPar,1, GxCacheFrequency.OFF ,true,false );
            def[16] = new CursorDef("T003K18", "INSERT INTO pet004("+asp+") VALUES(:AssNro, :AexNroExer, :AspNroParc, :AspDatVenc, :AspNroDocu, :AspValAPag, :AspDatBaix, :AspValPago, :AspValAcre, :AspValDesc, :AspDesNota, :AspCampo1L, :AspCampo2L)", GxErrorMask.GX_NOMASK,prmAspIns);
            def[17] = new CursorDef("T003K19", "UPDATE pet004 SET AspDatVenc=:AspDatVenc, AspNroDocu=:AspNroDocu, AspValAPag=:AspValAPag, AspDatBaix=:AspDatBaix, AspValPago=:AspValPago, AspValAcre=:AspValAcre, AspValDesc=:AspValDesc, AspDesNota=:AspDesNota, AspCampo1L=:AspCampo1L, AspCampo2L=:AspCampo2L"+keyAsp, GxErrorMask.GX_NOMASK,prmAspUpd);
            def[18] = new CursorDef("T003K20", "DELETE FROM pet004"+keyAsp, GxErrorMask.GX_NOMASK,prmPar);
            // Filters by the exercise key alone, unlike def[14] and def[15], so it yields every
            // installment number of one exercise in ascending order.
            def[19] = new CursorDef("T003K21", "SELECT AssNro, AexNroExer, AspNroParc FROM pet004"+keyAex+" ORDER BY AssNro, AexNroExer, AspNroParc",true, GxErrorMask.GX_NOMASK, false, this,prmKey,11, GxCacheFrequency.OFF ,true,false );
         }
      }

      /// <summary>
      /// rslt is read by 1-based column position, and each value goes into element 0 of the typed
      /// array at the matching buf slot. A buf entry of a different array type makes its cast throw
      /// InvalidCastException.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // There are no cases for 8-10 and 16-18, because those statements return no rows. Any
         // index outside these cases leaves buf untouched.
         switch ( cursor )
         {
               // All three cursors select the asp list, so one layout serves them. The string
               // lengths 4, 10, 50, 1 and 1 match the Char sizes declared in prmAspIns.
               case 0 :
               case 1 :
               case 14 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 4);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 10);
                  ((decimal[]) buf[5])[0] = rslt.getDecimal(6);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                  ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
                  ((string[]) buf[10])[0] = rslt.getString(11, 50);
                  ((string[]) buf[11])[0] = rslt.getString(12, 1);
                  ((string[]) buf[12])[0] = rslt.getString(13, 1);
                  return;
               // Cursors 2, 3 and 4 select the aex list. The exercise number is read with length
               // 4, the size of its Char parameter.
               case 2 :
               case 3 :
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 4);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  ((decimal[]) buf[6])[0] = rslt.getDecimal(7);
                  return;
               // These cursors select only AssNro and AexNroExer, so only buf[0] and buf[1] are
               // written.
               case 5 :
               case 6 :
               case 7 :
               case 13 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 4);
                  return;
               // The third column is read as a short and the fourth as a string of length 2,
               // following the pet008 SELECT in def[11].
               case 11 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 4);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 2);
                  return;
               // The pet005 SELECT in def[12] returns CctCod as its third column, read here as a
               // string of length 8.
               case 12 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 4);
                  ((string[]) buf[2])[0] = rslt.getString(3, 8);
                  return;
               // Both cursors return the three installment key columns, with the installment
               // number read as a short to match its Int16 parameter.
               case 15 :
               case 19 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 4);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  return;
         }
      }

   }

}
