/*
 * Defines four Oracle statements on table Emt011 and moves values between program buffers and
 * those statements. getCursors builds the CursorDef array once, then wraps each entry so that
 * indexes 0 and 2 are queries and 1 and 3 are writes; callers refer to a statement by that index.
 * setParameters binds the inputs for a given index before it runs, and getResults copies one
 * fetched row into the caller's buffers, for the two queries only. Cursor 0 reads UsbCod and
 * UsbIndSexo by code, 1 inserts a row, 2 reads and locks the full row, and 3 rewrites it by code.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs
{
	public class pimp057__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The kind of each wrapper must match its statement: ForEachCursor for the two
			// SELECTs, which return rows, and UpdateCursor for the INSERT and the UPDATE.
			Cursor[] cursors = new Cursor[4];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new UpdateCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new UpdateCursor(def[3]);
			return cursors;
		}

		/// <summary>
		/// Static, so the definitions are shared by every instance and are built only on the first
		/// getCursors call.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // P00OM3 binds only UsbCod, UsbDatCada and UsbIndAtiv; every other column gets a
				 // literal: a blank, 0, or the date 0001-01-01. P00OM4 locks the row with FOR
				 // UPDATE ... NOWAIT, so Oracle makes it fail at once instead of waiting if
				 // another session holds the lock. Each parameter list gives name, Oracle type and
				 // size, and its order must match the binding positions in setParameters.
				 def = new CursorDef[4] {
					new CursorDef("P00OM2", "SELECT UsbCod, UsbIndSexo FROM Emt011 WHERE UsbCod = :AV34UsbCod ORDER BY UsbCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV34UsbCod",OracleDbType.Char,14,0} }, 1, 0, false, true ),
					new CursorDef("P00OM3", "INSERT INTO Emt011 (UsbCod, UsbDatCada, UsbIndAtiv, UsbNom, UsbNomSemA, UsbDatNasc, UsbIndSexo, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbDatVali, UsbDesObse, TiuCod, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, UsbCampo1L, SetCod, UsbPriorid, UsbQtdDias, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, UsbValSenh, LtrNro, SltNro) VALUES (:UsbCod, :UsbDatCada, :UsbIndAtiv, ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', 0, 0, ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), TO_DATE('0001-01-01', 'YYYY-MM-DD'), TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', ' ', 0, 0, 0, ' ', ' ', 0, ' ', ' ', 0, 0)", GxErrorMask.GX_NOMASK,
					new Object[] {new Object[]{"UsbCod",OracleDbType.Char,14,0}, new Object[]{"UsbDatCada",OracleDbType.Date,8,0}, new Object[]{"UsbIndAtiv",OracleDbType.Char,1,0} } ),
					new CursorDef("P00OM4", "SELECT UsbCod, UsbIndSexo, UsbNom, UsbNomSemA, UsbDatNasc, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, TiuCod, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, UsbCampo1L, SetCod, UsbPriorid, UsbQtdDias, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, LtrNro, SltNro FROM Emt011 WHERE UsbCod = :AV34UsbCod ORDER BY UsbCod  FOR UPDATE OF UsbIndSexo, UsbNom, UsbNomSemA, UsbDatNasc, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, TiuCod, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, UsbCampo1L, SetCod, UsbPriorid, UsbQtdDias, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, LtrNro, SltNro NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV34UsbCod",OracleDbType.Char,14,0} }, 1, 0, true, true ),
					new CursorDef("P00OM5", "UPDATE Emt011 SET UsbIndSexo=:UsbIndSexo, UsbNom=:UsbNom, UsbNomSemA=:UsbNomSemA, UsbDatNasc=:UsbDatNasc, UsbDesEnde=:UsbDesEnde, UsbNomBair=:UsbNomBair, UsbNomCida=:UsbNomCida, UsbNroCep=:UsbNroCep, UsbDesUF=:UsbDesUF, UsbNroFone=:UsbNroFone, UsbDesLoca=:UsbDesLoca, UsbNroFonT=:UsbNroFonT, UsbNroRama=:UsbNroRama, UsbIndAtiv=:UsbIndAtiv, UsbDatVali=:UsbDatVali, UsbDesObse=:UsbDesObse, TiuCod=:TiuCod, UsbVerCart=:UsbVerCart, UsbNroDigV=:UsbNroDigV, UsbTurma=:UsbTurma, UsbDatUltI=:UsbDatUltI, UsbNomFoto=:UsbNomFoto, UsbEndElet=:UsbEndElet, UsbDesSenh=:UsbDesSenh, UsbDatSusp=:UsbDatSusp, UsbDatAtua=:UsbDatAtua, UsbDatReno=:UsbDatReno, UsbNomPais=:UsbNomPais, UsbNroCelu=:UsbNroCelu, UsbCampo1L=:UsbCampo1L, SetCod=:SetCod, UsbPriorid=:UsbPriorid, UsbQtdDias=:UsbQtdDias, UsbNroIden=:UsbNroIden, UsbDscOrga=:UsbDscOrga, UsbNroCPF=:UsbNroCPF, UsbNroPIS=:UsbNroPIS, LtrNro=:LtrNro, SltNro=:SltNro  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,
					new Object[] {
						new Object[]{"UsbIndSexo",OracleDbType.Char,1,0},
						new Object[]{"UsbNom",OracleDbType.Char,35,0},
						new Object[]{"UsbNomSemA",OracleDbType.Char,35,0},
						new Object[]{"UsbDatNasc",OracleDbType.Date,8,0},
						new Object[]{"UsbDesEnde",OracleDbType.Char,45,0},
						new Object[]{"UsbNomBair",OracleDbType.Char,25,0},
						new Object[]{"UsbNomCida",OracleDbType.Char,25,0},
						new Object[]{"UsbNroCep",OracleDbType.Char,10,0},
						new Object[]{"UsbDesUF",OracleDbType.Char,2,0},
						new Object[]{"UsbNroFone",OracleDbType.Char,14,0},
						new Object[]{"UsbDesLoca",OracleDbType.Char,50,0},
						new Object[]{"UsbNroFonT",OracleDbType.Char,14,0},
						new Object[]{"UsbNroRama",OracleDbType.Char,4,0},
						new Object[]{"UsbIndAtiv",OracleDbType.Char,1,0},
						new Object[]{"UsbDatVali",OracleDbType.Date,8,0},
						new Object[]{"UsbDesObse",OracleDbType.Char,60,0},
						new Object[]{"TiuCod",OracleDbType.Char,3,0},
						new Object[]{"UsbVerCart",OracleDbType.Int16,1,0},
						new Object[]{"UsbNroDigV",OracleDbType.Int16,1,0},
						new Object[]{"UsbTurma",OracleDbType.Char,20,0},
						new Object[]{"UsbDatUltI",OracleDbType.Date,8,0},
						new Object[]{"UsbNomFoto",OracleDbType.Char,50,0},
						new Object[]{"UsbEndElet",OracleDbType.Char,100,0},
						new Object[]{"UsbDesSenh",OracleDbType.Char,6,0},
						new Object[]{"UsbDatSusp",OracleDbType.Date,8,0},
						new Object[]{"UsbDatAtua",OracleDbType.Date,8,0},
						new Object[]{"UsbDatReno",OracleDbType.Date,8,0},
						new Object[]{"UsbNomPais",OracleDbType.Char,25,0},
						new Object[]{"UsbNroCelu",OracleDbType.Char,18,0},
						new Object[]{"UsbCampo1L",OracleDbType.Char,10,0},
						new Object[]{"SetCod",OracleDbType.Int32,6,0},
						new Object[]{"UsbPriorid",OracleDbType.Int32,5,0},
						new Object[]{"UsbQtdDias",OracleDbType.Int16,3,0},
						new Object[]{"UsbNroIden",OracleDbType.Char,12,0},
						new Object[]{"UsbDscOrga",OracleDbType.Char,10,0},
						new Object[]{"UsbNroCPF",OracleDbType.Decimal,13,0},
						new Object[]{"UsbNroPIS",OracleDbType.Char,17,0},
						new Object[]{"LtrNro",OracleDbType.Int32,5,0},
						new Object[]{"SltNro",OracleDbType.Int16,4,0},
						new Object[]{"UsbCod",OracleDbType.Char,14,0}
					} )
				 };
			}
		}

		/// <summary>
		/// Copies the current row into index 0 of each buffer array; the casts must match the types
		/// of the arrays the caller supplied, and the cursor number chooses the column layout. The
		/// INSERT and UPDATE cursors return no rows and have no case here.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
				 switch ( cursor )
			{
				// The two columns of P00OM2 go to buf[0] and buf[1], read with lengths 14 and 1.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					break;
				// Reads the 40 columns of P00OM4 into 43 buffers: after SetCod (column 32), LtrNro
				// (39) and SltNro (40), a bool buffer records whether the value was null. The
				// buffer index starts as the column number minus one, and each flag pushes later
				// columns one place further. For example, column 32 goes to buf[31] with its flag
				// in buf[32], column 33 goes to buf[33], column 39 goes to buf[39] with its flag
				// in buf[40], and column 40 goes to buf[41] with its flag in buf[42].
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((string[]) buf[2])[0] = rslt.getString(3, 35);
					((string[]) buf[3])[0] = rslt.getString(4, 35);
					((DateTime[]) buf[4])[0] = rslt.getGXDate(5);
					((string[]) buf[5])[0] = rslt.getString(6, 45);
					((string[]) buf[6])[0] = rslt.getString(7, 25);
					((string[]) buf[7])[0] = rslt.getString(8, 25);
					((string[]) buf[8])[0] = rslt.getString(9, 10);
					((string[]) buf[9])[0] = rslt.getString(10, 2);
					((string[]) buf[10])[0] = rslt.getString(11, 14);
					((string[]) buf[11])[0] = rslt.getString(12, 50);
					((string[]) buf[12])[0] = rslt.getString(13, 14);
					((string[]) buf[13])[0] = rslt.getString(14, 4);
					((string[]) buf[14])[0] = rslt.getString(15, 1);
					((DateTime[]) buf[15])[0] = rslt.getGXDate(16);
					((string[]) buf[16])[0] = rslt.getString(17, 60);
					((string[]) buf[17])[0] = rslt.getString(18, 3);
					((short[]) buf[18])[0] = rslt.getShort(19);
					((short[]) buf[19])[0] = rslt.getShort(20);
					((string[]) buf[20])[0] = rslt.getString(21, 20);
					((DateTime[]) buf[21])[0] = rslt.getGXDate(22);
					((string[]) buf[22])[0] = rslt.getString(23, 50);
					((string[]) buf[23])[0] = rslt.getString(24, 100);
					((string[]) buf[24])[0] = rslt.getString(25, 6);
					((DateTime[]) buf[25])[0] = rslt.getGXDate(26);
					((DateTime[]) buf[26])[0] = rslt.getGXDate(27);
					((DateTime[]) buf[27])[0] = rslt.getGXDate(28);
					((string[]) buf[28])[0] = rslt.getString(29, 25);
					((string[]) buf[29])[0] = rslt.getString(30, 18);
					((string[]) buf[30])[0] = rslt.getString(31, 10);
					((int[]) buf[31])[0] = rslt.getInt(32);
					((bool[]) buf[32])[0] = rslt.wasNull(32);
					((int[]) buf[33])[0] = rslt.getInt(33);
					((short[]) buf[34])[0] = rslt.getShort(34);
					((string[]) buf[35])[0] = rslt.getString(35, 12);
					((string[]) buf[36])[0] = rslt.getString(36, 10);
					((long[]) buf[37])[0] = rslt.getLong(37);
					((string[]) buf[38])[0] = rslt.getString(38, 17);
					((int[]) buf[39])[0] = rslt.getInt(39);
					((bool[]) buf[40])[0] = rslt.wasNull(39);
					((short[]) buf[41])[0] = rslt.getShort(40);
					((bool[]) buf[42])[0] = rslt.wasNull(40);
					break;
			}
		}

		/// <summary>
		/// Binds the inputs for a cursor by 1-based position; parms is indexed from 0 in the
		/// caller's order, so positions and parms indexes drift apart wherever a null flag is
		/// passed.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
				 switch ( cursor )
			{
				// The one UsbCod value for the WHERE clause of P00OM2; cursor 2 binds P00OM4 the
				// same way.
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
				// Binds the three values of the INSERT in the order UsbCod, UsbDatCada,
				// UsbIndAtiv; the other columns are literals in the SQL.
				case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					break;
				case 2 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
				// Positions follow the SET list of P00OM5 and end with UsbCod for the WHERE
				// clause, 40 in all, read from 43 parms entries.
				case 3 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameter(4, (DateTime)parms[3]);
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
					stmt.SetParameter(15, (DateTime)parms[14]);
					stmt.SetParameterChar(16, (string)parms[15]);
					stmt.SetParameterChar(17, (string)parms[16]);
					stmt.SetParameter(18, (short)parms[17]);
					stmt.SetParameter(19, (short)parms[18]);
					stmt.SetParameterChar(20, (string)parms[19]);
					stmt.SetParameter(21, (DateTime)parms[20]);
					stmt.SetParameterChar(22, (string)parms[21]);
					stmt.SetParameterChar(23, (string)parms[22]);
					stmt.SetParameterChar(24, (string)parms[23]);
					stmt.SetParameter(25, (DateTime)parms[24]);
					stmt.SetParameter(26, (DateTime)parms[25]);
					stmt.SetParameter(27, (DateTime)parms[26]);
					stmt.SetParameterChar(28, (string)parms[27]);
					stmt.SetParameterChar(29, (string)parms[28]);
					stmt.SetParameterChar(30, (string)parms[29]);
					// Here the null flag comes before its value: parms[30] says whether SetCod
					// (position 31) is null, and only when it is false is the value read from
					// parms[31].
					if ( (bool)parms[30] )
					{
						stmt.setNull( 31 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(31, (int)parms[31]);
					}
					// From here, position and parms index are equal until the next flag.
					stmt.SetParameter(32, (int)parms[32]);
					stmt.SetParameter(33, (short)parms[33]);
					stmt.SetParameterChar(34, (string)parms[34]);
					stmt.SetParameterChar(35, (string)parms[35]);
					stmt.SetParameter(36, (long)parms[36]);
					stmt.SetParameterChar(37, (string)parms[37]);
					// Same pattern with a further shift: flag parms[38] and value parms[39] serve
					// LtrNro at position 38, then flag parms[40] and value parms[41] serve SltNro
					// at position 39.
					if ( (bool)parms[38] )
					{
						stmt.setNull( 38 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(38, (int)parms[39]);
					}
					if ( (bool)parms[40] )
					{
						stmt.setNull( 39 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(39, (short)parms[41]);
					}
					// UsbCod for the WHERE clause is bound last, from parms[42], so the update
					// touches only the row with that code.
					stmt.SetParameterChar(40, (string)parms[42]);
					break;
			}
		}

	}

}
