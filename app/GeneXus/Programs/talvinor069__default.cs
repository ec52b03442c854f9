/*
 * Defines the two read-only database cursors used by talvinor069 against the default data store.
 * H002C2 lists Abt035 rows for one UsbCod whose CrcDatBaix equals a given date, ordered by
 * CrcNroSeq within that key. H002C3 reads UsbNom and TiuCod from Emt011 for the same UsbCod.
 * getCursors builds the definitions on first use, setParameters binds the query parameters, and
 * getResults copies each fetched row into the caller's buffers by position.
 */
using GeneXus;
using System;
using System.Web;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class talvinor069__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Being static, the definitions are built once and then shared by every instance of this
		/// helper.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[2];
			// The array index is the cursor number that getResults and setParameters switch on.
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
					 new CursorDef("H002C2", "SELECT CrcDatBaix, UsbCod, CrcDesHist, CrcCodOper, CrcDatEmis, CrcTipRece, CrcNroSeq, CrcValBaix, CrcValRece FROM Abt035 WHERE UsbCod = :AV11UsbCod and CrcDatBaix = :AV8DataNula ORDER BY UsbCod, CrcDatBaix, CrcNroSeq ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV11UsbCod",GXType.Char,14,0} ,new Object[]{"AV8DataNula",GXType.Date,8,0} }, 11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("H002C3", "SELECT UsbCod, UsbNom, TiuCod FROM Emt011 WHERE UsbCod = :AV11UsbCod ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV11UsbCod",GXType.Char,14,0} }, 1, GxCacheFrequency.OFF ,false,true)
				};
			}
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					// Buffer slot n receives result column n+1, and each string is read with the
					// column width given in the call, for example 30 for CrcDesHist.
					case 0 :
						((DateTime[]) buf[0])[0] = rslt.getGXDate(1);
						((string[]) buf[1])[0] = rslt.getString(2, 14);
						((string[]) buf[2])[0] = rslt.getString(3, 30);
						((string[]) buf[3])[0] = rslt.getString(4, 6);
						((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((int[]) buf[6])[0] = rslt.getInt(7);
						((decimal[]) buf[7])[0] = rslt.getDecimal(8);
						((decimal[]) buf[8])[0] = rslt.getDecimal(9);
						return;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((string[]) buf[1])[0] = rslt.getString(2, 80);
						((string[]) buf[2])[0] = rslt.getString(3, 3);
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
						// Parameters are one-based and follow their order in the SQL, so parms[0]
						// binds :AV11UsbCod and parms[1] binds :AV8DataNula.
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameter(2, (DateTime)parms[1]);
						return;
					case 1 :
						// H002C3 takes only the UsbCod key, bound as a character value.
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
			}
		}

	}

}
