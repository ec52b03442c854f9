/*
 * Renders the HTML frame of the timt060 web form and switches its fields to read-only.
 * DisableAttributes447 sets each listed edit and combo control to disabled and sends each change
 * to the client through AssignProp. RenderHtmlOpenForm writes the head (title, optional base URL,
 * styles, scripts) and opens the body and the form, whose action carries the five key values.
 * RenderHtmlContent then wraps Draw in a body div. RenderHtmlCloseForm writes the hidden Z and O
 * copies, the hidden variables, an encrypted integrity hash and the framework state before closing
 * the form. The close step relies on attribute and variable fields already set elsewhere in the
 * class, and GetSelfLink rebuilds the same keyed URL as the form action.
 */
using System;
using System.Drawing.Printing;
using System.Security.Permissions;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Web.Hosting;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Configuration;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Reorganization;
using GeneXus.Reports;
using GeneXus.Search;
using GeneXus.Management;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.Printer;
using GeneXus.WebControls;
using GeneXus.WP;
using GeneXus.MD;
using System.Web.SessionState;
using System.Web.UI.WebControls;
using System.Web;
using GeneXus.XML;
using System.Web.UI;
namespace GeneXus.Programs {
   public partial class timt060 : GXDataArea , System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets each data-entry control's Enabled value to 0 and at once pushes the same value to the
      /// browser as the "Enabled" property, so the field becomes read-only both in server state and
      /// on the page. LTrimStr with length 5 and no decimals turns the 0 into the text "0".
      /// </summary>
      protected void DisableAttributes447( )
      {
         edtDocNro_Enabled = 0;
         AssignProp("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDocNro_Enabled), 5, 0), true);
         edtUndCod_Enabled = 0;
         AssignProp("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUndCod_Enabled), 5, 0), true);
         edtDoeNroSequ_Enabled = 0;
         AssignProp("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDoeNroSequ_Enabled), 5, 0), true);
         edtDvoNroVolu_Enabled = 0;
         AssignProp("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoNroVolu_Enabled), 5, 0), true);
         edtDvoNroTomo_Enabled = 0;
         AssignProp("", false, edtDvoNroTomo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoNroTomo_Enabled), 5, 0), true);
         edtTidCod_Enabled = 0;
         AssignProp("", false, edtTidCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidCod_Enabled), 5, 0), true);
         edtTidDes_Enabled = 0;
         AssignProp("", false, edtTidDes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTidDes_Enabled), 5, 0), true);
         // Combo boxes keep their Enabled state on the control object rather than in a separate
         // _Enabled int field, so the object property is both set and sent.
         cmbTidIndNroT.Enabled = 0;
         AssignProp("", false, cmbTidIndNroT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbTidIndNroT.Enabled), 5, 0), true);
         edtDitDatPubl_Enabled = 0;
         AssignProp("", false, edtDitDatPubl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDitDatPubl_Enabled), 5, 0), true);
         edtDitAnoEdic_Enabled = 0;
         AssignProp("", false, edtDitAnoEdic_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDitAnoEdic_Enabled), 5, 0), true);
         edtDitNroVolu_Enabled = 0;
         AssignProp("", false, edtDitNroVolu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDitNroVolu_Enabled), 5, 0), true);
         edtDitNroEdic_Enabled = 0;
         AssignProp("", false, edtDitNroEdic_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDitNroEdic_Enabled), 5, 0), true);
         edtDitValExte_Enabled = 0;
         AssignProp("", false, edtDitValExte_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDitValExte_Enabled), 5, 0), true);
         cmbDitTipFasc.Enabled = 0;
         AssignProp("", false, cmbDitTipFasc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDitTipFasc.Enabled), 5, 0), true);
         edtDvoDatEfet_Enabled = 0;
         AssignProp("", false, edtDvoDatEfet_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoDatEfet_Enabled), 5, 0), true);
         edtCaeCod_Enabled = 0;
         AssignProp("", false, edtCaeCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCaeCod_Enabled), 5, 0), true);
         edtCaeNom_Enabled = 0;
         AssignProp("", false, edtCaeNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtCaeNom_Enabled), 5, 0), true);
         edtDvoDatCada_Enabled = 0;
         AssignProp("", false, edtDvoDatCada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoDatCada_Enabled), 5, 0), true);
         edtDvoNroTomb_Enabled = 0;
         AssignProp("", false, edtDvoNroTomb_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoNroTomb_Enabled), 5, 0), true);
         edtLocCod_Enabled = 0;
         AssignProp("", false, edtLocCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtLocCod_Enabled), 5, 0), true);
         edtLocNom_Enabled = 0;
         AssignProp("", false, edtLocNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtLocNom_Enabled), 5, 0), true);
         edtDvoNroPatr_Enabled = 0;
         AssignProp("", false, edtDvoNroPatr_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoNroPatr_Enabled), 5, 0), true);
         cmbDvoIndSitu.Enabled = 0;
         AssignProp("", false, cmbDvoIndSitu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDvoIndSitu.Enabled), 5, 0), true);
         edtDvoDatbaix_Enabled = 0;
         AssignProp("", false, edtDvoDatbaix_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoDatbaix_Enabled), 5, 0), true);
         edtDvoDesMoti_Enabled = 0;
         AssignProp("", false, edtDvoDesMoti_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoDesMoti_Enabled), 5, 0), true);
         edtDvoCodUnid_Enabled = 0;
         AssignProp("", false, edtDvoCodUnid_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoCodUnid_Enabled), 5, 0), true);
         cmbDvoTipSitu.Enabled = 0;
         AssignProp("", false, cmbDvoTipSitu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbDvoTipSitu.Enabled), 5, 0), true);
         edtDvoCodCate_Enabled = 0;
         AssignProp("", false, edtDvoCodCate_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoCodCate_Enabled), 5, 0), true);
         edtDvoDesVolu_Enabled = 0;
         AssignProp("", false, edtDvoDesVolu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtDvoDesVolu_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes447( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues440( )
      {
      }

      /// <summary>
      /// Delegates head output to GxWebStd.gx_html_headers and passes it the form's Meta and
      /// Metaequiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true );
      }

      /// <summary>
      /// The order of writes here is the order of the page: title, optional BASE, styles, scripts,
      /// raw header HTML, then CloseHtmlHeader before any body markup is written.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is emitted only when sDynURL has at least one character; with an empty
         // sDynURL no tag is written and relative links resolve against the page's own URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Local styles are written before the master page styles, so both land in the head ahead
         // of the scripts.
         define_styles ();
         MasterPageObj.master_styles();
         // json2.js is added only when the browser type is 1 or 5 and the version string is
         // exactly "7.0"; this is a string compare, so a version reported as "7" would not match.
         if ( ( ( context.GetBrowserType() == 1 ) || ( context.GetBrowserType() == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
         }
         // Each script URL gets a query string built from the build number, so a different build
         // number gives every script a different URL.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         // This script uses a fixed query string rather than the build number.
         context.AddJavascriptSource("gxcfg.js", "?202441713151884", false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-pt.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // Kept in a field and appended to the body tag after the style attribute, just before the
         // tag closes.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body style starts from the form's back and text colors and then sets opacity 0, so
         // the body is not visible as rendered.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         // A background image is added only when Form.Background is non-blank after
         // right-trimming; a value of only spaces trims to empty and adds nothing.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to timt060.aspx with the five keys A5DocNro, A16UndCod,
         // A17DoeNroSequ, A22DvoNroVolu and A23DvoNroTomo, each URL-encoded and joined by commas;
         // keys 12, 3, 1, 40, 2 give timt060.aspx?12,3,1,40,2. GetSelfLink builds the same text,
         // so a change to the key list must be made in both places.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("timt060.aspx")+"?"+UrlEncode(""+A5DocNro) + "," + UrlEncode(""+A16UndCod) + "," + UrlEncode(""+A17DoeNroSequ) + "," + UrlEncode(""+A22DvoNroVolu) + "," + UrlEncode(""+A23DvoNroTomo) +"\">") ;
         // These event fields are written empty so the names exist in every post of the form.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // The hidden submit input is disabled, so it cannot submit the form by itself.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      /// <summary>
      /// Builds a key by decrypting the GX_SESSION_ID cookie with the server key, then hashes the
      /// formatted values of a fixed set of attributes and writes the encrypted hash as the hidden
      /// field "hsh".
      /// </summary>
      protected void send_integrity_footer_hashes( )
      {
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         forbiddenHiddens = new GXProperties();
         // The salt entry and every value added after it form the text passed to GetEncryptedHash,
         // so adding, removing or reformatting an entry changes the hash.
         forbiddenHiddens.Add("hshsalt", "hshTImt060");
         forbiddenHiddens.Add("DvoDatCada", context.localUtil.Format(A30DvoDatCada, "99/99/9999"));
         // Numeric values are formatted with masks whose digit counts match the hidden-field
         // widths used for the same attributes further down, e.g. ZZ9 for the 3-digit DvoCodUnid
         // and Z9 for the 2-digit DvoQtdReno.
         forbiddenHiddens.Add("DvoCodUnid", context.localUtil.Format( (decimal)(A33DvoCodUnid), "ZZ9"));
         forbiddenHiddens.Add("DvoTipSitu", StringUtil.RTrim( context.localUtil.Format( A34DvoTipSitu, "")));
         forbiddenHiddens.Add("DvoCodCate", context.localUtil.Format( (decimal)(A1144DvoCodCate), "ZZ9"));
         forbiddenHiddens.Add("DvoQtdReno", context.localUtil.Format( (decimal)(A548DvoQtdReno), "Z9"));
         forbiddenHiddens.Add("DvoTipFasc", StringUtil.RTrim( context.localUtil.Format( A549DvoTipFasc, "")));
         forbiddenHiddens.Add("DvoNroEdic", context.localUtil.Format( (decimal)(A547DvoNroEdic), "ZZZZ9"));
         forbiddenHiddens.Add("DvoAnoEdic", StringUtil.RTrim( context.localUtil.Format( A540DvoAnoEdic, "")));
         forbiddenHiddens.Add("DvoIndFasc", StringUtil.RTrim( context.localUtil.Format( A545DvoIndFasc, "@!")));
         forbiddenHiddens.Add("DvoCampo1L", StringUtil.RTrim( context.localUtil.Format( A541DvoCampo1L, "")));
         forbiddenHiddens.Add("DvoIndRote", StringUtil.RTrim( context.localUtil.Format( A29DvoIndRote, "")));
         GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( forbiddenHiddens.ToString(), GXKey));
         // Writes the hashed entries as JSON to the info log, prefixed with the program name.
         GXUtil.WriteLogInfo("timt060:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes the integrity hash first and then all hidden fields the post-back reads: the
      /// Z-prefixed and O-prefixed copies, the confirmation and mode flags, the V-prefixed
      /// variables and several A-prefixed attributes.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // NToC formats the value to the given length with no decimals, and LTrim strips the left
         // padding, so a Z5DocNro of 42 formatted to length 6 is sent as "42".
         GxWebStd.gx_hidden_field( context, "Z5DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z5DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z16UndCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z16UndCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z17DoeNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z17DoeNroSequ), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z22DvoNroVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z22DvoNroVolu), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z23DvoNroTomo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z23DvoNroTomo), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z1144DvoCodCate", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1144DvoCodCate), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z27DvoNroTomb", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z27DvoNroTomb), 9, 0, ",", "")));
         // Dates are sent through DToC with "/" as the separator, the same call used for every
         // date field in this method.
         GxWebStd.gx_hidden_field( context, "Z542DvoDatbaix", context.localUtil.DToC( Z542DvoDatbaix, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z543DvoDesMoti", StringUtil.RTrim( Z543DvoDesMoti));
         GxWebStd.gx_hidden_field( context, "Z548DvoQtdReno", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z548DvoQtdReno), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z549DvoTipFasc", StringUtil.RTrim( Z549DvoTipFasc));
         GxWebStd.gx_hidden_field( context, "Z28DvoDatEfet", context.localUtil.DToC( Z28DvoDatEfet, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z30DvoDatCada", context.localUtil.DToC( Z30DvoDatCada, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z547DvoNroEdic", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z547DvoNroEdic), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z540DvoAnoEdic", StringUtil.RTrim( Z540DvoAnoEdic));
         GxWebStd.gx_hidden_field( context, "Z546DvoIndSitu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z546DvoIndSitu), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z545DvoIndFasc", StringUtil.RTrim( Z545DvoIndFasc));
         GxWebStd.gx_hidden_field( context, "Z541DvoCampo1L", StringUtil.RTrim( Z541DvoCampo1L));
         GxWebStd.gx_hidden_field( context, "Z29DvoIndRote", StringUtil.RTrim( Z29DvoIndRote));
         GxWebStd.gx_hidden_field( context, "Z32DvoNroPatr", StringUtil.RTrim( Z32DvoNroPatr));
         GxWebStd.gx_hidden_field( context, "Z33DvoCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z33DvoCodUnid), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z34DvoTipSitu", StringUtil.RTrim( Z34DvoTipSitu));
         GxWebStd.gx_hidden_field( context, "Z25LocCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z25LocCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z24CaeCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z24CaeCod), 3, 0, ",", "")));
         // Only five attributes get an O-prefixed hidden field: CaeCod, DvoNroTomb, DvoDatEfet,
         // DvoIndSitu and DvoDatbaix.
         GxWebStd.gx_hidden_field( context, "O24CaeCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(O24CaeCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O27DvoNroTomb", StringUtil.LTrim( StringUtil.NToC( (decimal)(O27DvoNroTomb), 9, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O28DvoDatEfet", context.localUtil.DToC( O28DvoDatEfet, 0, "/"));
         GxWebStd.gx_hidden_field( context, "O546DvoIndSitu", StringUtil.LTrim( StringUtil.NToC( (decimal)(O546DvoIndSitu), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "O542DvoDatbaix", context.localUtil.DToC( O542DvoDatbaix, 0, "/"));
         // IsConfirmed and IsModified are sent as plain numbers of up to 4 digits.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // Mode is sent in plain text alongside gxhash_Mode, a signed token built from the mode in
         // uppercase ("@!" format), so the posted mode travels with its token.
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( Gx_mode, "@!")), context));
         GxWebStd.gx_hidden_field( context, "vVNCCODORIGEM", StringUtil.RTrim( AV52VncCodOrigem));
         // Like Mode, the origin variable is paired with a signed token, formatted here with an
         // empty picture instead of "@!".
         GxWebStd.gx_hidden_field( context, "gxhash_vVNCCODORIGEM", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV52VncCodOrigem, "")), context));
         GxWebStd.gx_hidden_field( context, "vTODAY", context.localUtil.DToC( Gx_date, 0, "/"));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         // DVOINDROTE, DVOINDFASC and later DVOQTDRENO, DVOTIPFASC, DVONROEDIC, DVOANOEDIC and
         // DVOCAMPO1L are the same attributes whose formatted values feed the "hsh" hash, so they
         // are both sent in plain and covered by the hash.
         GxWebStd.gx_hidden_field( context, "DVOINDROTE", StringUtil.RTrim( A29DvoIndRote));
         GxWebStd.gx_hidden_field( context, "DVOINDFASC", StringUtil.RTrim( A545DvoIndFasc));
         GxWebStd.gx_hidden_field( context, "vUSUCODCORR", StringUtil.RTrim( AV48UsuCodCorr));
         GxWebStd.gx_hidden_field( context, "vINDACESSOPERMITIDO", StringUtil.RTrim( AV23IndAcessoPermitido));
         GxWebStd.gx_hidden_field( context, "vMSGERROPERMISSAO", StringUtil.RTrim( AV32MsgErroPermissao));
         GxWebStd.gx_hidden_field( context, "vMSG", StringUtil.RTrim( Gx_msg));
         GxWebStd.gx_hidden_field( context, "vINDERRO", StringUtil.RTrim( AV26IndErro));
         GxWebStd.gx_hidden_field( context, "vMENSAGEM", StringUtil.RTrim( AV30Mensagem));
         GxWebStd.gx_hidden_field( context, "vINDMUDOU", StringUtil.RTrim( AV28IndMudou));
         GxWebStd.gx_hidden_field( context, "vHSTCODESTACAO", StringUtil.RTrim( AV20HstCodEstacao));
         GxWebStd.gx_hidden_field( context, "vHSTCODENTIDADE", StringUtil.RTrim( AV19HstCodEntidade));
         GxWebStd.gx_hidden_field( context, "vHSTTIPENTIDADE", StringUtil.RTrim( AV21HstTipEntidade));
         GxWebStd.gx_hidden_field( context, "vINDASSUMETOMBOLIVRE", StringUtil.RTrim( AV24IndAssumeTomboLivre));
         GxWebStd.gx_hidden_field( context, "DVOQTDRENO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A548DvoQtdReno), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DVOTIPFASC", StringUtil.RTrim( A549DvoTipFasc));
         GxWebStd.gx_hidden_field( context, "DVONROEDIC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A547DvoNroEdic), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DVOANOEDIC", StringUtil.RTrim( A540DvoAnoEdic));
         GxWebStd.gx_hidden_field( context, "DVOCAMPO1L", StringUtil.RTrim( A541DvoCampo1L));
         // PERNRO, DOENROASSI, DOECODCENT, DOEQTDRENO, FORCOD, DITNROTOMO and TIDINDMODO are sent
         // as hidden fields but are not part of the integrity hash.
         GxWebStd.gx_hidden_field( context, "PERNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A9PerNro), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DOENROASSI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A21DoeNroAssi), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DOECODCENT", StringUtil.RTrim( A521DoeCodCent));
         GxWebStd.gx_hidden_field( context, "DOEQTDRENO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A532DoeQtdReno), 2, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "FORCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A18ForCod), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DITNROTOMO", StringUtil.RTrim( A486DitNroTomo));
         GxWebStd.gx_hidden_field( context, "TIDINDMODO", StringUtil.RTrim( A945TidIndModo));
      }

      /// <summary>
      /// Everything that belongs inside the form (hidden fields, focus control, AJAX key, security
      /// token for sPrefix, component objects, server commands and state) is written before
      /// "&lt;/form&gt;"; the scripts are included only after the form is closed.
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
      /// Runs standaloneStartup and then returns 1 when the request is an AJAX call and 0
      /// otherwise, also keeping that value in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)((isAjaxCallMode( ) ? 1 : 0));
         return gxajaxcallmode ;
      }

      /// <summary>
      /// Wraps the drawn controls in a div whose class is "gx-ct-body " plus the form class with a
      /// "-fx" suffix; a blank Form.Class falls back to "form-horizontal Form", giving "gx-ct-body
      /// form-horizontal Form-fx".
      /// </summary>
      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw( ) ;
         context.WriteHtmlText( "</div>") ;
      }

      /// <summary>
      /// Event handling is entirely delegated to Process.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process();
      }

      /// <summary>
      /// Always true, consistent with the data-HasEnter="true" attribute written on the body tag.
      /// </summary>
      public override bool HasEnterEvent( )
      {
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return (GXWebForm)(Form) ;
      }

      /// <summary>
      /// Returns the same keyed URL as the form action: timt060.aspx followed by the five
      /// URL-encoded keys joined by commas.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("timt060.aspx")+"?"+UrlEncode(""+A5DocNro) + "," + UrlEncode(""+A16UndCod) + "," + UrlEncode(""+A17DoeNroSequ) + "," + UrlEncode(""+A22DvoNroVolu) + "," + UrlEncode(""+A23DvoNroTomo) ;
      }

      public override String GetPgmname( )
      {
         return "TImt060" ;
      }

      public override String GetPgmdesc( )
      {
         return "Fascículos" ;
      }

   }

}
