/*
 * Sets up a web page's controls and its runtime hooks. initialize_properties first calls
 * init_default_properties, which binds every control field to its client-side ID. It then sets the
 * default captions, visibility, enablement and grid styling, and the form's look.
 * sendsecurityrow_902 builds a session-keyed hash of one grid row's values and writes it out as a
 * hidden field. InitializeDynEvents registers the parameter metadata for the validation handlers.
 * cleanup flushes output and releases data resources. The confirmation checkbox gets its caption
 * and a default "N" value from init_web_controls.
 */
using System;
using System.Drawing.Printing;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Storage;
using GeneXus.Themes;
using GeneXus.Community;
using GeneXus.Metadata;
using System.Web.SessionState;
using System.Web;
using System.Web.UI;
using System.Xml.Serialization;

namespace GeneXus.Programs
{
   public partial class belroto : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits a per-row hidden hash over a fixed set of values from the row of grid 90 currently
      /// indexed by sGXsfl_90_idx. It is run once per row, so each row gets its own hidden field.
      /// </summary>
      protected void sendsecurityrow_902( )
      {
         // The hash key comes from decrypting the GX_SESSION_ID cookie with the server key, so the
         // same row values hash differently in different sessions.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // A fresh property set is created for each call, so values from a previous row never leak
         // into this row's hash input.
         forbiddenHiddens = new GXProperties();
         // The salt embeds the row index, so identical values in two rows still hash differently.
         // For a row index string "0003" the salt is "hsh_90_0003BelroTo".
         forbiddenHiddens.Add("hshsalt", "hsh"+"_90_"+sGXsfl_90_idx+"BelroTo");
         // Values enter the hash as formatted, right-trimmed text, not as raw values. Changing any
         // picture or the trimming changes the hash produced for the same data.
         forbiddenHiddens.Add("Gr1NroEtiqueta", StringUtil.RTrim( context.localUtil.Format( AV33Gr1NroEtiqueta, "999")));
         forbiddenHiddens.Add("Gr1IndRepeticao", StringUtil.RTrim( context.localUtil.Format( AV31Gr1IndRepeticao, "")));
         forbiddenHiddens.Add("Gr1NomCampo", StringUtil.RTrim( context.localUtil.Format( AV32Gr1NomCampo, "")));
         forbiddenHiddens.Add("Gr1ValAnteriorIndicadores", StringUtil.RTrim( context.localUtil.Format( AV153Gr1ValAnteriorIndicadores, "")));
         // The numeric fields are cast to decimal so they go through the decimal Format overload
         // with their own pictures ("ZZZ9" and "ZZ9").
         forbiddenHiddens.Add("Gr1NroSeqCampo", context.localUtil.Format( (decimal)(AV35Gr1NroSeqCampo), "ZZZ9"));
         forbiddenHiddens.Add("Gr1NroRepCampo", context.localUtil.Format( (decimal)(AV34Gr1NroRepCampo), "ZZ9"));
         // The hidden field name is the salt without its "BelroTo" suffix, e.g. "hsh_90_0003". The
         // value is the keyed hash of the whole property set rendered as a string.
         GxWebStd.gx_hidden_field( context, "hsh"+"_90_"+sGXsfl_90_idx, GetEncryptedHash( ((Object)(forbiddenHiddens)).ToString(), GXKey));
         // Logs the hashed property set as JSON at info level, once for every row sent.
         GXUtil.WriteLogInfo("belroto:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Configures the confirmation checkbox and makes sure its bound variable has a value before
      /// the page uses it.
      /// </summary>
      protected void init_web_controls( )
      {
         chkavScrindconfirmacao.Name = "vSCRINDCONFIRMACAO";
         chkavScrindconfirmacao.WebTags = "";
         chkavScrindconfirmacao.Caption = "Confirma o processamento";
         // The caption is pushed to the client as the TitleCaption property. initialize_properties
         // also assigns a caption to this checkbox, so the text that remains depends on which of
         // the two runs later.
         AssignProp("", false, chkavScrindconfirmacao_Internalname, "TitleCaption", chkavScrindconfirmacao.Caption, true);
         chkavScrindconfirmacao.CheckedValue = "N";
         // Blank values count as empty because of the trim. For example, "  " trims to "" and is
         // replaced by "N". A non-blank value such as "S" is left as it is.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV97ScrIndConfirmacao)) )
         {
            AV97ScrIndConfirmacao = "N";
            // AssignAttri publishes the defaulted value under the variable's name so the client
            // side sees "N" as well.
            AssignAttri("", false, "AV97ScrIndConfirmacao", AV97ScrIndConfirmacao);
         }
      }

      /// <summary>
      /// Binds each control field to the ID used for it on the client. Variable-bound controls use
      /// "v" followed by the variable name in uppercase. These strings must match the fld names
      /// used in InitializeDynEvents, e.g. vSCRINDCONFIRMACAO.
      /// </summary>
      protected void init_default_properties( )
      {
         bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
         bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
         bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
         lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
         tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
         tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
         bttButton4_Internalname = "BUTTON4";
         bttButton5_Internalname = "BUTTON5";
         bttButton8_Internalname = "BUTTON8";
         bttBotao_exemplares_Internalname = "BOTAO_EXEMPLARES";
         bttBotao_nova_Internalname = "BOTAO_NOVA";
         bttButton9_Internalname = "BUTTON9";
         bttBotao_campo008_Internalname = "BOTAO_CAMPO008";
         bttBotao_revisar_Internalname = "BOTAO_REVISAR";
         bttBotao_log_Internalname = "BOTAO_LOG";
         bttBotao_conteudo_Internalname = "BOTAO_CONTEUDO";
         bttBotao_transfere_Internalname = "BOTAO_TRANSFERE";
         bttBotao_metadados_Internalname = "BOTAO_METADADOS";
         bttAutoridade_lote_Internalname = "AUTORIDADE_LOTE";
         bttBotao_vinculos_Internalname = "BOTAO_VINCULOS";
         bttBotaodicionario_Internalname = "BOTAODICIONARIO";
         bttButton1_Internalname = "BUTTON1";
         bttBotao_padrao_Internalname = "BOTAO_PADRAO";
         bttBotao_apaga_Internalname = "BOTAO_APAGA";
         bttButton2_Internalname = "BUTTON2";
         // From here the edtav fields follow the same "v" + uppercase variable name pattern.
         // Renaming a variable means changing its ID here as well.
         edtavScrindprimeiravez_Internalname = "vSCRINDPRIMEIRAVEZ";
         lblRotuloentidade_Internalname = "ROTULOENTIDADE";
         edtavParmnrodocumento_Internalname = "vPARMNRODOCUMENTO";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavParmnroitem_Internalname = "vPARMNROITEM";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavParmnroartigo_Internalname = "vPARMNROARTIGO";
         tblTable6_Internalname = "TABLE6";
         divLinha_numero_documento_Internalname = "LINHA_NUMERO_DOCUMENTO";
         imgImagemadicionarcampo_Internalname = "IMAGEMADICIONARCAMPO";
         edtavGr1nroetiqueta_Internalname = "vGR1NROETIQUETA";
         edtavGr1indrepeticao_Internalname = "vGR1INDREPETICAO";
         edtavGr1nomcampo_Internalname = "vGR1NOMCAMPO";
         edtavGr1valindicador1_Internalname = "vGR1VALINDICADOR1";
         edtavGr1valindicador2_Internalname = "vGR1VALINDICADOR2";
         edtavGr1valanteriorindicadores_Internalname = "vGR1VALANTERIORINDICADORES";
         edtavGr1nroseqcampo_Internalname = "vGR1NROSEQCAMPO";
         edtavGr1nrorepcampo_Internalname = "vGR1NROREPCAMPO";
         tblTable2_Internalname = "TABLE2";
         edtavGr2linkrepeticao_Internalname = "vGR2LINKREPETICAO";
         edtavGr2indrepeticao_Internalname = "vGR2INDREPETICAO";
         edtavGr2nomsubcampo_Internalname = "vGR2NOMSUBCAMPO";
         edtavGr2nroetiqueta_Internalname = "vGR2NROETIQUETA";
         edtavGr2codsubcampo_Internalname = "vGR2CODSUBCAMPO";
         edtavGr2tipentidade_Internalname = "vGR2TIPENTIDADE";
         edtavGr2imgajuda_Internalname = "vGR2IMGAJUDA";
         edtavGr2indformaentrada_Internalname = "vGR2INDFORMAENTRADA";
         edtavGr2valentrada_Internalname = "vGR2VALENTRADA";
         edtavGr2imgpromptat_Internalname = "vGR2IMGPROMPTAT";
         edtavGr2imgprompted_Internalname = "vGR2IMGPROMPTED";
         edtavGr2imgpromptfu_Internalname = "vGR2IMGPROMPTFU";
         edtavGr2imgpromptlp_Internalname = "vGR2IMGPROMPTLP";
         edtavGr2imgpromptid_Internalname = "vGR2IMGPROMPTID";
         edtavGr2imgpromptar_Internalname = "vGR2IMGPROMPTAR";
         edtavGr2imgpromptdc_Internalname = "vGR2IMGPROMPTDC";
         edtavGr2imgpromptnu1_Internalname = "vGR2IMGPROMPTNU1";
         edtavGr2imgpromptnu2_Internalname = "vGR2IMGPROMPTNU2";
         edtavGr2imgpromptnu3_Internalname = "vGR2IMGPROMPTNU3";
         edtavGr2imgpromptnu4_Internalname = "vGR2IMGPROMPTNU4";
         edtavGr2imgpromptnu5_Internalname = "vGR2IMGPROMPTNU5";
         edtavGr2imgpromptnu6_Internalname = "vGR2IMGPROMPTNU6";
         edtavGr2imgpromptnu7_Internalname = "vGR2IMGPROMPTNU7";
         edtavGr2imgprompttc_Internalname = "vGR2IMGPROMPTTC";
         edtavGr2valsubcampo_Internalname = "vGR2VALSUBCAMPO";
         edtavGr2nroagrupamento_Internalname = "vGR2NROAGRUPAMENTO";
         edtavGr2nroseqsubcampo_Internalname = "vGR2NROSEQSUBCAMPO";
         edtavGr2nrorepsubcampo_Internalname = "vGR2NROREPSUBCAMPO";
         edtavGr2codentidadeanterior_Internalname = "vGR2CODENTIDADEANTERIOR";
         edtavGr2valsubcampoanterior_Internalname = "vGR2VALSUBCAMPOANTERIOR";
         edtavGr2nroseqcampo_Internalname = "vGR2NROSEQCAMPO";
         edtavDisdscajuda_Internalname = "vDISDSCAJUDA";
         edtavGr2nrorepcampo_Internalname = "vGR2NROREPCAMPO";
         tblTable4_Internalname = "TABLE4";
         divTable3_Internalname = "TABLE3";
         divTable7_Internalname = "TABLE7";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavScrnrocampo_Internalname = "vSCRNROCAMPO";
         edtavScrcodsubcampo_Internalname = "vSCRCODSUBCAMPO";
         bttButton6_Internalname = "BUTTON6";
         // This is the same ID that init_web_controls assigns as the checkbox Name and that the
         // event metadata references as its fld, so the three must stay equal.
         chkavScrindconfirmacao_Internalname = "vSCRINDCONFIRMACAO";
         tblTable5_Internalname = "TABLE5";
         divTable1_Internalname = "TABLE1";
         divMaintable_Internalname = "MAINTABLE";
         // The form, the two prompt images and both grids get their IDs last. Nothing in this
         // method depends on the order of the assignments.
         Form.Internalname = "FORM";
         imgprompt_Scrnrocampo_Internalname = "PROMPT_SCRNROCAMPO";
         imgprompt_Scrcodsubcampo_Internalname = "PROMPT_SCRCODSUBCAMPO";
         subGridsubcampos_Internalname = "GRIDSUBCAMPOS";
         subGridcampos_Internalname = "GRIDCAMPOS";
      }

      /// <summary>
      /// Sets the theme and then all control defaults. It overrides the base page's hook, so the
      /// framework calls it rather than code in this file.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         // Internal names are assigned before anything else, so any later code that reads a
         // *_Internalname field, such as the AssignProp in init_web_controls, finds it set.
         init_default_properties( );
         // Overwrites whatever caption the checkbox had at this point. If init_web_controls runs
         // afterwards, its caption replaces this one.
         chkavScrindconfirmacao.Caption = "Scr Ind Confirmacao";
         subGridsubcampos_Allowcollapsing = 0;
         // The Visible and Allowhovering flags in this method take the values -1, 0 and 1. Zero is
         // used for the columns meant to be hidden.
         subGridsubcampos_Allowhovering = -1;
         subGridsubcampos_Allowselection = 1;
         subGridsubcampos_Header = "";
         edtavGr1nrorepcampo_Jsonclick = "";
         edtavGr1nroseqcampo_Jsonclick = "";
         edtavGr1valanteriorindicadores_Jsonclick = "";
         edtavGr1valindicador2_Jsonclick = "";
         edtavGr1valindicador2_Enabled = 1;
         edtavGr1valindicador1_Jsonclick = "";
         edtavGr1valindicador1_Enabled = 1;
         edtavGr1nomcampo_Jsonclick = "";
         edtavGr1indrepeticao_Jsonclick = "";
         edtavGr1nroetiqueta_Jsonclick = "";
         imgImagemadicionarcampo_Visible = 1;
         subGridcampos_Class = "FreeStyleGrid";
         edtavGr2nrorepcampo_Jsonclick = "";
         // The bookkeeping columns of the second group (repetition and sequence numbers, grouping
         // number, previous entity and value, help text) start hidden but enabled.
         edtavGr2nrorepcampo_Visible = 0;
         edtavGr2nrorepcampo_Enabled = 1;
         edtavDisdscajuda_Jsonclick = "";
         edtavDisdscajuda_Visible = 0;
         edtavDisdscajuda_Enabled = 1;
         edtavGr2nroseqcampo_Jsonclick = "";
         edtavGr2nroseqcampo_Visible = 0;
         edtavGr2nroseqcampo_Enabled = 1;
         edtavGr2valsubcampoanterior_Jsonclick = "";
         edtavGr2valsubcampoanterior_Visible = 0;
         edtavGr2valsubcampoanterior_Enabled = 1;
         edtavGr2codentidadeanterior_Jsonclick = "";
         edtavGr2codentidadeanterior_Visible = 0;
         edtavGr2codentidadeanterior_Enabled = 1;
         edtavGr2nrorepsubcampo_Jsonclick = "";
         edtavGr2nrorepsubcampo_Visible = 0;
         edtavGr2nrorepsubcampo_Enabled = 1;
         edtavGr2nroseqsubcampo_Jsonclick = "";
         edtavGr2nroseqsubcampo_Visible = 0;
         edtavGr2nroseqsubcampo_Enabled = 1;
         edtavGr2nroagrupamento_Jsonclick = "";
         edtavGr2nroagrupamento_Visible = 0;
         edtavGr2nroagrupamento_Enabled = 1;
         edtavGr2valsubcampo_Jsonclick = "";
         edtavGr2valsubcampo_Visible = -1;
         edtavGr2valsubcampo_Enabled = 1;
         // Every lookup prompt image starts hidden with an empty link. The defaults here never
         // show any of them.
         edtavGr2imgprompttc_Link = "";
         edtavGr2imgprompttc_Visible = 0;
         edtavGr2imgpromptnu7_Link = "";
         edtavGr2imgpromptnu7_Visible = 0;
         edtavGr2imgpromptnu6_Link = "";
         edtavGr2imgpromptnu6_Visible = 0;
         edtavGr2imgpromptnu5_Link = "";
         edtavGr2imgpromptnu5_Visible = 0;
         edtavGr2imgpromptnu4_Link = "";
         edtavGr2imgpromptnu4_Visible = 0;
         edtavGr2imgpromptnu3_Link = "";
         edtavGr2imgpromptnu3_Visible = 0;
         edtavGr2imgpromptnu2_Link = "";
         edtavGr2imgpromptnu2_Visible = 0;
         edtavGr2imgpromptnu1_Link = "";
         edtavGr2imgpromptnu1_Visible = 0;
         edtavGr2imgpromptdc_Link = "";
         edtavGr2imgpromptdc_Visible = 0;
         edtavGr2imgpromptar_Link = "";
         edtavGr2imgpromptar_Visible = 0;
         edtavGr2imgpromptid_Link = "";
         edtavGr2imgpromptid_Visible = 0;
         edtavGr2imgpromptlp_Link = "";
         edtavGr2imgpromptlp_Visible = 0;
         edtavGr2imgpromptfu_Link = "";
         edtavGr2imgpromptfu_Visible = 0;
         edtavGr2imgprompted_Link = "";
         edtavGr2imgprompted_Visible = 0;
         edtavGr2imgpromptat_Link = "";
         edtavGr2imgpromptat_Visible = 0;
         edtavGr2valentrada_Jsonclick = "";
         edtavGr2valentrada_Visible = -1;
         edtavGr2valentrada_Enabled = 1;
         edtavGr2indformaentrada_Jsonclick = "";
         edtavGr2indformaentrada_Visible = -1;
         edtavGr2indformaentrada_Tooltiptext = "";
         edtavGr2indformaentrada_Enabled = 1;
         edtavGr2imgajuda_Jsonclick = "";
         edtavGr2imgajuda_Tooltiptext = "";
         edtavGr2imgajuda_Enabled = 1;
         edtavGr2imgajuda_Visible = -1;
         edtavGr2tipentidade_Jsonclick = "";
         edtavGr2tipentidade_Visible = 0;
         edtavGr2tipentidade_Enabled = 1;
         edtavGr2codsubcampo_Jsonclick = "";
         edtavGr2codsubcampo_Enabled = 1;
         edtavGr2codsubcampo_Visible = -1;
         edtavGr2nroetiqueta_Jsonclick = "";
         edtavGr2nroetiqueta_Enabled = 1;
         edtavGr2nroetiqueta_Visible = -1;
         edtavGr2nomsubcampo_Jsonclick = "";
         edtavGr2nomsubcampo_Visible = -1;
         edtavGr2nomsubcampo_Enabled = 1;
         edtavGr2indrepeticao_Jsonclick = "";
         edtavGr2indrepeticao_Enabled = 1;
         edtavGr2indrepeticao_Visible = -1;
         edtavGr2linkrepeticao_Jsonclick = "";
         edtavGr2linkrepeticao_Enabled = 1;
         edtavGr2linkrepeticao_Visible = -1;
         // The sub-field grid starts with no CSS class and back-color style 0, while the fields
         // grid gets "FreeStyleGrid".
         subGridsubcampos_Class = "";
         subGridsubcampos_Backcolorstyle = 0;
         edtavParmnroartigo_Jsonclick = "";
         // The three document/item/article parameter fields are disabled, so they display values
         // but cannot be edited.
         edtavParmnroartigo_Enabled = 0;
         edtavParmnroitem_Jsonclick = "";
         edtavParmnroitem_Enabled = 0;
         edtavParmnrodocumento_Jsonclick = "";
         edtavParmnrodocumento_Enabled = 0;
         chkavScrindconfirmacao.Enabled = 1;
         imgprompt_Scrcodsubcampo_Link = "";
         edtavScrcodsubcampo_Jsonclick = "";
         edtavScrcodsubcampo_Enabled = 1;
         // The two screen input fields stay enabled, and their prompt links start empty.
         imgprompt_Scrnrocampo_Link = "";
         edtavScrnrocampo_Jsonclick = "";
         edtavScrnrocampo_Enabled = 1;
         tblTable6_Tooltiptext = "";
         lblRotuloentidade_Caption = "Documento";
         lblCabecalhoaplicacao_textblock1_Caption = "Registro bibliográfico";
         subGridsubcampos_Sortable = 0;
         subGridcampos_Allowcollapsing = 0;
         // The first-group fields are all enabled and visible by default, unlike the hidden
         // columns of the second group.
         edtavGr1nrorepcampo_Enabled = 1;
         edtavGr1nroseqcampo_Enabled = 1;
         edtavGr1valanteriorindicadores_Enabled = 1;
         edtavGr1valindicador2_Visible = 1;
         edtavGr1valindicador1_Visible = 1;
         edtavGr1nomcampo_Visible = 1;
         edtavGr1nomcampo_Enabled = 1;
         edtavGr1indrepeticao_Visible = 1;
         edtavGr1indrepeticao_Enabled = 1;
         edtavGr1nroetiqueta_Visible = 1;
         edtavGr1nroetiqueta_Enabled = 1;
         subGridcampos_Borderwidth = 0;
         subGridcampos_Backcolorstyle = 0;
         edtavScrindprimeiravez_Jsonclick = "";
         edtavScrindprimeiravez_Enabled = 1;
         edtavScrindprimeiravez_Visible = 1;
         bttBotao_apaga_Visible = 1;
         bttBotao_padrao_Visible = 1;
         // Only the dictionary button gets a tooltip. The other buttons just get Visible = 1.
         bttBotaodicionario_Tooltiptext = "Exibe o dicionário MARC";
         bttAutoridade_lote_Visible = 1;
         bttBotao_metadados_Visible = 1;
         bttBotao_conteudo_Visible = 1;
         bttBotao_revisar_Visible = 1;
         bttBotao_nova_Visible = 1;
         bttBotao_exemplares_Visible = 1;
         edtavGr1valanteriorindicadores_Visible = 1;
         edtavGr1nrorepcampo_Visible = 1;
         edtavGr1nroseqcampo_Visible = 1;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // 0xFFFFFF is RGB white for the form background, and text color 0 is black.
         Form.Backcolor = (int)(0xFFFFFF);
         Form.Caption = "Entrada de registro bibliográfico Marc no documento";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Returning false tells the base page that this page does not take part in
      /// single-page-application navigation.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Each event's metadata is registered in two calls with the same key. The first holds the
      /// handler and an open input-parameter list, and the second closes it with the output
      /// parameters and the final brace. The two halves must stay in this order and together. Every
      /// handler here takes and returns only AV97ScrIndConfirmacao.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALIDV_PARMNRODOCUMENTO","{handler:'Validv_Parmnrodocumento',iparms:[{av:'AV97ScrIndConfirmacao',fld:'vSCRINDCONFIRMACAO',pic:''}]");
         setEventMetadata("VALIDV_PARMNRODOCUMENTO",",oparms:[{av:'AV97ScrIndConfirmacao',fld:'vSCRINDCONFIRMACAO',pic:''}]}");
         setEventMetadata("VALIDV_PARMNROITEM","{handler:'Validv_Parmnroitem',iparms:[{av:'AV97ScrIndConfirmacao',fld:'vSCRINDCONFIRMACAO',pic:''}]");
         setEventMetadata("VALIDV_PARMNROITEM",",oparms:[{av:'AV97ScrIndConfirmacao',fld:'vSCRINDCONFIRMACAO',pic:''}]}");
         setEventMetadata("VALIDV_PARMNROARTIGO","{handler:'Validv_Parmnroartigo',iparms:[{av:'AV97ScrIndConfirmacao',fld:'vSCRINDCONFIRMACAO',pic:''}]");
         setEventMetadata("VALIDV_PARMNROARTIGO",",oparms:[{av:'AV97ScrIndConfirmacao',fld:'vSCRINDCONFIRMACAO',pic:''}]}");
         // The two row-field validators (Validv_Gr1nrorepcampo and Validv_Gr2nrorepcampo) are
         // registered under the key "NULL" rather than under an event name of their own.
         setEventMetadata("NULL","{handler:'Validv_Gr1nrorepcampo',iparms:[{av:'AV97ScrIndConfirmacao',fld:'vSCRINDCONFIRMACAO',pic:''}]");
         setEventMetadata("NULL",",oparms:[{av:'AV97ScrIndConfirmacao',fld:'vSCRINDCONFIRMACAO',pic:''}]}");
         setEventMetadata("NULL","{handler:'Validv_Gr2nrorepcampo',iparms:[{av:'AV97ScrIndConfirmacao',fld:'vSCRINDCONFIRMACAO',pic:''}]");
         setEventMetadata("NULL",",oparms:[{av:'AV97ScrIndConfirmacao',fld:'vSCRINDCONFIRMACAO',pic:''}]}");
      }

      /// <summary>
      /// Releases page resources once processing ends. The output buffer is flushed first, then the
      /// cursors are closed.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         // The context's connections are closed only when this page is the main program. A page
         // run under another object leaves them open for that object.
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      /// <summary>
      /// The body is empty, so the call from cleanup has no effect here.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

   }

}
