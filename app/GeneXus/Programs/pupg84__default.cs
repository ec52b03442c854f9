/*
 * Defines two SQL statements for a data-store helper: one update that sets EptTipEmpr to 'S' on
 * each Emt012 row where it differs, and one distinct select of FmgTipMate values from MAT008.
 * getCursors wraps index 0 as an update cursor and index 1 as a row-reading cursor, and getResults
 * copies each fetched row into caller buffers.
 */
using System;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pupg84__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions are built once and shared by every instance.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions( ) ;
			Cursor[] cmd = new Cursor[2];
			cmd[0] = new UpdateCursor(def[0]) ;
			cmd[1] = new ForEachCursor(def[1]) ;
			return cmd ;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP01OA2 ;
				 prmP01OA2 = new Object[] {
				} ;
				Object[] prmP01OA3 ;
				 prmP01OA3 = new Object[] {
				} ;
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P01OA2", "UPDATE Emt012 SET EptTipEmpr='S'  WHERE EptTipEmpr <> 'S'", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01OA2) ,
					new GeneXus.Data.NTier.ADO.CursorDef("P01OA3", "SELECT DISTINCT NULL AS FmgTipCont, FmgTipMate FROM ( SELECT FmgTipCont, FmgTipMate FROM MAT008 ORDER BY FmgTipMate) DistinctT ORDER BY FmgTipMate ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01OA3, 100, GxCacheFrequency.OFF,true,false )
				} ;
			}
		}

		public  void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
				// Only cursor 1 returns rows. Column 1 is the NULL placeholder, read at length 1,
				// and column 2 is FmgTipMate, read at length 3. Each goes into the first slot of
				// its buffer array.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					return;
			}
		}

		/// <summary>
		/// Both parameter arrays are empty, so there is nothing to bind.
		/// </summary>
		public  void setParameters( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms )
		{
		}

	}

}
