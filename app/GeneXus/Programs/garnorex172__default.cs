/*
 * Defines 25 SQL statements that together copy everything keyed by one UsbCod value (AV15UsbCodDe)
 * to another (AV16UsbCodPara). It also holds the code that binds their inputs and reads their
 * rows. Emt011 and four child tables each get three kinds of statement: a locked select of the old
 * code's rows, an insert of a copy, and a delete by key. The child tables also get a delete that
 * clears rows already stored under the new code. Six more tables get one UPDATE that rewrites the
 * code column from old to new. getCursors wraps the static def array, which cursorDefinitions
 * fills once; setParameters and getResults are then called with the same cursor index.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs {
	/// <summary>
	/// All three public methods share one numbering: cursor index i in getCursors, in def, in
	/// setParameters and in getResults always refers to the statement named P00FX(i+2).
	/// </summary>
	public class garnorex172__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper {
		/// <summary>
		/// Static, so it is shared by every instance; it stays null until cursorDefinitions first
		/// runs, and later calls reuse it.
		/// </summary>
		private static GeneXus.Data.NTier.ADO.CursorDef[] def;
		/// <summary>
		/// Returns a new array of cursor objects on each call, each wrapping the shared definition
		/// at the same index.
		/// </summary>
		public GeneXus.Data.NTier.ICursor[] getCursors()
		{
			// Must run before def is indexed below; on a first call def is still null, and def[0]
			// would throw NullReferenceException.
			cursorDefinitions();
			// The length 25 matches the number of entries in def. Index 0 is P00FX2 and index 24
			// is P00FX26.
			GeneXus.Data.NTier.ADO.Cursor[] cursors = new GeneXus.Data.NTier.ADO.Cursor[25];
			// ForEachCursor is used only for the five SELECT statements (indexes 0, 4, 8, 16 and
			// 20), the same indexes getResults handles. Every other index is an INSERT, DELETE or
			// UPDATE wrapped in UpdateCursor.
			cursors[0] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[0]);
			// Indexes 1 and 2 insert the Emt011 copy and delete an Emt011 row by the code passed
			// in.
			cursors[1] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[1]);
			cursors[2] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[2]);
			cursors[3] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[3]);
			cursors[4] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[4]);
			cursors[5] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[5]);
			cursors[6] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[6]);
			cursors[7] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[7]);
			cursors[8] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[8]);
			cursors[9] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[9]);
			cursors[10] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[10]);
			cursors[11] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[11]);
			cursors[12] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[12]);
			cursors[13] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[13]);
			cursors[14] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[14]);
			cursors[15] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[15]);
			cursors[16] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[16]);
			cursors[17] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[17]);
			cursors[18] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[18]);
			cursors[19] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[19]);
			cursors[20] = new GeneXus.Data.NTier.ADO.ForEachCursor(def[20]);
			cursors[21] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[21]);
			cursors[22] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[22]);
			cursors[23] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[23]);
			cursors[24] = new GeneXus.Data.NTier.ADO.UpdateCursor(def[24]);
			return cursors;
		}

		/// <summary>
		/// Builds the parameter descriptors and statement definitions. Each descriptor entry is
		/// name, GXType, length and decimals. The names match the colon-prefixed placeholders in
		/// the SQL text, and their order is the order in which setParameters binds positions 1, 2
		/// and on.
		/// </summary>
		private void cursorDefinitions()
		{
			// Lazy guard: once def is assigned, later calls skip the whole block and rebuild
			// nothing.
			if ( def == null )
			{
				 // The old code is the only key for the locked select of Emt011 at def[0].
				 Object[] prmP00FX2;
				 prmP00FX2 = new Object[] {
				new Object[]{"AV15UsbCodDe",GeneXus.Data.GXType.NChar,14,0}
				};
				 // One descriptor per Emt011 column, in the INSERT's column order. That order
				 // differs from the SELECT order in def[0]: UsbNom is second here but is the last
				 // column read by getResults case 0.
				 Object[] prmP00FX3;
				 prmP00FX3 = new Object[] {
				new Object[]{"UsbCod",GeneXus.Data.GXType.NChar,14,0} ,
				new Object[]{"UsbNom",GeneXus.Data.GXType.NChar,80,0} ,
				new Object[]{"UsbNomSemA",GeneXus.Data.GXType.NChar,35,0} ,
				new Object[]{"UsbDatNasc",GeneXus.Data.GXType.DateTime,8,0} ,
				new Object[]{"UsbIndSexo",GeneXus.Data.GXType.NChar,1,0} ,
				new Object[]{"UsbDatCada",GeneXus.Data.GXType.DateTime,8,0} ,
				new Object[]{"UsbDesEnde",GeneXus.Data.GXType.NChar,45,0} ,
				new Object[]{"UsbNomBair",GeneXus.Data.GXType.NChar,25,0} ,
				new Object[]{"UsbNomCida",GeneXus.Data.GXType.NChar,25,0} ,
				new Object[]{"UsbNroCep",GeneXus.Data.GXType.NChar,10,0} ,
				new Object[]{"UsbDesUF",GeneXus.Data.GXType.NChar,2,0} ,
				new Object[]{"UsbNroFone",GeneXus.Data.GXType.NChar,14,0} ,
				new Object[]{"UsbDesLoca",GeneXus.Data.GXType.NChar,50,0} ,
				new Object[]{"UsbNroFonT",GeneXus.Data.GXType.NChar,14,0} ,
				new Object[]{"UsbNroRama",GeneXus.Data.GXType.NChar,4,0} ,
				new Object[]{"UsbIndAtiv",GeneXus.Data.GXType.NChar,1,0} ,
				new Object[]{"UsbDatVali",GeneXus.Data.GXType.DateTime,8,0} ,
				new Object[]{"UsbDesObse",GeneXus.Data.GXType.NChar,60,0} ,
				new Object[]{"TiuCod",GeneXus.Data.GXType.NChar,3,0} ,
				new Object[]{"UsbVerCart",GeneXus.Data.GXType.Byte,1,0} ,
				new Object[]{"UsbNroDigV",GeneXus.Data.GXType.Byte,1,0} ,
				new Object[]{"UsbTurma",GeneXus.Data.GXType.NChar,20,0} ,
				new Object[]{"UsbDatUltI",GeneXus.Data.GXType.DateTime,8,0} ,
				new Object[]{"UsbNomFoto",GeneXus.Data.GXType.NChar,50,0} ,
				new Object[]{"UsbEndElet",GeneXus.Data.GXType.NChar,100,0} ,
				new Object[]{"UsbDesSenh",GeneXus.Data.GXType.NChar,6,0} ,
				new Object[]{"UsbDatSusp",GeneXus.Data.GXType.DateTime,8,0} ,
				new Object[]{"UsbDatAtua",GeneXus.Data.GXType.DateTime,8,0} ,
				new Object[]{"UsbDatReno",GeneXus.Data.GXType.DateTime,8,0} ,
				new Object[]{"UsbNomPais",GeneXus.Data.GXType.NChar,25,0} ,
				new Object[]{"UsbNroCelu",GeneXus.Data.GXType.NChar,18,0} ,
				new Object[]{"SetCod",GeneXus.Data.GXType.Number,6,0} ,
				new Object[]{"UsbPriorid",GeneXus.Data.GXType.Number,5,0} ,
				new Object[]{"UsbQtdDias",GeneXus.Data.GXType.Byte,3,0} ,
				new Object[]{"UsbNroIden",GeneXus.Data.GXType.NChar,12,0} ,
				new Object[]{"UsbDscOrga",GeneXus.Data.GXType.NChar,10,0} ,
				new Object[]{"UsbNroCPF",GeneXus.Data.GXType.Decimal,15,0} ,
				new Object[]{"UsbNroPIS",GeneXus.Data.GXType.NChar,17,0} ,
				new Object[]{"UsbValSenh",GeneXus.Data.GXType.NChar,30,0} ,
				new Object[]{"LtrNro",GeneXus.Data.GXType.Number,5,0} ,
				new Object[]{"SltNro",GeneXus.Data.GXType.Byte,4,0} ,
				new Object[]{"UsbDscComp",GeneXus.Data.GXType.NChar,20,0} ,
				new Object[]{"UsbNomPai",GeneXus.Data.GXType.NChar,45,0} ,
				new Object[]{"UsbNomMae",GeneXus.Data.GXType.NChar,45,0} ,
				new Object[]{"UsbNomConj",GeneXus.Data.GXType.NChar,45,0} ,
				new Object[]{"UsbNroUnid",GeneXus.Data.GXType.Byte,4,0} ,
				new Object[]{"UsbCampo1L",GeneXus.Data.GXType.NChar,10,0}
				};
				 // Key for deleting one Emt011 row by the code it holds, bound by setParameters
				 // case 2.
				 Object[] prmP00FX4;
				 prmP00FX4 = new Object[] {
				new Object[]{"UsbCod",GeneXus.Data.GXType.NChar,14,0}
				};
				 // Target code for clearing Emt013 rows already stored under AV16UsbCodPara, so
				 // that the copies land in an empty set.
				 Object[] prmP00FX5;
				 prmP00FX5 = new Object[] {
				new Object[]{"AV16UsbCodPara",GeneXus.Data.GXType.NChar,14,0}
				};
				 // Old code for the locked read of Emt013 at def[4].
				 Object[] prmP00FX6;
				 prmP00FX6 = new Object[] {
				new Object[]{"AV15UsbCodDe",GeneXus.Data.GXType.NChar,14,0}
				};
				 // Emt013 insert; no entry here is nullable, so setParameters case 5 binds all
				 // four without null flags.
				 Object[] prmP00FX7;
				 prmP00FX7 = new Object[] {
				new Object[]{"UsbCod",GeneXus.Data.GXType.NChar,14,0} ,
				new Object[]{"UcpCodCamp",GeneXus.Data.GXType.NChar,6,0} ,
				new Object[]{"UcpValCont",GeneXus.Data.GXType.NChar,50,0} ,
				new Object[]{"UcpTipCamp",GeneXus.Data.GXType.NChar,1,0}
				};
				 // The composite key UsbCod plus UcpCodCamp makes this delete remove one Emt013
				 // row at a time, not all of a code's rows.
				 Object[] prmP00FX8;
				 prmP00FX8 = new Object[] {
				new Object[]{"UsbCod",GeneXus.Data.GXType.NChar,14,0} ,
				new Object[]{"UcpCodCamp",GeneXus.Data.GXType.NChar,6,0}
				};
				 // EMT014 counterpart of the target-code clear, bound by setParameters case 7.
				 Object[] prmP00FX9;
				 prmP00FX9 = new Object[] {
				new Object[]{"AV16UsbCodPara",GeneXus.Data.GXType.NChar,14,0}
				};
				 // Old code for the locked read of EMT014 at def[8].
				 Object[] prmP00FX10;
				 prmP00FX10 = new Object[] {
				new Object[]{"AV15UsbCodDe",GeneXus.Data.GXType.NChar,14,0}
				};
				 // UsnDesAnot is declared NClob of length 10240. It is bound with
				 // SetParameterLVChar and read back with getLongVarchar, not with the fixed-width
				 // char calls.
				 Object[] prmP00FX11;
				 prmP00FX11 = new Object[] {
				new Object[]{"UsbCod",GeneXus.Data.GXType.NChar,14,0} ,
				new Object[]{"UsnNroSeq",GeneXus.Data.GXType.Byte,3,0} ,
				new Object[]{"UsnDesAnot",GeneXus.Data.GXType.NClob,10240,0} ,
				new Object[]{"UsnValRecu",GeneXus.Data.GXType.NChar,50,0}
				};
				 // EMT014 rows are deleted one at a time by code plus UsnNroSeq.
				 Object[] prmP00FX12;
				 prmP00FX12 = new Object[] {
				new Object[]{"UsbCod",GeneXus.Data.GXType.NChar,14,0} ,
				new Object[]{"UsnNroSeq",GeneXus.Data.GXType.Byte,3,0}
				};
				 // The reference-rewrite statements take two values: the new code first, as the
				 // SET value, and the old code second, as the WHERE match.
				 Object[] prmP00FX13;
				 prmP00FX13 = new Object[] {
				new Object[]{"UsbCod",GeneXus.Data.GXType.NChar,14,0} ,
				new Object[]{"AV15UsbCodDe",GeneXus.Data.GXType.NChar,14,0}
				};
				 // Abt019 names its column EpiCodBibU, but the binding order is the same: the new
				 // value, then AV15UsbCodDe.
				 Object[] prmP00FX14;
				 prmP00FX14 = new Object[] {
				new Object[]{"EpiCodBibU",GeneXus.Data.GXType.NChar,14,0} ,
				new Object[]{"AV15UsbCodDe",GeneXus.Data.GXType.NChar,14,0}
				};
				 Object[] prmP00FX15;
				 prmP00FX15 = new Object[] {
				new Object[]{"UsbCod",GeneXus.Data.GXType.NChar,14,0} ,
				new Object[]{"AV15UsbCodDe",GeneXus.Data.GXType.NChar,14,0}
				};
				 Object[] prmP00FX16;
				 prmP00FX16 = new Object[] {
				new Object[]{"UsbCod",GeneXus.Data.GXType.NChar,14,0} ,
				new Object[]{"AV15UsbCodDe",GeneXus.Data.GXType.NChar,14,0}
				};
				 // T0061 counterpart of the target-code clear, at def[15].
				 Object[] prmP00FX17;
				 prmP00FX17 = new Object[] {
				new Object[]{"AV16UsbCodPara",GeneXus.Data.GXType.NChar,14,0}
				};
				 // Old code for the locked read of T0061 at def[16].
				 Object[] prmP00FX18;
				 prmP00FX18 = new Object[] {
				new Object[]{"AV15UsbCodDe",GeneXus.Data.GXType.NChar,14,0}
				};
				 // DseNroSequ is a Byte of 4 digits and travels as short, both when bound in case
				 // 17 and when read in case 16.
				 Object[] prmP00FX19;
				 prmP00FX19 = new Object[] {
				new Object[]{"UsbCod",GeneXus.Data.GXType.NChar,14,0} ,
				new Object[]{"DseNroSequ",GeneXus.Data.GXType.Byte,4,0} ,
				new Object[]{"DseCodAuto",GeneXus.Data.GXType.NChar,8,0} ,
				new Object[]{"DseTipAuto",GeneXus.Data.GXType.NChar,1,0}
				};
				 // T0061 rows are deleted one at a time by code plus DseNroSequ.
				 Object[] prmP00FX20;
				 prmP00FX20 = new Object[] {
				new Object[]{"UsbCod",GeneXus.Data.GXType.NChar,14,0} ,
				new Object[]{"DseNroSequ",GeneXus.Data.GXType.Byte,4,0}
				};
				 // Clears any donation-history rows already stored under the new code before the
				 // copy, and the old code's row once it is copied.
				 Object[] prmP00FX21;
				 prmP00FX21 = new Object[] {
				new Object[]{"AV16UsbCodPara",GeneXus.Data.GXType.NChar,14,0}
				};
				 Object[] prmP00FX22;
				 prmP00FX22 = new Object[] {
				new Object[]{"AV15UsbCodDe",GeneXus.Data.GXType.NChar,14,0}
				};
				 // The T0099 insert lists RdoNroSequ before UsbCod. setParameters case 21 follows
				 // this order, and five of its seven values carry a preceding null flag in parms.
				 Object[] prmP00FX23;
				 prmP00FX23 = new Object[] {
				new Object[]{"RdoNroSequ",GeneXus.Data.GXType.Number,6,0} ,
				new Object[]{"RdoTipMovi",GeneXus.Data.GXType.NChar,1,0} ,
				new Object[]{"UsbCod",GeneXus.Data.GXType.NChar,14,0} ,
				new Object[]{"RdoDatMovi",GeneXus.Data.GXType.DateTime,8,0} ,
				new Object[]{"RdoDscDoac",GeneXus.Data.GXType.NVarChar,4000,0} ,
				new Object[]{"RdoCampo1L",GeneXus.Data.GXType.NChar,20,0} ,
				new Object[]{"RdoInd1",GeneXus.Data.GXType.NChar,1,0}
				};
				 // This descriptor has one entry, so the T0099 delete matches on RdoNroSequ alone,
				 // without UsbCod.
				 Object[] prmP00FX24;
				 prmP00FX24 = new Object[] {
				new Object[]{"RdoNroSequ",GeneXus.Data.GXType.Number,6,0}
				};
				 // Pet022 rewrite, bound new code first and old code second, like the other
				 // UPDATEs.
				 Object[] prmP00FX25;
				 prmP00FX25 = new Object[] {
				new Object[]{"UsbCod",GeneXus.Data.GXType.NChar,14,0} ,
				new Object[]{"AV15UsbCodDe",GeneXus.Data.GXType.NChar,14,0}
				};
				 Object[] prmP00FX26;
				 prmP00FX26 = new Object[] {
				new Object[]{"UsbCod",GeneXus.Data.GXType.NChar,14,0} ,
				new Object[]{"AV15UsbCodDe",GeneXus.Data.GXType.NChar,14,0}
				};
				 // Position i holds P00FX(i+2) with descriptor prmP00FX(i+2). Moving an entry
				 // shifts every later index and breaks the case labels in setParameters and
				 // getResults. The SELECTs use FOR UPDATE OF ... NOWAIT, which locks the fetched
				 // rows and makes the statement fail at once, instead of waiting, when another
				 // session already holds a lock on them.
				 def= new GeneXus.Data.NTier.ADO.CursorDef[] {
				new GeneXus.Data.NTier.ADO.CursorDef("P00FX2", "SELECT UsbIndAtiv, UsbCod, UsbCampo1L, UsbNroUnid, UsbNomConj, UsbNomMae, UsbNomPai, UsbDscComp, SltNro, LtrNro, UsbValSenh, UsbNroPIS, UsbNroCPF, UsbDscOrga, UsbNroIden, UsbQtdDias, UsbPriorid, SetCod, UsbNroCelu, UsbNomPais, UsbDatReno, UsbDatAtua, UsbDatSusp, UsbDesSenh, UsbEndElet, UsbNomFoto, UsbDatUltI, UsbTurma, UsbNroDigV, UsbVerCart, TiuCod, UsbDesObse, UsbDatVali, UsbNroRama, UsbNroFonT, UsbDesLoca, UsbNroFone, UsbDesUF, UsbNroCep, UsbNomCida, UsbNomBair, UsbDesEnde, UsbDatCada, UsbIndSexo, UsbDatNasc, UsbNomSemA, UsbNom FROM Emt011 WHERE UsbCod = :AV15UsbCodDe ORDER BY UsbCod  FOR UPDATE OF UsbIndAtiv NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FX2,1, GxCacheFrequency.OFF ,true,true )
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX3", "INSERT INTO Emt011(UsbCod, UsbNom, UsbNomSemA, UsbDatNasc, UsbIndSexo, UsbDatCada, UsbDesEnde, UsbNomBair, UsbNomCida, UsbNroCep, UsbDesUF, UsbNroFone, UsbDesLoca, UsbNroFonT, UsbNroRama, UsbIndAtiv, UsbDatVali, UsbDesObse, TiuCod, UsbVerCart, UsbNroDigV, UsbTurma, UsbDatUltI, UsbNomFoto, UsbEndElet, UsbDesSenh, UsbDatSusp, UsbDatAtua, UsbDatReno, UsbNomPais, UsbNroCelu, SetCod, UsbPriorid, UsbQtdDias, UsbNroIden, UsbDscOrga, UsbNroCPF, UsbNroPIS, UsbValSenh, LtrNro, SltNro, UsbDscComp, UsbNomPai, UsbNomMae, UsbNomConj, UsbNroUnid, UsbCampo1L) VALUES(:UsbCod, :UsbNom, :UsbNomSemA, :UsbDatNasc, :UsbIndSexo, :UsbDatCada, :UsbDesEnde, :UsbNomBair, :UsbNomCida, :UsbNroCep, :UsbDesUF, :UsbNroFone, :UsbDesLoca, :UsbNroFonT, :UsbNroRama, :UsbIndAtiv, :UsbDatVali, :UsbDesObse, :TiuCod, :UsbVerCart, :UsbNroDigV, :UsbTurma, :UsbDatUltI, :UsbNomFoto, :UsbEndElet, :UsbDesSenh, :UsbDatSusp, :UsbDatAtua, :UsbDatReno, :UsbNomPais, :UsbNroCelu, :SetCod, :UsbPriorid, :UsbQtdDias, :UsbNroIden, :UsbDscOrga, :UsbNroCPF, :UsbNroPIS, :UsbValSenh, :LtrNro, :SltNro, :UsbDscComp, :UsbNomPai, :UsbNomMae, :UsbNomConj, :UsbNroUnid, :UsbCampo1L)", GxErrorMask.GX_NOMASK,prmP00FX3)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX4", "DELETE FROM Emt011  WHERE UsbCod = :UsbCod", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FX4)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX5", "DELETE FROM Emt013  WHERE UsbCod = :AV16UsbCodPara", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FX5)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX6", "SELECT UcpTipCamp, UsbCod, UcpValCont, UcpCodCamp FROM Emt013 WHERE UsbCod = :AV15UsbCodDe ORDER BY UsbCod  FOR UPDATE OF UcpTipCamp NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FX6,1, GxCacheFrequency.OFF ,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX7", "INSERT INTO Emt013(UsbCod, UcpCodCamp, UcpValCont, UcpTipCamp) VALUES(:UsbCod, :UcpCodCamp, :UcpValCont, :UcpTipCamp)", GxErrorMask.GX_NOMASK,prmP00FX7)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX8", "DELETE FROM Emt013  WHERE UsbCod = :UsbCod AND UcpCodCamp = :UcpCodCamp", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FX8)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX9", "DELETE FROM EMT014  WHERE UsbCod = :AV16UsbCodPara", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FX9)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX10", "SELECT UsnDesAnot, UsbCod, UsnValRecu, UsnNroSeq FROM EMT014 WHERE UsbCod = :AV15UsbCodDe ORDER BY UsbCod  FOR UPDATE OF UsnDesAnot NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FX10,1, GxCacheFrequency.OFF ,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX11", "INSERT INTO EMT014(UsbCod, UsnNroSeq, UsnDesAnot, UsnValRecu) VALUES(:UsbCod, :UsnNroSeq, :UsnDesAnot, :UsnValRecu)", GxErrorMask.GX_NOMASK,prmP00FX11)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX12", "DELETE FROM EMT014  WHERE UsbCod = :UsbCod AND UsnNroSeq = :UsnNroSeq", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FX12)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX13", "UPDATE Emt012 SET UsbCod=:UsbCod  WHERE UsbCod = :AV15UsbCodDe", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FX13)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX14", "UPDATE Abt019 SET EpiCodBibU=:EpiCodBibU  WHERE EpiCodBibU = :AV15UsbCodDe", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FX14)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX15", "UPDATE Abt035 SET UsbCod=:UsbCod  WHERE UsbCod = :AV15UsbCodDe", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FX15)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX16", "UPDATE Abt020 SET UsbCod=:UsbCod  WHERE UsbCod = :AV15UsbCodDe", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FX16)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX17", "DELETE FROM T0061  WHERE UsbCod = :AV16UsbCodPara", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FX17)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX18", "SELECT DseCodAuto, UsbCod, DseTipAuto, DseNroSequ FROM T0061 WHERE UsbCod = :AV15UsbCodDe ORDER BY UsbCod  FOR UPDATE OF DseCodAuto NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FX18,1, GxCacheFrequency.OFF ,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX19", "INSERT INTO T0061(UsbCod, DseNroSequ, DseCodAuto, DseTipAuto) VALUES(:UsbCod, :DseNroSequ, :DseCodAuto, :DseTipAuto)", GxErrorMask.GX_NOMASK,prmP00FX19)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX20", "DELETE FROM T0061  WHERE UsbCod = :UsbCod AND DseNroSequ = :DseNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FX20)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX21", "DELETE FROM T0099  WHERE UsbCod = :AV16UsbCodPara", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FX21)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX22", "SELECT RdoInd1, UsbCod, RdoCampo1L, RdoDscDoac, RdoDatMovi, RdoTipMovi, RdoNroSequ FROM T0099 WHERE UsbCod = :AV15UsbCodDe ORDER BY UsbCod  FOR UPDATE OF RdoInd1 NOWAIT", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00FX22,1, GxCacheFrequency.OFF ,true,false )
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX23", "INSERT INTO T0099(RdoNroSequ, RdoTipMovi, UsbCod, RdoDatMovi, RdoDscDoac, RdoCampo1L, RdoInd1) VALUES(:RdoNroSequ, :RdoTipMovi, :UsbCod, :RdoDatMovi, :RdoDscDoac, :RdoCampo1L, :RdoInd1)", GxErrorMask.GX_NOMASK,prmP00FX23)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX24", "DELETE FROM T0099  WHERE RdoNroSequ = :RdoNroSequ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FX24)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX25", "UPDATE Pet022 SET UsbCod=:UsbCod  WHERE UsbCod = :AV15UsbCodDe", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FX25)
				,new GeneXus.Data.NTier.ADO.CursorDef("P00FX26", "UPDATE T0054 SET UsbCod=:UsbCod  WHERE UsbCod = :AV15UsbCodDe", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00FX26)
			};
			}
		}

		/// <summary>
		/// Copies one fetched row of a SELECT cursor into buf, where each element is a one-item
		/// typed array. Column numbers are 1-based positions in the SELECT list, and the length
		/// passed to getString matches the column's declared width. A nullable column is followed
		/// in buf by a bool flag from wasNull, so buf indexes run ahead of column numbers.
		/// </summary>
		public void getResults( int cursor ,IFieldGetter rslt ,Object[] buf )
		{
			switch ( cursor )
			{
				// Emt011 row: 47 columns go into 55 buf slots, because eight nullable columns
				// (UsbNroUnid, UsbNomConj, UsbNomMae, UsbNomPai, UsbDscComp, SltNro, LtrNro,
				// SetCod) each add a flag. Example: column 4 fills buf[3] and its flag buf[4], so
				// column 5 lands in buf[5]. Column 13, UsbNroCPF, declared Decimal 15, is read as
				// long into buf[19].
				case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((string[]) buf[1])[0] = rslt.getString(2, 14);
					((string[]) buf[2])[0] = rslt.getString(3, 10);
					((short[]) buf[3])[0] = rslt.getShort(4);
					((bool[]) buf[4])[0] = rslt.wasNull(4);
					((string[]) buf[5])[0] = rslt.getString(5, 45);
					((bool[]) buf[6])[0] = rslt.wasNull(5);
					((string[]) buf[7])[0] = rslt.getString(6, 45);
					((bool[]) buf[8])[0] = rslt.wasNull(6);
					((string[]) buf[9])[0] = rslt.getString(7, 45);
					((bool[]) buf[10])[0] = rslt.wasNull(7);
					((string[]) buf[11])[0] = rslt.getString(8, 20);
					((bool[]) buf[12])[0] = rslt.wasNull(8);
					((short[]) buf[13])[0] = rslt.getShort(9);
					((bool[]) buf[14])[0] = rslt.wasNull(9);
					((int[]) buf[15])[0] = rslt.getInt(10);
					((bool[]) buf[16])[0] = rslt.wasNull(10);
					((string[]) buf[17])[0] = rslt.getString(11, 30);
					((string[]) buf[18])[0] = rslt.getString(12, 17);
					((long[]) buf[19])[0] = rslt.getLong(13);
					((string[]) buf[20])[0] = rslt.getString(14, 10);
					((string[]) buf[21])[0] = rslt.getString(15, 12);
					((short[]) buf[22])[0] = rslt.getShort(16);
					((int[]) buf[23])[0] = rslt.getInt(17);
					((int[]) buf[24])[0] = rslt.getInt(18);
					((bool[]) buf[25])[0] = rslt.wasNull(18);
					((string[]) buf[26])[0] = rslt.getString(19, 18);
					((string[]) buf[27])[0] = rslt.getString(20, 25);
					((DateTime[]) buf[28])[0] = rslt.getGXDate(21);
					((DateTime[]) buf[29])[0] = rslt.getGXDate(22);
					((DateTime[]) buf[30])[0] = rslt.getGXDate(23);
					((string[]) buf[31])[0] = rslt.getString(24, 6);
					((string[]) buf[32])[0] = rslt.getString(25, 100);
					((string[]) buf[33])[0] = rslt.getString(26, 50);
					((DateTime[]) buf[34])[0] = rslt.getGXDate(27);
					((string[]) buf[35])[0] = rslt.getString(28, 20);
					((short[]) buf[36])[0] = rslt.getShort(29);
					((short[]) buf[37])[0] = rslt.getShort(30);
					((string[]) buf[38])[0] = rslt.getString(31, 3);
					((string[]) buf[39])[0] = rslt.getString(32, 60);
					((DateTime[]) buf[40])[0] = rslt.getGXDate(33);
					((string[]) buf[41])[0] = rslt.getString(34, 4);
					((string[]) buf[42])[0] = rslt.getString(35, 14);
					((string[]) buf[43])[0] = rslt.getString(36, 50);
					((string[]) buf[44])[0] = rslt.getString(37, 14);
					((string[]) buf[45])[0] = rslt.getString(38, 2);
					((string[]) buf[46])[0] = rslt.getString(39, 10);
					((string[]) buf[47])[0] = rslt.getString(40, 25);
					((string[]) buf[48])[0] = rslt.getString(41, 25);
					((string[]) buf[49])[0] = rslt.getString(42, 45);
					((DateTime[]) buf[50])[0] = rslt.getGXDate(43);
					((string[]) buf[51])[0] = rslt.getString(44, 1);
					((DateTime[]) buf[52])[0] = rslt.getGXDate(45);
					((string[]) buf[53])[0] = rslt.getString(46, 35);
					((string[]) buf[54])[0] = rslt.getString(47, 80);
					break;
				// Emt013 row: UcpTipCamp, code, UcpValCont and UcpCodCamp, all fixed-width strings
				// with no null flags.
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((string[]) buf[1])[0] = rslt.getString(2, 14);
					((string[]) buf[2])[0] = rslt.getString(3, 50);
					((string[]) buf[3])[0] = rslt.getString(4, 6);
					break;
				// EMT014 row: UsnDesAnot comes first, through getLongVarchar. Only UsnValRecu gets
				// a null flag, in buf[3], and UsnNroSeq is read last as short.
				case 8 :
					((string[]) buf[0])[0] = rslt.getLongVarchar(1);
					((string[]) buf[1])[0] = rslt.getString(2, 14);
					((string[]) buf[2])[0] = rslt.getString(3, 50);
					((bool[]) buf[3])[0] = rslt.wasNull(3);
					((short[]) buf[4])[0] = rslt.getShort(4);
					break;
				// T0061 row: DseCodAuto, code, DseTipAuto, then DseNroSequ as short, with no null
				// flags.
				case 16 :
					((string[]) buf[0])[0] = rslt.getString(1, 8);
					((string[]) buf[1])[0] = rslt.getString(2, 14);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((short[]) buf[3])[0] = rslt.getShort(4);
					break;
				// T0099 row: seven columns fill twelve buf slots, because every column except
				// UsbCod and RdoNroSequ is followed by a null flag. RdoDscDoac uses getVarchar
				// because it is NVarChar 4000, and RdoNroSequ, a Number of 6 digits, is read as
				// int into buf[11].
				case 20 :
					((string[]) buf[0])[0] = rslt.getString(1, 1);
					((bool[]) buf[1])[0] = rslt.wasNull(1);
					((string[]) buf[2])[0] = rslt.getString(2, 14);
					((string[]) buf[3])[0] = rslt.getString(3, 20);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getVarchar(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((DateTime[]) buf[7])[0] = rslt.getGXDate(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getString(6, 1);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((int[]) buf[11])[0] = rslt.getInt(7);
					break;
			}
		}

		/// <summary>
		/// Binds parms to the numbered placeholders of the given cursor, 1-based and in the
		/// descriptor order from cursorDefinitions. A nullable input has a bool flag in parms right
		/// before its value. If the flag is true, the position is bound to SQL NULL with the given
		/// SqlDbType and the value slot is skipped; otherwise the value is bound. So parms indexes
		/// drift ahead of parameter positions.
		/// </summary>
		public void setParameters( int cursor ,IFieldSetter stmt ,Object[] parms )
		{
			// Shared scratch flag; every null-capable branch assigns it from parms before testing
			// it.
			bool isNull;
			switch ( cursor )
			{
				// Index 0, the Emt011 select, takes only the old code.
				case 0 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
				// Emt011 insert: 47 positions from 55 parms entries. Positions 1 to 31 map
				// straight to parms[0] to parms[30]. SetCod at position 32 is the first with a
				// null flag (parms[31], value in parms[32]), so from position 33 on each value
				// sits further along.
				case 1 :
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
					stmt.SetParameterChar(19, (string)parms[18]);
					stmt.SetParameter(20, (short)parms[19]);
					stmt.SetParameter(21, (short)parms[20]);
					stmt.SetParameterChar(22, (string)parms[21]);
					stmt.SetParameter(23, (DateTime)parms[22]);
					stmt.SetParameterChar(24, (string)parms[23]);
					stmt.SetParameterChar(25, (string)parms[24]);
					stmt.SetParameterChar(26, (string)parms[25]);
					stmt.SetParameter(27, (DateTime)parms[26]);
					stmt.SetParameter(28, (DateTime)parms[27]);
					stmt.SetParameter(29, (DateTime)parms[28]);
					stmt.SetParameterChar(30, (string)parms[29]);
					stmt.SetParameterChar(31, (string)parms[30]);
					isNull = (bool)parms[31];
					if ( isNull )
					{
						stmt.setNull( 32 , System.Data.SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(32, (int)parms[32]);
					}
					// UsbPriorid and UsbQtdDias have no flag, so position 33 reads parms[33] and
					// position 34 reads parms[34].
					stmt.SetParameter(33, (int)parms[33]);
					stmt.SetParameter(34, (short)parms[34]);
					stmt.SetParameterChar(35, (string)parms[35]);
					stmt.SetParameterChar(36, (string)parms[36]);
					stmt.SetParameter(37, (long)parms[37]);
					stmt.SetParameterChar(38, (string)parms[38]);
					stmt.SetParameterChar(39, (string)parms[39]);
					// From LtrNro on, seven nullable columns in a row each add a flag. For
					// example, position 40 takes its flag from parms[40] and its value from
					// parms[41], and position 46 uses parms[52] and parms[53].
					isNull = (bool)parms[40];
					if ( isNull )
					{
						stmt.setNull( 40 , System.Data.SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(40, (int)parms[41]);
					}
					isNull = (bool)parms[42];
					if ( isNull )
					{
						stmt.setNull( 41 , System.Data.SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(41, (short)parms[43]);
					}
					isNull = (bool)parms[44];
					if ( isNull )
					{
						stmt.setNull( 42 , System.Data.SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(42, (string)parms[45]);
					}
					isNull = (bool)parms[46];
					if ( isNull )
					{
						stmt.setNull( 43 , System.Data.SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(43, (string)parms[47]);
					}
					isNull = (bool)parms[48];
					if ( isNull )
					{
						stmt.setNull( 44 , System.Data.SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(44, (string)parms[49]);
					}
					isNull = (bool)parms[50];
					if ( isNull )
					{
						stmt.setNull( 45 , System.Data.SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(45, (string)parms[51]);
					}
					isNull = (bool)parms[52];
					if ( isNull )
					{
						stmt.setNull( 46 , System.Data.SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(46, (short)parms[53]);
					}
					// UsbCampo1L has no flag, so the last position, 47, takes the last entry,
					// parms[54].
					stmt.SetParameterChar(47, (string)parms[54]);
					break;
				// Index 2 deletes an Emt011 row by the single code passed in.
				case 2 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
				// Index 3 clears Emt013 under the target code.
				case 3 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
				// Index 4 selects Emt013 rows under the old code.
				case 4 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
				// Emt013 insert in descriptor order UsbCod, UcpCodCamp, UcpValCont, UcpTipCamp,
				// with no null handling.
				case 5 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					break;
				// Index 6 deletes one Emt013 row: code first, then UcpCodCamp.
				case 6 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					break;
				// Index 7 clears EMT014 under the target code, and index 8 selects EMT014 under
				// the old code.
				case 7 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
				case 8 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
				// EMT014 insert: UsnNroSeq is cast from short and UsnDesAnot goes through the
				// long-text binder. UsnValRecu uses the flag at parms[3], with its value at
				// parms[4].
				case 9 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterLVChar(3, (string)parms[2]);
					isNull = (bool)parms[3];
					if ( isNull )
					{
						stmt.setNull( 4 , System.Data.SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(4, (string)parms[4]);
					}
					break;
				// Index 10 deletes one EMT014 row; UsnNroSeq must be boxed as short or the cast
				// throws InvalidCastException.
				case 10 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					break;
				// Indexes 11 to 14 rewrite Emt012, Abt019, Abt035 and Abt020. parms[0] is the new
				// code set into the column, and parms[1] is the old code matched in WHERE.
				// Swapped, the statement would touch only rows that already hold the new code.
				case 11 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					break;
				case 12 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					break;
				case 13 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					break;
				case 14 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					break;
				// Index 15 clears T0061 under the target code, and index 16 selects T0061 under
				// the old code.
				case 15 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
				case 16 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
				// T0061 insert: code, DseNroSequ as short, DseCodAuto and DseTipAuto, with no null
				// flags.
				case 17 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					break;
				// Index 18 deletes one T0061 row by code plus DseNroSequ.
				case 18 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					break;
				// Indexes 19 and 20 each bind one code: 19 clears T0099 under the target code, and
				// 20 selects T0099 under the old code.
				case 19 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
				case 20 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
				// T0099 insert: RdoNroSequ is position 1, as int, from parms[0]. Flags interleave
				// after that. RdoTipMovi at position 2 uses parms[1] and parms[2], while UsbCod at
				// position 3 has no flag and reads parms[3]. Twelve entries cover seven positions.
				case 21 :
					stmt.SetParameter(1, (int)parms[0]);
					isNull = (bool)parms[1];
					if ( isNull )
					{
						stmt.setNull( 2 , System.Data.SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(2, (string)parms[2]);
					}
					stmt.SetParameterChar(3, (string)parms[3]);
					isNull = (bool)parms[4];
					if ( isNull )
					{
						stmt.setNull( 4 , System.Data.SqlDbType.DateTime );
					}
					else
					{
						stmt.SetParameter(4, (DateTime)parms[5]);
					}
					isNull = (bool)parms[6];
					if ( isNull )
					{
						stmt.setNull( 5 , System.Data.SqlDbType.VarChar );
					}
					else
					{
						// RdoDscDoac is NVarChar, so it goes through SetParameterVChar rather than
						// the fixed-width char binder.
						stmt.SetParameterVChar(5, (string)parms[7]);
					}
					isNull = (bool)parms[8];
					if ( isNull )
					{
						stmt.setNull( 6 , System.Data.SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(6, (string)parms[9]);
					}
					isNull = (bool)parms[10];
					if ( isNull )
					{
						stmt.setNull( 7 , System.Data.SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(7, (string)parms[11]);
					}
					break;
				// Index 22 deletes T0099 rows by RdoNroSequ, passed as int, matching the Number 6
				// descriptor.
				case 22 :
					stmt.SetParameter(1, (int)parms[0]);
					break;
				// Indexes 23 and 24 rewrite Pet022 and T0054 in the same new-then-old order as
				// indexes 11 to 14.
				case 23 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					break;
				case 24 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					break;
			}
		}

	}

}
