/*
 * Defines one read cursor, H00J22, which takes no parameters and returns the parameter rows
 * ordered by code. getResults copies each row's three columns, in select order, into the buffers
 * the caller's DataStoreProvider supplies.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursor of the reader master page galtetixbk: the library's parameter rows (CPT005) with
   /// the form type and the mail address its contact button links to.
   /// </summary>
   public class galtetixbk__default : DataStoreHelperBase, IDataStoreHelper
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
       // The definitions are built on first use and kept in a static array, so every instance
       // shares one copy.
       if ( def == null )
       {
          Object[] prmH00J22;
          prmH00J22 = new Object[] {
          };
          def= new CursorDef[] {
              new CursorDef("H00J22", "SELECT ParCod, ParTipForm, ParDesEndE FROM CPT005 ORDER BY ParCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00J22,1, GxCacheFrequency.OFF ,false,false )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 is read as a short, column 2 as one character and column 3 as up to 100
             // characters. buf must list its arrays in this same order.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((String[]) buf[2])[0] = rslt.getString(3, 100);
                return;
       }
    }

    /// <summary>
    /// The query has no placeholders, so there is nothing to bind.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
    }

 }

}
