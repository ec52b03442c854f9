/*
 * Runs two Oracle queries over table Emt013 that filter on one exact UsbCod and three LIKE
 * patterns. The first returns matching rows ordered by UsbCod and UcpCodCamp, and the second
 * returns how many rows match. getCursors builds the shared definitions on first use and wraps
 * them as cursors 0 and 1. setParameters binds the four filter values for a cursor index, and
 * getResults copies one fetched row into caller-supplied one-element arrays.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
	public class gx00u1__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and filled once by cursorDefinitions; index 0 is the row query
		/// and index 1 the count, matching the cursor numbers used by the switches below.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			// Must run before def is indexed, because def stays null until the first call.
			cursorDefinitions();
			return new Cursor[] {
			   new ForEachCursor(def[0])
			  ,new ForEachCursor(def[1])
			 };
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmH00B42 ;
				prmH00B42 = new Object[] {
				new Object[] {"AV9pUsbCod",OracleDbType.Char,14,0} ,
				new Object[] {"lV6cUcpCodCampo",OracleDbType.Char,6,0} ,
				new Object[] {"lV7cUcpValConteudo",OracleDbType.Char,50,0} ,
				new Object[] {"lV8cUcpTipCampo",OracleDbType.Char,1,0}
				} ;
				Object[] prmH00B43 ;
				prmH00B43 = new Object[] {
				new Object[] {"AV9pUsbCod",OracleDbType.Char,14,0} ,
				new Object[] {"lV6cUcpCodCampo",OracleDbType.Char,6,0} ,
				new Object[] {"lV7cUcpValConteudo",OracleDbType.Char,50,0} ,
				new Object[] {"lV8cUcpTipCampo",OracleDbType.Char,1,0}
				} ;
				// Both queries share one WHERE clause, so the count agrees with the rows the first
				// query can return; any wildcards in the LIKE patterns come from the values the
				// caller binds.
				def= new CursorDef[] {
					new CursorDef("H00B42", "SELECT /*+ FIRST_ROWS(11) */ UsbCod, UcpTipCamp, UcpValCont, UcpCodCamp FROM Emt013 WHERE (UsbCod = :AV9pUsbCod) AND (UcpCodCamp like :lV6cUcpCodCampo) AND (UcpValCont like :lV7cUcpValConteudo) AND (UcpTipCamp like :lV8cUcpTipCampo) ORDER BY UsbCod, UcpCodCamp ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00B42, 11,0,false,false )
					,new CursorDef("H00B43", "SELECT COUNT(*) FROM Emt013 WHERE (UsbCod = :AV9pUsbCod) AND (UcpCodCamp like :lV6cUcpCodCampo) AND (UcpValCont like :lV7cUcpValConteudo) AND (UcpTipCamp like :lV8cUcpTipCampo) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00B43, 1,0,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns arrive in SELECT order, so buf[1] gets UcpTipCamp and buf[3] gets
				// UcpCodCamp; each read length matches that column's declared Char size.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((string[]) buf[2])[0] = rslt.getString(3, 50);
					((string[]) buf[3])[0] = rslt.getString(4, 6);
					return;
				// Reads the single COUNT(*) value.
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
				// Both cursors expect parms in placeholder order (UsbCod, then the code, value and
				// type patterns); an element that is not a string fails its cast.
				case 0 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					stmt.SetParameterChar(4, (String)parms[3]);
					return;
				case 1 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					stmt.SetParameterChar(4, (String)parms[3]);
					return;
			}
		}

	}

}
