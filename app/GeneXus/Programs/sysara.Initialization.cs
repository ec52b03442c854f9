/*
 * Initialization members of the partial page class sysara. The methods give each control on the
 * "Campo 008 do documento" form its internal name and starting state, reset the page's screen
 * variables, and release resources when the request ends. initialize fills every string field with
 * an empty value, creates the form, the collections and the message lists, and then applies the
 * few defaults that differ from empty, including the javascript links of eight prompt images.
 * initialize_properties sets the theme and calls init_default_properties first. It then enables
 * the combo and edit controls and makes the panels suffixed LIVRO, COM, MAP, PER, MUS, VIS and MIS
 * visible.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Controller;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Localization;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
namespace GeneXus.Programs {
public partial class sysara : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   /// <summary>
   /// Assigns each control field the internal name string that identifies its element on the page.
   /// Controls bound to screen variables use a "v" prefix (for example "vSCRCODIDIOMA"), and prompt
   /// images use "PROMPT_" plus the variable's name. The names must stay equal to the ids embedded
   /// in the prompt links built in initialize: the link at 396 targets 'vSCRCODIDIOMA', the name
   /// given to edtavScrcodidioma at 40.
   /// </summary>
   protected void init_default_properties( )
   {
      // The three buttons and two tables of the popup header all carry the CABECALHOPOPUP prefix
      // in their names.
      bttCabecalhopopup_voltar_Internalname = "CABECALHOPOPUP_VOLTAR" ;
      bttCabecalhopopup_help_Internalname = "CABECALHOPOPUP_HELP" ;
      bttCabecalhopopup_refresh_Internalname = "CABECALHOPOPUP_REFRESH" ;
      tblCabecalhopopup_table1_Internalname = "CABECALHOPOPUP_TABLE1" ;
      tblCabecalhopopup_Internalname = "CABECALHOPOPUP" ;
      bttButton5_Internalname = "BUTTON5" ;
      bttButton6_Internalname = "BUTTON6" ;
      bttButton1_Internalname = "BUTTON1" ;
      // This control holds AV29ScrIndPrimeiraVez, which initialize sets to "S".
      edtavScrindprimeiravez_Internalname = "vSCRINDPRIMEIRAVEZ" ;
      // The control named here is set to disabled in both initialize_properties (248) and
      // initialize (394).
      edtavParmnrodocumento_Internalname = "vPARMNRODOCUMENTO" ;
      divTable1_Internalname = "TABLE1" ;
      lblTextblock1_Internalname = "TEXTBLOCK1" ;
      edtavScrdatentrada_Internalname = "vSCRDATENTRADA" ;
      cmbavScrtipdatastatus_Internalname = "vSCRTIPDATASTATUS" ;
      edtavScrdata1_Internalname = "vSCRDATA1" ;
      edtavScrdata2_Internalname = "vSCRDATA2" ;
      edtavScrcodpaisproducao_Internalname = "vSCRCODPAISPRODUCAO" ;
      edtavScrcodidioma_Internalname = "vSCRCODIDIOMA" ;
      cmbavScrindregistromodificado_Internalname = "vSCRINDREGISTROMODIFICADO" ;
      cmbavScrcodfontecatalogacao_Internalname = "vSCRCODFONTECATALOGACAO" ;
      // Each group of controls is followed by the name of its div container; the containers from
      // QUADRO2LIVRO through QUADRO2MIS get a Visible flag in initialize_properties, while QUADRO1
      // here does not.
      divQuadro1_Internalname = "QUADRO1" ;
      lblTextblock2_Internalname = "TEXTBLOCK2" ;
      edtavScrindilustracoeslivro_Internalname = "vSCRINDILUSTRACOESLIVRO" ;
      cmbavScrindpublicoalvolivro_Internalname = "vSCRINDPUBLICOALVOLIVRO" ;
      cmbavScrindformadocumentolivro_Internalname = "vSCRINDFORMADOCUMENTOLIVRO" ;
      edtavScrindnaturezaconteudolivro_Internalname = "vSCRINDNATUREZACONTEUDOLIVRO" ;
      cmbavScrindpublicacaogovernamentallivro_Internalname = "vSCRINDPUBLICACAOGOVERNAMENTALLIVRO" ;
      cmbavScrindpublicacaoconferencialivro_Internalname = "vSCRINDPUBLICACAOCONFERENCIALIVRO" ;
      cmbavScrindobracomemorativalivro_Internalname = "vSCRINDOBRACOMEMORATIVALIVRO" ;
      cmbavScrindindicelivro_Internalname = "vSCRINDINDICELIVRO" ;
      cmbavScrindformaliterarialivro_Internalname = "vSCRINDFORMALITERARIALIVRO" ;
      cmbavScrindbiografialivro_Internalname = "vSCRINDBIOGRAFIALIVRO" ;
      divQuadro2livro_Internalname = "QUADRO2LIVRO" ;
      lblTextblock3_Internalname = "TEXTBLOCK3" ;
      cmbavScrindpublicoalvocom_Internalname = "vSCRINDPUBLICOALVOCOM" ;
      cmbavScrindformadocumentocom_Internalname = "vSCRINDFORMADOCUMENTOCOM" ;
      cmbavScrindtipoarquivocom_Internalname = "vSCRINDTIPOARQUIVOCOM" ;
      cmbavScrindpublicacaogovernamentalcom_Internalname = "vSCRINDPUBLICACAOGOVERNAMENTALCOM" ;
      divQuadro2com_Internalname = "QUADRO2COM" ;
      lblTextblock4_Internalname = "TEXTBLOCK4" ;
      cmbavScrindrelevomap_Internalname = "vSCRINDRELEVOMAP" ;
      cmbavScrindprojecaomap_Internalname = "vSCRINDPROJECAOMAP" ;
      cmbavScrtipmaterialcartograficomap_Internalname = "vSCRTIPMATERIALCARTOGRAFICOMAP" ;
      cmbavScrindpublicacaooficialmap_Internalname = "vSCRINDPUBLICACAOOFICIALMAP" ;
      cmbavScrindformadocumentomap_Internalname = "vSCRINDFORMADOCUMENTOMAP" ;
      cmbavScrindindicemap_Internalname = "vSCRINDINDICEMAP" ;
      cmbavScrindcaracteristicasespeciaismap_Internalname = "vSCRINDCARACTERISTICASESPECIAISMAP" ;
      divQuadro2map_Internalname = "QUADRO2MAP" ;
      lblTextblock5_Internalname = "TEXTBLOCK5" ;
      edtavScrcodperiodicidadeper_Internalname = "vSCRCODPERIODICIDADEPER" ;
      edtavScrindregularidadeper_Internalname = "vSCRINDREGULARIDADEPER" ;
      cmbavScrtipperiodicoper_Internalname = "vSCRTIPPERIODICOPER" ;
      cmbavScrindformadocumentooriginalper_Internalname = "vSCRINDFORMADOCUMENTOORIGINALPER" ;
      cmbavScrindformadocumentoper_Internalname = "vSCRINDFORMADOCUMENTOPER" ;
      cmbavScrindnaturezaobraper_Internalname = "vSCRINDNATUREZAOBRAPER" ;
      edtavScrindnaturezaconteudoper_Internalname = "vSCRINDNATUREZACONTEUDOPER" ;
      cmbavScrindpublicacaogovernamentalper_Internalname = "vSCRINDPUBLICACAOGOVERNAMENTALPER" ;
      cmbavScrindpublicacaoconferenciaper_Internalname = "vSCRINDPUBLICACAOCONFERENCIAPER" ;
      cmbavScrindalfabetooriginalper_Internalname = "vSCRINDALFABETOORIGINALPER" ;
      cmbavScrindconvencoesentradaper_Internalname = "vSCRINDCONVENCOESENTRADAPER" ;
      divQuadro2per_Internalname = "QUADRO2PER" ;
      lblTextblock6_Internalname = "TEXTBLOCK6" ;
      cmbavScrindformacomposicaomus_Internalname = "vSCRINDFORMACOMPOSICAOMUS" ;
      cmbavScrindformatomusicamus_Internalname = "vSCRINDFORMATOMUSICAMUS" ;
      cmbavScrindpartesmus_Internalname = "vSCRINDPARTESMUS" ;
      cmbavScrindpublicoalvomus_Internalname = "vSCRINDPUBLICOALVOMUS" ;
      cmbavScrindformadocumentomus_Internalname = "vSCRINDFORMADOCUMENTOMUS" ;
      edtavScrindmaterialacompanhamus_Internalname = "vSCRINDMATERIALACOMPANHAMUS" ;
      edtavScrindtextoliterariomus_Internalname = "vSCRINDTEXTOLITERARIOMUS" ;
      cmbavScrindtransposicaoarranjomus_Internalname = "vSCRINDTRANSPOSICAOARRANJOMUS" ;
      divQuadro2mus_Internalname = "QUADRO2MUS" ;
      lblTextblock7_Internalname = "TEXTBLOCK7" ;
      edtavScrindtempoexecucaovis_Internalname = "vSCRINDTEMPOEXECUCAOVIS" ;
      cmbavScrindpublicoalvovis_Internalname = "vSCRINDPUBLICOALVOVIS" ;
      cmbavScrindpublicacaooficialvis_Internalname = "vSCRINDPUBLICACAOOFICIALVIS" ;
      cmbavScrindformadocumentovis_Internalname = "vSCRINDFORMADOCUMENTOVIS" ;
      cmbavScrindtipomaterialvis_Internalname = "vSCRINDTIPOMATERIALVIS" ;
      cmbavScrindtecnicavis_Internalname = "vSCRINDTECNICAVIS" ;
      divQuadro2vis_Internalname = "QUADRO2VIS" ;
      lblTextblock8_Internalname = "TEXTBLOCK8" ;
      cmbavScrindformadocumentomis_Internalname = "vSCRINDFORMADOCUMENTOMIS" ;
      divQuadro2mis_Internalname = "QUADRO2MIS" ;
      divMaintable_Internalname = "MAINTABLE" ;
      // The form itself is named "FORM". The Form object it is set on is created in initialize
      // (295).
      Form.Internalname = "FORM" ;
      // Eight prompt images follow, one for each edit control that has a popup selector. Their
      // link strings are assigned in initialize (396–403).
      imgprompt_Scrcodidioma_Internalname = "PROMPT_SCRCODIDIOMA" ;
      imgprompt_Scrindilustracoeslivro_Internalname = "PROMPT_SCRINDILUSTRACOESLIVRO" ;
      imgprompt_Scrindnaturezaconteudolivro_Internalname = "PROMPT_SCRINDNATUREZACONTEUDOLIVRO" ;
      imgprompt_Scrcodperiodicidadeper_Internalname = "PROMPT_SCRCODPERIODICIDADEPER" ;
      imgprompt_Scrindregularidadeper_Internalname = "PROMPT_SCRINDREGULARIDADEPER" ;
      imgprompt_Scrindnaturezaconteudoper_Internalname = "PROMPT_SCRINDNATUREZACONTEUDOPER" ;
      imgprompt_Scrindmaterialacompanhamus_Internalname = "PROMPT_SCRINDMATERIALACOMPANHAMUS" ;
      imgprompt_Scrindtextoliterariomus_Internalname = "PROMPT_SCRINDTEXTOLITERARIOMUS" ;
   }

   /// <summary>
   /// Sets the "MultiAcervo" theme, then calls init_default_properties before any other step. After
   /// that, every control gets an empty Jsonclick and Enabled = 1. Combo boxes take the flag
   /// through the control object's Enabled property, while edit controls use separate *_Enabled int
   /// fields.
   /// </summary>
   public override void initialize_properties( )
   {
      context.SetDefaultTheme("MultiAcervo");
      init_default_properties();
      // All seven QUADRO2 panels are set to Visible = 1 in this method, and none of them is hidden
      // here.
      cmbavScrindformadocumentomis_Jsonclick = "";
      cmbavScrindformadocumentomis.Enabled = 1;
      divQuadro2mis_Visible = 1;
      cmbavScrindtecnicavis_Jsonclick = "";
      cmbavScrindtecnicavis.Enabled = 1;
      cmbavScrindtipomaterialvis_Jsonclick = "";
      cmbavScrindtipomaterialvis.Enabled = 1;
      cmbavScrindformadocumentovis_Jsonclick = "";
      cmbavScrindformadocumentovis.Enabled = 1;
      cmbavScrindpublicacaooficialvis_Jsonclick = "";
      cmbavScrindpublicacaooficialvis.Enabled = 1;
      cmbavScrindpublicoalvovis_Jsonclick = "";
      cmbavScrindpublicoalvovis.Enabled = 1;
      edtavScrindtempoexecucaovis_Jsonclick = "";
      edtavScrindtempoexecucaovis_Enabled = 1;
      divQuadro2vis_Visible = 1;
      cmbavScrindtransposicaoarranjomus_Jsonclick = "";
      cmbavScrindtransposicaoarranjomus.Enabled = 1;
      // The prompt link is empty at this point. The popup URL for this image is assigned in
      // initialize, and whichever of the two assignments runs last is the one kept.
      imgprompt_Scrindtextoliterariomus_Link = "";
      edtavScrindtextoliterariomus_Jsonclick = "";
      edtavScrindtextoliterariomus_Enabled = 1;
      imgprompt_Scrindmaterialacompanhamus_Link = "";
      edtavScrindmaterialacompanhamus_Jsonclick = "";
      edtavScrindmaterialacompanhamus_Enabled = 1;
      cmbavScrindformadocumentomus_Jsonclick = "";
      cmbavScrindformadocumentomus.Enabled = 1;
      cmbavScrindpublicoalvomus_Jsonclick = "";
      cmbavScrindpublicoalvomus.Enabled = 1;
      cmbavScrindpartesmus_Jsonclick = "";
      cmbavScrindpartesmus.Enabled = 1;
      cmbavScrindformatomusicamus_Jsonclick = "";
      cmbavScrindformatomusicamus.Enabled = 1;
      cmbavScrindformacomposicaomus_Jsonclick = "";
      cmbavScrindformacomposicaomus.Enabled = 1;
      divQuadro2mus_Visible = 1;
      cmbavScrindconvencoesentradaper_Jsonclick = "";
      cmbavScrindconvencoesentradaper.Enabled = 1;
      cmbavScrindalfabetooriginalper_Jsonclick = "";
      cmbavScrindalfabetooriginalper.Enabled = 1;
      cmbavScrindpublicacaoconferenciaper_Jsonclick = "";
      cmbavScrindpublicacaoconferenciaper.Enabled = 1;
      cmbavScrindpublicacaogovernamentalper_Jsonclick = "";
      cmbavScrindpublicacaogovernamentalper.Enabled = 1;
      imgprompt_Scrindnaturezaconteudoper_Link = "";
      edtavScrindnaturezaconteudoper_Jsonclick = "";
      edtavScrindnaturezaconteudoper_Enabled = 1;
      cmbavScrindnaturezaobraper_Jsonclick = "";
      cmbavScrindnaturezaobraper.Enabled = 1;
      cmbavScrindformadocumentoper_Jsonclick = "";
      cmbavScrindformadocumentoper.Enabled = 1;
      cmbavScrindformadocumentooriginalper_Jsonclick = "";
      cmbavScrindformadocumentooriginalper.Enabled = 1;
      cmbavScrtipperiodicoper_Jsonclick = "";
      cmbavScrtipperiodicoper.Enabled = 1;
      imgprompt_Scrindregularidadeper_Link = "";
      edtavScrindregularidadeper_Jsonclick = "";
      edtavScrindregularidadeper_Enabled = 1;
      imgprompt_Scrcodperiodicidadeper_Link = "";
      edtavScrcodperiodicidadeper_Jsonclick = "";
      edtavScrcodperiodicidadeper_Enabled = 1;
      divQuadro2per_Visible = 1;
      cmbavScrindcaracteristicasespeciaismap_Jsonclick = "";
      cmbavScrindcaracteristicasespeciaismap.Enabled = 1;
      cmbavScrindindicemap_Jsonclick = "";
      cmbavScrindindicemap.Enabled = 1;
      cmbavScrindformadocumentomap_Jsonclick = "";
      cmbavScrindformadocumentomap.Enabled = 1;
      cmbavScrindpublicacaooficialmap_Jsonclick = "";
      cmbavScrindpublicacaooficialmap.Enabled = 1;
      cmbavScrtipmaterialcartograficomap_Jsonclick = "";
      cmbavScrtipmaterialcartograficomap.Enabled = 1;
      cmbavScrindprojecaomap_Jsonclick = "";
      cmbavScrindprojecaomap.Enabled = 1;
      cmbavScrindrelevomap_Jsonclick = "";
      cmbavScrindrelevomap.Enabled = 1;
      divQuadro2map_Visible = 1;
      cmbavScrindpublicacaogovernamentalcom_Jsonclick = "";
      cmbavScrindpublicacaogovernamentalcom.Enabled = 1;
      cmbavScrindtipoarquivocom_Jsonclick = "";
      cmbavScrindtipoarquivocom.Enabled = 1;
      cmbavScrindformadocumentocom_Jsonclick = "";
      cmbavScrindformadocumentocom.Enabled = 1;
      cmbavScrindpublicoalvocom_Jsonclick = "";
      cmbavScrindpublicoalvocom.Enabled = 1;
      divQuadro2com_Visible = 1;
      cmbavScrindbiografialivro_Jsonclick = "";
      cmbavScrindbiografialivro.Enabled = 1;
      cmbavScrindformaliterarialivro_Jsonclick = "";
      cmbavScrindformaliterarialivro.Enabled = 1;
      cmbavScrindindicelivro_Jsonclick = "";
      cmbavScrindindicelivro.Enabled = 1;
      cmbavScrindobracomemorativalivro_Jsonclick = "";
      cmbavScrindobracomemorativalivro.Enabled = 1;
      cmbavScrindpublicacaoconferencialivro_Jsonclick = "";
      cmbavScrindpublicacaoconferencialivro.Enabled = 1;
      cmbavScrindpublicacaogovernamentallivro_Jsonclick = "";
      cmbavScrindpublicacaogovernamentallivro.Enabled = 1;
      imgprompt_Scrindnaturezaconteudolivro_Link = "";
      edtavScrindnaturezaconteudolivro_Jsonclick = "";
      edtavScrindnaturezaconteudolivro_Enabled = 1;
      cmbavScrindformadocumentolivro_Jsonclick = "";
      cmbavScrindformadocumentolivro.Enabled = 1;
      cmbavScrindpublicoalvolivro_Jsonclick = "";
      cmbavScrindpublicoalvolivro.Enabled = 1;
      imgprompt_Scrindilustracoeslivro_Link = "";
      edtavScrindilustracoeslivro_Jsonclick = "";
      edtavScrindilustracoeslivro_Enabled = 1;
      divQuadro2livro_Visible = 1;
      cmbavScrcodfontecatalogacao_Jsonclick = "";
      cmbavScrcodfontecatalogacao.Enabled = 1;
      cmbavScrindregistromodificado_Jsonclick = "";
      cmbavScrindregistromodificado.Enabled = 1;
      imgprompt_Scrcodidioma_Link = "";
      edtavScrcodidioma_Jsonclick = "";
      edtavScrcodidioma_Enabled = 1;
      edtavScrcodpaisproducao_Jsonclick = "";
      edtavScrcodpaisproducao_Enabled = 1;
      edtavScrdata2_Jsonclick = "";
      edtavScrdata2_Enabled = 1;
      edtavScrdata1_Jsonclick = "";
      edtavScrdata1_Enabled = 1;
      cmbavScrtipdatastatus_Jsonclick = "";
      cmbavScrtipdatastatus.Enabled = 1;
      // The caption is the only text this method assigns to a combo box.
      cmbavScrtipdatastatus.Caption = "Tipo de data / Status";
      edtavScrdatentrada_Jsonclick = "";
      edtavScrdatentrada_Enabled = 1;
      edtavParmnrodocumento_Jsonclick = "";
      // The document number control is the only edit control that starts disabled here. initialize
      // repeats Enabled = 0 at 394, so the control stays disabled in whichever order the two
      // methods run.
      edtavParmnrodocumento_Enabled = 0;
      // The first-time indicator control is both enabled and visible, unlike the other edit
      // controls, which get no Visible value here.
      edtavScrindprimeiravez_Jsonclick = "";
      edtavScrindprimeiravez_Enabled = 1;
      edtavScrindprimeiravez_Visible = 1;
      Form.Headerrawhtml = "";
      Form.Background = "";
      // Colors are RGB integers: 0 gives black text, and 16777215 (0xFFFFFF) gives a white
      // background.
      Form.Textcolor = (int)(0);
      Form.Backcolor = (int)(16777215);
      // This caption is the form title shown for the page.
      Form.Caption = "Campo 008 do documento";
      context.GX_msglist.DisplayMode = 1;
   }

   /// <summary>
   /// Returning false opts this page out of the framework's single-page-application navigation.
   /// </summary>
   protected override bool IsSpaSupported( )
   {
      return false ;
   }

   public override void InitializeDynEvents( )
   {
   }

   /// <summary>
   /// Flushes buffered output before closing anything, so content that is already written reaches
   /// the response. Connections are closed only when IsMain is true; otherwise they stay open for
   /// the caller that owns the context.
   /// </summary>
   public override void cleanup( )
   {
      base.flushBuffer() ;
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
   }

   /// <summary>
   /// The body is empty, so the call from cleanup returns at once.
   /// </summary>
   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Resets every string field to "" and creates each object field, then applies the values that
   /// differ from empty. Those values are the "S" first-time flag, the error code cleared to 0, two
   /// disabled edit controls and the eight prompt links. The resets come first because the later
   /// lines overwrite some of them; for example, AV29ScrIndPrimeiraVez is set to "" at 303 and then
   /// to "S" at 392.
   /// </summary>
   public override void initialize( )
   {
      wcpOAV66ParmTipChamada = "";
      gxfirstwebparm = "";
      gxfirstwebparm_bkp = "";
      sDynURL = "";
      FormProcess = "";
      bodyStyle = "";
      GXKey = "";
      // A new, empty property set. Reassigning it here discards whatever it held before this call.
      forbiddenHiddens = new GXProperties();
      AV26ScrDatEntrada = "";
      GX_FocusControl = "";
      // Creates the page form whose appearance properties initialize_properties sets.
      Form = new GXWebForm();
      sPrefix = "";
      TempTags = "";
      ClassString = "";
      StyleString = "";
      bttButton5_Jsonclick = "";
      bttButton6_Jsonclick = "";
      bttButton1_Jsonclick = "";
      AV29ScrIndPrimeiraVez = "";
      lblTextblock1_Jsonclick = "";
      AV33ScrTipDataStatus = "";
      AV24ScrData1 = "";
      AV25ScrData2 = "";
      AV22ScrCodPaisProducao = "";
      AV21ScrCodIdioma = "";
      sImgUrl = "";
      AV30ScrIndRegistroModificado = "";
      AV20ScrCodFonteCatalogacao = "";
      lblTextblock2_Jsonclick = "";
      AV68ScrIndIlustracoesLivro = "";
      AV69ScrIndPublicoAlvoLivro = "";
      AV70ScrIndFormaDocumentoLivro = "";
      AV71ScrIndNaturezaConteudoLivro = "";
      AV72ScrIndPublicacaoGovernamentalLivro = "";
      AV73ScrIndPublicacaoConferenciaLivro = "";
      AV74ScrIndObraComemorativaLivro = "";
      AV75ScrIndIndiceLivro = "";
      AV76ScrIndFormaLiterariaLivro = "";
      AV78ScrIndBiografiaLivro = "";
      lblTextblock3_Jsonclick = "";
      AV83ScrIndPublicoAlvoCOM = "";
      AV84ScrIndFormaDocumentoCOM = "";
      AV85ScrIndTipoArquivoCOM = "";
      AV86ScrIndPublicacaoGovernamentalCOM = "";
      lblTextblock4_Jsonclick = "";
      AV87ScrIndRelevoMAP = "";
      AV88ScrIndProjecaoMAP = "";
      AV89ScrTipMaterialCartograficoMAP = "";
      AV90ScrIndPublicacaoOficialMAP = "";
      AV91ScrIndFormaDocumentoMAP = "";
      AV92ScrIndIndiceMAP = "";
      AV94ScrIndCaracteristicasEspeciaisMAP = "";
      lblTextblock5_Jsonclick = "";
      AV95ScrCodPeriodicidadePER = "";
      AV96ScrIndRegularidadePER = "";
      AV97ScrTipPeriodicoPER = "";
      AV98ScrindFormaDocumentoOriginalPER = "";
      AV99ScrIndFormaDocumentoPER = "";
      AV100ScrIndNaturezaObraPER = "";
      AV101ScrIndNaturezaConteudoPER = "";
      AV102ScrIndPublicacaoGovernamentalPER = "";
      AV103ScrIndPublicacaoConferenciaPER = "";
      AV104ScrIndAlfabetoOriginalPER = "";
      AV105ScrIndConvencoesEntradaPER = "";
      lblTextblock6_Jsonclick = "";
      AV106ScrIndFormaComposicaoMUS = "";
      AV107ScrIndFormatoMusicaMUS = "";
      AV108ScrIndPartesMUS = "";
      AV109ScrIndPublicoAlvoMUS = "";
      AV110ScrIndFormaDocumentoMUS = "";
      AV111ScrIndMaterialAcompanhaMUS = "";
      AV112ScrIndTextoLiterarioMUS = "";
      AV113ScrIndTransposicaoArranjoMUS = "";
      lblTextblock7_Jsonclick = "";
      AV114ScrIndTempoExecucaoVIS = "";
      AV115ScrIndPublicoAlvoVIS = "";
      AV116ScrIndPublicacaoOficialVIS = "";
      AV117ScrIndFormaDocumentoVIS = "";
      AV118ScrIndTipoMaterialVIS = "";
      AV119ScrIndTecnicaVIS = "";
      lblTextblock8_Jsonclick = "";
      AV120ScrIndFormaDocumentoMIS = "";
      sEvt = "";
      EvtGridId = "";
      EvtRowId = "";
      sEvtType = "";
      hsh = "";
      AV43UsuCod = "";
      GXt_char1 = "";
      AV16IndPodeModificar = "";
      AV79TidCodMaterialMarc = "";
      AV44ValCampo008 = "";
      AV39TemErro = "";
      AV17MsgDebug = "";
      // A new, empty collection of SdtSdtTrabalhoEntidadeAlfanumerica items, created with the
      // element type name and the "Multiacervo" namespace string.
      AV67SdtRolEntradasCampo008 = new GXBaseCollection<SdtSdtTrabalhoEntidadeAlfanumerica>( context, "SdtTrabalhoEntidadeAlfanumerica", "Multiacervo");
      AV8CmdCodSistema = "";
      AV62ValConteudo = "";
      AV77ValEntradaIndefinida = "";
      AV81ValChave = "";
      // A single instance of the collection's element type, created separately from the collection
      // above.
      AV80SdtItemEntradaCampo008 = new GeneXus.Programs.SdtSdtTrabalhoEntidadeAlfanumerica(context);
      AV5TidIndModoPublicacao = "";
      sStyleString = "";
      bttCabecalhopopup_voltar_Jsonclick = "";
      bttCabecalhopopup_help_Jsonclick = "";
      bttCabecalhopopup_refresh_Jsonclick = "";
      // BackMsgLst and LclMsgLst are two separate, new message lists, so neither shares entries
      // with context.GX_msglist.
      BackMsgLst = new GeneXus.Application.msglist();
      LclMsgLst = new GeneXus.Application.msglist();
      // This overrides the empty value set at 303, so the first-time indicator starts as "S" on
      // every call to initialize.
      AV29ScrIndPrimeiraVez = "S";
      // Clears the context error code so that this request starts with no error from an earlier
      // step.
      context.Gx_err = 0;
      edtavParmnrodocumento_Enabled = 0;
      // initialize_properties sets edtavScrdatentrada_Enabled to 1 at 246, so the state of this
      // control depends on which of the two methods runs last.
      edtavScrdatentrada_Enabled = 0;
      // Clicking the prompt image runs gx.popup.openPrompt on hzidiomamarc.aspx and passes the
      // vSCRCODIDIOMA control. IOType 'out' means the prompt only writes its selection back into
      // that field. Three of the eight links use 'out' (396, 399 and 400).
      imgprompt_Scrcodidioma_Link = "javascript:gx.popup.openPrompt('hzidiomamarc.aspx',[{Ctrl:gx.dom.el('vSCRCODIDIOMA'), id:'vSCRCODIDIOMA',IOType:'out'}],null,'', false,false);";
      // IOType 'inout' sends the field's current value to the prompt page and receives the chosen
      // value back into the same control. Five of the eight links use this mode (397, 398, 401,
      // 402 and 403).
      imgprompt_Scrindilustracoeslivro_Link = "javascript:gx.popup.openPrompt('hzilustracoeslivros.aspx',[{Ctrl:gx.dom.el('vSCRINDILUSTRACOESLIVRO'), id:'vSCRINDILUSTRACOESLIVRO',IOType:'inout'}],null,'', false,false);";
      imgprompt_Scrindnaturezaconteudolivro_Link = "javascript:gx.popup.openPrompt('hznaturezaconteudolivros.aspx',[{Ctrl:gx.dom.el('vSCRINDNATUREZACONTEUDOLIVRO'), id:'vSCRINDNATUREZACONTEUDOLIVRO',IOType:'inout'}],null,'', false,false);";
      // An 'out' prompt, so any value already in vSCRCODPERIODICIDADEPER is not passed to
      // hzperiodicidade.aspx; only the selection comes back.
      imgprompt_Scrcodperiodicidadeper_Link = "javascript:gx.popup.openPrompt('hzperiodicidade.aspx',[{Ctrl:gx.dom.el('vSCRCODPERIODICIDADEPER'), id:'vSCRCODPERIODICIDADEPER',IOType:'out'}],null,'', false,false);";
      imgprompt_Scrindregularidadeper_Link = "javascript:gx.popup.openPrompt('hzregularidades.aspx',[{Ctrl:gx.dom.el('vSCRINDREGULARIDADEPER'), id:'vSCRINDREGULARIDADEPER',IOType:'out'}],null,'', false,false);";
      // The id string in this link must match the name assigned at 78. If either string is
      // renamed, the popup has no field to fill.
      imgprompt_Scrindnaturezaconteudoper_Link = "javascript:gx.popup.openPrompt('hznaturezaconteudoperiodicos.aspx',[{Ctrl:gx.dom.el('vSCRINDNATUREZACONTEUDOPER'), id:'vSCRINDNATUREZACONTEUDOPER',IOType:'inout'}],null,'', false,false);";
      imgprompt_Scrindmaterialacompanhamus_Link = "javascript:gx.popup.openPrompt('hzmaterialacompanhamentomusica.aspx',[{Ctrl:gx.dom.el('vSCRINDMATERIALACOMPANHAMUS'), id:'vSCRINDMATERIALACOMPANHAMUS',IOType:'inout'}],null,'', false,false);";
      // The last of the eight prompt links. Each one pairs a prompt page with exactly one control,
      // and each id repeats that control's internal name from init_default_properties.
      imgprompt_Scrindtextoliterariomus_Link = "javascript:gx.popup.openPrompt('hztextoliterariomusica.aspx',[{Ctrl:gx.dom.el('vSCRINDTEXTOLITERARIOMUS'), id:'vSCRINDTEXTOLITERARIOMUS',IOType:'inout'}],null,'', false,false);";
   }

}

}
