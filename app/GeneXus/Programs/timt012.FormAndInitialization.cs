/*
 * Renders the page shell of the timt012 transaction form, and holds its field initialization and
 * change-audit helpers. RenderHtmlOpenForm writes the head, the body tag and the opening MAINFORM
 * tag. RenderHtmlContent wraps Draw in a styled div. RenderHtmlCloseForm emits hidden fields
 * carrying the Z and O copies of the attributes plus an integrity hash, then closes the form and
 * adds scripts. InitializeNonKey2Z17 resets the A attributes to defaults, copies them into the O
 * fields and clears the Z fields. The XC_ methods run gravalog for inserts, deletes and each A
 * field that differs from its O copy.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
public partial class timt012 : GXDataArea ,
                       System.Web.SessionState.IRequiresSessionState
{
   protected void assign_properties_default( )
   {
   }

   protected void ConfirmValues2Z0( )
   {
   }

   /// <summary>
   /// Passes Form.Meta and Form.Metaequiv to the shared header writer, so meta tags set on the form
   /// before rendering end up in the page head.
   /// </summary>
   public override void RenderHtmlHeaders( )
   {
      GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
   }

   public override void RenderHtmlOpenForm( )
   {
      context.WriteHtmlText( "<title>") ;
      context.SendWebValue( Form.Caption) ;
      context.WriteHtmlTextNl( "</title>") ;
      // A base tag is written only when sDynURL is non-empty, so relative links resolve against
      // the default location otherwise.
      if ( StringUtil.Len( sDynURL) > 0 )
      {
         context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
      }
      // Theme and form styles go out before the master page styles and before any script tags, all
      // inside the head, which is closed only after Form.Headerrawhtml is written.
      define_styles( ) ;
      MasterPageObj.master_styles();
      // json2.js is added only for browser types 1 or 5 whose version string is not exactly "7.0";
      // every other browser gets only jquery, gxgral and gxcfg.
      if ( ( context.GetBrowserType( ) == 1 || context.GetBrowserType( ) == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") != 0 ) )
      {
         context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
      }
      context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
      context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
      context.AddJavascriptSource("gxcfg.js", "?"+"202441713133280", false, true);
      context.WriteHtmlText( Form.Headerrawhtml) ;
      context.CloseHtmlHeader();
      FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
      context.WriteHtmlText( "<body ") ;
      // The body starts with opacity 0. A background image is appended only when Form.Background
      // is not blank after trimming.
      bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";" + "-moz-opacity:0;opacity:0;";
      if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
      {
         bodyStyle = bodyStyle+" background-image:url("+context.convertURL( Form.Background)+")";
      }
      context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
      context.WriteHtmlText( FormProcess+">") ;
      context.skipLines(1);
      // The form posts back to timt012.aspx with the right-trimmed, URL-encoded A51TiuCod as the
      // query string, the same link GetSelfLink returns, so a post keeps the current key.
      context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate "+"action=\""+formatLink("timt012.aspx")+"?"+UrlEncode(StringUtil.RTrim(A51TiuCod))+"\">") ;
      GxWebStd.gx_hidden_field( context, "_EventName", "");
      GxWebStd.gx_hidden_field( context, "_EventGridId", "");
      GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      // Hidden, disabled submit input placed right after the event hidden fields.
      context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
      AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
      // Records isJsOutputEnabled at the end of the open-form phase, after every header script has
      // been queued.
      toggleJsOutput = isJsOutputEnabled( );
   }

   /// <summary>
   /// Builds a property list from a fixed salt and the formatted A957TiuDesCamp. It hashes that
   /// list with GXKey and writes the result to the hidden field "hsh". GXKey is decrypted from the
   /// GX_SESSION_ID cookie with the server key, so the hash is tied to the session.
   /// </summary>
   protected void send_integrity_footer_hashes( )
   {
      GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
      forbiddenHiddens = new GXProperties();
      forbiddenHiddens.Add("hshsalt", "hshTImt012");
      forbiddenHiddens.Add("TiuDesCamp", StringUtil.RTrim( context.localUtil.Format( A957TiuDesCamp, "")));
      GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
      // Logs the hashed properties as JSON at info level.
      GXUtil.WriteLogInfo("timt012:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
   }

   protected void SendCloseFormHiddens( )
   {
      /* Send hashes/checksums of values stored in the Session that must not be changed by the client */
      send_integrity_footer_hashes( ) ;
      // The Z fields echo the values as last read and the O fields echo the values used for change
      // detection. Numeric ones use the same length and decimals as elsewhere in this class: 2,0
      // for TiuQtdReno, 3,0 for TiuQtdRese, 4,2 for TiuValMult and 1,0 for TiuTipCalc.
      GxWebStd.gx_hidden_field( context, "Z51TiuCod", StringUtil.RTrim( Z51TiuCod));
      GxWebStd.gx_hidden_field( context, "Z957TiuDesCamp", StringUtil.RTrim( Z957TiuDesCamp));
      GxWebStd.gx_hidden_field( context, "Z956TiuDes", StringUtil.RTrim( Z956TiuDes));
      GxWebStd.gx_hidden_field( context, "Z960TiuIndPaga", StringUtil.RTrim( Z960TiuIndPaga));
      GxWebStd.gx_hidden_field( context, "Z962TiuQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z962TiuQtdReno), 2, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "Z966TiuTipReti", StringUtil.RTrim( Z966TiuTipReti));
      GxWebStd.gx_hidden_field( context, "Z963TiuQtdRese", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z963TiuQtdRese), 3, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "Z967TiuValMult", StringUtil.LTrim( StringUtil.NToC( Z967TiuValMult, 4, 2, ",", "")));
      GxWebStd.gx_hidden_field( context, "Z964TiuTipCalc", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z964TiuTipCalc), 1, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "Z965TiuTipPerm", StringUtil.RTrim( Z965TiuTipPerm));
      GxWebStd.gx_hidden_field( context, "Z958TiuInd1", StringUtil.RTrim( Z958TiuInd1));
      GxWebStd.gx_hidden_field( context, "Z959TiuInd2", StringUtil.RTrim( Z959TiuInd2));
      GxWebStd.gx_hidden_field( context, "Z1064TiuTipAute", StringUtil.RTrim( Z1064TiuTipAute));
      GxWebStd.gx_hidden_field( context, "Z1248TiuIndPode", StringUtil.RTrim( Z1248TiuIndPode));
      GxWebStd.gx_hidden_field( context, "O956TiuDes", StringUtil.RTrim( O956TiuDes));
      GxWebStd.gx_hidden_field( context, "O960TiuIndPaga", StringUtil.RTrim( O960TiuIndPaga));
      GxWebStd.gx_hidden_field( context, "O957TiuDesCamp", StringUtil.RTrim( O957TiuDesCamp));
      GxWebStd.gx_hidden_field( context, "O1064TiuTipAute", StringUtil.RTrim( O1064TiuTipAute));
      GxWebStd.gx_hidden_field( context, "O959TiuInd2", StringUtil.RTrim( O959TiuInd2));
      GxWebStd.gx_hidden_field( context, "O964TiuTipCalc", StringUtil.LTrim( StringUtil.NToC( (decimal)(O964TiuTipCalc), 1, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "O962TiuQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(O962TiuQtdReno), 2, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "O963TiuQtdRese", StringUtil.LTrim( StringUtil.NToC( (decimal)(O963TiuQtdRese), 3, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "O958TiuInd1", StringUtil.RTrim( O958TiuInd1));
      GxWebStd.gx_hidden_field( context, "O967TiuValMult", StringUtil.LTrim( StringUtil.NToC( O967TiuValMult, 4, 2, ",", "")));
      GxWebStd.gx_hidden_field( context, "O1248TiuIndPode", StringUtil.RTrim( O1248TiuIndPode));
      GxWebStd.gx_hidden_field( context, "O965TiuTipPerm", StringUtil.RTrim( O965TiuTipPerm));
      // IsConfirmed, IsModified and the current Gx_mode travel with the page so the next post can
      // restore the transaction state.
      GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
      GxWebStd.gx_hidden_field( context, "vEVTCODORIGEM", StringUtil.RTrim( AV30EvtCodOrigem));
      GxWebStd.gx_hidden_field( context, "vEVTTIPORIGEM", StringUtil.RTrim( AV29EvtTipOrigem));
      GxWebStd.gx_hidden_field( context, "vMSG", StringUtil.RTrim( Gx_msg));
      GxWebStd.gx_hidden_field( context, "vTEMERRO", StringUtil.RTrim( AV11TemErro));
      // TIUDESCAMP is sent in plain form here, and its value is also covered by the "hsh" field
      // written above.
      GxWebStd.gx_hidden_field( context, "TIUDESCAMP", StringUtil.RTrim( A957TiuDesCamp));
      GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
      GxWebStd.gx_hidden_field( context, "vUSUCODCORR", StringUtil.RTrim( AV15UsuCodCorr));
   }

   /// <summary>
   /// The order is fixed: record hiddens, focus control, AJAX key, security token, component
   /// objects, server commands and state all go inside the form. The form is then closed, and
   /// include_jscripts adds its scripts after the closing tag.
   /// </summary>
   public override void RenderHtmlCloseForm( )
   {
      SendCloseFormHiddens( ) ;
      GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
      SendAjaxEncryptionKey();
      SendSecurityToken(sPrefix);
      SendComponentObjects();
      SendServerCommands();
      SendState();
      context.WriteHtmlTextNl( "</form>") ;
      include_jscripts( ) ;
   }

   /// <summary>
   /// Runs standaloneStartup, then returns 1 when the request is an AJAX call and 0 otherwise,
   /// keeping the value in gxajaxcallmode.
   /// </summary>
   public override short ExecuteStartEvent( )
   {
      standaloneStartup( ) ;
      gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
      return gxajaxcallmode ;
   }

   public override void RenderHtmlContent( )
   {
      context.WriteHtmlText( "<div") ;
      // The wrapper class is "gx-ct-body" plus the form class with "-fx" appended. With a blank
      // Form.Class this gives "gx-ct-body form-horizontal Form-fx".
      GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
      context.WriteHtmlText( ">") ;
      Draw( ) ;
      context.WriteHtmlText( "</div>") ;
   }

   public override void DispatchEvents( )
   {
      Process();
   }

   public override bool HasEnterEvent( )
   {
      return true ;
   }

   public override GXWebForm GetForm( )
   {
      return Form ;
   }

   public override string GetSelfLink( )
   {
      return formatLink("timt012.aspx")+"?"+UrlEncode(StringUtil.RTrim(A51TiuCod)) ;
   }

   public override string GetPgmname( )
   {
      return "TImt012" ;
   }

   public override string GetPgmdesc( )
   {
      return "Tipo de leitores" ;
   }

   /// <summary>
   /// Resets every non-key attribute. Text fields are emptied and numbers set to 0. Indicator
   /// fields get fixed letters: "S" for TiuIndPaga, TiuTipPerm, TiuInd1 and TiuInd2, "N" for
   /// TiuTipReti and TiuIndPode, and "I" for TiuTipAute. Each new value is pushed with AssignAttri
   /// using the field's display format.
   /// </summary>
   protected void InitializeNonKey2Z17( )
   {
      A957TiuDesCamp = "";
      AssignAttri("", false, "A957TiuDesCamp", A957TiuDesCamp);
      A956TiuDes = "";
      AssignAttri("", false, "A956TiuDes", A956TiuDes);
      A962TiuQtdReno = 0;
      AssignAttri("", false, "A962TiuQtdReno", StringUtil.LTrimStr( (decimal)(A962TiuQtdReno), 2, 0));
      A963TiuQtdRese = 0;
      AssignAttri("", false, "A963TiuQtdRese", StringUtil.LTrimStr( (decimal)(A963TiuQtdRese), 3, 0));
      A967TiuValMult = 0;
      AssignAttri("", false, "A967TiuValMult", StringUtil.LTrimStr( A967TiuValMult, 4, 2));
      A964TiuTipCalc = 0;
      AssignAttri("", false, "A964TiuTipCalc", StringUtil.Str( (decimal)(A964TiuTipCalc), 1, 0));
      A960TiuIndPaga = "S";
      AssignAttri("", false, "A960TiuIndPaga", A960TiuIndPaga);
      A966TiuTipReti = "N";
      AssignAttri("", false, "A966TiuTipReti", A966TiuTipReti);
      A965TiuTipPerm = "S";
      AssignAttri("", false, "A965TiuTipPerm", A965TiuTipPerm);
      A958TiuInd1 = "S";
      AssignAttri("", false, "A958TiuInd1", A958TiuInd1);
      A959TiuInd2 = "S";
      AssignAttri("", false, "A959TiuInd2", A959TiuInd2);
      A1064TiuTipAute = "I";
      // n1064TiuTipAute is cleared wherever A1064TiuTipAute gets a value.
      n1064TiuTipAute = false;
      AssignAttri("", false, "A1064TiuTipAute", A1064TiuTipAute);
      A1248TiuIndPode = "N";
      AssignAttri("", false, "A1248TiuIndPode", A1248TiuIndPode);
      // The O fields are set equal to the fresh A values, so the XC_16 to XC_23 change checks see
      // no difference until the user edits a field. TiuTipReti has no O field here and is not
      // checked by any XC_ method.
      O956TiuDes = A956TiuDes;
      AssignAttri("", false, "A956TiuDes", A956TiuDes);
      O960TiuIndPaga = A960TiuIndPaga;
      AssignAttri("", false, "A960TiuIndPaga", A960TiuIndPaga);
      O957TiuDesCamp = A957TiuDesCamp;
      AssignAttri("", false, "A957TiuDesCamp", A957TiuDesCamp);
      O1064TiuTipAute = A1064TiuTipAute;
      n1064TiuTipAute = false;
      AssignAttri("", false, "A1064TiuTipAute", A1064TiuTipAute);
      O959TiuInd2 = A959TiuInd2;
      AssignAttri("", false, "A959TiuInd2", A959TiuInd2);
      O964TiuTipCalc = A964TiuTipCalc;
      AssignAttri("", false, "A964TiuTipCalc", StringUtil.Str( (decimal)(A964TiuTipCalc), 1, 0));
      O962TiuQtdReno = A962TiuQtdReno;
      AssignAttri("", false, "A962TiuQtdReno", StringUtil.LTrimStr( (decimal)(A962TiuQtdReno), 2, 0));
      O963TiuQtdRese = A963TiuQtdRese;
      AssignAttri("", false, "A963TiuQtdRese", StringUtil.LTrimStr( (decimal)(A963TiuQtdRese), 3, 0));
      O958TiuInd1 = A958TiuInd1;
      AssignAttri("", false, "A958TiuInd1", A958TiuInd1);
      O967TiuValMult = A967TiuValMult;
      AssignAttri("", false, "A967TiuValMult", StringUtil.LTrimStr( A967TiuValMult, 4, 2));
      O1248TiuIndPode = A1248TiuIndPode;
      AssignAttri("", false, "A1248TiuIndPode", A1248TiuIndPode);
      O965TiuTipPerm = A965TiuTipPerm;
      AssignAttri("", false, "A965TiuTipPerm", A965TiuTipPerm);
      // The Z fields are cleared, so the hidden Z fields sent with the form are empty for a new
      // record.
      Z957TiuDesCamp = "";
      Z956TiuDes = "";
      Z960TiuIndPaga = "";
      Z962TiuQtdReno = 0;
      Z966TiuTipReti = "";
      Z963TiuQtdRese = 0;
      Z967TiuValMult = 0;
      Z964TiuTipCalc = 0;
      Z965TiuTipPerm = "";
      Z958TiuInd1 = "";
      Z959TiuInd2 = "";
      Z1064TiuTipAute = "";
      Z1248TiuIndPode = "";
   }

   protected void InitAll2Z17( )
   {
      InitializeNonKey2Z17();
   }

   /// <summary>
   /// On insert, seven indicator attributes take their i-prefixed values. The description, the
   /// numeric fields and TiuDesCamp are left as they are.
   /// </summary>
   protected void StandaloneModalInsert( )
   {
      A965TiuTipPerm = i965TiuTipPerm;
      AssignAttri("", false, "A965TiuTipPerm", A965TiuTipPerm);
      A960TiuIndPaga = i960TiuIndPaga;
      AssignAttri("", false, "A960TiuIndPaga", A960TiuIndPaga);
      A966TiuTipReti = i966TiuTipReti;
      AssignAttri("", false, "A966TiuTipReti", A966TiuTipReti);
      A1064TiuTipAute = i1064TiuTipAute;
      n1064TiuTipAute = false;
      AssignAttri("", false, "A1064TiuTipAute", A1064TiuTipAute);
      A958TiuInd1 = i958TiuInd1;
      AssignAttri("", false, "A958TiuInd1", A958TiuInd1);
      A959TiuInd2 = i959TiuInd2;
      AssignAttri("", false, "A959TiuInd2", A959TiuInd2);
      A1248TiuIndPode = i1248TiuIndPode;
      AssignAttri("", false, "A1248TiuIndPode", A1248TiuIndPode);
   }

   protected void define_styles( )
   {
      // The theme stylesheet uses the current theme name plus ".css" and a cache-busting query.
      AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
      // Form.Jscriptsrc is read 1-based up to and including Count. An empty list adds no scripts.
      idxLst = 1;
      while ( idxLst <= Form.Jscriptsrc.Count )
      {
         context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202441713133293", true, true);
         idxLst = (int)(idxLst+1);
      }
   }

   protected void include_jscripts( )
   {
      // These two scripts are queued after the form closes, because RenderHtmlCloseForm calls this
      // method last.
      context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
      context.AddJavascriptSource("timt012.js", "?"+"202441713133293", false, true);
   }

   protected void init_default_properties( )
   {
      // Maps each control variable to the id used in the rendered HTML and in client events.
      // Changing a string here breaks any script or event that refers to the old id.
      bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
      bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
      bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
      lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
      tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
      tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
      bttButton13_Internalname = "BUTTON13";
      bttButton12_Internalname = "BUTTON12";
      bttButton11_Internalname = "BUTTON11";
      bttButton10_Internalname = "BUTTON10";
      bttButton9_Internalname = "BUTTON9";
      bttButton3_Internalname = "BUTTON3";
      edtTiuCod_Internalname = "TIUCOD";
      edtTiuDes_Internalname = "TIUDES";
      cmbTiuIndPaga_Internalname = "TIUINDPAGA";
      cmbavScrinddispensaautenticacao_Internalname = "vSCRINDDISPENSAAUTENTICACAO";
      cmbTiuTipAute_Internalname = "TIUTIPAUTE";
      cmbTiuInd2_Internalname = "TIUIND2";
      cmbavScrindopcaoemail_Internalname = "vSCRINDOPCAOEMAIL";
      cmbTiuTipPerm_Internalname = "TIUTIPPERM";
      cmbavScrindpodeatualizarviaws_Internalname = "vSCRINDPODEATUALIZARVIAWS";
      cmbTiuTipCalc_Internalname = "TIUTIPCALC";
      edtTiuQtdReno_Internalname = "TIUQTDRENO";
      edtTiuQtdRese_Internalname = "TIUQTDRESE";
      edtavScrnrocategorialeitor_Internalname = "vSCRNROCATEGORIALEITOR";
      cmbTiuInd1_Internalname = "TIUIND1";
      cmbavScrinddisponivelparaautocadastro_Internalname = "vSCRINDDISPONIVELPARAAUTOCADASTRO";
      cmbTiuIndPode_Internalname = "TIUINDPODE";
      edtTiuValMult_Internalname = "TIUVALMULT";
      cmbTiuTipReti_Internalname = "TIUTIPRETI";
      divTable1_Internalname = "TABLE1";
      divMaintable_Internalname = "MAINTABLE";
      Form.Internalname = "FORM";
      imgprompt_Scrnrocategorialeitor_Internalname = "PROMPT_SCRNROCATEGORIALEITOR";
   }

   public override void initialize_properties( )
   {
      // Sets the default theme before anything else, then the control ids, then the form colours:
      // white background 0xFFFFFF and text colour 0.
      context.SetDefaultTheme("MultiAcervo");
      init_default_properties( ) ;
      Form.Headerrawhtml = "";
      Form.Background = "";
      Form.Textcolor = 0;
      Form.Backcolor = (int)(0xFFFFFF);
      Form.Caption = "Tipo de leitores";
      cmbTiuTipReti_Jsonclick = "";
      cmbTiuTipReti.Enabled = 1;
      edtTiuValMult_Jsonclick = "";
      edtTiuValMult_Enabled = 1;
      cmbTiuIndPode_Jsonclick = "";
      cmbTiuIndPode.Enabled = 1;
      cmbavScrinddisponivelparaautocadastro_Jsonclick = "";
      cmbavScrinddisponivelparaautocadastro.Enabled = 1;
      cmbTiuInd1_Jsonclick = "";
      cmbTiuInd1.Enabled = 1;
      imgprompt_Scrnrocategorialeitor_Visible = 1;
      imgprompt_Scrnrocategorialeitor_Link = "";
      edtavScrnrocategorialeitor_Jsonclick = "";
      edtavScrnrocategorialeitor_Enabled = 1;
      edtTiuQtdRese_Jsonclick = "";
      edtTiuQtdRese_Enabled = 1;
      edtTiuQtdReno_Jsonclick = "";
      edtTiuQtdReno_Enabled = 1;
      cmbTiuTipCalc_Jsonclick = "";
      cmbTiuTipCalc.Enabled = 1;
      cmbavScrindpodeatualizarviaws_Jsonclick = "";
      cmbavScrindpodeatualizarviaws.Enabled = 1;
      cmbTiuTipPerm_Jsonclick = "";
      cmbTiuTipPerm.Enabled = 1;
      cmbavScrindopcaoemail_Jsonclick = "";
      cmbavScrindopcaoemail.Enabled = 1;
      cmbTiuInd2_Jsonclick = "";
      cmbTiuInd2.Enabled = 1;
      cmbTiuTipAute_Jsonclick = "";
      cmbTiuTipAute.Enabled = 1;
      cmbavScrinddispensaautenticacao_Jsonclick = "";
      cmbavScrinddispensaautenticacao.Enabled = 1;
      cmbTiuIndPaga_Jsonclick = "";
      cmbTiuIndPaga.Enabled = 1;
      edtTiuDes_Jsonclick = "";
      edtTiuDes_Enabled = 1;
      edtTiuCod_Jsonclick = "";
      // Every editable control starts enabled except edtTiuCod, whose Enabled is 0, so the code
      // field is shown read-only while the others can be edited. All buttons start visible.
      edtTiuCod_Enabled = 0;
      bttButton3_Visible = 1;
      bttButton9_Visible = 1;
      bttButton10_Visible = 1;
      bttButton11_Visible = 1;
      bttButton12_Visible = 1;
      bttButton13_Enabled = 1;
      bttButton13_Visible = 1;
      bttCabecalhoaplicacao_refresh_Enabled = 1;
      bttCabecalhoaplicacao_refresh_Visible = 1;
      bttCabecalhoaplicacao_help_Visible = 1;
      bttCabecalhoaplicacao_voltar_Visible = 1;
      // Sets the message list display mode to 1 for this page.
      context.GX_msglist.DisplayMode = 1;
   }

   protected void dynload_actions( )
   {
      /* End function dynload_actions */
   }

   /// <summary>
   /// Runs gravalog with "H", the code passed in, 0, the user code passed in, "INS" and a fixed
   /// text. The parameters shadow the fields with the same names, so the caller decides which
   /// values are logged.
   /// </summary>
   protected void XC_14_2Z17( string A51TiuCod ,
                              string AV15UsuCodCorr )
   {
      new gravalog(context ).execute(  "H",  A51TiuCod,  (short)(0),  AV15UsuCodCorr,  "INS",  "Incluiu tipo de leitor") ;
      GxWebStd.set_html_headers( context, 0, "", "");
      // The five AddString calls write "[[],101]", the same reply used by every XC_ method here.
      AddString("[[");
      AddString("]");
      AddString(",");
      AddString("101");
      AddString("]");
   }

   /// <summary>
   /// Same as XC_14_2Z17, but logs "DEL" with its own text.
   /// </summary>
   protected void XC_15_2Z17( string A51TiuCod ,
                              string AV15UsuCodCorr )
   {
      new gravalog(context ).execute(  "H",  A51TiuCod,  (short)(0),  AV15UsuCodCorr,  "DEL",  "Apagou tipo de leitor") ;
      GxWebStd.set_html_headers( context, 0, "", "");
      AddString("[[");
      AddString("]");
      AddString(",");
      AddString("101");
      AddString("]");
   }

   /// <summary>
   /// Writes an "UPD" entry only when A956TiuDes differs from O956TiuDes under a string compare,
   /// recording old and new text. Equal values write nothing, but the reply is sent in both cases.
   /// </summary>
   protected void XC_16_2Z17( )
   {
      if ( ( StringUtil.StrCmp(A956TiuDes, O956TiuDes) != 0 ) )
      {
         new gravalog(context ).execute(  "H",  A51TiuCod,  (short)(0),  AV15UsuCodCorr,  "UPD",  "Descrição: "+O956TiuDes+" para "+A956TiuDes) ;
      }
      GxWebStd.set_html_headers( context, 0, "", "");
      AddString("[[");
      AddString("]");
      AddString(",");
      AddString("101");
      AddString("]");
   }

   /// <summary>
   /// Compares A960TiuIndPaga with O960TiuIndPaga and logs the old and new indicator when they
   /// differ.
   /// </summary>
   protected void XC_17_2Z17( )
   {
      if ( ( StringUtil.StrCmp(A960TiuIndPaga, O960TiuIndPaga) != 0 ) )
      {
         new gravalog(context ).execute(  "H",  A51TiuCod,  (short)(0),  AV15UsuCodCorr,  "UPD",  "Paga multa: "+O960TiuIndPaga+" para "+A960TiuIndPaga) ;
      }
      GxWebStd.set_html_headers( context, 0, "", "");
      AddString("[[");
      AddString("]");
      AddString(",");
      AddString("101");
      AddString("]");
   }

   /// <summary>
   /// Compares A957TiuDesCamp with O957TiuDesCamp and logs both values when they differ.
   /// </summary>
   protected void XC_18_2Z17( )
   {
      if ( ( StringUtil.StrCmp(A957TiuDesCamp, O957TiuDesCamp) != 0 ) )
      {
         new gravalog(context ).execute(  "H",  A51TiuCod,  (short)(0),  AV15UsuCodCorr,  "UPD",  "Conf. gerais: "+O957TiuDesCamp+" para "+A957TiuDesCamp) ;
      }
      GxWebStd.set_html_headers( context, 0, "", "");
      AddString("[[");
      AddString("]");
      AddString(",");
      AddString("101");
      AddString("]");
   }

   /// <summary>
   /// Compares A1064TiuTipAute with O1064TiuTipAute and logs both values when they differ.
   /// </summary>
   protected void XC_19_2Z17( )
   {
      if ( ( StringUtil.StrCmp(A1064TiuTipAute, O1064TiuTipAute) != 0 ) )
      {
         new gravalog(context ).execute(  "H",  A51TiuCod,  (short)(0),  AV15UsuCodCorr,  "UPD",  "Tipo autenticação: "+O1064TiuTipAute+" para "+A1064TiuTipAute) ;
      }
      GxWebStd.set_html_headers( context, 0, "", "");
      AddString("[[");
      AddString("]");
      AddString(",");
      AddString("101");
      AddString("]");
   }

   /// <summary>
   /// Compares A959TiuInd2 with O959TiuInd2 and logs both values when they differ.
   /// </summary>
   protected void XC_20_2Z17( )
   {
      if ( ( StringUtil.StrCmp(A959TiuInd2, O959TiuInd2) != 0 ) )
      {
         new gravalog(context ).execute(  "H",  A51TiuCod,  (short)(0),  AV15UsuCodCorr,  "UPD",  "Mudar senha: "+O959TiuInd2+" para "+A959TiuInd2) ;
      }
      GxWebStd.set_html_headers( context, 0, "", "");
      AddString("[[");
      AddString("]");
      AddString(",");
      AddString("101");
      AddString("]");
   }

   /// <summary>
   /// Numeric compare. The old value is written with Str at length 10, so it can carry leading
   /// spaces, while the new value uses the picture "9". For example, 1 changing to 2 logs the
   /// padded "1" followed by " para 2".
   /// </summary>
   protected void XC_21_2Z17( )
   {
      if ( ( A964TiuTipCalc != O964TiuTipCalc ) )
      {
         new gravalog(context ).execute(  "H",  A51TiuCod,  (short)(0),  AV15UsuCodCorr,  "UPD",  "Cálculo suspensão: "+StringUtil.Str( (decimal)(O964TiuTipCalc), 10, 0)+" para "+context.localUtil.Format( (decimal)(A964TiuTipCalc), "9")) ;
      }
      GxWebStd.set_html_headers( context, 0, "", "");
      AddString("[[");
      AddString("]");
      AddString(",");
      AddString("101");
      AddString("]");
   }

   /// <summary>
   /// The picture "Z9" prints the new value without a leading zero. For example, O962TiuQtdReno 3
   /// and A962TiuQtdReno 12 log the padded "3" followed by " para 12". When both are equal, nothing
   /// is logged.
   /// </summary>
   protected void XC_22_2Z17( )
   {
      if ( ( A962TiuQtdReno != O962TiuQtdReno ) )
      {
         new gravalog(context ).execute(  "H",  A51TiuCod,  (short)(0),  AV15UsuCodCorr,  "UPD",  "Qtd. renovações: "+StringUtil.Str( (decimal)(O962TiuQtdReno), 10, 0)+" para "+context.localUtil.Format( (decimal)(A962TiuQtdReno), "Z9")) ;
      }
      GxWebStd.set_html_headers( context, 0, "", "");
      AddString("[[");
      AddString("]");
      AddString(",");
      AddString("101");
      AddString("]");
   }

   /// <summary>
   /// Same pattern with the picture "ZZ9" for up to three digits. For example, 5 changing to 100 is
   /// logged, while 7 and 7 are not.
   /// </summary>
   protected void XC_23_2Z17( )
   {
      if ( ( A963TiuQtdRese != O963TiuQtdRese ) )
      {
         new gravalog(context ).execute(  "H",  A51TiuCod,  (short)(0),  AV15UsuCodCorr,  "UPD",  "Qtd. reservas: "+StringUtil.Str( (decimal)(O963TiuQtdRese), 10, 0)+" para "+context.localUtil.Format( (decimal)(A963TiuQtdRese), "ZZ9")) ;
      }
      GxWebStd.set_html_headers( context, 0, "", "");
      AddString("[[");
      AddString("]");
      AddString(",");
      AddString("101");
      AddString("]");
   }

}

}
