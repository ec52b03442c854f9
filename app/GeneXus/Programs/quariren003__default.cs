/*
 * Describes four read-only queries for the data store. cursorDefinitions builds their CursorDef
 * entries once into a static array, and getCursors wraps each entry in a ForEachCursor at the same
 * index. That index is the cursor number that getResults and setParameters switch on. Cursors 0
 * and 1 each bind one key, while cursors 2 and 3 bind nothing, so setParameters has no case for
 * them. Each fetched column lands in slot 0 of a typed array in buf, and a nullable column is
 * followed by its wasNull flag.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Selected documents list: each document with its type (T0008, T0001), the unit names of T0048 and their count, and the library parameters of CPT005 for the e-mail sender.
   /// </summary>
   public class quariren003__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// cursorDefinitions must run first because def stays null until its first call. The order of
      /// this array fixes the cursor numbers used by getResults and setParameters, so reordering it
      /// would shift every case below.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
       };
      }

      /// <summary>
      /// Static, so one set of definitions is shared by every instance of the class once the first
      /// call has built it.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00472;
            // The parameter name matches :AV12DocNro in the SQL; it is an Int32 of 6 digits with
            // no decimals.
            prmH00472 = new Object[] {
            new ParDef("AV12DocNro",GXType.Int32,6,0)
            };
            Object[] prmH00473;
            prmH00473 = new Object[] {
            new ParDef("AV109UndCo",GXType.Int16,3,0)
            };
            Object[] prmH00474;
            prmH00474 = new Object[] {
            };
            Object[] prmH00475;
            prmH00475 = new Object[] {
            };
            // H00472 uses a LEFT JOIN, so a T0008 row with no matching T0001 row still comes back,
            // with TidIndModo and TidDes null. That is why getResults reads wasNull for columns 4
            // and 5.
            def = new CursorDef[] {
                 new CursorDef("H00472", "SELECT T1.TidCod, T1.DocNro, T1.DocCodAuto, T2.TidIndModo, T2.TidDes, T1.DocCodAssu FROM (T0008 T1 LEFT JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV12DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00472, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H00473", "SELECT UndCod, UndNomComp FROM T0048 WHERE UndCod = :AV109UndCo ORDER BY UndCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00473, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H00474", "SELECT COUNT(*) FROM T0048 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00474, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H00475", "SELECT ParCod, ParDesEndE, ParNomRepo, ParNroCRB FROM CPT005 ORDER BY ParCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00475, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns come in SELECT order. TidCod goes into buf[0] with its null flag in
               // buf[1], and DocNro goes into buf[2] as an int with no flag. Three more string
               // columns follow, each with its flag, so one row fills buf[0] to buf[10].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((int[]) buf[2])[0] = rslt.getInt(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 20);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 1);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 30);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 20);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  return;
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // The single COUNT(*) column is read into a short slot with no null flag.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  return;
               // Only ParCod comes without a null flag; the three text columns of 80, 50 and 10
               // characters each have one.
               case 3 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 50);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 10);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // The cast unboxes parms[0] and must match the boxed type exactly. Cursor 0 needs a
               // boxed int and cursor 1 a boxed short; any other type throws InvalidCastException.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
         }
      }

   }

}
