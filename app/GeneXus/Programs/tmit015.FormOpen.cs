/*
 * Renders the opening of the web form for one record and locks every input, computed field and
 * combo box on it. DisableAttributes4719 sets each control's Enabled member to 0 and sends the
 * same value to the client as a property. RenderHtmlOpenForm writes the page head, the script
 * includes, the body tag and the MAINFORM form tag. The form posts back to tmit015.aspx with the
 * current UsbCod in the query string. send_integrity_footer_hashes builds a salted list of field
 * values that are not edited on the page and writes their encrypted hash as the hidden field
 * "hsh".
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Programs;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Data.ADO;
using GeneXus.Http.Server;
using GeneXus.WebControls;
using GeneXus.Mail;
using GeneXus.Mail.Model;
using GeneXus.Management;
using GeneXus.Security;
using System.Web.SessionState;


namespace GeneXus.Programs
{
	public partial class tmit015 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Sets each field's Enabled member to 0 first and then calls AssignProp with the same
		/// value, so the server-side member and the client property stay equal. LTrimStr(0, 5, 0)
		/// formats the zero with no decimals and trims the left padding, so every call sends the
		/// string "0". Combo boxes keep the flag on the control object (cmbUsbIndSexo.Enabled)
		/// rather than in a separate member, but they follow the same pattern. A control added to
		/// the form needs its own pair here, or it stays editable.
		/// </summary>
		protected void DisableAttributes4719( )
		{
			edtUsbCod_Enabled = 0;
			AssignProp("", false, edtUsbCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbCod_Enabled), 5, 0), true);
			edtUsbNom_Enabled = 0;
			AssignProp("", false, edtUsbNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNom_Enabled), 5, 0), true);
			cmbUsbIndSexo.Enabled = 0;
			AssignProp("", false, cmbUsbIndSexo_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUsbIndSexo.Enabled), 5, 0), true);
			edtUsbEndElet_Enabled = 0;
			AssignProp("", false, edtUsbEndElet_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbEndElet_Enabled), 5, 0), true);
			edtUsbValEmai_Enabled = 0;
			AssignProp("", false, edtUsbValEmai_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbValEmai_Enabled), 5, 0), true);
			edtSetCod_Enabled = 0;
			AssignProp("", false, edtSetCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSetCod_Enabled), 5, 0), true);
			edtUsbTurma_Enabled = 0;
			AssignProp("", false, edtUsbTurma_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbTurma_Enabled), 5, 0), true);
			edtTiuCod_Enabled = 0;
			AssignProp("", false, edtTiuCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTiuCod_Enabled), 5, 0), true);
			edtTiuDes_Enabled = 0;
			AssignProp("", false, edtTiuDes_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtTiuDes_Enabled), 5, 0), true);
			edtUsbDatVali_Enabled = 0;
			AssignProp("", false, edtUsbDatVali_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbDatVali_Enabled), 5, 0), true);
			cmbUsbIndAtiv.Enabled = 0;
			AssignProp("", false, cmbUsbIndAtiv_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbUsbIndAtiv.Enabled), 5, 0), true);
			edtUsbNomFoto_Enabled = 0;
			AssignProp("", false, edtUsbNomFoto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNomFoto_Enabled), 5, 0), true);
			edtUsbNomPai_Enabled = 0;
			AssignProp("", false, edtUsbNomPai_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNomPai_Enabled), 5, 0), true);
			edtUsbNomMae_Enabled = 0;
			AssignProp("", false, edtUsbNomMae_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNomMae_Enabled), 5, 0), true);
			edtUsbNomConj_Enabled = 0;
			AssignProp("", false, edtUsbNomConj_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNomConj_Enabled), 5, 0), true);
			edtUsbDatNasc_Enabled = 0;
			AssignProp("", false, edtUsbDatNasc_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbDatNasc_Enabled), 5, 0), true);
			edtUsbNroIden_Enabled = 0;
			AssignProp("", false, edtUsbNroIden_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNroIden_Enabled), 5, 0), true);
			edtUsbDscOrga_Enabled = 0;
			AssignProp("", false, edtUsbDscOrga_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbDscOrga_Enabled), 5, 0), true);
			edtUsbNroCPF_Enabled = 0;
			AssignProp("", false, edtUsbNroCPF_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNroCPF_Enabled), 5, 0), true);
			edtUsbDscEdit_Enabled = 0;
			AssignProp("", false, edtUsbDscEdit_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbDscEdit_Enabled), 5, 0), true);
			edtUsbNroPIS_Enabled = 0;
			AssignProp("", false, edtUsbNroPIS_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNroPIS_Enabled), 5, 0), true);
			edtUsbDesObse_Enabled = 0;
			AssignProp("", false, edtUsbDesObse_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbDesObse_Enabled), 5, 0), true);
			edtUsbNroFone_Enabled = 0;
			AssignProp("", false, edtUsbNroFone_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNroFone_Enabled), 5, 0), true);
			edtUsbNroCelu_Enabled = 0;
			AssignProp("", false, edtUsbNroCelu_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNroCelu_Enabled), 5, 0), true);
			edtUsbNroCep_Enabled = 0;
			AssignProp("", false, edtUsbNroCep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNroCep_Enabled), 5, 0), true);
			// The edtav-prefixed controls are variables, not table attributes, but they are
			// disabled the same way, so the address lines shown on screen are read-only too.
			edtavScrdesendereco_Enabled = 0;
			AssignProp("", false, edtavScrdesendereco_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdesendereco_Enabled), 5, 0), true);
			edtavScrusbdsccomplemento_Enabled = 0;
			AssignProp("", false, edtavScrusbdsccomplemento_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrusbdsccomplemento_Enabled), 5, 0), true);
			edtavScrnombairro_Enabled = 0;
			AssignProp("", false, edtavScrnombairro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnombairro_Enabled), 5, 0), true);
			edtavScrnomcidade_Enabled = 0;
			AssignProp("", false, edtavScrnomcidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnomcidade_Enabled), 5, 0), true);
			edtavScrdesuf_Enabled = 0;
			AssignProp("", false, edtavScrdesuf_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdesuf_Enabled), 5, 0), true);
			edtavScrnompais_Enabled = 0;
			AssignProp("", false, edtavScrnompais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnompais_Enabled), 5, 0), true);
			edtLtrNro_Enabled = 0;
			AssignProp("", false, edtLtrNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtLtrNro_Enabled), 5, 0), true);
			edtLtrNom_Enabled = 0;
			AssignProp("", false, edtLtrNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtLtrNom_Enabled), 5, 0), true);
			edtSltNro_Enabled = 0;
			AssignProp("", false, edtSltNro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSltNro_Enabled), 5, 0), true);
			edtSltNom_Enabled = 0;
			AssignProp("", false, edtSltNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtSltNom_Enabled), 5, 0), true);
			edtUsbNroFonT_Enabled = 0;
			AssignProp("", false, edtUsbNroFonT_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNroFonT_Enabled), 5, 0), true);
			edtUsbNroRama_Enabled = 0;
			AssignProp("", false, edtUsbNroRama_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNroRama_Enabled), 5, 0), true);
			edtUsbDesLoca_Enabled = 0;
			AssignProp("", false, edtUsbDesLoca_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbDesLoca_Enabled), 5, 0), true);
			edtUsbDatCada_Enabled = 0;
			AssignProp("", false, edtUsbDatCada_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbDatCada_Enabled), 5, 0), true);
			edtUsbDatReno_Enabled = 0;
			AssignProp("", false, edtUsbDatReno_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbDatReno_Enabled), 5, 0), true);
			edtUsbDatAtua_Enabled = 0;
			AssignProp("", false, edtUsbDatAtua_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbDatAtua_Enabled), 5, 0), true);
			edtUsbDesEnde_Enabled = 0;
			AssignProp("", false, edtUsbDesEnde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbDesEnde_Enabled), 5, 0), true);
			edtUsbNomBair_Enabled = 0;
			AssignProp("", false, edtUsbNomBair_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNomBair_Enabled), 5, 0), true);
			edtUsbDscComp_Enabled = 0;
			AssignProp("", false, edtUsbDscComp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbDscComp_Enabled), 5, 0), true);
			edtUsbDesUF_Enabled = 0;
			AssignProp("", false, edtUsbDesUF_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbDesUF_Enabled), 5, 0), true);
			edtUsbNomPais_Enabled = 0;
			AssignProp("", false, edtUsbNomPais_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNomPais_Enabled), 5, 0), true);
			edtUsbNomCida_Enabled = 0;
			AssignProp("", false, edtUsbNomCida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNomCida_Enabled), 5, 0), true);
			edtUsbDatSusp_Enabled = 0;
			AssignProp("", false, edtUsbDatSusp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbDatSusp_Enabled), 5, 0), true);
			edtUsbDatUltI_Enabled = 0;
			AssignProp("", false, edtUsbDatUltI_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbDatUltI_Enabled), 5, 0), true);
		}

		protected void send_integrity_lvl_hashes4719( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues470( )
		{
		}

		public override void RenderHtmlHeaders( )
		{
			// Writes the standard head block from the form's Meta and Metaequiv collections before
			// the title, which RenderHtmlOpenForm adds next.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption );
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE element is written only when sDynURL is non-empty, so the page's relative
			// links resolve against that URL. With an empty value the document's own address is
			// used.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			MasterPageObj.master_styles();
			// json2.js is included only when the browser type is 1 or 5 and the version string is
			// exactly "7.0". A version such as "7.01" does not match the string comparison.
			if ( ( ( context.GetBrowserType( ) == 1 ) || ( context.GetBrowserType( ) == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion( ), "7.0") == 0 ) )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
			}
			// Each library URL gets the build number as a query suffix, so a new build changes the
			// URL and browsers fetch the new file instead of a cached copy. gxcfg.js uses a fixed
			// suffix instead.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("gxcfg.js", "?202441713153379", false, true);
			context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("calendar-pt.js", "?"+context.GetBuildNumber( 140712), false, true);
			// Header raw HTML from the form is written last, just before CloseHtmlHeader, so
			// anything in it can follow or override the scripts and styles above.
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// The data attributes go on the body tag. They tell the client script that the page
			// has an Enter handler and that Enter is not skipped.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
			// The body starts fully transparent through both the vendor-prefixed and the standard
			// opacity property. This code never makes it visible again.
			bodyStyle += "-moz-opacity:0;opacity:0;";
			// A background image is appended only when Form.Background is non-blank after
			// right-trimming. Its URL is passed through convertURL first.
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"form-horizontal Form\" "+" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The action URL carries the right-trimmed, URL-encoded UsbCod, so a post goes back to
			// the same record. For example, a code "A1  " becomes "tmit015.aspx?A1".
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate "+"action=\""+formatLink("tmit015.aspx") +"?" + UrlEncode(StringUtil.RTrim(A52UsbCod))+"\">") ;
			// Three empty hidden fields are written into the form, named for the event name, grid
			// id and row id.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// Under HTML form rules, a disabled default submit button stops a plain Enter keypress
			// in a field from submitting the form natively. That leaves Enter handling to script.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
			// Takes a snapshot of whether JavaScript output is enabled at the point the form tag
			// has been written.
			toggleJsOutput = isJsOutputEnabled( );
		}

		protected void send_integrity_footer_hashes( )
		{
			// Decrypts the GX_SESSION_ID cookie value with the server key to get GXKey. GXKey then
			// keys the hash written below, so the hash depends on that cookie.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( )) ;
			forbiddenHiddens = new GXProperties();
			// The fixed salt entry comes first. The hash input is the string form of this whole
			// property list, so changing the order of the Add calls, a name, or a format picture
			// changes the hash written.
			forbiddenHiddens.Add("hshsalt", "hshTMit015");
			// Dates are formatted with the picture "99/99/9999" so that the text is always the
			// same for a given date, whatever its internal form.
			forbiddenHiddens.Add("UsbDatAtua", context.localUtil.Format(A990UsbDatAtua, "99/99/9999"));
			forbiddenHiddens.Add("UsbDatSusp", context.localUtil.Format(A994UsbDatSusp, "99/99/9999"));
			forbiddenHiddens.Add("UsbDatUltI", context.localUtil.Format(A995UsbDatUltI, "99/99/9999"));
			forbiddenHiddens.Add("UsbNomSemA", StringUtil.RTrim( context.localUtil.Format( A56UsbNomSemA, "")));
			// Single-digit numeric values use the picture "9". UsbNroUnid uses "ZZZ9", which
			// blanks leading zeros, so a value of 7 becomes "   7".
			forbiddenHiddens.Add("UsbVerCart", context.localUtil.Format( (decimal)(A1021UsbVerCart), "9"));
			forbiddenHiddens.Add("UsbNroDigV", context.localUtil.Format( (decimal)(A1012UsbNroDigV), "9"));
			// String values are right-trimmed after formatting, so trailing padding from
			// fixed-length fields does not affect the hash.
			forbiddenHiddens.Add("UsbDesSenh", StringUtil.RTrim( context.localUtil.Format( A1000UsbDesSenh, "")));
			forbiddenHiddens.Add("UsbValSenh", StringUtil.RTrim( context.localUtil.Format( A1020UsbValSenh, "")));
			forbiddenHiddens.Add("UsbNroUnid", context.localUtil.Format( (decimal)(A1108UsbNroUnid), "ZZZ9"));
			forbiddenHiddens.Add("UsbCampo1L", StringUtil.RTrim( context.localUtil.Format( A989UsbCampo1L, "")));
			// Only the encrypted hash is written to the page, in the hidden field "hsh". The
			// listed values themselves are not written here.
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( ((Object)forbiddenHiddens).ToString(), GXKey));
			// Logs a fixed informational message. It includes neither the values nor the hash.
			GXUtil.WriteLogInfo("tmit015:[ SendSecurityCheck value for]");
		}
	}
}
