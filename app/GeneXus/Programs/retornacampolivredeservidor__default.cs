/*
 * Defines the single read query behind retornacampolivredeservidor, creates it on the first
 * getCursors call, and copies each fetched value into the caller's buffer.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// Cursor of retornacampolivredeservidor: the first free field of the settings of an integration type.
   /// </summary>
   public class retornacampolivredeservidor__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definition is shared by all instances once built.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // The type is an Int16 parameter, named like the @IaeTipInte placeholder it fills.
            Object[] prmP00W42 = new Object[] {new ParDef("IaeTipInte",GXType.Int16,3,0)};
            def = new CursorDef[] {
                new CursorDef("P00W42", "SELECT IaeCampo1L FROM IntegracaoKohaErp WHERE IaeTipInte = @IaeTipInte ORDER BY IaeTipInte",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00W42,1, GxCacheFrequency.OFF ,false,true )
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
               ((string[]) buf[0])[0] = rslt.getVarchar(1);
               return;
         }
      }
   }
}
