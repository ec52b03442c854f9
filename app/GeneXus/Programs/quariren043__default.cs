/*
 * Defines two reads on PET002 that differ only in the bound code, each returning EdiNro and
 * EdiNomComp for one EdiNro, and binds and copies their values by cursor index 0 or 1.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
	public class quariren043__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cmdBufferCursors = new Cursor[2];
			cmdBufferCursors[0] = new ForEachCursor(def[0]);
			cmdBufferCursors[1] = new ForEachCursor(def[1]);
			return cmdBufferCursors;
		}

		private void cursorDefinitions( )
		{
			// def is static, so it is filled once on the first getCursors call and then reused.
			if ( def == null )
			{
				Object[] def1;
				def1 = new Object[]{
				new Object[]{"AV14EdiCod",OracleDbType.Int32,5,0} ,
				};
				Object[] def2;
				def2 = new Object[]{
				new Object[]{"AV15EdiCod",OracleDbType.Int32,5,0} ,
				};
				def = new CursorDef[] {
					new CursorDef("H004X2", "SELECT EdiNro, EdiNomComp FROM PET002 WHERE EdiNro = :AV14EdiCod ORDER BY EdiNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,def1, 1,0,false,true) ,
					new CursorDef("H004X3", "SELECT EdiNro, EdiNomComp FROM PET002 WHERE EdiNro = :AV15EdiCod ORDER BY EdiNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,def2, 1,0,false,true)
				};
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				// Both cursors read EdiNomComp with length 100 and store in buf[2] whether it was
				// null, so a caller can tell a null name from a returned value.
				case 0 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((string[]) buf[1])[0] = rslt.getString(2, 100);
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				break;
				case 1 :
				((int[]) buf[0])[0] = rslt.getInt(1);
				((string[]) buf[1])[0] = rslt.getString(2, 100);
				((bool[]) buf[2])[0] = rslt.wasNull(2);
				break;
			}
		}

		public void setParameters( int cursor ,
									IFieldSetter stmt ,
									Object[] parms )
		{
			switch ( cursor )
			{
				// Each cursor binds its single code parameter at position 1.
				case 0 :
				stmt.SetParameter(1, (int)parms[0]);
				break;
				case 1 :
				stmt.SetParameter(1, (int)parms[0]);
				break;
			}
		}

	}

}
