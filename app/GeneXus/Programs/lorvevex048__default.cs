/*
 * Supplies the SQL text, parameter declarations and row mapping for two SELECT cursors over T0050
 * volume rows joined to T0008 and T0049 by document number. The first walks a DvoNroTomb range;
 * the second returns the rows of one volume key. Both apply the same optional unit, location,
 * type, ForCod, TpaCod and status-and-period filters. getCursors builds the shared definitions
 * once. setParameters binds a cursor's inputs, and getResults copies each fetched row, both
 * switching on cursor index 0 or 1.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;

namespace GeneXus.Programs
{
   /// <summary>
   /// Holds the SQL and the parameter and result bindings for the two cursors of lorvevex048.
   /// </summary>
   public class lorvevex048__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns a new cursor array on every call, but over the same shared definitions; index 0 is
      /// P014R2 and index 1 is P014R3, matching the switch cases below.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    /// <summary>
    /// Static, so every instance reuses the definitions once any instance has built them.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       // Only the first call with def still null builds the definitions; later calls keep the
       // existing array.
       if ( def == null )
       {
          Object[] prmP014R2;
          // Each entry gives a parameter name, its type and size values. The order must follow
          // each name's first appearance in the SQL, because setParameters binds by position:
          // AV66NrTomboIni is 1 and AV65NrTomboFim, used last, is 11.
          prmP014R2 = new Object[] {
          new Object[] {"AV66NrTomboIni",GXType.Int32,9,0} ,
          new Object[] {"AV89UndCodPadr",GXType.Int16,3,0} ,
          new Object[] {"AV99CodLocal",GXType.Int16,3,0} ,
          new Object[] {"AV81TidCod",GXType.NVarChar,3,0} ,
          new Object[] {"AV35ForCod",GXType.Int32,6,0} ,
          new Object[] {"AV86TpaCod",GXType.NVarChar,3,0} ,
          new Object[] {"AV53IndSituacaoTombos",GXType.NVarChar,8,0} ,
          new Object[] {"AV21DatIniPeriodo",GXType.DateTime,8,0} ,
          new Object[] {"AV20DatFimPeriodo",GXType.DateTime,8,0} ,
          new Object[] {"AV19DataNula",GXType.DateTime,8,0} ,
          new Object[] {"AV65NrTomboFim",GXType.Int32,9,0}
          };
          Object[] prmP014R3;
          // A name used several times in the SQL, such as AV89UndCodPadr, is declared once; the
          // four key values come first because they open this cursor's WHERE clause.
          prmP014R3 = new Object[] {
          new Object[] {"AV23DocNroAux",GXType.Int32,6,0} ,
          new Object[] {"AV88UndCodAux",GXType.Int16,3,0} ,
          new Object[] {"AV28DoeNroSequenciaAux",GXType.Int16,4,0} ,
          new Object[] {"AV32DvoNroVolumeAux",GXType.Int32,6,0} ,
          new Object[] {"AV89UndCodPadr",GXType.Int16,3,0} ,
          new Object[] {"AV99CodLocal",GXType.Int16,3,0} ,
          new Object[] {"AV81TidCod",GXType.NVarChar,3,0} ,
          new Object[] {"AV35ForCod",GXType.Int32,6,0} ,
          new Object[] {"AV86TpaCod",GXType.NVarChar,3,0} ,
          new Object[] {"AV66NrTomboIni",GXType.Int32,9,0} ,
          new Object[] {"AV65NrTomboFim",GXType.Int32,9,0} ,
          new Object[] {"AV53IndSituacaoTombos",GXType.NVarChar,8,0} ,
          new Object[] {"AV21DatIniPeriodo",GXType.DateTime,8,0} ,
          new Object[] {"AV20DatFimPeriodo",GXType.DateTime,8,0} ,
          new Object[] {"AV19DataNula",GXType.DateTime,8,0}
          };
          String cmdBufferP014R2;
          cmdBufferP014R2="SELECT T1.DvoDesVolu, T1.LocCod, T2.TidCod, T3.ForCod, T3.TpaCod, T1.DvoDatbaix, T1.DvoDatEfet, T1.DocNro, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo, T2.DocDesTitu, T1.UndCod, T1.DvoNroTomb FROM ((T0050 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) INNER JOIN T0049 T3 ON T3.DocNro = T1.DocNro AND T3.UndCod = T1.UndCod AND T3.DoeNroSequ = T1.DoeNroSequ)";
          // A numeric filter of 0, or a text filter whose rtrim is NULL, makes its condition true
          // for every row, so that filter is skipped; with AV99CodLocal = 0, all locations pass.
          cmdBufferP014R2=cmdBufferP014R2 + " WHERE (T1.DvoNroTomb >= :AV66NrTomboIni) AND (T1.UndCod = :AV89UndCodPadr or (:AV89UndCodPadr = 0)) AND (T1.LocCod = :AV99CodLocal or (:AV99CodLocal = 0)) AND (T2.TidCod = :AV81TidCod or (rtrim(:AV81TidCod) IS NULL)) AND ((:AV35ForCod = 0) or T3.ForCod = :AV35ForCod) AND ((rtrim(:AV86TpaCod) IS NULL) or T3.TpaCod = :AV86TpaCod)";
          // AV53IndSituacaoTombos chooses the date test. 'ATIVOS' needs DvoDatEfet in the period
          // and DvoDatbaix equal to AV19DataNula. 'BAIXADOS' needs DvoDatbaix in the period.
          // 'AMBOS' checks DvoDatEfet only. Any other value matches no row.
          cmdBufferP014R2=cmdBufferP014R2 + " AND (( :AV53IndSituacaoTombos = 'ATIVOS' and T1.DvoDatEfet >= :AV21DatIniPeriodo and T1.DvoDatEfet <= :AV20DatFimPeriodo and T1.DvoDatbaix = :AV19DataNula) or ( :AV53IndSituacaoTombos = 'BAIXADOS' and T1.DvoDatbaix >= :AV21DatIniPeriodo and T1.DvoDatbaix <= :AV20DatFimPeriodo) or ( :AV53IndSituacaoTombos = 'AMBOS' and T1.DvoDatEfet >= :AV21DatIniPeriodo and T1.DvoDatEfet <= :AV20DatFimPeriodo))";
          cmdBufferP014R2=cmdBufferP014R2 + " AND (T1.DvoNroTomb <= :AV65NrTomboFim)";
          // Rows come back ordered by DvoNroTomb, then UndCod.
          cmdBufferP014R2=cmdBufferP014R2 + " ORDER BY T1.DvoNroTomb, T1.UndCod ";
          String cmdBufferP014R3;
          cmdBufferP014R3="SELECT T1.DvoDesVolu, T1.LocCod, T2.TidCod, T3.ForCod, T3.TpaCod, T1.DvoDatbaix, T1.DvoDatEfet, T1.DvoNroVolu, T1.DoeNroSequ, T1.UndCod, T1.DocNro, T2.DocDesL1Ti, T1.DvoNroTomb, T1.DvoNroTomo FROM ((T0050 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) INNER JOIN T0049 T3 ON T3.DocNro = T1.DocNro AND T3.UndCod = T1.UndCod AND T3.DoeNroSequ = T1.DoeNroSequ)";
          // Same filters as P014R2, plus an exact match on DocNro, UndCod, DoeNroSequ and
          // DvoNroVolu; here the DvoNroTomb bounds come before the status test, which is why they
          // sit earlier in prmP014R3.
          cmdBufferP014R3=cmdBufferP014R3 + " WHERE (T1.DocNro = :AV23DocNroAux and T1.UndCod = :AV88UndCodAux and T1.DoeNroSequ = :AV28DoeNroSequenciaAux and T1.DvoNroVolu = :AV32DvoNroVolumeAux) AND (T1.UndCod = :AV89UndCodPadr or (:AV89UndCodPadr = 0)) AND (T1.LocCod = :AV99CodLocal or (:AV99CodLocal = 0)) AND (T2.TidCod = :AV81TidCod or (rtrim(:AV81TidCod) IS NULL)) AND ((:AV35ForCod = 0) or T3.ForCod = :AV35ForCod) AND ((rtrim(:AV86TpaCod) IS NULL) or T3.TpaCod = :AV86TpaCod) AND (T1.DvoNroTomb >= :AV66NrTomboIni) AND (T1.DvoNroTomb <= :AV65NrTomboFim)";
          cmdBufferP014R3=cmdBufferP014R3 + " AND (( :AV53IndSituacaoTombos = 'ATIVOS' and T1.DvoDatEfet >= :AV21DatIniPeriodo and T1.DvoDatEfet <= :AV20DatFimPeriodo and T1.DvoDatbaix = :AV19DataNula) or ( :AV53IndSituacaoTombos = 'BAIXADOS' and T1.DvoDatbaix >= :AV21DatIniPeriodo and T1.DvoDatbaix <= :AV20DatFimPeriodo) or ( :AV53IndSituacaoTombos = 'AMBOS' and T1.DvoDatEfet >= :AV21DatIniPeriodo and T1.DvoDatEfet <= :AV20DatFimPeriodo))";
          // Rows come back in volume key order.
          cmdBufferP014R3=cmdBufferP014R3 + " ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu ";
          // The definitions sit in the same order as the getCursors array and the switch cases
          // that index them.
          def= new CursorDef[] {
              new CursorDef("P014R2", cmdBufferP014R2,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP014R2, 100,GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P014R3", cmdBufferP014R3,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP014R3, 100,GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Copies one fetched row into the caller's one-element buffers. Column 4 is read twice, its
    /// value into buf[3] and its null flag into buf[4]. So up to column 4 a buffer index is one
    /// less than the column number, and from column 5 on they match; column 14 of cursor 0 goes to
    /// buf[14].
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 reads DocDesTitu as column 12 at length 58, while cursor 1 reads
             // DocDesL1Ti there at length 250.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getString(5, 3);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(6);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(7);
                ((int[]) buf[8])[0] = rslt.getInt(8);
                ((short[]) buf[9])[0] = rslt.getShort(9);
                ((int[]) buf[10])[0] = rslt.getInt(10);
                ((short[]) buf[11])[0] = rslt.getShort(11);
                ((string[]) buf[12])[0] = rslt.getString(12, 58);
                ((short[]) buf[13])[0] = rslt.getShort(13);
                ((int[]) buf[14])[0] = rslt.getInt(14);
                break;
             // From column 8 on the column order differs from cursor 0: DvoNroVolu, DoeNroSequ,
             // UndCod and DocNro, then DocDesL1Ti, DvoNroTomb and DvoNroTomo. The caller's buffers
             // must follow this order.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 3);
                ((int[]) buf[3])[0] = rslt.getInt(4);
                ((bool[]) buf[4])[0] = rslt.wasNull(4);
                ((string[]) buf[5])[0] = rslt.getString(5, 3);
                ((DateTime[]) buf[6])[0] = rslt.getGXDate(6);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(7);
                ((int[]) buf[8])[0] = rslt.getInt(8);
                ((short[]) buf[9])[0] = rslt.getShort(9);
                ((short[]) buf[10])[0] = rslt.getShort(10);
                ((int[]) buf[11])[0] = rslt.getInt(11);
                ((string[]) buf[12])[0] = rslt.getString(12, 250);
                ((int[]) buf[13])[0] = rslt.getInt(13);
                ((short[]) buf[14])[0] = rslt.getShort(14);
                break;
       }
    }

    /// <summary>
    /// Binds by position: statement index n takes parms[n-1], cast to the type declared in the
    /// matching prm entry, so callers must build parms in that same order.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                // Text parameters are bound through SetParameterChar; numbers and dates are bound
                // by their own type.
                stmt.SetParameterChar(4, (string)parms[3]);
                stmt.SetParameter(5, (int)parms[4]);
                stmt.SetParameterChar(6, (string)parms[5]);
                stmt.SetParameterChar(7, (string)parms[6]);
                stmt.SetParameter(8, (DateTime)parms[7]);
                stmt.SetParameter(9, (DateTime)parms[8]);
                stmt.SetParameter(10, (DateTime)parms[9]);
                stmt.SetParameter(11, (int)parms[10]);
                break;
             case 1 :
                // Positions 1 to 4 carry the volume key that P014R3 matches exactly.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                stmt.SetParameter(4, (int)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                stmt.SetParameterChar(7, (string)parms[6]);
                stmt.SetParameter(8, (int)parms[7]);
                stmt.SetParameterChar(9, (string)parms[8]);
                stmt.SetParameter(10, (int)parms[9]);
                stmt.SetParameter(11, (int)parms[10]);
                stmt.SetParameterChar(12, (string)parms[11]);
                stmt.SetParameter(13, (DateTime)parms[12]);
                stmt.SetParameter(14, (DateTime)parms[13]);
                stmt.SetParameter(15, (DateTime)parms[14]);
                break;
       }
    }

 }
}
