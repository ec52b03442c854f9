/*
 * Lists the quotations of a purchase request with each one's payment-terms description, reads the
 * request's document number and looks up a quotation's supplier name. getCursors builds the three
 * cursors from static definitions filled on the first call, setParameters binds each cursor's key
 * and getResults copies fetched rows into positional buffer slots, all keyed by the same cursor
 * number. Supplier lookup accepts a null indicator and binds SQL NULL when it is set.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of talvinor095: the quotations of a purchase request with their payment terms, the request's document number and a quotation's supplier.
   /// </summary>
   public class talvinor095__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array positions match def and the cursor numbers in both switches.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         };
      }

      /// <summary>
      /// One static set of definitions shared by every instance of the class.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH002Z2;
            prmH002Z2 = new Object[] {
            new Object[] {"AV24SlcNro",GXType.Int32,6,0}
            };
            Object[] prmH002Z3;
            prmH002Z3 = new Object[] {
            new Object[] {"AV24SlcNro",GXType.Int32,6,0}
            };
            // Its value comes from the supplier code of a quotation, which may be null;
            // setParameters case 2 handles that.
            Object[] prmH002Z4;
            prmH002Z4 = new Object[] {
            new Object[] {"SctCodForn",GXType.Int32,6,0}
            };
            // H002Z2 LEFT JOINs the payment terms, so a quotation without a matching CdpCod still
            // appears with a null CdpDes, and all quotations of the request come back ordered by
            // SctNro.
            def= new CursorDef[] {
             new CursorDef("H002Z2", "SELECT T1.SctIndSele, T1.SctCodForn, T2.CdpDes, T1.CdpCod, T1.SctPctDesc, T1.SctValDesc, T1.SctPreBrut, T1.SctDatCota, T1.SctNro, T1.SlcNro FROM (Aqt004 T1 LEFT JOIN Aqt003 T2 ON T2.CdpCod = T1.CdpCod) WHERE T1.SlcNro = :AV24SlcNro ORDER BY T1.SlcNro, T1.SctNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002Z2,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("H002Z3", "SELECT SlcNro, SlcNroDocu FROM aqt001 WHERE SlcNro = :AV24SlcNro ORDER BY SlcNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002Z3,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("H002Z4", "SELECT ForCod, ForNomComp FROM Abt022 WHERE ForCod = :SctCodForn ORDER BY ForCod",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002Z4,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into buf by position, placing each nullable column's value slot
      /// before its wasNull flag slot.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Reads 10 columns into 18 slots: the first eight each take a value and a flag, so
               // column 8, SctDatCota, lands in slot 14 with its flag in 15, and SctNro and SlcNro
               // take slots 16 and 17 without flags.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 40);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((short[]) buf[6])[0] = rslt.getShort(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((decimal[]) buf[8])[0] = rslt.getDecimal(5);
                  ((bool[]) buf[9])[0] = rslt.wasNull(5);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(6);
                  ((bool[]) buf[11])[0] = rslt.wasNull(6);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(7);
                  ((bool[]) buf[13])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[14])[0] = rslt.getGXDate(8);
                  ((bool[]) buf[15])[0] = rslt.wasNull(8);
                  ((short[]) buf[16])[0] = rslt.getShort(9);
                  ((int[]) buf[17])[0] = rslt.getInt(10);
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 60);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

      /// <summary>
      /// Binds each cursor's key at position 1, unboxing with a direct cast that throws if parms
      /// holds another boxed type.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 2 :
                  // For this cursor parms[0] is a null indicator and the value sits in parms[1],
                  // so a call passing {false, 12} binds 12.
                  if ( (bool)parms[0] )
                  {
                     // A null supplier code is bound as SQL NULL of type Int; under SQL's
                     // comparison rules ForCod = NULL matches no row, so the lookup returns
                     // nothing.
                     stmt.setNull( 1 , System.Data.SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(1, (int)parms[1]);
                  }
                  return;
         }
      }

   }
}
