/*
 * Defines the two read cursors of garnorex261. getCursors fills the static definitions once and
 * returns them in order, so index 0 is P006C2 and index 1 is P006C3. getResults copies each
 * fetched row into the caller's one-element buffers by column position. The helper keeps no
 * per-call state; the only shared data is the static def array.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of garnorex261 (the search over the word index MTDPLVXITEMXART): P006C2 lists the index rows of
   /// one word within the issue range, with the document's type (T0008, T0001), language and edition year, kept
   /// when the year lies in the range, the type is the one asked and the language is the one asked (a blank
   /// language takes any); P006C3 tests whether a document, issue and article carry a word (as garnorex325's).
   /// </summary>
   public class garnorex261__default : DataStoreHelperBase, IDataStoreHelper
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
      /// Shared by every instance and built on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Eight parameters: word type and number, the lower and upper issue numbers, the lower
            // and upper edition years, the type code and the language code.
            Object[] prmP006C2;
            prmP006C2 = new Object[] {
            new ParDef("AV74PlrTip",GXType.Char,1,0) ,
            new ParDef("AV72PlrNro",GXType.Int32,7,0) ,
            new ParDef("AV122NroFa",GXType.Int32,6,0) ,
            new ParDef("AV121NroFa",GXType.Int32,6,0) ,
            new ParDef("AV10AnoEdi",GXType.Int16,4,0) ,
            new ParDef("AV9AnoEdic",GXType.Int16,4,0) ,
            new ParDef("AV99TidCod",GXType.Char,3,0) ,
            new ParDef("AV31IdiCod",GXType.Char,3,0)
            };
            Object[] prmP006C3;
            prmP006C3 = new Object[] {
            new ParDef("AV144DocNr",GXType.Int32,6,0) ,
            new ParDef("AV137MtdNr",GXType.Int32,6,0) ,
            new ParDef("AV136MtdNr",GXType.Int16,4,0) ,
            new ParDef("AV75PlrTip",GXType.Char,1,0) ,
            new ParDef("AV72PlrNro",GXType.Int32,7,0)
            };
            // Both bounds are inclusive. With issues 10 to 20 and years 1990 to 1995, an index row
            // for issue 20 of a 1995 document is kept and one for issue 21 is not. Rows come
            // sorted by type, issue, document and article.
            def= new CursorDef[] {
                new CursorDef("P006C2", "SELECT T3.TidIndRecu, T2.IdiCod, T2.TidCod, T2.DocAnoEdic, T1.MTDNRO_ITEM, T1.PLRNRO, T1.PLRTIP, T1.MTDNRO_ARTI, T1.DOCNRO FROM ((MTDPLVXITEMXART T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DOCNRO) LEFT JOIN T0001 T3 ON T3.TidCod = T2.TidCod) WHERE (T1.PLRTIP = :AV74PlrTip) AND (T1.PLRNRO = :AV72PlrNro) AND (T1.MTDNRO_ITEM >= :AV122NroFa) AND (T1.MTDNRO_ITEM <= :AV121NroFa) AND (T2.DocAnoEdic >= :AV10AnoEdi) AND (T2.DocAnoEdic <= :AV9AnoEdic) AND (T2.TidCod = :AV99TidCod) AND (:AV31IdiCod = '' OR T2.IdiCod = :AV31IdiCod) ORDER BY T2.TidCod, T1.MTDNRO_ITEM, T1.DOCNRO, T1.MTDNRO_ARTI ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006C2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P006C3", "SELECT PLRNRO, PLRTIP, MTDNRO_ARTI, MTDNRO_ITEM, DOCNRO FROM MTDPLVXITEMXART WHERE DOCNRO = :AV144DocNr and MTDNRO_ITEM = :AV137MtdNr and MTDNRO_ARTI = :AV136MtdNr and PLRTIP = :AV75PlrTip and PLRNRO = :AV72PlrNro ORDER BY DOCNRO, MTDNRO_ITEM, MTDNRO_ARTI, PLRTIP, PLRNRO ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006C3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // TidIndRecu comes from the left join with T0001, so its null flag is set when the
               // type code has no T0001 row; the columns from MTDPLVXITEMXART are read without
               // null flags.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((short[]) buf[6])[0] = rslt.getShort(4);
                  ((bool[]) buf[7])[0] = rslt.wasNull(4);
                  ((int[]) buf[8])[0] = rslt.getInt(5);
                  ((int[]) buf[9])[0] = rslt.getInt(6);
                  ((string[]) buf[10])[0] = rslt.getString(7, 1);
                  ((short[]) buf[11])[0] = rslt.getShort(8);
                  ((int[]) buf[12])[0] = rslt.getInt(9);
                  return;
               // Columns come in the SELECT order of P006C3, word number first and document number
               // last, the reverse of the WHERE order. A fetched row only confirms the
               // combination, since every value equals a parameter.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((int[]) buf[4])[0] = rslt.getInt(5);
                  return;
         }
      }

   }

}
