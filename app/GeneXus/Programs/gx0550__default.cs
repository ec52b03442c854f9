/*
 * Runs two Oracle queries on TBQRCode, both keeping rows whose QrCodeID is at least a given value:
 * a paged select of each row's ID and image, and a count of the same rows. getCursors builds the
 * static definitions on first use and wraps each one in a cursor. setParameters binds values by
 * cursor index, and getResults copies the current row into the caller's one-element arrays.
 */
using System;
using GeneXus.Data;

namespace GeneXus.Programs {
	public class gx0550__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[2];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			// The definitions are built only once, and later calls reuse the static array.
			if ( def == null )
			{
				Object[] prmH00PP2;
				 prmH00PP2 = new Object[] {
				new Object[] {"AV6cQrCodeID",GeneXus.Data.GXType.Int16,4,0} ,
				new Object[] {"GXPagingFrom2",GeneXus.Data.GXType.Int32,9,0} ,
				new Object[] {"GXPagingTo2",GeneXus.Data.GXType.Int32,9,0}
				} ;
				Object[] prmH00PP3;
				 prmH00PP3 = new Object[] {
				new Object[] {"AV6cQrCodeID",GeneXus.Data.GXType.Int16,4,0}
				} ;
				// Rows are numbered from 1 in QrCodeID order. With From=11 and To=20, rows 11 to
				// 20 come back. If To is below From, every row from From onward is returned.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("H00PP2", "SELECT * FROM ( SELECT GX_CTE.*, ROWNUM GX_ROW_NUMBER FROM (SELECT  /*+ FIRST_ROWS(1) */ QrCodeID, QrCodeImg FROM TBQRCode WHERE QrCodeID >= :AV6cQrCodeID ORDER BY QrCodeID) GX_CTE) WHERE GX_ROW_NUMBER BETWEEN :GXPagingFrom2 AND :GXPagingTo2 OR :GXPagingTo2 < :GXPagingFrom2 AND GX_ROW_NUMBER >= :GXPagingFrom2", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00PP2, 1,GxCacheFrequency.OFF,false,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("H00PP3", "SELECT COUNT(*) FROM TBQRCode WHERE QrCodeID >= :AV6cQrCodeID ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00PP3, 1,GxCacheFrequency.OFF,false,false )
				};
			}
		}

		public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getBLOBFile(2, "png", "");
						return;
					case 1 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
			}
		}

		public void setParameters( int cursor ,  GeneXus.Data.NTier.IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameter(1, (short)parms[0]);
						// Positions 2 and 3 carry the lower and upper paging bounds, in that
						// order.
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						return;
					case 1 :
						stmt.SetParameter(1, (short)parms[0]);
						return;
			}
		}

		public gx0550__default() : base()
		{
		}
	}

}
