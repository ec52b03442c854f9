/*
 * Defines a parameterless cursor that reads PtpCod, PtpCampo01 and PtpCampo06 from gst007 in
 * PtpCod order and copies each fetched row into buffers the calling procedure supplies.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// The cursor of retornaliberacaobibliotecasvirtuais: the first settings row (gst007) with its code field.
   /// </summary>
   public class retornaliberacaobibliotecasvirtuais__default : DataStoreHelperBase, IDataStoreHelper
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
         // The definitions are built on the first call and shared through the static field by
         // every instance.
         if ( def == null )
         {
            Object[] prm0 = new Object[] {};
            def = new CursorDef[] {
                 new CursorDef("P01O12", "SELECT [PtpCod], [PtpCampo01], [PtpCampo06] FROM [gst007] ORDER BY [PtpCod]",true, GxErrorMask.GX_NOMASK, false, this,prm0,1,0,true,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
            // buf must hold a short[] followed by two string[] arrays, each with one element, in
            // the column order of the SELECT.
            case 0 :
               ((short[]) buf[0])[0] = rslt.getShort(1);
               ((String[]) buf[1])[0] = rslt.getVarchar(2);
               ((String[]) buf[2])[0] = rslt.getVarchar(3);
               return;
         }
      }
   }
}
