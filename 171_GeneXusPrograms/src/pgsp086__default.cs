/*
 * Defines the single parameterless cursor P00CK2 for pgsp086. It selects ParCod and ParInd3 from
 * cpt005 where ParCod is 1 and copies the two columns into the caller's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;

namespace GeneXus.Programs
{
	public class pgsp086__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
					  new ForEachCursor(def[0])
				 };
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are static and are built only on the first call that finds def null.
			// Later calls reuse them.
			if ( def == null )
			{
				Object[] prmP00CK2;
				prmP00CK2 = new Object[] {
				};
				def= new CursorDef[] {
					new CursorDef("P00CK2", "SELECT ParCod, ParInd3 FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CK2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                      IFieldGetter rslt ,
                                      Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 is read as a short into buf[0], and column 2 as a one-character string
				// into buf[1]. This matches the buffer order in pgsp086's initialize.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 1) ;
					return;
			}
		}

		/// <summary>
		/// The query has no parameters, so nothing is bound here.
		/// </summary>
		public void setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
		{
		}
	}
}
