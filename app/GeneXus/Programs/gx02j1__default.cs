/*
 * Queries table T0023 for rows with an exact UsuCod and a PrgCod matching a LIKE pattern. Cursor 0
 * returns UsuCod and PrgCod ordered by both, with an 11-row hint, and cursor 1 counts the same
 * rows. getCursors builds the definitions, setParameters binds the two values, and getResults
 * copies each fetched row into caller-supplied arrays.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using System.Runtime.Versioning;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;
using Oracle.DataAccess.Client;


namespace GeneXus.Programs {
	public class gx02j1__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// The definitions must exist before def is indexed below.
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[2];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
 			return cursors ;
		}

		/// <summary>
		/// Static, so all instances share one set of definitions, built on the first getCursors
		/// call.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH00A12;
				 prmH00A12 = new Object[] {
				new Object[] {"AV7pUsuCod",OracleDbType.Char,6,0} ,
				new Object[] {"lV6cPrgCod",OracleDbType.Char,8,0}
				};
				Object[] prmH00A13;
				 prmH00A13 = new Object[] {
				new Object[] {"AV7pUsuCod",OracleDbType.Char,6,0} ,
				new Object[] {"lV6cPrgCod",OracleDbType.Char,8,0}
				};
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("H00A12", "SELECT /*+ FIRST_ROWS(11) */ UsuCod, PrgCod FROM T0023 WHERE (UsuCod = :AV7pUsuCod) AND (PrgCod like :lV6cPrgCod) ORDER BY UsuCod, PrgCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00A12, 11,0,false,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("H00A13", "SELECT COUNT(*) FROM T0023 WHERE (UsuCod = :AV7pUsuCod) AND (PrgCod like :lV6cPrgCod) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00A13, 1,0,false,false )
				};
			}
		}

		/// <summary>
		/// Any cursor index other than 0 or 1 leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                                          IFieldGetter rslt ,
                                          Object[] buf )
		{
			switch ( cursor )
			{
					// Reads 6 and 8 characters, matching the Char sizes declared for the
					// parameters. buf[0] and buf[1] must be string arrays with at least one
					// element, or the cast fails.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 6);
						((string[]) buf[1])[0] = rslt.getString(2, 8);
						break;
					// The single COUNT(*) value goes into element 0 of an int array.
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						break;
			}
		}

		public void setParameters( int cursor ,
                                             IFieldSetter stmt ,
                                             Object[] parms )
		{
			switch ( cursor )
			{
					// Binding is positional. parms[0] fills :AV7pUsuCod and parms[1] fills
					// :lV6cPrgCod, the pattern.
					case 0 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						return;
					case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						return;
			}
		}

	}

}
