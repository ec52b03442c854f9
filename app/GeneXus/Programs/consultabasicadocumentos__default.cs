/*
 * Defines three read-only queries on table T0008 and, by cursor index, binds their parameters and
 * copies their result columns. getCursors builds the shared definitions once and wraps each one in
 * a ForEachCursor. Indexes 0, 1 and 2 in setParameters and getResults must follow the order of the
 * def array. Cursor 0 finds the nearest lower DocNro, cursor 1 scans a DocDesTitu range, and
 * cursor 2 scans the same range within one TidCod.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlTypes;
namespace GeneXus.Programs
{
	public class consultabasicadocumentos__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[3];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			return cursors ;
		}

		/// <summary>
		/// Static, so it is built once and then reused by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01IA2;
				 // The SQL references AV23Tidcod twice, but it is declared once here and bound
				 // once by setParameters.
				 prmP01IA2 = new Object[] {
				new Object[] {"AV19NroDocumentoInicial",GXType.Int32,6,0} ,
				new Object[] {"AV23Tidcod",GXType.Char,3,0}
				} ;
				 Object[] prmP01IA3;
				 prmP01IA3 = new Object[] {
				new Object[] {"AV13ValPesquisaInicial",GXType.Char,50,0} ,
				new Object[] {"AV14ValPesquisaFinal",GXType.Char,50,0}
				} ;
				 Object[] prmP01IA4;
				 prmP01IA4 = new Object[] {
				new Object[] {"AV23Tidcod",GXType.Char,3,0} ,
				new Object[] {"AV13ValPesquisaInicial",GXType.Char,50,0} ,
				new Object[] {"AV14ValPesquisaFinal",GXType.Char,50,0}
				} ;
				 // P01IA2 sorts by DocNro descending and keeps the first row, so a start of 120
				 // over documents 100, 110 and 130 returns 110. A TidCod of '000' turns off the
				 // type filter.
				 def= new CursorDef[] {
					  new CursorDef("P01IA2", "SELECT * FROM (SELECT TidCod, DocNro, DocDesTitu FROM T0008 WHERE (DocNro < :AV19NroDocumentoInicial) AND (TidCod = :AV23Tidcod or :AV23Tidcod = '000') ORDER BY DocNro DESC) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IA2, 1,GxCacheFrequency.OFF,false,true )
					 ,new CursorDef("P01IA3", "SELECT DocDesTitu, DocNro FROM T0008 WHERE (DocDesTitu >= :AV13ValPesquisaInicial) AND (DocDesTitu <= :AV14ValPesquisaFinal) ORDER BY DocDesTitu, DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IA3, 100,GxCacheFrequency.OFF,false,false )
					 ,new CursorDef("P01IA4", "SELECT DocDesTitu, TidCod, DocNro FROM T0008 WHERE (TidCod = :AV23Tidcod and DocDesTitu >= :AV13ValPesquisaInicial) AND (DocDesTitu <= :AV14ValPesquisaFinal) ORDER BY TidCod, DocDesTitu, DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01IA4, 100,GxCacheFrequency.OFF,false,false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Buffer slots follow the SELECT column order, and each one is a one-element array
				// filled in place.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 58);
					break;
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 58);
					((int[]) buf[1])[0] = rslt.getInt(2);
					break;
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 58);
					((string[]) buf[1])[0] = rslt.getString(2, 3);
					((int[]) buf[2])[0] = rslt.getInt(3);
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
					// Bind positions follow the order of the placeholders in the SQL.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					break;
				case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					break;
				case 2 :
					// Binds the type code first, then the lower and upper DocDesTitu bounds, as
					// listed in prmP01IA4.
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					break;
			}
		}

	}

}
