/*
 * Declares the two SQL cursors used for the loan summary and moves data between them and the
 * caller's buffers. getCursors first builds the shared static definitions, then wraps them.
 * setParameters binds the caller's values in each statement's placeholder order, and getResults
 * copies each fetched row into typed one-element arrays. Cursor numbers 0 and 1 are both the
 * positions in def and the switch cases in both methods. The second cursor's first parameter is a
 * loan number of the kind the first cursor returns in its third column.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of the loan summary statistics: P01BE2 the loans taken in the period with their reader
   /// and reader type, P01BE3 the copies of a loan (all units when the unit is 0) with the language
   /// and subject class of the document.
   /// </summary>
   public class gravasessaosdtresumodosemprestimos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Filling def here ensures def[0] and def[1] exist before the cursors wrap them; because
         // def is static, every instance shares one set of definitions.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Later calls find def already set and reuse the same definitions.
       if ( def == null )
       {
          Object[] prmP01BE2 ;
          prmP01BE2 = new Object[] {
          new Object[] {"AV20ParmDatPeriodoInicial",GXType.Date,8,0} ,
          new Object[] {"AV37DthPeriodoFinal",GXType.DateTime,8,0}
          } ;
          Object[] prmP01BE3 ;
          prmP01BE3 = new Object[] {
          new Object[] {"A61EptNroSequ",GXType.Number,15,0} ,
          new Object[] {"AV18ParmCodUnidade",GXType.Int16,4,0}
          } ;
          // Loans are kept when their withdrawal date lies between the two bounds, both inclusive,
          // ordered by that date and then by loan number. In the copy query the LEFT JOIN keeps a
          // copy whose document has no matching language row, and IdiDes is then null.
          def= new CursorDef[] {
              new CursorDef("P01BE2", "SELECT T1.UsbCod, T2.TiuCod, T1.EptNroSequ, T1.EptDatReti, T3.TiuDes, T2.UsbDatNasc, T2.UsbTurma FROM ((Emt012 T1 INNER JOIN Emt011 T2 ON T2.UsbCod = T1.UsbCod) INNER JOIN Emt010 T3 ON T3.TiuCod = T2.TiuCod) WHERE (T1.EptDatReti >= :AV20ParmDatPeriodoInicial) AND (T1.EptDatReti <= :AV37DthPeriodoFinal) ORDER BY T1.EptDatReti, T1.EptNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BE2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P01BE3", "SELECT T1.DocNro, T2.IdiCod, T1.EptNroSequ, T1.UndCod, T1.EpiCodBibU, T2.DocCodAssu, T3.IdiDes, T1.EpiNroTomb FROM ((Abt019 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) LEFT JOIN T0002 T3 ON T3.IdiCod = T2.IdiCod) WHERE (T1.EptNroSequ = :A61EptNroSequ) AND (T1.UndCod = :AV18ParmCodUnidade or :AV18ParmCodUnidade = 0) ORDER BY T1.EptNroSequ, T1.EpiNroTomb ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01BE3,100, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Buffer slots follow the SELECT column order one to one, because no column of this
             // cursor is checked for null.
             case 0 :
                ((String[]) buf[0])[0] = rslt.getVarchar(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((long[]) buf[2])[0] = rslt.getLong(3) ;
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(4) ;
                ((String[]) buf[4])[0] = rslt.getVarchar(5) ;
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(6) ;
                ((String[]) buf[6])[0] = rslt.getVarchar(7) ;
                return;
             // Only the language code gets a null flag, placed right after it in buf[2]. This
             // shifts every later column by one slot, so column n from 3 on lands in buf[n]; for
             // example, column 8 goes to buf[8].
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1) ;
                ((String[]) buf[1])[0] = rslt.getVarchar(2) ;
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((long[]) buf[3])[0] = rslt.getLong(3) ;
                ((short[]) buf[4])[0] = rslt.getShort(4) ;
                ((String[]) buf[5])[0] = rslt.getVarchar(5) ;
                ((String[]) buf[6])[0] = rslt.getVarchar(6) ;
                ((String[]) buf[7])[0] = rslt.getVarchar(7) ;
                ((int[]) buf[8])[0] = rslt.getInt(8) ;
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // The start is bound as a plain date and the end as a date-time, so the end bound
             // keeps its time part when compared with EptDatReti.
             case 0 :
                stmt.SetParameter(1, (DateTime)parms[0]);
                stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                return;
             // The unboxing casts need parms[0] to be a boxed long and parms[1] a boxed short; any
             // other boxed type throws InvalidCastException.
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                return;
       }
    }

 }

}
