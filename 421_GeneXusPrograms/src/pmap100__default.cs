/*
 * Defines the one Oracle cursor used by this data store helper. The query reads MAT013 rows whose
 * AtdCodCamp and AtdValOrde match two parameters and whose AtdNro differs from a third, ordered by
 * AtdCodCamp and then AtdValOrde. getCursors builds the static definition on first use and wraps
 * it in a ForEachCursor. setParameters binds the three values by position before the query runs,
 * and getResults copies the four columns of each fetched row into the caller's one-element arrays.
 */
using System;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Application;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using Oracle.DataAccess.Client;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public class pmap100__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // def is static, so the definition is built by the first instance to get here and then
         // shared by every later instance.
         if ( def == null ) {
            Object[] prmP011I2;
            prmP011I2 = new Object[] {
            new Object[] {"AV23AtdCodCampoOrigem",OracleDbType.Char,3,0} ,
            new Object[] {"AV11AtdValOrdenacao",OracleDbType.Char,50,0} ,
            new Object[] {"AV20AutNroOrig",OracleDbType.Int32,6,0}
            };
            def= new CursorDef[] {
                new CursorDef("P011I2", "SELECT AtdCodCamp, AtdNro, AtdValOrde, AtdDesIden FROM MAT013 WHERE (AtdCodCamp = :AV23AtdCodCampoOrigem and AtdValOrde = :AV11AtdValOrdenacao) AND (AtdNro <> :AV20AutNroOrig) ORDER BY AtdCodCamp, AtdValOrde ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP011I2, 10,0,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column order and lengths (3, 50, 200) follow the SELECT list, so buf must hold
               // string, int, string, string arrays in that order.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 50);
                  ((string[]) buf[3])[0] = rslt.getString(4, 200);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Positions 1 to 3 follow the order of prmP011I2: a 3-char code, a 50-char sort
                  // value, then an int number to exclude.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  break;
         }
      }
   }

}
