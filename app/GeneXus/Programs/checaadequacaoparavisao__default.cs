/*
 * Supplies the data-store definition for one forward cursor that selects seven columns of T0050
 * for a given DocNro, ordered by DocNro and fetched 100 rows per block. setParameters binds that
 * number and getResults unpacks each row into the caller's buffers.
 */
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs {
	public class checaadequacaoparavisao__default : DataStoreHelperBase, IDataStoreHelper {
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			// def is static, so the definitions are built on first use and shared by every
			// instance.
			if ( def == null )
			{
				 def = new CursorDef[] {
					new CursorDef("P00B52", "SELECT DocNro, DvoNroTomb, LocCod, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo FROM T0050 WHERE DocNro = :AV11DocNro ORDER BY DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, new Object[] {
					new Object[]{"AV11DocNro",GXType.Int32,6,0} }
					,100, GxCacheFrequency.OFF ,false,false )
				};
			}
		}
		public void getResults( int cursor ,  IFieldGetter rslt ,  Object[] buf )
		{
			switch ( cursor )
			{
					// Buffer types follow the columns: DocNro, DvoNroTomb and DvoNroVolu are read
					// as int, the other four as short, each into element 0 of its array.
					case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((short[]) buf[4])[0] = rslt.getShort(5);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((short[]) buf[6])[0] = rslt.getShort(7);
					return;
			}
		}

		public void setParameters( int cursor ,  IFieldSetter stmt ,  Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}

	}

}
