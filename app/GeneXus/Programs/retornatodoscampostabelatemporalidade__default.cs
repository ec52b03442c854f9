/*
 * Defines the only cursor of retornatodoscampostabelatemporalidade, a SELECT of TtdNroSequ,
 * TtdInd1 and StrCod from the T0102 rows with a given TtdNroSequ. setParameters binds that number,
 * and getResults copies each row into the caller's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class retornatodoscampostabelatemporalidade__default : DataStoreHelperBase, IDataStoreHelper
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
			// def is static, so the definition is built once and reused by every instance.
			if ( def == null )
			{
				 Object[] prmP01862;
				 prmP01862 = new Object[] {
				new Object[] {"AV9TtdNroSequencia",GXType.Int16,4,0}
				};
				 def = new CursorDef[] {
					new CursorDef("P01862", "SELECT TtdNroSequ, TtdInd1, StrCod FROM T0102 WHERE TtdNroSequ = :AV9TtdNroSequencia ORDER BY TtdNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01862,1, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Buffer order matters: buf[0] gets the sequence, buf[1] TtdInd1 read one
					// character long, buf[2] its null flag, buf[3] StrCod and buf[4] its null
					// flag. Each wasNull check follows the read of its own column.
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						((int[]) buf[3])[0] = rslt.getInt(3);
						((bool[]) buf[4])[0] = rslt.wasNull(3);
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
						// The sequence number is the cursor's only parameter and is bound from
						// parms[0].
						stmt.SetParameter(1, (short)parms[0]);
						return;
			}
		}

	}

}
