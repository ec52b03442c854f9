/*
 * Supplies one read-only query that finds pet002 rows whose EdiNomSemA equals a given value while
 * leaving out one EdiNro; getCursors builds the definition, setParameters binds the name and then
 * the excluded number, and getResults copies each fetched number and name into the caller's
 * one-element buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
   /// <summary>
   /// The cursor of garnorex122: another publisher (pet002) with the same unaccented name as the one being
   /// recorded, leaving out the publisher of the given number.
   /// </summary>
   public class garnorex122__default : DataStoreHelperBase, IDataStoreHelper
   {
      public override ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // The array is static, so the definition is built on the first call and reused by every
         // later instance.
         if ( def == null )
         {
            Object[] prmP005O2 = new Object[] {
            new Object[] {"EdiNomSemA",System.Data.DbType.String,55,0} ,
            new Object[] {"EdiCodOrig",System.Data.DbType.Int32,5,0}
            };
            def = new CursorDef[] {
                new CursorDef("P005O2", "SELECT EdiNro, EdiNomSemA FROM pet002 WHERE EdiNomSemA = :EdiNomSemA AND EdiNro <> :EdiCodOrig ORDER BY EdiNro", false, GxErrorMask.GX_NOMASK, false, this, prmP005O2, 1, GxCacheFrequency.OFF, false, true)
            };
         }
      }

      /// <summary>
      /// The cursor index is not inspected, since there is only one cursor.
      /// </summary>
      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         ((int[]) buf[0])[0] = rslt.getInt(1);
         ((string[]) buf[1])[0] = rslt.getVarchar(2);
      }

      public override void setParameters( int cursor ,
                                          IFieldSetter stmt ,
                                          Object[] parms )
      {
         // The order follows the placeholders: the name fills position 1 and the excluded number
         // fills position 2.
         stmt.SetParameter(1, (string)parms[0]);
         stmt.SetParameter(2, (int)parms[1]);
      }
   }
}
