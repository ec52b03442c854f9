/*
 * Holds the SQL and row mapping for one cursor that reads a T0049 row for a given DocNro. The
 * inner query sorts by DocNro, then UndCod, then DoeNroSequ descending, and Oracle's rownum <= 1
 * outside it keeps only the first sorted row. The result is therefore the highest DoeNroSequ
 * within the lowest UndCod for that document, or no row at all.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Web;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Utils;
using System;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
	public class fenvivan__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])};
		}
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				def = new CursorDef[] {
					new CursorDef("H00GP2", "SELECT * FROM (SELECT DocNro, DoeIndNovo, DoeNroSequ, UndCod FROM T0049 WHERE DocNro = :AV20DocNro ORDER BY DocNro, UndCod, DoeNroSequ DESC) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[] {"AV20DocNro",OracleDbType.Int32,6,0}}, 1, 0, false, true )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			int currentCursor = cursor;
			switch ( currentCursor )
			{
				// Fills four buffers in column order: DocNro as int, DoeIndNovo as a one-character
				// string, then DoeNroSequ and UndCod as shorts. The caller's arrays must have
				// these types.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					return;
			}
		}
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			int currentCursor = cursor;
			switch ( currentCursor )
			{
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
			}
		}

		public fenvivan__default(
			) : base()
		{
		}
	}

}
