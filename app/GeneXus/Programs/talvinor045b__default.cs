/*
 * Defines the one read-only cursor over T0076 that selects the rows for one VncCodOrig, and how it
 * is bound and read. getCursors builds the definitions once into a static array and wraps
 * definition 0 in a ForEachCursor. setParameters binds the origin code, or a null, for cursor 0.
 * getResults copies each fetched row's five columns and their null flags into the caller's buffer
 * slots.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor of talvinor045b: the links recorded for one origin code.
   /// </summary>
   public class talvinor045b__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // This must run before the array is indexed, because def stays null until
         // cursorDefinitions fills it.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so it is built on the first call and shared by every instance afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH00AB2;
            // There is a single parameter: a Char of length 20 that fills the :VncCodOrig
            // placeholder.
            prmH00AB2 = new Object[] {
            new Object[] {"VncCodOrig",GXType.Char,20,0}
            };
            // Every returned row has the same origin code, so ordering by VncCodOrig and then
            // VncNro sorts them by VncNro.
            def= new CursorDef[] {
             new CursorDef("H00AB2", "SELECT VncCodOrig, VncNomVinc, VncCodExte, VncNro, VncValCont FROM T0076 WHERE VncCodOrig = :VncCodOrig ORDER BY VncCodOrig, VncNro",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00AB2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      /// <summary>
      /// Slots 0, 2, 4 and 7 get the text columns and slots 1, 3, 5 and 8 get their null flags.
      /// Slot 6 gets VncNro as an int, with no flag. Each write goes to element 0 of an array the
      /// caller supplies.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 20);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 80);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getString(3, 10);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((int[]) buf[6])[0] = rslt.getInt(4);
                  ((string[]) buf[7])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[8])[0] = rslt.wasNull(5);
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
                  // parms[0] is the null flag and parms[1] the code. Under SQL rules, VncCodOrig =
                  // NULL is never true, so a null parameter returns no rows.
                  if ( (bool)parms[0] )
                  {
                     stmt.setNull( 1 , System.Data.SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(1, (string)parms[1]);
                  }
                  return;
         }
      }

   }
}
