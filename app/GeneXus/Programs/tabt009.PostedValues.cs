/*
 * Handles the posted values and page shell of a web form whose header record carries Doc fields
 * and whose grid Grid1 holds rows with DauNroSequ, AutNro, AutNom, FunCod, FunNom, FunDesAbre and
 * DauTipResp columns. ReadRow0C6 reads one grid row per call: it advances the shared row index
 * nGXsfl_240_idx, rebuilds that row's control names, range-checks the numeric cells and reads the
 * row's hidden original values and state flags. ConfirmValues0C0 walks every grid row and renames
 * the posted ZT_ hidden values to their Z names. RenderHtmlOpenForm writes the head, scripts, body
 * and form tag. RenderHtmlCloseForm0C5 writes the header's hidden original values, the mode and
 * the grid row count, then closes the form, body and page.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs {
	public partial class tabt009 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each call handles the row after the one held in nGXsfl_240_idx, so the caller must leave
		/// the index on the previous row (0 before the first row). Every per-row field name used
		/// here is the column prefix plus the padded row suffix.
		/// </summary>
		protected void ReadRow0C6( )
		{
			nGXsfl_240_idx = (short)(nGXsfl_240_idx+1);
			// The row number becomes a four-digit, zero-padded suffix. For example, index 6
			// becomes 7, giving "0007", so the AutNro cell is posted as "AUTNRO_0007".
			sGXsfl_240_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_240_idx), 4, 0)), 4, "0");
			edtavnRcdDeleted_6_Internalname = "vNRCDDELETED_6_"+sGXsfl_240_idx ;
			edtDauNroSequ_Internalname = "DAUNROSEQU_"+sGXsfl_240_idx ;
			edtAutNro_Internalname = "AUTNRO_"+sGXsfl_240_idx ;
			imgprompt_74_Internalname = "PROMPT_74_"+sGXsfl_240_idx ;
			edtAutNom_Internalname = "AUTNOM_"+sGXsfl_240_idx ;
			edtFunCod_Internalname = "FUNCOD_"+sGXsfl_240_idx ;
			imgprompt_450_Internalname = "PROMPT_450_"+sGXsfl_240_idx ;
			edtFunNom_Internalname = "FUNNOM_"+sGXsfl_240_idx ;
			edtFunDesAbre_Internalname = "FUNDESABRE_"+sGXsfl_240_idx ;
			edtDauTipResp_Internalname = "DAUTIPRESP_"+sGXsfl_240_idx ;
			// Each cell's enabled state is posted back under its name plus "Enabled". It is parsed
			// as a number and echoed to the client as an Ajax property, so the client keeps the
			// same enabled state after this request.
			edtavnRcdDeleted_6_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_6_"+sGXsfl_240_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_6_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavnRcdDeleted_6_Enabled), 5, 0)));
			edtDauNroSequ_Enabled = (int)(context.localUtil.CToN( cgiGet( "DAUNROSEQU_"+sGXsfl_240_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDauNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDauNroSequ_Enabled), 5, 0)));
			edtAutNro_Enabled = (int)(context.localUtil.CToN( cgiGet( "AUTNRO_"+sGXsfl_240_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAutNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAutNro_Enabled), 5, 0)));
			edtAutNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "AUTNOM_"+sGXsfl_240_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAutNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAutNom_Enabled), 5, 0)));
			edtFunCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "FUNCOD_"+sGXsfl_240_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFunCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFunCod_Enabled), 5, 0)));
			edtFunNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "FUNNOM_"+sGXsfl_240_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFunNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFunNom_Enabled), 5, 0)));
			edtFunDesAbre_Enabled = (int)(context.localUtil.CToN( cgiGet( "FUNDESABRE_"+sGXsfl_240_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFunDesAbre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFunDesAbre_Enabled), 5, 0)));
			edtDauTipResp_Enabled = (int)(context.localUtil.CToN( cgiGet( "DAUTIPRESP_"+sGXsfl_240_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDauTipResp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDauTipResp_Enabled), 5, 0)));
			// The prompt links are kept as the raw posted strings. They are neither parsed nor
			// echoed.
			imgprompt_74_Link = cgiGet( "PROMPT_74_"+sGXsfl_240_idx+"Link");
			imgprompt_450_Link = cgiGet( "PROMPT_450_"+sGXsfl_240_idx+"Link");
			// The value must lie in 0..9999. Out of range, it adds the GXM_badnum message, sets
			// AnyError and wbErr, moves focus to the cell and stores 0. This value is later
			// replaced by the hidden nRcdDeleted_6_ field read at the end of the method.
			if ( ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_6_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_6_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_6");
				AnyError = 1;
				GX_FocusControl = edtavnRcdDeleted_6_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				nRcdDeleted_6 = 0;
			}
			else
			{
				nRcdDeleted_6 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_6_Internalname), ",", "."));
			}
			// The sequence number is limited to 0..999 to match its three-digit display. On error
			// the stored 0 is still sent to the client, so the cell shows 0 instead of the bad
			// input.
			if ( ( ( context.localUtil.CToN( cgiGet( edtDauNroSequ_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDauNroSequ_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DAUNROSEQU");
				AnyError = 1;
				GX_FocusControl = edtDauNroSequ_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A176DauNroSequ = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A176DauNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A176DauNroSequ), 3, 0)));
			}
			else
			{
				A176DauNroSequ = (short)(context.localUtil.CToN( cgiGet( edtDauNroSequ_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A176DauNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A176DauNroSequ), 3, 0)));
			}
			// AutNro accepts up to 999999. That is above the short limit of 32767, which is why it
			// is cast to int while the other numeric cells use short.
			if ( ( ( context.localUtil.CToN( cgiGet( edtAutNro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtAutNro_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "AUTNRO");
				AnyError = 1;
				GX_FocusControl = edtAutNro_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A74AutNro = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A74AutNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A74AutNro), 6, 0)));
			}
			else
			{
				A74AutNro = (int)(context.localUtil.CToN( cgiGet( edtAutNro_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A74AutNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A74AutNro), 6, 0)));
			}
			// Text cells are taken exactly as posted, with no length or content check, and echoed
			// back to the client.
			A71AutNom = cgiGet( edtAutNom_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A71AutNom", A71AutNom);
			// FunCod accepts 0..9999, which fits in a short. Errors follow the same path as the
			// other numeric cells: message, error flags, focus and a value of 0.
			if ( ( ( context.localUtil.CToN( cgiGet( edtFunCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtFunCod_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "FUNCOD");
				AnyError = 1;
				GX_FocusControl = edtFunCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A450FunCod = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A450FunCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A450FunCod), 4, 0)));
			}
			else
			{
				A450FunCod = (short)(context.localUtil.CToN( cgiGet( edtFunCod_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A450FunCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A450FunCod), 4, 0)));
			}
			A452FunNom = cgiGet( edtFunNom_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A452FunNom", A452FunNom);
			A451FunDesAbre = cgiGet( edtFunDesAbre_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A451FunDesAbre", A451FunDesAbre);
			// The response type is upper-cased before it is stored and echoed. For example, a
			// posted "r" is kept as "R".
			A177DauTipResp = StringUtil.Upper( cgiGet( edtDauTipResp_Internalname));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A177DauTipResp", A177DauTipResp);
			// The Z fields hold the row's values as they were when the page was sent. They are
			// read from hidden fields named with the same row suffix, and GXCCtl serves only as a
			// scratch holder for each name.
			GXCCtl = "Z176DauNroSequ_" + sGXsfl_240_idx ;
			Z176DauNroSequ = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z177DauTipResp_" + sGXsfl_240_idx ;
			Z177DauTipResp = cgiGet( GXCCtl);
			GXCCtl = "Z74AutNro_" + sGXsfl_240_idx ;
			Z74AutNro = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z450FunCod_" + sGXsfl_240_idx ;
			Z450FunCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// The row's deleted, exists and modified flags come from hidden fields. Because this
			// read comes last, it decides the final value of nRcdDeleted_6 for the row.
			GXCCtl = "nRcdDeleted_6_" + sGXsfl_240_idx ;
			nRcdDeleted_6 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_6_" + sGXsfl_240_idx ;
			nRcdExists_6 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_6_" + sGXsfl_240_idx ;
			nIsMod_6 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		/// <summary>
		/// Saves the current enabled state of the DauNroSequ cell as its default.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedtDauNroSequ_Enabled = edtDauNroSequ_Enabled;
		}

		/// <summary>
		/// The index is reset to 0 and the "0000" names are set first. If nRC_Grid1 is 0 or less,
		/// the loop never runs and only those names remain.
		/// </summary>
		protected void ConfirmValues0C0( )
		{
			nGXsfl_240_idx = 0;
			sGXsfl_240_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_240_idx), 4, 0)), 4, "0");
			edtavnRcdDeleted_6_Internalname = "vNRCDDELETED_6_"+sGXsfl_240_idx ;
			edtDauNroSequ_Internalname = "DAUNROSEQU_"+sGXsfl_240_idx ;
			edtAutNro_Internalname = "AUTNRO_"+sGXsfl_240_idx ;
			imgprompt_74_Internalname = "PROMPT_74_"+sGXsfl_240_idx ;
			edtAutNom_Internalname = "AUTNOM_"+sGXsfl_240_idx ;
			edtFunCod_Internalname = "FUNCOD_"+sGXsfl_240_idx ;
			imgprompt_450_Internalname = "PROMPT_450_"+sGXsfl_240_idx ;
			edtFunNom_Internalname = "FUNNOM_"+sGXsfl_240_idx ;
			edtFunDesAbre_Internalname = "FUNDESABRE_"+sGXsfl_240_idx ;
			edtDauTipResp_Internalname = "DAUTIPRESP_"+sGXsfl_240_idx ;
			// The loop visits rows 1 through nRC_Grid1 and leaves nGXsfl_240_idx on the last row
			// visited.
			while ( nGXsfl_240_idx < nRC_Grid1 )
			{
				nGXsfl_240_idx = (short)(nGXsfl_240_idx+1);
				sGXsfl_240_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_240_idx), 4, 0)), 4, "0");
				edtavnRcdDeleted_6_Internalname = "vNRCDDELETED_6_"+sGXsfl_240_idx ;
				edtDauNroSequ_Internalname = "DAUNROSEQU_"+sGXsfl_240_idx ;
				edtAutNro_Internalname = "AUTNRO_"+sGXsfl_240_idx ;
				imgprompt_74_Internalname = "PROMPT_74_"+sGXsfl_240_idx ;
				edtAutNom_Internalname = "AUTNOM_"+sGXsfl_240_idx ;
				edtFunCod_Internalname = "FUNCOD_"+sGXsfl_240_idx ;
				imgprompt_450_Internalname = "PROMPT_450_"+sGXsfl_240_idx ;
				edtFunNom_Internalname = "FUNNOM_"+sGXsfl_240_idx ;
				edtFunDesAbre_Internalname = "FUNDESABRE_"+sGXsfl_240_idx ;
				edtDauTipResp_Internalname = "DAUTIPRESP_"+sGXsfl_240_idx ;
				// Each original value posted under its ZT_ name is stored under the matching Z
				// name, and the ZT_ entry is then deleted. Later reads of the Z names, such as
				// those in ReadRow0C6, therefore get the ZT_ values.
				ChangePostValue( "Z176DauNroSequ_"+sGXsfl_240_idx, cgiGet( "ZT_Z176DauNroSequ_"+sGXsfl_240_idx));
				DeletePostValue( "ZT_Z176DauNroSequ_"+sGXsfl_240_idx);
				ChangePostValue( "Z177DauTipResp_"+sGXsfl_240_idx, cgiGet( "ZT_Z177DauTipResp_"+sGXsfl_240_idx));
				DeletePostValue( "ZT_Z177DauTipResp_"+sGXsfl_240_idx);
				ChangePostValue( "Z74AutNro_"+sGXsfl_240_idx, cgiGet( "ZT_Z74AutNro_"+sGXsfl_240_idx));
				DeletePostValue( "ZT_Z74AutNro_"+sGXsfl_240_idx);
				ChangePostValue( "Z450FunCod_"+sGXsfl_240_idx, cgiGet( "ZT_Z450FunCod_"+sGXsfl_240_idx));
				DeletePostValue( "ZT_Z450FunCod_"+sGXsfl_240_idx);
			}
		}

		protected void RenderHtmlHeaders( )
		{
			// Writes the page headers together with the form's meta and meta-equiv collections.
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
		}

		protected void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			// This is the fixed window title of the page.
			context.WriteHtmlText( "Documentos - Form. MultiAcervo") ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE tag is written only when sDynURL is non-empty, so relative links resolve
			// against that URL.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// Ordinary browsers get two core scripts, while smart devices get their own SD script
			// set plus gxcfg.js. Every script carries the same query string. The calendar scripts
			// below are added in both cases.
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
			// The header must be closed here, after the styles and scripts are registered and
			// before the body is written.
			context.CloseHtmlHeader();
			// Key events on the body are passed to gx.evt handlers. The keydown handler calls
			// onkeypress with a null event.
			FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
			context.WriteHtmlText( "<body") ;
			// The body starts with zero opacity through both the -moz-opacity and opacity styles.
			context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;\"" + FormProcess + ">") ;
			context.skipLines(1);
			// The form posts back to tabt009.aspx. Its onsubmit returns the result of
			// gx.csv.validForm, and if that call throws, it returns true so the submit still goes
			// ahead.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tabt009.aspx")+"\" class=\"Form\">") ;
			// The event name, grid id and row id hidden fields are written empty, so a plain
			// submit carries no event.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		protected void RenderHtmlCloseForm0C5( )
		{
			// The header record's original Z values are written as hidden fields so the next post
			// can return them. Numbers are left-trimmed at their digit width, strings are
			// right-trimmed, and the date uses DToC with "/" as separator.
			GxWebStd.gx_hidden_field( context, "Z258DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z234DocCodAssu", StringUtil.RTrim( Z234DocCodAssu));
			GxWebStd.gx_hidden_field( context, "Z235DocCodAuto", StringUtil.RTrim( Z235DocCodAuto));
			GxWebStd.gx_hidden_field( context, "Z256DocNomL1Au", StringUtil.RTrim( Z256DocNomL1Au));
			GxWebStd.gx_hidden_field( context, "Z254DocNomCong", StringUtil.RTrim( Z254DocNomCong));
			GxWebStd.gx_hidden_field( context, "Z253DocNomAuto", StringUtil.RTrim( Z253DocNomAuto));
			GxWebStd.gx_hidden_field( context, "Z242DocDesL1Ti", StringUtil.RTrim( Z242DocDesL1Ti));
			GxWebStd.gx_hidden_field( context, "Z240DocDesEqui", StringUtil.RTrim( Z240DocDesEqui));
			GxWebStd.gx_hidden_field( context, "Z249DocDesTitu", StringUtil.RTrim( Z249DocDesTitu));
			GxWebStd.gx_hidden_field( context, "Z239DocDesEdic", StringUtil.RTrim( Z239DocDesEdic));
			GxWebStd.gx_hidden_field( context, "Z243DocDesLoca", StringUtil.RTrim( Z243DocDesLoca));
			GxWebStd.gx_hidden_field( context, "Z245DocDesPagi", StringUtil.RTrim( Z245DocDesPagi));
			GxWebStd.gx_hidden_field( context, "Z261DocNroVolu", StringUtil.RTrim( Z261DocNroVolu));
			GxWebStd.gx_hidden_field( context, "Z259DocNroPubl", StringUtil.RTrim( Z259DocNroPubl));
			GxWebStd.gx_hidden_field( context, "Z236DocDatInse", context.localUtil.DToC( Z236DocDatInse, 0, "/"));
			GxWebStd.gx_hidden_field( context, "Z264DocQtdVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z264DocQtdVolu), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z241DocDesISBN", StringUtil.RTrim( Z241DocDesISBN));
			GxWebStd.gx_hidden_field( context, "Z237DocDesBibl", StringUtil.RTrim( Z237DocDesBibl));
			GxWebStd.gx_hidden_field( context, "Z252DocNomApli", StringUtil.RTrim( Z252DocNomApli));
			GxWebStd.gx_hidden_field( context, "Z246DocDesPubl", StringUtil.RTrim( Z246DocDesPubl));
			GxWebStd.gx_hidden_field( context, "Z232DocAnoEdic", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z232DocAnoEdic), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z238DocDesCole", StringUtil.RTrim( Z238DocDesCole));
			GxWebStd.gx_hidden_field( context, "Z233DocAnoPubl", StringUtil.RTrim( Z233DocAnoPubl));
			GxWebStd.gx_hidden_field( context, "Z257DocNomSecA", StringUtil.RTrim( Z257DocNomSecA));
			GxWebStd.gx_hidden_field( context, "Z248DocDesSecT", StringUtil.RTrim( Z248DocDesSecT));
			GxWebStd.gx_hidden_field( context, "Z244DocDesNotG", StringUtil.RTrim( Z244DocDesNotG));
			GxWebStd.gx_hidden_field( context, "Z255DocNomEnti", StringUtil.RTrim( Z255DocNomEnti));
			GxWebStd.gx_hidden_field( context, "Z247DocDesResu", StringUtil.RTrim( Z247DocDesResu));
			GxWebStd.gx_hidden_field( context, "Z265DocTipClas", StringUtil.RTrim( Z265DocTipClas));
			GxWebStd.gx_hidden_field( context, "Z266DocTipRegi", StringUtil.RTrim( Z266DocTipRegi));
			GxWebStd.gx_hidden_field( context, "Z863TidCod", StringUtil.RTrim( Z863TidCod));
			GxWebStd.gx_hidden_field( context, "Z480IdiCod", StringUtil.RTrim( Z480IdiCod));
			GxWebStd.gx_hidden_field( context, "Z652PerNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z652PerNro), 5, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z4AcoNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z4AcoNro), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z753SacNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z753SacNro), 3, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z516LpuCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z516LpuCod), 5, 0, ",", "")));
			// The confirmation and modification flags and the mode go out with the page. The mode
			// is written twice, under Mode and vMODE.
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The current row index is written under the name nRC_Grid1, the same name as the
			// bound of the row loop in ConfirmValues0C0. For example, after three rows are
			// rendered the field carries 3.
			GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_240_idx), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			// The encryption key, component objects, server commands and state are written before
			// the closing form tag, so they sit inside the form. The scripts are included only
			// after the form is closed.
			SendAjaxEncryptionKey();
			SendComponentObjects();
			SendServerCommands();
			SendState();
			context.WriteHtmlTextNl( "</form>") ;
			include_jscripts( ) ;
			context.WriteHtmlTextNl( "</body>") ;
			context.WriteHtmlTextNl( "</html>") ;
		}
	}
}
