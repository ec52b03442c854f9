/*
 * Defines six parameterised single-row lookups that each fetch a numeric code and one text column
 * from a different table by the same integer. It also maps their parameters and result columns for
 * the data-store provider. getCursors builds the statement definitions on first use and wraps each
 * in a read cursor in the same order, so position i there is the cursor number that setParameters
 * and getResults switch on. Each cursor binds its only parameter from parms[0] as an int. Each
 * row's two columns go into element 0 of the caller's one-element buffers.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pmap025__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The order matters: index i here must match case i in getResults and setParameters, and
         // the i-th buffer set the calling procedure hands to its provider.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new ForEachCursor(def[4])
         ,new ForEachCursor(def[5])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and then reused by every instance of this helper.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Built only on the first call; later calls keep the existing array.
       if ( def == null )
       {
          Object[] prmP000C2;
          prmP000C2 = new Object[] {
          new ParDef("AV8CodEntiNum",GXType.Int32,8,0)
          };
          Object[] prmP000C3;
          prmP000C3 = new Object[] {
          new ParDef("AV8CodEntiNum",GXType.Int32,8,0)
          };
          Object[] prmP000C4;
          prmP000C4 = new Object[] {
          new ParDef("AV8CodEntiNum",GXType.Int32,8,0)
          };
          Object[] prmP000C5;
          prmP000C5 = new Object[] {
          new ParDef("AV8CodEntiNum",GXType.Int32,8,0)
          };
          Object[] prmP000C6;
          prmP000C6 = new Object[] {
          new ParDef("AV8CodEntiNum",GXType.Int32,8,0)
          };
          Object[] prmP000C7;
          prmP000C7 = new Object[] {
          new ParDef("AV8CodEntiNum",GXType.Int32,8,0)
          };
          // Every statement filters its key column by :AV8CodEntiNum, orders by that same key and
          // has result caching off. Each returns the key and then a description, except the first,
          // which returns CvdValCont before CvdNro.
          def = new CursorDef[] {
              new CursorDef("P000C2", "SELECT CvdValCont, CvdNro FROM MAT005 WHERE CvdNro = :AV8CodEntiNum ORDER BY CvdNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000C2, 1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P000C3", "SELECT EdiNro, EdiNomAbre FROM pet002 WHERE EdiNro = :AV8CodEntiNum ORDER BY EdiNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000C3, 1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P000C4", "SELECT AtdNro, AtdDesIden FROM MAT013 WHERE AtdNro = :AV8CodEntiNum ORDER BY AtdNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000C4, 1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P000C5", "SELECT FunCod, FunDesAbre FROM T0040 WHERE FunCod = :AV8CodEntiNum ORDER BY FunCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000C5, 1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P000C6", "SELECT AutNro, AutNom FROM T0038 WHERE AutNro = :AV8CodEntiNum ORDER BY AutNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000C6, 1, GxCacheFrequency.OFF ,false,true )
             ,new CursorDef("P000C7", "SELECT PchNro, PchDes FROM T0032 WHERE PchNro = :AV8CodEntiNum ORDER BY PchNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP000C7, 1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 fills buf[0] with the long text column and buf[1] with the number, the
             // reverse of the others, because columns follow the SELECT order.
             case 0 :
                ((string[]) buf[0])[0] = rslt.getLongVarchar(1);
                ((int[]) buf[1])[0] = rslt.getInt(2);
                return;
             // The second argument to getString is the column width read: 70, 200, 12, 250 and 60
             // for cursors 1 to 5.
             case 1 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 70);
                return;
             case 2 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 200);
                return;
             // Cursor 3 reads FunCod as a short, so the caller's buf[0] must be a short[], even
             // though its parameter is bound as an int.
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                return;
             case 4 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 250);
                return;
             case 5 :
                ((int[]) buf[0])[0] = rslt.getInt(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 60);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       // All six cursors bind the single value in parms[0] to position 1 through an int cast, so
       // the caller must pass a boxed int.
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 3 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 4 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 5 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
