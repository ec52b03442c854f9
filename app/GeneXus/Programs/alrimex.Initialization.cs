/*
 * Puts a search-results page object into a known starting state before use. String fields start
 * empty, dates start at DateTime.MinValue, and the web form, grid, grid column, grid row and
 * message lists are created. One-slot buffer arrays are then handed to a DataStoreProvider built
 * on alrimex__default, one group per cursor. The buffers must exist before that call because the
 * provider keeps the array references. Last, the shared context's error code is cleared and a set
 * of edit controls gets Enabled = 0.
 */
using System ;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
public partial class alrimex : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
	/// <summary>
	/// Returns nothing and reads no input. Because every string here is set to "" rather than left
	/// null, calling instance methods such as Trim or Length on them later will not throw
	/// NullReferenceException.
	/// </summary>
	public override void initialize( )
	{
		// These eleven wcpO-prefixed strings start empty, like the AV fields with matching
		// suffixes further down.
		wcpOAV178TidCod = "" ;
		wcpOAV60IdiCod = "" ;
		wcpOAV188TipCons1 = "" ;
		wcpOAV53Expressao1 = "" ;
		wcpOAV189TipCons2 = "" ;
		wcpOAV54Expressao2 = "" ;
		wcpOAV128ParTipForm = "" ;
		wcpOAV14booleana = "" ;
		wcpOAV193TipPesquisa = "" ;
		wcpOAV65IncluiPeriodico = "" ;
		wcpOAV69IndDeveTerExemplar = "" ;
		// The parameter field and its _bkp copy start equal, both empty.
		gxfirstwebparm = "" ;
		gxfirstwebparm_bkp = "" ;
		sDynURL = "" ;
		FormProcess = "" ;
		AV104NomSessaoPagina = "" ;
		A299DviDesVinc = "" ;
		A300DviNomArqu = "" ;
		AV61IdItem = "" ;
		A223DitNroEdic = "" ;
		A220DitAnoEdic = "" ;
      A227DitValExte = "";
      A224DitNroTomo = "";
      A225DitNroVolu = "";
      // DateTime is a value type and cannot be null, so MinValue serves as the empty date here and
      // in the matching cursor buffer below.
      A222DitDatPubl = DateTime.MinValue;
		AV49DscTituloArtigo = "" ;
		A642PerDesAbre = "" ;
		A990VncValCont = "" ;
		A987VncIndRese = "" ;
		A986VncCodOrig = "" ;
		AV212VncCodOrigem = "" ;
		AV11AnoPublicacao = "" ;
		AV101NomEditora = "" ;
		AV110NroEdicao = "" ;
		AV172ScdCodEntidade = "" ;
		AV32DisTipEntidadeExterna = "" ;
		AV28CvdValConteudo = "" ;
		A239DocDesEdic = "" ;
		A238DocDesCole = "" ;
		A643PerDesLong = "" ;
		A261DocNroVolu = "" ;
		AV42DocNroVolu = "" ;
		A259DocNroPubl = "" ;
		AV39DocNroPub = "" ;
		A451FunDesAbre = "" ;
		A71AutNom = "" ;
		A177DauTipResp = "" ;
		AV77IndModeloApresentacao = "" ;
		A871TidIndModo = "" ;
		AV81IndOrigem = "" ;
		A868TidDes = "" ;
		A235DocCodAuto = "" ;
		A234DocCodAssu = "" ;
		AV184TidTipColunaChamada = "" ;
		AV180TidCod2CampoAExibir = "" ;
		AV179TidCod1CampoAExibir = "" ;
		AV182TidIndExibirUrl = "" ;
		A863TidCod = "" ;
		A242DocDesL1Ti = "" ;
		AV177TextoAux = "" ;
		AV226CodIdiomaLeitor = "" ;
		GX_FocusControl = "" ;
		// A new form object is created on each initialize, so nothing from an earlier form
		// instance carries over.
		Form = new GXWebForm();
		sPrefix = "" ;
		sEvt = "" ;
		EvtGridId = "" ;
		EvtRowId = "" ;
		sEvtType = "" ;
		edtavNrolinhaexibida_Internalname = "" ;
		edtavImagemvinculos_Internalname = "" ;
		edtavImagemparalinks_Internalname = "" ;
		edtavChamada_Internalname = "" ;
		edtavLinha_Internalname = "" ;
		edtavDscedicaoanopublicacao_Internalname = "" ;
		edtavTiddes_Internalname = "" ;
		edtavDocnro_Internalname = "" ;
		edtavDvonrovolume_Internalname = "" ;
		edtavNroartigo_Internalname = "" ;
		AV64ImagemVinculos = "" ;
		AV63ImagemParaLinks = "" ;
		AV21Chamada = "" ;
		AV95Linha = "" ;
		AV46DscEdicaoAnoPublicacao = "" ;
		AV181TidDes = "" ;
		// The grid is built with the current context, so it must be created after context is
		// available and before any rows are added.
		SubfileContainer = new GXWebGrid( context);
		AV55ExpressaoNovaBusca = "" ;
		AV48DscResultadoExibido = "" ;
		AV216DscPaginaUmDogGrupo = "" ;
		AV217DscPaginaDoisDoGrupo = "" ;
		AV218DscPaginaTresDoGrupo = "" ;
		AV219DscPaginaQuatroDoGrupo = "" ;
		AV220DscPaginaCincoDoGrupo = "" ;
		AV221DscPaginaSeisDoGrupo = "" ;
		AV222DscPaginaSeteDoGrupo = "" ;
		AV223DscPaginaOitoDoGrupo = "" ;
		AV224DscPaginaNoveDoGrupo = "" ;
		AV225DscPaginaDezDoGrupo = "" ;
		AV85IndPrimeiraCarga = "" ;
		AV194TiuCod = "" ;
		// Three fixed tables of 9999 slots each. C# zero-fills them, and valid indexes run from 0
		// to 9998, so index 9999 would throw IndexOutOfRangeException. The third table is short,
		// so any value stored there must fit in -32768..32767.
		AV209VetDocNro = new int [9999] ;
		AV211VetNroFasciculo = new int [9999] ;
		AV210VetNroArtigo = new short [9999] ;
		AV174TemErro = "" ;
		Gx_msg = "" ;
		AV215DscPaginaAux = "" ;
		AV37DocNroChr = "" ;
		scmdbuf = "" ;
		// Each buffer has exactly one element, and the provider reads and writes slot 0 for the
		// current row. Numeric slots start at 0 and string slots at "", so a column that is never
		// filled reads as empty rather than null.
		H00EN2_A258DocNro = new int[1] ;
		H00EN2_A242DocDesL1Ti = new string[] {""} ;
		H00EN2_A863TidCod = new string[] {""} ;
		H00EN2_A235DocCodAuto = new string[] {""} ;
		H00EN2_A234DocCodAssu = new string[] {""} ;
		H00EN2_A868TidDes = new string[] {""} ;
		H00EN2_A871TidIndModo = new string[] {""} ;
		H00EN2_A652PerNro = new int[1] ;
		// A separate bool buffer travels next to A652PerNro. The same pairing appears in the
		// H00EN4 group.
		H00EN2_n652PerNro = new bool[] {false} ;
		H00EN2_A259DocNroPubl = new string[] {""} ;
		H00EN2_A261DocNroVolu = new string[] {""} ;
		H00EN2_A643PerDesLong = new string[] {""} ;
		H00EN2_A238DocDesCole = new string[] {""} ;
		H00EN2_A239DocDesEdic = new string[] {""} ;
		H00EN2_A232DocAnoEdic = new short[1] ;
		AV45DscChamada = "" ;
		AV100NomAutor = "" ;
		AV29DesSubTitulo = "" ;
		AV145PrimAutor = "" ;
		AV13AutorAux = "" ;
		// Seven buffers form the second cursor group, listed in the same order in the provider
		// registration below.
		H00EN3_A176DauNroSequ = new short[1] ;
		H00EN3_A74AutNro = new int[1] ;
		H00EN3_A450FunCod = new short[1] ;
		H00EN3_A258DocNro = new int[1] ;
		H00EN3_A177DauTipResp = new string[] {""} ;
		H00EN3_A71AutNom = new string[] {""} ;
		H00EN3_A451FunDesAbre = new string[] {""} ;
		AV22CodCampo = "" ;
		AV23CodSubcampo = "" ;
		AV129PerDesAbrevTitulo = "" ;
		// Nine buffers for the third cursor. DocNro, DocCodAuto and DocCodAssu repeat here in
		// their own arrays, apart from the H00EN2 ones.
		H00EN4_A258DocNro = new int[1] ;
		H00EN4_A235DocCodAuto = new string[] {""} ;
		H00EN4_A234DocCodAssu = new string[] {""} ;
		H00EN4_A642PerDesAbre = new string[] {""} ;
		H00EN4_A868TidDes = new string[] {""} ;
		H00EN4_A652PerNro = new int[1] ;
		H00EN4_n652PerNro = new bool[] {false} ;
		H00EN4_A871TidIndModo = new string[] {""} ;
		H00EN4_A863TidCod = new string[] {""} ;
		AV34DocCodAssunto = "" ;
		AV35DocCodAutor = "" ;
		AV183TidIndModoPublicacao = "" ;
		// Eight buffers for the fourth cursor. A222DitDatPubl uses a DateTime slot preset to
		// MinValue.
		H00EN5_A317DvoNroVolu = new int[1] ;
		H00EN5_A258DocNro = new int[1] ;
		H00EN5_A222DitDatPubl = new DateTime[] {DateTime.MinValue} ;
		H00EN5_A223DitNroEdic = new string[] {""} ;
		H00EN5_A220DitAnoEdic = new string[] {""} ;
		H00EN5_A227DitValExte = new string[] {""} ;
		H00EN5_A224DitNroTomo = new string[] {""} ;
		H00EN5_A225DitNroVolu = new string[] {""} ;
		AV74IndImprimeNroItem = "" ;
		AV75IndImprimePeriodo = "" ;
		AV66IndAchouVinculo = "" ;
		// Six buffers for the fifth cursor. The plain field A303DviTipArqu set just after has no
		// H00EN6 prefix.
		H00EN6_A303DviTipArqu = new string[] {""} ;
		H00EN6_A301DviNroItem = new int[1] ;
		H00EN6_A258DocNro = new int[1] ;
		H00EN6_A300DviNomArqu = new string[] {""} ;
		H00EN6_A299DviDesVinc = new string[] {""} ;
		H00EN6_A302DviNroVinc = new short[1] ;
		A303DviTipArqu = "";
		// One item object plus three collections built with identical type arguments, so the page,
		// cart and retrieved row lists all hold SdtSdtItemDeDocumento items.
		AV96LinhaRecuperada = new SdtSdtItemDeDocumento(context);
		AV167RolLinhasPagina = new GxObjectCollection( context, "SdtItemDeDocumento", "Multiacervo", "SdtSdtItemDeDocumento", "GeneXus.Programs");
		AV103NomSessaoCarrinho = "" ;
		AV105NomSessaoTotal = "" ;
		AV5Achoudoc = "" ;
		AV205UsbCod = "" ;
		AV206UsbNom = "" ;
		AV196TxtAux250a = "" ;
		AV197TxtAux250b = "" ;
		AV166RolLinhasCarrinho = new GxObjectCollection( context, "SdtItemDeDocumento", "Multiacervo", "SdtSdtItemDeDocumento", "GeneXus.Programs");
		AV72IndExisteNoCarrinho = "" ;
		AV47DscQtdVinculos = "" ;
		AV88IndTemVinculoParaResultadoConsulta = "" ;
		// Six buffers for the last cursor, which comes after H00EN6 in the registration order.
		H00EN7_A989VncNro = new int[1] ;
		H00EN7_A987VncIndRese = new string[] {""} ;
		H00EN7_A986VncCodOrig = new string[] {""} ;
		H00EN7_A988VncNomArqu = new string[] {""} ;
		H00EN7_A985VncCodExte = new string[] {""} ;
		H00EN7_A990VncValCont = new string[] {""} ;
		A988VncNomArqu = "";
		// The A990VncValCont field has separate _Filename and _Filetype companions, both starting
		// empty.
		A990VncValCont_Filename = "";
		A985VncCodExte = "";
		A990VncValCont_Filetype = "";
		AV99NomArquivo = "";
		AV168RolLinhasRecuperadas = new GxObjectCollection( context, "SdtItemDeDocumento", "Multiacervo", "SdtSdtItemDeDocumento", "GeneXus.Programs");
		sStyleString = "";
		subSubfile_Linesclass = "";
		// Scratch strings GXt_char1 through GXt_char11 are reset here, out of numeric order.
		// GXt_char10 and GXt_char11 are set further down.
		GXt_char3 = "";
		GXt_char2 = "";
		GXt_char1 = "";
		GXt_char4 = "";
		GXt_char5 = "";
		GXt_char6 = "";
		GXt_char7 = "";
		GXt_char8 = "";
		GXt_char9 = "";
		// Column and row objects are created empty here, apart from the grid container created
		// earlier.
		SubfileColumn = new GXWebColumn();
		GXt_char10 = "";
		TempTags = "";
		ClassString = "";
		StyleString = "";
		lblTextblock5_Jsonclick = "";
		lblTextblock7_Jsonclick = "";
		lblTextblock1_Jsonclick = "";
		lblGrupoanterior_Jsonclick = "";
		lblProximogrupo_Jsonclick = "";
		lblExportacoes_Jsonclick = "";
		lblExpressao_Jsonclick = "";
		imgExecutar_consulta_Jsonclick = "";
		// Two separate msglist instances, so messages added to one do not appear in the other.
		BackMsgLst = new msglist();
		LclMsgLst = new msglist();
		SubfileRow = new GXWebRow();
		ROClassString = "";
		GXt_char11 = "";
		// The data store keeps references to the buffer arrays handed over here, so they must be
		// allocated above this call. Replacing one of them later would leave the provider filling
		// the old array. The outer order gives the cursor index (H00EN2 first, H00EN7 last). Each
		// inner order must match the column order that alrimex__default declares
		// for that cursor.
		pr_default = new DataStoreProvider(context, new alrimex__default(),
			new Object[][] {
				new Object[] {
					H00EN2_A258DocNro, H00EN2_A242DocDesL1Ti, H00EN2_A863TidCod, H00EN2_A235DocCodAuto, H00EN2_A234DocCodAssu, H00EN2_A868TidDes, H00EN2_A871TidIndModo, H00EN2_A652PerNro, H00EN2_n652PerNro, H00EN2_A259DocNroPubl,
					H00EN2_A261DocNroVolu, H00EN2_A643PerDesLong, H00EN2_A238DocDesCole, H00EN2_A239DocDesEdic, H00EN2_A232DocAnoEdic
				}
				, new Object[] {
					H00EN3_A176DauNroSequ, H00EN3_A74AutNro, H00EN3_A450FunCod, H00EN3_A258DocNro, H00EN3_A177DauTipResp, H00EN3_A71AutNom, H00EN3_A451FunDesAbre
				}
				, new Object[] {
					H00EN4_A258DocNro, H00EN4_A235DocCodAuto, H00EN4_A234DocCodAssu, H00EN4_A642PerDesAbre, H00EN4_A868TidDes, H00EN4_A652PerNro, H00EN4_n652PerNro, H00EN4_A871TidIndModo, H00EN4_A863TidCod
				}
				, new Object[] {
					H00EN5_A317DvoNroVolu, H00EN5_A258DocNro, H00EN5_A222DitDatPubl, H00EN5_A223DitNroEdic, H00EN5_A220DitAnoEdic, H00EN5_A227DitValExte, H00EN5_A224DitNroTomo, H00EN5_A225DitNroVolu
				}
				, new Object[] {
					H00EN6_A303DviTipArqu, H00EN6_A301DviNroItem, H00EN6_A258DocNro, H00EN6_A300DviNomArqu, H00EN6_A299DviDesVinc, H00EN6_A302DviNroVinc
				}
				, new Object[] {
					H00EN7_A989VncNro, H00EN7_A987VncIndRese, H00EN7_A986VncCodOrig, H00EN7_A988VncNomArqu, H00EN7_A985VncCodExte, H00EN7_A990VncValCont
				}
			}
		);
		// Runs after the provider is built, so any error code left on the shared context before
		// this point does not survive initialize.
		context.Gx_err = 0;
		// From here to the end, 22 edit controls get Enabled = 0: the paging fields, the ten
		// page-of-group labels and the grid columns.
		edtavDscresultadoexibido_Enabled = 0;
		edtavNropaginaatual_Enabled = 0;
		edtavQtdpaginas_Enabled = 0;
		edtavDscpaginaumdoggrupo_Enabled = 0;
		edtavDscpaginadoisdogrupo_Enabled = 0;
		edtavDscpaginatresdogrupo_Enabled = 0;
		edtavDscpaginaquatrodogrupo_Enabled = 0;
		edtavDscpaginacincodogrupo_Enabled = 0;
		edtavDscpaginaseisdogrupo_Enabled = 0;
		edtavDscpaginasetedogrupo_Enabled = 0;
		edtavDscpaginaoitodogrupo_Enabled = 0;
		edtavDscpaginanovedogrupo_Enabled = 0;
		edtavDscpaginadezdogrupo_Enabled = 0;
		edtavNropaginainiciogrupo_Enabled = 0;
		edtavNrolinhaexibida_Enabled = 0;
		edtavChamada_Enabled = 0;
		edtavLinha_Enabled = 0;
		edtavDscedicaoanopublicacao_Enabled = 0;
		edtavTiddes_Enabled = 0;
		edtavDocnro_Enabled = 0;
		edtavDvonrovolume_Enabled = 0;
		edtavNroartigo_Enabled = 0;
	}
}
}
