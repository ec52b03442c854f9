/*
 * Holds four SQL statements for table Emt011 and the code that binds their parameters and reads
 * their rows. getCursors wraps them in cursors in a fixed order, and both switches below select a
 * statement by that same index, so the order must stay in step. Cursor 0 reads a row's code and
 * sex flag by key. Cursor 1 inserts a row with only code, registration date and active flag
 * supplied and fixed defaults elsewhere. Cursor 2 reads and locks a full row by key, and cursor 3
 * writes those same columns back for that key.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// Supplies statements and bindings to the data layer through IDataStoreHelper and keeps no
	/// per-instance state.
	/// </summary>
	public class pimp057__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Calls cursorDefinitions first so def is filled before it is indexed; the SELECTs become
		/// ForEachCursor and the INSERT and UPDATE become UpdateCursor.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			};
		}

		/// <summary>
		/// Static, so it is built on the first getCursors call and then shared by every instance.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Skips the build when def already exists, so later calls reuse the same definitions.
			if ( def == null ) {
				// Each entry names a placeholder in the matching SQL and gives its GeneXus type
				// and size; entries follow the placeholder order.
				Object[] prmP00U12 = new Object[] {
				new Object[] {"AV62UsbCod",GeneXus.Data.GXType.Char,14,0}
				} ;
				// The INSERT binds only these three values; every other column takes a literal
				// default written into the SQL text.
				Object[] prmP00U13 = new Object[] {
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0} ,
				new Object[] {"UsbDatCada",GeneXus.Data.GXType.Date,8,0} ,
				new Object[] {"UsbIndAtiv",GeneXus.Data.GXType.Char,1,0}
				} ;
				// Same single key as the P00U12 read, used by the locking read.
				Object[] prmP00U14 = new Object[] {
				new Object[] {"AV62UsbCod",GeneXus.Data.GXType.Char,14,0}
				} ;
				// Lists the 41 SET columns in statement order, then UsbCod last because it is the
				// WHERE key.
				Object[] prmP00U15 = new Object[] {
				new Object[] {"UsbNom",GeneXus.Data.GXType.Char,80,0} ,
				new Object[] {"UsbNomSemA",GeneXus.Data.GXType.Char,35,0} ,
				new Object[] {"UsbDatNasc",GeneXus.Data.GXType.Date,8,0} ,
				new Object[] {"UsbIndSexo",GeneXus.Data.GXType.Char,1,0} ,
				new Object[] {"UsbDesEnde",GeneXus.Data.GXType.Char,45,0} ,
				new Object[] {"UsbNomBair",GeneXus.Data.GXType.Char,25,0} ,
				new Object[] {"UsbNomCida",GeneXus.Data.GXType.Char,25,0} ,
				new Object[] {"UsbNroCep",GeneXus.Data.GXType.Char,10,0} ,
				new Object[] {"UsbDesUF",GeneXus.Data.GXType.Char,2,0} ,
				new Object[] {"UsbNroFone",GeneXus.Data.GXType.Char,14,0} ,
				new Object[] {"UsbDesLoca",GeneXus.Data.GXType.Char,50,0} ,
				new Object[] {"UsbNroFonT",GeneXus.Data.GXType.Char,14,0} ,
				new Object[] {"UsbNroRama",GeneXus.Data.GXType.Char,4,0} ,
				new Object[] {"UsbIndAtiv",GeneXus.Data.GXType.Char,1,0} ,
				new Object[] {"UsbDatVali",GeneXus.Data.GXType.Date,8,0} ,
				new Object[] {"UsbDesObse",GeneXus.Data.GXType.Char,60,0} ,
				new Object[] {"TiuCod",GeneXus.Data.GXType.Char,3,0} ,
				new Object[] {"UsbVerCart",GeneXus.Data.GXType.Int16,1,0} ,
				new Object[] {"UsbNroDigV",GeneXus.Data.GXType.Int16,1,0} ,
				new Object[] {"UsbTurma",GeneXus.Data.GXType.Char,20,0} ,
				new Object[] {"UsbDatUltI",GeneXus.Data.GXType.Date,8,0} ,
				new Object[] {"UsbNomFoto",GeneXus.Data.GXType.Char,50,0} ,
				new Object[] {"UsbEndElet",GeneXus.Data.GXType.Char,100,0} ,
				new Object[] {"UsbDatSusp",GeneXus.Data.GXType.Date,8,0} ,
				new Object[] {"UsbDatAtua",GeneXus.Data.GXType.Date,8,0} ,
				new Object[] {"UsbDatReno",GeneXus.Data.GXType.Date,8,0} ,
				new Object[] {"UsbNomPais",GeneXus.Data.GXType.Char,25,0} ,
				new Object[] {"UsbNroCelu",GeneXus.Data.GXType.Char,18,0} ,
				new Object[] {"UsbCampo1L",GeneXus.Data.GXType.Char,10,0} ,
				new Object[] {"SetCod",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[] {"UsbPriorid",GeneXus.Data.GXType.Int32,5,0} ,
				new Object[] {"UsbQtdDias",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[] {"UsbNroIden",GeneXus.Data.GXType.Char,12,0} ,
				new Object[] {"UsbDscOrga",GeneXus.Data.GXType.Char,10,0} ,
				new Object[] {"UsbNroCPF",GeneXus.Data.GXType.Number,15,0} ,
				new Object[] {"UsbNroPIS",GeneXus.Data.GXType.Char,17,0} ,
				new Object[] {"LtrNro",GeneXus.Data.GXType.Int32,5,0} ,
				new Object[] {"SltNro",GeneXus.Data.GXType.Int16,4,0} ,
				new Object[] {"UsbDscComp",GeneXus.Data.GXType.Char,20,0} ,
				new Object[] {"UsbNomPai",GeneXus.Data.GXType.Char,45,0} ,
				new Object[] {"UsbNomMae",GeneXus.Data.GXType.Char,45,0} ,
				new Object[] {"UsbCod",GeneXus.Data.GXType.Char,14,0}
				} ;
				// The INSERT fills text columns with a blank and date columns with 0001-01-01, and
				// also sets columns such as UsbDesSenh, UsbValSenh, UsbNomConj and UsbNroUnid,
				// which neither SELECT reads. P00U14 selects the row FOR UPDATE ... NOWAIT, so an
				// existing lock raises an error at once instead of waiting.
				def= new CursorDef[] {
					new CursorDef("P00U12", "SELECT UsbCod, UsbIndSexo FROM Emt011 WHERE UsbCod = :AV62UsbCod ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U12,1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P00U13", "INSERT INTO Emt011(UsbCod, UsbDatCada, UsbIndAtiv, UsbNom, UsbNomSemA, UsbDatNasc, UsbIndSexo, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbDatVali, UsbDesObse, TiuCod, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, SetCod, UsbPriorid, UsbQtdDias, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, UsbValSenh, LtrNro, SltNro, UsbDscComp, UsbNomPai, UsbNomMae, UsbNomConj, UsbNroUnid, UsbCampo1L) VALUES(:UsbCod, :UsbDatCada, :UsbIndAtiv, ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', 0, 0, ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), TO_DATE('0001-01-01', 'YYYY-MM-DD'), TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', 0, 0, 0, ' ', ' ', 0, ' ', ' ', 0, 0, ' ', ' ', ' ', ' ', 0, ' ')", GxErrorMask.GX_NOMASK,prmP00U13)
					,new CursorDef("P00U14", "SELECT UsbCod, UsbNom, UsbNomSemA, UsbDatNasc, UsbIndSexo, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, TiuCod, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, UsbCampo1L, SetCod, UsbPriorid, UsbQtdDias, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, LtrNro, SltNro, UsbDscComp, UsbNomPai, UsbNomMae FROM Emt011 WHERE UsbCod = :AV62UsbCod ORDER BY UsbCod  FOR UPDATE OF UsbNom, UsbNomSemA, UsbDatNasc, UsbIndSexo, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, TiuCod, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, UsbCampo1L, SetCod, UsbPriorid, UsbQtdDias, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, LtrNro, SltNro, UsbDscComp, UsbNomPai, UsbNomMae NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00U14,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P00U15", "UPDATE Emt011 SET UsbNom=:UsbNom, UsbNomSemA=:UsbNomSemA, UsbDatNasc=:UsbDatNasc, UsbIndSexo=:UsbIndSexo, UsbDesEnde=:UsbDesEnde, UsbNomBair=:UsbNomBair, UsbNomCida=:UsbNomCida, UsbNroCep=:UsbNroCep, UsbDesUF=:UsbDesUF, UsbNroFone=:UsbNroFone, UsbDesLoca=:UsbDesLoca, UsbNroFonT=:UsbNroFonT, UsbNroRama=:UsbNroRama, UsbIndAtiv=:UsbIndAtiv, UsbDatVali=:UsbDatVali, UsbDesObse=:UsbDesObse, TiuCod=:TiuCod, UsbVerCart=:UsbVerCart, UsbNroDigV=:UsbNroDigV, UsbTurma=:UsbTurma, UsbDatUltI=:UsbDatUltI, UsbNomFoto=:UsbNomFoto, UsbEndElet=:UsbEndElet, UsbDatSusp=:UsbDatSusp, UsbDatAtua=:UsbDatAtua, UsbDatReno=:UsbDatReno, UsbNomPais=:UsbNomPais, UsbNroCelu=:UsbNroCelu, UsbCampo1L=:UsbCampo1L, SetCod=:SetCod, UsbPriorid=:UsbPriorid, UsbQtdDias=:UsbQtdDias, UsbNroIden=:UsbNroIden, UsbDscOrga=:UsbDscOrga, UsbNroCPF=:UsbNroCPF, UsbNroPIS=:UsbNroPIS, LtrNro=:LtrNro, SltNro=:SltNro, UsbDscComp=:UsbDscComp, UsbNomPai=:UsbNomPai, UsbNomMae=:UsbNomMae  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00U15)
				};
			}
		}

		/// <summary>
		/// Copies the current row into buf, where each slot is a one-element typed array the caller
		/// reads back. Column numbers passed to rslt start at 1. Cursors 1 and 3 return no rows, so
		/// they have no case here.
		/// </summary>
		public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
		{
			switch ( cursor )
			{
				// Reads the two columns of P00U12: the 14-character code and the 1-character sex
				// flag.
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					return;
				// Reads the 42 columns of P00U14 into 48 slots. SetCod, LtrNro, SltNro,
				// UsbDscComp, UsbNomPai and UsbNomMae each get an extra bool slot from wasNull
				// right after their value, so buffer indexes drift from column numbers. For
				// example, column 31 fills buf[30] and its flag buf[31], then column 32 goes to
				// buf[32], and column 42 ends in buf[46] with its flag in buf[47].
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 80);
					((string[]) buf[2])[0] = rslt.getString(3, 35);
					((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
					((string[]) buf[4])[0] = rslt.getString(5, 1);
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
					((DateTime[]) buf[24])[0] = rslt.getGXDate(25);
					((DateTime[]) buf[25])[0] = rslt.getGXDate(26);
					((DateTime[]) buf[26])[0] = rslt.getGXDate(27);
					((string[]) buf[27])[0] = rslt.getString(28, 25);
					((string[]) buf[28])[0] = rslt.getString(29, 18);
					((string[]) buf[29])[0] = rslt.getString(30, 10);
					((int[]) buf[30])[0] = rslt.getInt(31);
					((bool[]) buf[31])[0] = rslt.wasNull(31);
					((int[]) buf[32])[0] = rslt.getInt(32);
					((short[]) buf[33])[0] = rslt.getShort(33);
					((string[]) buf[34])[0] = rslt.getString(34, 12);
					((string[]) buf[35])[0] = rslt.getString(35, 10);
					((long[]) buf[36])[0] = rslt.getLong(36);
					((string[]) buf[37])[0] = rslt.getString(37, 17);
					((int[]) buf[38])[0] = rslt.getInt(38);
					((bool[]) buf[39])[0] = rslt.wasNull(38);
					((short[]) buf[40])[0] = rslt.getShort(39);
					((bool[]) buf[41])[0] = rslt.wasNull(39);
					((string[]) buf[42])[0] = rslt.getString(40, 20);
					((bool[]) buf[43])[0] = rslt.wasNull(40);
					((string[]) buf[44])[0] = rslt.getString(41, 45);
					((bool[]) buf[45])[0] = rslt.wasNull(41);
					((string[]) buf[46])[0] = rslt.getString(42, 45);
					((bool[]) buf[47])[0] = rslt.wasNull(42);
					return;
			}
		}

		/// <summary>
		/// Fills the placeholders of the chosen statement by 1-based position from parms, casting
		/// each entry to the type its placeholder expects. A wrong type in parms fails at the cast.
		/// </summary>
		public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
		{
			switch ( cursor )
			{
				// Binds the lookup key for P00U12.
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				// Binds code, registration date and active flag in the order of the INSERT's first
				// three placeholders.
				case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (DateTime)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					return;
				// Same key binding as cursor 0, here for the locking read.
				case 2 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				// Binds the 42 placeholders of P00U15 from 48 parms entries, since nullable
				// columns carry a flag before their value.
				case 3 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameter(3, (DateTime)parms[2]);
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
					stmt.SetParameter(15, (DateTime)parms[14]);
					stmt.SetParameterChar(16, (string)parms[15]);
					stmt.SetParameterChar(17, (string)parms[16]);
					stmt.SetParameter(18, (short)parms[17]);
					stmt.SetParameter(19, (short)parms[18]);
					stmt.SetParameterChar(20, (string)parms[19]);
					stmt.SetParameter(21, (DateTime)parms[20]);
					stmt.SetParameterChar(22, (string)parms[21]);
					stmt.SetParameterChar(23, (string)parms[22]);
					stmt.SetParameter(24, (DateTime)parms[23]);
					stmt.SetParameter(25, (DateTime)parms[24]);
					stmt.SetParameter(26, (DateTime)parms[25]);
					stmt.SetParameterChar(27, (string)parms[26]);
					stmt.SetParameterChar(28, (string)parms[27]);
					stmt.SetParameterChar(29, (string)parms[28]);
					// parms[29] is the null flag for SetCod and parms[30] its value, so from here
					// on the parms index runs ahead of the position. Position 31 reads parms[31],
					// while position 30 reads parms[29] or parms[30].
					if ( (bool)parms[29] )
					{
						// Sends an SQL NULL of integer type for SetCod instead of a value.
						stmt.setNull( 30 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(30, (int)parms[30]);
					}
					// UsbPriorid has no null flag and is always bound as a value.
					stmt.SetParameter(31, (int)parms[31]);
					stmt.SetParameter(32, (short)parms[32]);
					stmt.SetParameterChar(33, (string)parms[33]);
					stmt.SetParameterChar(34, (string)parms[34]);
					// UsbNroCPF is bound as a long, matching its 15-digit Number definition.
					stmt.SetParameter(35, (long)parms[35]);
					stmt.SetParameterChar(36, (string)parms[36]);
					// LtrNro at position 37 takes its flag from parms[37] and its value from
					// parms[38]; each later nullable column repeats this flag-then-value pair.
					if ( (bool)parms[37] )
					{
						stmt.setNull( 37 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(37, (int)parms[38]);
					}
					if ( (bool)parms[39] )
					{
						// SltNro is nulled as SmallInt to match its Int16 parameter definition.
						stmt.setNull( 38 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(38, (short)parms[40]);
					}
					if ( (bool)parms[41] )
					{
						// UsbDscComp, UsbNomPai and UsbNomMae are text, so they are nulled as
						// Char.
						stmt.setNull( 39 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(39, (string)parms[42]);
					}
					if ( (bool)parms[43] )
					{
						stmt.setNull( 40 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(40, (string)parms[44]);
					}
					if ( (bool)parms[45] )
					{
						stmt.setNull( 41 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(41, (string)parms[46]);
					}
					// Position 42 is the WHERE key UsbCod, taken from the last entry, parms[47],
					// so the UPDATE targets the row read by cursor 2.
					stmt.SetParameterChar(42, (string)parms[47]);
					return;
			}
		}

	}

}
