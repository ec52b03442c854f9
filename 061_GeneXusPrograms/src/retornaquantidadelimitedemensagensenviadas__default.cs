/*
 * Defines the single database cursor for a procedure that reads table gst007 rows where PtpCod is
 * 8, returning PtpCod and PtpCampo06. getCursors builds the static definition on first use, and
 * getResults copies each fetched row into caller buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Application;

namespace GeneXus.Programs
{
	public class retornaquantidadelimitedemensagensenviadas__default : DataStoreHelperBase, IDataStoreHelper
	{
		private static CursorDef[] def ;
		public retornaquantidadelimitedemensagensenviadas__default( )
		{
		}
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions() ;
			return new GeneXus.Data.NTier.ICursor[] {
				new ForEachCursor(def[0])
			 };
		}

		private void  cursorDefinitions()
		{
			// The definitions are static and built once, so later calls reuse the same array.
			if ( def == null )
			{
				Object[] prmP01V42;
				prmP01V42 = new Object[] {
				} ;
				def= new CursorDef[] {
					new CursorDef("P01V42", "SELECT PtpCod, PtpCampo06 FROM gst007 WHERE PtpCod = 8 ORDER BY PtpCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01V42, 1,GxCacheFrequency.OFF ,false,true)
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
					((short[]) buf[0])[0] = rslt.getShort(1);
					((String[]) buf[1])[0] = rslt.getString(2, 7);
					return;
			}
		}

		/// <summary>
		/// The query's parameter array is empty, so nothing is bound here.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
		}

	}
}
