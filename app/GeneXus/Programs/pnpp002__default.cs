/*
 * Defines two cursors on pet0031 and how they are bound. Cursor 0 reads every row for one AssNro,
 * locking AexIndVige without waiting. Cursor 1 sets AexIndVige on the single row identified by
 * AssNro and AexNroExer. The definitions are static and built only once, and their array positions
 * are the cursor numbers that getResults and setParameters switch on.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pnpp002__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( ) {
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[]{
					 new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
					,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
			};
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// Built on the first call only, then shared by every instance.
			if ( def == null )
			{
				 def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					  new GeneXus.Data.NTier.ADO.CursorDef("P00722", "SELECT AssNro, AexDatInic, AexNroExer, AexIndVige FROM pet0031 WHERE AssNro = :AssNro ORDER BY AssNro  FOR UPDATE OF AexIndVige NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AssNro", GeneXus.Data.GXType.Int32, 5,0} }, 1, GeneXus.Data.GxCacheFrequency.OFF ,true, false )
					 ,new GeneXus.Data.NTier.ADO.CursorDef("P00723", "UPDATE pet0031 SET AexIndVige=:AexIndVige  WHERE AssNro = :AssNro AND AexNroExer = :AexNroExer", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[]{new Object[]{"AexIndVige", GeneXus.Data.GXType.NVarChar, 1,0} ,new Object[]{"AssNro", GeneXus.Data.GXType.Int32, 5,0} ,new Object[]{"AexNroExer", GeneXus.Data.GXType.NVarChar, 4,0}} )
				};
			}
		}
		/// <summary>
		/// Fills four buffers in select-column order; getString(3, 4) and getString(4, 1) read
		/// fixed widths that match the sizes of AexNroExer (4) and AexIndVige (1).
		/// </summary>
		public void getResults( int cursor ,GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
					((String[]) buf[2])[0] = rslt.getString(3, 4);
					((String[]) buf[3])[0] = rslt.getString(4, 1);
					return;
			}
		}

		/// <summary>
		/// Cursor 1 binds the new AexIndVige first, then the two key columns, in the same order as
		/// the placeholders in the UPDATE.
		/// </summary>
		public void setParameters( int cursor ,GeneXus.Data.NTier.IFieldSetter stmt ,Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
				case 1 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					return;
			}
		}

	}

}
