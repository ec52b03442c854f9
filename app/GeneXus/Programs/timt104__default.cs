/*
 * Defines and binds the twelve SQL statements that read and write table EMT014 and look up UsbNom
 * in Emt011, using Oracle syntax (named :placeholders, optimizer hints, rownum, FOR UPDATE
 * NOWAIT). getCursors first calls cursorDefinitions, which builds the shared static def array
 * once, then wraps each definition in a cursor object at the same index. When a statement runs,
 * setParameters binds the caller's parms array to its placeholders by cursor index, and getResults
 * copies fetched columns into the caller's one-element typed arrays in buf. All three methods key
 * on the same cursor index, so the order of def, the switch cases and the parameter layouts must
 * change together.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class timt104__default : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is shared by every instance and built only on the first cursorDefinitions
		/// call.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Index i of the returned array wraps def[i], so its size of 12 and this order must match
		/// def exactly.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[ 12];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]);
			cursors[3] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[3]);
			cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]);
			cursors[5] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[5]);
			cursors[6] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[6]);
			// Indexes 7, 8 and 9 hold the INSERT, UPDATE and DELETE statements, so they get
			// UpdateCursor and have no case in getResults.
			cursors[7] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[7]);
			cursors[8] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[8]);
			cursors[9] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[9]);
			cursors[10] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[10]);
			cursors[11] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[11]);
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			// The null check makes the build run once; later calls reuse the same definitions.
			if ( def == null )
			{
				 // Each entry gives a placeholder name, its GXType and its length, listed in the
				 // order the placeholders appear in that statement's SQL.
				 Object[] prmT005U2;
				 prmT005U2 = new Object[] {
				new Object[] {"UsbCod",GXType.Char,14,0}
				,new Object[] {"UsnNroSeq",GXType.Int16,3,0}
				} ;
				 Object[] prmT005U3;
				 prmT005U3 = new Object[] {
				new Object[] {"UsbCod",GXType.Char,14,0}
				,new Object[] {"UsnNroSeq",GXType.Int16,3,0}
				} ;
				 Object[] prmT005U4;
				 prmT005U4 = new Object[] {
				new Object[] {"UsbCod",GXType.Char,14,0}
				} ;
				 Object[] prmT005U5;
				 prmT005U5 = new Object[] {
				new Object[] {"UsbCod",GXType.Char,14,0} ,
				new Object[] {"UsnNroSeq",GXType.Int16,3,0}
				} ;
				 Object[] prmT005U6;
				 prmT005U6 = new Object[] {
				new Object[] {"UsbCod",GXType.Char,14,0} ,
				new Object[] {"UsnNroSeq",GXType.Int16,3,0}
				} ;
				 Object[] prmT005U7;
				 prmT005U7 = new Object[] {
				new Object[] {"UsbCod",GXType.Char,14,0} ,
				new Object[] {"UsnNroSeq",GXType.Int16,3,0}
				} ;
				 Object[] prmT005U8;
				 prmT005U8 = new Object[] {
				new Object[] {"UsbCod",GXType.Char,14,0} ,
				new Object[] {"UsnNroSeq",GXType.Int16,3,0}
				} ;
				 // Follows the INSERT's VALUES order, so UsnNroSeq comes first and UsbCod last,
				 // unlike the key-first order of the SELECTs.
				 Object[] prmT005U9;
				 prmT005U9 = new Object[] {
				new Object[] {"UsnNroSeq",GXType.Int16,3,0} ,
				new Object[] {"UsnDesAnot",GXType.VarChar,10240,0} ,
				new Object[] {"UsnValRecu",GXType.Char,50,0} ,
				new Object[] {"UsbCod",GXType.Char,14,0}
				} ;
				 // Follows the UPDATE text: the two SET columns come first, then the two WHERE key
				 // columns.
				 Object[] prmT005U10;
				 prmT005U10 = new Object[] {
				new Object[] {"UsnDesAnot",GXType.VarChar,10240,0} ,
				new Object[] {"UsnValRecu",GXType.Char,50,0} ,
				new Object[] {"UsbCod",GXType.Char,14,0} ,
				new Object[] {"UsnNroSeq",GXType.Int16,3,0}
				} ;
				 Object[] prmT005U11;
				 prmT005U11 = new Object[] {
				new Object[] {"UsbCod",GXType.Char,14,0} ,
				new Object[] {"UsnNroSeq",GXType.Int16,3,0}
				} ;
				 Object[] prmT005U12;
				 prmT005U12 = new Object[] {
				new Object[] {"UsbCod",GXType.Char,14,0} ,
				new Object[] {"UsnNroSeq",GXType.Int16,3,0}
				} ;
				 Object[] prmT005U13;
				 prmT005U13 = new Object[] {
				new Object[] {"UsbCod",GXType.Char,14,0}
				} ;
				 // T005U2 and T005U3 read the same row, but T005U2 also locks it and fails at once
				 // if another session holds the lock. T005U4 and T005U13 fetch UsbNom for a
				 // UsbCod. T005U5 joins both tables. T005U7 and T005U8 sort ascending and
				 // descending and keep one row through rownum. T005U12 is built with 100 where the
				 // other SELECTs pass 1, matching its FIRST_ROWS(100) hint.
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("T005U2", "SELECT UsnDesAnot, UsnNroSeq, UsnValRecu, UsbCod FROM EMT014 WHERE UsbCod = :UsbCod AND UsnNroSeq = :UsnNroSeq  FOR UPDATE OF UsnDesAnot, UsnValRecu NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT005U2,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T005U3", "SELECT UsnDesAnot, UsnNroSeq, UsnValRecu, UsbCod FROM EMT014 WHERE UsbCod = :UsbCod AND UsnNroSeq = :UsnNroSeq ", true, GxErrorMask.GX_NOMASK, false, this,prmT005U3,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T005U4", "SELECT UsbNom FROM Emt011 WHERE UsbCod = :UsbCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT005U4,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T005U5", "SELECT /*+ FIRST_ROWS(1) */ TM1.UsnDesAnot, TM1.UsnNroSeq, TM1.UsnValRecu, T2.UsbNom, TM1.UsbCod FROM (EMT014 TM1 INNER JOIN Emt011 T2 ON T2.UsbCod = TM1.UsbCod) WHERE TM1.UsbCod = :UsbCod and TM1.UsnNroSeq = :UsnNroSeq ORDER BY TM1.UsbCod, TM1.UsnNroSeq ", true, GxErrorMask.GX_NOMASK, false, this,prmT005U5,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T005U6", "SELECT /*+ FIRST_ROWS(1) */ UsbCod, UsnNroSeq FROM EMT014 WHERE UsbCod = :UsbCod AND UsnNroSeq = :UsnNroSeq ", true, GxErrorMask.GX_NOMASK, false, this,prmT005U6,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T005U7", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsbCod, UsnNroSeq FROM EMT014 WHERE UsbCod = :UsbCod and UsnNroSeq = :UsnNroSeq ORDER BY UsbCod, UsnNroSeq) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT005U7,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T005U8", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsbCod, UsnNroSeq FROM EMT014 WHERE UsbCod = :UsbCod and UsnNroSeq = :UsnNroSeq ORDER BY UsbCod DESC, UsnNroSeq DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT005U8,1, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T005U9", "INSERT INTO EMT014(UsnNroSeq, UsnDesAnot, UsnValRecu, UsbCod) VALUES(:UsnNroSeq, :UsnDesAnot, :UsnValRecu, :UsbCod)", GxErrorMask.GX_NOMASK,prmT005U9)
					,new GeneXus.Data.NTier.ADO.CursorDef("T005U10", "UPDATE EMT014 SET UsnDesAnot=:UsnDesAnot, UsnValRecu=:UsnValRecu  WHERE UsbCod = :UsbCod AND UsnNroSeq = :UsnNroSeq", GxErrorMask.GX_NOMASK,prmT005U10)
					,new GeneXus.Data.NTier.ADO.CursorDef("T005U11", "DELETE FROM EMT014  WHERE UsbCod = :UsbCod AND UsnNroSeq = :UsnNroSeq", GxErrorMask.GX_NOMASK,prmT005U11)
					,new GeneXus.Data.NTier.ADO.CursorDef("T005U12", "SELECT /*+ FIRST_ROWS(100) */ UsbCod, UsnNroSeq FROM EMT014 WHERE UsbCod = :UsbCod and UsnNroSeq = :UsnNroSeq ORDER BY UsbCod, UsnNroSeq ", true, GxErrorMask.GX_NOMASK, false, this,prmT005U12,100, GxCacheFrequency.OFF ,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("T005U13", "SELECT UsbNom FROM Emt011 WHERE UsbCod = :UsbCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT005U13,1, GxCacheFrequency.OFF ,true,true )
				};
			}
		}

		/// <summary>
		/// Each buf entry is a one-element typed array, and the fetched value is written into slot
		/// [0] so the caller sees it through its own reference.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// UsnDesAnot is read as a long varchar to match its VarChar 10240 definition.
					// UsnValRecu may be NULL, so its null flag from wasNull(3) goes into buf[3]
					// next to the value.
					case 0 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 50);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 14);
					return;
					case 1 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 50);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 14);
					return;
					// UsbNom is read with length 80; this is the only column of the lookup.
					case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 80);
					return;
					// The joined UsbNom takes buf[4], which moves UsbCod to buf[5], unlike cases 0
					// and 1.
					case 3 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 50);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((string[]) buf[4])[0] = rslt.getString(4, 80);
					((string[]) buf[5])[0] = rslt.getString(5, 14);
					return;
					// Cursors 4, 5, 6 and 10 select only the two key columns, so all four fill
					// buf[0] and buf[1] the same way.
					case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
					case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
					case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
					// This is the statement built with 100, and each fetched row is copied through
					// this case.
					case 10 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((short[]) buf[1])[0] = rslt.getShort(2);
					return;
					case 11 :
					((string[]) buf[0])[0] = rslt.getString(1, 80);
					return;
			}
		}

		/// <summary>
		/// Parameters are bound by 1-based position, and each cast requires parms to hold the
		/// matching CLR type at that index.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			bool isNull;
			switch ( cursor )
			{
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
					case 6 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
					// For the INSERT, parms has five entries for four placeholders, because
					// parms[2] is a null flag for UsnValRecu. For example, parms {5, "note", true,
					// "x", "ABC"} binds 5, "note", SQL NULL and "ABC", and parms[3] is ignored.
					case 7 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterLVChar(2, (string)parms[1]);
					isNull = (bool) parms[2];
					if ( isNull )
					{
						stmt.setNull( 3 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(3, (string)parms[3]);
					}
					stmt.SetParameterChar(4, (string)parms[4]);
					return;
					// For the UPDATE, the null flag sits at parms[1], and parms[2] is used only
					// when that flag is false. UsbCod and UsnNroSeq are bound last to match the
					// WHERE clause.
					case 8 :
					stmt.SetParameterLVChar(1, (string)parms[0]);
					isNull = (bool) parms[1];
					if ( isNull )
					{
						stmt.setNull( 2 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(2, (string)parms[2]);
					}
					stmt.SetParameterChar(3, (string)parms[3]);
					stmt.SetParameter(4, (short)parms[4]);
					return;
					// The DELETE binds only the two key values.
					case 9 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
					case 10 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
					// This lookup binds only UsbCod, the same as cursor 2.
					case 11 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}

	}

}
