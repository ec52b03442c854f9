/*
 * Defines the cursor that lists the T0008 documents belonging to one repository collection number,
 * ordered by DocNro. Each fetched row is mapped into four buffer slots, one more than the number
 * of columns, because the null flag of the first column gets its own slot. The collection number
 * is the only parameter.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// The cursor of retornadocumentosdacolecaodorepositorioinstitucional: the documents (T0008) filed in one
   /// collection of the institutional repository (their RpiNroSequ), in document number order.
   /// </summary>
   public class retornadocumentosdacolecaodorepositorioinstitucional__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         // Built only on the first call, because def is static and shared across instances.
         if ( def == null )
         {
            Object[] prmP01RU2 = new Object[] {
            new Object[] {"AV8ParmNroColecaoRepositorioInstitucional",GXType.Int32,8,0}
            };
            def = new CursorDef[] {
                new CursorDef("P01RU2", "SELECT RpiNroSequ, DocInd1, DocNro FROM T0008 WHERE RpiNroSequ = :AV8ParmNroColecaoRepositorioInstitucional ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01RU2, 100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Slot 0 is RpiNroSequ, and slot 1 is the wasNull flag for column 1, taken right
               // after reading it. Slot 2 is DocInd1 as a one-character string and slot 3 is
               // DocNro.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getString(2, 1);
                  ((int[]) buf[3])[0] = rslt.getInt(3);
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
                  // parms[0] is the collection number, bound to the single placeholder.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }
   }

}
