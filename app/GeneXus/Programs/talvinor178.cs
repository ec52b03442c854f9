/*
 * Serves an ASP.NET web page on the GeneXus runtime: the class derives from GXDataArea, asks for
 * session state, and keeps its grid, form-control and data-buffer state in fields. A request
 * enters through execute, which clears isStatic and runs webExecute. webExecute builds its objects
 * once, then INITWEB reads the first request parameter and routes the ajax commands. Outside ajax
 * call mode, webExecute hosts the page inside the zenretia003 master page and answers ajax
 * requests with JSON or a redirect. ExecuteStartEvent always runs PA1G2, and runs START1G2 only
 * for a request that is not an ajax call and has no error. Both constructors bind a GxContext and
 * its Default data store, and every later step shares them.
 */
using GeneXus;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Utils;
using GeneXus.WebControls;
using System;
using System.Web.SessionState;
namespace GeneXus.Programs
{
	public partial class talvinor178 : GXDataArea, IRequiresSessionState
	{
		private short GRID1_nEOF ;
		private short nRcdExists_9 ;
		private short nIsMod_9 ;
		private short nRcdExists_8 ;
		private short nIsMod_8 ;
		private short nRcdExists_5 ;
		private short nIsMod_5 ;
		private short nRcdExists_7 ;
		private short nIsMod_7 ;
		private short nRcdExists_6 ;
		private short nIsMod_6 ;
		private short nRcdExists_4 ;
		private short nIsMod_4 ;
		private short nRcdExists_3 ;
		private short nIsMod_3 ;
		/// <summary>
		/// INITWEB parses the first request parameter only while this is 0, so a nonzero value
		/// skips all ajax command routing and leaves gxfirstwebparm as it was.
		/// </summary>
		private short nGotPars ;
		/// <summary>
		/// INITWEB sets this to 1 when IsValidAjaxCall rejects the request. webExecute then writes
		/// no JSON or redirect, and ExecuteStartEvent skips START1G2, but cleanup still runs.
		/// </summary>
		private short GxWebError ;
		/// <summary>
		/// webExecute calls createObjects and initialize only while this is 0, so a value other
		/// than 0 makes webExecute reuse the objects already built.
		/// </summary>
		private short initialized ;
		/// <summary>
		/// ExecuteStartEvent derives this from isAjaxCallMode as 1 or 0 and returns it; START1G2
		/// runs only when it is 0.
		/// </summary>
		private short gxajaxcallmode ;
		private short A16UndCod ;
		private short A17DoeNroSequ ;
		private short A23DvoNroTomo ;
		private short A25LocCod ;
		private short AV5DoeNroSequencia ;
		private short AV81UndCod ;
		private short wbEnd ;
		private short wbStart ;
		private short AV22GrdCodUnidadeDepositaria ;
		private short AV38GrdNroExemplar ;
		private short nDonePA ;
		private short gxcookieaux ;
		private short subGrid1_Backcolorstyle ;
		private short AV87UsrCodUnidadeDepositaria ;
		private short AV90UsrNroExemplar ;
		private short AV84UsrCodLocalizacao ;
		private short AV83UsrCodCategoriaEmprestimo ;
		private short AV98UsuCodUnidDepositaria ;
		private short AV10CodLocalAnterior ;
		private short AV18DvoNroTomo ;
		private short AV120CodSituacao ;
		private short AV67QtdExemplares ;
		private short AV82UndCodSelecao ;
		private short AV65LocCodSelecao ;
		private short[] AV109VetUndCod ;
		private short[] AV105VetNroExemplar ;
		private short A24CaeCod ;
		private short A26SteNroSequ ;
		private short A1340SupNroSequ ;
		private short AV64LocCod ;
		private short AV6CedNroArtigo ;
		private short AV57IndEstiloCatalogacao ;
		private short AV133NroProximoExemplar ;
		private short subGrid1_Titlebackstyle ;
		private short subGrid1_Allowselection ;
		private short subGrid1_Allowhovering ;
		private short subGrid1_Allowcollapsing ;
		private short subGrid1_Collapsed ;
		private short nGXWrapped ;
		private short subGrid1_Backstyle ;
		/// <summary>
		/// Row count taken from the first parameter after a gxajaxNewRow_Grid1 command. The row
		/// index and its string form follow in that fixed order, because each GetNextPar call
		/// consumes the next parameter.
		/// </summary>
		private int nRC_GXsfl_125 ;
		private int AV14DocNro ;
		private int AV68QtdItens ;
		private int A5DocNro ;
		private int A22DvoNroVolu ;
		private int A27DvoNroTomb ;
		private int edtavUsrdscfuncao_Forecolor ;
		private int edtavUsrdscfuncao_Enabled ;
		private int AV91UsrNroItem ;
		private int edtavUsrnroitem_Enabled ;
		private int edtavUsrnroitem_Visible ;
		private int AV39GrdNroItem ;
		private int AV40GrdNroTombo ;
		private int subGrid1_Islastpage ;
		private int edtavGrdcodunidadedepositaria_Enabled ;
		private int edtavGrdnroexemplar_Enabled ;
		private int edtavGrdnrovolume_Enabled ;
		private int edtavGrdnrotomo_Enabled ;
		private int edtavGrddscextensao_Enabled ;
		private int edtavGrdnomtiposuporte_Enabled ;
		private int edtavGrdnomlocalizacao_Enabled ;
		private int edtavGrdnroitem_Enabled ;
		private int edtavGrdnrotombo_Enabled ;
		private int edtavGrddatcadastramento_Enabled ;
		private int edtavGrddataquisicao_Enabled ;
		private int edtavGrdtipaquisicao_Enabled ;
		private int edtavGrddsccategoriaemprestimo_Enabled ;
		private int edtavGrdvalunitario_Enabled ;
		private int edtavGrddscsituacao_Enabled ;
		private int edtavGrddatbaixa_Enabled ;
		private int edtavGrddscmotivobaixa_Enabled ;
		private int edtavGrddscsituacaotombo_Enabled ;
		private int edtavGrdindpodeacessar_Enabled ;
		private int GRID1_nGridOutOfScope ;
		private int subGrid1_Recordcount ;
		private int AV92UsrNroTombo ;
		private int edtavUsrcodunidadedepositaria_Enabled ;
		private int edtavUsrnroexemplar_Enabled ;
		private int edtavUsrnrotombo_Enabled ;
		private int edtavUsrnrovolume_Enabled ;
		private int edtavUsrnrotomo_Enabled ;
		private int edtavUsrvalextensao_Enabled ;
		private int edtavUsrdataquisicao_Enabled ;
		private int edtavUsrcodlocalizacao_Enabled ;
		private int edtavUsrcodtipaquisicao_Enabled ;
		private int edtavUsrcodcategoriaemprestimo_Enabled ;
		private int AV130NroTomboTemporario ;
		private int AV129NroTomboRelacionado ;
		private int AV19DvoNroVolume ;
		private int AV113ForCod ;
		private int[] AV106VetNroItem ;
		private int[] AV107VetNroTombo ;
		private int AV48i ;
		private int edtavImgreplicar_Enabled ;
		private int AV7CedNroItem ;
		private int AV69QtdTextos ;
		private int subGrid1_Titlebackcolor ;
		private int subGrid1_Allbackcolor ;
		private int subGrid1_Selectedindex ;
		private int subGrid1_Selectioncolor ;
		private int subGrid1_Hoveringcolor ;
		private int idxLst ;
		private int subGrid1_Backcolor ;
		private int edtavImgreplicar_Visible ;
		private int edtavGrdcodunidadedepositaria_Visible ;
		private int edtavGrdnroexemplar_Visible ;
		private int edtavGrdnrovolume_Visible ;
		private int edtavGrdnrotomo_Visible ;
		private int edtavGrddscextensao_Visible ;
		private int edtavGrdnomtiposuporte_Visible ;
		private int edtavGrdnomlocalizacao_Visible ;
		private int edtavGrdnroitem_Visible ;
		private int edtavGrdnrotombo_Visible ;
		private int edtavGrddatcadastramento_Visible ;
		private int edtavGrddataquisicao_Visible ;
		private int edtavGrdtipaquisicao_Visible ;
		private int edtavGrddsccategoriaemprestimo_Visible ;
		private int edtavGrdvalunitario_Visible ;
		private int edtavGrddscsituacao_Visible ;
		private int edtavGrddatbaixa_Visible ;
		private int edtavGrddscmotivobaixa_Visible ;
		private int edtavGrddscsituacaotombo_Visible ;
		private int edtavGrdimglinkexemplar_Enabled ;
		private int edtavGrdimglinkexemplar_Visible ;
		private int edtavGrdimglinkacademico_Enabled ;
		private int edtavGrdimglinkacademico_Visible ;
		private int edtavGrdimglinkcentrocusto_Enabled ;
		private int edtavGrdimglinkcentrocusto_Visible ;
		private int edtavGrdindpodeacessar_Visible ;
		private int GX_I ;
		private long GRID1_nFirstRecordOnPage ;
		private long GRID1_nCurrentRecord ;
		private long AV20EptNroSequencia ;
		private decimal A1143DvoValUnit ;
		private decimal AV124GrdValUnitario ;
		private decimal AV123DvoValUnitario ;
		/// <summary>
		/// First request parameter. INITWEB compares its decrypted form against dyncall, gxajaxEvt,
		/// gxfullajaxEvt and gxajaxNewRow_Grid1. For an event command it is replaced by the
		/// parameter that follows.
		/// </summary>
		private string gxfirstwebparm ;
		/// <summary>
		/// Copy taken before DecryptAjaxCall so that the value as received can be put back when the
		/// parameter matches none of the ajax commands.
		/// </summary>
		private string gxfirstwebparm_bkp ;
		private string sDynURL ;
		private string FormProcess ;
		private string bodyStyle ;
		private string GXKey ;
		private string AV89UsrDscFuncao ;
		private string AV17DscTituloAbreviado ;
		private string AV71RolProprietario ;
		private string AV72RolTipAquisicao ;
		private string AV70RolCategoriaEmprestimo ;
		private string A527DoeDesMoed ;
		private string A1063TpaDsc ;
		private string A522DoeCodProp ;
		private string A487DitNroVolu ;
		private string A486DitNroTomo ;
		private string A489DitValExte ;
		private string A190CaeNom ;
		private string A543DvoDesMoti ;
		private string A193LocNom ;
		private string A1133SteDscSitu ;
		private string A1341SupNom ;
		private string AV97UsuCodCorr ;
		private string AV62IndVincLocal ;
		private string Gx_msg ;
		private string AV77TidIndNroTombo ;
		private string AV75TemErro ;
		private string GX_FocusControl ;
		private string sPrefix ;
		private string divMaintable_Internalname ;
		private string TempTags ;
		private string ClassString ;
		private string StyleString ;
		private string bttButton4_Internalname ;
		private string bttButton4_Jsonclick ;
		private string bttButton5_Internalname ;
		private string bttButton5_Jsonclick ;
		private string bttButton6_Internalname ;
		private string bttButton6_Jsonclick ;
		private string bttButton7_Internalname ;
		private string bttButton7_Jsonclick ;
		private string bttButton1_Internalname ;
		private string bttButton1_Jsonclick ;
		private string divTable1_Internalname ;
		private string lblTextblock1_Internalname ;
		private string lblTextblock1_Jsonclick ;
		private string edtavUsrdscfuncao_Internalname ;
		private string edtavUsrdscfuncao_Jsonclick ;
		private string divTable2_Internalname ;
		private string chkavIndassumetombolivre_Internalname ;
		private string AV53IndAssumeTomboLivre ;
		private string edtavUsrnroitem_Internalname ;
		private string edtavUsrnroitem_Jsonclick ;
		private string sStyleString ;
		private string sEvt ;
		private string EvtGridId ;
		private string EvtRowId ;
		private string sEvtType ;
		private string edtavImgeditar_Internalname ;
		private string edtavImgexcluir_Internalname ;
		private string edtavImgreplicar_Internalname ;
		private string edtavGrdcodunidadedepositaria_Internalname ;
		private string edtavGrdnroexemplar_Internalname ;
		private string AV42GrdNroVolume ;
		private string edtavGrdnrovolume_Internalname ;
		private string AV41GrdNroTomo ;
		private string edtavGrdnrotomo_Internalname ;
		private string AV28GrdDscExtensao ;
		private string edtavGrddscextensao_Internalname ;
		private string AV125GrdNomTipoSuporte ;
		private string edtavGrdnomtiposuporte_Internalname ;
		private string AV37GrdNomLocalizacao ;
		private string edtavGrdnomlocalizacao_Internalname ;
		private string edtavGrdnroitem_Internalname ;
		private string edtavGrdnrotombo_Internalname ;
		private string edtavGrddatcadastramento_Internalname ;
		private string edtavGrddataquisicao_Internalname ;
		private string AV43GrdTipAquisicao ;
		private string edtavGrdtipaquisicao_Internalname ;
		private string AV27GrdDscCategoriaEmprestimo ;
		private string edtavGrddsccategoriaemprestimo_Internalname ;
		private string edtavGrdvalunitario_Internalname ;
		private string AV30GrdDscSituacao ;
		private string edtavGrddscsituacao_Internalname ;
		private string edtavGrddatbaixa_Internalname ;
		private string AV29GrdDscMotivoBaixa ;
		private string edtavGrddscmotivobaixa_Internalname ;
		private string AV31GrdDscSituacaoTombo ;
		private string edtavGrddscsituacaotombo_Internalname ;
		private string edtavGrdimglinkexemplar_Internalname ;
		private string edtavGrdimglinkacademico_Internalname ;
		private string edtavGrdimglinkcentrocusto_Internalname ;
		private string AV35GrdIndPodeAcessar ;
		private string edtavGrdindpodeacessar_Internalname ;
		private string imgprompt_Usrcodunidadedepositaria_Link ;
		private string imgprompt_Usrcodtipaquisicao_Link ;
		private string imgprompt_Usrcodlocalizacao_Link ;
		private string imgprompt_Usrcodcategoriaemprestimo_Link ;
		private string hsh ;
		private string edtavUsrcodunidadedepositaria_Internalname ;
		private string edtavUsrnroexemplar_Internalname ;
		private string AV94UsrNroVolume ;
		private string edtavUsrnrovolume_Internalname ;
		private string AV93UsrNroTomo ;
		private string edtavUsrnrotomo_Internalname ;
		private string AV96UsrValExtensao ;
		private string edtavUsrvalextensao_Internalname ;
		private string edtavUsrnrotombo_Internalname ;
		private string edtavUsrdataquisicao_Internalname ;
		private string AV86UsrCodTipAquisicao ;
		private string edtavUsrcodtipaquisicao_Internalname ;
		private string edtavUsrcodlocalizacao_Internalname ;
		private string edtavUsrcodcategoriaemprestimo_Internalname ;
		private string subGrid1_Internalname ;
		private string AV99UsuTipAcesso ;
		private string AV8CfgValConteudo ;
		private string AV122IndPermiteCadastrarExemplares ;
		private string AV117DvoIndApresentarNotas ;
		private string AV46HstTipEntidade ;
		private string AV44HstCodEntidade ;
		private string AV47HstTipOcorrencia ;
		private string AV63IpStation ;
		private string AV45HstCodEstacao ;
		private string[] AV102VetDesAtualizacao ;
		private string AV52IndAcessoPermitido ;
		private string AV66MsgErroLocal ;
		private string AV61IndTomboEmprestado ;
		private string AV111IndPodeBaixar ;
		private string AV80TpaDsc ;
		private string AV127NroTomboEditado ;
		private string AV85UsrCodProprietario ;
		private string AV59IndMudouTombo ;
		private string scmdbuf ;
		private string A19TpaCod ;
		private string AV115DvoNroDocumentoFiscal ;
		private string AV114DoeDesMoeda ;
		private string AV100ValDadosParaSugestoes ;
		private string AV126DscExemplar ;
		private string lblDocumento_Caption ;
		private string lblDocumento_Internalname ;
		private string AV16DscChamada ;
		private string lblChamada_Caption ;
		private string lblChamada_Internalname ;
		private string lblQtdexemplar_Caption ;
		private string lblQtdexemplar_Internalname ;
		private string AV76TidIndModoPublicacao ;
		private string AV79TipFiltroData ;
		private string[] AV103VetIdItem ;
		private string[] AV101VetCaeNom ;
		private string[] AV104VetLocNom ;
		private string[] AV108VetTemDescricao ;
		private string AV21GrdCodProprietario ;
		private string AV55IndEncontrouEmprestimo ;
		private string AV9CodLeitorEmprestado ;
		private string edtavGrdimglinkexemplar_Tooltiptext ;
		private string edtavGrdimglinkcentrocusto_Tooltiptext ;
		private string edtavGrdimglinkacademico_Tooltiptext ;
		private string edtavImgeditar_Link ;
		private string edtavImgexcluir_Link ;
		private string edtavImgreplicar_Jsonclick ;
		private string lblQtditens_Caption ;
		private string lblQtditens_Internalname ;
		private string[] AV110Vt2Textos ;
		private string A691LocNroFone ;
		private string A1237DvoIndApre ;
		private string A1233DvoNroDocu ;
		private string GXt_char1 ;
		private string AV132IndVerificaLocal ;
		private string tblTable3_Internalname ;
		private string subGrid1_Class ;
		private string subGrid1_Linesclass ;
		private string subGrid1_Header ;
		private string tblTable5_Internalname ;
		private string lblQtditens_Jsonclick ;
		private string tblTable4_Internalname ;
		private string lblDocumento_Jsonclick ;
		private string lblChamada_Jsonclick ;
		private string lblQtdexemplar_Jsonclick ;
		private string tblTable7_Internalname ;
		private string lblTextblock2_Internalname ;
		private string lblTextblock2_Jsonclick ;
		private string lblTextblock4_Internalname ;
		private string lblTextblock4_Jsonclick ;
		private string lblTextblock6_Internalname ;
		private string lblTextblock6_Jsonclick ;
		private string lblTextblock7_Internalname ;
		private string lblTextblock7_Jsonclick ;
		private string lblTextblock8_Internalname ;
		private string lblTextblock8_Jsonclick ;
		private string lblTextblock9_Internalname ;
		private string lblTextblock9_Jsonclick ;
		private string lblTextblock10_Internalname ;
		private string lblTextblock10_Jsonclick ;
		private string lblTextblock13_Internalname ;
		private string lblTextblock13_Jsonclick ;
		private string lblTextblock12_Internalname ;
		private string lblTextblock12_Jsonclick ;
		private string lblTextblock11_Internalname ;
		private string lblTextblock11_Jsonclick ;
		private string edtavUsrcodunidadedepositaria_Jsonclick ;
		private string sImgUrl ;
		private string imgprompt_Usrcodunidadedepositaria_Internalname ;
		private string edtavUsrnroexemplar_Jsonclick ;
		private string edtavUsrnrovolume_Jsonclick ;
		private string edtavUsrnrotomo_Jsonclick ;
		private string edtavUsrvalextensao_Jsonclick ;
		private string edtavUsrnrotombo_Jsonclick ;
		private string edtavUsrdataquisicao_Jsonclick ;
		private string edtavUsrcodtipaquisicao_Jsonclick ;
		private string imgprompt_Usrcodtipaquisicao_Internalname ;
		private string edtavUsrcodlocalizacao_Jsonclick ;
		private string imgprompt_Usrcodlocalizacao_Internalname ;
		private string edtavUsrcodcategoriaemprestimo_Jsonclick ;
		private string imgprompt_Usrcodcategoriaemprestimo_Internalname ;
		private string tblCabecalhoaplicacao_Internalname ;
		private string tblCabecalhoaplicacao_table1_Internalname ;
		private string bttCabecalhoaplicacao_voltar_Internalname ;
		private string bttCabecalhoaplicacao_voltar_Jsonclick ;
		private string bttCabecalhoaplicacao_help_Internalname ;
		private string bttCabecalhoaplicacao_help_Jsonclick ;
		private string bttCabecalhoaplicacao_refresh_Internalname ;
		private string bttCabecalhoaplicacao_refresh_Jsonclick ;
		private string lblCabecalhoaplicacao_textblock1_Internalname ;
		private string lblCabecalhoaplicacao_textblock1_Jsonclick ;
		private string ROClassString ;
		private string edtavGrdcodunidadedepositaria_Jsonclick ;
		private string edtavGrdnroexemplar_Jsonclick ;
		private string edtavGrdnrovolume_Jsonclick ;
		private string edtavGrdnrotomo_Jsonclick ;
		private string edtavGrddscextensao_Jsonclick ;
		private string edtavGrdnomtiposuporte_Jsonclick ;
		private string edtavGrdnomlocalizacao_Jsonclick ;
		private string edtavGrdnroitem_Jsonclick ;
		private string edtavGrdnrotombo_Jsonclick ;
		private string edtavGrddatcadastramento_Jsonclick ;
		private string edtavGrddataquisicao_Jsonclick ;
		private string edtavGrdtipaquisicao_Jsonclick ;
		private string edtavGrddsccategoriaemprestimo_Jsonclick ;
		private string edtavGrdvalunitario_Jsonclick ;
		private string edtavGrddscsituacao_Jsonclick ;
		private string edtavGrddatbaixa_Jsonclick ;
		private string edtavGrddscmotivobaixa_Jsonclick ;
		private string edtavGrddscsituacaotombo_Jsonclick ;
		private string edtavGrdimglinkexemplar_Jsonclick ;
		private string edtavGrdimglinkacademico_Jsonclick ;
		private string edtavGrdimglinkcentrocusto_Jsonclick ;
		private string edtavGrdindpodeacessar_Jsonclick ;
		private DateTime AV13DatDevolucaoPrevista ;
		private DateTime AV12DatAquisIni ;
		private DateTime AV11DatAquisFim ;
		private DateTime A30DvoDatCada ;
		private DateTime A28DvoDatEfet ;
		private DateTime A542DvoDatbaix ;
		private DateTime AV25GrdDatCadastramento ;
		private DateTime AV23GrdDatAquisicao ;
		private DateTime AV24GrdDatBaixa ;
		private DateTime Gx_date ;
		private DateTime AV88UsrDatAquisicao ;
		private DateTime AV121DatSituacao ;
		private DateTime GXt_date2 ;
		private DateTime AV134DatAquisicao ;
		/// <summary>
		/// INITWEB resets this to false at the start of parameter parsing, before any command is
		/// recognized.
		/// </summary>
		private bool entryPointCalled ;
		private bool toggleJsOutput ;
		private bool wbLoad ;
		private bool Rfr0gs ;
		private bool wbErr ;
		private bool gxdyncontrolsrefreshing ;
		private bool returnInSub;
		private bool gx_refresh_fired ;
		/// <summary>
		/// Each n-prefixed flag shares its number with an A field, as n1063TpaDsc pairs with
		/// A1063TpaDsc and n1143DvoValUnit with the decimal A1143DvoValUnit.
		/// </summary>
		private bool n1063TpaDsc ;
		private bool n26SteNroSequ ;
		private bool n1340SupNroSequ ;
		private bool n1143DvoValUnit ;
		private bool n1133SteDscSitu ;
		/// <summary>
		/// Each _IsBlob flag shares its name stem with a string field declared below, as
		/// AV49ImgEditar_IsBlob pairs with AV49ImgEditar.
		/// </summary>
		private bool AV49ImgEditar_IsBlob ;
		private bool AV50ImgExcluir_IsBlob ;
		private bool AV51ImgReplicar_IsBlob ;
		private bool AV34GrdImgLinkExemplar_IsBlob ;
		private bool AV32GrdImgLinkAcademico_IsBlob ;
		private bool AV33GrdImgLinkCentroCusto_IsBlob ;
		private string AV116HstDscLog ;
		private string AV143Imgeditar_GXI ;
		private string AV144Imgexcluir_GXI ;
		private string AV145Imgreplicar_GXI ;
		private string AV146Grdimglinkexemplar_GXI ;
		private string AV147Grdimglinkcentrocusto_GXI ;
		private string AV148Grdimglinkacademico_GXI ;
		private string AV49ImgEditar ;
		private string AV50ImgExcluir ;
		private string AV51ImgReplicar ;
		private string AV34GrdImgLinkExemplar ;
		private string AV32GrdImgLinkAcademico ;
		private string AV33GrdImgLinkCentroCusto ;
		private GXProperties forbiddenHiddens ;
		private GXWebGrid Grid1Container ;
		private GXWebRow Grid1Row ;
		private GXWebColumn Grid1Column ;
		/// <summary>
		/// Default data store. The parameterless constructor loads all stores into a new context
		/// before taking this one. The context constructor takes it from the caller's context
		/// instead.
		/// </summary>
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Checkbox built in createObjects, which webExecute calls before initialize, so the
		/// control exists by the time initialize runs.
		/// </summary>
		private GXCheckbox chkavIndassumetombolivre ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Arrays with the H001G2 prefix form one group, and the same holds for H001G3 through
		/// H001G8. Each array mirrors, in element type and suffix, a scalar A field declared above;
		/// for example, short[] H001G2_A23DvoNroTomo sits beside short A23DvoNroTomo.
		/// </summary>
		private short[] H001G2_A23DvoNroTomo ;
		private int[] H001G2_A22DvoNroVolu ;
		private short[] H001G2_A17DoeNroSequ ;
		private short[] H001G2_A16UndCod ;
		private int[] H001G2_A5DocNro ;
		private int[] H001G2_A27DvoNroTomb ;
		private int[] H001G3_A22DvoNroVolu ;
		private short[] H001G3_A23DvoNroTomo ;
		private short[] H001G3_A17DoeNroSequ ;
		private short[] H001G3_A16UndCod ;
		private int[] H001G3_A5DocNro ;
		private int[] H001G3_A27DvoNroTomb ;
		private string[] H001G3_A19TpaCod ;
		private string[] H001G4_A19TpaCod ;
		private short[] H001G4_A17DoeNroSequ ;
		private short[] H001G4_A16UndCod ;
		private int[] H001G4_A5DocNro ;
		private string[] H001G4_A527DoeDesMoed ;
		private string[] H001G4_A1063TpaDsc ;
		/// <summary>
		/// The bool arrays in these groups pair by number with the n-prefixed flags, as
		/// H001G4_n1063TpaDsc pairs with n1063TpaDsc and H001G6_n26SteNroSequ with n26SteNroSequ.
		/// </summary>
		private bool[] H001G4_n1063TpaDsc ;
		private string[] H001G4_A522DoeCodProp ;
		private int[] H001G5_A5DocNro ;
		private int[] H001G5_A22DvoNroVolu ;
		private string[] H001G5_A487DitNroVolu ;
		private string[] H001G5_A486DitNroTomo ;
		private string[] H001G5_A489DitValExte ;
		private short[] H001G6_A24CaeCod ;
		private short[] H001G6_A26SteNroSequ ;
		private bool[] H001G6_n26SteNroSequ ;
		private short[] H001G6_A1340SupNroSequ ;
		private bool[] H001G6_n1340SupNroSequ ;
		private int[] H001G6_A5DocNro ;
		private short[] H001G6_A16UndCod ;
		private short[] H001G6_A17DoeNroSequ ;
		private short[] H001G6_A23DvoNroTomo ;
		private int[] H001G6_A22DvoNroVolu ;
		private int[] H001G6_A27DvoNroTomb ;
		private DateTime[] H001G6_A30DvoDatCada ;
		private DateTime[] H001G6_A28DvoDatEfet ;
		private string[] H001G6_A190CaeNom ;
		private DateTime[] H001G6_A542DvoDatbaix ;
		private string[] H001G6_A543DvoDesMoti ;
		private string[] H001G6_A193LocNom ;
		private short[] H001G6_A25LocCod ;
		private decimal[] H001G6_A1143DvoValUnit ;
		private bool[] H001G6_n1143DvoValUnit ;
		private string[] H001G6_A1133SteDscSitu ;
		private bool[] H001G6_n1133SteDscSitu ;
		private string[] H001G6_A1341SupNom ;
		private short[] H001G7_A16UndCod ;
		private string[] H001G7_A691LocNroFone ;
		private short[] H001G7_A25LocCod ;
		private short[] H001G8_A23DvoNroTomo ;
		private int[] H001G8_A22DvoNroVolu ;
		private short[] H001G8_A17DoeNroSequ ;
		private short[] H001G8_A16UndCod ;
		private int[] H001G8_A5DocNro ;
		private string[] H001G8_A487DitNroVolu ;
		private string[] H001G8_A486DitNroTomo ;
		private string[] H001G8_A489DitValExte ;
		private int[] H001G8_A27DvoNroTomb ;
		private DateTime[] H001G8_A28DvoDatEfet ;
		private short[] H001G8_A24CaeCod ;
		private short[] H001G8_A25LocCod ;
		private string[] H001G8_A19TpaCod ;
		private string[] H001G8_A522DoeCodProp ;
		private string[] H001G8_A1237DvoIndApre ;
		private string[] H001G8_A1233DvoNroDocu ;
		private msglist BackMsgLst ;
		private msglist LclMsgLst ;
		private IGxSession AV74Sessao ;
		private GXWebForm Form ;
		private SdtSdtItemDeDocumento AV73SdtItemDeDocumento ;
		/// <summary>
		/// Current grid row index. It starts at 1, and a gxajaxNewRow_Grid1 request overwrites it
		/// with its second parameter.
		/// </summary>
		private int nGXsfl_125_idx = 1 ;
		/// <summary>
		/// String form of the row index, zero-padded to four characters, as "0001" matches row 1. A
		/// new-row request sends it as a separate parameter rather than deriving it from
		/// nGXsfl_125_idx, so the two match only when the client sends matching values.
		/// </summary>
		private string sGXsfl_125_idx = "0001" ;
		private string sGXsfl_125_fel_idx = "0001" ;
		private bool bGXsfl_125_Refreshing = false ;
		/// <summary>
		/// Entry-point constructor. It builds its own context and data stores and sets the theme,
		/// where the context constructor does none of these.
		/// </summary>
		public talvinor178( )
		{
			context = (GxContext)(new GxContext( ));
			// Stores are loaded into the new context before the Default store is taken from it on
			// the next line.
			DataStoreUtil.LoadDataStores(context);
			dsDefault = context.GetDataStore("Default");
			// IsMain is true only for an instance created this way. The context constructor sets
			// it to false.
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Embedded-use constructor. It shares the caller's context and takes the Default store
		/// from it, leaving data-store loading and theme to the caller.
		/// </summary>
		public talvinor178( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			this.dsDefault = context.GetDataStore("Default") ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Public entry point. It goes through executePrivate so that isStatic is cleared before
		/// webExecute runs.
		/// </summary>
		public void execute( )
		{
			executePrivate();
		}

		void executePrivate( )
		{
			// isStatic is set to false on every execute call, ahead of the whole web pipeline.
			isStatic = false ;
			webExecute();
		}

		protected override void createObjects( )
		{
			chkavIndassumetombolivre = new GXCheckbox();
		}

		/// <summary>
		/// Reads the command in the first request parameter and routes it. dyncall and
		/// gxajaxNewRow_Grid1 are handled completely here. The two event commands advance to the
		/// next parameter. Any other value is validated and restored to its raw form.
		/// </summary>
		protected  void INITWEB( )
		{
			// Properties are initialized on every call, whether or not parameters still need
			// parsing.
			initialize_properties( ) ;
			if ( ( nGotPars == 0 ) )
			{
				entryPointCalled = false ;
				gxfirstwebparm = GetNextPar( ) ;
				gxfirstwebparm_bkp = gxfirstwebparm;
				// The decrypted value is compared below, while gxfirstwebparm_bkp keeps the raw
				// one.
				gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
				if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
				{
					// dyncall switches to ajax call mode before validation, so webExecute later
					// skips the master page even when validation fails.
					this.setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// dyncall receives the next parameter, then INITWEB returns at once. Neither
					// the local-storage check nor the URL push at the end of INITWEB runs for this
					// command.
					dyncall( GetNextPar( )) ;
					return  ;
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
				{
					// After validation the next parameter replaces the command name, so later code
					// sees the event's own first parameter in gxfirstwebparm.
					this.setAjaxEventMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
				{
					// Validated the same way as gxajaxEvt, but this branch does not switch to ajax
					// event mode before taking the next parameter.
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					gxfirstwebparm = GetNextPar( );
				}
				else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxNewRow_Grid1") == 0 )
				{
					// The three parameters are read in a fixed order: row count, row index, then
					// the index string. For example, parameters 30, 7 and "0007" give
					// nRC_GXsfl_125 = 30, nGXsfl_125_idx = 7 and sGXsfl_125_idx = "0007".
					// NumberUtil.Val parses with "." as the decimal separator before the int cast.
					nRC_GXsfl_125 = (int)(NumberUtil.Val( GetNextPar( ), "."));
					nGXsfl_125_idx = (int)(NumberUtil.Val( GetNextPar( ), "."));
					sGXsfl_125_idx = GetNextPar( );
					// Ajax call mode is set before validation, so a rejected new-row request still
					// skips the master page in webExecute.
					this.setAjaxCallMode();
					if ( ! IsValidAjaxCall( true) )
					{
						GxWebError = 1;
						return  ;
					}
					// The new grid row is produced from the index values just read, and INITWEB
					// returns without reaching the URL push.
					gxnrGrid1_newrow ( ) ;
					return  ;
				}
				else
				{
					// Plain requests are the only case validated with false instead of true.
					if ( ! IsValidAjaxCall( false) )
					{
						GxWebError = 1;
						return  ;
					}
					// Restores the value as received, so later code never sees the decrypted form
					// of a parameter that was not an ajax command.
					gxfirstwebparm = gxfirstwebparm_bkp;
				}
			}
			// The current URL is pushed only when the context reports no local-storage support.
			// Early returns above skip this step.
			if ( ! context.IsLocalStorageSupported( ) )
			{
				context.PushCurrentUrl();
			}
		}

		/// <summary>
		/// Runs one request: one-time object setup, then INITWEB routing, then either the master
		/// page pipeline or nothing for ajax calls, then cleanup in every case that returns
		/// normally.
		/// </summary>
		public override void webExecute( )
		{
			// Setup runs before INITWEB, because the routing below can call dyncall or
			// gxnrGrid1_newrow, which may need these objects.
			if ( ( initialized == 0 ) )
			{
				createObjects();
				initialize( ) ;
			}
			// An early return inside INITWEB on a rejected request does not stop this method. The
			// failure travels only in GxWebError.
			INITWEB( ) ;
			// In ajax call mode, set by dyncall or a new grid row, no master page is built and
			// control goes straight to cleanup.
			if ( ! isAjaxCallMode( ) )
			{
				// The master page is created by name through ClassLoader and given this same
				// context, so both pages share request, response and data stores.
				MasterPageObj = (GXMasterPage) ClassLoader.GetInstance("zenretia003","GeneXus.Programs.zenretia003", new Object[] {context} );
				// This page is attached as the master page's data area before the master page
				// runs.
				MasterPageObj.setDataArea(this,false);
				// ValidateSpaRequest runs after the master page is attached and before its
				// webExecute.
				ValidateSpaRequest();
				MasterPageObj.webExecute();
				// A response body is written here only for an error-free ajax request.
				if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
				{
					enableOutput();
					if ( ! context.isAjaxRequest( ) )
					{
						context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
					}
					// With no redirect pending, the context's JSON response becomes the output.
					if ( ! context.WillRedirect( ) )
					{
						AddString( context.getJSONResponse( )) ;
					}
					else
					{
						if ( context.isAjaxRequest( ) )
						{
							disableOutput();
						}
						// On a redirect, HTML headers are rendered first, then the redirect to
						// context.wjLoc is issued and the queued ajax commands are dispatched.
						RenderHtmlHeaders( ) ;
						context.Redirect( context.wjLoc );
						context.DispatchAjaxCommands( );
					}
				}
			}
			// cleanup runs for every request that reaches this point, including those INITWEB
			// flagged with GxWebError and ajax calls that skipped the master page.
			cleanup();
		}

		/// <summary>
		/// PA1G2 runs on every call. START1G2 runs only when ajax call mode is off and GxWebError
		/// is 0. The caller receives 1 in ajax call mode, otherwise 0.
		/// </summary>
		public override short ExecuteStartEvent( )
		{
			PA1G2( ) ;
			// The mode is read after PA1G2 runs, so any mode set inside it is what gets returned.
			gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
			if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
			{
				START1G2( ) ;
			}
			return gxajaxcallmode ;
		}

		/// <summary>
		/// Writes the HTML headers from this page's form Meta and Metaequiv collections, with the
		/// other arguments fixed.
		/// </summary>
		public override void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}
	}
}
