/*
 * Holds the Oracle SQL for an import procedure and binds its values. There are three statements:
 * an insert into Emt011 that binds 17 columns and fills every other column with a blank, a zero or
 * 0001-01-01; a select of the Emt010 row whose TiuCod is 'FUN'; and an insert into Emt010.
 * getCursors wraps the shared definitions in cursor objects. The data layer then calls
 * setParameters to bind values for the inserts, and getResults to copy each fetched select row
 * into caller buffers. All three methods use the same positions (0, 1, 2) for the same statements.
 */
using System;
using System.Data;
using Oracle.DataAccess.Client;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
namespace GeneXus.Programs {
	public class importarcalreroprocedimentoleitores__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Static, so one definition array is shared by every instance. It stays null until
		/// cursorDefinitions fills it on the first getCursors call.
		/// </summary>
		static GeneXus.Data.NTier.ADO.CursorDef[] def;
		public GeneXus.Data.NTier.ICursor[] getCursors( )
		{
			// This has to run before def is indexed below, because def is still null on the first
			// call.
			cursorDefinitions();
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[3];
			// The array index is the cursor number later passed to setParameters and getResults,
			// so the inserts must stay at 0 and 2 and the select at 1.
			cursors[0] = new UpdateCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new UpdateCursor(def[2]);
			return cursors;
		}

		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP016Q2;
				 // Each entry holds a parameter name, an Oracle type, a length and a decimal
				 // count. The order has to match both the :placeholders in the INSERT and the
				 // positions 1 to 17 used in setParameters case 0.
				 prmP016Q2 = new Object[] {
				new Object[] {"UsbCod",OracleDbType.Char,14,0} ,
				new Object[] {"UsbNom",OracleDbType.Char,50,0} ,
				new Object[] {"UsbNomSemA",OracleDbType.Char,35,0} ,
				new Object[] {"UsbDatNasc",OracleDbType.Date,8,0} ,
				new Object[] {"UsbIndSexo",OracleDbType.Char,1,0} ,
				new Object[] {"UsbDatCada",OracleDbType.Date,8,0} ,
				new Object[] {"UsbDesEnde",OracleDbType.Char,45,0} ,
				new Object[] {"UsbNomBair",OracleDbType.Char,25,0} ,
				new Object[] {"UsbNomCida",OracleDbType.Char,25,0} ,
				new Object[] {"UsbNroCep",OracleDbType.Char,10,0} ,
				new Object[] {"UsbDesUF",OracleDbType.Char,2,0} ,
				new Object[] {"UsbIndAtiv",OracleDbType.Char,1,0} ,
				new Object[] {"UsbDatVali",OracleDbType.Date,8,0} ,
				new Object[] {"TiuCod",OracleDbType.Char,3,0} ,
				new Object[] {"UsbEndElet",OracleDbType.Char,100,0} ,
				new Object[] {"SetCod",OracleDbType.Int32,6,0} ,
				new Object[] {"UsbDscComp",OracleDbType.Char,20,0}
				} ;
				 Object[] prmP016Q3;
				 // This list is empty because the select puts 'FUN' directly in its SQL and binds
				 // nothing.
				 prmP016Q3 = new Object[] {
				} ;
				 Object[] prmP016Q4;
				 prmP016Q4 = new Object[] {
				new Object[] {"TiuCod",OracleDbType.Char,3,0} ,
				new Object[] {"TiuDes",OracleDbType.Char,30,0} ,
				new Object[] {"TiuQtdMaxD",OracleDbType.Int32,5,0} ,
				new Object[] {"TiuIndPaga",OracleDbType.Char,1,0} ,
				new Object[] {"TiuDesCamp",OracleDbType.Char,20,0} ,
				new Object[] {"TiuQtdReno",OracleDbType.Int16,2,0} ,
				new Object[] {"TiuTipReti",OracleDbType.Char,1,0} ,
				new Object[] {"TiuQtdRese",OracleDbType.Int16,3,0} ,
				new Object[] {"TiuTipCalc",OracleDbType.Int16,1,0} ,
				new Object[] {"TiuValMult",OracleDbType.Decimal,4,2} ,
				new Object[] {"TiuTipPerm",OracleDbType.Char,1,0} ,
				new Object[] {"TiuInd1",OracleDbType.Char,1,0} ,
				new Object[] {"TiuInd2",OracleDbType.Char,1,0} ,
				new Object[] {"TiuTipAute",OracleDbType.Char,1,0}
				} ;
				def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P016Q2", "INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, UsbDatNasc, UsbIndSexo, UsbDatCada, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbIndAtiv, UsbDatVali, TiuCod, UsbEndElet, SetCod, UsbDscComp, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbDesObse, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbDesSenh, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, UsbCampo1L, UsbPriorid, UsbQtdDias, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, UsbValSenh, LtrNro, SltNro, UsbNomPai, UsbNomMae, UsbNomConj, UsbNroUnid) VALUES (:UsbCod, :UsbNom, :UsbNomSemA, :UsbDatNasc, :UsbIndSexo, :UsbDatCada, :UsbDesEnde, :UsbNomBair, :UsbNomCida, :UsbNroCep, :UsbDesUF, :UsbIndAtiv, :UsbDatVali, :TiuCod, :UsbEndElet, :SetCod, :UsbDscComp, ' ', ' ', ' ', ' ', ' ', 0, 0, ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), TO_DATE('0001-01-01', 'YYYY-MM-DD'), TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', ' ', 0, 0, ' ', ' ', 0, ' ', ' ', 0, 0, ' ', ' ', ' ', 0)", GxErrorMask.GX_NOMASK,prmP016Q2)
				,new GeneXus.Data.NTier.ADO.CursorDef("P016Q3", "SELECT TiuCod, TiuDes FROM Emt010 WHERE TiuCod = 'FUN' ORDER BY TiuCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP016Q3, 1, 0, false ,true)
				,new GeneXus.Data.NTier.ADO.CursorDef("P016Q4", "INSERT INTO Emt010 (TiuCod, TiuDes, TiuQtdMaxD, TiuIndPaga, TiuDesCamp, TiuQtdReno, TiuTipReti, TiuQtdRese, TiuTipCalc, TiuValMult, TiuTipPerm, TiuInd1, TiuInd2, TiuTipAute) VALUES (:TiuCod, :TiuDes, :TiuQtdMaxD, :TiuIndPaga, :TiuDesCamp, :TiuQtdReno, :TiuTipReti, :TiuQtdRese, :TiuTipCalc, :TiuValMult, :TiuTipPerm, :TiuInd1, :TiuInd2, :TiuTipAute)", GxErrorMask.GX_NOMASK,prmP016Q4)
				};
			}
		}

		public void getResults( int cursor ,
                                            IFieldGetter rslt ,
                                            Object[] buf )
		{
			switch ( cursor )
			{
				// Only cursor 1 returns rows. Each column is read with the width declared for it
				// in Emt010 (TiuCod 3, TiuDes 30), and the value goes into element 0 of the string
				// array the caller supplies in buf.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					break;
			}
		}

		public void setParameters( int cursor ,
                                            IFieldSetter stmt ,
                                            Object[] parms )
		{
			switch ( cursor )
			{
				// From index 15 on, parms no longer lines up one to one with parameter positions,
				// because each nullable value is preceded by a bool null flag. If parms[15] is
				// true, position 16 is bound as null and parms[16] is ignored; otherwise parms[16]
				// is bound. Position 17 follows the same pattern with parms[17] and parms[18], so
				// the array needs 19 entries.
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					// Unboxing needs the exact boxed type, so this slot must hold a DateTime; any
					// other type throws InvalidCastException.
					stmt.SetParameter(4, (DateTime)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameter(6, (DateTime)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					stmt.SetParameterChar(8, (string)parms[7]);
					stmt.SetParameterChar(9, (string)parms[8]);
					stmt.SetParameterChar(10, (string)parms[9]);
					stmt.SetParameterChar(11, (string)parms[10]);
					stmt.SetParameterChar(12, (string)parms[11]);
					stmt.SetParameter(13, (DateTime)parms[12]);
					stmt.SetParameterChar(14, (string)parms[13]);
					stmt.SetParameterChar(15, (string)parms[14]);
					if ((bool)parms[15])
					{
						stmt.setNull( 16 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(16, (int)parms[16]);
					}
					if ((bool)parms[17])
					{
						stmt.setNull( 17 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(17, (string)parms[18]);
					}
					break;
				// Positions 1 to 13 take parms[0] to parms[12] directly. Position 14 uses the flag
				// in parms[13] and the value in parms[14], so 15 entries are expected.
				case 2 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameter(3, (int)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					// This slot must hold a boxed short; a boxed int here would throw
					// InvalidCastException.
					stmt.SetParameter(6, (short)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					stmt.SetParameter(8, (short)parms[7]);
					stmt.SetParameter(9, (short)parms[8]);
					// TiuValMult is declared with precision 4 and scale 2, so values such as 12.50
					// fit.
					stmt.SetParameter(10, (decimal)parms[9]);
					stmt.SetParameterChar(11, (string)parms[10]);
					stmt.SetParameterChar(12, (string)parms[11]);
					stmt.SetParameterChar(13, (string)parms[12]);
					if ((bool)parms[13])
					{
						stmt.setNull( 14 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(14, (string)parms[14]);
					}
					break;
			}
		}

	}

}
