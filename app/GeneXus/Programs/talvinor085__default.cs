/*
 * Declares two forward-only cursors and the code that feeds them and reads their rows: one lists
 * GST019 rows in a date range, filtered and sorted, and the other reads the GST020 lines of one
 * sequence number. getCursors builds the shared definitions and wraps them. setParameters binds
 * the placeholders by position before a cursor runs, and getResults copies each fetched row into
 * the caller's buffers. Cursor index 0 and index 1 must mean the same query in all three methods.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of talvinor085: the history rows in the date range that match the chosen filters, and the detail lines of one row.
   /// </summary>
   public class talvinor085__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static and filled once by cursorDefinitions, so every instance shares one array. A
      /// cursor's position in it is the cursor number that getResults and setParameters switch on.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH002Q2;
            // These entries follow the order of the placeholders in the first SELECT, and
            // setParameters binds them at the same positions 1 to 6.
            prmH002Q2 = new Object[] {
            new Object[] {"AV15DatLog",GXType.Date,8,0} ,
            new Object[] {"AV17HstTip",GXType.Char,3,0} ,
            new Object[] {"AV23HstTip",GXType.Char,1,0} ,
            new Object[] {"AV18HstCod",GXType.Char,6,0} ,
            new Object[] {"AV26HstCod",GXType.Int32,7,0} ,
            new Object[] {"AV16DatLog",GXType.Date,8,0}
            };
            Object[] prmH002Q3;
            // The single entry is the sequence number that selects the GST020 lines.
            prmH002Q3 = new Object[] {
            new Object[] {"A589HstNro",GXType.Int64,10,0}
            };
            // In H002Q2 each test of the form ":x IN (wildcard, column)" lets every row pass when
            // the parameter holds a wildcard. For example, AV17HstTip 'ALL' keeps every occurrence
            // type, and AV26HstCod 0 keeps every entity, while AV26HstCod 42 keeps only rows whose
            // HstCodEnti is 42. Rows come sorted by date, then time, then sequence. H002Q3 returns
            // the lines of one sequence in line order.
            def= new CursorDef[] {
             new CursorDef("H002Q2", "SELECT HstNroSequ, HstCodEsta, HstTipOcor, HstCodUsua, HstCodEnti, HstTipEnti, HstHorOcor, HstDatOcor FROM GST019 WHERE (HstDatOcor >= :AV15DatLog) AND (:AV17HstTip IN ('', 'ALL', HstTipOcor)) AND (:AV23HstTip IN ('', 'T', HstTipEnti)) AND (:AV18HstCod IN ('', HstCodUsua)) AND (:AV26HstCod IN (0, HstCodEnti)) AND (HstDatOcor <= :AV16DatLog) ORDER BY HstDatOcor, HstHorOcor, HstNroSequ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002Q2,100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("H002Q3", "SELECT HdeNroLinh, HstNroSequ, HdeDesAtua FROM GST020 WHERE HstNroSequ = :A589HstNro ORDER BY HstNroSequ, HdeNroLinh",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH002Q3,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Slots follow the SELECT column order. After each nullable column comes a slot
               // with its null flag, but HstNroSequ in slot 0 has none. The read widths are 15, 3,
               // 6, 1 and 8 characters.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 15);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((string[]) buf[3])[0] = rslt.getString(3, 3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  ((int[]) buf[7])[0] = rslt.getInt(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
                  ((string[]) buf[9])[0] = rslt.getString(6, 1);
                  ((bool[]) buf[10])[0] = rslt.wasNull(6);
                  ((string[]) buf[11])[0] = rslt.getString(7, 8);
                  ((bool[]) buf[12])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[13])[0] = rslt.getGXDate(8);
                  ((bool[]) buf[14])[0] = rslt.wasNull(8);
                  return;
               // Only HdeDesAtua carries a null flag here, read up to 250 characters.
               case 1 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 250);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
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
                  // The casts must match the declared parameter types: a date for both range
                  // bounds, char for the three code filters and int for the entity code.
                  stmt.SetParameter(1, (DateTime)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  stmt.SetParameter(5, (int)parms[4]);
                  stmt.SetParameter(6, (DateTime)parms[5]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
         }
      }

   }
}
