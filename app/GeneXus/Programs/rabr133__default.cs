/*
 * Defines the two database cursors of the rabr133 report and copies their rows into the caller's
 * buffers. getCursors builds the definitions once into a static array, then wraps each one in a
 * ForEachCursor. The index of each cursor is the number the caller executes. Every filter value
 * travels as a positional parameter, so the parameter list must follow the placeholders of the SQL
 * text one for one. getResults moves each result column into the buffer slot the caller allocated
 * for it, chosen by cursor number.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursors of rabr133 (the items of a document's copies with their location, category,
   /// acquisition and edition): P008U2 reads the items (T0050) of the document with their category (abt021),
   /// location (T0052), copy (T0049), edition data (T0060) and unit (T0048), within the units asked, at the
   /// location asked (0 takes any), leaving out written-off items unless asked, and the lost and withdrawn items
   /// of a periodical's issues; filtered by acquisition or registration date ('AQUIS', 'CADAS', 'TODOS') and, unless
   /// the "all" flag is set, by the acquisition types, owners, loan categories and suppliers listed; for a reader
   /// ('L') the items and units marked not to be shown ('N') are left out. Every filter is a parameter, in the order
   /// rabr133 passes its values. P008U3 tells whether a copy is listed for one of the courses asked (T0074).
   /// </summary>
   public class rabr133__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The definitions are built first so that def is set before it is indexed. Index 0 is P008U2
      /// and index 1 is P008U3, the same numbers the caller passes to execute and getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      /// <summary>
      /// Static, so it is built on the first call and then shared by every instance of this helper.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // There are forty-seven slots, one per placeholder of P008U2 in text order: 16 scalars
            // + 7 types + 1 + 7 owners + 1 + 7 categories + 1 + 6 suppliers + 1 final unit = 47.
            Object[] prmP008U2 = new Object[47];
            // The location, the date-filter type and the date bounds appear more than once because
            // each placeholder in the SQL is bound on its own. A value used twice must therefore
            // be supplied once for each occurrence.
            String[] names = new String[] {"DocNro", "AV73UndCodInicial", "AV97ParmTipUsuario", "AV40LocCod", "AV40LocCod2", "AV69IndIncluiBaixados", "AV22DatNula", "AV47TidIndModoPublicacao", "AV48TipFiltroData", "AV48TipFiltroData2", "AV21DatAquisIni", "AV20DatAquisFim", "AV48TipFiltroData3", "AV21DatAquisIni2", "AV20DatAquisFim2", "AV39IndTodosTipoAquis"};
            GXType[] types = new GXType[] {GXType.Int32, GXType.Int16, GXType.Char, GXType.Int16, GXType.Int16, GXType.Char, GXType.Date, GXType.Char, GXType.Char, GXType.Char, GXType.Date, GXType.Date, GXType.Char, GXType.Date, GXType.Date, GXType.Char};
            for ( int i = 0 ; i < names.Length ; i++ )
            {
               // Each of these sixteen parameters is declared with length 10 and no decimals,
               // whatever its type.
               prmP008U2[i] = new ParDef(names[i],types[i],10,0);
            }
            // The seven acquisition types, the owners' flag and seven owners, the categories' flag and seven
            // categories, the suppliers' flag and six suppliers, the last unit.
            for ( int i = 0 ; i < 7 ; i++ )
            {
               // For example, i = 0 fills slot 16 "AV50TpaCod1", slot 24 "AV25DoeCodProprietario1"
               // and slot 32 "AV9CaeCod1". i = 6 fills slot 22 "AV56TpaCod7", slot 30
               // "AV31DoeCodProprietario7" and slot 38 "AV15CaeCod7". The gaps at 23, 31 and 39
               // are left for the flags set just below.
               prmP008U2[16+i] = new ParDef("AV"+(50+i)+"TpaCod"+(i+1),GXType.Char,3,0);
               prmP008U2[24+i] = new ParDef("AV"+(25+i)+"DoeCodProprietario"+(i+1),GXType.Char,10,0);
               prmP008U2[32+i] = new ParDef("AV"+(9+i)+"CaeCod"+(i+1),GXType.Int16,4,0);
            }
            // Each flag takes the slot just before its list because the SQL test ":flag = 'S' or
            // column IN (...)" names the flag first. A value of 'S' makes the list ignored.
            prmP008U2[23] = new ParDef("AV38IndTodosProprietario",GXType.Char,1,0);
            prmP008U2[31] = new ParDef("AV37IndTodasCategoriaEmprestimo",GXType.Char,1,0);
            prmP008U2[39] = new ParDef("AV94IndTodosFornecedor",GXType.Char,1,0);
            for ( int i = 0 ; i < 6 ; i++ )
            {
               prmP008U2[40+i] = new ParDef("AV"+(88+i)+"ForCod"+(i+1),GXType.Int32,6,0);
            }
            // The upper unit bound is the last placeholder of the WHERE clause, so it takes the
            // last slot even though the lower bound sits in slot 1.
            prmP008U2[46] = new ParDef("AV74UndCodFinal",GXType.Int16,4,0);
            // These are bound in the order DocNro, UndCod and DoeNroSequ, then the seven course
            // codes of the IN list. The first three pin one copy.
            Object[] prmP008U3 = new Object[] {
            new ParDef("DocNro",GXType.Int32,6,0) ,
            new ParDef("UndCod",GXType.Int16,4,0) ,
            new ParDef("DoeNroSequ",GXType.Int16,4,0) ,
            new ParDef("AV78CurCod1",GXType.Int32,6,0) ,
            new ParDef("AV79CurCod2",GXType.Int32,6,0) ,
            new ParDef("AV80CurCod3",GXType.Int32,6,0) ,
            new ParDef("AV81CurCod4",GXType.Int32,6,0) ,
            new ParDef("AV82CurCod5",GXType.Int32,6,0) ,
            new ParDef("AV83CurCod6",GXType.Int32,6,0) ,
            new ParDef("AV84CurCod7",GXType.Int32,6,0)
            };
            // In P008U2, category, location, copy and edition are inner joins, so an item missing
            // any of those rows is not returned. Only the unit join is LEFT, which is why UndInd3
            // can be null. A write-off date that is null, or equal to the date passed as
            // AV22DatNula, counts as not written off. Both date ranges include their bounds.
            def= new CursorDef[] {
                new CursorDef("P008U2", "SELECT T1.DvoDesVolu, T1.DocNro, T1.DoeNroSequ, T1.UndCod, T1.LocCod, T1.DvoDatbaix, T1.DvoIndSitu, T1.DvoDatCada, T1.DvoDatEfet, T4.TpaCod, T4.DoeCodProp, T1.CaeCod, T4.ForCod, T1.DvoIndDivu, T6.UndInd3, T5.DitNroVolu, T5.DitNroTomo, T5.DitValExte, T5.DitAnoEdic, T5.DitNroEdic, T1.DvoNroTomb, T2.CaeNom, T3.LocNom, T1.DvoNroVolu, T1.DvoNroTomo FROM (((((T0050 T1 INNER JOIN abt021 T2 ON T2.CaeCod = T1.CaeCod) INNER JOIN T0052 T3 ON T3.UndCod = T1.UndCod AND T3.LocCod = T1.LocCod) INNER JOIN T0049 T4 ON T4.DocNro = T1.DocNro AND T4.UndCod = T1.UndCod AND T4.DoeNroSequ = T1.DoeNroSequ) INNER JOIN T0060 T5 ON T5.DocNro = T1.DocNro AND T5.DvoNroVolu = T1.DvoNroVolu) LEFT JOIN T0048 T6 ON T6.UndCod = T1.UndCod) WHERE (T1.DocNro = :DocNro and T1.UndCod >= :AV73UndCodInicial) AND (:AV97ParmTipUsuario <> 'L' or (COALESCE(T1.DvoIndDivu, '') <> 'N' and COALESCE(T6.UndInd3, '') <> 'N')) AND (T1.LocCod = :AV40LocCod or :AV40LocCod2 = 0) AND (:AV69IndIncluiBaixados = 'S' or T1.DvoDatbaix IS NULL or T1.DvoDatbaix = :AV22DatNula) AND (:AV47TidIndModoPublicacao = 'N' or (T1.DvoIndSitu <> 4 and T1.DvoIndSitu <> 6)) AND (:AV48TipFiltroData = 'TODOS' or (:AV48TipFiltroData2 = 'AQUIS' and T1.DvoDatEfet >= :AV21DatAquisIni and T1.DvoDatEfet <= :AV20DatAquisFim) or (:AV48TipFiltroData3 = 'CADAS' and T1.DvoDatCada >= :AV21DatAquisIni2 and T1.DvoDatCada <= :AV20DatAquisFim2)) AND (:AV39IndTodosTipoAquis = 'S' or T4.TpaCod IN (:AV50TpaCod1, :AV51TpaCod2, :AV52TpaCod3, :AV53TpaCod4, :AV54TpaCod5, :AV55TpaCod6, :AV56TpaCod7)) AND (:AV38IndTodosProprietario = 'S' or T4.DoeCodProp IN (:AV25DoeCodProprietario1, :AV26DoeCodProprietario2, :AV27DoeCodProprietario3, :AV28DoeCodProprietario4, :AV29DoeCodProprietario5, :AV30DoeCodProprietario6, :AV31DoeCodProprietario7)) AND (:AV37IndTodasCategoriaEmprestimo = 'S' or T1.CaeCod IN (:AV9CaeCod1, :AV10CaeCod2, :AV11CaeCod3, :AV12CaeCod4, :AV13CaeCod5, :AV14CaeCod6, :AV15CaeCod7)) AND (:AV94IndTodosFornecedor = 'S' or T4.ForCod IN (:AV88ForCod1, :AV89ForCod2, :AV90ForCod3, :AV91ForCod4, :AV92ForCod5, :AV93ForCod6)) AND (T1.UndCod <= :AV74UndCodFinal) ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008U2,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("P008U3", "SELECT DocNro, UndCod, DoeNroSequ, CurCod, DceTipBibl, DcpNro FROM T0074 WHERE DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ and CurCod IN (:AV78CurCod1, :AV79CurCod2, :AV80CurCod3, :AV81CurCod4, :AV82CurCod5, :AV83CurCod6, :AV84CurCod7) ORDER BY DocNro, UndCod, DoeNroSequ, CurCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008U3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Copies the current row of the given cursor into the caller's one-element arrays.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer slots start one below the column numbers, with buf[0] holding column 1.
               // The null flags in buf[13] (supplier, column 13) and buf[16] (UndInd3, column 15,
               // from the LEFT JOIN) each push the later slots up by one. From buf[17] on, a slot
               // is therefore its column plus one, e.g. column 22 CaeNom lands in buf[23] and
               // column 25 in buf[26].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 50);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
                  ((short[]) buf[6])[0] = rslt.getShort(7);
                  ((DateTime[]) buf[7])[0] = rslt.getGXDate(8);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDate(9);
                  ((string[]) buf[9])[0] = rslt.getString(10, 3);
                  ((string[]) buf[10])[0] = rslt.getString(11, 10);
                  ((short[]) buf[11])[0] = rslt.getShort(12);
                  ((int[]) buf[12])[0] = rslt.getInt(13);
                  ((bool[]) buf[13])[0] = rslt.wasNull(13);
                  ((string[]) buf[14])[0] = rslt.getString(14, 1);
                  ((string[]) buf[15])[0] = rslt.getString(15, 1);
                  ((bool[]) buf[16])[0] = rslt.wasNull(15);
                  ((string[]) buf[17])[0] = rslt.getString(16, 10);
                  ((string[]) buf[18])[0] = rslt.getString(17, 10);
                  ((string[]) buf[19])[0] = rslt.getString(18, 20);
                  ((string[]) buf[20])[0] = rslt.getString(19, 5);
                  ((string[]) buf[21])[0] = rslt.getString(20, 12);
                  ((int[]) buf[22])[0] = rslt.getInt(21);
                  ((string[]) buf[23])[0] = rslt.getString(22, 30);
                  ((string[]) buf[24])[0] = rslt.getString(23, 45);
                  ((int[]) buf[25])[0] = rslt.getInt(24);
                  ((short[]) buf[26])[0] = rslt.getShort(25);
                  return;
               // The six columns of P008U3 go to buf[0] through buf[5] in order, each slot being
               // its column minus one.
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 1);
                  ((short[]) buf[5])[0] = rslt.getShort(6);
                  return;
         }
      }

   }

}
