/*
 * Defines two Oracle queries over T0079 that share one six-value filter: cursor 0 reads matching
 * rows ordered by key, and cursor 1 counts them. getCursors builds the shared definitions and
 * wraps each one in a ForEachCursor. setParameters binds the caller's values to the placeholders
 * in order. getResults copies each fetched row into typed one-element arrays in buf.
 */
using System;
using GeneXus.Data;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs {
   public class gx01u3__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares it; it stays null until the first getCursors call fills
      /// it.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Must run before def is indexed below, otherwise def[0] would throw on a null array.
         cursorDefinitions();
         GeneXus.Data.NTier.ICursor[] cursors = new GeneXus.Data.NTier.ICursor[2];
         cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
         cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         // Definitions are built once and reused on later calls.
         if ( def == null )
         {
            Object[] prmH008Z2;
            prmH008Z2 = new Object[] {
            new Object[] {"AV9pDocNro",OracleDbType.Int32,6,0} ,
            new Object[] {"AV10pUndCod",OracleDbType.Int16,3,0} ,
            new Object[] {"AV11pDoeNroSequencia",OracleDbType.Int16,4,0} ,
            new Object[] {"lV6cCctCod",OracleDbType.Char,8,0} ,
            new Object[] {"AV7cCcePctADebitar",OracleDbType.Decimal,5,1} ,
            new Object[] {"lV8cCceCampo1Livre",OracleDbType.Char,10,0}
            } ;
            Object[] prmH008Z3;
            prmH008Z3 = new Object[] {
            new Object[] {"AV9pDocNro",OracleDbType.Int32,6,0} ,
            new Object[] {"AV10pUndCod",OracleDbType.Int16,3,0} ,
            new Object[] {"AV11pDoeNroSequencia",OracleDbType.Int16,4,0} ,
            new Object[] {"lV6cCctCod",OracleDbType.Char,8,0} ,
            new Object[] {"AV7cCcePctADebitar",OracleDbType.Decimal,5,1} ,
            new Object[] {"lV8cCceCampo1Livre",OracleDbType.Char,10,0}
            } ;
            // Both statements use the same WHERE clause, so the count always agrees with the rows
            // cursor 0 can return; the LIKE operands are bound exactly as passed, and no wildcards
            // are added here.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("H008Z2", "SELECT /*+ FIRST_ROWS(11) */ DoeNroSequ, UndCod, DocNro, CceCampo1L, CcePctADeb, CctCod FROM T0079 WHERE (DocNro = :AV9pDocNro and UndCod = :AV10pUndCod and DoeNroSequ = :AV11pDoeNroSequencia) AND (CctCod like :lV6cCctCod) AND (CcePctADeb >= :AV7cCcePctADebitar) AND (CceCampo1L like :lV8cCceCampo1Livre) ORDER BY DocNro, UndCod, DoeNroSequ, CctCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008Z2, 11,0,false,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H008Z3", "SELECT COUNT(*) FROM T0079 WHERE (DocNro = :AV9pDocNro and UndCod = :AV10pUndCod and DoeNroSequ = :AV11pDoeNroSequencia) AND (CctCod like :lV6cCctCod) AND (CcePctADeb >= :AV7cCcePctADebitar) AND (CceCampo1L like :lV8cCceCampo1Livre) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH008Z3, 1,0,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Positions follow the SELECT list: DoeNroSequ, UndCod, DocNro, CceCampo1L (10
               // chars), CcePctADeb, then CctCod (8 chars), matching the declared parameter sizes.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 10);
                  ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                  ((string[]) buf[5])[0] = rslt.getString(6, 8);
                  break;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 GeneXus.Data.NTier.IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Unboxing casts must match exactly, so a boxed int in parms[1] throws
                  // InvalidCastException instead of narrowing to short.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  // Slots 4 and 6 feed the LIKE comparisons, and slot 5 is a lower bound on
                  // CcePctADeb.
                  stmt.SetParameterChar(4, (string)parms[3]);
                  stmt.SetParameter(5, (decimal)parms[4]);
                  stmt.SetParameterChar(6, (string)parms[5]);
                  break;
               case 1 :
                  // Bound identically to cursor 0 so that both queries filter on the same values.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameterChar(4, (string)parms[3]);
                  stmt.SetParameter(5, (decimal)parms[4]);
                  stmt.SetParameterChar(6, (string)parms[5]);
                  break;
         }
      }

   }

}
