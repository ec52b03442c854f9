/*
 * Defines the single database cursor behind a lookup of table T0105 by RddNroSequ, which returns
 * RddNroSequ and RddDscCami. The static def array is built once, on the first getCursors call, and
 * shared by all instances. setParameters binds the key, and getResults copies each fetched row
 * into the caller's buffers.
 */
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs {
	public class retornacaminhofisicorepositoriodigital__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
		private static CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[1];
			cursors[0] = new ForEachCursor(def[0]);
			return cursors;
		}

		private void cursorDefinitions()
		{
			if (def == null)
			{
				Object[] prmP006E2;
				prmP006E2 = new Object[] {
				new Object[] {"RddNroSequ", GXType.Int32, 5, 0}
				};
				// The cursor takes one parameter, the Int32 key named in prmP006E2, and query
				// caching is turned off.
				def = new CursorDef[] {
				new CursorDef("P006E2", "SELECT RddNroSequ, RddDscCami FROM T0105 WHERE RddNroSequ = :RddNroSequ ORDER BY RddNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP006E2, 1, GxCacheFrequency.OFF,false,true)
				};
			}
		}

		public void getResults( int cursor ,
		IFieldGetter rslt ,
		Object[] buf ) {
			int currentCursor = cursor;
			switch (currentCursor)
			{
				// buf[0] receives the key and buf[1] the path text, read with a 230-character
				// limit. buf[2] records whether that text column was NULL.
				case 0:
				((int[]) buf[0])[0] = rslt.getInt(1);
				((String[]) buf[1])[0] = rslt.getString(2, 230);
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				break;
				default:
				break;
			}
			return;
		}

		public void setParameters( int cursor ,
		IFieldSetter stmt ,
		Object[] parms ) {
			int currentCursor = cursor;
			switch (currentCursor)
			{
				case 0:
				// The first parms entry is cast to int and bound as parameter 1, the :RddNroSequ
				// placeholder.
				stmt.SetParameter(1, (int)parms[0]);
				break;
				default:
				break;
			}
			return;
		}

		public retornacaminhofisicorepositoriodigital__default()
		{
		}
	}
}
