/*
 * Holds the SQL statements for an import procedure and does their parameter binding and row
 * reading, with each statement addressed by a cursor index. getCursors builds the definitions once
 * and wraps each one as an update cursor or a for-each cursor. The position of a cursor in that
 * array is the same index the caller later passes to setParameters and getResults. setParameters
 * writes caller values into the statement's positional placeholders, and some values carry a
 * preceding flag that sends SQL NULL instead. getResults copies the columns of the current row of
 * the six SELECT cursors into one-element typed arrays that the caller supplies.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs {
	/// <summary>
	/// Implements the data-store helper contract for one procedure: twenty-three cursors (indices 0
	/// to 22), of which the six SELECTs (1, 3, 7, 10, 12, 22) are the only ones with a getResults
	/// case.
	/// </summary>
	public class importarunivasprocedimento__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
	{
		/// <summary>
		/// Returns a new cursor array on every call, but all of them share the one static
		/// definition array.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Must run before def is indexed below, because def stays null until the first call
			// fills it.
			cursorDefinitions();
			// Order is significant: entry i wraps def[i], and i is the cursor number used by both
			// switch statements below, so inserting or reordering an entry shifts every later
			// index. SELECT statements get ForEachCursor; INSERT, UPDATE and DELETE statements get
			// UpdateCursor.
			return new Cursor[] {
				 new UpdateCursor(def[0]) ,
				 new ForEachCursor(def[1]) ,
				 new UpdateCursor(def[2]) ,
				 new ForEachCursor(def[3]) ,
				 new UpdateCursor(def[4]) ,
				 new UpdateCursor(def[5]) ,
				 new UpdateCursor(def[6]) ,
				 new ForEachCursor(def[7]) ,
				 new UpdateCursor(def[8]) ,
				 new UpdateCursor(def[9]) ,
				 new ForEachCursor(def[10]) ,
				 new UpdateCursor(def[11]) ,
				 new ForEachCursor(def[12]) ,
				 new UpdateCursor(def[13]) ,
				 new UpdateCursor(def[14]) ,
				 new UpdateCursor(def[15]) ,
				 new UpdateCursor(def[16]) ,
				 new UpdateCursor(def[17]) ,
				 new UpdateCursor(def[18]) ,
				 new UpdateCursor(def[19]) ,
				 new UpdateCursor(def[20]) ,
				 new UpdateCursor(def[21]) ,
				 new ForEachCursor(def[22])
			};
		}

		/// <summary>
		/// Static, so it is filled on first use and then reused by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Only the first call builds the array; later calls keep the existing definitions.
			if ( def == null )
			{
				 // Each definition gives a name, the SQL, an error mask and parameter descriptors
				 // of name, type, length and decimals. The SQL uses colon placeholders, SUBSTR and
				 // TO_DATE, which is Oracle-style syntax. Many INSERTs fill their trailing columns
				 // with literal ' ', 0 or TO_DATE('0001-01-01', 'YYYY-MM-DD'), so they have fewer
				 // placeholders than columns. For example, the T0001 insert lists 28 columns but
				 // only 17 placeholders, and setParameters case 4 binds exactly those 17. Indices
				 // 16 to 19 are unconditional DELETEs that empty MAT013 to MAT016, and indices 14
				 // and 15 carry the same abt021 INSERT text.
				 def = new CursorDef[] {
					 new CursorDef("P01A72", "UPDATE pet002 SET EdiNomAbre=SUBSTR(:AV176EdiNomCompleto, 1, 70)  WHERE EdiNro = :AV179EdiNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[]{"AV176EdiNomCompleto",GXType.NVarChar,100,0} ,new Object[]{"AV179EdiNro",GXType.Int32,5,0} }) ,
					 new CursorDef("P01A73", "SELECT IdiCod, IdiDes FROM T0002 WHERE IdiCod = :AV202IdiCod ORDER BY IdiCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV202IdiCod",GXType.NVarChar,3,0} }, 1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01A74", "INSERT INTO T0002(IdiCod, IdiDes, IdiCodMarc, IdiCampo1L) VALUES(:IdiCod, :IdiDes, :IdiCodMarc, :IdiCampo1L)", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"IdiCod",GXType.NVarChar,3,0} ,new Object[]{"IdiDes",GXType.NVarChar,30,0} ,new Object[]{"IdiCodMarc",GXType.NVarChar,3,0} ,new Object[]{"IdiCampo1L",GXType.NVarChar,20,0} }) ,
					 new CursorDef("P01A75", "SELECT TidCod, TidDes FROM T0001 WHERE TidCod = :AV370TidCod ORDER BY TidCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV370TidCod",GXType.NVarChar,3,0} }, 1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01A76", "INSERT INTO T0001(TidCod, TidDes, TidIndForm, TidIndNroT, TidValDiaA, TidQtdDias, TidCampo1L, TidCodDici, TidValConf, TidCodNive, TidCodMate, TidIndModo, TidIndRecu, TidIndAnot, TidQtdRese, TidTipAcer, TidInd1, TidTipExte, TidTxtEtqL, TidCampo2L, TidCodArti, TidValHora, TidInd2, TidInd3, TidNroDocu, TidIndExig, TidInd4, TidInd5) VALUES(:TidCod, :TidDes, :TidIndForm, :TidIndNroT, :TidValDiaA, :TidQtdDias, :TidCampo1L, :TidCodDici, :TidValConf, :TidCodNive, :TidCodMate, :TidIndModo, :TidIndRecu, :TidIndAnot, :TidQtdRese, :TidTipAcer, :TidInd1, ' ', ' ', ' ', ' ', 0, ' ', ' ', 0, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"TidCod",GXType.NVarChar,3,0} ,new Object[]{"TidDes",GXType.NVarChar,50,0} ,new Object[]{"TidIndForm",GXType.NVarChar,3,0} ,new Object[]{"TidIndNroT",GXType.NVarChar,1,0} ,new Object[]{"TidValDiaA",GXType.Number,12,2} ,new Object[]{"TidQtdDias",GXType.Int16,3,0} ,new Object[]{"TidCampo1L",GXType.NVarChar,10,0} ,new Object[]{"TidCodDici",GXType.NVarChar,3,0} ,new Object[]{"TidValConf",GXType.NVarChar,50,0} ,new Object[]{"TidCodNive",GXType.NVarChar,1,0} ,new Object[]{"TidCodMate",GXType.NVarChar,3,0} ,new Object[]{"TidIndModo",GXType.NVarChar,1,0} ,new Object[]{"TidIndRecu",GXType.NVarChar,1,0} ,new Object[]{"TidIndAnot",GXType.NVarChar,1,0} ,new Object[]{"TidQtdRese",GXType.Int16,3,0} ,new Object[]{"TidTipAcer",GXType.NVarChar,1,0} ,new Object[]{"TidInd1",GXType.NVarChar,1,0} }) ,
					 new CursorDef("P01A77", "INSERT INTO T0008(DocNro, TidCod, DocNomAuto, PerNro, DocDatInse, AcoNro, SacNro, DocIndRote, RpiNroSequ, DocCodAssu, DocCodAuto, IdiCod, DocNomL1Au, DocNomCong, DocDesL1Ti, DocDesEqui, DocDesTitu, DocDesEdic, DocDesLoca, DocDesPagi, DocNroVolu, DocNroPubl, DocQtdVolu, DocDesISBN, DocDesBibl, DocNomApli, DocDesPubl, DocAnoEdic, DocDesCole, DocAnoPubl, DocNomSecA, DocDesSecT, DocDesNotG, DocTipClas, DocTipRegi, DocNroUltN, LpuCod, DocQtdPosi, DocQtdNega, DocInd1, DocIndDivu, DocInd2, DocInd3, DocCampo1L) VALUES(:DocNro, :TidCod, :DocNomAuto, :PerNro, :DocDatInse, :AcoNro, :SacNro, :DocIndRote, :RpiNroSequ, ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', 0, ' ', ' ', ' ', ' ', 0, ' ', ' ', ' ', ' ', ' ', ' ', ' ', 0, 0, 0, 0, ' ', ' ', ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"DocNro",GXType.Int32,6,0} ,new Object[]{"TidCod",GXType.NVarChar,3,0} ,new Object[]{"DocNomAuto",GXType.NVarChar,48,0} ,new Object[]{"PerNro",GXType.Int32,5,0} ,new Object[]{"DocDatInse",GXType.DateTime,8,0} ,new Object[]{"AcoNro",GXType.Int16,3,0} ,new Object[]{"SacNro",GXType.Int16,3,0} ,new Object[]{"DocIndRote",GXType.NVarChar,1,0} ,new Object[]{"RpiNroSequ",GXType.Int32,5,0} }) ,
					 new CursorDef("P01A78", "INSERT INTO T0049(DocNro, UndCod, DoeNroSequ, DoeDatAqui, TpaCod, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, ForCod, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, DoeCodAssi, DoeNroAssi, DoeInd1, DoeInd2, DoeInd3) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DoeDatAqui, :TpaCod, :DoeDatBaix, :DoeDesMoti, :DoeValor, :DoeDesMoed, :DoeDesObse, :ForCod, :DoeDatLimi, :DoeDatVali, :DoeCodProp, :DoeCodCent, :DoeQtdReno, :DoeIndNovo, :DoeCampo1L, :DoeCodAssi, :DoeNroAssi, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"DocNro",GXType.Int32,6,0} ,new Object[]{"UndCod",GXType.Int16,3,0} ,new Object[]{"DoeNroSequ",GXType.Int16,4,0} ,new Object[]{"DoeDatAqui",GXType.DateTime,8,0} ,new Object[]{"TpaCod",GXType.NVarChar,3,0} ,new Object[]{"DoeDatBaix",GXType.DateTime,8,0} ,new Object[]{"DoeDesMoti",GXType.NVarChar,25,0} ,new Object[]{"DoeValor",GXType.Number,12,2} ,new Object[]{"DoeDesMoed",GXType.NVarChar,5,0} ,new Object[]{"DoeDesObse",GXType.NVarChar,30,0} ,new Object[]{"ForCod",GXType.Int32,6,0} ,new Object[]{"DoeDatLimi",GXType.DateTime,8,0} ,new Object[]{"DoeDatVali",GXType.DateTime,8,0} ,new Object[]{"DoeCodProp",GXType.NVarChar,3,0} ,new Object[]{"DoeCodCent",GXType.NVarChar,6,0} ,new Object[]{"DoeQtdReno",GXType.Int16,2,0} ,new Object[]{"DoeIndNovo",GXType.NVarChar,1,0} ,new Object[]{"DoeCampo1L",GXType.NVarChar,10,0} ,new Object[]{"DoeCodAssi",GXType.NVarChar,15,0} ,new Object[]{"DoeNroAssi",GXType.Int32,5,0} }) ,
					 new CursorDef("P01A79", "SELECT DvoNroVolu, DocNro, DitNroVolu FROM T0060 WHERE DocNro = :AV121DocNro and DvoNroVolu = :AV168DvoNroVolu ORDER BY DocNro, DvoNroVolu ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV121DocNro",GXType.Int32,6,0} ,new Object[]{"AV168DvoNroVolu",GXType.Int32,6,0} }, 1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01A710", "INSERT INTO T0060(DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte, DitAnoEdic, DitNroEdic, DitDatPubl, DitTipFasc, DitCampo1L) VALUES(:DocNro, :DvoNroVolu, :DitNroVolu, :DitNroTomo, :DitValExte, :DitAnoEdic, :DitNroEdic, :DitDatPubl, :DitTipFasc, :DitCampo1L)", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"DocNro",GXType.Int32,6,0} ,new Object[]{"DvoNroVolu",GXType.Int32,6,0} ,new Object[]{"DitNroVolu",GXType.NVarChar,5,0} ,new Object[]{"DitNroTomo",GXType.NVarChar,3,0} ,new Object[]{"DitValExte",GXType.NVarChar,20,0} ,new Object[]{"DitAnoEdic",GXType.NVarChar,5,0} ,new Object[]{"DitNroEdic",GXType.NVarChar,12,0} ,new Object[]{"DitDatPubl",GXType.DateTime,8,0} ,new Object[]{"DitTipFasc",GXType.NVarChar,1,0} ,new Object[]{"DitCampo1L",GXType.NVarChar,15,0} }) ,
					 new CursorDef("P01A711", "INSERT INTO T0050(DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, DvoDatbaix, DvoDesMoti, DvoQtdReno, DvoDatEfet, CaeCod, LocCod, DvoIndSitu, DvoDatCada, DvoNroPatr, DvoTipFasc, DvoNroEdic, DvoAnoEdic, DvoIndFasc, DvoCampo1L, DvoInd2, SteNroSequ, DvoIndRote, DvoCodCate, DvoCodUnid, DvoTipSitu, DvoQtdAnos, DvoInd1, DvoValUnit, DvoNroDocu, DvoInd3, DvoInd4, DvoIndDivu, DvoIndApre, DvoAnoPubl, DvoDatSitu, SupNroSequ) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DvoNroVolu, :DvoNroTomo, :DvoNroTomb, :DvoDesVolu, :DvoDatbaix, :DvoDesMoti, :DvoQtdReno, :DvoDatEfet, :CaeCod, :LocCod, :DvoIndSitu, :DvoDatCada, :DvoNroPatr, ' ', 0, ' ', ' ', ' ', ' ', 0, ' ', 0, 0, ' ', 0, ' ', 0, ' ', ' ', ' ', ' ', ' ', 0, TO_DATE('0001-01-01', 'YYYY-MM-DD'), 0)", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"DocNro",GXType.Int32,6,0} ,new Object[]{"UndCod",GXType.Int16,3,0} ,new Object[]{"DoeNroSequ",GXType.Int16,4,0} ,new Object[]{"DvoNroVolu",GXType.Int32,6,0} ,new Object[]{"DvoNroTomo",GXType.Int16,2,0} ,new Object[]{"DvoNroTomb",GXType.Int32,9,0} ,new Object[]{"DvoDesVolu",GXType.LongVarChar,36864,0} ,new Object[]{"DvoDatbaix",GXType.DateTime,8,0} ,new Object[]{"DvoDesMoti",GXType.NVarChar,25,0} ,new Object[]{"DvoQtdReno",GXType.Int16,2,0} ,new Object[]{"DvoDatEfet",GXType.DateTime,8,0} ,new Object[]{"CaeCod",GXType.Int16,3,0} ,new Object[]{"LocCod",GXType.Int16,3,0} ,new Object[]{"DvoIndSitu",GXType.Int16,1,0} ,new Object[]{"DvoDatCada",GXType.DateTime,8,0} ,new Object[]{"DvoNroPatr",GXType.NVarChar,12,0} }) ,
					 new CursorDef("P01A712", "SELECT FunCod, FunDesAbre FROM T0040 WHERE FunCod = :AV193FunCod ORDER BY FunCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV193FunCod",GXType.Int16,4,0} }, 1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01A713", "INSERT INTO T0040(FunCod, FunNom, FunDesAbre, FunTipRela) VALUES(:FunCod, :FunNom, :FunDesAbre, :FunTipRela)", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"FunCod",GXType.Int16,4,0} ,new Object[]{"FunNom",GXType.NVarChar,30,0} ,new Object[]{"FunDesAbre",GXType.NVarChar,12,0} ,new Object[]{"FunTipRela",GXType.NVarChar,1,0} }) ,
					 new CursorDef("P01A714", "SELECT TpaCod, TpaDsc FROM T0006 WHERE TpaCod = :AV396TpaCod ORDER BY TpaCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV396TpaCod",GXType.NVarChar,3,0} }, 1, GxCacheFrequency.OFF ,false,true )
					,new CursorDef("P01A715", "INSERT INTO T0006(TpaCod, TpaDsc, TpaDes) VALUES(:TpaCod, :TpaDsc, ' ')", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"TpaCod",GXType.NVarChar,3,0} ,new Object[]{"TpaDsc",GXType.NVarChar,25,0} }) ,
					 new CursorDef("P01A716", "INSERT INTO abt021(CaeCod, CaeNom, CaeIndVesp, CaeCampo1L, CaeIndAcum, CaeDesText, CaeIndDevo, CaeDatdevo, CaeValFato, CaeQtdReno) VALUES(:CaeCod, :CaeNom, :CaeIndVesp, :CaeCampo1L, :CaeIndAcum, ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), 0, 0)", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"CaeCod",GXType.Int16,3,0} ,new Object[]{"CaeNom",GXType.NVarChar,30,0} ,new Object[]{"CaeIndVesp",GXType.NVarChar,1,0} ,new Object[]{"CaeCampo1L",GXType.NVarChar,20,0} ,new Object[]{"CaeIndAcum",GXType.NVarChar,1,0} }) ,
					 new CursorDef("P01A717", "INSERT INTO abt021(CaeCod, CaeNom, CaeIndVesp, CaeCampo1L, CaeIndAcum, CaeDesText, CaeIndDevo, CaeDatdevo, CaeValFato, CaeQtdReno) VALUES(:CaeCod, :CaeNom, :CaeIndVesp, :CaeCampo1L, :CaeIndAcum, ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), 0, 0)", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"CaeCod",GXType.Int16,3,0} ,new Object[]{"CaeNom",GXType.NVarChar,30,0} ,new Object[]{"CaeIndVesp",GXType.NVarChar,1,0} ,new Object[]{"CaeCampo1L",GXType.NVarChar,20,0} ,new Object[]{"CaeIndAcum",GXType.NVarChar,1,0} }) ,
					 new CursorDef("P01A718", "DELETE FROM MAT013 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {}) ,
					 new CursorDef("P01A719", "DELETE FROM MAT014 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {}) ,
					 new CursorDef("P01A720", "DELETE FROM MAT015 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {}) ,
					 new CursorDef("P01A721", "DELETE FROM MAT016 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {}) ,
					 new CursorDef("P01A722", "UPDATE T0008 SET IdiCod=:IdiCod  WHERE DocNro = :AV121DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,new Object[] {new Object[]{"IdiCod",GXType.NVarChar,3,0} ,new Object[]{"AV121DocNro",GXType.Int32,6,0} }) ,
					 new CursorDef("P01A723", "INSERT INTO T0071(AcoNro, AcoCod, AcoDes, AcoCampo1L) VALUES(:AcoNro, :AcoCod, :AcoDes, :AcoCampo1L)", GxErrorMask.GX_NOMASK,new Object[] {new Object[]{"AcoNro",GXType.Int16,3,0} ,new Object[]{"AcoCod",GXType.NVarChar,10,0} ,new Object[]{"AcoDes",GXType.NVarChar,50,0} ,new Object[]{"AcoCampo1L",GXType.NVarChar,40,0} }) ,
					 new CursorDef("P01A724", "SELECT AcoCod, AcoNro FROM T0071 WHERE AcoCod = :AV9AcoCod ORDER BY AcoNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new Object[]{"AV9AcoCod",GXType.NVarChar,10,0} }, 100, GxCacheFrequency.OFF ,false,false )
				 };
			}
		}

		/// <summary>
		/// Reads the current row of a SELECT cursor by 1-based column position. Each buf element is
		/// a one-element array whose type must match the case (String[], int[], short[], bool[]),
		/// and the value is written into slot [0]. Cursor numbers without a case, which are all the
		/// non-SELECT ones, leave buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                                 IFieldGetter rslt ,
                                 Object[] buf )
		{
			switch ( cursor )
			{
						// Language lookup: the code and description are read with lengths 3 and
						// 30, matching the declared column widths.
						case 1 :
						((String[]) buf[0])[0] = rslt.getString(1, 3);
						((String[]) buf[1])[0] = rslt.getString(2, 30);
						return;
						// Lookup by TidCod: the code and a description of up to 50 characters.
						case 3 :
						((String[]) buf[0])[0] = rslt.getString(1, 3);
						((String[]) buf[1])[0] = rslt.getString(2, 50);
						return;
						// Volume lookup: the two integer keys followed by DitNroVolu, read as text
						// of length 5.
						case 7 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((String[]) buf[2])[0] = rslt.getString(3, 5);
						return;
						// FunCod is read as a short, matching the Int16 type that setParameters
						// case 10 uses for the key.
						case 10 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((String[]) buf[1])[0] = rslt.getString(2, 12);
						return;
						// Besides TpaDsc, this case records in buf[2] whether that column was
						// NULL. That mirrors setParameters case 13, which can insert TpaDsc as
						// NULL.
						case 12 :
						((String[]) buf[0])[0] = rslt.getString(1, 3);
						((String[]) buf[1])[0] = rslt.getString(2, 25);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						return;
						// This cursor can return several rows, since it filters on AcoCod rather
						// than AcoNro and orders by AcoNro. The caller gets one row per fetch in
						// the same buf arrays.
						case 22 :
						((String[]) buf[0])[0] = rslt.getString(1, 10);
						((short[]) buf[1])[0] = rslt.getShort(2);
						return;
			}
		}

		/// <summary>
		/// Binds values in placeholder order, with placeholders numbered from 1. For a nullable
		/// placeholder, parms holds a bool flag followed by the value, so the parms index runs
		/// ahead of the placeholder number. When the flag is true the value slot is skipped and
		/// setNull is sent with a type matching the column. The DELETE cursors 16 to 19 have no
		/// case because their SQL has no placeholders.
		/// </summary>
		public void setParameters( int cursor ,
                                    IFieldSetter stmt ,
                                    Object[] parms )
		{
			switch ( cursor )
			{
						// The full name goes in as up to 100 characters, and the SQL itself keeps
						// only the first 70 through SUBSTR. A 100-character name is therefore
						// stored as its first 70 characters.
						case 0 :
						stmt.SetParameterChar(1, (String)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						return;
						case 1 :
						stmt.SetParameterChar(1, (String)parms[0]);
						return;
						// parms[0] is the null flag for IdiCod, so the four placeholders take five
						// parms entries, and the remaining values sit at parms[2] to parms[4].
						case 2 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(1, (String)parms[1]);
						}
						stmt.SetParameterChar(2, (String)parms[2]);
						stmt.SetParameterChar(3, (String)parms[3]);
						stmt.SetParameterChar(4, (String)parms[4]);
						return;
						case 3 :
						stmt.SetParameterChar(1, (String)parms[0]);
						return;
						// Seventeen placeholders consume nineteen parms entries. Placeholders 1 to
						// 15 map directly to parms[0] to parms[14]. Placeholder 16 uses flag
						// parms[15] with value parms[16], and placeholder 17 uses flag parms[17]
						// with value parms[18].
						case 4 :
						stmt.SetParameterChar(1, (String)parms[0]);
						stmt.SetParameterChar(2, (String)parms[1]);
						stmt.SetParameterChar(3, (String)parms[2]);
						stmt.SetParameterChar(4, (String)parms[3]);
						// TidValDiaA is passed as a decimal, declared with 12 digits and 2
						// decimals.
						stmt.SetParameter(5, (decimal)parms[4]);
						stmt.SetParameter(6, (short)parms[5]);
						stmt.SetParameterChar(7, (String)parms[6]);
						stmt.SetParameterChar(8, (String)parms[7]);
						stmt.SetParameterChar(9, (String)parms[8]);
						stmt.SetParameterChar(10, (String)parms[9]);
						stmt.SetParameterChar(11, (String)parms[10]);
						stmt.SetParameterChar(12, (String)parms[11]);
						stmt.SetParameterChar(13, (String)parms[12]);
						stmt.SetParameterChar(14, (String)parms[13]);
						stmt.SetParameter(15, (short)parms[14]);
						if ( (bool)parms[15] )
						{
							stmt.setNull( 16 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(16, (String)parms[16]);
						}
						if ( (bool)parms[17] )
						{
							stmt.setNull( 17 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(17, (String)parms[18]);
						}
						return;
						// Four of the nine placeholders are nullable (PerNro, AcoNro, SacNro,
						// RpiNroSequ), so the caller passes thirteen parms entries. The date at
						// parms[5] and the flag-free DocIndRote at parms[10] sit between those
						// pairs.
						case 5 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameterChar(2, (String)parms[1]);
						stmt.SetParameterChar(3, (String)parms[2]);
						if ( (bool)parms[3] )
						{
							stmt.setNull( 4 , SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(4, (int)parms[4]);
						}
						stmt.SetParameter(5, (DateTime)parms[5]);
						if ( (bool)parms[6] )
						{
							stmt.setNull( 6 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(6, (short)parms[7]);
						}
						if ( (bool)parms[8] )
						{
							stmt.setNull( 7 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(7, (short)parms[9]);
						}
						stmt.SetParameterChar(8, (String)parms[10]);
						if ( (bool)parms[11] )
						{
							stmt.setNull( 9 , SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(9, (int)parms[12]);
						}
						return;
						// Twenty placeholders from twenty-one entries: only ForCod (placeholder
						// 11) is nullable. Its flag is parms[10] and its value is parms[11], so
						// every later value is shifted by one, and DoeNroAssi ends at parms[20].
						case 6 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (DateTime)parms[3]);
						stmt.SetParameterChar(5, (String)parms[4]);
						stmt.SetParameter(6, (DateTime)parms[5]);
						stmt.SetParameterChar(7, (String)parms[6]);
						stmt.SetParameter(8, (decimal)parms[7]);
						stmt.SetParameterChar(9, (String)parms[8]);
						stmt.SetParameterChar(10, (String)parms[9]);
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
						stmt.SetParameterChar(14, (String)parms[14]);
						stmt.SetParameterChar(15, (String)parms[15]);
						stmt.SetParameter(16, (short)parms[16]);
						stmt.SetParameterChar(17, (String)parms[17]);
						stmt.SetParameterChar(18, (String)parms[18]);
						stmt.SetParameterChar(19, (String)parms[19]);
						stmt.SetParameter(20, (int)parms[20]);
						return;
						// Both keys are ints and bind directly. Placeholder 1 is the document
						// number and placeholder 2 is the volume number, in the WHERE clause
						// order.
						case 7 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						return;
						// All ten values bind directly with no null flags, and DitDatPubl is the
						// only date.
						case 8 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameterChar(3, (String)parms[2]);
						stmt.SetParameterChar(4, (String)parms[3]);
						stmt.SetParameterChar(5, (String)parms[4]);
						stmt.SetParameterChar(6, (String)parms[5]);
						stmt.SetParameterChar(7, (String)parms[6]);
						stmt.SetParameter(8, (DateTime)parms[7]);
						stmt.SetParameterChar(9, (String)parms[8]);
						stmt.SetParameterChar(10, (String)parms[9]);
						return;
						// DvoDesVolu is bound with SetParameterLVChar because it is declared as
						// long text of up to 36864 characters. Only the last placeholder,
						// DvoNroPatr, is nullable, with flag parms[15] and value parms[16].
						case 9 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						stmt.SetParameter(6, (int)parms[5]);
						stmt.SetParameterLVChar(7, (String)parms[6]);
						stmt.SetParameter(8, (DateTime)parms[7]);
						stmt.SetParameterChar(9, (String)parms[8]);
						stmt.SetParameter(10, (short)parms[9]);
						stmt.SetParameter(11, (DateTime)parms[10]);
						stmt.SetParameter(12, (short)parms[11]);
						stmt.SetParameter(13, (short)parms[12]);
						stmt.SetParameter(14, (short)parms[13]);
						stmt.SetParameter(15, (DateTime)parms[14]);
						if ( (bool)parms[15] )
						{
							stmt.setNull( 16 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(16, (String)parms[16]);
						}
						return;
						// The key is bound as a short, matching the Int16 descriptor of
						// AV193FunCod.
						case 10 :
						stmt.SetParameter(1, (short)parms[0]);
						return;
						// Inserts a row with the same FunCod type that cursor 10 looks up,
						// followed by three text values.
						case 11 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameterChar(2, (String)parms[1]);
						stmt.SetParameterChar(3, (String)parms[2]);
						stmt.SetParameterChar(4, (String)parms[3]);
						return;
						case 12 :
						stmt.SetParameterChar(1, (String)parms[0]);
						return;
						// TpaDsc can be inserted as NULL through the flag in parms[1]. getResults
						// case 12 reports that state back when the row is read.
						case 13 :
						stmt.SetParameterChar(1, (String)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull( 2 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(2, (String)parms[2]);
						}
						return;
						// Cases 14 and 15 bind the same SQL text in the same way. CaeCampo1L is
						// nullable, with flag parms[4] and value parms[5].
						case 14 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameterChar(2, (String)parms[1]);
						stmt.SetParameterChar(3, (String)parms[2]);
						stmt.SetParameterChar(4, (String)parms[3]);
						if ( (bool)parms[4] )
						{
							stmt.setNull( 5 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(5, (String)parms[5]);
						}
						return;
						case 15 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameterChar(2, (String)parms[1]);
						stmt.SetParameterChar(3, (String)parms[2]);
						stmt.SetParameterChar(4, (String)parms[3]);
						if ( (bool)parms[4] )
						{
							stmt.setNull( 5 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(5, (String)parms[5]);
						}
						return;
						// The flag in parms[0] lets the update set IdiCod to NULL. The document
						// number that selects the row comes from parms[2], after the skipped value
						// slot.
						case 20 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(1, (String)parms[1]);
						}
						stmt.SetParameter(2, (int)parms[2]);
						return;
						// AcoNro, the first placeholder, is nullable. The three text values follow
						// it at parms[2] to parms[4].
						case 21 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(1, (short)parms[1]);
						}
						stmt.SetParameterChar(2, (String)parms[2]);
						stmt.SetParameterChar(3, (String)parms[3]);
						stmt.SetParameterChar(4, (String)parms[4]);
						return;
						// The single AcoCod value filters the multi-row SELECT whose rows
						// getResults case 22 reads.
						case 22 :
						stmt.SetParameterChar(1, (String)parms[0]);
						return;
			}
		}

	}

}
