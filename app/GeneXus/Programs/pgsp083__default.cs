using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	/// <summary>
	/// The cursor of pgsp083: the workstation's connection record (T0026, keyed by the workstation name), whose
	/// free field holds the reader code (positions 1-14) and the connection date (15-20).
	/// </summary>
	public class pgsp083__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] { new ForEachCursor(def[0]) };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00CL2 = new Object[] { new Object[] {"AV8TrnCod",GXType.Char,16,0} };
				def = new CursorDef[] {
					new CursorDef("P00CL2", "SELECT TrnCod, TrnCampo1L FROM T0026 WHERE TrnCod = :AV8TrnCod ORDER BY TrnCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00CL2,1, 0,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 16);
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
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}
	}
}
