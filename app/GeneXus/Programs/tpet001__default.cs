/*
 * Supplies the SQL cursors for the periodicals data store and moves values between those cursors
 * and the caller's buffers. getCursors first makes sure the shared static definition table exists.
 * It then wraps each definition in a new cursor object whose position matches its index in that
 * table. Rows come back through getResults, which fills one-element typed arrays in column order.
 * Statement values go in through setParameters, which binds them by position with optional null
 * flags, so the element types and their order in each array decide what is read or bound.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of tpet001, the periodicals (pet001, keyed by PerNro), in the order its pr_default.execute numbers
   /// them: 0 and 14 the periodical locked, 1 by key, 2, 8 and 19 a periodicity (pet016), 3, 9 and 20 a periodical
   /// type, 4, 10 and 21 a publication level, 5, 7 and 18 the publisher's names (pet002), 6 the periodical with
   /// those, 11 key check, 12 the periodicals from the key on and 13 down to it, 15 to 17 insert, update and delete,
   /// 22 a subscription (pet003) and 23 a document (T0008) that forbid a delete, 24 every periodical. The types and
   /// publication levels have no table that any file names: TipoPeriodico and NivelPublicacao hold them.
   /// </summary>
   public class tpet001__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns 25 cursors, one per definition and at the same index. Indices 15 to 17 are
      /// UpdateCursor objects for the insert, update and delete statements, and all others are
      /// ForEachCursor objects that yield rows.
      /// </summary>
      public override ICursor[] getCursors( )
      {
         // Must come first: def is null until cursorDefinitions fills it, and indexing it before
         // then would throw a NullReferenceException.
         cursorDefinitions();
         // A new cursor array is made on every call while the definitions are reused; moving or
         // inserting an entry changes the number of every later cursor.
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
          ,new ForEachCursor(def[12])
          ,new ForEachCursor(def[13])
          ,new ForEachCursor(def[14])
          ,new UpdateCursor(def[15])
          ,new UpdateCursor(def[16])
          ,new UpdateCursor(def[17])
          ,new ForEachCursor(def[18])
          ,new ForEachCursor(def[19])
          ,new ForEachCursor(def[20])
          ,new ForEachCursor(def[21])
          ,new ForEachCursor(def[22])
          ,new ForEachCursor(def[23])
          ,new ForEachCursor(def[24])
         };
      }

      /// <summary>
      /// Static, so one definition table is shared by every instance of this class and is built on
      /// the first cursorDefinitions call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Later calls reuse the table built by the first; the statements carry only named
         // placeholders, which setParameters fills on each execution.
         if ( def == null )
         {
            // One empty array, passed to every definition.
            Object[] none = new Object[] {};
            // Cursors 0 and 14 select the row FOR UPDATE, locking it until the transaction ends.
            // Cursor 6 uses LEFT JOINs, so the periodical comes back even when its publisher,
            // periodicity, level or type row is missing, with those columns null. Cursors 22 and
            // 23 only test existence with LIMIT 1. Cursors 12, 13 and 24 return ordered lists and
            // take 100 and false where single-row reads take 1 and true. In 16 PerNro is the last
            // placeholder, and in 15 TipCod sits between PerDes2Cam and PerCodIdio, unlike the
            // SELECT column order.
            def = new CursorDef[] {
                new CursorDef("T00522", "SELECT PerNro, PerDesLong, PerDesAbre, PerDesSemA, PerNroCcn, PerCodEdit, PerCodClas, PerQtdDias, PerNroIssn, PerDes1Men, PerDesObse, PerDes1Cam, PerDes2Cam, PerCodIdio, PerCodTipo, PerIndCont, PerCodArea, PerCodPais, PerDesSubT, PerNomLoca, PerDesRedu, PerCodIndi, PrdCod, TipCod, NpuCod FROM pet001 WHERE PerNro = :PerNro FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00523", "SELECT PerNro, PerDesLong, PerDesAbre, PerDesSemA, PerNroCcn, PerCodEdit, PerCodClas, PerQtdDias, PerNroIssn, PerDes1Men, PerDesObse, PerDes1Cam, PerDes2Cam, PerCodIdio, PerCodTipo, PerIndCont, PerCodArea, PerCodPais, PerDesSubT, PerNomLoca, PerDesRedu, PerCodIndi, PrdCod, TipCod, NpuCod FROM pet001 WHERE PerNro = :PerNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00524", "SELECT PrdDes FROM pet016 WHERE PrdCod = :PrdCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00525", "SELECT TipDes FROM TipoPeriodico WHERE TipCod = :TipCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00526", "SELECT NpuDesNive FROM NivelPublicacao WHERE NpuCod = :NpuCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00527", "SELECT EdiNomAbre, EdiNomComp FROM pet002 WHERE EdiNro = :PerCodEdit", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00528", "SELECT T2.EdiNro, TM1.PerNro, TM1.PerDesLong, TM1.PerDesAbre, TM1.PerDesSemA, TM1.PerNroCcn, TM1.PerCodEdit, T3.PrdDes, TM1.PerCodClas, TM1.PerQtdDias, TM1.PerNroIssn, TM1.PerDes1Men, TM1.PerDesObse, TM1.PerDes1Cam, TM1.PerDes2Cam, T5.TipDes, TM1.PerCodIdio, TM1.PerCodTipo, TM1.PerIndCont, TM1.PerCodArea, TM1.PerCodPais, T4.NpuDesNive, TM1.PerDesSubT, TM1.PerNomLoca, TM1.PerDesRedu, TM1.PerCodIndi, TM1.PrdCod, TM1.TipCod, TM1.NpuCod, T2.EdiNomAbre, T2.EdiNomComp FROM (((pet001 TM1 LEFT JOIN pet002 T2 ON T2.EdiNro = TM1.PerCodEdit) LEFT JOIN pet016 T3 ON T3.PrdCod = TM1.PrdCod) LEFT JOIN NivelPublicacao T4 ON T4.NpuCod = TM1.NpuCod) LEFT JOIN TipoPeriodico T5 ON T5.TipCod = TM1.TipCod WHERE TM1.PerNro = :PerNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T00529", "SELECT EdiNomAbre, EdiNomComp FROM pet002 WHERE EdiNro = :PerCodEdit", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005210", "SELECT PrdDes FROM pet016 WHERE PrdCod = :PrdCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005211", "SELECT TipDes FROM TipoPeriodico WHERE TipCod = :TipCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005212", "SELECT NpuDesNive FROM NivelPublicacao WHERE NpuCod = :NpuCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005213", "SELECT PerNro FROM pet001 WHERE PerNro = :PerNro", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005214", "SELECT PerNro FROM pet001 WHERE PerNro >= :PerNro ORDER BY PerNro", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T005215", "SELECT PerNro FROM pet001 WHERE PerNro <= :PerNro ORDER BY PerNro DESC", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
               ,new CursorDef("T005216", "SELECT PerNro, PerDesLong, PerDesAbre, PerDesSemA, PerNroCcn, PerCodEdit, PerCodClas, PerQtdDias, PerNroIssn, PerDes1Men, PerDesObse, PerDes1Cam, PerDes2Cam, PerCodIdio, PerCodTipo, PerIndCont, PerCodArea, PerCodPais, PerDesSubT, PerNomLoca, PerDesRedu, PerCodIndi, PrdCod, TipCod, NpuCod FROM pet001 WHERE PerNro = :PerNro FOR UPDATE", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005217", "INSERT INTO pet001(PerNro, PerDesSemA, PerDesLong, PerDesAbre, PerNroCcn, PerCodEdit, PerCodClas, PerQtdDias, PerNroIssn, PerDes1Men, PerDesObse, PerDes1Cam, PerDes2Cam, TipCod, PerCodIdio, PerCodTipo, PerIndCont, PerCodArea, PerCodPais, PerDesSubT, PerNomLoca, PerDesRedu, PerCodIndi, PrdCod, NpuCod) VALUES(:PerNro, :PerDesSemA, :PerDesLong, :PerDesAbre, :PerNroCcn, :PerCodEdit, :PerCodClas, :PerQtdDias, :PerNroIssn, :PerDes1Men, :PerDesObse, :PerDes1Cam, :PerDes2Cam, :TipCod, :PerCodIdio, :PerCodTipo, :PerIndCont, :PerCodArea, :PerCodPais, :PerDesSubT, :PerNomLoca, :PerDesRedu, :PerCodIndi, :PrdCod, :NpuCod)", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005218", "UPDATE pet001 SET PerDesSemA=:PerDesSemA, PerDesLong=:PerDesLong, PerDesAbre=:PerDesAbre, PerNroCcn=:PerNroCcn, PerCodEdit=:PerCodEdit, PerCodClas=:PerCodClas, PerQtdDias=:PerQtdDias, PerNroIssn=:PerNroIssn, PerDes1Men=:PerDes1Men, PerDesObse=:PerDesObse, PerDes1Cam=:PerDes1Cam, PerDes2Cam=:PerDes2Cam, TipCod=:TipCod, PerCodIdio=:PerCodIdio, PerCodTipo=:PerCodTipo, PerIndCont=:PerIndCont, PerCodArea=:PerCodArea, PerCodPais=:PerCodPais, PerDesSubT=:PerDesSubT, PerNomLoca=:PerNomLoca, PerDesRedu=:PerDesRedu, PerCodIndi=:PerCodIndi, PrdCod=:PrdCod, NpuCod=:NpuCod WHERE PerNro = :PerNro", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005219", "DELETE FROM pet001 WHERE PerNro = :PerNro", GxErrorMask.GX_NOMASK, none)
               ,new CursorDef("T005220", "SELECT EdiNomAbre, EdiNomComp FROM pet002 WHERE EdiNro = :PerCodEdit", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005221", "SELECT PrdDes FROM pet016 WHERE PrdCod = :PrdCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005222", "SELECT TipDes FROM TipoPeriodico WHERE TipCod = :TipCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005223", "SELECT NpuDesNive FROM NivelPublicacao WHERE NpuCod = :NpuCod", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005224", "SELECT AssNro FROM pet003 WHERE PerNro = :PerNro LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005225", "SELECT DocNro FROM T0008 WHERE PerNro = :PerNro LIMIT 1", true, GxErrorMask.GX_NOMASK, false, this, none, 1, GxCacheFrequency.OFF, true, true)
               ,new CursorDef("T005226", "SELECT PerNro FROM pet001 ORDER BY PerNro", true, GxErrorMask.GX_NOMASK, false, this, none, 100, GxCacheFrequency.OFF, true, false)
            };
         }
      }

      /// <summary>Each buffer takes the next column by its type; a null flag (bool) tells whether the column before it was null.</summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         // Starts at 0 and is raised before each value is read, so the first value comes from
         // column 1; a flag placed before any value asks wasNull(0).
         int col = 0;
         // Example: {string[], bool[], int[]} reads column 1 as varchar, sets the flag from
         // wasNull(1), then reads column 2 as an int.
         foreach ( Object b in buf )
         {
            // A flag does not advance col, so it reports on the column read just before it.
            if ( b is bool[] )
            {
               ((bool[]) b)[0] = rslt.wasNull(col);
               continue;
            }
            // Every non-flag buffer uses up a column, even one whose type matches none of the
            // branches below (such as long[]); that buffer is left unchanged.
            col++;
            // Only element 0 is written; each buffer is a one-element array through which the
            // caller receives the value.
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
            else if ( b is DateTime[] )
            {
               ((DateTime[]) b)[0] = rslt.getGXDate(col);
            }
            else if ( b is decimal[] )
            {
               ((decimal[]) b)[0] = rslt.getDecimal(col);
            }
         }
      }

      /// <summary>The values in the order the SQL names them; a null flag comes before its value and sends NULL when set.</summary>
      public override void setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
      {
         // Positions start at 1 and rise once per bound value, not once per array element, because
         // a flag and its value share one position.
         int id = 1;
         // Example: {false, "A", true, 5, 7} binds "A" at 1, NULL at 2 with the 5 skipped, and 7
         // at 3.
         for ( int i = 0 ; i < parms.Length ; i++ )
         {
            // A bool counts as a flag only when another element follows it; a bool in the last
            // element is bound as an ordinary value.
            if ( parms[i] is bool && i + 1 < parms.Length )
            {
               if ( (bool)parms[i] )
               {
                  // With the flag set, the following value is never sent, whatever it holds.
                  stmt.setNull( id );
               }
               else
               {
                  stmt.SetParameter(id, parms[i+1]);
               }
               // Skips the value the flag governed, so it is not bound again as a parameter of its
               // own.
               i++;
            }
            else
            {
               // An element with no flag before it is bound directly at the current position.
               stmt.SetParameter(id, parms[i]);
            }
            id++;
         }
      }
   }
}
