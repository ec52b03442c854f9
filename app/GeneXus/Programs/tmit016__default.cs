/*
 * Holds the Oracle SQL statements that read, lock, step through, insert, update and delete rows of
 * table Emt011 keyed by UsbCod. It also holds lookups in Emt010 and single-row probes of other
 * tables that carry UsbCod. cursorDefinitions builds the static def array once, and getCursors
 * wraps each definition in a cursor object at the same index. Callers then name a statement by
 * that index: setParameters binds its inputs from parms, and getResults copies each fetched row
 * into one-element arrays in buf. The index numbering must agree across def, getCursors,
 * setParameters and getResults, and the order of entries in parms and buf must follow each
 * statement's placeholders and columns.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

namespace GeneXus.Programs {
	/// <summary>
	/// Implements IDataStoreHelper by switching on a cursor index. It keeps no per-instance state;
	/// everything shared lives in the static def array.
	/// </summary>
	public class tmit016__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Statement definitions indexed from 0, filled once by cursorDefinitions and shared by all
		/// instances of this class. Entry i is named T006D(i+2), so index 8 is T006D10 and index 24
		/// is T006D26.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Returns a new array of 25 cursors on each call, but every call builds them over the same
		/// static definitions.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before the indexing below, because on the first call def is still null and
			// reading def[0] would throw a NullReferenceException.
			cursorDefinitions();
			// The size 25 matches the number of entries in def. Adding a statement means growing
			// this array, appending a definition and adding a case to setParameters, and to
			// getResults if it returns rows.
			Cursor[] cursors = new Cursor[25];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			cursors[6] = new ForEachCursor(def[6]);
			cursors[7] = new ForEachCursor(def[7]);
			// Indices 8 to 10 are the insert, update and delete statements, so they get
			// UpdateCursor instead of ForEachCursor. getResults has no case for them because they
			// return no rows.
			cursors[8] = new UpdateCursor(def[8]);
			cursors[9] = new UpdateCursor(def[9]);
			cursors[10] = new UpdateCursor(def[10]);
			cursors[11] = new ForEachCursor(def[11]);
			cursors[12] = new ForEachCursor(def[12]);
			cursors[13] = new ForEachCursor(def[13]);
			cursors[14] = new ForEachCursor(def[14]);
			cursors[15] = new ForEachCursor(def[15]);
			cursors[16] = new ForEachCursor(def[16]);
			cursors[17] = new ForEachCursor(def[17]);
			cursors[18] = new ForEachCursor(def[18]);
			cursors[19] = new ForEachCursor(def[19]);
			cursors[20] = new ForEachCursor(def[20]);
			cursors[21] = new ForEachCursor(def[21]);
			cursors[22] = new ForEachCursor(def[22]);
			cursors[23] = new ForEachCursor(def[23]);
			cursors[24] = new ForEachCursor(def[24]);
			return cursors;
		}

		/// <summary>
		/// Builds the parameter descriptors and statement definitions only when def is still null.
		/// Later calls find it set and do nothing.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 // Each descriptor entry gives a placeholder name, its GXType and its size. The
				 // name must match a :placeholder in the SQL text of the definition that uses this
				 // array.
				 Object[] prmT006D2;
				 prmT006D2 = new Object[] {
				new Object[] {"UsbCod",GXType.NChar,14,0}
				};
				 Object[] prmT006D3;
				 prmT006D3 = new Object[] {
				new Object[] {"UsbCod",GXType.NChar,14,0}
				};
				 Object[] prmT006D4;
				 prmT006D4 = new Object[] {
				new Object[] {"TiuCod",GXType.NChar,3,0}
				};
				 Object[] prmT006D5;
				 prmT006D5 = new Object[] {
				new Object[] {"UsbCod",GXType.NChar,14,0}
				};
				 Object[] prmT006D6;
				 prmT006D6 = new Object[] {
				new Object[] {"TiuCod",GXType.NChar,3,0}
				};
				 Object[] prmT006D7;
				 prmT006D7 = new Object[] {
				new Object[] {"UsbCod",GXType.NChar,14,0}
				};
				 Object[] prmT006D8;
				 prmT006D8 = new Object[] {
				new Object[] {"UsbCod",GXType.NChar,14,0}
				};
				 Object[] prmT006D9;
				 prmT006D9 = new Object[] {
				new Object[] {"UsbCod",GXType.NChar,14,0}
				};
				 // The insert descriptor lists 17 bound columns in the same order as the VALUES
				 // placeholders. The SetCod null flag is not a placeholder; it appears only in the
				 // parms array read by setParameters.
				 Object[] prmT006D10;
				 prmT006D10 = new Object[] {
				new Object[] {"UsbCod",GXType.NChar,14,0} ,
				new Object[] {"UsbNomSemA",GXType.NChar,35,0} ,
				new Object[] {"UsbNom",GXType.NChar,80,0} ,
				new Object[] {"UsbIndSexo",GXType.NChar,1,0} ,
				new Object[] {"UsbEndElet",GXType.NChar,100,0} ,
				new Object[] {"SetCod",GXType.Int32,6,0} ,
				new Object[] {"UsbDatNasc",GXType.Date,8,0} ,
				new Object[] {"UsbNroCPF",GXType.Number,15,0} ,
				new Object[] {"UsbNroCelu",GXType.NChar,18,0} ,
				new Object[] {"UsbNroFone",GXType.NChar,14,0} ,
				new Object[] {"UsbNroFonT",GXType.NChar,14,0} ,
				new Object[] {"UsbNroRama",GXType.NChar,4,0} ,
				new Object[] {"UsbDatCada",GXType.Date,8,0} ,
				new Object[] {"UsbDatAtua",GXType.Date,8,0} ,
				new Object[] {"UsbIndAtiv",GXType.NChar,1,0} ,
				new Object[] {"UsbDatVali",GXType.Date,8,0} ,
				new Object[] {"TiuCod",GXType.NChar,3,0}
				};
				 // The update descriptor puts the key UsbCod last because its placeholder sits in
				 // the WHERE clause after the SET list.
				 Object[] prmT006D11;
				 prmT006D11 = new Object[] {
				new Object[] {"UsbNomSemA",GXType.NChar,35,0} ,
				new Object[] {"UsbNom",GXType.NChar,80,0} ,
				new Object[] {"UsbIndSexo",GXType.NChar,1,0} ,
				new Object[] {"UsbEndElet",GXType.NChar,100,0} ,
				new Object[] {"SetCod",GXType.Int32,6,0} ,
				new Object[] {"UsbDatNasc",GXType.Date,8,0} ,
				new Object[] {"UsbNroCPF",GXType.Number,15,0} ,
				new Object[] {"UsbNroCelu",GXType.NChar,18,0} ,
				new Object[] {"UsbNroFone",GXType.NChar,14,0} ,
				new Object[] {"UsbNroFonT",GXType.NChar,14,0} ,
				new Object[] {"UsbNroRama",GXType.NChar,4,0} ,
				new Object[] {"UsbDatCada",GXType.Date,8,0} ,
				new Object[] {"UsbDatAtua",GXType.Date,8,0} ,
				new Object[] {"UsbIndAtiv",GXType.NChar,1,0} ,
				new Object[] {"UsbDatVali",GXType.Date,8,0} ,
				new Object[] {"TiuCod",GXType.NChar,3,0} ,
				new Object[] {"UsbCod",GXType.NChar,14,0}
				};
				 Object[] prmT006D12;
				 prmT006D12 = new Object[] {
				new Object[] {"UsbCod",GXType.NChar,14,0}
				};
				 Object[] prmT006D13;
				 prmT006D13 = new Object[] {
				new Object[] {"TiuCod",GXType.NChar,3,0}
				};
				 Object[] prmT006D14;
				 prmT006D14 = new Object[] {
				new Object[] {"UsbCod",GXType.NChar,14,0}
				};
				 Object[] prmT006D15;
				 prmT006D15 = new Object[] {
				new Object[] {"UsbCod",GXType.NChar,14,0}
				};
				 Object[] prmT006D16;
				 prmT006D16 = new Object[] {
				new Object[] {"UsbCod",GXType.NChar,14,0}
				};
				 Object[] prmT006D17;
				 prmT006D17 = new Object[] {
				new Object[] {"UsbCod",GXType.NChar,14,0}
				};
				 Object[] prmT006D18;
				 prmT006D18 = new Object[] {
				new Object[] {"UsbCod",GXType.NChar,14,0}
				};
				 Object[] prmT006D19;
				 prmT006D19 = new Object[] {
				new Object[] {"UsbCod",GXType.NChar,14,0}
				};
				 Object[] prmT006D20;
				 prmT006D20 = new Object[] {
				new Object[] {"UsbCod",GXType.NChar,14,0}
				};
				 Object[] prmT006D21;
				 prmT006D21 = new Object[] {
				new Object[] {"UsbCod",GXType.NChar,14,0}
				};
				 Object[] prmT006D22;
				 prmT006D22 = new Object[] {
				new Object[] {"UsbCod",GXType.NChar,14,0}
				};
				 Object[] prmT006D23;
				 prmT006D23 = new Object[] {
				new Object[] {"UsbCod",GXType.NChar,14,0}
				};
				 Object[] prmT006D24;
				 prmT006D24 = new Object[] {
				new Object[] {"UsbCod",GXType.NChar,14,0}
				};
				 Object[] prmT006D25;
				 prmT006D25 = new Object[] {
				new Object[] {"UsbCod",GXType.NChar,14,0}
				};
				 Object[] prmT006D26;
				 prmT006D26 = new Object[] {
				new Object[] {"UsbCod",GXType.NChar,14,0}
				};
				// The order of this array is the cursor index used by getCursors, setParameters
				// and getResults. The insert binds only 17 of Emt011's columns and fills each of
				// the other columns with a fixed blank, zero or date literal, so this statement
				// never leaves those columns null. Indices 12 to 23 each wrap their SELECT in
				// rownum <= 1, so each probe returns at most one row from its table, which is
				// enough to show whether any row there carries the given UsbCod.
				def= new CursorDef[] {
					new CursorDef("T006D2", "SELECT UsbCod, UsbNomSemA, UsbNom, UsbIndSexo, UsbEndElet, SetCod, UsbDatNasc, UsbNroCPF, UsbNroCelu, UsbNroFone, UsbNroFonT, UsbNroRama, UsbDatCada, UsbDatAtua, UsbIndAtiv, UsbDatVali, TiuCod FROM Emt011 WHERE UsbCod = :UsbCod  FOR UPDATE OF UsbNomSemA, UsbNom, UsbIndSexo, UsbEndElet, SetCod, UsbDatNasc, UsbNroCPF, UsbNroCelu, UsbNroFone, UsbNroFonT, UsbNroRama, UsbDatCada, UsbDatAtua, UsbIndAtiv, UsbDatVali, TiuCod NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT006D2,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006D3", "SELECT UsbCod, UsbNomSemA, UsbNom, UsbIndSexo, UsbEndElet, SetCod, UsbDatNasc, UsbNroCPF, UsbNroCelu, UsbNroFone, UsbNroFonT, UsbNroRama, UsbDatCada, UsbDatAtua, UsbIndAtiv, UsbDatVali, TiuCod FROM Emt011 WHERE UsbCod = :UsbCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT006D3,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006D4", "SELECT TiuDes, TiuDesCamp FROM Emt010 WHERE TiuCod = :TiuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT006D4,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006D5", "SELECT /*+ FIRST_ROWS(1) */ TM1.UsbCod, TM1.UsbNomSemA, TM1.UsbNom, TM1.UsbIndSexo, TM1.UsbEndElet, TM1.SetCod, T2.TiuDes, T2.TiuDesCamp, TM1.UsbDatNasc, TM1.UsbNroCPF, TM1.UsbNroCelu, TM1.UsbNroFone, TM1.UsbNroFonT, TM1.UsbNroRama, TM1.UsbDatCada, TM1.UsbDatAtua, TM1.UsbIndAtiv, TM1.UsbDatVali, TM1.TiuCod FROM (Emt011 TM1 INNER JOIN Emt010 T2 ON T2.TiuCod = TM1.TiuCod) WHERE TM1.UsbCod = :UsbCod ORDER BY TM1.UsbCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT006D5,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006D6", "SELECT TiuDes, TiuDesCamp FROM Emt010 WHERE TiuCod = :TiuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT006D6,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006D7", "SELECT /*+ FIRST_ROWS(1) */ UsbCod FROM Emt011 WHERE UsbCod = :UsbCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT006D7,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006D8", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsbCod FROM Emt011 WHERE UsbCod > :UsbCod ORDER BY UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT006D8,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006D9", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsbCod FROM Emt011 WHERE UsbCod < :UsbCod ORDER BY UsbCod DESC) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT006D9,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006D10", "INSERT INTO Emt011(UsbCod, UsbNomSemA, UsbNom, UsbIndSexo, UsbEndElet, SetCod, UsbDatNasc, UsbNroCPF, UsbNroCelu, UsbNroFone, UsbNroFonT, UsbNroRama, UsbDatCada, UsbDatAtua, UsbIndAtiv, UsbDatVali, TiuCod, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbDesLoca, UsbDesObse, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbDesSenh, UsbDatSusp, UsbDatReno, UsbNomPais, UsbPriorid, UsbQtdDias, UsbNroIden, UsbDscOrga, UsbNroPIS, UsbValSenh, LtrNro, SltNro, UsbDscComp, UsbNomPai, UsbNomMae, UsbNomConj, UsbNroUnid, UsbCampo1L) VALUES(:UsbCod, :UsbNomSemA, :UsbNom, :UsbIndSexo, :UsbEndElet, :SetCod, :UsbDatNasc, :UsbNroCPF, :UsbNroCelu, :UsbNroFone, :UsbNroFonT, :UsbNroRama, :UsbDatCada, :UsbDatAtua, :UsbIndAtiv, :UsbDatVali, :TiuCod, ' ', ' ', ' ', ' ', ' ', ' ', ' ', 0, 0, ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), TO_DATE('0001-01-01', 'YYYY-MM-DD'), ' ', 0, 0, ' ', ' ', ' ', ' ', 0, 0, ' ', ' ', ' ', ' ', 0, ' ')", GxErrorMask.GX_NOMASK,prmT006D10)
					,new CursorDef("T006D11", "UPDATE Emt011 SET UsbNomSemA=:UsbNomSemA, UsbNom=:UsbNom, UsbIndSexo=:UsbIndSexo, UsbEndElet=:UsbEndElet, SetCod=:SetCod, UsbDatNasc=:UsbDatNasc, UsbNroCPF=:UsbNroCPF, UsbNroCelu=:UsbNroCelu, UsbNroFone=:UsbNroFone, UsbNroFonT=:UsbNroFonT, UsbNroRama=:UsbNroRama, UsbDatCada=:UsbDatCada, UsbDatAtua=:UsbDatAtua, UsbIndAtiv=:UsbIndAtiv, UsbDatVali=:UsbDatVali, TiuCod=:TiuCod  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK,prmT006D11)
					,new CursorDef("T006D12", "DELETE FROM Emt011  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK,prmT006D12)
					,new CursorDef("T006D13", "SELECT TiuDes, TiuDesCamp FROM Emt010 WHERE TiuCod = :TiuCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT006D13,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006D14", "SELECT * FROM (SELECT RdoNroSequ FROM T0099 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT006D14,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006D15", "SELECT * FROM (SELECT AssNro, RciCodLayo, RciNroSequ FROM Pet022 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT006D15,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006D16", "SELECT * FROM (SELECT DocNro, ResNroSeq FROM Abt020 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT006D16,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006D17", "SELECT * FROM (SELECT MgvNroSequ FROM T0054 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT006D17,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006D18", "SELECT * FROM (SELECT CrcNroSeq FROM Abt035 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT006D18,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006D19", "SELECT * FROM (SELECT EptNroSequ FROM Emt012 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT006D19,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006D20", "SELECT * FROM (SELECT EqtNroSequ, EqpNroSequ, EqvNroSequ, UsbCod FROM T0113 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT006D20,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006D21", "SELECT * FROM (SELECT UsbCod, RllTip, RllNroSequ FROM T0091 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT006D21,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006D22", "SELECT * FROM (SELECT PexCod, UsbCod FROM imt0011 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT006D22,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006D23", "SELECT * FROM (SELECT UsbCod, DseNroSequ FROM T0061 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT006D23,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006D24", "SELECT * FROM (SELECT UsbCod, UcpCodCamp FROM Emt013 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT006D24,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006D25", "SELECT * FROM (SELECT UsbCod, UsnNroSeq FROM EMT014 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ", true, GxErrorMask.GX_NOMASK, false, this,prmT006D25,1, GxCacheFrequency.OFF ,true,true )
					,new CursorDef("T006D26", "SELECT /*+ FIRST_ROWS(100) */ UsbCod FROM Emt011 WHERE UsbCod = :UsbCod ORDER BY UsbCod ", true, GxErrorMask.GX_NOMASK, false, this,prmT006D26,100, GxCacheFrequency.OFF ,true,true )
				};
			}
		}
		/// <summary>
		/// Copies the current row of a query into buf. Each entry of buf is a one-element typed
		/// array, and the value goes to element 0. The caller must pass arrays of exactly the types
		/// cast here, or the cast throws an InvalidCastException. The width passed to getString
		/// matches the descriptor size, for example 14 for UsbCod.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Indices 8, 9 and 10 have no case, so a call with them leaves buf untouched. The same
			// holds for any index outside 0 to 24.
			switch ( cursor )
			{
					// Row from T006D2, read under FOR UPDATE NOWAIT, so Oracle fails the query at
					// once rather than waiting when another session holds the row lock. SetCod is
					// read with getInt and then wasNull, which adds a bool slot: 17 columns fill
					// 18 slots, and from column 7 on, column c lands in buf[c]. For example,
					// UsbDatNasc (column 7) goes to buf[7] and TiuCod (column 17) to buf[17].
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 35);
					((string[]) buf[2])[0] = rslt.getString(3, 80);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((string[]) buf[4])[0] = rslt.getString(5, 100);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(7);
					((long[]) buf[8])[0] = rslt.getLong(8);
					((string[]) buf[9])[0] = rslt.getString(9, 18);
					((string[]) buf[10])[0] = rslt.getString(10, 14);
					((string[]) buf[11])[0] = rslt.getString(11, 14);
					((string[]) buf[12])[0] = rslt.getString(12, 4);
					((DateTime[]) buf[13])[0] = rslt.getGXDate(13);
					((DateTime[]) buf[14])[0] = rslt.getGXDate(14);
					((string[]) buf[15])[0] = rslt.getString(15, 1);
					((DateTime[]) buf[16])[0] = rslt.getGXDate(16);
					((string[]) buf[17])[0] = rslt.getString(17, 3);
					break;
					// Same columns and slot layout as case 0, read by the unlocked query T006D3,
					// so one buffer layout serves both.
					case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 35);
					((string[]) buf[2])[0] = rslt.getString(3, 80);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((string[]) buf[4])[0] = rslt.getString(5, 100);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(7);
					((long[]) buf[8])[0] = rslt.getLong(8);
					((string[]) buf[9])[0] = rslt.getString(9, 18);
					((string[]) buf[10])[0] = rslt.getString(10, 14);
					((string[]) buf[11])[0] = rslt.getString(11, 14);
					((string[]) buf[12])[0] = rslt.getString(12, 4);
					((DateTime[]) buf[13])[0] = rslt.getGXDate(13);
					((DateTime[]) buf[14])[0] = rslt.getGXDate(14);
					((string[]) buf[15])[0] = rslt.getString(15, 1);
					((DateTime[]) buf[16])[0] = rslt.getGXDate(16);
					((string[]) buf[17])[0] = rslt.getString(17, 3);
					break;
					// TiuDes and TiuDesCamp from Emt010 for one TiuCod, read at widths 30 and 20.
					// Cases 4 and 11 run the same query text and fill buf the same way.
					case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					break;
					// Joined row from T006D5: the Emt011 columns, with TiuDes and TiuDesCamp from
					// Emt010 placed after SetCod. Because of the inner join, a UsbCod whose TiuCod
					// has no Emt010 row yields no row. With the null flag, 19 columns fill 20
					// slots, so TiuDes (column 7) goes to buf[7] and TiuCod (column 19) to
					// buf[19].
					case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 35);
					((string[]) buf[2])[0] = rslt.getString(3, 80);
					((string[]) buf[3])[0] = rslt.getString(4, 1);
					((string[]) buf[4])[0] = rslt.getString(5, 100);
					((int[]) buf[5])[0] = rslt.getInt(6);
					((bool[]) buf[6])[0] = rslt.wasNull(6);
					((string[]) buf[7])[0] = rslt.getString(7, 30);
					((string[]) buf[8])[0] = rslt.getString(8, 20);
					((DateTime[]) buf[9])[0] = rslt.getGXDate(9);
					((long[]) buf[10])[0] = rslt.getLong(10);
					((string[]) buf[11])[0] = rslt.getString(11, 18);
					((string[]) buf[12])[0] = rslt.getString(12, 14);
					((string[]) buf[13])[0] = rslt.getString(13, 14);
					((string[]) buf[14])[0] = rslt.getString(14, 4);
					((DateTime[]) buf[15])[0] = rslt.getGXDate(15);
					((DateTime[]) buf[16])[0] = rslt.getGXDate(16);
					((string[]) buf[17])[0] = rslt.getString(17, 1);
					((DateTime[]) buf[18])[0] = rslt.getGXDate(18);
					((string[]) buf[19])[0] = rslt.getString(19, 3);
					break;
					case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					break;
					// T006D7 returns a row only when the bound key exists in Emt011, and that key
					// goes to buf[0].
					case 5 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					break;
					// T006D8 yields the smallest key greater than the bound one. The ORDER BY runs
					// inside the subquery before rownum cuts the result to one row, and at the
					// last key no row comes back.
					case 6 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					break;
					// T006D9 mirrors case 6 with a descending order. It gives the largest key
					// below the bound one, or no row at the first key.
					case 7 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					break;
					case 11 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 20);
					break;
					// Cases 12 to 23 read the probe rows from T006D14 to T006D25. Each reads only
					// the columns its SELECT lists, in that order, and the arrival of any row
					// shows that the probed table holds a row with that UsbCod.
					case 12 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
					// Pet022 row: AssNro as int, RciCodLayo as a one-character string and
					// RciNroSequ as short, so buf[2] must be a short array.
					case 13 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((short[]) buf[2])[0] = rslt.getShort(3);
					break;
					case 14 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					break;
					case 15 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					break;
					case 16 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					break;
					case 17 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					break;
					// In the T0113 row the first sequence is read as int and the next two as
					// short, so buf[1] and buf[2] must be short arrays, and UsbCod comes last in
					// buf[3].
					case 18 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((short[]) buf[2])[0] = rslt.getShort(3);
					((string[]) buf[3])[0] = rslt.getString(4, 14);
					break;
					case 19 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((short[]) buf[2])[0] = rslt.getShort(3);
					break;
					case 20 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 14);
					break;
					case 21 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
					// UcpCodCamp is read as a string of width 6 into buf[1].
					case 22 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((string[]) buf[1])[0] = rslt.getString(2, 6);
					break;
					case 23 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					((short[]) buf[1])[0] = rslt.getShort(2);
					break;
					// T006D26 returns the Emt011 rows that match the bound UsbCod. Its definition
					// passes 100 where the others pass 1, in line with its FIRST_ROWS(100) hint.
					case 24 :
					((string[]) buf[0])[0] = rslt.getString(1, 14);
					break;
			}
		}

		/// <summary>
		/// Binds a statement's inputs from parms in placeholder order. Apart from the insert and
		/// the update, every cursor binds exactly one char parameter from parms[0]: TiuCod for
		/// indices 2, 4 and 11, and UsbCod for the rest.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// Holds the SetCod null flag, used only by the insert and update cases.
			bool isNull;
			switch ( cursor )
			{
						// The locking read at 0 and the plain read at 1 bind the same single
						// UsbCod, so a caller can switch between them without changing parms.
						case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					case 2 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					case 3 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					case 4 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					case 5 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					case 6 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					case 7 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					// Insert T006D10: parms holds 18 entries for 17 placeholders, because parms[5]
					// is the SetCod null flag and parms[6] its value. Before placeholder 6,
					// placeholder p reads parms[p-1]; from placeholder 6 on, it reads parms[p].
					// For example, UsbDatNasc is placeholder 7 and reads parms[7], and TiuCod is
					// placeholder 17 and reads parms[17].
					case 8 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					isNull = (bool)parms[5];
					// When the flag is set, SetCod is bound as SQL NULL of Int type and parms[6]
					// is never read. The slot must still exist so that the later indices stay
					// aligned.
					if (isNull)
					{
						stmt.setNull( 6 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(6, (int)parms[6]);
					}
					stmt.SetParameter(7, (DateTime)parms[7]);
					stmt.SetParameter(8, (long)parms[8]);
					stmt.SetParameterChar(9, (string)parms[9]);
					stmt.SetParameterChar(10, (string)parms[10]);
					stmt.SetParameterChar(11, (string)parms[11]);
					stmt.SetParameterChar(12, (string)parms[12]);
					stmt.SetParameter(13, (DateTime)parms[13]);
					stmt.SetParameter(14, (DateTime)parms[14]);
					stmt.SetParameterChar(15, (string)parms[15]);
					stmt.SetParameter(16, (DateTime)parms[16]);
					stmt.SetParameterChar(17, (string)parms[17]);
					return;
					// Update T006D11: the SetCod flag sits at parms[4] and its value at parms[5],
					// so from placeholder 5 on, placeholder p reads parms[p]. The key UsbCod is
					// placeholder 17 and comes from parms[17], matching its place in the WHERE
					// clause. Binding it elsewhere would shift every value into the wrong column.
					case 9 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					isNull = (bool)parms[4];
					// A set flag binds SetCod as SQL NULL and leaves parms[5] unread.
					if (isNull)
					{
						stmt.setNull( 5 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(5, (int)parms[5]);
					}
					stmt.SetParameter(6, (DateTime)parms[6]);
					stmt.SetParameter(7, (long)parms[7]);
					stmt.SetParameterChar(8, (string)parms[8]);
					stmt.SetParameterChar(9, (string)parms[9]);
					stmt.SetParameterChar(10, (string)parms[10]);
					stmt.SetParameterChar(11, (string)parms[11]);
					stmt.SetParameter(12, (DateTime)parms[12]);
					stmt.SetParameter(13, (DateTime)parms[13]);
					stmt.SetParameterChar(14, (string)parms[14]);
					stmt.SetParameter(15, (DateTime)parms[15]);
					stmt.SetParameterChar(16, (string)parms[16]);
					stmt.SetParameterChar(17, (string)parms[17]);
					return;
					// Delete T006D12 binds only the key, so the rows removed depend solely on
					// UsbCod.
					case 10 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					// Index 11 is the third Emt010 lookup, so parms[0] here carries a TiuCod of
					// width 3 rather than a UsbCod.
					case 11 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					// Indices 12 to 23 are the probes; each binds the UsbCod whose use in another
					// table is being checked.
					case 12 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					case 13 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					case 14 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					case 15 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					case 16 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					case 17 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					case 18 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					case 19 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					case 20 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					case 21 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					case 22 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					case 23 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
					// T006D26 binds the same single UsbCod as the probes, so its result is limited
					// to rows with that key.
					case 24 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
			}
		}

	}

}
