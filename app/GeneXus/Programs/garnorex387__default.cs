/*
 * Holds the single query of garnorex387, which reads a document's T0060 rows with the highest
 * DvoNroVolu first. The definition is built once into a static array. setParameters binds the
 * document number, and getResults copies the three columns into the procedure's buffers. Because
 * the rows are sorted descending, the first row carries the largest volume number.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursor of garnorex387: the issues of a document (T0060), highest volume first, of which the
   /// procedure takes the first one's volume number (its callers number a new volume after it).
   /// </summary>
   public class garnorex387__default : DataStoreHelperBase, IDataStoreHelper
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
       if ( def == null )
       {
          Object[] prmP011V2;
          prmP011V2 = new Object[] {
          new Object[] {"DocNro",GXType.Int32,6,0}
          };
          // Sorting by DocNro changes nothing under the filter; DvoNroVolu DESC returns volumes 3,
          // 7 and 5 as 7, 5, 3.
          def= new CursorDef[] {
              new CursorDef("P011V2", "SELECT DocNro, DitNroTomo, DvoNroVolu FROM T0060 WHERE DocNro = :DocNro ORDER BY DocNro, DvoNroVolu DESC ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP011V2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // DocNro and DvoNroVolu are read as ints, while DitNroTomo is read as varchar into a
             // string buffer.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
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
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
