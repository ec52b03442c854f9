/*
 * Defines one forward-only SQL cursor that reads volume rows joined with their document, category,
 * location, acquisition and volume-detail tables, filtered by an inclusive tombo-number range,
 * optional codes and a situation mode, and ordered by tombo number then unit. getCursors builds
 * the shared definition on first use, setParameters binds fifteen values in the order the
 * definition declares them, and getResults copies each fetched row into caller-supplied
 * single-element arrays. Only cursor index 0 is handled; any other index does nothing.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public class gravaarquivotextocomrelacaodetombos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance; stays null until the first getCursors call fills it and is
      /// reused afterwards.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         // Must run before def[0] is read, or the first call would dereference a null array.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // Builds the definition only once; later calls keep the existing array.
         if ( def == null )
         {
            Object[] prmP01UP2;
            // Each entry is name, type, length and decimals; the order here must match the
            // positions 1 to 15 bound in setParameters.
            prmP01UP2 = new Object[] {
            new Object[] {"AV24NrTomboIni",GXType.Int32,9,0} ,
            new Object[] {"AV36UndCodPadr",GXType.Int16,3,0} ,
            new Object[] {"AV8CodLocal",GXType.Int16,3,0} ,
            new Object[] {"AV31TidCod",GXType.Char,3,0} ,
            new Object[] {"AV27ParmCodClassificacaoInicia",GXType.Char,20,0} ,
            new Object[] {"AV26ParmCodClassificacaoFinal",GXType.Char,20,0} ,
            new Object[] {"AV48ParmTipSuporte",GXType.Int16,4,0} ,
            new Object[] {"AV18ForCod",GXType.Int32,6,0} ,
            new Object[] {"AV34TpaCod",GXType.Char,3,0} ,
            new Object[] {"AV25ParmCodCategoriaEmprestimo",GXType.Int16,3,0} ,
            new Object[] {"AV21IndSituacaoTombos",GXType.Char,8,0} ,
            new Object[] {"AV11DatIniPeriodo",GXType.Date,8,0} ,
            new Object[] {"AV10DatFimPeriodo",GXType.Date,8,0} ,
            new Object[] {"AV9DataNula",GXType.Date,8,0} ,
            new Object[] {"AV23NrTomboFim",GXType.Int32,9,0}
            };
            // A zero numeric code or a code whose rtrim is NULL turns its filter off, so
            // AV8CodLocal = 0 matches every location. The tombo range is inclusive: 100 and 200
            // keep tombos 100 through 200. ATIVOS needs an effective date in the period and a
            // baixa date equal to AV9DataNula; BAIXADOS needs a baixa date in the period; AMBOS
            // checks only the effective date; NAO-DIVU ignores dates and needs DvoIndDivu = 'N'.
            // Any other situation value matches no row.
            def= new CursorDef[] {
                new CursorDef("P01UP2", " SELECT T1.DvoDesVolu, T1.LocCod, T4.DocCodAssu, T1.SupNroSequ, T6.ForCod, T6.TpaCod, T1.CaeCod, T1.DvoIndDivu, T4.TidCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo, T8.DitNroVolu, T8.DitNroTomo, T8.DitValExte, T8.DitAnoEdic, T8.DitNroEdic, T5.TidIndModo, T4.DocAnoEdic, T2.CaeNom, T3.LocNom, T1.DvoDatCada, T1.DvoDatEfet, T7.TpaDsc, T1.DvoDatbaix, T1.DvoDesMoti, T1.DvoNroPatr, T1.UndCod, T1.DvoNroTomb, T1.DocNro FROM (((((((T0050 T1 INNER JOIN abt021 T2 ON T2.CaeCod = T1.CaeCod) INNER JOIN T0052 T3 ON T3.UndCod = T1.UndCod AND T3.LocCod = T1.LocCod) INNER JOIN T0008 T4 ON T4.DocNro = T1.DocNro) INNER JOIN T0001 T5 ON T5.TidCod = T4.TidCod) INNER JOIN T0049 T6 ON T6.DocNro = T1.DocNro AND T6.UndCod = T1.UndCod AND T6.DoeNroSequ = T1.DoeNroSequ) INNER JOIN T0006 T7 ON T7.TpaCod = T6.TpaCod) INNER JOIN T0060 T8 ON T8.DocNro = T1.DocNro AND T8.DvoNroVolu = T1.DvoNroVolu) WHERE (T1.DvoNroTomb >= :AV24NrTomboIni) AND (T1.UndCod = :AV36UndCodPadr or (:AV36UndCodPadr = 0)) AND (T1.LocCod = :AV8CodLocal or (:AV8CodLocal = 0)) AND (T4.TidCod = :AV31TidCod or (rtrim(:AV31TidCod) IS NULL)) AND (T4.DocCodAssu >= :AV27ParmCodClassificacaoInicia) AND (T4.DocCodAssu <= :AV26ParmCodClassificacaoFinal) AND ((:AV48ParmTipSuporte = 0) or T1.SupNroSequ = :AV48ParmTipSuporte) AND ((:AV18ForCod = 0) or T6.ForCod = :AV18ForCod) AND ((rtrim(:AV34TpaCod) IS NULL) or T6.TpaCod = :AV34TpaCod) AND ((:AV25ParmCodCategoriaEmprestimo = 0) or T1.CaeCod = :AV25ParmCodCategoriaEmprestimo) AND (( :AV21IndSituacaoTombos = 'ATIVOS' and T1.DvoDatEfet >= :AV11DatIniPeriodo and T1.DvoDatEfet <= :AV10DatFimPeriodo and T1.DvoDatbaix = :AV9DataNula) or ( :AV21IndSituacaoTombos = 'BAIXADOS' and T1.DvoDatbaix >= :AV11DatIniPeriodo and T1.DvoDatbaix <= :AV10DatFimPeriodo) or ( :AV21IndSituacaoTombos = 'AMBOS' and T1.DvoDatEfet  >= :AV11DatIniPeriodo and T1.DvoDatEfet <= :AV10DatFimPeriodo) or ( :AV21IndSituacaoTombos = 'NAO-DIVU' and T1.DvoIndDivu = 'N')) AND (T1.DvoNroTomb <= :AV23NrTomboFim) ORDER BY T1.DvoNroTomb, T1.UndCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01UP2,100, GxCacheFrequency.OFF ,true,false )
             };
         }
      }

      /// <summary>
      /// Buffer slots run ahead of column numbers, because a null flag follows columns 4, 5, 24 and
      /// 27. Column 5 goes to buf[5] with its flag in buf[6], so column 6 lands in buf[7] and
      /// column 30 in buf[33]. Each wasNull call comes right after its getter, since it reports on
      /// the value just read.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getLongVarchar(1) ;
                  ((short[]) buf[1])[0] = rslt.getShort(2) ;
                  ((String[]) buf[2])[0] = rslt.getString(3, 25) ;
                  ((short[]) buf[3])[0] = rslt.getShort(4) ;
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((int[]) buf[5])[0] = rslt.getInt(5) ;
                  ((bool[]) buf[6])[0] = rslt.wasNull(5);
                  ((String[]) buf[7])[0] = rslt.getString(6, 3) ;
                  ((short[]) buf[8])[0] = rslt.getShort(7) ;
                  ((String[]) buf[9])[0] = rslt.getString(8, 1) ;
                  ((String[]) buf[10])[0] = rslt.getString(9, 3) ;
                  ((short[]) buf[11])[0] = rslt.getShort(10) ;
                  ((int[]) buf[12])[0] = rslt.getInt(11) ;
                  ((short[]) buf[13])[0] = rslt.getShort(12) ;
                  ((String[]) buf[14])[0] = rslt.getString(13, 5) ;
                  ((String[]) buf[15])[0] = rslt.getString(14, 3) ;
                  ((String[]) buf[16])[0] = rslt.getString(15, 20) ;
                  ((String[]) buf[17])[0] = rslt.getString(16, 5) ;
                  ((String[]) buf[18])[0] = rslt.getString(17, 12) ;
                  ((String[]) buf[19])[0] = rslt.getString(18, 1) ;
                  ((short[]) buf[20])[0] = rslt.getShort(19) ;
                  ((String[]) buf[21])[0] = rslt.getString(20, 30) ;
                  ((String[]) buf[22])[0] = rslt.getString(21, 45) ;
                  ((DateTime[]) buf[23])[0] = rslt.getGXDate(22) ;
                  ((DateTime[]) buf[24])[0] = rslt.getGXDate(23) ;
                  ((String[]) buf[25])[0] = rslt.getString(24, 25) ;
                  ((bool[]) buf[26])[0] = rslt.wasNull(24);
                  ((DateTime[]) buf[27])[0] = rslt.getGXDate(25) ;
                  ((String[]) buf[28])[0] = rslt.getString(26, 25) ;
                  ((String[]) buf[29])[0] = rslt.getString(27, 12) ;
                  ((bool[]) buf[30])[0] = rslt.wasNull(27);
                  ((short[]) buf[31])[0] = rslt.getShort(28) ;
                  ((int[]) buf[32])[0] = rslt.getInt(29) ;
                  ((int[]) buf[33])[0] = rslt.getInt(30) ;
                  // Any cursor index other than 0 leaves buf unchanged.
                  return;
         }
      }

      /// <summary>
      /// parms[0] through parms[14] go to statement positions 1 through 15. Each cast unboxes, so a
      /// value boxed as a different type, such as an int where a short is expected, throws
      /// InvalidCastException.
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
                  // Codes bound as char; a blank value disables that filter in the query.
                  stmt.SetParameterChar(4, (string)parms[3]);
                  stmt.SetParameterChar(5, (string)parms[4]);
                  stmt.SetParameterChar(6, (string)parms[5]);
                  stmt.SetParameter(7, (short)parms[6]);
                  stmt.SetParameter(8, (int)parms[7]);
                  stmt.SetParameterChar(9, (string)parms[8]);
                  stmt.SetParameter(10, (short)parms[9]);
                  stmt.SetParameterChar(11, (string)parms[10]);
                  // Positions 12 and 13 bound the period in every situation mode except NAO-DIVU;
                  // position 14 is used only by ATIVOS.
                  stmt.SetParameter(12, (DateTime)parms[11]);
                  stmt.SetParameter(13, (DateTime)parms[12]);
                  stmt.SetParameter(14, (DateTime)parms[13]);
                  // The upper tombo bound is the last parameter, although the query reads it at
                  // the end of the WHERE clause.
                  stmt.SetParameter(15, (int)parms[14]);
                  return;
         }
      }

   }

}
