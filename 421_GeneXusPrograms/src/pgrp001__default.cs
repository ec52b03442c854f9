/*
 * Defines the six database statements on table Grt003, whose rows are keyed by TgeCodTabe and
 * TgeCodChav and carry the value TgeValCont. Callers reach the cursors by position: 0 and 4 insert
 * a row, 1 reads a row by key, 2 reads it with a row lock, 3 updates the value, and 5 deletes by
 * key. The statement definitions are built once and kept in a static array. setParameters binds
 * values positionally into each statement, and getResults copies the columns of the two reading
 * cursors into caller buffers.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Web;
using System.Xml.Serialization;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	public class pgrp001__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static and built lazily by cursorDefinitions, so all instances share the same
		/// definitions after the first getCursors call.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The array position is the cursor number used by callers and by the switch cases
			// below; reordering it would send parameters and results to the wrong statement.
			return new GeneXus.Data.NTier.ADO.Cursor[] {
			 new GeneXus.Data.NTier.ADO.UpdateCursor(def[0]), new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]), new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]), new GeneXus.Data.NTier.ADO.UpdateCursor(def[3]), new GeneXus.Data.NTier.ADO.UpdateCursor(def[4]), new GeneXus.Data.NTier.ADO.UpdateCursor(def[5])};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
			   Object[] prmP004G2;
			   // Char lengths 10, 30 and 200 for table code, key and value recur in every
			   // parameter list below.
			   prmP004G2 = new Object[] {
			   new Object[] {"TgeCodTabe",OracleDbType.Char,10,0} ,
			   new Object[] {"TgeCodChav",OracleDbType.Char,30,0} ,
			   new Object[] {"TgeValCont",OracleDbType.Char,200,0}
			   };
			   Object[] prmP004G3;
			   prmP004G3 = new Object[] {
			   new Object[] {"AV9TgeCodTabe",OracleDbType.Char,10,0} ,
			   new Object[] {"AV10TgeCodChav",OracleDbType.Char,30,0}
			   };
			   Object[] prmP004G4;
			   prmP004G4 = new Object[] {
			   new Object[] {"AV9TgeCodTabe",OracleDbType.Char,10,0} ,
			   new Object[] {"AV10TgeCodChav",OracleDbType.Char,30,0}
			   };
			   Object[] prmP004G5;
			   prmP004G5 = new Object[] {
			   new Object[] {"TgeValCont",OracleDbType.Char,200,0} ,
			   new Object[] {"TgeCodTabe",OracleDbType.Char,10,0} ,
			   new Object[] {"TgeCodChav",OracleDbType.Char,30,0}
			   };
			   Object[] prmP004G6;
			   prmP004G6 = new Object[] {
			   new Object[] {"TgeCodTabe",OracleDbType.Char,10,0} ,
			   new Object[] {"TgeCodChav",OracleDbType.Char,30,0} ,
			   new Object[] {"TgeValCont",OracleDbType.Char,200,0}
			   };
			   Object[] prmP004G7;
			   prmP004G7 = new Object[] {
			   new Object[] {"AV9TgeCodTabe",OracleDbType.Char,10,0} ,
			   new Object[] {"AV10TgeCodChav",OracleDbType.Char,30,0}
			   };
			   // P004G3 and P004G4 differ only in the FOR UPDATE OF TgeValCont NOWAIT clause,
			   // which locks the found row and makes Oracle fail at once instead of waiting if the
			   // row is already locked.
			   def = new GeneXus.Data.NTier.ADO.CursorDef[] {
				  new GeneXus.Data.NTier.ADO.CursorDef("P004G2", "INSERT INTO Grt003 (TgeCodTabe, TgeCodChav, TgeValCont) VALUES (:TgeCodTabe, :TgeCodChav, :TgeValCont)", GxErrorMask.GX_NOMASK,prmP004G2)
				, new GeneXus.Data.NTier.ADO.CursorDef("P004G3", "SELECT TgeCodChav, TgeCodTabe, TgeValCont FROM Grt003 WHERE TgeCodTabe = :AV9TgeCodTabe and TgeCodChav = :AV10TgeCodChav ORDER BY TgeCodTabe, TgeCodChav ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004G3,1,0,false,true )
				, new GeneXus.Data.NTier.ADO.CursorDef("P004G4", "SELECT TgeCodChav, TgeCodTabe, TgeValCont FROM Grt003 WHERE TgeCodTabe = :AV9TgeCodTabe and TgeCodChav = :AV10TgeCodChav ORDER BY TgeCodTabe, TgeCodChav  FOR UPDATE OF TgeValCont NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004G4,1,0,true,true )
				, new GeneXus.Data.NTier.ADO.CursorDef("P004G5", "UPDATE Grt003 SET TgeValCont=:TgeValCont  WHERE TgeCodTabe = :TgeCodTabe AND TgeCodChav = :TgeCodChav", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004G5)
				, new GeneXus.Data.NTier.ADO.CursorDef("P004G6", "INSERT INTO Grt003 (TgeCodTabe, TgeCodChav, TgeValCont) VALUES (:TgeCodTabe, :TgeCodChav, :TgeValCont)", GxErrorMask.GX_NOMASK,prmP004G6)
				, new GeneXus.Data.NTier.ADO.CursorDef("P004G7", "DELETE FROM Grt003  WHERE TgeCodTabe = :AV9TgeCodTabe and TgeCodChav = :AV10TgeCodChav", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP004G7)
			  };
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// The select lists TgeCodChav before TgeCodTabe, so buf[0] receives the key
					// and buf[1] the table code; callers must lay out their buffers in that order.
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((string[]) buf[2])[0] = rslt.getString(3, 200);
					return;
					// Same column layout as cursor 1, since both selects list the same columns.
					case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((string[]) buf[2])[0] = rslt.getString(3, 200);
					return;
			}
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
					// The insert binds table code, key and value in that order, matching its
					// VALUES list.
					case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					return;
					// Both reading cursors bind the table code first and the key second, following
					// their WHERE clauses.
					case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					return;
					case 2 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					return;
					// The update takes the new value first and the two keys after it, following
					// the placeholder order of P004G5.
					case 3 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					return;
					// Same binding as cursor 0, since P004G6 is the same insert statement.
					case 4 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					return;
					// The delete binds only the two keys.
					case 5 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					return;
			}
		}

	}

}
