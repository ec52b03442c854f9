/*
 * Sets up a web page that lists rows of table Emt011 in a filterable grid: code, name, address,
 * CPF, dates and active flag. initialize resets every field and builds the data store over two
 * cursors. The data store writes each fetched row into the one-element H003F2_/H003F3_ arrays.
 * initialize_properties first assigns control names through init_default_properties, then default
 * captions, styles and enabled flags. init_web_controls fills both active-status combos,
 * sendsecurityrow_1042 writes a hidden hash for one grid row, and cleanup flushes output and
 * closes connections when the page is the main one.
 */
using GeneXus;
using System;
using System.Web.UI;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Security;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.Http.Client;
using GeneXus.Html;
using GeneXus.Search;
using GeneXus.Storage;
namespace GeneXus.Programs {
   public partial class talvinor198 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Emits the integrity hash for the current grid row, so sGXsfl_104_idx and A52UsbCod must
      /// already hold that row's index and code. If the index is "0001", the salt is
      /// "hsh_104_0001TalviNor198" and the hidden field is named "hsh_104_0001". The properties are
      /// hashed as their string form with the session-derived key, and their JSON is written to the
      /// info log.
      /// </summary>
      protected void sendsecurityrow_1042( )
      {
         // The key is rebuilt on every call by decrypting the GX_SESSION_ID cookie with the server
         // key, so each row hash is tied to the requester's session.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // A fresh collection per call keeps the previous row's salt and code out of this row's
         // hash.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hsh_104_"+sGXsfl_104_idx+"TalviNor198");
         // The code is formatted with the "@!" picture and right-trimmed before hashing, so
         // trailing blanks in A52UsbCod do not change the hash.
         forbiddenHiddens.Add("UsbCod", StringUtil.RTrim( context.localUtil.Format( A52UsbCod, "@!")));
         GxWebStd.gx_hidden_field( context, "hsh_104_"+sGXsfl_104_idx, GetEncryptedHash( ((String)forbiddenHiddens.ToString()),GXKey));
         GXUtil.WriteLogInfo("talvinor198:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Fills the two combo controls and keeps their bound values within the listed options. It
      /// runs for the filter combo and again for the per-row combo, whose name depends on the
      /// current row index.
      /// </summary>
      protected void init_web_controls( )
      {
         cmbavIndativo.Name = "vINDATIVO";
         cmbavIndativo.WebTags = "";
         // The codes S, N and A are the values the cursor filter tests: 'A' disables the status
         // condition, while 'S' or 'N' must equal UsbIndAtiv.
         cmbavIndativo.addItem("S", "Ativos", 0);
         cmbavIndativo.addItem("N", "Inativos", 0);
         cmbavIndativo.addItem("A", "Ativos e inativos", 0);
         if ( cmbavIndativo.ItemCount > 0 )
         {
            // The current filter value is passed through getValidValue against the three items and
            // then pushed to the client with AssignAttri, so the page state matches what the combo
            // shows.
            AV15IndAtivo = cmbavIndativo.getValidValue(AV15IndAtivo);
            AssignAttri("", false, "AV15IndAtivo", AV15IndAtivo);
         }
         // Each grid row gets its own combo name, for example "USBINDATIV_0001". The bare
         // "USBINDATIV" set in init_default_properties is only the column's internal name.
         GXCCtl = "USBINDATIV_" + sGXsfl_104_idx;
         cmbUsbIndAtiv.Name = GXCCtl;
         cmbUsbIndAtiv.WebTags = "";
         cmbUsbIndAtiv.addItem("S", "Sim", 0);
         cmbUsbIndAtiv.addItem("N", "Não", 0);
         if ( cmbUsbIndAtiv.ItemCount > 0 )
         {
            A1004UsbIndAtiv = cmbUsbIndAtiv.getValidValue(A1004UsbIndAtiv);
         }
      }

      /// <summary>
      /// Maps each control field to the internal name used as its HTML id and event key. These
      /// strings must stay in step with every place that refers to them by text.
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
         bttButton13_Internalname = "BUTTON13";
         bttButton8_Internalname = "BUTTON8";
         bttButton9_Internalname = "BUTTON9";
         bttButton10_Internalname = "BUTTON10";
         bttButton11_Internalname = "BUTTON11";
         bttButton2_Internalname = "BUTTON2";
         bttButton12_Internalname = "BUTTON12";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtavNomeinicial_Internalname = "vNOMEINICIAL";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtavScrnomecontendo_Internalname = "vSCRNOMECONTENDO";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtavScrcodleitor_Internalname = "vSCRCODLEITOR";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         // "vTIUCODSELE" is also hard-coded in the prompt link built at the end of initialize,
         // which writes the chosen value back into this control.
         edtavTiucodsele_Internalname = "vTIUCODSELE";
         tblTable7_Internalname = "TABLE7";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavUsbnrocpf_Internalname = "vUSBNROCPF";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavScrnombairrocidade_Internalname = "vSCRNOMBAIRROCIDADE";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtavScrdscemail_Internalname = "vSCRDSCEMAIL";
         lblTextblock10_Internalname = "TEXTBLOCK10";
         edtavUsbturma_Internalname = "vUSBTURMA";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         // "vUNDCODSELE" must match the element id inside imgprompt_Undcodsele_Link, or the prompt
         // result has no target control.
         edtavUndcodsele_Internalname = "vUNDCODSELE";
         lblTextblock11_Internalname = "TEXTBLOCK11";
         cmbavIndativo_Internalname = "vINDATIVO";
         tblTable2_Internalname = "TABLE2";
         edtavImgeditar_Internalname = "vIMGEDITAR";
         edtUsbCod_Internalname = "USBCOD";
         edtUsbNom_Internalname = "USBNOM";
         edtSetCod_Internalname = "SETCOD";
         edtTiuCod_Internalname = "TIUCOD";
         edtUsbTurma_Internalname = "USBTURMA";
         edtavGrddatvalidade_Internalname = "vGRDDATVALIDADE";
         edtUsbNroCelu_Internalname = "USBNROCELU";
         edtUsbValEmai_Internalname = "USBVALEMAI";
         edtUsbDesEnde_Internalname = "USBDESENDE";
         edtUsbNomBair_Internalname = "USBNOMBAIR";
         edtUsbNomCida_Internalname = "USBNOMCIDA";
         edtUsbNroCPF_Internalname = "USBNROCPF";
         edtavGrddatatualizacao_Internalname = "vGRDDATATUALIZACAO";
         edtavGrddatcadastro_Internalname = "vGRDDATCADASTRO";
         cmbUsbIndAtiv_Internalname = "USBINDATIV";
         edtavGrdqtdreservasativas_Internalname = "vGRDQTDRESERVASATIVAS";
         lblTipo_numeracao_Internalname = "TIPO_NUMERACAO";
         lblTb_qtdlida_Internalname = "TB_QTDLIDA";
         divTable3_Internalname = "TABLE3";
         divMaintable_Internalname = "MAINTABLE";
         Form.Internalname = "FORM";
         imgprompt_Tiucodsele_Internalname = "PROMPT_TIUCODSELE";
         imgprompt_Undcodsele_Internalname = "PROMPT_UNDCODSELE";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Applies the theme, assigns internal names, then sets the default look: empty click
      /// scripts, enabled filter inputs, grid style and form caption. init_default_properties must
      /// run first because later properties are attached to the named controls.
      /// </summary>
      public override void initialize_properties( )
      {
         context.SetDefaultTheme("MultiAcervo");
         init_default_properties( ) ;
         edtavGrdqtdreservasativas_Jsonclick = "";
         cmbUsbIndAtiv_Jsonclick = "";
         edtavGrddatcadastro_Jsonclick = "";
         edtavGrddatatualizacao_Jsonclick = "";
         edtUsbNroCPF_Jsonclick = "";
         edtUsbNomCida_Jsonclick = "";
         edtUsbNomBair_Jsonclick = "";
         edtUsbDesEnde_Jsonclick = "";
         edtUsbValEmai_Jsonclick = "";
         edtUsbNroCelu_Jsonclick = "";
         edtavGrddatvalidade_Jsonclick = "";
         edtUsbTurma_Jsonclick = "";
         edtTiuCod_Jsonclick = "";
         edtSetCod_Jsonclick = "";
         edtUsbNom_Jsonclick = "";
         edtUsbCod_Jsonclick = "";
         imgprompt_Tiucodsele_Link = "";
         edtavTiucodsele_Jsonclick = "";
         // Enabled = 1 leaves the filter inputs editable by default.
         edtavTiucodsele_Enabled = 1;
         edtavScrcodleitor_Jsonclick = "";
         edtavScrcodleitor_Enabled = 1;
         cmbavIndativo_Jsonclick = "";
         cmbavIndativo.Enabled = 1;
         imgprompt_Undcodsele_Link = "";
         edtavUndcodsele_Jsonclick = "";
         edtavUndcodsele_Enabled = 1;
         edtavUsbturma_Jsonclick = "";
         edtavUsbturma_Enabled = 1;
         edtavScrdscemail_Jsonclick = "";
         edtavScrdscemail_Enabled = 1;
         edtavScrnombairrocidade_Jsonclick = "";
         edtavScrnombairrocidade_Enabled = 1;
         edtavUsbnrocpf_Jsonclick = "";
         edtavUsbnrocpf_Enabled = 1;
         edtavScrnomecontendo_Jsonclick = "";
         edtavScrnomecontendo_Enabled = 1;
         edtavNomeinicial_Jsonclick = "";
         edtavNomeinicial_Enabled = 1;
         // The counter caption starts at zero and shows the number of rows retrieved.
         lblTb_qtdlida_Caption = "Quantidade re"+"cu"+"pe"+"ra"+"da: 0";
         lblTipo_numeracao_Caption = "Tipo de de"+"te"+"rm"+"in"+"a"+"ção"+" do "+"có"+"di"+"go"+" do "+"le"+"it"+"or";
         subGrid1_Allowcollapsing = 0;
         subGrid1_Allowhovering = -1;
         subGrid1_Allowselection = 1;
         edtavGrdqtdreservasativas_Link = "";
         edtavImgeditar_Link = "";
         subGrid1_Header = "";
         subGrid1_Class = "MultiAcervo_GridListagem";
         subGrid1_Backcolorstyle = 0;
         Form.Headerrawhtml = "";
         Form.Background = "";
         Form.Textcolor = 0;
         Form.Backcolor = (int)(0xFFFFFF);
         // The caption is assembled from fragments; the resulting text is the page title.
         Form.Caption = "Lista "+"do"+"s "+"le"+"i"+"to"+"re"+"s";
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Returning false makes the page opt out of single-page-application navigation, so it is
      /// always served as a full page.
      /// </summary>
      protected override bool IsSpaSupported( )
      {
         return false ;
      }

      /// <summary>
      /// Registers the client metadata for the field validation events. Each event is written in
      /// two fragments under the same key, which join into one object, for example
      /// "{handler:'Valid_Usbcod',iparms:[],oparms:[]}". Empty iparms and oparms mean the handlers
      /// send and receive no values.
      /// </summary>
      public override void InitializeDynEvents( )
      {
         setEventMetadata("VALID_USBCOD","{handler:'Valid_Usbcod',iparms:[]");
         setEventMetadata("VALID_USBCOD",",oparms:[]}");
         setEventMetadata("VALID_USBNOM","{handler:'Valid_Usbnom',iparms:[]");
         setEventMetadata("VALID_USBNOM",",oparms:[]}");
         setEventMetadata("VALID_USBTURMA","{handler:'Valid_Usbturma',iparms:[]");
         setEventMetadata("VALID_USBTURMA",",oparms:[]}");
         setEventMetadata("VALID_USBNOMBAIR","{handler:'Valid_Usbnombair',iparms:[]");
         setEventMetadata("VALID_USBNOMBAIR",",oparms:[]}");
         setEventMetadata("VALID_USBNOMCIDA","{handler:'Valid_Usbnomcida',iparms:[]");
         setEventMetadata("VALID_USBNOMCIDA",",oparms:[]}");
         // The key here is "NULL" rather than a control-based event name, and it is used as
         // written.
         setEventMetadata("NULL","{handler:'Validv_Grdqtdreservasativas',iparms:[]");
         setEventMetadata("NULL",",oparms:[]}");
      }

      /// <summary>
      /// Flushes buffered output before releasing cursors. Connections are closed only when IsMain
      /// is true; otherwise they stay open.
      /// </summary>
      public override void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Gives every string, date, collection and buffer a non-null starting value, then creates
      /// the data store that uses those buffers. Dates start at DateTime.MinValue, which is used as
      /// the empty date.
      /// </summary>
      public override void initialize( )
      {
         gxfirstwebparm = "";
         gxfirstwebparm_bkp = "";
         sDynURL = "";
         FormProcess = "";
         bodyStyle = "";
         GXKey = "";
         AV20NomeInicial = "";
         AV17ScrNomeContendo = "";
         AV28TiuCodSele = "";
         AV46ScrNomBairroCidade = "";
         AV44ScrDscEmail = "";
         AV42UsbTurma = "";
         AV15IndAtivo = "";
         Gx_msg = "";
         AV32UsbCodAux = "";
         AV26TemErro = "";
         A56UsbNomSemA = "";
         A1003UsbEndElet = "";
         GX_FocusControl = "";
         Form = new GXWebForm();
         sPrefix = "";
         TempTags = "";
         ClassString = "";
         StyleString = "";
         bttButton1_Jsonclick = "";
         bttButton13_Jsonclick = "";
         bttButton8_Jsonclick = "";
         bttButton9_Jsonclick = "";
         bttButton10_Jsonclick = "";
         bttButton11_Jsonclick = "";
         bttButton2_Jsonclick = "";
         bttButton12_Jsonclick = "";
         Grid1Container = new GXWebGrid( context);
         sStyleString = "";
         subGrid1_Linesclass = "";
         Grid1Column = new GXWebColumn();
         AV14ImgEditar = "";
         A52UsbCod = "";
         A888UsbNom = "";
         A51TiuCod = "";
         A1019UsbTurma = "";
         AV12GrdDatValidade = DateTime.MinValue;
         A1010UsbNroCelu = "";
         A1273UsbValEmai = "";
         A997UsbDesEnde = "";
         A1006UsbNomBair = "";
         A1007UsbNomCida = "";
         AV10GrdDatAtualizacao = DateTime.MinValue;
         AV11GrdDatCadastro = DateTime.MinValue;
         A1004UsbIndAtiv = "";
         lblTipo_numeracao_Jsonclick = "";
         lblTb_qtdlida_Jsonclick = "";
         sEvt = "";
         EvtGridId = "";
         EvtRowId = "";
         sEvtType = "";
         scmdbuf = "";
         // Each H003F2_/H003F3_ field is a one-element array that the data store overwrites for
         // every fetched row. The page reads index 0 after each fetch.
         H003F2_A1003UsbEndElet = new string[] {""} ;
         H003F2_A996UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         H003F2_A991UsbDatCada = new DateTime[] {DateTime.MinValue} ;
         H003F2_A990UsbDatAtua = new DateTime[] {DateTime.MinValue} ;
         H003F2_A56UsbNomSemA = new string[] {""} ;
         H003F2_A1004UsbIndAtiv = new string[] {""} ;
         H003F2_A58UsbNroCPF = new long[1] ;
         H003F2_A1007UsbNomCida = new string[] {""} ;
         H003F2_A1006UsbNomBair = new string[] {""} ;
         H003F2_A997UsbDesEnde = new string[] {""} ;
         H003F2_A1010UsbNroCelu = new string[] {""} ;
         H003F2_A1019UsbTurma = new string[] {""} ;
         H003F2_A51TiuCod = new string[] {""} ;
         H003F2_A53SetCod = new int[1] ;
         // This flag holds wasNull for SetCod. It tells a database NULL apart from a real 0 in
         // H003F2_A53SetCod.
         H003F2_n53SetCod = new bool[] {false} ;
         H003F2_A888UsbNom = new string[] {""} ;
         H003F2_A52UsbCod = new string[] {""} ;
         A996UsbDatVali = DateTime.MinValue;
         A991UsbDatCada = DateTime.MinValue;
         A990UsbDatAtua = DateTime.MinValue;
         AV54Udparg1 = "";
         AV55Udparg2 = "";
         H003F3_A1003UsbEndElet = new string[] {""} ;
         H003F3_A996UsbDatVali = new DateTime[] {DateTime.MinValue} ;
         H003F3_A991UsbDatCada = new DateTime[] {DateTime.MinValue} ;
         H003F3_A990UsbDatAtua = new DateTime[] {DateTime.MinValue} ;
         H003F3_A56UsbNomSemA = new string[] {""} ;
         H003F3_A1004UsbIndAtiv = new string[] {""} ;
         H003F3_A58UsbNroCPF = new long[1] ;
         H003F3_A1007UsbNomCida = new string[] {""} ;
         H003F3_A1006UsbNomBair = new string[] {""} ;
         H003F3_A997UsbDesEnde = new string[] {""} ;
         H003F3_A1010UsbNroCelu = new string[] {""} ;
         H003F3_A1019UsbTurma = new string[] {""} ;
         H003F3_A51TiuCod = new string[] {""} ;
         H003F3_A53SetCod = new int[1] ;
         H003F3_n53SetCod = new bool[] {false} ;
         H003F3_A888UsbNom = new string[] {""} ;
         H003F3_A52UsbCod = new string[] {""} ;
         forbiddenHiddens = new GXProperties();
         hsh = "";
         AV45ScrCodLeitor = "";
         AV38UsuCodCorr = "";
         AV51RolUnidadesDepositarias = new GxSimpleCollection<short>();
         AV22ParIndNumeracaoSequencialLeitor = "";
         AV48IndAutocadastroOperador = "";
         AV57Imgeditar_GXI = "";
         GXt_char1 = "";
         AV49SdtRolCamposLeitor = new GXBaseCollection<SdtSdtTrabalhoEntidadeCaracterSimples>( context, "SdtTrabalhoEntidadeCaracterSimples", "Multiacervo");
         // The session object is taken from the context once here and kept for the page's
         // lifetime.
         AV50WebSession = context.GetSession();
         lblTextblock4_Jsonclick = "";
         lblTextblock6_Jsonclick = "";
         lblTextblock1_Jsonclick = "";
         lblTextblock8_Jsonclick = "";
         lblTextblock2_Jsonclick = "";
         lblTextblock5_Jsonclick = "";
         lblTextblock10_Jsonclick = "";
         lblTextblock7_Jsonclick = "";
         sImgUrl = "";
         lblTextblock11_Jsonclick = "";
         lblTextblock3_Jsonclick = "";
         bttCabecalhoaplicacao_voltar_Jsonclick = "";
         bttCabecalhoaplicacao_help_Jsonclick = "";
         bttCabecalhoaplicacao_refresh_Jsonclick = "";
         lblCabecalhoaplicacao_textblock1_Jsonclick = "";
         BackMsgLst = new GeneXus.Application.msglist();
         LclMsgLst = new GeneXus.Application.msglist();
         Grid1Row = new GXWebRow();
         ROClassString = "";
         GXCCtl = "";
         // The order of the buffer arrays must match the buffer indexes in
         // talvinor198__default.getResults for both cursors; swapping two entries puts the wrong
         // column into a field or throws a cast error.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.talvinor198__default(),
            new Object[][] {
                new Object[] {
               H003F2_A1003UsbEndElet, H003F2_A996UsbDatVali, H003F2_A991UsbDatCada, H003F2_A990UsbDatAtua, H003F2_A56UsbNomSemA, H003F2_A1004UsbIndAtiv, H003F2_A58UsbNroCPF, H003F2_A1007UsbNomCida, H003F2_A1006UsbNomBair, H003F2_A997UsbDesEnde,
               H003F2_A1010UsbNroCelu, H003F2_A1019UsbTurma, H003F2_A51TiuCod, H003F2_A53SetCod, H003F2_n53SetCod, H003F2_A888UsbNom, H003F2_A52UsbCod
               }
               , new Object[] {
               H003F3_A1003UsbEndElet, H003F3_A996UsbDatVali, H003F3_A991UsbDatCada, H003F3_A990UsbDatAtua, H003F3_A56UsbNomSemA, H003F3_A1004UsbIndAtiv, H003F3_A58UsbNroCPF, H003F3_A1007UsbNomCida, H003F3_A1006UsbNomBair, H003F3_A997UsbDesEnde,
               H003F3_A1010UsbNroCelu, H003F3_A1019UsbTurma, H003F3_A51TiuCod, H003F3_A53SetCod, H003F3_n53SetCod, H003F3_A888UsbNom, H003F3_A52UsbCod
               }
            }
         );
         // The error code is reset after the data store is built, so later checks start from a
         // clean state.
         context.Gx_err = 0;
         // Opens the hztipusb.aspx prompt and writes its result into vTIUCODSELE ('out').
         // initialize_properties also sets this field to an empty string, so whichever of the two
         // runs later decides the link.
         imgprompt_Tiucodsele_Link = "javascript:gx.popup.openPrompt('hztipusb.aspx',[{Ctrl:gx.dom.el('vTIUCODSELE'), id:'vTIUCODSELE',IOType:'out'}],null,'', false,false);";
         imgprompt_Undcodsele_Link = "javascript:gx.popup.openPrompt('hzundep.aspx',[{Ctrl:gx.dom.el('vUNDCODSELE'), id:'vUNDCODSELE',IOType:'out'}],null,'', false,false);";
      }

   }

}
