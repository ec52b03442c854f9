/*
 * Supplies the SQL statements, parameter layouts and result readers for one data-access program
 * working on table Emt013 rows keyed by UsbCod and UcpCodCamp, plus lookups of UsbCod in Emt011.
 * getCursors builds the statement list once into the static def array and wraps each entry in a
 * cursor object. A cursor's position in that array is the number later passed to setParameters and
 * getResults. setParameters binds parms in the order the placeholders appear in each SQL text, and
 * getResults copies selected columns into the first slot of each String array in buf.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs
{
	public class tabt044__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and filled on the first getCursors call; its indexes 0 to 11
		/// match the case labels in setParameters and getResults.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Entries 7, 8 and 9 are the insert, update and delete and get UpdateCursor; the others
		/// are selects wrapped in ForEachCursor. Reordering this list or def changes which number
		/// reaches the switches below.
		/// </summary>
		public  ICursor[] getCursors( )
		{
			// Fills def before it is indexed, so the array is not null when the cursors are built.
			cursorDefinitions();
			return new Cursor[] {new ForEachCursor(def[0]), new ForEachCursor(def[1]), new ForEachCursor(def[2]), new ForEachCursor(def[3]), new ForEachCursor(def[4]), new ForEachCursor(def[5])
			, new ForEachCursor(def[6]), new UpdateCursor(def[7]), new UpdateCursor(def[8]), new UpdateCursor(def[9]), new ForEachCursor(def[10]), new ForEachCursor(def[11])
			};
		}

		private void cursorDefinitions( )
		{
			// Built only while def is still null, so later calls reuse the same definitions.
			if ( def == null )
			{
				// Each parameter entry gives a placeholder name, its type and its char length,
				// listed in the placeholder order of the statement that uses it.
				Object[] prmT000X4 ;
				prmT000X4 = new Object[] {
				new Object[] {"UsbCod",GXType.Char,14,0}
				} ;
				Object[] prmT000X5 ;
				prmT000X5 = new Object[] {
				new Object[] {"UsbCod",GXType.Char,14,0} ,
				new Object[] {"UcpCodCamp",GXType.Char,6,0}
				} ;
				Object[] prmT000X6 ;
				prmT000X6 = new Object[] {
				new Object[] {"UsbCod",GXType.Char,14,0} ,
				new Object[] {"UcpCodCamp",GXType.Char,6,0}
				} ;
				Object[] prmT000X3 ;
				prmT000X3 = new Object[] {
				new Object[] {"UsbCod",GXType.Char,14,0} ,
				new Object[] {"UcpCodCamp",GXType.Char,6,0}
				} ;
				// The key order is reversed here because the T000X7 and T000X8 texts name
				// :UcpCodCamp before :UsbCod.
				Object[] prmT000X7 ;
				prmT000X7 = new Object[] {
				new Object[] {"UcpCodCamp",GXType.Char,6,0} ,
				new Object[] {"UsbCod",GXType.Char,14,0}
				} ;
				Object[] prmT000X8 ;
				prmT000X8 = new Object[] {
				new Object[] {"UcpCodCamp",GXType.Char,6,0} ,
				new Object[] {"UsbCod",GXType.Char,14,0}
				} ;
				Object[] prmT000X2 ;
				prmT000X2 = new Object[] {
				new Object[] {"UsbCod",GXType.Char,14,0} ,
				new Object[] {"UcpCodCamp",GXType.Char,6,0}
				} ;
				// The insert parameters follow its VALUES list, while prmT000X10 puts the two SET
				// columns before the two WHERE keys.
				Object[] prmT000X9 ;
				prmT000X9 = new Object[] {
				new Object[] {"UcpCodCamp",GXType.Char,6,0} ,
				new Object[] {"UcpValCont",GXType.Char,50,0} ,
				new Object[] {"UcpTipCamp",GXType.Char,1,0} ,
				new Object[] {"UsbCod",GXType.Char,14,0}
				} ;
				Object[] prmT000X10 ;
				prmT000X10 = new Object[] {
				new Object[] {"UcpValCont",GXType.Char,50,0} ,
				new Object[] {"UcpTipCamp",GXType.Char,1,0} ,
				new Object[] {"UsbCod",GXType.Char,14,0} ,
				new Object[] {"UcpCodCamp",GXType.Char,6,0}
				} ;
				Object[] prmT000X11 ;
				prmT000X11 = new Object[] {
				new Object[] {"UsbCod",GXType.Char,14,0} ,
				new Object[] {"UcpCodCamp",GXType.Char,6,0}
				} ;
				Object[] prmT000X12 ;
				prmT000X12 = new Object[] {
				new Object[] {"UsbCod",GXType.Char,14,0}
				} ;
				Object[] prmT000X13 ;
				prmT000X13 = new Object[] {
				new Object[] {"UsbCod",GXType.Char,14,0}
				} ;
				 // T000X2 reads one row and locks it with FOR UPDATE NOWAIT, so a row already
				 // locked elsewhere makes the read fail at once instead of waiting; T000X3 is the
				 // same read without a lock. T000X7 and T000X8 return the nearest UcpCodCamp above
				 // or below the given one for the same UsbCod, keeping one row via rownum <= 1
				 // after ascending or descending order; with codes A, C and E stored, C gives E
				 // forward and A backward.
				 def = new CursorDef[] {
				     new CursorDef("T000X2", "SELECT UcpCodCamp, UcpValCont, UcpTipCamp, UsbCod FROM Emt013 WHERE UsbCod = :UsbCod AND UcpCodCamp = :UcpCodCamp  FOR UPDATE OF UcpValCont, UcpTipCamp NOWAIT",true, GxErrorMask.GX_NOMASK, false, this,prmT000X2,1, GxCacheFrequency.OFF ,true,false )
				    ,new CursorDef("T000X3", "SELECT UcpCodCamp, UcpValCont, UcpTipCamp, UsbCod FROM Emt013 WHERE UsbCod = :UsbCod AND UcpCodCamp = :UcpCodCamp ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X3,1, GxCacheFrequency.OFF ,true,false )
				    ,new CursorDef("T000X4", "SELECT UsbCod FROM Emt011 WHERE UsbCod = :UsbCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X4,1, GxCacheFrequency.OFF ,true,false )
				    ,new CursorDef("T000X5", "SELECT /*+ FIRST_ROWS(100) */ TM1.UcpCodCamp, TM1.UcpValCont, TM1.UcpTipCamp, TM1.UsbCod FROM Emt013 TM1 WHERE TM1.UsbCod = :UsbCod and TM1.UcpCodCamp = :UcpCodCamp ORDER BY TM1.UsbCod, TM1.UcpCodCamp ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X5,100, GxCacheFrequency.OFF ,true,false )
				    ,new CursorDef("T000X6", "SELECT /*+ FIRST_ROWS(1) */ UsbCod, UcpCodCamp FROM Emt013 WHERE UsbCod = :UsbCod AND UcpCodCamp = :UcpCodCamp ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X6,1, GxCacheFrequency.OFF ,true,false )
				    ,new CursorDef("T000X7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsbCod, UcpCodCamp FROM Emt013 WHERE ( UcpCodCamp > :UcpCodCamp) and UsbCod = :UsbCod ORDER BY UsbCod, UcpCodCamp) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X7,1, GxCacheFrequency.OFF ,true,true )
				    ,new CursorDef("T000X8", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsbCod, UcpCodCamp FROM Emt013 WHERE ( UcpCodCamp < :UcpCodCamp) and UsbCod = :UsbCod ORDER BY UsbCod DESC, UcpCodCamp DESC) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X8,1, GxCacheFrequency.OFF ,true,true )
				    ,new CursorDef("T000X9", "INSERT INTO Emt013(UcpCodCamp, UcpValCont, UcpTipCamp, UsbCod) VALUES(:UcpCodCamp, :UcpValCont, :UcpTipCamp, :UsbCod)", GxErrorMask.GX_NOMASK,prmT000X9)
				    ,new CursorDef("T000X10", "UPDATE Emt013 SET UcpValCont=:UcpValCont, UcpTipCamp=:UcpTipCamp  WHERE UsbCod = :UsbCod AND UcpCodCamp = :UcpCodCamp", GxErrorMask.GX_NOMASK,prmT000X10)
				    ,new CursorDef("T000X11", "DELETE FROM Emt013  WHERE UsbCod = :UsbCod AND UcpCodCamp = :UcpCodCamp", GxErrorMask.GX_NOMASK,prmT000X11)
				    ,new CursorDef("T000X12", "SELECT /*+ FIRST_ROWS(100) */ UsbCod, UcpCodCamp FROM Emt013 WHERE UsbCod = :UsbCod ORDER BY UsbCod, UcpCodCamp ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X12,100, GxCacheFrequency.OFF ,true,false )
				    ,new CursorDef("T000X13", "SELECT UsbCod FROM Emt011 WHERE UsbCod = :UsbCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000X13,1, GxCacheFrequency.OFF ,true,false )
				 };
			}
		}

		/// <summary>
		/// Copies one fetched row into buf, where each element is a one-item String array; column
		/// positions are 1-based and each width matches the length used in the parameter arrays.
		/// Cases 7 to 9 are absent because the insert, update and delete return no rows.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Cases 0, 1 and 3 read the full row in select order: UcpCodCamp, UcpValCont,
				// UcpTipCamp, UsbCod.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 6) ;
					((String[]) buf[1])[0] = rslt.getString(2, 50) ;
					((String[]) buf[2])[0] = rslt.getString(3, 1) ;
					((String[]) buf[3])[0] = rslt.getString(4, 14) ;
					break;
				case 1 :
					((String[]) buf[0])[0] = rslt.getString(1, 6) ;
					((String[]) buf[1])[0] = rslt.getString(2, 50) ;
					((String[]) buf[2])[0] = rslt.getString(3, 1) ;
					((String[]) buf[3])[0] = rslt.getString(4, 14) ;
					break;
				// Cases 2 and 11 read back only UsbCod from Emt011, so a fetched row shows that
				// the key exists there.
				case 2 :
					((String[]) buf[0])[0] = rslt.getString(1, 14) ;
					break;
				case 3 :
					((String[]) buf[0])[0] = rslt.getString(1, 6) ;
					((String[]) buf[1])[0] = rslt.getString(2, 50) ;
					((String[]) buf[2])[0] = rslt.getString(3, 1) ;
					((String[]) buf[3])[0] = rslt.getString(4, 14) ;
					break;
				// Cases 4, 5, 6 and 10 return the key pair with UsbCod first, the order their
				// SELECT lists use.
				case 4 :
					((String[]) buf[0])[0] = rslt.getString(1, 14) ;
					((String[]) buf[1])[0] = rslt.getString(2, 6) ;
					break;
				case 5 :
					((String[]) buf[0])[0] = rslt.getString(1, 14) ;
					((String[]) buf[1])[0] = rslt.getString(2, 6) ;
					break;
				case 6 :
					((String[]) buf[0])[0] = rslt.getString(1, 14) ;
					((String[]) buf[1])[0] = rslt.getString(2, 6) ;
					break;
				case 10 :
					((String[]) buf[0])[0] = rslt.getString(1, 14) ;
					((String[]) buf[1])[0] = rslt.getString(2, 6) ;
					break;
				case 11 :
					((String[]) buf[0])[0] = rslt.getString(1, 14) ;
					break;
			}
		}

		/// <summary>
		/// Binds parms positionally to the chosen statement's placeholders, so parms must follow
		/// placeholder order rather than column order; each value is cast to String, and a value of
		/// another type throws InvalidCastException.
		/// </summary>
		public void setParameters( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					break;
				case 1 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					break;
				case 2 :
					stmt.SetParameterChar(1, (String)parms[0]);
					break;
				case 3 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					break;
				case 4 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					break;
				// For cursors 5 and 6, parms[0] is UcpCodCamp and parms[1] is UsbCod, because the
				// comparison on UcpCodCamp comes first in their WHERE clauses.
				case 5 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					break;
				case 6 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					break;
				// The insert takes its four values in VALUES order, ending with UsbCod.
				case 7 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					stmt.SetParameterChar(4, (String)parms[3]);
					break;
				// The update binds UcpValCont and UcpTipCamp first, then the UsbCod and UcpCodCamp
				// keys of its WHERE clause.
				case 8 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					stmt.SetParameterChar(4, (String)parms[3]);
					break;
				case 9 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					break;
				// Both single-key statements take only UsbCod.
				case 10 :
					stmt.SetParameterChar(1, (String)parms[0]);
					break;
				case 11 :
					stmt.SetParameterChar(1, (String)parms[0]);
					break;
			}
		}

	}

}
