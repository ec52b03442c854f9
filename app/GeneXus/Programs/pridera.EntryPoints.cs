/*
 * Holds the state and the entry points of the pridera web page, a partial class that derives from
 * GXDataArea and implements IRequiresSessionState, so ASP.NET gives each request read-write access
 * to the session. A caller either builds it with no arguments, which creates and configures a
 * fresh context, or passes in an existing context. execute then copies forty-one ref arguments
 * into the matching AV fields, runs the page through executePrivate and the inherited webExecute,
 * and copies those same fields back into the arguments. All other fields are instance state shared
 * with the rest of the partial class; in this file they get only their default or initializer
 * values.
 */
using System;

namespace GeneXus.Programs {
	public partial class pridera : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
		/// <summary>
		/// AV181UndCodSele and AV104LocCodSele take the short arguments aP12_UndCodSele and
		/// aP14_LocCodSele of execute, and AV128QtdDocumentosPorPagina takes aP38. Each is written
		/// back to its argument after the page has run.
		/// </summary>
		private short AV181UndCodSele;
		private short AV104LocCodSele;
		private short AV128QtdDocumentosPorPagina;
		/// <summary>
		/// Each wcpO-prefixed field has the name and type of one parameter-backed field: short
		/// here, int, string and DateTime further down. No method in this file assigns them, so
		/// until other members of the class set them they hold their defaults: zero, null or
		/// DateTime.MinValue.
		/// </summary>
		private short wcpOAV181UndCodSele;
		private short wcpOAV104LocCodSele;
		private short wcpOAV128QtdDocumentosPorPagina;
		/// <summary>
		/// Five pairs of nRcdExists_ and nIsMod_ shorts, one pair for each suffix 4, 7, 6, 5 and 3.
		/// Both fields of every pair start at zero, because nothing in this file writes them.
		/// </summary>
		private short nRcdExists_4;
		private short nIsMod_4;
		private short nRcdExists_7;
		private short nIsMod_7;
		private short nRcdExists_6;
		private short nIsMod_6;
		private short nRcdExists_5;
		private short nIsMod_5;
		private short nRcdExists_3;
		private short nIsMod_3;
		private short nGotPars;
		private short GxWebError;
		private short initialized;
		private short gxajaxcallmode;
		private short AV131QtdPaginasParaAvancar;
		private short A7AcoNro;
		private short A8SacNro;
		private short AV124QtdAutPerm;
		private short AV134QtdUnidades;
		private short A16UndCod;
		private short A17DoeNroSequ;
		private short A23DvoNroTomo;
		private short AV180UndCodAux;
		private short wbEnd;
		private short wbStart;
		private short subGrid1_Backcolorstyle;
		private short subGrid1_Titlebackstyle;
		private short subGrid1_Allowselection;
		private short subGrid1_Allowhovering;
		private short subGrid1_Allowcollapsing;
		private short subGrid1_Collapsed;
		private short nDonePA;
		private short gxcookieaux;
		/// <summary>
		/// Array fields such as this one are null until another member allocates them. Indexing one
		/// before that throws NullReferenceException, not an out-of-range error.
		/// </summary>
		private short[] AV201Vt2CodUnidade;
		private short AV114NroPaginaAExibir;
		private short AV10CedNroArtigo;
		private short AV103LocCodAux;
		private short[] AV155TabAgrup;
		private short[] AV161TabRepCamp;
		private short AV55iCampos;
		private short AV205QtdExemplares;
		private short[] AV198VetUndCod;
		private short[] AV193VetNroExemplar;
		private short AV5AgrupAnt;
		private short AV135RepCampAnt;
		private short AV6AgrupAtual;
		private short AV136RepCampAtu;
		private short A36DviNroVinc;
		private short AV179UndCodAnt;
		private short AV108NroExemplarAnt;
		private short AV46Espacos;
		private short AV109NroExemplarAux;
		private short AV121NroTomoAux;
		private short AV125QtdBlocos;
		private short AV99iUnidade;
		private short nGXWrapped;
		private short subGrid1_Backstyle;
		private short GRID1_nEOF;
		/// <summary>
		/// AV209NroDocInicial and AV210NroDocFinal are int, as are their arguments aP39 and aP40.
		/// Values above the short range, for example 40000, pass through execute unchanged.
		/// </summary>
		private int AV209NroDocInicial;
		private int AV210NroDocFinal;
		private int wcpOAV209NroDocInicial;
		private int wcpOAV210NroDocFinal;
		/// <summary>
		/// nRC_GXsfl_103 shares the 103 suffix with nGXsfl_103_idx and the sGXsfl_103 string fields
		/// declared at the end of the list.
		/// </summary>
		private int nRC_GXsfl_103;
		private int AV126QtdDoctos;
		private int AV115NroPaginaAtual;
		private int AV130QtdPaginas;
		private int AV112NroLinhaInicial;
		private int AV111NroLinhaFinal;
		private int AV127QtdDocumentosParcial;
		private int A5DocNro;
		private int A251CvdNro;
		private int A22DvoNroVolu;
		private int A63EpiNroTomb;
		private int subGrid1_Titlebackcolor;
		private int subGrid1_Allbackcolor;
		private int edtavLinha_Forecolor;
		private int subGrid1_Selectedindex;
		private int subGrid1_Selectioncolor;
		private int subGrid1_Hoveringcolor;
		private int subGrid1_Islastpage;
		private int edtavQtddoctos_Enabled;
		private int edtavQtdtotalitens_Enabled;
		private int edtavQtddocumentosporpagina_Enabled;
		private int edtavNropaginaatual_Enabled;
		private int edtavQtdpaginas_Enabled;
		private int edtavSelecaoblocoanterior_Enabled;
		private int edtavDscpaginaumdoggrupo_Enabled;
		private int edtavDscpaginadoisdogrupo_Enabled;
		private int edtavDscpaginatresdogrupo_Enabled;
		private int edtavDscpaginaquatrodogrupo_Enabled;
		private int edtavDscpaginacincodogrupo_Enabled;
		private int edtavDscpaginaseisdogrupo_Enabled;
		private int edtavDscpaginasetedogrupo_Enabled;
		private int edtavDscpaginaoitodogrupo_Enabled;
		private int edtavDscpaginanovedogrupo_Enabled;
		private int edtavDscpaginadezdogrupo_Enabled;
		private int edtavSelecaoproximobloco_Enabled;
		private int edtavNropaginainiciogrupo_Enabled;
		private int AV133QtdTotalItens;
		private int AV118NroPaginaInicioGrupo;
		private int edtavNropaginainiciogrupo_Visible;
		private int edtavChavequebraant_Visible;
		private int[] AV192VetNroDocumento;
		private int AV116NroPaginaAux;
		private int AV117NroPaginaFinalGrupo;
		private int AV54i;
		private int AV29DocNro;
		private int[] AV200Vt1NroDocumento;
		private int AV129QtdItens;
		private int AV11CedNroItem;
		private int[] AV194VetNroItem;
		private int[] AV195VetNroTombo;
		private int AV52g;
		private int AV23CvdNro;
		private int A35DviNroItem;
		private int AV30DocNroAux;
		private int AV58iItem;
		private int AV49ForCod;
		private int AV119NroTomboAux;
		private int AV110NroItemAux;
		private int AV165Tam;
		private int AV107NovoTam;
		private int AV219GXV1;
		private int edtavChavequebraant_Enabled;
		private int idxLst;
		private int subGrid1_Backcolor;
		private int GX_I;
		/// <summary>
		/// These three fields are 64-bit. H00828_A61EptNroSequ below is also a long array, so
		/// A61EptNroSequ can take its values without narrowing.
		/// </summary>
		private long GRID1_nFirstRecordOnPage;
		private long AV149row;
		private long A61EptNroSequ;
		/// <summary>
		/// These strings are parameter-backed. Each one is set from the execute argument in the
		/// same position and copied back after the run, so any value the page assigns to one of
		/// them during the run reaches the caller's variable.
		/// </summary>
		private string AV85IndTodosAquis;
		private string AV95IndTodosTipoAquis;
		private string AV147RolTipAquisicao;
		private string AV96IndTodosTipoDoc;
		private string AV148RolTipDocumento;
		private string AV87IndTodosClassificacao;
		private string AV139RolClassificacao;
		private string AV91IndTodosIdiomas;
		private string AV144RolIdioma;
		private string AV97IndTodosUnidades;
		private string AV92IndTodosLocalizacao;
		private string AV90IndTodosFornecedor;
		private string AV143RolFornecedor;
		private string AV93IndTodosProprietario;
		private string AV145RolProprietario;
		private string AV86IndTodosAreaConhecimento;
		private string AV137RolAreaConhecimento;
		private string AV94IndTodosSubAreaConhecimento;
		private string AV146RolSubAreaConhecimento;
		private string AV89IndTodosCurso;
		private string AV141RolCurso;
		private string AV66IndIgnoraCurso;
		private string AV88IndTodosConteudos;
		private string AV140RolConteudoSubcampo;
		private string AV84IndTodasCategorias;
		private string AV138RolCategoriaEmprestimo;
		private string AV73IndOrdemLeitura;
		private string AV72IndOrdemExibicao;
		private string AV61IndExibeChamada;
		private string AV64IndExibeRegistro;
		private string AV62IndExibeExemplar;
		private string AV65IndExibeVinculo;
		private string AV63IndExibeFornecedor;
		private string AV60IndChamador;
		/// <summary>
		/// This is the string part of the wcpO set, one field for each string parameter field
		/// above, in the same order.
		/// </summary>
		private string wcpOAV85IndTodosAquis;
		private string wcpOAV95IndTodosTipoAquis;
		private string wcpOAV147RolTipAquisicao;
		private string wcpOAV96IndTodosTipoDoc;
		private string wcpOAV148RolTipDocumento;
		private string wcpOAV87IndTodosClassificacao;
		private string wcpOAV139RolClassificacao;
		private string wcpOAV91IndTodosIdiomas;
		private string wcpOAV144RolIdioma;
		private string wcpOAV97IndTodosUnidades;
		private string wcpOAV92IndTodosLocalizacao;
		private string wcpOAV90IndTodosFornecedor;
		private string wcpOAV143RolFornecedor;
		private string wcpOAV93IndTodosProprietario;
		private string wcpOAV145RolProprietario;
		private string wcpOAV86IndTodosAreaConhecimento;
		private string wcpOAV137RolAreaConhecimento;
		private string wcpOAV94IndTodosSubAreaConhecimento;
		private string wcpOAV146RolSubAreaConhecimento;
		private string wcpOAV89IndTodosCurso;
		private string wcpOAV141RolCurso;
		private string wcpOAV66IndIgnoraCurso;
		private string wcpOAV88IndTodosConteudos;
		private string wcpOAV140RolConteudoSubcampo;
		private string wcpOAV84IndTodasCategorias;
		private string wcpOAV138RolCategoriaEmprestimo;
		private string wcpOAV73IndOrdemLeitura;
		private string wcpOAV72IndOrdemExibicao;
		private string wcpOAV61IndExibeChamada;
		private string wcpOAV64IndExibeRegistro;
		private string wcpOAV62IndExibeExemplar;
		private string wcpOAV65IndExibeVinculo;
		private string wcpOAV63IndExibeFornecedor;
		private string wcpOAV60IndChamador;
		private string gxfirstwebparm;
		private string gxfirstwebparm_bkp;
		private string sDynURL;
		private string FormProcess;
		private string bodyStyle;
		private string GXKey;
		private string AV74IndPrimeiraCarga;
		private string A13DocCodAssu;
		private string A946TidIndNroT;
		private string A942TidDes;
		private string A1TidCod;
		private string A192AcoDes;
		private string A127SacNom;
		private string A945TidIndModo;
		private string AV19CodProprietarioAux;
		private string AV177TpaCodAux;
		private string AV175TipFiltroData;
		private string A38DviNomArqu;
		private string A37DviTipArqu;
		private string A1117DviDscURL;
		private string A539DviDesVinc;
		private string AV101Link;
		private string AV9Caracter;
		private string AV182UndNomCompleto;
		private string AV51ForNomCompleto;
		private string AV50ForNomAbreviado;
		private string A66EpiIndDevo;
		private string AV71IndNomeCodigo;
		private string A52UsbCod;
		private string A888UsbNom;
		private string AV68IndImprimeQuebra;
		private string AV44DscQuebra;
		private string AV14ChaveQuebra;
		private string AV168TextoAux;
		private string AV169TextoCheio;
		private string GX_FocusControl;
		private string sPrefix;
		private string divMaintable_Internalname;
		private string divTable3_Internalname;
		private string sStyleString;
		private string subGrid1_Internalname;
		private string subGrid1_Class;
		private string subGrid1_Linesclass;
		private string subGrid1_Header;
		private string edtavLinha_Link;
		private string edtavLinha_Linktarget;
		private string sEvt;
		private string EvtGridId;
		private string EvtRowId;
		private string sEvtType;
		private string edtavLinha_Internalname;
		private string edtavQtddoctos_Internalname;
		private string edtavQtdtotalitens_Internalname;
		private string edtavQtddocumentosporpagina_Internalname;
		private string edtavNropaginaatual_Internalname;
		private string edtavQtdpaginas_Internalname;
		private string edtavSelecaoblocoanterior_Internalname;
		private string edtavDscpaginaumdoggrupo_Internalname;
		private string edtavDscpaginadoisdogrupo_Internalname;
		private string edtavDscpaginatresdogrupo_Internalname;
		private string edtavDscpaginaquatrodogrupo_Internalname;
		private string edtavDscpaginacincodogrupo_Internalname;
		private string edtavDscpaginaseisdogrupo_Internalname;
		private string edtavDscpaginasetedogrupo_Internalname;
		private string edtavDscpaginaoitodogrupo_Internalname;
		private string edtavDscpaginanovedogrupo_Internalname;
		private string edtavDscpaginadezdogrupo_Internalname;
		private string edtavSelecaoproximobloco_Internalname;
		private string edtavNropaginainiciogrupo_Internalname;
		private string AV152SelecaoBlocoAnterior;
		private string AV42DscPaginaUmDogGrupo;
		private string AV35DscPaginaDoisDoGrupo;
		private string AV41DscPaginaTresDoGrupo;
		private string AV38DscPaginaQuatroDoGrupo;
		private string AV33DscPaginaCincoDoGrupo;
		private string AV39DscPaginaSeisDoGrupo;
		private string AV40DscPaginaSeteDoGrupo;
		private string AV37DscPaginaOitoDoGrupo;
		private string AV36DscPaginaNoveDoGrupo;
		private string AV34DscPaginaDezDoGrupo;
		private string AV153SelecaoProximoBloco;
		private string AV15ChaveQuebraAnt;
		private string edtavChavequebraant_Internalname;
		private string hsh;
		private string AV183UsbCodAux;
		private string AV184UsbNomAux;
		private string AV98IndVerConexao;
		private string Gx_msg;
		private string AV185UsuCodCorr;
		private string AV122ParTipFormatoCatalogacao;
		private string AV13CfgValConteudo;
		private string scmdbuf;
		private string A988UndNomSigl;
		private string A987UndNomComp;
		private string[] AV202Vt2NomUnidade;
		private string AV32DscPaginaAux;
		private string AV174TidIndNroTombo;
		private string AV173TidDes;
		private string AV31DscChamada;
		private string AV206CodPeriodicidade;
		private string AV207DscPeriodicidade;
		private string AV70IndNegrito;
		private string AV76IndSaida;
		private string AV67IndImpExeAux;
		private string[] AV157TabCodigo;
		private string[] AV156TabCodEntidade;
		private string[] AV164TabTipEntidade;
		private string[] AV158TabConteud;
		private string[] AV159TabMostrou;
		private string[] AV162TabRotulo;
		private string[] AV190VetIdItem;
		private string[] AV189VetCaeNom;
		private string[] AV191VetLocNom;
		private string[] AV196VetTemDescricao;
		private string AV48EtiqAtual;
		private string AV47EtiqAnt;
		private string AV102LinkAnexo;
		private string GXt_char1;
		private string AV176TpaCod;
		private string AV178TpaDsc;
		private string AV167TemErro;
		private string AV56IdItem;
		private string AV120NroTomboChr;
		private string AV8CampoAux;
		private string AV166TemEmprest;
		private string AV57IdUsuario;
		private string AV199VezNrUm;
		private string tblTable6_Internalname;
		private string lblTextblock4_Internalname;
		private string lblTextblock4_Jsonclick;
		private string TempTags;
		private string edtavNropaginaatual_Jsonclick;
		private string lblTextblock5_Internalname;
		private string lblTextblock5_Jsonclick;
		private string edtavQtdpaginas_Jsonclick;
		private string ClassString;
		private string StyleString;
		private string sImgUrl;
		private string imgProximapagina_Internalname;
		private string imgProximapagina_Jsonclick;
		private string edtavSelecaoblocoanterior_Jsonclick;
		private string edtavDscpaginaumdoggrupo_Jsonclick;
		private string edtavDscpaginadoisdogrupo_Jsonclick;
		private string edtavDscpaginatresdogrupo_Jsonclick;
		private string edtavDscpaginaquatrodogrupo_Jsonclick;
		private string edtavDscpaginacincodogrupo_Jsonclick;
		private string edtavDscpaginaseisdogrupo_Jsonclick;
		private string edtavDscpaginasetedogrupo_Jsonclick;
		private string edtavDscpaginaoitodogrupo_Jsonclick;
		private string edtavDscpaginanovedogrupo_Jsonclick;
		private string edtavDscpaginadezdogrupo_Jsonclick;
		private string edtavSelecaoproximobloco_Jsonclick;
		private string edtavNropaginainiciogrupo_Jsonclick;
		private string edtavChavequebraant_Jsonclick;
		private string tblTable2_Internalname;
		private string lblTextblock1_Internalname;
		private string lblTextblock1_Jsonclick;
		private string edtavQtddoctos_Jsonclick;
		private string lblTextblock3_Internalname;
		private string lblTextblock3_Jsonclick;
		private string edtavQtdtotalitens_Jsonclick;
		private string lblTextblock6_Internalname;
		private string lblTextblock6_Jsonclick;
		private string edtavQtddocumentosporpagina_Jsonclick;
		private string tblCabecalhoaplicacao_Internalname;
		private string tblCabecalhoaplicacao_table1_Internalname;
		private string bttCabecalhoaplicacao_voltar_Internalname;
		private string bttCabecalhoaplicacao_voltar_Jsonclick;
		private string bttCabecalhoaplicacao_help_Internalname;
		private string bttCabecalhoaplicacao_help_Jsonclick;
		private string bttCabecalhoaplicacao_refresh_Internalname;
		private string bttCabecalhoaplicacao_refresh_Jsonclick;
		private string lblCabecalhoaplicacao_textblock1_Internalname;
		private string lblCabecalhoaplicacao_textblock1_Jsonclick;
		private string ROClassString;
		private string edtavLinha_Jsonclick;
		/// <summary>
		/// AV25DatAquisIni and AV24DatAquisFim take aP1_DatAquisIni and aP2_DatAquisFim. The other
		/// DateTime fields start at DateTime.MinValue.
		/// </summary>
		private DateTime A579EpiDatDevP;
		private DateTime AV25DatAquisIni;
		private DateTime AV24DatAquisFim;
		private DateTime wcpOAV25DatAquisIni;
		private DateTime wcpOAV24DatAquisFim;
		private DateTime AV27DatIniAux;
		private DateTime AV26DatFimAux;
		/// <summary>
		/// All bool fields start false unless given an initializer; bGXsfl_103_Refreshing at the
		/// end is the only one set explicitly, and it is set to false as well.
		/// </summary>
		private bool entryPointCalled;
		private bool toggleJsOutput;
		private bool wbLoad;
		private bool Rfr0gs;
		private bool wbErr;
		private bool gxdyncontrolsrefreshing;
		private bool returnInSub;
		private bool gx_refresh_fired;
		/// <summary>
		/// n8SacNro, n7AcoNro and n1117DviDscURL are bool fields that share their numbers with
		/// A8SacNro, A7AcoNro and A1117DviDscURL. The same pairing appears in the arrays
		/// H00823_n8SacNro, H00823_n7AcoNro and H00827_n1117DviDscURL.
		/// </summary>
		private bool n8SacNro;
		private bool n7AcoNro;
		private bool n1117DviDscURL;
		/// <summary>
		/// These strings are declared apart from the main string block, which changes nothing: C#
		/// field order has no effect on how they are used.
		/// </summary>
		private string AV170TextoLongo;
		private string AV171TextoLongoAux;
		private string A453CvdValCont;
		private string AV28DesVolume;
		private string AV100Linha;
		/// <summary>
		/// Neither constructor creates forbiddenHiddens, so it is null until another member assigns
		/// it.
		/// </summary>
		private GeneXus.Utils.GXProperties forbiddenHiddens;
		/// <summary>
		/// createObjects is empty and neither constructor builds Grid1Container, Grid1Row or
		/// Grid1Column. Code that uses them must run after whatever member creates them.
		/// </summary>
		private GeneXus.WebControls.GXWebGrid Grid1Container;
		private GeneXus.WebControls.GXWebRow Grid1Row;
		private GeneXus.WebControls.GXWebColumn Grid1Column;
		/// <summary>
		/// Both constructors assign dsDefault, each by asking its context for the data store named
		/// Default.
		/// </summary>
		private GeneXus.Data.IGxDataStore dsDefault;
		/// <summary>
		/// These fields have exactly the names of the execute parameters. Inside execute the
		/// parameters hide them, so execute neither reads nor writes these fields, and changing
		/// them has no effect on what the caller gets back.
		/// </summary>
		private string aP0_IndTodosAquis;
		private DateTime aP1_DatAquisIni;
		private DateTime aP2_DatAquisFim;
		private string aP3_IndTodosTipoAquis;
		private string aP4_RolTipAquisicao;
		private string aP5_IndTodosTipoDoc;
		private string aP6_RolTipDocumento;
		private string aP7_IndTodosClassificacao;
		private string aP8_RolClassificacao;
		private string aP9_IndTodosIdiomas;
		private string aP10_RolIdioma;
		private string aP11_IndTodosUnidades;
		private short aP12_UndCodSele;
		private string aP13_IndTodosLocalizacao;
		private short aP14_LocCodSele;
		private string aP15_IndTodosFornecedor;
		private string aP16_RolFornecedor;
		private string aP17_IndTodosProprietario;
		private string aP18_RolProprietario;
		private string aP19_IndTodosAreaConhecimento;
		private string aP20_RolAreaConhecimento;
		private string aP21_IndTodosSubAreaConhecimento;
		private string aP22_RolSubAreaConhecimento;
		private string aP23_IndTodosCurso;
		private string aP24_RolCurso;
		private string aP25_IndIgnoraCurso;
		private string aP26_IndTodosConteudos;
		private string aP27_RolConteudoSubcampo;
		private string aP28_IndTodasCategorias;
		private string aP29_RolCategoriaEmprestimo;
		private string aP30_IndOrdemLeitura;
		private string aP31_IndOrdemExibicao;
		private string aP32_IndExibeChamada;
		private string aP33_IndExibeRegistro;
		private string aP34_IndExibeExemplar;
		private string aP35_IndExibeVinculo;
		private string aP36_IndExibeFornecedor;
		private string aP37_IndChamador;
		private short aP38_QtdDocumentosPorPagina;
		private int aP39_NroDocInicial;
		private int aP40_NroDocFinal;
		/// <summary>
		/// pr_default is not assigned in either constructor.
		/// </summary>
		private GeneXus.Data.NTier.IDataStoreProvider pr_default;
		/// <summary>
		/// These are result arrays grouped by the prefixes H00822, H00823, H00824, H00827 and
		/// H00828. Each array's suffix repeats a scalar A-prefixed field above with the matching
		/// element type: for example, H00822_A16UndCod is short[] and A16UndCod is short.
		/// </summary>
		private string[] H00822_A988UndNomSigl;
		private string[] H00822_A987UndNomComp;
		private short[] H00822_A16UndCod;
		/// <summary>
		/// The H00823 group is the widest, with twelve arrays, including the two bool companions.
		/// A5DocNro also appears in the H00827 and H00828 groups, as int[] each time.
		/// </summary>
		private int[] H00823_A5DocNro;
		private string[] H00823_A13DocCodAssu;
		private string[] H00823_A946TidIndNroT;
		private string[] H00823_A942TidDes;
		private string[] H00823_A1TidCod;
		private short[] H00823_A8SacNro;
		private bool[] H00823_n8SacNro;
		private short[] H00823_A7AcoNro;
		private bool[] H00823_n7AcoNro;
		private string[] H00823_A127SacNom;
		private string[] H00823_A192AcoDes;
		private string[] H00823_A945TidIndModo;
		private string[] H00824_A453CvdValCont;
		private int[] H00824_A251CvdNro;
		private int[] H00827_A35DviNroItem;
		private short[] H00827_A36DviNroVinc;
		private int[] H00827_A5DocNro;
		private string[] H00827_A37DviTipArqu;
		private string[] H00827_A38DviNomArqu;
		private string[] H00827_A539DviDesVinc;
		private string[] H00827_A1117DviDscURL;
		private bool[] H00827_n1117DviDscURL;
		/// <summary>
		/// H00828 carries eleven columns. Its only DateTime array, A579EpiDatDevP, matches the
		/// scalar field of that name at the head of the DateTime block.
		/// </summary>
		private long[] H00828_A61EptNroSequ;
		private int[] H00828_A5DocNro;
		private int[] H00828_A63EpiNroTomb;
		private string[] H00828_A66EpiIndDevo;
		private short[] H00828_A23DvoNroTomo;
		private int[] H00828_A22DvoNroVolu;
		private short[] H00828_A17DoeNroSequ;
		private short[] H00828_A16UndCod;
		private string[] H00828_A52UsbCod;
		private string[] H00828_A888UsbNom;
		private DateTime[] H00828_A579EpiDatDevP;
		/// <summary>
		/// BackMsgLst and LclMsgLst are both msglist fields, and neither constructor creates them.
		/// </summary>
		private GeneXus.Application.msglist BackMsgLst;
		private GeneXus.Application.msglist LclMsgLst;
		/// <summary>
		/// AV154Sessao is typed as the GeneXus session abstraction. The class implements
		/// IRequiresSessionState, which is what makes session state available to the request.
		/// </summary>
		private GeneXus.Http.IGxSession AV154Sessao;
		/// <summary>
		/// AV204SdtRolDocumentosRecuperados is a collection of SdtSdtNumeroDocumento, and
		/// AV203SdtItemDocumentosRecuperados below is a single element of that same type.
		/// </summary>
		private GeneXus.Utils.GXBaseCollection<SdtSdtNumeroDocumento> AV204SdtRolDocumentosRecuperados;
		private GeneXus.Http.GXWebForm Form;
		private SdtSdtNumeroDocumento AV203SdtItemDocumentosRecuperados;
		/// <summary>
		/// The index starts at 1, and the two string forms start at "0001", the same number padded
		/// to four digits. If the starting index changes, change the strings with it so they keep
		/// describing the same row.
		/// </summary>
		private int nGXsfl_103_idx = 1;
		private string sGXsfl_103_idx = "0001";
		private string sGXsfl_103_fel_idx = "0001";
		private bool bGXsfl_103_Refreshing = false;

		/// <summary>
		/// This constructor is for standalone use. It builds its own context, so the page does not
		/// depend on any caller's state.
		/// </summary>
		public pridera()
		{
			// The context has to exist before the data stores are loaded into it, and the stores
			// have to be loaded before Default is looked up on the next lines.
			base.context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(base.context);
			dsDefault = base.context.GetDataStore("Default");
			// Setting IsMain to true marks this instance as the main object of the request. The
			// other constructor sets it to false.
			base.IsMain = true;
			// The MultiAcervo theme is set only on this path. An instance built from an existing
			// context keeps whatever theme that context already has.
			base.context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// This constructor shares the caller's context and does not call LoadDataStores. The
		/// caller's context must therefore already provide the Default data store that is read
		/// here.
		/// </summary>
		public pridera(GeneXus.Application.IGxContext context)
		{
			base.context = context;
			base.IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// release is empty, so calling it frees nothing and has no effect on dsDefault or the
		/// other fields.
		/// </summary>
		public void release()
		{
		}

		/// <summary>
		/// This is the typed entry point. It takes forty-one ref arguments, aP0 to aP40, in a fixed
		/// order: thirty-five strings, two DateTimes, three shorts and two ints. Each argument is
		/// stored in its AV field before the run and read back from that field afterwards, so the
		/// caller sees any change the page makes.
		/// </summary>
		public void execute(ref string aP0_IndTodosAquis, ref DateTime aP1_DatAquisIni, ref DateTime aP2_DatAquisFim, ref string aP3_IndTodosTipoAquis, ref string aP4_RolTipAquisicao, ref string aP5_IndTodosTipoDoc, ref string aP6_RolTipDocumento, ref string aP7_IndTodosClassificacao, ref string aP8_RolClassificacao, ref string aP9_IndTodosIdiomas, ref string aP10_RolIdioma, ref string aP11_IndTodosUnidades, ref short aP12_UndCodSele, ref string aP13_IndTodosLocalizacao, ref short aP14_LocCodSele, ref string aP15_IndTodosFornecedor, ref string aP16_RolFornecedor, ref string aP17_IndTodosProprietario, ref string aP18_RolProprietario, ref string aP19_IndTodosAreaConhecimento, ref string aP20_RolAreaConhecimento, ref string aP21_IndTodosSubAreaConhecimento, ref string aP22_RolSubAreaConhecimento, ref string aP23_IndTodosCurso, ref string aP24_RolCurso, ref string aP25_IndIgnoraCurso, ref string aP26_IndTodosConteudos, ref string aP27_RolConteudoSubcampo, ref string aP28_IndTodasCategorias, ref string aP29_RolCategoriaEmprestimo, ref string aP30_IndOrdemLeitura, ref string aP31_IndOrdemExibicao, ref string aP32_IndExibeChamada, ref string aP33_IndExibeRegistro, ref string aP34_IndExibeExemplar, ref string aP35_IndExibeVinculo, ref string aP36_IndExibeFornecedor, ref string aP37_IndChamador, ref short aP38_QtdDocumentosPorPagina, ref int aP39_NroDocInicial, ref int aP40_NroDocFinal)
		{
			this.AV85IndTodosAquis = aP0_IndTodosAquis;
			this.AV25DatAquisIni = aP1_DatAquisIni;
			this.AV24DatAquisFim = aP2_DatAquisFim;
			this.AV95IndTodosTipoAquis = aP3_IndTodosTipoAquis;
			this.AV147RolTipAquisicao = aP4_RolTipAquisicao;
			this.AV96IndTodosTipoDoc = aP5_IndTodosTipoDoc;
			this.AV148RolTipDocumento = aP6_RolTipDocumento;
			this.AV87IndTodosClassificacao = aP7_IndTodosClassificacao;
			this.AV139RolClassificacao = aP8_RolClassificacao;
			this.AV91IndTodosIdiomas = aP9_IndTodosIdiomas;
			this.AV144RolIdioma = aP10_RolIdioma;
			this.AV97IndTodosUnidades = aP11_IndTodosUnidades;
			this.AV181UndCodSele = aP12_UndCodSele;
			this.AV92IndTodosLocalizacao = aP13_IndTodosLocalizacao;
			this.AV104LocCodSele = aP14_LocCodSele;
			this.AV90IndTodosFornecedor = aP15_IndTodosFornecedor;
			this.AV143RolFornecedor = aP16_RolFornecedor;
			this.AV93IndTodosProprietario = aP17_IndTodosProprietario;
			this.AV145RolProprietario = aP18_RolProprietario;
			this.AV86IndTodosAreaConhecimento = aP19_IndTodosAreaConhecimento;
			this.AV137RolAreaConhecimento = aP20_RolAreaConhecimento;
			this.AV94IndTodosSubAreaConhecimento = aP21_IndTodosSubAreaConhecimento;
			this.AV146RolSubAreaConhecimento = aP22_RolSubAreaConhecimento;
			this.AV89IndTodosCurso = aP23_IndTodosCurso;
			this.AV141RolCurso = aP24_RolCurso;
			this.AV66IndIgnoraCurso = aP25_IndIgnoraCurso;
			this.AV88IndTodosConteudos = aP26_IndTodosConteudos;
			this.AV140RolConteudoSubcampo = aP27_RolConteudoSubcampo;
			this.AV84IndTodasCategorias = aP28_IndTodasCategorias;
			this.AV138RolCategoriaEmprestimo = aP29_RolCategoriaEmprestimo;
			this.AV73IndOrdemLeitura = aP30_IndOrdemLeitura;
			this.AV72IndOrdemExibicao = aP31_IndOrdemExibicao;
			this.AV61IndExibeChamada = aP32_IndExibeChamada;
			this.AV64IndExibeRegistro = aP33_IndExibeRegistro;
			this.AV62IndExibeExemplar = aP34_IndExibeExemplar;
			this.AV65IndExibeVinculo = aP35_IndExibeVinculo;
			this.AV63IndExibeFornecedor = aP36_IndExibeFornecedor;
			this.AV60IndChamador = aP37_IndChamador;
			this.AV128QtdDocumentosPorPagina = aP38_QtdDocumentosPorPagina;
			this.AV209NroDocInicial = aP39_NroDocInicial;
			this.AV210NroDocFinal = aP40_NroDocFinal;
			// Every argument is copied into its field before this call, so the page sees all
			// inputs when it starts. Moving the call up would make it run with the previous or
			// default field values.
			executePrivate();
			// The copy-back comes after the run, so each ref argument ends up holding whatever
			// value its field has when executePrivate returns, whether or not the page changed it.
			aP0_IndTodosAquis = this.AV85IndTodosAquis;
			aP1_DatAquisIni = this.AV25DatAquisIni;
			aP2_DatAquisFim = this.AV24DatAquisFim;
			aP3_IndTodosTipoAquis = this.AV95IndTodosTipoAquis;
			aP4_RolTipAquisicao = this.AV147RolTipAquisicao;
			aP5_IndTodosTipoDoc = this.AV96IndTodosTipoDoc;
			aP6_RolTipDocumento = this.AV148RolTipDocumento;
			aP7_IndTodosClassificacao = this.AV87IndTodosClassificacao;
			aP8_RolClassificacao = this.AV139RolClassificacao;
			aP9_IndTodosIdiomas = this.AV91IndTodosIdiomas;
			aP10_RolIdioma = this.AV144RolIdioma;
			aP11_IndTodosUnidades = this.AV97IndTodosUnidades;
			aP12_UndCodSele = this.AV181UndCodSele;
			aP13_IndTodosLocalizacao = this.AV92IndTodosLocalizacao;
			aP14_LocCodSele = this.AV104LocCodSele;
			aP15_IndTodosFornecedor = this.AV90IndTodosFornecedor;
			aP16_RolFornecedor = this.AV143RolFornecedor;
			aP17_IndTodosProprietario = this.AV93IndTodosProprietario;
			aP18_RolProprietario = this.AV145RolProprietario;
			aP19_IndTodosAreaConhecimento = this.AV86IndTodosAreaConhecimento;
			aP20_RolAreaConhecimento = this.AV137RolAreaConhecimento;
			aP21_IndTodosSubAreaConhecimento = this.AV94IndTodosSubAreaConhecimento;
			aP22_RolSubAreaConhecimento = this.AV146RolSubAreaConhecimento;
			aP23_IndTodosCurso = this.AV89IndTodosCurso;
			aP24_RolCurso = this.AV141RolCurso;
			aP25_IndIgnoraCurso = this.AV66IndIgnoraCurso;
			aP26_IndTodosConteudos = this.AV88IndTodosConteudos;
			aP27_RolConteudoSubcampo = this.AV140RolConteudoSubcampo;
			aP28_IndTodasCategorias = this.AV84IndTodasCategorias;
			aP29_RolCategoriaEmprestimo = this.AV138RolCategoriaEmprestimo;
			aP30_IndOrdemLeitura = this.AV73IndOrdemLeitura;
			aP31_IndOrdemExibicao = this.AV72IndOrdemExibicao;
			aP32_IndExibeChamada = this.AV61IndExibeChamada;
			aP33_IndExibeRegistro = this.AV64IndExibeRegistro;
			aP34_IndExibeExemplar = this.AV62IndExibeExemplar;
			aP35_IndExibeVinculo = this.AV65IndExibeVinculo;
			aP36_IndExibeFornecedor = this.AV63IndExibeFornecedor;
			aP37_IndChamador = this.AV60IndChamador;
			aP38_QtdDocumentosPorPagina = this.AV128QtdDocumentosPorPagina;
			aP39_NroDocInicial = this.AV209NroDocInicial;
			aP40_NroDocFinal = this.AV210NroDocFinal;
		}

		/// <summary>
		/// executePrivate is the internal step that execute calls once the fields are filled.
		/// </summary>
		private void executePrivate()
		{
			// isStatic is cleared just before webExecute is called, so that flag is always false
			// while the page runs through this path.
			base.isStatic = false;
			webExecute();
		}

		/// <summary>
		/// createObjects is an empty override, so the base class's call to it creates nothing.
		/// Grids, collections and arrays are therefore created elsewhere or not at all.
		/// </summary>
		protected override void createObjects()
		{
		}
	}
}
