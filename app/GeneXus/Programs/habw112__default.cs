/*
 * Defines one Oracle cursor that reads DocNro and DocNroPubl from T0008 for a single DocNro. The
 * DocNro is bound as the cursor's only parameter, and the first row's two columns, plus a null
 * flag, are copied into one-element arrays supplied by the caller.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
   public class habw112__default : DataStoreHelperBase, IDataStoreHelper
   {
      public  ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private  void cursorDefinitions( )
      {
         // The definitions are static, so they are built on the first getCursors call and shared
         // by every later instance.
         if ( def == null ) {
          Object[] prmH00062;
          prmH00062 = new Object[] {
          new Object[] {"AV24NroLoo",OracleDbType.Int32,6,0}
          };
          def= new CursorDef[] {
              new CursorDef("H00062", "SELECT * FROM (SELECT DocNro, DocNroPubl FROM T0008 WHERE DocNro = :AV24NroLoo ORDER BY DocNro) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00062,1,0,false,true )
          };
         }
      }

      public  void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
      {
         int currentCursor = cursor;
         // Buffer slots follow the select list: slot 0 gets DocNro, slot 1 gets DocNroPubl read as
         // up to 8 characters, and slot 2 records whether DocNroPubl was null.
         if ( currentCursor == 0 )
         {
            ((int[]) buf[0])[0] = rslt.getInt(1);
            ((string[]) buf[1])[0] = rslt.getString(2, 8);
            ((bool[]) buf[2])[0] = rslt.wasNull(2);
            return;
         }
      }

      public  void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
      {
         int currentCursor = cursor;
         if ( currentCursor == 0 )
         {
            stmt.SetParameter(1, (int)parms[0]);
            return;
         }
      }

   }

}
