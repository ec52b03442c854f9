/*
 * Defines two Oracle queries over table T0052, plus the code that binds their parameters and reads
 * their results. One query returns matching rows ordered by UndCod then LocCod; the other counts
 * the rows matching the same filter. getCursors builds the definitions and wraps each in a
 * ForEachCursor. The data layer then calls setParameters with a cursor index to bind the seven
 * filter values, and getResults to copy each row's columns into caller buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.SD;
using GeneXus.Reorg;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.IO;
using GeneXus.Xml;
using GeneXus.Http.Client ;
using Oracle.DataAccess.Client;

using GeneXus.Programs;
namespace GeneXus.Programs {
	public class gx0140__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance and filled lazily; it stays null until cursorDefinitions first
		/// runs.
		/// </summary>
		private static CursorDef[] def ;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Array positions match def positions, and these are the cursor indexes that
			// setParameters and getResults switch on: 0 is the row query and 1 is the count.
			ICursor[] cursors = new ICursor[2];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			return cursors;
		}

		private  void cursorDefinitions( )
		{
			// The definitions are built once, and later calls reuse the static array.
			if ( def == null )
			{
				 Object[] prmH00D32 ;
				 // Each entry gives a name, Oracle type, length and scale. The entry order matches
				 // the placeholders in the SQL text and the positions used in setParameters.
				 prmH00D32 = new Object[] {
				 new Object[] {"AV6cUndCod",OracleDbType.Int16,3,0} ,
				 new Object[] {"AV7cLocCod",OracleDbType.Int16,3,0} ,
				 new Object[] {"lV8cLocNom",OracleDbType.Char,45,0} ,
				 new Object[] {"lV9cLocNomResponsavel",OracleDbType.Char,30,0} ,
				 new Object[] {"lV10cLocDesEndereco",OracleDbType.Char,40,0} ,
				 new Object[] {"lV11cLocNroFone",OracleDbType.Char,15,0} ,
				 new Object[] {"lV12cLocCodEmail",OracleDbType.Char,50,0}
				 } ;
				 Object[] prmH00D33 ;
				 prmH00D33 = new Object[] {
				 new Object[] {"AV6cUndCod",OracleDbType.Int16,3,0} ,
				 new Object[] {"AV7cLocCod",OracleDbType.Int16,3,0} ,
				 new Object[] {"lV8cLocNom",OracleDbType.Char,45,0} ,
				 new Object[] {"lV9cLocNomResponsavel",OracleDbType.Char,30,0} ,
				 new Object[] {"lV10cLocDesEndereco",OracleDbType.Char,40,0} ,
				 new Object[] {"lV11cLocNroFone",OracleDbType.Char,15,0} ,
				 new Object[] {"lV12cLocCodEmail",OracleDbType.Char,50,0}
				 } ;
				 // Both statements share one WHERE clause, so the count agrees with the rows the
				 // first query can return. The lV values feed LIKE, so callers supply the wildcard
				 // pattern themselves.
				 def= new CursorDef[] {
					 new CursorDef("H00D32", "SELECT /*+ FIRST_ROWS(11) */ LocDesEnde, LocCodEmai, LocNroFone, LocNomResp, LocNom, LocCod, UndCod FROM T0052 WHERE (UndCod >= :AV6cUndCod and LocCod >= :AV7cLocCod) AND (LocNom like :lV8cLocNom) AND (LocNomResp like :lV9cLocNomResponsavel) AND (LocDesEnde like :lV10cLocDesEndereco) AND (LocNroFone like :lV11cLocNroFone) AND (LocCodEmai like :lV12cLocCodEmail) ORDER BY UndCod, LocCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00D32,11, GxCacheFrequency.OFF ,false,false )
					 ,new CursorDef("H00D33", "SELECT COUNT(*) FROM T0052 WHERE (UndCod >= :AV6cUndCod and LocCod >= :AV7cLocCod) AND (LocNom like :lV8cLocNom) AND (LocNomResp like :lV9cLocNomResponsavel) AND (LocDesEnde like :lV10cLocDesEndereco) AND (LocNroFone like :lV11cLocNroFone) AND (LocCodEmai like :lV12cLocCodEmail) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00D33,1, GxCacheFrequency.OFF ,false,false )
				 };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns follow the SELECT list, not the parameter order: buf[0] gets LocDesEnde
				// (up to 40 chars) and buf[6] gets UndCod.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 40) ;
					((string[]) buf[1])[0] = rslt.getString(2, 50) ;
					((string[]) buf[2])[0] = rslt.getString(3, 15) ;
					((string[]) buf[3])[0] = rslt.getString(4, 30) ;
					((string[]) buf[4])[0] = rslt.getString(5, 45) ;
					((short[]) buf[5])[0] = rslt.getShort(6) ;
					((short[]) buf[6])[0] = rslt.getShort(7) ;
					break;
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1) ;
					break;
			}
		}

		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The two short values are lower bounds; for example, 0 and 5 keep rows with
					// UndCod >= 0 and LocCod >= 5.
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					// The strings are bound as char values into the LIKE placeholders.
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					break;
				case 1 :
					// The binding is identical to cursor 0, because the count query uses the same
					// filter.
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					break;
			}
		}

	}

}
