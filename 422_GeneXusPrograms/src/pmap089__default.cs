/*
 * Describes a single read cursor on MAT013 that fetches AtdNro, AtdDesIden and AtdCodCamp for a
 * given AtdNro. It binds that key as the only parameter and copies each fetched row into the
 * caller's buffers.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pmap089__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Built once, on the first getCursors call, and shared by every instance.
      /// </summary>
      private static CursorDef[] def ;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00C32;
            prmP00C32 = new Object[] {
            new ParDef("AtdNro",GXType.Int32,6,0)
            };
            def= new CursorDef[] {
                new CursorDef("P00C32", "SELECT AtdNro, AtdDesIden, AtdCodCamp FROM MAT013 WHERE AtdNro = :AtdNro ORDER BY AtdNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00C32,1, GxCacheFrequency.OFF ,false,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Each buffer is a one-element array; AtdDesIden is read with length 200 and
               // AtdCodCamp with length 3.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 200);
                  ((string[]) buf[2])[0] = rslt.getString(3, 3);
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
                  // Binds the AtdNro key, declared as a 6-digit Int32.
                  stmt.SetParameter(1, (int)parms[0]);
                  break;
         }
      }

   }

}
