/*
 * Supplies the data store provider with two cursor definitions, the parameter binding for each and
 * the copying of result columns into the caller's buffers. getCursors returns the two cursors as
 * for-each cursors whose positions 0 and 1 are the cursor numbers that setParameters and
 * getResults switch on. P01BB3 takes as its parameter a loan number of the kind P01BB2 returns in
 * its third column.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of the monthly loan statistics: P01BB2 the loans taken in the period with their
   /// reader and reader type, P01BB3 the copies of a loan (all units when the unit is 0) with the
   /// shelf category of each copy.
   /// </summary>
   public class gravasessaosdtacervogeralevolucaomensalemprestimos__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array order fixes the cursor numbers: P01BB2 is 0 and P01BB3 is 1.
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
    /// Static and built lazily, so every instance uses the same definitions after the first call.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01BB2 ;
          prmP01BB2 = new Object[] {
          new Object[] {"AV17ParmDatPeriodoInicial",GXType.Date,8,0} ,
          new Object[] {"AV47DthPeriodoFinal",GXType.DateTime,8,0}
          } ;
          Object[] prmP01BB3 ;
          prmP01BB3 = new Object[] {
          new Object[] {"A364EptNroSequ",GXType.Number,15,0} ,
          new Object[] {"AV9ParmCodUnidade",GXType.Int16,4,0}
          } ;
          // P01BB2 orders by loan date and then loan number, and its inner joins leave out loans
          // whose reader or reader type has no row. P01BB3 joins each lent copy to T0050 on five
          // columns and to abt021 for the category name. Its unit placeholder appears twice under
          // one name, so a unit of 0 returns the copies of every unit.
          def= new CursorDef[] {
              new CursorDef("P01BB2", "SELECT T1.UsbCod, T2.TiuCod, T1.EptNroSequ, T1.EptDatReti, T3.TiuDes, T2.UsbDatNasc, T2.UsbTurma FROM ((Emt012 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod) INNER JOIN Emt010 T3 ON T3.TiuCod = T2.TiuCod) WHERE (T1.EptDatReti >= :AV17ParmDatPeriodoInicial) AND (T1.EptDatReti <= :AV47DthPeriodoFinal) ORDER BY T1.EptDatReti, T1.EptNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BB2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01BB3", "SELECT T1.DocNro, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo, T2.CaeCod, T1.EptNroSequ, T1.UndCod, T1.EpiCodBibU, T3.CaeNom, T1.EpiTipEmpr, T1.EpiNroTomb FROM ((Abt019 T1 INNER JOIN T0050 T2 ON T2.DocNro = T1.DocNro AND T2.UndCod = T1.UndCod AND T2.DoeNroSequ = T1.DoeNroSequ AND T2.DvoNroVolu = T1.DvoNroVolu AND T2.DvoNroTomo = T1.DvoNroTomo) INNER JOIN abt021 T3 ON T3.CaeCod = T2.CaeCod) WHERE (T1.EptNroSequ = :A364EptNroSequ) AND (T1.UndCod = :AV9ParmCodUnidade or :AV9ParmCodUnidade = 0) ORDER BY T1.EptNroSequ, T1.EpiNroTomb ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BB3,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Reader code, reader type code, loan number as a long, loan date, type description,
             // birth date and class fill buf[0] to buf[6] in column order.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((long[]) buf[2])[0] = rslt.getLong(3) ;
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(4) ;
                ((String[]) buf[4])[0] = rslt.getVarchar(5) ;
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(6) ;
                ((String[]) buf[6])[0] = rslt.getVarchar(7) ;
                return;
             // Column 10 fills buf[9] and its null flag fills buf[10], so column 11 lands in
             // buf[11] rather than buf[10]. The buffer list for this cursor therefore holds twelve
             // arrays in exactly this order.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((short[]) buf[1])[0] = rslt.getShort(2) ;
                ((int[]) buf[2])[0] = rslt.getInt(3) ;
                ((short[]) buf[3])[0] = rslt.getShort(4) ;
                ((short[]) buf[4])[0] = rslt.getShort(5) ;
                ((long[]) buf[5])[0] = rslt.getLong(6) ;
                ((short[]) buf[6])[0] = rslt.getShort(7) ;
                ((String[]) buf[7])[0] = rslt.getVarchar(8) ;
                ((String[]) buf[8])[0] = rslt.getVarchar(9) ;
                ((String[]) buf[9])[0] = rslt.getVarchar(10) ;
                ((bool[]) buf[10])[0] = rslt.wasNull(10);
                ((int[]) buf[11])[0] = rslt.getInt(11) ;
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
                stmt.SetParameter(1, (DateTime)parms[0]);
                // The end of the period is bound as a date-time because it carries a time of day;
                // the start stays a plain date.
                stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                return;
             case 1 :
                // The loan number is bound as a long to fit the 15-digit declaration. The unit is
                // bound once and serves both placeholders that share its name.
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
       }
    }

 }

}
