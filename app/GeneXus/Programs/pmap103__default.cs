/*
 * Inserts rows into two tables: a group row into MAT008, and a row into MAT009 that repeats
 * FmgTipMate and FmgNroGrup and adds FmiNroSequ. getCursors builds the shared statement
 * definitions on first use and wraps each in an UpdateCursor. setParameters then binds the
 * caller's parms array to the statement chosen by cursor index.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pmap103__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares it; it stays null until cursorDefinitions first runs.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Array order sets the cursor index: 0 is P00MA2 (MAT008) and 1 is P00MA3 (MAT009),
			// matching the case numbers in setParameters.
			return new Cursor[] {
					new UpdateCursor(def[0]),new UpdateCursor(def[1])};
		}
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00MA2;
				// Each entry gives a parameter name, its type and size figures; the order must
				// match the SQL placeholders and the positions bound in setParameters.
				prmP00MA2 = new Object[] {
				new Object[] {"FmgTipMate",GXType.Char,3,0} ,
				new Object[] {"FmgNroGrup",GXType.Int16,3,0} ,
				new Object[] {"FmgTipCont",GXType.Char,1,0} ,
				new Object[] {"FmgValCons",GXType.Char,25,0} ,
				new Object[] {"FmgValPref",GXType.Char,3,0} ,
				new Object[] {"FmgValSufi",GXType.Char,3,0} ,
				new Object[] {"FmgValPont",GXType.Char,3,0}
				};
				Object[] prmP00MA3;
				prmP00MA3 = new Object[] {
				new Object[] {"FmgTipMate",GXType.Char,3,0} ,
				new Object[] {"FmgNroGrup",GXType.Int16,3,0} ,
				new Object[] {"FmiNroSequ",GXType.Int16,3,0} ,
				new Object[] {"FmiNroEtiq",GXType.Char,3,0} ,
				new Object[] {"FmiCodSubC",GXType.Char,1,0} ,
				new Object[] {"FmiIndNegr",GXType.Char,1,0} ,
				new Object[] {"FmiValAnte",GXType.Char,3,0} ,
				new Object[] {"FmiValPref",GXType.Char,3,0} ,
				new Object[] {"FmiValSufi",GXType.Char,3,0} ,
				new Object[] {"FmiValPost",GXType.Char,3,0} ,
				new Object[] {"FmiTipTrat",GXType.Char,1,0}
				};
				// The trailing indicator columns are filled with a literal single space, so
				// callers never supply them.
				def= new CursorDef[] {
					new CursorDef("P00MA2", "INSERT INTO MAT008(FmgTipMate, FmgNroGrup, FmgTipCont, FmgValCons, FmgValPref, FmgValSufi, FmgValPont, FmgInd1) VALUES(:FmgTipMate, :FmgNroGrup, :FmgTipCont, :FmgValCons, :FmgValPref, :FmgValSufi, :FmgValPont, ' ')", GxErrorMask.GX_NOMASK,prmP00MA2)
					,new CursorDef("P00MA3", "INSERT INTO MAT009(FmgTipMate, FmgNroGrup, FmiNroSequ, FmiNroEtiq, FmiCodSubC, FmiIndNegr, FmiValAnte, FmiValPref, FmiValSufi, FmiValPost, FmiTipTrat, FmiInd1, FmiInd2, FmiCampo1L) VALUES(:FmgTipMate, :FmgNroGrup, :FmiNroSequ, :FmiNroEtiq, :FmiCodSubC, :FmiIndNegr, :FmiValAnte, :FmiValPref, :FmiValSufi, :FmiValPost, :FmiTipTrat, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,prmP00MA3)
				};
			}
		}
		/// <summary>
		/// Left empty because both cursors are inserts that return no rows.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
		}
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			// Positions start at 1 while parms starts at 0, so parms[i] goes to position i+1; any
			// cursor other than 0 or 1 binds nothing.
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					// parms[1] must hold a boxed short, because an unboxing cast from a boxed int
					// throws.
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					break;
				case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					// Cursor 1 has two Int16 values, FmgNroGrup and FmiNroSequ, at positions 2 and
					// 3; every other value is bound as a string.
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					stmt.SetParameterChar(8, (string)parms[7]);
					stmt.SetParameterChar(9, (string)parms[8]);
					stmt.SetParameterChar(10, (string)parms[9]);
					stmt.SetParameterChar(11, (string)parms[10]);
					break;
			}
		}
	}

}
