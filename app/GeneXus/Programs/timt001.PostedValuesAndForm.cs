/*
 * Reads a posted grid of rows back into per-row fields, prepares saved old values before
 * confirming, and writes the HTML page around a form that holds one header record and that grid.
 * The counter nGXsfl_100_idx and its four-digit text form sGXsfl_100_idx are shared by every row
 * routine: each control name is a column prefix plus that suffix, so the counter must be set
 * before names are built or values read. ConfirmValues2X0 resets the counter to 0, and each
 * ReadRow2X104 call then moves it one row forward. RenderHtmlCloseForm2X103 posts the counter
 * under the name nRC_Grid1, the name of the field that bounds ConfirmValues2X0's loop. The InitAll
 * and InitializeNonKey routines reset header and row fields and echo each value to the Ajax
 * response.
 */
using System;
using System.Web;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Search;
using GeneXus.Web.Security;

namespace GeneXus.Programs
{
	public partial class timt001 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Advances to the next grid row and loads it from the posted form: first the control
		/// names, then each control's posted Enabled state, then the field values, then the row's
		/// hidden old values and status flags. Each value read is echoed through the Ajax context
		/// so the client shows what the server now holds.
		/// </summary>
		protected void ReadRow2X104( )
		{
			// The counter moves before any read, so it always names the row just loaded; after a
			// reset to 0, the first call reads row "0001".
			nGXsfl_100_idx = (short)(nGXsfl_100_idx+1);
			// Builds the suffix by trimming the number to text and left-padding it with zeros to
			// four characters, e.g. 12 gives "12" and then "0012".
			sGXsfl_100_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_100_idx), 4, 0), 4, "0");
			// These names key both the cgiGet reads and the Ajax property updates below, so they
			// must be rebuilt for the new row before anything is read.
			edtavnRcdDeleted_104_Internalname = "vNRCDDELETED_104_"+sGXsfl_100_idx;
			edtUsbCod_Internalname = "USBCOD_"+sGXsfl_100_idx;
			imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_100_idx;
			edtUsbNom_Internalname = "USBNOM_"+sGXsfl_100_idx;
			edtUsbVerCart_Internalname = "USBVERCART_"+sGXsfl_100_idx;
			edtUsbNroDigV_Internalname = "USBNRODIGV_"+sGXsfl_100_idx;
			edtUsbNomFoto_Internalname = "USBNOMFOTO_"+sGXsfl_100_idx;
			edtPeuNom_Internalname = "PEUNOM_"+sGXsfl_100_idx;
			edtPeuVerCart_Internalname = "PEUVERCART_"+sGXsfl_100_idx;
			edtPeuNroDigi_Internalname = "PEUNRODIGI_"+sGXsfl_100_idx;
			edtPeuNomFoto_Internalname = "PEUNOMFOTO_"+sGXsfl_100_idx;
			// Each control's Enabled state comes from a hidden field named after the control plus
			// "Enabled". It is parsed as a number, truncated to int and sent back so the client
			// keeps the same state.
			edtavnRcdDeleted_104_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_104_"+sGXsfl_100_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_104_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtavnRcdDeleted_104_Enabled), 5, 0));
			edtUsbCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "USBCOD_"+sGXsfl_100_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbCod_Enabled), 5, 0));
			edtUsbNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "USBNOM_"+sGXsfl_100_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNom_Enabled), 5, 0));
			edtUsbVerCart_Enabled = (int)(context.localUtil.CToN( cgiGet( "USBVERCART_"+sGXsfl_100_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbVerCart_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbVerCart_Enabled), 5, 0));
			edtUsbNroDigV_Enabled = (int)(context.localUtil.CToN( cgiGet( "USBNRODIGV_"+sGXsfl_100_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNroDigV_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNroDigV_Enabled), 5, 0));
			edtUsbNomFoto_Enabled = (int)(context.localUtil.CToN( cgiGet( "USBNOMFOTO_"+sGXsfl_100_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNomFoto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbNomFoto_Enabled), 5, 0));
			edtPeuNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "PEUNOM_"+sGXsfl_100_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPeuNom_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPeuNom_Enabled), 5, 0));
			edtPeuVerCart_Enabled = (int)(context.localUtil.CToN( cgiGet( "PEUVERCART_"+sGXsfl_100_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPeuVerCart_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPeuVerCart_Enabled), 5, 0));
			edtPeuNroDigi_Enabled = (int)(context.localUtil.CToN( cgiGet( "PEUNRODIGI_"+sGXsfl_100_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPeuNroDigi_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPeuNroDigi_Enabled), 5, 0));
			edtPeuNomFoto_Enabled = (int)(context.localUtil.CToN( cgiGet( "PEUNOMFOTO_"+sGXsfl_100_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPeuNomFoto_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtPeuNomFoto_Enabled), 5, 0));
			// The prompt link is read as posted text, with no number parsing and no Ajax echo.
			imgprompt_787_Link = cgiGet( "PROMPT_787_"+sGXsfl_100_idx+"Link");
			// Accepts only 0 to 9999. For example "-1" or "10000" adds the bad-number message,
			// sets AnyError and wbErr, moves focus to this control and stores 0, while "3" passes
			// to the else branch.
			if ( ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_104_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_104_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_104");
				AnyError = 1;
				GX_FocusControl = edtavnRcdDeleted_104_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				nRcdDeleted_104 = 0;
			}
			else
			{
				// A value in range is truncated to short.
				nRcdDeleted_104 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_104_Internalname), ",", "."));
			}
			// The code is uppercased, so a posted "ab1" is stored and echoed as "AB1".
			A787UsbCod = StringUtil.Upper( cgiGet( edtUsbCod_Internalname));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
			A786UsbNom = cgiGet( edtUsbNom_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
			// UsbVerCart and UsbNroDigV are parsed and cast to short without a range check here,
			// and are echoed with a width of one digit.
			A962UsbVerCart = (short)(context.localUtil.CToN( cgiGet( edtUsbVerCart_Internalname), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A962UsbVerCart", StringUtil.Str( (decimal)(A962UsbVerCart), 1, 0));
			A952UsbNroDigV = (short)(context.localUtil.CToN( cgiGet( edtUsbNroDigV_Internalname), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A952UsbNroDigV", StringUtil.Str( (decimal)(A952UsbNroDigV), 1, 0));
			A946UsbNomFoto = cgiGet( edtUsbNomFoto_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A946UsbNomFoto", A946UsbNomFoto);
			A656PeuNom = cgiGet( edtPeuNom_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A656PeuNom", A656PeuNom);
			// PeuVerCart must be between 0 and 9. A posted "12" raises the bad-number message,
			// sets the error flags and focus, and the field is set to 0 and echoed so the client
			// shows the reset value.
			if ( ( ( context.localUtil.CToN( cgiGet( edtPeuVerCart_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPeuVerCart_Internalname), ",", ".") > Convert.ToDecimal( 9 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PEUVERCART");
				AnyError = 1;
				GX_FocusControl = edtPeuVerCart_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A659PeuVerCart = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A659PeuVerCart", StringUtil.Str( (decimal)(A659PeuVerCart), 1, 0));
			}
			else
			{
				// A value in range is truncated to short and echoed.
				A659PeuVerCart = (short)(context.localUtil.CToN( cgiGet( edtPeuVerCart_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A659PeuVerCart", StringUtil.Str( (decimal)(A659PeuVerCart), 1, 0));
			}
			// Same 0 to 9 check and reset-to-0 handling as PeuVerCart, applied to PeuNroDigi.
			if ( ( ( context.localUtil.CToN( cgiGet( edtPeuNroDigi_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtPeuNroDigi_Internalname), ",", ".") > Convert.ToDecimal( 9 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "PEUNRODIGI");
				AnyError = 1;
				GX_FocusControl = edtPeuNroDigi_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A658PeuNroDigi = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A658PeuNroDigi", StringUtil.Str( (decimal)(A658PeuNroDigi), 1, 0));
			}
			else
			{
				A658PeuNroDigi = (short)(context.localUtil.CToN( cgiGet( edtPeuNroDigi_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A658PeuNroDigi", StringUtil.Str( (decimal)(A658PeuNroDigi), 1, 0));
			}
			// The photo name is uppercased before it is stored and echoed.
			A657PeuNomFoto = StringUtil.Upper( cgiGet( edtPeuNomFoto_Internalname));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A657PeuNomFoto", A657PeuNomFoto);
			// Old values for the row come from hidden fields named "Z..." plus the suffix. GXCCtl
			// is reused to hold each field name in turn.
			GXCCtl = "Z787UsbCod_" + sGXsfl_100_idx;
			Z787UsbCod = cgiGet( GXCCtl);
			GXCCtl = "Z656PeuNom_" + sGXsfl_100_idx;
			Z656PeuNom = cgiGet( GXCCtl);
			GXCCtl = "Z659PeuVerCart_" + sGXsfl_100_idx;
			Z659PeuVerCart = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z658PeuNroDigi_" + sGXsfl_100_idx;
			Z658PeuNroDigi = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z657PeuNomFoto_" + sGXsfl_100_idx;
			Z657PeuNomFoto = cgiGet( GXCCtl);
			// This hidden field is read after the visible deleted-count control, so its value
			// replaces the one set in the range check above; any error flags that check raised
			// stay set.
			GXCCtl = "nRcdDeleted_104_" + sGXsfl_100_idx;
			nRcdDeleted_104 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// The row's exists and modified flags come from hidden fields in the same way, each
			// truncated to short.
			GXCCtl = "nRcdExists_104_" + sGXsfl_100_idx;
			nRcdExists_104 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_104_" + sGXsfl_100_idx;
			nIsMod_104 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		/// <summary>
		/// Saves the current UsbCod Enabled state as the default that init_level_properties104
		/// restores, so it must run before that method for the saved value to apply.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedtUsbCod_Enabled = edtUsbCod_Enabled;
		}

		/// <summary>
		/// Resets the row counter to 0, builds the names for row "0000", then walks rows 1 to
		/// nRC_Grid1. For each row it copies the posted "ZT_" value of every old-value field into
		/// the matching "Z" name and removes the "ZT_" entry. When nRC_Grid1 is 0 or less the loop
		/// does not run. With nRC_Grid1 = 3 it handles rows 0001, 0002 and 0003 and leaves the
		/// counter at 3.
		/// </summary>
		protected void ConfirmValues2X0( )
		{
			nGXsfl_100_idx = 0;
			sGXsfl_100_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_100_idx), 4, 0), 4, "0");
			edtavnRcdDeleted_104_Internalname = "vNRCDDELETED_104_"+sGXsfl_100_idx;
			edtUsbCod_Internalname = "USBCOD_"+sGXsfl_100_idx;
			imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_100_idx;
			edtUsbNom_Internalname = "USBNOM_"+sGXsfl_100_idx;
			edtUsbVerCart_Internalname = "USBVERCART_"+sGXsfl_100_idx;
			edtUsbNroDigV_Internalname = "USBNRODIGV_"+sGXsfl_100_idx;
			edtUsbNomFoto_Internalname = "USBNOMFOTO_"+sGXsfl_100_idx;
			edtPeuNom_Internalname = "PEUNOM_"+sGXsfl_100_idx;
			edtPeuVerCart_Internalname = "PEUVERCART_"+sGXsfl_100_idx;
			edtPeuNroDigi_Internalname = "PEUNRODIGI_"+sGXsfl_100_idx;
			edtPeuNomFoto_Internalname = "PEUNOMFOTO_"+sGXsfl_100_idx;
			// The counter moves before each row's names are built, so the last pass handles row
			// nRC_Grid1 itself.
			while ( nGXsfl_100_idx < nRC_Grid1 )
			{
				nGXsfl_100_idx = (short)(nGXsfl_100_idx+1);
				sGXsfl_100_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_100_idx), 4, 0), 4, "0");
				edtavnRcdDeleted_104_Internalname = "vNRCDDELETED_104_"+sGXsfl_100_idx;
				edtUsbCod_Internalname = "USBCOD_"+sGXsfl_100_idx;
				imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_100_idx;
				edtUsbNom_Internalname = "USBNOM_"+sGXsfl_100_idx;
				edtUsbVerCart_Internalname = "USBVERCART_"+sGXsfl_100_idx;
				edtUsbNroDigV_Internalname = "USBNRODIGV_"+sGXsfl_100_idx;
				edtUsbNomFoto_Internalname = "USBNOMFOTO_"+sGXsfl_100_idx;
				edtPeuNom_Internalname = "PEUNOM_"+sGXsfl_100_idx;
				edtPeuVerCart_Internalname = "PEUVERCART_"+sGXsfl_100_idx;
				edtPeuNroDigi_Internalname = "PEUNRODIGI_"+sGXsfl_100_idx;
				edtPeuNomFoto_Internalname = "PEUNOMFOTO_"+sGXsfl_100_idx;
				// After this replacement, a later cgiGet of "Z787UsbCod_0001", as in ReadRow2X104,
				// returns the value that was posted under the "ZT_" name.
				ChangePostValue( "Z787UsbCod_"+sGXsfl_100_idx, cgiGet( "ZT_Z787UsbCod_"+sGXsfl_100_idx));
				DeletePostValue( "ZT_Z787UsbCod_"+sGXsfl_100_idx);
				ChangePostValue( "Z656PeuNom_"+sGXsfl_100_idx, cgiGet( "ZT_Z656PeuNom_"+sGXsfl_100_idx));
				DeletePostValue( "ZT_Z656PeuNom_"+sGXsfl_100_idx);
				ChangePostValue( "Z659PeuVerCart_"+sGXsfl_100_idx, cgiGet( "ZT_Z659PeuVerCart_"+sGXsfl_100_idx));
				DeletePostValue( "ZT_Z659PeuVerCart_"+sGXsfl_100_idx);
				ChangePostValue( "Z658PeuNroDigi_"+sGXsfl_100_idx, cgiGet( "ZT_Z658PeuNroDigi_"+sGXsfl_100_idx));
				DeletePostValue( "ZT_Z658PeuNroDigi_"+sGXsfl_100_idx);
				ChangePostValue( "Z657PeuNomFoto_"+sGXsfl_100_idx, cgiGet( "ZT_Z657PeuNomFoto_"+sGXsfl_100_idx));
				DeletePostValue( "ZT_Z657PeuNomFoto_"+sGXsfl_100_idx);
			}
		}

		/// <summary>
		/// Writes the page's HTML headers from the form's meta and http-equiv collections.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
		}

		/// <summary>
		/// Writes the title, an optional BASE element, the stylesheets and script references, then
		/// closes the header and opens the body, the main form and three empty event fields.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( "Parâmetros exportação") ;
			context.WriteHtmlTextNl( "</title>") ;
			// The BASE element is written only when sDynURL is not empty, so relative links
			// resolve against it only in that case.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\"") ;
				context.WriteHtmlText( sDynURL) ;
				context.WriteHtmlText( "\" />") ;
			}
			// Styles and the scripts listed in Form.Jscriptsrc are registered here, before the
			// header is closed below.
			define_styles();
			// The script set depends on the device type; gxcfg.js is added in both branches.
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
			// The key handlers in FormProcess are placed on the body tag written just below.
			FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
			context.WriteHtmlText( "<body") ;
			context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;\"" + FormProcess + ">") ;
			context.skipLines(1);
			// The form posts back to timt001.aspx. If gx.csv.validForm throws, the catch returns
			// true and the form is submitted anyway.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("timt001.aspx") +"\" class=\"Form\">") ;
			// The three event fields start empty on each render.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		/// <summary>
		/// Ends the form. It writes the header's old values as hidden fields, then the confirm and
		/// modify flags, the mode, the grid row count and the focus control, then the Ajax key,
		/// components, server commands and state, and finally closes the form, adds the page
		/// scripts and closes body and html.
		/// </summary>
		protected void RenderHtmlCloseForm2X103( )
		{
			// Numbers are written with NToC and left-trimmed, texts are right-trimmed, and dates
			// are written by DToC with "/" as the separator.
			GxWebStd.gx_hidden_field( context, "Z665PexCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z665PexCod), 1, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z667PexCodIni", StringUtil.RTrim( Z667PexCodIni));
			GxWebStd.gx_hidden_field( context, "Z666PexCodFim", StringUtil.RTrim( Z666PexCodFim));
			GxWebStd.gx_hidden_field( context, "Z670PexDatIniC", context.localUtil.DToC( Z670PexDatIniC, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z668PexDatFimC", context.localUtil.DToC( Z668PexDatFimC, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z671PexDatIniN", context.localUtil.DToC( Z671PexDatIniN, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z669PexDatFimN", context.localUtil.DToC( Z669PexDatFimN, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z675PexNroRegI", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z675PexNroRegI), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z674PexNroRegF", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z674PexNroRegF), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z672PexDirSaid", StringUtil.RTrim( Z672PexDirSaid));
			GxWebStd.gx_hidden_field( context, "Z673PexNomArqS", StringUtil.RTrim( Z673PexNomArqS));
			GxWebStd.gx_hidden_field( context, "Z660PexCampo1", context.localUtil.DToC( Z660PexCampo1, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z661PexCampo2", context.localUtil.DToC( Z661PexCampo2, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z662PexCampo3", StringUtil.RTrim( Z662PexCampo3));
			GxWebStd.gx_hidden_field( context, "Z663PexCampo4", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z663PexCampo4), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z664PexCampo5", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z664PexCampo5), 10, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The row count is taken from the current value of nGXsfl_100_idx, so it matches the
			// grid only if that counter was left at the last row before this method runs.
			GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_100_idx), 4, 0, ",", "")));
			// The mode is written twice, under "Mode" and under "vMODE".
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			// The form is closed only after the state fields are written, which keeps them inside
			// the form so they are posted with it.
			context.WriteHtmlTextNl( "</form>") ;
			// The page scripts are added after the form element is closed.
			include_jscripts( ) ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// Clears every header field except the key A665PexCod: texts become empty, numbers 0 and
		/// dates DateTime.MinValue. Each new value is echoed to the client; most dates use the
		/// picture "99/99/9999", while PexCampo1 and PexCampo2 use "99/99/99".
		/// </summary>
		protected void InitializeNonKey2X103( )
		{
			A667PexCodIni = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A667PexCodIni", A667PexCodIni);
			A666PexCodFim = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A666PexCodFim", A666PexCodFim);
			A670PexDatIniC = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A670PexDatIniC", context.localUtil.Format(A670PexDatIniC, "99/99/9999"));
			A668PexDatFimC = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A668PexDatFimC", context.localUtil.Format(A668PexDatFimC, "99/99/9999"));
			A671PexDatIniN = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A671PexDatIniN", context.localUtil.Format(A671PexDatIniN, "99/99/9999"));
			A669PexDatFimN = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A669PexDatFimN", context.localUtil.Format(A669PexDatFimN, "99/99/9999"));
			A675PexNroRegI = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A675PexNroRegI", StringUtil.LTrimStr( (decimal)(A675PexNroRegI), 10, 0));
			A674PexNroRegF = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A674PexNroRegF", StringUtil.LTrimStr( (decimal)(A674PexNroRegF), 10, 0));
			A672PexDirSaid = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A672PexDirSaid", A672PexDirSaid);
			A673PexNomArqS = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A673PexNomArqS", A673PexNomArqS);
			A660PexCampo1 = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A660PexCampo1", context.localUtil.Format(A660PexCampo1, "99/99/99"));
			A661PexCampo2 = DateTime.MinValue;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A661PexCampo2", context.localUtil.Format(A661PexCampo2, "99/99/99"));
			A662PexCampo3 = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A662PexCampo3", A662PexCampo3);
			A663PexCampo4 = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A663PexCampo4", StringUtil.LTrimStr( (decimal)(A663PexCampo4), 10, 0));
			A664PexCampo5 = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A664PexCampo5", StringUtil.LTrimStr( (decimal)(A664PexCampo5), 10, 0));
		}

		/// <summary>
		/// A full header reset: the key is set to 0 and echoed first, then the non-key fields are
		/// cleared.
		/// </summary>
		protected void InitAll2X103( )
		{
			A665PexCod = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A665PexCod", StringUtil.Str( (decimal)(A665PexCod), 1, 0));
			InitializeNonKey2X103();
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Clears every row field except the row key A787UsbCod, using empty strings and 0, and
		/// echoes each new value.
		/// </summary>
		protected void InitializeNonKey2X104( )
		{
			A786UsbNom = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
			A962UsbVerCart = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A962UsbVerCart", StringUtil.Str( (decimal)(A962UsbVerCart), 1, 0));
			A952UsbNroDigV = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A952UsbNroDigV", StringUtil.Str( (decimal)(A952UsbNroDigV), 1, 0));
			A946UsbNomFoto = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A946UsbNomFoto", A946UsbNomFoto);
			A656PeuNom = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A656PeuNom", A656PeuNom);
			A659PeuVerCart = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A659PeuVerCart", StringUtil.Str( (decimal)(A659PeuVerCart), 1, 0));
			A658PeuNroDigi = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A658PeuNroDigi", StringUtil.Str( (decimal)(A658PeuNroDigi), 1, 0));
			A657PeuNomFoto = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A657PeuNomFoto", A657PeuNomFoto);
		}

		/// <summary>
		/// A full row reset: the key UsbCod is set to an empty string and echoed, then the other
		/// row fields are cleared.
		/// </summary>
		protected void InitAll2X104( )
		{
			A787UsbCod = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
			InitializeNonKey2X104();
		}

		protected void StandaloneModalInsert2X104( )
		{
		}

		/// <summary>
		/// Adds the calendar stylesheet and the theme stylesheet, then each script listed in
		/// Form.Jscriptsrc. The loop runs from 1 through Count, so an empty list adds no script.
		/// </summary>
		protected void define_styles( )
		{
			AddStyleSheetFile("calendar-system.css", "?1042300");
			AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?9282212");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Adds the message script and then the page's own script.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.por.js", "?46473");
			context.AddJavascriptSource("timt001.js", "?9282213");
		}

		/// <summary>
		/// Restores UsbCod's Enabled state from the default saved by assign_properties_default and
		/// echoes it. If that method has not run, the default field keeps whatever value it already
		/// had.
		/// </summary>
		protected void init_level_properties104( )
		{
			edtUsbCod_Enabled = defedtUsbCod_Enabled;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbCod_Internalname, "Enabled", StringUtil.LTrimStr( (decimal)(edtUsbCod_Enabled), 5, 0));
		}
	}
}
