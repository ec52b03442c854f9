/*
 * Runs two Oracle queries over table MAT014 that share one filter. The first fetches rows ordered
 * by AtdNro, CatNroSeqC and CatNroRepC; the second counts the rows that match. getCursors builds
 * the static definitions on its first call and wraps each one in a ForEachCursor. setParameters
 * binds the same six filter values for either cursor, and getResults copies a fetched row into
 * one-element arrays that the caller supplies. Cursor index 0 is the row query and index 1 is the
 * count, so the switch cases must follow the order of the def array.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   public class gx03s0__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares it; it stays null until the first getCursors call fills
      /// it.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions( );
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      private void cursorDefinitions( )
      {
         // The definitions are built only while def is still null.
         if ( def == null )
         {
            Object[] prmH00CC2;
            // The order here matches the placeholders: three numeric lower bounds, then three LIKE
            // patterns.
            prmH00CC2 = new Object[] {
            new Object[] {"AV6cAtdNro",OracleDbType.Int32,6,0} ,
            new Object[] {"AV7cCatNroSeqCampo",OracleDbType.Int16,4,0} ,
            new Object[] {"AV8cCatNroRepCampo",OracleDbType.Int16,3,0} ,
            new Object[] {"lV9cCatVal1Indicador",OracleDbType.Char,1,0} ,
            new Object[] {"lV10cCatVal2Indicador",OracleDbType.Char,1,0} ,
            new Object[] {"lV11cCatCampo1Livre",OracleDbType.Char,10,0}
         };
            Object[] prmH00CC3;
            // Holds the same list as the row query, because the count query uses an identical
            // WHERE clause.
            prmH00CC3 = new Object[] {
            new Object[] {"AV6cAtdNro",OracleDbType.Int32,6,0} ,
            new Object[] {"AV7cCatNroSeqCampo",OracleDbType.Int16,4,0} ,
            new Object[] {"AV8cCatNroRepCampo",OracleDbType.Int16,3,0} ,
            new Object[] {"lV9cCatVal1Indicador",OracleDbType.Char,1,0} ,
            new Object[] {"lV10cCatVal2Indicador",OracleDbType.Char,1,0} ,
            new Object[] {"lV11cCatCampo1Livre",OracleDbType.Char,10,0}
         };
            // The row query carries a FIRST_ROWS(11) hint and passes 11 to CursorDef, while the
            // count query passes 1.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new CursorDef("H00CC2", "SELECT /*+ FIRST_ROWS(11) */ CatCampo1L, CatVal2Ind, CatVal1Ind, CatNroRepC, CatNroSeqC, AtdNro FROM MAT014 WHERE (AtdNro >= :AV6cAtdNro and CatNroSeqC >= :AV7cCatNroSeqCampo and CatNroRepC >= :AV8cCatNroRepCampo) AND (CatVal1Ind like :lV9cCatVal1Indicador) AND (CatVal2Ind like :lV10cCatVal2Indicador) AND (CatCampo1L like :lV11cCatCampo1Livre) ORDER BY AtdNro, CatNroSeqC, CatNroRepC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00CC2, 11,0,false,false )
             ,new CursorDef("H00CC3", "SELECT COUNT(*) FROM MAT014 WHERE (AtdNro >= :AV6cAtdNro and CatNroSeqC >= :AV7cCatNroSeqCampo and CatNroRepC >= :AV8cCatNroRepCampo) AND (CatVal1Ind like :lV9cCatVal1Indicador) AND (CatVal2Ind like :lV10cCatVal2Indicador) AND (CatCampo1L like :lV11cCatCampo1Livre) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00CC3, 1,0,false,false )
             };
          }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns follow the SELECT list: texts of length 10, 1 and 1, then two shorts and
               // an int. Each buf slot must be an array of the matching type, or the cast throws.
               case 0 :
                  ((String[]) buf[0])[0] = rslt.getString(1, 10);
                  ((String[]) buf[1])[0] = rslt.getString(2, 1);
                  ((String[]) buf[2])[0] = rslt.getString(3, 1);
                  ((short[]) buf[3])[0] = rslt.getShort(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  break;
               // COUNT(*) yields one integer, which goes into buf[0].
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // parms[0..2] are compared with >= as lower bounds, and parms[3..5] are bound as
               // char LIKE patterns.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameterChar(4, (String)parms[3]);
                  stmt.SetParameterChar(5, (String)parms[4]);
                  stmt.SetParameterChar(6, (String)parms[5]);
                  break;
               // The bindings match cursor 0 because both queries share the same filter.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameterChar(4, (String)parms[3]);
                  stmt.SetParameterChar(5, (String)parms[4]);
                  stmt.SetParameterChar(6, (String)parms[5]);
                  break;
         }
      }

   }

}
