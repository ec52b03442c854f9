/*
 * Sets up the server-side state and web controls of a list page that shows CRC rows in a grid
 * (subfile 112), with filters, batch controls and per-row security hashes. `initialize` clears
 * every field, builds the two cursor buffers and registers them with the data store provider, then
 * applies default values. `initialize_properties` first sets control internal names through
 * `init_default_properties`, then sets captions, enabled flags, jsonclick strings and the form
 * caption. `init_web_controls` fills the radio, check box and combo controls and fixes empty
 * filter values. `sendsecurityrow_1122` writes an encrypted hash of selected column values for the
 * current grid row, and `cleanup` releases buffers and connections when the request ends.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Data.NTier;
using GeneXus.Programs;
namespace GeneXus.Programs {
   public partial class talvinor120 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Builds a per-row hidden field holding an encrypted hash of four column values of the
      /// current grid row, so those values are tied to this session's key. It reads
      /// `A448CrcValSald`, `A78CrcDatBaix`, `A52UsbCod` and `A81CrcTipRece` as they stand when
      /// called, so it must run after the row's attributes are loaded and while `sGXsfl_112_idx`
      /// still points at that row.
      /// </summary>
      protected void sendsecurityrow_1122( )
      {
         // The hashing key comes from the `GX_SESSION_ID` cookie, decrypted with the server key,
         // so the same row values give different hashes in different sessions.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
         forbiddenHiddens = new GXProperties();
         // The salt joins the grid number, the row index and the program name. For row "0003" the
         // salt is "hsh_112_0003TalviNor120", so hashes of identical values on different rows
         // never match.
         forbiddenHiddens.Add("hshsalt", "hsh"+"_112_"+sGXsfl_112_idx+"TalviNor120");
         // Each value is formatted with a fixed picture before hashing. Any code that recomputes
         // this hash must use the same pictures, or the strings and the hash will differ.
         forbiddenHiddens.Add("CrcValSald", context.localUtil.Format( A448CrcValSald, "ZZZZZZ9.99"));
         forbiddenHiddens.Add("CrcDatBaix", context.localUtil.Format(A78CrcDatBaix, "99/99/9999"));
         // The "@!" picture upper-cases the code, and `RTrim` removes trailing padding so that a
         // code and its padded form hash the same.
         forbiddenHiddens.Add("UsbCod", StringUtil.RTrim( context.localUtil.Format( A52UsbCod, "@!")));
         // The tipo is formatted with the one-digit picture "9", which covers the single-digit
         // item codes 1 to 9 loaded into `cmbCrcTipRece`.
         forbiddenHiddens.Add("CrcTipRece", context.localUtil.Format( (decimal)(A81CrcTipRece), "9"));
         // The field name "hsh_112_" plus the row index matches the salt prefix. It carries the
         // encrypted hash of the whole property set as text.
         GxWebStd.gx_hidden_field( context, "hsh"+"_112_"+sGXsfl_112_idx, GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Writes the full property set as JSON to the info log, so every row sent produces one
         // log entry.
         GXUtil.WriteLogInfo("talvinor120:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Fills the choice controls with their items and repairs empty or out-of-range variable
      /// values. The per-row controls (`chkavOp`, `cmbCrcTipRece`) are named with the current
      /// `sGXsfl_112_idx`, so this must run again for each grid row to get row-specific names.
      /// </summary>
      protected void init_web_controls( )
      {
         radavIndbaixadas.Name = "vINDBAIXADAS";
         radavIndbaixadas.WebTags = "";
         // Items are stored by code: "S", "N" and "A" are what `AV25IndBaixadas` receives. The
         // third parameter of `addItem` is 0 for every item in this method.
         radavIndbaixadas.addItem("S", "Sim", 0);
         radavIndbaixadas.addItem("N", "Não", 0);
         radavIndbaixadas.addItem("A", "Ambas", 0);
         radavScrindintegrados.Name = "vSCRINDINTEGRADOS";
         radavScrindintegrados.WebTags = "";
         radavScrindintegrados.addItem("S", "Sim", 0);
         radavScrindintegrados.addItem("N", "Não", 0);
         radavScrindintegrados.addItem("A", "Ambos", 0);
         chkavScrindintegrartodas.Name = "vSCRINDINTEGRARTODAS";
         chkavScrindintegrartodas.WebTags = "";
         chkavScrindintegrartodas.Caption = "Integrar todas";
         // Pushes the new caption to the client property "TitleCaption" of the check box, so the
         // page shows it without a full reload.
         AssignProp("", false, chkavScrindintegrartodas_Internalname, "TitleCaption", chkavScrindintegrartodas.Caption, true);
         // `CheckedValue` "N" is applied to the check box control here. The variable itself
         // defaults to "N" below when it is blank.
         chkavScrindintegrartodas.CheckedValue = "N";
         // A blank or all-space `AV75ScrIndIntegrarTodas` becomes "N" and is sent back to the
         // client. Any non-blank value, including an unexpected one, is left untouched.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV75ScrIndIntegrarTodas)) )
         {
            AV75ScrIndIntegrarTodas = "N";
            AssignAttri("", false, "AV75ScrIndIntegrarTodas", AV75ScrIndIntegrarTodas);
         }
         // The row check box gets a per-row name, for example "vOP_0001" for the first row, so
         // each grid row posts its own value.
         GXCCtl = "vOP_" + sGXsfl_112_idx;
         chkavOp.Name = GXCCtl;
         chkavOp.WebTags = "";
         chkavOp.Caption = "";
         chkavOp.CheckedValue = "N";
         // Collapses the row selection flag to exactly "S" or "N": "S" or "S " stays "S", while
         // "", "N" or any other text becomes "N".
         AV101Op = StringUtil.StrCmp(StringUtil.RTrim( AV101Op), "S")==0 ? "S" : "N";
         // The tipo combo is also named per row, for example "CRCTIPRECE_0001".
         GXCCtl = "CRCTIPRECE_" + sGXsfl_112_idx;
         cmbCrcTipRece.Name = GXCCtl;
         cmbCrcTipRece.WebTags = "";
         // Items are added in label order, not code order, so the numeric codes 4, 7, 1, 2, 3, 8,
         // 5, 6, 9 appear out of sequence in the list.
         cmbCrcTipRece.addItem("4", "Inscrição", 0);
         cmbCrcTipRece.addItem("7", "Locação", 0);
         cmbCrcTipRece.addItem("1", "Multa", 0);
         cmbCrcTipRece.addItem("2", "Recurso adicional", 0);
         cmbCrcTipRece.addItem("3", "Renovação", 0);
         cmbCrcTipRece.addItem("8", "Reposição", 0);
         cmbCrcTipRece.addItem("5", "Segunda via", 0);
         cmbCrcTipRece.addItem("6", "Suspensão", 0);
         cmbCrcTipRece.addItem("9", "Outras", 0);
         if ( cmbCrcTipRece.ItemCount > 0 )
         {
            // Turns the current tipo into a one-character string, passes it through
            // `getValidValue` against the combo items, and parses the result back with "." as the
            // decimal point. The width of 1 in `Str` fits only values 0 to 9, which covers every
            // item code here.
            A81CrcTipRece = (short)(NumberUtil.Val( cmbCrcTipRece.getValidValue(StringUtil.Trim( StringUtil.Str( (decimal)(A81CrcTipRece), 1, 0))), "."));
         }
         cmbavIndopcaobaixa.Name = "vINDOPCAOBAIXA";
         cmbavIndopcaobaixa.WebTags = "";
         // Item codes are fixed-length seven-character strings. "TODAS##" is padded with '#' to
         // reach the same length as "MARCADA" and "DEFINIR".
         cmbavIndopcaobaixa.addItem("TODAS##", "Todas", 0);
         cmbavIndopcaobaixa.addItem("MARCADA", "Marcadas", 0);
         cmbavIndopcaobaixa.addItem("DEFINIR", "Não baixar", 0);
         if ( cmbavIndopcaobaixa.ItemCount > 0 )
         {
            // An empty batch option falls back to "DEFINIR", the same default that `initialize`
            // sets. A non-empty value is kept even if it is not one of the three codes.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV30IndOpcaoBaixa)) )
            {
               AV30IndOpcaoBaixa = "DEFINIR";
               AssignAttri("", false, "AV30IndOpcaoBaixa", AV30IndOpcaoBaixa);
            }
         }
         cmbavScrindabono.Name = "vSCRINDABONO";
         cmbavScrindabono.WebTags = "";
         // The combo holds booleans as their string form, so the item values are whatever
         // `BoolToStr` produces for true and false.
         cmbavScrindabono.addItem(StringUtil.BoolToStr( true), "Sim", 0);
         cmbavScrindabono.addItem(StringUtil.BoolToStr( false), "Não", 0);
         if ( cmbavScrindabono.ItemCount > 0 )
         {
            // Any false value is reset to true and sent to the client. After this method runs,
            // `AV96ScrIndAbono` is therefore always true, whatever the user picked before.
            if ( ! AV96ScrIndAbono )
            {
               AV96ScrIndAbono = true;
               AssignAttri("", false, "AV96ScrIndAbono", AV96ScrIndAbono);
            }
         }
      }

      /// <summary>
      /// Assigns the fixed HTML control identifiers used when rendering and when reading posted
      /// values. `initialize_properties` calls it before anything that refers to an internal name.
      /// </summary>
      protected void init_default_properties( )
      {
         bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
         bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
         bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
         lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
         tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
         tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
         bttButton1_Internalname = "BUTTON1";
         bttButton9_Internalname = "BUTTON9";
         bttButton10_Internalname = "BUTTON10";
         bttButton11_Internalname = "BUTTON11";
         bttBtnintegrar_Internalname = "BTNINTEGRAR";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavDatemisini_Internalname = "vDATEMISINI";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavDatemisfim_Internalname = "vDATEMISFIM";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         radavIndbaixadas_Internalname = "vINDBAIXADAS";
         tblTable4_Internalname = "TABLE4";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtavScrcodpenalidade_Internalname = "vSCRCODPENALIDADE";
         bttIrpara_Internalname = "IRPARA";
         tblTable6_Internalname = "TABLE6";
         bttBtnfiltros_Internalname = "BTNFILTROS";
         edtavScrcodunidadedepositaria_Internalname = "vSCRCODUNIDADEDEPOSITARIA";
         edtavScrqtdlinhas_Internalname = "vSCRQTDLINHAS";
         edtavNomusuario_Internalname = "vNOMUSUARIO";
         edtavUsbcod_Internalname = "vUSBCOD";
         edtavTiucod_Internalname = "vTIUCOD";
         radavScrindintegrados_Internalname = "vSCRINDINTEGRADOS";
         chkavScrindintegrartodas_Internalname = "vSCRINDINTEGRARTODAS";
         divTabelacampos_Internalname = "TABELACAMPOS";
         divTable7_Internalname = "TABLE7";
         // This is the base name "vOP". The rendered row control uses the per-row name "vOP_" plus
         // the row index, set in `init_web_controls`.
         chkavOp_Internalname = "vOP";
         edtavImgeditar_Internalname = "vIMGEDITAR";
         edtCrcNroSeq_Internalname = "CRCNROSEQ";
         edtCrcDatEmis_Internalname = "CRCDATEMIS";
         edtCrcCodOper_Internalname = "CRCCODOPER";
         edtCrcValSald_Internalname = "CRCVALSALD";
         edtUsbNom_Internalname = "USBNOM";
         edtCrcDesHist_Internalname = "CRCDESHIST";
         edtCrcValRece_Internalname = "CRCVALRECE";
         edtCrcDatBaix_Internalname = "CRCDATBAIX";
         edtUsbCod_Internalname = "USBCOD";
         edtCrcCodUnid_Internalname = "CRCCODUNID";
         edtavGrdindintegrado_Internalname = "vGRDINDINTEGRADO";
         cmbCrcTipRece_Internalname = "CRCTIPRECE";
         edtavVerbaixas_Internalname = "vVERBAIXAS";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         bttBaixaremlote_Internalname = "BAIXAREMLOTE";
         edtavSenhadigitada_Internalname = "vSENHADIGITADA";
         cmbavIndopcaobaixa_Internalname = "vINDOPCAOBAIXA";
         edtavCrbcoduniddepositaria_Internalname = "vCRBCODUNIDDEPOSITARIA";
         cmbavScrindabono_Internalname = "vSCRINDABONO";
         edtavScrdschistorico_Internalname = "vSCRDSCHISTORICO";
         tblTable1_Internalname = "TABLE1";
         divTable8_Internalname = "TABLE8";
         divTable5_Internalname = "TABLE5";
         divMaintable_Internalname = "MAINTABLE";
         // The form's own identifier is "FORM". `Form` must already exist, which `initialize`
         // ensures by creating it before this is called.
         Form.Internalname = "FORM";
         imgprompt_Usbcod_Internalname = "PROMPT_USBCOD";
         imgprompt_Tiucod_Internalname = "PROMPT_TIUCOD";
         // The grid's identifier "SUBFILE1" is the container that the per-row controls above
         // belong to.
         subSubfile1_Internalname = "SUBFILE1";
      }

      /// <summary>
      /// Sets the page's default look and control state, overriding the base class. It calls
      /// `init_default_properties` first, then sets captions, jsonclick strings, enabled flags and
      /// the grid and form settings.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         // This caption differs from the one `init_web_controls` assigns. Whichever of the two
         // methods runs last decides what the check box shows.
         chkavScrindintegrartodas.Caption = "Scr Ind Integrar Todas";
         edtavVerbaixas_Jsonclick = "";
         // Both grid columns start with `Visible` -1, as does `chkavOp` below; `initialize`
         // separately sets their `Enabled` to 0.
         edtavVerbaixas_Visible = -1;
         cmbCrcTipRece_Jsonclick = "";
         edtavGrdindintegrado_Jsonclick = "";
         edtavGrdindintegrado_Visible = -1;
         edtCrcCodUnid_Jsonclick = "";
         edtUsbCod_Jsonclick = "";
         edtCrcDatBaix_Jsonclick = "";
         edtCrcValRece_Jsonclick = "";
         edtCrcDesHist_Jsonclick = "";
         edtUsbNom_Jsonclick = "";
         edtCrcValSald_Jsonclick = "";
         edtCrcCodOper_Jsonclick = "";
         edtCrcDatEmis_Jsonclick = "";
         edtCrcNroSeq_Jsonclick = "";
         chkavOp.Visible = -1;
         chkavOp.Enabled = 1;
         radavIndbaixadas_Jsonclick = "";
         edtavDatemisfim_Jsonclick = "";
         edtavDatemisfim_Enabled = 1;
         edtavDatemisini_Jsonclick = "";
         edtavDatemisini_Enabled = 1;
         edtavScrcodpenalidade_Jsonclick = "";
         edtavScrcodpenalidade_Enabled = 1;
         edtavScrdschistorico_Jsonclick = "";
         edtavScrdschistorico_Enabled = 1;
         cmbavScrindabono_Jsonclick = "";
         cmbavScrindabono.Enabled = 1;
         edtavCrbcoduniddepositaria_Jsonclick = "";
         edtavCrbcoduniddepositaria_Enabled = 1;
         cmbavIndopcaobaixa_Jsonclick = "";
         cmbavIndopcaobaixa.Enabled = 1;
         edtavSenhadigitada_Jsonclick = "";
         edtavSenhadigitada_Enabled = 1;
         // Grid collapsing and row selection are both off, so rows are picked only through the
         // per-row `vOP` check box.
         subSubfile1_Allowcollapsing = 0;
         subSubfile1_Allowselection = 0;
         edtavImgeditar_Link = "";
         subSubfile1_Header = "";
         // These enabled flags of 1 are later cleared to 0 by `initialize` for the two read-only
         // grid columns `GrdIndIntegrado` and `VerBaixas`.
         edtavVerbaixas_Enabled = 1;
         edtavGrdindintegrado_Enabled = 1;
         subSubfile1_Class = "MultiAcervo_GridListagem";
         subSubfile1_Backcolorstyle = 0;
         chkavScrindintegrartodas.Enabled = 1;
         radavScrindintegrados_Jsonclick = "";
         imgprompt_Tiucod_Link = "";
         edtavTiucod_Jsonclick = "";
         edtavTiucod_Enabled = 1;
         imgprompt_Usbcod_Link = "";
         edtavUsbcod_Jsonclick = "";
         edtavUsbcod_Enabled = 1;
         edtavNomusuario_Jsonclick = "";
         edtavNomusuario_Enabled = 1;
         edtavScrqtdlinhas_Jsonclick = "";
         edtavScrqtdlinhas_Enabled = 1;
         edtavScrcodunidadedepositaria_Jsonclick = "";
         edtavScrcodunidadedepositaria_Enabled = 1;
         // The extra filter panel starts visible, and the filter button starts with its default
         // caption, tooltip and class.
         divTabelacampos_Visible = 1;
         bttBtnfiltros_Class = "MultiAcervo_MaisFiltros";
         bttBtnfiltros_Tooltiptext = "Mais Filtros";
         bttBtnfiltros_Caption = "Mais Filtros";
         // With `Rows` set to 0, the grid has no page size configured at this point.
         subSubfile1_Rows = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         // The form background is set to the RGB value 0xFFFFFF, which is white.
         Form.Backcolor = (int)(0xFFFFFF);
         // The page title shown to the user comes from `Form.Caption`.
         Form.Caption = "Lista de penalidades";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Returning false tells the base page class that this page does not support single-page
      /// navigation, so each visit loads it as a full page.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false;
      }

      /// <summary>
      /// Registers client-callable validation events with their input and output variable lists.
      /// Each event takes two `setEventMetadata` calls: the first string opens the JSON with the
      /// handler and `iparms`, and the second, starting with ",oparms:", closes it. All four events
      /// use the same five entries: the `radavIndbaixadas` and `radavScrindintegrados` controls,
      /// their variables, and `AV75ScrIndIntegrarTodas`.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALID_USBNOM","{handler:'Valid_Usbnom',iparms:[{av:'radavIndbaixadas'},{av:'AV25IndBaixadas',fld:'vINDBAIXADAS',pic:''},{av:'radavScrindintegrados'},{av:'AV76ScrIndIntegrados',fld:'vSCRINDINTEGRADOS',pic:''},{av:'AV75ScrIndIntegrarTodas',fld:'vSCRINDINTEGRARTODAS',pic:''}]");
         setEventMetadata("VALID_USBNOM",",oparms:[{av:'radavIndbaixadas'},{av:'AV25IndBaixadas',fld:'vINDBAIXADAS',pic:''},{av:'radavScrindintegrados'},{av:'AV76ScrIndIntegrados',fld:'vSCRINDINTEGRADOS',pic:''},{av:'AV75ScrIndIntegrarTodas',fld:'vSCRINDINTEGRARTODAS',pic:''}]}");
         setEventMetadata("VALID_CRCVALRECE","{handler:'Valid_Crcvalrece',iparms:[{av:'radavIndbaixadas'},{av:'AV25IndBaixadas',fld:'vINDBAIXADAS',pic:''},{av:'radavScrindintegrados'},{av:'AV76ScrIndIntegrados',fld:'vSCRINDINTEGRADOS',pic:''},{av:'AV75ScrIndIntegrarTodas',fld:'vSCRINDINTEGRARTODAS',pic:''}]");
         setEventMetadata("VALID_CRCVALRECE",",oparms:[{av:'radavIndbaixadas'},{av:'AV25IndBaixadas',fld:'vINDBAIXADAS',pic:''},{av:'radavScrindintegrados'},{av:'AV76ScrIndIntegrados',fld:'vSCRINDINTEGRADOS',pic:''},{av:'AV75ScrIndIntegrarTodas',fld:'vSCRINDINTEGRARTODAS',pic:''}]}");
         setEventMetadata("VALID_USBCOD","{handler:'Valid_Usbcod',iparms:[{av:'radavIndbaixadas'},{av:'AV25IndBaixadas',fld:'vINDBAIXADAS',pic:''},{av:'radavScrindintegrados'},{av:'AV76ScrIndIntegrados',fld:'vSCRINDINTEGRADOS',pic:''},{av:'AV75ScrIndIntegrarTodas',fld:'vSCRINDINTEGRARTODAS',pic:''}]");
         setEventMetadata("VALID_USBCOD",",oparms:[{av:'radavIndbaixadas'},{av:'AV25IndBaixadas',fld:'vINDBAIXADAS',pic:''},{av:'radavScrindintegrados'},{av:'AV76ScrIndIntegrados',fld:'vSCRINDINTEGRADOS',pic:''},{av:'AV75ScrIndIntegrarTodas',fld:'vSCRINDINTEGRARTODAS',pic:''}]}");
         // The `Validv_Verbaixas` handler is registered under the event key "NULL", not under a
         // name of its own.
         setEventMetadata("NULL","{handler:'Validv_Verbaixas',iparms:[{av:'radavIndbaixadas'},{av:'AV25IndBaixadas',fld:'vINDBAIXADAS',pic:''},{av:'radavScrindintegrados'},{av:'AV76ScrIndIntegrados',fld:'vSCRINDINTEGRADOS',pic:''},{av:'AV75ScrIndIntegrarTodas',fld:'vSCRINDINTEGRARTODAS',pic:''}]");
         setEventMetadata("NULL",",oparms:[{av:'radavIndbaixadas'},{av:'AV25IndBaixadas',fld:'vINDBAIXADAS',pic:''},{av:'radavScrindintegrados'},{av:'AV76ScrIndIntegrados',fld:'vSCRINDINTEGRADOS',pic:''},{av:'AV75ScrIndIntegrarTodas',fld:'vSCRINDINTEGRARTODAS',pic:''}]}");
      }

      /// <summary>
      /// Ends the request: writes any pending output, then closes cursors. It closes the context's
      /// connections only when `IsMain` is true, so a nested call leaves the caller's connections
      /// open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Has an empty body, so the call in `cleanup` does nothing for this page.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets every field to its empty value, creates the web form, grid objects, session and
      /// collections, builds the cursor buffers, and then applies default values. It must run
      /// before `initialize_properties` and `init_web_controls`, because both read objects such as
      /// `Form` and the variables reset here.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV19DatEmisIni = DateTime.MinValue;
         AV18DatEmisFim = DateTime.MinValue;
         AV25IndBaixadas = "";
         AV38NomUsuario = "";
         AV54UsbCod = "";
         AV51TiuCod = "";
         AV76ScrIndIntegrados = "";
         AV20DatNula = DateTime.MinValue;
         AV77IntegraComFinanceiro = "";
         AV28IndLibAvan = "";
         AV31IndOrigem = "";
         A56UsbNomSemA = "";
         GX_FocusControl = "";
         // `Form` is created here. `init_default_properties` and `initialize_properties` assign
         // its properties, so they must run after this.
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButton1_Jsonclick = "";
         bttButton9_Jsonclick = "";
         bttButton10_Jsonclick = "";
         bttButton11_Jsonclick = "";
         bttBtnintegrar_Jsonclick = "";
         lblTextblock4_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         bttBtnfiltros_Jsonclick = "";
         sImgUrl = "";
         AV75ScrIndIntegrarTodas = "";
         // The grid container is bound to the current context, so it is created per request.
         Subfile1Container = new GXWebGrid( context);
         sStyleString = "";
         subSubfile1_Linesclass = "";
         Subfile1Column = new GXWebColumn();
         AV101Op = "";
         AV69ImgEditar = "";
         A79CrcDatEmis = DateTime.MinValue;
         A440CrcCodOper = "";
         A888UsbNom = "";
         A444CrcDesHist = "";
         A78CrcDatBaix = DateTime.MinValue;
         A52UsbCod = "";
         AV93GrdIndIntegrado = "";
         AV63VerBaixas = "";
         lblTextblock11_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         AV30IndOpcaoBaixa = "";
         Gx_date = DateTime.MinValue;
         scmdbuf = "";
         // Each cursor buffer is a one-element array. The data store fills element 0 with the
         // current row's column value each time a row is fetched.
         H002D2_A51TiuCod = new string[] {""} ;
         H002D2_A56UsbNomSemA = new string[] {""} ;
         H002D2_A1183CrcIndInte = new string[] {""} ;
         H002D2_A81CrcTipRece = new short[1] ;
         H002D2_A441CrcCodUnid = new short[1] ;
         H002D2_A52UsbCod = new string[] {""} ;
         H002D2_A78CrcDatBaix = new DateTime[] {DateTime.MinValue} ;
         H002D2_A444CrcDesHist = new string[] {""} ;
         H002D2_A888UsbNom = new string[] {""} ;
         H002D2_A440CrcCodOper = new string[] {""} ;
         H002D2_A79CrcDatEmis = new DateTime[] {DateTime.MinValue} ;
         H002D2_A77CrcNroSeq = new int[1] ;
         H002D2_A445CrcValBaix = new decimal[1] ;
         H002D2_A447CrcValRece = new decimal[1] ;
         A51TiuCod = "";
         A1183CrcIndInte = "";
         // `H002D3` has the same fourteen columns, in the same order and types, as `H002D2`.
         H002D3_A51TiuCod = new string[] {""} ;
         H002D3_A56UsbNomSemA = new string[] {""} ;
         H002D3_A1183CrcIndInte = new string[] {""} ;
         H002D3_A81CrcTipRece = new short[1] ;
         H002D3_A441CrcCodUnid = new short[1] ;
         H002D3_A52UsbCod = new string[] {""} ;
         H002D3_A78CrcDatBaix = new DateTime[] {DateTime.MinValue} ;
         H002D3_A444CrcDesHist = new string[] {""} ;
         H002D3_A888UsbNom = new string[] {""} ;
         H002D3_A440CrcCodOper = new string[] {""} ;
         H002D3_A79CrcDatEmis = new DateTime[] {DateTime.MinValue} ;
         H002D3_A77CrcNroSeq = new int[1] ;
         H002D3_A445CrcValBaix = new decimal[1] ;
         H002D3_A447CrcValRece = new decimal[1] ;
         // A new `forbiddenHiddens` is created here, and `sendsecurityrow_1122` replaces it with a
         // fresh one for each row.
         forbiddenHiddens = new GXProperties();
         hsh = "";
         AV49SenhaDigitada = "";
         AV95ScrDscHistorico = "";
         AV58UsuCodCorr = "";
         GXt_char1 = "";
         AV74IndIntegraPenalidade = "";
         AV32IndOrigemUsb = "";
         GXt_char2 = "";
         bttBaixaremlote_Jsonclick = "";
         AV50TemErro = "";
         AV44RolMultas = "";
         AV41PrimeiraVez = "";
         AV55UsbCodAnt = "";
         Gx_msg = "";
         AV27IndEstaNaDevolucao = "";
         AV48RolTombosReservados = "";
         AV46RolSeqReservas = "";
         AV43RolEmprestimos = "";
         AV47RolTombos = "";
         AV45RolMultasBaixa = "";
         AV94ScrTipBaixa = "";
         AV70IndSuspenso = "";
         AV7CrbDatBaixa = DateTime.MinValue;
         AV8CrbDscBaixa = "";
         AV6CrbCodUsuario = "";
         AV26IndDeveIntegrar = "";
         AV56UsbCodLimpar = "";
         AV23HstTipEntidade = "";
         AV21HstCodEntidade = "";
         AV24HstTipOcorrencia = "";
         AV34IpStation = "";
         AV22HstCodEstacao = "";
         AV80HstDscLog = "";
         AV106Imgeditar_GXI = "";
         // The item and the collection are both typed `SdtSdtNumeroDocumento`. The collection is
         // created with the item name and namespace strings the runtime uses to serialize it.
         AV67SdtItemPenalidades = new SdtSdtNumeroDocumento(context);
         AV66SdtRolPenalidades = new GXBaseCollection<SdtSdtNumeroDocumento>( context, "SdtNumeroDocumento", "Multiacervo");
         // Keeps a handle to the current web session for the rest of the request.
         AV68Session = context.GetSession();
         AV97PathTemp = "";
         // The directory object points at the application's physical path, which `context`
         // resolves.
         AV98Directory = new GxDirectory(context.GetPhysicalPath());
         AV72ScrIndConfirmaProcessamento = "";
         bttIrpara_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         bttCabecalhoaplicacao_voltar_Jsonclick = "";
         bttCabecalhoaplicacao_help_Jsonclick = "";
         bttCabecalhoaplicacao_refresh_Jsonclick = "";
         lblCabecalhoaplicacao_textblock1_Jsonclick = "";
         BackMsgLst = new msglist();
         LclMsgLst = new msglist();
         Subfile1Row = new GXWebRow();
         GXCCtl = "";
         ROClassString = "";
         // Registers the two cursor buffer sets with the data store provider, along with the
         // cursor definitions in `talvinor120__default`. The arrays in each inner list must stay
         // in the same order as the columns of the matching cursor, or values land in the wrong
         // fields.
         pr_default = new DataStoreProvider(context, new talvinor120__default(),
            new Object[][] {
                new Object[] {
               H002D2_A51TiuCod, H002D2_A56UsbNomSemA, H002D2_A1183CrcIndInte, H002D2_A81CrcTipRece, H002D2_A441CrcCodUnid, H002D2_A52UsbCod, H002D2_A78CrcDatBaix, H002D2_A444CrcDesHist, H002D2_A888UsbNom, H002D2_A440CrcCodOper,
               H002D2_A79CrcDatEmis, H002D2_A77CrcNroSeq, H002D2_A445CrcValBaix, H002D2_A447CrcValRece
               }
               , new Object[] {
               H002D3_A51TiuCod, H002D3_A56UsbNomSemA, H002D3_A1183CrcIndInte, H002D3_A81CrcTipRece, H002D3_A441CrcCodUnid, H002D3_A52UsbCod, H002D3_A78CrcDatBaix, H002D3_A444CrcDesHist, H002D3_A888UsbNom, H002D3_A440CrcCodOper,
               H002D3_A79CrcDatEmis, H002D3_A77CrcNroSeq, H002D3_A445CrcValBaix, H002D3_A447CrcValRece
               }
            }
         );
         // `Gx_date` holds today's date for the context. It is assigned again below with the same
         // call.
         Gx_date = DateTimeUtil.Today( context);
         /* GeneXus formulas. */
         AV96ScrIndAbono = true;
         AV75ScrIndIntegrarTodas = "N";
         AV30IndOpcaoBaixa = "DEFINIR";
         AV72ScrIndConfirmaProcessamento = "N";
         Gx_date = DateTimeUtil.Today( context);
         // Clears the context error code, so the request starts with no error recorded.
         context.Gx_err = 0;
         // The `GrdIndIntegrado` and `VerBaixas` grid columns are made read-only, overriding the 1
         // that `initialize_properties` assigns.
         edtavGrdindintegrado_Enabled = 0;
         edtavVerbaixas_Enabled = 0;
         // The prompt link opens "hzusb.aspx" in a popup. Its `IOType` 'out' entry writes the
         // chosen value back into the `vUSBCOD` field.
         imgprompt_Usbcod_Link = "javascript:gx.popup.openPrompt('"+"hzusb.aspx"+"',[{Ctrl:gx.dom.el('"+"vUSBCOD"+"'), id:'"+"vUSBCOD"+"'"+",IOType:'out'}],null,'', false,false);";
         // Works the same way for "hztipusb.aspx", returning its value into `vTIUCOD`.
         imgprompt_Tiucod_Link = "javascript:gx.popup.openPrompt('"+"hztipusb.aspx"+"',[{Ctrl:gx.dom.el('"+"vTIUCOD"+"'), id:'"+"vTIUCOD"+"'"+",IOType:'out'}],null,'', false,false);";
      }

      private short nKeyPressed ;
      private short cmbCrcTipRece_itemcount ;
      private short subSubfile1_Backcolorstyle ;
      private short Gx_err ;
      private short A441CrcCodUnid ;
      /// <summary>
      /// Holds the tipo code, which `init_web_controls` forces through the combo's valid values and
      /// `sendsecurityrow_1122` hashes with the one-digit picture.
      /// </summary>
      private short A81CrcTipRece ;
      private short AV9CrbCodEstacao ;
      private int initialized ;
      private int subSubfile1_Rows ;
      private int divTabelacampos_Visible ;
      private int edtavGrdindintegrado_Enabled ;
      private int edtavVerbaixas_Enabled ;
      private int edtavSenhadigitada_Enabled ;
      private int edtavCrbcoduniddepositaria_Enabled ;
      private int edtavScrdschistorico_Enabled ;
      private int edtavScrcodpenalidade_Enabled ;
      private int edtavDatemisini_Enabled ;
      private int edtavDatemisfim_Enabled ;
      private int edtavScrcodunidadedepositaria_Enabled ;
      private int edtavScrqtdlinhas_Enabled ;
      private int edtavNomusuario_Enabled ;
      private int edtavUsbcod_Enabled ;
      private int AV29GrdQuant ;
      private int AV11TratamentoExcecoesCEQ ;
      private int edtavVerbaixas_Visible ;
      private int edtavGrdindintegrado_Visible ;
      private int A77CrcNroSeq ;
      private int A23ConCod ;
      private int subSubfile1_Allowcollapsing ;
      private int subSubfile1_Allowselection ;
      private int AV104GXV1 ;
      private int AV105GXV2 ;
      private int edtavTiucod_Enabled ;
      private int edtavImgeditar_Visible ;
      private int edtavImgeditar_Enabled ;
      private int edtavVerbaixas_Height ;
      private int edtavVerbaixas_Width ;
      private int edtavGrdindintegrado_Height ;
      private int edtavGrdindintegrado_Width ;
      private int edtCrcDatEmis_Titleformat ;
      private int edtCrcCodOper_Titleformat ;
      private int edtCrcValSald_Titleformat ;
      private int edtUsbNom_Titleformat ;
      private int edtCrcDesHist_Titleformat ;
      private int edtCrcValRece_Titleformat ;
      private int edtCrcDatBaix_Titleformat ;
      private int edtUsbCod_Titleformat ;
      private int edtCrcCodUnid_Titleformat ;
      private int edtavGrdindintegrado_Titleformat ;
      private int cmbCrcTipRece_Titleformat ;
      private int edtavVerbaixas_Titleformat ;
      private int AV99GXV3 ;
      private int edtavGrdindintegrado_Visible_Backup ;
      private int edtavVerbaixas_Visible_Backup ;
      private int AV100GXV4 ;
      private int imgprompt_Usbcod_gximage ;
      private int imgprompt_Tiucod_gximage ;
      private string gxfirstwebparm ;
      private string gxfirstwebparm_bkp ;
      private string sPrefix ;
      private string TempTags ;
      private string ClassString ;
      private string StyleString ;
      private string bttButton1_Caption ;
      private string bttButton1_Tooltiptext ;
      private string bttButton1_Class ;
      private string bttButton1_Jsonclick ;
      private string bttButton9_Caption ;
      private string bttButton9_Tooltiptext ;
      private string bttButton9_Class ;
      private string bttButton9_Jsonclick ;
      private string bttButton10_Caption ;
      private string bttButton10_Tooltiptext ;
      private string bttButton10_Class ;
      private string bttButton10_Jsonclick ;
      private string bttButton11_Jsonclick ;
      private string edtavDatemisini_Internalname ;
      private string edtavDatemisfim_Internalname ;
      private string radavIndbaixadas_Internalname ;
      private string edtavScrcodpenalidade_Internalname ;
      private string bttBtnfiltros_Internalname ;
      private string bttBtnfiltros_Caption ;
      private string bttBtnfiltros_Tooltiptext ;
      private string bttBtnfiltros_Class ;
      private string bttBtnfiltros_Jsonclick ;
      private string edtavScrcodunidadedepositaria_Internalname ;
      private string edtavScrqtdlinhas_Internalname ;
      private string edtavNomusuario_Internalname ;
      private string edtavUsbcod_Internalname ;
      private string sImgUrl ;
      private string radavScrindintegrados_Internalname ;
      private string chkavScrindintegrartodas_Internalname ;
      /// <summary>
      /// The grid row index as a four-digit, zero-padded string starting at "0001". It is appended
      /// to per-row control names and to the security hash field name.
      /// </summary>
      private string sGXsfl_112_idx="0001" ;
      private string sStyleString ;
      private string subSubfile1_Class ;
      private string subSubfile1_Linesclass ;
      private string sGXsfl_112_fel_idx="0001" ;
      /// <summary>
      /// Scratch buffer for building per-row control names such as "CRCTIPRECE_0001" before they
      /// are assigned.
      /// </summary>
      private string GXCCtl ;
      private string chkavOp_Internalname ;
      private string edtavImgeditar_Internalname ;
      private string edtCrcNroSeq_Internalname ;
      private string edtCrcDatEmis_Internalname ;
      private string edtCrcCodOper_Internalname ;
      private string edtCrcValSald_Internalname ;
      private string edtUsbNom_Internalname ;
      private string A444CrcDesHist ;
      private string edtCrcDesHist_Internalname ;
      private string edtCrcValRece_Internalname ;
      private string edtCrcDatBaix_Internalname ;
      private string edtUsbCod_Internalname ;
      private string edtCrcCodUnid_Internalname ;
      private string edtavGrdindintegrado_Internalname ;
      private string cmbCrcTipRece_Internalname ;
      private string edtavVerbaixas_Internalname ;
      private string bttBaixaremlote_Internalname ;
      private string bttBaixaremlote_Jsonclick ;
      private string edtavSenhadigitada_Internalname ;
      private string cmbavIndopcaobaixa_Internalname ;
      private string edtavCrbcoduniddepositaria_Internalname ;
      private string cmbavScrindabono_Internalname ;
      private string edtavScrdschistorico_Internalname ;
      private string edtavImgeditar_Link ;
      private string subSubfile1_Header ;
      private string hsh ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private string AV50TemErro ;
      private string Gx_msg ;
      private string bttIrpara_Internalname ;
      private string bttIrpara_Jsonclick ;
      private string divTabelacampos_Internalname ;
      private string divTable7_Internalname ;
      private string lblTextblock5_Internalname ;
      private string lblTextblock5_Jsonclick ;
      private string edtavSenhadigitada_Jsonclick ;
      private string lblTextblock6_Internalname ;
      private string lblTextblock6_Jsonclick ;
      private string cmbavIndopcaobaixa_Jsonclick ;
      private string edtavCrbcoduniddepositaria_Jsonclick ;
      private string cmbavScrindabono_Jsonclick ;
      private string edtavScrdschistorico_Jsonclick ;
      private string divMaintable_Internalname ;
      private string divTable5_Internalname ;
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
      private string divTable8_Internalname ;
      private string tblTable4_Internalname ;
      private string lblTextblock4_Internalname ;
      private string lblTextblock4_Jsonclick ;
      private string edtavDatemisini_Jsonclick ;
      private string edtavDatemisfim_Jsonclick ;
      private string radavIndbaixadas_Jsonclick ;
      private string tblTable6_Internalname ;
      private string bttBtnintegrar_Internalname ;
      private string bttBtnintegrar_Jsonclick ;
      private string lblTextblock7_Internalname ;
      private string lblTextblock7_Jsonclick ;
      private string edtavScrcodpenalidade_Jsonclick ;
      private string edtavScrcodunidadedepositaria_Jsonclick ;
      private string edtavScrqtdlinhas_Jsonclick ;
      private string edtavNomusuario_Jsonclick ;
      private string imgprompt_Usbcod_Link ;
      private string edtavUsbcod_Jsonclick ;
      private string imgprompt_Tiucod_Link ;
      private string edtavTiucod_Jsonclick ;
      private string radavScrindintegrados_Jsonclick ;
      private string ROClassString ;
      private string edtavGrdindintegrado_Jsonclick ;
      private string edtCrcCodUnid_Jsonclick ;
      private string edtUsbCod_Jsonclick ;
      private string edtCrcDatBaix_Jsonclick ;
      private string edtCrcValRece_Jsonclick ;
      private string edtCrcDesHist_Jsonclick ;
      private string edtUsbNom_Jsonclick ;
      private string edtCrcValSald_Jsonclick ;
      private string edtCrcCodOper_Jsonclick ;
      private string edtCrcDatEmis_Jsonclick ;
      private string edtCrcNroSeq_Jsonclick ;
      private string tblTable1_Internalname ;
      private string lblTextblock11_Internalname ;
      private string lblTextblock11_Jsonclick ;
      private string cmbCrcTipRece_Jsonclick ;
      private string edtavVerbaixas_Jsonclick ;
      private string sEvt ;
      private string EvtGridId ;
      private string EvtRowId ;
      private string sEvtType ;
      private DateTime AV19DatEmisIni ;
      private DateTime AV18DatEmisFim ;
      private DateTime AV20DatNula ;
      private DateTime A79CrcDatEmis ;
      private DateTime A78CrcDatBaix ;
      private DateTime Gx_date ;
      private DateTime AV7CrbDatBaixa ;
      private bool entryPointCalled ;
      private bool toggleJsOutput ;
      /// <summary>
      /// Combo-backed flag. `init_web_controls` turns any false value back to true.
      /// </summary>
      private bool AV96ScrIndAbono ;
      private string AV41PrimeiraVez ;
      private string AV70IndSuspenso ;
      private string AV106Imgeditar_GXI ;
      private string AV80HstDscLog ;
      private string AV95ScrDscHistorico ;
      private string AV97PathTemp ;
      private string FormProcess ;
      private string bodyStyle ;
      /// <summary>
      /// Session-derived key, decrypted from the session cookie, used to encrypt the per-row
      /// security hashes.
      /// </summary>
      private string GXKey ;
      private string AV25IndBaixadas ;
      private string AV38NomUsuario ;
      private string AV54UsbCod ;
      private string AV51TiuCod ;
      private string AV76ScrIndIntegrados ;
      private string AV77IntegraComFinanceiro ;
      private string AV28IndLibAvan ;
      private string AV31IndOrigem ;
      private string A56UsbNomSemA ;
      /// <summary>
      /// Check box value, kept as "N" when blank. It is one of the five variables sent and returned
      /// by every registered validation event.
      /// </summary>
      private string AV75ScrIndIntegrarTodas ;
      /// <summary>
      /// Per-row selection flag, normalized to exactly "S" or "N" by `init_web_controls`.
      /// </summary>
      private string AV101Op ;
      private string AV69ImgEditar ;
      private string A440CrcCodOper ;
      private string A888UsbNom ;
      private string A52UsbCod ;
      private string AV93GrdIndIntegrado ;
      private string AV63VerBaixas ;
      /// <summary>
      /// Batch option code, one of the seven-character item codes, with "DEFINIR" as the default
      /// when blank.
      /// </summary>
      private string AV30IndOpcaoBaixa ;
      private string A51TiuCod ;
      private string A1183CrcIndInte ;
      private string AV49SenhaDigitada ;
      private string AV58UsuCodCorr ;
      private string AV74IndIntegraPenalidade ;
      private string AV32IndOrigemUsb ;
      private string AV44RolMultas ;
      private string AV55UsbCodAnt ;
      private string AV27IndEstaNaDevolucao ;
      private string AV48RolTombosReservados ;
      private string AV46RolSeqReservas ;
      private string AV43RolEmprestimos ;
      private string AV47RolTombos ;
      private string AV45RolMultasBaixa ;
      private string AV94ScrTipBaixa ;
      private string AV8CrbDscBaixa ;
      private string AV6CrbCodUsuario ;
      private string AV26IndDeveIntegrar ;
      private string AV56UsbCodLimpar ;
      private string AV23HstTipEntidade ;
      private string AV21HstCodEntidade ;
      private string AV24HstTipOcorrencia ;
      private string AV34IpStation ;
      private string AV22HstCodEstacao ;
      private string AV72ScrIndConfirmaProcessamento ;
      private GWDialogWindow Innewwindow1 ;
      private GWDialogWindow Messageincludeerror_window ;
      private GXWebGrid Subfile1Container ;
      private GXWebColumn Subfile1Column ;
      private GXWebColumn Column14 ;
      /// <summary>
      /// Data access provider that owns both cursors and fills the `H002D2` and `H002D3` buffers
      /// declared below.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor `H002D2`. Each array holds one column of the current row at index
      /// 0.
      /// </summary>
      private string[] H002D2_A51TiuCod ;
      private string[] H002D2_A56UsbNomSemA ;
      private string[] H002D2_A1183CrcIndInte ;
      private short[] H002D2_A81CrcTipRece ;
      private short[] H002D2_A441CrcCodUnid ;
      private string[] H002D2_A52UsbCod ;
      private DateTime[] H002D2_A78CrcDatBaix ;
      private string[] H002D2_A444CrcDesHist ;
      private string[] H002D2_A888UsbNom ;
      private string[] H002D2_A440CrcCodOper ;
      private DateTime[] H002D2_A79CrcDatEmis ;
      private int[] H002D2_A77CrcNroSeq ;
      private decimal[] H002D2_A445CrcValBaix ;
      private decimal[] H002D2_A447CrcValRece ;
      /// <summary>
      /// Fetch buffers for cursor `H002D3`, matching the `H002D2` columns one for one.
      /// </summary>
      private string[] H002D3_A51TiuCod ;
      private string[] H002D3_A56UsbNomSemA ;
      private string[] H002D3_A1183CrcIndInte ;
      private short[] H002D3_A81CrcTipRece ;
      private short[] H002D3_A441CrcCodUnid ;
      private string[] H002D3_A52UsbCod ;
      private DateTime[] H002D3_A78CrcDatBaix ;
      private string[] H002D3_A444CrcDesHist ;
      private string[] H002D3_A888UsbNom ;
      private string[] H002D3_A440CrcCodOper ;
      private DateTime[] H002D3_A79CrcDatEmis ;
      private int[] H002D3_A77CrcNroSeq ;
      private decimal[] H002D3_A445CrcValBaix ;
      private decimal[] H002D3_A447CrcValRece ;
      private GXWebRow Subfile1Row ;
      private GXWebForm Form ;
      /// <summary>
      /// Name-value set of the row values that are hashed. It is rebuilt for each grid row, and its
      /// string form is what gets encrypted.
      /// </summary>
      private GXProperties forbiddenHiddens ;
      private GXWebRow Subfile1Row_Backup ;
      private GXWebColumn Subfile1Column_Backup ;
      private GXWebColumn Column14_Backup ;
      private SdtSdtNumeroDocumento AV67SdtItemPenalidades ;
      /// <summary>
      /// Collection of `SdtSdtNumeroDocumento` items, created empty in `initialize`.
      /// </summary>
      private GXBaseCollection<SdtSdtNumeroDocumento> AV66SdtRolPenalidades ;
      private IGxSession AV68Session ;
      private GxDirectory AV98Directory ;
      private GXWebRow Subfile1Row_Hide ;
      private GXWebColumn Subfile1Column_Hide ;
      /// <summary>
      /// Two separate message lists, both created in `initialize` and kept apart from the context's
      /// own `GX_msglist`.
      /// </summary>
      private msglist BackMsgLst ;
      private msglist LclMsgLst ;
   }

}
