/*
 * Defines the cursor that fetches gst007 row 1 and copies its code and two text fields into the
 * caller's buffers. The row number is fixed in the SQL, so no value is bound at run time.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor of retornaliberacaorepositorioinstitucional: the general parameter row 1, whose
   /// PtpCampo06 holds the code that enables the institutional repository.
   /// </summary>
   public class retornaliberacaorepositorioinstitucional__default : DataStoreHelperBase, IDataStoreHelper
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
         // The definitions are built once and kept in the static field for all later instances.
         if ( def == null )
         {
            Object[] prmP01RV2;
            prmP01RV2 = new Object[] {
            };
            def= new CursorDef[] {
             new CursorDef("P01RV2", "SELECT PtpCod, PtpCampo01, PtpCampo06 FROM gst007 WHERE PtpCod = 1 ORDER BY PtpCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01RV2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // The buffers are a short[] followed by two string[] arrays. PtpCampo01 is read as
               // up to 100 characters and PtpCampo06 as up to 10.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  return;
         }
      }

      /// <summary>
      /// Nothing is bound here because the statement has no parameter markers.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
      }
   }
}
