/*
 * Copies one document, given by number, to a target document number, together with the rows that
 * depend on it. execute stores its arguments in fields and calls initialize, which binds one-row
 * buffers to the cursors of garnorex047__default. executePrivate then walks each source row set
 * through a cursor. For each row it switches the shared A fields to the target values, inserts,
 * and restores the A fields from their W copies before reading on. The header is inserted only
 * when the target number is still free. Doe, Dvo, Dit and Dce rows are copied only when the
 * replication flag is "S", moving from a base unit to a destination unit. The work is committed in
 * two stages, and index procedures run on the target number at the end.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Mail;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.Procedure;
using System;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs {
	/// <summary>
	/// An instance holds the whole state of one run in its fields, so one instance serves one run
	/// at a time; executeSubmit builds a separate instance for its background run.
	/// </summary>
	public class garnorex047 : GXProcedure {
		/// <summary>
		/// Unit whose Doe and Dvo rows are read when replication is on; it is the unit parameter of
		/// cursors P004P12 and P004P14.
		/// </summary>
		private short AV75CodUnidadeDepositariaBase ;
		/// <summary>
		/// Unit written into every copied Doe and Dvo row, both as the key unit and as DvoCodUnid;
		/// it is also passed by reference to pnpp001.
		/// </summary>
		private short AV79CodUnidadeDepositariaDestino ;
		private short A260DocNroUltN ;
		private short A753SacNro ;
		private short A4AcoNro ;
		private short A232DocAnoEdic ;
		private short A264DocQtdVolu ;
		/// <summary>
		/// Article range for cursors P004P5 and P004P7: 0 to 0 by default, 0 to 9999 when
		/// replication is "S".
		/// </summary>
		private short AV56NroArtIni ;
		private short AV57NroArtFim ;
		private short A114CedNroRepC ;
		private short A115CedNroSeqC ;
		private short A112CedNroArti ;
		private short A766ScdNroRepS ;
		private short A767ScdNroSeqS ;
		private short A765ScdNroAgru ;
		private short A450FunCod ;
		private short A176DauNroSequ ;
		private short A922UndCod ;
		private short A283DoeQtdReno ;
		private short A281DoeNroSequ ;
		/// <summary>
		/// Source unit saved while A922UndCod carries the destination unit into a Doe or Dvo
		/// insert.
		/// </summary>
		private short W922UndCod ;
		private short A1114DvoCodUnid ;
		private short A1115DvoCodCate ;
		private short A509LocCod ;
		private short A1101SteNroSequ ;
		private short A1062DvoQtdAnos ;
		private short A79CaeCod ;
		private short A313DvoIndSitu ;
		private short A318DvoQtdReno ;
		private short A316DvoNroTomo ;
		private short AV78UndCodObsoleta ;
		private short W1114DvoCodUnid ;
		private short A186DcpNro ;
		private short A302DviNroVinc ;
		private short AV58DviNroVinculo ;
		private short W302DviNroVinc ;
		private short A288DonNroSeq ;
		private short A289DpcNroSeq ;
		private short A559ParCod ;
		/// <summary>
		/// Source document number; cursors P004P3, P004P5, P004P7 and P004P9 take it directly as
		/// their parameter.
		/// </summary>
		private int AV8DocNro ;
		/// <summary>
		/// Target document number; every inserted row gets it as document number, and execute
		/// returns it to the caller through the ref argument.
		/// </summary>
		private int AV22NroProxDoc ;
		private int A258DocNro ;
		private int A262DocQtdNega ;
		private int A263DocQtdPosi ;
		private int A516LpuCod ;
		private int A652PerNro ;
		/// <summary>
		/// Keeps the source document number while A258DocNro is switched to the target for an
		/// insert. Restoring it matters because the nested cursors P004P10, P004P12, P004P16,
		/// P004P18, P004P20, P004P22, P004P24 and P004P26 take A258DocNro as their parameter and
		/// must keep reading the source.
		/// </summary>
		private int W258DocNro ;
		private int GX_INS5 ;
		/// <summary>
		/// Item range for cursors P004P5 and P004P7: 0 to 0 by default, 0 to 999999 when
		/// replication is "S".
		/// </summary>
		private int AV55NroItemIni ;
		private int AV54NroItemFim ;
		private int A113CedNroItem ;
		private int GX_INS128 ;
		private int AV41CvdNro ;
		private int GX_INS129 ;
		private int A74AutNro ;
		private int GX_INS6 ;
		private int A280DoeNroAssi ;
		private int A433ForCod ;
		private int GX_INS45 ;
		private int W280DoeNroAssi ;
		private int A315DvoNroTomb ;
		private int A314DvoNroEdic ;
		private int A317DvoNroVolu ;
		/// <summary>
		/// DvoNroTomb given to a copied Dvo row: a fresh value from garnorex106 when the source row
		/// had a nonzero number, else 0.
		/// </summary>
		private int AV25UltTombo ;
		private int GX_INS41 ;
		private int W315DvoNroTomb ;
		private int GX_INS51 ;
		private int A169CurCod ;
		private int GX_INS63 ;
		private int A1080DviNroRepo ;
		private int A301DviNroItem ;
		private int AV59DviNroItem ;
		private int AV80DviNroRepositorioDigital ;
		private int GX_INS53 ;
		private int W301DviNroItem ;
		private int W1080DviNroRepo ;
		private int GX_INS7 ;
		private int A334EdiNro ;
		private int AV32EdiCod ;
		private int GX_INS28 ;
		private int W334EdiNro ;
		private int A193PchNro ;
		private int AV33PchCod ;
		private int GX_INS8 ;
		private int W193PchNro ;
		private decimal A96DoeValor ;
		private decimal A1112DvoValUnit ;
		/// <summary>
		/// Replication flag; only the exact value "S" widens the item and article ranges and turns
		/// on copying of Doe, Dvo, Dit and Dce rows.
		/// </summary>
		private string AV24IndReplicarExemplares ;
		/// <summary>
		/// "S" when cursor P004P2 returned a row for the target number, "N" otherwise. It decides
		/// between inserting the header and, at the end, running the extra update procedures on an
		/// existing target.
		/// </summary>
		private string AV70IndDocumentoJaExiste ;
		private string scmdbuf ;
		private string A251DocIndRote ;
		private string A253DocNomAuto ;
		private string A250DocInd1 ;
		private string A266DocTipRegi ;
		private string A265DocTipClas ;
		private string A244DocDesNotG ;
		private string A248DocDesSecT ;
		private string A257DocNomSecA ;
		private string A233DocAnoPubl ;
		private string A238DocDesCole ;
		private string A246DocDesPubl ;
		private string A252DocNomApli ;
		private string A237DocDesBibl ;
		private string A241DocDesISBN ;
		private string A259DocNroPubl ;
		private string A261DocNroVolu ;
		private string A245DocDesPagi ;
		private string A243DocDesLoca ;
		private string A239DocDesEdic ;
		private string A249DocDesTitu ;
		private string A240DocDesEqui ;
		private string A242DocDesL1Ti ;
		private string A254DocNomCong ;
		private string A256DocNomL1Au ;
		private string A480IdiCod ;
		private string A235DocCodAuto ;
		private string A234DocCodAssu ;
		private string A863TidCod ;
		private string A871TidIndModo ;
		private string AV52TidIndModoPublicacao ;
		private string AV38DocNomAuto ;
		private string W253DocNomAuto ;
		private string Gx_emsg ;
		private string A116CedVal1Ind ;
		private string A111CedCampo1L ;
		private string A117CedVal2Ind ;
		private string AV39CedValInd1 ;
		private string W116CedVal1Ind ;
		private string A764ScdCodEnti ;
		private string A763ScdCampo1L ;
		private string A768ScdTipEnti ;
		private string AV81ScdCodEntidade ;
		private string W764ScdCodEnti ;
		private string A177DauTipResp ;
		private string AV37DauTipResp ;
		private string W177DauTipResp ;
		private string A1176DoeInd3 ;
		private string A1175DoeInd2 ;
		private string A1174DoeInd1 ;
		private string A268DoeCodAssi ;
		private string A267DoeCampo1L ;
		private string A279DoeIndNovo ;
		private string A269DoeCodCent ;
		private string A270DoeCodProp ;
		private string A278DoeDesObse ;
		private string A276DoeDesMoed ;
		private string A277DoeDesMoti ;
		private string A899TpaCod ;
		private string A310DvoDesVolu ;
		private string A1113DvoTipSitu ;
		private string A1106DvoInd2 ;
		private string A1096DvoInd1 ;
		private string A1095DvoNroPatr ;
		private string A312DvoIndRote ;
		private string A305DvoCampo1L ;
		private string A311DvoIndFasc ;
		private string A304DvoAnoEdic ;
		private string A319DvoTipFasc ;
		private string A309DvoDesMoti ;
		/// <summary>
		/// Passed as "N" to garnorex106 on every call.
		/// </summary>
		private string AV77IndAssumeTomboLivre ;
		private string W1113DvoTipSitu ;
		private string A225DitNroVolu ;
		private string A221DitCampo1L ;
		private string A226DitTipFasc ;
		private string A223DitNroEdic ;
		private string A220DitAnoEdic ;
		private string A227DitValExte ;
		private string A224DitNroTomo ;
		private string AV43DitNroVolume ;
		private string W225DitNroVolu ;
		private string A182DceTipBibl ;
		private string AV53DceTipBibliografia ;
		private string W182DceTipBibl ;
		private string A298DviCampo1L ;
		private string A299DviDesVinc ;
		private string A303DviTipArqu ;
		private string A300DviNomArqu ;
		private string AV60DviDesVinculo ;
		private string AV61DviTipArquivo ;
		private string AV62DviNomArquivo ;
		private string AV63DviCampo1Livre ;
		private string W299DviDesVinc ;
		private string W303DviTipArqu ;
		private string W300DviNomArqu ;
		private string W298DviCampo1L ;
		private string A287DonDesLinh ;
		private string AV31DonDesLInh ;
		private string W287DonDesLinh ;
		private string AV71IndAtualizaAutor ;
		private string AV72IndAtualizaClassificacao ;
		private string AV74DocNomAutorSemAcento ;
		private string A609ParTipForm ;
		/// <summary>
		/// Form value from the first P004P28 row; if that cursor returns no row it stays empty, and
		/// the run takes the garnorex114 branch.
		/// </summary>
		private string AV44FormaCatal ;
		/// <summary>
		/// Holds "X" so it can be passed by reference to garnorex114.
		/// </summary>
		private string GXt_char1 ;
		private DateTime A236DocDatInse ;
		private DateTime W236DocDatInse ;
		private DateTime A275DoeDatVali ;
		private DateTime A273DoeDatLimi ;
		private DateTime A272DoeDatBaix ;
		private DateTime A271DoeDatAqui ;
		private DateTime W273DoeDatLimi ;
		private DateTime W275DoeDatVali ;
		/// <summary>
		/// Set to DateTime.MinValue in initialize and never changed; it is written into the limit,
		/// validity and write-off dates of copied rows to leave them blank.
		/// </summary>
		private DateTime AV36DataNula ;
		private DateTime A307DvoDatCada ;
		private DateTime A306DvoDatbaix ;
		private DateTime A308DvoDatEfet ;
		private DateTime W306DvoDatbaix ;
		private DateTime W307DvoDatCada ;
		/// <summary>
		/// Today's date, fixed in initialize; every copied Dvo row gets it as its registration
		/// date.
		/// </summary>
		private DateTime Gx_date ;
		private DateTime A222DitDatPubl ;
		/// <summary>
		/// Each n flag is read from the cursor together with its column and is passed to the insert
		/// just before that column's value.
		/// </summary>
		private bool n753SacNro ;
		private bool n4AcoNro ;
		private bool n652PerNro ;
		private bool n480IdiCod ;
		private bool n117CedVal2Ind ;
		private bool n433ForCod ;
		private bool n1114DvoCodUnid ;
		private bool n1113DvoTipSitu ;
		private bool n1115DvoCodCate ;
		private bool n1112DvoValUnit ;
		private bool n1101SteNroSequ ;
		private bool n1106DvoInd2 ;
		private bool n1096DvoInd1 ;
		private bool n1095DvoNroPatr ;
		private bool n1062DvoQtdAnos ;
		private bool n1080DviNroRepo ;
		private IGxDataStore dsDefault ;
		private int aP1_NroProxDoc ;
		/// <summary>
		/// Runs cursors by index. The index given to execute, getStatus, readNext and close selects
		/// a statement of garnorex047__default, and each row read lands in the P004P arrays grouped
		/// at that position in initialize.
		/// </summary>
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// One-element buffers that the provider fills with the current row; each loop copies
		/// element 0 into the A field of the same name.
		/// </summary>
		private int[] P004P2_A258DocNro ;
		private string[] P004P2_A251DocIndRote ;
		private DateTime[] P004P3_A236DocDatInse ;
		private string[] P004P3_A253DocNomAuto ;
		private int[] P004P3_A258DocNro ;
		private string[] P004P3_A250DocInd1 ;
		private int[] P004P3_A262DocQtdNega ;
		private int[] P004P3_A263DocQtdPosi ;
		private string[] P004P3_A251DocIndRote ;
		private short[] P004P3_A260DocNroUltN ;
		private int[] P004P3_A516LpuCod ;
		private short[] P004P3_A753SacNro ;
		private bool[] P004P3_n753SacNro ;
		private short[] P004P3_A4AcoNro ;
		private bool[] P004P3_n4AcoNro ;
		private string[] P004P3_A266DocTipRegi ;
		private string[] P004P3_A265DocTipClas ;
		private string[] P004P3_A244DocDesNotG ;
		private string[] P004P3_A248DocDesSecT ;
		private string[] P004P3_A257DocNomSecA ;
		private string[] P004P3_A233DocAnoPubl ;
		private string[] P004P3_A238DocDesCole ;
		private short[] P004P3_A232DocAnoEdic ;
		private string[] P004P3_A246DocDesPubl ;
		private string[] P004P3_A252DocNomApli ;
		private string[] P004P3_A237DocDesBibl ;
		private string[] P004P3_A241DocDesISBN ;
		private short[] P004P3_A264DocQtdVolu ;
		private string[] P004P3_A259DocNroPubl ;
		private string[] P004P3_A261DocNroVolu ;
		private string[] P004P3_A245DocDesPagi ;
		private string[] P004P3_A243DocDesLoca ;
		private string[] P004P3_A239DocDesEdic ;
		private int[] P004P3_A652PerNro ;
		private bool[] P004P3_n652PerNro ;
		private string[] P004P3_A249DocDesTitu ;
		private string[] P004P3_A240DocDesEqui ;
		private string[] P004P3_A242DocDesL1Ti ;
		private string[] P004P3_A254DocNomCong ;
		private string[] P004P3_A256DocNomL1Au ;
		private string[] P004P3_A480IdiCod ;
		private bool[] P004P3_n480IdiCod ;
		private string[] P004P3_A235DocCodAuto ;
		private string[] P004P3_A234DocCodAssu ;
		private string[] P004P3_A863TidCod ;
		private string[] P004P3_A871TidIndModo ;
		private string[] P004P5_A116CedVal1Ind ;
		private int[] P004P5_A258DocNro ;
		private string[] P004P5_A111CedCampo1L ;
		private string[] P004P5_A117CedVal2Ind ;
		private bool[] P004P5_n117CedVal2Ind ;
		private short[] P004P5_A114CedNroRepC ;
		private short[] P004P5_A115CedNroSeqC ;
		private short[] P004P5_A112CedNroArti ;
		private int[] P004P5_A113CedNroItem ;
		private string[] P004P7_A764ScdCodEnti ;
		private int[] P004P7_A258DocNro ;
		private string[] P004P7_A763ScdCampo1L ;
		private string[] P004P7_A768ScdTipEnti ;
		private short[] P004P7_A766ScdNroRepS ;
		private short[] P004P7_A767ScdNroSeqS ;
		private short[] P004P7_A765ScdNroAgru ;
		private short[] P004P7_A114CedNroRepC ;
		private short[] P004P7_A115CedNroSeqC ;
		private short[] P004P7_A112CedNroArti ;
		private int[] P004P7_A113CedNroItem ;
		private string[] P004P9_A863TidCod ;
		private string[] P004P9_A871TidIndModo ;
		private int[] P004P9_A258DocNro ;
		private string[] P004P9_A251DocIndRote ;
		private int[] P004P10_A258DocNro ;
		private string[] P004P10_A177DauTipResp ;
		private short[] P004P10_A450FunCod ;
		private int[] P004P10_A74AutNro ;
		private short[] P004P10_A176DauNroSequ ;
		private int[] P004P12_A258DocNro ;
		private int[] P004P12_A280DoeNroAssi ;
		private DateTime[] P004P12_A275DoeDatVali ;
		private DateTime[] P004P12_A273DoeDatLimi ;
		private short[] P004P12_A922UndCod ;
		private string[] P004P12_A1176DoeInd3 ;
		private string[] P004P12_A1175DoeInd2 ;
		private string[] P004P12_A1174DoeInd1 ;
		private string[] P004P12_A268DoeCodAssi ;
		private string[] P004P12_A267DoeCampo1L ;
		private string[] P004P12_A279DoeIndNovo ;
		private short[] P004P12_A283DoeQtdReno ;
		private string[] P004P12_A269DoeCodCent ;
		private string[] P004P12_A270DoeCodProp ;
		private int[] P004P12_A433ForCod ;
		private bool[] P004P12_n433ForCod ;
		private string[] P004P12_A278DoeDesObse ;
		private string[] P004P12_A276DoeDesMoed ;
		private decimal[] P004P12_A96DoeValor ;
		private string[] P004P12_A277DoeDesMoti ;
		private DateTime[] P004P12_A272DoeDatBaix ;
		private string[] P004P12_A899TpaCod ;
		private DateTime[] P004P12_A271DoeDatAqui ;
		private short[] P004P12_A281DoeNroSequ ;
		private string[] P004P14_A310DvoDesVolu ;
		private int[] P004P14_A258DocNro ;
		private short[] P004P14_A281DoeNroSequ ;
		private short[] P004P14_A1114DvoCodUnid ;
		private bool[] P004P14_n1114DvoCodUnid ;
		private string[] P004P14_A1113DvoTipSitu ;
		private bool[] P004P14_n1113DvoTipSitu ;
		private DateTime[] P004P14_A307DvoDatCada ;
		private DateTime[] P004P14_A306DvoDatbaix ;
		private int[] P004P14_A315DvoNroTomb ;
		private short[] P004P14_A922UndCod ;
		private short[] P004P14_A1115DvoCodCate ;
		private bool[] P004P14_n1115DvoCodCate ;
		private decimal[] P004P14_A1112DvoValUnit ;
		private bool[] P004P14_n1112DvoValUnit ;
		private short[] P004P14_A509LocCod ;
		private short[] P004P14_A1101SteNroSequ ;
		private bool[] P004P14_n1101SteNroSequ ;
		private string[] P004P14_A1106DvoInd2 ;
		private bool[] P004P14_n1106DvoInd2 ;
		private string[] P004P14_A1096DvoInd1 ;
		private bool[] P004P14_n1096DvoInd1 ;
		private string[] P004P14_A1095DvoNroPatr ;
		private bool[] P004P14_n1095DvoNroPatr ;
		private short[] P004P14_A1062DvoQtdAnos ;
		private bool[] P004P14_n1062DvoQtdAnos ;
		private string[] P004P14_A312DvoIndRote ;
		private short[] P004P14_A79CaeCod ;
		private string[] P004P14_A305DvoCampo1L ;
		private string[] P004P14_A311DvoIndFasc ;
		private short[] P004P14_A313DvoIndSitu ;
		private string[] P004P14_A304DvoAnoEdic ;
		private int[] P004P14_A314DvoNroEdic ;
		private DateTime[] P004P14_A308DvoDatEfet ;
		private string[] P004P14_A319DvoTipFasc ;
		private short[] P004P14_A318DvoQtdReno ;
		private string[] P004P14_A309DvoDesMoti ;
		private short[] P004P14_A316DvoNroTomo ;
		private int[] P004P14_A317DvoNroVolu ;
		private int[] P004P16_A258DocNro ;
		private string[] P004P16_A225DitNroVolu ;
		private string[] P004P16_A221DitCampo1L ;
		private string[] P004P16_A226DitTipFasc ;
		private DateTime[] P004P16_A222DitDatPubl ;
		private string[] P004P16_A223DitNroEdic ;
		private string[] P004P16_A220DitAnoEdic ;
		private string[] P004P16_A227DitValExte ;
		private string[] P004P16_A224DitNroTomo ;
		private int[] P004P16_A317DvoNroVolu ;
		private int[] P004P18_A258DocNro ;
		private string[] P004P18_A182DceTipBibl ;
		private short[] P004P18_A186DcpNro ;
		private int[] P004P18_A169CurCod ;
		private short[] P004P18_A281DoeNroSequ ;
		private short[] P004P18_A922UndCod ;
		private int[] P004P20_A258DocNro ;
		private int[] P004P20_A1080DviNroRepo ;
		private bool[] P004P20_n1080DviNroRepo ;
		private string[] P004P20_A298DviCampo1L ;
		private string[] P004P20_A299DviDesVinc ;
		private string[] P004P20_A303DviTipArqu ;
		private string[] P004P20_A300DviNomArqu ;
		private short[] P004P20_A302DviNroVinc ;
		private int[] P004P20_A301DviNroItem ;
		private int[] P004P22_A258DocNro ;
		private string[] P004P22_A287DonDesLinh ;
		private short[] P004P22_A288DonNroSeq ;
		private int[] P004P24_A258DocNro ;
		private int[] P004P24_A334EdiNro ;
		private int[] P004P26_A258DocNro ;
		private int[] P004P26_A193PchNro ;
		private short[] P004P26_A289DpcNroSeq ;
		private short[] P004P28_A559ParCod ;
		private string[] P004P28_A609ParTipForm ;

		/// <summary>
		/// Standalone construction: builds its own context and loads the data stores. IsMain is set
		/// so that cleanup closes the connections when the run ends.
		/// </summary>
		public garnorex047( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetTheme("GeneXusX");
		}

		/// <summary>
		/// Construction from another procedure: shares the caller's context and connections, which
		/// cleanup then leaves open for the caller.
		/// </summary>
		public garnorex047( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
			this.dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously. The ref argument brings the target number in and returns the number
		/// actually used, for example the one garnorex004 chose when 0 was passed. initialize must
		/// run before executePrivate because it creates the buffers and the data store provider.
		/// </summary>
		public void execute( int aP0_DocNro ,
							 ref int aP1_NroProxDoc ,
							 string aP2_IndReplicarExemplares ,
							 short aP3_CodUnidadeDepositariaBase ,
							 short aP4_CodUnidadeDepositariaDestino )
		{
			AV8DocNro = aP0_DocNro;
			this.AV22NroProxDoc = aP1_NroProxDoc;
			this.AV24IndReplicarExemplares = aP2_IndReplicarExemplares;
			this.AV75CodUnidadeDepositariaBase = aP3_CodUnidadeDepositariaBase;
			this.AV79CodUnidadeDepositariaDestino = aP4_CodUnidadeDepositariaDestino;
			initialize();
			executePrivate();
			aP1_NroProxDoc=this.AV22NroProxDoc;
		}

		/// <summary>
		/// Runs the copy on a thread pool thread with a new instance. That instance uses the
		/// parameterless constructor, so it has its own context and closes its own connections.
		/// </summary>
		public void executeSubmit( int aP0_DocNro ,
								   ref int aP1_NroProxDoc ,
								   string aP2_IndReplicarExemplares ,
								   short aP3_CodUnidadeDepositariaBase ,
								   short aP4_CodUnidadeDepositariaDestino )
		{
			garnorex047 objpabp047;
			objpabp047 = new garnorex047();
			objpabp047.AV8DocNro = aP0_DocNro;
			objpabp047.AV22NroProxDoc = aP1_NroProxDoc;
			objpabp047.AV24IndReplicarExemplares = aP2_IndReplicarExemplares;
			objpabp047.AV75CodUnidadeDepositariaBase = aP3_CodUnidadeDepositariaBase;
			objpabp047.AV79CodUnidadeDepositariaDestino = aP4_CodUnidadeDepositariaDestino;
			objpabp047.initialize();
			// QueueUserWorkItem returns at once, and the work runs later in executePrivateCatch,
			// so no exception from the copy reaches this caller.
			System.Threading.ThreadPool.QueueUserWorkItem(objpabp047.executePrivateCatch);
			// This writes back this instance's AV22NroProxDoc, not the queued instance's. A number
			// that garnorex004 picks in the background run is therefore not returned here.
			aP1_NroProxDoc=this.AV22NroProxDoc;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Works in stages. It resolves the target number, checks whether it exists, copies the
		/// header and commits, then marks the target as modified. Next it copies the Ced and Scd
		/// rows and the rows under the first source row of P004P9, commits again and runs the index
		/// procedures. Every cursor loop ends when getStatus reports 101, and the loops that need
		/// only one row break after it.
		/// </summary>
		private void executePrivate( )
		{
			// A target of 0 means no number was supplied, so garnorex004 fills one in by reference.
			// Every later insert uses this value.
			if ( (0==AV22NroProxDoc) )
			{
				new garnorex004(context ).execute( ref  AV22NroProxDoc) ;
			}
			// Assumed absent until P004P2 returns a row for the target number.
			AV70IndDocumentoJaExiste = "N";
			/* Using cursor P004P2 */
			pr_default.execute(0, new Object[] {AV22NroProxDoc});
			// getStatus 101 marks the end of the cursor's rows. Only the existence of a row
			// matters here, so the loop breaks after the first one.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A258DocNro = P004P2_A258DocNro[0];
				A251DocIndRote = P004P2_A251DocIndRote[0];
				AV70IndDocumentoJaExiste = "S";
				break;
			}
			pr_default.close(0);
			/* Using cursor P004P3 */
			pr_default.execute(1, new Object[] {AV8DocNro});
			while ( (pr_default.getStatus(1) != 101) )
			{
				A236DocDatInse = P004P3_A236DocDatInse[0];
				A253DocNomAuto = P004P3_A253DocNomAuto[0];
				A258DocNro = P004P3_A258DocNro[0];
				A250DocInd1 = P004P3_A250DocInd1[0];
				A262DocQtdNega = P004P3_A262DocQtdNega[0];
				A263DocQtdPosi = P004P3_A263DocQtdPosi[0];
				A251DocIndRote = P004P3_A251DocIndRote[0];
				A260DocNroUltN = P004P3_A260DocNroUltN[0];
				A516LpuCod = P004P3_A516LpuCod[0];
				A753SacNro = P004P3_A753SacNro[0];
				n753SacNro = P004P3_n753SacNro[0];
				A4AcoNro = P004P3_A4AcoNro[0];
				n4AcoNro = P004P3_n4AcoNro[0];
				A266DocTipRegi = P004P3_A266DocTipRegi[0];
				A265DocTipClas = P004P3_A265DocTipClas[0];
				A244DocDesNotG = P004P3_A244DocDesNotG[0];
				A248DocDesSecT = P004P3_A248DocDesSecT[0];
				A257DocNomSecA = P004P3_A257DocNomSecA[0];
				A233DocAnoPubl = P004P3_A233DocAnoPubl[0];
				A238DocDesCole = P004P3_A238DocDesCole[0];
				A232DocAnoEdic = P004P3_A232DocAnoEdic[0];
				A246DocDesPubl = P004P3_A246DocDesPubl[0];
				A252DocNomApli = P004P3_A252DocNomApli[0];
				A237DocDesBibl = P004P3_A237DocDesBibl[0];
				A241DocDesISBN = P004P3_A241DocDesISBN[0];
				A264DocQtdVolu = P004P3_A264DocQtdVolu[0];
				A259DocNroPubl = P004P3_A259DocNroPubl[0];
				A261DocNroVolu = P004P3_A261DocNroVolu[0];
				A245DocDesPagi = P004P3_A245DocDesPagi[0];
				A243DocDesLoca = P004P3_A243DocDesLoca[0];
				A239DocDesEdic = P004P3_A239DocDesEdic[0];
				A652PerNro = P004P3_A652PerNro[0];
				n652PerNro = P004P3_n652PerNro[0];
				A249DocDesTitu = P004P3_A249DocDesTitu[0];
				A240DocDesEqui = P004P3_A240DocDesEqui[0];
				A242DocDesL1Ti = P004P3_A242DocDesL1Ti[0];
				A254DocNomCong = P004P3_A254DocNomCong[0];
				A256DocNomL1Au = P004P3_A256DocNomL1Au[0];
				A480IdiCod = P004P3_A480IdiCod[0];
				n480IdiCod = P004P3_n480IdiCod[0];
				A235DocCodAuto = P004P3_A235DocCodAuto[0];
				A234DocCodAssu = P004P3_A234DocCodAssu[0];
				A863TidCod = P004P3_A863TidCod[0];
				A871TidIndModo = P004P3_A871TidIndModo[0];
				A871TidIndModo = P004P3_A871TidIndModo[0];
				W258DocNro = A258DocNro;
				AV52TidIndModoPublicacao = A871TidIndModo;
				// When the target number already exists, the header is not touched; the dependent
				// rows below are still copied onto that existing target.
				if ( StringUtil.StrCmp(AV70IndDocumentoJaExiste, "N") == 0 )
				{
					// The source values are parked in W fields. The key then becomes the target
					// number, the insert date becomes today, and the author name is carried over
					// as read. Every other column goes to the insert exactly as read from the
					// source.
					AV38DocNomAuto = A253DocNomAuto;
					W258DocNro = A258DocNro;
					W236DocDatInse = A236DocDatInse;
					W253DocNomAuto = A253DocNomAuto;
					A258DocNro = AV22NroProxDoc;
					A236DocDatInse = DateTimeUtil.Today( );
					A253DocNomAuto = AV38DocNomAuto;
					/* Using cursor P004P4 */
					pr_default.execute(2, new Object[] {A258DocNro, A863TidCod, A234DocCodAssu, A235DocCodAuto, n480IdiCod, A480IdiCod, A256DocNomL1Au, A254DocNomCong, A253DocNomAuto, A242DocDesL1Ti, A240DocDesEqui, A249DocDesTitu, n652PerNro, A652PerNro, A239DocDesEdic, A243DocDesLoca, A245DocDesPagi, A261DocNroVolu, A259DocNroPubl, A236DocDatInse, A264DocQtdVolu, A241DocDesISBN, A237DocDesBibl, A252DocNomApli, A246DocDesPubl, A232DocAnoEdic, A238DocDesCole, A233DocAnoPubl, A257DocNomSecA, A248DocDesSecT, A244DocDesNotG, A265DocTipClas, A266DocTipRegi, n4AcoNro, A4AcoNro, n753SacNro, A753SacNro, A516LpuCod, A260DocNroUltN, A251DocIndRote, A263DocQtdPosi, A262DocQtdNega, A250DocInd1});
					// The status is read after close. A status of 1 sets Gx_err to 1 with the
					// GXM_noupdate message, and any other status clears the error. Execution
					// continues either way.
					pr_default.close(2);
					if ( (pr_default.getStatus(2) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					/* End Insert */
					A258DocNro = W258DocNro;
					A236DocDatInse = W236DocDatInse;
					A253DocNomAuto = W253DocNomAuto;
				}
				A258DocNro = W258DocNro;
				break;
			}
			pr_default.close(1);
			// First commit: the header is made permanent before any dependent row is copied, so a
			// failure later in the run leaves it in place.
			context.CommitDataStores( "Garnorex047");
			// Marks the target document with "S" through gravaindicadormodificacaoemdocumento once
			// the header is committed.
			new gravaindicadormodificacaoemdocumento(context ).execute(  AV22NroProxDoc,  "S") ;
			AV55NroItemIni = 0;
			AV54NroItemFim = 0;
			AV56NroArtIni = 0;
			AV57NroArtFim = 0;
			// With "S" the ranges become items 0 to 999999 and articles 0 to 9999. With any other
			// value, including an empty string, both ranges stay 0 to 0.
			if ( StringUtil.StrCmp(AV24IndReplicarExemplares, "S") == 0 )
			{
				AV54NroItemFim = 999999;
				AV57NroArtFim = 9999;
			}
			/* Using cursor P004P5 */
			pr_default.execute(3, new Object[] {AV8DocNro, AV55NroItemIni, AV56NroArtIni, AV57NroArtFim, AV54NroItemFim});
			while ( (pr_default.getStatus(3) != 101) )
			{
				A116CedVal1Ind = P004P5_A116CedVal1Ind[0];
				A258DocNro = P004P5_A258DocNro[0];
				A111CedCampo1L = P004P5_A111CedCampo1L[0];
				A117CedVal2Ind = P004P5_A117CedVal2Ind[0];
				n117CedVal2Ind = P004P5_n117CedVal2Ind[0];
				A114CedNroRepC = P004P5_A114CedNroRepC[0];
				A115CedNroSeqC = P004P5_A115CedNroSeqC[0];
				A112CedNroArti = P004P5_A112CedNroArti[0];
				A113CedNroItem = P004P5_A113CedNroItem[0];
				// Each Ced row is inserted under the target number with all other columns
				// unchanged. CedVal1Ind passes through AV39CedValInd1 and W116CedVal1Ind and still
				// equals the value read.
				W258DocNro = A258DocNro;
				AV39CedValInd1 = A116CedVal1Ind;
				W258DocNro = A258DocNro;
				W116CedVal1Ind = A116CedVal1Ind;
				A258DocNro = AV22NroProxDoc;
				A116CedVal1Ind = AV39CedValInd1;
				/* Using cursor P004P6 */
				pr_default.execute(4, new Object[] {A258DocNro, A113CedNroItem, A112CedNroArti, A115CedNroSeqC, A114CedNroRepC, A116CedVal1Ind, n117CedVal2Ind, A117CedVal2Ind, A111CedCampo1L});
				pr_default.close(4);
				// Gx_err and Gx_emsg record only the outcome of the latest insert. A failed row
				// does not stop the loop, and the next insert overwrites the error.
				if ( (pr_default.getStatus(4) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Insert */
				A258DocNro = W258DocNro;
				A116CedVal1Ind = W116CedVal1Ind;
				A258DocNro = W258DocNro;
				// Advances to the next Ced row; the loop ends once the status is 101.
				pr_default.readNext(3);
			}
			pr_default.close(3);
			/* Using cursor P004P7 */
			pr_default.execute(5, new Object[] {AV8DocNro, AV55NroItemIni, AV56NroArtIni, AV57NroArtFim, AV54NroItemFim});
			while ( (pr_default.getStatus(5) != 101) )
			{
				A764ScdCodEnti = P004P7_A764ScdCodEnti[0];
				A258DocNro = P004P7_A258DocNro[0];
				A763ScdCampo1L = P004P7_A763ScdCampo1L[0];
				A768ScdTipEnti = P004P7_A768ScdTipEnti[0];
				A766ScdNroRepS = P004P7_A766ScdNroRepS[0];
				A767ScdNroSeqS = P004P7_A767ScdNroSeqS[0];
				A765ScdNroAgru = P004P7_A765ScdNroAgru[0];
				A114CedNroRepC = P004P7_A114CedNroRepC[0];
				A115CedNroSeqC = P004P7_A115CedNroSeqC[0];
				A112CedNroArti = P004P7_A112CedNroArti[0];
				A113CedNroItem = P004P7_A113CedNroItem[0];
				W258DocNro = A258DocNro;
				// For entity type "NU", garnorex338 turns the entity code into a number. That number
				// is stored as trimmed text, for example 42 becomes "42", with at most 8 digits.
				// Other types keep their code unchanged.
				if ( StringUtil.StrCmp(A768ScdTipEnti, "NU") == 0 )
				{
					new garnorex338(context ).execute(  A764ScdCodEnti, out  AV41CvdNro) ;
					AV81ScdCodEntidade = StringUtil.Trim( StringUtil.Str( (decimal)(AV41CvdNro), 8, 0));
				}
				else
				{
					AV81ScdCodEntidade = A764ScdCodEnti;
				}
				W258DocNro = A258DocNro;
				W764ScdCodEnti = A764ScdCodEnti;
				// Only the document number and entity code differ from the read row. The grouping,
				// sequence, item and article keys and the entity type are inserted as read.
				A258DocNro = AV22NroProxDoc;
				A764ScdCodEnti = AV81ScdCodEntidade;
				/* Using cursor P004P8 */
				pr_default.execute(6, new Object[] {A258DocNro, A113CedNroItem, A112CedNroArti, A115CedNroSeqC, A114CedNroRepC, A765ScdNroAgru, A767ScdNroSeqS, A766ScdNroRepS, A768ScdTipEnti, A764ScdCodEnti, A763ScdCampo1L});
				pr_default.close(6);
				if ( (pr_default.getStatus(6) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
				/* End Insert */
				A258DocNro = W258DocNro;
				// Restores the read entity code, so the W and A pair is back in step before
				// readNext.
				A764ScdCodEnti = W764ScdCodEnti;
				A258DocNro = W258DocNro;
				pr_default.readNext(5);
			}
			pr_default.close(5);
			/* Using cursor P004P9 */
			pr_default.execute(7, new Object[] {AV8DocNro});
			while ( (pr_default.getStatus(7) != 101) )
			{
				A863TidCod = P004P9_A863TidCod[0];
				A871TidIndModo = P004P9_A871TidIndModo[0];
				A258DocNro = P004P9_A258DocNro[0];
				A251DocIndRote = P004P9_A251DocIndRote[0];
				A871TidIndModo = P004P9_A871TidIndModo[0];
				// W258DocNro now holds the source number. Each nested loop restores A258DocNro to
				// it after an insert, so the nested cursors keep filtering on the source.
				W258DocNro = A258DocNro;
				/* Using cursor P004P10 */
				pr_default.execute(8, new Object[] {A258DocNro});
				while ( (pr_default.getStatus(8) != 101) )
				{
					A177DauTipResp = P004P10_A177DauTipResp[0];
					A450FunCod = P004P10_A450FunCod[0];
					A74AutNro = P004P10_A74AutNro[0];
					A176DauNroSequ = P004P10_A176DauNroSequ[0];
					W258DocNro = A258DocNro;
					AV37DauTipResp = A177DauTipResp;
					W258DocNro = A258DocNro;
					W177DauTipResp = A177DauTipResp;
					A258DocNro = AV22NroProxDoc;
					A177DauTipResp = AV37DauTipResp;
					/* Using cursor P004P11 */
					pr_default.execute(9, new Object[] {A258DocNro, A176DauNroSequ, A74AutNro, A450FunCod, A177DauTipResp});
					pr_default.close(9);
					if ( (pr_default.getStatus(9) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					/* End Insert */
					A258DocNro = W258DocNro;
					A177DauTipResp = W177DauTipResp;
					A258DocNro = W258DocNro;
					pr_default.readNext(8);
				}
				pr_default.close(8);
				// Only with replication on are the base unit's Doe rows copied, along with their
				// Dvo rows and the document's Dit and Dce rows.
				if ( StringUtil.StrCmp(AV24IndReplicarExemplares, "S") == 0 )
				{
					/* Using cursor P004P12 */
					pr_default.execute(10, new Object[] {A258DocNro, AV75CodUnidadeDepositariaBase});
					while ( (pr_default.getStatus(10) != 101) )
					{
						A280DoeNroAssi = P004P12_A280DoeNroAssi[0];
						A275DoeDatVali = P004P12_A275DoeDatVali[0];
						A273DoeDatLimi = P004P12_A273DoeDatLimi[0];
						A922UndCod = P004P12_A922UndCod[0];
						A1176DoeInd3 = P004P12_A1176DoeInd3[0];
						A1175DoeInd2 = P004P12_A1175DoeInd2[0];
						A1174DoeInd1 = P004P12_A1174DoeInd1[0];
						A268DoeCodAssi = P004P12_A268DoeCodAssi[0];
						A267DoeCampo1L = P004P12_A267DoeCampo1L[0];
						A279DoeIndNovo = P004P12_A279DoeIndNovo[0];
						A283DoeQtdReno = P004P12_A283DoeQtdReno[0];
						A269DoeCodCent = P004P12_A269DoeCodCent[0];
						A270DoeCodProp = P004P12_A270DoeCodProp[0];
						A433ForCod = P004P12_A433ForCod[0];
						n433ForCod = P004P12_n433ForCod[0];
						A278DoeDesObse = P004P12_A278DoeDesObse[0];
						A276DoeDesMoed = P004P12_A276DoeDesMoed[0];
						A96DoeValor = P004P12_A96DoeValor[0];
						A277DoeDesMoti = P004P12_A277DoeDesMoti[0];
						A272DoeDatBaix = P004P12_A272DoeDatBaix[0];
						A899TpaCod = P004P12_A899TpaCod[0];
						A271DoeDatAqui = P004P12_A271DoeDatAqui[0];
						A281DoeNroSequ = P004P12_A281DoeNroSequ[0];
						W258DocNro = A258DocNro;
						W922UndCod = A922UndCod;
						W258DocNro = A258DocNro;
						W922UndCod = A922UndCod;
						W273DoeDatLimi = A273DoeDatLimi;
						W275DoeDatVali = A275DoeDatVali;
						W280DoeNroAssi = A280DoeNroAssi;
						// The copy moves to the destination unit. Its limit and validity dates
						// start blank (DataNula) and DoeNroAssi starts at 0. The sequence,
						// acquisition date, value and every other column are kept.
						A258DocNro = AV22NroProxDoc;
						A922UndCod = AV79CodUnidadeDepositariaDestino;
						A273DoeDatLimi = AV36DataNula;
						A275DoeDatVali = AV36DataNula;
						A280DoeNroAssi = 0;
						/* Using cursor P004P13 */
						pr_default.execute(11, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A271DoeDatAqui, A899TpaCod, A272DoeDatBaix, A277DoeDesMoti, A96DoeValor, A276DoeDesMoed, A278DoeDesObse, n433ForCod, A433ForCod, A273DoeDatLimi, A275DoeDatVali, A270DoeCodProp, A269DoeCodCent, A283DoeQtdReno, A279DoeIndNovo, A267DoeCampo1L, A268DoeCodAssi, A280DoeNroAssi, A1174DoeInd1, A1175DoeInd2, A1176DoeInd3});
						pr_default.close(11);
						if ( (pr_default.getStatus(11) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						/* End Insert */
						A258DocNro = W258DocNro;
						A922UndCod = W922UndCod;
						A273DoeDatLimi = W273DoeDatLimi;
						A275DoeDatVali = W275DoeDatVali;
						A280DoeNroAssi = W280DoeNroAssi;
						// When the TidIndModo read by P004P9 is "S", pnpp001 runs for the new Doe
						// row. It receives the target number, destination unit and A281DoeNroSequ
						// by reference. Whatever value it leaves in A281DoeNroSequ is the sequence
						// that P004P14 then filters on.
						if ( StringUtil.StrCmp(A871TidIndModo, "S") == 0 )
						{
							new pnpp001(context ).execute( ref  AV22NroProxDoc, ref  AV79CodUnidadeDepositariaDestino, ref  A281DoeNroSequ) ;
						}
						/* Using cursor P004P14 */
						pr_default.execute(12, new Object[] {A258DocNro, AV75CodUnidadeDepositariaBase, A281DoeNroSequ});
						while ( (pr_default.getStatus(12) != 101) )
						{
							A310DvoDesVolu = P004P14_A310DvoDesVolu[0];
							A1114DvoCodUnid = P004P14_A1114DvoCodUnid[0];
							n1114DvoCodUnid = P004P14_n1114DvoCodUnid[0];
							A1113DvoTipSitu = P004P14_A1113DvoTipSitu[0];
							n1113DvoTipSitu = P004P14_n1113DvoTipSitu[0];
							A307DvoDatCada = P004P14_A307DvoDatCada[0];
							A306DvoDatbaix = P004P14_A306DvoDatbaix[0];
							A315DvoNroTomb = P004P14_A315DvoNroTomb[0];
							A922UndCod = P004P14_A922UndCod[0];
							A1115DvoCodCate = P004P14_A1115DvoCodCate[0];
							n1115DvoCodCate = P004P14_n1115DvoCodCate[0];
							A1112DvoValUnit = P004P14_A1112DvoValUnit[0];
							n1112DvoValUnit = P004P14_n1112DvoValUnit[0];
							A509LocCod = P004P14_A509LocCod[0];
							A1101SteNroSequ = P004P14_A1101SteNroSequ[0];
							n1101SteNroSequ = P004P14_n1101SteNroSequ[0];
							A1106DvoInd2 = P004P14_A1106DvoInd2[0];
							n1106DvoInd2 = P004P14_n1106DvoInd2[0];
							A1096DvoInd1 = P004P14_A1096DvoInd1[0];
							n1096DvoInd1 = P004P14_n1096DvoInd1[0];
							A1095DvoNroPatr = P004P14_A1095DvoNroPatr[0];
							n1095DvoNroPatr = P004P14_n1095DvoNroPatr[0];
							A1062DvoQtdAnos = P004P14_A1062DvoQtdAnos[0];
							n1062DvoQtdAnos = P004P14_n1062DvoQtdAnos[0];
							A312DvoIndRote = P004P14_A312DvoIndRote[0];
							A79CaeCod = P004P14_A79CaeCod[0];
							A305DvoCampo1L = P004P14_A305DvoCampo1L[0];
							A311DvoIndFasc = P004P14_A311DvoIndFasc[0];
							A313DvoIndSitu = P004P14_A313DvoIndSitu[0];
							A304DvoAnoEdic = P004P14_A304DvoAnoEdic[0];
							A314DvoNroEdic = P004P14_A314DvoNroEdic[0];
							A308DvoDatEfet = P004P14_A308DvoDatEfet[0];
							A319DvoTipFasc = P004P14_A319DvoTipFasc[0];
							A318DvoQtdReno = P004P14_A318DvoQtdReno[0];
							A309DvoDesMoti = P004P14_A309DvoDesMoti[0];
							A316DvoNroTomo = P004P14_A316DvoNroTomo[0];
							A317DvoNroVolu = P004P14_A317DvoNroVolu[0];
							W258DocNro = A258DocNro;
							W922UndCod = A922UndCod;
							// A copy with a nonzero accession number gets a new one from garnorex106.
							// A copy with 0 keeps 0. This keeps the source's number from being
							// reused.
							if ( 0 != A315DvoNroTomb )
							{
								AV77IndAssumeTomboLivre = "N";
								// garnorex106 receives unit 0 and flag "N" and returns the new
								// number through AV25UltTombo.
								AV78UndCodObsoleta = 0;
								new garnorex106(context ).execute(  AV78UndCodObsoleta, out  AV25UltTombo,  AV77IndAssumeTomboLivre) ;
							}
							else
							{
								AV25UltTombo = 0;
							}
							W258DocNro = A258DocNro;
							W922UndCod = A922UndCod;
							W315DvoNroTomb = A315DvoNroTomb;
							W306DvoDatbaix = A306DvoDatbaix;
							W307DvoDatCada = A307DvoDatCada;
							W1114DvoCodUnid = A1114DvoCodUnid;
							// The flags of DvoCodUnid and DvoTipSitu are cleared on save, on set
							// and on restore. Both columns therefore reach the insert as values,
							// even when the source row had them unset.
							n1114DvoCodUnid = false;
							W1113DvoTipSitu = A1113DvoTipSitu;
							n1113DvoTipSitu = false;
							// The copy takes the target number and the destination unit, both as
							// key and as DvoCodUnid. It gets the new number in DvoNroTomb, a blank
							// write-off date, Gx_date as registration date and situation "G".
							// Volume, tome, edition, value, location and the remaining columns are
							// kept.
							A258DocNro = AV22NroProxDoc;
							A922UndCod = AV79CodUnidadeDepositariaDestino;
							A315DvoNroTomb = AV25UltTombo;
							A306DvoDatbaix = AV36DataNula;
							A307DvoDatCada = Gx_date;
							A1114DvoCodUnid = AV79CodUnidadeDepositariaDestino;
							n1114DvoCodUnid = false;
							A1113DvoTipSitu = "G";
							n1113DvoTipSitu = false;
							/* Using cursor P004P15 */
							pr_default.execute(13, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A317DvoNroVolu, A316DvoNroTomo, A315DvoNroTomb, A310DvoDesVolu, A306DvoDatbaix, A309DvoDesMoti, A318DvoQtdReno, A319DvoTipFasc, A308DvoDatEfet, A314DvoNroEdic, A304DvoAnoEdic, A313DvoIndSitu, A311DvoIndFasc, A305DvoCampo1L, A79CaeCod, A312DvoIndRote, A307DvoDatCada, n1062DvoQtdAnos, A1062DvoQtdAnos, n1095DvoNroPatr, A1095DvoNroPatr, n1096DvoInd1, A1096DvoInd1, n1106DvoInd2, A1106DvoInd2, n1101SteNroSequ, A1101SteNroSequ, A509LocCod, n1112DvoValUnit, A1112DvoValUnit, n1113DvoTipSitu, A1113DvoTipSitu, n1114DvoCodUnid, A1114DvoCodUnid, n1115DvoCodCate, A1115DvoCodCate});
							pr_default.close(13);
							if ( (pr_default.getStatus(13) == 1) )
							{
								context.Gx_err = 1;
								Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
							}
							else
							{
								context.Gx_err = 0;
								Gx_emsg = "";
							}
							/* End Insert */
							A258DocNro = W258DocNro;
							A922UndCod = W922UndCod;
							A315DvoNroTomb = W315DvoNroTomb;
							A306DvoDatbaix = W306DvoDatbaix;
							A307DvoDatCada = W307DvoDatCada;
							A1114DvoCodUnid = W1114DvoCodUnid;
							n1114DvoCodUnid = false;
							A1113DvoTipSitu = W1113DvoTipSitu;
							n1113DvoTipSitu = false;
							A258DocNro = W258DocNro;
							A922UndCod = W922UndCod;
							pr_default.readNext(12);
						}
						pr_default.close(12);
						// After the Dvo loop, the document number and unit go back to the source
						// values before the next Doe row is read.
						A258DocNro = W258DocNro;
						A922UndCod = W922UndCod;
						pr_default.readNext(10);
					}
					pr_default.close(10);
					/* Using cursor P004P16 */
					pr_default.execute(14, new Object[] {A258DocNro});
					while ( (pr_default.getStatus(14) != 101) )
					{
						A225DitNroVolu = P004P16_A225DitNroVolu[0];
						A221DitCampo1L = P004P16_A221DitCampo1L[0];
						A226DitTipFasc = P004P16_A226DitTipFasc[0];
						A222DitDatPubl = P004P16_A222DitDatPubl[0];
						A223DitNroEdic = P004P16_A223DitNroEdic[0];
						A220DitAnoEdic = P004P16_A220DitAnoEdic[0];
						A227DitValExte = P004P16_A227DitValExte[0];
						A224DitNroTomo = P004P16_A224DitNroTomo[0];
						A317DvoNroVolu = P004P16_A317DvoNroVolu[0];
						W258DocNro = A258DocNro;
						AV43DitNroVolume = A225DitNroVolu;
						W258DocNro = A258DocNro;
						W225DitNroVolu = A225DitNroVolu;
						A258DocNro = AV22NroProxDoc;
						A225DitNroVolu = AV43DitNroVolume;
						/* Using cursor P004P17 */
						pr_default.execute(15, new Object[] {A258DocNro, A317DvoNroVolu, A225DitNroVolu, A224DitNroTomo, A227DitValExte, A220DitAnoEdic, A223DitNroEdic, A222DitDatPubl, A226DitTipFasc, A221DitCampo1L});
						pr_default.close(15);
						if ( (pr_default.getStatus(15) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						/* End Insert */
						A258DocNro = W258DocNro;
						A225DitNroVolu = W225DitNroVolu;
						A258DocNro = W258DocNro;
						pr_default.readNext(14);
					}
					pr_default.close(14);
					/* Using cursor P004P18 */
					pr_default.execute(16, new Object[] {A258DocNro});
					while ( (pr_default.getStatus(16) != 101) )
					{
						A182DceTipBibl = P004P18_A182DceTipBibl[0];
						A186DcpNro = P004P18_A186DcpNro[0];
						A169CurCod = P004P18_A169CurCod[0];
						A281DoeNroSequ = P004P18_A281DoeNroSequ[0];
						A922UndCod = P004P18_A922UndCod[0];
						W258DocNro = A258DocNro;
						AV53DceTipBibliografia = A182DceTipBibl;
						W258DocNro = A258DocNro;
						W182DceTipBibl = A182DceTipBibl;
						A258DocNro = AV22NroProxDoc;
						A182DceTipBibl = AV53DceTipBibliografia;
						/* Using cursor P004P19 */
						pr_default.execute(17, new Object[] {A258DocNro, A922UndCod, A281DoeNroSequ, A169CurCod, A186DcpNro, A182DceTipBibl});
						pr_default.close(17);
						if ( (pr_default.getStatus(17) == 1) )
						{
							context.Gx_err = 1;
							Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
						}
						else
						{
							context.Gx_err = 0;
							Gx_emsg = "";
						}
						/* End Insert */
						A258DocNro = W258DocNro;
						A182DceTipBibl = W182DceTipBibl;
						A258DocNro = W258DocNro;
						pr_default.readNext(16);
					}
					pr_default.close(16);
				}
				/* Using cursor P004P20 */
				pr_default.execute(18, new Object[] {A258DocNro});
				while ( (pr_default.getStatus(18) != 101) )
				{
					A1080DviNroRepo = P004P20_A1080DviNroRepo[0];
					n1080DviNroRepo = P004P20_n1080DviNroRepo[0];
					A298DviCampo1L = P004P20_A298DviCampo1L[0];
					A299DviDesVinc = P004P20_A299DviDesVinc[0];
					A303DviTipArqu = P004P20_A303DviTipArqu[0];
					A300DviNomArqu = P004P20_A300DviNomArqu[0];
					A302DviNroVinc = P004P20_A302DviNroVinc[0];
					A301DviNroItem = P004P20_A301DviNroItem[0];
					W258DocNro = A258DocNro;
					AV58DviNroVinculo = A302DviNroVinc;
					AV59DviNroItem = A301DviNroItem;
					AV60DviDesVinculo = A299DviDesVinc;
					AV61DviTipArquivo = A303DviTipArqu;
					AV62DviNomArquivo = A300DviNomArqu;
					AV63DviCampo1Livre = A298DviCampo1L;
					AV80DviNroRepositorioDigital = A1080DviNroRepo;
					W258DocNro = A258DocNro;
					W301DviNroItem = A301DviNroItem;
					W302DviNroVinc = A302DviNroVinc;
					W299DviDesVinc = A299DviDesVinc;
					W303DviTipArqu = A303DviTipArqu;
					W300DviNomArqu = A300DviNomArqu;
					W298DviCampo1L = A298DviCampo1L;
					W1080DviNroRepo = A1080DviNroRepo;
					n1080DviNroRepo = false;
					A258DocNro = AV22NroProxDoc;
					A301DviNroItem = AV59DviNroItem;
					A302DviNroVinc = AV58DviNroVinculo;
					A299DviDesVinc = AV60DviDesVinculo;
					A303DviTipArqu = AV61DviTipArquivo;
					A300DviNomArqu = AV62DviNomArquivo;
					A298DviCampo1L = AV63DviCampo1Livre;
					A1080DviNroRepo = AV80DviNroRepositorioDigital;
					n1080DviNroRepo = false;
					/* Using cursor P004P21 */
					pr_default.execute(19, new Object[] {A258DocNro, A301DviNroItem, A302DviNroVinc, A300DviNomArqu, A303DviTipArqu, A299DviDesVinc, A298DviCampo1L, n1080DviNroRepo, A1080DviNroRepo});
					pr_default.close(19);
					if ( (pr_default.getStatus(19) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					/* End Insert */
					A258DocNro = W258DocNro;
					A301DviNroItem = W301DviNroItem;
					A302DviNroVinc = W302DviNroVinc;
					A299DviDesVinc = W299DviDesVinc;
					A303DviTipArqu = W303DviTipArqu;
					A300DviNomArqu = W300DviNomArqu;
					A298DviCampo1L = W298DviCampo1L;
					A1080DviNroRepo = W1080DviNroRepo;
					n1080DviNroRepo = false;
					A258DocNro = W258DocNro;
					pr_default.readNext(18);
				}
				pr_default.close(18);
				/* Using cursor P004P22 */
				pr_default.execute(20, new Object[] {A258DocNro});
				while ( (pr_default.getStatus(20) != 101) )
				{
					A287DonDesLinh = P004P22_A287DonDesLinh[0];
					A288DonNroSeq = P004P22_A288DonNroSeq[0];
					W258DocNro = A258DocNro;
					AV31DonDesLInh = A287DonDesLinh;
					W258DocNro = A258DocNro;
					W287DonDesLinh = A287DonDesLinh;
					A258DocNro = AV22NroProxDoc;
					A287DonDesLinh = AV31DonDesLInh;
					/* Using cursor P004P23 */
					pr_default.execute(21, new Object[] {A258DocNro, A288DonNroSeq, A287DonDesLinh});
					pr_default.close(21);
					if ( (pr_default.getStatus(21) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					/* End Insert */
					A258DocNro = W258DocNro;
					A287DonDesLinh = W287DonDesLinh;
					A258DocNro = W258DocNro;
					pr_default.readNext(20);
				}
				pr_default.close(20);
				/* Using cursor P004P24 */
				pr_default.execute(22, new Object[] {A258DocNro});
				while ( (pr_default.getStatus(22) != 101) )
				{
					A334EdiNro = P004P24_A334EdiNro[0];
					W258DocNro = A258DocNro;
					AV32EdiCod = A334EdiNro;
					W258DocNro = A258DocNro;
					W334EdiNro = A334EdiNro;
					A258DocNro = AV22NroProxDoc;
					A334EdiNro = AV32EdiCod;
					/* Using cursor P004P25 */
					pr_default.execute(23, new Object[] {A258DocNro, A334EdiNro});
					pr_default.close(23);
					if ( (pr_default.getStatus(23) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					/* End Insert */
					A258DocNro = W258DocNro;
					A334EdiNro = W334EdiNro;
					A258DocNro = W258DocNro;
					pr_default.readNext(22);
				}
				pr_default.close(22);
				/* Using cursor P004P26 */
				pr_default.execute(24, new Object[] {A258DocNro});
				while ( (pr_default.getStatus(24) != 101) )
				{
					A193PchNro = P004P26_A193PchNro[0];
					A289DpcNroSeq = P004P26_A289DpcNroSeq[0];
					W258DocNro = A258DocNro;
					AV33PchCod = A193PchNro;
					W258DocNro = A258DocNro;
					W193PchNro = A193PchNro;
					A258DocNro = AV22NroProxDoc;
					A193PchNro = AV33PchCod;
					/* Using cursor P004P27 */
					pr_default.execute(25, new Object[] {A258DocNro, A289DpcNroSeq, A193PchNro});
					pr_default.close(25);
					if ( (pr_default.getStatus(25) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = (string)(context.GetMessage( "GXM_noupdate"));
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
					/* End Insert */
					A258DocNro = W258DocNro;
					A193PchNro = W193PchNro;
					A258DocNro = W258DocNro;
					pr_default.readNext(24);
				}
				pr_default.close(24);
				// Resets the document number to the source before the break ends the P004P9 loop
				// after its first row.
				A258DocNro = W258DocNro;
				break;
			}
			pr_default.close(7);
			// Second commit, covering the Ced, Scd, Dau, Dvi, Don, Edi and Pch rows and any
			// replicated rows. If P004P9 found no source row, only the Ced and Scd copies are part
			// of it.
			context.CommitDataStores( "Garnorex047");
			// Runs only when the target already existed. pmap008 gets an empty author name and
			// IndAtualizaAutor and IndAtualizaClassificacao set to "S". Since every argument is
			// passed by reference, it may also change AV22NroProxDoc, which the two later calls
			// use; the last one receives the target as both of its arguments.
			if ( StringUtil.StrCmp(AV70IndDocumentoJaExiste, "S") == 0 )
			{
				AV71IndAtualizaAutor = "S";
				AV72IndAtualizaClassificacao = "S";
				AV74DocNomAutorSemAcento = "";
				new pmap008(context ).execute( ref  AV22NroProxDoc, ref  AV74DocNomAutorSemAcento, ref  AV71IndAtualizaAutor, ref  AV72IndAtualizaClassificacao) ;
				new pmap101(context ).execute(  AV22NroProxDoc) ;
				new gerenciaacertoindicesanoidiomanodocumento(context ).execute(  AV22NroProxDoc,  AV22NroProxDoc) ;
			}
			/* Using cursor P004P28 */
			pr_default.execute(26);
			while ( (pr_default.getStatus(26) != 101) )
			{
				A559ParCod = P004P28_A559ParCod[0];
				A609ParTipForm = P004P28_A609ParTipForm[0];
				AV44FormaCatal = A609ParTipForm;
				break;
			}
			pr_default.close(26);
			// Form "M" refreshes the indexes through pmip056. Any other value uses garnorex114 with
			// mode "X", passing the target number as both ends of the range.
			if ( StringUtil.StrCmp(AV44FormaCatal, "M") == 0 )
			{
				// Both branches take AV22NroProxDoc by reference, so a change they make reaches
				// the caller of execute.
				new pmip056(context ).execute( ref  AV22NroProxDoc) ;
			}
			else
			{
				GXt_char1 = "X";
				new garnorex114(context ).execute( ref  AV22NroProxDoc, ref  AV22NroProxDoc, ref  GXt_char1) ;
			}
			cleanup();
		}

		/// <summary>
		/// Commits once more and runs CloseOpenCursors, which is empty. It closes the connections
		/// only for an instance built with its own context, then calls exitApplication.
		/// </summary>
		protected void cleanup( )
		{
			context.CommitDataStores( "Garnorex047");
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Resets every working field to an empty string, DateTime.MinValue or a zero-filled
		/// one-element array, then builds pr_default. initialize must run before each run, because
		/// executePrivate reads these buffers and the provider directly.
		/// </summary>
		public override void initialize( )
		{
			AV70IndDocumentoJaExiste = "";
			scmdbuf = "";
			P004P2_A258DocNro = new int[1] ;
			P004P2_A251DocIndRote = new string[] {""} ;
			A251DocIndRote = "";
			P004P3_A236DocDatInse = new DateTime[] {DateTime.MinValue} ;
			P004P3_A253DocNomAuto = new string[] {""} ;
			P004P3_A258DocNro = new int[1] ;
			P004P3_A250DocInd1 = new string[] {""} ;
			P004P3_A262DocQtdNega = new int[1] ;
			P004P3_A263DocQtdPosi = new int[1] ;
			P004P3_A251DocIndRote = new string[] {""} ;
			P004P3_A260DocNroUltN = new short[1] ;
			P004P3_A516LpuCod = new int[1] ;
			P004P3_A753SacNro = new short[1] ;
			P004P3_n753SacNro = new bool[] {false} ;
			P004P3_A4AcoNro = new short[1] ;
			P004P3_n4AcoNro = new bool[] {false} ;
			P004P3_A266DocTipRegi = new string[] {""} ;
			P004P3_A265DocTipClas = new string[] {""} ;
			P004P3_A244DocDesNotG = new string[] {""} ;
			P004P3_A248DocDesSecT = new string[] {""} ;
			P004P3_A257DocNomSecA = new string[] {""} ;
			P004P3_A233DocAnoPubl = new string[] {""} ;
			P004P3_A238DocDesCole = new string[] {""} ;
			P004P3_A232DocAnoEdic = new short[1] ;
			P004P3_A246DocDesPubl = new string[] {""} ;
			P004P3_A252DocNomApli = new string[] {""} ;
			P004P3_A237DocDesBibl = new string[] {""} ;
			P004P3_A241DocDesISBN = new string[] {""} ;
			P004P3_A264DocQtdVolu = new short[1] ;
			P004P3_A259DocNroPubl = new string[] {""} ;
			P004P3_A261DocNroVolu = new string[] {""} ;
			P004P3_A245DocDesPagi = new string[] {""} ;
			P004P3_A243DocDesLoca = new string[] {""} ;
			P004P3_A239DocDesEdic = new string[] {""} ;
			P004P3_A652PerNro = new int[1] ;
			P004P3_n652PerNro = new bool[] {false} ;
			P004P3_A249DocDesTitu = new string[] {""} ;
			P004P3_A240DocDesEqui = new string[] {""} ;
			P004P3_A242DocDesL1Ti = new string[] {""} ;
			P004P3_A254DocNomCong = new string[] {""} ;
			P004P3_A256DocNomL1Au = new string[] {""} ;
			P004P3_A480IdiCod = new string[] {""} ;
			P004P3_n480IdiCod = new bool[] {false} ;
			P004P3_A235DocCodAuto = new string[] {""} ;
			P004P3_A234DocCodAssu = new string[] {""} ;
			P004P3_A863TidCod = new string[] {""} ;
			P004P3_A871TidIndModo = new string[] {""} ;
			A236DocDatInse = DateTime.MinValue;
			A253DocNomAuto = "";
			A250DocInd1 = "";
			A266DocTipRegi = "";
			A265DocTipClas = "";
			A244DocDesNotG = "";
			A248DocDesSecT = "";
			A257DocNomSecA = "";
			A233DocAnoPubl = "";
			A238DocDesCole = "";
			A246DocDesPubl = "";
			A252DocNomApli = "";
			A237DocDesBibl = "";
			A241DocDesISBN = "";
			A259DocNroPubl = "";
			A261DocNroVolu = "";
			A245DocDesPagi = "";
			A243DocDesLoca = "";
			A239DocDesEdic = "";
			A249DocDesTitu = "";
			A240DocDesEqui = "";
			A242DocDesL1Ti = "";
			A254DocNomCong = "";
			A256DocNomL1Au = "";
			A480IdiCod = "";
			A235DocCodAuto = "";
			A234DocCodAssu = "";
			A863TidCod = "";
			A871TidIndModo = "";
			AV52TidIndModoPublicacao = "";
			AV38DocNomAuto = "";
			W236DocDatInse = DateTime.MinValue;
			W253DocNomAuto = "";
			Gx_emsg = "";
			P004P5_A116CedVal1Ind = new string[] {""} ;
			P004P5_A258DocNro = new int[1] ;
			P004P5_A111CedCampo1L = new string[] {""} ;
			P004P5_A117CedVal2Ind = new string[] {""} ;
			P004P5_n117CedVal2Ind = new bool[] {false} ;
			P004P5_A114CedNroRepC = new short[1] ;
			P004P5_A115CedNroSeqC = new short[1] ;
			P004P5_A112CedNroArti = new short[1] ;
			P004P5_A113CedNroItem = new int[1] ;
			A116CedVal1Ind = "";
			A111CedCampo1L = "";
			A117CedVal2Ind = "";
			AV39CedValInd1 = "";
			W116CedVal1Ind = "";
			P004P7_A764ScdCodEnti = new string[] {""} ;
			P004P7_A258DocNro = new int[1] ;
			P004P7_A763ScdCampo1L = new string[] {""} ;
			P004P7_A768ScdTipEnti = new string[] {""} ;
			P004P7_A766ScdNroRepS = new short[1] ;
			P004P7_A767ScdNroSeqS = new short[1] ;
			P004P7_A765ScdNroAgru = new short[1] ;
			P004P7_A114CedNroRepC = new short[1] ;
			P004P7_A115CedNroSeqC = new short[1] ;
			P004P7_A112CedNroArti = new short[1] ;
			P004P7_A113CedNroItem = new int[1] ;
			A764ScdCodEnti = "";
			A763ScdCampo1L = "";
			A768ScdTipEnti = "";
			AV81ScdCodEntidade = "";
			W764ScdCodEnti = "";
			P004P9_A863TidCod = new string[] {""} ;
			P004P9_A871TidIndModo = new string[] {""} ;
			P004P9_A258DocNro = new int[1] ;
			P004P9_A251DocIndRote = new string[] {""} ;
			P004P10_A258DocNro = new int[1] ;
			P004P10_A177DauTipResp = new string[] {""} ;
			P004P10_A450FunCod = new short[1] ;
			P004P10_A74AutNro = new int[1] ;
			P004P10_A176DauNroSequ = new short[1] ;
			A177DauTipResp = "";
			AV37DauTipResp = "";
			W177DauTipResp = "";
			P004P12_A258DocNro = new int[1] ;
			P004P12_A280DoeNroAssi = new int[1] ;
			P004P12_A275DoeDatVali = new DateTime[] {DateTime.MinValue} ;
			P004P12_A273DoeDatLimi = new DateTime[] {DateTime.MinValue} ;
			P004P12_A922UndCod = new short[1] ;
			P004P12_A1176DoeInd3 = new string[] {""} ;
			P004P12_A1175DoeInd2 = new string[] {""} ;
			P004P12_A1174DoeInd1 = new string[] {""} ;
			P004P12_A268DoeCodAssi = new string[] {""} ;
			P004P12_A267DoeCampo1L = new string[] {""} ;
			P004P12_A279DoeIndNovo = new string[] {""} ;
			P004P12_A283DoeQtdReno = new short[1] ;
			P004P12_A269DoeCodCent = new string[] {""} ;
			P004P12_A270DoeCodProp = new string[] {""} ;
			P004P12_A433ForCod = new int[1] ;
			P004P12_n433ForCod = new bool[] {false} ;
			P004P12_A278DoeDesObse = new string[] {""} ;
			P004P12_A276DoeDesMoed = new string[] {""} ;
			P004P12_A96DoeValor = new decimal[1] ;
			P004P12_A277DoeDesMoti = new string[] {""} ;
			P004P12_A272DoeDatBaix = new DateTime[] {DateTime.MinValue} ;
			P004P12_A899TpaCod = new string[] {""} ;
			P004P12_A271DoeDatAqui = new DateTime[] {DateTime.MinValue} ;
			P004P12_A281DoeNroSequ = new short[1] ;
			A275DoeDatVali = DateTime.MinValue;
			A273DoeDatLimi = DateTime.MinValue;
			A1176DoeInd3 = "";
			A1175DoeInd2 = "";
			A1174DoeInd1 = "";
			A268DoeCodAssi = "";
			A267DoeCampo1L = "";
			A279DoeIndNovo = "";
			A269DoeCodCent = "";
			A270DoeCodProp = "";
			A278DoeDesObse = "";
			A276DoeDesMoed = "";
			A277DoeDesMoti = "";
			A272DoeDatBaix = DateTime.MinValue;
			A899TpaCod = "";
			A271DoeDatAqui = DateTime.MinValue;
			W273DoeDatLimi = DateTime.MinValue;
			W275DoeDatVali = DateTime.MinValue;
			AV36DataNula = DateTime.MinValue;
			P004P14_A310DvoDesVolu = new string[] {""} ;
			P004P14_A258DocNro = new int[1] ;
			P004P14_A281DoeNroSequ = new short[1] ;
			P004P14_A1114DvoCodUnid = new short[1] ;
			P004P14_n1114DvoCodUnid = new bool[] {false} ;
			P004P14_A1113DvoTipSitu = new string[] {""} ;
			P004P14_n1113DvoTipSitu = new bool[] {false} ;
			P004P14_A307DvoDatCada = new DateTime[] {DateTime.MinValue} ;
			P004P14_A306DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
			P004P14_A315DvoNroTomb = new int[1] ;
			P004P14_A922UndCod = new short[1] ;
			P004P14_A1115DvoCodCate = new short[1] ;
			P004P14_n1115DvoCodCate = new bool[] {false} ;
			P004P14_A1112DvoValUnit = new decimal[1] ;
			P004P14_n1112DvoValUnit = new bool[] {false} ;
			P004P14_A509LocCod = new short[1] ;
			P004P14_A1101SteNroSequ = new short[1] ;
			P004P14_n1101SteNroSequ = new bool[] {false} ;
			P004P14_A1106DvoInd2 = new string[] {""} ;
			P004P14_n1106DvoInd2 = new bool[] {false} ;
			P004P14_A1096DvoInd1 = new string[] {""} ;
			P004P14_n1096DvoInd1 = new bool[] {false} ;
			P004P14_A1095DvoNroPatr = new string[] {""} ;
			P004P14_n1095DvoNroPatr = new bool[] {false} ;
			P004P14_A1062DvoQtdAnos = new short[1] ;
			P004P14_n1062DvoQtdAnos = new bool[] {false} ;
			P004P14_A312DvoIndRote = new string[] {""} ;
			P004P14_A79CaeCod = new short[1] ;
			P004P14_A305DvoCampo1L = new string[] {""} ;
			P004P14_A311DvoIndFasc = new string[] {""} ;
			P004P14_A313DvoIndSitu = new short[1] ;
			P004P14_A304DvoAnoEdic = new string[] {""} ;
			P004P14_A314DvoNroEdic = new int[1] ;
			P004P14_A308DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
			P004P14_A319DvoTipFasc = new string[] {""} ;
			P004P14_A318DvoQtdReno = new short[1] ;
			P004P14_A309DvoDesMoti = new string[] {""} ;
			P004P14_A316DvoNroTomo = new short[1] ;
			P004P14_A317DvoNroVolu = new int[1] ;
			A310DvoDesVolu = "";
			A1113DvoTipSitu = "";
			A307DvoDatCada = DateTime.MinValue;
			A306DvoDatbaix = DateTime.MinValue;
			A1106DvoInd2 = "";
			A1096DvoInd1 = "";
			A1095DvoNroPatr = "";
			A312DvoIndRote = "";
			A305DvoCampo1L = "";
			A311DvoIndFasc = "";
			A304DvoAnoEdic = "";
			A308DvoDatEfet = DateTime.MinValue;
			A319DvoTipFasc = "";
			A309DvoDesMoti = "";
			AV77IndAssumeTomboLivre = "";
			W306DvoDatbaix = DateTime.MinValue;
			W307DvoDatCada = DateTime.MinValue;
			W1113DvoTipSitu = "";
			Gx_date = DateTime.MinValue;
			P004P16_A258DocNro = new int[1] ;
			P004P16_A225DitNroVolu = new string[] {""} ;
			P004P16_A221DitCampo1L = new string[] {""} ;
			P004P16_A226DitTipFasc = new string[] {""} ;
			P004P16_A222DitDatPubl = new DateTime[] {DateTime.MinValue} ;
			P004P16_A223DitNroEdic = new string[] {""} ;
			P004P16_A220DitAnoEdic = new string[] {""} ;
			P004P16_A227DitValExte = new string[] {""} ;
			P004P16_A224DitNroTomo = new string[] {""} ;
			P004P16_A317DvoNroVolu = new int[1] ;
			A225DitNroVolu = "";
			A221DitCampo1L = "";
			A226DitTipFasc = "";
			A222DitDatPubl = DateTime.MinValue;
			A223DitNroEdic = "";
			A220DitAnoEdic = "";
			A227DitValExte = "";
			A224DitNroTomo = "";
			AV43DitNroVolume = "";
			W225DitNroVolu = "";
			P004P18_A258DocNro = new int[1] ;
			P004P18_A182DceTipBibl = new string[] {""} ;
			P004P18_A186DcpNro = new short[1] ;
			P004P18_A169CurCod = new int[1] ;
			P004P18_A281DoeNroSequ = new short[1] ;
			P004P18_A922UndCod = new short[1] ;
			A182DceTipBibl = "";
			AV53DceTipBibliografia = "";
			W182DceTipBibl = "";
			P004P20_A258DocNro = new int[1] ;
			P004P20_A1080DviNroRepo = new int[1] ;
			P004P20_n1080DviNroRepo = new bool[] {false} ;
			P004P20_A298DviCampo1L = new string[] {""} ;
			P004P20_A299DviDesVinc = new string[] {""} ;
			P004P20_A303DviTipArqu = new string[] {""} ;
			P004P20_A300DviNomArqu = new string[] {""} ;
			P004P20_A302DviNroVinc = new short[1] ;
			P004P20_A301DviNroItem = new int[1] ;
			A298DviCampo1L = "";
			A299DviDesVinc = "";
			A303DviTipArqu = "";
			A300DviNomArqu = "";
			AV60DviDesVinculo = "";
			AV61DviTipArquivo = "";
			AV62DviNomArquivo = "";
			AV63DviCampo1Livre = "";
			W299DviDesVinc = "";
			W303DviTipArqu = "";
			W300DviNomArqu = "";
			W298DviCampo1L = "";
			P004P22_A258DocNro = new int[1] ;
			P004P22_A287DonDesLinh = new string[] {""} ;
			P004P22_A288DonNroSeq = new short[1] ;
			A287DonDesLinh = "";
			AV31DonDesLInh = "";
			W287DonDesLinh = "";
			P004P24_A258DocNro = new int[1] ;
			P004P24_A334EdiNro = new int[1] ;
			P004P26_A258DocNro = new int[1] ;
			P004P26_A193PchNro = new int[1] ;
			P004P26_A289DpcNroSeq = new short[1] ;
			AV71IndAtualizaAutor = "";
			AV72IndAtualizaClassificacao = "";
			AV74DocNomAutorSemAcento = "";
			P004P28_A559ParCod = new short[1] ;
			P004P28_A609ParTipForm = new string[] {""} ;
			A609ParTipForm = "";
			AV44FormaCatal = "";
			GXt_char1 = "";
			// The groups follow the cursor indexes used in executePrivate, from 0 for P004P2 to 26
			// for P004P28. The empty groups sit at the insert indexes, 2, 4, 6 and every second
			// index up to 25, because inserts return no rows. For example index 12 fills the
			// P004P14 arrays, while index 13, the Dvo insert, has an empty group.
			pr_default = new DataStoreProvider(context, new garnorex047__default(),
				new Object[][] {
					new Object[] {
					P004P2_A258DocNro, P004P2_A251DocIndRote
					}
					, new Object[] {
					P004P3_A236DocDatInse, P004P3_A253DocNomAuto, P004P3_A258DocNro, P004P3_A250DocInd1, P004P3_A262DocQtdNega, P004P3_A263DocQtdPosi, P004P3_A251DocIndRote, P004P3_A260DocNroUltN, P004P3_A516LpuCod, P004P3_A753SacNro,
					P004P3_n753SacNro, P004P3_A4AcoNro, P004P3_n4AcoNro, P004P3_A266DocTipRegi, P004P3_A265DocTipClas, P004P3_A244DocDesNotG, P004P3_A248DocDesSecT, P004P3_A257DocNomSecA, P004P3_A233DocAnoPubl, P004P3_A238DocDesCole,
					P004P3_A232DocAnoEdic, P004P3_A246DocDesPubl, P004P3_A252DocNomApli, P004P3_A237DocDesBibl, P004P3_A241DocDesISBN, P004P3_A264DocQtdVolu, P004P3_A259DocNroPubl, P004P3_A261DocNroVolu, P004P3_A245DocDesPagi, P004P3_A243DocDesLoca,
					P004P3_A239DocDesEdic, P004P3_A652PerNro, P004P3_n652PerNro, P004P3_A249DocDesTitu, P004P3_A240DocDesEqui, P004P3_A242DocDesL1Ti, P004P3_A254DocNomCong, P004P3_A256DocNomL1Au, P004P3_A480IdiCod, P004P3_n480IdiCod,
					P004P3_A235DocCodAuto, P004P3_A234DocCodAssu, P004P3_A863TidCod, P004P3_A871TidIndModo
					}
					, new Object[] {
					}
					, new Object[] {
					P004P5_A116CedVal1Ind, P004P5_A258DocNro, P004P5_A111CedCampo1L, P004P5_A117CedVal2Ind, P004P5_n117CedVal2Ind, P004P5_A114CedNroRepC, P004P5_A115CedNroSeqC, P004P5_A112CedNroArti, P004P5_A113CedNroItem
					}
					, new Object[] {
					}
					, new Object[] {
					P004P7_A764ScdCodEnti, P004P7_A258DocNro, P004P7_A763ScdCampo1L, P004P7_A768ScdTipEnti, P004P7_A766ScdNroRepS, P004P7_A767ScdNroSeqS, P004P7_A765ScdNroAgru, P004P7_A114CedNroRepC, P004P7_A115CedNroSeqC, P004P7_A112CedNroArti,
					P004P7_A113CedNroItem
					}
					, new Object[] {
					}
					, new Object[] {
					P004P9_A863TidCod, P004P9_A871TidIndModo, P004P9_A258DocNro, P004P9_A251DocIndRote
					}
					, new Object[] {
					P004P10_A258DocNro, P004P10_A177DauTipResp, P004P10_A450FunCod, P004P10_A74AutNro, P004P10_A176DauNroSequ
					}
					, new Object[] {
					}
					, new Object[] {
					P004P12_A258DocNro, P004P12_A280DoeNroAssi, P004P12_A275DoeDatVali, P004P12_A273DoeDatLimi, P004P12_A922UndCod, P004P12_A1176DoeInd3, P004P12_A1175DoeInd2, P004P12_A1174DoeInd1, P004P12_A268DoeCodAssi, P004P12_A267DoeCampo1L,
					P004P12_A279DoeIndNovo, P004P12_A283DoeQtdReno, P004P12_A269DoeCodCent, P004P12_A270DoeCodProp, P004P12_A433ForCod, P004P12_n433ForCod, P004P12_A278DoeDesObse, P004P12_A276DoeDesMoed, P004P12_A96DoeValor, P004P12_A277DoeDesMoti,
					P004P12_A272DoeDatBaix, P004P12_A899TpaCod, P004P12_A271DoeDatAqui, P004P12_A281DoeNroSequ
					}
					, new Object[] {
					}
					, new Object[] {
					P004P14_A310DvoDesVolu, P004P14_A258DocNro, P004P14_A281DoeNroSequ, P004P14_A1114DvoCodUnid, P004P14_n1114DvoCodUnid, P004P14_A1113DvoTipSitu, P004P14_n1113DvoTipSitu, P004P14_A307DvoDatCada, P004P14_A306DvoDatbaix, P004P14_A315DvoNroTomb,
					P004P14_A922UndCod, P004P14_A1115DvoCodCate, P004P14_n1115DvoCodCate, P004P14_A1112DvoValUnit, P004P14_n1112DvoValUnit, P004P14_A509LocCod, P004P14_A1101SteNroSequ, P004P14_n1101SteNroSequ, P004P14_A1106DvoInd2, P004P14_n1106DvoInd2,
					P004P14_A1096DvoInd1, P004P14_n1096DvoInd1, P004P14_A1095DvoNroPatr, P004P14_n1095DvoNroPatr, P004P14_A1062DvoQtdAnos, P004P14_n1062DvoQtdAnos, P004P14_A312DvoIndRote, P004P14_A79CaeCod, P004P14_A305DvoCampo1L, P004P14_A311DvoIndFasc,
					P004P14_A313DvoIndSitu, P004P14_A304DvoAnoEdic, P004P14_A314DvoNroEdic, P004P14_A308DvoDatEfet, P004P14_A319DvoTipFasc, P004P14_A318DvoQtdReno, P004P14_A309DvoDesMoti, P004P14_A316DvoNroTomo, P004P14_A317DvoNroVolu
					}
					, new Object[] {
					}
					, new Object[] {
					P004P16_A258DocNro, P004P16_A225DitNroVolu, P004P16_A221DitCampo1L, P004P16_A226DitTipFasc, P004P16_A222DitDatPubl, P004P16_A223DitNroEdic, P004P16_A220DitAnoEdic, P004P16_A227DitValExte, P004P16_A224DitNroTomo, P004P16_A317DvoNroVolu
					}
					, new Object[] {
					}
					, new Object[] {
					P004P18_A258DocNro, P004P18_A182DceTipBibl, P004P18_A186DcpNro, P004P18_A169CurCod, P004P18_A281DoeNroSequ, P004P18_A922UndCod
					}
					, new Object[] {
					}
					, new Object[] {
					P004P20_A258DocNro, P004P20_A1080DviNroRepo, P004P20_n1080DviNroRepo, P004P20_A298DviCampo1L, P004P20_A299DviDesVinc, P004P20_A303DviTipArqu, P004P20_A300DviNomArqu, P004P20_A302DviNroVinc, P004P20_A301DviNroItem
					}
					, new Object[] {
					}
					, new Object[] {
					P004P22_A258DocNro, P004P22_A287DonDesLinh, P004P22_A288DonNroSeq
					}
					, new Object[] {
					}
					, new Object[] {
					P004P24_A258DocNro, P004P24_A334EdiNro
					}
					, new Object[] {
					}
					, new Object[] {
					P004P26_A258DocNro, P004P26_A193PchNro, P004P26_A289DpcNroSeq
					}
					, new Object[] {
					}
					, new Object[] {
					P004P28_A559ParCod, P004P28_A609ParTipForm
					}
				}
			);
			// Gx_date is fixed once here, so every Dvo copy in a run gets the same registration
			// date even if the run passes midnight. The header's insert date, by contrast, is
			// taken from DateTimeUtil.Today at the moment of that insert.
			Gx_date = DateTimeUtil.Today( );
			/* GeneXus formulas. */
			Gx_date = DateTimeUtil.Today( );
			// Starts the run with no error recorded in the shared context; the inserts overwrite
			// it as they go.
			context.Gx_err = 0;
		}

	}

}
