/*
 * Defines the SQL of the nineteen cursors that tmit007 runs against pet001 and its lookup tables,
 * and moves values between those cursors and the program's buffers. getCursors builds the shared
 * definitions once and wraps each one in a cursor object at the index the program passes to
 * pr_default.execute, so the array order is the contract between the two. The program gives
 * setParameters its values in the order of each statement's placeholders, and getResults fills
 * buffers in the order of each SELECT's columns. Neither method looks at the cursor number, so the
 * shape of the arrays alone carries that order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of tmit007, the periodicals (pet001, keyed by PerNro), in the order its pr_default.execute numbers
   /// them: 0 locked read and 1 read by key, 2, 6 and 13 a periodicity (pet016), 3 a publication level, 4 the
   /// publisher's names (pet002, by the periodical's publisher code), 5 the periodical with those, 7 key check,
   /// 8 next and 9 previous periodical, 10 insert, 11 update, 12 delete, 14 a subscription (pet003) and 15 a
   /// document (T0008) of the periodical, which forbid a delete, 16 every periodical, 17 and 18 the periodicities
   /// of the drop-down. The publication levels have no table that any file names; NivelPublicacao holds them.
   /// </summary>
   public class tmit007__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The SELECT of cursors 0 and 1 and the INSERT of cursor 10 both use this column order, and
      /// the INSERT's VALUES list repeats it by hand. A column added or moved here must also change
      /// in that VALUES list and in the buffers the program passes for those cursors.
      /// </summary>
      const string Columns = "PerNro, PerDesSemA, PerDesLong, PerDesAbre, PerNroCcn, PerCodEdit, PerCodClas, PerQtdDias, PerNroIssn, PerDes1Men, PerDesObse, PerDes1Cam, PerDes2Cam, TipCod, PerCodIdio, PerCodTipo, PerIndCont, PerCodArea, PerCodPais, PerDesSubT, PerNomLoca, PerDesRedu, PerCodIndi, PrdCod, NpuCod";

      /// <summary>
      /// Indices 10 to 12 become UpdateCursors because they run the INSERT, UPDATE and DELETE,
      /// which return no result set; each other index is a ForEachCursor read row by row. Each
      /// entry's position must equal its def index, because pr_default.execute selects a cursor by
      /// that number.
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
          ,new ForEachCursor(def[9])
          ,new UpdateCursor(def[10])
          ,new UpdateCursor(def[11])
          ,new UpdateCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new ForEachCursor(def[15])
          ,new ForEachCursor(def[16])
          ,new ForEachCursor(def[17])
          ,new ForEachCursor(def[18])
         };
      }

      /// <summary>
      /// The field is static, so the first instance that asks builds the definitions and every
      /// later instance of this class reuses them.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // No parameter is declared for any statement, so setParameters fills each statement's
            // placeholders purely by position.
            Object[] none = new Object[] {};
            // Cursor 0 adds FOR UPDATE so the row it reads stays locked for the running
            // transaction. Cursor 5 uses LEFT JOINs, so a periodical without a matching publisher,
            // periodicity or level still comes back with those joined columns null; its column
            // list is in a different order from Columns. Cursors 8 and 9 find the neighbouring key
            // with > or < and LIMIT 1, so a key at either end yields no row. Cursors 14 and 15
            // only test whether one related row exists.
            def = new CursorDef[] {
                new CursorDef("T004Q2", "SELECT " + Columns + " FROM pet001 WHERE PerNro = :PerNro FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q3", "SELECT " + Columns + " FROM pet001 WHERE PerNro = :PerNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q4", "SELECT PrdDes FROM pet016 WHERE PrdCod = :PrdCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q5", "SELECT NpuDesNive FROM NivelPublicacao WHERE NpuCod = :NpuCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q6", "SELECT EdiNomAbre, EdiNomComp FROM pet002 WHERE EdiNro = :PerCodEdit", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q7", "SELECT T2.EdiNro, TM1.PerNro, TM1.PerDesSemA, TM1.PerDesLong, TM1.PerDesAbre, TM1.PerNroCcn, TM1.PerCodEdit, T3.PrdDes, TM1.PerCodClas, TM1.PerQtdDias, TM1.PerNroIssn, TM1.PerDes1Men, TM1.PerDesObse, TM1.PerDes1Cam, TM1.PerDes2Cam, TM1.TipCod, TM1.PerCodIdio, TM1.PerCodTipo, TM1.PerIndCont, TM1.PerCodArea, TM1.PerCodPais, T4.NpuDesNive, TM1.PerDesSubT, TM1.PerNomLoca, TM1.PerDesRedu, TM1.PerCodIndi, TM1.PrdCod, TM1.NpuCod, T2.EdiNomAbre, T2.EdiNomComp FROM ((pet001 TM1 LEFT JOIN pet002 T2 ON T2.EdiNro = TM1.PerCodEdit) LEFT JOIN pet016 T3 ON T3.PrdCod = TM1.PrdCod) LEFT JOIN NivelPublicacao T4 ON T4.NpuCod = TM1.NpuCod WHERE TM1.PerNro = :PerNro ORDER BY TM1.PerNro", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T004Q8", "SELECT PrdDes FROM pet016 WHERE PrdCod = :PrdCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q9", "SELECT PerNro FROM pet001 WHERE PerNro = :PerNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q10", "SELECT PerNro FROM pet001 WHERE PerNro > :PerNro ORDER BY PerNro LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q11", "SELECT PerNro FROM pet001 WHERE PerNro < :PerNro ORDER BY PerNro DESC LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q12", "INSERT INTO pet001(" + Columns + ") VALUES(:PerNro, :PerDesSemA, :PerDesLong, :PerDesAbre, :PerNroCcn, :PerCodEdit, :PerCodClas, :PerQtdDias, :PerNroIssn, :PerDes1Men, :PerDesObse, :PerDes1Cam, :PerDes2Cam, :TipCod, :PerCodIdio, :PerCodTipo, :PerIndCont, :PerCodArea, :PerCodPais, :PerDesSubT, :PerNomLoca, :PerDesRedu, :PerCodIndi, :PrdCod, :NpuCod)", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004Q13", "UPDATE pet001 SET PerDesSemA=:PerDesSemA, PerDesLong=:PerDesLong, PerDesAbre=:PerDesAbre, PerNroCcn=:PerNroCcn, PerCodEdit=:PerCodEdit, PerCodClas=:PerCodClas, PerQtdDias=:PerQtdDias, PerNroIssn=:PerNroIssn, PerDes1Men=:PerDes1Men, PerDesObse=:PerDesObse, PerDes1Cam=:PerDes1Cam, PerDes2Cam=:PerDes2Cam, TipCod=:TipCod, PerCodIdio=:PerCodIdio, PerCodTipo=:PerCodTipo, PerIndCont=:PerIndCont, PerCodArea=:PerCodArea, PerCodPais=:PerCodPais, PerDesSubT=:PerDesSubT, PerNomLoca=:PerNomLoca, PerDesRedu=:PerDesRedu, PerCodIndi=:PerCodIndi, PrdCod=:PrdCod, NpuCod=:NpuCod WHERE PerNro = :PerNro", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004Q14", "DELETE FROM pet001 WHERE PerNro = :PerNro", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T004Q15", "SELECT PrdDes FROM pet016 WHERE PrdCod = :PrdCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q16", "SELECT AssNro FROM pet003 WHERE PerNro = :PerNro LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q17", "SELECT DocNro FROM T0008 WHERE PerNro = :PerNro LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T004Q18", "SELECT PerNro FROM pet001 ORDER BY PerNro", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T004Q19", "SELECT PrdCod, PrdDes FROM pet016 ORDER BY PrdDes", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, false, false)
               ,new CursorDef("T004Q20", "SELECT PrdCod, PrdDes FROM pet016 ORDER BY PrdDes", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, false, false)
            };
         }
      }

      /// <summary>Each buffer takes the next column by its type; a null flag (bool) tells whether the column before it was null.</summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         // col counts the data columns read so far and becomes 1-based once incremented; a null
         // flag does not move it.
         int col = 0;
         foreach ( Object b in buf )
         {
            // A bool[] buffer reports on the column just read and takes no column of its own. With
            // buffers {int[], string[], bool[], short[]} the reads are getInt(1), getVarchar(2),
            // wasNull(2), getShort(3).
            if ( b is bool[] )
            {
               ((bool[]) b)[0] = rslt.wasNull(col);
               continue;
            }
            // Every buffer that is not a flag moves to the next column, so the buffers must list
            // the columns in the SELECT's order.
            col++;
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
         // id is the 1-based placeholder number; i walks parms and can move two places for one
         // placeholder.
         int id = 1;
         for ( int i = 0 ; i < parms.Length ; i++ )
         {
            // A bool followed by another value is read as the null flag for that value. Example:
            // parms {7, true, "x", 3} binds 7 to placeholder 1, NULL to 2 (skipping "x"), and 3 to
            // 3. A bool in the last position has nothing after it and is bound as an ordinary
            // value.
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
               // This skips the value the flag covered, so it is not bound again as a placeholder
               // of its own.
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
