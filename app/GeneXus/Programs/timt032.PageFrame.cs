/*
 * Produces the HTML frame around the timt032 web form and exposes the page hooks the web base
 * class calls. RenderHtmlOpenForm writes the head (title, optional base URL, styles, scripts) and
 * then opens the body and MAINFORM. RenderHtmlContent wraps whatever Draw writes in a body div.
 * RenderHtmlCloseForm closes the form by calling SendCloseFormHiddens, which first emits an
 * integrity hash over selected A-prefixed values and then writes Z-prefixed, mode, AV-prefixed and
 * A-prefixed values as hidden fields. The methods share the class fields holding those values,
 * plus bodyStyle, FormProcess, GXKey and forbiddenHiddens, and the open/content/close steps must
 * run in that order to produce one well-formed form.
 */
using System;
using System.Drawing.Printing;
using System.Diagnostics;
using System.Web;
using System.Web.SessionState;
using System.Xml.Serialization;
using System.Xml.XPath;
using GeneXus;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public partial class timt032 : GXDataArea, IRequiresSessionState
	{
      /// <summary>
      /// Writes everything up to and including the opening MAINFORM tag, so it must run before
      /// RenderHtmlContent and RenderHtmlCloseForm, which supply the form's inner markup and its
      /// closing tag.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.SendWebValue( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when sDynURL has at least one character; with an empty
         // sDynURL no tag is written and relative links resolve against the page's own URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Page styles are written first and the master page's styles second, both before
         // CloseHtmlHeader below, so both land inside the head.
         define_styles ();
         MasterPageObj.master_styles();
         // json2.js is added only when the browser type is 1 or 5 and the version string is
         // exactly "7.0"; this is a string comparison, so "7" or "7.01" does not match.
         if ( ( context.GetBrowserType() == 1 || context.GetBrowserType() == 5 ) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
         {
            context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
         }
         // Each script URL gets a "?" suffix built from GetBuildNumber(140712), which only changes
         // the query string; gxcfg.js below uses a fixed literal suffix instead.
         context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("gxcfg.js", "?202441713144475", false, true);
         context.AddJavascriptSource("calendar.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-setup.js", "?"+context.GetBuildNumber( 140712), false, true);
         context.AddJavascriptSource("calendar-pt.js", "?"+context.GetBuildNumber( 140712), false, true);
         // The form's raw header HTML is written after all scripts and just before the head is
         // closed, so it follows them in the document.
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // FormProcess is kept in a field and written into the body tag at the end of the opening
         // body markup.
         FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
         context.WriteHtmlText( "<body ") ;
         // For example, with back color X and text color Y the style starts as
         // "background-color:X;color:Y;" and then gets opacity 0 through both the prefixed and the
         // standard property, so the body is rendered fully transparent.
         bodyStyle = "background-color:" + context.BuildHTMLColor( Form.Backcolor) + ";color:" + context.BuildHTMLColor( Form.Textcolor) + ";";
         bodyStyle += "-moz-opacity:0;opacity:0;";
         // The background image is added only when Form.Background is non-empty after trailing
         // spaces are trimmed, so a value of only spaces adds nothing; no semicolon follows the
         // url() part.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) ) )
         {
            bodyStyle += " background-image:url(" + context.convertURL( Form.Background) + ")";
         }
         // bodyStyle is placed inside a single-quoted style attribute, alongside the same
         // "form-horizontal Form" class the form element uses.
         context.WriteHtmlText( " "+"class=\"form-horizontal Form\""+" style='"+""+bodyStyle+"'") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to timt032.aspx, the same link GetSelfLink returns, and
         // autocomplete and browser validation are turned off on it.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1  class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\"" + formatLink("timt032.aspx") + "\">") ;
         // These three event fields are always written with empty values when the form is opened.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
         context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
         // Sets the FORM Class property to the same class string written into the form tag above.
         AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
         // The result of isJsOutputEnabled is cached in toggleJsOutput once the opening markup is
         // complete.
         toggleJsOutput = isJsOutputEnabled( );
      }

		/// <summary>
		/// Builds the "hsh" hidden field: a salt plus 28 named values, each formatted with a
		/// picture, are gathered in forbiddenHiddens, turned into a string and hashed with GXKey.
		/// Every name here except ParDatInic is also sent as a plain hidden field at the end of
		/// SendCloseFormHiddens, so the hash covers those same values.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			// GXKey comes from decrypting the GX_SESSION_ID cookie with the server key, so the
			// hash depends on that session cookie.
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), Crypto.GetServerKey( ));
			// A fresh collection is created on each call, so entries from an earlier render never
			// accumulate.
			forbiddenHiddens = new GXProperties();
			// The salt entry is added first with a constant value, ahead of every data value.
			forbiddenHiddens.Add("hshsalt", "hshTImt032");
			// The date is formatted with the "99/99/9999" picture; the numeric pictures that
			// follow have as many characters as the NToC widths used for the matching hidden
			// fields (for example "ZZZZ9" has 5 and PARQTDEDIT uses width 5).
			forbiddenHiddens.Add("ParDatInic", context.localUtil.Format(A718ParDatInic, "99/99/9999"));
			forbiddenHiddens.Add("ParQtdEdit", context.localUtil.Format( (decimal)(A755ParQtdEdit), "ZZZZ9"));
			forbiddenHiddens.Add("ParQtdLoca", context.localUtil.Format( (decimal)(A759ParQtdLoca), "ZZ9"));
			forbiddenHiddens.Add("ParQtdDocu", context.localUtil.Format( (decimal)(A754ParQtdDocu), "ZZZZZ9"));
			forbiddenHiddens.Add("ParQtdPala", context.localUtil.Format( (decimal)(A760ParQtdPala), "ZZZZZ9"));
			forbiddenHiddens.Add("ParQtdRemi", context.localUtil.Format( (decimal)(A762ParQtdRemi), "ZZZZZ9"));
			forbiddenHiddens.Add("ParQtdUsua", context.localUtil.Format( (decimal)(A763ParQtdUsua), "ZZZZZZZZZ9"));
			forbiddenHiddens.Add("ParQtdEmpr", context.localUtil.Format( (decimal)(A756ParQtdEmpr), "ZZZZZZZZZ9"));
			forbiddenHiddens.Add("ParQtdForn", context.localUtil.Format( (decimal)(A757ParQtdForn), "ZZZZZ9"));
			forbiddenHiddens.Add("ParQtdCate", context.localUtil.Format( (decimal)(A752ParQtdCate), "ZZ9"));
			forbiddenHiddens.Add("ParNroLayo", context.localUtil.Format( (decimal)(A747ParNroLayo), "ZZ9"));
			forbiddenHiddens.Add("ParQtdVias", context.localUtil.Format( (decimal)(A764ParQtdVias), "Z9"));
			forbiddenHiddens.Add("ParUltSoli", context.localUtil.Format( (decimal)(A768ParUltSoli), "ZZZZZ9"));
			forbiddenHiddens.Add("ParUltPedi", context.localUtil.Format( (decimal)(A767ParUltPedi), "ZZZZZ9"));
			// Character values are formatted with their picture ("@!" here, empty for the others)
			// and then right-trimmed, so trailing spaces do not enter the hash.
			forbiddenHiddens.Add("ParTipForm", StringUtil.RTrim( context.localUtil.Format( A765ParTipForm, "@!")));
			forbiddenHiddens.Add("ParCodUnid", context.localUtil.Format( (decimal)(A716ParCodUnid), "ZZ9"));
			forbiddenHiddens.Add("ParNroUltA", context.localUtil.Format( (decimal)(A749ParNroUltA), "ZZZZ9"));
			forbiddenHiddens.Add("ParEtcNroU", context.localUtil.Format( (decimal)(A727ParEtcNroU), "ZZZZZZZ9"));
			forbiddenHiddens.Add("ParCampo1L", StringUtil.RTrim( context.localUtil.Format( A715ParCampo1L, "")));
			forbiddenHiddens.Add("ParNroVinc", context.localUtil.Format( (decimal)(A750ParNroVinc), "ZZZZZZZ9"));
			forbiddenHiddens.Add("ParIndAute", StringUtil.RTrim( context.localUtil.Format( A736ParIndAute, "")));
			forbiddenHiddens.Add("ParCodUsua", StringUtil.RTrim( context.localUtil.Format( A717ParCodUsua, "")));
			forbiddenHiddens.Add("ParQtdAces", context.localUtil.Format( (decimal)(A751ParQtdAces), "ZZZZZZZZ9"));
			forbiddenHiddens.Add("ParNroEtbS", context.localUtil.Format( (decimal)(A746ParNroEtbS), "ZZZZZZZZ9"));
			forbiddenHiddens.Add("ParQtdLinA", context.localUtil.Format( (decimal)(A758ParQtdLinA), "Z9"));
			forbiddenHiddens.Add("ParInd8", StringUtil.RTrim( context.localUtil.Format( A1142ParInd8, "")));
			forbiddenHiddens.Add("ParInd11", StringUtil.RTrim( context.localUtil.Format( A1300ParInd11, "")));
			forbiddenHiddens.Add("ParNroInfo", context.localUtil.Format( (decimal)(A1301ParNroInfo), "ZZZZZZZZZ9"));
			// The hash input is the collection's ToString text, so it depends on the order and
			// formatting of the entries added above.
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( ((Object)(forbiddenHiddens)).ToString(), GXKey));
			// Logs the same values, serialized as JSON, at info level.
			GXUtil.WriteLogInfo("timt032:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// Calls send_integrity_footer_hashes first and then writes hidden fields in a fixed
		/// sequence: Z-prefixed values, O748ParNroLeit, the IsConfirmed and IsModified flags, the
		/// mode, AV-prefixed variables, and finally the A-prefixed values that the hash covers.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			send_integrity_footer_hashes( ) ;
			// Numbers are converted with NToC at a fixed width and zero decimals and then
			// left-trimmed; for example 7 at width 1 gives "7", and 42 at width 5 is padded to
			// width 5 and then trimmed to "42".
			GxWebStd.gx_hidden_field( context, "Z3ParCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z3ParCod), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z761ParQtdPeri", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z761ParQtdPeri), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z755ParQtdEdit", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z755ParQtdEdit), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z759ParQtdLoca", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z759ParQtdLoca), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z754ParQtdDocu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z754ParQtdDocu), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z760ParQtdPala", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z760ParQtdPala), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z762ParQtdRemi", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z762ParQtdRemi), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z763ParQtdUsua", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z763ParQtdUsua), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z756ParQtdEmpr", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z756ParQtdEmpr), 10, 0, ",", "")));
			// Character values are right-trimmed before being written, so trailing padding is not
			// sent.
			GxWebStd.gx_hidden_field( context, "Z742ParIndUsbC", StringUtil.RTrim( Z742ParIndUsbC));
			GxWebStd.gx_hidden_field( context, "Z757ParQtdForn", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z757ParQtdForn), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z752ParQtdCate", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z752ParQtdCate), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z747ParNroLayo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z747ParNroLayo), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z764ParQtdVias", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z764ParQtdVias), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z753ParQtdDiaR", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z753ParQtdDiaR), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z741ParIndSaba", StringUtil.RTrim( Z741ParIndSaba));
			GxWebStd.gx_hidden_field( context, "Z737ParIndDomi", StringUtil.RTrim( Z737ParIndDomi));
			GxWebStd.gx_hidden_field( context, "Z738ParIndFeri", StringUtil.RTrim( Z738ParIndFeri));
			GxWebStd.gx_hidden_field( context, "Z726ParEmpIniP", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z726ParEmpIniP), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z725ParEmpFimP", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z725ParEmpFimP), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z730ParFotIniP", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z730ParFotIniP), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z729ParFotFimP", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z729ParFotFimP), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z743ParNomCida", StringUtil.RTrim( Z743ParNomCida));
			GxWebStd.gx_hidden_field( context, "Z744ParNomRepo", StringUtil.RTrim( Z744ParNomRepo));
			GxWebStd.gx_hidden_field( context, "Z768ParUltSoli", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z768ParUltSoli), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z767ParUltPedi", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z767ParUltPedi), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z765ParTipForm", StringUtil.RTrim( Z765ParTipForm));
			GxWebStd.gx_hidden_field( context, "Z716ParCodUnid", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z716ParCodUnid), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z749ParNroUltA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z749ParNroUltA), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z727ParEtcNroU", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z727ParEtcNroU), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z715ParCampo1L", StringUtil.RTrim( Z715ParCampo1L));
			GxWebStd.gx_hidden_field( context, "Z769ParValAltu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z769ParValAltu), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z770ParValLarg", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z770ParValLarg), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z750ParNroVinc", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z750ParNroVinc), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z745ParNroCRB", StringUtil.RTrim( Z745ParNroCRB));
			GxWebStd.gx_hidden_field( context, "Z723ParDesEndE", StringUtil.RTrim( Z723ParDesEndE));
			GxWebStd.gx_hidden_field( context, "Z736ParIndAute", StringUtil.RTrim( Z736ParIndAute));
			GxWebStd.gx_hidden_field( context, "Z717ParCodUsua", StringUtil.RTrim( Z717ParCodUsua));
			GxWebStd.gx_hidden_field( context, "Z771ParValSenh", StringUtil.RTrim( Z771ParValSenh));
			GxWebStd.gx_hidden_field( context, "Z728ParFoneRes", StringUtil.RTrim( Z728ParFoneRes));
			GxWebStd.gx_hidden_field( context, "Z739ParIndLogi", StringUtil.RTrim( Z739ParIndLogi));
			GxWebStd.gx_hidden_field( context, "Z731ParInd1", StringUtil.RTrim( Z731ParInd1));
			GxWebStd.gx_hidden_field( context, "Z732ParInd2", StringUtil.RTrim( Z732ParInd2));
			GxWebStd.gx_hidden_field( context, "Z733ParInd3", StringUtil.RTrim( Z733ParInd3));
			GxWebStd.gx_hidden_field( context, "Z751ParQtdAces", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z751ParQtdAces), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z748ParNroLeit", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z748ParNroLeit), 14, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z766ParTipVeri", StringUtil.RTrim( Z766ParTipVeri));
			GxWebStd.gx_hidden_field( context, "Z734ParInd4", StringUtil.RTrim( Z734ParInd4));
			GxWebStd.gx_hidden_field( context, "Z735ParInd5", StringUtil.RTrim( Z735ParInd5));
			GxWebStd.gx_hidden_field( context, "Z740ParIndNume", StringUtil.RTrim( Z740ParIndNume));
			// The date is written with DToC using "/" as the separator, unlike the numeric NToC
			// conversions around it.
			GxWebStd.gx_hidden_field( context, "Z718ParDatInic", context.localUtil.DToC( Z718ParDatInic, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z746ParNroEtbS", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z746ParNroEtbS), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z758ParQtdLinA", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z758ParQtdLinA), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1132ParQtdMinu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1132ParQtdMinu), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1138ParCodTran", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1138ParCodTran), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1139ParCodEmpr", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1139ParCodEmpr), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1140ParInd6", StringUtil.RTrim( Z1140ParInd6));
			GxWebStd.gx_hidden_field( context, "Z1141ParInd7", StringUtil.RTrim( Z1141ParInd7));
			GxWebStd.gx_hidden_field( context, "Z1142ParInd8", StringUtil.RTrim( Z1142ParInd8));
			GxWebStd.gx_hidden_field( context, "Z1298ParInd10", StringUtil.RTrim( Z1298ParInd10));
			GxWebStd.gx_hidden_field( context, "Z1299ParInd9", StringUtil.RTrim( Z1299ParInd9));
			GxWebStd.gx_hidden_field( context, "Z1300ParInd11", StringUtil.RTrim( Z1300ParInd11));
			GxWebStd.gx_hidden_field( context, "Z1301ParNroInfo", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1301ParNroInfo), 10, 0, ",", "")));
			// O748ParNroLeit is the only O-prefixed value written, using the same width 14 as
			// Z748ParNroLeit.
			GxWebStd.gx_hidden_field( context, "O748ParNroLeit", StringUtil.LTrim( StringUtil.NToC( (decimal)(O748ParNroLeit), 14, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			// Gx_mode is written under the field name "Mode".
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vCODCAMPOAUTOR", StringUtil.RTrim( AV10CodCampoAutor));
			GxWebStd.gx_hidden_field( context, "vCOD1SUBCAMPOAUTOR", StringUtil.RTrim( AV11Cod1SubcampoAutor));
			GxWebStd.gx_hidden_field( context, "vCOD2SUBCAMPOAUTOR", StringUtil.RTrim( AV12Cod2SubcampoAutor));
			GxWebStd.gx_hidden_field( context, "vINDESTATATIVADA", StringUtil.RTrim( AV13IndEstatAtivada));
			GxWebStd.gx_hidden_field( context, "vLARGURAFOTO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV17LarguraFoto), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vALTURAFOTO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV18AlturaFoto), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vPARNROCOMPROVGVLLAYOUT", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV19ParNroComprovGvlLayout), 2, 0, ",", "")));
			// From here the hidden fields are the 27 A-prefixed values also listed in the hash,
			// mixed with a few AV variables.
			GxWebStd.gx_hidden_field( context, "PARCAMPO1L", StringUtil.RTrim( A715ParCampo1L));
			GxWebStd.gx_hidden_field( context, "PARQTDEDIT", StringUtil.LTrim( StringUtil.NToC( (decimal)(A755ParQtdEdit), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vHSTTIPENTIDADE", StringUtil.RTrim( AV26HstTipEntidade));
			// Only the two Hst variables are paired with a gxhash_ field; each holds a signed
			// token computed from the right-trimmed formatted value written just before it.
			GxWebStd.gx_hidden_field( context, "gxhash_vHSTTIPENTIDADE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV26HstTipEntidade, "")), context));
			GxWebStd.gx_hidden_field( context, "vHSTCODENTIDADE", StringUtil.RTrim( AV29HstCodEntidade));
			GxWebStd.gx_hidden_field( context, "gxhash_vHSTCODENTIDADE", GetSecureSignedToken( "", StringUtil.RTrim( context.localUtil.Format( AV29HstCodEntidade, "")), context));
			GxWebStd.gx_hidden_field( context, "vUSUCODCORR", StringUtil.RTrim( AV8UsuCodCorr));
			GxWebStd.gx_hidden_field( context, "PARQTDLOCA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A759ParQtdLoca), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PARQTDDOCU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A754ParQtdDocu), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PARQTDPALA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A760ParQtdPala), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PARQTDREMI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A762ParQtdRemi), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PARQTDUSUA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A763ParQtdUsua), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PARQTDEMPR", StringUtil.LTrim( StringUtil.NToC( (decimal)(A756ParQtdEmpr), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PARQTDFORN", StringUtil.LTrim( StringUtil.NToC( (decimal)(A757ParQtdForn), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PARQTDCATE", StringUtil.LTrim( StringUtil.NToC( (decimal)(A752ParQtdCate), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PARNROLAYO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A747ParNroLayo), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PARQTDVIAS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A764ParQtdVias), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PARULTSOLI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A768ParUltSoli), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PARULTPEDI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A767ParUltPedi), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PARTIPFORM", StringUtil.RTrim( A765ParTipForm));
			GxWebStd.gx_hidden_field( context, "PARCODUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A716ParCodUnid), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PARNROULTA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A749ParNroUltA), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PARETCNROU", StringUtil.LTrim( StringUtil.NToC( (decimal)(A727ParEtcNroU), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PARNROVINC", StringUtil.LTrim( StringUtil.NToC( (decimal)(A750ParNroVinc), 8, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PARINDAUTE", StringUtil.RTrim( A736ParIndAute));
			GxWebStd.gx_hidden_field( context, "PARCODUSUA", StringUtil.RTrim( A717ParCodUsua));
			GxWebStd.gx_hidden_field( context, "PARQTDACES", StringUtil.LTrim( StringUtil.NToC( (decimal)(A751ParQtdAces), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PARNROETBS", StringUtil.LTrim( StringUtil.NToC( (decimal)(A746ParNroEtbS), 9, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PARQTDLINA", StringUtil.LTrim( StringUtil.NToC( (decimal)(A758ParQtdLinA), 2, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PARIND8", StringUtil.RTrim( A1142ParInd8));
			GxWebStd.gx_hidden_field( context, "PARIND11", StringUtil.RTrim( A1300ParInd11));
			GxWebStd.gx_hidden_field( context, "PARNROINFO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1301ParNroInfo), 10, 0, ",", "")));
		}

		/// <summary>
		/// The closing sequence is: hidden fields, then the focus control, AJAX encryption key,
		/// security token, component objects, server commands and state, and then the form is
		/// closed with scripts included after it.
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
      /// Runs standaloneStartup and then returns 1 when the request is in AJAX call mode and 0
      /// otherwise, storing the same value in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode() ? 1 : 0);
         return gxajaxcallmode;
      }

      public override void RenderHtmlContent( )
      {
         context.WriteHtmlText( "<div") ;
         // Uses Form.Class when it is non-blank and "form-horizontal Form" otherwise, with "-fx"
         // appended to the last class name; for example a blank class gives "gx-ct-body
         // form-horizontal Form-fx".
         GxWebStd.ClassAttribute( context, "gx-ct-body "+(String.IsNullOrEmpty(StringUtil.RTrim( Form.Class)) ? "form-horizontal Form" : Form.Class)+"-fx");
         context.WriteHtmlText( ">") ;
         // Draw's output is wrapped inside this div, between the opening form markup and the
         // closing hidden fields.
         Draw();
         context.WriteHtmlText( "</div>") ;
      }

      public override void DispatchEvents( )
      {
         // Event dispatch is handled entirely by Process.
         Process();
      }

      public override bool HasEnterEvent( )
      {
         // Always returns true, which matches the data-HasEnter="true" attribute written on the
         // body tag.
         return true ;
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      public override String GetSelfLink( )
      {
         // Returns the same link used as the form's action, so posts return to this page.
         return formatLink("timt032.aspx") ;
      }

      public override String GetPgmname( )
      {
         // The program name "TImt032" differs in letter case from the "timt032.aspx" link.
         return "TImt032" ;
      }

	}

}
