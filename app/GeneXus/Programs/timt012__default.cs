/*
 * Holds the SQL statements over table Emt010, which is keyed by the string TiuCod, plus reads of
 * Emt011, T0092 and Abt011 rows that carry the same code, and copies each fetched row into typed
 * buffers. getCursors wraps the static def array, built once, in new cursor objects. The array
 * position is the cursor number that timt012's methods pass to execute, so cursor 1 is T002Z3 and
 * cursor 2 is T002Z4. It is also the case getResults handles for that cursor's rows.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors timt012's code opens, in the order of its buffers: each one over the columns the
   /// code reads into its buffers and the values it passes.
   /// </summary>
   public class timt012__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// There are thirteen cursors. Entries 6 to 8 are UpdateCursor over INSERT, UPDATE and
      /// DELETE, which return no rows, and all the others are ForEachCursor over a SELECT.
      /// Inserting or removing an entry shifts every later number.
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
         ,new ForEachCursor(def[12])
         };
      }

      /// <summary>
      /// Static, so one definition array serves every instance. Its indexes must line up with the
      /// cases of getResults and with the numbers callers use.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built only while def is still null; later calls reuse it.
         if ( def == null )
         {
            // Each parameter list gives name, type, width and decimals in the order in which the
            // placeholders appear in its statement.
            Object[] prmT002Z2;
            prmT002Z2 = new Object[] {
            new ParDef("TiuCod",GXType.VarChar,100,0)
            };
            Object[] prmT002Z3;
            prmT002Z3 = new Object[] {
            new ParDef("TiuCod",GXType.VarChar,100,0)
            };
            Object[] prmT002Z4;
            prmT002Z4 = new Object[] {
            new ParDef("TiuCod",GXType.VarChar,100,0)
            };
            Object[] prmT002Z5;
            prmT002Z5 = new Object[] {
            new ParDef("TiuCod",GXType.VarChar,100,0)
            };
            Object[] prmT002Z6;
            prmT002Z6 = new Object[] {
            new ParDef("TiuCod",GXType.VarChar,100,0)
            };
            // The full scan of Emt010 takes no parameters, so its list is empty.
            Object[] prmTTIMT0125;
            prmTTIMT0125 = new Object[] {
            
            };
            // The insert parameters cover all fourteen columns with the key first. Only TiuTipAute
            // is marked Nullable, matching the single wasNull flag read back in getResults.
            Object[] prmT002Z3_6;
            prmT002Z3_6 = new Object[] {
            new ParDef("TiuCod",GXType.VarChar,100,0) ,
            new ParDef("TiuDesCamp",GXType.Char,50,0) ,
            new ParDef("TiuDes",GXType.VarChar,50,0) ,
            new ParDef("TiuIndPaga",GXType.Char,1,0) ,
            new ParDef("TiuQtdReno",GXType.Int16,4,0) ,
            new ParDef("TiuTipReti",GXType.Char,1,0) ,
            new ParDef("TiuQtdRese",GXType.Int16,4,0) ,
            new ParDef("TiuValMult",GXType.Number,15,0) ,
            new ParDef("TiuTipCalc",GXType.Int16,4,0) ,
            new ParDef("TiuTipPerm",GXType.Char,1,0) ,
            new ParDef("TiuInd1",GXType.Char,1,0) ,
            new ParDef("TiuInd2",GXType.Char,1,0) ,
            new ParDef("TiuTipAute",GXType.Char,10,0){Nullable=true} ,
            new ParDef("TiuIndPode",GXType.Char,1,0)
            };
            // For the UPDATE the key goes last because its placeholder follows the SET list. Of
            // the fourteen parameters, TiuCod is the fourteenth.
            Object[] prmT002Z4_7;
            prmT002Z4_7 = new Object[] {
            new ParDef("TiuDesCamp",GXType.Char,50,0) ,
            new ParDef("TiuDes",GXType.VarChar,50,0) ,
            new ParDef("TiuIndPaga",GXType.Char,1,0) ,
            new ParDef("TiuQtdReno",GXType.Int16,4,0) ,
            new ParDef("TiuTipReti",GXType.Char,1,0) ,
            new ParDef("TiuQtdRese",GXType.Int16,4,0) ,
            new ParDef("TiuValMult",GXType.Number,15,0) ,
            new ParDef("TiuTipCalc",GXType.Int16,4,0) ,
            new ParDef("TiuTipPerm",GXType.Char,1,0) ,
            new ParDef("TiuInd1",GXType.Char,1,0) ,
            new ParDef("TiuInd2",GXType.Char,1,0) ,
            new ParDef("TiuTipAute",GXType.Char,10,0){Nullable=true} ,
            new ParDef("TiuIndPode",GXType.Char,1,0) ,
            new ParDef("TiuCod",GXType.VarChar,100,0)
            };
            Object[] prmT002Z5_8;
            prmT002Z5_8 = new Object[] {
            new ParDef("TiuCod",GXType.VarChar,100,0)
            };
            Object[] prmT002Z6_9;
            prmT002Z6_9 = new Object[] {
            new ParDef("TiuCod",GXType.VarChar,100,0)
            };
            // In T0092 the code is bound as Char of width 10, and in Abt011 (the next list) as
            // Char of width 2. getResults reads them back with the same widths.
            Object[] prmT002Z7;
            prmT002Z7 = new Object[] {
            new ParDef("TiuCod",GXType.Char,10,0)
            };
            Object[] prmT002Z8;
            prmT002Z8 = new Object[] {
            new ParDef("TiuCod",GXType.Char,2,0)
            };
            Object[] prmT002Z9;
            prmT002Z9 = new Object[] {
            new ParDef("TiuCod",GXType.VarChar,100,0)
            };
            // Index order: 0 to 2 read the full row by key, 3 checks that the key exists, 4 gives
            // the codes above the current one in ascending order, and 5 lists every code. 6 to 8
            // insert, update and delete. 9 to 11 look for rows in Emt011, T0092 and Abt011 with
            // the same TiuCod, and 12 checks the key again.
            def= new CursorDef[] {
              new CursorDef("T002Z2", "SELECT TiuCod, TiuDesCamp, TiuDes, TiuIndPaga, TiuQtdReno, TiuTipReti, TiuQtdRese, TiuValMult, TiuTipCalc, TiuTipPerm, TiuInd1, TiuInd2, TiuTipAute, TiuIndPode FROM Emt010 WHERE TiuCod = :TiuCod ORDER BY TiuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002Z2,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002Z3", "SELECT TiuCod, TiuDesCamp, TiuDes, TiuIndPaga, TiuQtdReno, TiuTipReti, TiuQtdRese, TiuValMult, TiuTipCalc, TiuTipPerm, TiuInd1, TiuInd2, TiuTipAute, TiuIndPode FROM Emt010 WHERE TiuCod = :TiuCod ORDER BY TiuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002Z3,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002Z4", "SELECT TiuCod, TiuDesCamp, TiuDes, TiuIndPaga, TiuQtdReno, TiuTipReti, TiuQtdRese, TiuValMult, TiuTipCalc, TiuTipPerm, TiuInd1, TiuInd2, TiuTipAute, TiuIndPode FROM Emt010 WHERE TiuCod = :TiuCod ORDER BY TiuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002Z4,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002Z5", "SELECT TiuCod FROM Emt010 WHERE TiuCod = :TiuCod ORDER BY TiuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002Z5,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002Z6", "SELECT TiuCod FROM Emt010 WHERE ( TiuCod > :TiuCod) ORDER BY TiuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002Z6,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("TTIMT0125", "SELECT TiuCod FROM Emt010 ORDER BY TiuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmTTIMT0125,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002Z3_6", "INSERT INTO Emt010(TiuCod, TiuDesCamp, TiuDes, TiuIndPaga, TiuQtdReno, TiuTipReti, TiuQtdRese, TiuValMult, TiuTipCalc, TiuTipPerm, TiuInd1, TiuInd2, TiuTipAute, TiuIndPode) VALUES(:TiuCod, :TiuDesCamp, :TiuDes, :TiuIndPaga, :TiuQtdReno, :TiuTipReti, :TiuQtdRese, :TiuValMult, :TiuTipCalc, :TiuTipPerm, :TiuInd1, :TiuInd2, :TiuTipAute, :TiuIndPode)", GxErrorMask.GX_NOMASK,prmT002Z3_6)
             ,new CursorDef("T002Z4_7", "UPDATE Emt010 SET TiuDesCamp=:TiuDesCamp, TiuDes=:TiuDes, TiuIndPaga=:TiuIndPaga, TiuQtdReno=:TiuQtdReno, TiuTipReti=:TiuTipReti, TiuQtdRese=:TiuQtdRese, TiuValMult=:TiuValMult, TiuTipCalc=:TiuTipCalc, TiuTipPerm=:TiuTipPerm, TiuInd1=:TiuInd1, TiuInd2=:TiuInd2, TiuTipAute=:TiuTipAute, TiuIndPode=:TiuIndPode  WHERE TiuCod = :TiuCod", GxErrorMask.GX_NOMASK,prmT002Z4_7)
             ,new CursorDef("T002Z5_8", "DELETE FROM Emt010  WHERE TiuCod = :TiuCod", GxErrorMask.GX_NOMASK,prmT002Z5_8)
             ,new CursorDef("T002Z6_9", "SELECT UsbCod FROM Emt011 WHERE TiuCod = :TiuCod ORDER BY UsbCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002Z6_9,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002Z7", "SELECT UndCod, TiuCod FROM T0092 WHERE TiuCod = :TiuCod ORDER BY UndCod, TiuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002Z7,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002Z8", "SELECT TiuCod, CaeCod FROM Abt011 WHERE TiuCod = :TiuCod ORDER BY TiuCod, CaeCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002Z8,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("T002Z9", "SELECT TiuCod FROM Emt010 WHERE TiuCod = :TiuCod ORDER BY TiuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT002Z9,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Fills element 0 of each typed buffer from the current row. rslt columns count from 1 in
      /// SELECT order and buf slots count from 0. VarChar columns use getVarchar, and Char columns
      /// use getString with their declared width. Cursors 6 to 8 fetch nothing and have no case, so
      /// such a call changes no buffer.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Fourteen columns fill fifteen slots. Only TiuTipAute, column 13, is nullable, so
               // buf[12] gets its value and buf[13] its null flag, which pushes TiuIndPode from
               // column 14 to buf[14]. TiuValMult is a decimal, and the counts and TiuTipCalc are
               // shorts. The caller's buffer arrays must have these exact types or the cast fails.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((string[]) buf[9])[0] = rslt.getString(10, 1);
                  ((string[]) buf[10])[0] = rslt.getString(11, 1);
                  ((string[]) buf[11])[0] = rslt.getString(12, 1);
                  ((string[]) buf[12])[0] = rslt.getString(13, 10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(13);
                  ((string[]) buf[14])[0] = rslt.getString(14, 1);
                  return;
               // Cursors 1 and 2 select the same columns as cursor 0 and repeat its mapping slot
               // for slot. timt012 copies from fields named T002Z3_ after cursor 1 and T002Z4_
               // after cursor 2.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((string[]) buf[9])[0] = rslt.getString(10, 1);
                  ((string[]) buf[10])[0] = rslt.getString(11, 1);
                  ((string[]) buf[11])[0] = rslt.getString(12, 1);
                  ((string[]) buf[12])[0] = rslt.getString(13, 10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(13);
                  ((string[]) buf[14])[0] = rslt.getString(14, 1);
                  return;
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 1);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((decimal[]) buf[7])[0] = rslt.getDecimal(8);
                  ((short[]) buf[8])[0] = rslt.getShort(9);
                  ((string[]) buf[9])[0] = rslt.getString(10, 1);
                  ((string[]) buf[10])[0] = rslt.getString(11, 1);
                  ((string[]) buf[11])[0] = rslt.getString(12, 1);
                  ((string[]) buf[12])[0] = rslt.getString(13, 10);
                  ((bool[]) buf[13])[0] = rslt.wasNull(13);
                  ((string[]) buf[14])[0] = rslt.getString(14, 1);
                  return;
               // Cursors 3, 4 and 5 return only TiuCod. For 3 it is the matched key, for 4 the
               // first higher key, and for 5 each code in ascending order.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // Emt011 rows give a UsbCod, read as VarChar into a string slot.
               case 9 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
               // UndCod is read as a short, and TiuCod as a fixed string of width 10, the width
               // its parameter was declared with.
               case 10 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  return;
               // Here TiuCod comes first as a fixed string of width 2, then CaeCod as a short.
               case 11 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  return;
               // The final key check returns only TiuCod, so a single string slot is filled.
               case 12 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
         }
      }

   }

}
