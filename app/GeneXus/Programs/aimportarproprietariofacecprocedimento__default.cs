/*
 * Supplies the SQL statements and the parameter and result bindings for a batch of lookups,
 * inserts and one update, through the GeneXus data-store helper contract. cursorDefinitions lazily
 * builds one static array of fifteen CursorDef entries, and getCursors wraps each one as a read or
 * write cursor at the same index. For every execution the data layer calls setParameters with that
 * index to bind the caller's values. For each fetched row of a SELECT it calls getResults to copy
 * the columns into the caller's buffers. Five SELECTs read rows by the key columns that five of
 * the INSERTs write, on tables T0008, T0001, T0060, T0040 and T0006.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	/// <summary>
	/// The index of a cursor is the shared key across getCursors, def, getResults and
	/// setParameters. Each switch case must match the SQL at that position in def, so inserting or
	/// removing an entry shifts every later case.
	/// </summary>
	public class aimportarproprietariofacecprocedimento__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns a fresh array of cursor wrappers on each call, but they all point at the single
		/// shared def array. SELECT statements become ForEachCursor, which the data layer reads row
		/// by row through getResults. INSERT and UPDATE statements become UpdateCursor, which only
		/// need setParameters.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must come before the array below, because def is null until this first call fills it
			// and indexing a null def would throw.
			cursorDefinitions();
			// Positions here mirror def: indexes 0, 1, 5, 8 and 11 are the SELECTs, and the rest
			// are the writes, including the UPDATE on pet002 at index 10.
			return new Cursor[] {
				new ForEachCursor(def[0])
				, new ForEachCursor(def[1])
				, new UpdateCursor(def[2])
				, new UpdateCursor(def[3])
				, new UpdateCursor(def[4])
				, new ForEachCursor(def[5])
				, new UpdateCursor(def[6])
				, new UpdateCursor(def[7])
				, new ForEachCursor(def[8])
				, new UpdateCursor(def[9])
				, new UpdateCursor(def[10])
				, new ForEachCursor(def[11])
				, new UpdateCursor(def[12])
				, new UpdateCursor(def[13])
				, new UpdateCursor(def[14])
			};
		}

		/// <summary>
		/// Static, so it is built by whichever instance first calls getCursors and is then reused
		/// by every later instance of the class.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the table of statements once; later calls find def already set and return without
		/// work.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Skipping the rebuild keeps one definition set for as long as the class stays loaded.
			if ( def == null )
			{
				// Each CursorDef pairs a name and SQL text with parameter descriptors giving name,
				// type, length and decimals, and named placeholders like :AV137DocNro bind in the
				// order setParameters supplies them. Names P01EM2 through P01EM16 sit at indexes 0
				// through 14. The first SELECT wraps its query and filters on rownum <= 1, so at
				// most one T0008 row comes back even if DocNro matched more. The INSERTs bind only
				// some columns and fill each remaining column with a literal blank, a zero or
				// TO_DATE('0001-01-01', 'YYYY-MM-DD'), so adding a bound column means editing the
				// SQL, the descriptor list and the matching setParameters case together.
				def= new CursorDef[] {
				new CursorDef("P01EM2", "SELECT * FROM (SELECT DocNro, DocInd1 FROM T0008 WHERE DocNro = :AV137DocNro ORDER BY DocNro) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new object[]{"AV137DocNro",GeneXus.Data.GXType.Int32,6,0}} , 1, GxCacheFrequency.OFF, false, true )
				,new CursorDef("P01EM3", "SELECT TidCod, TidDes FROM T0001 WHERE TidCod = :AV416TidCod ORDER BY TidCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new object[]{"AV416TidCod",GeneXus.Data.GXType.NVarChar,3,0}} , 1, GxCacheFrequency.OFF, false, true )
				,new CursorDef("P01EM4", "INSERT INTO T0001(TidCod, TidDes, TidIndForm, TidIndNroT, TidValDiaA, TidQtdDias, TidCampo1L, TidCodDici, TidValConf, TidCodNive, TidCodMate, TidIndModo, TidIndRecu, TidIndAnot, TidQtdRese, TidTipAcer, TidInd1, TidTipExte, TidTxtEtqL, TidCampo2L, TidCodArti, TidValHora, TidInd2, TidInd3, TidNroDocu, TidIndExig, TidInd4, TidInd5) VALUES(:TidCod, :TidDes, :TidIndForm, :TidIndNroT, :TidValDiaA, :TidQtdDias, :TidCampo1L, :TidCodDici, :TidValConf, :TidCodNive, :TidCodMate, :TidIndModo, :TidIndRecu, :TidIndAnot, :TidQtdRese, :TidTipAcer, :TidInd1, ' ', ' ', ' ', ' ', 0, ' ', ' ', 0, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,new Object[] {new object[]{"TidCod",GeneXus.Data.GXType.NVarChar,3,0} ,
				new object[]{"TidDes",GeneXus.Data.GXType.NVarChar,50,0} ,
				new object[]{"TidIndForm",GeneXus.Data.GXType.NVarChar,3,0} ,
				new object[]{"TidIndNroT",GeneXus.Data.GXType.NVarChar,1,0} ,
				new object[]{"TidValDiaA",GeneXus.Data.GXType.Number,12,2} ,
				new object[]{"TidQtdDias",GeneXus.Data.GXType.Int16,3,0} ,
				new object[]{"TidCampo1L",GeneXus.Data.GXType.NVarChar,10,0} ,
				new object[]{"TidCodDici",GeneXus.Data.GXType.NVarChar,3,0} ,
				new object[]{"TidValConf",GeneXus.Data.GXType.NVarChar,50,0} ,
				new object[]{"TidCodNive",GeneXus.Data.GXType.NVarChar,1,0} ,
				new object[]{"TidCodMate",GeneXus.Data.GXType.NVarChar,3,0} ,
				new object[]{"TidIndModo",GeneXus.Data.GXType.NVarChar,1,0} ,
				new object[]{"TidIndRecu",GeneXus.Data.GXType.NVarChar,1,0} ,
				new object[]{"TidIndAnot",GeneXus.Data.GXType.NVarChar,1,0} ,
				new object[]{"TidQtdRese",GeneXus.Data.GXType.Int16,3,0} ,
				new object[]{"TidTipAcer",GeneXus.Data.GXType.NVarChar,1,0} ,
				new object[]{"TidInd1",GeneXus.Data.GXType.NVarChar,1,0}} )
				,new CursorDef("P01EM5", "INSERT INTO T0008(DocNro, TidCod, DocNomAuto, PerNro, DocDatInse, DocAnoEdic, AcoNro, SacNro, DocIndRote, RpiNroSequ, DocCodAssu, DocCodAuto, IdiCod, DocNomL1Au, DocNomCong, DocDesL1Ti, DocDesEqui, DocDesTitu, DocDesEdic, DocDesLoca, DocDesPagi, DocNroVolu, DocNroPubl, DocQtdVolu, DocDesISBN, DocDesBibl, DocNomApli, DocDesPubl, DocDesCole, DocAnoPubl, DocNomSecA, DocDesSecT, DocDesNotG, DocTipClas, DocTipRegi, DocNroUltN, LpuCod, DocQtdPosi, DocQtdNega, DocInd1, DocIndDivu, DocInd2, DocInd3, DocCampo1L) VALUES(:DocNro, :TidCod, :DocNomAuto, :PerNro, :DocDatInse, :DocAnoEdic, :AcoNro, :SacNro, :DocIndRote, :RpiNroSequ, ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', 0, ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', 0, 0, 0, 0, ' ', ' ', ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,new Object[] {new object[]{"DocNro",GeneXus.Data.GXType.Int32,6,0} ,
				new object[]{"TidCod",GeneXus.Data.GXType.NVarChar,3,0} ,
				new object[]{"DocNomAuto",GeneXus.Data.GXType.NVarChar,48,0} ,
				new object[]{"PerNro",GeneXus.Data.GXType.Int32,5,0} ,
				new object[]{"DocDatInse",GeneXus.Data.GXType.DateTime,8,0} ,
				new object[]{"DocAnoEdic",GeneXus.Data.GXType.Int16,4,0} ,
				new object[]{"AcoNro",GeneXus.Data.GXType.Int16,3,0} ,
				new object[]{"SacNro",GeneXus.Data.GXType.Int16,3,0} ,
				new object[]{"DocIndRote",GeneXus.Data.GXType.NVarChar,1,0} ,
				new object[]{"RpiNroSequ",GeneXus.Data.GXType.Int32,5,0}} )
				,new CursorDef("P01EM6", "INSERT INTO T0049(DocNro, UndCod, DoeNroSequ, DoeDatAqui, TpaCod, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, ForCod, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, DoeCodAssi, DoeNroAssi, DoeInd1, DoeInd2, DoeInd3) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DoeDatAqui, :TpaCod, :DoeDatBaix, :DoeDesMoti, :DoeValor, :DoeDesMoed, :DoeDesObse, :ForCod, :DoeDatLimi, :DoeDatVali, :DoeCodProp, :DoeCodCent, :DoeQtdReno, :DoeIndNovo, :DoeCampo1L, :DoeCodAssi, :DoeNroAssi, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,new Object[] {new object[]{"DocNro",GeneXus.Data.GXType.Int32,6,0} ,
				new object[]{"UndCod",GeneXus.Data.GXType.Int16,3,0} ,
				new object[]{"DoeNroSequ",GeneXus.Data.GXType.Int16,4,0} ,
				new object[]{"DoeDatAqui",GeneXus.Data.GXType.DateTime,8,0} ,
				new object[]{"TpaCod",GeneXus.Data.GXType.NVarChar,3,0} ,
				new object[]{"DoeDatBaix",GeneXus.Data.GXType.DateTime,8,0} ,
				new object[]{"DoeDesMoti",GeneXus.Data.GXType.NVarChar,25,0} ,
				new object[]{"DoeValor",GeneXus.Data.GXType.Number,12,2} ,
				new object[]{"DoeDesMoed",GeneXus.Data.GXType.NVarChar,5,0} ,
				new object[]{"DoeDesObse",GeneXus.Data.GXType.NVarChar,30,0} ,
				new object[]{"ForCod",GeneXus.Data.GXType.Int32,6,0} ,
				new object[]{"DoeDatLimi",GeneXus.Data.GXType.DateTime,8,0} ,
				new object[]{"DoeDatVali",GeneXus.Data.GXType.DateTime,8,0} ,
				new object[]{"DoeCodProp",GeneXus.Data.GXType.NVarChar,3,0} ,
				new object[]{"DoeCodCent",GeneXus.Data.GXType.NVarChar,6,0} ,
				new object[]{"DoeQtdReno",GeneXus.Data.GXType.Int16,2,0} ,
				new object[]{"DoeIndNovo",GeneXus.Data.GXType.NVarChar,1,0} ,
				new object[]{"DoeCampo1L",GeneXus.Data.GXType.NVarChar,10,0} ,
				new object[]{"DoeCodAssi",GeneXus.Data.GXType.NVarChar,15,0} ,
				new object[]{"DoeNroAssi",GeneXus.Data.GXType.Int32,5,0}} )
				,new CursorDef("P01EM7", "SELECT DvoNroVolu, DocNro, DitNroVolu FROM T0060 WHERE DocNro = :AV137DocNro and DvoNroVolu = :AV186DvoNroVolu ORDER BY DocNro, DvoNroVolu ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new object[]{"AV137DocNro",GeneXus.Data.GXType.Int32,6,0} ,
				new object[]{"AV186DvoNroVolu",GeneXus.Data.GXType.Int32,6,0}} , 1, GxCacheFrequency.OFF, false, true )
				,new CursorDef("P01EM8", "INSERT INTO T0060(DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte, DitAnoEdic, DitNroEdic, DitDatPubl, DitTipFasc, DitCampo1L) VALUES(:DocNro, :DvoNroVolu, :DitNroVolu, :DitNroTomo, :DitValExte, :DitAnoEdic, :DitNroEdic, :DitDatPubl, :DitTipFasc, :DitCampo1L)", GxErrorMask.GX_NOMASK,new Object[] {new object[]{"DocNro",GeneXus.Data.GXType.Int32,6,0} ,
				new object[]{"DvoNroVolu",GeneXus.Data.GXType.Int32,6,0} ,
				new object[]{"DitNroVolu",GeneXus.Data.GXType.NVarChar,5,0} ,
				new object[]{"DitNroTomo",GeneXus.Data.GXType.NVarChar,3,0} ,
				new object[]{"DitValExte",GeneXus.Data.GXType.NVarChar,20,0} ,
				new object[]{"DitAnoEdic",GeneXus.Data.GXType.NVarChar,5,0} ,
				new object[]{"DitNroEdic",GeneXus.Data.GXType.NVarChar,12,0} ,
				new object[]{"DitDatPubl",GeneXus.Data.GXType.DateTime,8,0} ,
				new object[]{"DitTipFasc",GeneXus.Data.GXType.NVarChar,1,0} ,
				new object[]{"DitCampo1L",GeneXus.Data.GXType.NVarChar,15,0}} )
				,new CursorDef("P01EM9", "INSERT INTO T0050(DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, DvoDatbaix, DvoDesMoti, DvoQtdReno, DvoDatEfet, CaeCod, LocCod, DvoIndSitu, DvoDatCada, DvoNroPatr, DvoCodCate, DvoCodUnid, DvoTipSitu, DvoTipFasc, DvoNroEdic, DvoAnoEdic, DvoIndFasc, DvoCampo1L, DvoInd2, SteNroSequ, DvoIndRote, DvoQtdAnos, DvoInd1, DvoValUnit, DvoNroDocu, DvoInd3, DvoInd4, DvoIndDivu, DvoIndApre, DvoAnoPubl, DvoDatSitu, SupNroSequ) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DvoNroVolu, :DvoNroTomo, :DvoNroTomb, :DvoDesVolu, :DvoDatbaix, :DvoDesMoti, :DvoQtdReno, :DvoDatEfet, :CaeCod, :LocCod, :DvoIndSitu, :DvoDatCada, :DvoNroPatr, :DvoCodCate, :DvoCodUnid, :DvoTipSitu, ' ', 0, ' ', ' ', ' ', ' ', 0, ' ', 0, ' ', 0, ' ', ' ', ' ', ' ', ' ', 0, TO_DATE('0001-01-01', 'YYYY-MM-DD'), 0)", GxErrorMask.GX_NOMASK,new Object[] {new object[]{"DocNro",GeneXus.Data.GXType.Int32,6,0} ,
				new object[]{"UndCod",GeneXus.Data.GXType.Int16,3,0} ,
				new object[]{"DoeNroSequ",GeneXus.Data.GXType.Int16,4,0} ,
				new object[]{"DvoNroVolu",GeneXus.Data.GXType.Int32,6,0} ,
				new object[]{"DvoNroTomo",GeneXus.Data.GXType.Int16,2,0} ,
				new object[]{"DvoNroTomb",GeneXus.Data.GXType.Int32,9,0} ,
				new object[]{"DvoDesVolu",GeneXus.Data.GXType.LongVarChar,36864,0} ,
				new object[]{"DvoDatbaix",GeneXus.Data.GXType.DateTime,8,0} ,
				new object[]{"DvoDesMoti",GeneXus.Data.GXType.NVarChar,25,0} ,
				new object[]{"DvoQtdReno",GeneXus.Data.GXType.Int16,2,0} ,
				new object[]{"DvoDatEfet",GeneXus.Data.GXType.DateTime,8,0} ,
				new object[]{"CaeCod",GeneXus.Data.GXType.Int16,3,0} ,
				new object[]{"LocCod",GeneXus.Data.GXType.Int16,3,0} ,
				new object[]{"DvoIndSitu",GeneXus.Data.GXType.Int16,1,0} ,
				new object[]{"DvoDatCada",GeneXus.Data.GXType.DateTime,8,0} ,
				new object[]{"DvoNroPatr",GeneXus.Data.GXType.NVarChar,12,0} ,
				new object[]{"DvoCodCate",GeneXus.Data.GXType.Int16,3,0} ,
				new object[]{"DvoCodUnid",GeneXus.Data.GXType.Int16,3,0} ,
				new object[]{"DvoTipSitu",GeneXus.Data.GXType.NVarChar,1,0}} )
				,new CursorDef("P01EM10", "SELECT FunCod, FunDesAbre FROM T0040 WHERE FunCod = :AV216FunCod ORDER BY FunCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new object[]{"AV216FunCod",GeneXus.Data.GXType.Int16,4,0}} , 1, GxCacheFrequency.OFF, false, true )
				,new CursorDef("P01EM11", "INSERT INTO T0040(FunCod, FunNom, FunDesAbre, FunTipRela) VALUES(:FunCod, :FunNom, :FunDesAbre, :FunTipRela)", GxErrorMask.GX_NOMASK,new Object[] {new object[]{"FunCod",GeneXus.Data.GXType.Int16,4,0} ,
				new object[]{"FunNom",GeneXus.Data.GXType.NVarChar,30,0} ,
				new object[]{"FunDesAbre",GeneXus.Data.GXType.NVarChar,12,0} ,
				new object[]{"FunTipRela",GeneXus.Data.GXType.NVarChar,1,0}} )
				,new CursorDef("P01EM12", "UPDATE pet002 SET EdiDesUrl=:EdiDesUrl, EdiCodEMai=:EdiCodEMai, EdiNroFone=:EdiNroFone, EdiNroCEP=:EdiNroCEP, EdiCodUF=:EdiCodUF, EdiNomCida=:EdiNomCida, EdiNomBair=:EdiNomBair, EdiDesEnde=:EdiDesEnde, EdiNomAbre=:EdiNomAbre  WHERE EdiNro = :AV201EdiNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new object[]{"EdiDesUrl",GeneXus.Data.GXType.NVarChar,50,0} ,
				new object[]{"EdiCodEMai",GeneXus.Data.GXType.NVarChar,50,0} ,
				new object[]{"EdiNroFone",GeneXus.Data.GXType.NVarChar,14,0} ,
				new object[]{"EdiNroCEP",GeneXus.Data.GXType.NVarChar,10,0} ,
				new object[]{"EdiCodUF",GeneXus.Data.GXType.NVarChar,2,0} ,
				new object[]{"EdiNomCida",GeneXus.Data.GXType.NVarChar,35,0} ,
				new object[]{"EdiNomBair",GeneXus.Data.GXType.NVarChar,15,0} ,
				new object[]{"EdiDesEnde",GeneXus.Data.GXType.NVarChar,40,0} ,
				new object[]{"EdiNomAbre",GeneXus.Data.GXType.NVarChar,70,0} ,
				new object[]{"AV201EdiNro",GeneXus.Data.GXType.Int32,5,0}} )
				,new CursorDef("P01EM13", "SELECT TpaCod, TpaDsc FROM T0006 WHERE TpaCod = :AV445TpaCod ORDER BY TpaCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new object[]{"AV445TpaCod",GeneXus.Data.GXType.NVarChar,3,0}} , 1, GxCacheFrequency.OFF, false, true )
				,new CursorDef("P01EM14", "INSERT INTO T0006(TpaCod, TpaDsc, TpaDes) VALUES(:TpaCod, :TpaDsc, ' ')", GxErrorMask.GX_NOMASK,new Object[] {new object[]{"TpaCod",GeneXus.Data.GXType.NVarChar,3,0} ,
				new object[]{"TpaDsc",GeneXus.Data.GXType.NVarChar,25,0}} )
				,new CursorDef("P01EM15", "INSERT INTO abt021(CaeCod, CaeNom, CaeIndVesp, CaeCampo1L, CaeIndAcum, CaeDesText, CaeIndDevo, CaeDatdevo, CaeValFato, CaeQtdReno) VALUES(:CaeCod, :CaeNom, :CaeIndVesp, :CaeCampo1L, :CaeIndAcum, ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), 0, 0)", GxErrorMask.GX_NOMASK,new Object[] {new object[]{"CaeCod",GeneXus.Data.GXType.Int16,3,0} ,
				new object[]{"CaeNom",GeneXus.Data.GXType.NVarChar,30,0} ,
				new object[]{"CaeIndVesp",GeneXus.Data.GXType.NVarChar,1,0} ,
				new object[]{"CaeCampo1L",GeneXus.Data.GXType.NVarChar,20,0} ,
				new object[]{"CaeIndAcum",GeneXus.Data.GXType.NVarChar,1,0}} )
				,new CursorDef("P01EM16", "INSERT INTO abt021(CaeCod, CaeNom, CaeIndVesp, CaeCampo1L, CaeIndAcum, CaeDesText, CaeIndDevo, CaeDatdevo, CaeValFato, CaeQtdReno) VALUES(:CaeCod, :CaeNom, :CaeIndVesp, :CaeCampo1L, :CaeIndAcum, ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), 0, 0)", GxErrorMask.GX_NOMASK,new Object[] {new object[]{"CaeCod",GeneXus.Data.GXType.Int16,3,0} ,
				new object[]{"CaeNom",GeneXus.Data.GXType.NVarChar,30,0} ,
				new object[]{"CaeIndVesp",GeneXus.Data.GXType.NVarChar,1,0} ,
				new object[]{"CaeCampo1L",GeneXus.Data.GXType.NVarChar,20,0} ,
				new object[]{"CaeIndAcum",GeneXus.Data.GXType.NVarChar,1,0}} )
				};
			}
		}

		/// <summary>
		/// Copies one fetched row of a SELECT cursor into the caller's buffers. Each buf slot is a
		/// typed array whose element 0 receives the value, so the caller reads results back through
		/// arrays it already holds. Only the five SELECT indexes have cases; for a write cursor the
		/// switch matches nothing and nothing is copied.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			// Column numbers passed to rslt are 1-based and follow the SELECT list order of the
			// cursor's SQL.
			switch ( cursor )
			{
				// Reads DocNro and DocInd1 from T0008; getString(2, 1) reads DocInd1 at its width
				// of one character.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					return;
				// Reads TidCod and TidDes from T0001 with widths 3 and 50, which match the TidCod
				// and TidDes descriptors used by the insert.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 50);
					return;
				// Reads T0060 columns in the order DvoNroVolu, DocNro, DitNroVolu. So buf[0] holds
				// the volume number and buf[1] the document number, the reverse of the key order
				// in the WHERE clause.
				case 5 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 5);
					return;
				// FunCod is fetched as a short, matching its Int16 descriptor of four digits, and
				// FunDesAbre is read at width 12.
				case 8 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					return;
				// Besides TpaCod and TpaDsc, buf[2] receives whether TpaDsc came back as database
				// NULL, so the caller can tell a null description from a blank one.
				case 11 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 25);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					return;
			}
		}

		/// <summary>
		/// Binds the caller's values to the placeholders of the cursor at the given index before it
		/// runs. Positions in stmt are 1-based and follow the placeholder order in the SQL. parms
		/// is 0-based and, for each nullable column, holds a bool flag followed by the value. As a
		/// result, parms indexes drift away from placeholder numbers after the first nullable
		/// column, and the caller must build parms in exactly this layout.
		/// </summary>
		public void setParameters( int cursor ,
		                           IFieldSetter stmt ,
		                           Object[] parms )
		{
			// Char values go through SetParameterChar, numbers and dates through SetParameter, and
			// long text through SetParameterLVChar, in line with the descriptor types in def.
			switch ( cursor )
			{
				// Single key for the T0008 lookup.
				case 0 :
					stmt.SetParameter(1, (int)parms[0]);
					return;
				// Single key for the T0001 lookup.
				case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				// The T0001 insert has seventeen placeholders, but parms has nineteen entries
				// because placeholders 16 and 17 are nullable and each takes a flag plus a value.
				// Placeholders 1 to 15 map to parms 0 to 14 directly.
				case 2 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameter(5, (decimal)parms[4]);
					stmt.SetParameter(6, (short)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					stmt.SetParameterChar(8, (string)parms[7]);
					stmt.SetParameterChar(9, (string)parms[8]);
					stmt.SetParameterChar(10, (string)parms[9]);
					stmt.SetParameterChar(11, (string)parms[10]);
					stmt.SetParameterChar(12, (string)parms[11]);
					stmt.SetParameterChar(13, (string)parms[12]);
					stmt.SetParameterChar(14, (string)parms[13]);
					stmt.SetParameter(15, (short)parms[14]);
					// When the flag in parms[15] is true, TidTipAcer is written as NULL and
					// parms[16] is ignored; otherwise parms[16] is bound.
					if ( (bool)parms[15] )
					{
						stmt.setNull( 16 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(16, (string)parms[16]);
					}
					// Same pattern one step further on: flag in parms[17] and value in parms[18],
					// for placeholder 17, TidInd1.
					if ( (bool)parms[17] )
					{
						stmt.setNull( 17 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(17, (string)parms[18]);
					}
					return;
				// The T0008 insert draws its ten placeholders from fourteen parms entries, since
				// PerNro, AcoNro, SacNro and RpiNroSequ are each nullable. For example,
				// placeholder 7 (AcoNro) reads its flag from parms[7] and its value from parms[8].
				case 3 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					// PerNro takes its flag from parms[3] and its value from parms[4]; from here
					// on each parms index exceeds its placeholder number.
					if ( (bool)parms[3] )
					{
						stmt.setNull( 4 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(4, (int)parms[4]);
					}
					// DocDatInse and DocAnoEdic are never nullable here and are taken from
					// parms[5] and parms[6].
					stmt.SetParameter(5, (DateTime)parms[5]);
					stmt.SetParameter(6, (short)parms[6]);
					if ( (bool)parms[7] )
					{
						stmt.setNull( 7 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(7, (short)parms[8]);
					}
					if ( (bool)parms[9] )
					{
						stmt.setNull( 8 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(8, (short)parms[10]);
					}
					stmt.SetParameterChar(9, (string)parms[11]);
					// RpiNroSequ, the last placeholder, uses the flag in parms[12] and the value
					// in parms[13], with DocIndRote at parms[11] just before it.
					if ( (bool)parms[12] )
					{
						stmt.setNull( 10 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(10, (int)parms[13]);
					}
					return;
				// The T0049 insert has twenty placeholders drawn from twenty-one parms entries;
				// ForCod is the only nullable one.
				case 4 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (DateTime)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameter(6, (DateTime)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					stmt.SetParameter(8, (decimal)parms[7]);
					stmt.SetParameterChar(9, (string)parms[8]);
					stmt.SetParameterChar(10, (string)parms[9]);
					// ForCod takes its flag from parms[10] and its value from parms[11].
					// Placeholders 12 to 20 then read parms 12 to 20, so they line up again by
					// number.
					if ( (bool)parms[10] )
					{
						stmt.setNull( 11 , SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(11, (int)parms[11]);
					}
					stmt.SetParameter(12, (DateTime)parms[12]);
					stmt.SetParameter(13, (DateTime)parms[13]);
					stmt.SetParameterChar(14, (string)parms[14]);
					stmt.SetParameterChar(15, (string)parms[15]);
					stmt.SetParameter(16, (short)parms[16]);
					stmt.SetParameterChar(17, (string)parms[17]);
					stmt.SetParameterChar(18, (string)parms[18]);
					stmt.SetParameterChar(19, (string)parms[19]);
					stmt.SetParameter(20, (int)parms[20]);
					return;
				// Composite key for the T0060 lookup, bound in WHERE order: DocNro, then
				// DvoNroVolu.
				case 5 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					return;
				// The T0060 insert has ten placeholders and none is nullable, so placeholder n
				// reads parms[n - 1].
				case 6 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					stmt.SetParameter(8, (DateTime)parms[7]);
					stmt.SetParameterChar(9, (string)parms[8]);
					stmt.SetParameterChar(10, (string)parms[9]);
					return;
				// The T0050 insert has nineteen placeholders drawn from twenty-three parms
				// entries. The last four, DvoNroPatr, DvoCodCate, DvoCodUnid and DvoTipSitu, are
				// nullable flag and value pairs.
				case 7 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					stmt.SetParameter(6, (int)parms[5]);
					// DvoDesVolu is declared LongVarChar, so it is bound as long text rather than
					// as a fixed-size char.
					stmt.SetParameterLVChar(7, (string)parms[6]);
					stmt.SetParameter(8, (DateTime)parms[7]);
					stmt.SetParameterChar(9, (string)parms[8]);
					stmt.SetParameter(10, (short)parms[9]);
					stmt.SetParameter(11, (DateTime)parms[10]);
					stmt.SetParameter(12, (short)parms[11]);
					stmt.SetParameter(13, (short)parms[12]);
					stmt.SetParameter(14, (short)parms[13]);
					stmt.SetParameter(15, (DateTime)parms[14]);
					// DvoNroPatr takes its flag from parms[15] and its value from parms[16]. Each
					// following pair advances by two, ending with DvoTipSitu at flag parms[21] and
					// value parms[22].
					if ( (bool)parms[15] )
					{
						stmt.setNull( 16 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(16, (string)parms[16]);
					}
					if ( (bool)parms[17] )
					{
						stmt.setNull( 17 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(17, (short)parms[18]);
					}
					if ( (bool)parms[19] )
					{
						stmt.setNull( 18 , SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(18, (short)parms[20]);
					}
					if ( (bool)parms[21] )
					{
						stmt.setNull( 19 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(19, (string)parms[22]);
					}
					return;
				// Single key for the T0040 lookup, bound as a short.
				case 8 :
					stmt.SetParameter(1, (short)parms[0]);
					return;
				// Four placeholders for the T0040 insert, none nullable.
				case 9 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					return;
				// Binds the nine SET values in the order they appear in the UPDATE, then the
				// pet002 key for the WHERE clause.
				case 10 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					stmt.SetParameterChar(8, (string)parms[7]);
					stmt.SetParameterChar(9, (string)parms[8]);
					// The key comes last because :AV201EdiNro is the last placeholder in the SQL;
					// binding it first would write address values into the wrong columns.
					stmt.SetParameter(10, (int)parms[9]);
					return;
				// Single key for the T0006 lookup.
				case 11 :
					stmt.SetParameterChar(1, (string)parms[0]);
					return;
				// TpaCod is always bound. TpaDsc is nullable, so its flag is parms[1] and its
				// value is parms[2].
				case 12 :
					stmt.SetParameterChar(1, (string)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(2, (string)parms[2]);
					}
					return;
				// Five placeholders for an abt021 insert; only CaeIndAcum is nullable, which gives
				// six parms entries.
				case 13 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					// CaeIndAcum takes its flag from parms[4] and its value from parms[5].
					if ( (bool)parms[4] )
					{
						stmt.setNull( 5 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(5, (string)parms[5]);
					}
					return;
				// Same layout as the previous case: five placeholders, with the CaeIndAcum flag at
				// parms[4] and its value at parms[5].
				case 14 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					if ( (bool)parms[4] )
					{
						stmt.setNull( 5 , SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(5, (string)parms[5]);
					}
					return;
			}
		}

	}

}
