/*
 * Serves a session-aware web page that holds screen state for one document, identified by a number
 * and a call-type string. A host either passes both values to execute, or INITWEB reads them from
 * the request parameters. webExecute builds the combo boxes on first use and parses the request.
 * Outside ajax call mode it then hands rendering to a master page and afterwards writes a JSON
 * response or a redirect. Many fields pair each on-screen control with its internal name, click
 * string, enabled or visible setting and backing AV value, grouped into panels that each have
 * their own visibility setting.
 */
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class sysara : GXDataArea, System.Web.SessionState.IRequiresSessionState {
      /// <summary>
      /// INITWEB parses the request parameters only while this is zero; any other value leaves
      /// AV18ParmNroDocumento and AV66ParmTipChamada as execute set them.
      /// </summary>
      private short nGotPars;
      /// <summary>
      /// Set to 1 when a request fails IsValidAjaxCall in INITWEB; a nonzero value stops webExecute
      /// from writing the JSON response or redirect and stops ExecuteStartEvent from calling
      /// START1F2.
      /// </summary>
      private short GxWebError ;
      /// <summary>
      /// While this is zero, webExecute calls createObjects and initialize before INITWEB, so the
      /// combo boxes exist before any parameter handling.
      /// </summary>
      private short initialized ;
      /// <summary>
      /// Holds 1 when the request is in ajax call mode and 0 otherwise; ExecuteStartEvent sets it
      /// and returns it to its caller.
      /// </summary>
      private short gxajaxcallmode ;
      private short wbEnd ;
      private short wbStart ;
      private short nDonePA ;
      /// <summary>
      /// Builds a standalone page: it creates its own context, loads the configured data stores
      /// into it, looks up the Default store, marks itself as the main object and sets the default
      /// theme.
      /// </summary>
      public sysara( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("EltaRix");
      }

      /// <summary>
      /// Builds the page as a nested object that shares the caller's context: it neither loads data
      /// stores nor sets a theme, only fetches the Default store from that context, and marks
      /// itself as not main.
      /// </summary>
      public sysara( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Has an empty body, so calling it has no effect on the page's state.
      /// </summary>
      public void release( )
      {
      }

      /// <summary>
      /// Entry point for callers that pass the parameters directly: both values are stored and the
      /// full web cycle runs. When nGotPars is zero, INITWEB resets entryPointCalled and, outside
      /// the ajax modes, replaces both values with ones read from the request.
      /// </summary>
      public void execute( int aP0_ParmNroDocumento ,
                           string aP1_ParmTipChamada )
      {
         this.AV18ParmNroDocumento = aP0_ParmNroDocumento;
         this.AV66ParmTipChamada = aP1_ParmTipChamada;
         executePrivate();
      }

      /// <summary>
      /// Marks the page as not static and runs webExecute, which does all request handling and ends
      /// with cleanup.
      /// </summary>
      void executePrivate( )
      {
         isStatic = false;
         webExecute();
      }

      /// <summary>
      /// Creates one GXCombobox for each declared cmbav field, so every one of them is non-null
      /// before INITWEB runs. webExecute calls this only while initialized is zero, and always
      /// before initialize.
      /// </summary>
      protected override void createObjects( )
      {
         // Combo boxes for the shared fields come first, then one group per panel suffix (livro,
         // com, map, per, mus, vis and mis), matching the divQuadro2 panels.
         cmbavScrtipdatastatus = new GXCombobox();
         cmbavScrindregistromodificado = new GXCombobox();
         cmbavScrcodfontecatalogacao = new GXCombobox();
         cmbavScrindpublicoalvolivro = new GXCombobox();
         cmbavScrindformadocumentolivro = new GXCombobox();
         cmbavScrindpublicacaogovernamentallivro = new GXCombobox();
         cmbavScrindpublicacaoconferencialivro = new GXCombobox();
         cmbavScrindobracomemorativalivro = new GXCombobox();
         cmbavScrindindicelivro = new GXCombobox();
         cmbavScrindformaliterarialivro = new GXCombobox();
         cmbavScrindbiografialivro = new GXCombobox();
         cmbavScrindpublicoalvocom = new GXCombobox();
         cmbavScrindformadocumentocom = new GXCombobox();
         cmbavScrindtipoarquivocom = new GXCombobox();
         cmbavScrindpublicacaogovernamentalcom = new GXCombobox();
         cmbavScrindrelevomap = new GXCombobox();
         cmbavScrindprojecaomap = new GXCombobox();
         cmbavScrtipmaterialcartograficomap = new GXCombobox();
         cmbavScrindpublicacaooficialmap = new GXCombobox();
         cmbavScrindformadocumentomap = new GXCombobox();
         cmbavScrindindicemap = new GXCombobox();
         cmbavScrindcaracteristicasespeciaismap = new GXCombobox();
         cmbavScrtipperiodicoper = new GXCombobox();
         cmbavScrindformadocumentooriginalper = new GXCombobox();
         cmbavScrindformadocumentoper = new GXCombobox();
         cmbavScrindnaturezaobraper = new GXCombobox();
         cmbavScrindpublicacaogovernamentalper = new GXCombobox();
         cmbavScrindpublicacaoconferenciaper = new GXCombobox();
         cmbavScrindalfabetooriginalper = new GXCombobox();
         cmbavScrindconvencoesentradaper = new GXCombobox();
         cmbavScrindformacomposicaomus = new GXCombobox();
         cmbavScrindformatomusicamus = new GXCombobox();
         cmbavScrindpartesmus = new GXCombobox();
         cmbavScrindpublicoalvomus = new GXCombobox();
         cmbavScrindformadocumentomus = new GXCombobox();
         cmbavScrindtransposicaoarranjomus = new GXCombobox();
         cmbavScrindpublicoalvovis = new GXCombobox();
         cmbavScrindpublicacaooficialvis = new GXCombobox();
         cmbavScrindformadocumentovis = new GXCombobox();
         cmbavScrindtipomaterialvis = new GXCombobox();
         cmbavScrindtecnicavis = new GXCombobox();
         cmbavScrindformadocumentomis = new GXCombobox();
      }

      private short nGXWrapped ;
      /// <summary>
      /// Document number, either passed to execute or parsed from the first request parameter;
      /// INITWEB records it formatted by LTrimStr with length 6 and no decimals.
      /// </summary>
      private int AV18ParmNroDocumento ;
      private int wcpOAV18ParmNroDocumento ;
      private int edtavScrindprimeiravez_Visible ;
      private int edtavScrindprimeiravez_Enabled ;
      private int edtavParmnrodocumento_Enabled ;
      private int edtavScrdatentrada_Enabled ;
      private int edtavScrdata1_Enabled ;
      private int edtavScrdata2_Enabled ;
      private int edtavScrcodpaisproducao_Enabled ;
      private int edtavScrcodidioma_Enabled ;
      /// <summary>
      /// Each divQuadro2 panel has its own visibility setting, kept next to the enabled settings of
      /// the lookup inputs inside it.
      /// </summary>
      private int divQuadro2livro_Visible ;
      private int edtavScrindilustracoeslivro_Enabled ;
      private int edtavScrindnaturezaconteudolivro_Enabled ;
      private int divQuadro2com_Visible ;
      private int divQuadro2map_Visible ;
      private int divQuadro2per_Visible ;
      private int edtavScrcodperiodicidadeper_Enabled ;
      private int edtavScrindregularidadeper_Enabled ;
      private int edtavScrindnaturezaconteudoper_Enabled ;
      private int divQuadro2mus_Visible ;
      private int edtavScrindmaterialacompanhamus_Enabled ;
      private int edtavScrindtextoliterariomus_Enabled ;
      private int divQuadro2vis_Visible ;
      private int edtavScrindtempoexecucaovis_Enabled ;
      private int divQuadro2mis_Visible ;
      private int AV7CedNroItem ;
      private int idxLst ;
      /// <summary>
      /// Call-type string from execute or from the request parameter after the document number;
      /// INITWEB does not read it when the first parameter is "viewer".
      /// </summary>
      private string AV66ParmTipChamada ;
      private string wcpOAV66ParmTipChamada ;
      /// <summary>
      /// First request parameter after decryption; INITWEB compares it with the three ajax markers
      /// and otherwise parses it as the document number.
      /// </summary>
      private string gxfirstwebparm ;
      /// <summary>
      /// Raw first parameter kept from before DecryptAjaxCall, so an ordinary page request can go
      /// back to the value as it arrived.
      /// </summary>
      private string gxfirstwebparm_bkp ;
      private string sDynURL ;
      private string FormProcess ;
      private string bodyStyle ;
      private string GXKey ;
      private string AV26ScrDatEntrada ;
      private string GX_FocusControl ;
      private string sPrefix ;
      /// <summary>
      /// From here the string fields follow one pattern per control: its _Internalname, an AV field
      /// for the value of an input, and a _Jsonclick string, while lookup inputs also carry
      /// imgprompt _Internalname and _Link fields.
      /// </summary>
      private string divMaintable_Internalname ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttButton5_Internalname ;
      private string bttButton5_Jsonclick ;
      private string bttButton6_Internalname ;
      private string bttButton6_Jsonclick ;
      private string bttButton1_Internalname ;
      private string bttButton1_Jsonclick ;
      private string edtavScrindprimeiravez_Internalname ;
      private string AV29ScrIndPrimeiraVez ;
      private string edtavScrindprimeiravez_Jsonclick ;
      private string divTable1_Internalname ;
      private string edtavParmnrodocumento_Internalname ;
      private string edtavParmnrodocumento_Jsonclick ;
      private string lblTextblock1_Internalname ;
      private string lblTextblock1_Jsonclick ;
      private string divQuadro1_Internalname ;
      private string edtavScrdatentrada_Internalname ;
      private string edtavScrdatentrada_Jsonclick ;
      private string cmbavScrtipdatastatus_Internalname ;
      private string AV33ScrTipDataStatus ;
      private string cmbavScrtipdatastatus_Jsonclick ;
      private string edtavScrdata1_Internalname ;
      private string AV24ScrData1 ;
      private string edtavScrdata1_Jsonclick ;
      private string edtavScrdata2_Internalname ;
      private string AV25ScrData2 ;
      private string edtavScrdata2_Jsonclick ;
      private string edtavScrcodpaisproducao_Internalname ;
      private string AV22ScrCodPaisProducao ;
      private string edtavScrcodpaisproducao_Jsonclick ;
      private string edtavScrcodidioma_Internalname ;
      private string AV21ScrCodIdioma ;
      private string edtavScrcodidioma_Jsonclick ;
      private string sImgUrl ;
      private string imgprompt_Scrcodidioma_Internalname ;
      private string imgprompt_Scrcodidioma_Link ;
      private string cmbavScrindregistromodificado_Internalname ;
      private string AV30ScrIndRegistroModificado ;
      private string cmbavScrindregistromodificado_Jsonclick ;
      private string cmbavScrcodfontecatalogacao_Internalname ;
      private string AV20ScrCodFonteCatalogacao ;
      private string cmbavScrcodfontecatalogacao_Jsonclick ;
      private string divQuadro2livro_Internalname ;
      private string lblTextblock2_Internalname ;
      private string lblTextblock2_Jsonclick ;
      private string edtavScrindilustracoeslivro_Internalname ;
      private string AV68ScrIndIlustracoesLivro ;
      private string edtavScrindilustracoeslivro_Jsonclick ;
      private string imgprompt_Scrindilustracoeslivro_Internalname ;
      private string imgprompt_Scrindilustracoeslivro_Link ;
      private string cmbavScrindpublicoalvolivro_Internalname ;
      private string AV69ScrIndPublicoAlvoLivro ;
      private string cmbavScrindpublicoalvolivro_Jsonclick ;
      private string cmbavScrindformadocumentolivro_Internalname ;
      private string AV70ScrIndFormaDocumentoLivro ;
      private string cmbavScrindformadocumentolivro_Jsonclick ;
      private string edtavScrindnaturezaconteudolivro_Internalname ;
      private string AV71ScrIndNaturezaConteudoLivro ;
      private string edtavScrindnaturezaconteudolivro_Jsonclick ;
      private string imgprompt_Scrindnaturezaconteudolivro_Internalname ;
      private string imgprompt_Scrindnaturezaconteudolivro_Link ;
      private string cmbavScrindpublicacaogovernamentallivro_Internalname ;
      private string AV72ScrIndPublicacaoGovernamentalLivro ;
      private string cmbavScrindpublicacaogovernamentallivro_Jsonclick ;
      private string cmbavScrindpublicacaoconferencialivro_Internalname ;
      private string AV73ScrIndPublicacaoConferenciaLivro ;
      private string cmbavScrindpublicacaoconferencialivro_Jsonclick ;
      private string cmbavScrindobracomemorativalivro_Internalname ;
      private string AV74ScrIndObraComemorativaLivro ;
      private string cmbavScrindobracomemorativalivro_Jsonclick ;
      private string cmbavScrindindicelivro_Internalname ;
      private string AV75ScrIndIndiceLivro ;
      private string cmbavScrindindicelivro_Jsonclick ;
      private string cmbavScrindformaliterarialivro_Internalname ;
      private string AV76ScrIndFormaLiterariaLivro ;
      private string cmbavScrindformaliterarialivro_Jsonclick ;
      private string cmbavScrindbiografialivro_Internalname ;
      private string AV78ScrIndBiografiaLivro ;
      private string cmbavScrindbiografialivro_Jsonclick ;
      private string divQuadro2com_Internalname ;
      private string lblTextblock3_Internalname ;
      private string lblTextblock3_Jsonclick ;
      private string cmbavScrindpublicoalvocom_Internalname ;
      private string AV83ScrIndPublicoAlvoCOM ;
      private string cmbavScrindpublicoalvocom_Jsonclick ;
      private string cmbavScrindformadocumentocom_Internalname ;
      private string AV84ScrIndFormaDocumentoCOM ;
      private string cmbavScrindformadocumentocom_Jsonclick ;
      private string cmbavScrindtipoarquivocom_Internalname ;
      private string AV85ScrIndTipoArquivoCOM ;
      private string cmbavScrindtipoarquivocom_Jsonclick ;
      private string cmbavScrindpublicacaogovernamentalcom_Internalname ;
      private string AV86ScrIndPublicacaoGovernamentalCOM ;
      private string cmbavScrindpublicacaogovernamentalcom_Jsonclick ;
      private string divQuadro2map_Internalname ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string cmbavScrindrelevomap_Internalname ;
      private string AV87ScrIndRelevoMAP ;
      private string cmbavScrindrelevomap_Jsonclick ;
      private string cmbavScrindprojecaomap_Internalname ;
      private string AV88ScrIndProjecaoMAP ;
      private string cmbavScrindprojecaomap_Jsonclick ;
      private string cmbavScrtipmaterialcartograficomap_Internalname ;
      private string AV89ScrTipMaterialCartograficoMAP ;
      private string cmbavScrtipmaterialcartograficomap_Jsonclick ;
      private string cmbavScrindpublicacaooficialmap_Internalname ;
      private string AV90ScrIndPublicacaoOficialMAP ;
      private string cmbavScrindpublicacaooficialmap_Jsonclick ;
      private string cmbavScrindformadocumentomap_Internalname ;
      private string AV91ScrIndFormaDocumentoMAP ;
      private string cmbavScrindformadocumentomap_Jsonclick ;
      private string cmbavScrindindicemap_Internalname ;
      private string AV92ScrIndIndiceMAP ;
      private string cmbavScrindindicemap_Jsonclick ;
      private string cmbavScrindcaracteristicasespeciaismap_Internalname ;
      private string AV94ScrIndCaracteristicasEspeciaisMAP ;
      private string cmbavScrindcaracteristicasespeciaismap_Jsonclick ;
      private string divQuadro2per_Internalname ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtavScrcodperiodicidadeper_Internalname ;
      private string AV95ScrCodPeriodicidadePER ;
      private string edtavScrcodperiodicidadeper_Jsonclick ;
      private string imgprompt_Scrcodperiodicidadeper_Internalname ;
      private string imgprompt_Scrcodperiodicidadeper_Link ;
      private string edtavScrindregularidadeper_Internalname ;
      private string AV96ScrIndRegularidadePER ;
      private string edtavScrindregularidadeper_Jsonclick ;
      private string imgprompt_Scrindregularidadeper_Internalname ;
      private string imgprompt_Scrindregularidadeper_Link ;
      private string cmbavScrtipperiodicoper_Internalname ;
      private string AV97ScrTipPeriodicoPER ;
      private string cmbavScrtipperiodicoper_Jsonclick ;
      private string cmbavScrindformadocumentooriginalper_Internalname ;
      private string AV98ScrindFormaDocumentoOriginalPER ;
      private string cmbavScrindformadocumentooriginalper_Jsonclick ;
      private string cmbavScrindformadocumentoper_Internalname ;
      private string AV99ScrIndFormaDocumentoPER ;
      private string cmbavScrindformadocumentoper_Jsonclick ;
      private string cmbavScrindnaturezaobraper_Internalname ;
      private string AV100ScrIndNaturezaObraPER ;
      private string cmbavScrindnaturezaobraper_Jsonclick ;
      private string edtavScrindnaturezaconteudoper_Internalname ;
      private string AV101ScrIndNaturezaConteudoPER ;
      private string edtavScrindnaturezaconteudoper_Jsonclick ;
      private string imgprompt_Scrindnaturezaconteudoper_Internalname ;
      private string imgprompt_Scrindnaturezaconteudoper_Link ;
      private string cmbavScrindpublicacaogovernamentalper_Internalname ;
      private string AV102ScrIndPublicacaoGovernamentalPER ;
      private string cmbavScrindpublicacaogovernamentalper_Jsonclick ;
      private string cmbavScrindpublicacaoconferenciaper_Internalname ;
      private string AV103ScrIndPublicacaoConferenciaPER ;
      private string cmbavScrindpublicacaoconferenciaper_Jsonclick ;
      private string cmbavScrindalfabetooriginalper_Internalname ;
      private string AV104ScrIndAlfabetoOriginalPER ;
      private string cmbavScrindalfabetooriginalper_Jsonclick ;
      private string cmbavScrindconvencoesentradaper_Internalname ;
      private string AV105ScrIndConvencoesEntradaPER ;
      private string cmbavScrindconvencoesentradaper_Jsonclick ;
      private string divQuadro2mus_Internalname ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string cmbavScrindformacomposicaomus_Internalname ;
      private string AV106ScrIndFormaComposicaoMUS ;
      private string cmbavScrindformacomposicaomus_Jsonclick ;
      private string cmbavScrindformatomusicamus_Internalname ;
      private string AV107ScrIndFormatoMusicaMUS ;
      private string cmbavScrindformatomusicamus_Jsonclick ;
      private string cmbavScrindpartesmus_Internalname ;
      private string AV108ScrIndPartesMUS ;
      private string cmbavScrindpartesmus_Jsonclick ;
      private string cmbavScrindpublicoalvomus_Internalname ;
      private string AV109ScrIndPublicoAlvoMUS ;
      private string cmbavScrindpublicoalvomus_Jsonclick ;
      private string cmbavScrindformadocumentomus_Internalname ;
      private string AV110ScrIndFormaDocumentoMUS ;
      private string cmbavScrindformadocumentomus_Jsonclick ;
      private string edtavScrindmaterialacompanhamus_Internalname ;
      private string AV111ScrIndMaterialAcompanhaMUS ;
      private string edtavScrindmaterialacompanhamus_Jsonclick ;
      private string imgprompt_Scrindmaterialacompanhamus_Internalname ;
      private string imgprompt_Scrindmaterialacompanhamus_Link ;
      private string edtavScrindtextoliterariomus_Internalname ;
      private string AV112ScrIndTextoLiterarioMUS ;
      private string edtavScrindtextoliterariomus_Jsonclick ;
      private string imgprompt_Scrindtextoliterariomus_Internalname ;
      private string imgprompt_Scrindtextoliterariomus_Link ;
      private string cmbavScrindtransposicaoarranjomus_Internalname ;
      private string AV113ScrIndTransposicaoArranjoMUS ;
      private string cmbavScrindtransposicaoarranjomus_Jsonclick ;
      private string divQuadro2vis_Internalname ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtavScrindtempoexecucaovis_Internalname ;
      private string AV114ScrIndTempoExecucaoVIS ;
      private string edtavScrindtempoexecucaovis_Jsonclick ;
      private string cmbavScrindpublicoalvovis_Internalname ;
      private string AV115ScrIndPublicoAlvoVIS ;
      private string cmbavScrindpublicoalvovis_Jsonclick ;
      private string cmbavScrindpublicacaooficialvis_Internalname ;
      private string AV116ScrIndPublicacaoOficialVIS ;
      private string cmbavScrindpublicacaooficialvis_Jsonclick ;
      private string cmbavScrindformadocumentovis_Internalname ;
      private string AV117ScrIndFormaDocumentoVIS ;
      private string cmbavScrindformadocumentovis_Jsonclick ;
      private string cmbavScrindtipomaterialvis_Internalname ;
      private string AV118ScrIndTipoMaterialVIS ;
      private string cmbavScrindtipomaterialvis_Jsonclick ;
      private string cmbavScrindtecnicavis_Internalname ;
      private string AV119ScrIndTecnicaVIS ;
      private string cmbavScrindtecnicavis_Jsonclick ;
      private string divQuadro2mis_Internalname ;
      private string lblTextblock8_Internalname ;
      private string lblTextblock8_Jsonclick ;
      private string cmbavScrindformadocumentomis_Internalname ;
      private string AV120ScrIndFormaDocumentoMIS ;
      private string cmbavScrindformadocumentomis_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private string hsh ;
      private string AV43UsuCod ;
      private string GXt_char1 ;
      private string AV16IndPodeModificar ;
      private string AV79TidCodMaterialMarc ;
      private string AV44ValCampo008 ;
      private string AV39TemErro ;
      private string AV17MsgDebug ;
      private string AV8CmdCodSistema ;
      private string AV77ValEntradaIndefinida ;
      private string AV81ValChave ;
      private string AV5TidIndModoPublicacao ;
      private string sStyleString ;
      private string tblCabecalhopopup_Internalname ;
      private string tblCabecalhopopup_table1_Internalname ;
      private string bttCabecalhopopup_voltar_Internalname ;
      private string bttCabecalhopopup_voltar_Jsonclick ;
      private string bttCabecalhopopup_help_Internalname ;
      private string bttCabecalhopopup_help_Jsonclick ;
      private string bttCabecalhopopup_refresh_Internalname ;
      private string bttCabecalhopopup_refresh_Jsonclick ;
      /// <summary>
      /// Reset to false at the start of parameter parsing; the document values are read only while
      /// it stays false and no ajax mode is active.
      /// </summary>
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      private bool wbLoad ;
      private bool Rfr0gs ;
      private bool wbErr ;
      private bool gxdyncontrolsrefreshing ;
      private bool returnInSub ;
      private short AV42UndCodAux ;
      private short AV13DoeNroSequenciaAux ;
      private short AV6CedNroArtigo ;
      private short AV14IndEstiloCatalogacao ;
      private short AV82ValTamanhoCampo ;
      private short gxcookieaux ;
      private string AV62ValConteudo ;
      private GXProperties forbiddenHiddens ;
      /// <summary>
      /// Default data store, fetched from the context by both constructors.
      /// </summary>
      private IGxDataStore dsDefault ;
      private GXCombobox cmbavScrtipdatastatus ;
      private GXCombobox cmbavScrindregistromodificado ;
      private GXCombobox cmbavScrcodfontecatalogacao ;
      private GXCombobox cmbavScrindpublicoalvolivro ;
      private GXCombobox cmbavScrindformadocumentolivro ;
      private GXCombobox cmbavScrindpublicacaogovernamentallivro ;
      private GXCombobox cmbavScrindpublicacaoconferencialivro ;
      private GXCombobox cmbavScrindobracomemorativalivro ;
      private GXCombobox cmbavScrindindicelivro ;
      private GXCombobox cmbavScrindformaliterarialivro ;
      private GXCombobox cmbavScrindbiografialivro ;
      private GXCombobox cmbavScrindpublicoalvocom ;
      private GXCombobox cmbavScrindformadocumentocom ;
      private GXCombobox cmbavScrindtipoarquivocom ;
      private GXCombobox cmbavScrindpublicacaogovernamentalcom ;
      private GXCombobox cmbavScrindrelevomap ;
      private GXCombobox cmbavScrindprojecaomap ;
      private GXCombobox cmbavScrtipmaterialcartograficomap ;
      private GXCombobox cmbavScrindpublicacaooficialmap ;
      private GXCombobox cmbavScrindformadocumentomap ;
      private GXCombobox cmbavScrindindicemap ;
      private GXCombobox cmbavScrindcaracteristicasespeciaismap ;
      private GXCombobox cmbavScrtipperiodicoper ;
      private GXCombobox cmbavScrindformadocumentooriginalper ;
      private GXCombobox cmbavScrindformadocumentoper ;
      private GXCombobox cmbavScrindnaturezaobraper ;
      private GXCombobox cmbavScrindpublicacaogovernamentalper ;
      private GXCombobox cmbavScrindpublicacaoconferenciaper ;
      private GXCombobox cmbavScrindalfabetooriginalper ;
      private GXCombobox cmbavScrindconvencoesentradaper ;
      private GXCombobox cmbavScrindformacomposicaomus ;
      private GXCombobox cmbavScrindformatomusicamus ;
      private GXCombobox cmbavScrindpartesmus ;
      private GXCombobox cmbavScrindpublicoalvomus ;
      private GXCombobox cmbavScrindformadocumentomus ;
      private GXCombobox cmbavScrindtransposicaoarranjomus ;
      private GXCombobox cmbavScrindpublicoalvovis ;
      private GXCombobox cmbavScrindpublicacaooficialvis ;
      private GXCombobox cmbavScrindformadocumentovis ;
      private GXCombobox cmbavScrindtipomaterialvis ;
      private GXCombobox cmbavScrindtecnicavis ;
      private GXCombobox cmbavScrindformadocumentomis ;
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
      /// <summary>
      /// Collection of SdtSdtTrabalhoEntidadeAlfanumerica items; AV80SdtItemEntradaCampo008 holds a
      /// single item of the same type.
      /// </summary>
      private GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica> AV67SdtRolEntradasCampo008 ;
      /// <summary>
      /// Page form whose Meta and Metaequiv values RenderHtmlHeaders writes into the HTML headers.
      /// </summary>
      private GXWebForm Form ;
      private SdtSdtTrabalhoEntidadeAlfanumerica AV80SdtItemEntradaCampo008 ;

      /// <summary>
      /// Reads the page parameters from the request in order: the first one is decrypted and tested
      /// against three ajax markers before any document values are read. Each branch first checks
      /// IsValidAjaxCall and, on failure, sets GxWebError to 1 and returns, leaving the remaining
      /// parameters unread.
      /// </summary>
      protected void INITWEB( )
      {
         // Runs on every call, before any parameter is read, including in both ajax modes.
         initialize_properties( ) ;
         if ( nGotPars == 0 )
         {
            entryPointCalled = false;
            // GetNextPar hands out parameters in sequence, so each later call gets the next one;
            // the order of these calls fixes which value lands in which variable.
            gxfirstwebparm = GetNextPar( ) ;
            gxfirstwebparm_bkp = gxfirstwebparm;
            gxfirstwebparm = DecryptAjaxCall( gxfirstwebparm);
            // StrCmp returns 0 only on equality, so each branch matches its marker text exactly.
            if ( StringUtil.StrCmp(gxfirstwebparm, "dyncall") == 0 )
            {
               setAjaxCallMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               // dyncall receives the parameter after the marker, and the return skips both the
               // document parameters and the URL push at the end.
               dyncall( GetNextPar( )) ;
               return  ;
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxajaxEvt") == 0 )
            {
               // Ajax event: after the mode switch and a successful check, the marker is dropped
               // and the following parameter becomes the first one.
               setAjaxEventMode();
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else if ( StringUtil.StrCmp(gxfirstwebparm, "gxfullajaxEvt") == 0 )
            {
               // Full ajax event: checked like the ajax event, but no mode is set here; again the
               // marker is dropped and the next parameter read.
               if ( ! IsValidAjaxCall( true) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = GetNextPar( );
            }
            else
            {
               // Ordinary request: checked with false rather than true, then the first parameter
               // goes back to its raw form from before decryption.
               if ( ! IsValidAjaxCall( false) )
               {
                  GxWebError = 1;
                  return  ;
               }
               gxfirstwebparm = gxfirstwebparm_bkp;
            }
            // Skipped when entryPointCalled is true or when isAjaxCallMode or isFullAjaxMode
            // reports true. Example: parameters 1234 and X give AV18ParmNroDocumento 1234 and
            // AV66ParmTipChamada X.
            if ( ! ( entryPointCalled || isAjaxCallMode() || isFullAjaxMode() ) )
            {
               // NumberUtil.Val reads the text with '.' as the decimal separator, and the cast to
               // int drops any fraction, so 1234 yields 1234 and 12.9 yields 12.
               AV18ParmNroDocumento = (int)(NumberUtil.Val( gxfirstwebparm, "."));
               AssignAttri("", false, "AV18ParmNroDocumento", StringUtil.LTrimStr( (decimal)(AV18ParmNroDocumento), 6, 0));
               // When the first parameter is "viewer", no call type is taken, so the following
               // parameter stays unread.
               if ( StringUtil.StrCmp(gxfirstwebparm, "viewer") != 0 )
               {
                  AV66ParmTipChamada = GetNextPar( );
                  AssignAttri("", false, "AV66ParmTipChamada", AV66ParmTipChamada);
                  // The hidden field gxhash_vPARMTIPCHAMADA holds a secure signed token computed
                  // from the call type after formatting and right-trimming.
                  GxWebStd.gx_hidden_field( context, "gxhash_vPARMTIPCHAMADA", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV66ParmTipChamada, "")), context));
               }
            }
         }
         // The early returns above, on a failed check or a dyncall, skip this step.
         if ( ! context.IsLocalStorageSupported( ) )
         {
            context.PushCurrentUrl();
         }
      }

      /// <summary>
      /// Drives one request: first object setup, then parameter parsing in INITWEB. Outside ajax
      /// call mode, rendering then goes through the master page, followed by the JSON or redirect
      /// reply. cleanup runs at the end in every case, including after a failed check in INITWEB,
      /// because this method has no early return.
      /// </summary>
      public override void webExecute( )
      {
         if ( initialized == 0 )
         {
            createObjects();
            initialize();
         }
         INITWEB ();
         // dyncall requests set ajax call mode in INITWEB, so this whole block, master page
         // included, is skipped for them.
         if ( ! isAjaxCallMode( ) )
         {
            // In a non-ajax call the master page zenretia003 wraps this page and drives rendering
            // through setDataArea and its own webExecute.
            MasterPageObj = new zenretia003(context) ;
            MasterPageObj.setDataArea(this,false);
            ValidateSpaRequest();
            MasterPageObj.webExecute();
            // Once the master page has run, an ajax request with no web error gets its reply from
            // the context: normally the JSON response, or a redirect when one is pending.
            if ( ( GxWebError == 0 ) && context.isAjaxRequest( ) )
            {
               enableOutput();
               if ( ! context.isAjaxRequest( ) )
               {
                  context.GX_webresponse.AppendHeader("Cache-Control", "no-store");
               }
               // When WillRedirect is true, output is switched off for the ajax request, the
               // headers are rendered, and the context redirects to wjLoc before dispatching its
               // queued ajax commands.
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
                  RenderHtmlHeaders( ) ;
                  context.Redirect( context.wjLoc );
                  context.DispatchAjaxCommands();
               }
            }
         }
         // Reached on both the normal path and the error path.
         cleanup();
      }

      /// <summary>
      /// Runs PA1F2 on every call and START1F2 only for a non-ajax request with no web error. The
      /// return value is 1 in ajax call mode and 0 otherwise, so the caller can tell the two apart.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         PA1F2( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         if ( ( gxajaxcallmode == 0 ) && ( GxWebError == 0 ) )
         {
            START1F2( ) ;
         }
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Writes the HTML header block from the form's Meta and Metaequiv values; webExecute calls
      /// it in the redirect branch just before context.Redirect.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }
   }

}
