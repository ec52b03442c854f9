/*
 * Reads, validates and redisplays the posted state of a web form that holds one top-level record
 * with two nested grids. Grid1 holds outer rows, and each outer row holds Grid2 inner rows. Each
 * row's control names end in a four-digit row number, and inner rows also carry the outer row's
 * number, so ReadRow0G35 and ConfirmValues0G0 rely on the row counters and sGXsfl_35_idx being set
 * before any name is built. Posted text is parsed into attribute fields and echoed back through
 * the Ajax response. The render methods write the page shell and the hidden fields that the next
 * post returns. The init methods reset each record level and push the cleared values to the
 * client.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Mail.Client;
using GeneXus.Mail.Utils;
using GeneXus.Procedure;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
using GeneXus.XML;
using System;
using System.Dynamic;
using System.Xml.Serialization;
namespace GeneXus.Programs
{
	public partial class tabt048 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Reads one inner-grid row from the posted form into the attribute fields. It advances
		/// nGXsfl_62_idx first, so the caller sets it to the previous row (0 before the first row)
		/// and must already have set sGXsfl_35_idx for the enclosing outer row. A numeric input
		/// outside its range adds a "GXM_badnum" message, sets AnyError and wbErr, moves focus to
		/// that control and stores 0 in place of the typed value.
		/// </summary>
		protected void ReadRow0G35( )
		{
			// Row numbers are one-based because the counter is advanced before any name is built.
			nGXsfl_62_idx = (short)(nGXsfl_62_idx+1);
			// The suffix joins this row's four-digit number to the outer row's suffix. For inner
			// row 3 under outer row "0002", PadL turns 3 into "0003", the result is "00030002",
			// and names become, for example, "AUTNRO_00030002".
			sGXsfl_62_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_62_idx), 4, 0), 4, "0")+sGXsfl_35_idx;
			edtavnRcdDeleted_35_Internalname = "vNRCDDELETED_35_"+sGXsfl_62_idx ;
			edtDtaNroSequ_Internalname = "DTANROSEQU_"+sGXsfl_62_idx ;
			edtAutNro_Internalname = "AUTNRO_"+sGXsfl_62_idx ;
			imgprompt_74_Internalname = "PROMPT_74_"+sGXsfl_62_idx ;
			edtAutNom_Internalname = "AUTNOM_"+sGXsfl_62_idx ;
			cmbAutTipAuto_Internalname = "AUTTIPAUTO_"+sGXsfl_62_idx ;
			edtDtaTipResp_Internalname = "DTATIPRESP_"+sGXsfl_62_idx ;
			edtFunCod_Internalname = "FUNCOD_"+sGXsfl_62_idx ;
			imgprompt_450_Internalname = "PROMPT_450_"+sGXsfl_62_idx ;
			edtFunNom_Internalname = "FUNNOM_"+sGXsfl_62_idx ;
			edtFunDesAbre_Internalname = "FUNDESABRE_"+sGXsfl_62_idx ;
			// Each control's Enabled state comes back as a posted field named after the control
			// plus "Enabled". It is sent straight back as a property in the Ajax response, so the
			// client keeps the state it already showed.
			edtavnRcdDeleted_35_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_35_"+sGXsfl_62_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_35_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavnRcdDeleted_35_Enabled), 5, 0)));
			edtDtaNroSequ_Enabled = (int)(context.localUtil.CToN( cgiGet( "DTANROSEQU_"+sGXsfl_62_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDtaNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDtaNroSequ_Enabled), 5, 0)));
			edtAutNro_Enabled = (int)(context.localUtil.CToN( cgiGet( "AUTNRO_"+sGXsfl_62_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAutNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAutNro_Enabled), 5, 0)));
			edtAutNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "AUTNOM_"+sGXsfl_62_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAutNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAutNom_Enabled), 5, 0)));
			((GXWebControl)cmbAutTipAuto).Enabled = (int)(context.localUtil.CToN( cgiGet( "AUTTIPAUTO_"+sGXsfl_62_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbAutTipAuto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(((GXWebControl)cmbAutTipAuto).Enabled), 5, 0)));
			edtDtaTipResp_Enabled = (int)(context.localUtil.CToN( cgiGet( "DTATIPRESP_"+sGXsfl_62_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDtaTipResp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDtaTipResp_Enabled), 5, 0)));
			edtFunCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "FUNCOD_"+sGXsfl_62_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFunCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFunCod_Enabled), 5, 0)));
			edtFunNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "FUNNOM_"+sGXsfl_62_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFunNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFunNom_Enabled), 5, 0)));
			edtFunDesAbre_Enabled = (int)(context.localUtil.CToN( cgiGet( "FUNDESABRE_"+sGXsfl_62_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFunDesAbre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFunDesAbre_Enabled), 5, 0)));
			// The prompt links are kept exactly as posted, with no checks.
			imgprompt_74_Link = cgiGet( "PROMPT_74_"+sGXsfl_62_idx+"Link");
					imgprompt_450_Link = cgiGet( "PROMPT_450_"+sGXsfl_62_idx+"Link");
					// The row-deleted value must lie between 0 and 9999, and the posted text is
					// converted once for each bound. For example, "-1" fails the lower bound, so
					// the message is tied to "vNRCDDELETED_35", that control gets focus and the
					// value becomes 0.
					if ( ! ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_35_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_35_Internalname), ",", ".") <= Convert.ToDecimal( 9999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_35");
				AnyError = 1;
				GX_FocusControl = edtavnRcdDeleted_35_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				// Unlike the attribute fields below, this value is not echoed to the Ajax response
				// in either branch.
				nRcdDeleted_35 = 0;
			}
			else
			{
				// This line is reached only when the value is in range, so the cast cannot
				// overflow: 9999 fits in a short.
				nRcdDeleted_35 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_35_Internalname), ",", "."));
			}
			// The same check applies to the sequence number, limited to 0..999 to match the
			// three-digit width used when it is echoed.
			if ( ! ( ( context.localUtil.CToN( cgiGet( edtDtaNroSequ_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtDtaNroSequ_Internalname), ",", ".") <= Convert.ToDecimal( 999 )) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DTANROSEQU");
				AnyError = 1;
				GX_FocusControl = edtDtaNroSequ_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				// The zeroed value is still sent to the client, so after a bad entry the field
				// shows 0.
				A295DtaNroSequ = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A295DtaNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A295DtaNroSequ), 3, 0)));
			}
			else
			{
				A295DtaNroSequ = (short)(context.localUtil.CToN( cgiGet( edtDtaNroSequ_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A295DtaNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A295DtaNroSequ), 3, 0)));
			}
			// The author number allows 0..999999 and six digits, so it is held in an int rather
			// than a short.
			if ( ! ( ( context.localUtil.CToN( cgiGet( edtAutNro_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtAutNro_Internalname), ",", ".") <= Convert.ToDecimal( 999999 )) ) )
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
			// Text fields are taken as posted, with no length or content check.
			A71AutNom = cgiGet( edtAutNom_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A71AutNom", A71AutNom);
			// The combo box gets its row-specific name and the posted selection so that it renders
			// with that choice; the attribute takes the same raw text.
			cmbAutTipAuto.Name = cmbAutTipAuto_Internalname;
			cmbAutTipAuto.CurrentValue = cgiGet( cmbAutTipAuto_Internalname);
			A75AutTipAuto = cgiGet( cmbAutTipAuto_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A75AutTipAuto", A75AutTipAuto);
			// The response type is upper-cased before it is stored, so "a" and "A" end up the
			// same.
			A296DtaTipResp = StringUtil.Upper( cgiGet( edtDtaTipResp_Internalname));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A296DtaTipResp", A296DtaTipResp);
			// The function code allows 0..9999 and is stored in a short.
			if ( ! ( ( context.localUtil.CToN( cgiGet( edtFunCod_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtFunCod_Internalname), ",", ".") <= Convert.ToDecimal( 9999 )) ) )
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
			// The Z fields hold the row's prior values, posted under hidden names that end in the
			// row suffix. They are read without the range checks applied to the edited values
			// above.
			GXCCtl = "Z295DtaNroSequ_" + sGXsfl_62_idx;
			Z295DtaNroSequ = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z296DtaTipResp_" + sGXsfl_62_idx;
			Z296DtaTipResp = cgiGet( GXCCtl);
			GXCCtl = "Z74AutNro_" + sGXsfl_62_idx;
			Z74AutNro = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z450FunCod_" + sGXsfl_62_idx;
			Z450FunCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// The hidden row-status flags are read last, and the deleted flag read here replaces
			// the value parsed from the visible control earlier in this method.
			GXCCtl = "nRcdDeleted_35_" + sGXsfl_62_idx;
			nRcdDeleted_35 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_35_" + sGXsfl_62_idx;
			nRcdExists_35 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_35_" + sGXsfl_62_idx;
			nIsMod_35 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		/// <summary>
		/// Records the current Enabled state of both sequence-number controls in the def fields.
		/// init_level_properties34 and init_level_properties35 copy these back, so this must run
		/// before them or they restore whatever the def fields held earlier.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedtDtaNroSequ_Enabled = edtDtaNroSequ_Enabled;
			defedtDntNroSequ_Enabled = edtDntNroSequ_Enabled;
		}

		/// <summary>
		/// Moves each row's "ZT_" hidden values onto the matching "Z" keys in the posted data and
		/// removes the "ZT_" entries. It does this first for outer rows 1..nRC_Grid1, then for
		/// inner rows 1..nRC_Grid2.
		/// </summary>
		protected void ConfirmValues0G0( )
		{
			// Names are also built for row 0 before the loop, so they are defined even when
			// nRC_Grid1 is 0 and the loop body never runs.
			nGXsfl_35_idx = 0;
			sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
			lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_35_idx ;
			edtDntNroSequ_Internalname = "DNTNROSEQU_"+sGXsfl_35_idx ;
			lblTextblock5_Internalname = "TEXTBLOCK5_"+sGXsfl_35_idx ;
			edtDntDesTitu_Internalname = "DNTDESTITU_"+sGXsfl_35_idx ;
			lblTextblock6_Internalname = "TEXTBLOCK6_"+sGXsfl_35_idx ;
			edtDntDesFisi_Internalname = "DNTDESFISI_"+sGXsfl_35_idx ;
			lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_35_idx ;
			edtDntCampo1L_Internalname = "DNTCAMPO1L_"+sGXsfl_35_idx ;
			subGrid2_Internalname = "GRID2_"+sGXsfl_35_idx ;
			while ( nGXsfl_35_idx < nRC_Grid1 )
			{
				nGXsfl_35_idx = (short)(nGXsfl_35_idx+1);
				sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
				lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_35_idx ;
				edtDntNroSequ_Internalname = "DNTNROSEQU_"+sGXsfl_35_idx ;
				lblTextblock5_Internalname = "TEXTBLOCK5_"+sGXsfl_35_idx ;
				edtDntDesTitu_Internalname = "DNTDESTITU_"+sGXsfl_35_idx ;
				lblTextblock6_Internalname = "TEXTBLOCK6_"+sGXsfl_35_idx ;
				edtDntDesFisi_Internalname = "DNTDESFISI_"+sGXsfl_35_idx ;
				lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_35_idx ;
				edtDntCampo1L_Internalname = "DNTCAMPO1L_"+sGXsfl_35_idx ;
				subGrid2_Internalname = "GRID2_"+sGXsfl_35_idx ;
				// For example, for outer row 2 the value posted as "ZT_Z231DntNroSequ_0002" is
				// copied to "Z231DntNroSequ_0002", and the ZT_ entry is then dropped.
				ChangePostValue( "Z231DntNroSequ_"+sGXsfl_35_idx, cgiGet( "ZT_Z231DntNroSequ_"+sGXsfl_35_idx)) ;
				DeletePostValue( "ZT_Z231DntNroSequ_"+sGXsfl_35_idx);
				ChangePostValue( "Z230DntDesTitu_"+sGXsfl_35_idx, cgiGet( "ZT_Z230DntDesTitu_"+sGXsfl_35_idx)) ;
				DeletePostValue( "ZT_Z230DntDesTitu_"+sGXsfl_35_idx);
				ChangePostValue( "Z229DntDesFisi_"+sGXsfl_35_idx, cgiGet( "ZT_Z229DntDesFisi_"+sGXsfl_35_idx)) ;
				DeletePostValue( "ZT_Z229DntDesFisi_"+sGXsfl_35_idx);
				ChangePostValue( "Z228DntCampo1L_"+sGXsfl_35_idx, cgiGet( "ZT_Z228DntCampo1L_"+sGXsfl_35_idx)) ;
				DeletePostValue( "ZT_Z228DntCampo1L_"+sGXsfl_35_idx);
			}
			// The first loop has finished, so sGXsfl_35_idx now holds the last outer row's suffix,
			// or "0000" if there were no outer rows. Every inner-row key built below ends with
			// that suffix.
			nGXsfl_62_idx = 0;
			sGXsfl_62_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_62_idx), 4, 0), 4, "0")+sGXsfl_35_idx;
			edtavnRcdDeleted_35_Internalname = "vNRCDDELETED_35_"+sGXsfl_62_idx ;
			edtDtaNroSequ_Internalname = "DTANROSEQU_"+sGXsfl_62_idx ;
			edtAutNro_Internalname = "AUTNRO_"+sGXsfl_62_idx ;
			imgprompt_74_Internalname = "PROMPT_74_"+sGXsfl_62_idx ;
			edtAutNom_Internalname = "AUTNOM_"+sGXsfl_62_idx ;
			cmbAutTipAuto_Internalname = "AUTTIPAUTO_"+sGXsfl_62_idx ;
			edtDtaTipResp_Internalname = "DTATIPRESP_"+sGXsfl_62_idx ;
			edtFunCod_Internalname = "FUNCOD_"+sGXsfl_62_idx ;
			imgprompt_450_Internalname = "PROMPT_450_"+sGXsfl_62_idx ;
			edtFunNom_Internalname = "FUNNOM_"+sGXsfl_62_idx ;
			edtFunDesAbre_Internalname = "FUNDESABRE_"+sGXsfl_62_idx ;
			// For example, with nRC_Grid1 = 2 and nRC_Grid2 = 3, this loop handles
			// "Z74AutNro_00010002", "Z74AutNro_00020002" and "Z74AutNro_00030002".
			while ( nGXsfl_62_idx < nRC_Grid2 )
			{
				nGXsfl_62_idx = (short)(nGXsfl_62_idx+1);
				sGXsfl_62_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_62_idx), 4, 0), 4, "0")+sGXsfl_35_idx;
				edtavnRcdDeleted_35_Internalname = "vNRCDDELETED_35_"+sGXsfl_62_idx ;
				edtDtaNroSequ_Internalname = "DTANROSEQU_"+sGXsfl_62_idx ;
				edtAutNro_Internalname = "AUTNRO_"+sGXsfl_62_idx ;
				imgprompt_74_Internalname = "PROMPT_74_"+sGXsfl_62_idx ;
				edtAutNom_Internalname = "AUTNOM_"+sGXsfl_62_idx ;
				cmbAutTipAuto_Internalname = "AUTTIPAUTO_"+sGXsfl_62_idx ;
				edtDtaTipResp_Internalname = "DTATIPRESP_"+sGXsfl_62_idx ;
				edtFunCod_Internalname = "FUNCOD_"+sGXsfl_62_idx ;
				imgprompt_450_Internalname = "PROMPT_450_"+sGXsfl_62_idx ;
				edtFunNom_Internalname = "FUNNOM_"+sGXsfl_62_idx ;
				edtFunDesAbre_Internalname = "FUNDESABRE_"+sGXsfl_62_idx ;
				ChangePostValue( "Z295DtaNroSequ_"+sGXsfl_62_idx, cgiGet( "ZT_Z295DtaNroSequ_"+sGXsfl_62_idx)) ;
				DeletePostValue( "ZT_Z295DtaNroSequ_"+sGXsfl_62_idx);
				ChangePostValue( "Z296DtaTipResp_"+sGXsfl_62_idx, cgiGet( "ZT_Z296DtaTipResp_"+sGXsfl_62_idx)) ;
				DeletePostValue( "ZT_Z296DtaTipResp_"+sGXsfl_62_idx);
				ChangePostValue( "Z74AutNro_"+sGXsfl_62_idx, cgiGet( "ZT_Z74AutNro_"+sGXsfl_62_idx)) ;
				DeletePostValue( "ZT_Z74AutNro_"+sGXsfl_62_idx);
				ChangePostValue( "Z450FunCod_"+sGXsfl_62_idx, cgiGet( "ZT_Z450FunCod_"+sGXsfl_62_idx)) ;
				DeletePostValue( "ZT_Z450FunCod_"+sGXsfl_62_idx);
			}
		}

		/// <summary>
		/// Writes the page's head tags from the form's Meta and Metaequiv collections.
		/// </summary>
		protected void RenderHtmlHeaders( )
		{
			GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
		}

		/// <summary>
		/// Opens the page: the title, an optional base URL, styles and scripts, then the body and
		/// the form that posts back to tabt048.aspx.
		/// </summary>
		protected void RenderHtmlOpenForm( )
		{
			context.WriteHtmlText( "<title>") ;
			context.WriteHtmlText( "Notas de título dos documentos") ;
			context.WriteHtmlTextNl( "</title>") ;
			// A BASE tag is written only when sDynURL is non-empty, so relative links then resolve
			// against it.
			if ( StringUtil.Len( sDynURL) > 0 )
			{
				context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
			}
			define_styles( ) ;
			// Smart devices get a separate set of script files, and both sets include gxcfg.js.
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
			// These key handlers pass keystrokes to the client event code, and the same string is
			// placed into the body tag below.
			FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
			context.WriteHtmlText( "<body") ;
			// The body starts fully transparent through its opacity styles.
			context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;\""+FormProcess+">") ;
			context.skipLines(1);
			// On submit, the client validation result decides whether the post goes ahead. If the
			// validation code throws, the catch returns true and the form is submitted anyway.
			context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tabt048.aspx")+ "\" class=\"Form\">") ;
			// These empty hidden fields for the event name, grid and row sit inside the form, so
			// they are posted with it.
			GxWebStd.gx_hidden_field( context, "_EventName", "");
			GxWebStd.gx_hidden_field( context, "_EventGridId", "");
			GxWebStd.gx_hidden_field( context, "_EventRowId", "");
		}

		/// <summary>
		/// Closes the form. The hidden fields written here and the state from the Send calls come
		/// before "&lt;/form&gt;", so the next post returns them; scripts are added after the form
		/// and before "&lt;/body&gt;".
		/// </summary>
		protected void RenderHtmlCloseForm0G5( )
		{
			// Stored values go out as hidden Z fields: numbers through NToC with no decimals and
			// left-trimmed, strings right-trimmed.
			GxWebStd.gx_hidden_field( context, "Z258DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Z242DocDesL1Ti", StringUtil.RTrim( Z242DocDesL1Ti));
			GxWebStd.gx_hidden_field( context, "Z863TidCod", StringUtil.RTrim( Z863TidCod));
			GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
			// The value posted back as nRC_Grid1 is the current outer-row counter, which is the
			// last outer row handled before rendering ends. ConfirmValues0G0 loops up to
			// nRC_Grid1.
			GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_35_idx), 4, 0, ",", "")));
			GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
			GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
			// These calls run before the form tag closes, so what they write becomes part of the
			// form.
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
		/// Clears the top-level record's non-key text fields and sends each empty value to the
		/// client.
		/// </summary>
		protected void InitializeNonKey0G5( )
		{
			A242DocDesL1Ti = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A242DocDesL1Ti", A242DocDesL1Ti);
			A863TidCod = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
		}

		/// <summary>
		/// Resets the top-level record: the key is set to 0 first, then the non-key fields are
		/// cleared.
		/// </summary>
		protected void InitAll0G5( )
		{
			A258DocNro = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
			InitializeNonKey0G5( ) ;
		}

		protected void StandaloneModalInsert( )
		{
		}

		/// <summary>
		/// Clears an outer row's non-key text fields and pushes each one to the Ajax response, so
		/// the client shows them empty.
		/// </summary>
		protected void InitializeNonKey0G34( )
		{
			A230DntDesTitu = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A230DntDesTitu", A230DntDesTitu);
			A229DntDesFisi = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A229DntDesFisi", A229DntDesFisi);
			A228DntCampo1L = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A228DntCampo1L", A228DntCampo1L);
		}

		/// <summary>
		/// Resets an outer row: the sequence key is set to 0, then the non-key fields are cleared.
		/// </summary>
		protected void InitAll0G34( )
		{
			A231DntNroSequ = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A231DntNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A231DntNroSequ), 4, 0)));
			InitializeNonKey0G34( ) ;
		}

		protected void StandaloneModalInsert0G34( )
		{
		}

		/// <summary>
		/// Clears an inner row's non-key fields: numbers become 0, text becomes empty, and each
		/// value is sent to the client.
		/// </summary>
		protected void InitializeNonKey0G35( )
		{
			A74AutNro = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A74AutNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A74AutNro), 6, 0)));
			A71AutNom = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A71AutNom", A71AutNom);
			A75AutTipAuto = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A75AutTipAuto", A75AutTipAuto);
			A296DtaTipResp = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A296DtaTipResp", A296DtaTipResp);
			A450FunCod = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A450FunCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A450FunCod), 4, 0)));
			A452FunNom = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A452FunNom", A452FunNom);
			A451FunDesAbre = "";
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A451FunDesAbre", A451FunDesAbre);
		}

		/// <summary>
		/// Resets an inner row: the three-digit sequence key is set to 0, then the rest is cleared
		/// through InitializeNonKey0G35.
		/// </summary>
		protected void InitAll0G35( )
		{
			A295DtaNroSequ = 0;
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A295DtaNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A295DtaNroSequ), 3, 0)));
			InitializeNonKey0G35( ) ;
		}

		protected void StandaloneModalInsert0G35( )
		{
		}

		/// <summary>
		/// Adds the theme style sheet, then every script listed in Form.Jscriptsrc.
		/// </summary>
		protected void define_styles( )
		{
			AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
			idxLst = 1;
			// The collection is walked with a one-based index up to and including Count, so an
			// empty list adds nothing.
			while ( idxLst <= Form.Jscriptsrc.Count )
			{
				context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?9523147");
				idxLst = (int)(idxLst+1);
			}
		}

		/// <summary>
		/// Adds the message script and the page's own script. RenderHtmlCloseForm0G5 calls this
		/// after "&lt;/form&gt;" is written.
		/// </summary>
		protected void include_jscripts( )
		{
			context.AddJavascriptSource("messages.por.js", "?46473");
			context.AddJavascriptSource("tabt048.js", "?9523148");
		}

		/// <summary>
		/// Restores the outer-row sequence control's Enabled state from the snapshot taken in
		/// assign_properties_default and sends it to the client.
		/// </summary>
		protected void init_level_properties34( )
		{
			edtDntNroSequ_Enabled = defedtDntNroSequ_Enabled;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDntNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDntNroSequ_Enabled), 5, 0)));
		}

		/// <summary>
		/// Does the same for the inner-row sequence control, using its own snapshot.
		/// </summary>
		protected void init_level_properties35( )
		{
			edtDtaNroSequ_Enabled = defedtDtaNroSequ_Enabled;
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDtaNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDtaNroSequ_Enabled), 5, 0)));
		}

	}
}
