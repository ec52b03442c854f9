/*
 * Defines the one Oracle cursor, P00X12, which reads T0050 rows matching all five key columns
 * (DocNro, UndCod, DoeNroSequ, DvoNroVolu and DvoNroTomo) and returns those keys plus DvoNroTomb.
 * getCursors wraps the definition in a ForEachCursor. setParameters binds the five key values by
 * position before the query runs, and getResults copies each fetched row into one-element buffers
 * owned by the caller. The definitions live in a static array built on first use and shared by
 * every instance.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor of garnorex341: the volume copy with the given document, unit, sequence, volume and tome.
   /// </summary>
   public class garnorex341__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Shared by all instances; it stays null until cursorDefinitions first runs, and later calls
      /// reuse the same definitions.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00X12;
            // Entries follow the order of the placeholders in the SQL and give name, Oracle type,
            // length and decimals, so DocNro is an Int32 of up to 8 digits.
            prmP00X12 = new Object[] {
            new Object[] {"DocNro",OracleDbType.Int32,8,0} ,
            new Object[] {"UndCod",OracleDbType.Int16,3,0} ,
            new Object[] {"DoeNroSequ",OracleDbType.Int16,4,0} ,
            new Object[] {"DvoNroVolu",OracleDbType.Int32,6,0} ,
            new Object[] {"DvoNroTomo",OracleDbType.Int16,4,0}
            };
            def= new CursorDef[] {
             new CursorDef("P00X12", "SELECT DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb FROM T0050 WHERE DocNro = :DocNro and UndCod = :UndCod and DoeNroSequ = :DoeNroSequ and DvoNroVolu = :DvoNroVolu and DvoNroTomo = :DvoNroTomo ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X12,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // DvoNroTomb can be NULL: its value goes to buf[5] and wasNull(6) sets buf[6], so a
               // caller can tell a null column from a stored zero.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((int[]) buf[3])[0] = rslt.getInt(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((int[]) buf[5])[0] = rslt.getInt(6);
                  ((bool[]) buf[6])[0] = rslt.wasNull(6);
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
                  // Positions must match the placeholder order in the SQL, and parms must hold a
                  // boxed int or short exactly as cast here, or the cast throws
                  // InvalidCastException.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  stmt.SetParameter(3, (short)parms[2]);
                  stmt.SetParameter(4, (int)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  return;
         }
      }
   }
}
