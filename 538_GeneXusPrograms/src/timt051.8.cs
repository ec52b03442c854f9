/*
 * Gives the page class timt051 its starting state: every field assigned here gets a non-null empty
 * string, a DateTime.MinValue, a fresh object or a one-element buffer array. The buffers are then
 * grouped, statement by statement, into the object array handed to a DataStoreProvider built with
 * timt051__default, and that provider is stored in pr_default. Only after the provider exists are
 * a few fields moved off their blank values, to today's date or to "N". The class derives from
 * GXDataArea and implements the ASP.NET IRequiresSessionState marker, so requests it serves get
 * read and write access to session state.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.XMLSerialize;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Programs;

namespace GeneXus.Programs
{
	public partial class timt051 : GXDataArea, IRequiresSessionState
	{
		/// <summary>
		/// Overrides the base initializer. String fields start as "" and date fields as
		/// DateTime.MinValue rather than null, so code that concatenates or compares them does not
		/// have to check for null first. Assignments that come later in this method overwrite
		/// earlier ones for the same field.
		/// </summary>
		public override void initialize()
		{
			// Blank text for the prefix, the command buffer and both copies of the first web
			// parameter, so each starts out empty.
			sPrefix = "";
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			// The AV-prefixed fields are cleared here and further down, each one once, to an empty
			// string, a MinValue date or a new object.
			AV78ValCampo008Nulo = "";
			AV46HstTipEntidade = "";
			AV24UsuCodCorr = "";
			AV56HstCodEstacao = "";
			// These three A-prefixed strings share the 863, 871 and 1058 suffixes with columns in
			// the T003N4, T003N9, T003N10 and T003N20 buffer groups built below.
			A863TidCod = "";
			A871TidIndModo = "";
			A1058TidTipAcer = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm is created for each initialization, so form state from any earlier
			// one is not carried over.
			Form = new GXWebForm();
			GX_FocusControl = "";
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			// Each Jsonclick string is set to "" so it has a value even for controls that never
			// get a click script.
			bttBt_rotear_Jsonclick = "";
			bttButton13_Jsonclick = "";
			bttButton17_Jsonclick = "";
			bttEliminar_Jsonclick = "";
			bttButton16_Jsonclick = "";
			bttBtreplicarreg_Jsonclick = "";
			bttButton12_Jsonclick = "";
			bttButton20_Jsonclick = "";
			bttButton14_Jsonclick = "";
			bttButton2_Jsonclick = "";
			lblTxt_especificacao_Jsonclick = "";
			lblTxtdoclivres_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock23_Jsonclick = "";
			// This MinValue is temporary: the last line of the method sets A236DocDatInse to
			// today's date.
			A236DocDatInse = DateTime.MinValue;
			lblTextblock41_Jsonclick = "";
			A3AcoDes = "";
			lblTextblock39_Jsonclick = "";
			A752SacNom = "";
			lblTextblock4_Jsonclick = "";
			AV76DscChamada = "";
			lblTextblock29_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			A480IdiCod = "";
			A242DocDesL1Ti = "";
			A868TidDes = "";
			AV66DscRevisar = "";
			bttBtn_get_Jsonclick = "";
			lblQtdvinculos_Jsonclick = "";
			bttButton3_Jsonclick = "";
			bttButton4_Jsonclick = "";
			bttButton5_Jsonclick = "";
			bttButton6_Jsonclick = "";
			bttBtn_enter1_Jsonclick = "";
			bttButton19_Jsonclick = "";
			bttButton9_Jsonclick = "";
			bttButton8_Jsonclick = "";
			bttButton15_Jsonclick = "";
			imgImage1_Jsonclick = "";
			bttButton1_Jsonclick = "";
			bttBtn_help2_Jsonclick = "";
			bttVoltar_Jsonclick = "";
			bttButton7_Jsonclick = "";
			bttButton11_Jsonclick = "";
			bttButton10_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			// Each Z-prefixed field cleared in this run has an A-prefixed field with the same
			// numeric suffix and name, and that field is cleared just after this run or earlier,
			// with the same empty string or MinValue.
			Z234DocCodAssu = "";
			Z235DocCodAuto = "";
			Z256DocNomL1Au = "";
			Z254DocNomCong = "";
			Z253DocNomAuto = "";
			Z242DocDesL1Ti = "";
			Z240DocDesEqui = "";
			Z249DocDesTitu = "";
			Z239DocDesEdic = "";
			Z243DocDesLoca = "";
			Z245DocDesPagi = "";
			Z261DocNroVolu = "";
			Z259DocNroPubl = "";
			Z236DocDatInse = DateTime.MinValue;
			Z241DocDesISBN = "";
			Z237DocDesBibl = "";
			Z252DocNomApli = "";
			Z246DocDesPubl = "";
			Z238DocDesCole = "";
			Z233DocAnoPubl = "";
			Z257DocNomSecA = "";
			Z248DocDesSecT = "";
			Z244DocDesNotG = "";
			Z265DocTipClas = "";
			Z266DocTipRegi = "";
			Z251DocIndRote = "";
			Z250DocInd1 = "";
			Z863TidCod = "";
			Z480IdiCod = "";
			// Same suffixes as the Z run above, in the same order, except that 236, 242, 863 and
			// 480 were already cleared earlier in the method.
			A234DocCodAssu = "";
			A235DocCodAuto = "";
			A256DocNomL1Au = "";
			A254DocNomCong = "";
			A253DocNomAuto = "";
			A240DocDesEqui = "";
			A249DocDesTitu = "";
			A239DocDesEdic = "";
			A243DocDesLoca = "";
			A245DocDesPagi = "";
			A261DocNroVolu = "";
			A259DocNroPubl = "";
			A241DocDesISBN = "";
			A237DocDesBibl = "";
			A252DocNomApli = "";
			A246DocDesPubl = "";
			A238DocDesCole = "";
			A233DocAnoPubl = "";
			A257DocNomSecA = "";
			A248DocDesSecT = "";
			A244DocDesNotG = "";
			A265DocTipClas = "";
			A266DocTipRegi = "";
			A251DocIndRote = "";
			A250DocInd1 = "";
			// Gx_mode starts empty; no mode is chosen by this method.
			Gx_mode = "";
			AV58IndModeloApresentacao = "";
			AV53TidIndModoPublicacao = "";
			AV75IndPodeModificar = "";
			A872TidIndNroT = "";
			A482IdiDes = "";
			A643PerDesLong = "";
			Gx_date = DateTime.MinValue;
			AV49IndOrigem = "";
			// The event-name, grid, row and event-type strings all begin empty, so nothing from a
			// previous initialization remains in them.
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV57IpStation = "";
			AV65DocIndRevisar = "";
			AV50Orig = "";
			AV54VncCodOrigem = "";
			AV71DatCadastramentoInicial = DateTime.MinValue;
			AV70DatCadastramentoFinal = DateTime.MinValue;
			AV63DscQtdVinculos = "";
			AV44TemErro = "";
			AV67IndEstiloExemplares = "";
			// Built with the same context that is later passed to the DataStoreProvider.
			AV68SdtItemDeDocumento = new SdtSdtItemDeDocumento(context);
			Gx_msg = "";
			AV64HdeDesAtualizacao = "";
			AV74IndExisteVinculo = "";
			Z482IdiDes = "";
			Z643PerDesLong = "";
			Z868TidDes = "";
			Z872TidIndNroT = "";
			Z871TidIndModo = "";
			Z1058TidTipAcer = "";
			Z3AcoDes = "";
			Z752SacNom = "";
			// From here on, each T003N-prefixed field is a one-element array: the string ones hold
			// "", and the numeric ones hold 0, since new int[1] and new short[1] are zero-filled
			// by C#. Each array holds one value.
			T003N5_A482IdiDes = new string[] {""} ;
			T003N6_A643PerDesLong = new string[] {""} ;
			// T003N9's buffers cover the 41 columns of the T003N2 layout, plus the 7 Tid columns
			// of T003N4 and the IdiDes, PerDesLong, SacNom and AcoDes columns of T003N5 to T003N8,
			// for 52 in all.
			T003N9_A258DocNro = new int[1] ;
			T003N9_A868TidDes = new string[] {""} ;
			T003N9_A872TidIndNroT = new string[] {""} ;
			T003N9_A871TidIndModo = new string[] {""} ;
			T003N9_A1058TidTipAcer = new string[] {""} ;
			// Each n-prefixed bool array comes right after the array with the same suffix and
			// starts as false. This pairing repeats for suffixes 1058, 1066, 480, 652, 4 and 753
			// in every group that has them.
			T003N9_n1058TidTipAcer = new bool[] {false} ;
			T003N9_A1066TidNroDocu = new int[1] ;
			T003N9_n1066TidNroDocu = new bool[] {false} ;
			T003N9_A234DocCodAssu = new string[] {""} ;
			T003N9_A235DocCodAuto = new string[] {""} ;
			T003N9_A482IdiDes = new string[] {""} ;
			T003N9_A256DocNomL1Au = new string[] {""} ;
			T003N9_A254DocNomCong = new string[] {""} ;
			T003N9_A253DocNomAuto = new string[] {""} ;
			T003N9_A242DocDesL1Ti = new string[] {""} ;
			T003N9_A240DocDesEqui = new string[] {""} ;
			T003N9_A249DocDesTitu = new string[] {""} ;
			T003N9_A643PerDesLong = new string[] {""} ;
			T003N9_A239DocDesEdic = new string[] {""} ;
			T003N9_A243DocDesLoca = new string[] {""} ;
			T003N9_A245DocDesPagi = new string[] {""} ;
			T003N9_A261DocNroVolu = new string[] {""} ;
			T003N9_A259DocNroPubl = new string[] {""} ;
			T003N9_A236DocDatInse = new DateTime[] {DateTime.MinValue} ;
			T003N9_A264DocQtdVolu = new short[1] ;
			T003N9_A241DocDesISBN = new string[] {""} ;
			T003N9_A237DocDesBibl = new string[] {""} ;
			T003N9_A252DocNomApli = new string[] {""} ;
			T003N9_A246DocDesPubl = new string[] {""} ;
			T003N9_A232DocAnoEdic = new short[1] ;
			T003N9_A238DocDesCole = new string[] {""} ;
			T003N9_A233DocAnoPubl = new string[] {""} ;
			T003N9_A257DocNomSecA = new string[] {""} ;
			T003N9_A248DocDesSecT = new string[] {""} ;
			T003N9_A244DocDesNotG = new string[] {""} ;
			T003N9_A265DocTipClas = new string[] {""} ;
			T003N9_A266DocTipRegi = new string[] {""} ;
			T003N9_A752SacNom = new string[] {""} ;
			T003N9_A3AcoDes = new string[] {""} ;
			T003N9_A251DocIndRote = new string[] {""} ;
			T003N9_A263DocQtdPosi = new int[1] ;
			T003N9_A262DocQtdNega = new int[1] ;
			T003N9_A250DocInd1 = new string[] {""} ;
			T003N9_A863TidCod = new string[] {""} ;
			T003N9_A480IdiCod = new string[] {""} ;
			T003N9_n480IdiCod = new bool[] {false} ;
			T003N9_A652PerNro = new int[1] ;
			T003N9_n652PerNro = new bool[] {false} ;
			T003N9_A4AcoNro = new short[1] ;
			T003N9_n4AcoNro = new bool[] {false} ;
			T003N9_A753SacNro = new short[1] ;
			T003N9_n753SacNro = new bool[] {false} ;
			// T003N4, T003N10 and T003N20 declare the same seven buffers in the same order.
			T003N4_A868TidDes = new string[] {""} ;
			T003N4_A872TidIndNroT = new string[] {""} ;
			T003N4_A871TidIndModo = new string[] {""} ;
			T003N4_A1058TidTipAcer = new string[] {""} ;
			T003N4_n1058TidTipAcer = new bool[] {false} ;
			T003N4_A1066TidNroDocu = new int[1] ;
			T003N4_n1066TidNroDocu = new bool[] {false} ;
			T003N8_A752SacNom = new string[] {""} ;
			T003N7_A3AcoDes = new string[] {""} ;
			// T003N10 copies T003N4's column list, while T003N11 and T003N12 repeat the single
			// columns of T003N8 and T003N7.
			T003N10_A868TidDes = new string[] {""} ;
			T003N10_A872TidIndNroT = new string[] {""} ;
			T003N10_A871TidIndModo = new string[] {""} ;
			T003N10_A1058TidTipAcer = new string[] {""} ;
			T003N10_n1058TidTipAcer = new bool[] {false} ;
			T003N10_A1066TidNroDocu = new int[1] ;
			T003N10_n1066TidNroDocu = new bool[] {false} ;
			T003N11_A752SacNom = new string[] {""} ;
			T003N12_A3AcoDes = new string[] {""} ;
			// T003N13, T003N14, T003N15 and T003N37 each hold only an A258DocNro buffer.
			T003N13_A258DocNro = new int[1] ;
			// T003N2, T003N3 and T003N16 share one 41-buffer layout. In T003N9 the Tid columns
			// come straight after DocNro, so positions cannot be matched across those groups.
			T003N3_A258DocNro = new int[1] ;
			T003N3_A234DocCodAssu = new string[] {""} ;
			T003N3_A235DocCodAuto = new string[] {""} ;
			T003N3_A256DocNomL1Au = new string[] {""} ;
			T003N3_A254DocNomCong = new string[] {""} ;
			T003N3_A253DocNomAuto = new string[] {""} ;
			T003N3_A242DocDesL1Ti = new string[] {""} ;
			T003N3_A240DocDesEqui = new string[] {""} ;
			T003N3_A249DocDesTitu = new string[] {""} ;
			T003N3_A239DocDesEdic = new string[] {""} ;
			T003N3_A243DocDesLoca = new string[] {""} ;
			T003N3_A245DocDesPagi = new string[] {""} ;
			T003N3_A261DocNroVolu = new string[] {""} ;
			T003N3_A259DocNroPubl = new string[] {""} ;
			T003N3_A236DocDatInse = new DateTime[] {DateTime.MinValue} ;
			T003N3_A264DocQtdVolu = new short[1] ;
			T003N3_A241DocDesISBN = new string[] {""} ;
			T003N3_A237DocDesBibl = new string[] {""} ;
			T003N3_A252DocNomApli = new string[] {""} ;
			T003N3_A246DocDesPubl = new string[] {""} ;
			T003N3_A232DocAnoEdic = new short[1] ;
			T003N3_A238DocDesCole = new string[] {""} ;
			T003N3_A233DocAnoPubl = new string[] {""} ;
			T003N3_A257DocNomSecA = new string[] {""} ;
			T003N3_A248DocDesSecT = new string[] {""} ;
			T003N3_A244DocDesNotG = new string[] {""} ;
			T003N3_A265DocTipClas = new string[] {""} ;
			T003N3_A266DocTipRegi = new string[] {""} ;
			T003N3_A251DocIndRote = new string[] {""} ;
			T003N3_A263DocQtdPosi = new int[1] ;
			T003N3_A262DocQtdNega = new int[1] ;
			T003N3_A250DocInd1 = new string[] {""} ;
			T003N3_A863TidCod = new string[] {""} ;
			T003N3_A480IdiCod = new string[] {""} ;
			T003N3_n480IdiCod = new bool[] {false} ;
			T003N3_A652PerNro = new int[1] ;
			T003N3_n652PerNro = new bool[] {false} ;
			T003N3_A4AcoNro = new short[1] ;
			T003N3_n4AcoNro = new bool[] {false} ;
			T003N3_A753SacNro = new short[1] ;
			T003N3_n753SacNro = new bool[] {false} ;
			// sMode5 is a blank string, placed between the T003N3 and T003N2 buffers.
			sMode5 = "";
			// Same column list as T003N3, in the same order: DocNro, then the Doc text and number
			// columns, then TidCod, IdiCod, PerNro, AcoNro and SacNro.
			T003N2_A258DocNro = new int[1] ;
			T003N2_A234DocCodAssu = new string[] {""} ;
			T003N2_A235DocCodAuto = new string[] {""} ;
			T003N2_A256DocNomL1Au = new string[] {""} ;
			T003N2_A254DocNomCong = new string[] {""} ;
			T003N2_A253DocNomAuto = new string[] {""} ;
			T003N2_A242DocDesL1Ti = new string[] {""} ;
			T003N2_A240DocDesEqui = new string[] {""} ;
			T003N2_A249DocDesTitu = new string[] {""} ;
			T003N2_A239DocDesEdic = new string[] {""} ;
			T003N2_A243DocDesLoca = new string[] {""} ;
			T003N2_A245DocDesPagi = new string[] {""} ;
			T003N2_A261DocNroVolu = new string[] {""} ;
			T003N2_A259DocNroPubl = new string[] {""} ;
			T003N2_A236DocDatInse = new DateTime[] {DateTime.MinValue} ;
			T003N2_A264DocQtdVolu = new short[1] ;
			T003N2_A241DocDesISBN = new string[] {""} ;
			T003N2_A237DocDesBibl = new string[] {""} ;
			T003N2_A252DocNomApli = new string[] {""} ;
			T003N2_A246DocDesPubl = new string[] {""} ;
			T003N2_A232DocAnoEdic = new short[1] ;
			T003N2_A238DocDesCole = new string[] {""} ;
			T003N2_A233DocAnoPubl = new string[] {""} ;
			T003N2_A257DocNomSecA = new string[] {""} ;
			T003N2_A248DocDesSecT = new string[] {""} ;
			T003N2_A244DocDesNotG = new string[] {""} ;
			T003N2_A265DocTipClas = new string[] {""} ;
			T003N2_A266DocTipRegi = new string[] {""} ;
			T003N2_A251DocIndRote = new string[] {""} ;
			T003N2_A263DocQtdPosi = new int[1] ;
			T003N2_A262DocQtdNega = new int[1] ;
			T003N2_A250DocInd1 = new string[] {""} ;
			T003N2_A863TidCod = new string[] {""} ;
			T003N2_A480IdiCod = new string[] {""} ;
			T003N2_n480IdiCod = new bool[] {false} ;
			T003N2_A652PerNro = new int[1] ;
			T003N2_n652PerNro = new bool[] {false} ;
			T003N2_A4AcoNro = new short[1] ;
			T003N2_n4AcoNro = new bool[] {false} ;
			T003N2_A753SacNro = new short[1] ;
			T003N2_n753SacNro = new bool[] {false} ;
			// Single-column buffers for T003N14 and T003N15, each holding only the A258DocNro
			// value.
			T003N14_A258DocNro = new int[1] ;
			T003N15_A258DocNro = new int[1] ;
			// T003N16 repeats the 41-buffer layout of T003N2 and T003N3.
			T003N16_A258DocNro = new int[1] ;
			T003N16_A234DocCodAssu = new string[] {""} ;
			T003N16_A235DocCodAuto = new string[] {""} ;
			T003N16_A256DocNomL1Au = new string[] {""} ;
			T003N16_A254DocNomCong = new string[] {""} ;
			T003N16_A253DocNomAuto = new string[] {""} ;
			T003N16_A242DocDesL1Ti = new string[] {""} ;
			T003N16_A240DocDesEqui = new string[] {""} ;
			T003N16_A249DocDesTitu = new string[] {""} ;
			T003N16_A239DocDesEdic = new string[] {""} ;
			T003N16_A243DocDesLoca = new string[] {""} ;
			T003N16_A245DocDesPagi = new string[] {""} ;
			T003N16_A261DocNroVolu = new string[] {""} ;
			T003N16_A259DocNroPubl = new string[] {""} ;
			T003N16_A236DocDatInse = new DateTime[] {DateTime.MinValue} ;
			T003N16_A264DocQtdVolu = new short[1] ;
			T003N16_A241DocDesISBN = new string[] {""} ;
			T003N16_A237DocDesBibl = new string[] {""} ;
			T003N16_A252DocNomApli = new string[] {""} ;
			T003N16_A246DocDesPubl = new string[] {""} ;
			T003N16_A232DocAnoEdic = new short[1] ;
			T003N16_A238DocDesCole = new string[] {""} ;
			T003N16_A233DocAnoPubl = new string[] {""} ;
			T003N16_A257DocNomSecA = new string[] {""} ;
			T003N16_A248DocDesSecT = new string[] {""} ;
			T003N16_A244DocDesNotG = new string[] {""} ;
			T003N16_A265DocTipClas = new string[] {""} ;
			T003N16_A266DocTipRegi = new string[] {""} ;
			T003N16_A251DocIndRote = new string[] {""} ;
			T003N16_A263DocQtdPosi = new int[1] ;
			T003N16_A262DocQtdNega = new int[1] ;
			T003N16_A250DocInd1 = new string[] {""} ;
			T003N16_A863TidCod = new string[] {""} ;
			T003N16_A480IdiCod = new string[] {""} ;
			T003N16_n480IdiCod = new bool[] {false} ;
			T003N16_A652PerNro = new int[1] ;
			T003N16_n652PerNro = new bool[] {false} ;
			T003N16_A4AcoNro = new short[1] ;
			T003N16_n4AcoNro = new bool[] {false} ;
			T003N16_A753SacNro = new short[1] ;
			T003N16_n753SacNro = new bool[] {false} ;
			// T003N21 and T003N22 that follow repeat T003N7's AcoDes and T003N8's SacNom
			// one-column layouts.
			T003N20_A868TidDes = new string[] {""} ;
			T003N20_A872TidIndNroT = new string[] {""} ;
			T003N20_A871TidIndModo = new string[] {""} ;
			T003N20_A1058TidTipAcer = new string[] {""} ;
			T003N20_n1058TidTipAcer = new bool[] {false} ;
			T003N20_A1066TidNroDocu = new int[1] ;
			T003N20_n1066TidNroDocu = new bool[] {false} ;
			T003N21_A3AcoDes = new string[] {""} ;
			T003N22_A752SacNom = new string[] {""} ;
			// From T003N23 to T003N36, each group starts with A258DocNro and is followed by one to
			// four more columns. For example, T003N23 has 5 buffers in total and T003N24 has 2.
			T003N23_A258DocNro = new int[1] ;
			T003N23_A113CedNroItem = new int[1] ;
			T003N23_A112CedNroArti = new short[1] ;
			T003N23_A115CedNroSeqC = new short[1] ;
			T003N23_A114CedNroRepC = new short[1] ;
			T003N24_A258DocNro = new int[1] ;
			T003N24_A135CmtNroSequ = new int[1] ;
			T003N25_A258DocNro = new int[1] ;
			T003N25_A301DviNroItem = new int[1] ;
			T003N25_A302DviNroVinc = new short[1] ;
			T003N26_A258DocNro = new int[1] ;
			T003N26_A317DvoNroVolu = new int[1] ;
			T003N27_A258DocNro = new int[1] ;
			T003N27_A922UndCod = new short[1] ;
			T003N27_A281DoeNroSequ = new short[1] ;
			T003N28_A258DocNro = new int[1] ;
			T003N28_A130CmdCodSist = new string[] {""} ;
			T003N29_A258DocNro = new int[1] ;
			T003N29_A231DntNroSequ = new short[1] ;
			T003N30_A258DocNro = new int[1] ;
			T003N30_A180DavNroSeq = new short[1] ;
			T003N31_A258DocNro = new int[1] ;
			T003N31_A334EdiNro = new int[1] ;
			T003N32_A258DocNro = new int[1] ;
			T003N32_A682PlrTip = new string[] {""} ;
			T003N32_A681PlrNro = new int[1] ;
			T003N33_A258DocNro = new int[1] ;
			T003N33_A727ResNroSeq = new int[1] ;
			T003N34_A258DocNro = new int[1] ;
			T003N34_A289DpcNroSeq = new short[1] ;
			T003N35_A258DocNro = new int[1] ;
			T003N35_A288DonNroSeq = new short[1] ;
			T003N36_A258DocNro = new int[1] ;
			T003N36_A176DauNroSequ = new short[1] ;
			// T003N37 has only a DocNro buffer and closes the list.
			T003N37_A258DocNro = new int[1] ;
			// The dynamic URL and FormProcess strings begin as "".
			sDynURL = "";
			FormProcess = "";
			// The i-prefixed copies start blank. i254DocNomCong stays "" even though
			// Z254DocNomCong is set to "N" at the end of the method.
			i236DocDatInse = DateTime.MinValue;
			i254DocNomCong = "";
			// The three GXt_char scratch strings start out empty.
			GXt_char2 = "";
			GXt_char1 = "";
			GXt_char3 = "";
			// A new GxUnknownObjectCollection is created, so isValidOutput is never null when this
			// method has run.
			isValidOutput = new GxUnknownObjectCollection();
			// The outer array has 36 groups: T003N2 to T003N16, then three empty groups where
			// T003N17 to T003N19 would fall, then T003N20 to T003N37. Buffers are passed by
			// position with no names, so their order is the only link to columns. The Object[]
			// captures the array references current at this point, so giving a buffer field a new
			// array later would separate that field from the array passed in here.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.timt051__default(),
				new Object[][] {
					new Object[] {
					T003N2_A258DocNro, T003N2_A234DocCodAssu, T003N2_A235DocCodAuto, T003N2_A256DocNomL1Au, T003N2_A254DocNomCong, T003N2_A253DocNomAuto, T003N2_A242DocDesL1Ti, T003N2_A240DocDesEqui, T003N2_A249DocDesTitu, T003N2_A239DocDesEdic,
					T003N2_A243DocDesLoca, T003N2_A245DocDesPagi, T003N2_A261DocNroVolu, T003N2_A259DocNroPubl, T003N2_A236DocDatInse, T003N2_A264DocQtdVolu, T003N2_A241DocDesISBN, T003N2_A237DocDesBibl, T003N2_A252DocNomApli, T003N2_A246DocDesPubl,
					T003N2_A232DocAnoEdic, T003N2_A238DocDesCole, T003N2_A233DocAnoPubl, T003N2_A257DocNomSecA, T003N2_A248DocDesSecT, T003N2_A244DocDesNotG, T003N2_A265DocTipClas, T003N2_A266DocTipRegi, T003N2_A251DocIndRote, T003N2_A263DocQtdPosi,
					T003N2_A262DocQtdNega, T003N2_A250DocInd1, T003N2_A863TidCod, T003N2_A480IdiCod, T003N2_n480IdiCod, T003N2_A652PerNro, T003N2_n652PerNro, T003N2_A4AcoNro, T003N2_n4AcoNro, T003N2_A753SacNro,
					T003N2_n753SacNro
					}
					, new Object[] {
					T003N3_A258DocNro, T003N3_A234DocCodAssu, T003N3_A235DocCodAuto, T003N3_A256DocNomL1Au, T003N3_A254DocNomCong, T003N3_A253DocNomAuto, T003N3_A242DocDesL1Ti, T003N3_A240DocDesEqui, T003N3_A249DocDesTitu, T003N3_A239DocDesEdic,
					T003N3_A243DocDesLoca, T003N3_A245DocDesPagi, T003N3_A261DocNroVolu, T003N3_A259DocNroPubl, T003N3_A236DocDatInse, T003N3_A264DocQtdVolu, T003N3_A241DocDesISBN, T003N3_A237DocDesBibl, T003N3_A252DocNomApli, T003N3_A246DocDesPubl,
					T003N3_A232DocAnoEdic, T003N3_A238DocDesCole, T003N3_A233DocAnoPubl, T003N3_A257DocNomSecA, T003N3_A248DocDesSecT, T003N3_A244DocDesNotG, T003N3_A265DocTipClas, T003N3_A266DocTipRegi, T003N3_A251DocIndRote, T003N3_A263DocQtdPosi,
					T003N3_A262DocQtdNega, T003N3_A250DocInd1, T003N3_A863TidCod, T003N3_A480IdiCod, T003N3_n480IdiCod, T003N3_A652PerNro, T003N3_n652PerNro, T003N3_A4AcoNro, T003N3_n4AcoNro, T003N3_A753SacNro,
					T003N3_n753SacNro
					}
					, new Object[] {
					T003N4_A868TidDes, T003N4_A872TidIndNroT, T003N4_A871TidIndModo, T003N4_A1058TidTipAcer, T003N4_n1058TidTipAcer, T003N4_A1066TidNroDocu, T003N4_n1066TidNroDocu
					}
					, new Object[] {
					T003N5_A482IdiDes
					}
					, new Object[] {
					T003N6_A643PerDesLong
					}
					, new Object[] {
					T003N7_A3AcoDes
					}
					, new Object[] {
					T003N8_A752SacNom
					}
					, new Object[] {
					T003N9_A258DocNro, T003N9_A868TidDes, T003N9_A872TidIndNroT, T003N9_A871TidIndModo, T003N9_A1058TidTipAcer, T003N9_n1058TidTipAcer, T003N9_A1066TidNroDocu, T003N9_n1066TidNroDocu, T003N9_A234DocCodAssu, T003N9_A235DocCodAuto,
					T003N9_A482IdiDes, T003N9_A256DocNomL1Au, T003N9_A254DocNomCong, T003N9_A253DocNomAuto, T003N9_A242DocDesL1Ti, T003N9_A240DocDesEqui, T003N9_A249DocDesTitu, T003N9_A643PerDesLong, T003N9_A239DocDesEdic, T003N9_A243DocDesLoca,
					T003N9_A245DocDesPagi, T003N9_A261DocNroVolu, T003N9_A259DocNroPubl, T003N9_A236DocDatInse, T003N9_A264DocQtdVolu, T003N9_A241DocDesISBN, T003N9_A237DocDesBibl, T003N9_A252DocNomApli, T003N9_A246DocDesPubl, T003N9_A232DocAnoEdic,
					T003N9_A238DocDesCole, T003N9_A233DocAnoPubl, T003N9_A257DocNomSecA, T003N9_A248DocDesSecT, T003N9_A244DocDesNotG, T003N9_A265DocTipClas, T003N9_A266DocTipRegi, T003N9_A752SacNom, T003N9_A3AcoDes, T003N9_A251DocIndRote,
					T003N9_A263DocQtdPosi, T003N9_A262DocQtdNega, T003N9_A250DocInd1, T003N9_A863TidCod, T003N9_A480IdiCod, T003N9_n480IdiCod, T003N9_A652PerNro, T003N9_n652PerNro, T003N9_A4AcoNro, T003N9_n4AcoNro,
					T003N9_A753SacNro, T003N9_n753SacNro
					}
					, new Object[] {
					T003N10_A868TidDes, T003N10_A872TidIndNroT, T003N10_A871TidIndModo, T003N10_A1058TidTipAcer, T003N10_n1058TidTipAcer, T003N10_A1066TidNroDocu, T003N10_n1066TidNroDocu
					}
					, new Object[] {
					T003N11_A752SacNom
					}
					, new Object[] {
					T003N12_A3AcoDes
					}
					, new Object[] {
					T003N13_A258DocNro
					}
					, new Object[] {
					T003N14_A258DocNro
					}
					, new Object[] {
					T003N15_A258DocNro
					}
					, new Object[] {
					T003N16_A258DocNro, T003N16_A234DocCodAssu, T003N16_A235DocCodAuto, T003N16_A256DocNomL1Au, T003N16_A254DocNomCong, T003N16_A253DocNomAuto, T003N16_A242DocDesL1Ti, T003N16_A240DocDesEqui, T003N16_A249DocDesTitu, T003N16_A239DocDesEdic,
					T003N16_A243DocDesLoca, T003N16_A245DocDesPagi, T003N16_A261DocNroVolu, T003N16_A259DocNroPubl, T003N16_A236DocDatInse, T003N16_A264DocQtdVolu, T003N16_A241DocDesISBN, T003N16_A237DocDesBibl, T003N16_A252DocNomApli, T003N16_A246DocDesPubl,
					T003N16_A232DocAnoEdic, T003N16_A238DocDesCole, T003N16_A233DocAnoPubl, T003N16_A257DocNomSecA, T003N16_A248DocDesSecT, T003N16_A244DocDesNotG, T003N16_A265DocTipClas, T003N16_A266DocTipRegi, T003N16_A251DocIndRote, T003N16_A263DocQtdPosi,
					T003N16_A262DocQtdNega, T003N16_A250DocInd1, T003N16_A863TidCod, T003N16_A480IdiCod, T003N16_n480IdiCod, T003N16_A652PerNro, T003N16_n652PerNro, T003N16_A4AcoNro, T003N16_n4AcoNro, T003N16_A753SacNro,
					T003N16_n753SacNro
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T003N20_A868TidDes, T003N20_A872TidIndNroT, T003N20_A871TidIndModo, T003N20_A1058TidTipAcer, T003N20_n1058TidTipAcer, T003N20_A1066TidNroDocu, T003N20_n1066TidNroDocu
					}
					, new Object[] {
					T003N21_A3AcoDes
					}
					, new Object[] {
					T003N22_A752SacNom
					}
					, new Object[] {
					T003N23_A258DocNro, T003N23_A113CedNroItem, T003N23_A112CedNroArti, T003N23_A115CedNroSeqC, T003N23_A114CedNroRepC
					}
					, new Object[] {
					T003N24_A258DocNro, T003N24_A135CmtNroSequ
					}
					, new Object[] {
					T003N25_A258DocNro, T003N25_A301DviNroItem, T003N25_A302DviNroVinc
					}
					, new Object[] {
					T003N26_A258DocNro, T003N26_A317DvoNroVolu
					}
					, new Object[] {
					T003N27_A258DocNro, T003N27_A922UndCod, T003N27_A281DoeNroSequ
					}
					, new Object[] {
					T003N28_A258DocNro, T003N28_A130CmdCodSist
					}
					, new Object[] {
					T003N29_A258DocNro, T003N29_A231DntNroSequ
					}
					, new Object[] {
					T003N30_A258DocNro, T003N30_A180DavNroSeq
					}
					, new Object[] {
					T003N31_A258DocNro, T003N31_A334EdiNro
					}
					, new Object[] {
					T003N32_A258DocNro, T003N32_A682PlrTip, T003N32_A681PlrNro
					}
					, new Object[] {
					T003N33_A258DocNro, T003N33_A727ResNroSeq
					}
					, new Object[] {
					T003N34_A258DocNro, T003N34_A289DpcNroSeq
					}
					, new Object[] {
					T003N35_A258DocNro, T003N35_A288DonNroSeq
					}
					, new Object[] {
					T003N36_A258DocNro, T003N36_A176DauNroSequ
					}
					, new Object[] {
					T003N37_A258DocNro
					}
				}
			);
			// These defaults are applied after the provider exists and replace the blank values
			// set above: Z258DocNro becomes 0 (it had no earlier assignment in this method).
			Z258DocNro = 0;
			Gx_date = DateTimeUtil.Today() ;
			// Z254DocNomCong becomes "N", while A254DocNomCong and i254DocNomCong remain "".
			Z254DocNomCong = "N";
			A236DocDatInse = DateTimeUtil.Today() ;
		}
	}
}
