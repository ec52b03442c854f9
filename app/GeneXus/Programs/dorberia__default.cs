/*
 * Defines two Oracle queries on T0038 and hands them out as for-each cursors. Each query fetches
 * AutNro and AutNom for a single AutNro. getResults copies each fetched row into the caller's
 * buffers, and setParameters binds the one integer key.
 */
using GeneXus;
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   public class dorberia__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// This field is static, so every instance shares the definitions, which are built on the
      /// first call to getCursors.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public  GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ICursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
       };
      }

      private void  cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH004S2;
            prmH004S2 = new Object[] {
            new Object[] {"AV27AutNro",OracleDbType.Int32,6,0}
            };
            Object[] prmH004S3;
            prmH004S3 = new Object[] {
            new Object[] {"AV10AutNro",OracleDbType.Int32,6,0}
            };
            // Each definition's position in this array is the cursor number that getResults and
            // setParameters switch on. The two queries differ only in the name of their parameter.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("H004S2", "SELECT AutNro, AutNom FROM T0038 WHERE AutNro = :AV27AutNro ORDER BY AutNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004S2, 1,0,false,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("H004S3", "SELECT AutNro, AutNom FROM T0038 WHERE AutNro = :AV10AutNro ORDER BY AutNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004S3, 1,0,false,true )
            };
         }
      }

      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         switch ( cursor )
         {
               // The buffer slots are [0] the int AutNro, [1] AutNom read with a length of 250,
               // and [2] whether AutNom was null. Column numbers count from 1 in the select list.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  break;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 250);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  break;
         }
      }

      public  void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
      {
         switch ( cursor )
         {
               // Each cursor has one parameter, the AutNro key, cast from parms[0] to int.
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
         }
      }
   }

}
