/*
 * Defines two Oracle queries on table T0036 that share one filter: a document number, a minimum
 * sequence and three LIKE patterns. The first query returns the matching rows ordered by document
 * and sequence, and the second counts them. getCursors builds the definitions once into the static
 * def array and wraps each in a ForEachCursor, with index 0 for rows and index 1 for the count.
 * When a cursor runs, setParameters binds the five filter values by position, and getResults
 * copies each fetched row into the caller's one-element typed arrays.
 */
using System;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs
{
	public class gx00t1__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[2];
			cursors[0] = new ForEachCursor(def[0]) ;
			cursors[1] = new ForEachCursor(def[1]) ;
			return cursors;
		}

		/// <summary>
		/// Only builds while def is null, so later calls on any instance reuse the first
		/// definitions; both parameter lists are identical because both statements use the same
		/// WHERE clause.
		/// </summary>
		private void cursorDefinitions()
		{
			if ( def == null )
			{
				Object[] prmH00B32;
				 prmH00B32 = new Object[] {
				new Object[] {"AV10pDocNro",OracleDbType.Int32,6,0} ,
				new Object[] {"AV6cDavNroSeq",OracleDbType.Int16,4,0} ,
				new Object[] {"lV7cDavNomArquivo",OracleDbType.Char,100,0} ,
				new Object[] {"lV8cDavTipArquivo",OracleDbType.Char,2,0} ,
				new Object[] {"lV9cDavCampo1Livre",OracleDbType.Char,20,0}
				} ;
				Object[] prmH00B33;
				 prmH00B33 = new Object[] {
				new Object[] {"AV10pDocNro",OracleDbType.Int32,6,0} ,
				new Object[] {"AV6cDavNroSeq",OracleDbType.Int16,4,0} ,
				new Object[] {"lV7cDavNomArquivo",OracleDbType.Char,100,0} ,
				new Object[] {"lV8cDavTipArquivo",OracleDbType.Char,2,0} ,
				new Object[] {"lV9cDavCampo1Livre",OracleDbType.Char,20,0}
				} ;
				// The row query passes 11 as its fetch size to match its FIRST_ROWS(11) hint,
				// while the count query expects a single row.
				def= new CursorDef[] {
					new CursorDef("H00B32", "SELECT /*+ FIRST_ROWS(11) */ DavCampo1L, DocNro, DavTipArqu, DavNomArqu, DavNroSeq FROM T0036 WHERE (DocNro = :AV10pDocNro and DavNroSeq >= :AV6cDavNroSeq) AND (DavNomArqu like :lV7cDavNomArquivo) AND (DavTipArqu like :lV8cDavTipArquivo) AND (DavCampo1L like :lV9cDavCampo1Livre) ORDER BY DocNro, DavNroSeq ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00B32,11, 0,false,false )
					,new CursorDef("H00B33", "SELECT COUNT(*) FROM T0036 WHERE (DocNro = :AV10pDocNro and DavNroSeq >= :AV6cDavNroSeq) AND (DavNomArqu like :lV7cDavNomArquivo) AND (DavTipArqu like :lV8cDavTipArquivo) AND (DavCampo1L like :lV9cDavCampo1Livre) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00B33,1, 0,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
					// Columns are read in SELECT order, so buf[0] gets DavCampo1L read at length
					// 20 and buf[4] gets DavNroSeq.
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 2);
					((string[]) buf[3])[0] = rslt.getString(4, 100);
					((short[]) buf[4])[0] = rslt.getShort(5);
					break;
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
					// Positions 1 to 5 follow the WHERE placeholders in order, so parms must hold
					// an int, a short, then three strings, or the casts throw.
					case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					break;
					case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					break;
			}
		}

		static CursorDef[] def;
	}
}
