/*
 * Holds the SQL and parameter bindings for maintaining configuration rows in GST017 and their rows
 * in Grt002, keyed by CfgCod. Cursors 0 and 2 read a GST017 row by code, the second also locking
 * it; cursor 1 inserts a row, cursor 3 rewrites its CfgDesSign, cursor 4 deletes every Grt002 row
 * for a code and cursor 5 inserts one Grt002 row with a sequence number. A DataStoreProvider calls
 * getResults to copy fetched columns into caller-supplied buffers and setParameters to bind
 * values, both chosen by cursor index.
 */
using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs
{
	public class pbap002e__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Built lazily on the first getCursors and shared by every instance; positions in it are
		/// the cursor indices used by the other methods.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Only the two SELECT statements become ForEachCursor; the four writes are
			// UpdateCursor.
			Cursor[] cursors = new Cursor[6];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new UpdateCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new UpdateCursor(def[3]);
			cursors[4] = new UpdateCursor(def[4]);
			cursors[5] = new UpdateCursor(def[5]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP019Y2;
				 prmP019Y2 = new Object[] {
				new Object[] {"AV10CfgCodAux",OracleDbType.Char,10,0}
				};
				Object[] prmP019Y3;
				 prmP019Y3 = new Object[] {
				new Object[] {"CfgCod",OracleDbType.Char,10,0} ,
				new Object[] {"CfgDesSign",OracleDbType.Char,95,0} ,
				new Object[] {"CfgValCont",OracleDbType.Char,90,0} ,
				new Object[] {"CfgIndLibU",OracleDbType.Char,1,0} ,
				new Object[] {"CfgTipCamp",OracleDbType.Char,1,0}
				};
				Object[] prmP019Y4;
				 prmP019Y4 = new Object[] {
				new Object[] {"AV10CfgCodAux",OracleDbType.Char,10,0}
				};
				Object[] prmP019Y5;
				 prmP019Y5 = new Object[] {
				new Object[] {"CfgDesSign",OracleDbType.Char,95,0} ,
				new Object[] {"CfgCod",OracleDbType.Char,10,0}
				};
				Object[] prmP019Y6;
				 prmP019Y6 = new Object[] {
				new Object[] {"AV10CfgCodAux",OracleDbType.Char,10,0}
				};
				Object[] prmP019Y7;
				 prmP019Y7 = new Object[] {
				new Object[] {"CfgCod",OracleDbType.Char,10,0} ,
				new Object[] {"CfcNroSeq",OracleDbType.Int16,3,0} ,
				new Object[] {"CfcDesCont",OracleDbType.Char,100,0}
				};
				// Cursor 2's FOR UPDATE OF CfgDesSign NOWAIT makes Oracle lock the matched row
				// until commit or rollback and fail at once, rather than wait, when another
				// session holds it; cursor 1 fills CfgCodGrup with a single space instead of a
				// bound value.
				def= new CursorDef[] {
					new CursorDef("P019Y2", "SELECT CfgCod, CfgTipCamp FROM GST017 WHERE CfgCod = :AV10CfgCodAux ORDER BY CfgCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019Y2,1,0,false,true) ,
					new CursorDef("P019Y3", "INSERT INTO GST017 (CfgCod, CfgDesSign, CfgValCont, CfgIndLibU, CfgTipCamp, CfgCodGrup) VALUES (:CfgCod, :CfgDesSign, :CfgValCont, :CfgIndLibU, :CfgTipCamp, ' ')", GxErrorMask.GX_NOMASK,prmP019Y3) ,
					new CursorDef("P019Y4", "SELECT CfgCod, CfgTipCamp, CfgDesSign FROM GST017 WHERE CfgCod = :AV10CfgCodAux ORDER BY CfgCod  FOR UPDATE OF CfgDesSign NOWAIT",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP019Y4,1,0,true,true) ,
					new CursorDef("P019Y5", "UPDATE GST017 SET CfgDesSign=:CfgDesSign  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP019Y5) ,
					new CursorDef("P019Y6", "DELETE FROM Grt002  WHERE CfgCod = :AV10CfgCodAux", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP019Y6) ,
					new CursorDef("P019Y7", "INSERT INTO Grt002 (CfgCod, CfcNroSeq, CfcDesCont) VALUES (:CfgCod, :CfcNroSeq, :CfcDesCont)", GxErrorMask.GX_NOMASK,prmP019Y7)
				};
			}
		}
		/// <summary>
		/// Only cursors 0 and 2 return rows; cursor 0 fills two buffers (code, type) and cursor 2
		/// three (code, type, description), each from the SELECT column at the same position.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					break;
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((string[]) buf[2])[0] = rslt.getString(3, 95);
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
					stmt.SetParameterChar(1, (String)parms[0]);
					return;
				// Five values in VALUES placeholder order; CfgCodGrup takes no parameter.
				case 1 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					stmt.SetParameterChar(4, (String)parms[3]);
					stmt.SetParameterChar(5, (String)parms[4]);
					return;
				case 2 :
					stmt.SetParameterChar(1, (String)parms[0]);
					return;
				// Description comes first, then code, following the SET and WHERE placeholders.
				case 3 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					return;
				case 4 :
					stmt.SetParameterChar(1, (String)parms[0]);
					return;
				case 5 :
					stmt.SetParameterChar(1, (String)parms[0]);
					// parms[1] must be a boxed short; a boxed int would make this unboxing cast
					// throw InvalidCastException.
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					return;
			}
		}

		public pbap002e__default() : base()
		{
		}
	}

}
