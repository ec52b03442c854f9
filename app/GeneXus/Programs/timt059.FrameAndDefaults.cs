/*
 * Renders the outer frame of the timt059 web form and holds the routines that reset, lock and name
 * its fields. RenderHtmlOpenForm writes the head, the scripts and the opening body and form tags,
 * and the form's action URL carries the three key values A5DocNro, A16UndCod and A17DoeNroSequ.
 * RenderHtmlContent wraps the Draw output in a div. RenderHtmlCloseForm first calls
 * SendCloseFormHiddens, which writes the integrity hash, the Z- and O-prefixed copies and the
 * other values as hidden fields, and then closes the form. InitializeNonKey436 and
 * StandaloneModalInsert set field values and push each change to the client with AssignAttri,
 * while DisableAttributes436 locks the edit controls through AssignProp. All these client calls
 * address controls by the internal names that init_default_properties assigns.
 */
using System;
using System.Diagnostics;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Graphics;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.WebReports;
using GeneXus.XML;
using GeneXus.Reorg;
using GeneXus.XMLSerializable;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class timt059 : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets each listed edit control, and the confirmation checkbox, to Enabled 0 and pushes each
      /// change to the browser with AssignProp. The server field and the client property are
      /// updated as a pair so both hold the same state. AssignProp receives the value as text from
      /// LTrimStr with width 5 and no decimals, so 0 is sent as "0".
      /// </summary>
      protected void DisableAttributes436( )
      {
         edtDocNro_Enabled = 0;
         AssignProp("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrimStr( edtDocNro_Enabled, 5, 0), true);
         edtUndCod_Enabled = 0;
         AssignProp("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrimStr( edtUndCod_Enabled, 5, 0), true);
         edtDoeNroSequ_Enabled = 0;
         AssignProp("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrimStr( edtDoeNroSequ_Enabled, 5, 0), true);
         edtPrdDes_Enabled = 0;
         AssignProp("", false, edtPrdDes_Internalname, "Enabled", StringUtil.LTrimStr( edtPrdDes_Enabled, 5, 0), true);
         edtDoeDatAqui_Enabled = 0;
         AssignProp("", false, edtDoeDatAqui_Internalname, "Enabled", StringUtil.LTrimStr( edtDoeDatAqui_Enabled, 5, 0), true);
         edtDoeDatBaix_Enabled = 0;
         AssignProp("", false, edtDoeDatBaix_Internalname, "Enabled", StringUtil.LTrimStr( edtDoeDatBaix_Enabled, 5, 0), true);
         edtDoeDesMoti_Enabled = 0;
         AssignProp("", false, edtDoeDesMoti_Internalname, "Enabled", StringUtil.LTrimStr( edtDoeDesMoti_Enabled, 5, 0), true);
         edtTpaCod_Enabled = 0;
         AssignProp("", false, edtTpaCod_Internalname, "Enabled", StringUtil.LTrimStr( edtTpaCod_Enabled, 5, 0), true);
         edtTpaDsc_Enabled = 0;
         AssignProp("", false, edtTpaDsc_Internalname, "Enabled", StringUtil.LTrimStr( edtTpaDsc_Enabled, 5, 0), true);
         edtDoeCodProp_Enabled = 0;
         AssignProp("", false, edtDoeCodProp_Internalname, "Enabled", StringUtil.LTrimStr( edtDoeCodProp_Enabled, 5, 0), true);
         edtForCod_Enabled = 0;
         AssignProp("", false, edtForCod_Internalname, "Enabled", StringUtil.LTrimStr( edtForCod_Enabled, 5, 0), true);
         edtForNomComp_Enabled = 0;
         AssignProp("", false, edtForNomComp_Internalname, "Enabled", StringUtil.LTrimStr( edtForNomComp_Enabled, 5, 0), true);
         edtDoeCodAssi_Enabled = 0;
         AssignProp("", false, edtDoeCodAssi_Internalname, "Enabled", StringUtil.LTrimStr( edtDoeCodAssi_Enabled, 5, 0), true);
         edtDoeDesObse_Enabled = 0;
         AssignProp("", false, edtDoeDesObse_Internalname, "Enabled", StringUtil.LTrimStr( edtDoeDesObse_Enabled, 5, 0), true);
         // The checkbox is a control object, so its Enabled value is set on the object itself
         // rather than on a separate _Enabled field like the edits above.
         chkavScrindconfirmaeliminacao.Enabled = 0;
         AssignProp("", false, chkavScrindconfirmaeliminacao_Internalname, "Enabled", StringUtil.LTrimStr( chkavScrindconfirmaeliminacao.Enabled, 5, 0), true);
         edtDoeNroAssi_Enabled = 0;
         AssignProp("", false, edtDoeNroAssi_Internalname, "Enabled", StringUtil.LTrimStr( edtDoeNroAssi_Enabled, 5, 0), true);
      }

      protected void send_integrity_lvl_hashes436( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues430( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         // Writes the page headers from the form's meta and meta-equiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base href is written only when sDynURL is non-empty, so that relative URLs in the
         // page resolve against it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only when the browser type is 1 or 5 and the version string equals
         // exactly "7.0". StrCmp returns 0 when the two strings match.
         if ( ( context.GetBrowserType() == 1 ) || ( context.GetBrowserType() == 5 ) )
         {
            if ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 )
            {
               context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
            }
         }
         // Each script gets a query suffix; when the suffix changes, the URL differs and the
         // browser fetches the file again instead of reusing a cached copy.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202441713151111", false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-pt.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // FormProcess is appended to the body tag below, and its data-HasEnter="true" matches
         // HasEnterEvent.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body style sets the form's background and text colors and then opacity 0, so the
         // body starts out invisible. A background image is appended only when Form.Background is
         // not blank after trailing spaces are trimmed.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to timt059.aspx with the three keys joined by commas in the query.
         // For DocNro 42, UndCod 3 and DoeNroSequ 7, the action URL ends in "?42,3,7". GetSelfLink
         // builds the same URL.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("timt059.aspx")+ "?" + UrlEncode(""+A5DocNro) +"," + UrlEncode(""+A16UndCod) +"," + UrlEncode(""+A17DoeNroSequ) + "\">") ;
         // These three hidden fields start empty and carry the event name, grid id and row id on
         // the post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // The hash key is the GX_SESSION_ID cookie decrypted with the server key, so the hash
         // computed below depends on the current session cookie.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
         // forbiddenHiddens collects values that this form sends only as hidden fields, each
         // formatted with a fixed picture. For example, DoeValor 1234.5 with "ZZZ,ZZZ,ZZ9.99"
         // always shows two decimals. The serialized set, including the hshsalt entry, is hashed
         // with GXKey into the "hsh" field, so a value changed in the browser no longer yields the
         // same hash.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshTImt059");
         forbiddenHiddens.Add("DoeValor", context.localUtil.Format( A403DoeValor, "ZZZ,ZZZ,ZZ9.99"));
         forbiddenHiddens.Add("DoeDesMoed", StringUtil.RTrim( context.localUtil.Format( A527DoeDesMoed, "")));
         forbiddenHiddens.Add("DoeDatLimi", context.localUtil.Format( A524DoeDatLimi, "99/99/99"));
         forbiddenHiddens.Add("DoeDatVali", context.localUtil.Format( A526DoeDatVali, "99/99/99"));
         forbiddenHiddens.Add("DoeCodCent", StringUtil.RTrim( context.localUtil.Format( A521DoeCodCent, "@!")));
         forbiddenHiddens.Add("DoeQtdReno", context.localUtil.Format( (decimal)(A532DoeQtdReno), "Z9"));
         forbiddenHiddens.Add("DoeIndNovo", StringUtil.RTrim( context.localUtil.Format( A530DoeIndNovo, "@!")));
         forbiddenHiddens.Add("DoeCampo1L", StringUtil.RTrim( context.localUtil.Format( A519DoeCampo1L, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // The same set of values is also written to the info log as JSON.
         GXUtil.WriteLogInfo("timt059:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// The integrity hash is written first, before the plain hidden copies of those same values
      /// further down.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // Numeric values are written with NToC at a fixed width and number of decimals, and LTrim
         // then strips the leading padding. For example, Z5DocNro 42 at width 6 becomes "42".
         GxWebStd.gx_hidden_field( context, "Z5DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z16UndCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z16UndCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z17DoeNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z17DoeNroSequ), 4, 0, ",", "")));
         // Dates are written through DToC with "/" as the separator.
         GxWebStd.gx_hidden_field( context, "Z20DoeDatAqui", context.localUtil.DToC( Z20DoeDatAqui, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z523DoeDatBaix", context.localUtil.DToC( Z523DoeDatBaix, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z528DoeDesMoti", StringUtil.RTrim( Z528DoeDesMoti));
         GxWebStd.gx_hidden_field( context, "Z403DoeValor", StringUtil.LTrim( StringUtil.NToC( Z403DoeValor, 12, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z527DoeDesMoed", StringUtil.RTrim( Z527DoeDesMoed));
         GxWebStd.gx_hidden_field( context, "Z529DoeDesObse", StringUtil.RTrim( Z529DoeDesObse));
         GxWebStd.gx_hidden_field( context, "Z524DoeDatLimi", context.localUtil.DToC( Z524DoeDatLimi, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z526DoeDatVali", context.localUtil.DToC( Z526DoeDatVali, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z522DoeCodProp", StringUtil.RTrim( Z522DoeCodProp));
         GxWebStd.gx_hidden_field( context, "Z521DoeCodCent", StringUtil.RTrim( Z521DoeCodCent));
         GxWebStd.gx_hidden_field( context, "Z532DoeQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z532DoeQtdReno), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z530DoeIndNovo", StringUtil.RTrim( Z530DoeIndNovo));
         GxWebStd.gx_hidden_field( context, "Z519DoeCampo1L", StringUtil.RTrim( Z519DoeCampo1L));
         GxWebStd.gx_hidden_field( context, "Z520DoeCodAssi", StringUtil.RTrim( Z520DoeCodAssi));
         GxWebStd.gx_hidden_field( context, "Z21DoeNroAssi", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z21DoeNroAssi), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z19TpaCod", StringUtil.RTrim( Z19TpaCod));
         GxWebStd.gx_hidden_field( context, "Z18ForCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z18ForCod), 6, 0, ",", "")));
         // The O-prefixed values are copied from the current fields in InitializeNonKey436, after
         // the defaults have been applied.
         GxWebStd.gx_hidden_field( context, "O20DoeDatAqui", context.localUtil.DToC( O20DoeDatAqui, 0, "/"));
         GxWebStd.gx_hidden_field( context, "O523DoeDatBaix", context.localUtil.DToC( O523DoeDatBaix, 0, "/"));
         GxWebStd.gx_hidden_field( context, "O19TpaCod", StringUtil.RTrim( O19TpaCod));
         GxWebStd.gx_hidden_field( context, "O18ForCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(O18ForCod), 6, 0, ",", "")));
         // IsConfirmed and IsModified are sent as numbers of up to four digits.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // Gx_mode is sent twice: as plain text and as a token signed by GetSecureSignedToken over
         // its upper-cased form (the "@!" picture). A mode changed in the browser therefore no
         // longer matches its token.
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUSUCODCORR", StringUtil.RTrim( AV42UsuCodCorr));
         GxWebStd.gx_hidden_field( context, "vINDACESSOPERMITIDO", StringUtil.RTrim( AV16IndAcessoPermitido));
         GxWebStd.gx_hidden_field( context, "vMSGERROPERMISSAO", StringUtil.RTrim( AV28MsgErroPermissao));
         // The current values follow, in the same formats as their Z copies. DOEVALOR uses width
         // 12 with 2 decimals, so its text always carries two decimal places.
         GxWebStd.gx_hidden_field( context, "DOEVALOR", StringUtil.LTrim( StringUtil.NToC( A403DoeValor, 12, 2, ",", "")));
         GxWebStd.gx_hidden_field( context, "vDVONROITEM", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV11DvoNroItem), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vHSTCODESTACAO", StringUtil.RTrim( AV13HstCodEstacao));
         GxWebStd.gx_hidden_field( context, "vHSTCODENTIDADE", StringUtil.RTrim( AV12HstCodEntidade));
         GxWebStd.gx_hidden_field( context, "vHSTTIPENTIDADE", StringUtil.RTrim( AV14HstTipEntidade));
         GxWebStd.gx_hidden_field( context, "DOEDESMOED", StringUtil.RTrim( A527DoeDesMoed));
         GxWebStd.gx_hidden_field( context, "DOEDATLIMI", context.localUtil.DToC( A524DoeDatLimi, 0, "/"));
         GxWebStd.gx_hidden_field( context, "DOEDATVALI", context.localUtil.DToC( A526DoeDatVali, 0, "/"));
         GxWebStd.gx_hidden_field( context, "DOECODCENT", StringUtil.RTrim( A521DoeCodCent));
         GxWebStd.gx_hidden_field( context, "DOEQTDRENO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A532DoeQtdReno), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DOEINDNOVO", StringUtil.RTrim( A530DoeIndNovo));
         GxWebStd.gx_hidden_field( context, "DOECAMPO1L", StringUtil.RTrim( A519DoeCampo1L));
         // Values of related records are also written as hidden fields: the document subject,
         // type, period, unit names and product code.
         GxWebStd.gx_hidden_field( context, "DOCCODASSU", StringUtil.RTrim( A13DocCodAssu));
         GxWebStd.gx_hidden_field( context, "DOCQTDVOLU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A516DocQtdVolu), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "TIDCOD", StringUtil.RTrim( A1TidCod));
         GxWebStd.gx_hidden_field( context, "PERNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A9PerNro), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "UNDNOMCOMP", StringUtil.RTrim( A987UndNomComp));
         GxWebStd.gx_hidden_field( context, "UNDNOMSIGL", StringUtil.RTrim( A988UndNomSigl));
         GxWebStd.gx_hidden_field( context, "TPADES", StringUtil.RTrim( A969TpaDes));
         GxWebStd.gx_hidden_field( context, "TIDDES", StringUtil.RTrim( A942TidDes));
         GxWebStd.gx_hidden_field( context, "TIDINDNROT", StringUtil.RTrim( A946TidIndNroT));
         GxWebStd.gx_hidden_field( context, "PRDCOD", StringUtil.RTrim( A266PrdCod));
         GxWebStd.gx_hidden_field( context, "PERDESLONG", StringUtil.RTrim( A795PerDesLong));
      }

      /// <summary>
      /// The hidden values, including the hash, go out before the focus control, the Ajax key, the
      /// security token and the state. The form tag is closed before include_jscripts, so those
      /// scripts come after the form markup.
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
      /// Runs standaloneStartup and then returns 1 in Ajax call mode and 0 otherwise, keeping that
      /// result in gxajaxcallmode.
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
         // The class is "gx-ct-body " plus Form.Class, or "form-horizontal Form" when Form.Class
         // is blank, with "-fx" appended. With a blank class this gives "gx-ct-body
         // form-horizontal Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // All posted events are dispatched through Process.
         Process( ) ;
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
         // Builds the same comma-joined key URL as the form action, so the link reopens the record
         // currently on screen.
         return formatLink("timt059.aspx") + "?" + UrlEncode(""+A5DocNro) +"," + UrlEncode(""+A16UndCod) +"," + UrlEncode(""+A17DoeNroSequ) ;
      }

      public override string GetPgmname( )
      {
         return "TImt059" ;
      }

      public override string GetPgmdesc( )
      {
         return "Assinaturas" ;
      }

      /// <summary>
      /// Resets every non-key field: strings to "", numbers to 0 and dates to DateTime.MinValue.
      /// Each A or AV change is echoed to the client with AssignAttri so the page shows the reset
      /// values.
      /// </summary>
      protected void InitializeNonKey436( )
      {
         AV16IndAcessoPermitido = "";
         AssignAttri("", false, "AV16IndAcessoPermitido", AV16IndAcessoPermitido);
         AV28MsgErroPermissao = "";
         AssignAttri("", false, "AV28MsgErroPermissao", AV28MsgErroPermissao);
         A969TpaDes = "";
         AssignAttri("", false, "A969TpaDes", A969TpaDes);
         A1063TpaDsc = "";
         // Clearing n1063TpaDsc marks TpaDsc as having a value, the empty string, rather than
         // null.
         n1063TpaDsc = false;
         AssignAttri("", false, "A1063TpaDsc", A1063TpaDsc);
         A523DoeDatBaix = DateTime.MinValue;
         AssignAttri("", false, "A523DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
         A403DoeValor = 0;
         AssignAttri("", false, "A403DoeValor", StringUtil.LTrimStr( A403DoeValor, 12, 2));
         A527DoeDesMoed = "";
         AssignAttri("", false, "A527DoeDesMoed", A527DoeDesMoed);
         A529DoeDesObse = "";
         AssignAttri("", false, "A529DoeDesObse", A529DoeDesObse);
         A18ForCod = 0;
         n18ForCod = false;
         AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
         // The null flag follows the value: with ForCod reset to 0, the flag becomes true.
         n18ForCod = ((0==A18ForCod) ? true : false);
         A68ForNomComp = "";
         AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
         A524DoeDatLimi = DateTime.MinValue;
         AssignAttri("", false, "A524DoeDatLimi", context.localUtil.Format(A524DoeDatLimi, "99/99/99"));
         A526DoeDatVali = DateTime.MinValue;
         AssignAttri("", false, "A526DoeDatVali", context.localUtil.Format(A526DoeDatVali, "99/99/99"));
         A522DoeCodProp = "";
         AssignAttri("", false, "A522DoeCodProp", A522DoeCodProp);
         A521DoeCodCent = "";
         AssignAttri("", false, "A521DoeCodCent", A521DoeCodCent);
         A532DoeQtdReno = 0;
         AssignAttri("", false, "A532DoeQtdReno", StringUtil.LTrimStr( (decimal)(A532DoeQtdReno), 2, 0));
         A530DoeIndNovo = "";
         AssignAttri("", false, "A530DoeIndNovo", A530DoeIndNovo);
         A519DoeCampo1L = "";
         AssignAttri("", false, "A519DoeCampo1L", A519DoeCampo1L);
         A520DoeCodAssi = "";
         AssignAttri("", false, "A520DoeCodAssi", A520DoeCodAssi);
         A21DoeNroAssi = 0;
         AssignAttri("", false, "A21DoeNroAssi", StringUtil.LTrimStr( (decimal)(A21DoeNroAssi), 5, 0));
         A19TpaCod = "";
         AssignAttri("", false, "A19TpaCod", A19TpaCod);
         AV59ScrIndConfirmaEliminacao = false;
         AssignAttri("", false, "AV59ScrIndConfirmaEliminacao", AV59ScrIndConfirmaEliminacao);
         // Two fields get non-blank defaults, DoeDatAqui today's date from the context and
         // DoeDesMoti "Corrente". They are set after the blanking above, so the blanking does not
         // overwrite them.
         A20DoeDatAqui = DateTimeUtil.Today( context);
         AssignAttri("", false, "A20DoeDatAqui", context.localUtil.Format(A20DoeDatAqui, "99/99/9999"));
         A528DoeDesMoti = "Corrente";
         AssignAttri("", false, "A528DoeDesMoti", A528DoeDesMoti);
         // The O copies are taken after the defaults, so they hold today's date,
         // DateTime.MinValue, "" and 0. Each source field is sent to the client again.
         O20DoeDatAqui = A20DoeDatAqui;
         AssignAttri("", false, "A20DoeDatAqui", context.localUtil.Format(A20DoeDatAqui, "99/99/9999"));
         O523DoeDatBaix = A523DoeDatBaix;
         AssignAttri("", false, "A523DoeDatBaix", context.localUtil.Format(A523DoeDatBaix, "99/99/9999"));
         O19TpaCod = A19TpaCod;
         AssignAttri("", false, "A19TpaCod", A19TpaCod);
         O18ForCod = A18ForCod;
         n18ForCod = false;
         AssignAttri("", false, "A18ForCod", StringUtil.LTrimStr( (decimal)(A18ForCod), 6, 0));
         // The Z copies are cleared last. They get no AssignAttri call and reach the client only
         // as hidden fields in SendCloseFormHiddens.
         Z20DoeDatAqui = DateTime.MinValue;
         Z523DoeDatBaix = DateTime.MinValue;
         Z528DoeDesMoti = "";
         Z403DoeValor = 0;
         Z527DoeDesMoed = "";
         Z529DoeDesObse = "";
         Z524DoeDatLimi = DateTime.MinValue;
         Z526DoeDatVali = DateTime.MinValue;
         Z522DoeCodProp = "";
         Z521DoeCodCent = "";
         Z532DoeQtdReno = 0;
         Z530DoeIndNovo = "";
         Z519DoeCampo1L = "";
         Z520DoeCodAssi = "";
         Z21DoeNroAssi = 0;
         Z19TpaCod = "";
         Z18ForCod = 0;
      }

      protected void InitAll436( )
      {
         // The whole initialization is the non-key reset; the key fields are left as they are.
         InitializeNonKey436( ) ;
      }

      /// <summary>
      /// Copies the i-prefixed values of DoeDatAqui, the confirmation flag and DoeDesMoti into the
      /// live fields and sends each one to the client. No other field is touched.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A20DoeDatAqui = i20DoeDatAqui;
         AssignAttri("", false, "A20DoeDatAqui", context.localUtil.Format(A20DoeDatAqui, "99/99/9999"));
         AV59ScrIndConfirmaEliminacao = iV59ScrIndConfirmaEliminacao;
         AssignAttri("", false, "AV59ScrIndConfirmaEliminacao", AV59ScrIndConfirmaEliminacao);
         A528DoeDesMoti = i528DoeDesMoti;
         AssignAttri("", false, "A528DoeDesMoti", A528DoeDesMoti);
      }

      protected void define_styles( )
      {
         // Adds the calendar stylesheet and then the theme stylesheet named after
         // context.GetTheme(), with a cache-invalidation token as its query.
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         bool outputEnabled = isOutputEnabled( );
         // Jscriptsrc is indexed from 1, so the loop runs idxLst from 1 through Count and adds
         // nothing when the list is empty.
         for ( idxLst = 1 ; idxLst <= Form.Jscriptsrc.Count ; idxLst++ )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?202441713151135", true, true);
         }
         if ( ! outputEnabled )
         {
         }
      }

      protected void include_jscripts( )
      {
         // Adds the message script and the form's own script; RenderHtmlCloseForm calls this after
         // the closing form tag.
         context.AddJavascriptSource("messages.por.js", "?" + GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("timt059.js", "?202441713151135", false, true);
      }

      protected void init_default_properties( )
      {
         // Maps each control field to the internal name used as its HTML id and as the target of
         // AssignProp and the hidden-field writes. DisableAttributes436, for example, addresses
         // "DOCNRO" through edtDocNro_Internalname, so these names stay unset for such calls until
         // this method has run.
         bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
         bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
         bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
         lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
         tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
         tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
         bttButton12_Internalname = "BUTTON12";
         bttButton14_Internalname = "BUTTON14";
         bttButton15_Internalname = "BUTTON15";
         bttButton16_Internalname = "BUTTON16";
         bttButton17_Internalname = "BUTTON17";
         bttButton18_Internalname = "BUTTON18";
         bttButton19_Internalname = "BUTTON19";
         bttButton20_Internalname = "BUTTON20";
         bttButton21_Internalname = "BUTTON21";
         bttButton22_Internalname = "BUTTON22";
         bttButton1_Internalname = "BUTTON1";
         bttApaga_Internalname = "APAGA";
         bttButton2_Internalname = "BUTTON2";
         edtDocNro_Internalname = "DOCNRO";
         edtUndCod_Internalname = "UNDCOD";
         edtDoeNroSequ_Internalname = "DOENROSEQU";
         edtPrdDes_Internalname = "PRDDES";
         edtDoeDatAqui_Internalname = "DOEDATAQUI";
         edtDoeDatBaix_Internalname = "DOEDATBAIX";
         edtDoeDesMoti_Internalname = "DOEDESMOTI";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtTpaCod_Internalname = "TPACOD";
         edtTpaDsc_Internalname = "TPADSC";
         tblTable3_Internalname = "TABLE3";
         edtDoeCodProp_Internalname = "DOECODPROP";
         lblTextblock9_Internalname = "TEXTBLOCK9";
         edtForCod_Internalname = "FORCOD";
         edtForNomComp_Internalname = "FORNOMCOMP";
         tblTable2_Internalname = "TABLE2";
         edtDoeCodAssi_Internalname = "DOECODASSI";
         edtDoeDesObse_Internalname = "DOEDESOBSE";
         // The checkbox name starts with "v", like the variable hidden fields such as vUSUCODCORR,
         // while the record's edits use plain attribute names.
         chkavScrindconfirmaeliminacao_Internalname = "vSCRINDCONFIRMAELIMINACAO";
         edtDoeNroAssi_Internalname = "DOENROASSI";
         divTable1_Internalname = "TABLE1";
         divMaintable_Internalname = "MAINTABLE";
         // Form.Internalname "FORM" is the name that RenderHtmlOpenForm targets when it assigns
         // the form's Class property.
         Form.Internalname = "FORM";
         imgprompt_19_Internalname = "PROMPT_19";
         imgprompt_522_Internalname = "PROMPT_522";
         imgprompt_18_Internalname = "PROMPT_18";
      }
   }
}
