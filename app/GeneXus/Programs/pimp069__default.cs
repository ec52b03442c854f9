/*
 * Defines a single INSERT that adds a five-column row to T0100. getCursors builds the static
 * definition on its first call and returns it as an update cursor at index 0. setParameters binds
 * values from parms using a fixed layout of keys followed by flag-and-value pairs. getResults is
 * empty because the insert returns no rows.
 */
using GeneXus;
using System;
using System.Data;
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
   public class pimp069__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         Cursor[] cursors = new Cursor[1];
         cursors[0] = new UpdateCursor(def[0]);
         return cursors ;
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // The two key values come first, as an int and a short, taken from parms[0] and
                  // parms[1].
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (short)parms[1]);
                  // Each nullable column uses a flag followed by its value: a true flag at
                  // parms[2], parms[4] or parms[6] binds SQL NULL, and the value after it is not
                  // read. For example, parms[2]=true leaves RdiNroTomb null whatever parms[3]
                  // holds.
                  if ( (bool)parms[2] )
                  {
                     stmt.setNull( 3 , SqlDbType.Int );
                  }
                  else
                  {
                     stmt.SetParameter(3, (int)parms[3]);
                  }
                  if ( (bool)parms[4] )
                  {
                     stmt.setNull( 4 , SqlDbType.Char );
                  }
                  else
                  {
                     // RdiInd1 and RdiCampo1L are bound as character values; the definition
                     // declares their lengths as 1 and 10.
                     stmt.SetParameterChar(4, (string)parms[5]);
                  }
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 5 , SqlDbType.Char );
                  }
                  else
                  {
                     stmt.SetParameterChar(5, (string)parms[7]);
                  }
                  return;
      }
   }

   private static CursorDef[] def;
   private void cursorDefinitions( )
   {
      // The definition is created only when def is still null, so later calls reuse the same
      // static array.
      if ( def == null )
      {
         Object[] prmP017V2;
         prmP017V2 = new Object[] {
         new Object[] {"RdoNroSequ",GXType.Int32,6,0} ,
         new Object[] {"RdiNroSequ",GXType.Int16,4,0} ,
         new Object[] {"RdiNroTomb",GXType.Int32,9,0} ,
         new Object[] {"RdiInd1",GXType.NVarChar,1,0} ,
         new Object[] {"RdiCampo1L",GXType.NVarChar,10,0}
         } ;
         def= new CursorDef[] {
             new CursorDef("P017V2", "INSERT INTO T0100(RdoNroSequ, RdiNroSequ, RdiNroTomb, RdiInd1, RdiCampo1L) VALUES(:RdoNroSequ, :RdiNroSequ, :RdiNroTomb, :RdiInd1, :RdiCampo1L)", GxErrorMask.GX_NOMASK, prmP017V2)
         };
      }
   }

}
}
