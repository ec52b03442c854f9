/*
 * Supplies two read-only SQL cursors. Cursor 0 lists GST018 rows for one transaction code, ordered
 * by key. Cursor 1 reads Emt011 address data for one code. getCursors builds the definitions on
 * first use, setParameters binds each cursor's single parameter, and getResults copies the current
 * row into caller-supplied buffers. The cursor index is the position in def, so all three switches
 * must keep the same order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
   public class arabr051__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so it is built once and shared by every instance; the null check in
      /// cursorDefinitions skips rebuilding.
      /// </summary>
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions( );
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private void cursorDefinitions()
    {
       if ( def == null )
       {
          Object[] prmP01172;
          prmP01172 = new Object[] {
          new Object[] {"AV36TrnCod",GXType.Char,16,0}
          };
          Object[] prmP01173;
          prmP01173 = new Object[] {
          new Object[] {"AV35UsbCodTmp",GXType.Char,14,0}
          };
          // Array order fixes the cursor numbers used by getResults and setParameters.
          def= new CursorDef[] {
              new CursorDef("P01172", "SELECT G01TrnCod, G01DesCont, G01CodChav FROM GST018 WHERE G01TrnCod = :AV36TrnCod ORDER BY G01TrnCod, G01CodChav ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01172, 100,GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P01173", "SELECT UsbCod, UsbNom, UsbDesEnde, UsbNomBair, UsbNroCep, UsbNomCida, UsbDesUF FROM Emt011 WHERE UsbCod = :AV35UsbCodTmp ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01173, 1,GxCacheFrequency.OFF,true,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Each buffer slot is a one-element array that is overwritten for every fetched row.
             // The column order follows the SELECT list, and the 16 matches the width of the bound
             // parameter.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 16);
                ((string[]) buf[1])[0] = rslt.getString(2, 250);
                ((string[]) buf[2])[0] = rslt.getString(3, 35);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 14);
                ((string[]) buf[1])[0] = rslt.getString(2, 80);
                ((string[]) buf[2])[0] = rslt.getString(3, 45);
                ((string[]) buf[3])[0] = rslt.getString(4, 25);
                ((string[]) buf[4])[0] = rslt.getString(5, 10);
                ((string[]) buf[5])[0] = rslt.getString(6, 25);
                ((string[]) buf[6])[0] = rslt.getString(7, 2);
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
                // The one placeholder is bound at position 1 as a char value. Any other cursor
                // number falls through and binds nothing.
                stmt.SetParameterChar(1, (string)parms[0]);
                return;
             case 1 :
                stmt.SetParameterChar(1, (string)parms[0]);
                return;
       }
    }

 }

}
