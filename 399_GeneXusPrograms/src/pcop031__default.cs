/*
 * Defines one read-only query cursor that fetches the row of table T0027 whose StpCod is 1 and
 * copies its six columns into caller-supplied buffers. getCursors builds the definition once into
 * a static array shared by every instance, then wraps it in a ForEachCursor. getResults fills a
 * fetched row by cursor index. setParameters binds nothing, since the query takes no parameters.
 */
using System;
using GeneXus.Core;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Application;
namespace GeneXus.Programs
{
	public class pcop031__default : DataStoreHelperBase, IDataStoreHelper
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
				 Object[] prmP003S2;
				 prmP003S2 = new Object[] {
				};
				def= new CursorDef[] {
					new CursorDef("P003S2", "SELECT StpCod, StpCampo01, StpCampo03, StpCampo02, StpCampo04, StpDatUltU FROM T0027 WHERE StpCod = 1 ORDER BY StpCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP003S2, 1,GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// The SELECT sets the column order, not the names: StpCampo03 is column 3 into
				// buf[2], and StpCampo02, a short, is column 4 into buf[3].
				case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 50);
					((string[]) buf[2])[0] = rslt.getString(3, 19);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getString(5, 1);
					((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
					return;
			}
		}

		public void setParameters( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms )
		{
			switch ( cursor )
			{
			}
		}

	}

}
