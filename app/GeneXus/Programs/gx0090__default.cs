/*
 * Builds two Oracle queries on table T0032 that share one filter: PchNro at or above a given
 * number, plus LIKE patterns on PchDes, PchDesSemA and PchCodClas. Cursor 0 returns the matching
 * rows ordered by PchNro, and cursor 1 counts them. setParameters binds the same four values to
 * both, and getResults copies each fetched row into the caller's buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
	public class gx0090__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares one set of definitions, built on the first getCursors
		/// call.
		/// </summary>
		static CursorDef[] def;
		public ICursor[] getCursors( )
		{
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
				Object[] prmH00972;
				 prmH00972 = new Object[] {
				new Object[] {"AV6cPchNro",OracleDbType.Int32,6,0} ,
				new Object[] {"lV7cPchDes",OracleDbType.Char,60,0} ,
				new Object[] {"lV8cPchDesSemAcento",OracleDbType.Char,60,0} ,
				new Object[] {"lV9cPchCodClassificacao",OracleDbType.Char,25,0}
				} ;
				Object[] prmH00973;
				 prmH00973 = new Object[] {
				new Object[] {"AV6cPchNro",OracleDbType.Int32,6,0} ,
				new Object[] {"lV7cPchDes",OracleDbType.Char,60,0} ,
				new Object[] {"lV8cPchDesSemAcento",OracleDbType.Char,60,0} ,
				new Object[] {"lV9cPchCodClassificacao",OracleDbType.Char,25,0}
				} ;
				def= new CursorDef[] {
					new CursorDef("H00972", "SELECT /*+ FIRST_ROWS(11) */ PchDesSemA, PchCodClas, PchDes, PchNro FROM T0032 WHERE (PchNro >= :AV6cPchNro) AND (PchDes like :lV7cPchDes) AND (PchDesSemA like :lV8cPchDesSemAcento) AND (PchCodClas like :lV9cPchCodClassificacao) ORDER BY PchNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00972,11, GxCacheFrequency.OFF,false,false )
					,new CursorDef("H00973", "SELECT COUNT(*) FROM T0032 WHERE (PchNro >= :AV6cPchNro) AND (PchDes like :lV7cPchDes) AND (PchDesSemA like :lV8cPchDesSemAcento) AND (PchCodClas like :lV9cPchCodClassificacao) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00973,1, GxCacheFrequency.OFF,false,false )
				};
			}
		}
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Each buf slot is an array whose element 0 gets the column at the same position
				// as in the SELECT list.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 60);
					((String[]) buf[1])[0] = rslt.getString(2, 25);
					((String[]) buf[2])[0] = rslt.getString(3, 60);
					((int[]) buf[3])[0] = rslt.getInt(4);
					break;
				// COUNT(*) yields a single integer column.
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
				// Positions 1 to 4 follow the placeholder order in the SQL; parms must hold an int
				// then three strings, or the casts throw.
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					stmt.SetParameterChar(4, (String)parms[3]);
					break;
				// The count query uses the same WHERE clause, so its binding matches cursor 0.
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					stmt.SetParameterChar(4, (String)parms[3]);
					break;
			}
		}
	}
}
