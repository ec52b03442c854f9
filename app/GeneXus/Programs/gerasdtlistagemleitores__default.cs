/*
 * Defines the two SQL cursors used for a reader listing and maps their parameters and result
 * columns. Cursor 0 selects rows from Emt011 using optional filters and inclusive date ranges.
 * Cursor 1 selects, for one reader code, the history rows in GST019 that record an "INS" insertion
 * by a given operator. The position of each definition in def is the cursor number used by
 * getResults and setParameters.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class gerasdtlistagemleitores__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built on first use by cursorDefinitions and shared by all instances afterwards.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01JP2;
          // These entries are positional and must stay in the same order as the SetParameter calls
          // in setParameters case 0.
          prmP01JP2 = new Object[] {
          new Object[] {"@AV8TiuCodSele",SqlDbType.Char,3,0} ,
          new Object[] {"@AV9UndCodSele",SqlDbType.SmallInt,3,0} ,
          new Object[] {"@AV10LtrNroSele",SqlDbType.Int,5,0} ,
          new Object[] {"@AV90ParmDatInicialCadastro",SqlDbType.DateTime,8,0} ,
          new Object[] {"@AV88ParmDatFinalCadastro",SqlDbType.DateTime,8,0} ,
          new Object[] {"@AV89ParmDatInicialAtualizacao",SqlDbType.DateTime,8,0} ,
          new Object[] {"@AV87ParmDatFinalAtualizacao",SqlDbType.DateTime,8,0} ,
          new Object[] {"@AV16TipAbrangencia",SqlDbType.Char,5,0}
          };
          Object[] prmP01JP3;
          prmP01JP3 = new Object[] {
          new Object[] {"@UsbCod",SqlDbType.Char,14,0} ,
          new Object[] {"@AV91ParmCodOperadorResponsavel",SqlDbType.Char,6,0}
          };
          // In P01JP2, a blank type code, a zero unit or a zero workplace turns off that filter.
          // Both date ranges include their end points. @AV16TipAbrangencia must be 'AMBOS' for all
          // rows, 'ATIVO' for UsbIndAtiv 'S' or 'INATI' for 'N'; any other value matches nothing.
          // P01JP3 fixes HstTipEnti to 'M' and needs the reader code plus the operator code.
          def= new CursorDef[] {
              new CursorDef("P01JP2", "SELECT [UsbIndAtiv], [UsbTurma], [UsbNomBair], [UsbNomCida], [UsbDatAtua], [UsbDatCada], [LtrNro], [SetCod], [TiuCod], [UsbDatVali], [SltNro], [UsbNom], [UsbNomSemA], [UsbCod] FROM [Emt011] WITH (NOLOCK) WHERE ([TiuCod] = @AV8TiuCodSele or (@AV8TiuCodSele = '')) AND ([SetCod] = @AV9UndCodSele or (@AV9UndCodSele = convert(int, 0))) AND ([LtrNro] = @AV10LtrNroSele or (@AV10LtrNroSele = convert(int, 0))) AND ([UsbDatCada] >= @AV90ParmDatInicialCadastro) AND ([UsbDatCada] <= @AV88ParmDatFinalCadastro) AND ([UsbDatAtua] >= @AV89ParmDatInicialAtualizacao) AND ([UsbDatAtua] <= @AV87ParmDatFinalAtualizacao) AND (( @AV16TipAbrangencia = 'AMBOS') or ( @AV16TipAbrangencia = 'ATIVO' and [UsbIndAtiv] = 'S') or ( @AV16TipAbrangencia = 'INATI' and [UsbIndAtiv] = 'N')) ORDER BY [UsbCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JP2,100,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P01JP3", "SELECT [HstCodEnti], [HstCodUsua], [HstDscLog], [HstTipOcor], [HstTipEnti], [HstDatOcor], [HstNroSequ] FROM [GST019] WITH (NOLOCK) WHERE ([HstTipEnti] = 'M' and [HstCodEnti] = @UsbCod) AND ([HstDscLog] like '%Inseriu leitor%') AND ([HstTipOcor] = 'INS') AND ([HstCodUsua] = @AV91ParmCodOperadorResponsavel) ORDER BY [HstTipEnti], [HstCodEnti], [HstDatOcor] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JP3,100,GxCacheFrequency.OFF,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column and buffer numbers drift apart because each nullable column (LtrNro, SetCod,
             // SltNro) also fills a bool slot from wasNull. The 14 columns therefore fill 17
             // slots; for example, column 8 goes to buf[8] and its null flag to buf[9].
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((string[]) buf[1])[0] = rslt.getString(2, 20);
                ((string[]) buf[2])[0] = rslt.getString(3, 25);
                ((string[]) buf[3])[0] = rslt.getString(4, 25);
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                ((int[]) buf[6])[0] = rslt.getInt(7);
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                ((int[]) buf[8])[0] = rslt.getInt(8);
                ((bool[]) buf[9])[0] = rslt.wasNull(8);
                ((string[]) buf[10])[0] = rslt.getString(9, 3);
                ((DateTime[]) buf[11])[0] = rslt.getGXDate(10);
                ((short[]) buf[12])[0] = rslt.getShort(11);
                ((bool[]) buf[13])[0] = rslt.wasNull(11);
                ((string[]) buf[14])[0] = rslt.getString(12, 80);
                ((string[]) buf[15])[0] = rslt.getString(13, 35);
                ((string[]) buf[16])[0] = rslt.getString(14, 14);
                return;
             // HstDscLog is read with getVarchar and has no fixed length, unlike the other text
             // columns, which are read at fixed widths.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 15);
                ((string[]) buf[1])[0] = rslt.getString(2, 6);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 3);
                ((string[]) buf[4])[0] = rslt.getString(5, 1);
                ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                ((long[]) buf[6])[0] = rslt.getLong(7);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // The unit code is cast to short to match its SmallInt declaration. Each cast must
             // match the type the caller placed in that parms slot, or the cast throws.
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                stmt.SetParameter(4, (DateTime)parms[3]);
                stmt.SetParameter(5, (DateTime)parms[4]);
                stmt.SetParameter(6, (DateTime)parms[5]);
                stmt.SetParameter(7, (DateTime)parms[6]);
                stmt.SetParameter(8, (string)parms[7]);
                return;
             // parms[0] is the reader code (UsbCod) from a row of cursor 0, and parms[1] is the
             // operator code.
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                return;
       }
    }

 }

}
