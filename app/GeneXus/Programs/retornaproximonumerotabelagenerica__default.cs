/*
 * Defines one database cursor that reads the Grt003 row with the highest TgeCodChav for a given
 * TgeCodTabe. getCursors builds the definition, setParameters binds the key, and getResults copies
 * the row's three columns into caller buffers.
 */
namespace GeneXus.Programs {
   using System;
   using System.Data.SqlTypes;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Data.NTier.ADO;
   public class retornaproximonumerotabelagenerica__default : DataStoreHelperBase, IDataStoreHelper
   {
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public override ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // The static definitions are built only on the first call, and later calls and instances
         // reuse them.
         if ( def == null )
         {
            Object[] prmP01DI2;
            prmP01DI2 = new Object[] {
            new ParDef("AV10ParmCodChave",GXType.NChar,10,0)
            };
            // The descending order combined with rownum <= 1 returns at most one row, the one with
            // the largest TgeCodChav.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P01DI2", "SELECT * FROM (SELECT TgeCodTabe, TgeValCont, TgeCodChav FROM Grt003 WHERE TgeCodTabe = :AV10ParmCodChave ORDER BY TgeCodTabe DESC, TgeCodChav DESC) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DI2, 1,GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               // The columns are read in SELECT order, and each buf entry must be a string array
               // with at least one element.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 200);
                  ((string[]) buf[2])[0] = rslt.getString(3, 30);
                  return;
         }
      }

      public override void setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // parms[0] must be a string, and it is bound as the single 10-character NChar
                  // parameter.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

      public retornaproximonumerotabelagenerica__default( ) : base()
      {
      }

   }

}
