/*
 * Holds the SQL statements, parameter layouts and row readers for a procedure that writes into
 * many tables on one database connection. Most tables get a pair of statements: a SELECT by key,
 * then an INSERT into the same table. Other statements update single columns of a T0008 row,
 * delete every row from four MAT tables, and scan T0049 rows for one document. getCursors turns
 * the lazily built static def array into cursor objects. The data layer then calls setParameters
 * with a cursor index to bind values before running it, and for SELECT cursors calls getResults
 * with the same index to copy each fetched row out. One index must mean the same statement in def,
 * getCursors, setParameters and getResults.
 */
namespace GeneXus.Programs {
using System;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;

	/// <summary>
	/// Implements IDataStoreHelper for the procedure. Its three public entry points are tied
	/// together only by the integer cursor index they receive. Keep the switches below in step
	/// whenever an entry in def is added, removed or moved.
	/// </summary>
	public class importarsabiokardex__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Static, so all instances share it. It stays null until the first cursorDefinitions call
		/// fills it, and is reused from then on. Its element order fixes each cursor's index.
		/// </summary>
		private static CursorDef[] def;
		 /// <summary>
		 /// Wraps each CursorDef in the cursor kind its SQL needs. Statements that change data
		 /// become UpdateCursor and SELECTs become ForEachCursor. The caller gets a new array of
		 /// cursor objects on every call.
		 /// </summary>
		 public ICursor[] getCursors()
		 {
			// Must run first, because def can still be null on the first call and every slot below
			// reads from it.
			cursorDefinitions();
			// The size 31 matches the number of entries in def (P018Z2 through P018Z32). If the
			// two counts differ, the loop below either reads past the end of def or leaves a slot
			// null.
			Cursor[] cursors = new Cursor[31];
			// Index 0 is the INSERT into pet001. A statement that returns no rows is wrapped as an
			// UpdateCursor.
			cursors[0] =new UpdateCursor(def[0]);
			// Index 1 is the lookup of T0001 by TidCod. Each SELECT becomes a ForEachCursor, and
			// getResults has a matching case for it.
			cursors[1] =new ForEachCursor(def[1]);
			cursors[2] =new UpdateCursor(def[2]);
			cursors[3] =new UpdateCursor(def[3]);
			cursors[4] =new UpdateCursor(def[4]);
			cursors[5] =new UpdateCursor(def[5]);
			// Index 6 looks up T0060 by both DocNro and DvoNroVolu before the T0060 insert at
			// index 7.
			cursors[6] =new ForEachCursor(def[6]);
			cursors[7] =new UpdateCursor(def[7]);
			cursors[8] =new UpdateCursor(def[8]);
			cursors[9] =new UpdateCursor(def[9]);
			cursors[10] =new ForEachCursor(def[10]);
			cursors[11] =new UpdateCursor(def[11]);
			cursors[12] =new ForEachCursor(def[12]);
			cursors[13] =new UpdateCursor(def[13]);
			cursors[14] =new ForEachCursor(def[14]);
			cursors[15] =new UpdateCursor(def[15]);
			cursors[16] =new ForEachCursor(def[16]);
			cursors[17] =new UpdateCursor(def[17]);
			cursors[18] =new ForEachCursor(def[18]);
			cursors[19] =new UpdateCursor(def[19]);
			// Indexes 20 to 23 are DELETE statements with no WHERE clause, so running any of them
			// empties the whole MAT013, MAT014, MAT015 or MAT016 table.
			cursors[20] =new UpdateCursor(def[20]);
			cursors[21] =new UpdateCursor(def[21]);
			cursors[22] =new UpdateCursor(def[22]);
			cursors[23] =new UpdateCursor(def[23]);
			cursors[24] =new UpdateCursor(def[24]);
			cursors[25] =new UpdateCursor(def[25]);
			cursors[26] =new UpdateCursor(def[26]);
			cursors[27] =new UpdateCursor(def[27]);
			// Index 28 selects every T0049 row whose DocNro matches. Unlike the single-key
			// lookups, it can return more than one row.
			cursors[28] =new ForEachCursor(def[28]);
			cursors[29] =new UpdateCursor(def[29]);
			// Index 30 searches T0046 by LpuNomSemA. The query's rownum limit caps the result at
			// one row.
			cursors[30] =new ForEachCursor(def[30]);
			return cursors;
		}

		/// <summary>
		/// Builds def only once. For each statement it describes the bound parameters as entries of
		/// name, GXType, length and decimals, in the order the placeholders appear in the SQL text.
		/// </summary>
		private void cursorDefinitions()
		{
			// This null check is the only guard against rebuilding. Once def is set, later calls
			// return straight away.
			if ( def == null )
			{
				// Lists only the five columns bound at run time. The pet001 INSERT fills its other
				// twenty columns with literal blanks or zeros, so they need no entry here.
				Object[] prmP018Z2;
				prmP018Z2 = new Object[] {
				new Object[]{"PerNro",GeneXus.Data.GXType.Int32,5,0} ,
				new Object[]{"PerDesLong",GeneXus.Data.GXType.Char,50,0} ,
				new Object[]{"PerDesAbre",GeneXus.Data.GXType.Char,20,0} ,
				new Object[]{"PerDesSemA",GeneXus.Data.GXType.Char,50,0} ,
				new Object[]{"PrdCod",GeneXus.Data.GXType.Char,3,0}
				} ;
				// A lookup's single parameter takes its name from the variable it is bound from,
				// here AV327TidCod, not from the table column it is compared with.
				Object[] prmP018Z3;
				prmP018Z3 = new Object[] {
				new Object[]{"AV327TidCod",GeneXus.Data.GXType.Char,3,0}
				} ;
				Object[] prmP018Z4;
				prmP018Z4 = new Object[] {
				new Object[]{"TidCod",GeneXus.Data.GXType.Char,3,0} ,
				new Object[]{"TidDes",GeneXus.Data.GXType.Char,50,0} ,
				new Object[]{"TidIndForm",GeneXus.Data.GXType.Char,3,0} ,
				new Object[]{"TidIndNroT",GeneXus.Data.GXType.Char,1,0} ,
				new Object[]{"TidValDiaA",GeneXus.Data.GXType.Number,12,2} ,
				new Object[]{"TidQtdDias",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[]{"TidCampo1L",GeneXus.Data.GXType.Char,10,0} ,
				new Object[]{"TidCodDici",GeneXus.Data.GXType.Char,3,0} ,
				new Object[]{"TidValConf",GeneXus.Data.GXType.Char,50,0} ,
				new Object[]{"TidCodNive",GeneXus.Data.GXType.Char,1,0} ,
				new Object[]{"TidCodMate",GeneXus.Data.GXType.Char,3,0} ,
				new Object[]{"TidIndModo",GeneXus.Data.GXType.Char,1,0} ,
				new Object[]{"TidTipAcer",GeneXus.Data.GXType.Char,1,0}
				} ;
				Object[] prmP018Z5;
				prmP018Z5 = new Object[] {
				new Object[]{"CaeCod",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[]{"CaeNom",GeneXus.Data.GXType.Char,30,0} ,
				new Object[]{"CaeIndVesp",GeneXus.Data.GXType.Char,1,0} ,
				new Object[]{"CaeCampo1L",GeneXus.Data.GXType.Char,20,0} ,
				new Object[]{"CaeIndAcum",GeneXus.Data.GXType.Char,1,0}
				} ;
				// DocDatInse is described as DateTime with length 8. setParameters binds it from a
				// System.DateTime, while the T0008 columns left out of this list are filled with
				// literals in the SQL.
				Object[] prmP018Z6;
				prmP018Z6 = new Object[] {
				new Object[]{"DocNro",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[]{"TidCod",GeneXus.Data.GXType.Char,3,0} ,
				new Object[]{"IdiCod",GeneXus.Data.GXType.Char,3,0} ,
				new Object[]{"DocNomAuto",GeneXus.Data.GXType.Char,48,0} ,
				new Object[]{"PerNro",GeneXus.Data.GXType.Int32,5,0} ,
				new Object[]{"DocDatInse",GeneXus.Data.GXType.DateTime,8,0} ,
				new Object[]{"DocIndRote",GeneXus.Data.GXType.Char,1,0} ,
				new Object[]{"RpiNroSequ",GeneXus.Data.GXType.Int32,5,0}
				} ;
				Object[] prmP018Z7;
				prmP018Z7 = new Object[] {
				new Object[]{"DocNro",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[]{"UndCod",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[]{"DoeNroSequ",GeneXus.Data.GXType.Int16,4,0} ,
				new Object[]{"DoeDatAqui",GeneXus.Data.GXType.DateTime,8,0} ,
				new Object[]{"TpaCod",GeneXus.Data.GXType.Char,3,0} ,
				new Object[]{"DoeDatBaix",GeneXus.Data.GXType.DateTime,8,0} ,
				new Object[]{"DoeDesMoti",GeneXus.Data.GXType.Char,25,0} ,
				new Object[]{"DoeValor",GeneXus.Data.GXType.Number,12,2} ,
				new Object[]{"DoeDesMoed",GeneXus.Data.GXType.Char,5,0} ,
				new Object[]{"DoeDesObse",GeneXus.Data.GXType.Char,30,0} ,
				new Object[]{"ForCod",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[]{"DoeDatLimi",GeneXus.Data.GXType.DateTime,8,0} ,
				new Object[]{"DoeDatVali",GeneXus.Data.GXType.DateTime,8,0} ,
				new Object[]{"DoeCodProp",GeneXus.Data.GXType.Char,3,0} ,
				new Object[]{"DoeCodCent",GeneXus.Data.GXType.Char,6,0} ,
				new Object[]{"DoeQtdReno",GeneXus.Data.GXType.Int16,2,0} ,
				new Object[]{"DoeIndNovo",GeneXus.Data.GXType.Char,1,0} ,
				new Object[]{"DoeCampo1L",GeneXus.Data.GXType.Char,10,0} ,
				new Object[]{"DoeCodAssi",GeneXus.Data.GXType.Char,15,0} ,
				new Object[]{"DoeNroAssi",GeneXus.Data.GXType.Int32,5,0}
				} ;
				Object[] prmP018Z8;
				prmP018Z8 = new Object[] {
				new Object[]{"AV108DocNro",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[]{"AV152DvoNroVolu",GeneXus.Data.GXType.Int32,6,0}
				} ;
				Object[] prmP018Z9;
				prmP018Z9 = new Object[] {
				new Object[]{"DocNro",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[]{"DvoNroVolu",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[]{"DitNroVolu",GeneXus.Data.GXType.Char,5,0} ,
				new Object[]{"DitNroTomo",GeneXus.Data.GXType.Char,3,0} ,
				new Object[]{"DitValExte",GeneXus.Data.GXType.Char,20,0} ,
				new Object[]{"DitAnoEdic",GeneXus.Data.GXType.Char,5,0} ,
				new Object[]{"DitNroEdic",GeneXus.Data.GXType.Char,12,0} ,
				new Object[]{"DitDatPubl",GeneXus.Data.GXType.DateTime,8,0} ,
				new Object[]{"DitTipFasc",GeneXus.Data.GXType.Char,1,0} ,
				new Object[]{"DitCampo1L",GeneXus.Data.GXType.Char,15,0}
				} ;
				// DvoDesVolu is the only Clob parameter, with length 36864. setParameters binds it
				// through SetParameterLVChar, not SetParameterChar.
				Object[] prmP018Z10;
				prmP018Z10 = new Object[] {
				new Object[]{"DocNro",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[]{"UndCod",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[]{"DoeNroSequ",GeneXus.Data.GXType.Int16,4,0} ,
				new Object[]{"DvoNroVolu",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[]{"DvoNroTomo",GeneXus.Data.GXType.Int16,2,0} ,
				new Object[]{"DvoNroTomb",GeneXus.Data.GXType.Int32,9,0} ,
				new Object[]{"DvoDesVolu",GeneXus.Data.GXType.Clob,36864,0} ,
				new Object[]{"DvoDatbaix",GeneXus.Data.GXType.DateTime,8,0} ,
				new Object[]{"DvoDesMoti",GeneXus.Data.GXType.Char,25,0} ,
				new Object[]{"DvoQtdReno",GeneXus.Data.GXType.Int16,2,0} ,
				new Object[]{"DvoDatEfet",GeneXus.Data.GXType.DateTime,8,0} ,
				new Object[]{"CaeCod",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[]{"LocCod",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[]{"DvoIndSitu",GeneXus.Data.GXType.Int16,1,0} ,
				new Object[]{"DvoDatCada",GeneXus.Data.GXType.DateTime,8,0}
				} ;
				// The UPDATE sets SacNro and AcoNro on the T0008 row chosen by AV108DocNro. The
				// WHERE value is listed last because it comes last in the SQL.
				Object[] prmP018Z11;
				prmP018Z11 = new Object[] {
				new Object[]{"SacNro",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[]{"AcoNro",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[]{"AV108DocNro",GeneXus.Data.GXType.Int32,6,0}
				} ;
				Object[] prmP018Z12;
				prmP018Z12 = new Object[] {
				new Object[]{"AV176FunCod",GeneXus.Data.GXType.Int16,4,0}
				} ;
				Object[] prmP018Z13;
				prmP018Z13 = new Object[] {
				new Object[]{"FunCod",GeneXus.Data.GXType.Int16,4,0} ,
				new Object[]{"FunNom",GeneXus.Data.GXType.Char,30,0} ,
				new Object[]{"FunDesAbre",GeneXus.Data.GXType.Char,12,0} ,
				new Object[]{"FunTipRela",GeneXus.Data.GXType.Char,1,0}
				} ;
				Object[] prmP018Z14;
				prmP018Z14 = new Object[] {
				new Object[]{"AV163EdiNro",GeneXus.Data.GXType.Int32,5,0}
				} ;
				Object[] prmP018Z15;
				prmP018Z15 = new Object[] {
				new Object[]{"EdiNro",GeneXus.Data.GXType.Int32,5,0} ,
				new Object[]{"EdiNomAbre",GeneXus.Data.GXType.Char,70,0} ,
				new Object[]{"EdiNomComp",GeneXus.Data.GXType.Char,100,0} ,
				new Object[]{"EdiNomSemA",GeneXus.Data.GXType.Char,55,0} ,
				new Object[]{"EdiDesEnde",GeneXus.Data.GXType.Char,40,0} ,
				new Object[]{"EdiNomBair",GeneXus.Data.GXType.Char,15,0} ,
				new Object[]{"EdiNroCEP",GeneXus.Data.GXType.Char,10,0} ,
				new Object[]{"EdiNomCida",GeneXus.Data.GXType.Char,35,0} ,
				new Object[]{"EdiCodUF",GeneXus.Data.GXType.Char,2,0} ,
				new Object[]{"EdiNroFone",GeneXus.Data.GXType.Char,14,0} ,
				new Object[]{"EdiNom1Con",GeneXus.Data.GXType.Char,35,0} ,
				new Object[]{"EdiNro1Fon",GeneXus.Data.GXType.Char,14,0} ,
				new Object[]{"EdiCodEMai",GeneXus.Data.GXType.Char,50,0} ,
				new Object[]{"EdiDesUrl",GeneXus.Data.GXType.Char,50,0} ,
				new Object[]{"EdiDatAtua",GeneXus.Data.GXType.DateTime,8,0}
				} ;
				Object[] prmP018Z16;
				prmP018Z16 = new Object[] {
				new Object[]{"AV185IdiCod",GeneXus.Data.GXType.Char,3,0}
				} ;
				Object[] prmP018Z17;
				prmP018Z17 = new Object[] {
				new Object[]{"IdiCod",GeneXus.Data.GXType.Char,3,0} ,
				new Object[]{"IdiDes",GeneXus.Data.GXType.Char,30,0} ,
				new Object[]{"IdiCodMarc",GeneXus.Data.GXType.Char,3,0} ,
				new Object[]{"IdiCampo1L",GeneXus.Data.GXType.Char,20,0}
				} ;
				Object[] prmP018Z18;
				prmP018Z18 = new Object[] {
				new Object[]{"AV352TpaCod",GeneXus.Data.GXType.Char,3,0}
				} ;
				Object[] prmP018Z19;
				prmP018Z19 = new Object[] {
				new Object[]{"TpaCod",GeneXus.Data.GXType.Char,3,0} ,
				new Object[]{"TpaDsc",GeneXus.Data.GXType.Char,25,0}
				} ;
				Object[] prmP018Z20;
				prmP018Z20 = new Object[] {
				new Object[]{"AV230LpuCod",GeneXus.Data.GXType.Int32,5,0}
				} ;
				Object[] prmP018Z21;
				prmP018Z21 = new Object[] {
				new Object[]{"LpuCod",GeneXus.Data.GXType.Int32,5,0} ,
				new Object[]{"LpuNom",GeneXus.Data.GXType.Char,30,0} ,
				new Object[]{"LpuNomSemA",GeneXus.Data.GXType.Char,30,0} ,
				new Object[]{"LpuDesComp",GeneXus.Data.GXType.Char,20,0} ,
				new Object[]{"LpuCampo1L",GeneXus.Data.GXType.Char,20,0}
				} ;
				// These four lists stay empty because the DELETE statements have no placeholders.
				// setParameters therefore has no cases for indexes 20 to 23.
				Object[] prmP018Z22;
				prmP018Z22 = new Object[] {
				} ;
				Object[] prmP018Z23;
				prmP018Z23 = new Object[] {
				} ;
				Object[] prmP018Z24;
				prmP018Z24 = new Object[] {
				} ;
				Object[] prmP018Z25;
				prmP018Z25 = new Object[] {
				} ;
				// Each single-column UPDATE of T0008 binds the new value first and the document
				// number second, matching the placeholder order.
				Object[] prmP018Z26;
				prmP018Z26 = new Object[] {
				new Object[]{"DocCodAuto",GeneXus.Data.GXType.Char,7,0} ,
				new Object[]{"AV108DocNro",GeneXus.Data.GXType.Int32,6,0}
				} ;
				Object[] prmP018Z27;
				prmP018Z27 = new Object[] {
				new Object[]{"TidCod",GeneXus.Data.GXType.Char,3,0} ,
				new Object[]{"AV108DocNro",GeneXus.Data.GXType.Int32,6,0}
				} ;
				Object[] prmP018Z28;
				prmP018Z28 = new Object[] {
				new Object[]{"IdiCod",GeneXus.Data.GXType.Char,3,0} ,
				new Object[]{"AV108DocNro",GeneXus.Data.GXType.Int32,6,0}
				} ;
				Object[] prmP018Z29;
				prmP018Z29 = new Object[] {
				new Object[]{"AcoNro",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[]{"AcoCod",GeneXus.Data.GXType.Char,10,0} ,
				new Object[]{"AcoDes",GeneXus.Data.GXType.Char,50,0} ,
				new Object[]{"AcoCampo1L",GeneXus.Data.GXType.Char,40,0}
				} ;
				Object[] prmP018Z30;
				prmP018Z30 = new Object[] {
				new Object[]{"AV108DocNro",GeneXus.Data.GXType.Int32,6,0}
				} ;
				Object[] prmP018Z31;
				prmP018Z31 = new Object[] {
				new Object[]{"DocNro",GeneXus.Data.GXType.Int32,6,0} ,
				new Object[]{"UndCod",GeneXus.Data.GXType.Int16,3,0} ,
				new Object[]{"DoeNroSequ",GeneXus.Data.GXType.Int16,4,0} ,
				new Object[]{"CurCod",GeneXus.Data.GXType.Int32,5,0} ,
				new Object[]{"DcpNro",GeneXus.Data.GXType.Int16,4,0} ,
				new Object[]{"DceTipBibl",GeneXus.Data.GXType.Char,1,0}
				} ;
				Object[] prmP018Z32;
				prmP018Z32 = new Object[] {
				new Object[]{"AV234LpuNomSemA",GeneXus.Data.GXType.Char,30,0}
				} ;
				// Position k in this array is cursor index k, and the statement name is P018Z
				// followed by k+2; for example, P018Z8 is index 6. SELECT entries pass a row count
				// of 1, except the T0049 scan, which passes 100 and a different pair of trailing
				// flags. Only INSERTs omit GX_MASKLOOPLOCK from their error mask. The SQL uses
				// Oracle syntax: TO_DATE fills date columns left out of an INSERT with 0001-01-01,
				// and rownum limits a result to one row.
				def= new CursorDef[] {
					new CursorDef("P018Z2", "INSERT INTO pet001(PerNro, PerDesLong, PerDesAbre, PerDesSemA, PrdCod, PerNroCcn, PerCodEdit, PerCodClas, PerQtdDias, PerNroIssn, PerDes1Men, PerDesObse, PerDes1Cam, PerDes2Cam, TipCod, PerCodIdio, PerCodTipo, PerIndCont, PerCodArea, PerCodPais, NpuCod, PerDesSubT, PerNomLoca, PerDesRedu, PerCodIndi) VALUES(:PerNro, :PerDesLong, :PerDesAbre, :PerDesSemA, :PrdCod, ' ', 0, ' ', 0, ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,prmP018Z2),
					new CursorDef("P018Z3", "SELECT TidCod, TidDes FROM T0001 WHERE TidCod = :AV327TidCod ORDER BY TidCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018Z3,1, GxCacheFrequency.OFF ,false,true),
					new CursorDef("P018Z4", "INSERT INTO T0001(TidCod, TidDes, TidIndForm, TidIndNroT, TidValDiaA, TidQtdDias, TidCampo1L, TidCodDici, TidValConf, TidCodNive, TidCodMate, TidIndModo, TidTipAcer, TidTipExte, TidTxtEtqL, TidCampo2L, TidIndRecu, TidIndAnot, TidCodArti, TidQtdRese, TidValHora, TidInd1, TidInd2, TidInd3, TidNroDocu, TidIndExig, TidInd4, TidInd5) VALUES(:TidCod, :TidDes, :TidIndForm, :TidIndNroT, :TidValDiaA, :TidQtdDias, :TidCampo1L, :TidCodDici, :TidValConf, :TidCodNive, :TidCodMate, :TidIndModo, :TidTipAcer, ' ', ' ', ' ', ' ', ' ', ' ', 0, 0, ' ', ' ', ' ', 0, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,prmP018Z4),
					new CursorDef("P018Z5", "INSERT INTO abt021(CaeCod, CaeNom, CaeIndVesp, CaeCampo1L, CaeIndAcum, CaeDesText, CaeIndDevo, CaeDatdevo, CaeValFato, CaeQtdReno) VALUES(:CaeCod, :CaeNom, :CaeIndVesp, :CaeCampo1L, :CaeIndAcum, ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), 0, 0)", GxErrorMask.GX_NOMASK,prmP018Z5),
					new CursorDef("P018Z6", "INSERT INTO T0008(DocNro, TidCod, IdiCod, DocNomAuto, PerNro, DocDatInse, DocIndRote, RpiNroSequ, DocCodAssu, DocCodAuto, DocNomL1Au, DocNomCong, DocDesL1Ti, DocDesEqui, DocDesTitu, DocDesEdic, DocDesLoca, DocDesPagi, DocNroVolu, DocNroPubl, DocQtdVolu, DocDesISBN, DocDesBibl, DocNomApli, DocDesPubl, DocAnoEdic, DocDesCole, DocAnoPubl, DocNomSecA, DocDesSecT, DocDesNotG, DocTipClas, DocTipRegi, AcoNro, SacNro, DocNroUltN, LpuCod, DocQtdPosi, DocQtdNega, DocInd1, DocIndDivu, DocInd2, DocInd3, DocCampo1L) VALUES(:DocNro, :TidCod, :IdiCod, :DocNomAuto, :PerNro, :DocDatInse, :DocIndRote, :RpiNroSequ, ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', 0, ' ', ' ', ' ', ' ', 0, ' ', ' ', ' ', ' ', ' ', ' ', ' ', 0, 0, 0, 0, 0, 0, ' ', ' ', ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,prmP018Z6),
					new CursorDef("P018Z7", "INSERT INTO T0049(DocNro, UndCod, DoeNroSequ, DoeDatAqui, TpaCod, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, ForCod, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, DoeCodAssi, DoeNroAssi, DoeInd1, DoeInd2, DoeInd3) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DoeDatAqui, :TpaCod, :DoeDatBaix, :DoeDesMoti, :DoeValor, :DoeDesMoed, :DoeDesObse, :ForCod, :DoeDatLimi, :DoeDatVali, :DoeCodProp, :DoeCodCent, :DoeQtdReno, :DoeIndNovo, :DoeCampo1L, :DoeCodAssi, :DoeNroAssi, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK,prmP018Z7),
					new CursorDef("P018Z8", "SELECT DvoNroVolu, DocNro, DitNroVolu FROM T0060 WHERE DocNro = :AV108DocNro and DvoNroVolu = :AV152DvoNroVolu ORDER BY DocNro, DvoNroVolu ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018Z8,1, GxCacheFrequency.OFF ,false,true),
					new CursorDef("P018Z9", "INSERT INTO T0060(DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte, DitAnoEdic, DitNroEdic, DitDatPubl, DitTipFasc, DitCampo1L) VALUES(:DocNro, :DvoNroVolu, :DitNroVolu, :DitNroTomo, :DitValExte, :DitAnoEdic, :DitNroEdic, :DitDatPubl, :DitTipFasc, :DitCampo1L)", GxErrorMask.GX_NOMASK,prmP018Z9),
					new CursorDef("P018Z10", "INSERT INTO T0050(DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, DvoDatbaix, DvoDesMoti, DvoQtdReno, DvoDatEfet, CaeCod, LocCod, DvoIndSitu, DvoDatCada, DvoTipFasc, DvoNroEdic, DvoAnoEdic, DvoIndFasc, DvoCampo1L, DvoInd2, SteNroSequ, DvoIndRote, DvoNroPatr, DvoCodCate, DvoCodUnid, DvoTipSitu, DvoQtdAnos, DvoInd1, DvoValUnit, DvoNroDocu, DvoInd3, DvoInd4, DvoIndDivu, DvoIndApre, DvoAnoPubl, DvoDatSitu, SupNroSequ) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DvoNroVolu, :DvoNroTomo, :DvoNroTomb, :DvoDesVolu, :DvoDatbaix, :DvoDesMoti, :DvoQtdReno, :DvoDatEfet, :CaeCod, :LocCod, :DvoIndSitu, :DvoDatCada, ' ', 0, ' ', ' ', ' ', ' ', 0, ' ', ' ', 0, 0, ' ', 0, ' ', 0, ' ', ' ', ' ', ' ', ' ', 0, TO_DATE('0001-01-01', 'YYYY-MM-DD'), 0)", GxErrorMask.GX_NOMASK,prmP018Z10),
					new CursorDef("P018Z11", "UPDATE T0008 SET SacNro=:SacNro, AcoNro=:AcoNro  WHERE DocNro = :AV108DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP018Z11),
					new CursorDef("P018Z12", "SELECT FunCod, FunDesAbre FROM T0040 WHERE FunCod = :AV176FunCod ORDER BY FunCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018Z12,1, GxCacheFrequency.OFF ,false,true),
					new CursorDef("P018Z13", "INSERT INTO T0040(FunCod, FunNom, FunDesAbre, FunTipRela) VALUES(:FunCod, :FunNom, :FunDesAbre, :FunTipRela)", GxErrorMask.GX_NOMASK,prmP018Z13),
					new CursorDef("P018Z14", "SELECT EdiNro, EdiNomAbre FROM pet002 WHERE EdiNro = :AV163EdiNro ORDER BY EdiNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018Z14,1, GxCacheFrequency.OFF ,false,true),
					new CursorDef("P018Z15", "INSERT INTO pet002(EdiNro, EdiNomAbre, EdiNomComp, EdiNomSemA, EdiDesEnde, EdiNomBair, EdiNroCEP, EdiNomCida, EdiCodUF, EdiNroFone, EdiNom1Con, EdiNro1Fon, EdiCodEMai, EdiDesUrl, EdiDatAtua) VALUES(:EdiNro, :EdiNomAbre, :EdiNomComp, :EdiNomSemA, :EdiDesEnde, :EdiNomBair, :EdiNroCEP, :EdiNomCida, :EdiCodUF, :EdiNroFone, :EdiNom1Con, :EdiNro1Fon, :EdiCodEMai, :EdiDesUrl, :EdiDatAtua)", GxErrorMask.GX_NOMASK,prmP018Z15),
					new CursorDef("P018Z16", "SELECT IdiCod, IdiDes FROM T0002 WHERE IdiCod = :AV185IdiCod ORDER BY IdiCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018Z16,1, GxCacheFrequency.OFF ,false,true),
					new CursorDef("P018Z17", "INSERT INTO T0002(IdiCod, IdiDes, IdiCodMarc, IdiCampo1L) VALUES(:IdiCod, :IdiDes, :IdiCodMarc, :IdiCampo1L)", GxErrorMask.GX_NOMASK,prmP018Z17),
					new CursorDef("P018Z18", "SELECT TpaCod, TpaDsc FROM T0006 WHERE TpaCod = :AV352TpaCod ORDER BY TpaCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018Z18,1, GxCacheFrequency.OFF ,false,true),
					new CursorDef("P018Z19", "INSERT INTO T0006(TpaCod, TpaDsc, TpaDes) VALUES(:TpaCod, :TpaDsc, ' ')", GxErrorMask.GX_NOMASK,prmP018Z19),
					new CursorDef("P018Z20", "SELECT LpuCod, LpuNom FROM T0046 WHERE LpuCod = :AV230LpuCod ORDER BY LpuCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018Z20,1, GxCacheFrequency.OFF ,false,true),
					new CursorDef("P018Z21", "INSERT INTO T0046(LpuCod, LpuNom, LpuNomSemA, LpuDesComp, LpuCampo1L) VALUES(:LpuCod, :LpuNom, :LpuNomSemA, :LpuDesComp, :LpuCampo1L)", GxErrorMask.GX_NOMASK,prmP018Z21),
					new CursorDef("P018Z22", "DELETE FROM MAT013 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP018Z22),
					new CursorDef("P018Z23", "DELETE FROM MAT014 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP018Z23),
					new CursorDef("P018Z24", "DELETE FROM MAT015 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP018Z24),
					new CursorDef("P018Z25", "DELETE FROM MAT016 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP018Z25),
					new CursorDef("P018Z26", "UPDATE T0008 SET DocCodAuto=:DocCodAuto  WHERE DocNro = :AV108DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP018Z26),
					new CursorDef("P018Z27", "UPDATE T0008 SET TidCod=:TidCod  WHERE DocNro = :AV108DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP018Z27),
					new CursorDef("P018Z28", "UPDATE T0008 SET IdiCod=:IdiCod  WHERE DocNro = :AV108DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP018Z28),
					new CursorDef("P018Z29", "INSERT INTO T0071(AcoNro, AcoCod, AcoDes, AcoCampo1L) VALUES(:AcoNro, :AcoCod, :AcoDes, :AcoCampo1L)", GxErrorMask.GX_NOMASK,prmP018Z29),
					new CursorDef("P018Z30", "SELECT DoeNroSequ, UndCod, DocNro, DoeDesMoed FROM T0049 WHERE DocNro = :AV108DocNro ORDER BY DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018Z30,100, GxCacheFrequency.OFF ,true,false),
					new CursorDef("P018Z31", "INSERT INTO T0074(DocNro, UndCod, DoeNroSequ, CurCod, DcpNro, DceTipBibl) VALUES(:DocNro, :UndCod, :DoeNroSequ, :CurCod, :DcpNro, :DceTipBibl)", GxErrorMask.GX_NOMASK,prmP018Z31),
					new CursorDef("P018Z32", "SELECT * FROM (SELECT LpuNomSemA, LpuNom, LpuCod FROM T0046 WHERE LpuNomSemA = :AV234LpuNomSemA ORDER BY LpuNomSemA) WHERE rownum <= 1 ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP018Z32,1, GxCacheFrequency.OFF ,false,true)
				};
			}
		}

		/// <summary>
		/// Copies the current row's columns into buf, where each element is a one-element typed
		/// array owned by the caller. Column ordinals start at 1, and each getString length matches
		/// the column size in the statement's parameter list or table. Only SELECT cursor indexes
		/// have a case here.
		/// </summary>
		public void getResults( int cursor ,
                                      IFieldGetter rslt ,
                                      Object[] buf  )
		{
			switch ( cursor )
			{
				// Reads the T0001 lookup at index 1: the 3-character TidCod and the 50-character
				// TidDes.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 50);
					break;
				// Reads the T0060 lookup: DvoNroVolu and DocNro as int, then the 5-character
				// DitNroVolu.
				case 6 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					((string[]) buf[2])[0] = rslt.getString(3, 5);
					break;
				case 10 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((string[]) buf[1])[0] = rslt.getString(2, 12);
					break;
				case 12 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 70);
					break;
				case 14 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					break;
				// Reads the T0006 lookup. It is the only case that also fills a null flag, taking
				// wasNull for TpaDsc into buf[2]. This matches setParameters index 17, which can
				// insert TpaDsc as NULL, so the caller can tell a NULL description from a blank
				// one.
				case 16 :
					((string[]) buf[0])[0] = rslt.getString(1, 3);
					((string[]) buf[1])[0] = rslt.getString(2, 25);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					break;
				case 18 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					break;
				// Reads each row of the T0049 scan in select-list order: DoeNroSequ and UndCod as
				// short, DocNro as int, then DoeDesMoed at length 5.
				case 28 :
					((short[]) buf[0])[0] = rslt.getShort(1);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((int[]) buf[2])[0] = rslt.getInt(3);
					((string[]) buf[3])[0] = rslt.getString(4, 5);
					break;
				// Every index without a case above goes on to getresults30. That includes the
				// non-SELECT indexes, which fall through its switch without changing buf.
				default :
					getresults30( cursor, rslt, buf) ;
					break;
			}
		}

		/// <summary>
		/// Continuation of getResults for the highest cursor index. Any index other than 30 matches
		/// no case and leaves buf untouched.
		/// </summary>
		public void getresults30( int cursor ,
                                        IFieldGetter rslt ,
                                        Object[] buf  )
		{
			switch ( cursor )
			{
				// Reads the one-row T0046 search by name: LpuNomSemA and LpuNom at 30 characters
				// each, then LpuCod as int.
				case 30 :
					((string[]) buf[0])[0] = rslt.getString(1, 30);
					((string[]) buf[1])[0] = rslt.getString(2, 30);
					((int[]) buf[2])[0] = rslt.getInt(3);
					break;
			}
		}

		/// <summary>
		/// Binds parms to the statement's placeholders by 1-based position. For a column that can
		/// be NULL, parms holds a bool flag followed by the value. A true flag binds NULL with the
		/// given SqlDbType, and the value slot is then skipped, so parms indexes run ahead of
		/// placeholder numbers.
		/// </summary>
		public void setParameters( int cursor ,
                                        IFieldSetter stmt ,
                                        Object[] parms )
		{
			switch ( cursor )
			{
				// The pet001 insert has 5 placeholders but needs 7 entries in parms. parms[0]
				// flags PerNro and parms[1] holds it, parms[2] to parms[4] fill placeholders 2 to
				// 4, parms[5] flags PrdCod and parms[6] holds it.
				case 0 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , System.Data.SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(1, (int)parms[1]);
					}
					stmt.SetParameterChar(2, (string)parms[2]);
					stmt.SetParameterChar(3, (string)parms[3]);
					stmt.SetParameterChar(4, (string)parms[4]);
					// The flag for placeholder 5 sits at parms[5], not at parms[4], because
					// PerNro's flag shifted everything after it by one.
					if ( (bool)parms[5] )
					{
						stmt.setNull( 5 , System.Data.SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(5, (string)parms[6]);
					}
					break;
				case 1 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
				// The T0001 insert needs 14 entries in parms for 13 placeholders. TidValDiaA must
				// be passed as decimal and TidQtdDias as short, or the casts throw. Only
				// TidTipAcer is nullable.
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
					if ( (bool)parms[12] )
					{
						stmt.setNull( 13 , System.Data.SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(13, (string)parms[13]);
					}
					break;
				// CaeCod is bound as short, and only CaeIndAcum can be NULL.
				case 3 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					if ( (bool)parms[4] )
					{
						stmt.setNull( 5 , System.Data.SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(5, (string)parms[5]);
					}
					break;
				// The T0008 insert has 8 placeholders spread over 11 parms entries. IdiCod, PerNro
				// and RpiNroSequ each take a flag and a value, so RpiNroSequ ends up reading
				// parms[10].
				case 4 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					if ( (bool)parms[2] )
					{
						stmt.setNull( 3 , System.Data.SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(3, (string)parms[3]);
					}
					stmt.SetParameterChar(4, (string)parms[4]);
					if ( (bool)parms[5] )
					{
						stmt.setNull( 5 , System.Data.SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(5, (int)parms[6]);
					}
					stmt.SetParameter(6, (System.DateTime)parms[7]);
					stmt.SetParameterChar(7, (string)parms[8]);
					if ( (bool)parms[9] )
					{
						stmt.setNull( 8 , System.Data.SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(8, (int)parms[10]);
					}
					break;
				// Of the 20 T0049 placeholders, only ForCod is nullable. Its flag at parms[10]
				// shifts the rest by one, so DoeNroAssi reads parms[20].
				case 5 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (System.DateTime)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameter(6, (System.DateTime)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					stmt.SetParameter(8, (decimal)parms[7]);
					stmt.SetParameterChar(9, (string)parms[8]);
					stmt.SetParameterChar(10, (string)parms[9]);
					if ( (bool)parms[10] )
					{
						stmt.setNull( 11 , System.Data.SqlDbType.Int );
					}
					else
					{
						stmt.SetParameter(11, (int)parms[11]);
					}
					stmt.SetParameter(12, (System.DateTime)parms[12]);
					stmt.SetParameter(13, (System.DateTime)parms[13]);
					stmt.SetParameterChar(14, (string)parms[14]);
					stmt.SetParameterChar(15, (string)parms[15]);
					stmt.SetParameter(16, (short)parms[16]);
					stmt.SetParameterChar(17, (string)parms[17]);
					stmt.SetParameterChar(18, (string)parms[18]);
					stmt.SetParameterChar(19, (string)parms[19]);
					stmt.SetParameter(20, (int)parms[20]);
					break;
				// Both keys of the T0060 lookup are bound as int, in the same DocNro, DvoNroVolu
				// order as the WHERE clause.
				case 6 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					break;
				case 7 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					stmt.SetParameterChar(7, (string)parms[6]);
					stmt.SetParameter(8, (System.DateTime)parms[7]);
					stmt.SetParameterChar(9, (string)parms[8]);
					stmt.SetParameterChar(10, (string)parms[9]);
					break;
				// Binds the first 15 columns of the T0050 insert. The remaining columns are
				// literals in the SQL, so adding one here also means adding a placeholder and a
				// parameter entry in def.
				case 8 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					stmt.SetParameter(6, (int)parms[5]);
					// The Clob parameter goes through SetParameterLVChar, so a text longer than a
					// Char parameter allows can still be bound.
					stmt.SetParameterLVChar(7, (string)parms[6]);
					stmt.SetParameter(8, (System.DateTime)parms[7]);
					stmt.SetParameterChar(9, (string)parms[8]);
					stmt.SetParameter(10, (short)parms[9]);
					stmt.SetParameter(11, (System.DateTime)parms[10]);
					stmt.SetParameter(12, (short)parms[11]);
					stmt.SetParameter(13, (short)parms[12]);
					stmt.SetParameter(14, (short)parms[13]);
					stmt.SetParameter(15, (System.DateTime)parms[14]);
					break;
				// The SacNro and AcoNro update uses two nullable shorts, which is why the document
				// number in the WHERE clause comes from parms[4], not parms[2].
				case 9 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , System.Data.SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(1, (short)parms[1]);
					}
					if ( (bool)parms[2] )
					{
						stmt.setNull( 2 , System.Data.SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(2, (short)parms[3]);
					}
					stmt.SetParameter(3, (int)parms[4]);
					break;
				// Indexes 10 to 19 are the lookup and insert pairs for T0040, pet002, T0002, T0006
				// and T0046. Each lookup binds its one key; each insert binds the full column list
				// from def.
				case 10 :
					stmt.SetParameter(1, (short)parms[0]);
					break;
				case 11 :
					stmt.SetParameter(1, (short)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					break;
				case 12 :
					stmt.SetParameter(1, (int)parms[0]);
					break;
				case 13 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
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
					stmt.SetParameter(15, (System.DateTime)parms[14]);
					break;
				case 14 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
				// Only IdiCod can be NULL in the T0002 insert, so its flag comes first and the
				// other three values start at parms[2].
				case 15 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , System.Data.SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (string)parms[1]);
					}
					stmt.SetParameterChar(2, (string)parms[2]);
					stmt.SetParameterChar(3, (string)parms[3]);
					stmt.SetParameterChar(4, (string)parms[4]);
					break;
				case 16 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
				// TpaDsc may be inserted as NULL here. The lookup at index 16 reports this back
				// through its wasNull flag.
				case 17 :
					stmt.SetParameterChar(1, (string)parms[0]);
					if ( (bool)parms[1] )
					{
						stmt.setNull( 2 , System.Data.SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(2, (string)parms[2]);
					}
					break;
				case 18 :
					stmt.SetParameter(1, (int)parms[0]);
					break;
				case 19 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameterChar(2, (string)parms[1]);
					stmt.SetParameterChar(3, (string)parms[2]);
					stmt.SetParameterChar(4, (string)parms[3]);
					stmt.SetParameterChar(5, (string)parms[4]);
					break;
				// Indexes 24 and 25 update DocCodAuto and TidCod. Neither can be NULL, so each
				// takes exactly two parms: the new value, then the document number.
				case 24 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					break;
				case 25 :
					stmt.SetParameterChar(1, (string)parms[0]);
					stmt.SetParameter(2, (int)parms[1]);
					break;
				// The IdiCod update allows NULL, so it takes three parms, and the document number
				// is read from parms[2].
				case 26 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , System.Data.SqlDbType.Char );
					}
					else
					{
						stmt.SetParameterChar(1, (string)parms[1]);
					}
					stmt.SetParameter(2, (int)parms[2]);
					break;
				// The T0071 insert allows AcoNro to be NULL, bound as SmallInt to match its Int16
				// description.
				case 27 :
					if ( (bool)parms[0] )
					{
						stmt.setNull( 1 , System.Data.SqlDbType.SmallInt );
					}
					else
					{
						stmt.SetParameter(1, (short)parms[1]);
					}
					stmt.SetParameterChar(2, (string)parms[2]);
					stmt.SetParameterChar(3, (string)parms[3]);
					stmt.SetParameterChar(4, (string)parms[4]);
					break;
				// Binds the document number whose T0049 rows the scan at index 28 returns.
				case 28 :
					stmt.SetParameter(1, (int)parms[0]);
					break;
				// The T0074 insert binds all six columns with no NULL handling; the key parts
				// DocNro, UndCod and DoeNroSequ come first.
				case 29 :
					stmt.SetParameter(1, (int)parms[0]);
					stmt.SetParameter(2, (short)parms[1]);
					stmt.SetParameter(3, (short)parms[2]);
					stmt.SetParameter(4, (int)parms[3]);
					stmt.SetParameter(5, (short)parms[4]);
					stmt.SetParameterChar(6, (string)parms[5]);
					break;
				// The DELETE indexes 20 to 23 take this path and bind nothing, because
				// setparameters30 handles index 30 only.
				default :
					setparameters30( cursor, stmt, parms) ;
					break;
			}
		}

		/// <summary>
		/// Continuation of setParameters for the highest cursor index. Any other index reaching it
		/// binds nothing.
		/// </summary>
		public void setparameters30( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
		{
			switch ( cursor )
			{
				// Binds the name that the one-row T0046 search compares with LpuNomSemA.
				case 30 :
					stmt.SetParameterChar(1, (string)parms[0]);
					break;
			}
		}

	}

}
