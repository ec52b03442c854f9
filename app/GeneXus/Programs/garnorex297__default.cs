/*
 * Runs one Oracle query over rows of Abt019 whose EpiIndDevo is 'S', joined to Emt012, Emt011,
 * T0008, T0049 and T0050, between two EpiDatDevE bounds and narrowed by optional selections.
 * getCursors builds the static cursor definition on its first call and hands cursor 0 back as a
 * ForEachCursor. setParameters binds the fifteen caller values in the declared parameter order.
 * getResults then copies each fetched row's 24 columns into the caller's single-element typed
 * arrays, so both parms and buf must match these positions and types exactly.
 */
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
using Oracle.DataAccess.Client;
using System;

namespace GeneXus.Programs {
	public class garnorex297__default : DataStoreHelperBase, IDataStoreHelper {
		/// <summary>
		/// Shared by every instance; it stays null until the first getCursors call fills it through
		/// cursorDefinitions, and later calls reuse the same definitions.
		/// </summary>
		private static CursorDef[] def;

		public ICursor[] getCursors() {
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		private void cursorDefinitions() {
			if (def == null) {
				Object[] prmP00D92;
				// Each entry gives parameter name, Oracle type, length and scale; the order
				// matches the positions bound in setParameters.
				prmP00D92 = new Object[] {
					new object[] {"AV16DevDatIni",OracleDbType.Date,10,5},
					new object[] {"AV17LocCodSele",OracleDbType.Int16,3,0},
					new object[] {"AV14CaeCod",OracleDbType.Int16,3,0},
					new object[] {"AV18TidCodSele",OracleDbType.Char,3,0},
					new object[] {"AV22DocNroSele",OracleDbType.Int32,6,0},
					new object[] {"AV19TiuCod",OracleDbType.Char,3,0},
					new object[] {"AV20UsbCodSele",OracleDbType.Char,14,0},
					new object[] {"lV21UsbTurma",OracleDbType.Char,20,0},
					new object[] {"AV28IndSelAtrasado",OracleDbType.Char,1,0},
					new object[] {"AV24NroTombo",OracleDbType.Int32,6,0},
					new object[] {"AV11UndCod",OracleDbType.Int16,3,0},
					new object[] {"AV30UsuCodRetirada",OracleDbType.Char,6,0},
					new object[] {"AV29UsuCodDevolucao",OracleDbType.Char,6,0},
					new object[] {"AV33TipMovimento",OracleDbType.Char,1,0},
					new object[] {"AV15DevDatFim",OracleDbType.Date,10,5}
				};
				// Most selections switch themselves off: a numeric value of 0 or an all-blank char
				// value (rtrim gives NULL in Oracle) makes the "or" branch true. For example,
				// AV17LocCodSele = 0 lets every LocCod through. AV28IndSelAtrasado = 'N' keeps all
				// rows, and any other value keeps only rows where EpiDatDevE is later than
				// EpiDatDevP. AV33TipMovimento = 'T' accepts every EptTipEmpr. Both date bounds
				// are inclusive. Rows come back ordered by EpiDatDevE, UndCod, EpiNroTomb.
				def= new CursorDef[] {
						new CursorDef("P00D92", "SELECT T2.UsbCod, T1.DoeNroSequ, T1.DvoNroVolu, T1.DvoNroTomo, T5.LocCod, T6.CaeCod, T4.TidCod, T3.TiuCod, T1.EpiCodBibU, T1.EpiDatDevP, T1.EpiIndDevo, T2.EptCodUsua, T1.EpiDesDado, T2.EptTipEmpr, T1.EptNroSequ, T1.EpiDatReti, T4.DocCodAuto, T4.DocCodAssu, T1.DocNro, T3.UsbNomSemA, T3.UsbTurma, T1.EpiNroTomb, T1.UndCod, T1.EpiDatDevE FROM (((((Abt019 T1 INNER JOIN Emt012 T2 ON T2.EptNroSequ = T1.EptNroSequ) INNER JOIN Emt011 T3 ON T3.UsbCod = T2.UsbCod) INNER JOIN T0008 T4 ON T4.DocNro = T1.DocNro) INNER JOIN T0049 T5 ON T5.DocNro = T1.DocNro AND T5.UndCod = T1.UndCod AND T5.DoeNroSequ = T1.DoeNroSequ) INNER JOIN T0050 T6 ON T6.DocNro = T1.DocNro AND T6.UndCod = T1.UndCod AND T6.DoeNroSequ = T1.DoeNroSequ AND T6.DvoNroVolu = T1.DvoNroVolu AND T6.DvoNroTomo = T1.DvoNroTomo) WHERE (T1.EpiDatDevE >= :AV16DevDatIni) AND (T5.LocCod = :AV17LocCodSele or (:AV17LocCodSele = 0)) AND (T6.CaeCod = :AV14CaeCod or (:AV14CaeCod = 0)) AND (T4.TidCod = :AV18TidCodSele or (rtrim(:AV18TidCodSele) IS NULL)) AND (T1.DocNro = :AV22DocNroSele or (:AV22DocNroSele = 0)) AND (T3.TiuCod = :AV19TiuCod or (rtrim(:AV19TiuCod) IS NULL)) AND (T1.EpiCodBibU = :AV20UsbCodSele or (rtrim(:AV20UsbCodSele) IS NULL)) AND (T3.UsbTurma like :lV21UsbTurma) AND (:AV28IndSelAtrasado = 'N' or T1.EpiDatDevE > T1.EpiDatDevP) AND (T1.EpiIndDevo = 'S') AND (T1.EpiNroTomb = :AV24NroTombo or (:AV24NroTombo = 0)) AND (T1.UndCod = :AV11UndCod or (:AV11UndCod = 0)) AND (T2.EptCodUsua = :AV30UsuCodRetirada or (rtrim(:AV30UsuCodRetirada) IS NULL)) AND (SUBSTR(T1.EpiDesDado, 1, 6) = :AV29UsuCodDevolucao or (rtrim(:AV29UsuCodDevolucao) IS NULL)) AND (:AV33TipMovimento = 'T' or T2.EptTipEmpr = :AV33TipMovimento) AND (T1.EpiDatDevE <= :AV15DevDatFim) ORDER BY T1.EpiDatDevE, T1.UndCod, T1.EpiNroTomb ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00D92, 10,0,true,false )
					};
			}
		}

		/// <summary>
		/// Column n of the SELECT goes into buf[n-1], read with a getter of the array's element
		/// type. For example, column 15 (EptNroSequ) is read with getLong into buf[14]. String
		/// lengths passed to getString set how many characters each text column is read as.
		/// </summary>
		public void getResults( int cursor, IFieldGetter rslt, Object[] buf)
		{
			int currentCursor = cursor;
			switch ( currentCursor )
			{
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((short[]) buf[4])[0] = rslt.getShort(5);
						((short[]) buf[5])[0] = rslt.getShort(6);
						((string[]) buf[6])[0] = rslt.getString(7, 3);
						((string[]) buf[7])[0] = rslt.getString(8, 3);
						((string[]) buf[8])[0] = rslt.getString(9, 14);
						((DateTime[]) buf[9])[0] = rslt.getGXDateTime(10);
						((string[]) buf[10])[0] = rslt.getString(11, 1);
						((string[]) buf[11])[0] = rslt.getString(12, 6);
						((string[]) buf[12])[0] = rslt.getString(13, 14);
						((string[]) buf[13])[0] = rslt.getString(14, 1);
						((long[]) buf[14])[0] = rslt.getLong(15);
						((DateTime[]) buf[15])[0] = rslt.getGXDateTime(16);
						((string[]) buf[16])[0] = rslt.getString(17, 7);
						((string[]) buf[17])[0] = rslt.getString(18, 25);
						((int[]) buf[18])[0] = rslt.getInt(19);
						((string[]) buf[19])[0] = rslt.getString(20, 35);
						((string[]) buf[20])[0] = rslt.getString(21, 20);
						((int[]) buf[21])[0] = rslt.getInt(22);
						((short[]) buf[22])[0] = rslt.getShort(23);
						((DateTime[]) buf[23])[0] = rslt.getGXDateTime(24);
						return;
			}
		}

		public void setParameters( int cursor, IFieldSetter stmt, Object[] parms)
		{
			int currentCursor = cursor;
			switch ( currentCursor )
			{
					case 0 :
						// Each parms[i] is bound to position i+1. The casts unbox, so the caller
						// must supply exactly these boxed types: a boxed int in parms[1] would
						// throw InvalidCastException when cast to short.
						stmt.SetParameter(1, (DateTime)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						// Char parameters use SetParameterChar so blank values still reach the
						// rtrim(...) IS NULL checks in the query.
						stmt.SetParameterChar(4, (string)parms[3]);
						stmt.SetParameter(5, (int)parms[4]);
						stmt.SetParameterChar(6, (string)parms[5]);
						stmt.SetParameterChar(7, (string)parms[6]);
						// This value is the LIKE pattern for UsbTurma and is used as passed, with
						// no wildcards added here.
						stmt.SetParameterChar(8, (string)parms[7]);
						stmt.SetParameterChar(9, (string)parms[8]);
						stmt.SetParameter(10, (int)parms[9]);
						stmt.SetParameter(11, (short)parms[10]);
						stmt.SetParameterChar(12, (string)parms[11]);
						stmt.SetParameterChar(13, (string)parms[12]);
						stmt.SetParameterChar(14, (string)parms[13]);
						// The upper EpiDatDevE bound, paired with the lower bound bound first.
						stmt.SetParameter(15, (DateTime)parms[14]);
						return;
			}
		}

	}

}
