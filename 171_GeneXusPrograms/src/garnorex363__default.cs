/*
 * Holds the two SQL cursor definitions used by a procedure, along with the code that binds their
 * parameters and reads their rows into buffers. getCursors builds the definitions once and wraps
 * them as forward-only cursors, and position 0 or 1 becomes the cursor number. The first cursor
 * joins three tables with no parameters. The second looks up one row by document number, type and
 * number. getResults and setParameters switch on the same cursor numbers.
 */
using Mono.Web;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Search;
using GeneXus.Storage;
using System;
using GeneXus.Programs;
using GeneXus.Resources;
using System.Web.Security;
using GeneXus.XML;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   public class garnorex363__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static, so one set of definitions is shared by every instance once it has been built.
      /// </summary>
      private static CursorDef[] def ;

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private void cursorDefinitions( )
    {
       // The definitions are built only while def is still null, and later calls reuse them.
       if ( def == null )
       {
          Object[] prmP00JZ2;
          prmP00JZ2 = new Object[] {
          };
          Object[] prmP00JZ3;
          prmP00JZ3 = new Object[] {
          new Object[] {"DocNro",GXType.Int32,6,0} ,
          new Object[] {"AV56PlrTip",GXType.Char,1,0} ,
          new Object[] {"AV57PlrNro",GXType.Int32,7,0}
          };
          def= new CursorDef[] {
              new CursorDef("P00JZ2", "SELECT T1.DocNro, T2.DocIndDivu, T3.TidIndRecu, T1.CmdCodSist, T1.CmdValComp, T2.TidCod FROM ((T0044 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) INNER JOIN T0001 T3 ON T3.TidCod = T2.TidCod) WHERE (T3.TidIndRecu <> 'N') AND (T1.CmdCodSist = 'LEGISL') ORDER BY T1.DocNro, T1.CmdCodSist ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00JZ2, 100,GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00JZ3", "SELECT DocNro, PlrNro, PlrTip, MtdNroArti, MtdNroItem FROM T0080 WHERE DocNro = :DocNro and MtdNroItem = 0 and MtdNroArti = 0 and PlrTip = :AV56PlrTip and PlrNro = :AV57PlrNro ORDER BY DocNro, MtdNroItem, MtdNroArti, PlrTip, PlrNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00JZ3, 1,GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Each buffer slot is a one-element array filled in column order. The strings are
             // read at lengths 1, 1, 6, 150 and 3, matching DocIndDivu, TidIndRecu, CmdCodSist,
             // CmdValComp and TidCod.
             case 0 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((String[]) buf[1])[0] = rslt.getString(2, 1);
                ((String[]) buf[2])[0] = rslt.getString(3, 1);
                ((String[]) buf[3])[0] = rslt.getString(4, 6);
                ((String[]) buf[4])[0] = rslt.getString(5, 150);
                ((String[]) buf[5])[0] = rslt.getString(6, 3);
                return;
             // Column 4 is read as a short and the other numbers as int, so buf[3] must be a short
             // array.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                ((String[]) buf[2])[0] = rslt.getString(3, 1);
                ((short[]) buf[3])[0] = rslt.getShort(4);
                ((int[]) buf[4])[0] = rslt.getInt(5);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Only cursor 1 takes parameters. Cursor 0 has none, and any other number falls
             // through without binding.
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterChar(2, (String)parms[1]);
                stmt.SetParameter(3, (int)parms[2]);
                return;
       }
    }

 }

}
