/*
 * Defines three read-only SQL Server queries and moves data between them and their callers. The
 * queries are built once and shared by every instance, and getCursors wraps each one in a
 * ForEachCursor. setParameters binds values by position before a query runs; the first query takes
 * none. getResults copies the current row into one-element arrays inside buf, with a flag marking
 * each nullable column that came back NULL. Cursor indexes in def, getResults and setParameters
 * must stay aligned.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Graphics;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.Security;
using GeneXus.Services;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public class pmap032__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so the definitions built by cursorDefinitions are reused by all instances and
		/// every later getCursors call.
		/// </summary>
		private static CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions( ) ;
			return new Cursor[] {new ForEachCursor(def[0]) ,new ForEachCursor(def[1]) ,new ForEachCursor(def[2]) };
		}

		private void cursorDefinitions( )
		{
			// Only the first call builds the definitions; later calls leave the existing array
			// untouched.
			if ( def == null )
			{
				Object[] prmP00I92;
				 prmP00I92 = new Object[] {
				};
				Object[] prmP00I93;
				 prmP00I93 = new Object[] {
				new Object[] {"@AV162TidCo",SqlDbType.Char,3,0} ,
				new Object[] {"@AV166CodNi",SqlDbType.Char,1,0}
				};
				Object[] prmP00I94;
				 prmP00I94 = new Object[] {
				new Object[] {"@AV164IdiCo",SqlDbType.Char,3,0}
				};
				def= new CursorDef[] {
					new CursorDef("P00I92", "SELECT [ParCod], [ParCampo1L] FROM [CPT005] WITH (NOLOCK) WHERE [ParCod] = 1 ORDER BY [ParCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I92,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00I93", "SELECT TOP 1 [TidCodNive], [TidCodMate], [TidCod] FROM [T0001] WITH (NOLOCK) WHERE ([TidCodMate] = @AV162TidCo) AND ([TidCodNive] = @AV166CodNi) ORDER BY [TidCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I93,100, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00I94", "SELECT TOP 1 [IdiCodMarc], [IdiCod] FROM [T0002] WITH (NOLOCK) WHERE [IdiCodMarc] = @AV164IdiCo ORDER BY [IdiCod] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00I94,100, GxCacheFrequency.OFF ,false,true )
				};
			}
		}

		public void getResults( int cursor ,
															 IFieldGetter rslt ,
															 Object[] buf )
		{
			switch ( cursor )
			{
					// Query 0 (no parameters): ParCod is read as a short into buf[0], ParCampo1L
					// as up to 100 characters into buf[1], and buf[2] is set when ParCampo1L is
					// NULL.
					case 0 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 100);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
					// Query 1 has null flags for TidCodNive and TidCodMate but none for TidCod, so
					// buf holds five slots, not six.
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 3);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((string[]) buf[4])[0] = rslt.getString(3, 3);
					break;
					case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 3);
					break;
			}
		}

		public void setParameters( int cursor ,
															IFieldSetter stmt ,
															Object[] parms )
		{
			switch ( cursor )
			{
					// parms[0] binds @AV162TidCo and parms[1] binds @AV166CodNi; binding is by
					// position, so their order must follow the WHERE clause.
					case 1 :
					stmt.SetParameter(1, (string)parms[0]);
					stmt.SetParameter(2, (string)parms[1]);
					return;
					case 2 :
					stmt.SetParameter(1, (string)parms[0]);
					return;
			}
		}

	}

}
