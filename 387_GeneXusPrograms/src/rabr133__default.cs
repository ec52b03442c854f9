/*
 * Supplies the data layer with one Oracle query, cursor 0 ("P00VP2"), that lists the volume rows
 * of one document number, joined to their category, location, acquisition and edition rows and
 * filtered by a unit code range, location, write-off state, publication mode, a date kind and up
 * to seven acquisition type, owner and category codes. getCursors builds the static cursor
 * definition on first use and wraps it in a ForEachCursor. setParameters binds the 34 filter
 * values before execution, and getResults copies the 22 selected columns of each fetched row into
 * the caller's buffers. The order of the parameter list, the bind calls and the column reads must
 * stay aligned with the SQL text.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	/// <summary>
	/// Holds the single cursor; the integer "cursor" argument in getResults and setParameters is an
	/// index into the array that cursorDefinitions builds.
	/// </summary>
	public class rabr133__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			// Must run before def[0] is read, since def stays null until cursorDefinitions fills
			// it.
			cursorDefinitions( );
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is shared by every instance; the definition, including the "this" passed
		/// to CursorDef, comes from whichever instance first calls getCursors.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Builds the definition only once; later calls reuse the cached array.
			if ( def == null )
			{
				 Object[] prmP00VP2;
				 // Each entry names one bind variable with its Oracle type and size figures; the
				 // order here matches the positions 1 to 34 used in setParameters.
				 prmP00VP2 = new Object[] {
					new object[] {"DocNro",OracleDbType.Int32,6,0} ,
					new object[] {"AV74UndCodInicial",OracleDbType.Int16,3,0} ,
					new object[] {"AV30LocCod",OracleDbType.Int16,3,0} ,
					new object[] {"AV70IndIncluiBaixados",OracleDbType.Char,1,0} ,
					new object[] {"AV9DatNula",OracleDbType.Date,8,0} ,
					new object[] {"AV11TidIndModoPublicacao",OracleDbType.Char,1,0} ,
					new object[] {"AV58TipFiltroData",OracleDbType.Char,5,0} ,
					new object[] {"AV33DatAquisIni",OracleDbType.Date,8,0} ,
					new object[] {"AV34DatAquisFim",OracleDbType.Date,8,0} ,
					new object[] {"AV57IndTodosTipoAquis",OracleDbType.Char,1,0} ,
					new object[] {"AV42TpaCod1",OracleDbType.Char,3,0} ,
					new object[] {"AV43TpaCod2",OracleDbType.Char,3,0} ,
					new object[] {"AV44TpaCod3",OracleDbType.Char,3,0} ,
					new object[] {"AV45TpaCod4",OracleDbType.Char,3,0} ,
					new object[] {"AV46TpaCod5",OracleDbType.Char,3,0} ,
					new object[] {"AV47TpaCod6",OracleDbType.Char,3,0} ,
					new object[] {"AV48TpaCod7",OracleDbType.Char,3,0} ,
					new object[] {"AV56IndTodosProprietario",OracleDbType.Char,1,0} ,
					new object[] {"AV49DoeCodProprietario1",OracleDbType.Char,3,0} ,
					new object[] {"AV50DoeCodProprietario2",OracleDbType.Char,3,0} ,
					new object[] {"AV51DoeCodProprietario3",OracleDbType.Char,3,0} ,
					new object[] {"AV52DoeCodProprietario4",OracleDbType.Char,3,0} ,
					new object[] {"AV53DoeCodProprietario5",OracleDbType.Char,3,0} ,
					new object[] {"AV54DoeCodProprietario6",OracleDbType.Char,3,0} ,
					new object[] {"AV55DoeCodProprietario7",OracleDbType.Char,3,0} ,
					new object[] {"AV67IndTodasCategoriaEmprestim",OracleDbType.Char,1,0} ,
					new object[] {"AV60CaeCod1",OracleDbType.Int16,3,0} ,
					new object[] {"AV61CaeCod2",OracleDbType.Int16,3,0} ,
					new object[] {"AV62CaeCod3",OracleDbType.Int16,3,0} ,
					new object[] {"AV63CaeCod4",OracleDbType.Int16,3,0} ,
					new object[] {"AV64CaeCod5",OracleDbType.Int16,3,0} ,
					new object[] {"AV65CaeCod6",OracleDbType.Int16,3,0} ,
					new object[] {"AV66CaeCod7",OracleDbType.Int16,3,0} ,
					new object[] {"AV75UndCodFinal",OracleDbType.Int16,3,0}
				} ;
				// Each flag turns a filter off: location 0 matches any location, 'S' in the
				// write-off flag includes written-off volumes (otherwise DvoDatbaix must equal
				// AV9DatNula), and 'N' in the publication flag keeps situations 4 and 6, which are
				// otherwise excluded.
				string cmdBufferP00VP2;
				cmdBufferP00VP2=" SELECT T1.DvoDesVolu, T1.DocNro, T1.LocCod, T1.DvoDatbaix, T1.DvoIndSitu, T1.DvoDatCada, T1.DvoDatEfet, T4.TpaCod, T4.DoeCodProp, T1.CaeCod, T1.UndCod, T1.DvoNroTomb, T5.DitNroEdic, T5.DitAnoEdic, T5.DitValExte, T5.DitNroTomo, T5.DitNroVolu, T2.CaeNom, T3.LocNom, T1.DvoNroVolu, T1.DoeNroSequ, T1.DvoNroTomo FROM ((((T0050 T1 INNER JOIN abt021 T2 ON T2.CaeCod = T1.CaeCod) INNER JOIN T0052 T3 ON T3.UndCod = T1.UndCod AND T3.LocCod = T1.LocCod) INNER JOIN T0049 T4 ON T4.DocNro = T1.DocNro AND T4.UndCod = T1.UndCod AND T4.DoeNroSequ = T1.DoeNroSequ) INNER JOIN T0060 T5 ON T5.DocNro = T1.DocNro AND T5.DvoNroVolu = T1.DvoNroVolu) WHERE (T1.DocNro = :DocNro and T1.UndCod >= :AV74UndCodInicial) AND (T1.LocCod = :AV30LocCod or (:AV30LocCod = 0)) AND (:AV70IndIncluiBaixados = 'S' or T1.DvoDatbaix = :AV9DatNula) AND (:AV11TidIndModoPublicacao = 'N' or ( T1.DvoIndSitu <> 4 and T1.DvoIndSitu <> 6)) AND (:AV58TipFiltroData = 'TODOS' or ( :AV58TipFiltroData = 'AQUIS' and T1.DvoDatEfet >= :AV33DatAquisIni and T1.DvoDatEfet <= :AV34DatAquisFim) or ( :AV58TipFiltroData = 'CADAS' and T1.DvoDatCada >= :AV33DatAquisIni and T1.DvoDatCada <= :AV34DatAquisFim)) AND (:AV57IndTodosTipoAquis = 'S' or T4.TpaCod = :AV42TpaCod1 or T4.TpaCod = :AV43TpaCod2 or T4.TpaCod = :AV44TpaCod3 or T4.TpaCod = :AV45TpaCod4 or T4.TpaCod = :AV46TpaCod5 or T4.TpaCod = :AV47TpaCod6 or T4.TpaCod = :AV48TpaCod7) AND (:AV56IndTodosProprietario = 'S' or T4.DoeCodProp = :AV49DoeCodProprietario1 or T4.DoeCodProp = :AV50DoeCodProprietario2 or T4.DoeCodProp = :AV51DoeCodProprietario3 or T4.DoeCodProp = :AV52DoeCodProprietario4 or T4.DoeCodProp = :AV53DoeCodProprietario5 or T4.DoeCodProp = :AV54DoeCodProprietario6 or T4.DoeCodProp = :AV55DoeCodProprietario7) AND (:AV67IndTodasCategoriaEmprestim = 'S' or T1.CaeCod = :AV60CaeCod1  or T1.CaeCod = :AV61CaeCod2 or T1.CaeCod = :AV62CaeCod3 or T1.CaeCod = :AV63CaeCod4 or T1.CaeCod = :AV64CaeCod5 or T1.CaeCod = :AV65CaeCod6 or T1.CaeCod = :AV66CaeCod7) AND (T1.UndCod <= :AV75UndCodFinal) ORDER BY T1.DocNro, T1.UndCod, T1.DoeNroSequ, T1.DvoNroVolu";
				// There is only one definition here, so cursor 0 in the other methods always
				// refers to P00VP2.
				def= new CursorDef[] {
					new CursorDef("P00VP2", cmdBufferP00VP2,false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00VP2,10, 0 ,true,false )
				};
			}
		}

		/// <summary>
		/// Column n of the row goes into slot 0 of buf[n-1], cast to that slot's array type. For
		/// example, column 19, LocNom, is read as a string of length 45 into buf[18]. Any cursor
		/// number other than 0 leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
         	switch ( cursor )
			{
				// The string lengths passed to getString fix the width read for each character
				// column; the first column is read with getLongVarchar instead.
				case 0 :
               ((String[]) buf[0])[0] = rslt.getLongVarchar(1);
               ((int[]) buf[1])[0] = rslt.getInt(2);
               ((short[]) buf[2])[0] = rslt.getShort(3);
               ((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
               ((short[]) buf[4])[0] = rslt.getShort(5);
               ((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
               ((DateTime[]) buf[6])[0] = rslt.getGXDate(7);
               ((String[]) buf[7])[0] = rslt.getString(8, 3);
               ((String[]) buf[8])[0] = rslt.getString(9, 3);
               ((short[]) buf[9])[0] = rslt.getShort(10);
               ((short[]) buf[10])[0] = rslt.getShort(11);
               ((int[]) buf[11])[0] = rslt.getInt(12);
               ((String[]) buf[12])[0] = rslt.getString(13, 12);
               ((String[]) buf[13])[0] = rslt.getString(14, 5);
               ((String[]) buf[14])[0] = rslt.getString(15, 20);
               ((String[]) buf[15])[0] = rslt.getString(16, 3);
               ((String[]) buf[16])[0] = rslt.getString(17, 5);
               ((String[]) buf[17])[0] = rslt.getString(18, 30);
               ((String[]) buf[18])[0] = rslt.getString(19, 45);
               ((int[]) buf[19])[0] = rslt.getInt(20);
               ((short[]) buf[20])[0] = rslt.getShort(21);
               ((short[]) buf[21])[0] = rslt.getShort(22);
				break;
		}
	}

	/// <summary>
	/// parms[i] is bound at position i+1, and each cast must match the type the caller stored, or
	/// the unboxing throws.
	/// </summary>
	public void setParameters( int cursor ,
                              IFieldSetter stmt ,
                              Object[] parms )
	{
			switch ( cursor )
			{
				case 0 :
               // Positions 1 to 3 bind the document number, the first unit code and the location
               // code, which is also the value tested against 0.
               stmt.SetParameter(1, (int)parms[0]);
               stmt.SetParameter(2, (short)parms[1]);
               stmt.SetParameter(3, (short)parms[2]);
               // Single-character flags and code lists use SetParameterChar, so they are compared
               // as fixed-length character values, as declared with OracleDbType.Char in the
               // parameter list.
               stmt.SetParameterChar(4, (String)parms[3]);
               stmt.SetParameter(5, (DateTime)parms[4]);
               stmt.SetParameterChar(6, (String)parms[5]);
               stmt.SetParameterChar(7, (String)parms[6]);
               // The same two dates bound at positions 8 and 9 serve both the acquisition and the
               // registration date ranges.
               stmt.SetParameter(8, (DateTime)parms[7]);
               stmt.SetParameter(9, (DateTime)parms[8]);
               // Positions 10 to 26 are the acquisition type flag with its seven codes, then the
               // owner flag with its seven codes.
               stmt.SetParameterChar(10, (String)parms[9]);
               stmt.SetParameterChar(11, (String)parms[10]);
               stmt.SetParameterChar(12, (String)parms[11]);
               stmt.SetParameterChar(13, (String)parms[12]);
               stmt.SetParameterChar(14, (String)parms[13]);
               stmt.SetParameterChar(15, (String)parms[14]);
               stmt.SetParameterChar(16, (String)parms[15]);
               stmt.SetParameterChar(17, (String)parms[16]);
               stmt.SetParameterChar(18, (String)parms[17]);
               stmt.SetParameterChar(19, (String)parms[18]);
               stmt.SetParameterChar(20, (String)parms[19]);
               stmt.SetParameterChar(21, (String)parms[20]);
               stmt.SetParameterChar(22, (String)parms[21]);
               stmt.SetParameterChar(23, (String)parms[22]);
               stmt.SetParameterChar(24, (String)parms[23]);
               stmt.SetParameterChar(25, (String)parms[24]);
               stmt.SetParameterChar(26, (String)parms[25]);
               // Positions 27 to 33 are the seven category codes; position 34 is the final unit
               // code, which closes the inclusive unit range.
               stmt.SetParameter(27, (short)parms[26]);
               stmt.SetParameter(28, (short)parms[27]);
               stmt.SetParameter(29, (short)parms[28]);
               stmt.SetParameter(30, (short)parms[29]);
               stmt.SetParameter(31, (short)parms[30]);
               stmt.SetParameter(32, (short)parms[31]);
               stmt.SetParameter(33, (short)parms[32]);
               stmt.SetParameter(34, (short)parms[33]);
				break;
		}
	}

}

}
