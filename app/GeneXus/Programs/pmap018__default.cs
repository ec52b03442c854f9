/*
 * Defines the five SQL statements that a data-access program runs against tables MAT001 and
 * MAT007, and moves values between those statements and the caller's buffers. getCursors builds
 * cursor objects from a shared definition array that is created on first use. The cursor number
 * used there is the same number that setParameters and getResults switch on. The caller binds
 * parameters by cursor number, runs the statement, and for queries reads each row back into
 * single-element typed arrays in buf. Cursors 0 and 4 are queries, and cursors 1 to 3 change
 * MAT007 rows.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public class pmap018__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances and filled by cursorDefinitions; a statement's position in this
		/// array is its cursor number everywhere else.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// Must run before def is indexed, because def is null until the first call.
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[5];
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[2]);
			cursors[3] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[3]);
			cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			// The array is built only on the first call, and later calls reuse it.
			if ( def == null )
			{
				 // Cursor 0 returns at most one MAT001 row for a material type and label (rownum
				 // <= 1). Cursor 1 deletes MAT007 rows for a type and sequence. Cursors 2 and 3
				 // insert a MAT007 row with DoiIndPadr fixed to a single space. Cursor 4 joins
				 // MAT007 to MAT001 to find a row with a given sequence, indicator, option value
				 // and label.
				 def = new GeneXus.Data.NTier.ADO.CursorDef[5] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00KK2", "SELECT * FROM (SELECT DicTipMate, DicNroSequ, DicNroEtiq, DicNomCamp FROM MAT001 WHERE DicTipMate = :DicTipMate and DicNroEtiq = :AV27NroEtiqAux ORDER BY DicTipMate, DicNroEtiq) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new object[]{"DicTipMate",GeneXus.Data.GXType.Char,3,0} ,new object[]{"AV27NroEtiqAux",GeneXus.Data.GXType.Char,3,0} }, (short)1, GeneXus.Data.GxCacheFrequency.OFF ,true,true  )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00KK3", "DELETE FROM MAT007  WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new object[]{"DicTipMate",GeneXus.Data.GXType.Char,3,0} ,new object[]{"DicNroSequ",GeneXus.Data.GXType.Number,4,0} })
					,new GeneXus.Data.NTier.ADO.CursorDef("P00KK4", "INSERT INTO MAT007(DicTipMate, DicNroSequ, DoiNroIndi, DoiValOpca, DoiDesSign, DoiIndPadr) VALUES(:DicTipMate, :DicNroSequ, :DoiNroIndi, :DoiValOpca, :DoiDesSign, ' ')", GxErrorMask.GX_NOMASK,new Object[] {new object[]{"DicTipMate",GeneXus.Data.GXType.Char,3,0} ,new object[]{"DicNroSequ",GeneXus.Data.GXType.Number,4,0} ,new object[]{"DoiNroIndi",GeneXus.Data.GXType.Number,1,0} ,new object[]{"DoiValOpca",GeneXus.Data.GXType.Char,1,0} ,new object[]{"DoiDesSign",GeneXus.Data.GXType.Char,60,0} })
					,new GeneXus.Data.NTier.ADO.CursorDef("P00KK5", "INSERT INTO MAT007(DicTipMate, DicNroSequ, DoiNroIndi, DoiValOpca, DoiDesSign, DoiIndPadr) VALUES(:DicTipMate, :DicNroSequ, :DoiNroIndi, :DoiValOpca, :DoiDesSign, ' ')", GxErrorMask.GX_NOMASK,new Object[] {new object[]{"DicTipMate",GeneXus.Data.GXType.Char,3,0} ,new object[]{"DicNroSequ",GeneXus.Data.GXType.Number,4,0} ,new object[]{"DoiNroIndi",GeneXus.Data.GXType.Number,1,0} ,new object[]{"DoiValOpca",GeneXus.Data.GXType.Char,1,0} ,new object[]{"DoiDesSign",GeneXus.Data.GXType.Char,60,0} })
					,new GeneXus.Data.NTier.ADO.CursorDef("P00KK6", "SELECT T1.DicTipMate, T1.DoiValOpca, T1.DoiNroIndi, T1.DicNroSequ, T2.DicNroEtiq, T1.DoiDesSign FROM (MAT007 T1 INNER JOIN MAT001 T2 ON T2.DicTipMate = T1.DicTipMate AND T2.DicNroSequ = T1.DicNroSequ) WHERE (T1.DicTipMate = :DicTipMate and T1.DicNroSequ = :AV32DicNroSequencia and T1.DoiNroIndi = :AV30DoiNroIndicador and T1.DoiValOpca = :AV31DoiValOpcao) AND (T2.DicNroEtiq = :AV27NroEtiqAux) ORDER BY T1.DicTipMate, T1.DicNroSequ, T1.DoiNroIndi, T1.DoiValOpca ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new object[]{"DicTipMate",GeneXus.Data.GXType.Char,3,0} ,new object[]{"AV32DicNroSequencia",GeneXus.Data.GXType.Number,4,0} ,new object[]{"AV30DoiNroIndicador",GeneXus.Data.GXType.Number,1,0} ,new object[]{"AV31DoiValOpcao",GeneXus.Data.GXType.Char,1,0} ,new object[]{"AV27NroEtiqAux",GeneXus.Data.GXType.Char,3,0} }, (short)1, GeneXus.Data.GxCacheFrequency.OFF ,false,true  )
				};
			}
		}

		public void getResults( int cursor ,
													IFieldGetter rslt ,
													Object[] buf )
		{
			// Copies the current row's columns by position; each buf entry is an array, and its
			// element 0 receives the value. Cursors 1 to 3 return no rows, so they have no case.
			switch ( cursor )
			{
					// The column lengths follow the table columns: DicNomCamp is read with length
					// 70.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 3);
						((string[]) buf[3])[0] = rslt.getString(4, 70);
						break;
					// Order matches cursor 4's SELECT list: type, option value, indicator,
					// sequence, label, then the 60-character description.
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((string[]) buf[4])[0] = rslt.getString(5, 3);
						((string[]) buf[5])[0] = rslt.getString(6, 60);
						break;
			}
		}

		public void setParameters( int cursor ,
													IFieldSetter stmt ,
													Object[] parms )
		{
			// Binds parms in the order of the SQL placeholders, so parms[i] becomes parameter i+1.
			// Numeric values must arrive boxed as short, or the cast throws InvalidCastException.
			switch ( cursor )
			{
					case 0 :
						stmt.SetParameterChar(1, (String)parms[0]);
						stmt.SetParameterChar(2, (String)parms[1]);
						return;
					// Binds the type, then the sequence, for the DELETE.
					case 1 :
						stmt.SetParameterChar(1, (String)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						return;
					// Binds the type, sequence, indicator, option value and description.
					// DoiIndPadr is a literal in the SQL, so only five values are bound.
					case 2 :
						stmt.SetParameterChar(1, (String)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameterChar(4, (String)parms[3]);
						stmt.SetParameterChar(5, (String)parms[4]);
						return;
					case 3 :
						stmt.SetParameterChar(1, (String)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameterChar(4, (String)parms[3]);
						stmt.SetParameterChar(5, (String)parms[4]);
						return;
					// Order matches cursor 4's WHERE clause: type, sequence, indicator and option
					// value, then the label from the joined MAT001.
					case 4 :
						stmt.SetParameterChar(1, (String)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameterChar(4, (String)parms[3]);
						stmt.SetParameterChar(5, (String)parms[4]);
						return;
			}
		}

	}

}
