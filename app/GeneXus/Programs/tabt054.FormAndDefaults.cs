/*
 * Handles the server side of a web form that edits one master record (the Und fields) together
 * with a grid of detail rows (the Loc fields). Posted grid rows are read back into the A
 * attributes, with their numeric fields range-checked. Their Z companions and row-state flags are
 * taken from hidden fields, and ConfirmValues1A0 first moves the ZT_ copies into those Z names.
 * The page is written out by RenderHtmlOpenForm, then the body, then RenderHtmlCloseForm1A39,
 * which stores the form state in hidden fields. The row counter nGXsfl_45_idx and its padded
 * string sGXsfl_45_idx are shared state: every per-row step rebuilds the cell control names from
 * them, so they must be set before a row is read or rendered.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.WebControls;
using GeneXus.Http;
using System.Web.Services;
namespace GeneXus.Programs
{
	public partial class tabt054 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Advances to the next grid row and loads that row's posted cells, Z values and state
		/// flags into the shared fields. Each call moves the row index forward by exactly one, so a
		/// caller reading a whole grid must reset the index and then call this once per row, in
		/// order.
		/// </summary>
		protected void ReadRow1A40( )
		{
			nGXsfl_45_idx = (short)(nGXsfl_45_idx+1);
			// Turns the row number into a four-character zero-padded suffix. For example, 7
			// becomes "7" and then "0007", so the code cell of that row is named LOCCOD_0007.
			sGXsfl_45_idx = (string)(StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_45_idx), 4, 0)), 4, "0"));
			edtavnRcdDeleted_40_Internalname = "vNRCDDELETED_40_" + sGXsfl_45_idx;
			edtLocCod_Internalname = "LOCCOD_" + sGXsfl_45_idx;
			edtLocNom_Internalname = "LOCNOM_" + sGXsfl_45_idx;
			edtLocNomResp_Internalname = "LOCNOMRESP_" + sGXsfl_45_idx;
			edtLocDesEnde_Internalname = "LOCDESENDE_" + sGXsfl_45_idx;
			edtLocNroFone_Internalname = "LOCNROFONE_" + sGXsfl_45_idx;
			edtLocCodEmai_Internalname = "LOCCODEMAI_" + sGXsfl_45_idx;
			edtLocCampo1L_Internalname = "LOCCAMPO1L_" + sGXsfl_45_idx;
			// Each cell's enabled state comes back from a posted "<name>Enabled" value and is
			// echoed into the Ajax response, so the client keeps the same editability the server
			// now holds.
			edtavnRcdDeleted_40_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_40_"+sGXsfl_45_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_40_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavnRcdDeleted_40_Enabled), 5, 0)));
			edtLocCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "LOCCOD_"+sGXsfl_45_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocCod_Enabled), 5, 0)));
			edtLocNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "LOCNOM_"+sGXsfl_45_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocNom_Enabled), 5, 0)));
			edtLocNomResp_Enabled = (int)(context.localUtil.CToN( cgiGet( "LOCNOMRESP_"+sGXsfl_45_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocNomResp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocNomResp_Enabled), 5, 0)));
			edtLocDesEnde_Enabled = (int)(context.localUtil.CToN( cgiGet( "LOCDESENDE_"+sGXsfl_45_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocDesEnde_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocDesEnde_Enabled), 5, 0)));
			edtLocNroFone_Enabled = (int)(context.localUtil.CToN( cgiGet( "LOCNROFONE_"+sGXsfl_45_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocNroFone_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocNroFone_Enabled), 5, 0)));
			edtLocCodEmai_Enabled = (int)(context.localUtil.CToN( cgiGet( "LOCCODEMAI_"+sGXsfl_45_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocCodEmai_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocCodEmai_Enabled), 5, 0)));
			edtLocCampo1L_Enabled = (int)(context.localUtil.CToN( cgiGet( "LOCCAMPO1L_"+sGXsfl_45_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocCampo1L_Enabled), 5, 0)));
			// The row's deletion counter is accepted only in the range 0 to 9999. Outside it, the
			// code queues a bad-number message, sets AnyError and wbErr, moves focus to that cell
			// and falls back to 0.
			if ( ! ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_40_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_40_Internalname), ",", ".") <= Convert.ToDecimal( 9999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_40");
				AnyError = 1;
				GX_FocusControl = edtavnRcdDeleted_40_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				nRcdDeleted_40 = (short)(0);
			}
			else
			{
				nRcdDeleted_40 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_40_Internalname), ",", "."));
			}
			// LocCod must lie between 0 and 999, which matches the three-digit width used when it
			// is echoed back. A bad value raises the same error, focus and wbErr handling, and
			// A509LocCod is still set to 0 and echoed so the client shows what the server holds.
			if ( ! ( ( context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", ".") <= Convert.ToDecimal( 999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "LOCCOD");
				AnyError = 1;
				GX_FocusControl = edtLocCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A509LocCod = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
			}
			else
			{
				A509LocCod = (short)(context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
			}
			// The name is upper-cased as it is read, so A512LocNom always holds upper case. The
			// other text cells below are kept exactly as posted.
			A512LocNom = StringUtil.Upper( cgiGet( edtLocNom_Internalname));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
			A513LocNomResp = cgiGet( edtLocNomResp_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A513LocNomResp", A513LocNomResp);
			A511LocDesEnde = cgiGet( edtLocDesEnde_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A511LocDesEnde", A511LocDesEnde);
			A514LocNroFone = cgiGet( edtLocNroFone_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A514LocNroFone", A514LocNroFone);
			A510LocCodEmai = cgiGet( edtLocCodEmai_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A510LocCodEmai", A510LocCodEmai);
			A508LocCampo1L = cgiGet( edtLocCampo1L_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A508LocCampo1L", A508LocCampo1L);
			// The Z fields are read from hidden per-row inputs named with the same row suffix.
			// They are kept separate from the edited A values read above.
			GXCCtl = "Z509LocCod_" + sGXsfl_45_idx;
			Z509LocCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z512LocNom_" + sGXsfl_45_idx;
			Z512LocNom = cgiGet( GXCCtl);
			GXCCtl = "Z513LocNomResp_" + sGXsfl_45_idx;
			Z513LocNomResp = cgiGet( GXCCtl);
			GXCCtl = "Z511LocDesEnde_" + sGXsfl_45_idx;
			Z511LocDesEnde = cgiGet( GXCCtl);
			GXCCtl = "Z514LocNroFone_" + sGXsfl_45_idx;
			Z514LocNroFone = cgiGet( GXCCtl);
			GXCCtl = "Z510LocCodEmai_" + sGXsfl_45_idx;
			Z510LocCodEmai = cgiGet( GXCCtl);
			GXCCtl = "Z508LocCampo1L_" + sGXsfl_45_idx;
			Z508LocCampo1L = cgiGet( GXCCtl);
			// The deletion counter is read a second time, now from the hidden nRcdDeleted_40_
			// field, and this overwrites the value taken from the visible cell above. The hidden
			// field is the one that counts.
			GXCCtl = "nRcdDeleted_40_" + sGXsfl_45_idx;
			nRcdDeleted_40 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// The nRcdExists_40 and nIsMod_40 row-state flags also travel only in hidden per-row
			// fields and are parsed the same way as the numbers above.
			GXCCtl = "nRcdExists_40_" + sGXsfl_45_idx;
			nRcdExists_40 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_40_" + sGXsfl_45_idx;
			nIsMod_40 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		/// <summary>
		/// Saves the code cell's current enabled state so that init_level_properties40 can later
		/// put each row back to it.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedtLocCod_Enabled = edtLocCod_Enabled;
		}

		/// <summary>
		/// Walks rows 1 to nRC_Grid1 and, for each one, copies every posted ZT_ value into the
		/// matching Z name. The later row reads then pick up the ZT_ values. The counter starts at
		/// 0 and is raised before use, so the first row handled is 0001; with nRC_Grid1 at 0 or
		/// below no row is touched.
		/// </summary>
		protected void ConfirmValues1A0( )
		{
			nGXsfl_45_idx = 0;
			sGXsfl_45_idx = (string)(StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_45_idx), 4, 0)), 4, "0"));
			// Names are first built for row 0000 so they match the counter's starting value before
			// the loop begins.
			edtavnRcdDeleted_40_Internalname = "vNRCDDELETED_40_" + sGXsfl_45_idx;
			edtLocCod_Internalname = "LOCCOD_" + sGXsfl_45_idx;
			edtLocNom_Internalname = "LOCNOM_" + sGXsfl_45_idx;
			edtLocNomResp_Internalname = "LOCNOMRESP_" + sGXsfl_45_idx;
			edtLocDesEnde_Internalname = "LOCDESENDE_" + sGXsfl_45_idx;
			edtLocNroFone_Internalname = "LOCNROFONE_" + sGXsfl_45_idx;
			edtLocCodEmai_Internalname = "LOCCODEMAI_" + sGXsfl_45_idx;
			edtLocCampo1L_Internalname = "LOCCAMPO1L_" + sGXsfl_45_idx;
			while ( nGXsfl_45_idx < nRC_Grid1 )
			{
				nGXsfl_45_idx = (short)(nGXsfl_45_idx+1);
				sGXsfl_45_idx = (string)(StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_45_idx), 4, 0)), 4, "0"));
				edtavnRcdDeleted_40_Internalname = "vNRCDDELETED_40_" + sGXsfl_45_idx;
				edtLocCod_Internalname = "LOCCOD_" + sGXsfl_45_idx;
				edtLocNom_Internalname = "LOCNOM_" + sGXsfl_45_idx;
				edtLocNomResp_Internalname = "LOCNOMRESP_" + sGXsfl_45_idx;
				edtLocDesEnde_Internalname = "LOCDESENDE_" + sGXsfl_45_idx;
				edtLocNroFone_Internalname = "LOCNROFONE_" + sGXsfl_45_idx;
				edtLocCodEmai_Internalname = "LOCCODEMAI_" + sGXsfl_45_idx;
				edtLocCampo1L_Internalname = "LOCCAMPO1L_" + sGXsfl_45_idx;
				// Each ZT_ value is read and written under its Z name before the ZT_ entry is
				// deleted. Swapping these two calls would copy an entry that no longer exists.
				ChangePostValue( "Z509LocCod_"+sGXsfl_45_idx, cgiGet( "ZT_Z509LocCod_"+sGXsfl_45_idx));
				DeletePostValue( "ZT_Z509LocCod_"+sGXsfl_45_idx);
				ChangePostValue( "Z512LocNom_"+sGXsfl_45_idx, cgiGet( "ZT_Z512LocNom_"+sGXsfl_45_idx));
				DeletePostValue( "ZT_Z512LocNom_"+sGXsfl_45_idx);
				ChangePostValue( "Z513LocNomResp_"+sGXsfl_45_idx, cgiGet( "ZT_Z513LocNomResp_"+sGXsfl_45_idx));
				DeletePostValue( "ZT_Z513LocNomResp_"+sGXsfl_45_idx);
				ChangePostValue( "Z511LocDesEnde_"+sGXsfl_45_idx, cgiGet( "ZT_Z511LocDesEnde_"+sGXsfl_45_idx));
				DeletePostValue( "ZT_Z511LocDesEnde_"+sGXsfl_45_idx);
				ChangePostValue( "Z514LocNroFone_"+sGXsfl_45_idx, cgiGet( "ZT_Z514LocNroFone_"+sGXsfl_45_idx));
				DeletePostValue( "ZT_Z514LocNroFone_"+sGXsfl_45_idx);
				ChangePostValue( "Z510LocCodEmai_"+sGXsfl_45_idx, cgiGet( "ZT_Z510LocCodEmai_"+sGXsfl_45_idx));
				DeletePostValue( "ZT_Z510LocCodEmai_"+sGXsfl_45_idx);
				ChangePostValue( "Z508LocCampo1L_"+sGXsfl_45_idx, cgiGet( "ZT_Z508LocCampo1L_"+sGXsfl_45_idx));
				DeletePostValue( "ZT_Z508LocCampo1L_"+sGXsfl_45_idx);
			}
		}

		protected void RenderHtmlHeaders( )
		{
			// Writes the standard HTML headers, passing in the form's meta and http-equiv
			// collections.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
		}

		/// <summary>
		/// Writes the page head: the title, a BASE tag only when sDynURL is non-empty, the styles
		/// and the script set. It then opens the body and the MAINFORM form that posts back to
		/// tabt054.aspx.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( "Unidades depositárias & Locais") ;
			context.WriteHtmlTextNl( "</title>") ;
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\"") ;
				context.WriteHtmlText( sDynURL) ;
				context.WriteHtmlText( "\" />") ;
			}
			define_styles( ) ;
			// Smart devices get their own SD script set, while other clients load only gxgral.js
			// and gxcfg.js. Both branches include gxcfg.js.
			if ( ! context.isSmartDevice( ) )
			{
				context.AddJavascriptSource("gxgral.js", "?46473", false);
				context.AddJavascriptSource("gxcfg.js", "?46473", false);
			}
			else
			{
				context.AddJavascriptSource("gxapiSD.js", "?46473", false);
				context.AddJavascriptSource("gxfxSD.js", "?46473", false);
				context.AddJavascriptSource("gxtypesSD.js", "?46473", false);
				context.AddJavascriptSource("gxpopupSD.js", "?46473", false);
				context.AddJavascriptSource("gxfrmutlSD.js", "?46473", false);
				context.AddJavascriptSource("gxgridSD.js", "?46473", false);
				context.AddJavascriptSource("JavaScripTableSD.js", "?46473", false);
				context.AddJavascriptSource("rijndaelSD.js", "?46473", false);
				context.AddJavascriptSource("gxgralSD.js", "?46473", false);
				context.AddJavascriptSource("gxcfg.js", "?46473", false);
			}
			context.CloseHtmlHeader();
			// Sends the body's key events to the client event handler gx.evt. The third handler
			// passes null in place of the event.
			FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
			context.WriteHtmlText( "<body") ;
			context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;\""+FormProcess+">") ;
			context.skipLines(1);
			// The onsubmit handler returns the result of client validation. If that script throws,
			// it returns true, so the form still submits.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tabt054.aspx") +"\" class=\"Form\">") ;
			// Writes empty event-name, grid-id and row-id fields so the post always carries these
			// three keys.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		/// <summary>
		/// Closes the form. First it writes the master record's Z values, the IsConfirmed and
		/// IsModified flags and the mode as hidden fields, then the Ajax key, components, commands
		/// and state. The scripts are added after &lt;/form&gt; and before &lt;/body&gt;.
		/// </summary>
		protected void RenderHtmlCloseForm1A39( )
		{
			GxWebStd.gx_hidden_field( context, "Z922UndCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z922UndCod), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z925UndNomComp", StringUtil.RTrim( Z925UndNomComp));
			GxWebStd.gx_hidden_field( context, "Z926UndNomSigl", StringUtil.RTrim( Z926UndNomSigl));
			GxWebStd.gx_hidden_field( context, "Z924UndIndTomb", StringUtil.RTrim( Z924UndIndTomb));
			GxWebStd.gx_hidden_field( context, "Z921UndCampo1L", StringUtil.RTrim( Z921UndCampo1L));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The row count posted back as nRC_Grid1 is the current row counter, so it must still
			// hold the last rendered row when this runs. The next request's ConfirmValues1A0 loop
			// runs up to this count.
			GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_45_idx), 4, 0, ",", "")));
			// The mode goes out twice, as Mode and as vMODE, each right-trimmed.
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}

		/// <summary>
		/// Empties every non-key master field and sends each empty value through Ajax. The key
		/// itself is left unchanged.
		/// </summary>
		protected void InitializeNonKey1A39( )
		{
			A925UndNomComp = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A925UndNomComp", A925UndNomComp);
			A926UndNomSigl = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A926UndNomSigl", A926UndNomSigl);
			A924UndIndTomb = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A924UndIndTomb", A924UndIndTomb);
			A921UndCampo1L = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A921UndCampo1L", A921UndCampo1L);
		}

		protected void InitAll1A39( )
		{
			// Zeroes the master key and echoes it at three-digit width, then empties the non-key
			// fields. The result is a blank master record.
			A922UndCod = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
			InitializeNonKey1A39( ) ;
		}

		/// <summary>
		/// Intentionally empty. There are no insert-mode rules for the master level.
		/// </summary>
		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Empties every non-key field of the current grid row and sends each one through Ajax.
		/// LocCod is not changed here.
		/// </summary>
		protected void InitializeNonKey1A40( )
		{
			A512LocNom = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
			A513LocNomResp = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A513LocNomResp", A513LocNomResp);
			A511LocDesEnde = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A511LocDesEnde", A511LocDesEnde);
			A514LocNroFone = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A514LocNroFone", A514LocNroFone);
			A510LocCodEmai = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A510LocCodEmai", A510LocCodEmai);
			A508LocCampo1L = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A508LocCampo1L", A508LocCampo1L);
		}

		protected void InitAll1A40( )
		{
			// Zeroes the row key and then clears the rest of the row, giving a blank detail row.
			A509LocCod = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
			InitializeNonKey1A40( ) ;
		}

		/// <summary>
		/// Empty. The grid level has no insert-mode rules either.
		/// </summary>
		protected void StandaloneModalInsert1A40( )
		{
		}

		/// <summary>
		/// Adds the theme stylesheet, then every script listed on the form. The list is walked from
		/// index 1 up to and including Count, so it is 1-based.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", "GeneXusX.css", "?10372696");
			idxLst = 1;
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?10532026", false);
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Adds the Portuguese message script and the page's own script. This is called after the
		/// form has been closed.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.por.js", "?46473", false);
			context.AddJavascriptSource("tabt054.js", "?10532026", false);
		}

		/// <summary>
		/// Puts the code cell's enabled state back to the value saved by assign_properties_default
		/// and echoes it. Call that saver first, or this restores whatever the default field held.
		/// </summary>
		protected void init_level_properties40( )
		{
			edtLocCod_Enabled = defedtLocCod_Enabled;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocCod_Enabled), 5, 0)));
		}

		/// <summary>
		/// Gives the master controls, buttons, tables, form and grid their fixed internal names.
		/// Grid cells are not set here, because their names carry a row suffix and are built per
		/// row.
		/// </summary>
		protected void init_default_properties( )
		{
			bttBtn_first_Internalname = "BTN_FIRST";
			bttBtn_previous_Internalname = "BTN_PREVIOUS";
			bttBtn_next_Internalname = "BTN_NEXT";
			bttBtn_last_Internalname = "BTN_LAST";
			bttBtn_select_Internalname = "BTN_SELECT";
			lblTextblock1_Internalname = "TEXTBLOCK1";
			edtUndCod_Internalname = "UNDCOD";
			bttBtn_get_Internalname = "BTN_GET";
			lblTextblock2_Internalname = "TEXTBLOCK2";
			edtUndNomComp_Internalname = "UNDNOMCOMP";
			lblTextblock3_Internalname = "TEXTBLOCK3";
			edtUndNomSigl_Internalname = "UNDNOMSIGL";
			lblTextblock4_Internalname = "TEXTBLOCK4";
			cmbUndIndTomb_Internalname = "UNDINDTOMB";
			lblTextblock5_Internalname = "TEXTBLOCK5";
			edtUndCampo1L_Internalname = "UNDCAMPO1L";
			tblTable2_Internalname = "TABLE2";
			bttBtn_enter_Internalname = "BTN_ENTER";
			bttBtn_check_Internalname = "BTN_CHECK";
			bttBtn_cancel_Internalname = "BTN_CANCEL";
			bttBtn_delete_Internalname = "BTN_DELETE";
			bttBtn_help_Internalname = "BTN_HELP";
			tblTable1_Internalname = "TABLE1";
			Form.Internalname = "FORM";
			subGrid1_Internalname = "GRID1";
		}

		/// <summary>
		/// Sets the baseline for the page. Internal names come first, then every field, combo and
		/// button is made enabled and visible, JavaScript click handlers are cleared, and the grid
		/// class and back-color style are set.
		/// </summary>
		protected void initialize_properties( )
		{
			init_default_properties();
			edtLocCampo1L_Jsonclick = "";
			edtLocCodEmai_Jsonclick = "";
			edtLocNroFone_Jsonclick = "";
			edtLocDesEnde_Jsonclick = "";
			edtLocNomResp_Jsonclick = "";
			edtLocNom_Jsonclick = "";
			edtLocCod_Jsonclick = "";
			edtavnRcdDeleted_40_Jsonclick = "";
			subGrid1_Class = "Grid";
			edtLocCampo1L_Enabled = 1;
			edtLocCodEmai_Enabled = 1;
			edtLocNroFone_Enabled = 1;
			edtLocDesEnde_Enabled = 1;
			edtLocNomResp_Enabled = 1;
			edtLocNom_Enabled = 1;
			edtLocCod_Enabled = 1;
			edtavnRcdDeleted_40_Enabled = 1;
			subGrid1_Backcolorstyle = 2;
			edtUndCampo1L_Jsonclick = "";
			edtUndCampo1L_Enabled = 1;
			cmbUndIndTomb_Jsonclick = "";
			cmbUndIndTomb.Enabled = 1;
			edtUndNomSigl_Jsonclick = "";
			edtUndNomSigl_Enabled = 1;
			edtUndNomComp_Jsonclick = "";
			edtUndNomComp_Enabled = 1;
			bttBtn_get_Enabled = 1;
			bttBtn_get_Visible = 1;
			edtUndCod_Jsonclick = "";
			edtUndCod_Enabled = 1;
			bttBtn_help_Visible = 1;
			bttBtn_delete_Enabled = 1;
			bttBtn_delete_Visible = 1;
			bttBtn_cancel_Visible = 1;
			bttBtn_check_Enabled = 1;
			bttBtn_check_Visible = 1;
			bttBtn_enter_Enabled = 1;
			bttBtn_enter_Visible = 1;
			bttBtn_select_Visible = 1;
			bttBtn_last_Visible = 1;
			bttBtn_next_Visible = 1;
			bttBtn_previous_Visible = 1;
			bttBtn_first_Visible = 1;
			context.GX_msglist.DisplayMode = 1;
		}

		protected void dynload_actions( )
		{
		}

		/// <summary>
		/// Renders the rows from the given index up to nRC_Grid1 inclusive, all in insert mode, and
		/// then appends the grid container's JavaScript to the response. The three parameters hide
		/// the class fields of the same names. For example, called with (3, 2, "0002") it renders
		/// rows 0002 and 0003, and the increments change only the parameters, not the class fields.
		/// </summary>
		protected void gxnrGrid1_newrow( short nRC_Grid1 ,
		                                short nGXsfl_45_idx ,
		                                string sGXsfl_45_idx )
		{
			GxWebStd.set_html_headers( context, 0, "", "");
			Gx_mode = "INS";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
			edtavnRcdDeleted_40_Internalname = "vNRCDDELETED_40_" + sGXsfl_45_idx;
			edtLocCod_Internalname = "LOCCOD_" + sGXsfl_45_idx;
			edtLocNom_Internalname = "LOCNOM_" + sGXsfl_45_idx;
			edtLocNomResp_Internalname = "LOCNOMRESP_" + sGXsfl_45_idx;
			edtLocDesEnde_Internalname = "LOCDESENDE_" + sGXsfl_45_idx;
			edtLocNroFone_Internalname = "LOCNROFONE_" + sGXsfl_45_idx;
			edtLocCodEmai_Internalname = "LOCCODEMAI_" + sGXsfl_45_idx;
			edtLocCampo1L_Internalname = "LOCCAMPO1L_" + sGXsfl_45_idx;
			while ( nGXsfl_45_idx <= nRC_Grid1 )
			{
				// Runs the master and grid standalone rules for each row before rendering, so
				// every new row starts from the same defaults.
				standaloneNotModal( ) ;
				standaloneModal( ) ;
				standaloneNotModal1A40( ) ;
				standaloneModal1A40( ) ;
				// Fills the tomb indicator combo with S/Sim and N/Não on every pass. When
				// A924UndIndTomb is blank, it takes the value at item position 1 as its default.
				cmbUndIndTomb.Name = "UNDINDTOMB";
				cmbUndIndTomb.WebTags = "";
				cmbUndIndTomb.addItem("S", "Sim", 0);
				cmbUndIndTomb.addItem("N", "Não", 0);
				if ( cmbUndIndTomb.ItemCount > 0 )
				{
					if ( String.IsNullOrEmpty(StringUtil.RTrim( A924UndIndTomb)) )
					{
						A924UndIndTomb = cmbUndIndTomb.getItemValue(1);
						context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A924UndIndTomb", A924UndIndTomb);
					}
				}
				/* Render html row */
				dynload_actions( ) ;
				// Sends the current row, then moves the local counter on and rebuilds the cell
				// names for the next suffix.
				SendRow1A40( ) ;
				nGXsfl_45_idx = (short)(nGXsfl_45_idx+1);
				sGXsfl_45_idx = (string)(StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_45_idx), 4, 0)), 4, "0"));
				edtavnRcdDeleted_40_Internalname = "vNRCDDELETED_40_" + sGXsfl_45_idx;
				edtLocCod_Internalname = "LOCCOD_" + sGXsfl_45_idx;
				edtLocNom_Internalname = "LOCNOM_" + sGXsfl_45_idx;
				edtLocNomResp_Internalname = "LOCNOMRESP_" + sGXsfl_45_idx;
				edtLocDesEnde_Internalname = "LOCDESENDE_" + sGXsfl_45_idx;
				edtLocNroFone_Internalname = "LOCNROFONE_" + sGXsfl_45_idx;
				edtLocCodEmai_Internalname = "LOCCODEMAI_" + sGXsfl_45_idx;
				edtLocCampo1L_Internalname = "LOCCAMPO1L_" + sGXsfl_45_idx;
			}
			// Once all rows are done, the whole grid container is written to the response as
			// JavaScript.
			context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
		}
		/// <summary>
		/// Runs after a key has been loaded. It clears the confirmation flag, applies
		/// getEqualNoModal, moves focus to the full-name field and reruns the master standalone
		/// rules.
		/// </summary>
		protected void AfterKeyLoadScreen( )
		{
			IsConfirmed = 0;
			getEqualNoModal( ) ;
			GX_FocusControl = edtUndNomComp_Internalname;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
			standaloneNotModal( ) ;
			standaloneModal( ) ;
		}
	}
}
