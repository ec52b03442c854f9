/*
 * Supplies the fixed SQL statements and the parameter and result bindings behind one data-access
 * procedure. It reads single rows by key, inserts into T0008, T0049, T0060, T0050, T0001, abt021,
 * T0040, T0006 and T0071, updates columns of one T0008 row, and empties MAT013 to MAT016.
 * getCursors first builds the shared static statement table, then wraps each entry in a cursor
 * object. The caller then uses a cursor's array index with setParameters to bind its values and,
 * for select cursors, with getResults to copy the current row out. That one index ties the three
 * methods together, so an entry's position in the table must not change without changing both
 * switches.
 */
using System;
using System.Data;
using System.Web;
using System.Xml.Serialization;
using Artech.Architecture.Common.Objects;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Db;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.XML;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	/// <summary>
	/// Holds no per-instance state; everything it needs is the static statement table plus the
	/// index-based switches below, so any number of instances share the same definitions.
	/// </summary>
	public class fenvivancrmmgprocedimento__default : DataStoreHelperBase , IDataStoreHelper
	{
		/// <summary>
		/// Built once on the first cursorDefinitions call and then shared by every instance. The
		/// array position is the cursor number that getCursors, getResults and setParameters all
		/// use. The statement names run two ahead of that position, so "P01FY2" sits at 0 and
		/// "P01FY24" at 22.
		/// </summary>
		private static CursorDef[] def;

		/// <summary>
		/// Returns a new cursor array on each call, but every cursor wraps the same shared
		/// CursorDef objects. Calling cursorDefinitions first ensures def is filled before any
		/// def[i] is read.
		/// </summary>
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			// The size 23 must equal the number of entries in def; indexes 0 to 22 here line up
			// one to one with def.
			Cursor[] cursors = new Cursor[23];
			// SELECT statements (indexes 0, 2, 5, 7, 11, 13 and 22) are wrapped in ForEachCursor.
			// Exactly these indexes have cases in getResults. Every INSERT, UPDATE and DELETE is
			// wrapped in UpdateCursor and returns no rows.
			cursors[0] = new ForEachCursor(def[0]);
			cursors[1] = new UpdateCursor(def[1]);
			cursors[2] = new ForEachCursor(def[2]);
			cursors[3] = new UpdateCursor(def[3]);
			cursors[4] = new UpdateCursor(def[4]);
			cursors[5] = new ForEachCursor(def[5]);
			cursors[6] = new UpdateCursor(def[6]);
			cursors[7] = new ForEachCursor(def[7]);
			cursors[8] = new UpdateCursor(def[8]);
			cursors[9] = new UpdateCursor(def[9]);
			cursors[10] = new UpdateCursor(def[10]);
			cursors[11] = new ForEachCursor(def[11]);
			cursors[12] = new UpdateCursor(def[12]);
			cursors[13] = new ForEachCursor(def[13]);
			cursors[14] = new UpdateCursor(def[14]);
			cursors[15] = new UpdateCursor(def[15]);
			cursors[16] = new UpdateCursor(def[16]);
			cursors[17] = new UpdateCursor(def[17]);
			cursors[18] = new UpdateCursor(def[18]);
			cursors[19] = new UpdateCursor(def[19]);
			cursors[20] = new UpdateCursor(def[20]);
			cursors[21] = new UpdateCursor(def[21]);
			cursors[22] = new ForEachCursor(def[22]);
			return cursors ;
		}

		/// <summary>
		/// Lazily fills the static def table with each statement's SQL text, error mask and
		/// parameter list; later calls see def non-null and do nothing.
		/// </summary>
		private void cursorDefinitions( )
		{
			// The table is built only once; the guard keeps later calls from rebuilding the
			// definitions.
			if ( def == null )
			{
				 // Each ParDef gives a placeholder name, a GXType, a width and a decimal count,
				 // for example DoeValor as Number 12,2. The order within each array must match the
				 // order of the placeholders in its SQL and the positions bound in setParameters.
				 Object[] prmP01FY2;
				 prmP01FY2 = new Object[] {
				new ParDef("@AV118DocNro",GXType.Int32,6,0)
				};
				 // Binds 20 values, while the matching INSERT fills 23 columns. The last three,
				 // DoeInd1 to DoeInd3, are written as the literal ' ' in the SQL itself, so no
				 // parameter is needed for them.
				 Object[] prmP01FY3;
				 prmP01FY3 = new Object[] {
				new ParDef("@DocNro",GXType.Int32,6,0) ,
				new ParDef("@UndCod",GXType.Int16,3,0) ,
				new ParDef("@DoeNroSequ",GXType.Int16,4,0) ,
				new ParDef("@DoeDatAqui",GXType.Date,8,0) ,
				new ParDef("@TpaCod",GXType.NChar,3,0) ,
				new ParDef("@DoeDatBaix",GXType.Date,8,0) ,
				new ParDef("@DoeDesMoti",GXType.NChar,25,0) ,
				new ParDef("@DoeValor",GXType.Number,12,2) ,
				new ParDef("@DoeDesMoed",GXType.NChar,5,0) ,
				new ParDef("@DoeDesObse",GXType.NChar,30,0) ,
				new ParDef("@ForCod",GXType.Int32,6,0) ,
				new ParDef("@DoeDatLimi",GXType.Date,8,0) ,
				new ParDef("@DoeDatVali",GXType.Date,8,0) ,
				new ParDef("@DoeCodProp",GXType.NChar,3,0) ,
				new ParDef("@DoeCodCent",GXType.NChar,6,0) ,
				new ParDef("@DoeQtdReno",GXType.Int16,2,0) ,
				new ParDef("@DoeIndNovo",GXType.NChar,1,0) ,
				new ParDef("@DoeCampo1L",GXType.NChar,10,0) ,
				new ParDef("@DoeCodAssi",GXType.NChar,15,0) ,
				new ParDef("@DoeNroAssi",GXType.Int32,5,0)
				};
				 Object[] prmP01FY4;
				 prmP01FY4 = new Object[] {
				new ParDef("@AV118DocNro",GXType.Int32,6,0) ,
				new ParDef("@AV186DvoNroVolu",GXType.Int32,6,0)
				};
				 // The matching INSERT names all ten T0060 columns, so each column comes from a
				 // parameter and none gets a literal.
				 Object[] prmP01FY5;
				 prmP01FY5 = new Object[] {
				new ParDef("@DocNro",GXType.Int32,6,0) ,
				new ParDef("@DvoNroVolu",GXType.Int32,6,0) ,
				new ParDef("@DitNroVolu",GXType.NChar,5,0) ,
				new ParDef("@DitNroTomo",GXType.NChar,3,0) ,
				new ParDef("@DitValExte",GXType.NChar,20,0) ,
				new ParDef("@DitAnoEdic",GXType.NChar,5,0) ,
				new ParDef("@DitNroEdic",GXType.NChar,12,0) ,
				new ParDef("@DitDatPubl",GXType.Date,8,0) ,
				new ParDef("@DitTipFasc",GXType.NChar,1,0) ,
				new ParDef("@DitCampo1L",GXType.NChar,15,0)
				};
				 // Only 19 of the 38 columns in the matching T0050 INSERT are bound. The rest get
				 // literals in the SQL: ' ' for text, 0 for numbers, and TO_DATE('0001-01-01') for
				 // DvoDatSitu. DvoDesVolu, declared LongVarChar with width 36864, is the one value
				 // bound through SetParameterLVChar.
				 Object[] prmP01FY6;
				 prmP01FY6 = new Object[] {
				new ParDef("@DocNro",GXType.Int32,6,0) ,
				new ParDef("@UndCod",GXType.Int16,3,0) ,
				new ParDef("@DoeNroSequ",GXType.Int16,4,0) ,
				new ParDef("@DvoNroVolu",GXType.Int32,6,0) ,
				new ParDef("@DvoNroTomo",GXType.Int16,2,0) ,
				new ParDef("@DvoNroTomb",GXType.Int32,9,0) ,
				new ParDef("@DvoDesVolu",GXType.LongVarChar,36864,0) ,
				new ParDef("@DvoDatbaix",GXType.Date,8,0) ,
				new ParDef("@DvoDesMoti",GXType.NChar,25,0) ,
				new ParDef("@DvoQtdReno",GXType.Int16,2,0) ,
				new ParDef("@DvoDatEfet",GXType.Date,8,0) ,
				new ParDef("@CaeCod",GXType.Int16,3,0) ,
				new ParDef("@LocCod",GXType.Int16,3,0) ,
				new ParDef("@DvoIndSitu",GXType.Int16,1,0) ,
				new ParDef("@DvoDatCada",GXType.Date,8,0) ,
				new ParDef("@DvoNroPatr",GXType.NChar,12,0) ,
				new ParDef("@DvoCodCate",GXType.Int16,3,0) ,
				new ParDef("@DvoCodUnid",GXType.Int16,3,0) ,
				new ParDef("@DvoTipSitu",GXType.NChar,1,0)
				};
				 Object[] prmP01FY7;
				 prmP01FY7 = new Object[] {
				new ParDef("@AV381TidCod",GXType.NChar,3,0)
				};
				 Object[] prmP01FY8;
				 // 18 bound values; the INSERT into T0001 names 28 columns and fills the last ten,
				 // TidTipExte through TidInd5, with ' ' or 0 literals.
				 prmP01FY8 = new Object[] {
				new ParDef("@TidCod",GXType.NChar,3,0) ,
				new ParDef("@TidDes",GXType.NChar,50,0) ,
				new ParDef("@TidIndForm",GXType.NChar,3,0) ,
				new ParDef("@TidIndNroT",GXType.NChar,1,0) ,
				new ParDef("@TidValDiaA",GXType.Number,12,2) ,
				new ParDef("@TidQtdDias",GXType.Int16,3,0) ,
				new ParDef("@TidCampo1L",GXType.NChar,10,0) ,
				new ParDef("@TidCodDici",GXType.NChar,3,0) ,
				new ParDef("@TidValConf",GXType.NChar,50,0) ,
				new ParDef("@TidCodNive",GXType.NChar,1,0) ,
				new ParDef("@TidCodMate",GXType.NChar,3,0) ,
				new ParDef("@TidIndModo",GXType.NChar,1,0) ,
				new ParDef("@TidIndRecu",GXType.NChar,1,0) ,
				new ParDef("@TidIndAnot",GXType.NChar,1,0) ,
				new ParDef("@TidCodArti",GXType.NChar,3,0) ,
				new ParDef("@TidTipAcer",GXType.NChar,1,0) ,
				new ParDef("@TidInd1",GXType.NChar,1,0) ,
				new ParDef("@TidNroDocu",GXType.Int32,7,0)
				};
				 Object[] prmP01FY9;
				 prmP01FY9 = new Object[] {
				new ParDef("@AV35CaeCod",GXType.Int16,3,0)
				};
				 Object[] prmP01FY10;
				 // 5 bound values; the remaining five abt021 columns get ' ', the 0001-01-01 date,
				 // or 0 directly in the SQL.
				 prmP01FY10 = new Object[] {
				new ParDef("@CaeCod",GXType.Int16,3,0) ,
				new ParDef("@CaeNom",GXType.NChar,30,0) ,
				new ParDef("@CaeIndVesp",GXType.NChar,1,0) ,
				new ParDef("@CaeCampo1L",GXType.NChar,20,0) ,
				new ParDef("@CaeIndAcum",GXType.NChar,1,0)
				};
				 Object[] prmP01FY11;
				 // Only the first 8 of the 44 T0008 columns in the INSERT are parameters. Every
				 // other column, from DocCodAssu to DocCampo1L, is written as ' ' or 0 in the SQL
				 // text.
				 prmP01FY11 = new Object[] {
				new ParDef("@DocNro",GXType.Int32,6,0) ,
				new ParDef("@TidCod",GXType.NChar,3,0) ,
				new ParDef("@DocNomAuto",GXType.NChar,48,0) ,
				new ParDef("@DocDatInse",GXType.Date,8,0) ,
				new ParDef("@AcoNro",GXType.Int16,3,0) ,
				new ParDef("@SacNro",GXType.Int16,3,0) ,
				new ParDef("@DocIndRote",GXType.NChar,1,0) ,
				new ParDef("@RpiNroSequ",GXType.Int32,5,0)
				};
				 Object[] prmP01FY12;
				 // SacNro and AcoNro are the values written; AV118DocNro only selects the row in
				 // the WHERE clause, so the UPDATE touches T0008 rows with that DocNro and no
				 // others.
				 prmP01FY12 = new Object[] {
				new ParDef("@SacNro",GXType.Int16,3,0) ,
				new ParDef("@AcoNro",GXType.Int16,3,0) ,
				new ParDef("@AV118DocNro",GXType.Int32,6,0)
				};
				 Object[] prmP01FY13;
				 prmP01FY13 = new Object[] {
				new ParDef("@AV211FunCod",GXType.Int16,4,0)
				};
				 Object[] prmP01FY14;
				 prmP01FY14 = new Object[] {
				new ParDef("@FunCod",GXType.Int16,4,0) ,
				new ParDef("@FunNom",GXType.NChar,30,0) ,
				new ParDef("@FunDesAbre",GXType.NChar,12,0) ,
				new ParDef("@FunTipRela",GXType.NChar,1,0)
				};
				 Object[] prmP01FY15;
				 prmP01FY15 = new Object[] {
				new ParDef("@AV408TpaCod",GXType.NChar,3,0)
				};
				 Object[] prmP01FY16;
				 prmP01FY16 = new Object[] {
				new ParDef("@TpaCod",GXType.NChar,3,0) ,
				new ParDef("@TpaDsc",GXType.NChar,25,0)
				};
				 // The four empty arrays belong to the DELETE statements on MAT013 to MAT016,
				 // which have no WHERE clause and so remove every row. Because nothing is bound,
				 // setParameters has no case for indexes 15 to 18.
				 Object[] prmP01FY17;
				 prmP01FY17 = new Object[] {
				};
				 Object[] prmP01FY18;
				 prmP01FY18 = new Object[] {
				};
				 Object[] prmP01FY19;
				 prmP01FY19 = new Object[] {
				};
				 Object[] prmP01FY20;
				 prmP01FY20 = new Object[] {
				};
				 Object[] prmP01FY21;
				 prmP01FY21 = new Object[] {
				new ParDef("@TidCod",GXType.NChar,3,0) ,
				new ParDef("@AV118DocNro",GXType.Int32,6,0)
				};
				 Object[] prmP01FY22;
				 prmP01FY22 = new Object[] {
				new ParDef("@IdiCod",GXType.NChar,3,0) ,
				new ParDef("@AV118DocNro",GXType.Int32,6,0)
				};
				 Object[] prmP01FY23;
				 prmP01FY23 = new Object[] {
				new ParDef("@AcoNro",GXType.Int16,3,0) ,
				new ParDef("@AcoCod",GXType.NChar,10,0) ,
				new ParDef("@AcoDes",GXType.NChar,50,0) ,
				new ParDef("@AcoCampo1L",GXType.NChar,40,0)
				};
				 // The matching SELECT wraps an ordered query in "WHERE rownum <= 1", so at most
				 // one T0046 row comes back even when several share the same LpuNomSemA.
				 Object[] prmP01FY24;
				 prmP01FY24 = new Object[] {
				new ParDef("@AV280LpuNomSemA",GXType.NChar,30,0)
				};
				 // Select entries pass extra arguments, with caching set to GxCacheFrequency.OFF.
				 // Inserts carry only GX_NOMASK, while selects, updates and deletes add
				 // GX_MASKLOOPLOCK. Each of the selects at 2, 5, 7, 11 and 13 sits just before an
				 // INSERT into the same table.
				 def= new CursorDef[] {
					new CursorDef("P01FY2", "SELECT DocNro, DocInd1 FROM T0008 WHERE DocNro = :AV118DocNro ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FY2, 1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01FY3", "INSERT INTO T0049(DocNro, UndCod, DoeNroSequ, DoeDatAqui, TpaCod, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, ForCod, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, DoeCodAssi, DoeNroAssi, DoeInd1, DoeInd2, DoeInd3) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DoeDatAqui, :TpaCod, :DoeDatBaix, :DoeDesMoti, :DoeValor, :DoeDesMoed, :DoeDesObse, :ForCod, :DoeDatLimi, :DoeDatVali, :DoeCodProp, :DoeCodCent, :DoeQtdReno, :DoeIndNovo, :DoeCampo1L, :DoeCodAssi, :DoeNroAssi, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK, prmP01FY3)
					,new CursorDef("P01FY4", "SELECT DvoNroVolu, DocNro, DitNroVolu, DitNroEdic FROM T0060 WHERE DocNro = :AV118DocNro and DvoNroVolu = :AV186DvoNroVolu ORDER BY DocNro, DvoNroVolu ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FY4, 1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01FY5", "INSERT INTO T0060(DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte, DitAnoEdic, DitNroEdic, DitDatPubl, DitTipFasc, DitCampo1L) VALUES(:DocNro, :DvoNroVolu, :DitNroVolu, :DitNroTomo, :DitValExte, :DitAnoEdic, :DitNroEdic, :DitDatPubl, :DitTipFasc, :DitCampo1L)", GxErrorMask.GX_NOMASK, prmP01FY5)
					,new CursorDef("P01FY6", "INSERT INTO T0050(DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, DvoDatbaix, DvoDesMoti, DvoQtdReno, DvoDatEfet, CaeCod, LocCod, DvoIndSitu, DvoDatCada, DvoNroPatr, DvoCodCate, DvoCodUnid, DvoTipSitu, DvoTipFasc, DvoNroEdic, DvoAnoEdic, DvoIndFasc, DvoCampo1L, DvoInd2, SteNroSequ, DvoIndRote, DvoQtdAnos, DvoInd1, DvoValUnit, DvoNroDocu, DvoInd3, DvoInd4, DvoIndDivu, DvoIndApre, DvoAnoPubl, DvoDatSitu, SupNroSequ) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DvoNroVolu, :DvoNroTomo, :DvoNroTomb, :DvoDesVolu, :DvoDatbaix, :DvoDesMoti, :DvoQtdReno, :DvoDatEfet, :CaeCod, :LocCod, :DvoIndSitu, :DvoDatCada, :DvoNroPatr, :DvoCodCate, :DvoCodUnid, :DvoTipSitu, ' ', 0, ' ', ' ', ' ', ' ', 0, ' ', 0, ' ', 0, ' ', ' ', ' ', ' ', ' ', 0, TO_DATE('0001-01-01', 'YYYY-MM-DD'), 0)", GxErrorMask.GX_NOMASK, prmP01FY6)
					,new CursorDef("P01FY7", "SELECT TidCod, TidDes FROM T0001 WHERE TidCod = :AV381TidCod ORDER BY TidCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FY7, 1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01FY8", "INSERT INTO T0001(TidCod, TidDes, TidIndForm, TidIndNroT, TidValDiaA, TidQtdDias, TidCampo1L, TidCodDici, TidValConf, TidCodNive, TidCodMate, TidIndModo, TidIndRecu, TidIndAnot, TidCodArti, TidTipAcer, TidInd1, TidNroDocu, TidTipExte, TidTxtEtqL, TidCampo2L, TidQtdRese, TidValHora, TidInd2, TidInd3, TidIndExig, TidInd4, TidInd5) VALUES(:TidCod, :TidDes, :TidIndForm, :TidIndNroT, :TidValDiaA, :TidQtdDias, :TidCampo1L, :TidCodDici, :TidValConf, :TidCodNive, :TidCodMate, :TidIndModo, :TidIndRecu, :TidIndAnot, :TidCodArti, :TidTipAcer, :TidInd1, :TidNroDocu, ' ', ' ', ' ', 0, 0, ' ', ' ', ' ', ' ', ' ')", GxErrorMask.GX_NOMASK, prmP01FY8)
					,new CursorDef("P01FY9", "SELECT CaeCod, CaeNom FROM abt021 WHERE CaeCod = :AV35CaeCod ORDER BY CaeCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FY9, 1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01FY10", "INSERT INTO abt021(CaeCod, CaeNom, CaeIndVesp, CaeCampo1L, CaeIndAcum, CaeDesText, CaeIndDevo, CaeDatdevo, CaeValFato, CaeQtdReno) VALUES(:CaeCod, :CaeNom, :CaeIndVesp, :CaeCampo1L, :CaeIndAcum, ' ', ' ', TO_DATE('0001-01-01', 'YYYY-MM-DD'), 0, 0)", GxErrorMask.GX_NOMASK, prmP01FY10)
					,new CursorDef("P01FY11", "INSERT INTO T0008(DocNro, TidCod, DocNomAuto, DocDatInse, AcoNro, SacNro, DocIndRote, RpiNroSequ, DocCodAssu, DocCodAuto, IdiCod, DocNomL1Au, DocNomCong, DocDesL1Ti, DocDesEqui, DocDesTitu, PerNro, DocDesEdic, DocDesLoca, DocDesPagi, DocNroVolu, DocNroPubl, DocQtdVolu, DocDesISBN, DocDesBibl, DocNomApli, DocDesPubl, DocAnoEdic, DocDesCole, DocAnoPubl, DocNomSecA, DocDesSecT, DocDesNotG, DocTipClas, DocTipRegi, DocNroUltN, LpuCod, DocQtdPosi, DocQtdNega, DocInd1, DocIndDivu, DocInd2, DocInd3, DocCampo1L) VALUES(:DocNro, :TidCod, :DocNomAuto, :DocDatInse, :AcoNro, :SacNro, :DocIndRote, :RpiNroSequ, ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', 0, ' ', ' ', ' ', ' ', ' ', 0, ' ', ' ', ' ', ' ', 0, ' ', ' ', ' ', ' ', ' ', ' ', ' ', 0, 0, 0, 0, ' ', ' ', ' ', ' ', ' ')", GxErrorMask.GX_NOMASK, prmP01FY11)
					,new CursorDef("P01FY12", "UPDATE T0008 SET SacNro=:SacNro, AcoNro=:AcoNro  WHERE DocNro = :AV118DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01FY12)
					,new CursorDef("P01FY13", "SELECT FunCod, FunDesAbre FROM T0040 WHERE FunCod = :AV211FunCod ORDER BY FunCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FY13, 1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01FY14", "INSERT INTO T0040(FunCod, FunNom, FunDesAbre, FunTipRela) VALUES(:FunCod, :FunNom, :FunDesAbre, :FunTipRela)", GxErrorMask.GX_NOMASK, prmP01FY14)
					,new CursorDef("P01FY15", "SELECT TpaCod, TpaDsc FROM T0006 WHERE TpaCod = :AV408TpaCod ORDER BY TpaCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FY15, 1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01FY16", "INSERT INTO T0006(TpaCod, TpaDsc, TpaDes) VALUES(:TpaCod, :TpaDsc, ' ')", GxErrorMask.GX_NOMASK, prmP01FY16)
					,new CursorDef("P01FY17", "DELETE FROM MAT013 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01FY17)
					,new CursorDef("P01FY18", "DELETE FROM MAT014 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01FY18)
					,new CursorDef("P01FY19", "DELETE FROM MAT015 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01FY19)
					,new CursorDef("P01FY20", "DELETE FROM MAT016 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01FY20)
					,new CursorDef("P01FY21", "UPDATE T0008 SET TidCod=:TidCod  WHERE DocNro = :AV118DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01FY21)
					,new CursorDef("P01FY22", "UPDATE T0008 SET IdiCod=:IdiCod  WHERE DocNro = :AV118DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, prmP01FY22)
					,new CursorDef("P01FY23", "INSERT INTO T0071(AcoNro, AcoCod, AcoDes, AcoCampo1L) VALUES(:AcoNro, :AcoCod, :AcoDes, :AcoCampo1L)", GxErrorMask.GX_NOMASK, prmP01FY23)
					,new CursorDef("P01FY24", "SELECT * FROM (SELECT LpuNomSemA, LpuNom, LpuCod FROM T0046 WHERE LpuNomSemA = :AV280LpuNomSemA ORDER BY LpuNomSemA) WHERE rownum <= 1 ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01FY24, 1,GxCacheFrequency.OFF,false,true )
				};
			}
		}

		/// <summary>
		/// Copies the current row of a select cursor into the caller's buffers. Each buf element is
		/// a one-element array owned by the caller, and the value is written at [0] so the caller
		/// sees it. Column numbers start at 1 and follow the SELECT list order.
		/// </summary>
		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			// Only the select indexes have cases; for any other cursor number the method returns
			// without touching buf.
			switch ( cursor )
			{
						// The text widths passed to getString match the widths declared for the
						// same columns elsewhere in this table; for example, DocInd1 is read with
						// width 1.
						case 0 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((String[]) buf[1])[0] = rslt.getString(2, 1);
							return;
						// The SELECT list order is DvoNroVolu, DocNro, DitNroVolu, DitNroEdic, so
						// buf[0] gets DvoNroVolu rather than DocNro. The widths 5 and 12 match
						// DitNroVolu and DitNroEdic in prmP01FY5.
						case 2 :
							((int[]) buf[0])[0] = rslt.getInt(1);
							((int[]) buf[1])[0] = rslt.getInt(2);
							((String[]) buf[2])[0] = rslt.getString(3, 5);
							((String[]) buf[3])[0] = rslt.getString(4, 12);
							return;
						// Width 50 for TidDes matches the TidDes ParDef used by the T0001 insert.
						case 5 :
							((String[]) buf[0])[0] = rslt.getString(1, 3);
							((String[]) buf[1])[0] = rslt.getString(2, 50);
							return;
						// CaeCod is read with getShort because it is declared Int16; reading it as
						// an int would not fit the short[] buffer cast.
						case 7 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((String[]) buf[1])[0] = rslt.getString(2, 30);
							return;
						// Width 12 for FunDesAbre matches the FunDesAbre ParDef used by the T0040
						// insert.
						case 11 :
							((short[]) buf[0])[0] = rslt.getShort(1);
							((String[]) buf[1])[0] = rslt.getString(2, 12);
							return;
						// This is the only case that also reports a null. buf[2] receives wasNull
						// for column 2, so the caller can tell a NULL TpaDsc from a blank one. The
						// matching insert at index 14 can write that NULL.
						case 13 :
							((String[]) buf[0])[0] = rslt.getString(1, 3);
							((String[]) buf[1])[0] = rslt.getString(2, 25);
							((bool[]) buf[2])[0] = rslt.wasNull(2);
							return;
						// Both names are read with width 30; LpuCod comes back as an int in
						// buf[2].
						case 22 :
							((String[]) buf[0])[0] = rslt.getString(1, 30);
							((String[]) buf[1])[0] = rslt.getString(2, 30);
							((int[]) buf[2])[0] = rslt.getInt(3);
							return;
			}
		}

		/// <summary>
		/// Binds the values in parms to the statement's 1-based positions. For a nullable column,
		/// parms holds a bool flag followed by the value, so parms indexes run ahead of parameter
		/// positions once a flag appears. When the flag is true, setNull is used and the value slot
		/// that follows is not read.
		/// </summary>
		public void setParameters( int cursor ,
                                   IFieldSetter stmt ,
                                   Object[] parms )
		{
			// Indexes 15 to 18 (the DELETEs) have no case, because their parameter arrays are
			// empty.
			switch ( cursor )
			{
						// Select by DocNro; parms[0] becomes the single placeholder AV118DocNro.
						case 0 :
							stmt.SetParameter(1, (int)parms[0]);
					break;
						// parms[0..9] map straight to positions 1 to 10. parms[10] is the null
						// flag for ForCod at position 11, and parms[11] is its value. After that
						// the shift is one: parms[12] goes to position 12 and parms[20] to
						// position 20, so the array needs 21 entries.
						case 1 :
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
							// For example, with parms[10] = true, position 11 gets a NULL Int and
							// parms[11] is not read; with false, parms[11] is cast to int and
							// bound.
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
					break;
						// Two int keys, DocNro and DvoNroVolu, in the order of the WHERE clause.
						case 2 :
							stmt.SetParameter(1, (int)parms[0]);
							stmt.SetParameter(2, (int)parms[1]);
					break;
						// All ten T0060 values are bound without null flags, so parms indexes 0 to
						// 9 equal positions minus one.
						case 3 :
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
					break;
						// Positions 1 to 15 come from parms[0..14]. Then four flag and value pairs
						// follow: (15,16) for position 16, (17,18) for 17, (19,20) for 18 and
						// (21,22) for 19. That makes 23 entries in all.
						case 4 :
							stmt.SetParameter(1, (int)parms[0]);
							stmt.SetParameter(2, (short)parms[1]);
							stmt.SetParameter(3, (short)parms[2]);
							stmt.SetParameter(4, (int)parms[3]);
							stmt.SetParameter(5, (short)parms[4]);
							stmt.SetParameter(6, (int)parms[5]);
							// Bound with SetParameterLVChar to match the LongVarChar type declared
							// for DvoDesVolu in prmP01FY6.
							stmt.SetParameterLVChar(7, (String)parms[6]);
							stmt.SetParameter(8, (DateTime)parms[7]);
							stmt.SetParameterChar(9, (String)parms[8]);
							stmt.SetParameter(10, (short)parms[9]);
							stmt.SetParameter(11, (DateTime)parms[10]);
							stmt.SetParameter(12, (short)parms[11]);
							stmt.SetParameter(13, (short)parms[12]);
							stmt.SetParameter(14, (short)parms[13]);
							stmt.SetParameter(15, (DateTime)parms[14]);
							// Position 16 (DvoNroPatr) can be NULL. From here, each nullable
							// position uses the parms index twice as far on as before the flags,
							// so removing one flag shifts every later index.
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
								stmt.SetParameterChar(19, (String)parms[22]);
							}
					break;
						case 5 :
							stmt.SetParameterChar(1, (String)parms[0]);
					break;
						// Positions 1 to 15 come from parms[0..14]. The pairs (15,16), (17,18) and
						// (19,20) feed TidTipAcer, TidInd1 and TidNroDocu at positions 16 to 18,
						// so 21 entries are needed.
						case 6 :
							stmt.SetParameterChar(1, (String)parms[0]);
							stmt.SetParameterChar(2, (String)parms[1]);
							stmt.SetParameterChar(3, (String)parms[2]);
							stmt.SetParameterChar(4, (String)parms[3]);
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
							stmt.SetParameterChar(15, (String)parms[14]);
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
							if ( (bool)parms[19] )
							{
								stmt.setNull( 18 , SqlDbType.Int );
							}
							else
							{
								stmt.SetParameter(18, (int)parms[20]);
							}
					break;
						// Select by CaeCod; passed as short to match its Int16 declaration.
						case 7 :
							stmt.SetParameter(1, (short)parms[0]);
					break;
						// The first four abt021 values are plain. CaeIndAcum at position 5 is
						// nullable, flagged by parms[4], with its value in parms[5].
						case 8 :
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
					break;
						// AcoNro, SacNro and RpiNroSequ are nullable, through pairs (4,5), (6,7)
						// and (9,10). DocIndRote sits between them as plain parms[8] for position
						// 7, so 11 entries are needed.
						case 9 :
							stmt.SetParameter(1, (int)parms[0]);
							stmt.SetParameterChar(2, (String)parms[1]);
							stmt.SetParameterChar(3, (String)parms[2]);
							stmt.SetParameter(4, (DateTime)parms[3]);
							if ( (bool)parms[4] )
							{
								stmt.setNull( 5 , SqlDbType.SmallInt );
							}
							else
							{
								stmt.SetParameter(5, (short)parms[5]);
							}
							if ( (bool)parms[6] )
							{
								stmt.setNull( 6 , SqlDbType.SmallInt );
							}
							else
							{
								stmt.SetParameter(6, (short)parms[7]);
							}
							stmt.SetParameterChar(7, (String)parms[8]);
							if ( (bool)parms[9] )
							{
								stmt.setNull( 8 , SqlDbType.Int );
							}
							else
							{
								stmt.SetParameter(8, (int)parms[10]);
							}
					break;
						// Both SET values, SacNro and AcoNro, can be written as NULL through flags
						// parms[0] and parms[2]. The DocNro key in parms[4] is never null.
						case 10 :
							if ( (bool)parms[0] )
							{
								stmt.setNull( 1 , SqlDbType.SmallInt );
							}
							else
							{
								stmt.SetParameter(1, (short)parms[1]);
							}
							if ( (bool)parms[2] )
							{
								stmt.setNull( 2 , SqlDbType.SmallInt );
							}
							else
							{
								stmt.SetParameter(2, (short)parms[3]);
							}
							stmt.SetParameter(3, (int)parms[4]);
					break;
						// Select by FunCod; a single Int16 key.
						case 11 :
							stmt.SetParameter(1, (short)parms[0]);
					break;
						// All four T0040 values are bound without null flags.
						case 12 :
							stmt.SetParameter(1, (short)parms[0]);
							stmt.SetParameterChar(2, (String)parms[1]);
							stmt.SetParameterChar(3, (String)parms[2]);
							stmt.SetParameterChar(4, (String)parms[3]);
					break;
						// Select by TpaCod; a single three-character key.
						case 13 :
							stmt.SetParameterChar(1, (String)parms[0]);
					break;
						// TpaCod is always bound, while TpaDsc at position 2 may be NULL through
						// the flag in parms[1]. This is the NULL that getResults case 13 reports
						// through wasNull.
						case 14 :
							stmt.SetParameterChar(1, (String)parms[0]);
							if ( (bool)parms[1] )
							{
								stmt.setNull( 2 , SqlDbType.Char );
							}
							else
							{
								stmt.SetParameterChar(2, (String)parms[2]);
							}
					break;
						// Sets TidCod on T0008 by DocNro. Unlike the IdiCod update below, it has
						// no null flag, so parms holds just two entries.
						case 19 :
							stmt.SetParameterChar(1, (String)parms[0]);
							stmt.SetParameter(2, (int)parms[1]);
					break;
						// IdiCod may be set to NULL through parms[0]; the DocNro key then comes
						// from parms[2], not parms[1].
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
					break;
						// AcoNro at position 1 may be NULL through parms[0]. The three text
						// columns then come from parms[2..4], so 5 entries are needed.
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
					break;
						// The LpuNomSemA lookup key is bound as a character parameter of width 30,
						// matching prmP01FY24.
						case 22 :
							stmt.SetParameterChar(1, (String)parms[0]);
					break;
			}
		}

	}

}
