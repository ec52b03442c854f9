/*
 * Defines the one SQL statement used to look up an operator, by user code, in table T0017,
 * together with how that statement's parameter is bound and how its two columns are read. Cursor
 * number 0 in getCursors, getResults and setParameters refers to that same statement.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class validaoperador__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The definitions are static, built on the first call and shared by every instance after
         // that.
         if ( def == null )
         {
            Object[] prmP01LM2;
            prmP01LM2 = new Object[] {
            new Object[] {"@AV13ParmCodOperador",SqlDbType.Char,6,0}
            } ;
            // NOLOCK lets the read skip shared locks, so it can see rows that are not yet
            // committed.
            def = new CursorDef[] {
                new CursorDef("P01LM2", "SELECT [UsuCod], [UsuNom] FROM [T0017] WITH (NOLOCK) WHERE [UsuCod] = @AV13ParmCodOperador ORDER BY [UsuCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01LM2,1,GxCacheFrequency.OFF,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 50);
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
                  // The single parameter is bound from parms[0] and declared as Char(6).
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
       }
       }

   }

}
