/*
 * Defines and binds the four SQL statements this program runs against table Emt011, all keyed on
 * UsbCod. They are a key lookup returning UsbCod and UsbIndSexo, an insert that sets three columns
 * and fills the rest with literals, a locking read of the full row, and an update of that row.
 * getCursors wraps the shared static definitions, and each cursor's position in that array is the
 * number the framework passes back to getResults and setParameters. Read buffers and parameter
 * arrays interleave values with null flags, so their indices drift away from column and parameter
 * positions.
 */
using System; using System.Collections; using System.Data; using GeneXus.Data; using GeneXus.Data.NTier;

namespace GeneXus.Programs {
public class insereleitor__default : GeneXus.Data.NTier.DataStoreHelperBase , GeneXus.Data.NTier.IDataStoreHelper
{
	/// <summary>
	/// Static, so every instance shares one set of definitions; array positions 0 to 3 are the
	/// cursor numbers switched on in getResults and setParameters.
	/// </summary>
	private static GeneXus.Data.NTier.ADO.CursorDef[] def;
	public override GeneXus.Data.NTier.ICursor[] getCursors( )
	{
		// def may still be null on the first call, so the definitions must be built before the
		// array below indexes into them.
		cursorDefinitions();
		// The two SELECTs are wrapped as ForEachCursor and the INSERT and UPDATE as UpdateCursor;
		// reordering these entries would change which statement each cursor number in the switches
		// refers to.
		return new GeneXus.Data.NTier.ADO.Cursor[] {
		 new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]),new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
		,new GeneXus.Data.NTier.ADO.ForEachCursor(def[2]),new GeneXus.Data.NTier.ADO.UpdateCursor(def[3])
		};
	}

	private void cursorDefinitions( )
	{
		// Definitions are built only while def is null and reused on every later call.
		if ( def == null )
		{
		 Object[] prmP01SZ2;
		 // The one parameter of the key lookup; width 14 matches UsbCod everywhere in this file.
		 prmP01SZ2 = new Object[] {
		new ParDef("AV67UsbCod",GXType.Char,14,0)
		};
		 Object[] prmP01SZ3;
		 // Parameters for the insert, in the order of the first three VALUES placeholders.
		 prmP01SZ3 = new Object[] {
		new ParDef("UsbCod",GXType.Char,14,0) ,
		new ParDef("UsbDatCada",GXType.Date,8,0) ,
		new ParDef("UsbIndAtiv",GXType.Char,1,0)
		};
		 Object[] prmP01SZ4;
		 prmP01SZ4 = new Object[] {
		new ParDef("AV67UsbCod",GXType.Char,14,0)
		};
		 Object[] prmP01SZ5;
		 // Parameters for the update: 41 SET columns in statement order followed by UsbCod for the
		 // WHERE clause, 42 in all; setParameters case 3 binds them by these same positions.
		 prmP01SZ5 = new Object[] {
		new ParDef("UsbNom",GXType.Char,80,0) ,
		new ParDef("UsbNomSemA",GXType.Char,35,0) ,
		new ParDef("UsbDatNasc",GXType.Date,8,0) ,
		new ParDef("UsbIndSexo",GXType.Char,1,0) ,
		new ParDef("UsbDesEnde",GXType.Char,45,0) ,
		new ParDef("UsbDscComp",GXType.Char,20,0) ,
		new ParDef("UsbNomBair",GXType.Char,25,0) ,
		new ParDef("UsbNomCida",GXType.Char,25,0) ,
		new ParDef("UsbNroCep",GXType.Char,10,0) ,
		new ParDef("UsbDesUF",GXType.Char,2,0) ,
		new ParDef("UsbNroFone",GXType.Char,14,0) ,
		new ParDef("UsbDesLoca",GXType.Char,50,0) ,
		new ParDef("UsbNroFonT",GXType.Char,14,0) ,
		new ParDef("UsbNroRama",GXType.Char,4,0) ,
		new ParDef("UsbDatVali",GXType.Date,8,0) ,
		new ParDef("UsbDesObse",GXType.Char,60,0) ,
		new ParDef("TiuCod",GXType.Char,3,0) ,
		new ParDef("UsbVerCart",GXType.Int16,1,0) ,
		new ParDef("UsbNroDigV",GXType.Int16,1,0) ,
		new ParDef("UsbTurma",GXType.Char,20,0) ,
		new ParDef("UsbDatUltI",GXType.Date,8,0) ,
		new ParDef("UsbNomFoto",GXType.Char,50,0) ,
		new ParDef("UsbEndElet",GXType.Char,100,0) ,
		new ParDef("UsbDatSusp",GXType.Date,8,0) ,
		new ParDef("UsbDatAtua",GXType.Date,8,0) ,
		new ParDef("UsbDatReno",GXType.Date,8,0) ,
		new ParDef("UsbNomPai",GXType.Char,45,0) ,
		new ParDef("UsbNomMae",GXType.Char,45,0) ,
		new ParDef("UsbNomConj",GXType.Char,45,0) ,
		new ParDef("UsbNomPais",GXType.Char,25,0) ,
		new ParDef("UsbNroCelu",GXType.Char,18,0) ,
		new ParDef("UsbCampo1L",GXType.Char,10,0) ,
		new ParDef("SetCod",GXType.Int32,6,0) ,
		new ParDef("UsbPriorid",GXType.Int32,5,0) ,
		new ParDef("UsbQtdDias",GXType.Int16,3,0) ,
		new ParDef("UsbNroIden",GXType.Char,12,0) ,
		new ParDef("UsbDscOrga",GXType.Char,10,0) ,
		new ParDef("UsbNroCPF",GXType.Number,15,0) ,
		new ParDef("UsbNroPIS",GXType.Char,17,0) ,
		new ParDef("LtrNro",GXType.Int32,5,0) ,
		new ParDef("SltNro",GXType.Int16,4,0) ,
		new ParDef("UsbCod",GXType.Char,14,0)
		};
		def= new GeneXus.Data.NTier.ADO.CursorDef[] {
			new GeneXus.Data.NTier.ADO.CursorDef("P01SZ2", "SELECT UsbCod, UsbIndSexo FROM Emt011 WHERE UsbCod = :AV67UsbCod ORDER BY UsbCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01SZ2, 1,GxCacheFrequency.OFF ,false,true )
			,new GeneXus.Data.NTier.ADO.CursorDef("P01SZ3", "INSERT INTO Emt011(UsbCod, UsbDatCada, UsbIndAtiv, UsbNom, UsbNomSemA, UsbDatNasc, UsbIndSexo, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbDatVali, UsbDesObse, TiuCod, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, SetCod, UsbPriorid, UsbQtdDias, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, UsbValSenh, LtrNro, SltNro, UsbDscComp, UsbNomPai, UsbNomMae, UsbNomConj, UsbNroUnid, UsbCampo1L) VALUES(:UsbCod, :UsbDatCada, :UsbIndAtiv, ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', 0, 0, ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), TO_DATE('0001-01-01', 'YYYY-MM-DD'), TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', 0, 0, 0, ' ', ' ', 0, ' ', ' ', 0, 0, ' ', ' ', ' ', ' ', 0, ' ')", GxErrorMask.GX_NOMASK,prmP01SZ3)
			,new GeneXus.Data.NTier.ADO.CursorDef("P01SZ4", "SELECT UsbCod, UsbNom, UsbNomSemA, UsbDatNasc, UsbIndSexo, UsbDesEnde, UsbDscComp, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbDatVali, UsbDesObse, TiuCod, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPai, UsbNomMae, UsbNomConj, UsbNomPais, UsbNroCelu, UsbCampo1L, SetCod, UsbPriorid, UsbQtdDias, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, LtrNro, SltNro FROM Emt011 WHERE UsbCod = :AV67UsbCod ORDER BY UsbCod  FOR UPDATE OF UsbNom, UsbNomSemA, UsbDatNasc, UsbIndSexo, UsbDesEnde, UsbDscComp, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbDatVali, UsbDesObse, TiuCod, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPai, UsbNomMae, UsbNomConj, UsbNomPais, UsbNroCelu, UsbCampo1L, SetCod, UsbPriorid, UsbQtdDias, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, LtrNro, SltNro NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01SZ4, 1,GxCacheFrequency.OFF ,true,true )
			,new GeneXus.Data.NTier.ADO.CursorDef("P01SZ5", "UPDATE Emt011 SET UsbNom=:UsbNom, UsbNomSemA=:UsbNomSemA, UsbDatNasc=:UsbDatNasc, UsbIndSexo=:UsbIndSexo, UsbDesEnde=:UsbDesEnde, UsbDscComp=:UsbDscComp, UsbNomBair=:UsbNomBair, UsbNomCida=:UsbNomCida, UsbNroCep=:UsbNroCep, UsbDesUF=:UsbDesUF, UsbNroFone=:UsbNroFone, UsbDesLoca=:UsbDesLoca, UsbNroFonT=:UsbNroFonT, UsbNroRama=:UsbNroRama, UsbDatVali=:UsbDatVali, UsbDesObse=:UsbDesObse, TiuCod=:TiuCod, UsbVerCart=:UsbVerCart, UsbNroDigV=:UsbNroDigV, UsbTurma=:UsbTurma, UsbDatUltI=:UsbDatUltI, UsbNomFoto=:UsbNomFoto, UsbEndElet=:UsbEndElet, UsbDatSusp=:UsbDatSusp, UsbDatAtua=:UsbDatAtua, UsbDatReno=:UsbDatReno, UsbNomPai=:UsbNomPai, UsbNomMae=:UsbNomMae, UsbNomConj=:UsbNomConj, UsbNomPais=:UsbNomPais, UsbNroCelu=:UsbNroCelu, UsbCampo1L=:UsbCampo1L, SetCod=:SetCod, UsbPriorid=:UsbPriorid, UsbQtdDias=:UsbQtdDias, UsbNroIden=:UsbNroIden, UsbDscOrga=:UsbDscOrga, UsbNroCPF=:UsbNroCPF, UsbNroPIS=:UsbNroPIS, LtrNro=:LtrNro, SltNro=:SltNro  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01SZ5)
			};
		}
	}

	/// <summary>
	/// Copies the current row of a reading cursor into slot 0 of the typed arrays in buf; column
	/// numbers passed to rslt are 1-based, and string widths match the parameter definitions.
	/// </summary>
	public  void getResults( int cursor ,
			 IFieldGetter rslt ,
			 Object[] buf )
	{
		switch ( cursor )
		{
			// Cursor 0: column 1 is UsbCod, column 2 is UsbIndSexo.
			case 0 :
			((string[]) buf[0])[0] = rslt.getString(1, 14);
			((string[]) buf[1])[0] = rslt.getString(2, 1);
			break;
			// Cursor 2: 42 columns fill 49 slots, because seven nullable columns each take a value
			// slot followed by a flag slot from wasNull. For example, column 7 (UsbDscComp) goes
			// to buf[6] with its flag in buf[7], so column 8 lands in buf[8].
			case 2 :
			((string[]) buf[0])[0] = rslt.getString(1, 14);
			((string[]) buf[1])[0] = rslt.getString(2, 80);
			((string[]) buf[2])[0] = rslt.getString(3, 35);
			((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
			((string[]) buf[4])[0] = rslt.getString(5, 1);
			((string[]) buf[5])[0] = rslt.getString(6, 45);
			((string[]) buf[6])[0] = rslt.getString(7, 20);
			((bool[]) buf[7])[0] = rslt.wasNull(7);
			((string[]) buf[8])[0] = rslt.getString(8, 25);
			((string[]) buf[9])[0] = rslt.getString(9, 25);
			((string[]) buf[10])[0] = rslt.getString(10, 10);
			((string[]) buf[11])[0] = rslt.getString(11, 2);
			((string[]) buf[12])[0] = rslt.getString(12, 14);
			((string[]) buf[13])[0] = rslt.getString(13, 50);
			((string[]) buf[14])[0] = rslt.getString(14, 14);
			((string[]) buf[15])[0] = rslt.getString(15, 4);
			((DateTime[]) buf[16])[0] = rslt.getGXDate(16);
			((string[]) buf[17])[0] = rslt.getString(17, 60);
			((string[]) buf[18])[0] = rslt.getString(18, 3);
			((short[]) buf[19])[0] = rslt.getShort(19);
			((short[]) buf[20])[0] = rslt.getShort(20);
			((string[]) buf[21])[0] = rslt.getString(21, 20);
			((DateTime[]) buf[22])[0] = rslt.getGXDate(22);
			((string[]) buf[23])[0] = rslt.getString(23, 50);
			((string[]) buf[24])[0] = rslt.getString(24, 100);
			((DateTime[]) buf[25])[0] = rslt.getGXDate(25);
			((DateTime[]) buf[26])[0] = rslt.getGXDate(26);
			((DateTime[]) buf[27])[0] = rslt.getGXDate(27);
			((string[]) buf[28])[0] = rslt.getString(28, 45);
			((bool[]) buf[29])[0] = rslt.wasNull(28);
			((string[]) buf[30])[0] = rslt.getString(29, 45);
			((bool[]) buf[31])[0] = rslt.wasNull(29);
			((string[]) buf[32])[0] = rslt.getString(30, 45);
			((bool[]) buf[33])[0] = rslt.wasNull(30);
			((string[]) buf[34])[0] = rslt.getString(31, 25);
			((string[]) buf[35])[0] = rslt.getString(32, 18);
			((string[]) buf[36])[0] = rslt.getString(33, 10);
			((int[]) buf[37])[0] = rslt.getInt(34);
			((bool[]) buf[38])[0] = rslt.wasNull(34);
			((int[]) buf[39])[0] = rslt.getInt(35);
			((short[]) buf[40])[0] = rslt.getShort(36);
			((string[]) buf[41])[0] = rslt.getString(37, 12);
			((string[]) buf[42])[0] = rslt.getString(38, 10);
			((long[]) buf[43])[0] = rslt.getLong(39);
			((string[]) buf[44])[0] = rslt.getString(40, 17);
			((int[]) buf[45])[0] = rslt.getInt(41);
			((bool[]) buf[46])[0] = rslt.wasNull(41);
			((short[]) buf[47])[0] = rslt.getShort(42);
			((bool[]) buf[48])[0] = rslt.wasNull(42);
			// Cursors 1 and 3 return no rows and have no case here.
			break;
		}
	}

	/// <summary>
	/// Binds parms to the positional placeholders of the statement for the given cursor; parameter
	/// numbers are 1-based.
	/// </summary>
	public  void setParameters( int cursor ,
				IFieldSetter stmt ,
				Object[] parms )
	{
		switch ( cursor )
		{
			case 0 :
			stmt.SetParameterChar(1, (string)parms[0]);
			break;
			// Insert: the three values bind in VALUES order; no null handling is done here.
			case 1 :
			stmt.SetParameterChar(1, (string)parms[0]);
			stmt.SetParameter(2, (DateTime)parms[1]);
			stmt.SetParameterChar(3, (string)parms[2]);
			break;
			case 2 :
			stmt.SetParameterChar(1, (string)parms[0]);
			break;
			// Update: parms holds 49 entries for 42 parameters. Here each nullable parameter's
			// bool flag comes before its value, the reverse of the getResults layout.
			case 3 :
			stmt.SetParameterChar(1, (string)parms[0]);
			stmt.SetParameterChar(2, (string)parms[1]);
			stmt.SetParameter(3, (DateTime)parms[2]);
			stmt.SetParameterChar(4, (string)parms[3]);
			stmt.SetParameterChar(5, (string)parms[4]);
			// When the UsbDscComp flag is true, parameter 6 is bound as SQL NULL and parms[6] is
			// ignored.
			if ( (bool)parms[5] )
			{
				stmt.setNull( 6 , SqlDbType.Char );
			}
			else
			{
				stmt.SetParameterChar(6, (string)parms[6]);
			}
			stmt.SetParameterChar(7, (string)parms[7]);
			stmt.SetParameterChar(8, (string)parms[8]);
			stmt.SetParameterChar(9, (string)parms[9]);
			stmt.SetParameterChar(10, (string)parms[10]);
			stmt.SetParameterChar(11, (string)parms[11]);
			stmt.SetParameterChar(12, (string)parms[12]);
			stmt.SetParameterChar(13, (string)parms[13]);
			stmt.SetParameterChar(14, (string)parms[14]);
			stmt.SetParameter(15, (DateTime)parms[15]);
			stmt.SetParameterChar(16, (string)parms[16]);
			stmt.SetParameterChar(17, (string)parms[17]);
			stmt.SetParameter(18, (short)parms[18]);
			stmt.SetParameter(19, (short)parms[19]);
			stmt.SetParameterChar(20, (string)parms[20]);
			stmt.SetParameter(21, (DateTime)parms[21]);
			stmt.SetParameterChar(22, (string)parms[22]);
			stmt.SetParameterChar(23, (string)parms[23]);
			stmt.SetParameter(24, (DateTime)parms[24]);
			stmt.SetParameter(25, (DateTime)parms[25]);
			stmt.SetParameter(26, (DateTime)parms[26]);
			// By this point two flags have shifted indices. For example, parms[27] true sets
			// parameter 27 (UsbNomPai) to NULL, otherwise parms[28] is used; parameter 28 then
			// reads from parms[30].
			if ( (bool)parms[27] )
			{
				stmt.setNull( 27 , SqlDbType.Char );
			}
			else
			{
				stmt.SetParameterChar(27, (string)parms[28]);
			}
			if ( (bool)parms[29] )
			{
				stmt.setNull( 28 , SqlDbType.Char );
			}
			else
			{
				stmt.SetParameterChar(28, (string)parms[30]);
			}
			if ( (bool)parms[31] )
			{
				stmt.setNull( 29 , SqlDbType.Char );
			}
			else
			{
				stmt.SetParameterChar(29, (string)parms[32]);
			}
			stmt.SetParameterChar(30, (string)parms[33]);
			stmt.SetParameterChar(31, (string)parms[34]);
			stmt.SetParameterChar(32, (string)parms[35]);
			// SetCod can be written as an integer NULL; when the flag is false its value comes
			// from parms[37].
			if ( (bool)parms[36] )
			{
				stmt.setNull( 33 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(33, (int)parms[37]);
			}
			stmt.SetParameter(34, (int)parms[38]);
			stmt.SetParameter(35, (short)parms[39]);
			stmt.SetParameterChar(36, (string)parms[40]);
			stmt.SetParameterChar(37, (string)parms[41]);
			stmt.SetParameter(38, (long)parms[42]);
			stmt.SetParameterChar(39, (string)parms[43]);
			if ( (bool)parms[44] )
			{
				stmt.setNull( 40 , SqlDbType.Int );
			}
			else
			{
				stmt.SetParameter(40, (int)parms[45]);
			}
			// SltNro nulls use SmallInt to match its Int16 definition.
			if ( (bool)parms[46] )
			{
				stmt.setNull( 41 , SqlDbType.SmallInt );
			}
			else
			{
				stmt.SetParameter(41, (short)parms[47]);
			}
			// The final entry, parms[48], is UsbCod and binds the WHERE placeholder, so only the
			// row with that key is updated.
			stmt.SetParameterChar(42, (string)parms[48]);
			break;
		}
	}

}
}
