/*
 * Defines five Oracle queries for a report over records in ABT019 and its linked tables, and moves
 * values between those queries and the caller's buffers by cursor index. getCursors builds the
 * query definitions once and wraps them in cursors numbered 0 to 4. setParameters binds the
 * caller's values to the query with the same number, and getResults copies each fetched row into
 * typed one-element arrays. Cursor 0 returns the main rows, filtered by unit, date range, return
 * flag, class, movement type and up to seven code ranges. Cursors 1 to 4 fetch a single related
 * document, type, user or user type by key.
 */
using System ;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;

namespace GeneXus.Programs
{
	public class rabr136__default : DataStoreHelperBase , IDataStoreHelper
	{
		/// <summary>
		/// Array position is the cursor number that setParameters and getResults switch on, so the
		/// order here must match the order of def.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Fills def on first use, so the indexing below never sees null.
			cursorDefinitions();
			return new Cursor[]{
				new ForEachCursor(def[0]) ,
				new ForEachCursor(def[1]) ,
				new ForEachCursor(def[2]) ,
				new ForEachCursor(def[3]) ,
				new ForEachCursor(def[4]) };
		}

		/// <summary>
		/// Static, so one set of definitions is shared by all instances once it has been built.
		/// </summary>
		private static CursorDef[] def ;
		private void cursorDefinitions( )
		{
			// Definitions are built only on the first call; later calls reuse them unchanged.
			if ( def == null )
			{
				// Each entry is name, Oracle type, length and scale. A name that appears more than
				// once in the SQL is listed once, in order of first appearance, and that order is
				// the position setParameters binds it to.
				Object[] prmR00SB2;
				 prmR00SB2 = new Object[] {
				new Object[] {"AV50UndCod",OracleDbType.Int16,3,0} ,
				new Object[] {"AV69DthIni",OracleDbType.Date,10,5} ,
				new Object[] {"AV22IndDev",OracleDbType.Char,1,0} ,
				new Object[] {"AV112LtrNr",OracleDbType.Int32,5,0} ,
				new Object[] {"AV114TipMo",OracleDbType.Char,1,0} ,
				new Object[] {"AV94IndTod",OracleDbType.Char,1,0} ,
				new Object[] {"AV87DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV80DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV88DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV81DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV89DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV82DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV90DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV83DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV91DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV84DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV92DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV85DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV93DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV86DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV70DthFim",OracleDbType.Date,10,5}
				} ;
				// Same code-range filter as R00SB2, led by the document number key.
				Object[] prmR00SB3;
				 prmR00SB3 = new Object[] {
				new Object[] {"AV36DocNro",OracleDbType.Int32,6,0} ,
				new Object[] {"AV94IndTod",OracleDbType.Char,1,0} ,
				new Object[] {"AV87DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV80DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV88DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV81DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV89DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV82DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV90DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV83DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV91DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV84DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV92DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV85DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV93DocCod",OracleDbType.Char,25,0} ,
				new Object[] {"AV86DocCod",OracleDbType.Char,25,0}
				} ;
				Object[] prmR00SB4;
				 prmR00SB4 = new Object[] {
				new Object[] {"AV37TidCod",OracleDbType.Char,3,0}
				} ;
				// Key user code plus the class filter, where class 0 matches any class.
				Object[] prmR00SB5;
				 prmR00SB5 = new Object[] {
				new Object[] {"AV56UsbCod",OracleDbType.Char,14,0} ,
				new Object[] {"AV112LtrNr",OracleDbType.Int32,5,0}
				} ;
				Object[] prmR00SB6;
				 prmR00SB6 = new Object[] {
				new Object[] {"AV57TiuCod",OracleDbType.Char,3,0}
				} ;
				// R00SB2 filters with sentinel values. Return flag 'T' matches every return state,
				// class 0 matches any class, movement type 'T' matches any type, and IndTod 'S'
				// skips the code ranges. Otherwise DocCodAssu must lie in at least one inclusive
				// range. Lower bounds AV87 to AV93 pair with upper bounds AV80 to AV86, so with
				// AV87='A' and AV80='C' a code 'B' passes. A nonzero class drops rows with no
				// EMT011 match, because the comparison with NULL fails. Rows are sorted by unit,
				// removal date and EpiNroTomb.
				def= new CursorDef[] {
					new CursorDef("R00SB2", "SELECT T1.EptNroSequ, T2.UsbCod, T1.EpiIndDevo, T2.EptTipEmpr, T1.EpiDatReti, T1.UndCod, T1.EpiDatDevP, T2.EptDatReti, T1.DocNro, T4.TidCod, T1.EpiCodBibU, T3.TiuCod, T3.UsbTurma, T3.LtrNro, T3.SltNro, T4.DocCodAssu, T2.EptHorReti, T1.EpiNroTomb FROM (((ABT019 T1 INNER JOIN EMT012 T2 ON T2.EptNroSequ = T1.EptNroSequ) LEFT JOIN EMT011 T3 ON T3.UsbCod = T2.UsbCod) LEFT JOIN T0008 T4 ON T4.DocNro = T1.DocNro) WHERE (T1.UndCod = :AV50UndCod and T1.EpiDatReti >= :AV69DthIni) AND (T1.EpiIndDevo = :AV22IndDev or :AV22IndDev = 'T') AND (T3.LtrNro = :AV112LtrNr or (:AV112LtrNr = 0)) AND (:AV114TipMo = 'T' or T2.EptTipEmpr = :AV114TipMo) AND (:AV94IndTod = 'S' or ( T4.DocCodAssu >= :AV87DocCod and T4.DocCodAssu <= :AV80DocCod) or ( T4.DocCodAssu >= :AV88DocCod and T4.DocCodAssu <= :AV81DocCod) or ( T4.DocCodAssu >= :AV89DocCod and T4.DocCodAssu <= :AV82DocCod) or ( T4.DocCodAssu >= :AV90DocCod and T4.DocCodAssu <= :AV83DocCod) or ( T4.DocCodAssu >= :AV91DocCod and T4.DocCodAssu <= :AV84DocCod) or ( T4.DocCodAssu >= :AV92DocCod and T4.DocCodAssu <= :AV85DocCod) or ( T4.DocCodAssu >= :AV93DocCod and T4.DocCodAssu <= :AV86DocCod)) AND (T1.EpiDatReti <= :AV70DthFim) ORDER BY T1.UndCod, T1.EpiDatReti, T1.EpiNroTomb ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmR00SB2,10, GxCacheFrequency.OFF ,true,false )
					,new CursorDef("R00SB3", "SELECT DocCodAssu, DocNro, DocDesL1Ti FROM T0008 WHERE (DocNro = :AV36DocNro) AND (:AV94IndTod = 'S' or ( DocCodAssu >= :AV87DocCod and DocCodAssu <= :AV80DocCod) or ( DocCodAssu >= :AV88DocCod and DocCodAssu <= :AV81DocCod) or ( DocCodAssu >= :AV89DocCod and DocCodAssu <= :AV82DocCod) or ( DocCodAssu >= :AV90DocCod and DocCodAssu <= :AV83DocCod) or ( DocCodAssu >= :AV91DocCod and DocCodAssu <= :AV84DocCod) or ( DocCodAssu >= :AV92DocCod and DocCodAssu <= :AV85DocCod) or ( DocCodAssu >= :AV93DocCod and DocCodAssu <= :AV86DocCod)) ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmR00SB3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("R00SB4", "SELECT TidCod, TidDes FROM T0001 WHERE TidCod = :AV37TidCod ORDER BY TidCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmR00SB4,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("R00SB5", "SELECT LtrNro, UsbCod, UsbNom FROM EMT011 WHERE (UsbCod = :AV56UsbCod) AND (LtrNro = :AV112LtrNr or (:AV112LtrNr = 0)) ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmR00SB5,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("R00SB6", "SELECT TiuCod, TiuDes FROM EMT010 WHERE TiuCod = :AV57TiuCod ORDER BY TiuCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmR00SB6,1, GxCacheFrequency.OFF ,true,true )
				};
			}
		}

		/// <summary>
		/// Each buf slot must already hold a one-element array of the type cast here, or the cast
		/// throws. For nullable columns, the slot after the value gets the wasNull flag for that
		/// column.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Reads the 18 columns of R00SB2 in SELECT order into 34 slots. EptNroSequ and
				// EpiNroTomb have no null flag, so buf[0] and buf[33] stand alone. For example,
				// buf[2] becomes true when the joined UsbCod is NULL.
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2, 14);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 1);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 1);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((DateTime[]) buf[7])[0] = rslt.getGXDateTime(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((short[]) buf[9])[0] = rslt.getShort(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((DateTime[]) buf[11])[0] = rslt.getGXDateTime(7);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((DateTime[]) buf[13])[0] = rslt.getGXDateTime(8);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((int[]) buf[15])[0] = rslt.getInt(9);
					((bool[]) buf[16])[0] = rslt.wasNull(9);
					((string[]) buf[17])[0] = rslt.getString(10, 3);
					((bool[]) buf[18])[0] = rslt.wasNull(10);
					((string[]) buf[19])[0] = rslt.getString(11, 14);
					((bool[]) buf[20])[0] = rslt.wasNull(11);
					((string[]) buf[21])[0] = rslt.getString(12, 3);
					((bool[]) buf[22])[0] = rslt.wasNull(12);
					((string[]) buf[23])[0] = rslt.getString(13, 20);
					((bool[]) buf[24])[0] = rslt.wasNull(13);
					((int[]) buf[25])[0] = rslt.getInt(14);
					((bool[]) buf[26])[0] = rslt.wasNull(14);
					((short[]) buf[27])[0] = rslt.getShort(15);
					((bool[]) buf[28])[0] = rslt.wasNull(15);
					((string[]) buf[29])[0] = rslt.getString(16, 25);
					((bool[]) buf[30])[0] = rslt.wasNull(16);
					((string[]) buf[31])[0] = rslt.getString(17, 8);
					((bool[]) buf[32])[0] = rslt.wasNull(17);
					((int[]) buf[33])[0] = rslt.getInt(18);
					break;
				// DocCodAssu, then DocNro without a flag, then the description read at up to 250
				// characters.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 25);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((int[]) buf[2])[0] = rslt.getInt(2);
					((string[]) buf[3])[0] = rslt.getString(3, 250);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					break;
				// Type code from the key, then its description with a null flag.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 50);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
				// Class number with a null flag, then the user code and the user name.
				case 3 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 14);
					((string[]) buf[3])[0] = rslt.getString(3, 35);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					break;
				// User type code, then its description with a null flag.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
			}
		}

		/// <summary>
		/// Positions 1 to n follow the order of the matching prm array, so parms must be supplied
		/// in that order. Each value is unboxed by cast, so it must be boxed as exactly that type:
		/// a boxed int where short is expected throws InvalidCastException.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			switch ( cursor )
			{
				// Binds the 21 values of R00SB2: unit, start date, flags, class, the fourteen code
				// bounds, then end date.
				case 0 :
					// Unit code must arrive as a boxed short to match the Int16 definition.
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					// Class number; 0 disables the class filter.
					stmt.SetParameter(4, (int)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					// IndTod; 'S' makes the fourteen bounds that follow irrelevant, though they
					// are still bound.
					stmt.SetParameterChar(6, (string)parms[5]);
					// Fourteen code bounds, alternating lower and upper, in the order AV87, AV80,
					// AV88, AV81 and so on.
					stmt.SetParameterChar(7, (string)parms[6]);
					stmt.SetParameterChar(8, (string)parms[7]);
					stmt.SetParameterChar(9, (string)parms[8]);
					stmt.SetParameterChar(10, (string)parms[9]);
					stmt.SetParameterChar(11, (string)parms[10]);
					stmt.SetParameterChar(12, (string)parms[11]);
					stmt.SetParameterChar(13, (string)parms[12]);
					stmt.SetParameterChar(14, (string)parms[13]);
					stmt.SetParameterChar(15, (string)parms[14]);
					stmt.SetParameterChar(16, (string)parms[15]);
					stmt.SetParameterChar(17, (string)parms[16]);
					stmt.SetParameterChar(18, (string)parms[17]);
					stmt.SetParameterChar(19, (string)parms[18]);
					stmt.SetParameterChar(20, (string)parms[19]);
					// End date, compared inclusively against EpiDatReti.
					stmt.SetParameter(21, (DateTime)parms[20]);
					break;
				// R00SB3: document number first, then IndTod and the same fourteen bounds as
				// cursor 0.
				case 1 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					stmt.SetParameterChar(8, (string)parms[7]);
					stmt.SetParameterChar(9, (string)parms[8]);
					stmt.SetParameterChar(10, (string)parms[9]);
					stmt.SetParameterChar(11, (string)parms[10]);
					stmt.SetParameterChar(12, (string)parms[11]);
					stmt.SetParameterChar(13, (string)parms[12]);
					stmt.SetParameterChar(14, (string)parms[13]);
					stmt.SetParameterChar(15, (string)parms[14]);
					stmt.SetParameterChar(16, (string)parms[15]);
					break;
				// R00SB4 takes only the type code key.
				case 2 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
				// R00SB5: user code, then the class number, where 0 matches any class.
				case 3 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					break;
				// R00SB6 takes only the user type code key.
				case 4 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
			}
		}
	}

}
