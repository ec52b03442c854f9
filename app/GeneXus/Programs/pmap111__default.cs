/*
 * Defines two parameterized INSERT statements, one adding a row to MAT008 and one to MAT009, and
 * binds caller values into them. getCursors builds the definitions once into a static array shared
 * by all instances and wraps each in an UpdateCursor, so cursor 0 is the MAT008 insert and cursor
 * 1 the MAT009 insert. setParameters takes the same index and copies the parms array into that
 * statement's placeholders in order.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs {
	public class pmap111__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed, since def stays null until the first call.
			cursorDefinitions();
			return new Cursor[] {
				 new UpdateCursor(def[0])
				,new UpdateCursor(def[1])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// The definitions are built only once, and later calls from any instance reuse them.
			if ( def == null )
			{
				// FmgInd1, FmiInd1, FmiInd2 and FmiCampo1L get a literal blank in the SQL itself,
				// so they have no ParDef and no bound value.
				def = new CursorDef[] {
					new CursorDef("P01R72", "INSERT INTO MAT008(FmgTipMate, FmgNroGrup, FmgTipCont, FmgValCons, FmgValPref, FmgValSufi, FmgValPont, FmgInd1) VALUES(:FmgTipMate, :FmgNroGrup, :FmgTipCont, :FmgValCons, :FmgValPref, :FmgValSufi, :FmgValPont, ' ')", GxErrorMask.GX_NOMASK,new Object[] {
					new ParDef("FmgTipMate",GXType.Char,3,0) ,
					new ParDef("FmgNroGrup",GXType.Int16,3,0) ,
					new ParDef("FmgTipCont",GXType.Char,1,0) ,
					new ParDef("FmgValCons",GXType.Char,25,0) ,
					new ParDef("FmgValPref",GXType.Char,3,0) ,
					new ParDef("FmgValSufi",GXType.Char,3,0) ,
					new ParDef("FmgValPont",GXType.Char,3,0)} ),
					new CursorDef("P01R73", "INSERT INTO MAT009(FmgTipMate, FmgNroGrup, FmiNroSequ, FmiNroEtiq, FmiCodSubC, FmiIndNegr, FmiValAnte, FmiValPref, FmiValSufi, FmiValPost, FmiTipTrat, FmiInd1, FmiInd2, FmiCampo1L) VALUES(:FmgTipMate, :FmgNroGrup, :FmiNroSequ, :FmiNroEtiq, :FmiCodSubC, :FmiIndNegr, :FmiValAnte, :FmiValPref, :FmiValSufi, :FmiValPost, :FmiTipTrat, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,new Object[] {
					new ParDef("FmgTipMate",GXType.Char,3,0) ,
					new ParDef("FmgNroGrup",GXType.Int16,3,0) ,
					new ParDef("FmiNroSequ",GXType.Int16,3,0) ,
					new ParDef("FmiNroEtiq",GXType.Char,3,0) ,
					new ParDef("FmiCodSubC",GXType.Char,1,0) ,
					new ParDef("FmiIndNegr",GXType.Char,1,0) ,
					new ParDef("FmiValAnte",GXType.Char,3,0) ,
					new ParDef("FmiValPref",GXType.Char,3,0) ,
					new ParDef("FmiValSufi",GXType.Char,3,0) ,
					new ParDef("FmiValPost",GXType.Char,3,0) ,
					new ParDef("FmiTipTrat",GXType.Char,1,0)} )
				};
			}
		}

		/// <summary>
		/// Empty because both cursors are inserts with no result columns to read.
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
			// Placeholders are numbered from 1 while parms is indexed from 0, so slot n takes
			// parms[n-1]; for example, slot 2 takes parms[1].
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (String)parms[0]);
					// parms[1] must hold a boxed short, because unboxing any other numeric type
					// throws InvalidCastException.
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					stmt.SetParameterChar(4, (String)parms[3]);
					stmt.SetParameterChar(5, (String)parms[4]);
					stmt.SetParameterChar(6, (String)parms[5]);
					stmt.SetParameterChar(7, (String)parms[6]);
					break;
				case 1 :
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameterChar(4, (String)parms[3]);
					stmt.SetParameterChar(5, (String)parms[4]);
					stmt.SetParameterChar(6, (String)parms[5]);
					stmt.SetParameterChar(7, (String)parms[6]);
					stmt.SetParameterChar(8, (String)parms[7]);
					stmt.SetParameterChar(9, (String)parms[8]);
					stmt.SetParameterChar(10, (String)parms[9]);
					stmt.SetParameterChar(11, (String)parms[10]);
					break;
			}
		}

	}

}
