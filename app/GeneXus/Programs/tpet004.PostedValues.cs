/*
 * Reads the posted values of one row of grid 55 into the record's fields, checks their numeric
 * ranges and dates, and writes the page's header and opening form tags. ReadRow56115 moves the
 * shared row counter nGXsfl_55_idx forward by one on each call, so each call reads the row after
 * the one last read. It rebuilds every per-row control name from that counter before reading.
 * ConfirmValues560 walks rows 1 to nRC_Grid1 and moves each row's posted ZT_ values into the
 * matching Z field names. RenderHtmlHeaders and RenderHtmlOpenForm write, in order, the head, the
 * scripts, the body tag and the MAINFORM form with its hidden event fields.
 */
using System;
using System.Drawing.Printing;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
using GeneXus.Storage;
namespace GeneXus.Programs {
   public partial class tpet004 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Reads one grid row from the post. It parses and checks each visible field, echoes each
      /// value to the Ajax response, then reads the row's Z values and its deleted, exists and
      /// modified flags from hidden fields. A failed check does not stop the method: it queues a
      /// message, sets AnyError and wbErr, moves focus to that field and stores 0 or
      /// DateTime.MinValue, so one post can report errors on several fields.
      /// </summary>
      protected void ReadRow56115( )
      {
         // The counter is shared state and is not reset here, so the caller must set it to the row
         // before the one it wants. For example, if it is 6 the method reads row 7.
         nGXsfl_55_idx = (short)(nGXsfl_55_idx+1);
         // Builds the four-digit row suffix. For 7, Str gives "   7", LTrim gives "7" and PadL
         // with "0" gives "0007", so the next line names the control "vNRCDDELETED_115_0007".
         sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_55_idx), 4, 0)), 4, "0");
         edtavnRcdDeleted_115_Internalname = "vNRCDDELETED_115_"+sGXsfl_55_idx;
         edtAspNroParc_Internalname = "ASPNROPARC_"+sGXsfl_55_idx;
         edtAspDatVenc_Internalname = "ASPDATVENC_"+sGXsfl_55_idx;
         edtAspNroDocu_Internalname = "ASPNRODOCU_"+sGXsfl_55_idx;
         edtAspValAPag_Internalname = "ASPVALAPAG_"+sGXsfl_55_idx;
         edtAspDatBaix_Internalname = "ASPDATBAIX_"+sGXsfl_55_idx;
         edtAspValPago_Internalname = "ASPVALPAGO_"+sGXsfl_55_idx;
         edtAspValAcre_Internalname = "ASPVALACRE_"+sGXsfl_55_idx;
         edtAspValDesc_Internalname = "ASPVALDESC_"+sGXsfl_55_idx;
         edtAspDesNota_Internalname = "ASPDESNOTA_"+sGXsfl_55_idx;
         edtAspCampo1L_Internalname = "ASPCAMPO1L_"+sGXsfl_55_idx;
         edtAspCampo2L_Internalname = "ASPCAMPO2L_"+sGXsfl_55_idx;
         // Each control's Enabled state comes from a posted field named after the control plus
         // "Enabled", for example "ASPNROPARC_0007Enabled". The next line sends it back to the
         // client as a five-wide number with its leading spaces trimmed.
         edtavnRcdDeleted_115_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_115_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_115_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavnRcdDeleted_115_Enabled), 5, 0)));
         edtAspNroParc_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASPNROPARC_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspNroParc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAspNroParc_Enabled), 5, 0)));
         edtAspDatVenc_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASPDATVENC_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspDatVenc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAspDatVenc_Enabled), 5, 0)));
         edtAspNroDocu_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASPNRODOCU_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspNroDocu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAspNroDocu_Enabled), 5, 0)));
         edtAspValAPag_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASPVALAPAG_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspValAPag_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAspValAPag_Enabled), 5, 0)));
         edtAspDatBaix_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASPDATBAIX_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspDatBaix_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAspDatBaix_Enabled), 5, 0)));
         edtAspValPago_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASPVALPAGO_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspValPago_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAspValPago_Enabled), 5, 0)));
         edtAspValAcre_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASPVALACRE_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspValAcre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAspValAcre_Enabled), 5, 0)));
         edtAspValDesc_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASPVALDESC_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspValDesc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAspValDesc_Enabled), 5, 0)));
         edtAspDesNota_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASPDESNOTA_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspDesNota_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAspDesNota_Enabled), 5, 0)));
         edtAspCampo1L_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASPCAMPO1L_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAspCampo1L_Enabled), 5, 0)));
         edtAspCampo2L_Enabled = (int)(context.localUtil.CToN( cgiGet( "ASPCAMPO2L_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAspCampo2L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtAspCampo2L_Enabled), 5, 0)));
         // The posted text is parsed twice, once for each bound. Anything outside 0 to 9999 is
         // rejected. The value that remains after the method comes from the hidden
         // nRcdDeleted_115_ field read at the end.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_115_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_115_Internalname), ",", ".") <= Convert.ToDecimal( 9999 )) ) )
         {
            // This is the error pattern shared by every checked field: a message tied to the
            // field's base name, AnyError = 1, focus on the row's control, which is sent to the
            // client, and wbErr = true.
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_115");
            AnyError = 1;
            GX_FocusControl = edtavnRcdDeleted_115_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            // The hidden field "nRcdDeleted_115_" + row is read again further down; it reads as
            // this visible field, which the pages' scripts copy into it.
            nRcdDeleted_115 = 0;
         }
         else
         {
            nRcdDeleted_115 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_115_Internalname), ",", "."));
         }
         // The accepted range is 0 to 999, so the cast to short cannot overflow. For example, "12"
         // becomes 12 and "1000" takes the error branch.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtAspNroParc_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtAspNroParc_Internalname), ",", ".") <= Convert.ToDecimal( 999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "ASPNROPARC");
            AnyError = 1;
            GX_FocusControl = edtAspNroParc_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            // On error the field is set to 0 and still echoed, formatted three wide, so the client
            // shows 0 and not the rejected text.
            A41AspNroParc = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A41AspNroParc", StringUtil.LTrim( StringUtil.Str( (decimal)(A41AspNroParc), 3, 0)));
         }
         else
         {
            A41AspNroParc = (short)(context.localUtil.CToN( cgiGet( edtAspNroParc_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A41AspNroParc", StringUtil.LTrim( StringUtil.Str( (decimal)(A41AspNroParc), 3, 0)));
         }
         // VCDate returns 0 when the text is not a valid date in format 2. The same format 2 is
         // passed to CToD in the else branch, so validation and parsing agree.
         if ( context.localUtil.VCDate( cgiGet( edtAspDatVenc_Internalname), 2) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data vencimento"}), 1, "ASPDATVENC");
            AnyError = 1;
            GX_FocusControl = edtAspDatVenc_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            // DateTime.MinValue stands in for the rejected date. It is echoed using the mask
            // "99/99/9999".
            A38AspDatVenc = DateTime.MinValue;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A38AspDatVenc", context.localUtil.Format(A38AspDatVenc, "99/99/9999"));
         }
         else
         {
            A38AspDatVenc = context.localUtil.CToD( cgiGet( edtAspDatVenc_Internalname), 2);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A38AspDatVenc", context.localUtil.Format(A38AspDatVenc, "99/99/9999"));
         }
         // Free-text fields are copied exactly as posted, with no length or content check in this
         // method.
         A40AspNroDocu = cgiGet( edtAspNroDocu_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A40AspNroDocu", A40AspNroDocu);
         // Money fields accept 0 to 9999999.99. Echoing uses Str with width 10 and 2 decimals, so
         // 1234.5 is sent as "1234.50" once the leading spaces are trimmed.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtAspValAPag_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtAspValAPag_Internalname), ",", ".") <= Convert.ToDecimal( 9999999.99 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "ASPVALAPAG");
            AnyError = 1;
            GX_FocusControl = edtAspValAPag_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A43AspValAPag = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A43AspValAPag", StringUtil.LTrim( StringUtil.Str( A43AspValAPag, 10, 2)));
         }
         else
         {
            // The parsed decimal is stored without rounding. Only the echoed text is cut to two
            // decimals.
            A43AspValAPag = context.localUtil.CToN( cgiGet( edtAspValAPag_Internalname), ",", ".");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A43AspValAPag", StringUtil.LTrim( StringUtil.Str( A43AspValAPag, 10, 2)));
         }
         // This date uses the same check as the due date, with a message label of its own and the
         // same MinValue fallback.
         if ( context.localUtil.VCDate( cgiGet( edtAspDatBaix_Internalname), 2) == 0 )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_faildate", new   object[]  {"Data da baixa"}), 1, "ASPDATBAIX");
            AnyError = 1;
            GX_FocusControl = edtAspDatBaix_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A37AspDatBaix = DateTime.MinValue;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A37AspDatBaix", context.localUtil.Format(A37AspDatBaix, "99/99/9999"));
         }
         else
         {
            A37AspDatBaix = context.localUtil.CToD( cgiGet( edtAspDatBaix_Internalname), 2);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A37AspDatBaix", context.localUtil.Format(A37AspDatBaix, "99/99/9999"));
         }
         // This field uses the same 0 to 9999999.99 check and the same zero fallback as the amount
         // above.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtAspValPago_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtAspValPago_Internalname), ",", ".") <= Convert.ToDecimal( 9999999.99 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "ASPVALPAGO");
            AnyError = 1;
            GX_FocusControl = edtAspValPago_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A45AspValPago = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A45AspValPago", StringUtil.LTrim( StringUtil.Str( A45AspValPago, 10, 2)));
         }
         else
         {
            A45AspValPago = context.localUtil.CToN( cgiGet( edtAspValPago_Internalname), ",", ".");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A45AspValPago", StringUtil.LTrim( StringUtil.Str( A45AspValPago, 10, 2)));
         }
         // Same range check, error fallback and 10,2 echo format.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtAspValAcre_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtAspValAcre_Internalname), ",", ".") <= Convert.ToDecimal( 9999999.99 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "ASPVALACRE");
            AnyError = 1;
            GX_FocusControl = edtAspValAcre_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A42AspValAcre = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A42AspValAcre", StringUtil.LTrim( StringUtil.Str( A42AspValAcre, 10, 2)));
         }
         else
         {
            A42AspValAcre = context.localUtil.CToN( cgiGet( edtAspValAcre_Internalname), ",", ".");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A42AspValAcre", StringUtil.LTrim( StringUtil.Str( A42AspValAcre, 10, 2)));
         }
         // Same pattern again. Each checked field is independent, so several errors can be queued
         // in one call.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtAspValDesc_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtAspValDesc_Internalname), ",", ".") <= Convert.ToDecimal( 9999999.99 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "ASPVALDESC");
            AnyError = 1;
            GX_FocusControl = edtAspValDesc_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A44AspValDesc = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A44AspValDesc", StringUtil.LTrim( StringUtil.Str( A44AspValDesc, 10, 2)));
         }
         else
         {
            A44AspValDesc = context.localUtil.CToN( cgiGet( edtAspValDesc_Internalname), ",", ".");
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A44AspValDesc", StringUtil.LTrim( StringUtil.Str( A44AspValDesc, 10, 2)));
         }
         // The remaining text fields are copied and echoed unchecked, in the same way as the
         // document number.
         A39AspDesNota = cgiGet( edtAspDesNota_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A39AspDesNota", A39AspDesNota);
         A35AspCampo1L = cgiGet( edtAspCampo1L_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A35AspCampo1L", A35AspCampo1L);
         A36AspCampo2L = cgiGet( edtAspCampo2L_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A36AspCampo2L", A36AspCampo2L);
         // GXCCtl is reused as a scratch name for each hidden Z field, named Z-field plus "_" plus
         // the row suffix, for example "Z41AspNroParc_0007". These values are not range-checked
         // and raise no messages.
         GXCCtl = "Z41AspNroParc_" + sGXsfl_55_idx;
         Z41AspNroParc = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z38AspDatVenc_" + sGXsfl_55_idx;
         // The hidden Z dates are parsed with format 0, not the format 2 used for the visible date
         // fields.
         Z38AspDatVenc = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z40AspNroDocu_" + sGXsfl_55_idx;
         Z40AspNroDocu = cgiGet( GXCCtl);
         GXCCtl = "Z43AspValAPag_" + sGXsfl_55_idx;
         Z43AspValAPag = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z37AspDatBaix_" + sGXsfl_55_idx;
         Z37AspDatBaix = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z45AspValPago_" + sGXsfl_55_idx;
         Z45AspValPago = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z42AspValAcre_" + sGXsfl_55_idx;
         Z42AspValAcre = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z44AspValDesc_" + sGXsfl_55_idx;
         Z44AspValDesc = context.localUtil.CToN( cgiGet( GXCCtl), ",", ".");
         GXCCtl = "Z39AspDesNota_" + sGXsfl_55_idx;
         Z39AspDesNota = cgiGet( GXCCtl);
         GXCCtl = "Z35AspCampo1L_" + sGXsfl_55_idx;
         Z35AspCampo1L = cgiGet( GXCCtl);
         GXCCtl = "Z36AspCampo2L_" + sGXsfl_55_idx;
         Z36AspCampo2L = cgiGet( GXCCtl);
         // The deleted, exists and modified flags come from hidden per-row fields. They are read
         // last; the hidden deleted flag reads as the visible deleted field earlier, which the
         // pages' scripts copy into it, so a row marked there is deleted.
         GXCCtl = "nRcdDeleted_115_" + sGXsfl_55_idx;
         nRcdDeleted_115 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_115_" + sGXsfl_55_idx;
         // The exists and modified flags are read as numbers and cast to short. They come only
         // from hidden fields, so nothing in this method validates them.
         nRcdExists_115 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_115_" + sGXsfl_55_idx;
         nIsMod_115 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Saves the current Enabled value of the installment-number control into
      /// defedtAspNroParc_Enabled so it can be restored later. Only this one control's setting is
      /// captured.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtAspNroParc_Enabled = edtAspNroParc_Enabled;
      }

      /// <summary>
      /// Moves each row's posted ZT_ values into the post under the matching Z names, then removes
      /// the ZT_ entries. ReadRow56115 reads the Z names, so calling this first makes those reads
      /// see the ZT_ values.
      /// </summary>
      protected void ConfirmValues560( )
      {
         // Starting at 0 names the controls for row "0000". The loop's first step then moves to
         // row 1.
         nGXsfl_55_idx = 0;
         sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_55_idx), 4, 0)), 4, "0");
         edtavnRcdDeleted_115_Internalname = "vNRCDDELETED_115_"+sGXsfl_55_idx;
         edtAspNroParc_Internalname = "ASPNROPARC_"+sGXsfl_55_idx;
         edtAspDatVenc_Internalname = "ASPDATVENC_"+sGXsfl_55_idx;
         edtAspNroDocu_Internalname = "ASPNRODOCU_"+sGXsfl_55_idx;
         edtAspValAPag_Internalname = "ASPVALAPAG_"+sGXsfl_55_idx;
         edtAspDatBaix_Internalname = "ASPDATBAIX_"+sGXsfl_55_idx;
         edtAspValPago_Internalname = "ASPVALPAGO_"+sGXsfl_55_idx;
         edtAspValAcre_Internalname = "ASPVALACRE_"+sGXsfl_55_idx;
         edtAspValDesc_Internalname = "ASPVALDESC_"+sGXsfl_55_idx;
         edtAspDesNota_Internalname = "ASPDESNOTA_"+sGXsfl_55_idx;
         edtAspCampo1L_Internalname = "ASPCAMPO1L_"+sGXsfl_55_idx;
         edtAspCampo2L_Internalname = "ASPCAMPO2L_"+sGXsfl_55_idx;
         // Runs for rows 1 through nRC_Grid1. With nRC_Grid1 = 3 it handles suffixes "0001",
         // "0002" and "0003". With 0 or less it does nothing, leaving the counter at 0.
         while ( nGXsfl_55_idx < nRC_Grid1 )
         {
            nGXsfl_55_idx = (short)(nGXsfl_55_idx+1);
            sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_55_idx), 4, 0)), 4, "0");
            edtavnRcdDeleted_115_Internalname = "vNRCDDELETED_115_"+sGXsfl_55_idx;
            edtAspNroParc_Internalname = "ASPNROPARC_"+sGXsfl_55_idx;
            edtAspDatVenc_Internalname = "ASPDATVENC_"+sGXsfl_55_idx;
            edtAspNroDocu_Internalname = "ASPNRODOCU_"+sGXsfl_55_idx;
            edtAspValAPag_Internalname = "ASPVALAPAG_"+sGXsfl_55_idx;
            edtAspDatBaix_Internalname = "ASPDATBAIX_"+sGXsfl_55_idx;
            edtAspValPago_Internalname = "ASPVALPAGO_"+sGXsfl_55_idx;
            edtAspValAcre_Internalname = "ASPVALACRE_"+sGXsfl_55_idx;
            edtAspValDesc_Internalname = "ASPVALDESC_"+sGXsfl_55_idx;
            edtAspDesNota_Internalname = "ASPDESNOTA_"+sGXsfl_55_idx;
            edtAspCampo1L_Internalname = "ASPCAMPO1L_"+sGXsfl_55_idx;
            edtAspCampo2L_Internalname = "ASPCAMPO2L_"+sGXsfl_55_idx;
            // The ZT_ value is read before DeletePostValue removes it. Reversing the pair would
            // lose the value.
            ChangePostValue( "Z41AspNroParc_"+sGXsfl_55_idx, cgiGet( "ZT_Z41AspNroParc_"+sGXsfl_55_idx)) ;
            DeletePostValue( "ZT_Z41AspNroParc_"+sGXsfl_55_idx);
            ChangePostValue( "Z38AspDatVenc_"+sGXsfl_55_idx, cgiGet( "ZT_Z38AspDatVenc_"+sGXsfl_55_idx)) ;
            DeletePostValue( "ZT_Z38AspDatVenc_"+sGXsfl_55_idx);
            ChangePostValue( "Z40AspNroDocu_"+sGXsfl_55_idx, cgiGet( "ZT_Z40AspNroDocu_"+sGXsfl_55_idx)) ;
            DeletePostValue( "ZT_Z40AspNroDocu_"+sGXsfl_55_idx);
            ChangePostValue( "Z43AspValAPag_"+sGXsfl_55_idx, cgiGet( "ZT_Z43AspValAPag_"+sGXsfl_55_idx)) ;
            DeletePostValue( "ZT_Z43AspValAPag_"+sGXsfl_55_idx);
            ChangePostValue( "Z37AspDatBaix_"+sGXsfl_55_idx, cgiGet( "ZT_Z37AspDatBaix_"+sGXsfl_55_idx)) ;
            DeletePostValue( "ZT_Z37AspDatBaix_"+sGXsfl_55_idx);
            ChangePostValue( "Z45AspValPago_"+sGXsfl_55_idx, cgiGet( "ZT_Z45AspValPago_"+sGXsfl_55_idx)) ;
            DeletePostValue( "ZT_Z45AspValPago_"+sGXsfl_55_idx);
            ChangePostValue( "Z42AspValAcre_"+sGXsfl_55_idx, cgiGet( "ZT_Z42AspValAcre_"+sGXsfl_55_idx)) ;
            DeletePostValue( "ZT_Z42AspValAcre_"+sGXsfl_55_idx);
            ChangePostValue( "Z44AspValDesc_"+sGXsfl_55_idx, cgiGet( "ZT_Z44AspValDesc_"+sGXsfl_55_idx)) ;
            DeletePostValue( "ZT_Z44AspValDesc_"+sGXsfl_55_idx);
            ChangePostValue( "Z39AspDesNota_"+sGXsfl_55_idx, cgiGet( "ZT_Z39AspDesNota_"+sGXsfl_55_idx)) ;
            DeletePostValue( "ZT_Z39AspDesNota_"+sGXsfl_55_idx);
            ChangePostValue( "Z35AspCampo1L_"+sGXsfl_55_idx, cgiGet( "ZT_Z35AspCampo1L_"+sGXsfl_55_idx)) ;
            DeletePostValue( "ZT_Z35AspCampo1L_"+sGXsfl_55_idx);
            ChangePostValue( "Z36AspCampo2L_"+sGXsfl_55_idx, cgiGet( "ZT_Z36AspCampo2L_"+sGXsfl_55_idx)) ;
            DeletePostValue( "ZT_Z36AspCampo2L_"+sGXsfl_55_idx);
         }
      }

      /// <summary>
      /// Writes the standard HTML headers using the form's Meta and Metaequiv collections.
      /// </summary>
      protected override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Writes the head and the start of the body. The page title is a fixed string, and styles
      /// are defined before any script is added.
      /// </summary>
      protected override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Assinaturas: Pagamentos") ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when sDynURL is not empty, so relative links resolve
         // against that URL only when one is set.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles();
         // Ordinary browsers get two general scripts. Smart devices get the SD set instead, and
         // gxcfg.js is added in both cases.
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
         // The three calendar scripts are added on both paths, after the device-specific ones.
         context.AddJavascriptSource("calendar.js", "?46473");
         context.AddJavascriptSource("calendar-setup.js", "?46473");
         context.AddJavascriptSource("calendar-pt.js", "?46473");
         // The header must be closed here, because everything after this point is body markup.
         context.CloseHtmlHeader();
         // Passes key events on the body to the client script library, with the flags given here.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // The body starts fully transparent through both the -moz-opacity and opacity styles.
         // Nothing in this method makes it visible again.
         context.WriteHtmlText( " "+"class=\"Form\""+"  "+"style=\"-moz-opacity:0;opacity:0;\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to tpet004.aspx. If the client validation script throws, onsubmit
         // returns true and the form is submitted anyway.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tpet004.aspx")+"\" class=\"Form\">") ;
         // Three empty hidden fields are written for the event name, grid id and row id.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }
   }
}
