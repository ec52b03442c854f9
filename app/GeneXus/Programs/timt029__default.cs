/*
 * Supplies the SQL statements and value binding for two tables: GST017, keyed by CfgCod, and
 * Grt002, whose rows are keyed by CfgCod plus CfcNroSeq. getCursors builds eighteen cursors from
 * one static definition table. Selects become ForEachCursor and insert, update and delete become
 * UpdateCursor. For a cursor index, setParameters fills the statement's placeholders from the
 * caller's values, and getResults copies the current row's columns into the caller's typed
 * buffers. The same index has to mean the same statement in all three methods, because each switch
 * case mirrors a position in def.
 */
using System;
using System.Web.UI;
using GeneXus.Procedure;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Storage;
namespace GeneXus.Programs
{
	/// <summary>
	/// Implements IDataStoreHelper, so the data layer asks this class for its cursors and calls
	/// back into it for every bind and fetch by cursor index.
	/// </summary>
	public class timt029__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first so that def is filled before any def[i] is read, then
		/// wraps all eighteen definitions.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			Cursor[] cursors = new Cursor[18];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			cursors[6] = new ForEachCursor(def[6]);
			cursors[7] = new ForEachCursor(def[7]);
			// Indices 8 to 10 hold the insert, update and delete on GST017, so they use
			// UpdateCursor and never produce rows.
			cursors[8] = new UpdateCursor(def[8]);
			cursors[9] = new UpdateCursor(def[9]);
			cursors[10] = new UpdateCursor(def[10]);
			cursors[11] = new ForEachCursor(def[11]);
			cursors[12] = new ForEachCursor(def[12]);
			cursors[13] = new ForEachCursor(def[13]);
			// Indices 14 to 16 are the insert, update and delete on Grt002, again UpdateCursor.
			cursors[14] = new UpdateCursor(def[14]);
			cursors[15] = new UpdateCursor(def[15]);
			cursors[16] = new UpdateCursor(def[16]);
			cursors[17] = new ForEachCursor(def[17]);
			return cursors;
		}

		/// <summary>
		/// Builds def only while it is null; because def is static, later calls from any instance
		/// reuse the same array.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Each entry describes one placeholder as name, GXType, length and decimals,
				 // listed in the order the placeholders appear in the SQL text.
				 Object[] prmT003P2;
				 prmT003P2 = new Object[] {
				 new Object[] {"CfgCod",GXType.Char,10,0} ,
				 new Object[] {"CfcNroSeq",GXType.Int16,3,0}
				 };
				 Object[] prmT003P3;
				 prmT003P3 = new Object[] {
				 new Object[] {"CfgCod",GXType.Char,10,0} ,
				 new Object[] {"CfcNroSeq",GXType.Int16,3,0}
				 };
				 Object[] prmT003P4;
				 prmT003P4 = new Object[] {
				 new Object[] {"CfgCod",GXType.Char,10,0}
				 };
				 Object[] prmT003P5;
				 prmT003P5 = new Object[] {
				 new Object[] {"CfgCod",GXType.Char,10,0}
				 };
				 Object[] prmT003P6;
				 prmT003P6 = new Object[] {
				 new Object[] {"CfgCod",GXType.Char,10,0}
				 };
				 Object[] prmT003P7;
				 prmT003P7 = new Object[] {
				 new Object[] {"CfgCod",GXType.Char,10,0}
				 };
				 Object[] prmT003P8;
				 prmT003P8 = new Object[] {
				 new Object[] {"CfgCod",GXType.Char,10,0}
				 };
				 Object[] prmT003P9;
				 prmT003P9 = new Object[] {
				 new Object[] {"CfgCod",GXType.Char,10,0}
				 };
				 Object[] prmT003P10;
				 prmT003P10 = new Object[] {
				 new Object[] {"CfgCod",GXType.Char,10,0} ,
				 new Object[] {"CfgValCont",GXType.Char,150,0} ,
				 new Object[] {"CfgIndLibU",GXType.Char,1,0} ,
				 new Object[] {"CfgTipCamp",GXType.Char,1,0} ,
				 new Object[] {"CfgDesSign",GXType.Char,95,0} ,
				 new Object[] {"CfgCodGrup",GXType.Char,5,0}
				 };
				 // CfgCod comes last here because the UPDATE's SET values precede its WHERE key;
				 // setParameters case 9 binds the key from parms[5].
				 Object[] prmT003P11;
				 prmT003P11 = new Object[] {
				 new Object[] {"CfgValCont",GXType.Char,150,0} ,
				 new Object[] {"CfgIndLibU",GXType.Char,1,0} ,
				 new Object[] {"CfgTipCamp",GXType.Char,1,0} ,
				 new Object[] {"CfgDesSign",GXType.Char,95,0} ,
				 new Object[] {"CfgCodGrup",GXType.Char,5,0} ,
				 new Object[] {"CfgCod",GXType.Char,10,0}
				 };
				 Object[] prmT003P12;
				 prmT003P12 = new Object[] {
				 new Object[] {"CfgCod",GXType.Char,10,0}
				 };
				 Object[] prmT003P13;
				 prmT003P13 = new Object[] {
				 new Object[] {"CfgCod",GXType.Char,10,0}
				 };
				 Object[] prmT003P14;
				 prmT003P14 = new Object[] {
				 new Object[] {"CfgCod",GXType.Char,10,0} ,
				 new Object[] {"CfcNroSeq",GXType.Int16,3,0}
				 };
				 Object[] prmT003P15;
				 prmT003P15 = new Object[] {
				 new Object[] {"CfgCod",GXType.Char,10,0} ,
				 new Object[] {"CfcNroSeq",GXType.Int16,3,0}
				 };
				 Object[] prmT003P16;
				 prmT003P16 = new Object[] {
				 new Object[] {"CfgCod",GXType.Char,10,0} ,
				 new Object[] {"CfcNroSeq",GXType.Int16,3,0} ,
				 new Object[] {"CfcDesCont",GXType.Char,100,0}
				 };
				 // The description comes first for the same reason: the Grt002 UPDATE sets
				 // CfcDesCont before filtering on the key pair.
				 Object[] prmT003P17;
				 prmT003P17 = new Object[] {
				 new Object[] {"CfcDesCont",GXType.Char,100,0} ,
				 new Object[] {"CfgCod",GXType.Char,10,0} ,
				 new Object[] {"CfcNroSeq",GXType.Int16,3,0}
				 };
				 Object[] prmT003P18;
				 prmT003P18 = new Object[] {
				 new Object[] {"CfgCod",GXType.Char,10,0} ,
				 new Object[] {"CfcNroSeq",GXType.Int16,3,0}
				 };
				 Object[] prmT003P19;
				 prmT003P19 = new Object[] {
				 new Object[] {"CfgCod",GXType.Char,10,0}
				 };
				 // Entry position is the cursor index, from T003P2 at 0 through T003P19 at 17.
				 // Indices 0 and 2 lock the row with FOR UPDATE NOWAIT, so they fail at once if
				 // another session holds it, while 1 and 3 read the same row without locking.
				 // Indices 6 and 7 return the nearest larger or smaller key; with keys A, C and E
				 // and parameter C, index 6 yields E and index 7 yields A. The SQL uses Oracle
				 // syntax: colon placeholders, optimizer hints and rownum.
				 def = new CursorDef[] {
					 new CursorDef("T003P2", "SELECT CfgCod, CfcNroSeq, CfcDesCont FROM Grt002 WHERE CfgCod = :CfgCod AND CfcNroSeq = :CfcNroSeq  FOR UPDATE OF CfcDesCont NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT003P2,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T003P3", "SELECT CfgCod, CfcNroSeq, CfcDesCont FROM Grt002 WHERE CfgCod = :CfgCod AND CfcNroSeq = :CfcNroSeq ", true, GxErrorMask.GX_NOMASK, false, this,prmT003P3,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T003P4", "SELECT CfgCod, CfgValCont, CfgIndLibU, CfgTipCamp, CfgDesSign, CfgCodGrup FROM GST017 WHERE CfgCod = :CfgCod  FOR UPDATE OF CfgValCont, CfgIndLibU, CfgTipCamp, CfgDesSign, CfgCodGrup NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT003P4,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003P5", "SELECT CfgCod, CfgValCont, CfgIndLibU, CfgTipCamp, CfgDesSign, CfgCodGrup FROM GST017 WHERE CfgCod = :CfgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT003P5,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003P6", "SELECT /*+ FIRST_ROWS(1) */ TM1.CfgCod, TM1.CfgValCont, TM1.CfgIndLibU, TM1.CfgTipCamp, TM1.CfgDesSign, TM1.CfgCodGrup FROM GST017 TM1 WHERE TM1.CfgCod = :CfgCod ORDER BY TM1.CfgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT003P6,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003P7", "SELECT /*+ FIRST_ROWS(1) */ CfgCod FROM GST017 WHERE CfgCod = :CfgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT003P7,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003P8", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ CfgCod FROM GST017 WHERE CfgCod > :CfgCod ORDER BY CfgCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT003P8,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003P9", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ CfgCod FROM GST017 WHERE CfgCod < :CfgCod ORDER BY CfgCod DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT003P9,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003P10", "INSERT INTO GST017(CfgCod, CfgValCont, CfgIndLibU, CfgTipCamp, CfgDesSign, CfgCodGrup) VALUES(:CfgCod, :CfgValCont, :CfgIndLibU, :CfgTipCamp, :CfgDesSign, :CfgCodGrup)", GxErrorMask.GX_NOMASK,prmT003P10)
					,new CursorDef("T003P11", "UPDATE GST017 SET CfgValCont=:CfgValCont, CfgIndLibU=:CfgIndLibU, CfgTipCamp=:CfgTipCamp, CfgDesSign=:CfgDesSign, CfgCodGrup=:CfgCodGrup  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK,prmT003P11)
					,new CursorDef("T003P12", "DELETE FROM GST017  WHERE CfgCod = :CfgCod", GxErrorMask.GX_NOMASK,prmT003P12)
					,new CursorDef("T003P13", "SELECT /*+ FIRST_ROWS(100) */ CfgCod FROM GST017 WHERE CfgCod = :CfgCod ORDER BY CfgCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT003P13,100, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T003P14", "SELECT CfgCod, CfcNroSeq, CfcDesCont FROM Grt002 WHERE CfgCod = :CfgCod and CfcNroSeq = :CfcNroSeq ORDER BY CfgCod, CfcNroSeq ", true, GxErrorMask.GX_NOMASK, false, this,prmT003P14,11, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T003P15", "SELECT CfgCod, CfcNroSeq FROM Grt002 WHERE CfgCod = :CfgCod AND CfcNroSeq = :CfcNroSeq ", true, GxErrorMask.GX_NOMASK, false, this,prmT003P15,1, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("T003P16", "INSERT INTO Grt002(CfgCod, CfcNroSeq, CfcDesCont) VALUES(:CfgCod, :CfcNroSeq, :CfcDesCont)", GxErrorMask.GX_NOMASK,prmT003P16)
					,new CursorDef("T003P17", "UPDATE Grt002 SET CfcDesCont=:CfcDesCont  WHERE CfgCod = :CfgCod AND CfcNroSeq = :CfcNroSeq", GxErrorMask.GX_NOMASK,prmT003P17)
					,new CursorDef("T003P18", "DELETE FROM Grt002  WHERE CfgCod = :CfgCod AND CfcNroSeq = :CfcNroSeq", GxErrorMask.GX_NOMASK,prmT003P18)
					,new CursorDef("T003P19", "SELECT CfgCod, CfcNroSeq FROM Grt002 WHERE CfgCod = :CfgCod ORDER BY CfgCod, CfcNroSeq ", true, GxErrorMask.GX_NOMASK, false, this,prmT003P19,11, GxCacheFrequency.OFF ,true,false )
				 };
			}
		}

		/// <summary>
		/// Writes each column into element 0 of the matching array in buf, so the caller must pass
		/// arrays of the right type and order. Update-cursor indices and unknown indices have no
		/// case and leave buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
						// Cases 0 and 1 read one Grt002 row: code, sequence as a short, and
						// description of up to 100 characters.
						case 0 :
							((string[]) buf[0])[0] = rslt.getString(1, 10);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((string[]) buf[2])[0] = rslt.getString(3, 100);
							return;
						case 1 :
							((string[]) buf[0])[0] = rslt.getString(1, 10);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((string[]) buf[2])[0] = rslt.getString(3, 100);
							return;
						// Cases 2 to 4 read all six GST017 columns in SELECT order; the lengths
						// 10, 150, 1, 1, 95 and 5 match the parameter definitions.
						case 2 :
							((string[]) buf[0])[0] = rslt.getString(1, 10);
							((string[]) buf[1])[0] = rslt.getString(2, 150);
							((string[]) buf[2])[0] = rslt.getString(3, 1);
							((string[]) buf[3])[0] = rslt.getString(4, 1);
							((string[]) buf[4])[0] = rslt.getString(5, 95);
							((string[]) buf[5])[0] = rslt.getString(6, 5);
							return;
						case 3 :
							((string[]) buf[0])[0] = rslt.getString(1, 10);
							((string[]) buf[1])[0] = rslt.getString(2, 150);
							((string[]) buf[2])[0] = rslt.getString(3, 1);
							((string[]) buf[3])[0] = rslt.getString(4, 1);
							((string[]) buf[4])[0] = rslt.getString(5, 95);
							((string[]) buf[5])[0] = rslt.getString(6, 5);
							return;
						case 4 :
							((string[]) buf[0])[0] = rslt.getString(1, 10);
							((string[]) buf[1])[0] = rslt.getString(2, 150);
							((string[]) buf[2])[0] = rslt.getString(3, 1);
							((string[]) buf[3])[0] = rslt.getString(4, 1);
							((string[]) buf[4])[0] = rslt.getString(5, 95);
							((string[]) buf[5])[0] = rslt.getString(6, 5);
							return;
						// Cases 5, 6, 7 and 11 select only CfgCod, so a single buffer slot is
						// filled.
						case 5 :
							((string[]) buf[0])[0] = rslt.getString(1, 10);
							return;
						case 6 :
							((string[]) buf[0])[0] = rslt.getString(1, 10);
							return;
						case 7 :
							((string[]) buf[0])[0] = rslt.getString(1, 10);
							return;
						case 11 :
							((string[]) buf[0])[0] = rslt.getString(1, 10);
							return;
						// Case 12 serves T003P14 and returns the full Grt002 row for a given code
						// and sequence.
						case 12 :
							((string[]) buf[0])[0] = rslt.getString(1, 10);
							((short[]) buf[1])[0] = rslt.getShort(2);
							((string[]) buf[2])[0] = rslt.getString(3, 100);
							return;
						// Cases 13 and 17 return only the key pair, either to test that a Grt002
						// row exists or to list every sequence of one code in ascending order.
						case 13 :
							((string[]) buf[0])[0] = rslt.getString(1, 10);
							((short[]) buf[1])[0] = rslt.getShort(2);
							return;
						case 17 :
							((string[]) buf[0])[0] = rslt.getString(1, 10);
							((short[]) buf[1])[0] = rslt.getShort(2);
							return;
			}
		}

		/// <summary>
		/// Binds values by 1-based position. Each parms element must hold a string for Char
		/// placeholders or a boxed short for Int16 ones, because unboxing any other type throws
		/// InvalidCastException.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
						// Cases 0 and 1 bind the code and sequence for the locking and non-locking
						// reads of a Grt002 row.
						case 0 :
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameter(2, (short)parms[1]);
							return;
						case 1 :
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameter(2, (short)parms[1]);
							return;
						// Cases 2 to 7 each take only the code, since their WHERE clauses compare
						// on CfgCod alone.
						case 2 :
							stmt.SetParameterChar(1, (string)parms[0]);
							return;
						case 3 :
							stmt.SetParameterChar(1, (string)parms[0]);
							return;
						case 4 :
							stmt.SetParameterChar(1, (string)parms[0]);
							return;
						case 5 :
							stmt.SetParameterChar(1, (string)parms[0]);
							return;
						case 6 :
							stmt.SetParameterChar(1, (string)parms[0]);
							return;
						case 7 :
							stmt.SetParameterChar(1, (string)parms[0]);
							return;
						// Binds the insert values in column order: code, value, flag, type,
						// description, group.
						case 8 :
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameterChar(2, (string)parms[1]);
							stmt.SetParameterChar(3, (string)parms[2]);
							stmt.SetParameterChar(4, (string)parms[3]);
							stmt.SetParameterChar(5, (string)parms[4]);
							stmt.SetParameterChar(6, (string)parms[5]);
							return;
						// Same six values, but positions 1 to 5 are the SET columns and position 6
						// is the CfgCod key.
						case 9 :
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameterChar(2, (string)parms[1]);
							stmt.SetParameterChar(3, (string)parms[2]);
							stmt.SetParameterChar(4, (string)parms[3]);
							stmt.SetParameterChar(5, (string)parms[4]);
							stmt.SetParameterChar(6, (string)parms[5]);
							return;
						// Cases 10 and 11 bind only the code: the delete on GST017 and the select
						// by CfgCod.
						case 10 :
							stmt.SetParameterChar(1, (string)parms[0]);
							return;
						case 11 :
							stmt.SetParameterChar(1, (string)parms[0]);
							return;
						// Cases 12 and 13 bind the code and sequence for the Grt002 row selects.
						case 12 :
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameter(2, (short)parms[1]);
							return;
						case 13 :
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameter(2, (short)parms[1]);
							return;
						// Insert into Grt002 takes code, sequence and description in that order.
						case 14 :
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameter(2, (short)parms[1]);
							stmt.SetParameterChar(3, (string)parms[2]);
							return;
						// The update binds the description first, then code and sequence for the
						// WHERE clause.
						case 15 :
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameterChar(2, (string)parms[1]);
							stmt.SetParameter(3, (short)parms[2]);
							return;
						// Case 16 binds the code and sequence for the Grt002 delete.
						case 16 :
							stmt.SetParameterChar(1, (string)parms[0]);
							stmt.SetParameter(2, (short)parms[1]);
							return;
						// Only the code is bound, so the cursor returns every Grt002 sequence for
						// that code in ascending order.
						case 17 :
							stmt.SetParameterChar(1, (string)parms[0]);
							return;
			}
		}

		/// <summary>
		/// Shared by all instances; it stays null until the first getCursors call fills it through
		/// cursorDefinitions.
		/// </summary>
		private static CursorDef[] def;
	}

}
