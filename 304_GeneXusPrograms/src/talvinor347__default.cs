/*
 * Runs two parameterized lookup queries: cursor 0 reads reader rows from Emt011 whose TiuCod
 * equals a 3-character code, and cursor 1 reads document rows from T0008 whose TidCod equals a
 * 3-character code. getCursors builds the SQL definitions on first use into a static array shared
 * by all instances and wraps each one as a ForEachCursor. setParameters binds the code into each
 * query, and getResults copies each fetched row into the caller's buffers by column position.
 */
namespace GeneXus.Programs {
	using System;
	using System.Web;
	using System.Web.UI;
	using GeneXus.Application;
	using GeneXus.Data.ADO;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Encryption;
	using GeneXus.Http;
	using GeneXus.Http.Server;
	public class talvinor347__default : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			this.cursorDefinitions();
			return new GeneXus.Data.NTier.ICursor[] { new ForEachCursor(def[0]),new ForEachCursor(def[1]) };
		}

		private void cursorDefinitions( )
		{
			// The definitions are built only once, because def is static and stays set for every
			// later instance and call.
			if ( def == null )
			{
				Object[] prmH00L82 ;
				prmH00L82 = new Object[] {
				new Object[] {"AV17ScrTipLeitor",GXType.Char,3,0}
				} ;
				Object[] prmH00L83 ;
				prmH00L83 = new Object[] {
				new Object[] {"AV24ScrTipDocumento",GXType.Char,3,0}
				} ;
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					new CursorDef("H00L82", "SELECT TiuCod, UsbNom, UsbCod FROM Emt011 WHERE TiuCod = :AV17ScrTipLeitor ORDER BY TiuCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00L82 , 100,GxCacheFrequency.OFF,false,false )
					,new CursorDef("H00L83", "SELECT TidCod, DocInd1, DocNro FROM T0008 WHERE TidCod = :AV24ScrTipDocumento ORDER BY TidCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00L83 , 100,GxCacheFrequency.OFF,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns arrive as TiuCod (3 chars), UsbNom (80) and UsbCod (14), each stored in
				// slot 0 of the matching String[] in buf, so buf must hold three string arrays in
				// that order or the casts throw.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 3);
					((String[]) buf[1])[0] = rslt.getString(2, 80);
					((String[]) buf[2])[0] = rslt.getString(3, 14);
					break;
				// Here the third column, DocNro, is read as an int, so buf[2] must be an int[]
				// rather than a string array.
				case 1 :
					((String[]) buf[0])[0] = rslt.getString(1, 3);
					((String[]) buf[1])[0] = rslt.getString(2, 1);
					((int[]) buf[2])[0] = rslt.getInt(3);
					break;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// Each query has exactly one placeholder, so both cursors bind the code as a Char at
			// position 1.
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (String)parms[0]);
					break;
				case 1 :
					stmt.SetParameterChar(1, (String)parms[0]);
					break;
			}
		}

	}

}
