/*
 * Reads the next posted row of grid 49 from the HTTP request into the handler's shared fields, one
 * row per call. Each call advances the shared row index, builds every control name of that row
 * from it, reads each control's Enabled state and echoes it back in the Ajax response. It then
 * parses, range-checks and echoes each field value, and finally reads the row's hidden saved
 * values and row-state counters. Errors are only ever set, never cleared, in AnyError, wbErr and
 * GX_FocusControl, so they build up across rows until the caller resets them. Calling it
 * repeatedly walks the grid rows in order.
 */
using System;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Reorg;
namespace GeneXus.Programs {
   public partial class tabt059 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Fills the per-row fields for the row after the current nGXsfl_49_idx. Validation failures
      /// leave the affected field at zero or DateTime.MinValue and still echo that value to the
      /// client, so later code always finds a usable value.
      /// </summary>
      protected void ReadRow0945( )
      {
         // The index is shared state that persists between calls; incrementing it first means the
         // row read is always the one after the previous call's row.
         nGXsfl_49_idx = (short)(nGXsfl_49_idx+1);
         // Builds the fixed-width suffix used in every control name of the row, e.g. index 7: Str
         // gives "   7", LTrim gives "7", PadL to 4 with '0' gives "0007".
         sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)), 4, "0");
         // Each control name is its base name plus the row suffix, e.g. "UNDCOD_0007"; these names
         // are used as keys for cgiGet and for the Ajax property updates below, so they must match
         // the names the page posts.
         edtavnRcdDeleted_45_Internalname = "vNRCDDELETED_45_"+sGXsfl_49_idx;
         edtUndCod_Internalname = "UNDCOD_"+sGXsfl_49_idx;
         // The prompt image names are built like the edit names, but only their Link values are
         // read further down; no Enabled state is read for them.
         imgprompt_922_Internalname = "PROMPT_922_"+sGXsfl_49_idx;
         edtDoeNroSequ_Internalname = "DOENROSEQU_"+sGXsfl_49_idx;
         edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_49_idx;
         edtUndNomSigl_Internalname = "UNDNOMSIGL_"+sGXsfl_49_idx;
         edtDoeDatAqui_Internalname = "DOEDATAQUI_"+sGXsfl_49_idx;
         edtTpaCod_Internalname = "TPACOD_"+sGXsfl_49_idx;
         imgprompt_899_Internalname = "PROMPT_899_"+sGXsfl_49_idx;
         edtTpaDes_Internalname = "TPADES_"+sGXsfl_49_idx;
         edtLocCod_Internalname = "LOCCOD_"+sGXsfl_49_idx;
         imgprompt_509_Internalname = "PROMPT_509_"+sGXsfl_49_idx;
         edtLocNom_Internalname = "LOCNOM_"+sGXsfl_49_idx;
         edtDoeDatBaix_Internalname = "DOEDATBAIX_"+sGXsfl_49_idx;
         edtDoeDesMoti_Internalname = "DOEDESMOTI_"+sGXsfl_49_idx;
         edtDoeValor_Internalname = "DOEVALOR_"+sGXsfl_49_idx;
         edtDoeDesMoed_Internalname = "DOEDESMOED_"+sGXsfl_49_idx;
         edtDoeDesObse_Internalname = "DOEDESOBSE_"+sGXsfl_49_idx;
         edtForCod_Internalname = "FORCOD_"+sGXsfl_49_idx;
         imgprompt_433_Internalname = "PROMPT_433_"+sGXsfl_49_idx;
         edtForNomComp_Internalname = "FORNOMCOMP_"+sGXsfl_49_idx;
         edtDoeDatLimi_Internalname = "DOEDATLIMI_"+sGXsfl_49_idx;
         edtDoeDatVali_Internalname = "DOEDATVALI_"+sGXsfl_49_idx;
         edtDoeCodProp_Internalname = "DOECODPROP_"+sGXsfl_49_idx;
         edtDoeCodCent_Internalname = "DOECODCENT_"+sGXsfl_49_idx;
         edtDoeQtdReno_Internalname = "DOEQTDRENO_"+sGXsfl_49_idx;
         edtDoeIndNovo_Internalname = "DOEINDNOVO_"+sGXsfl_49_idx;
         edtDoeCampo1L_Internalname = "DOECAMPO1L_"+sGXsfl_49_idx;
         edtDoeCodAssi_Internalname = "DOECODASSI_"+sGXsfl_49_idx;
         edtDoeNroAssi_Internalname = "DOENROASSI_"+sGXsfl_49_idx;
         // Each Enabled state arrives as a separate posted value named control name plus
         // "Enabled"; it is parsed as a number and written straight back to the response so the
         // client keeps the same enabled or disabled state for this row.
         edtavnRcdDeleted_45_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_45_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         // ajax_rsp_assign_prop sends the value as trimmed text of up to 5 digits, e.g. 1 becomes
         // "1".
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_45_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavnRcdDeleted_45_Enabled), 5, 0)));
         edtUndCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "UNDCOD_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndCod_Enabled), 5, 0)));
         edtDoeNroSequ_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOENROSEQU_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeNroSequ_Enabled), 5, 0)));
         edtUndNomComp_Enabled = (int)(context.localUtil.CToN( cgiGet( "UNDNOMCOMP_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndNomComp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndNomComp_Enabled), 5, 0)));
         edtUndNomSigl_Enabled = (int)(context.localUtil.CToN( cgiGet( "UNDNOMSIGL_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndNomSigl_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndNomSigl_Enabled), 5, 0)));
         edtDoeDatAqui_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEDATAQUI_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatAqui_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatAqui_Enabled), 5, 0)));
         edtTpaCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "TPACOD_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTpaCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTpaCod_Enabled), 5, 0)));
         edtTpaDes_Enabled = (int)(context.localUtil.CToN( cgiGet( "TPADES_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTpaDes_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTpaDes_Enabled), 5, 0)));
         edtLocCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "LOCCOD_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocCod_Enabled), 5, 0)));
         edtLocNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "LOCNOM_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocNom_Enabled), 5, 0)));
         edtDoeDatBaix_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEDATBAIX_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatBaix_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatBaix_Enabled), 5, 0)));
         edtDoeDesMoti_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEDESMOTI_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDesMoti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDesMoti_Enabled), 5, 0)));
         edtDoeValor_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEVALOR_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeValor_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeValor_Enabled), 5, 0)));
         edtDoeDesMoed_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEDESMOED_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDesMoed_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDesMoed_Enabled), 5, 0)));
         edtDoeDesObse_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEDESOBSE_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDesObse_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDesObse_Enabled), 5, 0)));
         edtForCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "FORCOD_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtForCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtForCod_Enabled), 5, 0)));
         edtForNomComp_Enabled = (int)(context.localUtil.CToN( cgiGet( "FORNOMCOMP_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtForNomComp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtForNomComp_Enabled), 5, 0)));
         edtDoeDatLimi_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEDATLIMI_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatLimi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatLimi_Enabled), 5, 0)));
         edtDoeDatVali_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEDATVALI_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatVali_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatVali_Enabled), 5, 0)));
         edtDoeCodProp_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOECODPROP_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeCodProp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeCodProp_Enabled), 5, 0)));
         edtDoeCodCent_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOECODCENT_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeCodCent_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeCodCent_Enabled), 5, 0)));
         edtDoeQtdReno_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEQTDRENO_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeQtdReno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeQtdReno_Enabled), 5, 0)));
         edtDoeIndNovo_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEINDNOVO_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeIndNovo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeIndNovo_Enabled), 5, 0)));
         edtDoeCampo1L_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOECAMPO1L_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeCampo1L_Enabled), 5, 0)));
         edtDoeCodAssi_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOECODASSI_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeCodAssi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeCodAssi_Enabled), 5, 0)));
         edtDoeNroAssi_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOENROASSI_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeNroAssi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeNroAssi_Enabled), 5, 0)));
         // Prompt links are read as plain strings and stored without checks or echo.
         imgprompt_922_Link = cgiGet( "PROMPT_922_"+sGXsfl_49_idx+"Link");
         imgprompt_899_Link = cgiGet( "PROMPT_899_"+sGXsfl_49_idx+"Link");
         imgprompt_509_Link = cgiGet( "PROMPT_509_"+sGXsfl_49_idx+"Link");
         imgprompt_433_Link = cgiGet( "PROMPT_433_"+sGXsfl_49_idx+"Link");
         // Valid range is 0 to 9999. The posted text is parsed once per bound and again when it is
         // stored, so each parse must agree for the check to hold.
         if ( ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_45_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_45_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            // The message is bound to the base control name without the row suffix, so it is not
            // tied to a particular row.
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_45");
            AnyError = 1;
            // Each failed field overwrites GX_FocusControl, so after all rows are read focus goes
            // to the last failing field of the last failing row.
            GX_FocusControl = edtavnRcdDeleted_45_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            nRcdDeleted_45 = 0;
         }
         else
         {
            // Safe to cast to short because the range check caps the value at 9999; a fractional
            // input such as 12.7 is truncated to 12.
            nRcdDeleted_45 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_45_Internalname), ",", "."));
         }
         // Valid range is 0 to 999, matching the 3-digit width used when the value is echoed.
         if ( ( ( context.localUtil.CToN( cgiGet( edtUndCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtUndCod_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "UNDCOD");
            AnyError = 1;
            GX_FocusControl = edtUndCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            // On a bad number the attribute is reset to zero and that zero is still echoed, so the
            // client field shows 0 instead of the rejected text.
            A922UndCod = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
         }
         else
         {
            // The cast truncates any fraction; the range check keeps the value within short.
            A922UndCod = (short)(context.localUtil.CToN( cgiGet( edtUndCod_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
         }
         // Valid range is 0 to 9999, echoed with a 4-digit width.
         if ( ( ( context.localUtil.CToN( cgiGet( edtDoeNroSequ_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDoeNroSequ_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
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
         // Text fields are taken as posted, with no length or content check.
         A925UndNomComp = cgiGet( edtUndNomComp_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A925UndNomComp", A925UndNomComp);
         A926UndNomSigl = cgiGet( edtUndNomSigl_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A926UndNomSigl", A926UndNomSigl);
         // VCDate returns 0 when the text is not a valid date in the given format code; the same
         // code is passed to CToD below so validation and parsing use the same rules.
         if ( context.localUtil.VCDate( cgiGet( edtDoeDatAqui_Internalname), 2) == 0 )
         {
            // GXM_faildate takes the field caption as its argument so the message names the date
            // that failed.
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data início assinatura"}), 1, "DOEDATAQUI");
            AnyError = 1;
            GX_FocusControl = edtDoeDatAqui_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            // An invalid date becomes DateTime.MinValue, formatted with the "99/99/9999" picture
            // for the echo.
            A271DoeDatAqui = DateTime.MinValue;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A271DoeDatAqui", context.localUtil.Format(A271DoeDatAqui, "99/99/9999"));
         }
         else
         {
            // Only reached after VCDate accepted the text, so CToD parses a date already known to
            // be valid.
            A271DoeDatAqui = context.localUtil.CToD( cgiGet( edtDoeDatAqui_Internalname), 2);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A271DoeDatAqui", context.localUtil.Format(A271DoeDatAqui, "99/99/9999"));
         }
         // The code is uppercased before storing and echoing, so the client sees the uppercased
         // form after the round trip.
         A899TpaCod = StringUtil.Upper( cgiGet( edtTpaCod_Internalname));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A899TpaCod", A899TpaCod);
         A900TpaDes = cgiGet( edtTpaDes_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900TpaDes", A900TpaDes);
         // Valid range is 0 to 999, echoed with 3 digits.
         if ( ( ( context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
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
         // Uppercased like the other code fields before storing and echoing.
         A512LocNom = StringUtil.Upper( cgiGet( edtLocNom_Internalname));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
         // Same date validation and fallback as the first date field, with its own caption.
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
         // Taken as posted without checks.
         A277DoeDesMoti = cgiGet( edtDoeDesMoti_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A277DoeDesMoti", A277DoeDesMoti);
         // Valid range is 0 to 999999999.99; this is the only numeric field kept as decimal, so
         // its fraction is preserved.
         if ( ( ( context.localUtil.CToN( cgiGet( edtDoeValor_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDoeValor_Internalname), ",", ".") > 999999999.99m ) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DOEVALOR");
            AnyError = 1;
            GX_FocusControl = edtDoeValor_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            // Reset to zero on error and echoed with 2 decimals, so the client sees "0.00".
            A96DoeValor = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96DoeValor", StringUtil.LTrim( StringUtil.Str( A96DoeValor, 12, 2)));
         }
         else
         {
            // Not cast, so a value such as 1234.5 is kept exactly and echoed as "1234.50" by Str
            // with width 12 and 2 decimals.
            A96DoeValor = context.localUtil.CToN( cgiGet( edtDoeValor_Internalname), ",", ".");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96DoeValor", StringUtil.LTrim( StringUtil.Str( A96DoeValor, 12, 2)));
         }
         // Both text fields are taken as posted without checks.
         A276DoeDesMoed = cgiGet( edtDoeDesMoed_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A276DoeDesMoed", A276DoeDesMoed);
         A278DoeDesObse = cgiGet( edtDoeDesObse_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A278DoeDesObse", A278DoeDesObse);
         // Valid range is 0 to 999999, which exceeds short, hence the int field and 6-digit echo.
         if ( ( ( context.localUtil.CToN( cgiGet( edtForCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtForCod_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "FORCOD");
            AnyError = 1;
            GX_FocusControl = edtForCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A433ForCod = 0;
            // The null flag is set false in both branches but recomputed right after, so these
            // assignments do not decide its final value.
            n433ForCod = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
         }
         else
         {
            A433ForCod = (int)(context.localUtil.CToN( cgiGet( edtForCod_Internalname), ",", "."));
            n433ForCod = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
         }
         // Zero means no value: posting "0", or any rejected input (which was reset to 0), leaves
         // n433ForCod true; any other accepted code such as 42 leaves it false.
         n433ForCod = ((0==A433ForCod) ? true : false);
         // Taken as posted without checks.
         A444ForNomComp = cgiGet( edtForNomComp_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
         // Same date validation pattern, with this field's own caption in the message.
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
         // Same date validation pattern again; on failure this date also falls back to
         // DateTime.MinValue.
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
         // Both code fields are uppercased before storing and echoing.
         A270DoeCodProp = StringUtil.Upper( cgiGet( edtDoeCodProp_Internalname));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A270DoeCodProp", A270DoeCodProp);
         A269DoeCodCent = StringUtil.Upper( cgiGet( edtDoeCodCent_Internalname));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A269DoeCodCent", A269DoeCodCent);
         // Valid range is 0 to 99, echoed with 2 digits.
         if ( ( ( context.localUtil.CToN( cgiGet( edtDoeQtdReno_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDoeQtdReno_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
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
         // Uppercased before storing; the two fields that follow are kept as posted.
         A279DoeIndNovo = StringUtil.Upper( cgiGet( edtDoeIndNovo_Internalname));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A279DoeIndNovo", A279DoeIndNovo);
         A267DoeCampo1L = cgiGet( edtDoeCampo1L_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A267DoeCampo1L", A267DoeCampo1L);
         A268DoeCodAssi = cgiGet( edtDoeCodAssi_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A268DoeCodAssi", A268DoeCodAssi);
         // Valid range is 0 to 99999, above the short maximum of 32767, so this value is held as
         // int and echoed with 5 digits.
         if ( ( ( context.localUtil.CToN( cgiGet( edtDoeNroAssi_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDoeNroAssi_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DOENROASSI");
            AnyError = 1;
            GX_FocusControl = edtDoeNroAssi_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A280DoeNroAssi = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A280DoeNroAssi", StringUtil.LTrim( StringUtil.Str( (decimal)(A280DoeNroAssi), 5, 0)));
         }
         else
         {
            // The cast truncates any fraction; the range check keeps the value well within int.
            A280DoeNroAssi = (int)(context.localUtil.CToN( cgiGet( edtDoeNroAssi_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A280DoeNroAssi", StringUtil.LTrim( StringUtil.Str( (decimal)(A280DoeNroAssi), 5, 0)));
         }
         /* Read saved values. */
         GXCCtl = "Z922UndCod_" + sGXsfl_49_idx;
         // Each saved value is read from a hidden field named "Z" plus attribute plus row suffix,
         // parsed with no range check and no error message, so out-of-range or unparsable saved
         // text never marks the row as failed.
         Z922UndCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // GXCCtl is reused as a scratch holder for each hidden field name; after the method
         // returns it holds the last name built.
         GXCCtl = "Z281DoeNroSequ_" + sGXsfl_49_idx;
         Z281DoeNroSequ = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z271DoeDatAqui_" + sGXsfl_49_idx;
         // Saved dates are parsed with format code 0, unlike the format code 2 used for the
         // visible date inputs, so the two must not be swapped.
         Z271DoeDatAqui = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z272DoeDatBaix_" + sGXsfl_49_idx;
         Z272DoeDatBaix = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z277DoeDesMoti_" + sGXsfl_49_idx;
         // Saved text values are read as posted, without the uppercasing applied to the visible
         // code fields.
         Z277DoeDesMoti = cgiGet( GXCCtl);
         GXCCtl = "Z96DoeValor_" + sGXsfl_49_idx;
         // The saved decimal value is parsed without truncation, matching the visible value's
         // decimal type.
         Z96DoeValor = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z276DoeDesMoed_" + sGXsfl_49_idx;
         Z276DoeDesMoed = cgiGet( GXCCtl);
         GXCCtl = "Z278DoeDesObse_" + sGXsfl_49_idx;
         Z278DoeDesObse = cgiGet( GXCCtl);
         GXCCtl = "Z273DoeDatLimi_" + sGXsfl_49_idx;
         Z273DoeDatLimi = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z275DoeDatVali_" + sGXsfl_49_idx;
         Z275DoeDatVali = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z270DoeCodProp_" + sGXsfl_49_idx;
         Z270DoeCodProp = cgiGet( GXCCtl);
         GXCCtl = "Z269DoeCodCent_" + sGXsfl_49_idx;
         Z269DoeCodCent = cgiGet( GXCCtl);
         GXCCtl = "Z283DoeQtdReno_" + sGXsfl_49_idx;
         Z283DoeQtdReno = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z279DoeIndNovo_" + sGXsfl_49_idx;
         Z279DoeIndNovo = cgiGet( GXCCtl);
         GXCCtl = "Z267DoeCampo1L_" + sGXsfl_49_idx;
         Z267DoeCampo1L = cgiGet( GXCCtl);
         GXCCtl = "Z268DoeCodAssi_" + sGXsfl_49_idx;
         Z268DoeCodAssi = cgiGet( GXCCtl);
         GXCCtl = "Z280DoeNroAssi_" + sGXsfl_49_idx;
         // Saved integer fields are cast the same way as their visible counterparts: short for
         // small codes, int for the two wider ones.
         Z280DoeNroAssi = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z509LocCod_" + sGXsfl_49_idx;
         Z509LocCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z899TpaCod_" + sGXsfl_49_idx;
         Z899TpaCod = cgiGet( GXCCtl);
         GXCCtl = "Z433ForCod_" + sGXsfl_49_idx;
         Z433ForCod = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // The row-state counters come from hidden fields; the hidden deleted value read here, not
         // the visible control parsed earlier, is what nRcdDeleted_45 holds after the method
         // returns.
         GXCCtl = "nRcdDeleted_45_" + sGXsfl_49_idx;
         nRcdDeleted_45 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_45_" + sGXsfl_49_idx;
         // nRcdExists_45 and nIsMod_45 are only read here and stored for the caller, with no
         // validation of their values.
         nRcdExists_45 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_45_" + sGXsfl_49_idx;
         nIsMod_45 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }
   }
}
