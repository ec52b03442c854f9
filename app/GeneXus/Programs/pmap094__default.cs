/*
 * Defines two parameterized INSERT statements, one into MAT008 and one into MAT009, and binds
 * caller values to them. getCursors builds the shared definitions first, then wraps each one in an
 * update cursor. A cursor's position, 0 or 1, is the cursor number later passed to setParameters,
 * which copies the caller's array onto the placeholders in ParDef order. getResults does nothing
 * because neither statement returns rows.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Storage;
namespace GeneXus.Programs {
	public class pmap094__default : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Shared by all instances; cursorDefinitions builds it on first use and later calls reuse
		/// it.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// Array order fixes the cursor numbers: index 0 runs P00M62 and index 1 runs P00M63.
			return new Cursor[] {new UpdateCursor(def[0])
			,new UpdateCursor(def[1])
			};
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00M62;
				prmP00M62 = new Object[] {
				new ParDef("FmgTipMate",GXType.Char,3,0) ,
				new ParDef("FmgNroGrup",GXType.Int16,3,0) ,
				new ParDef("FmgTipCont",GXType.Char,1,0) ,
				new ParDef("FmgValCons",GXType.Char,25,0) ,
				new ParDef("FmgValPref",GXType.Char,3,0) ,
				new ParDef("FmgValSufi",GXType.Char,3,0) ,
				new ParDef("FmgValPont",GXType.Char,3,0)
				};
				Object[] prmP00M63;
				prmP00M63 = new Object[] {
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
				new ParDef("FmiTipTrat",GXType.Char,1,0)
				};
				// FmgInd1, FmiInd1, FmiInd2 and FmiCampo1L are written as a single-space literal,
				// so they have no parameter and no ParDef entry.
				def= new CursorDef[] {
					new CursorDef("P00M62", "INSERT INTO MAT008(FmgTipMate, FmgNroGrup, FmgTipCont, FmgValCons, FmgValPref, FmgValSufi, FmgValPont, FmgInd1) VALUES(:FmgTipMate, :FmgNroGrup, :FmgTipCont, :FmgValCons, :FmgValPref, :FmgValSufi, :FmgValPont, ' ')", GxErrorMask.GX_NOMASK,prmP00M62)
					,new CursorDef("P00M63", "INSERT INTO MAT009(FmgTipMate, FmgNroGrup, FmiNroSequ, FmiNroEtiq, FmiCodSubC, FmiIndNegr, FmiValAnte, FmiValPref, FmiValSufi, FmiValPost, FmiTipTrat, FmiInd1, FmiInd2, FmiCampo1L) VALUES(:FmgTipMate, :FmgNroGrup, :FmiNroSequ, :FmiNroEtiq, :FmiCodSubC, :FmiIndNegr, :FmiValAnte, :FmiValPref, :FmiValSufi, :FmiValPost, :FmiTipTrat, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,prmP00M63)
				};
			}
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
		}

		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// Statement positions start at 1 and parms starts at 0, so position n takes
			// parms[n-1]. An unknown cursor number binds nothing.
			switch ( cursor )
			{
				case 0 :
				{
					stmt.SetParameterChar(1, (String)parms[0]);
					// The cast to short matches the Int16 ParDef. A boxed value of any other
					// numeric type fails the unboxing cast with InvalidCastException.
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					stmt.SetParameterChar(4, (String)parms[3]);
					stmt.SetParameterChar(5, (String)parms[4]);
					stmt.SetParameterChar(6, (String)parms[5]);
					stmt.SetParameterChar(7, (String)parms[6]);
					return;
				}
				case 1 :
				{
					stmt.SetParameterChar(1, (String)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					// Group and sequence numbers are both Int16, so parms[1] and parms[2] must be
					// boxed shorts.
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameterChar(4, (String)parms[3]);
					stmt.SetParameterChar(5, (String)parms[4]);
					stmt.SetParameterChar(6, (String)parms[5]);
					stmt.SetParameterChar(7, (String)parms[6]);
					stmt.SetParameterChar(8, (String)parms[7]);
					stmt.SetParameterChar(9, (String)parms[8]);
					stmt.SetParameterChar(10, (String)parms[9]);
					stmt.SetParameterChar(11, (String)parms[10]);
					return;
				}
			}
		}

	}

}
