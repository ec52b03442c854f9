/*
 * Holds the SQL cursors of a collection-by-place page. They cover the copy rows of a unit or of
 * one of its locations with their document titles and type mode, a count over the same filter, a
 * parameter row, a fixed configuration row, and the units and locations that fill the choice
 * lists. A caller builds a DataStoreProvider with this helper and addresses each query by its
 * position in def, which getCursors, getResults and setParameters all share. setParameters binds
 * the inputs before a query runs, and getResults copies each fetched row into the caller's
 * one-element buffers in column order.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Collection by place: the copies (T0049) of a unit, or of one location of it (the key is unit * 1000 + location), with their documents, and the units and locations for the choice box.
   /// </summary>
   public class quariren065__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one cursor per definition, in the same order as def, so the number a caller passes
      /// to execute, getResults and setParameters is an index into def.
      /// </summary>
      public ICursor[] getCursors( )
      {
         // Must run first, because def stays null until this call builds it.
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
          ,new ForEachCursor(def[3])
          ,new ForEachCursor(def[4])
          ,new ForEachCursor(def[5])
       };
      }

      /// <summary>
      /// Static, so the definitions are built once and then shared by every instance of the helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Only the first call builds the arrays; later calls find def already set and do nothing.
         if ( def == null )
         {
            Object[] prmH005G2;
            // The unit-and-location key is declared once here, since it appears as a single marker
            // in the SQL text.
            prmH005G2 = new Object[] {
            new ParDef("AV91UndLoc",GXType.Int32,6,0)
            };
            Object[] prmH005G3;
            prmH005G3 = new Object[] {
            new ParDef("AV91UndLoc",GXType.Int32,6,0)
            };
            Object[] prmH005G4;
            // The SQL has no markers, so this list is empty and setParameters has no case for this
            // cursor.
            prmH005G4 = new Object[] {
            };
            Object[] prmH005G5;
            prmH005G5 = new Object[] {
            };
            Object[] prmH005G6;
            prmH005G6 = new Object[] {
            new ParDef("A109UndCod",GXType.Int16,3,0)
            };
            Object[] prmH005G7;
            prmH005G7 = new Object[] {
            };
            // In H005G2 the key matches either UndCod*1000 or UndCod*1000+LocCod. With unit 12,
            // the key 12000 equals 12*1000 on every copy of unit 12 whatever its location, while
            // 12003 matches only location 3 (12*1000+3). H005G3 repeats the same joins and filter,
            // so its count agrees with the rows H005G2 lists; a change to one WHERE clause needs
            // the same change in the other.
            def = new CursorDef[] {
                 new CursorDef("H005G2", "SELECT T2.DocDesL1Ti, T3.TidIndModo, T1.LocCod, T1.UndCod, T2.DocDesTitu, T1.DocNro, T2.TidCod, T2.DocNomAuto, T1.DoeNroSequ FROM ((T0049 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) LEFT JOIN T0001 T3 ON T3.TidCod = T2.TidCod) WHERE :AV91UndLoc IN (T1.UndCod * 1000, T1.UndCod * 1000 + T1.LocCod) ORDER BY T2.DocDesTitu, T1.DocNro, T1.DoeNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005G2, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H005G3", "SELECT COUNT(*) FROM ((T0049 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) LEFT JOIN T0001 T3 ON T3.TidCod = T2.TidCod) WHERE :AV91UndLoc IN (T1.UndCod * 1000, T1.UndCod * 1000 + T1.LocCod)", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005G3, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H005G4", "SELECT ParCod, ParDesEndE, ParTipForm FROM CPT005 ORDER BY ParCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005G4, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H005G5", "SELECT UndNomComp, UndCod FROM T0048 ORDER BY UndCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005G5, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H005G6", "SELECT UndCod, LocCod, LocNom FROM T0052 WHERE UndCod = :A109UndCod ORDER BY UndCod, LocCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005G6, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H005G7", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'CORBACKWEB' ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH005G7, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row into buf in SELECT column order. Each nullable column is followed
      /// by a bool slot set from wasNull, so buffer indices run ahead of column numbers.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Nine columns fill fifteen slots. UndCod, DocNro and DoeNroSequ take no null flag,
               // while LocCod and every column from T2 and the left-joined T3 do.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 250);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((short[]) buf[4])[0] = rslt.getShort(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((short[]) buf[6])[0] = rslt.getShort(4);
                  ((string[]) buf[7])[0] = rslt.getString(5, 250);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((int[]) buf[9])[0] = rslt.getInt(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 3);
                  ((bool[]) buf[11])[0] = rslt.wasNull(7);
                  ((string[]) buf[12])[0] = rslt.getString(8, 100);
                  ((bool[]) buf[13])[0] = rslt.wasNull(8);
                  ((short[]) buf[14])[0] = rslt.getShort(9);
                  return;
               // The single COUNT(*) value of H005G3.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  return;
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 80);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 1);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  return;
               case 3 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((short[]) buf[2])[0] = rslt.getShort(2);
                  return;
               // LocNom is the only column here read with a null flag.
               case 4 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 40);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
               // CfgCod is read at ten characters and its value at up to 150.
               case 5 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
         }
      }

      /// <summary>
      /// Binds inputs by marker position; cursors 2, 3 and 5 have no markers and fall through the
      /// switch without binding anything.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The combined key is cast to int to match the Int32 ParDef, so the caller must
                  // box it as int.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 4 :
                  // The unit is cast to short to match the Int16 ParDef of H005G6.
                  stmt.SetParameter(1, (short)parms[0]);
                  return;
         }
      }

   }

}
