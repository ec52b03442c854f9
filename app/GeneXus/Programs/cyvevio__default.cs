/*
 * Defines four read statements for the fines and settlements report and moves their parameters and
 * rows by cursor number. getCursors wraps each definition in a ForEachCursor in def order. That
 * number indexes def, the case in getResults and the case in setParameters, so all three and the
 * caller's buffer layout must stay in step. Cursors 0 and 2 can return many rows in key order,
 * while 1 and 3 look up a single key.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of the fines and settlements report: H00JL2 the work records of the transaction
   /// (GST018), H00JL3 one fine with its reader, H00JL4 the settlements of a fine (all units when the
   /// unit is 0), H00JL5 one settlement with its fine and reader.
   /// </summary>
   public class cyvevio__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // One parameter list per cursor gives the name, type and size of each bound value, in
          // placeholder order.
          Object[] prmH00JL2 ;
          prmH00JL2 = new Object[] {
          new Object[] {"AV37TrnCod",GXType.VarChar,100,0}
          } ;
          Object[] prmH00JL3 ;
          prmH00JL3 = new Object[] {
          new Object[] {"AV40CrcNroSeq",GXType.Int32,8,0}
          } ;
          // Example: with unit 5, H00JL4 returns only the settlements whose CrbCodUnid is 5; with
          // 0, the second test in the OR is true for every row.
          Object[] prmH00JL4 ;
          prmH00JL4 = new Object[] {
          new Object[] {"A157CrcNroSeq",GXType.Int32,8,0} ,
          new Object[] {"AV22UndCodBaixa",GXType.Int16,4,0}
          } ;
          // H00JL5 matches on the fine number and the settlement number, the two ordering columns
          // of T0083.
          Object[] prmH00JL5 ;
          prmH00JL5 = new Object[] {
          new Object[] {"AV40CrcNroSeq",GXType.Int32,8,0} ,
          new Object[] {"AV41CrbNroSeq",GXType.Int16,4,0}
          } ;
          // The joins in H00JL3 and H00JL5 are inner, so a fine whose reader row is missing from
          // Emt011 is not returned by either cursor.
          def= new CursorDef[] {
              new CursorDef("H00JL2", "SELECT G01TrnCod, G01DesCont, G01CodChav FROM GST018 WHERE G01TrnCod = :AV37TrnCod ORDER BY G01TrnCod, G01CodChav ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00JL2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00JL3", "SELECT T1.CrcNroSeq, T1.CrcDesHist, T1.CrcDatEmis, T1.CrcCodUnid, T1.UsbCod, T2.UsbNom, T2.UsbTurma, T1.CrcCodOper, T1.CrcTipRece, T1.CrcValBaix, T1.CrcValRece FROM (Abt035 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod) WHERE T1.CrcNroSeq = :AV40CrcNroSeq ORDER BY T1.CrcNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00JL3,1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("H00JL4", "SELECT CrbDscBaix, CrcNroSeq, CrbIndCanc, CrbCodUnid, CrbValDedu, CrbDatBaix, CrbValBaix, CrbCodUsua, CrbNroSeq FROM T0083 WHERE (CrcNroSeq = :A157CrcNroSeq) AND (CrbCodUnid = :AV22UndCodBaixa or :AV22UndCodBaixa = 0) ORDER BY CrcNroSeq, CrbNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00JL4,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("H00JL5", "SELECT T1.CrbDscBaix, T1.CrbNroSeq, T1.CrcNroSeq, T1.CrbIndCanc, T2.CrcDesHist, T2.CrcDatEmis, T2.CrcTipRece, T2.CrcCodUnid, T2.UsbCod, T3.UsbNom, T3.UsbTurma, T2.CrcCodOper, T1.CrbDatBaix, T1.CrbValBaix, T1.CrbValDedu, T1.CrbCodUsua, T2.CrcValBaix, T2.CrcValRece FROM ((T0083 T1 INNER JOIN Abt035 T2 ON T2.CrcNroSeq = T1.CrcNroSeq) INNER JOIN Emt011 T3 ON T3.UsbCod = T2.UsbCod) WHERE T1.CrcNroSeq = :AV40CrcNroSeq and T1.CrbNroSeq = :AV41CrbNroSeq ORDER BY T1.CrcNroSeq, T1.CrbNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00JL5,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Fills the caller's buffers by position: the buffer index follows the select list, and for a
    /// nullable column the next entry holds its wasNull flag, which shifts every later index by
    /// one.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Case 0: transaction code, content and key of each GST018 row, all read as varchar.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((String[]) buf[2])[0] = rslt.getVarchar(3) ;
                return;
             // Case 1: the eleven columns of H00JL3 go into buffers 0 to 10, with no null flags
             // for this cursor.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                ((String[]) buf[4])[0] = rslt.getVarchar(5) ;
                ((String[]) buf[5])[0] = rslt.getVarchar(6) ;
                ((String[]) buf[6])[0] = rslt.getVarchar(7) ;
                ((String[]) buf[7])[0] = rslt.getVarchar(8) ;
                ((short[]) buf[8])[0] = rslt.getShort(9) ;
                ((decimal[]) buf[9])[0] = rslt.getDecimal(10) ;
                ((decimal[]) buf[10])[0] = rslt.getDecimal(11) ;
                return;
             // Case 2: nine columns fill fifteen buffers, because six of them (description, cancel
             // flag, unit, deduction, settled value and user) each add a null flag; the settlement
             // date, column 6, is read with its time.
             case 2 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2) ;
                ((String[]) buf[3])[0] = rslt.getVarchar(3) ;
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((short[]) buf[5])[0] = rslt.getShort(4) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((decimal[]) buf[7])[0] = rslt.getDecimal(5) ;
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[9])[0] = rslt.getGXDateTime(6) ;
                ((decimal[]) buf[10])[0] = rslt.getDecimal(7) ;
                ((bool[]) buf[11])[0] = rslt.wasNull(7);
                ((String[]) buf[12])[0] = rslt.getVarchar(8) ;
                ((bool[]) buf[13])[0] = rslt.wasNull(8);
                ((short[]) buf[14])[0] = rslt.getShort(9) ;
                return;
             // Case 3: eighteen columns fill 23 buffers, with null flags for the description,
             // cancel flag, settled value, deduction and user. The settlement date, column 13, is
             // read with its time, while the fine's issue date, column 6, is read as a date only.
             case 3 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((short[]) buf[2])[0] = rslt.getShort(2) ;
                ((int[]) buf[3])[0] = rslt.getInt(3) ;
                ((String[]) buf[4])[0] = rslt.getVarchar(4) ;
                ((bool[]) buf[5])[0] = rslt.wasNull(4);
                ((String[]) buf[6])[0] = rslt.getVarchar(5) ;
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(6) ;
                ((short[]) buf[8])[0] = rslt.getShort(7) ;
                ((short[]) buf[9])[0] = rslt.getShort(8) ;
                ((String[]) buf[10])[0] = rslt.getVarchar(9) ;
                ((String[]) buf[11])[0] = rslt.getVarchar(10) ;
                ((String[]) buf[12])[0] = rslt.getVarchar(11) ;
                ((String[]) buf[13])[0] = rslt.getVarchar(12) ;
                ((DateTime[]) buf[14])[0] = rslt.getGXDateTime(13) ;
                ((decimal[]) buf[15])[0] = rslt.getDecimal(14) ;
                ((bool[]) buf[16])[0] = rslt.wasNull(14);
                ((decimal[]) buf[17])[0] = rslt.getDecimal(15) ;
                ((bool[]) buf[18])[0] = rslt.wasNull(15);
                ((String[]) buf[19])[0] = rslt.getVarchar(16) ;
                ((bool[]) buf[20])[0] = rslt.wasNull(16);
                ((decimal[]) buf[21])[0] = rslt.getDecimal(17) ;
                ((decimal[]) buf[22])[0] = rslt.getDecimal(18) ;
                return;
       }
    }

    /// <summary>
    /// Binds the values by position; each cast must match the type the caller boxes: a string for
    /// cursor 0, an int for 1, and an int then a short for 2 and 3.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (String)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
       }
    }

 }

}
