/*
 * Holds the single read for pgsp079: ParCod and ParIndLogi of the cpt005 row with ParCod 1. The
 * static def array is built on the first getCursors call and then reused. getResults copies the
 * two columns into pgsp079's buffers in the same order. setParameters is empty because the query
 * has no parameters.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;

namespace GeneXus.Programs
{
	/// <summary>
	/// Data access for pgsp079. It has a single cursor, P00CK9, which reads the parameter row whose
	/// key is 1.
	/// </summary>
	public class pgsp079__default : DataStoreHelperBase, IDataStoreHelper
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
			if ( def == null )
			{
				Object[] prmP00CK9;
				prmP00CK9 = new Object[] {
				};
				// The WHERE on ParCod 1 pins the read to the parameter row.
				def= new CursorDef[] {
					new CursorDef("P00CK9", "SELECT ParCod, ParIndLogi FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CK9,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                      IFieldGetter rslt ,
                                      Object[] buf )
		{
			switch ( cursor )
			{
				// getString(2, 1) reads the indicator as a one-character string.
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1) ;
					((string[]) buf[1])[0] = rslt.getString(2, 1) ;
					return;
			}
		}

		public void setParameters( int cursor ,
                                         IFieldSetter stmt ,
                                         Object[] parms )
		{
		}
	}
}
