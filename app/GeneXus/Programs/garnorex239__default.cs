/*
 * Defines three SQL statements and maps their parameters and result columns by cursor number.
 * Cursor 0 reads and locks the T0049 rows whose ForCod matches a given code. Cursor 1 rewrites
 * ForCod on one T0049 row chosen by its three key columns, and cursor 2 deletes Abt022 rows for a
 * code. The index in def is the cursor number used by getResults and setParameters.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Printer;
using GeneXus.Application;
using GeneXus.Procedure;
using System;
using System.Web;
using System.Web.UI;
using System.Web.Security;
using Encrypt = GeneXus.Encryption.GXEncryption;
using Decrypt = GeneXus.Encryption.GXDecryption;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   public class garnorex239__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Built once on the first getCursors call and shared by all instances.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP00H42;
          prmP00H42 = new Object[] {
          new Object[] {"AV8ForCodDe",GXType.Int32,6,0}
          };
          Object[] prmP00H43;
          prmP00H43 = new Object[] {
          new Object[] {"ForCod",GXType.Int32,6,0} ,
          new Object[] {"DocNro",GXType.Int32,6,0} ,
          new Object[] {"UndCod",GXType.Int16,3,0} ,
          new Object[] {"DoeNroSequ",GXType.Int16,4,0}
          };
          Object[] prmP00H44;
          prmP00H44 = new Object[] {
          new Object[] {"AV8ForCodDe",GXType.Int32,6,0}
          };
          // NOWAIT makes the locking select fail at once, rather than wait, if another session
          // holds the rows.
          def= new CursorDef[] {
              new CursorDef("P00H42", "SELECT ForCod, DoeDesObse, DocNro, UndCod, DoeNroSequ FROM T0049 WHERE ForCod = :AV8ForCodDe ORDER BY DocNro, UndCod, DoeNroSequ  FOR UPDATE OF ForCod NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY, false, this,prmP00H42,1, GxCacheFrequency.OFF ,true,false )
             ,new CursorDef("P00H43", "UPDATE T0049 SET ForCod=:ForCod  WHERE DocNro = :DocNro AND UndCod = :UndCod AND DoeNroSequ = :DoeNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY,prmP00H43)
             ,new CursorDef("P00H44", "DELETE FROM Abt022  WHERE ForCod = :AV8ForCodDe", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKFOREIGNKEY,prmP00H44)
          };
       }
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Fills the buffers in select order: ForCod plus its null flag, the description read
             // as up to 30 characters, then DocNro, UndCod and DoeNroSequ.
             case 0 :
               ((int[]) buf[0])[0] = rslt.getInt(1);
               ((bool[]) buf[1])[0] = rslt.wasNull(1);
               ((string[]) buf[2])[0] = rslt.getString(2, 30);
               ((int[]) buf[3])[0] = rslt.getInt(3);
               ((short[]) buf[4])[0] = rslt.getShort(4);
               ((short[]) buf[5])[0] = rslt.getShort(5);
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
                stmt.SetParameter(1, (int)parms[0]);
                return;
             case 1 :
                // parms[0] is the null indicator for the new ForCod, and when it is true the
                // column is set to NULL and parms[1] is ignored.
                if ( (bool)parms[0] )
                {
                   stmt.setNull( 1 , SqlDbType.Int );
                }
                else
                {
                   stmt.SetParameter(1, (int)parms[1]);
                }
                // The three key values fill the WHERE clause in order.
                stmt.SetParameter(2, (int)parms[2]);
                stmt.SetParameter(3, (short)parms[3]);
                stmt.SetParameter(4, (short)parms[4]);
                return;
             case 2 :
                stmt.SetParameter(1, (int)parms[0]);
                return;
       }
    }

 }

}
