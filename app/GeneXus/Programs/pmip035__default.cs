/*
 * Defines the SQL that reads and rewrites the sequence counter ScaNroSequ of one T0078 row, which
 * is keyed by CgaCod and ScaCod. The caller reaches cursor 0, the locking select, and cursor 1,
 * the update, by their indexes in getCursors. setParameters binds each cursor's values by
 * position, and getResults copies the selected columns into the caller's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursors of pmip035: the call-number sequence of a class and subclass, read for update and moved on.
   /// </summary>
   public class pmip035__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The order of this array sets the cursor numbers: 0 is the select and 1 is the update.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         };
      }

      /// <summary>
      /// Shared by all instances and built only once, when def is still null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00WE2;
            prmP00WE2 = new Object[] {
            new Object[] {"CgaCod",GXType.Char,12,0} ,
            new Object[] {"ScaCod",GXType.Char,12,0}
            };
            // The new sequence value comes first, then the two keys, matching SET before WHERE in
            // the UPDATE.
            Object[] prmP00WE3;
            prmP00WE3 = new Object[] {
            new Object[] {"ScaNroSequ",GXType.Int32,9,0} ,
            new Object[] {"CgaCod",GXType.Char,12,0} ,
            new Object[] {"ScaCod",GXType.Char,12,0}
            };
            // FOR UPDATE locks the selected row until the transaction ends, so the value read can
            // be written back before another transaction changes it.
            def= new CursorDef[] {
             new CursorDef("P00WE2", "SELECT CgaCod, ScaCod, ScaNroSequ FROM T0078 WHERE CgaCod = :CgaCod and ScaCod = :ScaCod ORDER BY CgaCod, ScaCod  FOR UPDATE",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00WE2,1, GxCacheFrequency.OFF ,false,true )
            ,new CursorDef("P00WE3", "UPDATE T0078 SET ScaNroSequ=:ScaNroSequ  WHERE CgaCod = :CgaCod AND ScaCod = :ScaCod", GxErrorMask.GX_NOMASK,prmP00WE3)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns are read in SELECT order, the two codes as 12-character strings and the
               // sequence as an int.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 12);
                  ((string[]) buf[1])[0] = rslt.getString(2, 12);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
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
                  stmt.SetParameterChar(2, (string)parms[1]);
                  return;
               // parms must hold the new sequence, then CgaCod, then ScaCod.
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameterChar(2, (string)parms[1]);
                  stmt.SetParameterChar(3, (string)parms[2]);
                  return;
         }
      }

   }
}
