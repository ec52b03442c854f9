/*
 * Defines two cursors over table T0095. Each fetches TmdDscTerm and TmdTipApli for rows whose
 * TmdTipApli equals one single-character value, ordered by that value and then by term. getCursors
 * builds the shared definitions on first use. setParameters binds the filter value, and getResults
 * copies each fetched row's two columns into the caller's buffers.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs
{
   public class hzstopwords__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static and shared by every instance; it stays null until getCursors first calls
      /// cursorDefinitions.
      /// </summary>
      private static CursorDef[] Cursors ;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[2];
         cursors[0] = new ForEachCursor(Cursors[0]);
         cursors[1] = new ForEachCursor(Cursors[1]);
         return cursors ;
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Both cursors run the same SQL, so they return the same row layout: a term read as
               // up to 25 characters, then a one-character type. Each value goes into element 0 of
               // its string array in buf.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 25);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  break;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 25);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  break;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Binds the only placeholder, so parms[0] must be a string or the cast throws.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
               case 1 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  break;
         }
      }

      private void cursorDefinitions( )
      {
         // Definitions are built once, and later calls reuse the static array.
         if ( Cursors == null )
         {
            Object[] def;
            Object[] defparms;
            def = new Object[]{
            new Object[] {"AV6cTmdTipAplicacao", GeneXus.Data.GXType.Char, 1, 0}};
            defparms = new Object[]{
            new Object[] {"AV6cTmdTipAplicacao", GeneXus.Data.GXType.Char, 1, 0}};
            // The two definitions differ only in name and in which parameter array they receive.
            // Both arrays describe the same single Char(1) parameter.
            Cursors = new CursorDef[] {
            new CursorDef("H003V2", "SELECT TmdDscTerm, TmdTipApli FROM T0095 WHERE TmdTipApli = :AV6cTmdTipAplicacao ORDER BY TmdTipApli, TmdDscTerm ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, def, 100, GxCacheFrequency.OFF ,false,false )
            ,new CursorDef("H003V3", "SELECT TmdDscTerm, TmdTipApli FROM T0095 WHERE TmdTipApli = :AV6cTmdTipAplicacao ORDER BY TmdTipApli, TmdDscTerm ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, defparms, 100, GxCacheFrequency.OFF ,false,false )
            } ;
         }
      }
   }

}
