/*
 * Builds the HTML frame of a record-maintenance web page and resets its data, as one partial piece
 * of a page class. initialize_properties runs first: it calls init_default_properties to bind each
 * control field to its HTML id, then sets form colors, the caption and each control's default
 * enabled and visible flag. Rendering then goes in order: RenderHtmlOpenForm writes the head, body
 * and opening form tag; RenderHtmlContent wraps Draw; RenderHtmlCloseForm writes the integrity
 * hash, the saved values and the state hidden fields, then adds scripts after the form.
 * InitializeNonKey2R23 and DisableAttributes2R23 change attribute values and control flags, and
 * push each change to the client as they go.
 */
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Diagnostics;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.XML;
using System;
using System.Diagnostics;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs
{
	public partial class timt004 : GXDataArea, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each control gets two steps. Its Enabled field is set to 0 for server-side rendering,
		/// and AssignProp sends the same change to the client, with the value formatted by LTrimStr
		/// (width 5, no decimals) as "0". Dropping either step leaves server and browser out of
		/// step. The key field and ForNroEdit start disabled already in initialize_properties, so
		/// for them only the other controls change.
		/// </summary>
		protected void DisableAttributes2R23( )
		{
			edtForCod_Enabled = 0;
			AssignProp("", false, edtForCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForCod_Enabled), 5, 0), true);
			edtForNomAbre_Enabled = 0;
			AssignProp("", false, edtForNomAbre_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForNomAbre_Enabled), 5, 0), true);
			edtForNomComp_Enabled = 0;
			AssignProp("", false, edtForNomComp_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForNomComp_Enabled), 5, 0), true);
			edtForTipEnti_Enabled = 0;
			AssignProp("", false, edtForTipEnti_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForTipEnti_Enabled), 5, 0), true);
			edtForNroCnpj_Enabled = 0;
			AssignProp("", false, edtForNroCnpj_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForNroCnpj_Enabled), 5, 0), true);
			edtForNroEdit_Enabled = 0;
			AssignProp("", false, edtForNroEdit_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForNroEdit_Enabled), 5, 0), true);
			edtForNroCep_Enabled = 0;
			AssignProp("", false, edtForNroCep_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForNroCep_Enabled), 5, 0), true);
			edtavScrdesendereco_Enabled = 0;
			AssignProp("", false, edtavScrdesendereco_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdesendereco_Enabled), 5, 0), true);
			edtavScrnombairro_Enabled = 0;
			AssignProp("", false, edtavScrnombairro_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnombairro_Enabled), 5, 0), true);
			edtavScrnomcidade_Enabled = 0;
			AssignProp("", false, edtavScrnomcidade_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrnomcidade_Enabled), 5, 0), true);
			edtavScrdesuf_Enabled = 0;
			AssignProp("", false, edtavScrdesuf_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavScrdesuf_Enabled), 5, 0), true);
			edtForNroFone_Enabled = 0;
			AssignProp("", false, edtForNroFone_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForNroFone_Enabled), 5, 0), true);
			edtForNroFax_Enabled = 0;
			AssignProp("", false, edtForNroFax_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForNroFax_Enabled), 5, 0), true);
			edtForNomCont_Enabled = 0;
			AssignProp("", false, edtForNomCont_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForNomCont_Enabled), 5, 0), true);
			edtForCodEMai_Enabled = 0;
			AssignProp("", false, edtForCodEMai_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForCodEMai_Enabled), 5, 0), true);
			edtForNomDepa_Enabled = 0;
			AssignProp("", false, edtForNomDepa_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForNomDepa_Enabled), 5, 0), true);
			edtForCodUrl_Enabled = 0;
			AssignProp("", false, edtForCodUrl_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForCodUrl_Enabled), 5, 0), true);
			edtForDesObse_Enabled = 0;
			AssignProp("", false, edtForDesObse_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForDesObse_Enabled), 5, 0), true);
			// The combo has no separate int field, so its flag is set on the control object itself
			// and read back from it for AssignProp.
			cmbForIndEnvi.Enabled = 0;
			AssignProp("", false, cmbForIndEnvi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(cmbForIndEnvi.Enabled), 5, 0), true);
			edtForDesEnde_Enabled = 0;
			AssignProp("", false, edtForDesEnde_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForDesEnde_Enabled), 5, 0), true);
			edtForDesCida_Enabled = 0;
			AssignProp("", false, edtForDesCida_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForDesCida_Enabled), 5, 0), true);
			edtForNomBair_Enabled = 0;
			AssignProp("", false, edtForNomBair_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForNomBair_Enabled), 5, 0), true);
			edtForDesEsta_Enabled = 0;
			AssignProp("", false, edtForDesEsta_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtForDesEsta_Enabled), 5, 0), true);
		}

		protected void send_integrity_lvl_hashes2R23( )
		{
		}

		protected void assign_properties_default( )
		{
		}

		protected void ConfirmValues2R0( )
		{
		}

		public override void RenderHtmlHeaders( )
		{
			// Writes the standard page headers from the form's Meta and Metaequiv collections.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, true);
		}

		public override void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.SendWebValue( Form.Caption) ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE tag is written only when sDynURL is non-empty. When it is, relative URLs on
			// the page resolve against sDynURL instead of the request URL.
			if ( ( StringUtil.Len( sDynURL) == 0 ) )
			{
			}
			else
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			// The page's theme styles come first, then the master page's. Both are added before
			// CloseHtmlHeader so they land inside the head.
			define_styles();
			MasterPageObj.master_styles();
			// json2.js is added only when the browser type code is 1 or 5 and the version string
			// equals "7.0" exactly. A version string such as "7.01" does not match.
			if ( ( ( context.GetBrowserType() == 1 ) || ( context.GetBrowserType() == 5 ) ) && ( StringUtil.StrCmp(context.GetBrowserVersion(), "7.0") == 0 ) )
			{
				context.AddJavascriptSource("json2.js", "?"+context.GetBuildNumber( 140712), false, true);
			}
			// The build number is appended as a query string, so the script URL changes whenever
			// that value changes.
			context.AddJavascriptSource("jquery.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("gxgral.js", "?"+context.GetBuildNumber( 140712), false, true);
			context.AddJavascriptSource("gxcfg.js", "?"+"202441713132381", false, true);
			context.WriteHtmlText( Form.Headerrawhtml) ;
			context.CloseHtmlHeader();
			// These data attributes are written onto the body tag further down.
			// data-HasEnter="true" matches HasEnterEvent, which returns true.
			FormProcess = " data-HasEnter=\"true\" data-Skiponenter=\"false\"";
			context.WriteHtmlText( "<body ") ;
			bodyStyle = "background-color:"+context.BuildHTMLColor( Form.Backcolor)+";color:"+context.BuildHTMLColor( Form.Textcolor)+";";
			// The body starts fully transparent (opacity 0).
			bodyStyle += "-moz-opacity:0;opacity:0;";
			// A background image is added only when Form.Background is non-blank after
			// right-trimming. The previous segment already ends with ";", so no separator is
			// needed.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
			{
				bodyStyle = bodyStyle + " background-image:url(" + context.convertURL( Form.Background) + ")";
			}
			context.WriteHtmlText( " class=\"form-horizontal Form\" style='"+bodyStyle+"'") ;
			context.WriteHtmlText( FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to timt004.aspx with two comma-separated, URL-encoded
			// parameters: the right-trimmed AV15IndOrigem and A18ForCod. For example, "A " with
			// key 12 gives "?A,12". GetSelfLink builds the same URL, so the two must change
			// together.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" autocomplete=\"off\" name=\"MAINFORM\" method=\"post\" tabindex=-1 "+" class=\"form-horizontal Form\" data-gx-class=\"form-horizontal Form\" novalidate action=\""+formatLink("timt004.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV15IndOrigem))+","+UrlEncode(""+A18ForCod)+"\">") ;
			// Event name, grid id and row id start empty.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
			// This hidden, disabled submit button is the form's first submit button. Under HTML
			// implicit-submission rules, pressing Enter therefore does not submit the form
			// natively.
			context.WriteHtmlText( "<input type=\"submit\" title=\"submit\" style=\"display:none\" disabled>") ;
			AssignProp("", false, "FORM", "Class", "form-horizontal Form", true);
			// Records whether JavaScript output is enabled at the moment the form is opened.
			toggleJsOutput = isJsOutputEnabled( );
		}

		/// <summary>
		/// GXKey comes from decrypting the GX_SESSION_ID cookie with the server key. The hashed
		/// list holds a fixed salt plus four attribute values, each formatted with an empty picture
		/// and right-trimmed. The list's string form is hashed with GXKey and written as the hidden
		/// field "hsh". The same values are also logged as JSON.
		/// </summary>
		protected void send_integrity_footer_hashes( )
		{
			GXKey = Decrypt64( context.GetCookie( "GX_SESSION_ID"), GeneXus.Encryption.Crypto.GetServerKey( ));
			forbiddenHiddens = new GXProperties();
			forbiddenHiddens.Add("hshsalt", "hshTImt004");
			forbiddenHiddens.Add("ForInd1", StringUtil.RTrim( context.localUtil.Format( A1047ForInd1, "")));
			forbiddenHiddens.Add("ForInd2", StringUtil.RTrim( context.localUtil.Format( A1048ForInd2, "")));
			forbiddenHiddens.Add("ForInd3", StringUtil.RTrim( context.localUtil.Format( A1246ForInd3, "")));
			forbiddenHiddens.Add("ForCampo1L", StringUtil.RTrim( context.localUtil.Format( A1049ForCampo1L, "")));
			// The four values hashed here are the ones sent in plain form as FORIND1, FORIND2,
			// FORIND3 and FORCAMPO1L at the end of SendCloseFormHiddens. Changing one list without
			// the other breaks the match between hash and fields.
			GxWebStd.gx_hidden_field( context, "hsh", GetEncryptedHash( ((object)forbiddenHiddens).ToString(), GXKey));
			GXUtil.WriteLogInfo("timt004:[ SendSecurityCheck value for]"+forbiddenHiddens.ToJSonString());
		}

		/// <summary>
		/// The integrity hash is written first. Next come the saved Z copies of every attribute,
		/// then the confirmation flags, the mode, the page variables, and last the four plain
		/// attributes that the hash covers.
		/// </summary>
		protected void SendCloseFormHiddens( )
		{
			/* Send hidden variables. */
			/* Send saved values. */
			send_integrity_footer_hashes( ) ;
			// Numbers are formatted to a fixed width with no decimals, and the padding is then
			// trimmed. For example, Z18ForCod = 42 at width 6 becomes "42".
			GxWebStd.gx_hidden_field( context, "Z18ForCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z18ForCod), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z640ForDesEnde", StringUtil.RTrim( Z640ForDesEnde));
			GxWebStd.gx_hidden_field( context, "Z639ForDesCida", StringUtil.RTrim( Z639ForDesCida));
			GxWebStd.gx_hidden_field( context, "Z641ForDesEsta", StringUtil.RTrim( Z641ForDesEsta));
			GxWebStd.gx_hidden_field( context, "Z646ForNomBair", StringUtil.RTrim( Z646ForNomBair));
			GxWebStd.gx_hidden_field( context, "Z645ForNomAbre", StringUtil.RTrim( Z645ForNomAbre));
			GxWebStd.gx_hidden_field( context, "Z68ForNomComp", StringUtil.RTrim( Z68ForNomComp));
			GxWebStd.gx_hidden_field( context, "Z649ForNroCep", StringUtil.RTrim( Z649ForNroCep));
			GxWebStd.gx_hidden_field( context, "Z651ForNroFone", StringUtil.RTrim( Z651ForNroFone));
			GxWebStd.gx_hidden_field( context, "Z650ForNroFax", StringUtil.RTrim( Z650ForNroFax));
			GxWebStd.gx_hidden_field( context, "Z647ForNomCont", StringUtil.RTrim( Z647ForNomCont));
			GxWebStd.gx_hidden_field( context, "Z637ForCodEMai", StringUtil.RTrim( Z637ForCodEMai));
			GxWebStd.gx_hidden_field( context, "Z642ForDesObse", StringUtil.RTrim( Z642ForDesObse));
			GxWebStd.gx_hidden_field( context, "Z638ForCodUrl", StringUtil.RTrim( Z638ForCodUrl));
			GxWebStd.gx_hidden_field( context, "Z648ForNomDepa", StringUtil.RTrim( Z648ForNomDepa));
			GxWebStd.gx_hidden_field( context, "Z644ForIndEnvi", StringUtil.RTrim( Z644ForIndEnvi));
			GxWebStd.gx_hidden_field( context, "Z1047ForInd1", StringUtil.RTrim( Z1047ForInd1));
			GxWebStd.gx_hidden_field( context, "Z1048ForInd2", StringUtil.RTrim( Z1048ForInd2));
			GxWebStd.gx_hidden_field( context, "Z1246ForInd3", StringUtil.RTrim( Z1246ForInd3));
			GxWebStd.gx_hidden_field( context, "Z1049ForCampo1L", StringUtil.RTrim( Z1049ForCampo1L));
			// CNPJ numbers use width 15, the widest numeric field here.
			GxWebStd.gx_hidden_field( context, "Z1122ForNroCnpj", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z1122ForNroCnpj), 15, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z1247ForTipEnti", StringUtil.RTrim( Z1247ForTipEnti));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The mode is sent as two fields, Mode and vMODE. Each has a companion gxhash_ field
			// holding a signed token of the trimmed mode formatted with picture "@!".
			GxWebStd.gx_hidden_field( context, "gxhash_Mode", GetSecureSignedToken( "", StringUtil.RTrim(context.localUtil.Format( Gx_mode, "@!")), context));
			GxWebStd.gx_hidden_field( context, "vEVTCODORIGEM", StringUtil.RTrim( AV25EvtCodOrigem));
			GxWebStd.gx_hidden_field( context, "vEVTTIPORIGEM", StringUtil.RTrim( AV24EvtTipOrigem));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "gxhash_vMODE", GetSecureSignedToken( "", StringUtil.RTrim(context.localUtil.Format( Gx_mode, "@!")), context));
			// Gx_BScreen is formatted with width 1, so it carries a single digit.
			GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vINDCODIGOCORRETO", StringUtil.RTrim( AV14IndCodigoCorreto));
			GxWebStd.gx_hidden_field( context, "vFORCODAUX", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV12ForCodAux), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vJATEMFORNECEDOR", StringUtil.RTrim( AV13JaTemFornecedor));
			GxWebStd.gx_hidden_field( context, "vINDORIGEM", StringUtil.RTrim( AV15IndOrigem));
			// IndOrigem also gets a signed token. Its token uses an empty picture rather than
			// "@!".
			GxWebStd.gx_hidden_field( context, "gxhash_vINDORIGEM", GetSecureSignedToken( "", StringUtil.RTrim(context.localUtil.Format( AV15IndOrigem, "")), context));
			GxWebStd.gx_hidden_field( context, "FORIND1", StringUtil.RTrim( A1047ForInd1));
			GxWebStd.gx_hidden_field( context, "FORIND2", StringUtil.RTrim( A1048ForInd2));
			GxWebStd.gx_hidden_field( context, "FORIND3", StringUtil.RTrim( A1246ForInd3));
			GxWebStd.gx_hidden_field( context, "FORCAMPO1L", StringUtil.RTrim( A1049ForCampo1L));
		}

		/// <summary>
		/// The order is: form hiddens, focus control, AJAX encryption key, security token,
		/// component objects, server commands, state, and then the closing form tag. Scripts are
		/// included only after the form is closed.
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

		public override short ExecuteStartEvent( )
		{
			// Runs the standalone startup, then reports 1 when the request is an AJAX call and 0
			// otherwise.
			standaloneStartup( ) ;
			gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
			return gxajaxcallmode ;
		}

		public override void RenderHtmlContent( )
		{
			context.WriteHtmlText( "<div") ;
			// The class is "gx-ct-body " followed by Form.Class, or "form-horizontal Form" when
			// that is blank, with "-fx" appended to the last class name. A blank Form.Class
			// therefore gives "gx-ct-body form-horizontal Form-fx".
			GxWebStd.ClassAttribute( context, "gx-ct-body"+" "+((StringUtil.StrCmp(StringUtil.RTrim( Form.Class), "")==0) ? "form-horizontal Form" : Form.Class)+"-fx");
			context.WriteHtmlText( ">") ;
			Draw();
			context.WriteHtmlText( "</div>") ;
		}

		public override void DispatchEvents( )
		{
			Process();
		}

		public override bool HasEnterEvent( )
		{
			// Always true, matching the data-HasEnter="true" attribute on the body.
			return true ;
		}

		public override GXWebForm GetForm( )
		{
			return Form ;
		}

		public override String GetSelfLink( )
		{
			// Must stay identical to the form action URL built in RenderHtmlOpenForm.
			return formatLink("timt004.aspx")+"?"+UrlEncode(StringUtil.RTrim(AV15IndOrigem))+","+UrlEncode(""+A18ForCod) ;
		}

		public override String GetPgmname( )
		{
			return "TImt004" ;
		}

		public override String GetPgmdesc( )
		{
			return "Fornecedores e Entidades Relacionadas" ;
		}

		/// <summary>
		/// Each non-key attribute and page variable is reset to "" or 0 and pushed to the client
		/// with AssignAttri. The Z copies are reset without AssignAttri, because they reach the
		/// page only as hidden fields. The key A18ForCod is not touched.
		/// </summary>
		protected void InitializeNonKey2R23( )
		{
			AV14IndCodigoCorreto = "";
			AssignAttri("", false, "AV14IndCodigoCorreto", AV14IndCodigoCorreto);
			AV12ForCodAux = 0;
			AssignAttri("", false, "AV12ForCodAux", StringUtil.LTrimStr( (decimal)(AV12ForCodAux), 6, 0));
			AV13JaTemFornecedor = "";
			AssignAttri("", false, "AV13JaTemFornecedor", AV13JaTemFornecedor);
			A640ForDesEnde = "";
			AssignAttri("", false, "A640ForDesEnde", A640ForDesEnde);
			A639ForDesCida = "";
			AssignAttri("", false, "A639ForDesCida", A639ForDesCida);
			A641ForDesEsta = "";
			AssignAttri("", false, "A641ForDesEsta", A641ForDesEsta);
			A646ForNomBair = "";
			AssignAttri("", false, "A646ForNomBair", A646ForNomBair);
			A1123ForNroEdit = "";
			AssignAttri("", false, "A1123ForNroEdit", A1123ForNroEdit);
			A645ForNomAbre = "";
			AssignAttri("", false, "A645ForNomAbre", A645ForNomAbre);
			A68ForNomComp = "";
			AssignAttri("", false, "A68ForNomComp", A68ForNomComp);
			A649ForNroCep = "";
			AssignAttri("", false, "A649ForNroCep", A649ForNroCep);
			A651ForNroFone = "";
			AssignAttri("", false, "A651ForNroFone", A651ForNroFone);
			A650ForNroFax = "";
			AssignAttri("", false, "A650ForNroFax", A650ForNroFax);
			A647ForNomCont = "";
			AssignAttri("", false, "A647ForNomCont", A647ForNomCont);
			A637ForCodEMai = "";
			AssignAttri("", false, "A637ForCodEMai", A637ForCodEMai);
			A642ForDesObse = "";
			AssignAttri("", false, "A642ForDesObse", A642ForDesObse);
			A638ForCodUrl = "";
			AssignAttri("", false, "A638ForCodUrl", A638ForCodUrl);
			A648ForNomDepa = "";
			AssignAttri("", false, "A648ForNomDepa", A648ForNomDepa);
			A1047ForInd1 = "";
			// ForInd1, ForInd2, ForCampo1L and the CNPJ clear their null flags on reset. ForInd3
			// has no null flag here.
			n1047ForInd1 = false;
			AssignAttri("", false, "A1047ForInd1", A1047ForInd1);
			A1048ForInd2 = "";
			n1048ForInd2 = false;
			AssignAttri("", false, "A1048ForInd2", A1048ForInd2);
			A1246ForInd3 = "";
			AssignAttri("", false, "A1246ForInd3", A1246ForInd3);
			A1049ForCampo1L = "";
			n1049ForCampo1L = false;
			AssignAttri("", false, "A1049ForCampo1L", A1049ForCampo1L);
			A1122ForNroCnpj = 0;
			n1122ForNroCnpj = false;
			AssignAttri("", false, "A1122ForNroCnpj", StringUtil.LTrimStr( (decimal)(A1122ForNroCnpj), 15, 0));
			// The null flag is recomputed from the value just set. A CNPJ of 0 sets it to true,
			// which overrides the false set two lines above.
			n1122ForNroCnpj = ((0==A1122ForNroCnpj) ? true : false);
			A1247ForTipEnti = "";
			AssignAttri("", false, "A1247ForTipEnti", A1247ForTipEnti);
			// ForIndEnvi defaults to "N", while its Z copy below is reset to "".
			A644ForIndEnvi = "N";
			AssignAttri("", false, "A644ForIndEnvi", A644ForIndEnvi);
			Z640ForDesEnde = "";
			Z639ForDesCida = "";
			Z641ForDesEsta = "";
			Z646ForNomBair = "";
			Z645ForNomAbre = "";
			Z68ForNomComp = "";
			Z649ForNroCep = "";
			Z651ForNroFone = "";
			Z650ForNroFax = "";
			Z647ForNomCont = "";
			Z637ForCodEMai = "";
			Z642ForDesObse = "";
			Z638ForCodUrl = "";
			Z648ForNomDepa = "";
			Z644ForIndEnvi = "";
			Z1047ForInd1 = "";
			Z1048ForInd2 = "";
			Z1246ForInd3 = "";
			Z1049ForCampo1L = "";
			Z1122ForNroCnpj = 0;
			Z1247ForTipEnti = "";
		}

		/// <summary>
		/// Resets only non-key data, so the record key survives.
		/// </summary>
		protected void InitAll2R23( )
		{
			InitializeNonKey2R23( ) ;
		}

		protected void StandaloneModalInsert( )
		{
			// On insert, ForIndEnvi takes its initial value from i644ForIndEnvi instead of the "N"
			// default.
			A644ForIndEnvi = i644ForIndEnvi;
			AssignAttri("", false, "A644ForIndEnvi", A644ForIndEnvi);
		}

		protected void define_styles( )
		{
			// The theme stylesheet is named after the current theme, with a cache-invalidation
			// token as its query string.
			AddThemeStyleSheetFile("", context.GetTheme( )+".css", "?"+GetCacheInvalidationToken( ));
			bool outputEnabled = isOutputEnabled( );
			idxLst = 1;
			// Form.Jscriptsrc is walked 1-based up to Count, and each source is right-trimmed
			// before being added. An empty list adds nothing.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?202441713132395", true, true);
				idxLst = (int)(idxLst+1);
			}
			if ( ! outputEnabled )
			{
			}
		}

		protected void include_jscripts( )
		{
			// The message script loads before the page script, so messages are available when the
			// page script runs.
			context.AddJavascriptSource("messages.por.js", "?" + GetCacheInvalidationToken( ), false, true);
			context.AddJavascriptSource("timt004.js", "?202441713132396", false, true);
		}

		protected void init_default_properties( )
		{
			// Binds each control field to the HTML id used in AssignProp calls and hidden fields.
			// It must run before any of them, which is why initialize_properties calls it first.
			bttCabecalhoaplicacao_voltar_Internalname = "CABECALHOAPLICACAO_VOLTAR";
			bttCabecalhoaplicacao_help_Internalname = "CABECALHOAPLICACAO_HELP";
			bttCabecalhoaplicacao_refresh_Internalname = "CABECALHOAPLICACAO_REFRESH";
			lblCabecalhoaplicacao_textblock1_Internalname = "CABECALHOAPLICACAO_TEXTBLOCK1";
			tblCabecalhoaplicacao_table1_Internalname = "CABECALHOAPLICACAO_TABLE1";
			tblCabecalhoaplicacao_Internalname = "CABECALHOAPLICACAO";
			bttButton7_Internalname = "BUTTON7";
			bttButton6_Internalname = "BUTTON6";
			bttCarta_Internalname = "CARTA";
			bttButton3_Internalname = "BUTTON3";
			bttButton2_Internalname = "BUTTON2";
			edtForCod_Internalname = "FORCOD";
			edtForNomAbre_Internalname = "FORNOMABRE";
			edtForNomComp_Internalname = "FORNOMCOMP";
			edtForTipEnti_Internalname = "FORTIPENTI";
			lblTextblock18_Internalname = "TEXTBLOCK18";
			edtForNroCnpj_Internalname = "FORNROCNPJ";
			edtForNroEdit_Internalname = "FORNROEDIT";
			tblTable5_Internalname = "TABLE5";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			edtForNroCep_Internalname = "FORNROCEP";
			imgImagebuscacep_Internalname = "IMAGEBUSCACEP";
			tblTable7_Internalname = "TABLE7";
			edtavScrdesendereco_Internalname = "vSCRDESENDERECO";
			edtavScrnombairro_Internalname = "vSCRNOMBAIRRO";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtavScrnomcidade_Internalname = "vSCRNOMCIDADE";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtavScrdesuf_Internalname = "vSCRDESUF";
			tblTable2_Internalname = "TABLE2";
			lblTextblock16_Internalname = "TEXTBLOCK16";
			edtForNroFone_Internalname = "FORNROFONE";
			lblTextblock15_Internalname = "TEXTBLOCK15";
			edtForNroFax_Internalname = "FORNROFAX";
			tblTable3_Internalname = "TABLE3";
			edtForNomCont_Internalname = "FORNOMCONT";
			edtForCodEMai_Internalname = "FORCODEMAI";
			edtForNomDepa_Internalname = "FORNOMDEPA";
			edtForCodUrl_Internalname = "FORCODURL";
			edtForDesObse_Internalname = "FORDESOBSE";
			cmbForIndEnvi_Internalname = "FORINDENVI";
			divTable1_Internalname = "TABLE1";
			edtForDesEnde_Internalname = "FORDESENDE";
			edtForDesCida_Internalname = "FORDESCIDA";
			edtForNomBair_Internalname = "FORNOMBAIR";
			edtForDesEsta_Internalname = "FORDESESTA";
			divTableinvisivel_Internalname = "TABLEINVISIVEL";
			divMaintable_Internalname = "MAINTABLE";
			Form.Internalname = "FORM";
		}

		public override void initialize_properties( )
		{
			// The theme is set before the control ids and defaults are assigned.
			context.SetDefaultTheme("MultiAcervo");
			init_default_properties( ) ;
			Form.Headerrawhtml = "";
			Form.Background = "";
			Form.Textcolor = 0;
			// Along with Textcolor 0, this feeds BuildHTMLColor for the body style in
			// RenderHtmlOpenForm.
			Form.Backcolor = (int)(0xFFFFFF);
			Form.Caption = "Fornecedores e Entidades Relacionadas";
			edtForDesEsta_Jsonclick = "";
			edtForDesEsta_Enabled = 1;
			edtForNomBair_Jsonclick = "";
			edtForNomBair_Enabled = 1;
			edtForDesCida_Jsonclick = "";
			edtForDesCida_Enabled = 1;
			edtForDesEnde_Jsonclick = "";
			edtForDesEnde_Enabled = 1;
			divTableinvisivel_Visible = 1;
			cmbForIndEnvi_Jsonclick = "";
			cmbForIndEnvi.Enabled = 1;
			edtForDesObse_Jsonclick = "";
			edtForDesObse_Enabled = 1;
			edtForCodUrl_Jsonclick = "";
			edtForCodUrl_Enabled = 1;
			edtForNomDepa_Jsonclick = "";
			edtForNomDepa_Enabled = 1;
			edtForCodEMai_Jsonclick = "";
			edtForCodEMai_Enabled = 1;
			edtForNomCont_Jsonclick = "";
			edtForNomCont_Enabled = 1;
			edtForNroFax_Jsonclick = "";
			edtForNroFax_Enabled = 1;
			edtForNroFone_Jsonclick = "";
			edtForNroFone_Enabled = 1;
			edtavScrdesuf_Jsonclick = "";
			edtavScrdesuf_Enabled = 1;
			edtavScrnomcidade_Jsonclick = "";
			edtavScrnomcidade_Enabled = 1;
			edtavScrnombairro_Jsonclick = "";
			edtavScrnombairro_Enabled = 1;
			edtavScrdesendereco_Jsonclick = "";
			edtavScrdesendereco_Enabled = 1;
			imgImagebuscacep_Visible = 1;
			edtForNroCep_Jsonclick = "";
			edtForNroCep_Enabled = 1;
			edtForNroEdit_Jsonclick = "";
			// ForNroEdit starts disabled, while its neighbouring fields start enabled.
			edtForNroEdit_Enabled = 0;
			edtForNroCnpj_Jsonclick = "";
			edtForNroCnpj_Enabled = 1;
			edtForTipEnti_Jsonclick = "";
			edtForTipEnti_Enabled = 1;
			edtForNomComp_Jsonclick = "";
			edtForNomComp_Enabled = 1;
			edtForNomAbre_Jsonclick = "";
			edtForNomAbre_Enabled = 1;
			edtForCod_Jsonclick = "";
			// The key field starts disabled, so it cannot be typed into from the start.
			edtForCod_Enabled = 0;
			bttButton2_Visible = 1;
			bttButton3_Visible = 1;
			bttCarta_Enabled = 1;
			bttCarta_Visible = 1;
			bttButton6_Enabled = 1;
			bttButton6_Visible = 1;
			bttButton7_Enabled = 1;
			bttButton7_Visible = 1;
			bttCabecalhoaplicacao_refresh_Enabled = 1;
			bttCabecalhoaplicacao_refresh_Visible = 1;
			bttCabecalhoaplicacao_help_Visible = 1;
			bttCabecalhoaplicacao_voltar_Visible = 1;
			// Sets the display mode of the message list to 1.
			context.GX_msglist.DisplayMode = 1;
		}

		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

	}

}
