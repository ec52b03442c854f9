/*
 * Defines two SQL cursors over table T0020: a lookup of a row's code and short description by
 * code, and an insert of a full five-column row. getCursors first builds the definitions once into
 * a static array. It then wraps entry 0 as a read cursor and entry 1 as an update cursor. The
 * cursor number given to setParameters and getResults is that array position.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Search;
using GeneXus.Utils;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web;
using GeneXus.Programs;

namespace GeneXus.Programs
{
    public class pbap002c__default : DataStoreHelperBase, IDataStoreHelper
    {
        public ICursor[] getCursors( )
        {
            cursorDefinitions();
            return new Cursor[] {
             new ForEachCursor(def[0]) ,new UpdateCursor(def[1])
            };
        }

        /// <summary>
        /// Static, so it is shared by every instance and filled only on the first getCursors call.
        /// </summary>
        private static CursorDef[] def;
        private void cursorDefinitions( )
        {
            // Once built, the definitions are reused as they are on later calls.
            if ( ! ( def == null ) )
            {
               return  ;
            }
            def = new CursorDef[] {
             new CursorDef("P00BH2", "SELECT PrgCod, PrgDesAbre FROM T0020 WHERE PrgCod = :AV11PrgCodAux ORDER BY PrgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV11PrgCodAux",GXType.Char,8,0}}, 1 , GxCacheFrequency.OFF,false,true )
            ,new CursorDef("P00BH3", "INSERT INTO T0020(PrgCod, PrgDesLong, PrgDesAbre, PrgIndSegu, PrgDesVers) VALUES(:PrgCod, :PrgDesLong, :PrgDesAbre, :PrgIndSegu, :PrgDesVers)", GxErrorMask.GX_NOMASK, new Object[] {new Object[]{"PrgCod",GXType.Char,8,0},new Object[]{"PrgDesLong",GXType.Char,34,0},new Object[]{"PrgDesAbre",GXType.Char,20,0},new Object[]{"PrgIndSegu",GXType.Char,1,0},new Object[]{"PrgDesVers",GXType.Char,4,0}})
            };
         }

         public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
         {
            // Only cursor 0 returns rows. Each buffer slot is a one-element string array: column 1
            // (8 chars) fills buf[0][0] and column 2 (20 chars) fills buf[1][0].
            switch ( cursor )
            {
                  case 0 :
                     ((string[]) buf[0])[0] = rslt.getString(1, 8);
                     ((string[]) buf[1])[0] = rslt.getString(2, 20);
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
                     // Binds the code being looked up to the query's single placeholder.
                     stmt.SetParameterChar(1, (string)parms[0]);
                     return;
                  // The insert values must arrive in column order: code, long description, short
                  // description, security flag and version, sized 8, 34, 20, 1 and 4 characters.
                  case 1 :
                     stmt.SetParameterChar(1, (string)parms[0]);
                     stmt.SetParameterChar(2, (string)parms[1]);
                     stmt.SetParameterChar(3, (string)parms[2]);
                     stmt.SetParameterChar(4, (string)parms[3]);
                     stmt.SetParameterChar(5, (string)parms[4]);
                     return;
            }
         }

   }

}
