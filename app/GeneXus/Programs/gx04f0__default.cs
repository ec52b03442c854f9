/*
 * Defines two Oracle queries over table T0099 that share six filter parameters, and maps their
 * parameters and result columns. The first returns matching rows ordered by RdoNroSequ, and the
 * second counts the same rows. getCursors builds the cursor objects from the shared definitions.
 * setParameters binds the inputs for each cursor index, and getResults copies each fetched row
 * into caller-supplied buffers.
 */
using System;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs {
	public class gx04f0__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so every instance shares the same definitions; cursorDefinitions fills it on
		/// first use.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;

		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// This must run before def is indexed; otherwise def[0] would throw on a null array.
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[2];
			// Index 0 is the row query and index 1 is the count; setParameters and getResults
			// switch on these same indexes.
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
			 ;
			cursors[1] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[1])
			 ;
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] defparms;
				// Parameter order here follows the order of the placeholders in the SQL and of the
				// positional binding in setParameters.
				defparms = new Object[] {new Object[] {"AV6cRdoNroSequencia",OracleDbType.Int32,6,0} , new Object[] {"lV7cRdoTipMovimento",OracleDbType.Char,1,0} , new Object[] {"lV8cUsbCod",OracleDbType.Char,14,0} , new Object[] {"AV9cRdoDatMovimento",OracleDbType.Date,8,0} , new Object[] {"lV10cRdoCampo1Livre",OracleDbType.Char,20,0} , new Object[] {"lV11cRdoInd1",OracleDbType.Char,1,0} };
				Object[] defparmsCnt;
				defparmsCnt = new Object[] {new Object[] {"AV6cRdoNroSequencia",OracleDbType.Int32,6,0} , new Object[] {"lV7cRdoTipMovimento",OracleDbType.Char,1,0} , new Object[] {"lV8cUsbCod",OracleDbType.Char,14,0} , new Object[] {"AV9cRdoDatMovimento",OracleDbType.Date,8,0} , new Object[] {"lV10cRdoCampo1Livre",OracleDbType.Char,20,0} , new Object[] {"lV11cRdoInd1",OracleDbType.Char,1,0} };
				// FIRST_ROWS(11) tells Oracle to optimise for returning the first 11 rows quickly.
				def = new GeneXus.Data.NTier.ADO.CursorDef[] {
					 new GeneXus.Data.NTier.ADO.CursorDef("H00F22", "SELECT /*+ FIRST_ROWS(11) */ RdoInd1, RdoCampo1L, RdoDatMovi, UsbCod, RdoTipMovi, RdoNroSequ FROM T0099 WHERE (RdoNroSequ >= :AV6cRdoNroSequencia) AND (RdoTipMovi like :lV7cRdoTipMovimento) AND (UsbCod like :lV8cUsbCod) AND (RdoDatMovi >= :AV9cRdoDatMovimento) AND (RdoCampo1L like :lV10cRdoCampo1Livre) AND (RdoInd1 like :lV11cRdoInd1) ORDER BY RdoNroSequ "


					, false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, defparms, 11, 0, false, false )
					,new GeneXus.Data.NTier.ADO.CursorDef("H00F23", "SELECT COUNT(*) FROM T0099 WHERE (RdoNroSequ >= :AV6cRdoNroSequencia) AND (RdoTipMovi like :lV7cRdoTipMovimento) AND (UsbCod like :lV8cUsbCod) AND (RdoDatMovi >= :AV9cRdoDatMovimento) AND (RdoCampo1L like :lV10cRdoCampo1Livre) AND (RdoInd1 like :lV11cRdoInd1) "


					, false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, defparmsCnt, 1, 0, false, false )
				};
			}
		}

		public void getResults( int cursor ,
                                            IFieldGetter rslt ,
                                            Object[] buf )
		{
			switch ( cursor )
			{
				// Values and null flags alternate in the buffer, so buffer slots do not match
				// column numbers. Column 6 (RdoNroSequ), for example, lands in buf[9]. Columns 4
				// and 6 have no null flag.
				case 0 :
					((String[]) buf[0])[0] = rslt.getString(1, 1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((String[]) buf[2])[0] = rslt.getString(2, 20);
					((bool[]) buf[3])[0] = rslt.wasNull(2);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(3);
					((bool[]) buf[5])[0] = rslt.wasNull(3);
					((String[]) buf[6])[0] = rslt.getString(4, 14);
					((String[]) buf[7])[0] = rslt.getString(5, 1);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((int[]) buf[9])[0] = rslt.getInt(6);
					return;
				// The count query returns a single integer column.
				case 1 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					return;
			}
		}

		public void setParameters( int cursor ,
                                               IFieldSetter stmt ,
                                               Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// The LIKE parameters are bound as given, so any wildcards must already be in
					// the strings the caller passes.
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					stmt.SetParameter(4, (DateTime)parms[3]);
					stmt.SetParameterChar(5, (String)parms[4]);
					stmt.SetParameterChar(6, (String)parms[5]);
					return;
				// The count binds exactly as cursor 0 does, so its total matches the row query's
				// filter.
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameterChar(2, (String)parms[1]);
					stmt.SetParameterChar(3, (String)parms[2]);
					stmt.SetParameter(4, (DateTime)parms[3]);
					stmt.SetParameterChar(5, (String)parms[4]);
					stmt.SetParameterChar(6, (String)parms[5]);
					return;
			}
		}

    }
}
