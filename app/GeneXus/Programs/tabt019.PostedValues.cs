/*
 * Reads one row of grid 70 from the posted HTTP form into fields of the tabt019 handler. It
 * advances the shared row counter, builds the row's control names from it, then reads each
 * control's posted Enabled flag, its value and three prompt links. Numeric and date-time input is
 * checked. Accepted or reset values are echoed back through the AJAX response. Invalid input
 * queues a message, sets AnyError and wbErr and moves focus to that control, but reading goes on
 * for the rest of the row. Last it reads hidden Z-prefixed copies of the row's earlier values and
 * the row's deleted, exists and modified flags.
 */
using System;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
namespace GeneXus.Programs {
   public partial class tabt019 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Each call consumes exactly one grid row, because the first step increments nGXsfl_70_idx.
      /// Rows must therefore be read in order, and the counter must hold the previous row's index
      /// before the call. If it is 0, the call reads row 1.
      /// </summary>
      protected void ReadRow0M15( )
      {
         // The index is advanced before any name is built, so every control name below refers to
         // the new row.
         nGXsfl_70_idx = (short)(nGXsfl_70_idx+1);
         // Builds the four-character row suffix. Str formats the index with width 4 and no
         // decimals, LTrim drops the leading blanks and PadL refills with zeros: index 7 becomes "
         // 7", then "7", then "0007".
         sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_70_idx), 4, 0)), 4, "0");
         // Each control of the row is named by its column prefix plus the suffix, for example
         // "DOCNRO_0007" for row 7. Every cgiGet below depends on these names, so they must be set
         // first.
         edtavnRcdDeleted_15_Internalname = "vNRCDDELETED_15_"+sGXsfl_70_idx;
         edtEpiNroTomb_Internalname = "EPINROTOMB_"+sGXsfl_70_idx;
         cmbEpiTipEmpr_Internalname = "EPITIPEMPR_"+sGXsfl_70_idx;
         edtDocNro_Internalname = "DOCNRO_"+sGXsfl_70_idx;
         imgprompt_258_Internalname = "PROMPT_258_"+sGXsfl_70_idx;
         edtUndCod_Internalname = "UNDCOD_"+sGXsfl_70_idx;
         edtPerNro_Internalname = "PERNRO_"+sGXsfl_70_idx;
         edtDoeNroSequ_Internalname = "DOENROSEQU_"+sGXsfl_70_idx;
         imgprompt_922_281_Internalname = "PROMPT_922_281_"+sGXsfl_70_idx;
         edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_70_idx;
         edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_70_idx;
         imgprompt_317_316_Internalname = "PROMPT_317_316_"+sGXsfl_70_idx;
         edtDoeDatLimi_Internalname = "DOEDATLIMI_"+sGXsfl_70_idx;
         edtDocDesL1Ti_Internalname = "DOCDESL1TI_"+sGXsfl_70_idx;
         edtTidCod_Internalname = "TIDCOD_"+sGXsfl_70_idx;
         edtEpiDatDevP_Internalname = "EPIDATDEVP_"+sGXsfl_70_idx;
         edtEpiDatDevE_Internalname = "EPIDATDEVE_"+sGXsfl_70_idx;
         edtCaeCod_Internalname = "CAECOD_"+sGXsfl_70_idx;
         edtCaeNom_Internalname = "CAENOM_"+sGXsfl_70_idx;
         edtEpiDatReti_Internalname = "EPIDATRETI_"+sGXsfl_70_idx;
         edtEpiDesDado_Internalname = "EPIDESDADO_"+sGXsfl_70_idx;
         edtEpiTipPraz_Internalname = "EPITIPPRAZ_"+sGXsfl_70_idx;
         edtEpiCodBibU_Internalname = "EPICODBIBU_"+sGXsfl_70_idx;
         edtEpiIndDevo_Internalname = "EPIINDDEVO_"+sGXsfl_70_idx;
         // Each Enabled flag comes from a posted field named after the control plus "Enabled". It
         // is parsed as a number and echoed back as a property of the control, so the browser
         // keeps the same enabled state after the round trip.
         edtavnRcdDeleted_15_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_15_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_15_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavnRcdDeleted_15_Enabled), 5, 0)));
         edtEpiNroTomb_Enabled = (int)(context.localUtil.CToN( cgiGet( "EPINROTOMB_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEpiNroTomb_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEpiNroTomb_Enabled), 5, 0)));
         cmbEpiTipEmpr.Enabled = (int)(context.localUtil.CToN( cgiGet( "EPITIPEMPR_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbEpiTipEmpr_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbEpiTipEmpr.Enabled), 5, 0)));
         edtDocNro_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOCNRO_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocNro_Enabled), 5, 0)));
         edtUndCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "UNDCOD_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndCod_Enabled), 5, 0)));
         edtPerNro_Enabled = (int)(context.localUtil.CToN( cgiGet( "PERNRO_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtPerNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtPerNro_Enabled), 5, 0)));
         edtDoeNroSequ_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOENROSEQU_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeNroSequ_Enabled), 5, 0)));
         edtDvoNroVolu_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVONROVOLU_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroVolu_Enabled), 5, 0)));
         edtDvoNroTomo_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVONROTOMO_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomo_Enabled), 5, 0)));
         edtDoeDatLimi_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEDATLIMI_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeDatLimi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeDatLimi_Enabled), 5, 0)));
         edtDocDesL1Ti_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOCDESL1TI_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDocDesL1Ti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDocDesL1Ti_Enabled), 5, 0)));
         edtTidCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "TIDCOD_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTidCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTidCod_Enabled), 5, 0)));
         edtEpiDatDevP_Enabled = (int)(context.localUtil.CToN( cgiGet( "EPIDATDEVP_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEpiDatDevP_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEpiDatDevP_Enabled), 5, 0)));
         edtEpiDatDevE_Enabled = (int)(context.localUtil.CToN( cgiGet( "EPIDATDEVE_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEpiDatDevE_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEpiDatDevE_Enabled), 5, 0)));
         edtCaeCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAECOD_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCaeCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCaeCod_Enabled), 5, 0)));
         edtCaeNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAENOM_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCaeNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCaeNom_Enabled), 5, 0)));
         edtEpiDatReti_Enabled = (int)(context.localUtil.CToN( cgiGet( "EPIDATRETI_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEpiDatReti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEpiDatReti_Enabled), 5, 0)));
         edtEpiDesDado_Enabled = (int)(context.localUtil.CToN( cgiGet( "EPIDESDADO_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEpiDesDado_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEpiDesDado_Enabled), 5, 0)));
         edtEpiTipPraz_Enabled = (int)(context.localUtil.CToN( cgiGet( "EPITIPPRAZ_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEpiTipPraz_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEpiTipPraz_Enabled), 5, 0)));
         edtEpiCodBibU_Enabled = (int)(context.localUtil.CToN( cgiGet( "EPICODBIBU_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEpiCodBibU_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEpiCodBibU_Enabled), 5, 0)));
         edtEpiIndDevo_Enabled = (int)(context.localUtil.CToN( cgiGet( "EPIINDDEVO_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEpiIndDevo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEpiIndDevo_Enabled), 5, 0)));
         // The three prompt links are only read back from their posted "Link" fields. Nothing is
         // validated or echoed for them here.
         imgprompt_258_Link = cgiGet( "PROMPT_258_"+sGXsfl_70_idx+"Link");
         imgprompt_922_281_Link = cgiGet( "PROMPT_922_281_"+sGXsfl_70_idx+"Link");
         imgprompt_317_316_Link = cgiGet( "PROMPT_317_316_"+sGXsfl_70_idx+"Link");
         // The deleted counter of the row must lie in 0..9999. The posted text is parsed twice,
         // once for each bound of the range check.
         if ( ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_15_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_15_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_15");
            AnyError = 1;
            GX_FocusControl = edtavnRcdDeleted_15_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            // On a range error the value is reset to zero and the error is recorded, but the
            // method does not return. Later fields are still read and may add further messages.
            nRcdDeleted_15 = 0;
         }
         else
         {
            // Out of range values never reach the cast, so the value always fits in a short.
            nRcdDeleted_15 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_15_Internalname), ",", "."));
         }
         // The same check, report and reset pattern is used for each bounded numeric column. Here
         // the range is 0..999999999, and the value is echoed with width 9.
         if ( ( ( context.localUtil.CToN( cgiGet( edtEpiNroTomb_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtEpiNroTomb_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "EPINROTOMB");
            AnyError = 1;
            GX_FocusControl = edtEpiNroTomb_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            // The reset zero is also echoed to the client, so the field shows 0 rather than the
            // rejected text.
            A359EpiNroTomb = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A359EpiNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A359EpiNroTomb), 9, 0)));
         }
         else
         {
            A359EpiNroTomb = (int)(context.localUtil.CToN( cgiGet( edtEpiNroTomb_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A359EpiNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A359EpiNroTomb), 9, 0)));
         }
         // The combo box gets its name and current value from the post, so it reselects the posted
         // choice when rendered.
         cmbEpiTipEmpr.Name = cmbEpiTipEmpr_Internalname;
         cmbEpiTipEmpr.CurrentValue = cgiGet( cmbEpiTipEmpr_Internalname);
         // The combo value is taken as a plain string with no range or list check.
         A1099EpiTipEmpr = cgiGet( cmbEpiTipEmpr_Internalname);
         n1099EpiTipEmpr = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1099EpiTipEmpr", A1099EpiTipEmpr);
         // The null flag is first cleared and then recomputed: it becomes true only when the value
         // is empty after trimming trailing blanks. Thus an all-blank selection is treated as
         // null, and a non-blank one as present.
         n1099EpiTipEmpr = ((StringUtil.StrCmp(StringUtil.RTrim( A1099EpiTipEmpr), "")==0) ? true : false);
         if ( ( ( context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A258DocNro = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         }
         else
         {
            A258DocNro = (int)(context.localUtil.CToN( cgiGet( edtDocNro_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         }
         if ( ( ( context.localUtil.CToN( cgiGet( edtUndCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtUndCod_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "UNDCOD");
            AnyError = 1;
            GX_FocusControl = edtUndCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A922UndCod = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
         }
         else
         {
            A922UndCod = (short)(context.localUtil.CToN( cgiGet( edtUndCod_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
         }
         // This number is parsed and cast with no range check. Its null flag is cleared whatever
         // was posted, so it is always treated as present.
         A652PerNro = (int)(context.localUtil.CToN( cgiGet( edtPerNro_Internalname), ",", "."));
         n652PerNro = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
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
         // The next two checks use the ranges 0..999999 and 0..99, and echo with widths 6 and 2 to
         // match.
         if ( ( ( context.localUtil.CToN( cgiGet( edtDvoNroVolu_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDvoNroVolu_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DVONROVOLU");
            AnyError = 1;
            GX_FocusControl = edtDvoNroVolu_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A317DvoNroVolu = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
         }
         else
         {
            A317DvoNroVolu = (int)(context.localUtil.CToN( cgiGet( edtDvoNroVolu_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
         }
         if ( ( ( context.localUtil.CToN( cgiGet( edtDvoNroTomo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDvoNroTomo_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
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
         // The date is parsed with CToD and echoed in the 99/99/9999 mask. No validity check or
         // error path exists for it, unlike the date-times below.
         A273DoeDatLimi = context.localUtil.CToD( cgiGet( edtDoeDatLimi_Internalname), 2);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A273DoeDatLimi", context.localUtil.Format(A273DoeDatLimi, "99/99/9999"));
         // This text is copied as posted. Its case is kept, unlike the fields at 201 and 252..258.
         A242DocDesL1Ti = cgiGet( edtDocDesL1Ti_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A242DocDesL1Ti", A242DocDesL1Ti);
         // The code is converted to upper case before it is stored and echoed, so the client sees
         // the upper-case form.
         A863TidCod = StringUtil.Upper( cgiGet( edtTidCod_Internalname));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
         // VCDateTime returns 0 when the posted text is not a valid date-time. The localized
         // GXM_baddatetime message then gets the column caption as its argument.
         if ( context.localUtil.VCDateTime( cgiGet( edtEpiDatDevP_Internalname), 4, 0) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Devolução prevista"}), 1, "EPIDATDEVP");
            AnyError = 1;
            GX_FocusControl = edtEpiDatDevP_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            // A rejected date-time becomes DateTime.MinValue. That value is formatted with the
            // same TToC pattern as a valid one, so the echoed field always has the same layout.
            A355EpiDatDevP = DateTime.MinValue;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A355EpiDatDevP", context.localUtil.TToC( A355EpiDatDevP, 10, 5, 0, 3, "/", ":", " "));
         }
         else
         {
            // Only text that passed VCDateTime is converted with CToT.
            A355EpiDatDevP = context.localUtil.CToT( cgiGet( edtEpiDatDevP_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A355EpiDatDevP", context.localUtil.TToC( A355EpiDatDevP, 10, 5, 0, 3, "/", ":", " "));
         }
         if ( context.localUtil.VCDateTime( cgiGet( edtEpiDatDevE_Internalname), 4, 0) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Devolução Efetiva"}), 1, "EPIDATDEVE");
            AnyError = 1;
            GX_FocusControl = edtEpiDatDevE_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A354EpiDatDevE = DateTime.MinValue;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A354EpiDatDevE", context.localUtil.TToC( A354EpiDatDevE, 10, 5, 0, 3, "/", ":", " "));
         }
         else
         {
            A354EpiDatDevE = context.localUtil.CToT( cgiGet( edtEpiDatDevE_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A354EpiDatDevE", context.localUtil.TToC( A354EpiDatDevE, 10, 5, 0, 3, "/", ":", " "));
         }
         // This code and the name that follows are read without validation. The code is cast to
         // short, and the name is copied as posted.
         A79CaeCod = (short)(context.localUtil.CToN( cgiGet( edtCaeCod_Internalname), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
         A84CaeNom = cgiGet( edtCaeNom_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
         if ( context.localUtil.VCDateTime( cgiGet( edtEpiDatReti_Internalname), 4, 0) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_baddatetime", new   object[]  {"Data da retirada"}), 1, "EPIDATRETI");
            AnyError = 1;
            GX_FocusControl = edtEpiDatReti_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A356EpiDatReti = DateTime.MinValue;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A356EpiDatReti", context.localUtil.TToC( A356EpiDatReti, 10, 5, 0, 3, "/", ":", " "));
         }
         else
         {
            A356EpiDatReti = context.localUtil.CToT( cgiGet( edtEpiDatReti_Internalname));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A356EpiDatReti", context.localUtil.TToC( A356EpiDatReti, 10, 5, 0, 3, "/", ":", " "));
         }
         A357EpiDesDado = StringUtil.Upper( cgiGet( edtEpiDesDado_Internalname));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A357EpiDesDado", A357EpiDesDado);
         A360EpiTipPraz = StringUtil.Upper( cgiGet( edtEpiTipPraz_Internalname));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A360EpiTipPraz", A360EpiTipPraz);
         A353EpiCodBibU = StringUtil.Upper( cgiGet( edtEpiCodBibU_Internalname));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A353EpiCodBibU", A353EpiCodBibU);
         A358EpiIndDevo = StringUtil.Upper( cgiGet( edtEpiIndDevo_Internalname));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A358EpiIndDevo", A358EpiIndDevo);
         // The Z values are read from hidden fields named "Z" plus the attribute plus the row
         // suffix. They hold the row's earlier values, next to the current A values read above.
         // They are not echoed.
         GXCCtl = "Z359EpiNroTomb_" + sGXsfl_70_idx;
         Z359EpiNroTomb = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z355EpiDatDevP_" + sGXsfl_70_idx;
         Z355EpiDatDevP = context.localUtil.CToT( cgiGet( GXCCtl));
         GXCCtl = "Z354EpiDatDevE_" + sGXsfl_70_idx;
         Z354EpiDatDevE = context.localUtil.CToT( cgiGet( GXCCtl));
         GXCCtl = "Z356EpiDatReti_" + sGXsfl_70_idx;
         Z356EpiDatReti = context.localUtil.CToT( cgiGet( GXCCtl));
         GXCCtl = "Z357EpiDesDado_" + sGXsfl_70_idx;
         Z357EpiDesDado = cgiGet( GXCCtl);
         GXCCtl = "Z353EpiCodBibU_" + sGXsfl_70_idx;
         Z353EpiCodBibU = cgiGet( GXCCtl);
         GXCCtl = "Z358EpiIndDevo_" + sGXsfl_70_idx;
         Z358EpiIndDevo = cgiGet( GXCCtl);
         GXCCtl = "Z360EpiTipPraz_" + sGXsfl_70_idx;
         Z360EpiTipPraz = cgiGet( GXCCtl);
         GXCCtl = "Z1099EpiTipEmpr_" + sGXsfl_70_idx;
         Z1099EpiTipEmpr = cgiGet( GXCCtl);
         // The column read here has no visible edit control in this row. Its only source in this
         // method is this hidden field.
         GXCCtl = "Z1128EpiCodUnid_" + sGXsfl_70_idx;
         Z1128EpiCodUnid = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z922UndCod_" + sGXsfl_70_idx;
         Z922UndCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z258DocNro_" + sGXsfl_70_idx;
         Z258DocNro = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z281DoeNroSequ_" + sGXsfl_70_idx;
         Z281DoeNroSequ = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z317DvoNroVolu_" + sGXsfl_70_idx;
         Z317DvoNroVolu = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z316DvoNroTomo_" + sGXsfl_70_idx;
         Z316DvoNroTomo = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z1128EpiCodUnid_" + sGXsfl_70_idx;
         A1128EpiCodUnid = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         n1128EpiCodUnid = false;
         GXCCtl = "nRcdDeleted_15_" + sGXsfl_70_idx;
         nRcdDeleted_15 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_15_" + sGXsfl_70_idx;
         // The row's exists flag comes from its own hidden field. The reads here start from the
         // posted values, not from earlier state in the handler.
         nRcdExists_15 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_15_" + sGXsfl_70_idx;
         // The modified flag is the last field read. After this call all three row-state flags,
         // the A values and the Z values hold the posted state of the row.
         nIsMod_15 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }
   }
}
