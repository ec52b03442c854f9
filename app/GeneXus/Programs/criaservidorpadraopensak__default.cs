/*
 * Defines one read-only cursor that selects IaeTipInte from T0097 where it equals 13. getCursors
 * builds the static definition and wraps it in a ForEachCursor, and getResults copies the single
 * short column into the caller's buffer. setParameters is empty because the query takes no
 * parameters.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;

namespace GeneXus.Programs {
	public class criaservidorpadraopensak__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors()
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so the definition is built once and then shared by every instance of this
		/// helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			// Only the first call builds the array; later calls reuse it.
			if ( def == null )
			{
				Object[] prmP01UF2;
				 prmP01UF2 = new Object[] {
				};
				def = new CursorDef[] {
					new CursorDef("P01UF2", "SELECT IaeTipInte FROM T0097 WHERE IaeTipInte = 13 ORDER BY IaeTipInte ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01UF2,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
			// Cursor 0 is the only cursor; its single column is read as a short into the first
			// slot of buf[0].
			case 0 :
				((short[]) buf[0])[0] = rslt.getShort(1);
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
