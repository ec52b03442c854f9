/*
 * Loads what a supplier quotation page needs through five cursors. These are all payment terms
 * sorted by description, one configuration row fixed by a literal code, one supplier by code, that
 * supplier's quotation joined to its request, and the request row. getCursors lazily builds the
 * shared static definitions and wraps them in ForEachCursor objects in array order. That array
 * index is the cursor number used by setParameters and getResults. Every nullable column is read
 * together with a wasNull flag stored in the next buf slot.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Supplier quotation page: the payment terms (Aqt003), the background setting, the connected supplier (Abt022), his quotation for the request (Aqt004) and the request itself (aqt001).
   /// </summary>
   public class quariren059__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Builds the definitions only when def is still null, so the static array is filled once
         // and reused by every later call and instance.
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The first two cursors take no parameters, which is why setParameters has no case 0
            // or 1.
            Object[] prmH005A2;
            prmH005A2 = new Object[] {
            };
            Object[] prmH005A3;
            prmH005A3 = new Object[] {
            };
            Object[] prmH005A4;
            prmH005A4 = new Object[] {
            new ParDef("AV155ForCo",GXType.Int32,6,0)
            };
            Object[] prmH005A5;
            prmH005A5 = new Object[] {
            new ParDef("AV150SlcNr",GXType.Int32,6,0),
            new ParDef("AV155ForCo",GXType.Int32,6,0)
            };
            Object[] prmH005A6;
            prmH005A6 = new Object[] {
            new ParDef("AV150SlcNr",GXType.Int32,6,0)
            };
            // Indexes 0 to 4 here are the cursor numbers used below; reordering this array without
            // changing both switches would read rows into the wrong slots.
            def = new CursorDef[] {
                 new CursorDef("H005A2", "SELECT CdpCod, CdpDes FROM Aqt003 ORDER BY CdpDes ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005A2, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H005A3", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'CORBACKWEB' ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005A3, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H005A4", "SELECT ForCod, ForNomAbre, ForNomComp FROM Abt022 WHERE ForCod = :AV155ForCo ORDER BY ForCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005A4, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H005A5", "SELECT T2.SlcIndSitu, T2.SlcIndTemC, T1.SctCodForn, T1.SlcNro, T1.SctDatCota, T1.SctNro, T1.SctPctDesc, T1.SctPreBrut, T1.SctValDesc FROM (Aqt004 T1 INNER JOIN aqt001 T2 ON T2.SlcNro = T1.SlcNro) WHERE T1.SlcNro = :AV150SlcNr and T1.SctCodForn = :AV155ForCo ORDER BY T1.SlcNro, T1.SctNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005A5, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H005A6", "SELECT COALESCE(SlcNroDocu, 0), SlcNro, SlcDatSoli, SlcNroDocu, SlcDesL1Ti, SlcQtdVolu, SlcQuantid FROM aqt001 WHERE SlcNro = :AV150SlcNr ORDER BY SlcNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005A6, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The payment term description is nullable, so buf[2] records whether column 2 was
               // null; the code column has no flag.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               case 2 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 20);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 60);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               // Slot numbers shift with every null flag. SlcNro and SctNro have no flag, so
               // buf[6] directly follows buf[5], and the three decimals land in buf[10], buf[12]
               // and buf[14], each followed by its flag.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((int[]) buf[4])[0] = rslt.getInt(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((short[]) buf[9])[0] = rslt.getShort(6);
                  ((decimal[]) buf[10])[0] = rslt.getDecimal(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((decimal[]) buf[12])[0] = rslt.getDecimal(8);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((decimal[]) buf[14])[0] = rslt.getDecimal(9);
                  ((bool[]) buf[15])[0] = rslt.wasNull(9);
                  return;
               // Column 1 is COALESCE(SlcNroDocu, 0) and column 4 is the raw SlcNroDocu. For a
               // request without a document number, buf[0] gets 0, while buf[5] is set to true so
               // the caller can still tell the value was missing.
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((int[]) buf[4])[0] = rslt.getInt(4);
                  ((bool[]) buf[5])[0] = rslt.wasNull(4);
                  ((string[]) buf[6])[0] = rslt.getString(5, 250);
                  ((bool[]) buf[7])[0] = rslt.wasNull(5);
                  ((short[]) buf[8])[0] = rslt.getShort(6);
                  ((bool[]) buf[9])[0] = rslt.wasNull(6);
                  ((int[]) buf[10])[0] = rslt.getInt(7);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Only cursors 2, 3 and 4 are handled; for any other index the switch binds nothing and
         // returns.
         switch ( cursor )
         {
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 3 :
                  // Binds the request number and then the supplier code, the order of :AV150SlcNr
                  // and :AV155ForCo in the statement; both must be boxed ints.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}
