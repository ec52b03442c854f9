/*
 * Declares the seven read-only queries behind quariren094 and moves their values between the
 * database and the caller's buffers. getCursors builds the query table once, because def is static
 * and filled only while it is null, and wraps each entry in a ForEachCursor. A cursor's index in
 * that array is the number that getResults and setParameters switch on. Before a query with a
 * parameter runs, setParameters binds its single value. After each fetched row, getResults copies
 * the columns into one-element arrays in buf, with a null flag stored next to each nullable
 * column.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Reader login and password request: the CDUSBVISAO and ALINHAUSBD settings, the reader (Emt011) and its type (Emt010), the help message text (abt031) and the library parameters (CPT005).
   /// </summary>
   public class quariren094__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The array order must match def: entry n is cursor number n in getResults and
      /// setParameters, so inserting a query shifts every later case.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
          ,new ForEachCursor(def[6])
       };
      }

      /// <summary>
      /// Shared by all instances and built at most once by cursorDefinitions; the position of each
      /// CursorDef in this array is its cursor number.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // H00GG2, H00GG3 and H00GG8 take no parameters, so their ParDef arrays are empty and
         // setParameters has no case for cursors 0, 1 and 6.
         if ( def == null )
         {
            Object[] prmH00GG2;
            prmH00GG2 = new Object[] {
            };
            Object[] prmH00GG3;
            prmH00GG3 = new Object[] {
            };
            Object[] prmH00GG4;
            // Declared as a 14-character Char, matching the :AV74UsuCodReal placeholder of H00GG4
            // and the 14-character UsbCod that cursor 2 reads back.
            prmH00GG4 = new Object[] {
            new ParDef("AV74UsuCodReal",GXType.Char,14,0)
            };
            Object[] prmH00GG5;
            // Int16 here means the caller must pass a boxed short: setParameters unboxes it with
            // (short), which throws InvalidCastException for a boxed int.
            prmH00GG5 = new Object[] {
            new ParDef("AV10CarNro",GXType.Int16,3,0)
            };
            Object[] prmH00GG6;
            // H00GG6 and H00GG7 filter on the same UsbCod value; H00GG6 also joins Emt010 to add
            // TiuTipAute.
            prmH00GG6 = new Object[] {
            new ParDef("AV69UsbCod",GXType.Char,14,0)
            };
            Object[] prmH00GG7;
            prmH00GG7 = new Object[] {
            new ParDef("AV69UsbCod",GXType.Char,14,0)
            };
            Object[] prmH00GG8;
            prmH00GG8 = new Object[] {
            };
            // The column order in each SELECT fixes the 1-based indexes read in getResults; in
            // H00GG4, for example, column 5 is SetCod, read as an int together with its null flag.
            def = new CursorDef[] {
                 new CursorDef("H00GG2", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'CDUSBVISAO' ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00GG2, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H00GG3", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'ALINHAUSBD' ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00GG3, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H00GG4", "SELECT UsbCod, UsbNom, TiuCod, UsbIndAtiv, SetCod FROM Emt011 WHERE UsbCod = :AV74UsuCodReal ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00GG4, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H00GG5", "SELECT CarValText, CarNro FROM abt031 WHERE CarNro = :AV10CarNro ORDER BY CarNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00GG5, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H00GG6", "SELECT T1.TiuCod, T1.UsbCod, T1.UsbNom, T2.TiuTipAute, T1.UsbEndElet FROM (Emt011 T1 INNER JOIN Emt010 T2 ON T2.TiuCod = T1.TiuCod) WHERE T1.UsbCod = :AV69UsbCod ORDER BY T1.UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00GG6, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H00GG7", "SELECT UsbCod, UsbNom, SetCod, UsbEndElet FROM Emt011 WHERE UsbCod = :AV69UsbCod ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00GG7, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H00GG8", "SELECT ParCod, ParNomCida, ParNomRepo, ParNroCRB, ParDesEndE FROM CPT005 ORDER BY ParCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00GG8, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into buf. Every buf entry is a one-element
      /// array owned by the caller, and each cast must match the array type the caller supplied, or
      /// that line throws InvalidCastException. getString is given each column's width, for example
      /// 14 for UsbCod.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Numbers outside 0 to 6 match no case and leave buf untouched.
         switch ( cursor )
         {
               // Cursors 0 and 1 share one layout: the ten-character CfgCod goes in buf[0] and the
               // 150-character CfgValCont in buf[1].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  return;
               // SetCod may be null: buf[4] gets its int value and buf[5] gets true when the
               // column was null, so buf[5] tells whether buf[4] holds real data.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 35);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  return;
               // CarValText is read whole as long text, with its null flag in buf[1]; the key
               // CarNro goes last, into buf[2] as a short.
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  return;
               // The column order differs from cursor 5: TiuCod comes first, and only TiuTipAute,
               // column 4, carries a null flag.
               case 4 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((string[]) buf[1])[0] = rslt.getString(2, 14);
                  ((string[]) buf[2])[0] = rslt.getString(3, 35);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((string[]) buf[5])[0] = rslt.getString(5, 100);
                  return;
               // The same reader row as cursor 4 without the type join; SetCod is read as an int
               // into buf[2], with its null flag in buf[3].
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 35);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getString(4, 100);
                  return;
               // No null flags here: all five CPT005 columns are copied as read, with ParCod as a
               // short.
               case 6 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 40);
                  ((string[]) buf[2])[0] = rslt.getString(3, 50);
                  ((string[]) buf[3])[0] = rslt.getString(4, 10);
                  ((string[]) buf[4])[0] = rslt.getString(5, 80);
                  return;
         }
      }

      /// <summary>
      /// Binds the single parameter of cursors 2 to 5 at position 1; parms[0] must hold a string
      /// for cursors 2, 4 and 5 and a short for cursor 3.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 2 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 3 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
               case 4 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
               case 5 :
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
