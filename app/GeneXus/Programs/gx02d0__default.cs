/*
 * Runs a filtered lookup over table T0016 through two Oracle cursors: one returns matching rows
 * ordered by EmpCod, the other counts the same matches. getCursors builds the shared definitions
 * and wraps each in a ForEachCursor. setParameters binds seven filter values for either cursor: a
 * minimum EmpCod and six LIKE patterns. getResults copies one fetched row into caller-supplied
 * one-element arrays. Cursor indexes 0 and 1 in every method must match the order of def.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Controls.WebGrid;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs{
	public class gx02d0__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors()
		{
			// def must be filled before it is indexed below; cursorDefinitions builds it only
			// while it is still null.
			cursorDefinitions();
			return new Cursor[] {
				 new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		/// <summary>
		/// Static, so every instance shares the same two definitions once they are built.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				 Object[] prmH009U2;
				 // Each entry gives the name, Oracle type, size and scale of a parameter, in the
				 // same order as the placeholders in the SQL and the positions bound in
				 // setParameters.
				 prmH009U2 = new Object[] {
				new Object[] {"AV6cEmpCod",OracleDbType.Int16,2,0} ,
				new Object[] {"lV7cEmpRazSoci",OracleDbType.Char,35,0} ,
				new Object[] {"lV8cEmpNomFant",OracleDbType.Char,15,0} ,
				new Object[] {"lV9cEmpDesEnde",OracleDbType.Char,30,0} ,
				new Object[] {"lV10cEmpDesComp",OracleDbType.Char,15,0} ,
				new Object[] {"lV11cEmpNomBairro",OracleDbType.Char,15,0} ,
				new Object[] {"lV12cEmpNomCid",OracleDbType.Char,25,0}
				} ;
				 Object[] prmH009U3;
				 prmH009U3 = new Object[] {
				new Object[] {"AV6cEmpCod",OracleDbType.Int16,2,0} ,
				new Object[] {"lV7cEmpRazSoci",OracleDbType.Char,35,0} ,
				new Object[] {"lV8cEmpNomFant",OracleDbType.Char,15,0} ,
				new Object[] {"lV9cEmpDesEnde",OracleDbType.Char,30,0} ,
				new Object[] {"lV10cEmpDesComp",OracleDbType.Char,15,0} ,
				new Object[] {"lV11cEmpNomBairro",OracleDbType.Char,15,0} ,
				new Object[] {"lV12cEmpNomCid",OracleDbType.Char,25,0}
				} ;
				 // The row query's FIRST_ROWS(11) hint and its argument 11 go together, while the
				 // count query passes 1.
				 def= new CursorDef[] {
					new CursorDef("H009U2", "SELECT /*+ FIRST_ROWS(11) */ EmpNomCid, EmpEstCod, EmpNomBair, EmpDesComp, EmpDesEnde, EmpNomFant, EmpRazSoci, EmpCod FROM T0016 WHERE (EmpCod >= :AV6cEmpCod) AND (EmpRazSoci like :lV7cEmpRazSoci) AND (EmpNomFant like :lV8cEmpNomFant) AND (EmpDesEnde like :lV9cEmpDesEnde) AND (EmpDesComp like :lV10cEmpDesComp) AND (EmpNomBair like :lV11cEmpNomBairro) AND (EmpNomCid like :lV12cEmpNomCid) ORDER BY EmpCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009U2,11,0,false,false )
					,new CursorDef("H009U3", "SELECT COUNT(*) FROM T0016 WHERE (EmpCod >= :AV6cEmpCod) AND (EmpRazSoci like :lV7cEmpRazSoci) AND (EmpNomFant like :lV8cEmpNomFant) AND (EmpDesEnde like :lV9cEmpDesEnde) AND (EmpDesComp like :lV10cEmpDesComp) AND (EmpNomBair like :lV11cEmpNomBairro) AND (EmpNomCid like :lV12cEmpNomCid) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009U3,1,0,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read in SELECT order, with lengths matching column widths, for
				// example EmpNomCid at 25 characters, the same size as its filter parameter.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 25);
					((string[]) buf[1])[0] = rslt.getString(2, 2);
					((string[]) buf[2])[0] = rslt.getString(3, 15);
					((string[]) buf[3])[0] = rslt.getString(4, 15);
					((string[]) buf[4])[0] = rslt.getString(5, 30);
					((string[]) buf[5])[0] = rslt.getString(6, 15);
					((string[]) buf[6])[0] = rslt.getString(7, 35);
					((short[]) buf[7])[0] = rslt.getShort(8);
					return;
				// COUNT(*) yields a single int, stored in buf[0].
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
					// parms[0] must hold a boxed short, or the cast throws; the patterns are bound
					// as given, so any wildcards must already be in the strings.
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					return;
				case 1 :
					// The binding is identical to cursor 0 because both queries share the same
					// WHERE clause, so changing a filter means changing both.
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					return;
			}
		}

	}

}
