/*
 * Builds and secures the setup of a screen. The screen shows read-only header fields for a
 * repository element and a search expression with a query-type combo. Below them is a free-style
 * grid, Grid1, whose rows each carry four image slots, each with a type, number, name and address.
 * initialize resets every variable and collection and starts the controls as read-only.
 * initialize_properties gives the controls their names, layout flags and form defaults, and
 * init_web_controls fills the combo. For each grid row, SendSecurityRow writes a hidden hash over
 * that row's image types and numbers. cleanup flushes output and closes connections only for a
 * top-level instance.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Http.Server;
using GeneXus.Http;
using GeneXus.WebControls;
using GeneXus.Programs;

namespace GeneXus.Programs {
public partial class ElementImageScreen : GXDataArea, System.Web.SessionState.IRequiresSessionState
{
   protected void SendSecurityRow( )
   {
      // The hash key is the session cookie value decrypted with the server key, so a row hash only
      // matches within the same session.
      GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
      forbiddenHiddens = new GXProperties();
      // The salt includes the row index, so identical values in two rows give different hashes.
      // For a row index text R, the salt is "hsh_49_Rriv" and the hidden field is "hsh_49_R".
      forbiddenHiddens.Add("hshsalt", "hsh_49_"+gridRowIndexText+"riv");
      // Only the four image types and four numbers go into the hash; names and addresses are left
      // out. Types are right-trimmed, so padded and unpadded text hash the same.
      forbiddenHiddens.Add("GrdTipImagem1", StringUtil.RTrim( context.localUtil.Format( AV96GrdTipImagem1, "")));
      forbiddenHiddens.Add("GrdTipImagem2", StringUtil.RTrim( context.localUtil.Format( AV97GrdTipImagem2, "")));
      forbiddenHiddens.Add("GrdTipImagem3", StringUtil.RTrim( context.localUtil.Format( AV98GrdTipImagem3, "")));
      forbiddenHiddens.Add("GrdTipImagem4", StringUtil.RTrim( context.localUtil.Format( AV99GrdTipImagem4, "")));
      // Numbers are turned into text with a fixed picture. Any change to this formatting changes
      // the hashed text and so the hash.
      forbiddenHiddens.Add("GrdNroImagem1", context.localUtil.Format( (decimal)(AV92GrdNroImagem1), "ZZZZZZZZ9"));
      forbiddenHiddens.Add("GrdNroImagem2", context.localUtil.Format( (decimal)(AV93GrdNroImagem2), "ZZZZZZZZ9"));
      forbiddenHiddens.Add("GrdNroImagem3", context.localUtil.Format( (decimal)(AV94GrdNroImagem3), "ZZZZZZZZ9"));
      forbiddenHiddens.Add("GrdNroImagem4", context.localUtil.Format( (decimal)(AV95GrdNroImagem4), "ZZZZZZZZ9"));
      // The hash is computed over the whole property set's text. The hidden field name repeats the
      // salt prefix, so each row's hash sits under its own field.
      GxWebStd.gx_hidden_field( context, "hsh_49_" + gridRowIndexText, GetEncryptedHash( forbiddenHiddens.ToString( ), GXKey));
      GeneXus.Utils.GXUtil.WriteLogInfo("riv:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
   }

   protected void init_web_controls( )
   {
      /* Active Data Edit Control */
      cmbavScrtipconsulta.Name = "vSCRTIPCONSULTA";
      cmbavScrtipconsulta.WebTags = "";
      cmbavScrtipconsulta.addItem("G", "Em todos os dados", 0);
      cmbavScrtipconsulta.addItem("P", "Assunto", 0);
      cmbavScrtipconsulta.addItem("A", "Autor", 0);
      cmbavScrtipconsulta.addItem("T", "Título", 0);
      // The four items were just added, so this check passes. An empty or blank selection is then
      // set to "G", the all-data query.
      if ( cmbavScrtipconsulta.ItemCount > 0 )
      {
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV44ScrTipConsulta), "") == 0 )
         {
            AV44ScrTipConsulta = "G";
            // AssignAttri passes the new default to the page state, so the combo shows "G" and not
            // an empty choice.
            AssignAttri("", false, "AV44ScrTipConsulta", AV44ScrTipConsulta);
         }
      }
   }

   protected void init_default_properties( )
   {
      // Each control field gets a fixed name here. Other code reaches the controls through these
      // fields, so changing a string changes the name the page uses for that control.
      edtavScrnomrepositorioinstitucional_Internalname = "vSCRNOMREPOSITORIOINSTITUCIONAL" ;
      edtavScrnomcomunidade_Internalname = "vSCRNOMCOMUNIDADE" ;
      edtavScrnomsubcomunidade_Internalname = "vSCRNOMSUBCOMUNIDADE" ;
      edtavScrnomcolecao_Internalname = "vSCRNOMCOLECAO" ;
      edtavScrdscelemento_Internalname = "vSCRDSCELEMENTO" ;
      edtavScrvalexpressao_Internalname = "vSCRVALEXPRESSAO" ;
      cmbavScrtipconsulta_Internalname = "vSCRTIPCONSULTA" ;
      imgImage1_Internalname = "IMAGE1" ;
      edtavScrnroelemento_Internalname = "vSCRNROELEMENTO" ;
      lblTextblock1_Internalname = "TEXTBLOCK1" ;
      tblTable1_Internalname = "TABLE1" ;
      divTable3_Internalname = "TABLE3" ;
      edtavGrdtipimagem1_Internalname = "vGRDTIPIMAGEM1" ;
      edtavGrdtipimagem2_Internalname = "vGRDTIPIMAGEM2" ;
      edtavGrdtipimagem3_Internalname = "vGRDTIPIMAGEM3" ;
      edtavGrdtipimagem4_Internalname = "vGRDTIPIMAGEM4" ;
      edtavGrdnroimagem1_Internalname = "vGRDNROIMAGEM1" ;
      edtavGrdnroimagem2_Internalname = "vGRDNROIMAGEM2" ;
      edtavGrdnroimagem3_Internalname = "vGRDNROIMAGEM3" ;
      edtavGrdnroimagem4_Internalname = "vGRDNROIMAGEM4" ;
      edtavGrdnomimagem1_Internalname = "vGRDNOMIMAGEM1" ;
      edtavGrdnomimagem2_Internalname = "vGRDNOMIMAGEM2" ;
      edtavGrdnomimagem3_Internalname = "vGRDNOMIMAGEM3" ;
      edtavGrdnomimagem4_Internalname = "vGRDNOMIMAGEM4" ;
      edtavGrdendimagem1_Internalname = "vGRDENDIMAGEM1" ;
      edtavGrdendimagem2_Internalname = "vGRDENDIMAGEM2" ;
      edtavGrdendimagem3_Internalname = "vGRDENDIMAGEM3" ;
      edtavGrdendimagem4_Internalname = "vGRDENDIMAGEM4" ;
      divGrid1table_Internalname = "GRID1TABLE" ;
      divTable2_Internalname = "TABLE2" ;
      divMaintable_Internalname = "MAINTABLE" ;
      Form.Internalname = "FORM" ;
      subGrid1_Internalname = "GRID1" ;
   }

   /// <summary>
   /// init_default_properties runs first, so the names exist before the remaining flags are set.
   /// </summary>
   public override void initialize_properties( )
   {
      context.SetDefaultTheme("EltaRix");
      // Most of the following lines set Visible and Enabled to 1. initialize sets many of the same
      // Enabled flags to 0, so the final state depends on which of the two methods runs last.
      init_default_properties( ) ;
      edtavGrdendimagem4_Jsonclick = "";
      edtavGrdendimagem4_Visible = 1;
      edtavGrdendimagem4_Enabled = 1;
      edtavGrdendimagem3_Jsonclick = "";
      edtavGrdendimagem3_Visible = 1;
      edtavGrdendimagem3_Enabled = 1;
      edtavGrdendimagem2_Jsonclick = "";
      edtavGrdendimagem2_Visible = 1;
      edtavGrdendimagem2_Enabled = 1;
      edtavGrdendimagem1_Jsonclick = "";
      edtavGrdendimagem1_Visible = 1;
      edtavGrdendimagem1_Enabled = 1;
      edtavGrdnomimagem4_Jsonclick = "";
      edtavGrdnomimagem4_Visible = 1;
      edtavGrdnomimagem3_Jsonclick = "";
      edtavGrdnomimagem3_Visible = 1;
      edtavGrdnomimagem2_Jsonclick = "";
      edtavGrdnomimagem2_Visible = 1;
      edtavGrdnomimagem1_Jsonclick = "";
      edtavGrdnomimagem1_Visible = 1;
      edtavGrdnroimagem4_Jsonclick = "";
      edtavGrdnroimagem3_Jsonclick = "";
      edtavGrdnroimagem2_Jsonclick = "";
      edtavGrdnroimagem1_Jsonclick = "";
      edtavGrdtipimagem4_Jsonclick = "";
      edtavGrdtipimagem3_Jsonclick = "";
      edtavGrdtipimagem2_Jsonclick = "";
      edtavGrdtipimagem1_Jsonclick = "";
      // Grid1 uses the free-style layout, with collapsing turned off and no alternating back-color
      // style.
      subGrid1_Class = "FreeStyleGrid";
      edtavScrnroelemento_Jsonclick = "";
      edtavScrnroelemento_Enabled = 1;
      cmbavScrtipconsulta_Jsonclick = "";
      cmbavScrtipconsulta.Enabled = 1;
      edtavScrvalexpressao_Jsonclick = "";
      edtavScrvalexpressao_Enabled = 1;
      edtavScrnroelemento_Visible = 1;
      subGrid1_Allowcollapsing = 0;
      edtavGrdendimagem4_Tooltiptext = "";
      edtavGrdendimagem3_Tooltiptext = "";
      edtavGrdendimagem2_Tooltiptext = "";
      edtavGrdendimagem1_Tooltiptext = "";
      edtavGrdnomimagem4_Tooltiptext = "";
      edtavGrdnomimagem4_Enabled = 1;
      edtavGrdnomimagem3_Tooltiptext = "";
      edtavGrdnomimagem3_Enabled = 1;
      edtavGrdnomimagem2_Tooltiptext = "";
      edtavGrdnomimagem2_Enabled = 1;
      edtavGrdnomimagem1_Tooltiptext = "";
      edtavGrdnomimagem1_Enabled = 1;
      edtavGrdnroimagem4_Visible = 1;
      edtavGrdnroimagem4_Enabled = 1;
      edtavGrdnroimagem3_Visible = 1;
      edtavGrdnroimagem3_Enabled = 1;
      edtavGrdnroimagem2_Visible = 1;
      edtavGrdnroimagem2_Enabled = 1;
      edtavGrdnroimagem1_Visible = 1;
      edtavGrdnroimagem1_Enabled = 1;
      edtavGrdtipimagem4_Visible = 1;
      edtavGrdtipimagem4_Enabled = 1;
      edtavGrdtipimagem3_Visible = 1;
      edtavGrdtipimagem3_Enabled = 1;
      edtavGrdtipimagem2_Visible = 1;
      edtavGrdtipimagem2_Enabled = 1;
      edtavGrdtipimagem1_Visible = 1;
      edtavGrdtipimagem1_Enabled = 1;
      subGrid1_Backcolorstyle = 0;
      edtavScrdscelemento_Enabled = 1;
      edtavScrnomcolecao_Jsonclick = "";
      edtavScrnomcolecao_Link = "";
      edtavScrnomcolecao_Enabled = 1;
      edtavScrnomcolecao_Visible = 1;
      edtavScrnomsubcomunidade_Jsonclick = "";
      edtavScrnomsubcomunidade_Link = "";
      edtavScrnomsubcomunidade_Enabled = 1;
      edtavScrnomsubcomunidade_Visible = 1;
      edtavScrnomcomunidade_Jsonclick = "";
      edtavScrnomcomunidade_Link = "";
      edtavScrnomcomunidade_Enabled = 1;
      edtavScrnomcomunidade_Visible = 1;
      edtavScrnomrepositorioinstitucional_Jsonclick = "";
      edtavScrnomrepositorioinstitucional_Link = "";
      edtavScrnomrepositorioinstitucional_Enabled = 1;
      edtavScrnomrepositorioinstitucional_Visible = 1;
      Form.Headerrawhtml = "";
      Form.Background = "";
      Form.Textcolor = (int)(0);
      // 0xFFFFFF is white in RGB, and text color 0 is black.
      Form.Backcolor = (int)(0xFFFFFF);
      Form.Caption = "Repositório institucional com painel visual";
   }

   protected override bool IsSpaSupported( )
   {
      // Returning false keeps this screen out of single-page navigation.
      return false ;
   }

   public override void InitializeDynEvents( )
   {
      // The two calls build one metadata entry between them. The handler Validv_Grdendimagem4 has
      // empty input and output parameter lists, and the second string closes the text the first
      // one opens.
      setEventMetadata("NULL","{handler:'Validv_Grdendimagem4',iparms:[]");
      setEventMetadata("NULL",",oparms:[]}");
   }

   public override void cleanup( )
   {
      // Buffered output is flushed before cursors and connections close, so nothing written for
      // the response is lost.
      base.flushBuffer();
      CloseOpenCursors();
      // Connections are closed only when this instance is the main program. A nested instance
      // shares its caller's connections and leaves them open.
      if (IsMain)
      {
         context.CloseConnections();
      }
   }

   /// <summary>
   /// Empty: cleanup calls it, but this screen holds no cursors.
   /// </summary>
   protected void CloseOpenCursors( )
   {
   }

   public override void initialize( )
   {
      gxfirstwebparm = "";
      gxfirstwebparm_bkp = "";
      sDynURL = "";
      FormProcess = "";
      bodyStyle = "";
      GXKey = "";
      forbiddenHiddens = new GXProperties();
      // Element list shown by the screen; it starts empty.
      AV47SdtRolElementosRepositorioInstitucional = new GXBaseCollection<SdtSdtElementosRepositorioInstitucional>( context, "SdtElementosRepositorioInstitucional", "Eltarix");
      AV30RolDocumentosRecuperados = new GxSimpleCollection<int>();
      AV83NomImagem = "";
      AV84EndImagem = "";
      AV100TipImagem = "";
      AV101CodModuloOrigem = "";
      GX_FocusControl = "";
      Form = new GXWebForm();
      sPrefix = "";
      TempTags = "";
      AV37ScrNomRepositorioInstitucional = "";
      AV36ScrNomComunidade = "";
      AV38ScrNomSubcomunidade = "";
      AV35ScrNomColecao = "";
      ClassString = "";
      StyleString = "";
      AV34ScrDscElemento = "";
      Grid1Container = new GXWebGrid( context);
      sStyleString = "";
      subGrid1_Header = "";
      Grid1Column = new GXWebColumn();
      AV96GrdTipImagem1 = "";
      AV97GrdTipImagem2 = "";
      AV98GrdTipImagem3 = "";
      AV99GrdTipImagem4 = "";
      AV79GrdNomImagem1 = "";
      AV80GrdNomImagem2 = "";
      AV81GrdNomImagem3 = "";
      AV82GrdNomImagem4 = "";
      AV75GrdEndImagem1 = "";
      AV76GrdEndImagem2 = "";
      AV77GrdEndImagem3 = "";
      AV78GrdEndImagem4 = "";
      eventName = "";
      EvtGridId = "";
      EvtRowId = "";
      sEvtType = "";
      AV44ScrTipConsulta = "";
      SecurityHash = "";
      AV45ScrValExpressao = "";
      AV74TipoPainelRepositorioInstitucional = "";
      AV49TemLiberacao = "";
      AV62UsbCod = "";
      AV63UsbNom = "";
      ReaderTypeCode = "";
      DocumentTypeCode = "";
      AV46SdtItemElementoRepositorioInstitucional = new SdtSdtElementosRepositorioInstitucional(context);
      GXt_char1 = "";
      AV48TemErro = "";
      Gx_msg = "";
      AV33RpiTipElemento = "";
      AV52TipoFiltroRI = "";
      AV28RolColecoes = new GxSimpleCollection<int>();
      AV17IncluiPeriodico = "";
      AV19IndDeveTerExemplar = "";
      AV53TipOrdenacao = "";
      AV51TidTipAcervo = "";
      // The three fixed arrays each hold 9999 entries of document numbers, issue numbers and
      // article numbers. Their indexes line up, so entry i of each belongs together.
      AV56VetDocNro = new int [9999] ;
      AV58VetNroFasciculo = new int [9999] ;
      AV57VetNroArtigo = new short [9999] ;
      AV32RpiNroSequencia = 0;
      AV88TipFiltro = "";
      AV108Grdendimagem1_GXI = "";
      AV109Grdendimagem2_GXI = "";
      AV110Grdendimagem3_GXI = "";
      AV111Grdendimagem4_GXI = "";
      sImgUrl = "";
      imgImage1_Jsonclick = "";
      lblTextblock1_Jsonclick = "";
      BackMsgLst = new GeneXus.Application.msglist();
      LclMsgLst = new GeneXus.Application.msglist();
      Grid1Row = new GXWebRow();
      subGrid1_Linesclass = "";
      ROClassString = "";
      // This overrides the empty value set above, so the query type starts as "G", matching the
      // default that init_web_controls applies.
      AV44ScrTipConsulta = "G";
      // The error code is reset to 0 so a failure from an earlier request is not carried into this
      // one.
      context.Gx_err = (short)(0);
      // Header fields and all grid image fields start disabled and act as display-only. Only the
      // search expression and the query combo are left as set elsewhere.
      edtavScrnomrepositorioinstitucional_Enabled = 0;
      edtavScrnomcomunidade_Enabled = 0;
      edtavScrnomsubcomunidade_Enabled = 0;
      edtavScrnomcolecao_Enabled = 0;
      edtavScrdscelemento_Enabled = 0;
      edtavScrnroelemento_Enabled = 0;
      edtavGrdtipimagem1_Enabled = 0;
      edtavGrdtipimagem2_Enabled = 0;
      edtavGrdtipimagem3_Enabled = 0;
      edtavGrdtipimagem4_Enabled = 0;
      edtavGrdnroimagem1_Enabled = 0;
      edtavGrdnroimagem2_Enabled = 0;
      edtavGrdnroimagem3_Enabled = 0;
      edtavGrdnroimagem4_Enabled = 0;
      edtavGrdnomimagem1_Enabled = 0;
      edtavGrdnomimagem2_Enabled = 0;
      edtavGrdnomimagem3_Enabled = 0;
      edtavGrdnomimagem4_Enabled = 0;
   }
}
}
