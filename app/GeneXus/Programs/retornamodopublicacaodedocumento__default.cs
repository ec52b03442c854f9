/*
 * Defines cursor P00B52, which joins T0008 to T0001 on TidCod for one document number. It copies
 * the mode flag, the number and the type code into the caller's buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of retornamodopublicacaodedocumento, in the order its code opens them.
   /// </summary>
   public class retornamodopublicacaodedocumento__default : DataStoreHelperBase, IDataStoreHelper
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
       // The definitions are built on first use and kept in the static field for every instance.
       if ( def == null )
       {
          Object[] prmP00B52;
          prmP00B52 = new Object[] {
          new Object[] {"AV8ParmNroDocumento",GXType.Int32,6,0}
          };
          // Because the join is inner, a document with no matching T0001 row yields no row at all.
          def= new CursorDef[] {
              new CursorDef("P00B52", "SELECT T2.TidIndModo, T1.DocNro, T1.TidCod FROM (T0008 T1 INNER JOIN T0001 T2 ON T2.TidCod = T1.TidCod) WHERE T1.DocNro = :AV8ParmNroDocumento ORDER BY T1.DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00B52,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // The mode is read as 1 character and the type code as 3. The buffer order is
             // string[], int[], string[].
             case 0 :
                ((String[]) buf[0])[0] = rslt.getString(1, 1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 3);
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
                // The one parameter must arrive boxed as int, or the unboxing cast throws.
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
