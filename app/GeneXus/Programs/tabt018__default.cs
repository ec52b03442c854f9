/*
 * Supplies the Oracle SQL statements, parameter layouts and column readers for one data store over
 * table Emt011, keyed by UsbCod. getCursors first makes cursorDefinitions build the shared static
 * def array, then wraps each definition in a cursor, so cursor index i runs the statement named
 * T000K(i+2). When a cursor runs, setParameters binds the caller's parms array to the statement's
 * placeholders, and for row-returning cursors getResults copies each fetched column into element 0
 * of the matching typed array in buf. The prm layouts, the parms order in setParameters and the
 * buf order in getResults must stay aligned with the SQL text, since all binding and reading is by
 * position.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using Oracle.DataAccess.Client;
namespace GeneXus.Programs {
	/// <summary>
	/// Implements IDataStoreHelper on top of DataStoreHelperBase. The class keeps no instance
	/// fields, only the static def array, so every instance shares one set of statement
	/// definitions.
	/// </summary>
	public class tabt018__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Builds a new cursor array on every call, while the definitions behind it are built only
		/// once. Every index except 11, 12 and 13 becomes a ForEachCursor over a SELECT.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed below. On the first call def is still null, and any
			// def[i] access would throw NullReferenceException.
			cursorDefinitions();
			// The length 29 must equal the number of entries in def. A statement added there
			// without a slot here cannot be reached, and a slot past the end of def throws
			// IndexOutOfRangeException.
			Cursor[] cursors = new Cursor[29];
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new ForEachCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new ForEachCursor(def[3]);
			cursors[4] = new ForEachCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			cursors[6] = new ForEachCursor(def[6]);
			cursors[7] = new ForEachCursor(def[7]);
			cursors[8] = new ForEachCursor(def[8]);
			cursors[9] = new ForEachCursor(def[9]);
			cursors[10] = new ForEachCursor(def[10]);
			// Index 11 maps to T000K13, the INSERT, index 12 to T000K14, the UPDATE, and index 13
			// to T000K15, the DELETE. They are UpdateCursor because these statements return no
			// rows.
			cursors[11] = new UpdateCursor(def[11]);
			cursors[12] = new UpdateCursor(def[12]);
			cursors[13] = new UpdateCursor(def[13]);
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
			cursors[25] = new ForEachCursor(def[25]);
			cursors[26] = new ForEachCursor(def[26]);
			cursors[27] = new ForEachCursor(def[27]);
			// Index 28 wraps T000K30, the third copy of the SetCod check on cpt003.
			cursors[28] = new ForEachCursor(def[28]);
			return cursors;
		}

		/// <summary>
		/// Shared by all instances and filled lazily by cursorDefinitions. Once it is set, nothing
		/// in this class assigns it again, so edits to the SQL take effect only in a new process.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Each layout entry gives a placeholder name, an Oracle type and a size. Entries must
		/// appear in the same order as the :name placeholders in their statement, because
		/// setParameters binds by position.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Makes the build happen only on the first call. Later calls leave the existing def in
			// place.
			if ( def == null )
			{
				 // Layout for the single UsbCod key. Size 14 matches the getString(…, 14) width
				 // used when UsbCod is read back in getResults.
				 Object[] prmT000K2;
				 prmT000K2 = new Object[] {
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0}
				 };
				 Object[] prmT000K3;
				 prmT000K3 = new Object[] {
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0}
				 };
				 Object[] prmT000K4;
				 prmT000K4 = new Object[] {
				 new Object[] {"TiuCod", OracleDbType.Char, 3,0}
				 };
				 // SetCod is the only numeric key parameter. Its Int32 layout pairs with the
				 // null-flag handling in setParameters cases 3, 6 and 28.
				 Object[] prmT000K5;
				 prmT000K5 = new Object[] {
				 new Object[] {"SetCod", OracleDbType.Int32, 6,0}
				 };
				 Object[] prmT000K6;
				 prmT000K6 = new Object[] {
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0}
				 };
				 Object[] prmT000K7;
				 prmT000K7 = new Object[] {
				 new Object[] {"TiuCod", OracleDbType.Char, 3,0}
				 };
				 Object[] prmT000K8;
				 prmT000K8 = new Object[] {
				 new Object[] {"SetCod", OracleDbType.Int32, 6,0}
				 };
				 Object[] prmT000K9;
				 prmT000K9 = new Object[] {
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0}
				 };
				 Object[] prmT000K10;
				 prmT000K10 = new Object[] {
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0}
				 };
				 Object[] prmT000K11;
				 prmT000K11 = new Object[] {
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0}
				 };
				 Object[] prmT000K12;
				 prmT000K12 = new Object[] {
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0}
				 };
				 // Thirty-three parameters in the same order as the INSERT column list of T000K13,
				 // with UsbCod first and SetCod last. setParameters case 11 binds them by
				 // position, so inserting or reordering an entry here requires the same change in
				 // the SQL and in that case.
				 Object[] prmT000K13;
				 prmT000K13 = new Object[] {
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0} ,
				 new Object[] {"UsbNom", OracleDbType.Char, 50,0} ,
				 new Object[] {"UsbNomSemA", OracleDbType.Char, 35,0} ,
				 new Object[] {"UsbDatNasc", OracleDbType.Date, 8,0} ,
				 new Object[] {"UsbIndSexo", OracleDbType.Char, 1,0} ,
				 new Object[] {"UsbDatCada", OracleDbType.Date, 8,0} ,
				 new Object[] {"UsbDesEnde", OracleDbType.Char, 45,0} ,
				 new Object[] {"UsbNomBair", OracleDbType.Char, 25,0} ,
				 new Object[] {"UsbNomCida", OracleDbType.Char, 25,0} ,
				 new Object[] {"UsbNroCep", OracleDbType.Char, 10,0} ,
				 new Object[] {"UsbDesUF", OracleDbType.Char, 2,0} ,
				 new Object[] {"UsbNroFone", OracleDbType.Char, 14,0} ,
				 new Object[] {"UsbDesLoca", OracleDbType.Char, 50,0} ,
				 new Object[] {"UsbNroFonT", OracleDbType.Char, 14,0} ,
				 new Object[] {"UsbNroRama", OracleDbType.Char, 4,0} ,
				 new Object[] {"UsbIndAtiv", OracleDbType.Char, 1,0} ,
				 new Object[] {"UsbDatVali", OracleDbType.Date, 8,0} ,
				 new Object[] {"UsbDesObse", OracleDbType.Char, 60,0} ,
				 new Object[] {"UsbVerCart", OracleDbType.Int16, 1,0} ,
				 new Object[] {"UsbNroDigV", OracleDbType.Int16, 1,0} ,
				 new Object[] {"UsbTurma", OracleDbType.Char, 20,0} ,
				 new Object[] {"UsbDatUltI", OracleDbType.Date, 8,0} ,
				 new Object[] {"UsbNomFoto", OracleDbType.Char, 50,0} ,
				 new Object[] {"UsbEndElet", OracleDbType.Char, 100,0} ,
				 new Object[] {"UsbDesSenh", OracleDbType.Char, 6,0} ,
				 new Object[] {"UsbDatSusp", OracleDbType.Date, 8,0} ,
				 new Object[] {"UsbDatAtua", OracleDbType.Date, 8,0} ,
				 new Object[] {"UsbDatReno", OracleDbType.Date, 8,0} ,
				 new Object[] {"UsbNomPais", OracleDbType.Char, 25,0} ,
				 new Object[] {"UsbNroCelu", OracleDbType.Char, 18,0} ,
				 new Object[] {"UsbCampo1L", OracleDbType.Char, 10,0} ,
				 new Object[] {"TiuCod", OracleDbType.Char, 3,0} ,
				 new Object[] {"SetCod", OracleDbType.Int32, 6,0}
				 };
				 // Same fields as prmT000K13, but UsbCod moves to the end. In the UPDATE text the
				 // key appears only in the trailing WHERE clause, after the 32 SET assignments.
				 Object[] prmT000K14;
				 prmT000K14 = new Object[] {
				 new Object[] {"UsbNom", OracleDbType.Char, 50,0} ,
				 new Object[] {"UsbNomSemA", OracleDbType.Char, 35,0} ,
				 new Object[] {"UsbDatNasc", OracleDbType.Date, 8,0} ,
				 new Object[] {"UsbIndSexo", OracleDbType.Char, 1,0} ,
				 new Object[] {"UsbDatCada", OracleDbType.Date, 8,0} ,
				 new Object[] {"UsbDesEnde", OracleDbType.Char, 45,0} ,
				 new Object[] {"UsbNomBair", OracleDbType.Char, 25,0} ,
				 new Object[] {"UsbNomCida", OracleDbType.Char, 25,0} ,
				 new Object[] {"UsbNroCep", OracleDbType.Char, 10,0} ,
				 new Object[] {"UsbDesUF", OracleDbType.Char, 2,0} ,
				 new Object[] {"UsbNroFone", OracleDbType.Char, 14,0} ,
				 new Object[] {"UsbDesLoca", OracleDbType.Char, 50,0} ,
				 new Object[] {"UsbNroFonT", OracleDbType.Char, 14,0} ,
				 new Object[] {"UsbNroRama", OracleDbType.Char, 4,0} ,
				 new Object[] {"UsbIndAtiv", OracleDbType.Char, 1,0} ,
				 new Object[] {"UsbDatVali", OracleDbType.Date, 8,0} ,
				 new Object[] {"UsbDesObse", OracleDbType.Char, 60,0} ,
				 new Object[] {"UsbVerCart", OracleDbType.Int16, 1,0} ,
				 new Object[] {"UsbNroDigV", OracleDbType.Int16, 1,0} ,
				 new Object[] {"UsbTurma", OracleDbType.Char, 20,0} ,
				 new Object[] {"UsbDatUltI", OracleDbType.Date, 8,0} ,
				 new Object[] {"UsbNomFoto", OracleDbType.Char, 50,0} ,
				 new Object[] {"UsbEndElet", OracleDbType.Char, 100,0} ,
				 new Object[] {"UsbDesSenh", OracleDbType.Char, 6,0} ,
				 new Object[] {"UsbDatSusp", OracleDbType.Date, 8,0} ,
				 new Object[] {"UsbDatAtua", OracleDbType.Date, 8,0} ,
				 new Object[] {"UsbDatReno", OracleDbType.Date, 8,0} ,
				 new Object[] {"UsbNomPais", OracleDbType.Char, 25,0} ,
				 new Object[] {"UsbNroCelu", OracleDbType.Char, 18,0} ,
				 new Object[] {"UsbCampo1L", OracleDbType.Char, 10,0} ,
				 new Object[] {"TiuCod", OracleDbType.Char, 3,0} ,
				 new Object[] {"SetCod", OracleDbType.Int32, 6,0} ,
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0}
				 };
				 Object[] prmT000K15;
				 prmT000K15 = new Object[] {
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0}
				 };
				 Object[] prmT000K16;
				 prmT000K16 = new Object[] {
				 new Object[] {"TiuCod", OracleDbType.Char, 3,0}
				 };
				 Object[] prmT000K17;
				 prmT000K17 = new Object[] {
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0}
				 };
				 Object[] prmT000K18;
				 prmT000K18 = new Object[] {
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0}
				 };
				 Object[] prmT000K19;
				 prmT000K19 = new Object[] {
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0}
				 };
				 Object[] prmT000K20;
				 prmT000K20 = new Object[] {
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0}
				 };
				 Object[] prmT000K21;
				 prmT000K21 = new Object[] {
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0}
				 };
				 Object[] prmT000K22;
				 prmT000K22 = new Object[] {
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0}
				 };
				 Object[] prmT000K23;
				 prmT000K23 = new Object[] {
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0}
				 };
				 Object[] prmT000K24;
				 prmT000K24 = new Object[] {
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0}
				 };
				 Object[] prmT000K25;
				 prmT000K25 = new Object[] {
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0}
				 };
				 Object[] prmT000K26;
				 prmT000K26 = new Object[] {
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0}
				 };
				 Object[] prmT000K27;
				 prmT000K27 = new Object[] {
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0}
				 };
				 Object[] prmT000K28;
				 prmT000K28 = new Object[] {
				 new Object[] {"UsbCod", OracleDbType.Char, 14,0}
				 };
				 // Empty because T000K29 has no placeholders. For the same reason, setParameters
				 // has no case 27.
				 Object[] prmT000K29;
				 prmT000K29 = new Object[] {
				 };
				 Object[] prmT000K30;
				 prmT000K30 = new Object[] {
				 new Object[] {"SetCod", OracleDbType.Int32, 6,0}
				 };
				 // def[i] is named T000K(i+2), so T000K2 is def[0] and T000K30 is def[28]. The
				 // INSERT also writes 14 further columns, from UsbPriorid to UsbNroUnid, with the
				 // literals 0 or ' ', so they never take caller values. Several statements are
				 // textual duplicates (T000K2/T000K12, T000K4/T000K7/T000K16,
				 // T000K5/T000K8/T000K30), but each keeps its own slot, layout array and switch
				 // cases.
				 def= new CursorDef[] {
					 new CursorDef("T000K2", "SELECT UsbCod, UsbNom, UsbNomSemA, UsbDatNasc, UsbIndSexo, UsbDatCada, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, UsbCampo1L, TiuCod, SetCod FROM Emt011 WHERE UsbCod = :UsbCod  FOR UPDATE OF UsbNom, UsbNomSemA, UsbDatNasc, UsbIndSexo, UsbDatCada, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, UsbCampo1L, TiuCod, SetCod NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT000K2,1,0,true,false ),
					 new CursorDef("T000K3", "SELECT UsbCod, UsbNom, UsbNomSemA, UsbDatNasc, UsbIndSexo, UsbDatCada, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, UsbCampo1L, TiuCod, SetCod FROM Emt011 WHERE UsbCod = :UsbCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K3,1,0,true,false ),
					 new CursorDef("T000K4", "SELECT TiuDes FROM Emt010 WHERE TiuCod = :TiuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K4,1,0,true,false ),
					 new CursorDef("T000K5", "SELECT SetCod FROM cpt003 WHERE SetCod = :SetCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K5,1,0,true,false ),
					 new CursorDef("T000K6", "SELECT /*+ FIRST_ROWS(10) */ TM1.UsbCod, TM1.UsbNom, TM1.UsbNomSemA, TM1.UsbDatNasc, TM1.UsbIndSexo, TM1.UsbDatCada, TM1.UsbDesEnde, TM1.UsbNomBair, TM1.UsbNomCida, TM1.UsbNroCep, TM1.UsbDesUF, TM1.UsbNroFone, TM1.UsbDesLoca, TM1.UsbNroFonT, TM1.UsbNroRama, TM1.UsbIndAtiv, TM1.UsbDatVali, TM1.UsbDesObse, T2.TiuDes, TM1.UsbVerCart, TM1.UsbNroDigV, TM1.UsbTurma, TM1.UsbDatUltI, TM1.UsbNomFoto, TM1.UsbEndElet, TM1.UsbDesSenh, TM1.UsbDatSusp, TM1.UsbDatAtua, TM1.UsbDatReno, TM1.UsbNomPais, TM1.UsbNroCelu, TM1.UsbCampo1L, TM1.TiuCod, TM1.SetCod FROM (Emt011 TM1 INNER JOIN Emt010 T2 ON T2.TiuCod = TM1.TiuCod) WHERE TM1.UsbCod = :UsbCod ORDER BY TM1.UsbCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K6,10,0,true,false ),
					 new CursorDef("T000K7", "SELECT TiuDes FROM Emt010 WHERE TiuCod = :TiuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K7,1,0,true,false ),
					 new CursorDef("T000K8", "SELECT SetCod FROM cpt003 WHERE SetCod = :SetCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K8,1,0,true,false ),
					 new CursorDef("T000K9", "SELECT /*+ FIRST_ROWS(1) */ UsbCod FROM Emt011 WHERE UsbCod = :UsbCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K9,1,0,true,false ),
					 new CursorDef("T000K10", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsbCod FROM Emt011 WHERE ( UsbCod > :UsbCod) ORDER BY UsbCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K10,1,0,true,true ),
					 new CursorDef("T000K11", "SELECT * FROM (SELECT /*+ FIRST_ROWS(1) */ UsbCod FROM Emt011 WHERE ( UsbCod < :UsbCod) ORDER BY UsbCod DESC) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K11,1,0,true,true ),
					 new CursorDef("T000K12", "SELECT UsbCod, UsbNom, UsbNomSemA, UsbDatNasc, UsbIndSexo, UsbDatCada, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, UsbCampo1L, TiuCod, SetCod FROM Emt011 WHERE UsbCod = :UsbCod  FOR UPDATE OF UsbNom, UsbNomSemA, UsbDatNasc, UsbIndSexo, UsbDatCada, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, UsbCampo1L, TiuCod, SetCod NOWAIT", true, GxErrorMask.GX_NOMASK, false, this,prmT000K12,1,0,true,false ),
					 new CursorDef("T000K13", "INSERT INTO Emt011 (UsbCod, UsbNom, UsbNomSemA, UsbDatNasc, UsbIndSexo, UsbDatCada, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, UsbCampo1L, TiuCod, SetCod, UsbPriorid, UsbQtdDias, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, UsbValSenh, LtrNro, SltNro, UsbDscComp, UsbNomPai, UsbNomMae, UsbNomConj, UsbNroUnid) VALUES (:UsbCod, :UsbNom, :UsbNomSemA, :UsbDatNasc, :UsbIndSexo, :UsbDatCada, :UsbDesEnde, :UsbNomBair, :UsbNomCida, :UsbNroCep, :UsbDesUF, :UsbNroFone, :UsbDesLoca, :UsbNroFonT, :UsbNroRama, :UsbIndAtiv, :UsbDatVali, :UsbDesObse, :UsbVerCart, :UsbNroDigV, :UsbTurma, :UsbDatUltI, :UsbNomFoto, :UsbEndElet, :UsbDesSenh, :UsbDatSusp, :UsbDatAtua, :UsbDatReno, :UsbNomPais, :UsbNroCelu, :UsbCampo1L, :TiuCod, :SetCod, 0, 0, ' ', ' ', 0, ' ', ' ', 0, 0, ' ', ' ', ' ', ' ', 0)", GxErrorMask.GX_NOMASK,prmT000K13)
					 ,new CursorDef("T000K14", "UPDATE Emt011 SET UsbNom=:UsbNom, UsbNomSemA=:UsbNomSemA, UsbDatNasc=:UsbDatNasc, UsbIndSexo=:UsbIndSexo, UsbDatCada=:UsbDatCada, UsbDesEnde=:UsbDesEnde, UsbNomBair=:UsbNomBair, UsbNomCida=:UsbNomCida, UsbNroCep=:UsbNroCep, UsbDesUF=:UsbDesUF, UsbNroFone=:UsbNroFone, UsbDesLoca=:UsbDesLoca, UsbNroFonT=:UsbNroFonT, UsbNroRama=:UsbNroRama, UsbIndAtiv=:UsbIndAtiv, UsbDatVali=:UsbDatVali, UsbDesObse=:UsbDesObse, UsbVerCart=:UsbVerCart, UsbNroDigV=:UsbNroDigV, UsbTurma=:UsbTurma, UsbDatUltI=:UsbDatUltI, UsbNomFoto=:UsbNomFoto, UsbEndElet=:UsbEndElet, UsbDesSenh=:UsbDesSenh, UsbDatSusp=:UsbDatSusp, UsbDatAtua=:UsbDatAtua, UsbDatReno=:UsbDatReno, UsbNomPais=:UsbNomPais, UsbNroCelu=:UsbNroCelu, UsbCampo1L=:UsbCampo1L, TiuCod=:TiuCod, SetCod=:SetCod  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK,prmT000K14)
					 ,new CursorDef("T000K15", "DELETE FROM Emt011  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK,prmT000K15)
					 ,new CursorDef("T000K16", "SELECT TiuDes FROM Emt010 WHERE TiuCod = :TiuCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K16,1,0,true,false ),
					 new CursorDef("T000K17", "SELECT * FROM (SELECT RdoNroSequ FROM T0099 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K17,1,0,true,true ),
					 new CursorDef("T000K18", "SELECT * FROM (SELECT AssNro, RciCodLayo, RciNroSequ FROM Pet022 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K18,1,0,true,true ),
					 new CursorDef("T000K19", "SELECT * FROM (SELECT MgvNroSequ FROM T0054 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K19,1,0,true,true ),
					 new CursorDef("T000K20", "SELECT * FROM (SELECT CrcNroSeq FROM Abt035 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K20,1,0,true,true ),
					 new CursorDef("T000K21", "SELECT * FROM (SELECT DocNro, ResNroSeq FROM Abt020 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K21,1,0,true,true ),
					 new CursorDef("T000K22", "SELECT * FROM (SELECT EptNroSequ FROM Emt012 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K22,1,0,true,true ),
					 new CursorDef("T000K23", "SELECT * FROM (SELECT EqtNroSequ, EqpNroSequ, EqvNroSequ, UsbCod FROM T0113 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K23,1,0,true,true ),
					 new CursorDef("T000K24", "SELECT * FROM (SELECT UsbCod, RllTip, RllNroSequ FROM T0091 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K24,1,0,true,true ),
					 new CursorDef("T000K25", "SELECT * FROM (SELECT PexCod, UsbCod FROM imt0011 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K25,1,0,true,true ),
					 new CursorDef("T000K26", "SELECT * FROM (SELECT UsbCod, UsnNroSeq FROM EMT014 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K26,1,0,true,true ),
					 new CursorDef("T000K27", "SELECT * FROM (SELECT UsbCod, DseNroSequ FROM T0061 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K27,1,0,true,true ),
					 new CursorDef("T000K28", "SELECT * FROM (SELECT UsbCod, UcpCodCamp FROM Emt013 WHERE UsbCod = :UsbCod) WHERE rownum <= 1 ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K28,1,0,true,true ),
					 new CursorDef("T000K29", "SELECT /*+ FIRST_ROWS(10) */ UsbCod FROM Emt011 ORDER BY UsbCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K29,10,0,true,false ),
					 new CursorDef("T000K30", "SELECT SetCod FROM cpt003 WHERE SetCod = :SetCod ",true, GxErrorMask.GX_NOMASK, false, this,prmT000K30,1,0,true,false )
				 };
			}
		}

		/// <summary>
		/// Copies the current row of the cursor identified by index into buf, where each buf[k] is
		/// a one-element typed array that receives column k+1. The switch has no cases for 11, 12
		/// and 13, because the INSERT, UPDATE and DELETE return no rows, and any index without a
		/// case leaves buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
					// T000K2 reads all 33 columns of one Emt011 row and locks it with FOR UPDATE
					// ... NOWAIT. If another session already holds that row lock, Oracle raises an
					// error at once instead of waiting. The widths passed to getString mirror the
					// sizes in the parameter layouts, for example 14 for UsbCod and 50 for UsbNom.
					case 0 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((string[]) buf[1])[0] = rslt.getString(2, 50);
						((string[]) buf[2])[0] = rslt.getString(3, 35);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
						((string[]) buf[4])[0] = rslt.getString(5, 1);
						((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
						((string[]) buf[6])[0] = rslt.getString(7, 45);
						((string[]) buf[7])[0] = rslt.getString(8, 25);
						((string[]) buf[8])[0] = rslt.getString(9, 25);
						((string[]) buf[9])[0] = rslt.getString(10, 10);
						((string[]) buf[10])[0] = rslt.getString(11, 2);
						((string[]) buf[11])[0] = rslt.getString(12, 14);
						((string[]) buf[12])[0] = rslt.getString(13, 50);
						((string[]) buf[13])[0] = rslt.getString(14, 14);
						((string[]) buf[14])[0] = rslt.getString(15, 4);
						((string[]) buf[15])[0] = rslt.getString(16, 1);
						((DateTime[]) buf[16])[0] = rslt.getGXDate(17);
						((string[]) buf[17])[0] = rslt.getString(18, 60);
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
						((string[]) buf[31])[0] = rslt.getString(32, 3);
						((int[]) buf[32])[0] = rslt.getInt(33);
						((bool[]) buf[33])[0] = rslt.wasNull(33);
						// wasNull(33) is read right after getInt(33) on the same column, so
						// buf[33] records whether SetCod was NULL. That lets the caller tell a
						// missing SetCod from whatever number getInt returned.
						return;
					// T000K3 returns the same 33 columns as T000K2 without taking a lock, so the
					// buffer layout is identical to case 0.
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((string[]) buf[1])[0] = rslt.getString(2, 50);
						((string[]) buf[2])[0] = rslt.getString(3, 35);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
						((string[]) buf[4])[0] = rslt.getString(5, 1);
						((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
						((string[]) buf[6])[0] = rslt.getString(7, 45);
						((string[]) buf[7])[0] = rslt.getString(8, 25);
						((string[]) buf[8])[0] = rslt.getString(9, 25);
						((string[]) buf[9])[0] = rslt.getString(10, 10);
						((string[]) buf[10])[0] = rslt.getString(11, 2);
						((string[]) buf[11])[0] = rslt.getString(12, 14);
						((string[]) buf[12])[0] = rslt.getString(13, 50);
						((string[]) buf[13])[0] = rslt.getString(14, 14);
						((string[]) buf[14])[0] = rslt.getString(15, 4);
						((string[]) buf[15])[0] = rslt.getString(16, 1);
						((DateTime[]) buf[16])[0] = rslt.getGXDate(17);
						((string[]) buf[17])[0] = rslt.getString(18, 60);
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
						((string[]) buf[31])[0] = rslt.getString(32, 3);
						((int[]) buf[32])[0] = rslt.getInt(33);
						((bool[]) buf[33])[0] = rslt.wasNull(33);
						return;
					// T000K4 yields only TiuDes from Emt010. Width 30 is also used in cases 5 and
					// 14, which read the same column. No row means the bound TiuCod has no Emt010
					// entry.
					case 2 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						return;
					// T000K5 selects SetCod back from cpt003 with itself as the filter, so a
					// returned row only confirms that the value exists there.
					case 3 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					// T000K6 joins Emt010 to add TiuDes as column 19, which shifts every later
					// column one place compared with case 0. The two shorts move to buf[19] and
					// buf[20], SetCod to column 34 and its null flag to buf[34], giving 35 buffers
					// in all. Because the join is INNER, a row whose TiuCod has no Emt010 match is
					// not returned at all.
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((string[]) buf[1])[0] = rslt.getString(2, 50);
						((string[]) buf[2])[0] = rslt.getString(3, 35);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
						((string[]) buf[4])[0] = rslt.getString(5, 1);
						((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
						((string[]) buf[6])[0] = rslt.getString(7, 45);
						((string[]) buf[7])[0] = rslt.getString(8, 25);
						((string[]) buf[8])[0] = rslt.getString(9, 25);
						((string[]) buf[9])[0] = rslt.getString(10, 10);
						((string[]) buf[10])[0] = rslt.getString(11, 2);
						((string[]) buf[11])[0] = rslt.getString(12, 14);
						((string[]) buf[12])[0] = rslt.getString(13, 50);
						((string[]) buf[13])[0] = rslt.getString(14, 14);
						((string[]) buf[14])[0] = rslt.getString(15, 4);
						((string[]) buf[15])[0] = rslt.getString(16, 1);
						((DateTime[]) buf[16])[0] = rslt.getGXDate(17);
						((string[]) buf[17])[0] = rslt.getString(18, 60);
						((string[]) buf[18])[0] = rslt.getString(19, 30);
						((short[]) buf[19])[0] = rslt.getShort(20);
						((short[]) buf[20])[0] = rslt.getShort(21);
						((string[]) buf[21])[0] = rslt.getString(22, 20);
						((DateTime[]) buf[22])[0] = rslt.getGXDate(23);
						((string[]) buf[23])[0] = rslt.getString(24, 50);
						((string[]) buf[24])[0] = rslt.getString(25, 100);
						((string[]) buf[25])[0] = rslt.getString(26, 6);
						((DateTime[]) buf[26])[0] = rslt.getGXDate(27);
						((DateTime[]) buf[27])[0] = rslt.getGXDate(28);
						((DateTime[]) buf[28])[0] = rslt.getGXDate(29);
						((string[]) buf[29])[0] = rslt.getString(30, 25);
						((string[]) buf[30])[0] = rslt.getString(31, 18);
						((string[]) buf[31])[0] = rslt.getString(32, 10);
						((string[]) buf[32])[0] = rslt.getString(33, 3);
						((int[]) buf[33])[0] = rslt.getInt(34);
						((bool[]) buf[34])[0] = rslt.wasNull(34);
						return;
					// T000K7 repeats the T000K4 TiuDes lookup in its own slot.
					case 5 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						return;
					// T000K8 repeats the T000K5 existence check on cpt003.
					case 6 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					// T000K9 returns UsbCod only when a row with exactly that key exists, which is
					// enough for an existence test.
					case 7 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						return;
					// T000K10 returns the smallest UsbCod greater than the bound key. The ORDER BY
					// sits in an inner query and rownum <= 1 in the outer one because Oracle
					// assigns rownum before ordering at the same level. Example: with keys A, B
					// and C, binding B gives C, and binding C gives no row.
					case 8 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						return;
					// T000K11 mirrors case 9 with < and DESC, returning the largest UsbCod below
					// the bound key. Binding B gives A, and binding A gives no row.
					case 9 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						return;
					// T000K12 is textually the same locking SELECT as T000K2, so its 34 buffers
					// follow case 0, including the SetCod null flag in buf[33].
					case 10 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((string[]) buf[1])[0] = rslt.getString(2, 50);
						((string[]) buf[2])[0] = rslt.getString(3, 35);
						((DateTime[]) buf[3])[0] = rslt.getGXDate(4);
						((string[]) buf[4])[0] = rslt.getString(5, 1);
						((DateTime[]) buf[5])[0] = rslt.getGXDate(6);
						((string[]) buf[6])[0] = rslt.getString(7, 45);
						((string[]) buf[7])[0] = rslt.getString(8, 25);
						((string[]) buf[8])[0] = rslt.getString(9, 25);
						((string[]) buf[9])[0] = rslt.getString(10, 10);
						((string[]) buf[10])[0] = rslt.getString(11, 2);
						((string[]) buf[11])[0] = rslt.getString(12, 14);
						((string[]) buf[12])[0] = rslt.getString(13, 50);
						((string[]) buf[13])[0] = rslt.getString(14, 14);
						((string[]) buf[14])[0] = rslt.getString(15, 4);
						((string[]) buf[15])[0] = rslt.getString(16, 1);
						((DateTime[]) buf[16])[0] = rslt.getGXDate(17);
						((string[]) buf[17])[0] = rslt.getString(18, 60);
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
						((string[]) buf[31])[0] = rslt.getString(32, 3);
						((int[]) buf[32])[0] = rslt.getInt(33);
						((bool[]) buf[33])[0] = rslt.wasNull(33);
						return;
					// T000K16 is the third copy of the TiuDes lookup on Emt010.
					case 14 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						return;
					// Cases 15 to 26 run T000K17 to T000K28. Each selects at most one row (rownum
					// <= 1) from another table whose UsbCod equals the bound key, so any returned
					// row means that table still refers to the key. Case 15 reads RdoNroSequ from
					// T0099 as an int.
					case 15 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					// T000K18 on Pet022 returns AssNro, RciCodLayo and RciNroSequ as an int, a
					// one-character string and a short.
					case 16 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
					// T000K19 reads MgvNroSequ from T0054 as a long, unlike the int and short
					// columns of most other checks.
					case 17 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
					// T000K20 reads CrcNroSeq from Abt035 as an int.
					case 18 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
					// T000K21 reads DocNro and ResNroSeq from Abt020, both as int.
					case 19 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						return;
					// T000K22 reads EptNroSequ from Emt012 as a long.
					case 20 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						return;
					// T000K23 reads three sequence columns and then UsbCod from T0113. The key
					// comes back as the fourth column, width 14.
					case 21 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((string[]) buf[3])[0] = rslt.getString(4, 14);
						return;
					// T000K24 on T0091 returns UsbCod, the one-character RllTip and RllNroSequ as
					// a short.
					case 22 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((short[]) buf[2])[0] = rslt.getShort(3);
						return;
					// T000K25 on imt0011 returns PexCod first and UsbCod second, the reverse order
					// of the neighbouring cases.
					case 23 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 14);
						return;
					// T000K26 on EMT014 returns UsbCod and UsnNroSeq.
					case 24 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
					// T000K27 on T0061 returns UsbCod and DseNroSequ.
					case 25 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
					// T000K28 on Emt013 returns UsbCod and the six-character UcpCodCamp.
					case 26 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						((string[]) buf[1])[0] = rslt.getString(2, 6);
						return;
					// T000K29 lists every UsbCod in Emt011 in ascending order. It is the only
					// statement here with no WHERE clause.
					case 27 :
						((string[]) buf[0])[0] = rslt.getString(1, 14);
						return;
					// T000K30 is the third copy of the SetCod check on cpt003.
					case 28 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						return;
			}
		}

		/// <summary>
		/// Binds parms to the placeholders of the statement for the given cursor index, by 1-based
		/// position. A nullable SetCod takes two parms slots, a bool flag followed by the int
		/// value, so after that point the parms index runs one ahead of the parameter position.
		/// Example: in case 11, SetCod is position 33, but its flag is parms[32] and its value is
		/// parms[33].
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// Scratch flag reused by every case that binds SetCod.
			bool sIsNull;
			switch ( cursor )
			{
					// Character keys are bound with SetParameterChar. This case and the other
					// single-key cases take only parms[0].
					case 0 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 1 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 2 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					// When the flag in parms[0] is true, a NULL is bound and parms[1] is never
					// read. Otherwise parms[1] must hold an int, or the cast throws
					// InvalidCastException. Under SQL rules, SetCod = NULL matches no row, so a
					// null key finds nothing.
					case 3 :
						sIsNull = (bool)parms[0];
						if ( sIsNull )
						{
							stmt.setNull( 1 , System.Data.SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(1, (int)parms[1]);
						}
						return;
					case 4 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 5 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					// Same flag-then-value pattern as case 3, here for T000K8.
					case 6 :
						sIsNull = (bool)parms[0];
						if ( sIsNull )
						{
							stmt.setNull( 1 , System.Data.SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(1, (int)parms[1]);
						}
						return;
					case 7 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 8 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 9 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 10 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					// For the INSERT T000K13, parms[0] to parms[31] map one-to-one onto positions
					// 1 to 32. The DateTime and short values are unboxed by cast, so each slot
					// must hold exactly that type.
					case 11 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameter(4, (DateTime)parms[3]);
						stmt.SetParameterChar(5, (string)parms[4]);
						stmt.SetParameter(6, (DateTime)parms[5]);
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
						stmt.SetParameter(17, (DateTime)parms[16]);
						stmt.SetParameterChar(18, (string)parms[17]);
						stmt.SetParameter(19, (short)parms[18]);
						stmt.SetParameter(20, (short)parms[19]);
						stmt.SetParameterChar(21, (string)parms[20]);
						stmt.SetParameter(22, (DateTime)parms[21]);
						stmt.SetParameterChar(23, (string)parms[22]);
						stmt.SetParameterChar(24, (string)parms[23]);
						stmt.SetParameterChar(25, (string)parms[24]);
						stmt.SetParameter(26, (DateTime)parms[25]);
						stmt.SetParameter(27, (DateTime)parms[26]);
						stmt.SetParameter(28, (DateTime)parms[27]);
						stmt.SetParameterChar(29, (string)parms[28]);
						stmt.SetParameterChar(30, (string)parms[29]);
						stmt.SetParameterChar(31, (string)parms[30]);
						stmt.SetParameterChar(32, (string)parms[31]);
						// Here the indexes diverge: the flag is parms[32] and SetCod itself is
						// parms[33], and both feed position 33. A true flag stores NULL in SetCod.
						sIsNull = (bool)parms[32];
						if ( sIsNull )
						{
							stmt.setNull( 33 , System.Data.SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(33, (int)parms[33]);
						}
						return;
					// For the UPDATE T000K14, positions 1 to 31 take parms[0] to parms[30] for the
					// SET columns from UsbNom to UsbCampo1L, in the order of prmT000K14.
					case 12 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameter(3, (DateTime)parms[2]);
						stmt.SetParameterChar(4, (string)parms[3]);
						stmt.SetParameter(5, (DateTime)parms[4]);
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
						stmt.SetParameter(16, (DateTime)parms[15]);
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
						stmt.SetParameterChar(31, (string)parms[30]);
						// SetCod's flag and value are parms[31] and parms[32], feeding position
						// 32. A true flag sets the column to NULL.
						sIsNull = (bool)parms[31];
						if ( sIsNull )
						{
							stmt.setNull( 32 , System.Data.SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(32, (int)parms[32]);
						}
						// The WHERE key comes last and is read from parms[33], one past its
						// position because of the flag slot. Reading parms[32] instead would bind
						// SetCod as the key.
						stmt.SetParameterChar(33, (string)parms[33]);
						return;
					// The DELETE T000K15 needs only the UsbCod key.
					case 13 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					// Cases 14 to 26 each bind a single key from parms[0]: TiuCod for T000K16 and
					// UsbCod for the reference checks T000K17 to T000K28.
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
					case 24 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 25 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					case 26 :
						stmt.SetParameterChar(1, (string)parms[0]);
						return;
					// There is no case 27 before this one, because T000K29 binds nothing. This
					// case is the SetCod check T000K30, with the same flag-then-value layout as
					// cases 3 and 6.
					case 28 :
						sIsNull = (bool)parms[0];
						if ( sIsNull )
						{
							stmt.setNull( 1 , System.Data.SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(1, (int)parms[1]);
						}
						return;
			}
		}

	}

}
