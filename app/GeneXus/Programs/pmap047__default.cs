/*
 * Defines update statement P00VA2, which sets AtdValCamp on the MAT013 row with a given AtdNro,
 * and binds its two parameters. setParameters expects the new text first and the record number
 * second, matching prmP00VA2. The statement returns no rows, so getResults is empty.
 */
using System;
using System.Resources;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Management;
using GeneXus.Metadata;
using GeneXus.Razor;
using GeneXus.Secure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Search;
namespace GeneXus.Programs {
   public class pmap047__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// def is static and built once on the first getCursors call, then shared.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00VA2;
            // AtdValCamp is declared as a 40-character NChar and the record number as an Int32 of
            // up to 6 digits.
            prmP00VA2 = new Object[] {
            new Object[] {"AtdValCamp",GXType.NChar,40,0} ,
            new Object[] {"AV8AtdNro",GXType.Int32,6,0}
            };
            def= new CursorDef[] {
                new CursorDef("P00VA2", "UPDATE MAT013 SET AtdValCamp=:AtdValCamp  WHERE AtdNro = :AV8AtdNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00VA2)
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         int sIdx;
         sIdx = 0;
         switch ( cursor )
         {
               case 0 :
                  // The casts require the text in slot 0 and an int in slot 1; any other type
                  // throws InvalidCastException before the update runs.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}
