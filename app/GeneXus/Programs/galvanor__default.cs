/*
 * Two cursors share one filter, table type plus a range on the abbreviated name. Cursor 0 returns
 * the matching rows ordered by type and name, fetched 100 at a time. Cursor 1 returns only their
 * count, so a prompt can size its list. setParameters binds the same three values to both.
 */
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
	/// <summary>
	/// Cursor helper of the author-code prompt: rows of the author table T0075 of one table type
	/// whose abbreviated name lies between the typed start and its upper bound, and their count.
	/// </summary>
	public class galvanor__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			 ,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		/// <summary>
		/// Built once and kept static, so all instances share these definitions.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				// Each list must follow the order of the placeholders in its SQL: type, then the
				// upper bound of the name (AV33NomAut), then the lower bound (AV21NomAut). With
				// lower "SI" and upper "SIZZ", a name such as "SILVA" falls in the range.
				Object[] prmH006B2 = new Object[] {
					new Object[]{"AV32TcaTip",GXType.Char,1,0} ,
					new Object[]{"AV33NomAut",GXType.Char,20,0} ,
					new Object[]{"AV21NomAut",GXType.Char,20,0} };
				Object[] prmH006B3 = new Object[] {
					new Object[]{"AV32TcaTip",GXType.Char,1,0} ,
					new Object[]{"AV33NomAut",GXType.Char,20,0} ,
					new Object[]{"AV21NomAut",GXType.Char,20,0} };
				def = new CursorDef[] {
					new CursorDef("H006B2", "SELECT TcaTipTabe, TcaCodAuto, TcaNomAbre FROM T0075 WHERE (TcaTipTabe = :AV32TcaTip and TcaNomAbre <= :AV33NomAut) AND (TcaNomAbre >= :AV21NomAut) ORDER BY TcaTipTabe, TcaNomAbre ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH006B2, 100, GxCacheFrequency.OFF ,false,false )
					,new CursorDef("H006B3", "SELECT COUNT(*) FROM T0075 WHERE (TcaTipTabe = :AV32TcaTip and TcaNomAbre <= :AV33NomAut) AND (TcaNomAbre >= :AV21NomAut) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmH006B3, 1, GxCacheFrequency.OFF ,false,false )
				};
			}
		}
		/// <summary>
		/// The author code is read as 7 characters. Its null flag goes to buf[2], so the caller can
		/// tell a null code from an empty one.
		/// </summary>
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
					// Table type, author code (and its null flag), abbreviated name.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((string[]) buf[1])[0] = rslt.getString(2, 7);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 20);
					return;
					// A COUNT(*) always yields one row, so the count lands in buf[0].
					case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}

		public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
					// Both cursors use the same three placeholders in the same order, so one
					// binding serves either.
					case 0 :
					case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					stmt.SetParameter(3, (string)parms[2]);
					return;
			}
		}

	}

}
