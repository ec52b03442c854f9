/*
 * Runs two Oracle queries over table T0026 that share one filter: four LIKE patterns and a minimum
 * TrnEmpCod. The first returns matching rows ordered by TrnCod and the second counts them.
 * getCursors builds both definitions once and wraps each in a ForEachCursor. setParameters binds
 * the five filter values, and getResults copies each fetched row into caller-supplied
 * single-element arrays. Index 0 is the row query and index 1 the count, and all three methods
 * rely on that order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	public class gx02m0__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
				,new ForEachCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// def is static, so the definitions are built on the first call and then reused by
			// every instance.
			if ( def == null )
			{
				 Object[] prmH00A52;
				 prmH00A52 = new Object[] {
				new object[] {"lV6cTrnCod", OracleDbType.Char, 16,0} ,
				new object[] {"AV7cTrnEmpCod", OracleDbType.Int16, 2,0} ,
				new object[] {"lV8cUsuCod", OracleDbType.Char, 6,0} ,
				new object[] {"lV9cTrnCampo1Livre", OracleDbType.Char, 20,0} ,
				new object[] {"lV10cTrnCampo2Livre", OracleDbType.Char, 30,0}
				} ;
				 Object[] prmH00A53;
				 prmH00A53 = new Object[] {
				new object[] {"lV6cTrnCod", OracleDbType.Char, 16,0} ,
				new object[] {"AV7cTrnEmpCod", OracleDbType.Int16, 2,0} ,
				new object[] {"lV8cUsuCod", OracleDbType.Char, 6,0} ,
				new object[] {"lV9cTrnCampo1Livre", OracleDbType.Char, 20,0} ,
				new object[] {"lV10cTrnCampo2Livre", OracleDbType.Char, 30,0}
				} ;
				 // The count statement repeats the row statement's WHERE clause exactly, so its
				 // total covers the same rows the first cursor can return.
				 def= new CursorDef[] {
					new CursorDef("H00A52", "SELECT /*+ FIRST_ROWS(11) */ TrnCampo2L, TrnCampo1L, UsuCod, TrnEmpCod, TrnCod FROM T0026 WHERE (TrnCod like :lV6cTrnCod) AND (TrnEmpCod >= :AV7cTrnEmpCod) AND (UsuCod like :lV8cUsuCod) AND (TrnCampo1L like :lV9cTrnCampo1Livre) AND (TrnCampo2L like :lV10cTrnCampo2Livre) ORDER BY TrnCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00A52,11, 0,false, false )
					,new CursorDef("H00A53", "SELECT COUNT(*) FROM T0026 WHERE (TrnCod like :lV6cTrnCod) AND (TrnEmpCod >= :AV7cTrnEmpCod) AND (UsuCod like :lV8cUsuCod) AND (TrnCampo1L like :lV9cTrnCampo1Livre) AND (TrnCampo2L like :lV10cTrnCampo2Livre) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00A53,1, 0,false, false )
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Columns are read in SELECT order, so buf[0] gets TrnCampo2L (30 characters) and
				// TrnCod ends up in buf[4].
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					((string[]) buf[2])[0] = rslt.getString(3, 6);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getString(5, 16);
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
					// Positions follow the placeholder order in the WHERE clause, and parms[1]
					// must hold a short or the cast throws.
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					return;
				case 1 :
					// This binding is identical to cursor 0 because both statements share the same
					// placeholders.
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					return;
			}
		}

	}

}
