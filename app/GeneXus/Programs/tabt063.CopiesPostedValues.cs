/*
 * Rebuilds one posted row of a grid from the HTTP request and stores it in the handler's fields.
 * Each call adds one to the shared row index nGXsfl_50_idx, so repeated calls read successive
 * rows. The index becomes a four-digit suffix, and every control name for that row is built from
 * it. The method then reads each control's Enabled state and prompt link, and parses and
 * range-checks every field value, echoing each one back through the Ajax response. It finishes by
 * reading the row's Z-prefixed values and its bookkeeping counters from hidden fields that carry
 * the same suffix.
 */
using GeneXus.Programs;
using System;
using System.Runtime.CompilerServices;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Metadata;
using GeneXus.Utils;
using System.Security;
namespace GeneXus.Programs
{
	public partial class tabt063 : GXHttpHandler, IRequiresSessionState
	{
		/// <summary>
		/// Advances the row index and loads that row's posted state into the handler's fields.
		/// Parse problems do not stop the method: each one adds a message, sets AnyError to 1 and
		/// wbErr to true, and reading continues, so a single row can report several errors. Every
		/// failure overwrites GX_FocusControl, so focus ends on the last field in this method's
		/// order that failed.
		/// </summary>
		protected void ReadRow0845( )
		{
			// The index is advanced before anything is read, so a call reads the row one past the
			// current index. If the index was 0 before the call, this call reads row 1.
			nGXsfl_50_idx = (short)(nGXsfl_50_idx+1);
			// Turns the row index into a fixed four-character suffix. For index 7, Str gives "
			// 7", LTrim gives "7" and PadL gives "0007", so the first control below is named
			// "TEXTBLOCK7_0007". Every cgiGet key in this method relies on this suffix.
			sGXsfl_50_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_50_idx), 4, 0)), 4, "0");
			// Each label, edit, prompt and grid name gets the row suffix, so the same logical
			// control resolves to a different posted field in every row. These names are also the
			// keys that later cgiGet calls and Ajax property updates use.
			lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_50_idx;
			edtUndCod_Internalname = "UNDCOD_"+sGXsfl_50_idx;
			lblTextblock8_Internalname = "TEXTBLOCK8_"+sGXsfl_50_idx;
			edtDoeNroSequ_Internalname = "DOENROSEQU_"+sGXsfl_50_idx;
			lblTextblock9_Internalname = "TEXTBLOCK9_"+sGXsfl_50_idx;
			edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_50_idx;
			lblTextblock10_Internalname = "TEXTBLOCK10_"+sGXsfl_50_idx;
			edtUndNomSigl_Internalname = "UNDNOMSIGL_"+sGXsfl_50_idx;
			lblTextblock11_Internalname = "TEXTBLOCK11_"+sGXsfl_50_idx;
			edtDoeDatAqui_Internalname = "DOEDATAQUI_"+sGXsfl_50_idx;
			lblTextblock12_Internalname = "TEXTBLOCK12_"+sGXsfl_50_idx;
			edtTpaCod_Internalname = "TPACOD_"+sGXsfl_50_idx;
			lblTextblock13_Internalname = "TEXTBLOCK13_"+sGXsfl_50_idx;
			edtTpaDes_Internalname = "TPADES_"+sGXsfl_50_idx;
			lblTextblock14_Internalname = "TEXTBLOCK14_"+sGXsfl_50_idx;
			edtLocCod_Internalname = "LOCCOD_"+sGXsfl_50_idx;
			lblTextblock15_Internalname = "TEXTBLOCK15_"+sGXsfl_50_idx;
			edtLocNom_Internalname = "LOCNOM_"+sGXsfl_50_idx;
			lblTextblock16_Internalname = "TEXTBLOCK16_"+sGXsfl_50_idx;
			edtDoeDatBaix_Internalname = "DOEDATBAIX_"+sGXsfl_50_idx;
			lblTextblock17_Internalname = "TEXTBLOCK17_"+sGXsfl_50_idx;
			edtDoeDesMoti_Internalname = "DOEDESMOTI_"+sGXsfl_50_idx;
			lblTextblock18_Internalname = "TEXTBLOCK18_"+sGXsfl_50_idx;
			edtDoeValor_Internalname = "DOEVALOR_"+sGXsfl_50_idx;
			lblTextblock19_Internalname = "TEXTBLOCK19_"+sGXsfl_50_idx;
			edtDoeDesMoed_Internalname = "DOEDESMOED_"+sGXsfl_50_idx;
			lblTextblock20_Internalname = "TEXTBLOCK20_"+sGXsfl_50_idx;
			edtDoeDesObse_Internalname = "DOEDESOBSE_"+sGXsfl_50_idx;
			lblTextblock21_Internalname = "TEXTBLOCK21_"+sGXsfl_50_idx;
			edtForCod_Internalname = "FORCOD_"+sGXsfl_50_idx;
			lblTextblock22_Internalname = "TEXTBLOCK22_"+sGXsfl_50_idx;
			edtForNomComp_Internalname = "FORNOMCOMP_"+sGXsfl_50_idx;
			lblTextblock23_Internalname = "TEXTBLOCK23_"+sGXsfl_50_idx;
			edtDoeDatLimi_Internalname = "DOEDATLIMI_"+sGXsfl_50_idx;
			lblTextblock24_Internalname = "TEXTBLOCK24_"+sGXsfl_50_idx;
			edtDoeDatVali_Internalname = "DOEDATVALI_"+sGXsfl_50_idx;
			lblTextblock25_Internalname = "TEXTBLOCK25_"+sGXsfl_50_idx;
			edtDoeCodProp_Internalname = "DOECODPROP_"+sGXsfl_50_idx;
			lblTextblock26_Internalname = "TEXTBLOCK26_"+sGXsfl_50_idx;
			edtDoeCodCent_Internalname = "DOECODCENT_"+sGXsfl_50_idx;
			lblTextblock27_Internalname = "TEXTBLOCK27_"+sGXsfl_50_idx;
			edtDoeQtdReno_Internalname = "DOEQTDRENO_"+sGXsfl_50_idx;
			lblTextblock28_Internalname = "TEXTBLOCK28_"+sGXsfl_50_idx;
			edtDoeIndNovo_Internalname = "DOEINDNOVO_"+sGXsfl_50_idx;
			lblTextblock29_Internalname = "TEXTBLOCK29_"+sGXsfl_50_idx;
			edtDoeCampo1L_Internalname = "DOECAMPO1L_"+sGXsfl_50_idx;
			// Prompt image names follow the same pattern, with "PROMPT_" plus a number and the row
			// suffix.
			imgprompt_922_Internalname = "PROMPT_922_"+sGXsfl_50_idx;
			imgprompt_899_Internalname = "PROMPT_899_"+sGXsfl_50_idx;
			imgprompt_509_Internalname = "PROMPT_509_"+sGXsfl_50_idx;
			imgprompt_433_Internalname = "PROMPT_433_"+sGXsfl_50_idx;
			// The nested grid name also carries the row suffix, so every outer row has its own
			// GRID2 instance name.
			subGrid2_Internalname = "GRID2_"+sGXsfl_50_idx;
			// A control's Enabled state comes back as a posted value whose key is its name plus
			// "Enabled", for example "UNDCOD_0007Enabled". The value is parsed as a number and
			// sent back as an Ajax property, which keeps the client's enabled state in step with
			// what the server now holds. The same read-and-echo pair repeats for every edit
			// control below.
			edtUndCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "UNDCOD_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndCod_Enabled), 5, 0)));
			edtDoeNroSequ_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOENROSEQU_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeNroSequ_Enabled), 5, 0)));
			edtUndNomComp_Enabled = (int)(context.localUtil.CToN( cgiGet( "UNDNOMCOMP_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndNomComp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndNomComp_Enabled), 5, 0)));
			edtUndNomSigl_Enabled = (int)(context.localUtil.CToN( cgiGet( "UNDNOMSIGL_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndNomSigl_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndNomSigl_Enabled), 5, 0)));
			edtDoeDatAqui_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEDATAQUI_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatAqui_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatAqui_Enabled), 5, 0)));
			edtTpaCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "TPACOD_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTpaCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTpaCod_Enabled), 5, 0)));
			edtTpaDes_Enabled = (int)(context.localUtil.CToN( cgiGet( "TPADES_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTpaDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTpaDes_Enabled), 5, 0)));
			edtLocCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "LOCCOD_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocCod_Enabled), 5, 0)));
			edtLocNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "LOCNOM_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocNom_Enabled), 5, 0)));
			edtDoeDatBaix_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEDATBAIX_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatBaix_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatBaix_Enabled), 5, 0)));
			edtDoeDesMoti_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEDESMOTI_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDesMoti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDesMoti_Enabled), 5, 0)));
			edtDoeValor_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEVALOR_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeValor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeValor_Enabled), 5, 0)));
			edtDoeDesMoed_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEDESMOED_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDesMoed_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDesMoed_Enabled), 5, 0)));
			edtDoeDesObse_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEDESOBSE_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDesObse_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDesObse_Enabled), 5, 0)));
			edtForCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "FORCOD_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtForCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtForCod_Enabled), 5, 0)));
			edtForNomComp_Enabled = (int)(context.localUtil.CToN( cgiGet( "FORNOMCOMP_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtForNomComp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtForNomComp_Enabled), 5, 0)));
			edtDoeDatLimi_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEDATLIMI_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatLimi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatLimi_Enabled), 5, 0)));
			edtDoeDatVali_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEDATVALI_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatVali_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatVali_Enabled), 5, 0)));
			edtDoeCodProp_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOECODPROP_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeCodProp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeCodProp_Enabled), 5, 0)));
			edtDoeCodCent_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOECODCENT_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeCodCent_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeCodCent_Enabled), 5, 0)));
			edtDoeQtdReno_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEQTDRENO_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeQtdReno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeQtdReno_Enabled), 5, 0)));
			edtDoeIndNovo_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEINDNOVO_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeIndNovo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeIndNovo_Enabled), 5, 0)));
			edtDoeCampo1L_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOECAMPO1L_"+sGXsfl_50_idx+"Enabled"), ",", "."));
			context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeCampo1L_Enabled), 5, 0)));
			// Prompt links are read as raw strings from "<name>Link" posted values. They are not
			// parsed or echoed back.
			imgprompt_922_Link = cgiGet( "PROMPT_922_"+sGXsfl_50_idx+"Link");
			imgprompt_899_Link = cgiGet( "PROMPT_899_"+sGXsfl_50_idx+"Link");
			imgprompt_509_Link = cgiGet( "PROMPT_509_"+sGXsfl_50_idx+"Link");
			imgprompt_433_Link = cgiGet( "PROMPT_433_"+sGXsfl_50_idx+"Link");
			// The posted text is converted twice, once for each bound. Accepted values lie from 0
			// to 999. For example, "1000" fails the upper bound, raises the GXM_badnum message for
			// UNDCOD, moves focus to the control, and resets A922UndCod to 0, which is then echoed
			// back.
			if ( ( ( context.localUtil.CToN( cgiGet( edtUndCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtUndCod_Internalname), ",", ".") > Convert.ToDecimal( 999 ) ) ) )
			{
				// The third argument ties the message to the UNDCOD field, and the 1 is passed as
				// the message's type argument.
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "UNDCOD");
				AnyError = 1;
				GX_FocusControl = edtUndCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				// A rejected value is replaced with 0 instead of being left as it was. The zero is
				// still sent to the client, so the field shows the reset value.
				A922UndCod = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
			}
			else
			{
				// The short cast cannot overflow here, because the range check has already limited
				// the value to 0 to 999.
				A922UndCod = (short)(context.localUtil.CToN( cgiGet( edtUndCod_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
			}
			// Same pattern as UNDCOD, but the sequence number allows 0 to 9999, which matches the
			// four-digit width used when it is echoed.
			if ( ( ( context.localUtil.CToN( cgiGet( edtDoeNroSequ_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDoeNroSequ_Internalname), ",", ".") > Convert.ToDecimal( 9999 ) ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DOENROSEQU");
				AnyError = 1;
				GX_FocusControl = edtDoeNroSequ_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A281DoeNroSequ = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
			}
			else
			{
				A281DoeNroSequ = (short)(context.localUtil.CToN( cgiGet( edtDoeNroSequ_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
			}
			// Free-text fields such as this one are taken as posted. They have no length or
			// content check here and cannot raise an error.
			A925UndNomComp = cgiGet( edtUndNomComp_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A925UndNomComp", A925UndNomComp);
			A926UndNomSigl = cgiGet( edtUndNomSigl_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A926UndNomSigl", A926UndNomSigl);
			// VCDate returns 0 when the posted text is not a valid date for date format 2. The
			// accepted branch converts it with CToD using the same format 2, so validation and
			// conversion agree.
			if ( context.localUtil.VCDate( cgiGet( edtDoeDatAqui_Internalname), 2) == 0 )
			{
				// The field's display label is passed as a parameter to the GXM_faildate message,
				// so the error names the date the user typed.
				GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data início assinatura"}), 1, "DOEDATAQUI");
				AnyError = 1;
				GX_FocusControl = edtDoeDatAqui_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				// An invalid date is replaced with DateTime.MinValue. It is then formatted with
				// the "99/99/9999" picture and echoed back like a valid date.
				A271DoeDatAqui = DateTime.MinValue;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A271DoeDatAqui", context.localUtil.Format(A271DoeDatAqui, "99/99/9999"));
			}
			else
			{
				A271DoeDatAqui = context.localUtil.CToD( cgiGet( edtDoeDatAqui_Internalname), 2);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A271DoeDatAqui", context.localUtil.Format(A271DoeDatAqui, "99/99/9999"));
			}
			// Code fields such as this one are upper-cased on read, so "ab" and "AB" are stored
			// the same way.
			A899TpaCod = StringUtil.Upper( cgiGet( edtTpaCod_Internalname));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A899TpaCod", A899TpaCod);
			A900TpaDes = cgiGet( edtTpaDes_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900TpaDes", A900TpaDes);
			// Location code allows 0 to 999. On failure it follows the same error-and-zero pattern
			// as UNDCOD.
			if ( ( ( context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", ".") > Convert.ToDecimal( 999 ) ) ) )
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
			// Upper-cased like the code fields, even though the value is a name.
			A512LocNom = StringUtil.Upper( cgiGet( edtLocNom_Internalname));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
			// Second date field, with the same VCDate and CToD pairing and the same MinValue reset
			// on failure.
			if ( context.localUtil.VCDate( cgiGet( edtDoeDatBaix_Internalname), 2) == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data baixa / Fim assinatura"}), 1, "DOEDATBAIX");
				AnyError = 1;
				GX_FocusControl = edtDoeDatBaix_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A272DoeDatBaix = DateTime.MinValue;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A272DoeDatBaix", context.localUtil.Format(A272DoeDatBaix, "99/99/9999"));
			}
			else
			{
				A272DoeDatBaix = context.localUtil.CToD( cgiGet( edtDoeDatBaix_Internalname), 2);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A272DoeDatBaix", context.localUtil.Format(A272DoeDatBaix, "99/99/9999"));
			}
			// Taken as posted, with no checks.
			A277DoeDesMoti = cgiGet( edtDoeDesMoti_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A277DoeDesMoti", A277DoeDesMoti);
			// The upper bound 999999999.99 matches the Str(…, 12, 2) used to echo the value: nine
			// integer digits, a point and two decimals fill exactly twelve characters.
			if ( ( ( context.localUtil.CToN( cgiGet( edtDoeValor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDoeValor_Internalname), ",", ".") > 999999999.99m ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DOEVALOR");
				AnyError = 1;
				GX_FocusControl = edtDoeValor_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A96DoeValor = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96DoeValor", StringUtil.LTrim( StringUtil.Str( A96DoeValor, 12, 2)));
			}
			else
			{
				// Kept as a decimal without a cast, so the two fractional digits survive.
				A96DoeValor = context.localUtil.CToN( cgiGet( edtDoeValor_Internalname), ",", ".");
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96DoeValor", StringUtil.LTrim( StringUtil.Str( A96DoeValor, 12, 2)));
			}
			A276DoeDesMoed = cgiGet( edtDoeDesMoed_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A276DoeDesMoed", A276DoeDesMoed);
			A278DoeDesObse = cgiGet( edtDoeDesObse_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A278DoeDesObse", A278DoeDesObse);
			// Supplier code allows 0 to 999999 and is stored as an int, because the bound exceeds
			// the short range that the other codes use.
			if ( ( ( context.localUtil.CToN( cgiGet( edtForCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtForCod_Internalname), ",", ".") > Convert.ToDecimal( 999999 ) ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "FORCOD");
				AnyError = 1;
				GX_FocusControl = edtForCod_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A433ForCod = 0;
				// This null flag is set to false in both branches, but the next assignment after
				// the if/else overrides it.
				n433ForCod = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
			}
			else
			{
				A433ForCod = (int)(context.localUtil.CToN( cgiGet( edtForCod_Internalname), ",", "."));
				n433ForCod = false;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
			}
			// A supplier code of zero is treated as null. A posted "0" and a rejected value, which
			// was reset to 0 above, both end with n433ForCod set to true. Any non-zero accepted
			// code ends with it false.
			n433ForCod = ((0==A433ForCod) ? true : false);
			A444ForNomComp = cgiGet( edtForNomComp_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
			// Date check with the same format 2 rules. A failure adds GXM_faildate for DOEDATLIMI
			// and stores DateTime.MinValue.
			if ( context.localUtil.VCDate( cgiGet( edtDoeDatLimi_Internalname), 2) == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Limite para pesquisa"}), 1, "DOEDATLIMI");
				AnyError = 1;
				GX_FocusControl = edtDoeDatLimi_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A273DoeDatLimi = DateTime.MinValue;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A273DoeDatLimi", context.localUtil.Format(A273DoeDatLimi, "99/99/9999"));
			}
			else
			{
				A273DoeDatLimi = context.localUtil.CToD( cgiGet( edtDoeDatLimi_Internalname), 2);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A273DoeDatLimi", context.localUtil.Format(A273DoeDatLimi, "99/99/9999"));
			}
			// Date check with the same format 2 rules. A failure adds GXM_faildate for DOEDATVALI
			// and stores DateTime.MinValue.
			if ( context.localUtil.VCDate( cgiGet( edtDoeDatVali_Internalname), 2) == 0 )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data validade"}), 1, "DOEDATVALI");
				AnyError = 1;
				GX_FocusControl = edtDoeDatVali_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A275DoeDatVali = DateTime.MinValue;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A275DoeDatVali", context.localUtil.Format(A275DoeDatVali, "99/99/9999"));
			}
			else
			{
				A275DoeDatVali = context.localUtil.CToD( cgiGet( edtDoeDatVali_Internalname), 2);
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A275DoeDatVali", context.localUtil.Format(A275DoeDatVali, "99/99/9999"));
			}
			// Both code fields here are upper-cased on read and not otherwise validated.
			A270DoeCodProp = StringUtil.Upper( cgiGet( edtDoeCodProp_Internalname));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A270DoeCodProp", A270DoeCodProp);
			A269DoeCodCent = StringUtil.Upper( cgiGet( edtDoeCodCent_Internalname));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A269DoeCodCent", A269DoeCodCent);
			// The count allows 0 to 99, which matches the two-digit echo width. For example, "100"
			// is rejected and reset to 0.
			if ( ( ( context.localUtil.CToN( cgiGet( edtDoeQtdReno_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDoeQtdReno_Internalname), ",", ".") > Convert.ToDecimal( 99 ) ) ) )
			{
				GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DOEQTDRENO");
				AnyError = 1;
				GX_FocusControl = edtDoeQtdReno_Internalname;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
				wbErr = true;
				A283DoeQtdReno = 0;
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A283DoeQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A283DoeQtdReno), 2, 0)));
			}
			else
			{
				A283DoeQtdReno = (short)(context.localUtil.CToN( cgiGet( edtDoeQtdReno_Internalname), ",", "."));
				context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A283DoeQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A283DoeQtdReno), 2, 0)));
			}
			// Upper-cased on read, with no check against a set of allowed values.
			A279DoeIndNovo = StringUtil.Upper( cgiGet( edtDoeIndNovo_Internalname));
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A279DoeIndNovo", A279DoeIndNovo);
			// Taken as posted.
			A267DoeCampo1L = cgiGet( edtDoeCampo1L_Internalname);
			context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A267DoeCampo1L", A267DoeCampo1L);
			// The Z-prefixed values come from hidden fields named with the Z name plus the row
			// suffix, for example "Z922UndCod_0007". GXCCtl is only scratch space for each key.
			// These reads are not range-checked, raise no messages and are not echoed through
			// Ajax.
			GXCCtl = "Z922UndCod_" + sGXsfl_50_idx;
			Z922UndCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z281DoeNroSequ_" + sGXsfl_50_idx;
			Z281DoeNroSequ = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z271DoeDatAqui_" + sGXsfl_50_idx;
			// Z dates are converted with CToD date format 0, not the format 2 used for the
			// user-typed dates above.
			Z271DoeDatAqui = context.localUtil.CToD( cgiGet( GXCCtl), 0);
			GXCCtl = "Z272DoeDatBaix_" + sGXsfl_50_idx;
			Z272DoeDatBaix = context.localUtil.CToD( cgiGet( GXCCtl), 0);
			GXCCtl = "Z277DoeDesMoti_" + sGXsfl_50_idx;
			Z277DoeDesMoti = cgiGet( GXCCtl);
			GXCCtl = "Z96DoeValor_" + sGXsfl_50_idx;
			Z96DoeValor = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
			GXCCtl = "Z276DoeDesMoed_" + sGXsfl_50_idx;
			Z276DoeDesMoed = cgiGet( GXCCtl);
			GXCCtl = "Z278DoeDesObse_" + sGXsfl_50_idx;
			Z278DoeDesObse = cgiGet( GXCCtl);
			GXCCtl = "Z273DoeDatLimi_" + sGXsfl_50_idx;
			Z273DoeDatLimi = context.localUtil.CToD( cgiGet( GXCCtl), 0);
			GXCCtl = "Z275DoeDatVali_" + sGXsfl_50_idx;
			Z275DoeDatVali = context.localUtil.CToD( cgiGet( GXCCtl), 0);
			GXCCtl = "Z270DoeCodProp_" + sGXsfl_50_idx;
			Z270DoeCodProp = cgiGet( GXCCtl);
			GXCCtl = "Z269DoeCodCent_" + sGXsfl_50_idx;
			Z269DoeCodCent = cgiGet( GXCCtl);
			GXCCtl = "Z283DoeQtdReno_" + sGXsfl_50_idx;
			Z283DoeQtdReno = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z279DoeIndNovo_" + sGXsfl_50_idx;
			Z279DoeIndNovo = cgiGet( GXCCtl);
			GXCCtl = "Z267DoeCampo1L_" + sGXsfl_50_idx;
			Z267DoeCampo1L = cgiGet( GXCCtl);
			GXCCtl = "Z509LocCod_" + sGXsfl_50_idx;
			Z509LocCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "Z899TpaCod_" + sGXsfl_50_idx;
			Z899TpaCod = cgiGet( GXCCtl);
			GXCCtl = "Z433ForCod_" + sGXsfl_50_idx;
			// Stored as an int, matching the type of A433ForCod.
			Z433ForCod = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// The nested grid's per-row counter is read from a hidden field with the same row
			// suffix.
			GXCCtl = "nRC_Grid2_" + sGXsfl_50_idx;
			nRC_Grid2 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			// Three numeric row-state values are read from hidden fields whose keys combine a
			// "_45" suffix with the row index, for example "nRcdDeleted_45_0007".
			GXCCtl = "nRcdDeleted_45_" + sGXsfl_50_idx;
			nRcdDeleted_45 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRcdExists_45_" + sGXsfl_50_idx;
			nRcdExists_45 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nIsMod_45_" + sGXsfl_50_idx;
			nIsMod_45 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
			GXCCtl = "nRC_Grid2_" + sGXsfl_50_idx;
			nRC_Grid2 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
		}
	}
}
