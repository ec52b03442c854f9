/*
 * Defines two Oracle queries over table T0111 that share one filter on sequence numbers, status,
 * presentation type and note count. Cursor 0 returns matching rows ordered by EqtNroSequ then
 * EqpNroSequ, and cursor 1 counts the same rows. getCursors builds the shared definitions on first
 * use and wraps each in a ForEachCursor. setParameters binds the five filter values before
 * execution, and getResults copies each fetched row into the caller's typed buffers.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs {
public class gx04s0__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
{
	/// <summary>
	/// Static, so every instance shares one set of definitions. It stays null until the first
	/// getCursors call fills it.
	/// </summary>
	private static GeneXus.Data.NTier.ADO.CursorDef[] def ;
	public GeneXus.Data.NTier.ICursor[] getCursors( )
	{
		// Must run before def is indexed below, or the first call would fail on a null array.
		cursorDefinitions();
		GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[2];
		cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
		cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
		return cursors ;
	}
	private void cursorDefinitions( )
	{
		// Guards the build so the definitions are created only once.
		if ( def == null )
		{
			 Object[] prmH00KJ2;
			 // Each entry gives a parameter name, its Oracle type, a length and a scale. The order
			 // must match the placeholders in the SQL and the positions bound in setParameters.
			 prmH00KJ2 = new Object[] {
			new object[] {"AV6cEqtNroSequencia",Oracle.DataAccess.Client.OracleDbType.Int32,6,0} ,
			new object[] {"AV7cEqpNroSequencia",Oracle.DataAccess.Client.OracleDbType.Int16,3,0} ,
			new object[] {"lV8cEqpIndStatus",Oracle.DataAccess.Client.OracleDbType.Char,1,0} ,
			new object[] {"lV9cEqpTipApresentacao",Oracle.DataAccess.Client.OracleDbType.Char,1,0} ,
			new object[] {"AV10cEqpQtdNotas",Oracle.DataAccess.Client.OracleDbType.Int16,2,0}
			} ;
			 Object[] prmH00KJ3;
			 prmH00KJ3 = new Object[] {
			new object[] {"AV6cEqtNroSequencia",Oracle.DataAccess.Client.OracleDbType.Int32,6,0} ,
			new object[] {"AV7cEqpNroSequencia",Oracle.DataAccess.Client.OracleDbType.Int16,3,0} ,
			new object[] {"lV8cEqpIndStatus",Oracle.DataAccess.Client.OracleDbType.Char,1,0} ,
			new object[] {"lV9cEqpTipApresentacao",Oracle.DataAccess.Client.OracleDbType.Char,1,0} ,
			new object[] {"AV10cEqpQtdNotas",Oracle.DataAccess.Client.OracleDbType.Int16,2,0}
			} ;
			def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("H00KJ2", "SELECT /*+ FIRST_ROWS(11) */ EqpQtdNota, EqpTipApre, EqpIndStat, EqpNroSequ, EqtNroSequ FROM T0111 WHERE (EqtNroSequ >= :AV6cEqtNroSequencia and EqpNroSequ >= :AV7cEqpNroSequencia) AND (EqpIndStat like :lV8cEqpIndStatus) AND (EqpTipApre like :lV9cEqpTipApresentacao) AND (EqpQtdNota >= :AV10cEqpQtdNotas) ORDER BY EqtNroSequ, EqpNroSequ ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00KJ2, 11,0,false,false )
					,new GeneXus.Data.NTier.ADO.CursorDef("H00KJ3", "SELECT COUNT(*) FROM T0111 WHERE (EqtNroSequ >= :AV6cEqtNroSequencia and EqpNroSequ >= :AV7cEqpNroSequencia) AND (EqpIndStat like :lV8cEqpIndStatus) AND (EqpTipApre like :lV9cEqpTipApresentacao) AND (EqpQtdNota >= :AV10cEqpQtdNotas) ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH00KJ3, 1,0,false,false )
			};
		}
	}
	public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	{
		switch ( cursor )
		{
					// buf[1] receives the null flag for column 1 (EqpQtdNota), and it is the only
					// column checked for null. Columns 2 to 5 therefore land in buf[2] to buf[5].
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 1);
						((string[]) buf[3])[0] = rslt.getString(3, 1);
						((short[]) buf[4])[0] = rslt.getShort(4);
						((int[]) buf[5])[0] = rslt.getInt(5);
						return;
					// Returns the single COUNT(*) value.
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
						// Unboxing throws InvalidCastException when a slot holds another boxed
						// type, such as an int where a short is expected.
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameterChar(4, (string)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						return;
					// Bound the same way as cursor 0 because the count query uses the identical
					// WHERE clause.
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameterChar(4, (string)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						return;
		}
	}
}
}
