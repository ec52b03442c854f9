/*
 * Defines the SQL and row mapping for five read cursors. Cursor 0 lists loan records by joining
 * Abt019 with Emt012, Emt011, T0008 and T0050, filtered on a unit, a date window and several
 * optional criteria. Cursors 1 to 4 each fetch rows for one key from T0008, T0001, Emt011 and
 * Emt010. getCursors builds the shared definitions once, setParameters binds each cursor's boxed
 * parameters by position, and getResults copies the current row into the caller's buffer slots.
 * The case numbers in both switches are positions in the def array.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
public class arabr136__default : DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Static, so the definitions built on first use are shared by every instance.
   /// </summary>
   private static CursorDef[] def;
   public ICursor[] getCursors( )
   {
      // Must run first, because def is null until it has been called.
      cursorDefinitions();
      // The array index is the cursor number: index 0 wraps P012N2 and index 4 wraps P012N6. These
      // match the case labels in getResults and setParameters.
      return new Cursor[] {
       new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) ,new ForEachCursor(def[3]) ,new ForEachCursor(def[4]) };
   }

   private void cursorDefinitions( )
   {
      // Only the first call builds the definitions; later calls reuse them.
      if ( def == null )
      {
         // The date window on EpiDatReti is inclusive at both ends. AV38DthIni is bound second,
         // and AV37DthFim is bound last, as parameter 24.
         Object[] prmP012N2;
         // The 24 entries are in the order setParameters binds them. Each name appears once here,
         // even though the P012N2 SQL uses some twice, such as :AV48IndDevolv, :AV58LtrNroSele and
         // :AV90SltNroSele.
         prmP012N2 = new Object[] {
         new Object[] {"AV100UndCod",GXType.Int16,3,0} ,
         new Object[] {"AV38DthIni",GXType.DateTime,10,5} ,
         new Object[] {"AV48IndDevolv",GXType.NVarChar,1,0} ,
         new Object[] {"AV133IndDevolvidoEmAtraso",GXType.NVarChar,1,0} ,
         new Object[] {"AV58LtrNroSele",GXType.Int32,5,0} ,
         new Object[] {"AV90SltNroSele",GXType.Int16,4,0} ,
         new Object[] {"AV134ParmCodLocalizacao",GXType.Int16,3,0} ,
         new Object[] {"AV95TipMovimento",GXType.NVarChar,1,0} ,
         new Object[] {"AV50IndTodosClassificacao",GXType.NVarChar,1,0} ,
         new Object[] {"AV28DocCodAssuntoIni1",GXType.NVarChar,25,0} ,
         new Object[] {"AV21DocCodAssuntoFim1",GXType.NVarChar,25,0} ,
         new Object[] {"AV29DocCodAssuntoIni2",GXType.NVarChar,25,0} ,
         new Object[] {"AV22DocCodAssuntoFim2",GXType.NVarChar,25,0} ,
         new Object[] {"AV30DocCodAssuntoIni3",GXType.NVarChar,25,0} ,
         new Object[] {"AV23DocCodAssuntoFim3",GXType.NVarChar,25,0} ,
         new Object[] {"AV31DocCodAssuntoIni4",GXType.NVarChar,25,0} ,
         new Object[] {"AV24DocCodAssuntoFim4",GXType.NVarChar,25,0} ,
         new Object[] {"AV32DocCodAssuntoIni5",GXType.NVarChar,25,0} ,
         new Object[] {"AV25DocCodAssuntoFim5",GXType.NVarChar,25,0} ,
         new Object[] {"AV33DocCodAssuntoIni6",GXType.NVarChar,25,0} ,
         new Object[] {"AV26DocCodAssuntoFim6",GXType.NVarChar,25,0} ,
         new Object[] {"AV34DocCodAssuntoIni7",GXType.NVarChar,25,0} ,
         new Object[] {"AV27DocCodAssuntoFim7",GXType.NVarChar,25,0} ,
         new Object[] {"AV37DthFim",GXType.DateTime,10,5}
         } ;
         // Used by P012N3, which re-checks a single document number against the same seven
         // classification ranges as cursor 0.
         Object[] prmP012N3;
         // After the document number come the classification flag and the range pairs, in the same
         // order as in prmP012N2.
         prmP012N3 = new Object[] {
         new Object[] {"AV35DocNroAux",GXType.Int32,6,0} ,
         new Object[] {"AV50IndTodosClassificacao",GXType.NVarChar,1,0} ,
         new Object[] {"AV28DocCodAssuntoIni1",GXType.NVarChar,25,0} ,
         new Object[] {"AV21DocCodAssuntoFim1",GXType.NVarChar,25,0} ,
         new Object[] {"AV29DocCodAssuntoIni2",GXType.NVarChar,25,0} ,
         new Object[] {"AV22DocCodAssuntoFim2",GXType.NVarChar,25,0} ,
         new Object[] {"AV30DocCodAssuntoIni3",GXType.NVarChar,25,0} ,
         new Object[] {"AV23DocCodAssuntoFim3",GXType.NVarChar,25,0} ,
         new Object[] {"AV31DocCodAssuntoIni4",GXType.NVarChar,25,0} ,
         new Object[] {"AV24DocCodAssuntoFim4",GXType.NVarChar,25,0} ,
         new Object[] {"AV32DocCodAssuntoIni5",GXType.NVarChar,25,0} ,
         new Object[] {"AV25DocCodAssuntoFim5",GXType.NVarChar,25,0} ,
         new Object[] {"AV33DocCodAssuntoIni6",GXType.NVarChar,25,0} ,
         new Object[] {"AV26DocCodAssuntoFim6",GXType.NVarChar,25,0} ,
         new Object[] {"AV34DocCodAssuntoIni7",GXType.NVarChar,25,0} ,
         new Object[] {"AV27DocCodAssuntoFim7",GXType.NVarChar,25,0}
         } ;
         // P012N4 and P012N6 each take one 3-character code and return that code with its
         // description.
         Object[] prmP012N4;
         prmP012N4 = new Object[] {
         new Object[] {"AV93TidCodAux",GXType.NVarChar,3,0}
         } ;
         // Used by P012N5, which reads one borrower only if that row passes the same LtrNro and
         // SltNro filters as cursor 0.
         Object[] prmP012N5;
         // The two selection numbers keep the same types as in prmP012N2, Int32 and Int16.
         prmP012N5 = new Object[] {
         new Object[] {"AV101UsbCodAux",GXType.NVarChar,14,0} ,
         new Object[] {"AV58LtrNroSele",GXType.Int32,5,0} ,
         new Object[] {"AV90SltNroSele",GXType.Int16,4,0}
         } ;
         Object[] prmP012N6;
         prmP012N6 = new Object[] {
         new Object[] {"AV98TiuCodAux",GXType.NVarChar,3,0}
         } ;
         // Filters are switched off by parameter values, not by changing the SQL: an OR with a
         // constant test makes the clause true for every row. With AV58LtrNroSele = 0, (0 = 0 or
         // T3.LtrNro = 0) holds for all rows; with 7, only LtrNro 7 remains. The same applies to
         // 'T' in AV48 and AV95, 0 in AV90 and AV134, and 'N' in AV133, which otherwise keeps rows
         // with EpiDatDevE after EpiDatDevP. It also applies to 'S' in AV50, which otherwise keeps
         // DocCodAssu inside any of seven inclusive ranges.
         def= new CursorDef[] {
             new CursorDef("P012N2", " SELECT T1.EptNroSequ, T2.UsbCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo, T1.EpiIndDevo, T1.EpiDatDevE, T5.LocCod, T1.EpiTipEmpr, T1.EpiDatReti, T1.UndCod, T1.EpiDatDevP, T1.DocNro, T4.TidCod, T1.EpiCodBibU, T3.TiuCod, T3.UsbTurma, T3.LtrNro, T3.SltNro, T4.DocCodAssu, T2.EptHorReti, T3.UsbDatNasc, T1.EpiNroTomb FROM ((((Abt019 T1 INNER JOIN Emt012 T2 ON T2.EptNroSequ = T1.EptNroSequ) INNER JOIN Emt011 T3 ON T3.UsbCod = T2.UsbCod) INNER JOIN T0008 T4 ON T4.DocNro = T1.DocNro) INNER JOIN T0050 T5 ON T5.DocNro = T1.DocNro AND T5.UndCod = T1.UndCod AND T5.DoeNroSequ = T1.DoeNroSequ AND T5.DvoNroVolu = T1.DvoNroVolu AND T5.DvoNroTomo = T1.DvoNroTomo) WHERE (T1.UndCod = :AV100UndCod and T1.EpiDatReti >= :AV38DthIni) AND (T1.EpiIndDevo = :AV48IndDevolv or :AV48IndDevolv = 'T') AND (:AV133IndDevolvidoEmAtraso = 'N' or T1.EpiDatDevE > T1.EpiDatDevP) AND ((:AV58LtrNroSele = 0) or T3.LtrNro = :AV58LtrNroSele) AND ((:AV90SltNroSele = 0) or T3.SltNro = :AV90SltNroSele) AND ((:AV134ParmCodLocalizacao = 0) or T5.LocCod = :AV134ParmCodLocalizacao) AND (:AV95TipMovimento = 'T' or T1.EpiTipEmpr = :AV95TipMovimento) AND (:AV50IndTodosClassificacao = 'S' or ( T4.DocCodAssu >= :AV28DocCodAssuntoIni1 and T4.DocCodAssu <= :AV21DocCodAssuntoFim1) or ( T4.DocCodAssu >= :AV29DocCodAssuntoIni2 and T4.DocCodAssu <= :AV22DocCodAssuntoFim2) or ( T4.DocCodAssu >= :AV30DocCodAssuntoIni3 and T4.DocCodAssu <= :AV23DocCodAssuntoFim3) or ( T4.DocCodAssu >= :AV31DocCodAssuntoIni4 and T4.DocCodAssu <= :AV24DocCodAssuntoFim4) or ( T4.DocCodAssu >= :AV32DocCodAssuntoIni5 and T4.DocCodAssu <= :AV25DocCodAssuntoFim5) or ( T4.DocCodAssu >= :AV33DocCodAssuntoIni6 and T4.DocCodAssu <= :AV26DocCodAssuntoFim6) or ( T4.DocCodAssu >= :AV34DocCodAssuntoIni7 and T4.DocCodAssu <= :AV27DocCodAssuntoFim7)) AND (T1.EpiDatReti  <= :AV37DthFim) ORDER BY T1.UndCod, T1.EpiDatReti, T1.EpiNroTomb", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012N2,100, GxCacheFrequency.OFF ,true,false )
            ,new CursorDef("P012N3", "SELECT DocCodAssu, DocNro, DocDesL1Ti FROM T0008 WHERE (DocNro = :AV35DocNroAux) AND (:AV50IndTodosClassificacao = 'S' or ( DocCodAssu >= :AV28DocCodAssuntoIni1 and DocCodAssu <= :AV21DocCodAssuntoFim1) or ( DocCodAssu >= :AV29DocCodAssuntoIni2 and DocCodAssu <= :AV22DocCodAssuntoFim2) or ( DocCodAssu >= :AV30DocCodAssuntoIni3 and DocCodAssu <= :AV23DocCodAssuntoFim3) or ( DocCodAssu >= :AV31DocCodAssuntoIni4 and DocCodAssu <= :AV24DocCodAssuntoFim4) or ( DocCodAssu >= :AV32DocCodAssuntoIni5 and DocCodAssu <= :AV25DocCodAssuntoFim5) or ( DocCodAssu >= :AV33DocCodAssuntoIni6 and DocCodAssu <= :AV26DocCodAssuntoFim6) or ( DocCodAssu >= :AV34DocCodAssuntoIni7 and DocCodAssu <= :AV27DocCodAssuntoFim7)) ORDER BY DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012N3,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P012N4", "SELECT TidCod, TidDes FROM T0001 WHERE TidCod = :AV93TidCodAux ORDER BY TidCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012N4,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P012N5", "SELECT LtrNro, SltNro, UsbCod, UsbNom FROM Emt011 WHERE (UsbCod = :AV101UsbCodAux) AND ((:AV58LtrNroSele = 0) or LtrNro = :AV58LtrNroSele) AND ((:AV90SltNroSele = 0) or SltNro = :AV90SltNroSele) ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012N5,1, GxCacheFrequency.OFF ,true,true )
            ,new CursorDef("P012N6", "SELECT TiuCod, TiuDes FROM Emt010 WHERE TiuCod = :AV98TiuCodAux ORDER BY TiuCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP012N6,1, GxCacheFrequency.OFF ,true,true )
         };
      }
   }

   /// <summary>
   /// Writes only slot 0 of each buffer, so the buffers hold one row at a time. The caller's array
   /// must follow exactly the order and element types below, or the casts throw
   /// InvalidCastException.
   /// </summary>
   public void getResults( int cursor ,
                           IFieldGetter rslt ,
                           Object[] buf )
   {
      switch ( cursor )
      {
            // Null flags take extra slots, so column and buffer indices drift apart. Columns 1 to
            // 9 go to buf[0] to buf[8], and buf[9] holds the wasNull flag for column 9. Columns 10
            // to 18 then go to buf[10] to buf[18], and after the flags at buf[19] and buf[21],
            // column 23 lands in buf[25]. Column 22 is read as a date, while the other date
            // columns are read as date-times.
            case 0 :
               ((long[]) buf[0])[0] = rslt.getLong(1);
               ((string[]) buf[1])[0] = rslt.getString(2, 14);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((int[]) buf[3])[0] = rslt.getInt(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((string[]) buf[5])[0] = rslt.getString(6, 1);
               ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
               ((short[]) buf[7])[0] = rslt.getShort(8);
               ((string[]) buf[8])[0] = rslt.getString(9, 1);
               ((bool[]) buf[9])[0] = rslt.wasNull(9);
               ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(10);
               ((short[]) buf[11])[0] = rslt.getShort(11);
               ((DateTime[]) buf[12])[0] = rslt.getGXDateTime(12);
               ((int[]) buf[13])[0] = rslt.getInt(13);
               ((string[]) buf[14])[0] = rslt.getString(14, 3);
               ((string[]) buf[15])[0] = rslt.getString(15, 14);
               ((string[]) buf[16])[0] = rslt.getString(16, 3);
               ((string[]) buf[17])[0] = rslt.getString(17, 20);
               ((int[]) buf[18])[0] = rslt.getInt(18);
               ((bool[]) buf[19])[0] = rslt.wasNull(18);
               ((short[]) buf[20])[0] = rslt.getShort(19);
               ((bool[]) buf[21])[0] = rslt.wasNull(19);
               ((string[]) buf[22])[0] = rslt.getString(20, 25);
               ((string[]) buf[23])[0] = rslt.getString(21, 8);
               ((DateTime[]) buf[24])[0] = rslt.getGXDate(22);
               ((int[]) buf[25])[0] = rslt.getInt(23);
               break;
            // The description is read up to 250 characters.
            case 1 :
               ((string[]) buf[0])[0] = rslt.getString(1, 25);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((string[]) buf[2])[0] = rslt.getString(3, 250);
               break;
            case 2 :
               ((string[]) buf[0])[0] = rslt.getString(1, 3);
               ((string[]) buf[1])[0] = rslt.getString(2, 50);
               break;
            // Both selection numbers carry null flags, so a stored null can be told apart from the
            // value getInt or getShort returned for it.
            case 3 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((short[]) buf[2])[0] = rslt.getShort(2);
               ((bool[]) buf[3])[0] = rslt.wasNull(2);
               ((string[]) buf[4])[0] = rslt.getString(3, 14);
               ((string[]) buf[5])[0] = rslt.getString(4, 80);
               break;
            case 4 :
               ((string[]) buf[0])[0] = rslt.getString(1, 3);
               ((string[]) buf[1])[0] = rslt.getString(2, 30);
               break;
      }
   }

   /// <summary>
   /// Binds 1-based positions from the 0-based parms array. Each cast unboxes, so parms must hold
   /// exactly these types, for example a short in parms[0] for cursor 0, or the cast throws
   /// InvalidCastException.
   /// </summary>
   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            case 0 :
               // The unit code, declared Int16 in prmP012N2.
               stmt.SetParameter(1, (short)parms[0]);
               stmt.SetParameterDatetime(2, (DateTime)parms[1]);
               stmt.SetParameterChar(3, (string)parms[2]);
               stmt.SetParameterChar(4, (string)parms[3]);
               // AV58LtrNroSele is unboxed as an int, while the next two are shorts, matching
               // their declared Int32 and Int16 types.
               stmt.SetParameter(5, (int)parms[4]);
               stmt.SetParameter(6, (short)parms[5]);
               stmt.SetParameter(7, (short)parms[6]);
               stmt.SetParameterChar(8, (string)parms[7]);
               stmt.SetParameterChar(9, (string)parms[8]);
               // Parameters 10 to 23 are the seven classification ranges, with start and end of
               // each pair alternating.
               stmt.SetParameterChar(10, (string)parms[9]);
               stmt.SetParameterChar(11, (string)parms[10]);
               stmt.SetParameterChar(12, (string)parms[11]);
               stmt.SetParameterChar(13, (string)parms[12]);
               stmt.SetParameterChar(14, (string)parms[13]);
               stmt.SetParameterChar(15, (string)parms[14]);
               stmt.SetParameterChar(16, (string)parms[15]);
               stmt.SetParameterChar(17, (string)parms[16]);
               stmt.SetParameterChar(18, (string)parms[17]);
               stmt.SetParameterChar(19, (string)parms[18]);
               stmt.SetParameterChar(20, (string)parms[19]);
               stmt.SetParameterChar(21, (string)parms[20]);
               stmt.SetParameterChar(22, (string)parms[21]);
               stmt.SetParameterChar(23, (string)parms[22]);
               // End of the date window; parameter 2 is its start.
               stmt.SetParameterDatetime(24, (DateTime)parms[23]);
               break;
            case 1 :
               // The document number comes first. Then the flag and seven ranges that were cursor
               // 0's parameters 9 to 23 follow as positions 2 to 16.
               stmt.SetParameter(1, (int)parms[0]);
               stmt.SetParameterChar(2, (string)parms[1]);
               stmt.SetParameterChar(3, (string)parms[2]);
               stmt.SetParameterChar(4, (string)parms[3]);
               stmt.SetParameterChar(5, (string)parms[4]);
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
               break;
            case 2 :
               stmt.SetParameterChar(1, (string)parms[0]);
               break;
            case 3 :
               // Borrower code, then the two selection numbers; a zero in either one disables that
               // filter in P012N5.
               stmt.SetParameterChar(1, (string)parms[0]);
               stmt.SetParameter(2, (int)parms[1]);
               stmt.SetParameter(3, (short)parms[2]);
               break;
            case 4 :
               stmt.SetParameterChar(1, (string)parms[0]);
               break;
      }
   }

}
}
