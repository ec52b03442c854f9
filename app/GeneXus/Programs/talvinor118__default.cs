/*
 * Defines one read-only SQL cursor and maps its row into caller buffers: getCursors builds the
 * definition on first use and returns it as cursor 0, getResults copies the five selected columns
 * into buf by position, and setParameters has nothing to bind.
 */
using System;
using System.Data.SqlClient;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	/// <summary>
	/// Data helper for talvinor118. It defines one read-only cursor over the library header settings.
	/// </summary>
	public class talvinor118__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[ ] {
				 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the definition is built once and shared by every instance.
			if ( def == null )
			{
				Object[] prmH003I2;
				prmH003I2 = new Object[] {
				};
				def = new CursorDef[] {
					new CursorDef("H003I2", "SELECT ParCod, ParNomCida, ParNomRepo, ParNroCRB, ParDesEndE FROM cpt005 WHERE ParCod = 1 ORDER BY ParCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH003I2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Column ordinals are 1-based and follow the SELECT list, so buf[0] gets
					// ParCod and buf[4] gets ParDesEndE.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((String[]) buf[1])[0] = rslt.getString(2, 35);
						((String[]) buf[2])[0] = rslt.getString(3, 35);
						((String[]) buf[3])[0] = rslt.getString(4, 20);
						((String[]) buf[4])[0] = rslt.getString(5, 70);
						break;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
		}

	}

}
