/*
 * Builds and serves the fixed data-access statements for one key of table pet0031: a locking read
 * of a row by AssNro and exercise number, three deletes of that key from pet005, pet004 and
 * pet0031, and a read of the newest exercise for an AssNro. getCursors wraps the shared
 * definitions in cursor objects whose index is the statement number. The data layer then calls
 * setParameters with that index to bind values by position, and for the two reads calls getResults
 * to copy each fetched row into the caller's one-element buffers.
 */
using System;
using System.Data;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class ppep024__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and built only once, on the first getCursors call, so all
      /// instances reuse the same statement texts and parameter lists.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      public ICursor[] getCursors( )
      {
         // Must run before def is indexed below, since def stays null until the first call fills
         // it.
         cursorDefinitions();
         // Index 0 is the locking read, indexes 1 to 3 are the deletes in pet005, pet004, pet0031
         // order, and index 4 is the newest-exercise read.
         Cursor[] cursors = new Cursor[5];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         cursors[2] = new UpdateCursor(def[2]);
         cursors[3] = new UpdateCursor(def[3]);
         cursors[4] = new ForEachCursor(def[4]);
         return cursors ;
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00322;
            // Each inner array gives a parameter's name, its SQL type, its length and its scale,
            // so "@AssNro" is a 5-wide integer and the exercise number is a 4-character string.
            prmP00322 = new Object[] {
            new Object[] {"@AssNro",SqlDbType.Int,5,0} ,
            new Object[] {"@AV8AssNroExer",SqlDbType.Char,4,0}
            } ;
            Object[] prmP00323;
            prmP00323 = new Object[] {
            new Object[] {"@AssNro",SqlDbType.Int,5,0} ,
            new Object[] {"@AexNroExer",SqlDbType.Char,4,0}
            } ;
            Object[] prmP00324;
            prmP00324 = new Object[] {
            new Object[] {"@AssNro",SqlDbType.Int,5,0} ,
            new Object[] {"@AexNroExer",SqlDbType.Char,4,0}
            } ;
            Object[] prmP00325;
            prmP00325 = new Object[] {
            new Object[] {"@AssNro",SqlDbType.Int,5,0} ,
            new Object[] {"@AexNroExer",SqlDbType.Char,4,0}
            } ;
            Object[] prmP00326;
            prmP00326 = new Object[] {
            new Object[] {"@AssNro",SqlDbType.Int,5,0}
            } ;
            // Cursor 0 reads with UPDLOCK so the matched pet0031 row stays locked against other
            // writers, while cursor 4 reads with NOLOCK and uses TOP 1 with AexNroExer DESC so
            // that only the highest exercise number for the AssNro comes back.
            def = new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P00322", "SELECT [AssNro], [AexNroExer], [AexDatInic], [AexIndVige] FROM [pet0031] WITH (UPDLOCK) WHERE [AssNro] = @AssNro and [AexNroExer] = @AV8AssNroExer ORDER BY [AssNro], [AexNroExer] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00322,1, GxCacheFrequency.OFF ,true,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00323", "DELETE FROM [pet005]  WHERE [AssNro] = @AssNro and [AexNroExer] = @AexNroExer", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00323)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00324", "DELETE FROM [pet004]  WHERE [AssNro] = @AssNro and [AexNroExer] = @AexNroExer", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00324)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00325", "DELETE FROM [pet0031]  WHERE [AssNro] = @AssNro AND [AexNroExer] = @AexNroExer", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00325)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P00326", "SELECT TOP 1 [AssNro], [AexIndVige], [AexNroExer] FROM [pet0031] WITH (NOLOCK) WHERE [AssNro] = @AssNro ORDER BY [AssNro], [AexNroExer] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00326,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         // Each buf slot is a one-element array of the column's type, and the value is written
         // into element 0; only the two SELECT cursors have a case, because the deletes return no
         // rows.
         switch ( cursor )
         {
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 4);
                  ((DateTime[]) buf[2])[0] = rslt.getGXDate(3);
                  ((string[]) buf[3])[0] = rslt.getString(4, 1);
                  break;
               // Column order differs from cursor 0, so buf[1] here gets the 1-character
               // AexIndVige and buf[2] the 4-character AexNroExer, whereas in cursor 0 buf[1]
               // holds the exercise number.
               case 4 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  ((string[]) buf[2])[0] = rslt.getString(3, 4);
                  break;
      }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         // Parameters are bound by position in the order of each statement's parameter list, so
         // parms[0] is always AssNro and parms[1], when present, is the exercise number.
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               case 2 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               case 3 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  break;
               case 4 :
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
      }
      }

   }

}
