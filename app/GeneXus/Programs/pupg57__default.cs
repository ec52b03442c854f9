/*
 * Defines the SQL statements for a data-access helper and binds their parameters and results.
 * getCursors builds five cursors from a static definition array that is filled on first use, and
 * array positions 0 to 4 match the statements in order. setParameters fills placeholders by
 * position for cursors 2, 3 and 4. getResults copies the single select's two columns into caller
 * buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class pupg57__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so every instance shares it; it stays null until cursorDefinitions runs.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         // This must run before def is indexed, or def[0] fails on the first call.
         cursorDefinitions();
         Cursor[] cursors = new Cursor[5];

         cursors[0] = new UpdateCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         // Index 2 is the only cursor that reads rows; the other four only change data.
         cursors[2] = new ForEachCursor(def[2]);
         cursors[3] = new UpdateCursor(def[3]);
         cursors[4] = new UpdateCursor(def[4]);
         return cursors;
      }

      private void cursorDefinitions( )
      {
         // The null check means the definitions are built once and then reused.
         if ( def == null )
         {
            Object[] prmP00MQ2;
            prmP00MQ2 = new Object[] {
            };
            Object[] prmP00MQ3;
            prmP00MQ3 = new Object[] {
            };
            Object[] prmP00MQ4;
            prmP00MQ4 = new Object[] {
            new Object[] {"AV9RudCod",GXType.Char,6,0}
            };
            Object[] prmP00MQ5;
            prmP00MQ5 = new Object[] {
            new Object[] {"RudCod",GXType.Char,6,0} ,
            new Object[] {"RudIndExec",GXType.Char,1,0}
            };
            Object[] prmP00MQ6;
            prmP00MQ6 = new Object[] {
            new Object[] {"AV9RudCod",GXType.Char,6,0}
            };
            def= new CursorDef[] {
                new CursorDef("P00MQ2", "UPDATE MAT009 SET FmiTipTrat='1' ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MQ2)
               ,new CursorDef("P00MQ3", "DELETE FROM T0020  WHERE PrgCod = 'IMH100'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MQ3)
               ,new CursorDef("P00MQ4", "SELECT RudCod, RudIndExec FROM T0056 WHERE RudCod = :AV9RudCod ORDER BY RudCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00MQ4,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P00MQ5", "INSERT INTO T0056(RudCod, RudIndExec) VALUES(:RudCod, :RudIndExec)", GxErrorMask.GX_NOMASK, prmP00MQ5)
               ,new CursorDef("P00MQ6", "UPDATE T0056 SET RudIndExec='S'  WHERE RudCod = :AV9RudCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP00MQ6)
           };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // buf[0] receives RudCod (6 chars) and buf[1] receives RudIndExec (1 char), in
               // select-column order. Each entry must be a string array with at least one slot.
               case 2 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 2 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  return;
               // Cursor 3 is the insert, so parms[0] is the code and parms[1] the flag, in VALUES
               // order.
               case 3 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  stmt.SetParameterChar(2, (String)parms[1]);
                  return;
               // Cursor 4 sets RudIndExec to 'S' for the code passed in parms[0].
               case 4 :
                  stmt.SetParameterChar(1, (String)parms[0]);
                  return;
         }
      }

   }

}
