/*
 * Renders the web form for one record keyed by A16UndCod, sets its controls and attributes, and
 * resets those attributes to defaults. The render overrides split the page into four steps: the
 * HTML headers, the opening of the body and form, the body content (drawn by Draw), and the
 * closing of the form. The opening step calls define_styles and the closing step calls
 * include_jscripts. When the form closes it writes hidden fields: the Z-prefixed copies of the
 * record's values, status flags, and an encrypted hash of the values the user cannot edit.
 * InitializeNonKey4D130 and StandaloneModalInsert set the same A-prefixed attributes, and each
 * change goes to the client through AssignAttri or AssignProp.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Programs;
namespace GeneXus.Programs
{
   public partial class caltatec : GXDataArea, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Sets every edit, combo and radio control to Enabled 0, making the whole form read-only.
      /// Each change is paired with an AssignProp call that sends the new value under the control's
      /// internal name. LTrimStr with width 5 and no decimals turns 0 into "0".
      /// </summary>
      protected void DisableAttributes4D130( )
      {
         edtUndCod_Enabled = 0;
         AssignProp("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUndCod_Enabled), 5, 0), true);
         edtUndNomComp_Enabled = 0;
         AssignProp("", false, edtUndNomComp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUndNomComp_Enabled), 5, 0), true);
         edtUndNomSigl_Enabled = 0;
         AssignProp("", false, edtUndNomSigl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUndNomSigl_Enabled), 5, 0), true);
         edtUndNomResp_Enabled = 0;
         AssignProp("", false, edtUndNomResp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUndNomResp_Enabled), 5, 0), true);
         edtUndNroFone_Enabled = 0;
         AssignProp("", false, edtUndNroFone_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUndNroFone_Enabled), 5, 0), true);
         edtUndEndEmai_Enabled = 0;
         AssignProp("", false, edtUndEndEmai_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUndEndEmai_Enabled), 5, 0), true);
         // Combo and radio controls keep Enabled on the control object itself, while edit controls
         // use a separate _Enabled field; both kinds are sent the same way.
         cmbUndIndRese.Enabled = 0;
         AssignProp("", false, cmbUndIndRese_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUndIndRese.Enabled), 5, 0), true);
         edtUndDatLimi_Enabled = 0;
         AssignProp("", false, edtUndDatLimi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUndDatLimi_Enabled), 5, 0), true);
         radUndIndPede.Enabled = 0;
         AssignProp("", false, radUndIndPede_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(radUndIndPede.Enabled), 5, 0), true);
         radUndInd5.Enabled = 0;
         AssignProp("", false, radUndInd5_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(radUndInd5.Enabled), 5, 0), true);
         radUndInd3.Enabled = 0;
         AssignProp("", false, radUndInd3_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(radUndInd3.Enabled), 5, 0), true);
         cmbUndInd4.Enabled = 0;
         AssignProp("", false, cmbUndInd4_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUndInd4.Enabled), 5, 0), true);
         edtavScrqtddiasvencimentomulta_Enabled = 0;
         AssignProp("", false, edtavScrqtddiasvencimentomulta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrqtddiasvencimentomulta_Enabled), 5, 0), true);
         cmbavScrindemprestimovencpendencia.Enabled = 0;
         AssignProp("", false, cmbavScrindemprestimovencpendencia_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbavScrindemprestimovencpendencia.Enabled), 5, 0), true);
         cmbUndTipNome.Enabled = 0;
         AssignProp("", false, cmbUndTipNome_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUndTipNome.Enabled), 5, 0), true);
         edtavScrcodlocalizacaode_Enabled = 0;
         AssignProp("", false, edtavScrcodlocalizacaode_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrcodlocalizacaode_Enabled), 5, 0), true);
         edtavScrcodlocalizacaopara_Enabled = 0;
         AssignProp("", false, edtavScrcodlocalizacaopara_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrcodlocalizacaopara_Enabled), 5, 0), true);
         edtUndEndArqu_Enabled = 0;
         AssignProp("", false, edtUndEndArqu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUndEndArqu_Enabled), 5, 0), true);
         edtUndDatFech_Enabled = 0;
         AssignProp("", false, edtUndDatFech_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUndDatFech_Enabled), 5, 0), true);
         edtavDscunidadesliberadas_Enabled = 0;
         AssignProp("", false, edtavDscunidadesliberadas_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavDscunidadesliberadas_Enabled), 5, 0), true);
      }

      protected void send_integrity_lvl_hashes4D130( )
      {
      }

      protected void assign_properties_default( )
      {
      }

      protected void ConfirmValues4D0( )
      {
      }

      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
      }

      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when sDynURL has length above zero. When it is written,
         // relative links on the page resolve against that URL instead of the page's own address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Style sheets and script sources are registered here, before CloseHtmlHeader ends the
         // head section.
         define_styles( ) ;
         MasterPageObj.master_styles();
         // json2.js is added only when the browser type is 1 or 5 and the version string is
         // exactly "7.0". StrCmp needs a full match, so a value such as "7.01" does not qualify.
         if ( (context.GetBrowserType() == 1 || context.GetBrowserType() == 5) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
         {
            // The text after "?" comes from GetBuildNumber. A different value yields a different
            // URL, so a copy cached under the old URL is not reused.
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
         }
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202441713155421", false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-pt.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // These data attributes go into the body tag further down. data-HasEnter="true" agrees
         // with HasEnterEvent, which returns true.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // The body is written with opacity 0, so it stays invisible until script or style raises
         // that value.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         // The background image is added only when Form.Background holds text after RTrim; a value
         // made only of spaces counts as empty.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)))
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         context.WriteHtmlText( " class=\""+"form-horizontal Form"+"\" style='"+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to caltatec.aspx with the URL-encoded key A16UndCod as its query,
         // the same URL GetSelfLink returns. For example, A16UndCod = 7 gives a query part of
         // "?7".
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\""+"form-horizontal Form"+"\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("caltatec.aspx")+"?"+UrlEncode(""+A16UndCod)+"\">") ;
         // The three event hidden fields are sent empty here.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         // Under the HTML rules for implicit submission, a disabled first submit button stops
         // Enter in a text field from submitting the form natively.
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         toggleJsOutput = isJsOutputEnabled( );
      }

      protected void send_integrity_footer_hashes( )
      {
         // GXKey is the GX_SESSION_ID cookie decrypted with the server key. The hash below is
         // encrypted with it, so the hash is tied to that cookie's value.
         GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
         // The values collected here are the record values the user cannot change, plus a fixed
         // salt entry. The hashed text is forbiddenHiddens.ToString(), so changing any key, format
         // mask or entry changes the hash.
         forbiddenHiddens = new GXProperties();
         forbiddenHiddens.Add("hshsalt", "hshCaltaTec");
         // UndDatFech enters the hash formatted with the 99/99/9999 mask. The text entries are
         // formatted and then right-trimmed, so trailing blanks do not affect the hash.
         forbiddenHiddens.Add("UndDatFech", context.localUtil.Format(A985UndDatFech, "99/99/9999"));
         forbiddenHiddens.Add("UndCampo1L", StringUtil.RTrim( context.localUtil.Format( A984UndCampo1L, "")));
         forbiddenHiddens.Add("UndIndTomb", StringUtil.RTrim( context.localUtil.Format( A986UndIndTomb, "")));
         forbiddenHiddens.Add("UndInd1", StringUtil.RTrim( context.localUtil.Format( A1050UndInd1, "")));
         // Only UndInd2 is formatted with the "@!" picture, so its hashed text follows that
         // picture rather than the raw value.
         forbiddenHiddens.Add("UndInd2", StringUtil.RTrim( context.localUtil.Format( A1051UndInd2, "@!")));
         // The encrypted hash goes to the page in the hidden field "hsh".
         GxWebStd.gx_hidden_field(context, "hsh", GetEncryptedHash(forbiddenHiddens.ToString(), GXKey));
         // Writes the same key/value set, as JSON, to the info log.
         GXUtil.WriteLogInfo("caltatec:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
      }

      /// <summary>
      /// Writes the integrity hash first, then one hidden field per Z-prefixed attribute, followed
      /// by the form's state values.
      /// </summary>
      protected void SendCloseFormHiddens( )
      {
         /* Send hidden variables. */
         send_integrity_footer_hashes( ) ;
         // The key is formatted by NToC with width 3, no decimals and "," as separator, then
         // left-trimmed. For example, 7 becomes "  7" and then "7".
         GxWebStd.gx_hidden_field( context, "Z16UndCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z16UndCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z984UndCampo1L", StringUtil.RTrim( Z984UndCampo1L));
         GxWebStd.gx_hidden_field( context, "Z987UndNomComp", StringUtil.RTrim( Z987UndNomComp));
         GxWebStd.gx_hidden_field( context, "Z988UndNomSigl", StringUtil.RTrim( Z988UndNomSigl));
         GxWebStd.gx_hidden_field( context, "Z986UndIndTomb", StringUtil.RTrim( Z986UndIndTomb));
         // Dates are written by DToC with "/" as the separator, in the same way for Z985UndDatFech
         // and Z1054UndDatLimi.
         GxWebStd.gx_hidden_field( context, "Z985UndDatFech", context.localUtil.DToC( Z985UndDatFech, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1050UndInd1", StringUtil.RTrim( Z1050UndInd1));
         GxWebStd.gx_hidden_field( context, "Z1051UndInd2", StringUtil.RTrim( Z1051UndInd2));
         GxWebStd.gx_hidden_field( context, "Z1052UndInd3", StringUtil.RTrim( Z1052UndInd3));
         GxWebStd.gx_hidden_field( context, "Z1053UndInd4", StringUtil.RTrim( Z1053UndInd4));
         GxWebStd.gx_hidden_field( context, "Z1054UndDatLimi", context.localUtil.DToC( Z1054UndDatLimi, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z1055UndNomResp", StringUtil.RTrim( Z1055UndNomResp));
         GxWebStd.gx_hidden_field( context, "Z1056UndNroFone", StringUtil.RTrim( Z1056UndNroFone));
         GxWebStd.gx_hidden_field( context, "Z1057UndEndEmai", StringUtil.RTrim( Z1057UndEndEmai));
         GxWebStd.gx_hidden_field( context, "Z1058UndIndRese", StringUtil.RTrim( Z1058UndIndRese));
         GxWebStd.gx_hidden_field( context, "Z1059UndIndPede", StringUtil.RTrim( Z1059UndIndPede));
         GxWebStd.gx_hidden_field( context, "Z1105UndEndArqu", StringUtil.RTrim( Z1105UndEndArqu));
         GxWebStd.gx_hidden_field( context, "Z1106UndInd5", StringUtil.RTrim( Z1106UndInd5));
         GxWebStd.gx_hidden_field( context, "Z1119UndTipNome", StringUtil.RTrim( Z1119UndTipNome));
         // IsConfirmed and IsModified are written as numbers up to 4 digits wide; Mode carries
         // Gx_mode as right-trimmed text.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vMSG", StringUtil.RTrim( Gx_msg));
         GxWebStd.gx_hidden_field( context, "vTEMERRO", StringUtil.RTrim( AV14TemErro));
         // Four of the five attributes that went into the hash also go out here as plain hidden
         // fields: UNDCAMPO1L, UNDINDTOMB, UNDIND1 and UNDIND2.
         GxWebStd.gx_hidden_field( context, "UNDCAMPO1L", StringUtil.RTrim( A984UndCampo1L));
         // Gx_BScreen is formatted with width 1, so only a single digit is expected.
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "UNDINDTOMB", StringUtil.RTrim( A986UndIndTomb));
         GxWebStd.gx_hidden_field( context, "UNDIND1", StringUtil.RTrim( A1050UndInd1));
         GxWebStd.gx_hidden_field( context, "vQTDUNIDADESLIBERADAS", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18QtdUnidadesLiberadas), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vUSUCODCORR", StringUtil.RTrim( AV9UsuCodCorr));
         GxWebStd.gx_hidden_field( context, "UNDIND2", StringUtil.RTrim( A1051UndInd2));
      }

      public override void RenderHtmlCloseForm( )
      {
         // Writes the record hidden fields, the focus control, the Ajax key, the security token,
         // the component objects, the server commands and the state, in that order. The form tag
         // is closed after all of these, and the page scripts are added only after the form
         // closes.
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
      /// Runs standaloneStartup, then returns 1 when the request is an Ajax call and 0 otherwise.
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
         // When Form.Class is empty, "form-horizontal Form" is used instead, and "-fx" is appended
         // to the whole class text. An empty class gives "gx-ct-body form-horizontal Form-fx"; a
         // class of "X" gives "gx-ct-body X-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+(StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0 ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // Event handling is handed entirely to Process.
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

      /// <summary>
      /// Builds the same URL as the form action in RenderHtmlOpenForm, so both point to the record
      /// in A16UndCod.
      /// </summary>
      public override string GetSelfLink( )
      {
         return formatLink("caltatec.aspx")+"?"+UrlEncode(""+A16UndCod) ;
      }

      public override string GetPgmname( )
      {
         return "CaltaTec" ;
      }

      public override string GetPgmdesc( )
      {
         return "Unidades depositárias" ;
      }

      /// <summary>
      /// Resets every non-key attribute and sends each one to the client; A16UndCod is left
      /// unchanged. Text attributes become "", dates become DateTime.MinValue, indicator attributes
      /// take fixed defaults, and the Z copies are cleared.
      /// </summary>
      protected void InitializeNonKey4D130( )
      {
         AV24ScrIndConfirmaEliminacao = "";
         AssignAttri("", false, "AV24ScrIndConfirmaEliminacao", AV24ScrIndConfirmaEliminacao);
         A984UndCampo1L = "";
         AssignAttri("", false, "A984UndCampo1L", A984UndCampo1L);
         A987UndNomComp = "";
         AssignAttri("", false, "A987UndNomComp", A987UndNomComp);
         A988UndNomSigl = "";
         AssignAttri("", false, "A988UndNomSigl", A988UndNomSigl);
         A985UndDatFech = DateTime.MinValue;
         AssignAttri("", false, "A985UndDatFech", context.localUtil.Format(A985UndDatFech, "99/99/9999"));
         A1051UndInd2 = "";
         n1051UndInd2 = false;
         AssignAttri("", false, "A1051UndInd2", A1051UndInd2);
         A1054UndDatLimi = DateTime.MinValue;
         // For each nullable attribute, the n flag is first set to false and then recomputed from
         // the value. Because the value was just reset, the flag ends up true: here DatLimi equals
         // MinValue, so n1054UndDatLimi becomes true.
         n1054UndDatLimi = false;
         AssignAttri("", false, "A1054UndDatLimi", context.localUtil.Format(A1054UndDatLimi, "99/99/9999"));
         n1054UndDatLimi = ((DateTime.MinValue==A1054UndDatLimi) ? true : false);
         A1055UndNomResp = "";
         n1055UndNomResp = false;
         AssignAttri("", false, "A1055UndNomResp", A1055UndNomResp);
         // RTrim runs before the emptiness test, so a value made only of blanks would also set the
         // null flag to true.
         n1055UndNomResp = (String.IsNullOrEmpty(StringUtil.RTrim( A1055UndNomResp)) ? true : false);
         A1056UndNroFone = "";
         n1056UndNroFone = false;
         AssignAttri("", false, "A1056UndNroFone", A1056UndNroFone);
         n1056UndNroFone = (String.IsNullOrEmpty(StringUtil.RTrim( A1056UndNroFone)) ? true : false);
         A1057UndEndEmai = "";
         n1057UndEndEmai = false;
         AssignAttri("", false, "A1057UndEndEmai", A1057UndEndEmai);
         n1057UndEndEmai = (String.IsNullOrEmpty(StringUtil.RTrim( A1057UndEndEmai)) ? true : false);
         A1105UndEndArqu = "";
         n1105UndEndArqu = false;
         AssignAttri("", false, "A1105UndEndArqu", A1105UndEndArqu);
         n1105UndEndArqu = (String.IsNullOrEmpty(StringUtil.RTrim( A1105UndEndArqu)) ? true : false);
         // The indicator defaults are "N" except UndInd3, which is "S", and UndTipNome, which is
         // "G". Because these values are non-empty, their n flags stay false. A986UndIndTomb has
         // no n flag.
         A986UndIndTomb = "N";
         AssignAttri("", false, "A986UndIndTomb", A986UndIndTomb);
         A1050UndInd1 = "N";
         n1050UndInd1 = false;
         AssignAttri("", false, "A1050UndInd1", A1050UndInd1);
         A1052UndInd3 = "S";
         n1052UndInd3 = false;
         AssignAttri("", false, "A1052UndInd3", A1052UndInd3);
         A1053UndInd4 = "N";
         n1053UndInd4 = false;
         AssignAttri("", false, "A1053UndInd4", A1053UndInd4);
         A1058UndIndRese = "N";
         n1058UndIndRese = false;
         AssignAttri("", false, "A1058UndIndRese", A1058UndIndRese);
         A1059UndIndPede = "N";
         n1059UndIndPede = false;
         AssignAttri("", false, "A1059UndIndPede", A1059UndIndPede);
         A1106UndInd5 = "N";
         n1106UndInd5 = false;
         AssignAttri("", false, "A1106UndInd5", A1106UndInd5);
         A1119UndTipNome = "G";
         n1119UndTipNome = false;
         AssignAttri("", false, "A1119UndTipNome", A1119UndTipNome);
         // The Z copies are cleared to "" and MinValue, not to the A defaults. After a reset,
         // A986UndIndTomb is "N" while Z986UndIndTomb is "".
         Z984UndCampo1L = "";
         Z987UndNomComp = "";
         Z988UndNomSigl = "";
         Z986UndIndTomb = "";
         Z985UndDatFech = DateTime.MinValue;
         Z1050UndInd1 = "";
         Z1051UndInd2 = "";
         Z1052UndInd3 = "";
         Z1053UndInd4 = "";
         Z1054UndDatLimi = DateTime.MinValue;
         Z1055UndNomResp = "";
         Z1056UndNroFone = "";
         Z1057UndEndEmai = "";
         Z1058UndIndRese = "";
         Z1059UndIndPede = "";
         Z1105UndEndArqu = "";
         Z1106UndInd5 = "";
         Z1119UndTipNome = "";
      }

      /// <summary>
      /// Only calls InitializeNonKey4D130, so the key attribute keeps its value.
      /// </summary>
      protected void InitAll4D130( )
      {
         InitializeNonKey4D130( ) ;
      }

      /// <summary>
      /// Copies the i-prefixed value into eight indicator attributes: UndIndTomb, UndInd1, UndInd3,
      /// UndInd4, UndInd5, UndTipNome, UndIndRese and UndIndPede. Each n flag except UndIndTomb's
      /// is set to false, and every value is sent to the client. UndInd2 and the non-indicator
      /// attributes are not touched here.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A986UndIndTomb = i986UndIndTomb;
         AssignAttri("", false, "A986UndIndTomb", A986UndIndTomb);
         A1050UndInd1 = i1050UndInd1;
         n1050UndInd1 = false;
         AssignAttri("", false, "A1050UndInd1", A1050UndInd1);
         A1052UndInd3 = i1052UndInd3;
         n1052UndInd3 = false;
         AssignAttri("", false, "A1052UndInd3", A1052UndInd3);
         A1053UndInd4 = i1053UndInd4;
         n1053UndInd4 = false;
         AssignAttri("", false, "A1053UndInd4", A1053UndInd4);
         A1106UndInd5 = i1106UndInd5;
         n1106UndInd5 = false;
         AssignAttri("", false, "A1106UndInd5", A1106UndInd5);
         A1119UndTipNome = i1119UndTipNome;
         n1119UndTipNome = false;
         AssignAttri("", false, "A1119UndTipNome", A1119UndTipNome);
         A1058UndIndRese = i1058UndIndRese;
         n1058UndIndRese = false;
         AssignAttri("", false, "A1058UndIndRese", A1058UndIndRese);
         A1059UndIndPede = i1059UndIndPede;
         n1059UndIndPede = false;
         AssignAttri("", false, "A1059UndIndPede", A1059UndIndPede);
      }

      protected void define_styles( )
      {
         // Registers a fixed calendar style sheet first, then the theme's style sheet, whose query
         // varies with GetCacheInvalidationToken.
         AddStyleSheetFile("calendar-system.css", "", false);
         AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
         // Form.Jscriptsrc is walked with a 1-based index from 1 up to Count inclusive. An empty
         // list adds no sources, and each item is right-trimmed before it is added.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202441713155439", true, true);
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The messages script is added before caltatec.js.
         context.AddJavascriptSource("messages.por.js", "?"+GetCacheInvalidationToken( ), false, true);
         context.AddJavascriptSource("caltatec.js", "?202441713155439", false, true);
      }

      /// <summary>
      /// Assigns the internal names that AssignProp, AssignAttri and the hidden fields use to
      /// address controls. A control renamed here is addressed under the new name by
      /// DisableAttributes4D130.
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
         bttButton11_Internalname = "BUTTON11";
         bttButton12_Internalname = "BUTTON12";
         bttButton1_Internalname = "BUTTON1";
         bttButton13_Internalname = "BUTTON13";
         bttButton14_Internalname = "BUTTON14";
         bttBtndelete_Internalname = "BTNDELETE";
         edtUndCod_Internalname = "UNDCOD";
         edtUndNomComp_Internalname = "UNDNOMCOMP";
         edtUndNomSigl_Internalname = "UNDNOMSIGL";
         edtUndNomResp_Internalname = "UNDNOMRESP";
         edtUndNroFone_Internalname = "UNDNROFONE";
         edtUndEndEmai_Internalname = "UNDENDEMAI";
         cmbUndIndRese_Internalname = "UNDINDRESE";
         edtUndDatLimi_Internalname = "UNDDATLIMI";
         radUndIndPede_Internalname = "UNDINDPEDE";
         radUndInd5_Internalname = "UNDIND5";
         radUndInd3_Internalname = "UNDIND3";
         cmbUndInd4_Internalname = "UNDIND4";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         // Ids of controls that are not record attributes carry a v prefix, like the vMSG and
         // vTEMERRO hidden fields, and belong to the edtav and cmbav controls.
         edtavScrqtddiasvencimentomulta_Internalname = "vSCRQTDDIASVENCIMENTOMULTA";
         lblTextblock18_Internalname = "TEXTBLOCK18";
         tblTable1_Internalname = "TABLE1";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         cmbavScrindemprestimovencpendencia_Internalname = "vSCRINDEMPRESTIMOVENCPENDENCIA";
         lblTextblock20_Internalname = "TEXTBLOCK20";
         tblTable4_Internalname = "TABLE4";
         cmbUndTipNome_Internalname = "UNDTIPNOME";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtavScrcodlocalizacaode_Internalname = "vSCRCODLOCALIZACAODE";
         lblTextblock15_Internalname = "TEXTBLOCK15";
         edtavScrcodlocalizacaopara_Internalname = "vSCRCODLOCALIZACAOPARA";
         tblTable3_Internalname = "TABLE3";
         edtUndEndArqu_Internalname = "UNDENDARQU";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtUndDatFech_Internalname = "UNDDATFECH";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtavDscunidadesliberadas_Internalname = "vDSCUNIDADESLIBERADAS";
         tblTable2_Internalname = "TABLE2";
         divTable7_Internalname = "TABLE7";
         divMaintable_Internalname = "MAINTABLE";
         // "FORM" is the same name that RenderHtmlOpenForm targets when it sets the form's Class
         // property.
         Form.Internalname = "FORM";
         // Each prompt image id is the matching control name with a PROMPT_ prefix.
         imgprompt_Scrcodlocalizacaode_Internalname = "PROMPT_SCRCODLOCALIZACAODE";
         imgprompt_Scrcodlocalizacaopara_Internalname = "PROMPT_SCRCODLOCALIZACAOPARA";
      }

   }

}
