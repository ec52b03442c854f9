/*
 * Builds the HTML page and the per-row state for a web form that edits one header record and a
 * grid (Grid1) of rows beneath it. RenderHtmlOpenForm writes the head and opens the posting form,
 * and RenderHtmlCloseForm1E45 writes hidden fields with key values, old "Z" values and attributes
 * before closing it. On a post, ConfirmValues1E0 walks the grid rows, rebuilds each row's control
 * names and moves every posted "ZT_" old value into its "Z" key. The InitAll and InitializeNonKey
 * pairs reset header or grid attributes and echo each one to the Ajax response.
 * initialize_properties sets control names and default enabled and visible flags.
 */
namespace GeneXus.Programs {
	using System;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using GeneXus.Application;
	using GeneXus.Http;
	using GeneXus.Http.Server;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.WebControls;
	using System.Xml.Serialization;
	public partial class tabt060 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Restores the old row values sent back by the browser, one grid row at a time. Each row's
		/// controls share a 4-digit, zero-padded index suffix, so row 7 gives "0007", the name
		/// "DVONROVOLU_0007" and the copy of "ZT_Z317DvoNroVolu_0007" into "Z317DvoNroVolu_0007".
		/// </summary>
		protected void ConfirmValues1E0( )
		{
			// The names are first built for index 0, suffix "0000". If nRC_Grid1 is zero or
			// negative the loop never runs and every name keeps that suffix.
			nGXsfl_49_idx = 0;
			sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)), 4, "0");
			edtavnRcdDeleted_41_Internalname = "vNRCDDELETED_41_"+sGXsfl_49_idx;
			edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_49_idx;
			imgprompt_317_Internalname = "PROMPT_317_"+sGXsfl_49_idx;
			edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_49_idx;
			edtDvoNroTomb_Internalname = "DVONROTOMB_"+sGXsfl_49_idx;
			edtDvoDesVolu_Internalname = "DVODESVOLU_"+sGXsfl_49_idx;
			edtDvoDatbaix_Internalname = "DVODATBAIX_"+sGXsfl_49_idx;
			edtDvoDesMoti_Internalname = "DVODESMOTI_"+sGXsfl_49_idx;
			edtDvoQtdReno_Internalname = "DVOQTDRENO_"+sGXsfl_49_idx;
			edtDoeCodCent_Internalname = "DOECODCENT_"+sGXsfl_49_idx;
			edtDoeQtdReno_Internalname = "DOEQTDRENO_"+sGXsfl_49_idx;
			cmbDvoTipFasc_Internalname = "DVOTIPFASC_"+sGXsfl_49_idx;
			edtLocCod_Internalname = "LOCCOD_"+sGXsfl_49_idx;
			imgprompt_509_Internalname = "PROMPT_509_"+sGXsfl_49_idx;
			edtDvoDatEfet_Internalname = "DVODATEFET_"+sGXsfl_49_idx;
			edtDvoNroEdic_Internalname = "DVONROEDIC_"+sGXsfl_49_idx;
			edtDvoAnoEdic_Internalname = "DVOANOEDIC_"+sGXsfl_49_idx;
			cmbDvoIndSitu_Internalname = "DVOINDSITU_"+sGXsfl_49_idx;
			cmbDvoIndFasc_Internalname = "DVOINDFASC_"+sGXsfl_49_idx;
			edtDvoCampo1L_Internalname = "DVOCAMPO1L_"+sGXsfl_49_idx;
			// The loop runs rows 1 to nRC_Grid1 inclusive, because the index is raised before use.
			// When it ends, the shared Internalname fields point at the last row, not the first.
			while ( nGXsfl_49_idx < nRC_Grid1 )
			{
				// nGXsfl_49_idx is a short. Str with width 4 gives at most four digits before
				// padding, so names only stay four digits wide while row counts fit in that width.
				nGXsfl_49_idx = (short)(nGXsfl_49_idx+1);
				sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)), 4, "0");
				edtavnRcdDeleted_41_Internalname = "vNRCDDELETED_41_"+sGXsfl_49_idx;
				edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_49_idx;
				imgprompt_317_Internalname = "PROMPT_317_"+sGXsfl_49_idx;
				edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_49_idx;
				edtDvoNroTomb_Internalname = "DVONROTOMB_"+sGXsfl_49_idx;
				edtDvoDesVolu_Internalname = "DVODESVOLU_"+sGXsfl_49_idx;
				edtDvoDatbaix_Internalname = "DVODATBAIX_"+sGXsfl_49_idx;
				edtDvoDesMoti_Internalname = "DVODESMOTI_"+sGXsfl_49_idx;
				edtDvoQtdReno_Internalname = "DVOQTDRENO_"+sGXsfl_49_idx;
				edtDoeCodCent_Internalname = "DOECODCENT_"+sGXsfl_49_idx;
				edtDoeQtdReno_Internalname = "DOEQTDRENO_"+sGXsfl_49_idx;
				cmbDvoTipFasc_Internalname = "DVOTIPFASC_"+sGXsfl_49_idx;
				edtLocCod_Internalname = "LOCCOD_"+sGXsfl_49_idx;
				imgprompt_509_Internalname = "PROMPT_509_"+sGXsfl_49_idx;
				edtDvoDatEfet_Internalname = "DVODATEFET_"+sGXsfl_49_idx;
				edtDvoNroEdic_Internalname = "DVONROEDIC_"+sGXsfl_49_idx;
				edtDvoAnoEdic_Internalname = "DVOANOEDIC_"+sGXsfl_49_idx;
				cmbDvoIndSitu_Internalname = "DVOINDSITU_"+sGXsfl_49_idx;
				cmbDvoIndFasc_Internalname = "DVOINDFASC_"+sGXsfl_49_idx;
				edtDvoCampo1L_Internalname = "DVOCAMPO1L_"+sGXsfl_49_idx;
				// For each field, the value posted under the "ZT_" key is stored under the
				// matching "Z" key and the "ZT_" entry is then removed. Later reads of the "Z"
				// name see the old value, and the temporary key is gone. Each pair must keep this
				// order: deleting first would lose the value.
				ChangePostValue( "Z317DvoNroVolu_"+sGXsfl_49_idx, cgiGet( "ZT_Z317DvoNroVolu_"+sGXsfl_49_idx)) ;
				DeletePostValue("ZT_Z317DvoNroVolu_"+sGXsfl_49_idx);
				ChangePostValue( "Z316DvoNroTomo_"+sGXsfl_49_idx, cgiGet( "ZT_Z316DvoNroTomo_"+sGXsfl_49_idx)) ;
				DeletePostValue("ZT_Z316DvoNroTomo_"+sGXsfl_49_idx);
				ChangePostValue( "Z315DvoNroTomb_"+sGXsfl_49_idx, cgiGet( "ZT_Z315DvoNroTomb_"+sGXsfl_49_idx)) ;
				DeletePostValue("ZT_Z315DvoNroTomb_"+sGXsfl_49_idx);
				ChangePostValue( "Z306DvoDatbaix_"+sGXsfl_49_idx, cgiGet( "ZT_Z306DvoDatbaix_"+sGXsfl_49_idx)) ;
				DeletePostValue("ZT_Z306DvoDatbaix_"+sGXsfl_49_idx);
				ChangePostValue( "Z309DvoDesMoti_"+sGXsfl_49_idx, cgiGet( "ZT_Z309DvoDesMoti_"+sGXsfl_49_idx)) ;
				DeletePostValue("ZT_Z309DvoDesMoti_"+sGXsfl_49_idx);
				ChangePostValue( "Z318DvoQtdReno_"+sGXsfl_49_idx, cgiGet( "ZT_Z318DvoQtdReno_"+sGXsfl_49_idx)) ;
				DeletePostValue("ZT_Z318DvoQtdReno_"+sGXsfl_49_idx);
				ChangePostValue( "Z319DvoTipFasc_"+sGXsfl_49_idx, cgiGet( "ZT_Z319DvoTipFasc_"+sGXsfl_49_idx)) ;
				DeletePostValue("ZT_Z319DvoTipFasc_"+sGXsfl_49_idx);
				ChangePostValue( "Z308DvoDatEfet_"+sGXsfl_49_idx, cgiGet( "ZT_Z308DvoDatEfet_"+sGXsfl_49_idx)) ;
				DeletePostValue("ZT_Z308DvoDatEfet_"+sGXsfl_49_idx);
				ChangePostValue( "Z314DvoNroEdic_"+sGXsfl_49_idx, cgiGet( "ZT_Z314DvoNroEdic_"+sGXsfl_49_idx)) ;
				DeletePostValue("ZT_Z314DvoNroEdic_"+sGXsfl_49_idx);
				ChangePostValue( "Z304DvoAnoEdic_"+sGXsfl_49_idx, cgiGet( "ZT_Z304DvoAnoEdic_"+sGXsfl_49_idx)) ;
				DeletePostValue("ZT_Z304DvoAnoEdic_"+sGXsfl_49_idx);
				ChangePostValue( "Z313DvoIndSitu_"+sGXsfl_49_idx, cgiGet( "ZT_Z313DvoIndSitu_"+sGXsfl_49_idx)) ;
				DeletePostValue("ZT_Z313DvoIndSitu_"+sGXsfl_49_idx);
				ChangePostValue( "Z311DvoIndFasc_"+sGXsfl_49_idx, cgiGet( "ZT_Z311DvoIndFasc_"+sGXsfl_49_idx)) ;
				DeletePostValue("ZT_Z311DvoIndFasc_"+sGXsfl_49_idx);
				ChangePostValue( "Z305DvoCampo1L_"+sGXsfl_49_idx, cgiGet( "ZT_Z305DvoCampo1L_"+sGXsfl_49_idx)) ;
				DeletePostValue("ZT_Z305DvoCampo1L_"+sGXsfl_49_idx);
				ChangePostValue( "Z509LocCod_"+sGXsfl_49_idx, cgiGet( "ZT_Z509LocCod_"+sGXsfl_49_idx)) ;
				DeletePostValue("ZT_Z509LocCod_"+sGXsfl_49_idx);
				// CaeCod has no grid control named here, yet its old value is restored per row in
				// the same way.
				ChangePostValue( "Z79CaeCod_"+sGXsfl_49_idx, cgiGet( "ZT_Z79CaeCod_"+sGXsfl_49_idx)) ;
				DeletePostValue("ZT_Z79CaeCod_"+sGXsfl_49_idx);
			}
		}

		/// <summary>
		/// Writes the standard page header from the form's meta and meta-equiv collections.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "" );
		}

		/// <summary>
		/// Emits everything from the title through the opening form tag and its hidden event
		/// fields. It must run before the grid and header controls are written and before
		/// RenderHtmlCloseForm1E45.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( "Fascículos") ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE tag is written only when sDynURL is non-empty, so relative links resolve
			// against that URL. With an empty value the page URL is used.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\"") ;
				context.WriteHtmlText( sDynURL) ;
				context.WriteHtmlText( "\" />") ;
			}
			// Style sheets and the form's own script list are added before the platform scripts.
			// This keeps the stylesheet links inside the head, which CloseHtmlHeader ends a few
			// steps later.
			define_styles( ) ;
			// Ordinary browsers get two core scripts. Smart devices get the "SD" variants plus
			// gxcfg.js, and both paths load the calendar scripts.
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
			context.AddJavascriptSource("calendar.js", "?46473");
			context.AddJavascriptSource("calendar-setup.js", "?46473");
			context.AddJavascriptSource("calendar-pt.js", "?46473");
			context.CloseHtmlHeader();
			// These key handlers are attached to the body tag, so keyboard events anywhere on the
			// page pass through the client event library.
			FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
			context.WriteHtmlText( "<body") ;
			// The body starts fully transparent through inline opacity 0, so the page is invisible
			// until client code changes that style.
			context.WriteHtmlText( " class=\"Form\"  "+"style=\"-moz-opacity:0;opacity:0;\""+FormProcess+">") ;
			context.skipLines(1);
			// The form posts back to tabt060.aspx. Its onsubmit runs client validation, and if
			// that call throws, the handler returns true so the post still goes ahead.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tabt060.aspx")+"\" class=\"Form\">") ;
			// Empty hidden fields that client script can fill to name the event, grid and row when
			// the form is posted.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		/// <summary>
		/// Closes the form. First it writes hidden fields carrying the old key values (Z fields),
		/// confirmation flags, the mode and the attributes, then the framework state, then the
		/// closing tags.
		/// </summary>
		protected void RenderHtmlCloseForm1E45( )
		{
			// Numbers are formatted by NToC with the shown width and no decimals, and then
			// left-trimmed. For example, a DocNro of 42 with width 6 is sent as "42".
			GxWebStd.gx_hidden_field( context, "Z258DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z922UndCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z922UndCod), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z281DoeNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z281DoeNroSequ), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z280DoeNroAssi", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z280DoeNroAssi), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z433ForCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z433ForCod), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			// The mode is written twice, as "Mode" and as "vMODE", so client code and later posts
			// can read either name.
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The row count is taken from the current grid index, nGXsfl_49_idx, not from
			// nRC_Grid1. It holds the last row index reached when the grid was rendered, and
			// ConfirmValues1E0 loops up to nRC_Grid1 on the next post.
			GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_49_idx), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DOENROASSI", StringUtil.LTrim( StringUtil.NToC( (decimal)(A280DoeNroAssi), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "PERNRO", StringUtil.LTrim( StringUtil.NToC( (decimal)(A652PerNro), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "CAECOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(A79CaeCod), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "DITNROVOLU", StringUtil.RTrim( A225DitNroVolu));
			// Dates go out through DToC with "/" as the separator. The plain string attributes
			// below are only right-trimmed.
			GxWebStd.gx_hidden_field( context, "DITDATPUBL", context.localUtil.DToC( A222DitDatPubl, 0, "/"));
			GxWebStd.gx_hidden_field( context, "DITVALEXTE", StringUtil.RTrim( A227DitValExte));
			GxWebStd.gx_hidden_field( context, "DITANOEDIC", StringUtil.RTrim( A220DitAnoEdic));
			GxWebStd.gx_hidden_field( context, "DITTIPFASC", StringUtil.RTrim( A226DitTipFasc));
			GxWebStd.gx_hidden_field( context, "DITNROTOMO", StringUtil.RTrim( A224DitNroTomo));
			GxWebStd.gx_hidden_field( context, "DITNROEDIC", StringUtil.RTrim( A223DitNroEdic));
			GxWebStd.gx_hidden_field( context, "CAENOM", StringUtil.RTrim( A84CaeNom));
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			// Encryption key, component objects, server commands and state are written inside the
			// form, before it closes, so they are posted with it.
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			// The page scripts are added after the form is closed but before the body ends.
			include_jscripts( ) ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// Resets the header's non-key attributes to empty or zero. Each value is also sent through
		/// ajax_rsp_assign_attri, so an Ajax response updates the browser fields to match the
		/// server.
		/// </summary>
		protected void InitializeNonKey1E45( )
		{
			A863TidCod = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
			A868TidDes = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
			A872TidIndNroT = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
			A871TidIndModo = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A871TidIndModo", A871TidIndModo);
			// The PerNro null flag is cleared, so a zero here counts as a real value.
			A652PerNro = 0;
			n652PerNro = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
			A433ForCod = 0;
			n433ForCod = false;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
			// The ForCod null flag is first set false and then recomputed from the value. Because
			// A433ForCod was just set to 0, the flag ends up true and the field is treated as
			// null.
			n433ForCod = (bool)((A433ForCod==0) ? true : false);
			A280DoeNroAssi = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A280DoeNroAssi", StringUtil.LTrim( StringUtil.Str( (decimal)(A280DoeNroAssi), 5, 0)));
		}

		/// <summary>
		/// Clears the three header key attributes and then the non-key ones, leaving the whole
		/// header record empty. Keys are cleared first, and the non-key reset is shared with other
		/// callers.
		/// </summary>
		protected void InitAll1E45( )
		{
			A258DocNro = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
			A922UndCod = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
			A281DoeNroSequ = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
			InitializeNonKey1E45( ) ;
		}

		/// <summary>
		/// Intentionally empty. It has no extra setup for header insert mode.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Resets every grid-row attribute that is not a key, including the related Cae and Dit
		/// values, and mirrors each to the Ajax response. Dates become DateTime.MinValue and are
		/// sent formatted with the "99/99/9999" picture.
		/// </summary>
		protected void InitializeNonKey1E41( )
		{
			A315DvoNroTomb = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315DvoNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A315DvoNroTomb), 9, 0)));
			A310DvoDesVolu = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310DvoDesVolu", A310DvoDesVolu);
			A306DvoDatbaix = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A306DvoDatbaix", context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
			A309DvoDesMoti = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A309DvoDesMoti", A309DvoDesMoti);
			A318DvoQtdReno = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A318DvoQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A318DvoQtdReno), 2, 0)));
			A269DoeCodCent = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A269DoeCodCent", A269DoeCodCent);
			A283DoeQtdReno = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A283DoeQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A283DoeQtdReno), 2, 0)));
			A319DvoTipFasc = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A319DvoTipFasc", A319DvoTipFasc);
			A308DvoDatEfet = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A308DvoDatEfet", context.localUtil.Format(A308DvoDatEfet, "99/99/9999"));
			A314DvoNroEdic = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A314DvoNroEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A314DvoNroEdic), 5, 0)));
			A304DvoAnoEdic = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A304DvoAnoEdic", A304DvoAnoEdic);
			// DvoIndSitu is formatted with width 1 and no LTrim, since a single digit needs no
			// trimming. A value of 0 is sent as "0".
			A313DvoIndSitu = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A313DvoIndSitu", StringUtil.Str( (decimal)(A313DvoIndSitu), 1, 0));
			A311DvoIndFasc = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A311DvoIndFasc", A311DvoIndFasc);
			A305DvoCampo1L = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A305DvoCampo1L", A305DvoCampo1L);
			A79CaeCod = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
			A84CaeNom = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
			A225DitNroVolu = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DitNroVolu", A225DitNroVolu);
			A222DitDatPubl = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A222DitDatPubl", context.localUtil.Format(A222DitDatPubl, "99/99/9999"));
			A509LocCod = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
			A227DitValExte = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A227DitValExte", A227DitValExte);
			A220DitAnoEdic = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A220DitAnoEdic", A220DitAnoEdic);
			A226DitTipFasc = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A226DitTipFasc", A226DitTipFasc);
			A224DitNroTomo = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224DitNroTomo", A224DitNroTomo);
			A223DitNroEdic = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A223DitNroEdic", A223DitNroEdic);
		}

		/// <summary>
		/// Clears the two grid-row key attributes, DvoNroVolu and DvoNroTomo, then calls the
		/// non-key reset to empty the whole row.
		/// </summary>
		protected void InitAll1E41( )
		{
			A317DvoNroVolu = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
			A316DvoNroTomo = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
			InitializeNonKey1E41( ) ;
		}

		/// <summary>
		/// Intentionally empty. It has no extra setup for inserting a grid row.
		/// </summary>
		protected void StandaloneModalInsert1E41( )
		{
		}

		/// <summary>
		/// Links the calendar and theme style sheets, then every script file listed in
		/// Form.Jscriptsrc.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "?1042300");
			AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
			idxLst = 1;
			// Form.Jscriptsrc is read 1-based, from Item(1) to Item(Count), so starting at 0 would
			// miss the last entry. If the list is empty the loop does nothing.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((String)Form.Jscriptsrc.Item(idxLst))), "?9532617");
				idxLst = (int)(idxLst+1);
			}
			/* End function define_styles */
		}

		/// <summary>
		/// Adds the message script and the form's own script. It is called from
		/// RenderHtmlCloseForm1E45 after the closing form tag.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.por.js", "?46473");
			context.AddJavascriptSource("tabt060.js", "?9532617");
			/* End function include_jscripts */
		}

		/// <summary>
		/// Restores the Enabled state of the grid's two key columns from the stored def values and
		/// pushes each state to the client. It uses the current Internalname fields, so it affects
		/// whichever row suffix was set last.
		/// </summary>
		protected void init_level_properties41( )
		{
			edtDvoNroTomo_Enabled = defedtDvoNroTomo_Enabled;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomo_Enabled), 5, 0)));
			edtDvoNroVolu_Enabled = defedtDvoNroVolu_Enabled;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroVolu_Enabled), 5, 0)));
		}

		/// <summary>
		/// Sets fixed control names for the header fields, buttons, prompts, table and grid. Grid
		/// column names are not set here; they get a row suffix in ConfirmValues1E0.
		/// </summary>
		protected void init_default_properties( )
		{
			bttBtn_first_Internalname = "BTN_FIRST";
			bttBtn_previous_Internalname = "BTN_PREVIOUS";
			bttBtn_next_Internalname = "BTN_NEXT";
			bttBtn_last_Internalname = "BTN_LAST";
			bttBtn_select_Internalname = "BTN_SELECT";
			edtDocNro_Internalname = "DOCNRO";
			edtUndCod_Internalname = "UNDCOD";
			edtDoeNroSequ_Internalname = "DOENROSEQU";
			bttBtn_get_Internalname = "BTN_GET";
			edtTidCod_Internalname = "TIDCOD";
			edtTidDes_Internalname = "TIDDES";
			radTidIndNroT_Internalname = "TIDINDNROT";
			cmbTidIndModo_Internalname = "TIDINDMODO";
			edtForCod_Internalname = "FORCOD";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_check_Internalname = "BTN_CHECK";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			bttBtn_help_Internalname = "BTN_HELP";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
			imgprompt_258_Internalname = "PROMPT_258";
			imgprompt_922_Internalname = "PROMPT_922";
			imgprompt_433_Internalname = "PROMPT_433";
			subGrid1_Internalname = "GRID1";
		}

		/// <summary>
		/// Gives every control its default before the page is built. Names come first, then click
		/// handlers, visibility and enabled flags, where 1 means enabled or visible and 0 means
		/// disabled.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties( ) ;
			edtDvoCampo1L_Jsonclick = "";
			cmbDvoIndFasc_Jsonclick = "";
			cmbDvoIndSitu_Jsonclick = "";
			edtDvoAnoEdic_Jsonclick = "";
			edtDvoNroEdic_Jsonclick = "";
			edtDvoDatEfet_Jsonclick = "";
			imgprompt_509_Visible = 1;
			imgprompt_509_Link = "";
			edtLocCod_Jsonclick = "";
			cmbDvoTipFasc_Jsonclick = "";
			edtDoeQtdReno_Jsonclick = "";
			edtDoeCodCent_Jsonclick = "";
			edtDvoQtdReno_Jsonclick = "";
			edtDvoDesMoti_Jsonclick = "";
			edtDvoDatbaix_Jsonclick = "";
			edtDvoDesVolu_Jsonclick = "";
			edtDvoNroTomb_Jsonclick = "";
			edtDvoNroTomo_Jsonclick = "";
			imgprompt_317_Visible = 1;
			imgprompt_317_Link = "";
			imgprompt_258_Visible = 1;
			edtDvoNroVolu_Jsonclick = "";
			edtavnRcdDeleted_41_Jsonclick = "";
			bttBtn_help_Visible = 1;
			bttBtn_delete_Enabled = 1;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_check_Enabled = 1;
			bttBtn_check_Visible = 1;
			bttBtn_enter_Enabled = 1;
			bttBtn_enter_Visible = 1;
			edtDvoCampo1L_Enabled = 1;
			cmbDvoIndFasc.Enabled = 1;
			cmbDvoIndSitu.Enabled = 1;
			edtDvoAnoEdic_Enabled = 1;
			edtDvoNroEdic_Enabled = 1;
			edtDvoDatEfet_Enabled = 1;
			edtLocCod_Enabled = 1;
			cmbDvoTipFasc.Enabled = 1;
			// DoeQtdReno and DoeCodCent start disabled, so in every grid row they display values
			// but cannot be edited.
			edtDoeQtdReno_Enabled = 0;
			edtDoeCodCent_Enabled = 0;
			edtDvoQtdReno_Enabled = 1;
			edtDvoDesMoti_Enabled = 1;
			edtDvoDatbaix_Enabled = 1;
			edtDvoDesVolu_Enabled = 1;
			edtDvoNroTomb_Enabled = 1;
			edtDvoNroTomo_Enabled = 1;
			edtDvoNroVolu_Enabled = 1;
			edtavnRcdDeleted_41_Enabled = 1;
			subGrid1_Backcolorstyle = 0;
			imgprompt_433_Visible = 1;
			imgprompt_433_Link = "";
			edtForCod_Jsonclick = "";
			edtForCod_Enabled = 1;
			cmbTidIndModo_Jsonclick = "";
			// The Tid fields, TidCod, TidDes, the TidIndNroT radio and the TidIndModo combo, start
			// disabled. In the header they are shown for reading only.
			cmbTidIndModo.Enabled = 0;
			radTidIndNroT_Jsonclick = "";
			radTidIndNroT.Enabled = 0;
			edtTidDes_Jsonclick = "";
			edtTidDes_Enabled = 0;
			edtTidCod_Jsonclick = "";
			edtTidCod_Enabled = 0;
			bttBtn_get_Enabled = 1;
			bttBtn_get_Visible = 1;
			edtDoeNroSequ_Jsonclick = "";
			edtDoeNroSequ_Enabled = 1;
			imgprompt_922_Visible = 1;
			imgprompt_922_Link = "";
			edtUndCod_Jsonclick = "";
			edtUndCod_Enabled = 1;
			imgprompt_258_Visible = 1;
			imgprompt_258_Link = "";
			edtDocNro_Jsonclick = "";
			edtDocNro_Enabled = 1;
			bttBtn_select_Visible = 1;
			bttBtn_last_Visible = 1;
			bttBtn_next_Visible = 1;
			bttBtn_previous_Visible = 1;
			bttBtn_first_Visible = 1;
			// Sets the message list display mode for the page; it is the last default applied.
			context.GX_msglist.DisplayMode = 1;
		}

		/// <summary>
		/// Intentionally empty. No actions run when controls are loaded dynamically.
		/// </summary>
		protected void dynload_actions( )
		{
			/* End function dynload_actions */
		}

	}

}
