/*
 * Defines four SQL cursors over the movement table and the item table, and maps each cursor's
 * parameters and result columns by cursor index. getCursors builds the definitions once into a
 * static array and wraps each one in a ForEachCursor, so the indices 0 to 3 used by setParameters
 * and getResults follow the order of def. setParameters binds the values positionally for the
 * cursor about to run. getResults copies each fetched row into single-element typed arrays inside
 * buf, and for nullable columns a flag sits in the slot right after the value.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System.Data;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of the movements of copies between units: H00992 the movements of the period (each
   /// filter left blank or 0 takes every value, the movement type also as T, the combo's "Todos"; the
   /// session's Oracle mode makes rtrim of a blank NULL, so a blank is tested with IS NULL), H00993 the
   /// item with an accession number, H00994 one movement, H00995 the item with an accession number and
   /// its document's edition year.
   /// </summary>
   public class valsarix73__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Called on every request, but the def array is only built when it is still null, so
         // later calls reuse the same definitions.
         cursorDefinitions();
         // The position of each wrapper here is the cursor number that the switch statements below
         // receive, so the order must stay aligned with def.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so all instances of this helper share one set of definitions once the first call has
    /// built them.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmH00992 ;
          // Seven entries, in the order setParameters binds positions 1 to 7; the SQL names some
          // of them more than once.
          prmH00992 = new Object[] {
          new Object[] {"AV27ScrDthPeriodoInicial",GXType.DateTime,8,0} ,
          new Object[] {"AV23ScrCodOperador",GXType.VarChar,100,0} ,
          new Object[] {"AV24ScrCodUnidadeDepositariaDe",GXType.Int16,4,0} ,
          new Object[] {"AV25ScrCodUnidadeDepositariaPara",GXType.Int16,4,0} ,
          new Object[] {"AV28ScrTipMovimento",GXType.VarChar,100,0} ,
          new Object[] {"AV32ScrNroTombo",GXType.Int32,8,0} ,
          new Object[] {"AV26ScrDthPeriodoFinal",GXType.DateTime,8,0}
          } ;
          Object[] prmH00993 ;
          prmH00993 = new Object[] {
          new Object[] {"A303MbiNroTomb",GXType.Int32,8,0}
          } ;
          Object[] prmH00994 ;
          prmH00994 = new Object[] {
          new Object[] {"MbiNroSequ",GXType.Int32,8,0}
          } ;
          Object[] prmH00995 ;
          prmH00995 = new Object[] {
          new Object[] {"A303MbiNroTomb",GXType.Int32,8,0}
          } ;
          // In H00992 a filter of 0 disables its clause: with AV24 at 0, "MbiCodOrig = 0 or 0 = 0"
          // holds for every row. Rows come out ordered by movement date, then by sequence number
          // within the same instant.
          def= new CursorDef[] {
              new CursorDef("H00992", "SELECT MbiNroTomb, MbiTipMovi, MbiCodDest, MbiCodOrig, MbiDthMovi, MbiCodOper, MbiNroSequ FROM T0107 WHERE (MbiDthMovi >= :AV27ScrDthPeriodoInicial) AND (MbiCodOper = :AV23ScrCodOperador or rtrim(:AV23ScrCodOperador) IS NULL) AND (MbiCodOrig = :AV24ScrCodUnidadeDepositariaDe or :AV24ScrCodUnidadeDepositariaDe = 0) AND (MbiCodDest = :AV25ScrCodUnidadeDepositariaPara or :AV25ScrCodUnidadeDepositariaPara = 0) AND (MbiTipMovi = :AV28ScrTipMovimento or rtrim(:AV28ScrTipMovimento) IS NULL or :AV28ScrTipMovimento = 'T') AND (MbiNroTomb = :AV32ScrNroTombo or :AV32ScrNroTombo = 0) AND (MbiDthMovi <= :AV26ScrDthPeriodoFinal) ORDER BY MbiDthMovi, MbiNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00992,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00993", "SELECT UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DocNro FROM T0050 WHERE DvoNroTomb = :A303MbiNroTomb ORDER BY DvoNroTomb ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00993,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00994", "SELECT MbiNroTomb, MbiNroSequ, MbiCodDest, MbiCodOper, MbiCodOrig, MbiDthMovi, MbiTipMovi FROM T0107 WHERE MbiNroSequ = :MbiNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00994,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00995", "SELECT T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo, T1.DvoNroTomb, T1.DocNro, T2.DocAnoEdic, T1.UndCod FROM (T0050 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) WHERE T1.DvoNroTomb = :A303MbiNroTomb ORDER BY T1.DvoNroTomb ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00995,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Columns follow the SELECT order, so buf needs 13 slots. The last column,
             // MbiNroSequ, goes to buf[12] and has no null flag.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((String[]) buf[2])[0] = rslt.getVarchar(2) ;
                ((bool[]) buf[3])[0] = rslt.wasNull(2);
                ((short[]) buf[4])[0] = rslt.getShort(3) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(3);
                ((short[]) buf[6])[0] = rslt.getShort(4) ;
                ((bool[]) buf[7])[0] = rslt.wasNull(4);
                ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(5) ;
                ((bool[]) buf[9])[0] = rslt.wasNull(5);
                ((String[]) buf[10])[0] = rslt.getVarchar(6) ;
                ((bool[]) buf[11])[0] = rslt.wasNull(6);
                ((int[]) buf[12])[0] = rslt.getInt(7) ;
                return;
             // Reads six columns with no null flags: UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo,
             // DvoNroTomb and DocNro go to buf[0] through buf[5].
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                ((int[]) buf[4])[0] = rslt.getInt(5) ;
                ((int[]) buf[5])[0] = rslt.getInt(6) ;
                return;
             // The SELECT order differs from cursor 0, so the sequence number lands in buf[2] with
             // no flag, and the movement type moves to buf[11].
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2) ;
                ((short[]) buf[3])[0] = rslt.getShort(3) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((String[]) buf[5])[0] = rslt.getVarchar(4) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((short[]) buf[7])[0] = rslt.getShort(5) ;
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(6) ;
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((String[]) buf[11])[0] = rslt.getVarchar(7) ;
                ((bool[]) buf[12])[0] = rslt.wasNull(7);
                return;
             // The edition year from the joined document table lands in buf[5] and UndCod comes
             // last in buf[6], unlike cursor 1 where UndCod is first.
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((int[]) buf[3])[0] = rslt.getInt(4) ;
                ((int[]) buf[4])[0] = rslt.getInt(5) ;
                ((short[]) buf[5])[0] = rslt.getShort(6) ;
                ((short[]) buf[6])[0] = rslt.getShort(7) ;
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                // Each cast unboxes, so parms must hold exactly these boxed types; for example, a
                // boxed int passed where a short is expected throws InvalidCastException.
                stmt.SetParameterDatetime(1, (DateTime)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (String)parms[4]);
                stmt.SetParameter(6, (int)parms[5]);
                stmt.SetParameterDatetime(7, (DateTime)parms[6]);
                return;
             case 1 :
                // parms[0] is a null flag. When it is true, SQL NULL is bound and parms[1] is
                // ignored, and DvoNroTomb = NULL matches no row, so the cursor yields nothing.
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(1, (int)parms[1]);
                }
                return;
             case 2 :
                // Convert.ToInt32 accepts any convertible boxed value rather than only an int, and
                // it throws OverflowException when the value is outside the Int32 range.
                stmt.SetParameter(1, Convert.ToInt32(parms[0]));
                return;
             case 3 :
                // Same null-flag rule as cursor 1: when parms[0] is true, NULL is bound and the
                // joined lookup finds no item.
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(1, (int)parms[1]);
                }
                return;
       }
    }

 }

}
