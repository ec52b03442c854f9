/*
 * Defines three SQL statements keyed by the pair RdoNroSequ and RdiNroSequ: a locking select on
 * T0100 and deletes on T0101 and T0100. getCursors builds the shared static definitions on first
 * use and wraps them in cursor objects. Each object's array position is the cursor number that
 * getResults and setParameters switch on. setParameters binds the int and short key values from
 * parms[0] and parms[1] for every cursor. getResults copies the select's three columns into
 * caller-supplied one-element arrays.
 */
using GeneXus;
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reports;
using GxClasses.Web;
using GxEncryption;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pimp072__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // Index 0 is the select and indices 1 and 2 are the deletes, matching the order of the
         // definitions in def.
         Cursor[] cursors = new Cursor[3];
         cursors[0] = new ForEachCursor(def[0]);
         cursors[1] = new UpdateCursor(def[1]);
         cursors[2] = new UpdateCursor(def[2]);
         return cursors ;
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns arrive in SELECT order: RdiNroSequ goes to buf[0], RdoNroSequ to buf[1]
               // and RdiNroTomb to buf[2]. buf[3] records whether RdiNroTomb was null, so a null
               // can be told apart from a real zero.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((int[]) buf[1])[0] = rslt.getInt(2);
                  ((int[]) buf[2])[0] = rslt.getInt(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  return;
      }
   }

   public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
   {
      switch ( cursor )
      {
            // Parameter 1 is the int RdoNroSequ value and parameter 2 the short RdiNroSequ value;
            // unboxing throws if parms holds a different type.
            case 0 :
               stmt.SetParameter(1, (int)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               return;
            case 1 :
               stmt.SetParameter(1, (int)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               return;
            case 2 :
               stmt.SetParameter(1, (int)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               return;
      }
   }

   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      // The definitions are built once into a static field and shared by every instance after the
      // first call.
      if ( def == null )
      {
         Object[] prmP01802;
         prmP01802 = new Object[] {
         new Object[] {"AV9RdoNroSequencia",GXType.Int32,6,0} ,
         new Object[] {"AV8RdiNroSequencia",GXType.Int16,4,0}
         } ;
         Object[] prmP01803;
         prmP01803 = new Object[] {
         new Object[] {"RdoNroSequ",GXType.Int32,6,0} ,
         new Object[] {"RdiNroSequ",GXType.Int16,4,0}
         } ;
         Object[] prmP01804;
         prmP01804 = new Object[] {
         new Object[] {"RdoNroSequ",GXType.Int32,6,0} ,
         new Object[] {"RdiNroSequ",GXType.Int16,4,0}
         } ;
         // NOWAIT makes the select fail immediately, rather than wait, when the row's RdiNroTomb
         // is already locked elsewhere.
         def= new CursorDef[] {
             new CursorDef("P01802", "SELECT RdiNroSequ, RdoNroSequ, RdiNroTomb FROM T0100 WHERE RdoNroSequ = :AV9RdoNroSequencia and RdiNroSequ = :AV8RdiNroSequencia ORDER BY RdoNroSequ, RdiNroSequ  FOR UPDATE OF RdiNroTomb NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01802, 1,GxCacheFrequency.OFF,true,true )
            ,new CursorDef("P01803", "DELETE FROM T0101  WHERE RdoNroSequ = :RdoNroSequ and RdiNroSequ = :RdiNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01803)
            ,new CursorDef("P01804", "DELETE FROM T0100  WHERE RdoNroSequ = :RdoNroSequ AND RdiNroSequ = :RdiNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01804)
         };
      }
   }

}
}
