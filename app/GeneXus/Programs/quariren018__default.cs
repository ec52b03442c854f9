/*
 * Describes three read-only queries. cursorDefinitions fills a static array once, and getCursors
 * wraps each entry in a ForEachCursor whose position is the cursor number. getResults and
 * setParameters switch on that number. Only cursor 0 binds a parameter: the pattern for a LIKE
 * match on UsbNomSemA.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Reader search by name: readers of Emt011 whose accent-free name starts with the typed text, the settings of GST017 and the code padding positions of CPT005.
   /// </summary>
   public class quariren018__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
          ,new ForEachCursor(def[1])
          ,new ForEachCursor(def[2])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmH004I2;
            prmH004I2 = new Object[] {
            new ParDef("lV110UsbNo",GXType.Char,35,0)
            };
            Object[] prmH004I3;
            prmH004I3 = new Object[] {
            };
            Object[] prmH004I4;
            prmH004I4 = new Object[] {
            };
            // The parameter is the whole LIKE pattern, so any wildcard must already be in its
            // value. For example, SILVA% matches names that begin with SILVA, while SILVA alone
            // matches only that exact text. Rows come back sorted by the same column.
            def = new CursorDef[] {
                 new CursorDef("H004I2", "SELECT UsbCod, UsbNomSemA, UsbDatVali, UsbNom FROM Emt011 WHERE UsbNomSemA like :lV110UsbNo ORDER BY UsbNomSemA ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004I2, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H004I3", "SELECT CfgCod, CfgValCont FROM GST017 ORDER BY CfgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004I3, 100, GxCacheFrequency.OFF ,false,false )
                ,new CursorDef("H004I4", "SELECT ParCod, ParEmpFimP, ParEmpIniP FROM CPT005 ORDER BY ParCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH004I4, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // UsbCod is read as 14 characters with no null flag; the date comes through
               // getGXDate with its own flag in buf[4].
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 14);
                  ((string[]) buf[1])[0] = rslt.getString(2, 35);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getString(4, 35);
                  ((bool[]) buf[6])[0] = rslt.wasNull(4);
                  return;
               case 1 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 10);
                  ((string[]) buf[1])[0] = rslt.getString(2, 150);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  return;
               // ParEmpFimP comes before ParEmpIniP in the SELECT, so buf[1] holds the first and
               // buf[3] the second. Swapping the columns in the SQL without swapping these slots
               // would mix them up.
               case 2 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((short[]) buf[1])[0] = rslt.getShort(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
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
                  // The value must be a boxed string; any other type makes the cast throw.
                  stmt.SetParameter(1, (string)parms[0]);
                  return;
         }
      }

   }

}
