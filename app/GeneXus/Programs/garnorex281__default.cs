/*
 * Defines the two statements behind a fines work file: a query that reads settlements of fines
 * joined to their fine and reader, and an insert that writes one work record. getCursors builds
 * the shared definitions on first use and returns them in a fixed order, so index 0 is the query
 * and index 1 the insert, and getResults and setParameters switch on that same index. Query rows
 * are copied into caller-supplied buffers column by column, and the insert takes three strings per
 * call.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// Cursors of the work file of the fines report: P00CX2 the settlements of fines in the period
   /// (settlement date and time, issue date; unit, reader, reader type and kind of fine when given, 0 or
   /// blank taking all) with their fine and reader, P00CX5 writes one work record (GST018) per
   /// settlement under the key of the chosen order.
   /// </summary>
   public class garnorex281__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// These positions are the cursor numbers callers pass to getResults and setParameters, so
      /// swapping the two entries would send insert values to the query.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Static and filled on the first call to cursorDefinitions, so every instance shares the same
    /// two definitions.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00CX2 ;
          // Thirteen parameters, listed in the order their placeholders first appear in the SQL;
          // setParameters binds by this position.
          prmP00CX2 = new Object[] {
          new Object[] {"AV8DatBaixIni",GXType.Date,8,0} ,
          new Object[] {"AV10DatEmisIni",GXType.Date,8,0} ,
          new Object[] {"AV11DatEmisFim",GXType.Date,8,0} ,
          new Object[] {"AV27HorInicialFiltro",GXType.Int16,4,0} ,
          new Object[] {"AV29MinInicial",GXType.Int16,4,0} ,
          new Object[] {"AV26HorFinalFiltro",GXType.Int16,4,0} ,
          new Object[] {"AV28MinFinal",GXType.Int16,4,0} ,
          new Object[] {"AV24UndcodPenalidade",GXType.Int16,4,0} ,
          new Object[] {"AV25UndCodBaixa",GXType.Int16,4,0} ,
          new Object[] {"AV12UsbCod",GXType.VarChar,100,0} ,
          new Object[] {"AV13TiuCod",GXType.VarChar,100,0} ,
          new Object[] {"AV23TipReceita",GXType.Int16,4,0} ,
          new Object[] {"AV9DatBaixFim",GXType.Date,8,0}
          } ;
          Object[] prmP00CX5 ;
          prmP00CX5 = new Object[] {
          new Object[] {"A456G01TrnCod",GXType.VarChar,100,0} ,
          new Object[] {"A454G01CodChav",GXType.VarChar,100,0} ,
          new Object[] {"A455G01DesCont",GXType.VarChar,100,0}
          } ;
          // The time tests turn the settlement time into minutes since midnight and compare it
          // with hour*60+minute of each bound: for 08:30 to 17:45 that is 510 to 1065, so a
          // settlement at 12:10 (730) passes. This window is checked on each day separately,
          // inside the overall settlement range from AV8DatBaixIni to AV9DatBaixFim. A zero unit
          // or kind, or a code whose rtrim IS NULL, switches its test off.
          def= new CursorDef[] {
              new CursorDef("P00CX2", "SELECT T1.CrbNroSeq, T1.CrcNroSeq, T2.CrcCodUnid, T3.TiuCod, T2.CrcTipRece, T1.CrbIndCanc, T2.CrcDatEmis, T1.CrbDatBaix, T1.CrbCodUnid, T3.UsbNomSemA, T2.UsbCod, T3.UsbTurma, T2.CrcNroTomb, T3.UsbNomBair FROM ((T0083 T1 INNER JOIN Abt035 T2 ON T2.CrcNroSeq = T1.CrcNroSeq) INNER JOIN Emt011 T3 ON T3.UsbCod = T2.UsbCod) WHERE (T1.CrbDatBaix >= :AV8DatBaixIni) AND (T2.CrcDatEmis >= :AV10DatEmisIni) AND (T2.CrcDatEmis <= :AV11DatEmisFim) AND (HOUR(T1.CrbDatBaix) * 60 + MINUTE(T1.CrbDatBaix) >= :AV27HorInicialFiltro * 60 + :AV29MinInicial) AND (HOUR(T1.CrbDatBaix) * 60 + MINUTE(T1.CrbDatBaix) <= :AV26HorFinalFiltro * 60 + :AV28MinFinal) AND (T2.CrcCodUnid = :AV24UndcodPenalidade or :AV24UndcodPenalidade = 0) AND (T1.CrbCodUnid = :AV25UndCodBaixa or :AV25UndCodBaixa = 0) AND (T2.UsbCod = :AV12UsbCod or rtrim(:AV12UsbCod) IS NULL) AND (T3.TiuCod = :AV13TiuCod or rtrim(:AV13TiuCod) IS NULL) AND (T2.CrcTipRece = :AV23TipReceita or :AV23TipReceita = 0) AND (T1.CrbDatBaix <= :AV9DatBaixFim) ORDER BY T1.CrbDatBaix, T1.CrcNroSeq, T1.CrbNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CX2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P00CX5", "INSERT INTO GST018(G01TrnCod, G01CodChav, G01DesCont) VALUES(:G01TrnCod, :G01CodChav, :G01DesCont)", GxErrorMask.GX_NOMASK,prmP00CX5)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Only CrbIndCanc and CrbCodUnid get a null flag in the next slot, so slot numbers
             // run ahead of columns: column 7 lands in buf[7], column 10 in buf[11], column 14 in
             // buf[15]. The settlement date keeps its time, while the issue date is read as a date
             // only.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1) ;
                ((int[]) buf[1])[0] = rslt.getInt(2) ;
                ((short[]) buf[2])[0] = rslt.getShort(3) ;
                ((String[]) buf[3])[0] = rslt.getVarchar(4) ;
                ((short[]) buf[4])[0] = rslt.getShort(5) ;
                ((String[]) buf[5])[0] = rslt.getVarchar(6) ;
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((DateTime[]) buf[7])[0] = rslt.getGXDate(7) ;
                ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(8) ;
                ((short[]) buf[9])[0] = rslt.getShort(9) ;
                ((bool[]) buf[10])[0] = rslt.wasNull(9);
                ((String[]) buf[11])[0] = rslt.getVarchar(10) ;
                ((String[]) buf[12])[0] = rslt.getVarchar(11) ;
                ((String[]) buf[13])[0] = rslt.getVarchar(12) ;
                ((int[]) buf[14])[0] = rslt.getInt(13) ;
                ((String[]) buf[15])[0] = rslt.getVarchar(14) ;
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // parms must hold the thirteen values in prmP00CX2 order with these exact types,
             // because each one is cast before it is bound.
             case 0 :
                stmt.SetParameter(1, (DateTime)parms[0]);
                stmt.SetParameter(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (DateTime)parms[2]);
                // Hour and minute are bound separately and combined in SQL, so a minute above 59
                // still shifts the bound: hour 8 with minute 90 gives 570.
                stmt.SetParameter(4, (short)parms[3]);
                stmt.SetParameter(5, (short)parms[4]);
                stmt.SetParameter(6, (short)parms[5]);
                stmt.SetParameter(7, (short)parms[6]);
                // A value of 0 for either unit code disables that unit test.
                stmt.SetParameter(8, (short)parms[7]);
                stmt.SetParameter(9, (short)parms[8]);
                // The reader and reader type tests are skipped when rtrim of the bound value IS
                // NULL in the database.
                stmt.SetParameter(10, (String)parms[9]);
                stmt.SetParameter(11, (String)parms[10]);
                stmt.SetParameter(12, (short)parms[11]);
                stmt.SetParameter(13, (DateTime)parms[12]);
                return;
             // Values follow the GST018 column list: transaction code, key, then content.
             case 1 :
                stmt.SetParameter(1, (String)parms[0]);
                stmt.SetParameter(2, (String)parms[1]);
                stmt.SetParameter(3, (String)parms[2]);
                return;
       }
    }

 }

}
