/*
 * Defines the twelve SQL statements a data-maintenance procedure runs, and moves values between
 * that procedure's buffers and the database. getCursors builds the shared static definitions array
 * on first use. It then wraps each entry in a cursor object, so cursor number i always refers to
 * def[i]. setParameters binds placeholder values by position for the statements that take
 * parameters. getResults copies the current row of the three selecting cursors into element 0 of
 * each array in buf. The case numbers in both switches must stay aligned with the order of def.
 */
using System;

using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Http;
namespace GeneXus.Programs {
public class pupg53__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
{
   /// <summary>
   /// Static, so a single definitions array is shared by every instance once it has been built.
   /// </summary>
   private static CursorDef[] def;

   public ICursor[] getCursors( )
   {
      // Must run before indexing def, because def stays null until the first call.
      cursorDefinitions();
      // Indexes 0, 5 and 9 are SELECTs and get ForEachCursor; every other statement changes data
      // and gets UpdateCursor.
      return new Cursor[] {
       new ForEachCursor(def[0])
      ,new UpdateCursor(def[1])
      ,new UpdateCursor(def[2])
      ,new UpdateCursor(def[3])
      ,new UpdateCursor(def[4])
      ,new ForEachCursor(def[5])
      ,new UpdateCursor(def[6])
      ,new UpdateCursor(def[7])
      ,new UpdateCursor(def[8])
      ,new ForEachCursor(def[9])
      ,new UpdateCursor(def[10])
      ,new UpdateCursor(def[11])
     };
  }

  private void cursorDefinitions()
  {
     // Builds the definitions only on the first call; later calls reuse the stored array.
     if ( def == null )
     {
        Object[] prmP00MM2;
        // Statements that embed only literals get an empty parameter array.
        prmP00MM2 = new Object[] {
        } ;
        Object[] prmP00MM3;
        // Entry order follows the placeholders in the P00MM3 UPDATE and the bindings in
        // setParameters case 1.
        prmP00MM3 = new Object[] {
        new Object[] {"DisTipEnti",GXType.NChar,2,0} ,
        new Object[] {"DicTipMate",GXType.NChar,3,0} ,
        new Object[] {"DicNroSequ",GXType.Int16,4,0} ,
        new Object[] {"DisNroSequ",GXType.Int16,3,0}
        } ;
        Object[] prmP00MM4;
        prmP00MM4 = new Object[] {
        } ;
        Object[] prmP00MM5;
        prmP00MM5 = new Object[] {
        } ;
        Object[] prmP00MM6;
        prmP00MM6 = new Object[] {
        } ;
        Object[] prmP00MM7;
        prmP00MM7 = new Object[] {
        } ;
        Object[] prmP00MM8;
        prmP00MM8 = new Object[] {
        new Object[] {"CfgCod",GXType.NChar,10,0}
        } ;
        Object[] prmP00MM9;
        prmP00MM9 = new Object[] {
        new Object[] {"AV34CfgValConteudo",GXType.NChar,150,0}
        } ;
        Object[] prmP00MM10;
        prmP00MM10 = new Object[] {
        } ;
        Object[] prmP00MM11;
        prmP00MM11 = new Object[] {
        new Object[] {"AV20RudCod",GXType.NChar,6,0}
        } ;
        Object[] prmP00MM12;
        prmP00MM12 = new Object[] {
        new Object[] {"RudCod",GXType.NChar,6,0} ,
        new Object[] {"RudIndExec",GXType.NChar,1,0}
        } ;
        Object[] prmP00MM13;
        prmP00MM13 = new Object[] {
        new Object[] {"AV20RudCod",GXType.NChar,6,0}
        } ;
        // The fixed-position rewrites keep the column width. P00MM4 keeps characters 1-14, puts
        // '00' at 15-16 and keeps 17-100, giving 14+2+84=100 characters. P00MM5 puts 'N' at
        // position 9, giving 8+1+81=90. P00MM9 stores the first four characters of the bound value
        // followed by 'S'. The SELECTs with FOR UPDATE ... NOWAIT lock the rows they read.
        def = new CursorDef[] {
            new CursorDef("P00MM2", "SELECT T1.DicNroSequ, T1.DisTipEnti, T2.DicNroEtiq, T1.DicTipMate, T1.DisNroSequ FROM (MAT002 T1 INNER JOIN MAT001 T2 ON T2.DicTipMate = T1.DicTipMate AND T2.DicNroSequ = T1.DicNroSequ) WHERE T1.DisTipEnti = 'ES' ORDER BY T1.DicTipMate, T1.DicNroSequ, T1.DisNroSequ  FOR UPDATE OF T1.DisTipEnti NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM2,1, GxCacheFrequency.OFF ,true,false )
           ,new CursorDef("P00MM3", "UPDATE MAT002 SET DisTipEnti=:DisTipEnti  WHERE DicTipMate = :DicTipMate AND DicNroSequ = :DicNroSequ AND DisNroSequ = :DisNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MM3)
           ,new CursorDef("P00MM4", "UPDATE cpt005 SET ParCampo1L=SUBSTR(ParCampo1L, 1, 14) || '00' || SUBSTR(ParCampo1L, 17, 84)  WHERE ParCod = 1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MM4)
           ,new CursorDef("P00MM5", "UPDATE GST017 SET CfgValCont=SUBSTR(CfgValCont, 1, 8) || 'N' || SUBSTR(CfgValCont, 10, 81)  WHERE CfgCod = 'WEB-PREFER'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MM5)
           ,new CursorDef("P00MM6", "DELETE FROM pet016  WHERE PrdCod = 'ABW175'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MM6)
           ,new CursorDef("P00MM7", "SELECT CfgCod, CfgValCont FROM GST017 WHERE CfgCod = 'OPCCATALOG' ORDER BY CfgCod  FOR UPDATE OF CfgValCont NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM7,1, GxCacheFrequency.OFF ,true,true )
           ,new CursorDef("P00MM8", "DELETE FROM GST017  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MM8)
           ,new CursorDef("P00MM9", "UPDATE GST017 SET CfgValCont=SUBSTR(:AV34CfgValConteudo, 1, 4) || 'S'  WHERE CfgCod = 'OPCCATALOG'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MM9)
           ,new CursorDef("P00MM10", "DELETE FROM Grt002  WHERE CfgCod = 'AVISOS-AUT'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MM10)
           ,new CursorDef("P00MM11", "SELECT RudCod, RudIndExec FROM T0056 WHERE RudCod = :AV20RudCod ORDER BY RudCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00MM11,1, GxCacheFrequency.OFF ,false,true )
           ,new CursorDef("P00MM12", "INSERT INTO T0056(RudCod, RudIndExec) VALUES(:RudCod, :RudIndExec)", GxErrorMask.GX_NOMASK,prmP00MM12)
           ,new CursorDef("P00MM13", "UPDATE T0056 SET RudIndExec='S'  WHERE RudCod = :AV20RudCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00MM13)
        };
     }
  }

  /// <summary>
  /// Column numbers are 1-based and follow the SELECT column order. Each string length matches its
  /// column width, for example 2 for DisTipEnti and 3 for DicTipMate. Cursors that return no rows
  /// match no case and leave buf untouched.
  /// </summary>
  public void getResults( int cursor ,
                          IFieldGetter rslt ,
                          Object[] buf )
  {
        switch ( cursor )
        {
              case 0 :
                 ((short[]) buf[0])[0] = rslt.getShort(1);
                 ((String[]) buf[1])[0] = rslt.getString(2, 2);
                 ((String[]) buf[2])[0] = rslt.getString(3, 3);
                 ((String[]) buf[3])[0] = rslt.getString(4, 3);
                 ((short[]) buf[4])[0] = rslt.getShort(5);
                 return;
              // Reads the single OPCCATALOG row: a code of width 10 and a value of width 150, the
              // same width as the P00MM9 parameter.
              case 5 :
                 ((String[]) buf[0])[0] = rslt.getString(1, 10);
                 ((String[]) buf[1])[0] = rslt.getString(2, 150);
                 return;
              // Reads the T0056 row for the requested code: a code of width 6 and a one-character
              // indicator.
              case 9 :
                 ((String[]) buf[0])[0] = rslt.getString(1, 6);
                 ((String[]) buf[1])[0] = rslt.getString(2, 1);
                 return;
        }
  }

  /// <summary>
  /// Cursors 0, 2, 3, 4, 5 and 8 have no placeholders, so they match no case here.
  /// </summary>
  public void setParameters( int cursor ,
                             IFieldSetter stmt ,
                             Object[] parms )
  {
        switch ( cursor )
        {
              case 1 :
                 stmt.SetParameterChar(1, (String)parms[0]);
                 stmt.SetParameterChar(2, (String)parms[1]);
                 // The unboxing cast needs a boxed short; a boxed int in parms would throw
                 // InvalidCastException.
                 stmt.SetParameter(3, (short)parms[2]);
                 stmt.SetParameter(4, (short)parms[3]);
                 return;
              case 6 :
                 stmt.SetParameterChar(1, (String)parms[0]);
                 return;
              case 7 :
                 stmt.SetParameterChar(1, (String)parms[0]);
                 return;
              // Cursors 9, 10 and 11 all work on T0056. Case 9 binds the code for the lookup, case
              // 10 binds the code and indicator for the INSERT, and case 11 binds the code whose
              // indicator is set to 'S'.
              case 9 :
                 stmt.SetParameterChar(1, (String)parms[0]);
                 return;
              case 10 :
                 stmt.SetParameterChar(1, (String)parms[0]);
                 stmt.SetParameterChar(2, (String)parms[1]);
                 return;
              case 11 :
                 stmt.SetParameterChar(1, (String)parms[0]);
                 return;
        }
  }

}

}
