/*
 * Runs a filtered search over table T0020 on Oracle as two queries: one returns matching rows
 * ordered by PrgCod, the other counts the same matches. getCursors builds both definitions once
 * into a shared static array and wraps them by index. setParameters and getResults then use the
 * same indices, 0 for the row query and 1 for the count, to bind the five LIKE patterns and copy
 * result columns into caller buffers.
 */
using System ;
using GeneXus.Data.ADO;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs{
	public  class gx02f0__default : DataStoreHelperBase, IDataStoreHelper
	{
     /// <summary>
     /// Shared by every instance and filled on the first getCursors call; it stays null until then.
     /// </summary>
     private static CursorDef[] def;

     public ICursor[] getCursors( )
	 {
		 // Must run before def is indexed below, otherwise def[0] would throw on a null array.
		 cursorDefinitions();
		 Cursor[] cmd = new Cursor[2];

		 cmd[ 0 ] = new ForEachCursor(def[0]) ;
		 cmd[ 1 ] = new ForEachCursor(def[1]) ;
		return cmd;
	}

	 private  void cursorDefinitions( )
	 {
		 if ( def == null )
		 {
	         Object[] prmH009W2;
			 prmH009W2 = new Object[] {
			 new Object[] {"lV6cPrgCod",OracleDbType.Char,8,0} ,
			 new Object[] {"lV7cPrgDesLonga",OracleDbType.Char,34,0} ,
			 new Object[] {"lV8cPrgDesAbrev",OracleDbType.Char,20,0} ,
			 new Object[] {"lV9cPrgIndSegur",OracleDbType.Char,1,0} ,
			 new Object[] {"lV10cPrgDesVersao",OracleDbType.Char,4,0}
			 } ;
	         Object[] prmH009W3;
			 prmH009W3 = new Object[] {
			 new Object[] {"lV6cPrgCod",OracleDbType.Char,8,0} ,
			 new Object[] {"lV7cPrgDesLonga",OracleDbType.Char,34,0} ,
			 new Object[] {"lV8cPrgDesAbrev",OracleDbType.Char,20,0} ,
			 new Object[] {"lV9cPrgIndSegur",OracleDbType.Char,1,0} ,
			 new Object[] {"lV10cPrgDesVersao",OracleDbType.Char,4,0}
			 } ;
	
			 // Both statements carry the same five LIKE filters in the same order. The count
			 // therefore matches exactly the rows the first query can return, and both cursors can
			 // share one parameter layout.
			 def= new CursorDef[] {
					  new CursorDef("H009W2", "SELECT /*+ FIRST_ROWS(11) */ PrgDesVers, PrgIndSegu, PrgDesAbre, PrgDesLong, PrgCod FROM T0020 WHERE (PrgCod like :lV6cPrgCod) AND (PrgDesLong like :lV7cPrgDesLonga) AND (PrgDesAbre like :lV8cPrgDesAbrev) AND (PrgIndSegu like :lV9cPrgIndSegur) AND (PrgDesVers like :lV10cPrgDesVersao) ORDER BY PrgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W2,11, GxCacheFrequency.OFF ,false,false )
				, new CursorDef("H009W3", "SELECT COUNT(*) FROM T0020 WHERE (PrgCod like :lV6cPrgCod) AND (PrgDesLong like :lV7cPrgDesLonga) AND (PrgDesAbre like :lV8cPrgDesAbrev) AND (PrgIndSegu like :lV9cPrgIndSegur) AND (PrgDesVers like :lV10cPrgDesVersao) ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmH009W3,1, GxCacheFrequency.OFF ,false,false )
			 };
		 }
	 }

	 public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
	 {
		 switch ( cursor )
		 {
				// Positions follow the SELECT list, so position 1 is PrgDesVers read at 4 chars
				// and position 5 is PrgCod at 8. Reordering the SELECT means reordering these
				// reads. Each buf entry is a one-element array the caller supplies.
				case 0 :
				((String[]) buf[0])[0] = rslt.getString(1, 4);
				((String[]) buf[1])[0] = rslt.getString(2, 1);
				((String[]) buf[2])[0] = rslt.getString(3, 20);
				((String[]) buf[3])[0] = rslt.getString(4, 34);
				((String[]) buf[4])[0] = rslt.getString(5, 8);
				break;
				// COUNT(*) yields a single integer in the first column.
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
				// parms[0] through parms[4] bind :lV6cPrgCod through :lV10cPrgDesVersao by
				// position. This follows the placeholder order in the SQL and in prmH009W2.
				case 0 :
				 stmt.SetParameterChar (1, (String)parms[0]);
				 stmt.SetParameterChar (2, (String)parms[1]);
				 stmt.SetParameterChar (3, (String)parms[2]);
				 stmt.SetParameterChar (4, (String)parms[3]);
				 stmt.SetParameterChar (5, (String)parms[4]);
				return;
				case 1 :
				 stmt.SetParameterChar (1, (String)parms[0]);
				 stmt.SetParameterChar (2, (String)parms[1]);
				 stmt.SetParameterChar (3, (String)parms[2]);
				 stmt.SetParameterChar (4, (String)parms[3]);
				 stmt.SetParameterChar (5, (String)parms[4]);
				return;
		 }
	}

}

}
