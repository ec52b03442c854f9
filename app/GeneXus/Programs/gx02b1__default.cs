/*
 * Defines two Oracle queries on table Grt002 that filter by a config code, a minimum sequence
 * number and a LIKE pattern on the content description. The first returns the matching rows
 * ordered by code and sequence, and the second counts them. getCursors builds both definitions
 * once into a shared static array and wraps them. setParameters binds the same three values to
 * either cursor, and getResults copies one fetched row into caller buffers, chosen by cursor
 * index.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   using GeneXus.Utils;
   using Oracle.DataAccess.Client;
   public class gx02b1__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Built lazily and shared by all instances: index 0 is the row query and index 1 is the
      /// count.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public gx02b1__default( ) : base( )
      {
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions( ) ;
         // Cursor order here sets the cursor numbers that setParameters and getResults switch on.
         return new GeneXus.Data.NTier.ADO.Cursor[] {new ForEachCursor(def[0]), new ForEachCursor(def[1])};
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00AE2;
            prmH00AE2 = new Object[] {
            new Object[] {"AV8pCfgCod",OracleDbType.Char,10,0} ,
            new Object[] {"AV6cCfcNroSeq",OracleDbType.Int16,3,0} ,
            new Object[] {"lV7cCfcDesConteudo",OracleDbType.Char,100,0}
            } ;
            Object[] prmH00AE3;
            prmH00AE3 = new Object[] {
            new Object[] {"AV8pCfgCod",OracleDbType.Char,10,0} ,
            new Object[] {"AV6cCfcNroSeq",OracleDbType.Int16,3,0} ,
            new Object[] {"lV7cCfcDesConteudo",OracleDbType.Char,100,0}
            } ;
            // The row cursor's 11 matches its FIRST_ROWS(11) hint, and the count cursor fetches a
            // single row.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("H00AE2", "SELECT /*+ FIRST_ROWS(11) */ CfgCod, CfcDesCont, CfcNroSeq FROM Grt002 WHERE (CfgCod = :AV8pCfgCod and CfcNroSeq >= :AV6cCfcNroSeq) AND (CfcDesCont like :lV7cCfcDesConteudo) ORDER BY CfgCod, CfcNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AE2, 11,0,false,false )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H00AE3", "SELECT COUNT(*) FROM Grt002 WHERE (CfgCod = :AV8pCfgCod and CfcNroSeq >= :AV6cCfcNroSeq) AND (CfcDesCont like :lV7cCfcDesConteudo) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AE3, 1,0,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffers must be arrays of the matching element type, in select-column order: code
               // (10 chars), description (100 chars), then the sequence as a short.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  break;
               // COUNT(*) is read into an int array.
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
               case 0 :
                  // Binding is by position: code, sequence, pattern. The pattern is bound as
                  // given, so any LIKE wildcards must already be in the string.
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameterChar(3, (String)parms[2]);
                  break;
               // Same binding as cursor 0, because both statements share the same WHERE clause.
               case 1 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameterChar(3, (String)parms[2]);
                  break;
         }
      }

   }

}
