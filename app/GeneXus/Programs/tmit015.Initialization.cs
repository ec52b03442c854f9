/*
 * Sets up the starting state of the tmit015 page in its initialize override. Strings become empty,
 * dates become DateTime.MinValue, and helper objects such as the web form, the property bag, the
 * window, the HTTP client and the SdtSdtBuscaCEP structure are created, the last two with the
 * page's context. Each database statement gets one-element result arrays, and those same array
 * instances are passed in a fixed positional layout to a DataStoreProvider built over
 * tmit015__default. Only after the provider exists are column defaults applied: UsbIndSexo "X",
 * UsbIndAtiv "S", SetCod 1, and today's date in Gx_date. These later assignments overwrite the
 * blank values given earlier in the same method.
 */
using System;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Web.Security;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Services;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.XML;
using GeneXus.Reorg;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;
namespace GeneXus.Programs
{
	public partial class tmit015 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Every field this method touches ends with a defined value: an empty string,
		/// DateTime.MinValue, a fresh object, or an explicit default. Reference fields of type
		/// string would otherwise start as null, and "" and null compare differently. The method
		/// works in three stages. First it blanks the fields, then it builds pr_default from the
		/// buffer arrays, and finally it applies the non-blank defaults. Moving the default block
		/// above the blanking would lose those defaults.
		/// </summary>
		public override void initialize( )
		{
			sPrefix = "" ;
			// The Z-prefixed fields are cleared to "" or DateTime.MinValue here. Several of them,
			// such as Z1005UsbIndSexo, Z1004UsbIndAtiv and Z52UsbCod, are assigned again in the
			// defaults block at the end, and that later value is the one that remains.
			wcpOA52UsbCod = "" ;
			Z52UsbCod = "" ;
			Z56UsbNomSemA = "" ;
			Z997UsbDesEnde = "" ;
			Z1006UsbNomBair = "" ;
			Z1094UsbDscComp = "" ;
			Z1007UsbNomCida = "" ;
			Z1001UsbDesUF = "" ;
			Z1009UsbNomPais = "" ;
			Z888UsbNom = "" ;
			Z992UsbDatNasc = DateTime.MinValue ;
			Z1005UsbIndSexo = "" ;
			Z991UsbDatCada = DateTime.MinValue ;
			Z1011UsbNroCep = "" ;
			Z1013UsbNroFone = "" ;
			Z998UsbDesLoca = "" ;
			Z1014UsbNroFonT = "" ;
			Z1017UsbNroRama = "" ;
			Z1004UsbIndAtiv = "" ;
			Z996UsbDatVali = DateTime.MinValue ;
			Z999UsbDesObse = "" ;
			Z1019UsbTurma = "" ;
			Z995UsbDatUltI = DateTime.MinValue ;
			Z1008UsbNomFoto = "" ;
			Z1003UsbEndElet = "" ;
			Z1000UsbDesSenh = "" ;
			Z994UsbDatSusp = DateTime.MinValue ;
			Z993UsbDatReno = DateTime.MinValue ;
			Z990UsbDatAtua = DateTime.MinValue ;
			Z1010UsbNroCelu = "" ;
			Z1015UsbNroIden = "" ;
			Z1002UsbDscOrga = "" ;
			Z1016UsbNroPIS = "" ;
			Z1020UsbValSenh = "" ;
			Z1095UsbNomPai = "" ;
			Z1096UsbNomMae = "" ;
			Z1097UsbNomConj = "" ;
			Z989UsbCampo1L = "" ;
			Z51TiuCod = "" ;
			// The O-prefixed copies are blanked in the same way. O1005UsbIndSexo, O1004UsbIndAtiv,
			// O996UsbDatVali and O991UsbDatCada are set again at the end. O1005UsbIndSexo leaves
			// this method as "X", not "".
			O51TiuCod = "" ;
			O888UsbNom = "" ;
			O996UsbDatVali = DateTime.MinValue ;
			O1004UsbIndAtiv = "" ;
			O1003UsbEndElet = "" ;
			O997UsbDesEnde = "" ;
			O1019UsbTurma = "" ;
			O1005UsbIndSexo = "" ;
			O1008UsbNomFoto = "" ;
			O1095UsbNomPai = "" ;
			O1096UsbNomMae = "" ;
			O1097UsbNomConj = "" ;
			O992UsbDatNasc = DateTime.MinValue ;
			O1015UsbNroIden = "" ;
			O1002UsbDscOrga = "" ;
			O1016UsbNroPIS = "" ;
			O999UsbDesObse = "" ;
			O1013UsbNroFone = "" ;
			O1010UsbNroCelu = "" ;
			O1011UsbNroCep = "" ;
			O1006UsbNomBair = "" ;
			O1094UsbDscComp = "" ;
			O1007UsbNomCida = "" ;
			O1001UsbDesUF = "" ;
			O1009UsbNomPais = "" ;
			O1014UsbNroFonT = "" ;
			O1017UsbNroRama = "" ;
			O998UsbDesLoca = "" ;
			O991UsbDatCada = DateTime.MinValue ;
			O993UsbDatReno = DateTime.MinValue ;
			// Command-buffer and web-parameter strings start empty, so any later read sees ""
			// rather than null.
			scmdbuf = "" ;
			gxfirstwebparm = "" ;
			gxfirstwebparm_bkp = "" ;
			// The A-prefixed fields start blank here. A1005UsbIndSexo and A1004UsbIndAtiv are
			// cleared now but are overwritten at the end with "X" and "S". A52UsbCod gets no value
			// until after the provider is built.
			A56UsbNomSemA = "" ;
			AV55ParIndNumeracaoSequencialLeitor = "" ;
			AV75UsuCodCorr = "" ;
			A888UsbNom = "" ;
			A51TiuCod = "" ;
			GXKey = "" ;
			PreviousTooltip = "" ;
			PreviousCaption = "" ;
			// Form is given a new GXWebForm instance rather than a string, so it is never null
			// once this method returns.
			Form = new GXWebForm();
			GX_FocusControl = "" ;
			A1005UsbIndSexo = "" ;
			A1004UsbIndAtiv = "" ;
			sStyleString = "" ;
			TempTags = "" ;
			ClassString = "" ;
			StyleString = "" ;
			// Each _Jsonclick string for the header buttons, the numbered buttons and the message
			// labels starts as "". The buttons are not listed in numeric order, and their order
			// here carries no meaning.
			bttCabecalhoaplicacao_voltar_Jsonclick = "" ;
			bttCabecalhoaplicacao_help_Jsonclick = "" ;
			bttCabecalhoaplicacao_refresh_Jsonclick = "" ;
			lblCabecalhoaplicacao_textblock1_Jsonclick = "" ;
			bttButton38_Jsonclick = "" ;
			bttButton37_Jsonclick = "" ;
			bttButton36_Jsonclick = "" ;
			bttButton35_Jsonclick = "" ;
			bttButton34_Jsonclick = "" ;
			bttButton33_Jsonclick = "" ;
			bttButton32_Jsonclick = "" ;
			bttButton31_Jsonclick = "" ;
			bttButton30_Jsonclick = "" ;
			bttButton29_Jsonclick = "" ;
			bttButton28_Jsonclick = "" ;
			bttButton27_Jsonclick = "" ;
			bttButton2_Jsonclick = "" ;
			bttButton26_Jsonclick = "" ;
			bttButton42_Jsonclick = "" ;
			bttButton1_Jsonclick = "" ;
			lblMsgreservas_Jsonclick = "" ;
			lblMsgemprestimos_Jsonclick = "" ;
			lblMsgmultas_Jsonclick = "" ;
			lblMsgsuspenso_Jsonclick = "" ;
			A1003UsbEndElet = "" ;
			A1273UsbValEmai = "" ;
			sImgUrl = "" ;
			A1019UsbTurma = "" ;
			A956TiuDes = "" ;
			A996UsbDatVali = DateTime.MinValue ;
			lblQtdvinculos_Jsonclick = "" ;
			// AV26FotoBitMap and AV125Fotobitmap_GXI are both plain strings set to "". No image
			// object is created at this point.
			AV26FotoBitMap = "" ;
			AV125Fotobitmap_GXI = "" ;
			bttInformacoespessoaistoggle_Jsonclick = "" ;
			A1008UsbNomFoto = "" ;
			A1095UsbNomPai = "" ;
			A1096UsbNomMae = "" ;
			A1097UsbNomConj = "" ;
			A992UsbDatNasc = DateTime.MinValue ;
			A1015UsbNroIden = "" ;
			A1002UsbDscOrga = "" ;
			A1098UsbDscEdit = "" ;
			A1016UsbNroPIS = "" ;
			A999UsbDesObse = "" ;
			A1013UsbNroFone = "" ;
			A1010UsbNroCelu = "" ;
			// The address-related A fields are split across this method. A1011UsbNroCep is set
			// here, while A997UsbDesEnde, A1006UsbNomBair and the other address parts are set
			// further down, after the work-location group.
			bttEnderecotoggle_Jsonclick = "" ;
			A1011UsbNroCep = "" ;
			imgImagebuscacep_Jsonclick = "" ;
			// The AV9x Scr address variables are cleared separately from the A address fields they
			// sit beside. Resetting one group does not reset the other.
			AV95ScrDesEndereco = "" ;
			AV97ScrUsbDscComplemento = "" ;
			AV96ScrNomBairro = "" ;
			AV98ScrNomCidade = "" ;
			AV99ScrDesUF = "" ;
			AV100ScrNomPais = "" ;
			bttLocaltrabalhotoggle_Jsonclick = "" ;
			A231LtrNom = "" ;
			A916SltNom = "" ;
			A1014UsbNroFonT = "" ;
			A1017UsbNroRama = "" ;
			A998UsbDesLoca = "" ;
			lblTextblock15_Jsonclick = "" ;
			A991UsbDatCada = DateTime.MinValue ;
			lblTextblock26_Jsonclick = "" ;
			A993UsbDatReno = DateTime.MinValue ;
			lblTextblock27_Jsonclick = "" ;
			A990UsbDatAtua = DateTime.MinValue ;
			bttButton40_Jsonclick = "" ;
			bttButton39_Jsonclick = "" ;
			bttButton25_Jsonclick = "" ;
			bttButton24_Jsonclick = "" ;
			bttButton22_Jsonclick = "" ;
			bttButton16_Jsonclick = "" ;
			bttButton13_Jsonclick = "" ;
			bttButton12_Jsonclick = "" ;
			bttCarteirinha_Jsonclick = "" ;
			bttButton10_Jsonclick = "" ;
			bttButton8_Jsonclick = "" ;
			bttButton6_Jsonclick = "" ;
			bttButton3_Jsonclick = "" ;
			bttBotaoapagar_Jsonclick = "" ;
			bttButton4_Jsonclick = "" ;
			A997UsbDesEnde = "" ;
			A1006UsbNomBair = "" ;
			A1094UsbDscComp = "" ;
			A1001UsbDesUF = "" ;
			A1009UsbNomPais = "" ;
			A1007UsbNomCida = "" ;
			A994UsbDatSusp = DateTime.MinValue ;
			A995UsbDatUltI = DateTime.MinValue ;
			A1000UsbDesSenh = "" ;
			A1020UsbValSenh = "" ;
			A989UsbCampo1L = "" ;
			// Gx_date is set to DateTime.MinValue here but is reassigned to today's date near the
			// end, so the MinValue value never survives the call.
			Gx_mode = "" ;
			Gx_date = DateTime.MinValue ;
			AV72UsbDatValidade = DateTime.MinValue ;
			AV34IndOk = "" ;
			AV47MsgDuplicidade = "" ;
			AV110IndEmailObrigatorio = "" ;
			AV115IndCpfCnpjObrigatorio = "" ;
			AV42IndVisaoUs = "" ;
			AV36IndPodeModificarLeitores = "" ;
			AV114IndEnderecoObrigatorio = "" ;
			// forbiddenHiddens gets a new GXProperties instance, while hsh and the sEvt family of
			// strings start empty.
			forbiddenHiddens = new GXProperties();
			hsh = "" ;
			sEvt = "" ;
			EvtGridId = "" ;
			EvtRowId = "" ;
			sEvtType = "" ;
			AV68TipValidade = "" ;
			AV111IndPermiteAutocadastro = "" ;
			AV112IndPermiteEmailRepetido = "" ;
			AV116IndObrigarRevisaoEssencial = "" ;
			AV117IndRevisaoEssencialPorEmail = "" ;
			AV121IndAutocadastroNoOperador = "" ;
			AV88MsgReservas = "" ;
			AV89MsgEmprestimos = "" ;
			AV90MsgMultas = "" ;
			AV91MsgSuspenso = "" ;
			AV69UsbCod = "" ;
			AV66TemErro = "" ;
			Gx_msg = "" ;
			AV57PathFotoLeitor = "" ;
			AV83VncCodOrigem = "" ;
			AV103DatCadastramentoInicial = DateTime.MinValue ;
			AV104DatCadastramentoFinal = DateTime.MinValue ;
			AV106DscQtdVinculos = "" ;
			AV74UsnValRecuperacao = "" ;
			AV73UsnDesAnotacoes = "" ;
			AV54ParIndGravarLog = "" ;
			AV37IndPossuiEmprestimos = "" ;
			// Two parallel arrays of 400 slots are allocated. The int array needs no loop because
			// C# zero-fills new int arrays.
			AV85Vt1Tombo = new int [400] ;
			AV84Vt1DatDevPrevista = new DateTime [400] ;
			// GX_I runs from 1 to 400 and writes index GX_I-1, which covers slots 0 through 399.
			// On the first pass GX_I is 1 and slot 0 is written. On the last pass GX_I is 400 and
			// slot 399 is written. The loop exits when GX_I reaches 401, so a smaller array would
			// throw at its first out-of-range index.
			GX_I = 1 ;
			while ( GX_I <= 400 )
			{
				AV84Vt1DatDevPrevista[GX_I-1] = DateTime.MinValue;
				GX_I = (int)(GX_I+1) ;
			}
			AV25DthDevolucaoPrevista = DateTime.MinValue ;
			AV13DatDevPrevista = DateTime.MinValue ;
			GXt_date2 = DateTime.MinValue ;
			AV40IndTemSuspensao = "" ;
			AV119MsgSuspensao = "" ;
			AV51NomRotuloPIS = "" ;
			AV80ValorCampo = "" ;
			AV81ValorSubcampo = "" ;
			AV118ScrDatRevisaoAnterior = DateTime.MinValue ;
			AV14DesAssunto = "" ;
			// AV86Window is created with no arguments. AV93HttpClient and AV94SdtBuscaCEP below
			// are built with the page's context and are therefore tied to this page instance.
			AV86Window = new GXWindow();
			AV70UsbCodCriptografado = "" ;
			AV31IndInformarOcorrencias = "" ;
			AV38IndRegular = "" ;
			AV46Mensagem = "" ;
			AV41IndTornarInativo = "" ;
			AV24DSIOrigem = "" ;
			AV33IndLiber = "" ;
			AV71UsbCodNavegar = "" ;
			AV53OrigemReservas = "" ;
			AV92ValCep = "" ;
			AV101Url = "" ;
			AV93HttpClient = new GxHttpClient( context );
			AV94SdtBuscaCEP = new SdtSdtBuscaCEP(context);
			// The Z copies of the description columns TiuDes, LtrNom and SltNom are cleared here
			// rather than with the other Z fields above.
			Z956TiuDes = "" ;
			Z231LtrNom = "" ;
			Z916SltNom = "" ;
			// The T00477 buffers are one-element arrays. String slots get {""} so they hold an
			// empty string instead of null, while the short, int and long slots rely on C#
			// zero-filling. These exact instances sit at position 5 of the provider's outer array,
			// so replacing one after the provider is built would detach it from the provider.
			T00477_A52UsbCod = new string[] {""} ;
			T00477_A56UsbNomSemA = new string[] {""} ;
			T00477_A997UsbDesEnde = new string[] {""} ;
			T00477_A1006UsbNomBair = new string[] {""} ;
			T00477_A1094UsbDscComp = new string[] {""} ;
			// Each n-prefixed bool array sits right after the value array it pairs with, both here
			// and in the provider lists. A paired bool starts as false.
			T00477_n1094UsbDscComp = new bool[] {false} ;
			T00477_A1007UsbNomCida = new string[] {""} ;
			T00477_A1001UsbDesUF = new string[] {""} ;
			T00477_A1009UsbNomPais = new string[] {""} ;
			T00477_A888UsbNom = new string[] {""} ;
			T00477_A992UsbDatNasc = new DateTime[] {DateTime.MinValue} ;
			T00477_A1005UsbIndSexo = new string[] {""} ;
			T00477_A991UsbDatCada = new DateTime[] {DateTime.MinValue} ;
			T00477_A1011UsbNroCep = new string[] {""} ;
			T00477_A1013UsbNroFone = new string[] {""} ;
			T00477_A998UsbDesLoca = new string[] {""} ;
			T00477_A1014UsbNroFonT = new string[] {""} ;
			T00477_A1017UsbNroRama = new string[] {""} ;
			T00477_A1004UsbIndAtiv = new string[] {""} ;
			T00477_A996UsbDatVali = new DateTime[] {DateTime.MinValue} ;
			T00477_A999UsbDesObse = new string[] {""} ;
			T00477_A956TiuDes = new string[] {""} ;
			T00477_A1021UsbVerCart = new short[1] ;
			T00477_A1012UsbNroDigV = new short[1] ;
			T00477_A1019UsbTurma = new string[] {""} ;
			T00477_A995UsbDatUltI = new DateTime[] {DateTime.MinValue} ;
			T00477_A1008UsbNomFoto = new string[] {""} ;
			T00477_A1003UsbEndElet = new string[] {""} ;
			T00477_A1000UsbDesSenh = new string[] {""} ;
			T00477_A994UsbDatSusp = new DateTime[] {DateTime.MinValue} ;
			T00477_A53SetCod = new int[1] ;
			T00477_n53SetCod = new bool[] {false} ;
			T00477_A993UsbDatReno = new DateTime[] {DateTime.MinValue} ;
			T00477_A990UsbDatAtua = new DateTime[] {DateTime.MinValue} ;
			T00477_A1010UsbNroCelu = new string[] {""} ;
			T00477_A1015UsbNroIden = new string[] {""} ;
			T00477_A1002UsbDscOrga = new string[] {""} ;
			T00477_A58UsbNroCPF = new long[1] ;
			T00477_A1016UsbNroPIS = new string[] {""} ;
			T00477_A1020UsbValSenh = new string[] {""} ;
			T00477_A231LtrNom = new string[] {""} ;
			T00477_A916SltNom = new string[] {""} ;
			T00477_A1095UsbNomPai = new string[] {""} ;
			T00477_n1095UsbNomPai = new bool[] {false} ;
			T00477_A1096UsbNomMae = new string[] {""} ;
			T00477_n1096UsbNomMae = new bool[] {false} ;
			T00477_A1097UsbNomConj = new string[] {""} ;
			T00477_n1097UsbNomConj = new bool[] {false} ;
			T00477_A1108UsbNroUnid = new short[1] ;
			T00477_n1108UsbNroUnid = new bool[] {false} ;
			T00477_A989UsbCampo1L = new string[] {""} ;
			T00477_A51TiuCod = new string[] {""} ;
			T00477_A54LtrNro = new int[1] ;
			T00477_n54LtrNro = new bool[] {false} ;
			T00477_A55SltNro = new short[1] ;
			T00477_n55SltNro = new bool[] {false} ;
			// Single-column buffers for TiuDes, LtrNom and SltNom come in two sets. T00474, T00475
			// and T00476 sit at positions 2 to 4, and T00478, T00479 and T004710 sit at positions
			// 6 to 8.
			T00474_A956TiuDes = new string[] {""} ;
			T00475_A231LtrNom = new string[] {""} ;
			T00476_A916SltNom = new string[] {""} ;
			T00478_A956TiuDes = new string[] {""} ;
			T00479_A231LtrNom = new string[] {""} ;
			T004710_A916SltNom = new string[] {""} ;
			T004711_A52UsbCod = new string[] {""} ;
			// The T00473 buffers mirror those of T00472 and are bound at position 1. Unlike
			// T00477, neither of these lists includes A956TiuDes, A231LtrNom or A916SltNom.
			T00473_A52UsbCod = new string[] {""} ;
			T00473_A56UsbNomSemA = new string[] {""} ;
			T00473_A997UsbDesEnde = new string[] {""} ;
			T00473_A1006UsbNomBair = new string[] {""} ;
			T00473_A1094UsbDscComp = new string[] {""} ;
			T00473_n1094UsbDscComp = new bool[] {false} ;
			T00473_A1007UsbNomCida = new string[] {""} ;
			T00473_A1001UsbDesUF = new string[] {""} ;
			T00473_A1009UsbNomPais = new string[] {""} ;
			T00473_A888UsbNom = new string[] {""} ;
			T00473_A992UsbDatNasc = new DateTime[] {DateTime.MinValue} ;
			T00473_A1005UsbIndSexo = new string[] {""} ;
			T00473_A991UsbDatCada = new DateTime[] {DateTime.MinValue} ;
			T00473_A1011UsbNroCep = new string[] {""} ;
			T00473_A1013UsbNroFone = new string[] {""} ;
			T00473_A998UsbDesLoca = new string[] {""} ;
			T00473_A1014UsbNroFonT = new string[] {""} ;
			T00473_A1017UsbNroRama = new string[] {""} ;
			T00473_A1004UsbIndAtiv = new string[] {""} ;
			T00473_A996UsbDatVali = new DateTime[] {DateTime.MinValue} ;
			T00473_A999UsbDesObse = new string[] {""} ;
			T00473_A1021UsbVerCart = new short[1] ;
			T00473_A1012UsbNroDigV = new short[1] ;
			T00473_A1019UsbTurma = new string[] {""} ;
			T00473_A995UsbDatUltI = new DateTime[] {DateTime.MinValue} ;
			T00473_A1008UsbNomFoto = new string[] {""} ;
			T00473_A1003UsbEndElet = new string[] {""} ;
			T00473_A1000UsbDesSenh = new string[] {""} ;
			T00473_A994UsbDatSusp = new DateTime[] {DateTime.MinValue} ;
			T00473_A53SetCod = new int[1] ;
			T00473_n53SetCod = new bool[] {false} ;
			T00473_A993UsbDatReno = new DateTime[] {DateTime.MinValue} ;
			T00473_A990UsbDatAtua = new DateTime[] {DateTime.MinValue} ;
			T00473_A1010UsbNroCelu = new string[] {""} ;
			T00473_A1015UsbNroIden = new string[] {""} ;
			T00473_A1002UsbDscOrga = new string[] {""} ;
			T00473_A58UsbNroCPF = new long[1] ;
			T00473_A1016UsbNroPIS = new string[] {""} ;
			T00473_A1020UsbValSenh = new string[] {""} ;
			T00473_A1095UsbNomPai = new string[] {""} ;
			T00473_n1095UsbNomPai = new bool[] {false} ;
			T00473_A1096UsbNomMae = new string[] {""} ;
			T00473_n1096UsbNomMae = new bool[] {false} ;
			T00473_A1097UsbNomConj = new string[] {""} ;
			T00473_n1097UsbNomConj = new bool[] {false} ;
			T00473_A1108UsbNroUnid = new short[1] ;
			T00473_n1108UsbNroUnid = new bool[] {false} ;
			T00473_A989UsbCampo1L = new string[] {""} ;
			T00473_A51TiuCod = new string[] {""} ;
			T00473_A54LtrNro = new int[1] ;
			T00473_n54LtrNro = new bool[] {false} ;
			T00473_A55SltNro = new short[1] ;
			T00473_n55SltNro = new bool[] {false} ;
			// sMode19 starts empty, alongside the single UsbCod buffers T004712 and T004713, which
			// are bound at positions 10 and 11.
			sMode19 = "" ;
			T004712_A52UsbCod = new string[] {""} ;
			T004713_A52UsbCod = new string[] {""} ;
			// The T00472 buffers are bound at position 0, the first entry of the provider's outer
			// array. Their order in that list must stay as written.
			T00472_A52UsbCod = new string[] {""} ;
			T00472_A56UsbNomSemA = new string[] {""} ;
			T00472_A997UsbDesEnde = new string[] {""} ;
			T00472_A1006UsbNomBair = new string[] {""} ;
			T00472_A1094UsbDscComp = new string[] {""} ;
			T00472_n1094UsbDscComp = new bool[] {false} ;
			T00472_A1007UsbNomCida = new string[] {""} ;
			T00472_A1001UsbDesUF = new string[] {""} ;
			T00472_A1009UsbNomPais = new string[] {""} ;
			T00472_A888UsbNom = new string[] {""} ;
			T00472_A992UsbDatNasc = new DateTime[] {DateTime.MinValue} ;
			T00472_A1005UsbIndSexo = new string[] {""} ;
			T00472_A991UsbDatCada = new DateTime[] {DateTime.MinValue} ;
			T00472_A1011UsbNroCep = new string[] {""} ;
			T00472_A1013UsbNroFone = new string[] {""} ;
			T00472_A998UsbDesLoca = new string[] {""} ;
			T00472_A1014UsbNroFonT = new string[] {""} ;
			T00472_A1017UsbNroRama = new string[] {""} ;
			T00472_A1004UsbIndAtiv = new string[] {""} ;
			T00472_A996UsbDatVali = new DateTime[] {DateTime.MinValue} ;
			T00472_A999UsbDesObse = new string[] {""} ;
			T00472_A1021UsbVerCart = new short[1] ;
			T00472_A1012UsbNroDigV = new short[1] ;
			T00472_A1019UsbTurma = new string[] {""} ;
			T00472_A995UsbDatUltI = new DateTime[] {DateTime.MinValue} ;
			T00472_A1008UsbNomFoto = new string[] {""} ;
			T00472_A1003UsbEndElet = new string[] {""} ;
			T00472_A1000UsbDesSenh = new string[] {""} ;
			T00472_A994UsbDatSusp = new DateTime[] {DateTime.MinValue} ;
			T00472_A53SetCod = new int[1] ;
			T00472_n53SetCod = new bool[] {false} ;
			T00472_A993UsbDatReno = new DateTime[] {DateTime.MinValue} ;
			T00472_A990UsbDatAtua = new DateTime[] {DateTime.MinValue} ;
			T00472_A1010UsbNroCelu = new string[] {""} ;
			T00472_A1015UsbNroIden = new string[] {""} ;
			T00472_A1002UsbDscOrga = new string[] {""} ;
			T00472_A58UsbNroCPF = new long[1] ;
			T00472_A1016UsbNroPIS = new string[] {""} ;
			T00472_A1020UsbValSenh = new string[] {""} ;
			T00472_A1095UsbNomPai = new string[] {""} ;
			T00472_n1095UsbNomPai = new bool[] {false} ;
			T00472_A1096UsbNomMae = new string[] {""} ;
			T00472_n1096UsbNomMae = new bool[] {false} ;
			T00472_A1097UsbNomConj = new string[] {""} ;
			T00472_n1097UsbNomConj = new bool[] {false} ;
			T00472_A1108UsbNroUnid = new short[1] ;
			T00472_n1108UsbNroUnid = new bool[] {false} ;
			T00472_A989UsbCampo1L = new string[] {""} ;
			T00472_A51TiuCod = new string[] {""} ;
			T00472_A54LtrNro = new int[1] ;
			T00472_n54LtrNro = new bool[] {false} ;
			T00472_A55SltNro = new short[1] ;
			T00472_n55SltNro = new bool[] {false} ;
			// The T004717 to T004732 buffers fill positions 15 to 30. Several of them, such as
			// T004726, T004727 and T004729 to T004732, carry an A52UsbCod slot next to their other
			// columns.
			T004717_A956TiuDes = new string[] {""} ;
			T004718_A231LtrNom = new string[] {""} ;
			T004719_A916SltNom = new string[] {""} ;
			T004720_A294RdoNroSequ = new int[1] ;
			T004721_A207AssNro = new int[1] ;
			T004721_A218RciCodLayo = new string[] {""} ;
			T004721_A219RciNroSequ = new short[1] ;
			T004722_A5DocNro = new int[1] ;
			T004722_A213ResNroSeq = new int[1] ;
			T004723_A97MgvNroSequ = new long[1] ;
			T004724_A77CrcNroSeq = new int[1] ;
			T004725_A61EptNroSequ = new long[1] ;
			T004726_A307EqtNroSequ = new int[1] ;
			T004726_A310EqpNroSequ = new short[1] ;
			T004726_A311EqvNroSequ = new short[1] ;
			T004726_A52UsbCod = new string[] {""} ;
			T004727_A52UsbCod = new string[] {""} ;
			T004727_A232RllTip = new string[] {""} ;
			T004727_A233RllNroSequ = new short[1] ;
			T004728_A186PexCod = new short[1] ;
			T004728_A52UsbCod = new string[] {""} ;
			T004729_A52UsbCod = new string[] {""} ;
			T004729_A116DseNroSequ = new short[1] ;
			T004730_A52UsbCod = new string[] {""} ;
			T004730_A88UcpCodCamp = new string[] {""} ;
			T004731_A52UsbCod = new string[] {""} ;
			T004731_A59UsnNroSeq = new short[1] ;
			T004732_A52UsbCod = new string[] {""} ;
			// GXt_dtime3, GXt_dtime4 and GXt_date2 above are working date fields that start at
			// DateTime.MinValue.
			GXt_dtime3 = DateTime.MinValue ;
			GXt_dtime4 = DateTime.MinValue ;
			sDynURL = "" ;
			FormProcess = "" ;
			bodyStyle = "" ;
			// The i-prefixed fields are blanked here, but every one of them is reassigned in the
			// defaults block. i1005UsbIndSexo ends as "X", i1004UsbIndAtiv ends as "S", and
			// i53SetCod is set to 1 without any earlier assignment in this method.
			i1004UsbIndAtiv = "" ;
			i996UsbDatVali = DateTime.MinValue ;
			i1005UsbIndSexo = "" ;
			i991UsbDatCada = DateTime.MinValue ;
			i990UsbDatAtua = DateTime.MinValue ;
			// The ZZ-prefixed fields are cleared to "" or DateTime.MinValue. Unlike the Z, O, A
			// and i copies, none of them is touched again in this method.
			Z1273UsbValEmai = "" ;
			Z1098UsbDscEdit = "" ;
			ZZ52UsbCod = "" ;
			ZZ56UsbNomSemA = "" ;
			ZZ997UsbDesEnde = "" ;
			ZZ1006UsbNomBair = "" ;
			ZZ1094UsbDscComp = "" ;
			ZZ1007UsbNomCida = "" ;
			ZZ1001UsbDesUF = "" ;
			ZZ1009UsbNomPais = "" ;
			ZZ1273UsbValEmai = "" ;
			ZZ888UsbNom = "" ;
			ZZ992UsbDatNasc = DateTime.MinValue ;
			ZZ1005UsbIndSexo = "" ;
			ZZ991UsbDatCada = DateTime.MinValue ;
			ZZ1011UsbNroCep = "" ;
			ZZ1013UsbNroFone = "" ;
			ZZ998UsbDesLoca = "" ;
			ZZ1014UsbNroFonT = "" ;
			ZZ1017UsbNroRama = "" ;
			ZZ1004UsbIndAtiv = "" ;
			ZZ996UsbDatVali = DateTime.MinValue ;
			ZZ999UsbDesObse = "" ;
			ZZ51TiuCod = "" ;
			ZZ1019UsbTurma = "" ;
			ZZ995UsbDatUltI = DateTime.MinValue ;
			ZZ1008UsbNomFoto = "" ;
			ZZ1003UsbEndElet = "" ;
			ZZ1000UsbDesSenh = "" ;
			ZZ994UsbDatSusp = DateTime.MinValue ;
			ZZ993UsbDatReno = DateTime.MinValue ;
			ZZ990UsbDatAtua = DateTime.MinValue ;
			ZZ1010UsbNroCelu = "" ;
			ZZ1015UsbNroIden = "" ;
			ZZ1002UsbDscOrga = "" ;
			ZZ1016UsbNroPIS = "" ;
			ZZ1020UsbValSenh = "" ;
			ZZ1095UsbNomPai = "" ;
			ZZ1096UsbNomMae = "" ;
			ZZ1097UsbNomConj = "" ;
			ZZ989UsbCampo1L = "" ;
			ZZ956TiuDes = "" ;
			ZZ1098UsbDscEdit = "" ;
			ZZ231LtrNom = "" ;
			ZZ916SltNom = "" ;
			// The ZO-prefixed copies are cleared the same way. This group is never reassigned
			// afterwards, so "" and DateTime.MinValue are their final values here.
			ZO51TiuCod = "" ;
			ZO888UsbNom = "" ;
			ZO996UsbDatVali = DateTime.MinValue ;
			ZO1004UsbIndAtiv = "" ;
			ZO1003UsbEndElet = "" ;
			ZO997UsbDesEnde = "" ;
			ZO1019UsbTurma = "" ;
			ZO1005UsbIndSexo = "" ;
			ZO1008UsbNomFoto = "" ;
			ZO1095UsbNomPai = "" ;
			ZO1096UsbNomMae = "" ;
			ZO1097UsbNomConj = "" ;
			ZO992UsbDatNasc = DateTime.MinValue ;
			ZO1015UsbNroIden = "" ;
			ZO1002UsbDscOrga = "" ;
			ZO1016UsbNroPIS = "" ;
			ZO999UsbDesObse = "" ;
			ZO1013UsbNroFone = "" ;
			ZO1010UsbNroCelu = "" ;
			ZO1011UsbNroCep = "" ;
			ZO1006UsbNomBair = "" ;
			ZO1094UsbDscComp = "" ;
			ZO1007UsbNomCida = "" ;
			ZO1001UsbDesUF = "" ;
			ZO1009UsbNomPais = "" ;
			ZO1014UsbNroFonT = "" ;
			ZO1017UsbNroRama = "" ;
			ZO998UsbDesLoca = "" ;
			ZO991UsbDatCada = DateTime.MinValue ;
			ZO993UsbDatReno = DateTime.MinValue ;
			// GXt_char1 is the last string blanked before the provider is constructed.
			GXt_char1 = "" ;
			// The provider takes the context, a tmit015__default instance and an outer array of 31
			// inner arrays. Position 0 holds the T00472 buffers and position 30 holds T004732.
			// Positions 12 to 14 are empty arrays that carry no result buffers. Inserting or
			// removing an entry would shift every later position and bind buffers to the wrong
			// statement.
			pr_default = new DataStoreProvider(context, new tmit015__default(),
				new Object[][] {
					new Object[] {
					T00472_A52UsbCod, T00472_A56UsbNomSemA, T00472_A997UsbDesEnde, T00472_A1006UsbNomBair, T00472_A1094UsbDscComp, T00472_n1094UsbDscComp, T00472_A1007UsbNomCida, T00472_A1001UsbDesUF, T00472_A1009UsbNomPais, T00472_A888UsbNom,
					T00472_A992UsbDatNasc, T00472_A1005UsbIndSexo, T00472_A991UsbDatCada, T00472_A1011UsbNroCep, T00472_A1013UsbNroFone, T00472_A998UsbDesLoca, T00472_A1014UsbNroFonT, T00472_A1017UsbNroRama, T00472_A1004UsbIndAtiv, T00472_A996UsbDatVali,
					T00472_A999UsbDesObse, T00472_A1021UsbVerCart, T00472_A1012UsbNroDigV, T00472_A1019UsbTurma, T00472_A995UsbDatUltI, T00472_A1008UsbNomFoto, T00472_A1003UsbEndElet, T00472_A1000UsbDesSenh, T00472_A994UsbDatSusp, T00472_A53SetCod,
					T00472_n53SetCod, T00472_A993UsbDatReno, T00472_A990UsbDatAtua, T00472_A1010UsbNroCelu, T00472_A1015UsbNroIden, T00472_A1002UsbDscOrga, T00472_A58UsbNroCPF, T00472_A1016UsbNroPIS, T00472_A1020UsbValSenh, T00472_A1095UsbNomPai,
					T00472_n1095UsbNomPai, T00472_A1096UsbNomMae, T00472_n1096UsbNomMae, T00472_A1097UsbNomConj, T00472_n1097UsbNomConj, T00472_A1108UsbNroUnid, T00472_n1108UsbNroUnid, T00472_A989UsbCampo1L, T00472_A51TiuCod, T00472_A54LtrNro,
					T00472_n54LtrNro, T00472_A55SltNro, T00472_n55SltNro
					}
					, new Object[] {
					T00473_A52UsbCod, T00473_A56UsbNomSemA, T00473_A997UsbDesEnde, T00473_A1006UsbNomBair, T00473_A1094UsbDscComp, T00473_n1094UsbDscComp, T00473_A1007UsbNomCida, T00473_A1001UsbDesUF, T00473_A1009UsbNomPais, T00473_A888UsbNom,
					T00473_A992UsbDatNasc, T00473_A1005UsbIndSexo, T00473_A991UsbDatCada, T00473_A1011UsbNroCep, T00473_A1013UsbNroFone, T00473_A998UsbDesLoca, T00473_A1014UsbNroFonT, T00473_A1017UsbNroRama, T00473_A1004UsbIndAtiv, T00473_A996UsbDatVali,
					T00473_A999UsbDesObse, T00473_A1021UsbVerCart, T00473_A1012UsbNroDigV, T00473_A1019UsbTurma, T00473_A995UsbDatUltI, T00473_A1008UsbNomFoto, T00473_A1003UsbEndElet, T00473_A1000UsbDesSenh, T00473_A994UsbDatSusp, T00473_A53SetCod,
					T00473_n53SetCod, T00473_A993UsbDatReno, T00473_A990UsbDatAtua, T00473_A1010UsbNroCelu, T00473_A1015UsbNroIden, T00473_A1002UsbDscOrga, T00473_A58UsbNroCPF, T00473_A1016UsbNroPIS, T00473_A1020UsbValSenh, T00473_A1095UsbNomPai,
					T00473_n1095UsbNomPai, T00473_A1096UsbNomMae, T00473_n1096UsbNomMae, T00473_A1097UsbNomConj, T00473_n1097UsbNomConj, T00473_A1108UsbNroUnid, T00473_n1108UsbNroUnid, T00473_A989UsbCampo1L, T00473_A51TiuCod, T00473_A54LtrNro,
					T00473_n54LtrNro, T00473_A55SltNro, T00473_n55SltNro
					}
					, new Object[] {
					T00474_A956TiuDes
					}
					, new Object[] {
					T00475_A231LtrNom
					}
					, new Object[] {
					T00476_A916SltNom
					}
					, new Object[] {
					T00477_A52UsbCod, T00477_A56UsbNomSemA, T00477_A997UsbDesEnde, T00477_A1006UsbNomBair, T00477_A1094UsbDscComp, T00477_n1094UsbDscComp, T00477_A1007UsbNomCida, T00477_A1001UsbDesUF, T00477_A1009UsbNomPais, T00477_A888UsbNom,
					T00477_A992UsbDatNasc, T00477_A1005UsbIndSexo, T00477_A991UsbDatCada, T00477_A1011UsbNroCep, T00477_A1013UsbNroFone, T00477_A998UsbDesLoca, T00477_A1014UsbNroFonT, T00477_A1017UsbNroRama, T00477_A1004UsbIndAtiv, T00477_A996UsbDatVali,
					T00477_A999UsbDesObse, T00477_A956TiuDes, T00477_A1021UsbVerCart, T00477_A1012UsbNroDigV, T00477_A1019UsbTurma, T00477_A995UsbDatUltI, T00477_A1008UsbNomFoto, T00477_A1003UsbEndElet, T00477_A1000UsbDesSenh, T00477_A994UsbDatSusp,
					T00477_A53SetCod, T00477_n53SetCod, T00477_A993UsbDatReno, T00477_A990UsbDatAtua, T00477_A1010UsbNroCelu, T00477_A1015UsbNroIden, T00477_A1002UsbDscOrga, T00477_A58UsbNroCPF, T00477_A1016UsbNroPIS, T00477_A1020UsbValSenh,
					T00477_A231LtrNom, T00477_A916SltNom, T00477_A1095UsbNomPai, T00477_n1095UsbNomPai, T00477_A1096UsbNomMae, T00477_n1096UsbNomMae, T00477_A1097UsbNomConj, T00477_n1097UsbNomConj, T00477_A1108UsbNroUnid, T00477_n1108UsbNroUnid,
					T00477_A989UsbCampo1L, T00477_A51TiuCod, T00477_A54LtrNro, T00477_n54LtrNro, T00477_A55SltNro, T00477_n55SltNro
					}
					, new Object[] {
					T00478_A956TiuDes
					}
					, new Object[] {
					T00479_A231LtrNom
					}
					, new Object[] {
					T004710_A916SltNom
					}
					, new Object[] {
					T004711_A52UsbCod
					}
					, new Object[] {
					T004712_A52UsbCod
					}
					, new Object[] {
					T004713_A52UsbCod
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					}
					, new Object[] {
					T004717_A956TiuDes
					}
					, new Object[] {
					T004718_A231LtrNom
					}
					, new Object[] {
					T004719_A916SltNom
					}
					, new Object[] {
					T004720_A294RdoNroSequ
					}
					, new Object[] {
					T004721_A207AssNro, T004721_A218RciCodLayo, T004721_A219RciNroSequ
					}
					, new Object[] {
					T004722_A5DocNro, T004722_A213ResNroSeq
					}
					, new Object[] {
					T004723_A97MgvNroSequ
					}
					, new Object[] {
					T004724_A77CrcNroSeq
					}
					, new Object[] {
					T004725_A61EptNroSequ
					}
					, new Object[] {
					T004726_A307EqtNroSequ, T004726_A310EqpNroSequ, T004726_A311EqvNroSequ, T004726_A52UsbCod
					}
					, new Object[] {
					T004727_A52UsbCod, T004727_A232RllTip, T004727_A233RllNroSequ
					}
					, new Object[] {
					T004728_A186PexCod, T004728_A52UsbCod
					}
					, new Object[] {
					T004729_A52UsbCod, T004729_A116DseNroSequ
					}
					, new Object[] {
					T004730_A52UsbCod, T004730_A88UcpCodCamp
					}
					, new Object[] {
					T004731_A52UsbCod, T004731_A59UsnNroSeq
					}
					, new Object[] {
					T004732_A52UsbCod
					}
				}
			);
			// A52UsbCod gets its only assignment in this method here, after the provider exists.
			// Z52UsbCod is cleared a second time.
			Z52UsbCod = "" ;
			A52UsbCod = "" ;
			// The defaults block runs after all the blanking, so these values override the earlier
			// "". UsbIndSexo is set to "X" in its Z, O, A and i copies alike.
			Z1005UsbIndSexo = "X";
			O1005UsbIndSexo = "X";
			A1005UsbIndSexo = "X";
			i1005UsbIndSexo = "X";
			// UsbDatVali is reset to DateTime.MinValue in all four copies, which repeats the
			// earlier blank value for Z, O, A and i.
			Z996UsbDatVali = DateTime.MinValue ;
			O996UsbDatVali = DateTime.MinValue ;
			A996UsbDatVali = DateTime.MinValue ;
			i996UsbDatVali = DateTime.MinValue ;
			// UsbIndAtiv receives "S" in its Z, O, A and i copies. This replaces the "" each of
			// them was given earlier.
			Z1004UsbIndAtiv = "S";
			O1004UsbIndAtiv = "S";
			A1004UsbIndAtiv = "S";
			i1004UsbIndAtiv = "S";
			// For UsbDatAtua only the Z, A and i copies are set here. No O copy of it is assigned
			// anywhere in this method.
			Z990UsbDatAtua = DateTime.MinValue ;
			A990UsbDatAtua = DateTime.MinValue ;
			i990UsbDatAtua = DateTime.MinValue ;
			Z991UsbDatCada = DateTime.MinValue ;
			O991UsbDatCada = DateTime.MinValue ;
			A991UsbDatCada = DateTime.MinValue ;
			i991UsbDatCada = DateTime.MinValue ;
			// Gx_date takes DateTimeUtil.Today for this page's context, replacing the
			// DateTime.MinValue given above. It is one of the last values set, so no earlier line
			// can undo it.
			Gx_date = DateTimeUtil.Today( context);
			// SetCod gets 1 in its Z, O, A and i copies, and n53SetCod is set to false after each
			// one. Only the final assignment of n53SetCod matters, and it leaves the flag false.
			Z53SetCod = 1;
			n53SetCod = false;
			O53SetCod = 1;
			n53SetCod = false;
			A53SetCod = 1;
			n53SetCod = false;
			i53SetCod = 1;
			n53SetCod = false;
		}

	}
}
