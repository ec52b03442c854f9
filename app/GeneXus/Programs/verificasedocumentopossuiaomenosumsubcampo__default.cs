/*
 * Holds the single cursor of verificasedocumentopossuiaomenosumsubcampo: a select of DocNro from
 * MAT012, filtered by document, item and article. The definition array is built once and shared.
 * setParameters binds the caller's three values in placeholder order, and getResults copies the
 * fetched DocNro into buf[0].
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursors of verificasedocumentopossuiaomenosumsubcampo, in the order its code opens them.
   /// </summary>
   public class verificasedocumentopossuiaomenosumsubcampo__default : DataStoreHelperBase, IDataStoreHelper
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
          Object[] prmP00CR2;
          prmP00CR2 = new Object[] {
          new Object[] {"AV8DocNro",GXType.Int32,6,0} ,
          new Object[] {"AV9CedNroItem",GXType.Int32,8,0} ,
          new Object[] {"AV10CedNroArtigo",GXType.Int16,4,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00CR2", "SELECT DocNro FROM MAT012 WHERE DocNro = :AV8DocNro and CedNroItem = :AV9CedNroItem and CedNroArti = :AV10CedNroArtigo ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CR2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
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
                // The casts must match the types the caller boxed into the array (int, int,
                // short); unboxing any other type throws an invalid cast exception.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameter(2, (int)parms[1]);
                stmt.SetParameter(3, (short)parms[2]);
                return;
       }
    }

 }

}
