/*
 * Defines the three SQL statements used on table T0108, keyed by UsuCod and CpoTipComp: a
 * row-locking read of CpoValCont, an update of that value and an insert of a new row. getCursors
 * hands the cursors out in array order, and getResults and setParameters switch on that same
 * index. So index 0 is the read, 1 the update and 2 the insert. The statement definitions live in
 * one static array that is built on first use and then reused.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs {
	public class gravacomplementoparaoperador__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by every instance; cursorDefinitions fills it once, and getCursors relies on that
		/// call coming first.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public  GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[3] ;
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[2]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP01DG2;
				 prmP01DG2 = new Object[] {
				new Object[] {"AV17ParmCodOperador",OracleDbType.Char,6,0} ,
				new Object[] {"AV18ParmTipComplemento",OracleDbType.Char,1,0}
				} ;
				 Object[] prmP01DG3;
				 prmP01DG3 = new Object[] {
				new Object[] {"CpoValCont",OracleDbType.Clob,30720,0} ,
				new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				new Object[] {"CpoTipComp",OracleDbType.Char,1,0}
				} ;
				 Object[] prmP01DG4;
				 prmP01DG4 = new Object[] {
				new Object[] {"UsuCod",OracleDbType.Char,6,0} ,
				new Object[] {"CpoTipComp",OracleDbType.Char,1,0} ,
				new Object[] {"CpoInd1",OracleDbType.Char,1,0} ,
				new Object[] {"CpoInd2",OracleDbType.Char,1,0} ,
				new Object[] {"CpoValCont",OracleDbType.Clob,30720,0}
				} ;
				 // FOR UPDATE ... NOWAIT locks the matched row for the rest of the transaction. If
				 // another session already holds the lock, Oracle raises an error at once rather
				 // than waiting.
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P01DG2", "SELECT CpoValCont, CpoTipComp, UsuCod FROM T0108 WHERE UsuCod = :AV17ParmCodOperador and CpoTipComp = :AV18ParmTipComplemento ORDER BY UsuCod, CpoTipComp  FOR UPDATE OF CpoValCont NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01DG2,1,0,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P01DG3", "UPDATE T0108 SET CpoValCont=:CpoValCont  WHERE UsuCod = :UsuCod AND CpoTipComp = :CpoTipComp", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01DG3)
					,new GeneXus.Data.NTier.ADO.CursorDef("P01DG4", "INSERT INTO T0108 (UsuCod, CpoTipComp, CpoInd1, CpoInd2, CpoValCont) VALUES (:UsuCod, :CpoTipComp, :CpoInd1, :CpoInd2, :CpoValCont)", GxErrorMask.GX_NOMASK,prmP01DG4)
				};
			}
		}

		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 1);
					((string[]) buf[3])[0] = rslt.getString(3, 6);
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
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					return;
				case 1 :
					// For the update, parms[0] is a null flag and parms[1] the CLOB text; when the
					// flag is true the text is ignored and the column is set to NULL.
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , SqlDbType.Text );
					}
					else
					{
						stmt.SetParameterLVChar(1, (string)parms[1]);
					}
					stmt.SetParameterChar(2, (string)parms[2]);
					stmt.SetParameterChar(3, (string)parms[3]);
					return;
				case 2 :
					// The insert takes the two key values first, then a flag-and-value pair for
					// each nullable column, so bind positions and parms indexes differ. For
					// example, parms {u, t, true, x, false, "A", false, s} stores NULL in CpoInd1,
					// "A" in CpoInd2 and s in CpoValCont.
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					if ( (bool)parms[2] )
					{
						stmt.setNull( 3 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(3, (string)parms[3]);
					}
					if ( (bool)parms[4] )
					{
						stmt.setNull( 4 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(4, (string)parms[5]);
					}
					if ( (bool)parms[6] )
					{
						stmt.setNull( 5 , SqlDbType.Text );
					}
					else
					{
						stmt.SetParameterLVChar(5, (string)parms[7]);
					}
					return;
			}
		}

	}

}
