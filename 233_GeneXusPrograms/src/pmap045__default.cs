/*
 * Holds five SQL statements over tables MAT001 and MAT007, plus the code that binds their
 * parameters and reads their result columns. getCursors builds the definitions once into a static
 * array. It then wraps them by index: 0 and 4 become read cursors, and 1 to 3 become update
 * cursors. setParameters and getResults switch on the same index, so a statement's position must
 * match across the def array, the cursor array and both switches.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pmap045__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static and built lazily, so every instance shares one set of definitions after the first
		/// getCursors call.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public override GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[5] ;
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			cursors[1] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[2]);
			cursors[3] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[3]);
			cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]);
			return cursors ;
		}

		private void cursorDefinitions( )
		{
			// The definitions are built only while def is null; later calls reuse the array that
			// already exists.
			if ( def == null )
			{
				Object[] prmP00VH2;
				// Each entry gives a parameter's name, its type and two size figures, in the order
				// its placeholder appears in the SQL.
				prmP00VH2 = new Object[] {
				new Object[] {"DicTipMate",GeneXus.Data.GXType.Char,3,0} ,
				new Object[] {"AV27NroEtiqAux",GeneXus.Data.GXType.Char,3,0}
				};
				Object[] prmP00VH3;
				prmP00VH3 = new Object[] {
				new Object[] {"DicTipMate",GeneXus.Data.GXType.Char,3,0} ,
				new Object[] {"DicNroSequ",GeneXus.Data.GXType.Number,4,0}
				};
				Object[] prmP00VH4;
				prmP00VH4 = new Object[] {
				new Object[] {"DicTipMate",GeneXus.Data.GXType.Char,3,0} ,
				new Object[] {"DicNroSequ",GeneXus.Data.GXType.Number,4,0} ,
				new Object[] {"DoiNroIndi",GeneXus.Data.GXType.Number,1,0} ,
				new Object[] {"DoiValOpca",GeneXus.Data.GXType.Char,1,0} ,
				new Object[] {"DoiDesSign",GeneXus.Data.GXType.Char,60,0}
				};
				Object[] prmP00VH5;
				prmP00VH5 = new Object[] {
				new Object[] {"DicTipMate",GeneXus.Data.GXType.Char,3,0} ,
				new Object[] {"DicNroSequ",GeneXus.Data.GXType.Number,4,0} ,
				new Object[] {"DoiNroIndi",GeneXus.Data.GXType.Number,1,0} ,
				new Object[] {"DoiValOpca",GeneXus.Data.GXType.Char,1,0} ,
				new Object[] {"DoiDesSign",GeneXus.Data.GXType.Char,60,0}
				};
				Object[] prmP00VH6;
				prmP00VH6 = new Object[] {
				new Object[] {"DicTipMate",GeneXus.Data.GXType.Char,3,0} ,
				new Object[] {"AV30DicNroSequencia",GeneXus.Data.GXType.Number,4,0} ,
				new Object[] {"AV31DoiNroIndicador",GeneXus.Data.GXType.Number,1,0} ,
				new Object[] {"AV32DoiValOpcao",GeneXus.Data.GXType.Char,1,0}
				};
				// P00VH2 puts the ordered query inside an outer rownum <= 1 filter, so it returns
				// at most the first row by DicTipMate and DicNroEtiq. P00VH3 deletes every MAT007
				// row for one tip and sequence. P00VH4 and P00VH5 are the same insert and always
				// set DoiIndPadr to a single space. P00VH6 matches one MAT007 row on all four key
				// columns.
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
					new GeneXus.Data.NTier.ADO.CursorDef("P00VH2", "SELECT * FROM (SELECT DicTipMate, DicNroSequ, DicNroEtiq, DicNomCamp FROM MAT001 WHERE DicTipMate = :DicTipMate and DicNroEtiq = :AV27NroEtiqAux ORDER BY DicTipMate, DicNroEtiq) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VH2,1,GxCacheFrequency.OFF,true,true )
					,new GeneXus.Data.NTier.ADO.CursorDef("P00VH3", "DELETE FROM MAT007  WHERE DicTipMate = :DicTipMate and DicNroSequ = :DicNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00VH3)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00VH4", "INSERT INTO MAT007(DicTipMate, DicNroSequ, DoiNroIndi, DoiValOpca, DoiDesSign, DoiIndPadr) VALUES(:DicTipMate, :DicNroSequ, :DoiNroIndi, :DoiValOpca, :DoiDesSign, ' ')", GxErrorMask.GX_NOMASK,prmP00VH4)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00VH5", "INSERT INTO MAT007(DicTipMate, DicNroSequ, DoiNroIndi, DoiValOpca, DoiDesSign, DoiIndPadr) VALUES(:DicTipMate, :DicNroSequ, :DoiNroIndi, :DoiValOpca, :DoiDesSign, ' ')", GxErrorMask.GX_NOMASK,prmP00VH5)
					,new GeneXus.Data.NTier.ADO.CursorDef("P00VH6", "SELECT DicTipMate, DoiValOpca, DoiNroIndi, DicNroSequ, DoiDesSign FROM MAT007 WHERE DicTipMate = :DicTipMate and DicNroSequ = :AV30DicNroSequencia and DoiNroIndi = :AV31DoiNroIndicador and DoiValOpca = :AV32DoiValOpcao ORDER BY DicTipMate, DicNroSequ, DoiNroIndi, DoiValOpca ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VH6,1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		/// <summary>
		/// Each buffer is a one-element typed array that the caller reads after the fetch. Cursors
		/// 1 to 3 return no rows and so have no case here.
		/// </summary>
		public override void getResults( int cursor ,
                                         IFieldGetter rslt ,
                                         Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((string[]) buf[2])[0] = rslt.getString(3, 3);
					((string[]) buf[3])[0] = rslt.getString(4, 70);
					return;
				// Buffers follow the SELECT column order (DicTipMate, DoiValOpca, DoiNroIndi,
				// DicNroSequ, DoiDesSign), not the key order used in the WHERE clause.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((string[]) buf[4])[0] = rslt.getString(5, 60);
					return;
			}
		}

		/// <summary>
		/// Parameter positions start at 1 and follow the placeholder order in each statement. The
		/// unboxing casts require parms to hold exactly a string or a short at each slot; any other
		/// type throws InvalidCastException.
		/// </summary>
		public override void setParameters( int cursor ,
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
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					return;
				case 2 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					return;
				// This case is the same as case 2 because P00VH5 is the same insert as P00VH4.
				case 3 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					return;
				// DoiDesSign is not bound here because cursor 4 reads it back as a result instead
				// of filtering on it.
				case 4 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					return;
			}
		}
	}

}
