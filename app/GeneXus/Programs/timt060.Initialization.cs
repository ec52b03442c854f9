/*
 * Resets the state of the timt060 web form (a GXDataArea partial class) by giving every field a
 * known starting value, mostly "" for strings and DateTime.MinValue for dates. It then builds the
 * data store provider from 28 groups of one-element column arrays, which must all be allocated
 * before the provider is built. Fields for the same column with the prefixes Z, A, O, i and ZZ
 * start together. A final block sets specific defaults ("G", "S", "N", 2) and sets Gx_date to
 * today. The steps run in a fixed order: arrays first, then the provider, then the defaults, then
 * the date.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Web.Security;


namespace GeneXus.Programs {
	public partial class timt060 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs top to bottom with no branches, so each field ends with its last assignment in this
		/// method. Several fields are set twice: the i-prefixed fields, DvoTipSitu, DvoIndFasc,
		/// DvoIndRote, and Gx_date are blanked early and given their real defaults at the end.
		/// Reordering the two blocks would leave those fields empty.
		/// </summary>
		public override void initialize( )
		{
			// String fields start as "" rather than null, so later reads get an empty value
			// instead of a null reference.
			sPrefix = "";
			// DateTime is a value type and cannot be null, so DateTime.MinValue (0001-01-01) is
			// the empty date for every date field in this method.
			Z542DvoDatbaix = DateTime.MinValue;
			Z543DvoDesMoti = "";
			Z549DvoTipFasc = "";
			Z28DvoDatEfet = DateTime.MinValue;
			Z30DvoDatCada = DateTime.MinValue;
			Z540DvoAnoEdic = "";
			Z545DvoIndFasc = "";
			Z541DvoCampo1L = "";
			Z29DvoIndRote = "";
			Z32DvoNroPatr = "";
			Z34DvoTipSitu = "";
			// Only DvoDatEfet and DvoDatbaix get O-prefixed copies here, plus O546DvoIndSitu
			// further down. They are cleared together with their Z and A counterparts so all
			// copies start equal.
			O28DvoDatEfet = DateTime.MinValue;
			O542DvoDatbaix = DateTime.MinValue;
			scmdbuf = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			AV48UsuCodCorr = "";
			A542DvoDatbaix = DateTime.MinValue;
			AV26IndErro = "";
			Gx_msg = "";
			A946TidIndNroT = "";
			AV28IndMudou = "";
			AV30Mensagem = "";
			AV21HstTipEntidade = "";
			AV19HstCodEntidade = "";
			Gx_mode = "";
			AV20HstCodEstacao = "";
			A28DvoDatEfet = DateTime.MinValue;
			AV24IndAssumeTomboLivre = "";
			GXKey = "";
			PreviousTooltip = "";
			PreviousCaption = "";
			// A new GXWebForm is created on every call, so a second call replaces the earlier form
			// object instead of reusing it.
			Form = new GXWebForm();
			GX_FocusControl = "";
			A488DitTipFasc = "";
			A34DvoTipSitu = "";
			sStyleString = "";
			TempTags = "";
			ClassString = "";
			StyleString = "";
			// The Jsonclick strings for buttons and text blocks all start empty. Each control name
			// appears only once in this list.
			bttCabecalhoaplicacao_voltar_Jsonclick = "";
			bttCabecalhoaplicacao_help_Jsonclick = "";
			bttCabecalhoaplicacao_refresh_Jsonclick = "";
			lblCabecalhoaplicacao_textblock1_Jsonclick = "";
			bttButton12_Jsonclick = "";
			bttButton1_Jsonclick = "";
			bttButton14_Jsonclick = "";
			bttButton15_Jsonclick = "";
			bttButton16_Jsonclick = "";
			bttBt_apaga_Jsonclick = "";
			bttButton17_Jsonclick = "";
			bttButton18_Jsonclick = "";
			bttButton19_Jsonclick = "";
			bttButton20_Jsonclick = "";
			lblTextblock22_Jsonclick = "";
			lblTextblock1_Jsonclick = "";
			lblTextblock18_Jsonclick = "";
			lblTextblock26_Jsonclick = "";
			lblTextblock3_Jsonclick = "";
			lblTextblock15_Jsonclick = "";
			// A-prefixed fields for the Tid, Dit, Cae, Loc and Dvo columns are cleared to the same
			// empty values as their Z counterparts.
			A1TidCod = "";
			A942TidDes = "";
			lblTextblock2_Jsonclick = "";
			lblTextblock5_Jsonclick = "";
			A105DitDatPubl = DateTime.MinValue;
			lblTextblock6_Jsonclick = "";
			A483DitAnoEdic = "";
			lblTextblock7_Jsonclick = "";
			A487DitNroVolu = "";
			lblTextblock8_Jsonclick = "";
			A485DitNroEdic = "";
			lblTextblock9_Jsonclick = "";
			A489DitValExte = "";
			lblTextblock4_Jsonclick = "";
			lblTextblock21_Jsonclick = "";
			lblTextblock11_Jsonclick = "";
			sImgUrl = "";
			A190CaeNom = "";
			A30DvoDatCada = DateTime.MinValue;
			lblTextblock29_Jsonclick = "";
			A193LocNom = "";
			A32DvoNroPatr = "";
			A543DvoDesMoti = "";
			A544DvoDesVolu = "";
			bttBt_rotear_Jsonclick = "";
			bttButton2_Jsonclick = "";
			bttButton4_Jsonclick = "";
			A549DvoTipFasc = "";
			A540DvoAnoEdic = "";
			A545DvoIndFasc = "";
			A541DvoCampo1L = "";
			A29DvoIndRote = "";
			AV52VncCodOrigem = "";
			// The MinValue assigned here does not last. The final statement of the method
			// overwrites Gx_date with today's date.
			Gx_date = DateTime.MinValue;
			AV23IndAcessoPermitido = "";
			AV32MsgErroPermissao = "";
			A521DoeCodCent = "";
			A486DitNroTomo = "";
			A945TidIndModo = "";
			// forbiddenHiddens gets a fresh GXProperties instance, so values from an earlier call
			// do not carry over.
			forbiddenHiddens = new GXProperties();
			hsh = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			AV50UsuTipAcesso = "";
			AV36ParTipFormatoCatalogacao = "";
			AV53IdItem = "";
			AV22HstTipOcorrencia = "";
			AV41TemErro = "";
			AV25IndEmprest = "";
			AV54HstDscLog = "";
			AV10DisTipEntidadeExterna = "";
			AV7CodEntidade = "";
			AV9DicNroEtiqueta = "";
			// This is the first use of context in the method. The same context is later passed to
			// DataStoreProvider and DateTimeUtil.Today, so it must already be set when initialize
			// runs.
			AV40SdtItemDeDocumento = new SdtSdtItemDeDocumento(context);
			Z544DvoDesVolu = "";
			Z1TidCod = "";
			Z942TidDes = "";
			Z946TidIndNroT = "";
			Z945TidIndModo = "";
			Z521DoeCodCent = "";
			Z487DitNroVolu = "";
			Z105DitDatPubl = DateTime.MinValue;
			Z489DitValExte = "";
			Z483DitAnoEdic = "";
			Z488DitTipFasc = "";
			Z486DitNroTomo = "";
			Z485DitNroEdic = "";
			Z193LocNom = "";
			Z190CaeNom = "";
			// Each column buffer is a one-element array: "" for strings, 0 for numbers, MinValue
			// for dates, false for bools. Bool arrays with an n prefix sit right after the value
			// array of the same column and travel in the same provider group.
			T00444_A1TidCod = new string[] {""} ;
			T00444_A9PerNro = new int[1] ;
			T00444_n9PerNro = new bool[] {false} ;
			T00449_A942TidDes = new string[] {""} ;
			T00449_A946TidIndNroT = new string[] {""} ;
			T00449_A945TidIndModo = new string[] {""} ;
			T00445_A21DoeNroAssi = new int[1] ;
			T00445_A521DoeCodCent = new string[] {""} ;
			T00445_A532DoeQtdReno = new short[1] ;
			T00445_A18ForCod = new int[1] ;
			T00445_n18ForCod = new bool[] {false} ;
			T00446_A487DitNroVolu = new string[] {""} ;
			T00446_A105DitDatPubl = new DateTime[] {DateTime.MinValue} ;
			T00446_A489DitValExte = new string[] {""} ;
			T00446_A483DitAnoEdic = new string[] {""} ;
			T00446_A488DitTipFasc = new string[] {""} ;
			T00446_A486DitNroTomo = new string[] {""} ;
			T00446_A485DitNroEdic = new string[] {""} ;
			// The T004410 group is the widest, with 49 arrays. It combines the Dvo columns with
			// TidDes, LocNom, DoeCodCent, CaeNom, and the Dit columns that other groups hold
			// separately.
			T004410_A544DvoDesVolu = new string[] {""} ;
			T004410_A23DvoNroTomo = new short[1] ;
			T004410_A1144DvoCodCate = new short[1] ;
			T004410_n1144DvoCodCate = new bool[] {false} ;
			T004410_A27DvoNroTomb = new int[1] ;
			T004410_A942TidDes = new string[] {""} ;
			T004410_A946TidIndNroT = new string[] {""} ;
			T004410_A945TidIndModo = new string[] {""} ;
			T004410_A193LocNom = new string[] {""} ;
			T004410_A21DoeNroAssi = new int[1] ;
			T004410_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
			T004410_A543DvoDesMoti = new string[] {""} ;
			T004410_A548DvoQtdReno = new short[1] ;
			T004410_A521DoeCodCent = new string[] {""} ;
			T004410_A532DoeQtdReno = new short[1] ;
			T004410_A549DvoTipFasc = new string[] {""} ;
			T004410_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
			T004410_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
			T004410_A547DvoNroEdic = new int[1] ;
			T004410_A540DvoAnoEdic = new string[] {""} ;
			T004410_A546DvoIndSitu = new short[1] ;
			T004410_A545DvoIndFasc = new string[] {""} ;
			T004410_A541DvoCampo1L = new string[] {""} ;
			T004410_A487DitNroVolu = new string[] {""} ;
			T004410_A105DitDatPubl = new DateTime[] {DateTime.MinValue} ;
			T004410_A489DitValExte = new string[] {""} ;
			T004410_A483DitAnoEdic = new string[] {""} ;
			T004410_A488DitTipFasc = new string[] {""} ;
			T004410_A486DitNroTomo = new string[] {""} ;
			T004410_A485DitNroEdic = new string[] {""} ;
			T004410_A190CaeNom = new string[] {""} ;
			T004410_A29DvoIndRote = new string[] {""} ;
			T004410_A32DvoNroPatr = new string[] {""} ;
			T004410_n32DvoNroPatr = new bool[] {false} ;
			T004410_A33DvoCodUnid = new short[1] ;
			T004410_n33DvoCodUnid = new bool[] {false} ;
			T004410_A34DvoTipSitu = new string[] {""} ;
			T004410_n34DvoTipSitu = new bool[] {false} ;
			T004410_A5DocNro = new int[1] ;
			T004410_A16UndCod = new short[1] ;
			T004410_A17DoeNroSequ = new short[1] ;
			T004410_A22DvoNroVolu = new int[1] ;
			T004410_A25LocCod = new short[1] ;
			T004410_A24CaeCod = new short[1] ;
			T004410_A1TidCod = new string[] {""} ;
			T004410_A9PerNro = new int[1] ;
			T004410_n9PerNro = new bool[] {false} ;
			T004410_A18ForCod = new int[1] ;
			T004410_n18ForCod = new bool[] {false} ;
			// T00447, T00448, T004411 and T004412 each have a single string column (LocNom or
			// CaeNom). Because each is its own array, a read into one group does not touch the
			// others.
			T00447_A193LocNom = new string[] {""} ;
			T00448_A190CaeNom = new string[] {""} ;
			T004411_A193LocNom = new string[] {""} ;
			T004412_A190CaeNom = new string[] {""} ;
			// T004413, T004414 and T004415 share the same five columns (DocNro, UndCod,
			// DoeNroSequ, DvoNroVolu, DvoNroTomo), but each group has its own arrays.
			T004413_A5DocNro = new int[1] ;
			T004413_A16UndCod = new short[1] ;
			T004413_A17DoeNroSequ = new short[1] ;
			T004413_A22DvoNroVolu = new int[1] ;
			T004413_A23DvoNroTomo = new short[1] ;
			// T00443 and T00442 list the same 29 columns in the same order: 26 value arrays and 3
			// n-prefixed bool arrays, for DvoCodCate, DvoNroPatr, DvoCodUnid and DvoTipSitu.
			T00443_A544DvoDesVolu = new string[] {""} ;
			T00443_A23DvoNroTomo = new short[1] ;
			T00443_A1144DvoCodCate = new short[1] ;
			T00443_n1144DvoCodCate = new bool[] {false} ;
			T00443_A27DvoNroTomb = new int[1] ;
			T00443_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
			T00443_A543DvoDesMoti = new string[] {""} ;
			T00443_A548DvoQtdReno = new short[1] ;
			T00443_A549DvoTipFasc = new string[] {""} ;
			T00443_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
			T00443_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
			T00443_A547DvoNroEdic = new int[1] ;
			T00443_A540DvoAnoEdic = new string[] {""} ;
			T00443_A546DvoIndSitu = new short[1] ;
			T00443_A545DvoIndFasc = new string[] {""} ;
			T00443_A541DvoCampo1L = new string[] {""} ;
			T00443_A29DvoIndRote = new string[] {""} ;
			T00443_A32DvoNroPatr = new string[] {""} ;
			T00443_n32DvoNroPatr = new bool[] {false} ;
			T00443_A33DvoCodUnid = new short[1] ;
			T00443_n33DvoCodUnid = new bool[] {false} ;
			T00443_A34DvoTipSitu = new string[] {""} ;
			T00443_n34DvoTipSitu = new bool[] {false} ;
			T00443_A5DocNro = new int[1] ;
			T00443_A16UndCod = new short[1] ;
			T00443_A17DoeNroSequ = new short[1] ;
			T00443_A22DvoNroVolu = new int[1] ;
			T00443_A25LocCod = new short[1] ;
			T00443_A24CaeCod = new short[1] ;
			// sMode7 is the only sMode field cleared here and starts as an empty string.
			sMode7 = "";
			T004414_A5DocNro = new int[1] ;
			T004414_A16UndCod = new short[1] ;
			T004414_A17DoeNroSequ = new short[1] ;
			T004414_A22DvoNroVolu = new int[1] ;
			T004414_A23DvoNroTomo = new short[1] ;
			T004415_A5DocNro = new int[1] ;
			T004415_A16UndCod = new short[1] ;
			T004415_A17DoeNroSequ = new short[1] ;
			T004415_A22DvoNroVolu = new int[1] ;
			T004415_A23DvoNroTomo = new short[1] ;
			T00442_A544DvoDesVolu = new string[] {""} ;
			T00442_A23DvoNroTomo = new short[1] ;
			T00442_A1144DvoCodCate = new short[1] ;
			T00442_n1144DvoCodCate = new bool[] {false} ;
			T00442_A27DvoNroTomb = new int[1] ;
			T00442_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
			T00442_A543DvoDesMoti = new string[] {""} ;
			T00442_A548DvoQtdReno = new short[1] ;
			T00442_A549DvoTipFasc = new string[] {""} ;
			T00442_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
			T00442_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
			T00442_A547DvoNroEdic = new int[1] ;
			T00442_A540DvoAnoEdic = new string[] {""} ;
			T00442_A546DvoIndSitu = new short[1] ;
			T00442_A545DvoIndFasc = new string[] {""} ;
			T00442_A541DvoCampo1L = new string[] {""} ;
			T00442_A29DvoIndRote = new string[] {""} ;
			T00442_A32DvoNroPatr = new string[] {""} ;
			T00442_n32DvoNroPatr = new bool[] {false} ;
			T00442_A33DvoCodUnid = new short[1] ;
			T00442_n33DvoCodUnid = new bool[] {false} ;
			T00442_A34DvoTipSitu = new string[] {""} ;
			T00442_n34DvoTipSitu = new bool[] {false} ;
			T00442_A5DocNro = new int[1] ;
			T00442_A16UndCod = new short[1] ;
			T00442_A17DoeNroSequ = new short[1] ;
			T00442_A22DvoNroVolu = new int[1] ;
			T00442_A25LocCod = new short[1] ;
			T00442_A24CaeCod = new short[1] ;
			T004419_A193LocNom = new string[] {""} ;
			T004420_A190CaeNom = new string[] {""} ;
			// EptNroSequ is the only long column in the method. It is paired with the int column
			// EpiNroTomb in the T004421 group.
			T004421_A61EptNroSequ = new long[1] ;
			T004421_A63EpiNroTomb = new int[1] ;
			// T004422, T004423 and T004424 each add one short column (FavNroSeq, VpcNroSeq,
			// DcvNroLinh) to the five key columns. T004425 has the key columns only.
			T004422_A5DocNro = new int[1] ;
			T004422_A16UndCod = new short[1] ;
			T004422_A17DoeNroSequ = new short[1] ;
			T004422_A22DvoNroVolu = new int[1] ;
			T004422_A23DvoNroTomo = new short[1] ;
			T004422_A115FavNroSeq = new short[1] ;
			T004423_A5DocNro = new int[1] ;
			T004423_A16UndCod = new short[1] ;
			T004423_A17DoeNroSequ = new short[1] ;
			T004423_A22DvoNroVolu = new int[1] ;
			T004423_A23DvoNroTomo = new short[1] ;
			T004423_A111VpcNroSeq = new short[1] ;
			T004424_A5DocNro = new int[1] ;
			T004424_A16UndCod = new short[1] ;
			T004424_A17DoeNroSequ = new short[1] ;
			T004424_A22DvoNroVolu = new int[1] ;
			T004424_A23DvoNroTomo = new short[1] ;
			T004424_A95DcvNroLinh = new short[1] ;
			T004425_A5DocNro = new int[1] ;
			T004425_A16UndCod = new short[1] ;
			T004425_A17DoeNroSequ = new short[1] ;
			T004425_A22DvoNroVolu = new int[1] ;
			T004425_A23DvoNroTomo = new short[1] ;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			// The i-prefixed fields are blanked here and given their final defaults at the end of
			// the method. For example, i34DvoTipSitu goes from "" to "G" and i546DvoIndSitu is set
			// to 2.
			i28DvoDatEfet = DateTime.MinValue;
			i30DvoDatCada = DateTime.MinValue;
			i29DvoIndRote = "";
			i545DvoIndFasc = "";
			i34DvoTipSitu = "";
			// T004426 to T004429 repeat the column layouts of T00444, T00449, T00445 and T00446,
			// in that order, but use separate arrays, so results in one set do not overwrite the
			// other.
			T004426_A1TidCod = new string[] {""} ;
			T004426_A9PerNro = new int[1] ;
			T004426_n9PerNro = new bool[] {false} ;
			T004427_A942TidDes = new string[] {""} ;
			T004427_A946TidIndNroT = new string[] {""} ;
			T004427_A945TidIndModo = new string[] {""} ;
			T004428_A21DoeNroAssi = new int[1] ;
			T004428_A521DoeCodCent = new string[] {""} ;
			T004428_A532DoeQtdReno = new short[1] ;
			T004428_A18ForCod = new int[1] ;
			T004428_n18ForCod = new bool[] {false} ;
			T004429_A487DitNroVolu = new string[] {""} ;
			T004429_A105DitDatPubl = new DateTime[] {DateTime.MinValue} ;
			T004429_A489DitValExte = new string[] {""} ;
			T004429_A483DitAnoEdic = new string[] {""} ;
			T004429_A488DitTipFasc = new string[] {""} ;
			T004429_A486DitNroTomo = new string[] {""} ;
			T004429_A485DitNroEdic = new string[] {""} ;
			// ZZ-prefixed fields, including ZZ542DvoDatbaix and ZZ28DvoDatEfet with their ZO
			// copies, start equal to the empty Z and A values.
			ZZ1TidCod = "";
			ZZ942TidDes = "";
			ZZ946TidIndNroT = "";
			ZZ945TidIndModo = "";
			ZZ544DvoDesVolu = "";
			ZZ542DvoDatbaix = DateTime.MinValue;
			ZZ543DvoDesMoti = "";
			ZZ521DoeCodCent = "";
			ZZ549DvoTipFasc = "";
			ZZ28DvoDatEfet = DateTime.MinValue;
			ZZ30DvoDatCada = DateTime.MinValue;
			ZZ540DvoAnoEdic = "";
			ZZ545DvoIndFasc = "";
			ZZ541DvoCampo1L = "";
			ZZ487DitNroVolu = "";
			ZZ105DitDatPubl = DateTime.MinValue;
			ZZ489DitValExte = "";
			ZZ483DitAnoEdic = "";
			ZZ488DitTipFasc = "";
			ZZ486DitNroTomo = "";
			ZZ485DitNroEdic = "";
			ZZ29DvoIndRote = "";
			ZZ32DvoNroPatr = "";
			ZZ34DvoTipSitu = "";
			ZZ193LocNom = "";
			ZZ190CaeNom = "";
			ZO28DvoDatEfet = DateTime.MinValue;
			ZO542DvoDatbaix = DateTime.MinValue;
			// Groups are matched by position: index 0 is T00442, 8 is T004410 and 27 is T004429,
			// and 14 to 16 are empty groups. Adding, removing or reordering a group shifts every
			// later index. Arrays are passed as references, not copies, so assigning a new array
			// to a T0044 field after this point would leave the provider holding the old one.
			pr_default = new DataStoreProvider(context, new timt060__default(),
				new Object[][] {
					new Object[] {
					T00442_A544DvoDesVolu, T00442_A23DvoNroTomo, T00442_A1144DvoCodCate, T00442_n1144DvoCodCate, T00442_A27DvoNroTomb, T00442_A542DvoDatbaix, T00442_A543DvoDesMoti, T00442_A548DvoQtdReno, T00442_A549DvoTipFasc, T00442_A28DvoDatEfet,
					T00442_A30DvoDatCada, T00442_A547DvoNroEdic, T00442_A540DvoAnoEdic, T00442_A546DvoIndSitu, T00442_A545DvoIndFasc, T00442_A541DvoCampo1L, T00442_A29DvoIndRote, T00442_A32DvoNroPatr, T00442_n32DvoNroPatr, T00442_A33DvoCodUnid,
					T00442_n33DvoCodUnid, T00442_A34DvoTipSitu, T00442_n34DvoTipSitu, T00442_A5DocNro, T00442_A16UndCod, T00442_A17DoeNroSequ, T00442_A22DvoNroVolu, T00442_A25LocCod, T00442_A24CaeCod
					}
					, new Object[] {
					T00443_A544DvoDesVolu, T00443_A23DvoNroTomo, T00443_A1144DvoCodCate, T00443_n1144DvoCodCate, T00443_A27DvoNroTomb, T00443_A542DvoDatbaix, T00443_A543DvoDesMoti, T00443_A548DvoQtdReno, T00443_A549DvoTipFasc, T00443_A28DvoDatEfet,
					T00443_A30DvoDatCada, T00443_A547DvoNroEdic, T00443_A540DvoAnoEdic, T00443_A546DvoIndSitu, T00443_A545DvoIndFasc, T00443_A541DvoCampo1L, T00443_A29DvoIndRote, T00443_A32DvoNroPatr, T00443_n32DvoNroPatr, T00443_A33DvoCodUnid,
					T00443_n33DvoCodUnid, T00443_A34DvoTipSitu, T00443_n34DvoTipSitu, T00443_A5DocNro, T00443_A16UndCod, T00443_A17DoeNroSequ, T00443_A22DvoNroVolu, T00443_A25LocCod, T00443_A24CaeCod
					}
					, new Object[] {
					T00444_A1TidCod, T00444_A9PerNro, T00444_n9PerNro
					}
					, new Object[] {
					T00445_A21DoeNroAssi, T00445_A521DoeCodCent, T00445_A532DoeQtdReno, T00445_A18ForCod, T00445_n18ForCod
					}
					, new Object[] {
					T00446_A487DitNroVolu, T00446_A105DitDatPubl, T00446_A489DitValExte, T00446_A483DitAnoEdic, T00446_A488DitTipFasc, T00446_A486DitNroTomo, T00446_A485DitNroEdic
					}
					, new Object[] {
					T00447_A193LocNom
					}
					, new Object[] {
					T00448_A190CaeNom
					}
					, new Object[] {
					T00449_A942TidDes, T00449_A946TidIndNroT, T00449_A945TidIndModo
					}
					, new Object[] {
					T004410_A544DvoDesVolu, T004410_A23DvoNroTomo, T004410_A1144DvoCodCate, T004410_n1144DvoCodCate, T004410_A27DvoNroTomb, T004410_A942TidDes, T004410_A946TidIndNroT, T004410_A945TidIndModo, T004410_A193LocNom, T004410_A21DoeNroAssi,
					T004410_A542DvoDatbaix, T004410_A543DvoDesMoti, T004410_A548DvoQtdReno, T004410_A521DoeCodCent, T004410_A532DoeQtdReno, T004410_A549DvoTipFasc, T004410_A28DvoDatEfet, T004410_A30DvoDatCada, T004410_A547DvoNroEdic, T004410_A540DvoAnoEdic,
					T004410_A546DvoIndSitu, T004410_A545DvoIndFasc, T004410_A541DvoCampo1L, T004410_A487DitNroVolu, T004410_A105DitDatPubl, T004410_A489DitValExte, T004410_A483DitAnoEdic, T004410_A488DitTipFasc, T004410_A486DitNroTomo, T004410_A485DitNroEdic,
					T004410_A190CaeNom, T004410_A29DvoIndRote, T004410_A32DvoNroPatr, T004410_n32DvoNroPatr, T004410_A33DvoCodUnid, T004410_n33DvoCodUnid, T004410_A34DvoTipSitu, T004410_n34DvoTipSitu, T004410_A5DocNro, T004410_A16UndCod,
					T004410_A17DoeNroSequ, T004410_A22DvoNroVolu, T004410_A25LocCod, T004410_A24CaeCod, T004410_A1TidCod, T004410_A9PerNro, T004410_n9PerNro, T004410_A18ForCod, T004410_n18ForCod
					}
					, new Object[] {
					T004411_A193LocNom
					}
					, new Object[] {
					T004412_A190CaeNom
					}
					, new Object[] {
					T004413_A5DocNro, T004413_A16UndCod, T004413_A17DoeNroSequ, T004413_A22DvoNroVolu, T004413_A23DvoNroTomo
					}
					, new Object[] {
					T004414_A5DocNro, T004414_A16UndCod, T004414_A17DoeNroSequ, T004414_A22DvoNroVolu, T004414_A23DvoNroTomo
					}
					, new Object[] {
					T004415_A5DocNro, T004415_A16UndCod, T004415_A17DoeNroSequ, T004415_A22DvoNroVolu, T004415_A23DvoNroTomo
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					,
					new Object[] {
					}
					, new Object[] {
					T004419_A193LocNom
					}
					, new Object[] {
					T004420_A190CaeNom
					}
					, new Object[] {
					T004421_A61EptNroSequ, T004421_A63EpiNroTomb
					}
					, new Object[] {
					T004422_A5DocNro, T004422_A16UndCod, T004422_A17DoeNroSequ, T004422_A22DvoNroVolu, T004422_A23DvoNroTomo, T004422_A115FavNroSeq
					}
					, new Object[] {
					T004423_A5DocNro, T004423_A16UndCod, T004423_A17DoeNroSequ, T004423_A22DvoNroVolu, T004423_A23DvoNroTomo, T004423_A111VpcNroSeq
					}
					, new Object[] {
					T004424_A5DocNro, T004424_A16UndCod, T004424_A17DoeNroSequ, T004424_A22DvoNroVolu, T004424_A23DvoNroTomo, T004424_A95DcvNroLinh
					}
					, new Object[] {
					T004425_A5DocNro, T004425_A16UndCod, T004425_A17DoeNroSequ, T004425_A22DvoNroVolu, T004425_A23DvoNroTomo
					}
					, new Object[] {
					T004426_A1TidCod, T004426_A9PerNro, T004426_n9PerNro
					}
					, new Object[] {
					T004427_A942TidDes, T004427_A946TidIndNroT, T004427_A945TidIndModo
					}
					, new Object[] {
					T004428_A21DoeNroAssi, T004428_A521DoeCodCent, T004428_A532DoeQtdReno, T004428_A18ForCod, T004428_n18ForCod
					}
					, new Object[] {
					T004429_A487DitNroVolu, T004429_A105DitDatPubl, T004429_A489DitValExte, T004429_A483DitAnoEdic, T004429_A488DitTipFasc, T004429_A486DitNroTomo, T004429_A485DitNroEdic
					}
				}
			);
			// The five key fields (DvoNroTomo, DvoNroVolu, DoeNroSequ, UndCod, DocNro) are set to
			// 0 in both their Z and A forms. This runs after the provider is built and does not
			// touch the column arrays.
			Z23DvoNroTomo = 0;
			A23DvoNroTomo = 0;
			Z22DvoNroVolu = 0;
			A22DvoNroVolu = 0;
			Z17DoeNroSequ = 0;
			A17DoeNroSequ = 0;
			Z16UndCod = 0;
			A16UndCod = 0;
			Z5DocNro = 0;
			A5DocNro = 0;
			// Z, A and i DvoTipSitu all default to "G". Although n34DvoTipSitu is assigned three
			// times, it ends as false.
			Z34DvoTipSitu = "G";
			n34DvoTipSitu = false;
			A34DvoTipSitu = "G";
			n34DvoTipSitu = false;
			i34DvoTipSitu = "G";
			n34DvoTipSitu = false;
			// DvoCodUnid starts at 0 for Z, A and i, and its n flag ends false, the same pattern
			// as DvoTipSitu.
			Z33DvoCodUnid = 0;
			n33DvoCodUnid = false;
			A33DvoCodUnid = 0;
			n33DvoCodUnid = false;
			i33DvoCodUnid = 0;
			n33DvoCodUnid = false;
			// DvoIndSitu is set to 2 in all four forms (Z, O, i, A), so a comparison between any
			// two of them finds no difference at the start.
			Z546DvoIndSitu = 2;
			O546DvoIndSitu = 2;
			i546DvoIndSitu = 2;
			A546DvoIndSitu = 2;
			// DvoIndFasc defaults to "S" and DvoIndRote to "N" in Z, A and i. These replace the ""
			// values assigned earlier in the method.
			Z545DvoIndFasc = "S";
			A545DvoIndFasc = "S";
			i545DvoIndFasc = "S";
			Z29DvoIndRote = "N";
			A29DvoIndRote = "N";
			i29DvoIndRote = "N";
			// DvoDatCada and DvoDatEfet are reset again to MinValue, including O28DvoDatEfet,
			// which leaves these dates empty.
			Z30DvoDatCada = DateTime.MinValue;
			A30DvoDatCada = DateTime.MinValue;
			i30DvoDatCada = DateTime.MinValue;
			Z28DvoDatEfet = DateTime.MinValue;
			O28DvoDatEfet = DateTime.MinValue;
			i28DvoDatEfet = DateTime.MinValue;
			A28DvoDatEfet = DateTime.MinValue;
			// This is the last step, so Gx_date ends as today's date from DateTimeUtil.Today, not
			// the MinValue assigned earlier.
			Gx_date = DateTimeUtil.Today( context);
		}

	}
}
