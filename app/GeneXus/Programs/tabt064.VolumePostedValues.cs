/*
 * Reads one posted row of grid 172, whose row id also carries the suffix of grid 50, into the
 * handler's attribute and status fields, and echoes each value back through the Ajax response.
 * ReadRow1H41 advances the shared row counter, builds every control name from it, reads each
 * control's Enabled flag, then parses and range-checks the visible fields before loading hidden
 * Z-prefixed companions and row flags. Bad input does not throw: it sets AnyError and wbErr,
 * queues a message, moves focus to the control and zeroes the field. assign_properties_default
 * copies four current Enabled flags into def-prefixed fields.
 */
using System;
using System.Xml.Serialization;
using System.Web.SessionState;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using GeneXus.Application;
using GeneXus.Security;

namespace GeneXus.Programs {
   public partial class tabt064 : GXHttpHandler, IRequiresSessionState
   {
      protected void ReadRow1H41( )
      {
         // The counter is raised before it is used, so each call reads the row after the one read
         // last, and callers see the index of the row just read.
         nGXsfl_172_idx = (short)(nGXsfl_172_idx+1);
         // Builds the row id as the 4-digit zero-padded counter followed by the outer grid's
         // suffix: with index 7 and an outer suffix of "0003", Str gives "   7", LTrim gives "7",
         // PadL gives "0007", and the id is "00070003".
         sGXsfl_172_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_172_idx), 4, 0)), 4, "0") + sGXsfl_50_idx;
         // Every control name gets the row id as a suffix, so controls of the same column in
         // different rows and outer rows stay distinct in the posted form.
         edtavnRcdDeleted_41_Internalname = "vNRCDDELETED_41_"+sGXsfl_172_idx;
         edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_172_idx;
         edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_172_idx;
         edtDvoNroTomb_Internalname = "DVONROTOMB_"+sGXsfl_172_idx;
         edtDvoDesVolu_Internalname = "DVODESVOLU_"+sGXsfl_172_idx;
         edtDvoDatbaix_Internalname = "DVODATBAIX_"+sGXsfl_172_idx;
         edtDvoDesMoti_Internalname = "DVODESMOTI_"+sGXsfl_172_idx;
         edtDvoQtdReno_Internalname = "DVOQTDRENO_"+sGXsfl_172_idx;
         edtDvoDatEfet_Internalname = "DVODATEFET_"+sGXsfl_172_idx;
         edtCaeCod_Internalname = "CAECOD_"+sGXsfl_172_idx;
         imgprompt_79_Internalname = "PROMPT_79_"+sGXsfl_172_idx;
         edtCaeNom_Internalname = "CAENOM_"+sGXsfl_172_idx;
         // Reads the hidden "<name>Enabled" value for the control, parses it with the comma and
         // period arguments used throughout, and sends it back as a left-trimmed 5-digit property
         // so the client keeps the same enabled state.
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
         // The prompt link is only read back into the field; unlike the Enabled flags it is not
         // echoed in the Ajax response.
         imgprompt_79_Link = cgiGet( "PROMPT_79_"+sGXsfl_172_idx+"Link");
         // Accepts only 0 to 9999; anything outside that range takes the error branch below. The
         // input is parsed twice, once for each bound.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_41_Internalname), ",", ".") >= 0 ) && ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_41_Internalname), ",", ".") <= 9999 ) ) )
         {
            // The message is keyed by the column name without the row suffix, while focus goes to
            // the suffixed control of this row.
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_41");
            AnyError = 1;
            GX_FocusControl = edtavnRcdDeleted_41_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            // On bad input the field is zeroed, so later steps see 0 rather than a partial value.
            nRcdDeleted_41 = 0;
         }
         else
         {
            nRcdDeleted_41 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_41_Internalname), ",", "."));
         }
         // Volume and tome numbers have no range check here; the parsed value is cast straight to
         // int and short.
         A317DvoNroVolu = (int)(context.localUtil.CToN( cgiGet( edtDvoNroVolu_Internalname), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
         A316DvoNroTomo = (short)(context.localUtil.CToN( cgiGet( edtDvoNroTomo_Internalname), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
         // Accepts 0 to 999999, matching the 6-digit width used when echoing the value in either
         // branch.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtDvoNroTomb_Internalname), ",", ".") >= 0 ) && ( context.localUtil.CToN( cgiGet( edtDvoNroTomb_Internalname), ",", ".") <= 999999 ) ) )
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
         A310DvoDesVolu = cgiGet( edtDvoDesVolu_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310DvoDesVolu", A310DvoDesVolu);
         // VCDate returns 0 when the posted text is not a valid date in format 2; the message
         // names the field by its label.
         if ( context.localUtil.VCDate( cgiGet( edtDvoDatbaix_Internalname), 2) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data da baixa"}), 1, "DVODATBAIX");
            AnyError = 1;
            GX_FocusControl = edtDvoDatbaix_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            // DateTime.MinValue stands for an empty date and is still echoed through the
            // 99/99/9999 mask, so the client field is reset.
            A306DvoDatbaix = DateTime.MinValue;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A306DvoDatbaix", context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
         }
         else
         {
            // Valid input is converted with the same format 2 that was used to validate it.
            A306DvoDatbaix = context.localUtil.CToD( cgiGet( edtDvoDatbaix_Internalname), 2);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A306DvoDatbaix", context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
         }
         // Text fields are taken as posted, with no length or content check.
         A309DvoDesMoti = cgiGet( edtDvoDesMoti_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A309DvoDesMoti", A309DvoDesMoti);
         // Accepts 0 to 99, matching the 2-digit width of the echoed value.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtDvoQtdReno_Internalname), ",", ".") >= 0 ) && ( context.localUtil.CToN( cgiGet( edtDvoQtdReno_Internalname), ",", ".") <= 99 ) ) )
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
         // Same date rule as the previous date field, with its own label in the message.
         if ( context.localUtil.VCDate( cgiGet( edtDvoDatEfet_Internalname), 2) == 0 )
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
         // Accepts 0 to 999, matching the 3-digit echo width.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtCaeCod_Internalname), ",", ".") >= 0 ) && ( context.localUtil.CToN( cgiGet( edtCaeCod_Internalname), ",", ".") <= 999 ) ) )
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
         // Read as posted and echoed without any check against the code field above.
         A84CaeNom = cgiGet( edtCaeNom_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
         // GXCCtl is reused as a scratch name for each hidden Z-prefixed value of this row; these
         // are read without range checks and their dates use format 0, not the format 2 used for
         // the visible dates.
         GXCCtl = "Z315DvoNroTomb_" + sGXsfl_172_idx ;
         Z315DvoNroTomb = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z306DvoDatbaix_" + sGXsfl_172_idx ;
         Z306DvoDatbaix = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z309DvoDesMoti_" + sGXsfl_172_idx ;
         Z309DvoDesMoti = cgiGet( GXCCtl);
         GXCCtl = "Z318DvoQtdReno_" + sGXsfl_172_idx ;
         Z318DvoQtdReno = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z308DvoDatEfet_" + sGXsfl_172_idx ;
         Z308DvoDatEfet = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z79CaeCod_" + sGXsfl_172_idx ;
         Z79CaeCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Replaces the value parsed from the visible vNRCDDELETED_41 control above with the
         // hidden nRcdDeleted_41_ value for the row, so the hidden field decides the final value.
         GXCCtl = "nRcdDeleted_41_" + sGXsfl_172_idx ;
         nRcdDeleted_41 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Row status flags are parsed as plain numbers with no validation; a missing field yields
         // whatever CToN returns for an empty string.
         GXCCtl = "nRcdExists_41_" + sGXsfl_172_idx ;
         nRcdExists_41 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_41_" + sGXsfl_172_idx ;
         nIsMod_41 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// ReadRow1H41 sets the two Dvo Enabled flags from posted data, so calling this afterwards
      /// records the last row read; the other two flags are not set in ReadRow1H41 and keep their
      /// current values.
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
