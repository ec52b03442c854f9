/*
 * Defines the SQL statements a procedure runs and moves values between those statements and the
 * caller's buffers. There are 27 statements: keyed lookups, inserts into the same tables those
 * lookups read, two updates of T0008, and four unfiltered deletes of MAT013 to MAT016. getCursors
 * wraps each statement in a cursor object at a fixed index. setParameters binds inputs and
 * getResults copies fetched columns out, both keyed by that same index. The statement table is
 * built once into a static array and reused, so the array order, the cursor list and both switch
 * statements must stay aligned.
 */
using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	/// <summary>
	/// Through IDataStoreHelper, this class defines getCursors, getResults and setParameters. All
	/// three use the same cursor number, where cursor i runs statement P01WA(i+2); for example,
	/// cursor 23 is P01WA25.
	/// </summary>
	public class zalverexprocedimento__default : DataStoreHelperBase, IDataStoreHelper
	{
		/// <summary>
		/// Returns one cursor per statement definition, in definition order. Callers address a
		/// statement by its position in this array.
		/// </summary>
		public ICursor[] getCursors( )
		{
			// Runs first so that def is filled before it is indexed; on a first call def would
			// still be null without it.
			cursorDefinitions( );
			// Each SELECT is wrapped in a ForEachCursor (positions 1, 2, 4, 6, 10, 12, 15, 17,
			// 25), which are exactly the cases getResults handles. Each INSERT, UPDATE and DELETE
			// is wrapped in an UpdateCursor.
			return new Cursor[] {
			 new UpdateCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new UpdateCursor(def[3])
			,new ForEachCursor(def[4])
			,new UpdateCursor(def[5])
			,new ForEachCursor(def[6])
			,new UpdateCursor(def[7])
			,new UpdateCursor(def[8])
			,new UpdateCursor(def[9])
			,new ForEachCursor(def[10])
			,new UpdateCursor(def[11])
			,new ForEachCursor(def[12])
			,new UpdateCursor(def[13])
			,new UpdateCursor(def[14])
			,new ForEachCursor(def[15])
			,new UpdateCursor(def[16])
			,new ForEachCursor(def[17])
			,new UpdateCursor(def[18])
			,new UpdateCursor(def[19])
			,new UpdateCursor(def[20])
			,new UpdateCursor(def[21])
			,new UpdateCursor(def[22])
			,new UpdateCursor(def[23])
			,new UpdateCursor(def[24])
			,new ForEachCursor(def[25])
			,new UpdateCursor(def[26])
			 };
		}

		/// <summary>
		/// Static, so every instance of this helper shares one statement table once it has been
		/// built.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// Builds the parameter layouts and the 27 CursorDef entries that getCursors indexes.
		/// </summary>
		private void cursorDefinitions( )
		{
			// Later calls skip the rebuild, so SQL text or layouts edited here take effect only
			// when the array is first built.
			if ( def == null )
			{
				 // Each parameter entry is {name, GXType, length, decimals}, listed in the order
				 // the :name placeholders appear in the SQL. Here UndCod is Int16 length 3 and is
				 // bound at position 1 by setParameters case 0.
				 Object[] prmP01WA2;
				 prmP01WA2 = new Object[] {
				new Object[] {"UndCod",GXType.Int16,3,0} ,
				new Object[] {"LocCod",GXType.Int16,3,0} ,
				new Object[] {"LocNom",GXType.Char,45,0} ,
				new Object[] {"LocNomResp",GXType.Char,30,0} ,
				new Object[] {"LocDesEnde",GXType.Char,40,0} ,
				new Object[] {"LocCodEmai",GXType.Char,50,0} ,
				new Object[] {"LocNroFone",GXType.Char,15,0} ,
				new Object[] {"LocCampo1L",GXType.Char,50,0}
				} ;
				 // A single document-number key. The same AV134DocNro name appears again in the
				 // lookups on T0060 and T0050 and in both T0008 updates.
				 Object[] prmP01WA3;
				 prmP01WA3 = new Object[] {
				new Object[] {"AV134DocNro",GXType.Int32,6,0}
				} ;
				 // EptNroSequ is Number with length 10, which can hold up to 9,999,999,999. That
				 // is above Int32's 2,147,483,647, so cursors 2 and 3 read and bind it as long.
				 Object[] prmP01WA4;
				 prmP01WA4 = new Object[] {
				new Object[] {"AV202EptNroSequencia",GXType.Number,10,0}
				} ;
				 // Holds sixteen entries for the Abt019 insert. Three dates are declared DateTime
				 // with length 10 and 5 decimals, unlike the length-8, 0-decimal dates used by the
				 // other tables here.
				 Object[] prmP01WA5;
				 prmP01WA5 = new Object[] {
				new Object[] {"EptNroSequ",GXType.Number,10,0} ,
				new Object[] {"EpiNroTomb",GXType.Int32,9,0} ,
				new Object[] {"DocNro",GXType.Int32,6,0} ,
				new Object[] {"UndCod",GXType.Int16,3,0} ,
				new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
				new Object[] {"DvoNroVolu",GXType.Int32,6,0} ,
				new Object[] {"DvoNroTomo",GXType.Int16,2,0} ,
				new Object[] {"EpiDatDevP",GXType.DateTime,10,5} ,
				new Object[] {"EpiDatDevE",GXType.DateTime,10,5} ,
				new Object[] {"EpiDatReti",GXType.DateTime,10,5} ,
				new Object[] {"EpiDesDado",GXType.Char,14,0} ,
				new Object[] {"EpiCodBibU",GXType.Char,14,0} ,
				new Object[] {"EpiIndDevo",GXType.Char,1,0} ,
				new Object[] {"EpiTipPraz",GXType.Char,1,0} ,
				new Object[] {"EpiTipEmpr",GXType.Char,1,0} ,
				new Object[] {"EpiCodUnid",GXType.Int16,4,0}
				} ;
				 Object[] prmP01WA6;
				 prmP01WA6 = new Object[] {
				new Object[] {"AV409TidCod",GXType.Char,3,0}
				} ;
				 // Holds twenty entries, while the T0001 insert names 28 columns. The remaining
				 // eight, from TidTipExte to TidInd5, receive literal ' ' or 0 in the SQL and are
				 // never bound.
				 Object[] prmP01WA7;
				 prmP01WA7 = new Object[] {
				new Object[] {"TidCod",GXType.Char,3,0} ,
				new Object[] {"TidDes",GXType.Char,50,0} ,
				new Object[] {"TidIndForm",GXType.Char,3,0} ,
				new Object[] {"TidIndNroT",GXType.Char,1,0} ,
				new Object[] {"TidValDiaA",GXType.Number,12,2} ,
				new Object[] {"TidQtdDias",GXType.Int16,3,0} ,
				new Object[] {"TidCampo1L",GXType.Char,10,0} ,
				new Object[] {"TidCodDici",GXType.Char,3,0} ,
				new Object[] {"TidValConf",GXType.Char,50,0} ,
				new Object[] {"TidCodNive",GXType.Char,1,0} ,
				new Object[] {"TidCodMate",GXType.Char,3,0} ,
				new Object[] {"TidIndModo",GXType.Char,1,0} ,
				new Object[] {"TidIndRecu",GXType.Char,1,0} ,
				new Object[] {"TidIndAnot",GXType.Char,1,0} ,
				new Object[] {"TidQtdRese",GXType.Int16,3,0} ,
				new Object[] {"TidTipAcer",GXType.Char,1,0} ,
				new Object[] {"TidInd1",GXType.Char,1,0} ,
				new Object[] {"TidInd2",GXType.Char,1,0} ,
				new Object[] {"TidNroDocu",GXType.Int32,7,0} ,
				new Object[] {"TidIndExig",GXType.Char,1,0}
				} ;
				 Object[] prmP01WA8;
				 prmP01WA8 = new Object[] {
				new Object[] {"AV37CaeCod",GXType.Int16,3,0}
				} ;
				 // CaeValFato is Number length 3 with 1 decimal and is bound as decimal. The
				 // insert also sets CaeDatdevo to the literal date 0001-01-01, so no parameter
				 // exists for it.
				 Object[] prmP01WA9;
				 prmP01WA9 = new Object[] {
				new Object[] {"CaeCod",GXType.Int16,3,0} ,
				new Object[] {"CaeNom",GXType.Char,30,0} ,
				new Object[] {"CaeIndVesp",GXType.Char,1,0} ,
				new Object[] {"CaeCampo1L",GXType.Char,20,0} ,
				new Object[] {"CaeDesText",GXType.Char,10,0} ,
				new Object[] {"CaeIndDevo",GXType.Char,1,0} ,
				new Object[] {"CaeValFato",GXType.Number,3,1} ,
				new Object[] {"CaeIndAcum",GXType.Char,1,0} ,
				new Object[] {"CaeQtdReno",GXType.Int16,3,0}
				} ;
				 // Holds eleven bound columns for the T0008 insert. The other 33 columns get
				 // literals, with AcoNro and SacNro starting at 0. Update P01WA16 can later set
				 // those two columns from prmP01WA16.
				 Object[] prmP01WA10;
				 prmP01WA10 = new Object[] {
				new Object[] {"DocNro",GXType.Int32,6,0} ,
				new Object[] {"TidCod",GXType.Char,3,0} ,
				new Object[] {"DocNomAuto",GXType.Char,48,0} ,
				new Object[] {"PerNro",GXType.Int32,5,0} ,
				new Object[] {"DocDatInse",GXType.DateTime,8,0} ,
				new Object[] {"DocDesNotG",GXType.Char,250,0} ,
				new Object[] {"DocTipClas",GXType.Char,1,0} ,
				new Object[] {"DocIndRote",GXType.Char,1,0} ,
				new Object[] {"DocIndDivu",GXType.Char,1,0} ,
				new Object[] {"DocCampo1L",GXType.Char,20,0} ,
				new Object[] {"RpiNroSequ",GXType.Int32,5,0}
				} ;
				 // Holds twenty bound columns for T0049. DoeInd1 to DoeInd3 are filled with ' ' in
				 // the SQL.
				 Object[] prmP01WA11;
				 prmP01WA11 = new Object[] {
				new Object[] {"DocNro",GXType.Int32,6,0} ,
				new Object[] {"UndCod",GXType.Int16,3,0} ,
				new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
				new Object[] {"DoeDatAqui",GXType.DateTime,8,0} ,
				new Object[] {"TpaCod",GXType.Char,3,0} ,
				new Object[] {"DoeDatBaix",GXType.DateTime,8,0} ,
				new Object[] {"DoeDesMoti",GXType.Char,25,0} ,
				new Object[] {"DoeValor",GXType.Number,12,2} ,
				new Object[] {"DoeDesMoed",GXType.Char,5,0} ,
				new Object[] {"DoeDesObse",GXType.Char,30,0} ,
				new Object[] {"ForCod",GXType.Int32,6,0} ,
				new Object[] {"DoeDatLimi",GXType.DateTime,8,0} ,
				new Object[] {"DoeDatVali",GXType.DateTime,8,0} ,
				new Object[] {"DoeCodProp",GXType.Char,3,0} ,
				new Object[] {"DoeCodCent",GXType.Char,6,0} ,
				new Object[] {"DoeQtdReno",GXType.Int16,2,0} ,
				new Object[] {"DoeIndNovo",GXType.Char,1,0} ,
				new Object[] {"DoeCampo1L",GXType.Char,10,0} ,
				new Object[] {"DoeCodAssi",GXType.Char,15,0} ,
				new Object[] {"DoeNroAssi",GXType.Int32,5,0}
				} ;
				 // These are the two key values matched against T0060 by lookup P01WA12.
				 Object[] prmP01WA12;
				 prmP01WA12 = new Object[] {
				new Object[] {"AV134DocNro",GXType.Int32,6,0} ,
				new Object[] {"AV182DvoNroVolu",GXType.Int32,6,0}
				} ;
				 Object[] prmP01WA13;
				 prmP01WA13 = new Object[] {
				new Object[] {"DocNro",GXType.Int32,6,0} ,
				new Object[] {"DvoNroVolu",GXType.Int32,6,0} ,
				new Object[] {"DitNroVolu",GXType.Char,5,0} ,
				new Object[] {"DitNroTomo",GXType.Char,3,0} ,
				new Object[] {"DitValExte",GXType.Char,20,0} ,
				new Object[] {"DitAnoEdic",GXType.Char,5,0} ,
				new Object[] {"DitNroEdic",GXType.Char,12,0} ,
				new Object[] {"DitDatPubl",GXType.DateTime,8,0} ,
				new Object[] {"DitTipFasc",GXType.Char,1,0} ,
				new Object[] {"DitCampo1L",GXType.Char,15,0}
				} ;
				 // Five values must all match in lookup P01WA14 on T0050. The names keep their
				 // stated form, including AV443UndCodAux in the UndCod slot.
				 Object[] prmP01WA14;
				 prmP01WA14 = new Object[] {
				new Object[] {"AV134DocNro",GXType.Int32,6,0} ,
				new Object[] {"AV443UndCodAux",GXType.Int16,3,0} ,
				new Object[] {"AV155DoeNroSequ",GXType.Int16,4,0} ,
				new Object[] {"AV182DvoNroVolu",GXType.Int32,6,0} ,
				new Object[] {"AV181DvoNroTomo",GXType.Int16,2,0}
				} ;
				 // Holds 21 bound columns for the 38-column T0050 insert. DvoDesVolu is a Clob of
				 // length 36864, which setParameters binds with SetParameterLVChar. The 17
				 // trailing columns get ' ', 0, or the 0001-01-01 date literal.
				 Object[] prmP01WA15;
				 prmP01WA15 = new Object[] {
				new Object[] {"DocNro",GXType.Int32,6,0} ,
				new Object[] {"UndCod",GXType.Int16,3,0} ,
				new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
				new Object[] {"DvoNroVolu",GXType.Int32,6,0} ,
				new Object[] {"DvoNroTomo",GXType.Int16,2,0} ,
				new Object[] {"DvoNroTomb",GXType.Int32,9,0} ,
				new Object[] {"DvoDesVolu",GXType.Clob,36864,0} ,
				new Object[] {"DvoDatbaix",GXType.DateTime,8,0} ,
				new Object[] {"DvoDesMoti",GXType.Char,25,0} ,
				new Object[] {"DvoQtdReno",GXType.Int16,2,0} ,
				new Object[] {"DvoDatEfet",GXType.DateTime,8,0} ,
				new Object[] {"CaeCod",GXType.Int16,3,0} ,
				new Object[] {"LocCod",GXType.Int16,3,0} ,
				new Object[] {"DvoIndSitu",GXType.Int16,1,0} ,
				new Object[] {"DvoDatCada",GXType.DateTime,8,0} ,
				new Object[] {"DvoNroPatr",GXType.Char,12,0} ,
				new Object[] {"DvoCodCate",GXType.Int16,3,0} ,
				new Object[] {"DvoCodUnid",GXType.Int16,3,0} ,
				new Object[] {"DvoTipSitu",GXType.Char,1,0} ,
				new Object[] {"DvoIndDivu",GXType.Char,1,0} ,
				new Object[] {"DvoIndApre",GXType.Char,1,0}
				} ;
				 // SacNro and AcoNro are the new values. AV134DocNro selects the T0008 row to
				 // change.
				 Object[] prmP01WA16;
				 prmP01WA16 = new Object[] {
				new Object[] {"SacNro",GXType.Int16,3,0} ,
				new Object[] {"AcoNro",GXType.Int16,3,0} ,
				new Object[] {"AV134DocNro",GXType.Int32,6,0}
				} ;
				 Object[] prmP01WA17;
				 prmP01WA17 = new Object[] {
				new Object[] {"AV207FunCod",GXType.Int16,4,0}
				} ;
				 Object[] prmP01WA18;
				 prmP01WA18 = new Object[] {
				new Object[] {"FunCod",GXType.Int16,4,0} ,
				new Object[] {"FunNom",GXType.Char,30,0} ,
				new Object[] {"FunDesAbre",GXType.Char,12,0} ,
				new Object[] {"FunTipRela",GXType.Char,1,0}
				} ;
				 Object[] prmP01WA19;
				 prmP01WA19 = new Object[] {
				new Object[] {"AV437TpaCod",GXType.Char,3,0}
				} ;
				 Object[] prmP01WA20;
				 prmP01WA20 = new Object[] {
				new Object[] {"TpaCod",GXType.Char,3,0} ,
				new Object[] {"TpaDsc",GXType.Char,25,0}
				} ;
				 // The four parameter lists from here on are empty because DELETE FROM MAT013 to
				 // MAT016 have no WHERE clause. For that reason setParameters has no case for
				 // cursors 19 to 22.
				 Object[] prmP01WA21;
				 prmP01WA21 = new Object[] {
				} ;
				 Object[] prmP01WA22;
				 prmP01WA22 = new Object[] {
				} ;
				 Object[] prmP01WA23;
				 prmP01WA23 = new Object[] {
				} ;
				 Object[] prmP01WA24;
				 prmP01WA24 = new Object[] {
				} ;
				 // TidCod is the new value written by UPDATE T0008. AV134DocNro picks the row.
				 Object[] prmP01WA25;
				 prmP01WA25 = new Object[] {
				new Object[] {"TidCod",GXType.Char,3,0} ,
				new Object[] {"AV134DocNro",GXType.Int32,6,0}
				} ;
				 // Holds four bound columns for the T0071 insert. setParameters case 24 lets
				 // AcoNro be NULL.
				 Object[] prmP01WA26;
				 prmP01WA26 = new Object[] {
				new Object[] {"AcoNro",GXType.Int16,3,0} ,
				new Object[] {"AcoCod",GXType.Char,10,0} ,
				new Object[] {"AcoDes",GXType.Char,50,0} ,
				new Object[] {"AcoCampo1L",GXType.Char,40,0}
				} ;
				 // Used by P01WA27, which selects every T0049 row for one document. It is the only
				 // definition that passes 100 where the other selects pass 1.
				 Object[] prmP01WA27;
				 prmP01WA27 = new Object[] {
				new Object[] {"AV134DocNro",GXType.Int32,6,0}
				} ;
				 // Holds six bound columns for T0074, in the same order they are bound by
				 // setParameters case 26.
				 Object[] prmP01WA28;
				 prmP01WA28 = new Object[] {
				new Object[] {"DocNro",GXType.Int32,6,0} ,
				new Object[] {"UndCod",GXType.Int16,3,0} ,
				new Object[] {"DoeNroSequ",GXType.Int16,4,0} ,
				new Object[] {"CurCod",GXType.Int32,5,0} ,
				new Object[] {"DcpNro",GXType.Int16,4,0} ,
				new Object[] {"DceTipBibl",GXType.Char,1,0}
				} ;
				 // Position in this array is the cursor number. Writes use the short CursorDef
				 // form (name, SQL, mask, parameters), and selects use the long form.
				 // GX_MASKLOOPLOCK is added to every select, update and delete here, but not to
				 // the inserts. Several selects read a table that a later insert writes, for
				 // example P01WA6 and P01WA7 on T0001, and P01WA19 and P01WA20 on T0006.
				 def= new CursorDef[] {
					new CursorDef("P01WA2", "INSERT INTO T0052(UndCod, LocCod, LocNom, LocNomResp, LocDesEnde, LocCodEmai, LocNroFone, LocCampo1L) VALUES(:UndCod, :LocCod, :LocNom, :LocNomResp, :LocDesEnde, :LocCodEmai, :LocNroFone, :LocCampo1L)", GxErrorMask.GX_NOMASK , prmP01WA2)
					,new CursorDef("P01WA3", "SELECT DocNro, DocCampo1L, DocDesNotG FROM T0008 WHERE DocNro = :AV134DocNro ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01WA3 ,1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01WA4", "SELECT EptNroSequ, EptTipEmpr, UsbCod, EptDatReti FROM Emt012 WHERE EptNroSequ = :AV202EptNroSequencia ORDER BY EptNroSequ ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01WA4 ,1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01WA5", "INSERT INTO Abt019(EptNroSequ, EpiNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, EpiDatDevP, EpiDatDevE, EpiDatReti, EpiDesDado, EpiCodBibU, EpiIndDevo, EpiTipPraz, EpiTipEmpr, EpiCodUnid) VALUES(:EptNroSequ, :EpiNroTomb, :DocNro, :UndCod, :DoeNroSequ, :DvoNroVolu, :DvoNroTomo, :EpiDatDevP, :EpiDatDevE, :EpiDatReti, :EpiDesDado, :EpiCodBibU, :EpiIndDevo, :EpiTipPraz, :EpiTipEmpr, :EpiCodUnid)", GxErrorMask.GX_NOMASK , prmP01WA5)
					,new CursorDef("P01WA6", "SELECT TidCod, TidDes FROM T0001 WHERE TidCod = :AV409TidCod ORDER BY TidCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01WA6 ,1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01WA7", "INSERT INTO T0001(TidCod, TidDes, TidIndForm, TidIndNroT, TidValDiaA, TidQtdDias, TidCampo1L, TidCodDici, TidValConf, TidCodNive, TidCodMate, TidIndModo, TidIndRecu, TidIndAnot, TidQtdRese, TidTipAcer, TidInd1, TidInd2, TidNroDocu, TidIndExig, TidTipExte, TidTxtEtqL, TidCampo2L, TidCodArti, TidValHora, TidInd3, TidInd4, TidInd5) VALUES(:TidCod, :TidDes, :TidIndForm, :TidIndNroT, :TidValDiaA, :TidQtdDias, :TidCampo1L, :TidCodDici, :TidValConf, :TidCodNive, :TidCodMate, :TidIndModo, :TidIndRecu, :TidIndAnot, :TidQtdRese, :TidTipAcer, :TidInd1, :TidInd2, :TidNroDocu, :TidIndExig, ' ', ' ', ' ', ' ', 0, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK , prmP01WA7)
					,new CursorDef("P01WA8", "SELECT CaeCod, CaeNom FROM abt021 WHERE CaeCod = :AV37CaeCod ORDER BY CaeCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01WA8 ,1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01WA9", "INSERT INTO abt021(CaeCod, CaeNom, CaeIndVesp, CaeCampo1L, CaeDesText, CaeIndDevo, CaeValFato, CaeIndAcum, CaeQtdReno, CaeDatdevo) VALUES(:CaeCod, :CaeNom, :CaeIndVesp, :CaeCampo1L, :CaeDesText, :CaeIndDevo, :CaeValFato, :CaeIndAcum, :CaeQtdReno, TO_DATE('0001-01-01', 'YYYY-MM-DD'))", GxErrorMask.GX_NOMASK , prmP01WA9)
					,new CursorDef("P01WA10", "INSERT INTO T0008(DocNro, TidCod, DocNomAuto, PerNro, DocDatInse, DocDesNotG, DocTipClas, DocIndRote, DocIndDivu, DocCampo1L, RpiNroSequ, DocCodAssu, DocCodAuto, IdiCod, DocNomL1Au, DocNomCong, DocDesL1Ti, DocDesEqui, DocDesTitu, DocDesEdic, DocDesLoca, DocDesPagi, DocNroVolu, DocNroPubl, DocQtdVolu, DocDesISBN, DocDesBibl, DocNomApli, DocDesPubl, DocAnoEdic, DocDesCole, DocAnoPubl, DocNomSecA, DocDesSecT, DocTipRegi, AcoNro, SacNro, DocNroUltN, LpuCod, DocQtdPosi, DocQtdNega, DocInd1, DocInd2, DocInd3) VALUES(:DocNro, :TidCod, :DocNomAuto, :PerNro, :DocDatInse, :DocDesNotG, :DocTipClas, :DocIndRote, :DocIndDivu, :DocCampo1L, :RpiNroSequ, ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', ' ', 0, ' ', ' ', ' ', ' ', 0, ' ', ' ', ' ', ' ', ' ', 0, 0, 0, 0, 0, 0, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK , prmP01WA10)
					,new CursorDef("P01WA11", "INSERT INTO T0049(DocNro, UndCod, DoeNroSequ, DoeDatAqui, TpaCod, DoeDatBaix, DoeDesMoti, DoeValor, DoeDesMoed, DoeDesObse, ForCod, DoeDatLimi, DoeDatVali, DoeCodProp, DoeCodCent, DoeQtdReno, DoeIndNovo, DoeCampo1L, DoeCodAssi, DoeNroAssi, DoeInd1, DoeInd2, DoeInd3) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DoeDatAqui, :TpaCod, :DoeDatBaix, :DoeDesMoti, :DoeValor, :DoeDesMoed, :DoeDesObse, :ForCod, :DoeDatLimi, :DoeDatVali, :DoeCodProp, :DoeCodCent, :DoeQtdReno, :DoeIndNovo, :DoeCampo1L, :DoeCodAssi, :DoeNroAssi, ' ', ' ', ' ')", GxErrorMask.GX_NOMASK , prmP01WA11)
					,new CursorDef("P01WA12", "SELECT DvoNroVolu, DocNro, DitNroVolu FROM T0060 WHERE DocNro = :AV134DocNro and DvoNroVolu = :AV182DvoNroVolu ORDER BY DocNro, DvoNroVolu ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01WA12 ,1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01WA13", "INSERT INTO T0060(DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte, DitAnoEdic, DitNroEdic, DitDatPubl, DitTipFasc, DitCampo1L) VALUES(:DocNro, :DvoNroVolu, :DitNroVolu, :DitNroTomo, :DitValExte, :DitAnoEdic, :DitNroEdic, :DitDatPubl, :DitTipFasc, :DitCampo1L)", GxErrorMask.GX_NOMASK , prmP01WA13)
					,new CursorDef("P01WA14", "SELECT DvoNroTomo, DvoNroVolu, DoeNroSequ, UndCod, DocNro, DvoNroTomb FROM T0050 WHERE DocNro = :AV134DocNro and UndCod = :AV443UndCodAux and DoeNroSequ = :AV155DoeNroSequ and DvoNroVolu = :AV182DvoNroVolu and DvoNroTomo = :AV181DvoNroTomo ORDER BY DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01WA14 ,1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01WA15", "INSERT INTO T0050(DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, DvoDatbaix, DvoDesMoti, DvoQtdReno, DvoDatEfet, CaeCod, LocCod, DvoIndSitu, DvoDatCada, DvoNroPatr, DvoCodCate, DvoCodUnid, DvoTipSitu, DvoIndDivu, DvoIndApre, DvoTipFasc, DvoNroEdic, DvoAnoEdic, DvoIndFasc, DvoCampo1L, DvoInd2, SteNroSequ, DvoIndRote, DvoQtdAnos, DvoInd1, DvoValUnit, DvoNroDocu, DvoInd3, DvoInd4, DvoAnoPubl, DvoDatSitu, SupNroSequ) VALUES(:DocNro, :UndCod, :DoeNroSequ, :DvoNroVolu, :DvoNroTomo, :DvoNroTomb, :DvoDesVolu, :DvoDatbaix, :DvoDesMoti, :DvoQtdReno, :DvoDatEfet, :CaeCod, :LocCod, :DvoIndSitu, :DvoDatCada, :DvoNroPatr, :DvoCodCate, :DvoCodUnid, :DvoTipSitu, :DvoIndDivu, :DvoIndApre, ' ', 0, ' ', ' ', ' ', ' ', 0, ' ', 0, ' ', 0, ' ', ' ', ' ', 0, TO_DATE('0001-01-01', 'YYYY-MM-DD'), 0)", GxErrorMask.GX_NOMASK , prmP01WA15)
					,new CursorDef("P01WA16", "UPDATE T0008 SET SacNro=:SacNro, AcoNro=:AcoNro  WHERE DocNro = :AV134DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01WA16)
					,new CursorDef("P01WA17", "SELECT FunCod, FunDesAbre FROM T0040 WHERE FunCod = :AV207FunCod ORDER BY FunCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01WA17 ,1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01WA18", "INSERT INTO T0040(FunCod, FunNom, FunDesAbre, FunTipRela) VALUES(:FunCod, :FunNom, :FunDesAbre, :FunTipRela)", GxErrorMask.GX_NOMASK , prmP01WA18)
					,new CursorDef("P01WA19", "SELECT TpaCod, TpaDsc FROM T0006 WHERE TpaCod = :AV437TpaCod ORDER BY TpaCod ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01WA19 ,1,GxCacheFrequency.OFF,false,true )
					,new CursorDef("P01WA20", "INSERT INTO T0006(TpaCod, TpaDsc, TpaDes) VALUES(:TpaCod, :TpaDsc, ' ')", GxErrorMask.GX_NOMASK , prmP01WA20)
					,new CursorDef("P01WA21", "DELETE FROM MAT013 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01WA21)
					,new CursorDef("P01WA22", "DELETE FROM MAT014 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01WA22)
					,new CursorDef("P01WA23", "DELETE FROM MAT015 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01WA23)
					,new CursorDef("P01WA24", "DELETE FROM MAT016 ", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01WA24)
					,new CursorDef("P01WA25", "UPDATE T0008 SET TidCod=:TidCod  WHERE DocNro = :AV134DocNro", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01WA25)
					,new CursorDef("P01WA26", "INSERT INTO T0071(AcoNro, AcoCod, AcoDes, AcoCampo1L) VALUES(:AcoNro, :AcoCod, :AcoDes, :AcoCampo1L)", GxErrorMask.GX_NOMASK , prmP01WA26)
					,new CursorDef("P01WA27", "SELECT DoeNroSequ, UndCod, DocNro, DoeDesMoed FROM T0049 WHERE DocNro = :AV134DocNro ORDER BY DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01WA27 ,100,GxCacheFrequency.OFF,true,false )
					,new CursorDef("P01WA28", "INSERT INTO T0074(DocNro, UndCod, DoeNroSequ, CurCod, DcpNro, DceTipBibl) VALUES(:DocNro, :UndCod, :DoeNroSequ, :CurCod, :DcpNro, :DceTipBibl)", GxErrorMask.GX_NOMASK , prmP01WA28)
				};
			}
		}

		/// <summary>
		/// Copies the current row's columns into caller buffers for a select cursor. Each buf entry
		/// is a one-element typed array, and column numbers start at 1. Cursor numbers without a
		/// case, which are the update cursors, leave buf untouched.
		/// </summary>
		public void getResults( int cursor ,
                               IFieldGetter rslt ,
                               Object[] buf )
		{
			// The buffer types must match the select-list order of the cursor's SQL, not the key
			// order.
			switch ( cursor )
			{
					// This is P01WA3 on T0008. The string widths 20 and 250 match DocCampo1L Char
					// 20 and DocDesNotG Char 250 declared for the T0008 insert.
					case 1 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((string[]) buf[1])[0] = rslt.getString(2, 20);
						((string[]) buf[2])[0] = rslt.getString(3, 250);
						break;
					// This is P01WA4 on Emt012. EptNroSequ comes back as long for the same
					// Number(10) reason that cursor 2 binds it as long.
					case 2 :
						((long[]) buf[0])[0] = rslt.getLong(1);
						((string[]) buf[1])[0] = rslt.getString(2, 1);
						((string[]) buf[2])[0] = rslt.getString(3, 14);
						((DateTime[]) buf[3])[0] = rslt.getGXDateTime(4);
						break;
					// This is P01WA6: the code and description of the T0001 row for AV409TidCod.
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 50);
						break;
					// This is P01WA8: CaeCod as short and CaeNom width 30 from abt021.
					case 6 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 30);
						break;
					// This is P01WA12. The select list begins with DvoNroVolu, so buf[0] holds the
					// volume number and buf[1] holds DocNro.
					case 10 :
						((int[]) buf[0])[0] = rslt.getInt(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 5);
						break;
					// This is P01WA14. The order is DvoNroTomo, DvoNroVolu, DoeNroSequ, UndCod,
					// DocNro, DvoNroTomb, so shorts and ints alternate to match each column's
					// declared type.
					case 12 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((short[]) buf[2])[0] = rslt.getShort(3);
						((short[]) buf[3])[0] = rslt.getShort(4);
						((int[]) buf[4])[0] = rslt.getInt(5);
						((int[]) buf[5])[0] = rslt.getInt(6);
						break;
					// This is P01WA17, and FunDesAbre is read at its declared width of 12.
					case 15 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 12);
						break;
					// This is P01WA19. It is the only case that reports a NULL: buf[2] is true
					// when TpaDsc was NULL. Insert P01WA20 can write that NULL through
					// setParameters case 18.
					case 17 :
						((string[]) buf[0])[0] = rslt.getString(1, 3);
						((string[]) buf[1])[0] = rslt.getString(2, 25);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						break;
					// This is P01WA27. Each call fills the buffers for the row the cursor
					// currently stands on, giving DoeNroSequ, UndCod, DocNro and a 5-character
					// DoeDesMoed.
					case 25 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((int[]) buf[2])[0] = rslt.getInt(3);
						((string[]) buf[3])[0] = rslt.getString(4, 5);
						break;
			}
		}

		/// <summary>
		/// Binds parms to the cursor's placeholders; positions start at 1. A nullable column takes
		/// two parms slots, a bool flag followed by the value, so parms indexes drift ahead of
		/// positions after each such column. Cursors 19 to 22 have no case and bind nothing.
		/// </summary>
		public void setParameters( int cursor ,
                                  IFieldSetter stmt ,
                                  Object[] parms )
		{
			switch ( cursor )
			{
					// This is P01WA2. The eight values map one to one onto positions 1 to 8 of the
					// T0052 insert.
					case 0 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameterChar(4, (string)parms[3]);
						stmt.SetParameterChar(5, (string)parms[4]);
						stmt.SetParameterChar(6, (string)parms[5]);
						stmt.SetParameterChar(7, (string)parms[6]);
						stmt.SetParameterChar(8, (string)parms[7]);
						break;
					// This is P01WA3, where the document number is cast to int to match Int32.
					case 1 :
						stmt.SetParameter(1, (int)parms[0]);
						break;
					// This is P01WA4. The sequence number must be boxed as long, because the cast
					// fails if a caller passes an int.
					case 2 :
						stmt.SetParameter(1, (long)parms[0]);
						break;
					// This is P01WA5 into Abt019. Positions 1 to 14 read parms[0] to parms[13];
					// after that, flags shift the indexes.
					case 3 :
						stmt.SetParameter(1, (long)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						stmt.SetParameter(3, (int)parms[2]);
						stmt.SetParameter(4, (short)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						stmt.SetParameter(6, (int)parms[5]);
						stmt.SetParameter(7, (short)parms[6]);
						// Positions 8 to 10 are the columns declared DateTime with length 10 and 5
						// decimals, and they use SetParameterDatetime. The length-8 dates
						// elsewhere use SetParameter.
						stmt.SetParameterDatetime(8, (DateTime)parms[7]);
						stmt.SetParameterDatetime(9, (DateTime)parms[8]);
						stmt.SetParameterDatetime(10, (DateTime)parms[9]);
						stmt.SetParameterChar(11, (string)parms[10]);
						stmt.SetParameterChar(12, (string)parms[11]);
						stmt.SetParameterChar(13, (string)parms[12]);
						stmt.SetParameterChar(14, (string)parms[13]);
						// For position 15, parms[14] is the NULL flag and parms[15] the value, so
						// EpiTipEmpr can be stored as NULL.
						if ( (bool)parms[14] )
						{
							stmt.setNull( 15 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(15, (string)parms[15]);
						}
						// For position 16, the flag is parms[16] and the value parms[17]. The
						// caller must therefore pass 18 slots for 16 placeholders.
						if ( (bool)parms[16] )
						{
							stmt.setNull( 16 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(16, (short)parms[17]);
						}
						break;
					// This is P01WA6, which looks up T0001 by a 3-character code.
					case 4 :
						stmt.SetParameterChar(1, (string)parms[0]);
						break;
					// This is P01WA7 into T0001. Positions 1 to 15 read parms[0] to parms[14]
					// directly.
					case 5 :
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
						// Positions 16 to 19 are nullable pairs. Position 16 uses parms[15] and
						// [16], 17 uses [17] and [18], 18 uses [19] and [20], and 19 uses [21] and
						// [22].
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
							stmt.setNull( 17 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(17, (string)parms[18]);
						}
						if ( (bool)parms[19] )
						{
							stmt.setNull( 18 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(18, (string)parms[20]);
						}
						if ( (bool)parms[21] )
						{
							stmt.setNull( 19 , SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(19, (int)parms[22]);
						}
						// After four flags, position 20 (TidIndExig) reads parms[23], so this case
						// expects 24 slots.
						stmt.SetParameterChar(20, (string)parms[23]);
						break;
					// This is P01WA8, which looks up abt021 by CaeCod.
					case 6 :
						stmt.SetParameter(1, (short)parms[0]);
						break;
					// This is P01WA9 into abt021. Positions 7 to 9 (CaeValFato, CaeIndAcum,
					// CaeQtdReno) may be NULL, and each takes a flag and a value.
					case 7 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameterChar(4, (string)parms[3]);
						stmt.SetParameterChar(5, (string)parms[4]);
						stmt.SetParameterChar(6, (string)parms[5]);
						if ( (bool)parms[6] )
						{
							stmt.setNull( 7 , SqlDbType.Decimal );
						}
						else
						{
							stmt.SetParameter(7, (decimal)parms[7]);
						}
						if ( (bool)parms[8] )
						{
							stmt.setNull( 8 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(8, (string)parms[9]);
						}
						if ( (bool)parms[10] )
						{
							stmt.setNull( 9 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(9, (short)parms[11]);
						}
						break;
					// This is P01WA10 into T0008. PerNro at position 4 and RpiNroSequ at position
					// 11 may be NULL. The flags push position 5 to parms[5] and position 11 to
					// parms[11] and [12].
					case 8 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						if ( (bool)parms[3] )
						{
							stmt.setNull( 4 , SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(4, (int)parms[4]);
						}
						// DocDatInse is declared DateTime with length 8 and 0 decimals, and it is
						// bound through SetParameter rather than SetParameterDatetime.
						stmt.SetParameter(5, (DateTime)parms[5]);
						stmt.SetParameterChar(6, (string)parms[6]);
						stmt.SetParameterChar(7, (string)parms[7]);
						stmt.SetParameterChar(8, (string)parms[8]);
						stmt.SetParameterChar(9, (string)parms[9]);
						stmt.SetParameterChar(10, (string)parms[10]);
						if ( (bool)parms[11] )
						{
							stmt.setNull( 11 , SqlDbType.Int );
						}
						else
						{
							stmt.SetParameter(11, (int)parms[12]);
						}
						break;
					// This is P01WA11 into T0049. Only ForCod at position 11 is nullable, so
					// positions 12 to 20 read parms at their own position number, for example
					// position 20 from parms[20].
					case 9 :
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
						break;
					// This is P01WA12, where document and volume are bound in the same order as
					// the WHERE clause.
					case 10 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						break;
					// This is P01WA13 into T0060. All ten values are required, and DitDatPubl is a
					// length-8 date.
					case 11 :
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
						break;
					// This is P01WA14, matching DocNro, UndCod, DoeNroSequ, DvoNroVolu and
					// DvoNroTomo in that order.
					case 12 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						break;
					// This is P01WA15 into T0050. Positions 16 to 19 are nullable pairs, and
					// positions 1 to 15 read parms directly.
					case 13 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						stmt.SetParameter(6, (int)parms[5]);
						// DvoDesVolu is the Clob column, so it is bound as a long character value
						// rather than as Char.
						stmt.SetParameterLVChar(7, (string)parms[6]);
						stmt.SetParameter(8, (DateTime)parms[7]);
						stmt.SetParameterChar(9, (string)parms[8]);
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
						// The four flags before this line shift DvoIndDivu and DvoIndApre to
						// parms[23] and parms[24], giving 25 slots in total.
						stmt.SetParameterChar(20, (string)parms[23]);
						stmt.SetParameterChar(21, (string)parms[24]);
						break;
					// This is P01WA16. SacNro and AcoNro may each be set to NULL. The row's
					// document number is parms[4], after two flag-and-value pairs.
					case 14 :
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
					// This is P01WA17, which looks up T0040 by FunCod.
					case 15 :
						stmt.SetParameter(1, (short)parms[0]);
						break;
					// This is P01WA18. All four T0040 columns are required.
					case 16 :
						stmt.SetParameter(1, (short)parms[0]);
						stmt.SetParameterChar(2, (string)parms[1]);
						stmt.SetParameterChar(3, (string)parms[2]);
						stmt.SetParameterChar(4, (string)parms[3]);
						break;
					// This is P01WA19, which looks up T0006 by TpaCod.
					case 17 :
						stmt.SetParameterChar(1, (string)parms[0]);
						break;
					// This is P01WA20. TpaDsc can be NULL through the flag in parms[1], and
					// getResults case 17 detects that NULL on read.
					case 18 :
						stmt.SetParameterChar(1, (string)parms[0]);
						if ( (bool)parms[1] )
						{
							stmt.setNull( 2 , SqlDbType.Char );
						}
						else
						{
							stmt.SetParameterChar(2, (string)parms[2]);
						}
						break;
					// This is P01WA25. The new TidCod comes first and the document number second,
					// matching SET and WHERE order.
					case 23 :
						stmt.SetParameterChar(1, (string)parms[0]);
						stmt.SetParameter(2, (int)parms[1]);
						break;
					// This is P01WA26 into T0071. AcoNro may be NULL, which shifts AcoCod, AcoDes
					// and AcoCampo1L to parms[2] to parms[4].
					case 24 :
						if ( (bool)parms[0] )
						{
							stmt.setNull( 1 , SqlDbType.SmallInt );
						}
						else
						{
							stmt.SetParameter(1, (short)parms[1]);
						}
						stmt.SetParameterChar(2, (string)parms[2]);
						stmt.SetParameterChar(3, (string)parms[3]);
						stmt.SetParameterChar(4, (string)parms[4]);
						break;
					// This is P01WA27, which needs only the document number to select its T0049
					// rows.
					case 25 :
						stmt.SetParameter(1, (int)parms[0]);
						break;
					// This is P01WA28 into T0074. The six values map directly onto positions 1 to
					// 6, and none is nullable.
					case 26 :
						stmt.SetParameter(1, (int)parms[0]);
						stmt.SetParameter(2, (short)parms[1]);
						stmt.SetParameter(3, (short)parms[2]);
						stmt.SetParameter(4, (int)parms[3]);
						stmt.SetParameter(5, (short)parms[4]);
						stmt.SetParameterChar(6, (string)parms[5]);
						break;
			}
		}

	}

}
