/*
 * Supplies four SQL cursors that read single rows by key from Emt011, Abt035, T0083 and T0016,
 * along with the code that binds their parameters and reads their rows. getCursors builds the
 * shared definitions once and wraps each one in a ForEachCursor. The cursor index passed later to
 * setParameters and getResults is the position in that array, so all three must keep the same
 * order.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Programs;
using GeneXus.Search;
using GeneXus.Utils;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs {
   public class rimr014__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
       };
    }

    /// <summary>
    /// Static, so every instance shares the definitions and only the first call that finds the
    /// field null builds them.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Each parameter entry gives a name, a GeneXus type and two sizes, and its name matches
          // the :name placeholder in the SQL.
          Object[] prmP013U2;
          prmP013U2 = new Object[] {
          new Object[] {"AV34UsbCod",GXType.Char,14,0}
          };
          Object[] prmP013U3;
          prmP013U3 = new Object[] {
          new Object[] {"AV41CrcNroSeq",GXType.Int32,7,0}
          };
          Object[] prmP013U4;
          prmP013U4 = new Object[] {
          new Object[] {"CrcNroSeq",GXType.Int32,7,0}
          };
          // Cursor 3 filters on the constant EmpCod = 1, so it takes no parameters and
          // setParameters has no case for it.
          Object[] prmP013U5;
          prmP013U5 = new Object[] {
          };
          // In P013U4 the inner query sorts matching rows by CrbNroSeq descending, and the outer
          // rownum <= 1 keeps only the first row, so it returns the highest CrbNroSeq among rows
          // with CrbIndCanc = 'N'.
          def= new CursorDef[] {
              new CursorDef("P013U2", "SELECT UsbCod, UsbNom FROM Emt011 WHERE UsbCod = :AV34UsbCod ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013U2, 1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P013U3", "SELECT CrcNroSeq, CrcDatBaix, CrcDesHist, CrcValBaix, CrcValRece FROM Abt035 WHERE CrcNroSeq = :AV41CrcNroSeq ORDER BY CrcNroSeq ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013U3, 1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P013U4", "SELECT * FROM (SELECT CrbDscBaix, CrcNroSeq, CrbIndCanc, CrbNroSeq FROM T0083 WHERE (CrcNroSeq = :CrcNroSeq) AND (CrbIndCanc = 'N') ORDER BY CrcNroSeq, CrbNroSeq DESC) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013U4, 1,GxCacheFrequency.OFF,true,true )
             ,new CursorDef("P013U5", "SELECT EmpCod, EmpObs FROM T0016 WHERE EmpCod = 1 ORDER BY EmpCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP013U5, 1,GxCacheFrequency.OFF,true,true )
          };
       }
    }

    /// <summary>
    /// Each buf element is a one-element array typed to match its column, and values are written in
    /// select-list order.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getString(1, 14);
                ((string[]) buf[1])[0] = rslt.getString(2, 80);
                return;
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 30);
                ((decimal[]) buf[3])[0] = rslt.getDecimal(4);
                ((decimal[]) buf[4])[0] = rslt.getDecimal(5);
                return;
             // CrbDscBaix and CrbIndCanc can be null, so each is followed by its wasNull flag,
             // which the caller checks before using the value.
             case 2 :
                ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((int[]) buf[2])[0] = rslt.getInt(2);
                ((string[]) buf[3])[0] = rslt.getString(3, 1);
                ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((short[]) buf[5])[0] = rslt.getShort(4);
                return;
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 55);
                return;
       }
    }

    /// <summary>
    /// Parameter positions are 1-based; cursor 0 binds its code as a fixed-length char, and cursors
    /// 1 and 2 each bind one int.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameterChar(1, (string)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
