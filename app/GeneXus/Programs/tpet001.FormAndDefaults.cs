/*
 * This partial class builds the HTML page for one web form and resets its field state, working in
 * step with the Ajax response. DisableAttributes52140 and InitAll52140, through
 * InitializeNonKey52140, change server-side fields and send each new value to the client as they
 * go. RenderHtmlOpenForm writes the page head and opens the body and the form. RenderHtmlCloseForm
 * writes hidden fields and page state, then closes the form and the document.
 * init_default_properties sets the control ids that the Ajax property calls and the hidden-field
 * names use, so those ids must be set before the other methods emit anything for a control.
 */
using GeneXus.Data.ADO;
using GeneXus.Utils;
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Http.Client;
using System.Web;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Application;
using com.genexus.reports;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class tpet001 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Makes the form read-only by setting the Enabled field of each edit control to 0. The
		/// same value goes to the client under the control's internal name, so the server copy and
		/// the browser stay in step. The edits that have prompt images get no change to their
		/// prompts here.
		/// </summary>
		protected void DisableAttributes52140( )
		{
			edtPerNro_Enabled = 0;
			// Str with length 5 and no decimals left-pads the number, so 0 becomes "    0". LTrim
			// strips the padding and sends "0" as the Enabled property value.
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerNro_Enabled), 5, 0)));
			edtPerDesLong_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerDesLong_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerDesLong_Enabled), 5, 0)));
			edtPerDesAbre_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerDesAbre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerDesAbre_Enabled), 5, 0)));
			edtPerDesSemA_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerDesSemA_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerDesSemA_Enabled), 5, 0)));
			edtPerNroCcn_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerNroCcn_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerNroCcn_Enabled), 5, 0)));
			edtPerCodEdit_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerCodEdit_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerCodEdit_Enabled), 5, 0)));
			edtPerNomAbre_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerNomAbre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerNomAbre_Enabled), 5, 0)));
			edtPerNomComp_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerNomComp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerNomComp_Enabled), 5, 0)));
			edtPrdCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPrdCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPrdCod_Enabled), 5, 0)));
			edtPrdDes_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPrdDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPrdDes_Enabled), 5, 0)));
			edtPerCodClas_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerCodClas_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerCodClas_Enabled), 5, 0)));
			edtPerQtdDias_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerQtdDias_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerQtdDias_Enabled), 5, 0)));
			edtPerNroIssn_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerNroIssn_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerNroIssn_Enabled), 5, 0)));
			edtPerDes1Men_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerDes1Men_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerDes1Men_Enabled), 5, 0)));
			edtPerDesObse_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerDesObse_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerDesObse_Enabled), 5, 0)));
			edtPerDes1Cam_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerDes1Cam_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerDes1Cam_Enabled), 5, 0)));
			edtPerDes2Cam_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerDes2Cam_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerDes2Cam_Enabled), 5, 0)));
			edtTipCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTipCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTipCod_Enabled), 5, 0)));
			edtTipDes_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTipDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTipDes_Enabled), 5, 0)));
			edtPerCodIdio_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerCodIdio_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerCodIdio_Enabled), 5, 0)));
			edtPerCodTipo_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerCodTipo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerCodTipo_Enabled), 5, 0)));
			edtPerIndCont_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerIndCont_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerIndCont_Enabled), 5, 0)));
			edtPerCodArea_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerCodArea_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerCodArea_Enabled), 5, 0)));
			edtPerCodPais_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerCodPais_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerCodPais_Enabled), 5, 0)));
			edtNpuCod_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtNpuCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtNpuCod_Enabled), 5, 0)));
			edtNpuDesNive_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtNpuDesNive_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtNpuDesNive_Enabled), 5, 0)));
			edtPerDesSubT_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerDesSubT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerDesSubT_Enabled), 5, 0)));
			edtPerNomLoca_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerNomLoca_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerNomLoca_Enabled), 5, 0)));
			edtPerDesRedu_Enabled = 0;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerDesRedu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerDesRedu_Enabled), 5, 0)));
			edtPerCodIndi_Enabled = 0;
			// This is the last control handled. Any edit control added to the form needs its own
			// pair of lines here, or it stays editable when the rest are disabled.
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerCodIndi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerCodIndi_Enabled), 5, 0)));
		}
		protected void assign_properties_default( )
		{
		}
		protected void ConfirmValues520( )
		{
		}
		/// <summary>
		/// Emits the standard HTML headers from the form's Meta and Metaequiv collections. The
		/// other arguments are passed empty.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
		}
		/// <summary>
		/// Writes the page head and opens the body and the main form. Stylesheets and script
		/// sources must be registered before CloseHtmlHeader runs, so define_styles and the
		/// AddJavascriptSource calls come first.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( "Periódico") ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE tag is written only when sDynURL is non-empty, so that relative links on the
			// page resolve against it. An empty sDynURL gives no BASE tag at all.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// Clients that are not smart devices get two script files. Smart devices get a longer
			// set of SD scripts that also ends with gxcfg.js, so gxcfg.js is loaded in both
			// branches.
			if ( ! context.isSmartDevice( ) )
			{
				context.AddJavascriptSource("gxgral.js", "?46473");
				context.AddJavascriptSource("gxcfg.js", "?46473");
			}
			else
			{
				context.AddJavascriptSource("gxapiSD.js", "?46473");
				context.AddJavascriptSource("gxfxSD.js", "?46473");
				context.AddJavascriptSource("gxtypesSD.js", "?46473");
				context.AddJavascriptSource("gxpopupSD.js", "?46473");
				context.AddJavascriptSource("gxfrmutlSD.js", "?46473");
				context.AddJavascriptSource("gxgridSD.js", "?46473");
				context.AddJavascriptSource("JavaScripTableSD.js", "?46473");
				context.AddJavascriptSource("rijndaelSD.js", "?46473");
				context.AddJavascriptSource("gxgralSD.js", "?46473");
				context.AddJavascriptSource("gxcfg.js", "?46473");
			}
			context.CloseHtmlHeader();
			// The key handlers send keyboard events to gx.evt. The onkeydown handler passes null
			// in place of the event object.
			FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
			context.WriteHtmlText( "<body") ;
			// The body is written with an inline opacity of 0 in both the standard and the -moz-
			// form, so it renders invisible as long as that style stays in place.
			context.WriteHtmlText( " class=\"Form\""+"  "+"style=\"-moz-opacity:0;opacity:0;\""+FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to tpet001.aspx. The onsubmit handler returns true if
			// gx.csv.validForm throws, so a script error does not block the submit.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tpet001.aspx")+"\" class=\"Form\">") ;
			// These three hidden fields start empty and are written right after the form opens,
			// before any other hidden field.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}
		/// <summary>
		/// Writes the closing part of the page. The order is fixed: hidden field values, then the
		/// Ajax key, component objects, server commands and state, then &lt;/form&gt;. After that
		/// come the included scripts and then &lt;/body&gt; and &lt;/html&gt;. The state fields end
		/// up inside the form, so they are posted back with it.
		/// </summary>
		protected void RenderHtmlCloseForm52140( )
		{
			// NToC formats the number into a field of 5 digits with no decimals, and LTrim removes
			// the left padding, so 42 is sent as "42". String fields are RTrim-ed instead, so
			// trailing blanks are dropped from the hidden values.
			GxWebStd.gx_hidden_field( context, "Z652PerNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z652PerNro), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z643PerDesLong", StringUtil.RTrim( Z643PerDesLong));
			GxWebStd.gx_hidden_field( context, "Z642PerDesAbre", StringUtil.RTrim( Z642PerDesAbre));
			GxWebStd.gx_hidden_field( context, "Z646PerDesSemA", StringUtil.RTrim( Z646PerDesSemA));
			GxWebStd.gx_hidden_field( context, "Z653PerNroCcn", StringUtil.RTrim( Z653PerNroCcn));
			GxWebStd.gx_hidden_field( context, "Z634PerCodEdit", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z634PerCodEdit), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z633PerCodClas", StringUtil.RTrim( Z633PerCodClas));
			// This numeric field uses a length of 3 rather than 5.
			GxWebStd.gx_hidden_field( context, "Z655PerQtdDias", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z655PerQtdDias), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z654PerNroIssn", StringUtil.RTrim( Z654PerNroIssn));
			GxWebStd.gx_hidden_field( context, "Z640PerDes1Men", StringUtil.RTrim( Z640PerDes1Men));
			GxWebStd.gx_hidden_field( context, "Z644PerDesObse", StringUtil.RTrim( Z644PerDesObse));
			GxWebStd.gx_hidden_field( context, "Z639PerDes1Cam", StringUtil.RTrim( Z639PerDes1Cam));
			GxWebStd.gx_hidden_field( context, "Z641PerDes2Cam", StringUtil.RTrim( Z641PerDes2Cam));
			GxWebStd.gx_hidden_field( context, "Z635PerCodIdio", StringUtil.RTrim( Z635PerCodIdio));
			GxWebStd.gx_hidden_field( context, "Z638PerCodTipo", StringUtil.RTrim( Z638PerCodTipo));
			GxWebStd.gx_hidden_field( context, "Z648PerIndCont", StringUtil.RTrim( Z648PerIndCont));
			GxWebStd.gx_hidden_field( context, "Z632PerCodArea", StringUtil.RTrim( Z632PerCodArea));
			GxWebStd.gx_hidden_field( context, "Z637PerCodPais", StringUtil.RTrim( Z637PerCodPais));
			GxWebStd.gx_hidden_field( context, "Z647PerDesSubT", StringUtil.RTrim( Z647PerDesSubT));
			GxWebStd.gx_hidden_field( context, "Z651PerNomLoca", StringUtil.RTrim( Z651PerNomLoca));
			GxWebStd.gx_hidden_field( context, "Z645PerDesRedu", StringUtil.RTrim( Z645PerDesRedu));
			GxWebStd.gx_hidden_field( context, "Z636PerCodIndi", StringUtil.RTrim( Z636PerCodIndi));
			GxWebStd.gx_hidden_field( context, "Z683PrdCod", StringUtil.RTrim( Z683PrdCod));
			GxWebStd.gx_hidden_field( context, "Z881TipCod", StringUtil.RTrim( Z881TipCod));
			GxWebStd.gx_hidden_field( context, "Z553NpuCod", StringUtil.RTrim( Z553NpuCod));
			// IsConfirmed and IsModified are formatted with a length of 4.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			// The same Gx_mode value is written under two field names, "Mode" and "vMODE".
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			// GX_FocusControl is written as it stands, with no trimming.
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			// include_jscripts runs after </form>, so its script sources are registered last, just
			// before the body closes.
			include_jscripts( ) ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}
		/// <summary>
		/// Clears every non-key field: strings become "" and numbers become 0. Each new value is
		/// sent to the client as an attribute under its A-prefixed name. Fields shown only for
		/// display, such as A684PrdDes, A882TipDes and A554NpuDesNive, are cleared here too, so no
		/// leftover text stays on screen.
		/// </summary>
		protected void InitializeNonKey52140( )
		{
			A649PerNomAbre = "";
			// Only PerNomAbre and PerNomComp have an n-flag in this method. Each flag is set to
			// false together with its value.
			n649PerNomAbre = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A649PerNomAbre", A649PerNomAbre);
			A650PerNomComp = "";
			n650PerNomComp = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A650PerNomComp", A650PerNomComp);
			A643PerDesLong = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643PerDesLong", A643PerDesLong);
			A642PerDesAbre = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A642PerDesAbre", A642PerDesAbre);
			A646PerDesSemA = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A646PerDesSemA", A646PerDesSemA);
			A653PerNroCcn = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A653PerNroCcn", A653PerNroCcn);
			A634PerCodEdit = 0;
			// Numbers are sent as trimmed text. Str with length 5 turns 0 into "    0", and LTrim
			// leaves "0".
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A634PerCodEdit", StringUtil.LTrim( StringUtil.Str( (decimal)(A634PerCodEdit), 5, 0)));
			A683PrdCod = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A683PrdCod", A683PrdCod);
			A684PrdDes = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A684PrdDes", A684PrdDes);
			A633PerCodClas = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A633PerCodClas", A633PerCodClas);
			A655PerQtdDias = 0;
			// PerQtdDias is formatted with a length of 3, the same width used for its hidden
			// field.
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A655PerQtdDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A655PerQtdDias), 3, 0)));
			A654PerNroIssn = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A654PerNroIssn", A654PerNroIssn);
			A640PerDes1Men = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A640PerDes1Men", A640PerDes1Men);
			A644PerDesObse = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A644PerDesObse", A644PerDesObse);
			A639PerDes1Cam = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A639PerDes1Cam", A639PerDes1Cam);
			A641PerDes2Cam = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A641PerDes2Cam", A641PerDes2Cam);
			A881TipCod = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A881TipCod", A881TipCod);
			A882TipDes = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A882TipDes", A882TipDes);
			A635PerCodIdio = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A635PerCodIdio", A635PerCodIdio);
			A638PerCodTipo = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A638PerCodTipo", A638PerCodTipo);
			A648PerIndCont = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A648PerIndCont", A648PerIndCont);
			A632PerCodArea = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A632PerCodArea", A632PerCodArea);
			A637PerCodPais = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A637PerCodPais", A637PerCodPais);
			A553NpuCod = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A553NpuCod", A553NpuCod);
			A554NpuDesNive = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A554NpuDesNive", A554NpuDesNive);
			A647PerDesSubT = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A647PerDesSubT", A647PerDesSubT);
			A651PerNomLoca = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A651PerNomLoca", A651PerNomLoca);
			A645PerDesRedu = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A645PerDesRedu", A645PerDesRedu);
			A636PerCodIndi = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A636PerCodIndi", A636PerCodIndi);
		}
		/// <summary>
		/// Resets the key field and its n-flag first, sends the key to the client, and then clears
		/// every other field through InitializeNonKey52140. After this call the whole field set is
		/// blank.
		/// </summary>
		protected void InitAll52140( )
		{
			A652PerNro = 0;
			n652PerNro = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
			InitializeNonKey52140( ) ;
		}
		protected void StandaloneModalInsert( )
		{
		}
		/// <summary>
		/// Registers the theme stylesheet and then each script listed in Form.Jscriptsrc. This
		/// method is called from RenderHtmlOpenForm before the header is closed. If the collection
		/// is empty, the loop body never runs and only the stylesheet is added.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", "GeneXusX.css", "?106192");
			idxLst = 1;
			// The index starts at 1 and runs up to and including Count. With 3 entries, items 1, 2
			// and 3 are added in order.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				// Each entry is cast to string and RTrim-ed before it is added, so trailing blanks
				// are not sent in the script path.
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?951862");
				idxLst = (int)(idxLst+1);
			}
		}
		/// <summary>
		/// Adds the Portuguese messages script and the form's own tpet001.js. Both are registered
		/// after the form markup is closed.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.por.js", "?46473");
			context.AddJavascriptSource("tpet001.js", "?951862");
		}
		/// <summary>
		/// Gives each button, label, edit, table and prompt its client-side id. The Ajax property
		/// calls and attribute updates elsewhere in the class refer to controls by these strings.
		/// Changing an id here changes what the client must match.
		/// </summary>
		protected void init_default_properties( )
		{
			bttBtn_first_Internalname = "BTN_FIRST";
			bttBtn_previous_Internalname = "BTN_PREVIOUS";
			bttBtn_next_Internalname = "BTN_NEXT";
			bttBtn_last_Internalname = "BTN_LAST";
			bttBtn_select_Internalname = "BTN_SELECT";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			// Labels TEXTBLOCK1 to TEXTBLOCK30 alternate with the edit controls in the order the
			// fields are listed. Each edit's id is its field name in upper case.
			edtPerNro_Internalname = "PERNRO";
			bttBtn_get_Internalname = "BTN_GET";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtPerDesLong_Internalname = "PERDESLONG";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtPerDesAbre_Internalname = "PERDESABRE";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			edtPerDesSemA_Internalname = "PERDESSEMA";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtPerNroCcn_Internalname = "PERNROCCN";
			lblTextblock6_Internalname = "TEXTBLOCK6";
			edtPerCodEdit_Internalname = "PERCODEDIT";
			lblTextblock7_Internalname = "TEXTBLOCK7";
			edtPerNomAbre_Internalname = "PERNOMABRE";
			lblTextblock8_Internalname = "TEXTBLOCK8";
			edtPerNomComp_Internalname = "PERNOMCOMP";
			lblTextblock9_Internalname = "TEXTBLOCK9";
			edtPrdCod_Internalname = "PRDCOD";
			lblTextblock10_Internalname = "TEXTBLOCK10";
			edtPrdDes_Internalname = "PRDDES";
			lblTextblock11_Internalname = "TEXTBLOCK11";
			edtPerCodClas_Internalname = "PERCODCLAS";
			lblTextblock12_Internalname = "TEXTBLOCK12";
			edtPerQtdDias_Internalname = "PERQTDDIAS";
			lblTextblock13_Internalname = "TEXTBLOCK13";
			edtPerNroIssn_Internalname = "PERNROISSN";
			lblTextblock14_Internalname = "TEXTBLOCK14";
			edtPerDes1Men_Internalname = "PERDES1MEN";
			lblTextblock15_Internalname = "TEXTBLOCK15";
			edtPerDesObse_Internalname = "PERDESOBSE";
			lblTextblock16_Internalname = "TEXTBLOCK16";
			edtPerDes1Cam_Internalname = "PERDES1CAM";
			lblTextblock17_Internalname = "TEXTBLOCK17";
			edtPerDes2Cam_Internalname = "PERDES2CAM";
			lblTextblock18_Internalname = "TEXTBLOCK18";
			edtTipCod_Internalname = "TIPCOD";
			lblTextblock19_Internalname = "TEXTBLOCK19";
			edtTipDes_Internalname = "TIPDES";
			lblTextblock20_Internalname = "TEXTBLOCK20";
			edtPerCodIdio_Internalname = "PERCODIDIO";
			lblTextblock21_Internalname = "TEXTBLOCK21";
			edtPerCodTipo_Internalname = "PERCODTIPO";
			lblTextblock22_Internalname = "TEXTBLOCK22";
			edtPerIndCont_Internalname = "PERINDCONT";
			lblTextblock23_Internalname = "TEXTBLOCK23";
			edtPerCodArea_Internalname = "PERCODAREA";
			lblTextblock24_Internalname = "TEXTBLOCK24";
			edtPerCodPais_Internalname = "PERCODPAIS";
			lblTextblock25_Internalname = "TEXTBLOCK25";
			edtNpuCod_Internalname = "NPUCOD";
			lblTextblock26_Internalname = "TEXTBLOCK26";
			edtNpuDesNive_Internalname = "NPUDESNIVE";
			lblTextblock27_Internalname = "TEXTBLOCK27";
			edtPerDesSubT_Internalname = "PERDESSUBT";
			lblTextblock28_Internalname = "TEXTBLOCK28";
			edtPerNomLoca_Internalname = "PERNOMLOCA";
			lblTextblock29_Internalname = "TEXTBLOCK29";
			edtPerDesRedu_Internalname = "PERDESREDU";
			lblTextblock30_Internalname = "TEXTBLOCK30";
			edtPerCodIndi_Internalname = "PERCODINDI";
			// TABLE2 comes after the field controls and before the action buttons, and TABLE1
			// comes after those buttons.
			tblTable2_Internalname = "TABLE2";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_check_Internalname = "BTN_CHECK";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			bttBtn_help_Internalname = "BTN_HELP";
			tblTable1_Internalname = "TABLE1";
			// The form itself gets the id "FORM".
			Form.Internalname = "FORM";
			// The prompt ids carry the same numbers as the Z683PrdCod, Z881TipCod and Z553NpuCod
			// fields. PROMPT_683 goes with PrdCod, PROMPT_881 with TipCod and PROMPT_553 with
			// NpuCod.
			imgprompt_683_Internalname = "PROMPT_683";
			imgprompt_881_Internalname = "PROMPT_881";
			imgprompt_553_Internalname = "PROMPT_553";
		}
	}
}
