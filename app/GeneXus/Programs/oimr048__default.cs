/*
 * Describes two Oracle queries over T0050 joined to T0008 on DocNro, and maps their parameters and
 * result columns for a data-store provider. getCursors builds the shared definitions on first use
 * and wraps each in a ForEachCursor, so cursor 0 is R01092 and cursor 1 is R01093. setParameters
 * binds values by position from the caller's parameter array, and getResults copies each fetched
 * row into the caller's buffer arrays; both switch on the same cursor index. The order of each prm
 * array, the casts in setParameters and the column order of each SELECT must stay in step.
 */
using System;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Programs;
using System.Xml.Serialization;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
   public class oimr048__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array index of each ForEachCursor is the cursor number that getResults and
      /// setParameters switch on.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       }
       ;
      }

      /// <summary>
      /// Static, so the definitions are built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // After the first call def is non-null and the rest of the method is skipped.
         if ( def == null )
         {
            // Each entry gives a placeholder name, its Oracle type and its size; the position in
            // this array is the SetParameter index used in setParameters case 0.
            Object[] prmR01092;
            prmR01092 = new Object[] {
            new Object[] {"AV118NrTom",OracleDbType.Int32,6,0} ,
            new Object[] {"AV123UndCo",OracleDbType.Int16,3,0} ,
            new Object[] {"AV43TidCod",OracleDbType.Char,3,0} ,
            new Object[] {"AV134TipPe",OracleDbType.Char,5,0} ,
            new Object[] {"AV120DatIn",OracleDbType.Date,8,0} ,
            new Object[] {"AV121DatFi",OracleDbType.Date,8,0} ,
            new Object[] {"AV104DataN",OracleDbType.Date,8,0} ,
            new Object[] {"AV119NrTom",OracleDbType.Int32,6,0}
            } ;
            // Same layout for R01093: the first four entries pin one exact volume key, and the
            // rest repeat the range filters of R01092 in another order.
            Object[] prmR01093;
            prmR01093 = new Object[] {
            new Object[] {"AV148DocNr",OracleDbType.Int32,6,0} ,
            new Object[] {"AV149UndCo",OracleDbType.Int16,3,0} ,
            new Object[] {"AV150DoeNr",OracleDbType.Int16,4,0} ,
            new Object[] {"AV151DvoNr",OracleDbType.Int32,6,0} ,
            new Object[] {"AV123UndCo",OracleDbType.Int16,3,0} ,
            new Object[] {"AV43TidCod",OracleDbType.Char,3,0} ,
            new Object[] {"AV118NrTom",OracleDbType.Int32,6,0} ,
            new Object[] {"AV119NrTom",OracleDbType.Int32,6,0} ,
            new Object[] {"AV134TipPe",OracleDbType.Char,5,0} ,
            new Object[] {"AV120DatIn",OracleDbType.Date,8,0} ,
            new Object[] {"AV121DatFi",OracleDbType.Date,8,0} ,
            new Object[] {"AV104DataN",OracleDbType.Date,8,0}
            } ;
            // In both queries a blank TidCod turns the type filter off, because Oracle treats the
            // empty string that rtrim leaves as NULL: passing "   " returns every type. TipPe
            // picks the date rule: "AQUIS" keeps DvoDatEfet between the two dates with DvoDatbaix
            // equal to AV104DataN, "BAIXA" keeps DvoDatbaix between them, and any other value
            // matches no rows. R01092 walks a DvoNroTomb range for one UndCod; R01093 also fixes
            // DocNro, UndCod, DoeNroSequ and DvoNroVolu.
            def= new CursorDef[] {
                new CursorDef("R01092", "SELECT T1.DvoDesVolu, T2.TidCod, T1.DvoDatbaix, T1.DvoDatEfet, T1.DocNro, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo, T2.DocDesTitu, T1.UndCod, T1.DvoNroTomb FROM (T0050 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) WHERE (T1.DvoNroTomb >= :AV118NrTom and T1.UndCod = :AV123UndCo) AND (T2.TidCod = :AV43TidCod or (rtrim(:AV43TidCod) IS NULL)) AND (( :AV134TipPe = 'AQUIS' and T1.DvoDatEfet >= :AV120DatIn and T1.DvoDatEfet <= :AV121DatFi and T1.DvoDatbaix = :AV104DataN) or ( :AV134TipPe = 'BAIXA' and T1.DvoDatbaix >= :AV120DatIn and T1.DvoDatbaix <= :AV121DatFi)) AND (T1.DvoNroTomb <= :AV119NrTom) ORDER BY T1.DvoNroTomb, T1.UndCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmR01092,10, GxCacheFrequency.OFF ,true,false )
               ,new CursorDef("R01093", "SELECT T1.DvoDesVolu, T1.DvoNroTomo, T2.TidCod, T1.DvoDatbaix, T1.DvoDatEfet, T1.DvoNroVolu, T1.DoeNroSequ, T1.UndCod, T1.DocNro, T2.DocDesL1Ti, T1.DvoNroTomb FROM (T0050 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) WHERE (T1.DocNro = :AV148DocNr and T1.UndCod = :AV149UndCo and T1.DoeNroSequ = :AV150DoeNr and T1.DvoNroVolu = :AV151DvoNr) AND (T1.UndCod = :AV123UndCo) AND (T2.TidCod = :AV43TidCod or (rtrim(:AV43TidCod) IS NULL)) AND (T1.DvoNroTomb >= :AV118NrTom) AND (T1.DvoNroTomb <= :AV119NrTom) AND (( :AV134TipPe = 'AQUIS' and T1.DvoDatEfet >= :AV120DatIn and T1.DvoDatEfet <= :AV121DatFi and T1.DvoDatbaix = :AV104DataN) or ( :AV134TipPe = 'BAIXA' and T1.DvoDatbaix >= :AV120DatIn and T1.DvoDatbaix <= :AV121DatFi)) ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmR01093,10, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      /// <summary>
      /// Column numbers start at 1 and follow the SELECT list. Buffer indexes run ahead of them
      /// because a null flag follows each nullable column, so in cursor 0 column 5 (DocNro) lands
      /// in buf[8].
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // A cursor index other than 0 or 1 writes nothing to the buffers.
         switch ( cursor )
         {
               // Cursor 0 reads DoeNroSequ, DvoNroTomo and UndCod as short and DocNro, DvoNroVolu
               // and DvoNroTomb as int; its two fixed strings are read with lengths 3 and 58.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[4])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[6])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((int[]) buf[8])[0] = rslt.getInt(5);
                  ((short[]) buf[9])[0] = rslt.getShort(6);
                  ((int[]) buf[10])[0] = rslt.getInt(7);
                  ((short[]) buf[11])[0] = rslt.getShort(8);
                  ((string[]) buf[12])[0] = rslt.getString(9, 58);
                  ((bool[]) buf[13])[0] = rslt.wasNull(9);
                  ((short[]) buf[14])[0] = rslt.getShort(10);
                  ((int[]) buf[15])[0] = rslt.getInt(11);
                  ((bool[]) buf[16])[0] = rslt.wasNull(11);
                  break;
               // Cursor 1's SELECT order differs from cursor 0's, so the same column lands in a
               // different buffer: DocNro is column 9 here and goes to buf[12], and the title
               // column is read with length 250.
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(4);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((int[]) buf[9])[0] = rslt.getInt(6);
                  ((short[]) buf[10])[0] = rslt.getShort(7);
                  ((short[]) buf[11])[0] = rslt.getShort(8);
                  ((int[]) buf[12])[0] = rslt.getInt(9);
                  ((string[]) buf[13])[0] = rslt.getString(10, 250);
                  ((bool[]) buf[14])[0] = rslt.wasNull(10);
                  ((int[]) buf[15])[0] = rslt.getInt(11);
                  ((bool[]) buf[16])[0] = rslt.wasNull(11);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Values are bound by position, and each cast must match the type the caller boxed into
         // parms, or the unboxing cast throws InvalidCastException.
         switch ( cursor )
         {
               case 0 :
                  // Positions 1 to 8 follow prmR01092, with the lower and upper DvoNroTomb bounds
                  // first and last.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  // Char placeholders, here TidCod and TipPe, are bound through SetParameterChar
                  // rather than SetParameter.
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  stmt.SetParameter(5, (DateTime)parms[4]);
                  stmt.SetParameter(6, (DateTime)parms[5]);
                  stmt.SetParameter(7, (DateTime)parms[6]);
                  stmt.SetParameter(8, (int)parms[7]);
                  return;
               case 1 :
                  // Positions 1 to 4 are the exact key of one volume; positions 5 to 12 follow the
                  // rest of prmR01093.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameterChar(6, (string)parms[5]);
                  stmt.SetParameter(7, (int)parms[6]);
                  stmt.SetParameter(8, (int)parms[7]);
                  stmt.SetParameterChar(9, (string)parms[8]);
                  stmt.SetParameter(10, (DateTime)parms[9]);
                  stmt.SetParameter(11, (DateTime)parms[10]);
                  stmt.SetParameter(12, (DateTime)parms[11]);
                  return;
         }
      }

   }

}
