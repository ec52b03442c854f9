/*
 * Holds two Oracle INSERT statements, one into MAT008 with seven columns and one into MAT009 with
 * eleven, and binds caller values to them. getCursors builds the statement definitions once into a
 * static array and wraps each in an update cursor. The cursor index, 0 or 1, then selects which
 * parameter layout setParameters applies. Values are bound by position in the order of each VALUES
 * list, and nothing is read back.
 */
using System;
using GeneXus;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using GeneXus.Procedure;
using Oracle.DataAccess.Client;
using System.Xml.Serialization;

namespace GeneXus.Programs {
	public class pmap017__default : GeneXus.Data.NTier.DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so it is shared by every instance and built only once, on the first getCursors
		/// call.
		/// </summary>
		private static CursorDef[] def;
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed, since def stays null until this call fills it.
			cursorDefinitions();
			Cursor[] cmdBufferCursors = new Cursor[]{
				new UpdateCursor(def[0]) ,
				new UpdateCursor(def[1])
			};
			return cmdBufferCursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				// Each inner entry gives a placeholder's name, Oracle type and size, listed in the
				// same order as that statement's placeholders.
				Object[] cmdBufferDatasourceTypes = new Object[]{
						new Object[] {new Object[] {"FmgTipMate",OracleDbType.Char,3,0} ,new Object[] {"FmgNroGrup",OracleDbType.Int16,3,0} ,new Object[] {"FmgTipCont",OracleDbType.Char,1,0} ,new Object[] {"FmgValCons",OracleDbType.Char,25,0} ,new Object[] {"FmgValPref",OracleDbType.Char,3,0} ,new Object[] {"FmgValSufi",OracleDbType.Char,3,0} ,new Object[] {"FmgValPont",OracleDbType.Char,3,0}}
						, new Object[] {new Object[] {"FmgTipMate",OracleDbType.Char,3,0} ,new Object[] {"FmgNroGrup",OracleDbType.Int16,3,0} ,new Object[] {"FmiNroSequ",OracleDbType.Int16,3,0} ,new Object[] {"FmiNroEtiq",OracleDbType.Char,3,0} ,new Object[] {"FmiCodSubC",OracleDbType.Char,1,0} ,new Object[] {"FmiIndNegr",OracleDbType.Char,1,0} ,new Object[] {"FmiValAnte",OracleDbType.Char,3,0} ,new Object[] {"FmiValPref",OracleDbType.Char,3,0} ,new Object[] {"FmiValSufi",OracleDbType.Char,3,0} ,new Object[] {"FmiValPost",OracleDbType.Char,3,0} ,new Object[] {"FmiTipTrat",OracleDbType.Char,1,0}}
					  };
				// The position in def is the cursor number: 0 inserts into MAT008 and 1 inserts
				// into MAT009.
				def= new CursorDef[] {
					  new CursorDef("P005O2", "INSERT INTO MAT008 (FmgTipMate, FmgNroGrup, FmgTipCont, FmgValCons, FmgValPref, FmgValSufi, FmgValPont) VALUES (:FmgTipMate, :FmgNroGrup, :FmgTipCont, :FmgValCons, :FmgValPref, :FmgValSufi, :FmgValPont)", GxErrorMask.GX_NOMASK, (Object[])cmdBufferDatasourceTypes[0])
					, new CursorDef("P005O3", "INSERT INTO MAT009 (FmgTipMate, FmgNroGrup, FmiNroSequ, FmiNroEtiq, FmiCodSubC, FmiIndNegr, FmiValAnte, FmiValPref, FmiValSufi, FmiValPost, FmiTipTrat) VALUES (:FmgTipMate, :FmgNroGrup, :FmiNroSequ, :FmiNroEtiq, :FmiCodSubC, :FmiIndNegr, :FmiValAnte, :FmiValPref, :FmiValSufi, :FmiValPost, :FmiTipTrat)", GxErrorMask.GX_NOMASK, (Object[])cmdBufferDatasourceTypes[1])
				  };
			}
		}

		/// <summary>
		/// Left empty because both cursors only insert rows, so there is no result set to read.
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
			// A cursor number other than 0 or 1 matches no case and binds nothing.
			switch ( cursor )
			{
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					// parms[1] must hold a boxed short; a boxed int would make this unboxing cast
					// throw InvalidCastException.
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					return;
				case 1 :
					// Positions 1 to 11 follow the MAT009 column list, which starts with the same
					// FmgTipMate and FmgNroGrup pair as MAT008.
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					stmt.SetParameterChar(8, (string)parms[7]);
					stmt.SetParameterChar(9, (string)parms[8]);
					stmt.SetParameterChar(10, (string)parms[9]);
					stmt.SetParameterChar(11, (string)parms[10]);
					return;
			}
		}

	}
}
