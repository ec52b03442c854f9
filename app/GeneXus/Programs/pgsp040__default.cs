/*
 * Describes the one read cursor behind pgsp040 and copies each fetched row into the caller's
 * buffers. getCursors builds the cursor definition on first use. The data store provider then runs
 * the cursor and calls getResults once per row, filling buffers laid out as the type first, then a
 * value and a null flag for each remaining column.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
   /// <summary>
   /// The cursor of pgsp040: the e-mail integration row of T0097 (integration type 3, E-MAIL),
   /// with whether the server asks for authentication, its user and password, server name, port
   /// and protocol.
   /// </summary>
   public class pgsp040__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
         new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Shared by every instance and built once, on the first getCursors call; cursor number 0
    /// refers to def[0].
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP003T2;
          prmP003T2 = new Object[] {
          };
          // The integration type is fixed as 3 in the SQL text, so the cursor takes no parameters
          // and setParameters has nothing to bind.
          def= new CursorDef[] {
              new CursorDef("P003T2", "SELECT IaeTipInte, IaeIndRequ, IaeCodUsua, IaeValSenh, IaeNomServ, IaeNroPort, IaeIndProt FROM T0097 WHERE IaeTipInte = 3 ORDER BY IaeTipInte ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP003T2,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 has no null flag, while columns 2 to 7 each fill a value slot and then a
             // wasNull slot, so the caller must pass 13 one-element arrays in this order.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 1);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 50);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getString(4, 30);
                ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((string[]) buf[7])[0] = rslt.getString(5, 90);
                ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((int[]) buf[9])[0] = rslt.getInt(6);
                ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((string[]) buf[11])[0] = rslt.getString(7, 1);
                ((bool[]) buf[12])[0] = rslt.wasNull(7);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
    }

 }

}
