/*
 * Sets up the controls of a return and renewal page, which has a grid of rows with id 117. It
 * assigns each control its internal name, caption, enabled and visible flags and starting value.
 * It turns the four printing and penalty checkboxes into strict "S"/"N" values and fills the
 * per-row loan-type combo. For each grid row it writes a hidden field with an encrypted hash of
 * selected row values. It also registers client metadata for a validation handler and releases
 * resources in cleanup. initialize_properties calls init_default_properties first, and
 * init_web_controls reads the internal names set there.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
  public partial class pelsarex : GXDataArea, System.Web.SessionState.IRequiresSessionState
  {
    protected void sendsecurityrow_1172( )
    {
      // The hash key is the decrypted value of the session cookie, using the server key, so hashes
      // depend on the current session.
      GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( )) ;
      forbiddenHiddens = new GXProperties();
      // The salt contains the grid row index, so equal values in different rows give different
      // hashes; for row index "0003" the salt is "hsh_117_0003PelsaRex".
      forbiddenHiddens.Add("hshsalt", "hsh_117_"+sGXsfl_117_idx+"PelsaRex");
      // Trailing blanks are trimmed so padding alone cannot change the hashed text.
      forbiddenHiddens.Add("GrdDscTituloMensagem", StringUtil.RTrim( context.localUtil.Format( AV57GrdDscTituloMensagem, "")));
      // The number is formatted with the six-position picture before hashing, so the hash covers
      // its formatted text rather than the raw decimal.
      forbiddenHiddens.Add("GrdNroSeqReserva", context.localUtil.Format( (decimal)(AV60GrdNroSeqReserva), "ZZZZZ9"));
      // The hidden field's name carries the same row index as the salt. It holds the encrypted
      // hash of the whole property set's string form. Adding, removing or reformatting any value
      // above changes the hash.
      GxWebStd.gx_hidden_field( context, "hsh_117_"+sGXsfl_117_idx, GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
      // The logged JSON holds the unhashed values that went into the hash.
      GXUtil.WriteLogInfo("pelsarex:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
    }

    protected void init_web_controls( )
    {
      // Name matches the internal name given in init_default_properties, so the AssignProp call
      // below targets this same control.
      chkavImpcomprovantedevolucao.Name = "vIMPCOMPROVANTEDEVOLUCAO";
      chkavImpcomprovantedevolucao.WebTags = "";
      chkavImpcomprovantedevolucao.Caption = "Comprovante de devolução";
      AssignProp("", false, chkavImpcomprovantedevolucao_Internalname, "TitleCaption", chkavImpcomprovantedevolucao.Caption, true);
      chkavImpcomprovantedevolucao.CheckedValue = "N";
      // Any value other than "S" after trimming becomes "N". For example, "S  " gives "S", while
      // an empty string gives "N".
      AV77ImpComprovanteDevolucao = StringUtil.StrCmp(StringUtil.RTrim( AV77ImpComprovanteDevolucao), "S")==0 ? "S" : "N";
      // Publishes the normalized value under the variable's name; the same pattern repeats for the
      // other three checkboxes.
      AssignAttri("", false, "AV77ImpComprovanteDevolucao", AV77ImpComprovanteDevolucao);
      chkavImpdocumentocobranca.Name = "vIMPDOCUMENTOCOBRANCA";
      chkavImpdocumentocobranca.WebTags = "";
      chkavImpdocumentocobranca.Caption = "Documento de cobrança";
      AssignProp("", false, chkavImpdocumentocobranca_Internalname, "TitleCaption", chkavImpdocumentocobranca.Caption, true);
      chkavImpdocumentocobranca.CheckedValue = "N";
      AV78ImpDocumentoCobranca = StringUtil.StrCmp(StringUtil.RTrim( AV78ImpDocumentoCobranca), "S")==0 ? "S" : "N";
      AssignAttri("", false, "AV78ImpDocumentoCobranca", AV78ImpDocumentoCobranca);
      chkavImptiquetereserva.Name = "vIMPTIQUETERESERVA";
      chkavImptiquetereserva.WebTags = "";
      chkavImptiquetereserva.Caption = "Tiquete de reserva";
      AssignProp("", false, chkavImptiquetereserva_Internalname, "TitleCaption", chkavImptiquetereserva.Caption, true);
      chkavImptiquetereserva.CheckedValue = "N";
      AV79ImpTiqueteReserva = StringUtil.StrCmp(StringUtil.RTrim( AV79ImpTiqueteReserva), "S")==0 ? "S" : "N";
      AssignAttri("", false, "AV79ImpTiqueteReserva", AV79ImpTiqueteReserva);
      chkavIndbaixapenalidade.Name = "vINDBAIXAPENALIDADE";
      chkavIndbaixapenalidade.WebTags = "";
      chkavIndbaixapenalidade.Caption = "Baixar penalidades";
      AssignProp("", false, chkavIndbaixapenalidade_Internalname, "TitleCaption", chkavIndbaixapenalidade.Caption, true);
      chkavIndbaixapenalidade.CheckedValue = "N";
      AV84IndBaixaPenalidade = StringUtil.StrCmp(StringUtil.RTrim( AV84IndBaixaPenalidade), "S")==0 ? "S" : "N";
      AssignAttri("", false, "AV84IndBaixaPenalidade", AV84IndBaixaPenalidade);
      // The combo name is suffixed with the row index, so each grid row gets its own control name,
      // e.g. "vGRDTIPEMPRESTIMO_0001".
      GXCCtl = "vGRDTIPEMPRESTIMO_" + sGXsfl_117_idx;
      cmbavGrdtipemprestimo.Name = GXCCtl;
      cmbavGrdtipemprestimo.WebTags = "";
      // Five loan-type codes are offered: N, E, R, B and D, with the descriptions shown.
      cmbavGrdtipemprestimo.addItem("N", "Normal", 0);
      cmbavGrdtipemprestimo.addItem("E", "Especial", 0);
      cmbavGrdtipemprestimo.addItem("R", "Renovação", 0);
      cmbavGrdtipemprestimo.addItem("B", "Entre bibliotecas", 0);
      cmbavGrdtipemprestimo.addItem("D", "Delivery", 0);
      // Passes the current value through getValidValue against the items just added; the guard
      // skips the call when the list is empty.
      if ( cmbavGrdtipemprestimo.ItemCount > 0 )
      {
         AV65GrdTipEmprestimo = cmbavGrdtipemprestimo.getValidValue(AV65GrdTipEmprestimo);
      }
   }

   /// <summary>
   /// Binds each control field to the internal name that AssignProp, AssignAttri and metadata use.
   /// Changing a name here without changing its use elsewhere breaks that link, for example with
   /// the "fld" names in InitializeDynEvents.
   /// </summary>
   protected void init_default_properties( )
   {
      bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
      bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
      bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
      lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
      tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
      tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
      bttButton10_Internalname = "BUTTON10";
      bttButton9_Internalname = "BUTTON9";
      bttButton8_Internalname = "BUTTON8";
      bttButton2_Internalname = "BUTTON2";
      bttButton3_Internalname = "BUTTON3";
      bttButton1_Internalname = "BUTTON1";
      lblTextblock2_Internalname = "TEXTBLOCK2";
      // These four internal names equal the checkbox Names set in init_web_controls and the "fld"
      // values in the event metadata.
      chkavImpcomprovantedevolucao_Internalname = "vIMPCOMPROVANTEDEVOLUCAO";
      chkavImpdocumentocobranca_Internalname = "vIMPDOCUMENTOCOBRANCA";
      chkavImptiquetereserva_Internalname = "vIMPTIQUETERESERVA";
      chkavIndbaixapenalidade_Internalname = "vINDBAIXAPENALIDADE";
      tblTable2_Internalname = "TABLE2";
      lblTextblock1_Internalname = "TEXTBLOCK1";
      edtavEptnrosequencia_Internalname = "vEPTNROSEQUENCIA";
      lblTextblock3_Internalname = "TEXTBLOCK3";
      lblTextblock4_Internalname = "TEXTBLOCK4";
      edtavUsucodcorr_Internalname = "vUSUCODCORR";
      edtavDatdevolucaoefetiva_Internalname = "vDATDEVOLUCAOEFETIVA";
      tblTable3_Internalname = "TABLE3";
      lblTextblock6_Internalname = "TEXTBLOCK6";
      edtavUndcod_Internalname = "vUNDCOD";
      lblTextblock5_Internalname = "TEXTBLOCK5";
      edtavNrotomboeditado_Internalname = "vNROTOMBOEDITADO";
      edtavDscmensagemalerta_Internalname = "vDSCMENSAGEMALERTA";
      edtavScrcodleitorbiometria_Internalname = "vSCRCODLEITORBIOMETRIA";
      imgImgbiometria_Internalname = "IMGBIOMETRIA";
      tblTable8_Internalname = "TABLE8";
      tblTable4_Internalname = "TABLE4";
      lblTextblock7_Internalname = "TEXTBLOCK7";
      edtavScrvalsenhaleitor_Internalname = "vSCRVALSENHALEITOR";
      lblTextblock8_Internalname = "TEXTBLOCK8";
      lblTextblock9_Internalname = "TEXTBLOCK9";
      edtavScrvalsenhaoperador_Internalname = "vSCRVALSENHAOPERADOR";
      tblTabela_Internalname = "TABELA";
      divTabelasenhas_Internalname = "TABELASENHAS";
      edtavGrdnrotombo_Internalname = "vGRDNROTOMBO";
      edtavGrddsctitulomensagem_Internalname = "vGRDDSCTITULOMENSAGEM";
      edtavGrdcodusuario_Internalname = "vGRDCODUSUARIO";
      edtavGrdnomleitor_Internalname = "vGRDNOMLEITOR";
      edtavGrddatretirada_Internalname = "vGRDDATRETIRADA";
      edtavGrddatdevolucaoprevista_Internalname = "vGRDDATDEVOLUCAOPREVISTA";
      edtavGrddscavisoreservado_Internalname = "vGRDDSCAVISORESERVADO";
      // Unlike the Name set in init_web_controls, this internal name has no row-index suffix.
      cmbavGrdtipemprestimo_Internalname = "vGRDTIPEMPRESTIMO";
      edtavGrdqtdatraso_Internalname = "vGRDQTDATRASO";
      edtavGrdtipprazo_Internalname = "vGRDTIPPRAZO";
      edtavGrdvalmulta_Internalname = "vGRDVALMULTA";
      edtavGrdqtddiassuspensao_Internalname = "vGRDQTDDIASSUSPENSAO";
      edtavGrdvalunitario_Internalname = "vGRDVALUNITARIO";
      edtavGrdnrosequenciaept_Internalname = "vGRDNROSEQUENCIAEPT";
      edtavGrdnropenalidade_Internalname = "vGRDNROPENALIDADE";
      edtavGrdnroseqreserva_Internalname = "vGRDNROSEQRESERVA";
      divTable1_Internalname = "TABLE1";
      divMaintable_Internalname = "MAINTABLE";
      Form.Internalname = "FORM";
      // The grid's internal name "GRID1" matches subGrid1, whose rows are numbered by
      // sGXsfl_117_idx.
      subGrid1_Internalname = "GRID1";
   }

   /// <summary>
   /// Sets the theme and then calls init_default_properties before anything else, so internal names
   /// exist before any property is set.
   /// </summary>
   public override void initialize_properties( )
   {
      context.SetDefaultTheme("MultiAcervo");
      init_default_properties( ) ;
      chkavIndbaixapenalidade.Caption = "Baixar penalidades";
      // This caption spells the word "Tíquete", whereas init_web_controls sets "Tiquete";
      // whichever method runs last decides the caption.
      chkavImptiquetereserva.Caption = "Tíquete de reserva";
      chkavImpdocumentocobranca.Caption = "Documento de cobrança";
      chkavImpcomprovantedevolucao.Caption = "Comprovante de devolução";
      edtavGrdnroseqreserva_Jsonclick = "";
      // Every grid column gets an empty Jsonclick and the same Visible value, -1, set here column
      // by column.
      edtavGrdnroseqreserva_Visible = -1;
      edtavGrdnropenalidade_Jsonclick = "";
      edtavGrdnropenalidade_Visible = -1;
      edtavGrdnrosequenciaept_Jsonclick = "";
      edtavGrdnrosequenciaept_Visible = -1;
      edtavGrdvalunitario_Jsonclick = "";
      edtavGrdvalunitario_Visible = -1;
      edtavGrdqtddiassuspensao_Jsonclick = "";
      edtavGrdqtddiassuspensao_Visible = -1;
      edtavGrdvalmulta_Jsonclick = "";
      edtavGrdvalmulta_Visible = -1;
      edtavGrdtipprazo_Jsonclick = "";
      edtavGrdtipprazo_Visible = -1;
      edtavGrdqtdatraso_Jsonclick = "";
      edtavGrdqtdatraso_Visible = -1;
      cmbavGrdtipemprestimo_Jsonclick = "";
      cmbavGrdtipemprestimo.Visible = -1;
      edtavGrddscavisoreservado_Jsonclick = "";
      edtavGrddscavisoreservado_Visible = -1;
      edtavGrddatdevolucaoprevista_Jsonclick = "";
      edtavGrddatdevolucaoprevista_Visible = -1;
      edtavGrddatretirada_Jsonclick = "";
      edtavGrddatretirada_Visible = -1;
      edtavGrdnomleitor_Jsonclick = "";
      edtavGrdnomleitor_Visible = -1;
      edtavGrdcodusuario_Jsonclick = "";
      edtavGrdcodusuario_Visible = -1;
      edtavGrddsctitulomensagem_Jsonclick = "";
      edtavGrddsctitulomensagem_Visible = -1;
      edtavGrdnrotombo_Jsonclick = "";
      edtavGrdnrotombo_Visible = -1;
      // The four checkboxes and the header fields start enabled.
      chkavIndbaixapenalidade.Enabled = 1;
      chkavImptiquetereserva.Enabled = 1;
      chkavImpdocumentocobranca.Enabled = 1;
      chkavImpcomprovantedevolucao.Enabled = 1;
      edtavDatdevolucaoefetiva_Jsonclick = "";
      edtavDatdevolucaoefetiva_Enabled = 1;
      edtavUsucodcorr_Jsonclick = "";
      edtavUsucodcorr_Enabled = 1;
      edtavEptnrosequencia_Jsonclick = "";
      edtavEptnrosequencia_Enabled = 1;
      imgImgbiometria_Visible = 1;
      edtavScrcodleitorbiometria_Jsonclick = "";
      edtavScrcodleitorbiometria_Enabled = 1;
      edtavDscmensagemalerta_Jsonclick = "";
      edtavDscmensagemalerta_Enabled = 1;
      edtavNrotomboeditado_Jsonclick = "";
      edtavNrotomboeditado_Enabled = 1;
      edtavUndcod_Jsonclick = "";
      edtavUndcod_Enabled = 1;
      edtavScrvalsenhaoperador_Jsonclick = "";
      edtavScrvalsenhaoperador_Enabled = 1;
      edtavScrvalsenhaleitor_Jsonclick = "";
      edtavScrvalsenhaleitor_Enabled = 1;
      edtavDscmensagemalerta_Forecolor = 0;
      lblCabecalhoaplicacao_textblock1_Caption = "Devolução";
      subGrid1_Allowcollapsing = 0;
      subGrid1_Allowselection = 0;
      subGrid1_Header = "";
      edtavGrdnroseqreserva_Enabled = 1;
      edtavGrdnropenalidade_Enabled = 1;
      edtavGrdnrosequenciaept_Enabled = 1;
      edtavGrdvalunitario_Enabled = 1;
      edtavGrdqtddiassuspensao_Enabled = 1;
      edtavGrdvalmulta_Enabled = 1;
      edtavGrdtipprazo_Enabled = 1;
      edtavGrdqtdatraso_Enabled = 1;
      cmbavGrdtipemprestimo.Enabled = 1;
      edtavGrddscavisoreservado_Enabled = 1;
      edtavGrddatdevolucaoprevista_Enabled = 1;
      edtavGrddatretirada_Enabled = 1;
      edtavGrdnomleitor_Enabled = 1;
      edtavGrdcodusuario_Enabled = 1;
      edtavGrddsctitulomensagem_Enabled = 1;
      edtavGrdnrotombo_Enabled = 1;
      // Grid rows use the theme's listing class; collapsing and selection are both set to 0.
      subGrid1_Class = "MultiAcervo_GridListagem";
      subGrid1_Backcolorstyle = 0;
      divTabelasenhas_Visible = 1;
      Form.Headerrawhtml = "";
      Form.Background = "";
      Form.Textcolor = 0;
      Form.Backcolor = (int)(0xFFFFFF);
      // Form caption shown for the page.
      Form.Caption = "Efetuar devolução / renovação";
      context.GX_msglist.DisplayMode = 1;
   }

   /// <summary>
   /// Always returns false, so this page reports no support for single-page navigation.
   /// </summary>
   protected override bool IsSpaSupported( )
   {
      return false;
   }

   /// <summary>
   /// Registers parameters for the Validv_Grdnroseqreserva handler: the four checkbox variables are
   /// both inputs and outputs.
   /// </summary>
   public override void InitializeDynEvents( )
   {
      // These two strings form one metadata object: the first opens it with iparms, and the second
      // continues with oparms and closes the brace. They must stay in this order and stay paired.
      setEventMetadata("NULL","{handler:'Validv_Grdnroseqreserva',iparms:[{av:'AV77ImpComprovanteDevolucao',fld:'vIMPCOMPROVANTEDEVOLUCAO',pic:''},{av:'AV78ImpDocumentoCobranca',fld:'vIMPDOCUMENTOCOBRANCA',pic:''},{av:'AV79ImpTiqueteReserva',fld:'vIMPTIQUETERESERVA',pic:''},{av:'AV84IndBaixaPenalidade',fld:'vINDBAIXAPENALIDADE',pic:''}]");
      setEventMetadata("NULL",",oparms:[{av:'AV77ImpComprovanteDevolucao',fld:'vIMPCOMPROVANTEDEVOLUCAO',pic:''},{av:'AV78ImpDocumentoCobranca',fld:'vIMPDOCUMENTOCOBRANCA',pic:''},{av:'AV79ImpTiqueteReserva',fld:'vIMPTIQUETERESERVA',pic:''},{av:'AV84IndBaixaPenalidade',fld:'vINDBAIXAPENALIDADE',pic:''}]}");
   }

   /// <summary>
   /// Flushes pending output, then closes cursors. Connections close only when IsMain is true, so a
   /// page run from another object leaves them open.
   /// </summary>
   public override void cleanup( )
   {
      base.flushBuffer();
      CloseOpenCursors();
      if ( IsMain )
      {
         context.CloseConnections();
      }
   }

   /// <summary>
   /// Called from cleanup; its body is empty, so it releases nothing.
   /// </summary>
   protected void CloseOpenCursors()
   {
   }

}
}
