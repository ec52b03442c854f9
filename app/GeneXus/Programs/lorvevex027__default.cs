/*
 * Defines one query over aqt001, left-joined to Abt022, Emt011 and T0008, ordered by SlcDatSoli
 * and SlcNro. Several filters have a "no filter" value: opcao 'T', a blank CctCod, and 0 for
 * ForCod, UndCod and PedNro. Dates are bounded by a request-date range and an expected-receipt
 * range, and a single LIKE pattern is matched against three name or code columns. getResults
 * copies each row into buffer arrays that the owning procedure registers, and setParameters binds
 * the ten filter values in definition order.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;
   public class lorvevex027__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once on first use and shared by all instances, since it is static.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
	cursorDefinitions();
	return new Cursor[] {
	 new ForEachCursor(def[0])
      };
   }

   private void cursorDefinitions( )
   {
      if ( def == null )
      {
      Object[] prmP01442;
      // Parameter order here is the order setParameters binds, positions 1 to 10.
      prmP01442 = new Object[] {
      new Object[] {"AV15DatIni",GXType.Date,8,0} ,
      new Object[] {"AV62DatRecebimentoPrevistoInic",GXType.Date,8,0} ,
      new Object[] {"AV61DatRecebimentoPrevistoFina",GXType.Date,8,0} ,
      new Object[] {"AV37opcao",GXType.NChar,1,0} ,
      new Object[] {"AV10CctCod",GXType.NChar,8,0} ,
      new Object[] {"AV23ForCod",GXType.Int32,6,0} ,
      new Object[] {"AV59UndCod",GXType.Int16,3,0} ,
      new Object[] {"lV22FiltroSolicitante",GXType.NChar,36,0} ,
      new Object[] {"AV38PedNro",GXType.Int32,6,0} ,
      new Object[] {"AV14DatFim",GXType.Date,8,0}
      };
      // COALESCE turns missing joined names into ''. A blank CctCod turns off its filter where
      // rtrim of blanks gives NULL, as in Oracle.
      def= new CursorDef[] {
          new CursorDef("P01442", "SELECT T4.DocNro, T3.UsbCod, T1.ForCod, T1.SlcCodLeit, T1.SlcDatPreR, T1.SlcIndSitu, T1.SlcNroDocu, T1.SlcDesL1Ti, T1.SlcNomL1Au, T1.CctCod, T1.SlcCodUnid, T1.SlcNomSoli, T2.ForNomComp, T1.SlcNroPedi, T1.SlcNro, T1.SlcDatSoli, COALESCE( T3.UsbNom, '') AS SlcNomLeit, COALESCE( T4.DocDesL1Ti, '') AS SlcDscTitu, T1.SlcQuantid, T1.SlcValUnit FROM (((aqt001 T1 LEFT JOIN Abt022 T2 ON T2.ForCod = T1.ForCod) LEFT JOIN Emt011 T3 ON T3.UsbCod = T1.SlcCodLeit) LEFT JOIN T0008 T4 ON T4.DocNro = T1.SlcNroDocu) WHERE (T1.SlcDatSoli >= :AV15DatIni) AND (T1.SlcDatPreR >= :AV62DatRecebimentoPrevistoInic) AND (T1.SlcDatPreR <= :AV61DatRecebimentoPrevistoFina) AND (T1.SlcIndSitu = :AV37opcao or :AV37opcao = 'T') AND (T1.CctCod = :AV10CctCod or (rtrim(:AV10CctCod) IS NULL)) AND (T1.ForCod = :AV23ForCod or (:AV23ForCod = 0)) AND (T1.SlcCodUnid = :AV59UndCod or (:AV59UndCod = 0)) AND (UPPER(T1.SlcNomSoli) like :lV22FiltroSolicitante or UPPER(COALESCE( T3.UsbNom, '')) like :lV22FiltroSolicitante or UPPER(T1.SlcCodLeit) like :lV22FiltroSolicitante) AND ((:AV38PedNro = 0) or T1.SlcNroPedi = :AV38PedNro) AND (T1.SlcDatSoli <= :AV14DatFim) ORDER BY T1.SlcDatSoli, T1.SlcNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,false, this,prmP01442,100, GxCacheFrequency.OFF,true,false )
         };
      }
   }

   /// <summary>
   /// Reads 20 columns into 25 buffers, because nullable columns are followed by a wasNull flag.
   /// Changing the SELECT list means renumbering every index after it.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Worked mapping: column 3 (ForCod) goes to buf[2] and its null flag to buf[3], column
            // 4 to buf[4] with its flag in buf[5], so buffer indexes drift ahead of column
            // numbers.
            case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((String[]) buf[1])[0] = rslt.getString(2, 14);
               ((int[]) buf[2])[0] = rslt.getInt(3);
               ((bool[]) buf[3])[0] = rslt.wasNull(3);
               ((String[]) buf[4])[0] = rslt.getString(4, 14);
               ((bool[]) buf[5])[0] = rslt.wasNull(4);
               ((DateTime[]) buf[6])[0] = rslt.getGXDate(5);
               ((String[]) buf[7])[0] = rslt.getString(6, 1);
               ((int[]) buf[8])[0] = rslt.getInt(7);
               ((String[]) buf[9])[0] = rslt.getString(8, 250);
               ((String[]) buf[10])[0] = rslt.getString(9, 250);
               ((String[]) buf[11])[0] = rslt.getString(10, 8);
               ((bool[]) buf[12])[0] = rslt.wasNull(10);
               ((short[]) buf[13])[0] = rslt.getShort(11);
               ((String[]) buf[14])[0] = rslt.getString(12, 35);
               ((String[]) buf[15])[0] = rslt.getString(13, 60);
               ((int[]) buf[16])[0] = rslt.getInt(14);
               ((int[]) buf[17])[0] = rslt.getInt(15);
               ((DateTime[]) buf[18])[0] = rslt.getGXDate(16);
               ((String[]) buf[19])[0] = rslt.getString(17, 35);
               ((bool[]) buf[20])[0] = rslt.wasNull(17);
               ((String[]) buf[21])[0] = rslt.getString(18, 250);
               ((bool[]) buf[22])[0] = rslt.wasNull(18);
               ((int[]) buf[23])[0] = rslt.getInt(19);
               ((decimal[]) buf[24])[0] = rslt.getDecimal(20);
               break;
      }
   }

   /// <summary>
   /// Binds each filter value at the position of its name in prmP01442, even though names such as
   /// lV22FiltroSolicitante appear more than once in the SQL.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               // Positions 1–3 are the request start date and the expected-receipt range; the
               // request end date is last, at position 10.
               stmt.SetParameter(1, (DateTime)parms[0]);
               stmt.SetParameter(2, (DateTime)parms[1]);
               stmt.SetParameter(3, (DateTime)parms[2]);
               // The opcao value is a single character; 'T' turns off the status filter.
               stmt.SetParameterChar(4, (String)parms[3]);
               stmt.SetParameterChar(5, (String)parms[4]);
               // 0 for the supplier or the unit code means any value.
               stmt.SetParameter(6, (int)parms[5]);
               stmt.SetParameter(7, (short)parms[6]);
               // The pattern is compared with upper-cased columns, so lowercase letters in it
               // would not match.
               stmt.SetParameterChar(8, (String)parms[7]);
               // 0 means no order-number filter.
               stmt.SetParameter(9, (int)parms[8]);
               stmt.SetParameter(10, (DateTime)parms[9]);
               break;
      }
   }

}

}
