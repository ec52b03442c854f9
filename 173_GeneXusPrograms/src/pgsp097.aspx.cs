/*
 * Declares the data-access statements for table T0056, whose rows pair a six-character RudCod key
 * with a one-character RudIndExec flag. The statements are a plain read, a locking read, a flag
 * update, an insert, and a reset of the flag to 'N'. getCursors wraps the shared statement
 * definitions in cursor objects, setParameters binds the caller's values before a statement runs,
 * and getResults copies a fetched row into the caller's buffers. The cursor number passed to both
 * methods is the statement's position in the definition array, so the three lists must stay in the
 * same order.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Preferences;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using ADO = GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   public class pgsp097__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Because the field is static, it is built on the first getCursors call and then shared by
      /// every instance.
      /// </summary>
      private static ADO.CursorDef[] def;
      public ICursor[] getCursors()
      {
         cursorDefinitions();
         // Positions 0 and 1 are row-returning queries. Positions 2 to 4 only change data, which
         // is why getResults handles just the first two.
         ADO.Cursor[] cursors = new ADO.Cursor[5];
         cursors[0] = new ADO.ForEachCursor(def[0]);
         cursors[1] = new ADO.ForEachCursor(def[1]);
         cursors[2] = new ADO.UpdateCursor(def[2]);
         cursors[3] = new ADO.UpdateCursor(def[3]);
         cursors[4] = new ADO.UpdateCursor(def[4]);
         return cursors;
      }

      /// <summary>
      /// Each parameter entry gives a name, data type and size. The entries follow the order of the
      /// placeholders in the matching SQL text, and setParameters binds them by that same position.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00NN2;
            prmP00NN2 = new Object[] {
            new Object[] {"AV9RudCod",GeneXus.Data.GXType.NChar,6,0}
            };
            Object[] prmP00NN3;
            prmP00NN3 = new Object[] {
            new Object[] {"AV9RudCod",GeneXus.Data.GXType.NChar,6,0}
            };
            Object[] prmP00NN4;
            prmP00NN4 = new Object[] {
            new Object[] {"RudIndExec",GeneXus.Data.GXType.NChar,1,0} ,
            new Object[] {"RudCod",GeneXus.Data.GXType.NChar,6,0}
            };
            Object[] prmP00NN5;
            prmP00NN5 = new Object[] {
            new Object[] {"RudCod",GeneXus.Data.GXType.NChar,6,0} ,
            new Object[] {"RudIndExec",GeneXus.Data.GXType.NChar,1,0}
            };
            Object[] prmP00NN6;
            prmP00NN6 = new Object[] {
            new Object[] {"AV9RudCod",GeneXus.Data.GXType.NChar,6,0}
            };
            // The second query adds FOR UPDATE ... NOWAIT, so it locks the matched row and fails
            // at once instead of waiting when another transaction already holds that row.
            def = new ADO.CursorDef[] {
                new ADO.CursorDef("P00NN2", "SELECT RudCod, RudIndExec FROM T0056 WHERE RudCod = :AV9RudCod ORDER BY RudCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NN2,1, GxCacheFrequency.OFF ,false,true )
               ,new ADO.CursorDef("P00NN3", "SELECT RudCod, RudIndExec FROM T0056 WHERE RudCod = :AV9RudCod ORDER BY RudCod  FOR UPDATE OF RudIndExec NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00NN3,1, GxCacheFrequency.OFF ,true,true )
               ,new ADO.CursorDef("P00NN4", "UPDATE T0056 SET RudIndExec=:RudIndExec  WHERE RudCod = :RudCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NN4)
               ,new ADO.CursorDef("P00NN5", "INSERT INTO T0056(RudCod, RudIndExec) VALUES(:RudCod, :RudIndExec)", GxErrorMask.GX_NOMASK,prmP00NN5)
               ,new ADO.CursorDef("P00NN6", "UPDATE T0056 SET RudIndExec='N'  WHERE RudCod = :AV9RudCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00NN6)
             };
         }
      }

      /// <summary>
      /// Each buffer is a one-element array supplied by the caller. The read widths 6 and 1 match
      /// the NChar sizes declared for RudCod and RudIndExec.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 6);
                  ((string[]) buf[1])[0] = rslt.getString(2, 1);
                  return;
               case 1 :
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
               case 0 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
               case 2 :
                  // In the update at position 2, :RudIndExec comes before :RudCod in the SQL, so
                  // parms[0] is the new flag and parms[1] is the key.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
               case 3 :
                  // The insert lists RudCod first, so here parms[0] is the key and parms[1] is the
                  // flag, the reverse of position 2.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
               case 4 :
                  // Only the key is bound here, because the new value 'N' is written into the SQL
                  // text itself.
                  stmt.SetParameterChar(1, (string)parms[0]);
                  return;
         }
      }

      public pgsp097__default( ) : base()
      {
      }

   }

}
