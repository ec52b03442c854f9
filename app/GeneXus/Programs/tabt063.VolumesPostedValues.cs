/*
 * Reads one posted row of a nested grid back from the HTTP request into the handler's fields,
 * checking numbers and dates as it goes. ReadRow0841 advances the row index it shares with the
 * grid's other code and rebuilds each control's row-suffixed name. It then restores each control's
 * Enabled state and echoes it to the Ajax response. Next it parses the editable values; a bad
 * value adds a message, sets AnyError and wbErr, and moves the focus. Last it reads the hidden
 * Z-prefixed prior values and the row's status flags. assign_properties_default copies four
 * controls' current Enabled values into def-prefixed fields.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
using System.Web.UI;
using System.Runtime.CompilerServices;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Data;
namespace GeneXus.Programs
{
	public partial class tabt063 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Each call moves nGXsfl_172_idx forward by one before reading, so successive calls read
		/// successive rows, and the index must sit one below the first row's number when reading
		/// starts. All values land in single shared fields rather than per-row storage, so a row's
		/// data must be used before the next call overwrites it.
		/// </summary>
		protected void ReadRow0841( )
		{
			nGXsfl_172_idx = (short)(nGXsfl_172_idx+1);
			// The suffix is the inner row index, left-padded with zeros to four digits, followed
			// by the outer grid's suffix. For example, index 3 gives "3" from LTrimStr, then
			// "0003" from PadL, and with an outer suffix of "0001" the result is "00030001".
			sGXsfl_172_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_172_idx), 4, 0), 4, "0") + sGXsfl_50_idx;
			// The internal names are rebuilt before any cgiGet below, because every read uses them
			// to address this row's posted fields. With the suffix above, for example, the volume
			// control's name becomes "DVONROVOLU_00030001".
			edtavnRcdDeleted_41_Internalname = "vNRCDDELETED_41_" + sGXsfl_172_idx;
			edtDvoNroVolu_Internalname = "DVONROVOLU_" + sGXsfl_172_idx;
			imgprompt_317_Internalname = "PROMPT_317_" + sGXsfl_172_idx;
			edtDvoNroTomo_Internalname = "DVONROTOMO_" + sGXsfl_172_idx;
			edtDvoNroTomb_Internalname = "DVONROTOMB_" + sGXsfl_172_idx;
			edtDvoDesVolu_Internalname = "DVODESVOLU_" + sGXsfl_172_idx;
			edtDvoDatbaix_Internalname = "DVODATBAIX_" + sGXsfl_172_idx;
			edtDvoDesMoti_Internalname = "DVODESMOTI_" + sGXsfl_172_idx;
			edtDvoQtdReno_Internalname = "DVOQTDRENO_" + sGXsfl_172_idx;
			edtDvoDatEfet_Internalname = "DVODATEFET_" + sGXsfl_172_idx;
			edtCaeCod_Internalname = "CAECOD_" + sGXsfl_172_idx;
			imgprompt_79_Internalname = "PROMPT_79_" + sGXsfl_172_idx;
			edtCaeNom_Internalname = "CAENOM_" + sGXsfl_172_idx;
			edtDitNroVolu_Internalname = "DITNROVOLU_" + sGXsfl_172_idx;
			edtDitNroTomo_Internalname = "DITNROTOMO_" + sGXsfl_172_idx;
			edtDitValExte_Internalname = "DITVALEXTE_" + sGXsfl_172_idx;
			edtDitDatPubl_Internalname = "DITDATPUBL_" + sGXsfl_172_idx;
			// Each control's enabled state comes from a hidden "<name><suffix>Enabled" field. It
			// is then sent back through ajax_rsp_assign_prop with the current internal name, so
			// the response carries the same enabled state for this row.
			edtavnRcdDeleted_41_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_41_"+sGXsfl_172_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_41_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavnRcdDeleted_41_Enabled), 5, 0)));
			edtDvoNroVolu_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVONROVOLU_"+sGXsfl_172_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroVolu_Enabled), 5, 0)));
			edtDvoNroTomo_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVONROTOMO_"+sGXsfl_172_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomo_Enabled), 5, 0)));
			edtDvoNroTomb_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVONROTOMB_"+sGXsfl_172_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomb_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomb_Enabled), 5, 0)));
			edtDvoDesVolu_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODESVOLU_"+sGXsfl_172_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDesVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoDesVolu_Enabled), 5, 0)));
			edtDvoDatbaix_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODATBAIX_"+sGXsfl_172_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDatbaix_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoDatbaix_Enabled), 5, 0)));
			edtDvoDesMoti_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODESMOTI_"+sGXsfl_172_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDesMoti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoDesMoti_Enabled), 5, 0)));
			edtDvoQtdReno_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVOQTDRENO_"+sGXsfl_172_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoQtdReno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoQtdReno_Enabled), 5, 0)));
			edtDvoDatEfet_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODATEFET_"+sGXsfl_172_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDatEfet_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoDatEfet_Enabled), 5, 0)));
			edtCaeCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAECOD_"+sGXsfl_172_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCaeCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCaeCod_Enabled), 5, 0)));
			edtCaeNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAENOM_"+sGXsfl_172_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCaeNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCaeNom_Enabled), 5, 0)));
			edtDitNroVolu_Enabled = (int)(context.localUtil.CToN( cgiGet( "DITNROVOLU_"+sGXsfl_172_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDitNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDitNroVolu_Enabled), 5, 0)));
			edtDitNroTomo_Enabled = (int)(context.localUtil.CToN( cgiGet( "DITNROTOMO_"+sGXsfl_172_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDitNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDitNroTomo_Enabled), 5, 0)));
			edtDitValExte_Enabled = (int)(context.localUtil.CToN( cgiGet( "DITVALEXTE_"+sGXsfl_172_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDitValExte_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDitValExte_Enabled), 5, 0)));
			edtDitDatPubl_Enabled = (int)(context.localUtil.CToN( cgiGet( "DITDATPUBL_"+sGXsfl_172_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDitDatPubl_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDitDatPubl_Enabled), 5, 0)));
			// The two prompt images' links are taken back verbatim from their hidden "Link"
			// fields, with no conversion or check.
			imgprompt_317_Link = cgiGet( "PROMPT_317_"+sGXsfl_172_idx+"Link");
			imgprompt_79_Link = cgiGet( "PROMPT_79_"+sGXsfl_172_idx+"Link");
			// Numeric fields follow one pattern: the text is converted with CToN and tested
			// against 0 and an upper limit. Out of range adds GXM_badnum for the field, sets
			// AnyError and wbErr, focuses the control and stores 0. For example, "-5" fails the
			// lower bound and "12000" fails the 9999 limit; both store 0. The conversion runs up
			// to three times on the same text.
			if ( ( context.localUtil.CToN( cgiGet(edtavnRcdDeleted_41_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtavnRcdDeleted_41_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_41");
				AnyError = 1;
				GX_FocusControl = edtavnRcdDeleted_41_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				// Storing 0 keeps the field at a value that fits its short type rather than the
				// rejected input.
				nRcdDeleted_41 = 0;
			}
			else
			{
				nRcdDeleted_41 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_41_Internalname), ",", "."));
			}
			// The 999999 limit matches the six-digit width used when the value is echoed below,
			// and the value is held in an int.
			if ( ( context.localUtil.CToN( cgiGet(edtDvoNroVolu_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtDvoNroVolu_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DVONROVOLU");
				AnyError = 1;
				GX_FocusControl = edtDvoNroVolu_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A317DvoNroVolu = 0;
				// The echoed value is the one the server now holds, so after a failure the client
				// is sent 0 rather than what the user typed.
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
			}
			else
			{
				A317DvoNroVolu = (int)(context.localUtil.CToN( cgiGet( edtDvoNroVolu_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
			}
			// The two-digit limit of 99 matches the width 2 used in the echo, and the value is
			// stored as a short.
			if ( ( context.localUtil.CToN( cgiGet(edtDvoNroTomo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtDvoNroTomo_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DVONROTOMO");
				AnyError = 1;
				GX_FocusControl = edtDvoNroTomo_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A316DvoNroTomo = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
			}
			else
			{
				A316DvoNroTomo = (short)(context.localUtil.CToN( cgiGet( edtDvoNroTomo_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
			}
			if ( ( context.localUtil.CToN( cgiGet(edtDvoNroTomb_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtDvoNroTomb_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DVONROTOMB");
				AnyError = 1;
				GX_FocusControl = edtDvoNroTomb_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A315DvoNroTomb = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315DvoNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A315DvoNroTomb), 6, 0)));
			}
			else
			{
				A315DvoNroTomb = (int)(context.localUtil.CToN( cgiGet( edtDvoNroTomb_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315DvoNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A315DvoNroTomb), 6, 0)));
			}
			// Free-text fields are copied and echoed as posted, with no length or content check
			// here.
			A310DvoDesVolu = cgiGet( edtDvoDesVolu_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310DvoDesVolu", A310DvoDesVolu);
			// A date field is checked with VCDate using format code 2; a result of 0 means the
			// text is not a valid date. On failure, GXM_faildate is raised with the field's
			// caption, the value becomes DateTime.MinValue, and that value is echoed in the
			// "99/99/9999" layout.
			if ( context.localUtil.VCDate( cgiGet(edtDvoDatbaix_Internalname), 2) == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data da baixa"}), 1, "DVODATBAIX");
				AnyError = 1;
				GX_FocusControl = edtDvoDatbaix_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A306DvoDatbaix = DateTime.MinValue;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A306DvoDatbaix", context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
			}
			else
			{
				// The conversion uses the same format code 2 as the check above, so text that
				// passed VCDate is read with the same date order.
				A306DvoDatbaix = context.localUtil.CToD( cgiGet( edtDvoDatbaix_Internalname), 2);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A306DvoDatbaix", context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
			}
			A309DvoDesMoti = cgiGet( edtDvoDesMoti_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A309DvoDesMoti", A309DvoDesMoti);
			// This count field uses the same two-digit 0..99 range and short storage as the field
			// read earlier.
			if ( ( context.localUtil.CToN( cgiGet(edtDvoQtdReno_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtDvoQtdReno_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DVOQTDRENO");
				AnyError = 1;
				GX_FocusControl = edtDvoQtdReno_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A318DvoQtdReno = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A318DvoQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A318DvoQtdReno), 2, 0)));
			}
			else
			{
				A318DvoQtdReno = (short)(context.localUtil.CToN( cgiGet( edtDvoQtdReno_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A318DvoQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A318DvoQtdReno), 2, 0)));
			}
			// This second editable date follows the same VCDate check, caption message and
			// DateTime.MinValue fallback as the first.
			if ( context.localUtil.VCDate( cgiGet(edtDvoDatEfet_Internalname), 2) == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Recebimento efetivo"}), 1, "DVODATEFET");
				AnyError = 1;
				GX_FocusControl = edtDvoDatEfet_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A308DvoDatEfet = DateTime.MinValue;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A308DvoDatEfet", context.localUtil.Format(A308DvoDatEfet, "99/99/9999"));
			}
			else
			{
				A308DvoDatEfet = context.localUtil.CToD( cgiGet( edtDvoDatEfet_Internalname), 2);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A308DvoDatEfet", context.localUtil.Format(A308DvoDatEfet, "99/99/9999"));
			}
			// The three-digit limit of 999 matches the width 3 in the echo; the value is stored as
			// a short.
			if ( ( context.localUtil.CToN( cgiGet(edtCaeCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet(edtCaeCod_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "CAECOD");
				AnyError = 1;
				GX_FocusControl = edtCaeCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A79CaeCod = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
			}
			else
			{
				A79CaeCod = (short)(context.localUtil.CToN( cgiGet( edtCaeCod_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
			}
			// This name and the four fields after it are taken as posted and echoed, with no range
			// or format check.
			A84CaeNom = cgiGet( edtCaeNom_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
			A225DitNroVolu = cgiGet( edtDitNroVolu_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A225DitNroVolu", A225DitNroVolu);
			A224DitNroTomo = cgiGet( edtDitNroTomo_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A224DitNroTomo", A224DitNroTomo);
			A227DitValExte = cgiGet( edtDitValExte_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A227DitValExte", A227DitValExte);
			// Unlike the two dates above, this date is converted with CToD without a VCDate check.
			// Text that is not a valid date therefore adds no message and sets neither AnyError
			// nor wbErr.
			A222DitDatPubl = context.localUtil.CToD( cgiGet( edtDitDatPubl_Internalname), 2);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A222DitDatPubl", context.localUtil.Format(A222DitDatPubl, "99/99/9999"));
			// GXCCtl is reused as a scratch holder for each hidden field's name. The Z-prefixed
			// values come from row-suffixed hidden fields and, unlike the visible ones, get no
			// range check and no Ajax echo.
			GXCCtl = "Z317DvoNroVolu_" + sGXsfl_172_idx;
			Z317DvoNroVolu = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z316DvoNroTomo_" + sGXsfl_172_idx;
			Z316DvoNroTomo = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z315DvoNroTomb_" + sGXsfl_172_idx;
			Z315DvoNroTomb = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z306DvoDatbaix_" + sGXsfl_172_idx;
			// Hidden Z dates are parsed with format code 0, not the code 2 used for the visible
			// date controls, so their posted text is read with a different date format setting.
			Z306DvoDatbaix = context.localUtil.CToD( cgiGet( GXCCtl), 0);
			GXCCtl = "Z309DvoDesMoti_" + sGXsfl_172_idx;
			Z309DvoDesMoti = cgiGet( GXCCtl);
			GXCCtl = "Z318DvoQtdReno_" + sGXsfl_172_idx;
			Z318DvoQtdReno = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z308DvoDatEfet_" + sGXsfl_172_idx;
			Z308DvoDatEfet = context.localUtil.CToD( cgiGet( GXCCtl), 0);
			GXCCtl = "Z79CaeCod_" + sGXsfl_172_idx;
			Z79CaeCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// The value read next replaces the nRcdDeleted_41 parsed from the visible control
			// earlier, so after this method the hidden field's value is the one that remains.
			GXCCtl = "nRcdDeleted_41_" + sGXsfl_172_idx;
			// The per-row deleted flag is read again after the visible delete control above; it
			// reads as that control, which the pages' scripts copy into it, so a row marked there is
			// deleted.
			nRcdDeleted_41 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// The exists and modified flags are read last, with no range check, and describe the
			// row's state as posted.
			GXCCtl = "nRcdExists_41_" + sGXsfl_172_idx;
			nRcdExists_41 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_41_" + sGXsfl_172_idx;
			nIsMod_41 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}

		/// <summary>
		/// The def-prefixed fields capture whatever the four Enabled values are at call time.
		/// ReadRow0841 overwrites two of those values, for the volume and tomo controls, from the
		/// request, so the captured values depend on whether this runs before or after a row is
		/// read.
		/// </summary>
		protected void assign_properties_default( )
		{
			defedtDvoNroTomo_Enabled = edtDvoNroTomo_Enabled;
			defedtDvoNroVolu_Enabled = edtDvoNroVolu_Enabled;
			defedtDoeNroSequ_Enabled = edtDoeNroSequ_Enabled;
			defedtUndCod_Enabled = edtUndCod_Enabled;
		}
	}
}
