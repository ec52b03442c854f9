/*
 * Defines two Oracle queries over table T0089 that share one filter: a row query returning
 * LtrNro-ordered rows with a FIRST_ROWS(11) hint, and a COUNT(*) of the same rows. getCursors
 * builds the definitions on first use, setParameters binds the four filter values by position, and
 * getResults copies each fetched row into caller-supplied one-element arrays.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Printer;
using GeneXus.Security;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.WebPanel;
using GeneXus.Webservice;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	public class gx03d0__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0])
			, new ForEachCursor(def[1])
			};
		}

		private void cursorDefinitions()
		{
			// The definitions live in a static field, so they are built once and reused by every
			// later call and instance.
			if ( def == null )
			{
				Object[] prmH00L52;
				 prmH00L52 = new Object[] {
				new Object[] {"AV6cLtrNro",OracleDbType.Int32,5,0} ,
				new Object[] {"lV7cLtrNom",OracleDbType.Char,40,0} ,
				new Object[] {"lV8cLtrInd1",OracleDbType.Char,1,0} ,
				new Object[] {"lV9cLtrCampo1Livre",OracleDbType.Char,20,0}
				};
				Object[] prmH00L53;
				 prmH00L53 = new Object[] {
				new Object[] {"AV6cLtrNro",OracleDbType.Int32,5,0} ,
				new Object[] {"lV7cLtrNom",OracleDbType.Char,40,0} ,
				new Object[] {"lV8cLtrInd1",OracleDbType.Char,1,0} ,
				new Object[] {"lV9cLtrCampo1Livre",OracleDbType.Char,20,0}
				};
				// Array order sets the cursor numbers: 0 is the row query and 1 is the count,
				// matching the switch cases below.
				def= new CursorDef[] {
					new CursorDef("H00L52", "SELECT /*+ FIRST_ROWS(11) */ LtrCampo1L, LtrInd1, LtrNom, LtrNro FROM T0089 WHERE (LtrNro >= :AV6cLtrNro) AND (LtrNom like :lV7cLtrNom) AND (LtrInd1 like :lV8cLtrInd1) AND (LtrCampo1L like :lV9cLtrCampo1Livre) ORDER BY LtrNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00L52, 11,0,false,false )
					,new CursorDef("H00L53", "SELECT COUNT(*) FROM T0089 WHERE (LtrNro >= :AV6cLtrNro) AND (LtrNom like :lV7cLtrNom) AND (LtrInd1 like :lV8cLtrInd1) AND (LtrCampo1L like :lV9cLtrCampo1Livre) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00L53, 1,0,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Columns arrive in SELECT order, so buf[0] gets the 20-character LtrCampo1L
					// and buf[3] the integer LtrNro.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 20);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((string[]) buf[2])[0] = rslt.getString(3, 40);
						((int[]) buf[3])[0] = rslt.getInt(4);
						return;
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
			}
		}

		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
					case 0 :
						// Positions 1 to 4 follow the placeholder order in the SQL, and the three
						// strings feed LIKE comparisons as passed.
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameterChar(4, (string)parms[3]);
						return;
					case 1 :
						// The count uses the same four bindings as cursor 0, so its total matches
						// the rows that query can return.
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameterChar(4, (string)parms[3]);
						return;
			}
		}

		/// <summary>
		/// Stays null until cursorDefinitions first runs.
		/// </summary>
		private static CursorDef[] def ;
	}

}
