/*
 * Supplies the database layer with twelve Oracle statements over table MAT001, plus single-row
 * probes of MAT007 and MAT002 keyed by the same DicTipMate and DicNroSequ pair, and the code that
 * binds their parameters and unpacks their rows. getCursors wraps each definition in a
 * ForEachCursor for queries or an UpdateCursor for the insert, update and delete. A cursor's
 * position in that array is the number passed to setParameters and getResults. Definitions are
 * built once into a static array shared by every instance, and both switch methods must match the
 * placeholder and column order of each SQL text.
 */
using System;
using GeneXus;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs
{
	/// <summary>
	/// Implements IDataStoreHelper; its three public methods all select a statement by a cursor
	/// index from 0 to 11.
	/// </summary>
	public  class timt040__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed, since def stays null until the first call builds it.
			cursorDefinitions();
			// Array order is the cursor number: index 6 is the insert, 7 the update and 8 the
			// delete. These return no rows and so have no case in getResults; all the others are
			// queries.
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			,new ForEachCursor(def[5])
			,new UpdateCursor(def[6])
			,new UpdateCursor(def[7])
			,new UpdateCursor(def[8])
			,new ForEachCursor(def[9])
			,new ForEachCursor(def[10])
			,new ForEachCursor(def[11])
		 };
	}

	/// <summary>
	/// Static, so the twelve definitions are built by the first instance and then reused by all
	/// later ones.
	/// </summary>
	private static CursorDef[] def;
	private void cursorDefinitions( )
	{
		// Only the first call builds the parameter lists and definitions; later calls leave def as
		// it is.
		if ( def == null )
		{
			 // Each entry gives a placeholder name, its type and its length, e.g. DicTipMate as
			 // 3-character text and DicNroSequ as a 4-digit short; most statements take just this
			 // key pair.
			 Object[] prmT006G2;
			 prmT006G2 = new Object[] {
			 new Object[] {"DicTipMate",GXType.Char,3,0} ,
			 new Object[] {"DicNroSequ",GXType.Int16,4,0}
			};
			 Object[] prmT006G3;
			 prmT006G3 = new Object[] {
			 new Object[] {"DicTipMate",GXType.Char,3,0} ,
			 new Object[] {"DicNroSequ",GXType.Int16,4,0}
			};
			 Object[] prmT006G4;
			 prmT006G4 = new Object[] {
			 new Object[] {"DicTipMate",GXType.Char,3,0} ,
			 new Object[] {"DicNroSequ",GXType.Int16,4,0}
			};
			 Object[] prmT006G5;
			 prmT006G5 = new Object[] {
			 new Object[] {"DicTipMate",GXType.Char,3,0} ,
			 new Object[] {"DicNroSequ",GXType.Int16,4,0}
			};
			 Object[] prmT006G6;
			 prmT006G6 = new Object[] {
			 new Object[] {"DicTipMate",GXType.Char,3,0} ,
			 new Object[] {"DicNroSequ",GXType.Int16,4,0}
			};
			 Object[] prmT006G7;
			 prmT006G7 = new Object[] {
			 new Object[] {"DicTipMate",GXType.Char,3,0} ,
			 new Object[] {"DicNroSequ",GXType.Int16,4,0}
			};
			 Object[] prmT006G8;
			 // Lists the ten bound columns in INSERT order. DicInd1 is the eleventh column but
			 // gets a fixed blank in the SQL, so it has no entry here.
			 prmT006G8 = new Object[] {
			 new Object[] {"DicTipMate",GXType.Char,3,0} ,
			 new Object[] {"DicNroSequ",GXType.Int16,4,0} ,
			 new Object[] {"DicIndAtiv",GXType.Char,1,0} ,
			 new Object[] {"DicNomRotu",GXType.Char,17,0} ,
			 new Object[] {"DicNomCamp",GXType.Char,70,0} ,
			 new Object[] {"DicNroEtiq",GXType.Char,3,0} ,
			 new Object[] {"DicIndCamp",GXType.Char,2,0} ,
			 new Object[] {"DicNroOrde",GXType.Int16,4,0} ,
			 new Object[] {"DicValIndi",GXType.Char,2,0} ,
			 new Object[] {"DicCampo1L",GXType.Char,15,0}
			};
			 Object[] prmT006G9;
			 // Same columns as the insert but with the key pair moved last, since in the UPDATE
			 // text the SET placeholders come before the WHERE ones.
			 prmT006G9 = new Object[] {
			 new Object[] {"DicIndAtiv",GXType.Char,1,0} ,
			 new Object[] {"DicNomRotu",GXType.Char,17,0} ,
			 new Object[] {"DicNomCamp",GXType.Char,70,0} ,
			 new Object[] {"DicNroEtiq",GXType.Char,3,0} ,
			 new Object[] {"DicIndCamp",GXType.Char,2,0} ,
			 new Object[] {"DicNroOrde",GXType.Int16,4,0} ,
			 new Object[] {"DicValIndi",GXType.Char,2,0} ,
			 new Object[] {"DicCampo1L",GXType.Char,15,0} ,
			 new Object[] {"DicTipMate",GXType.Char,3,0} ,
			 new Object[] {"DicNroSequ",GXType.Int16,4,0}
			};
			 Object[] prmT006G10;
			 prmT006G10 = new Object[] {
			 new Object[] {"DicTipMate",GXType.Char,3,0} ,
			 new Object[] {"DicNroSequ",GXType.Int16,4,0}
			};
			 Object[] prmT006G11;
			 prmT006G11 = new Object[] {
			 new Object[] {"DicTipMate",GXType.Char,3,0} ,
			 new Object[] {"DicNroSequ",GXType.Int16,4,0}
			};
			 Object[] prmT006G12;
			 prmT006G12 = new Object[] {
			 new Object[] {"DicTipMate",GXType.Char,3,0} ,
			 new Object[] {"DicNroSequ",GXType.Int16,4,0}
			};
			 Object[] prmT006G13;
			 prmT006G13 = new Object[] {
			 new Object[] {"DicTipMate",GXType.Char,3,0} ,
			 new Object[] {"DicNroSequ",GXType.Int16,4,0}
			};
			 // T006G2 reads a row and locks its non-key columns with NOWAIT, so Oracle raises an
			 // error at once instead of waiting if another session holds the lock; T006G3 reads
			 // the same row without locking. T006G5 to T006G7 return only the key, and the last
			 // two are wrapped so that rownum <= 1 keeps one row after ascending or descending
			 // order. T006G11 and T006G12 check whether MAT007 or MAT002 holds any row with the
			 // given key.
			 def= new CursorDef[] {
				  new CursorDef("T006G2", "SELECT DicTipMate, DicNroSequ, DicIndAtiv, DicNomRotu, DicNomCamp, DicNroEtiq, DicIndCamp, DicNroOrde, DicValIndi, DicCampo1L FROM MAT001 WHERE DicTipMate = :DicTipMate AND DicNroSequ = :DicNroSequ  FOR UPDATE OF DicIndAtiv, DicNomRotu, DicNomCamp, DicNroEtiq, DicIndCamp, DicNroOrde, DicValIndi, DicCampo1L NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT006G2,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T006G3", "SELECT DicTipMate, DicNroSequ, DicIndAtiv, DicNomRotu, DicNomCamp, DicNroEtiq, DicIndCamp, DicNroOrde, DicValIndi, DicCampo1L FROM MAT001 WHERE DicTipMate = :DicTipMate AND DicNroSequ = :DicNroSequ ", true, GxErrorMask.GX_NOMASK, false, this,prmT006G3,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T006G4", "SELECT /*+ FIRST_ROWS(1) */ TM1.DicTipMate, TM1.DicNroSequ, TM1.DicIndAtiv, TM1.DicNomRotu, TM1.DicNomCamp, TM1.DicNroEtiq, TM1.DicIndCamp, TM1.DicNroOrde, TM1.DicValIndi, TM1.DicCampo1L FROM MAT001 TM1 WHERE TM1.DicTipMate = :DicTipMate and TM1.DicNroSequ = :DicNroSequ ORDER BY TM1.DicTipMate, TM1.DicNroSequ ", true, GxErrorMask.GX_NOMASK, false, this,prmT006G4,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T006G5", "SELECT /*+ FIRST_ROWS(1) */ DicTipMate, DicNroSequ FROM MAT001 WHERE DicTipMate = :DicTipMate AND DicNroSequ = :DicNroSequ ", true, GxErrorMask.GX_NOMASK, false, this,prmT006G5,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T006G6", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ DicTipMate, DicNroSequ FROM MAT001 WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ ORDER BY DicTipMate, DicNroSequ) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT006G6,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T006G7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ DicTipMate, DicNroSequ FROM MAT001 WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ ORDER BY DicTipMate DESC, DicNroSequ DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT006G7,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T006G8", "INSERT INTO MAT001(DicTipMate, DicNroSequ, DicIndAtiv, DicNomRotu, DicNomCamp, DicNroEtiq, DicIndCamp, DicNroOrde, DicValIndi, DicCampo1L, DicInd1) VALUES(:DicTipMate, :DicNroSequ, :DicIndAtiv, :DicNomRotu, :DicNomCamp, :DicNroEtiq, :DicIndCamp, :DicNroOrde, :DicValIndi, :DicCampo1L, ' ')", GxErrorMask.GX_NOMASK,prmT006G8)
				 ,new CursorDef("T006G9", "UPDATE MAT001 SET DicIndAtiv=:DicIndAtiv, DicNomRotu=:DicNomRotu, DicNomCamp=:DicNomCamp, DicNroEtiq=:DicNroEtiq, DicIndCamp=:DicIndCamp, DicNroOrde=:DicNroOrde, DicValIndi=:DicValIndi, DicCampo1L=:DicCampo1L  WHERE DicTipMate = :DicTipMate AND DicNroSequ = :DicNroSequ", GxErrorMask.GX_NOMASK,prmT006G9)
				 ,new CursorDef("T006G10", "DELETE FROM MAT001  WHERE DicTipMate = :DicTipMate AND DicNroSequ = :DicNroSequ", GxErrorMask.GX_NOMASK,prmT006G10)
				 ,new CursorDef("T006G11", "SELECT * FROM (SELECT DicTipMate, DicNroSequ, DoiNroIndi, DoiValOpca FROM MAT007 WHERE DicTipMate = :DicTipMate AND DicNroSequ = :DicNroSequ) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT006G11,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T006G12", "SELECT * FROM (SELECT DicTipMate, DicNroSequ, DisNroSequ FROM MAT002 WHERE DicTipMate = :DicTipMate AND DicNroSequ = :DicNroSequ) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT006G12,1, GxCacheFrequency.OFF ,true,true )
				 ,new CursorDef("T006G13", "SELECT /*+ FIRST_ROWS(100) */ DicTipMate, DicNroSequ FROM MAT001 WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ ORDER BY DicTipMate, DicNroSequ ", true, GxErrorMask.GX_NOMASK, false, this,prmT006G13,100, GxCacheFrequency.OFF ,true,true )
			};
		}
	}

	/// <summary>
	/// Copies the current row of a query cursor into buf, where each slot is a one-element array
	/// that the caller supplies and reads back after the call. Column numbers start at 1, and
	/// string lengths match the declared widths, e.g. column 4 is read as 17 characters for
	/// DicNomRotu. Cursor numbers with no case (the insert, update and delete) leave buf untouched.
	/// </summary>
	public void getResults( int cursor ,
                            IFieldGetter rslt ,
							Object[] buf )
	{
		switch ( cursor )
		{
			// Cursors 0 to 2 all return the full ten-column row, so they share one layout.
			case 0 :
				((string[]) buf[0])[0] = rslt.getString(1, 3);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((string[]) buf[2])[0] = rslt.getString(3, 1);
				((string[]) buf[3])[0] = rslt.getString(4, 17);
				((string[]) buf[4])[0] = rslt.getString(5, 70);
				((string[]) buf[5])[0] = rslt.getString(6, 3);
				((string[]) buf[6])[0] = rslt.getString(7, 2);
				((short[]) buf[7])[0] = rslt.getShort(8);
				((string[]) buf[8])[0] = rslt.getString(9, 2);
				((string[]) buf[9])[0] = rslt.getString(10, 15);
				return;
			case 1 :
				((string[]) buf[0])[0] = rslt.getString(1, 3);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((string[]) buf[2])[0] = rslt.getString(3, 1);
				((string[]) buf[3])[0] = rslt.getString(4, 17);
				((string[]) buf[4])[0] = rslt.getString(5, 70);
				((string[]) buf[5])[0] = rslt.getString(6, 3);
				((string[]) buf[6])[0] = rslt.getString(7, 2);
				((short[]) buf[7])[0] = rslt.getShort(8);
				((string[]) buf[8])[0] = rslt.getString(9, 2);
				((string[]) buf[9])[0] = rslt.getString(10, 15);
				return;
			case 2 :
				((string[]) buf[0])[0] = rslt.getString(1, 3);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((string[]) buf[2])[0] = rslt.getString(3, 1);
				((string[]) buf[3])[0] = rslt.getString(4, 17);
				((string[]) buf[4])[0] = rslt.getString(5, 70);
				((string[]) buf[5])[0] = rslt.getString(6, 3);
				((string[]) buf[6])[0] = rslt.getString(7, 2);
				((short[]) buf[7])[0] = rslt.getShort(8);
				((string[]) buf[8])[0] = rslt.getString(9, 2);
				((string[]) buf[9])[0] = rslt.getString(10, 15);
				return;
			// Cursors 3 to 5 and 11 return only the key pair.
			case 3 :
				((string[]) buf[0])[0] = rslt.getString(1, 3);
				((short[]) buf[1])[0] = rslt.getShort(2);
				return;
			case 4 :
				((string[]) buf[0])[0] = rslt.getString(1, 3);
				((short[]) buf[1])[0] = rslt.getShort(2);
				return;
			case 5 :
				((string[]) buf[0])[0] = rslt.getString(1, 3);
				((short[]) buf[1])[0] = rslt.getShort(2);
				return;
			// Reads the MAT007 row: the key, then DoiNroIndi as a short and DoiValOpca as one
			// character.
			case 9 :
				((string[]) buf[0])[0] = rslt.getString(1, 3);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				((string[]) buf[3])[0] = rslt.getString(4, 1);
				return;
			// Reads the MAT002 row: the key, then DisNroSequ as a short.
			case 10 :
				((string[]) buf[0])[0] = rslt.getString(1, 3);
				((short[]) buf[1])[0] = rslt.getShort(2);
				((short[]) buf[2])[0] = rslt.getShort(3);
				return;
			case 11 :
				((string[]) buf[0])[0] = rslt.getString(1, 3);
				((short[]) buf[1])[0] = rslt.getShort(2);
				return;
	}
}

/// <summary>
/// Binds parms to the placeholders of the chosen cursor in position order, casting each value to
/// string or short. A value of the wrong boxed type makes the cast throw InvalidCastException.
/// Placeholder positions start at 1, while parms starts at 0.
/// </summary>
public void setParameters( int cursor ,
                           IFieldSetter stmt ,
                           Object[] parms )
{
	switch ( cursor )
	{
			// Every key-only statement binds DicTipMate then DicNroSequ, the order in which they
			// appear in its WHERE clause.
			case 0 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				return;
			case 1 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				return;
			case 2 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				return;
			case 3 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				return;
			case 4 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				return;
			case 5 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				return;
			// Insert: parms follows the column list, so parms[1] and parms[7] are the two short
			// columns, DicNroSequ and DicNroOrde.
			case 6 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				stmt.SetParameterChar(3, (string)parms[2]);
				stmt.SetParameterChar(4, (string)parms[3]);
				stmt.SetParameterChar(5, (string)parms[4]);
				stmt.SetParameterChar(6, (string)parms[5]);
				stmt.SetParameterChar(7, (string)parms[6]);
				stmt.SetParameter(8, (short)parms[7]);
				stmt.SetParameterChar(9, (string)parms[8]);
				stmt.SetParameterChar(10, (string)parms[9]);
				return;
			// Update: the eight SET values come first and the key pair last, so here parms[8] is
			// DicTipMate and parms[9] is DicNroSequ, the reverse of the insert layout.
			case 7 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameterChar(2, (string)parms[1]);
				stmt.SetParameterChar(3, (string)parms[2]);
				stmt.SetParameterChar(4, (string)parms[3]);
				stmt.SetParameterChar(5, (string)parms[4]);
				stmt.SetParameter(6, (short)parms[5]);
				stmt.SetParameterChar(7, (string)parms[6]);
				stmt.SetParameterChar(8, (string)parms[7]);
				stmt.SetParameterChar(9, (string)parms[8]);
				stmt.SetParameter(10, (short)parms[9]);
				return;
			// Delete binds only the key pair.
			case 8 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				return;
			case 9 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				return;
			case 10 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				return;
			case 11 :
				stmt.SetParameterChar(1, (string)parms[0]);
				stmt.SetParameter(2, (short)parms[1]);
				return;
	}
}

		/// <summary>
		/// Takes no arguments; the definitions are built lazily by getCursors rather than here.
		/// </summary>
		public timt040__default( ) : base()
		{
		}
	}
}
