/*
 * Supplies the data-access definition for one statement: a DELETE that removes every row whose
 * code column equals a 16-character parameter. getCursors wraps it as an update cursor, and
 * setParameters binds parms[0] as its single parameter. getResults does nothing because the
 * statement returns no rows. The definition array is static and built only on the first call.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using ADO = GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pgsp023__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static ADO.CursorDef[] def ;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			ADO.Cursor[] cursors = new ADO.Cursor[1];
			cursors[0] = new ADO.UpdateCursor(def[0]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
		    {
				 Object[] prmP00C12 ;
				 prmP00C12 = new Object[] {
				 new Object[] {"@AV8TrnCod",SqlDbType.Char,16,0}
				 } ;
				 def= new ADO.CursorDef[] {
				new ADO.CursorDef("P00C12", "DELETE FROM [GST018]  WHERE [G01TrnCod] = @AV8TrnCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00C12)
			};
		    }
		}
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
					 stmt.SetParameter(1, (string)parms[0]);
					 return;
			}
		}
	}

}
