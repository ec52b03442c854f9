/*
 * Holds the SQL for a two-step pass over table Abt035. The first step is a locked select of
 * records whose emission date lies in a range, optionally limited to one unit and to rows still
 * marked 'N'. The second is an update that sets one record's integration flag and timestamp by its
 * sequence number. getCursors exposes them as cursor 0 (for-each) and cursor 1 (update).
 * setParameters binds the inputs and getResults copies a fetched row into the caller's typed
 * buffers, both keyed by that cursor index.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Resources;
using GeneXus.Utils;
using System;
using System.Data;
namespace GeneXus.Programs
{
   public class aenviarmultas__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
       };
    }

    /// <summary>
    /// Shared by all instances and built once, on the first getCursors call; later calls reuse it.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01NO2;
          // Order and types here must match the positions bound in setParameters case 0. The unit
          // parameter is declared once, although the SQL uses it twice.
          prmP01NO2 = new Object[] {
          new Object[] {"@AV14DataInicial",SqlDbType.DateTime,8,0} ,
          new Object[] {"@AV8NumeroUnidadeDepositaria",SqlDbType.SmallInt,3,0} ,
          new Object[] {"@AV11IndicadorIncluirJaEnviadasSN",SqlDbType.Char,1,0} ,
          new Object[] {"@AV15DataFinal",SqlDbType.DateTime,8,0}
          };
          Object[] prmP01NO3;
          prmP01NO3 = new Object[] {
          new Object[] {"@CrcIndInte",SqlDbType.Char,1,0} ,
          new Object[] {"@CrcDthInte",SqlDbType.DateTime,8,5} ,
          new Object[] {"@CrcNroSeq",SqlDbType.Int,7,0}
          };
          // A unit value of 0 turns off the unit filter, and an indicator of 'S' also returns rows
          // whose flag is not 'N'. UPDLOCK holds the rows read for the later update, and ordering
          // by emission date, then sequence, fixes the processing order.
          def= new CursorDef[] {
              new CursorDef("P01NO2", "SELECT [CrcIndInte], [CrcCodUnid], [CrcDatEmis], [UsbCod], [CrcDesHist], [CrcTipRece], [CrcDthInte], [CrcNroSeq], [CrcValBaix], [CrcValRece] FROM [Abt035] WITH (UPDLOCK) WHERE ([CrcDatEmis] >= @AV14DataInicial) AND ([CrcCodUnid] = @AV8NumeroUnidadeDepositaria or (@AV8NumeroUnidadeDepositaria = convert(int, 0))) AND ([CrcIndInte] = 'N' or @AV11IndicadorIncluirJaEnviadasSN = 'S') AND ([CrcDatEmis] <= @AV15DataFinal) ORDER BY [CrcDatEmis], [CrcNroSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01NO2,1,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P01NO3", "UPDATE [Abt035] SET [CrcIndInte]=@CrcIndInte, [CrcDthInte]=@CrcDthInte  WHERE [CrcNroSeq] = @CrcNroSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01NO3)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Fills slot 0 of each buffer array in column order, reading the string columns with
             // fixed lengths 1, 14 and 30.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                ((string[]) buf[3])[0] = rslt.getString(4, 14);
                ((string[]) buf[4])[0] = rslt.getString(5, 30);
                ((short[]) buf[5])[0] = rslt.getShort(6);
                ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                ((int[]) buf[7])[0] = rslt.getInt(8);
                ((decimal[]) buf[8])[0] = rslt.getDecimal(9);
                ((decimal[]) buf[9])[0] = rslt.getDecimal(10);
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
                stmt.SetParameter(2, (short)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (DateTime)parms[3]);
                return;
             // Binds the new flag, the timestamp with datetime handling, and the sequence number
             // that selects the row to update.
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                stmt.SetParameterDatetime(2, (DateTime)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                return;
       }
    }

 }

}
