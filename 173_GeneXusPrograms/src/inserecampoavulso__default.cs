/*
 * Provides the data layer's statement for inserting one MAT005 row holding a number (CvdNro) and a
 * long text value (CvdValCont). getCursors builds the shared statement table on first use and
 * wraps its only entry in an update cursor. setParameters then fills the two placeholders from the
 * caller's parameter array.
 */
using System;
using GeneXus.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.SoapServer;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.Storage;


namespace GeneXus.Programs {
   public class inserecampoavulso__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Fills the static table first, because the cursor below reads def[0] and would fail on a
         // null array.
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
       };
    }

    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // The table is static and built once; later calls reuse the same definitions.
       if ( def == null )
       {
          Object[] prmP00GO2;
          prmP00GO2 = new Object[] {
          new Object[] {"CvdNro",GeneXus.Data.GXType.Number,8,0} ,
          new Object[] {"CvdValCont",GeneXus.Data.GXType.LongVarChar,36864,250}
          } ;
          def= new CursorDef[] {
              new CursorDef("P00GO2", "INSERT INTO MAT005(CvdNro, CvdValCont) VALUES(:CvdNro, :CvdValCont)", GxErrorMask.GX_NOMASK,prmP00GO2)
          };
       }
    }

    /// <summary>
    /// The insert returns no rows, so there is nothing to copy into buf.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                // Placeholders bind by position: parms[0] goes to :CvdNro as an int, and parms[1]
                // goes to :CvdValCont as long text.
                stmt.SetParameter(1, (int)parms[0]);
                stmt.SetParameterLVChar(2, (String)parms[1]);
                break;
       }
    }

 }

}
