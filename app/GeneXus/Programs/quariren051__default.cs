/*
 * Reads a periodical's document header, then the issues of one holding of that document ordered by
 * publication date, through two cursors. getCursors builds the static definitions on first use and
 * wraps each one in a ForEachCursor. A cursor's position in that array is the number that
 * setParameters and getResults switch on. setParameters binds the caller's values in
 * parameter-list order, and getResults copies each fetched row into one-element typed arrays the
 * caller supplies.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Collection of a periodical: its document and type (publication mode, title), then the issues (T0060) of the holding of one unit and sequence that are not written off (T0050), by publication date.
   /// </summary>
   public class quariren051__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Must run before the array below is built, because def stays null until this first call
         // fills it; later calls reuse the same definitions.
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so every instance shares one definition set: index 0 is the document query and
      /// index 1 the issue query, matching the case numbers below.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH006P2;
            prmH006P2 = new Object[] {
            new ParDef("AV56DocNro",GXType.Int32,6,0)
            };
            Object[] prmH006P3;
            prmH006P3 = new Object[] {
            new ParDef("AV88UndCod",GXType.Int16,3,0),
            new ParDef("AV57DoeNroSequencia",GXType.Int16,4,0),
            new ParDef("AV56DocNro",GXType.Int32,6,0),
            new ParDef("AV15DataNula",GXType.Date,8,0)
            };
            // The issue query keeps a holding whose DvoDatbaix is either null or equal to
            // AV15DataNula. For example, if a caller passes the date value it stores for "no
            // date", rows holding that value pass exactly like null rows.
            def = new CursorDef[] {
                 new CursorDef("H006P2", "SELECT T1.TidCod, T1.DocNro, T1.DocIndRote, T2.TidIndModo, T1.DocDesL1Ti FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV56DocNro ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006P2, 1, GxCacheFrequency.OFF ,false,true )
                ,new CursorDef("H006P3", "SELECT T1.DitDatPubl, T2.DoeNroSequ, T2.UndCod, T1.DocNro, T1.DitTipFasc, T1.DvoNroVolu, T1.DitNroVolu, T1.DitNroTomo, T1.DitValExte, T1.DitAnoEdic, T1.DitNroEdic FROM (T0060 T1 INNER JOIN T0050 T2 ON T2.DocNro = T1.DocNro AND T2.DvoNroVolu = T1.DvoNroVolu) WHERE T2.UndCod = :AV88UndCod and T2.DoeNroSequ = :AV57DoeNroSequencia and T1.DocNro = :AV56DocNro and (T2.DvoDatbaix IS NULL or T2.DvoDatbaix = :AV15DataNula) ORDER BY T1.DitDatPubl ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH006P3, 100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Slot order follows the SELECT column order, and each slot must already be a
               // one-element array of the type cast here; buf[4], for example, receives DocDesL1Ti
               // read with length 250.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 3);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((string[]) buf[2])[0] = rslt.getString(3, 1);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  ((string[]) buf[4])[0] = rslt.getString(5, 250);
                  return;
               case 1 :
                  ((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((string[]) buf[6])[0] = rslt.getString(7, 10);
                  ((string[]) buf[7])[0] = rslt.getString(8, 10);
                  ((string[]) buf[8])[0] = rslt.getString(9, 30);
                  ((string[]) buf[9])[0] = rslt.getString(10, 4);
                  ((string[]) buf[10])[0] = rslt.getString(11, 10);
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
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               // Values are unboxed by exact type, so parms[0] and parms[1] must be boxed shorts;
               // a boxed int there throws InvalidCastException.
               case 1 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (int)parms[2]);
                  stmt.SetParameter(4, (DateTime)parms[3]);
                  return;
         }
      }

   }

}
