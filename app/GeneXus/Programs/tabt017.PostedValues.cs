/*
 * Reads, range-checks and resets the fields of a form that holds a master record and a grid of
 * detail rows, and writes the page's HTML head, opening form tag and closing hidden fields. The
 * grid row index nGXsfl_35_idx is shared state: ReadRow0J12 advances it by one per call and
 * rebuilds every per-row control name from it, ConfirmValues0J0 resets it to zero and walks it up
 * to nRC_Grid1, and RenderHtmlCloseForm0J11 posts its final value back as nRC_Grid1. That posted
 * count therefore sets how many rows ConfirmValues0J0 walks on the next request. Each value read
 * or cleared is also echoed to the Ajax response so the client stays in step.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs
{
   public partial class tabt017 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the next grid row from the posted form. Each call moves to the following row, so
      /// callers loop over rows by calling it repeatedly. Numeric fields that fall outside their
      /// allowed range raise a "GXM_badnum" message, set AnyError and wbErr, move focus to the bad
      /// control and store 0 in place of the value, so one bad field does not stop the rest of the
      /// row from being read.
      /// </summary>
      protected void ReadRow0J12( )
      {
         // The index starts at 0 elsewhere, so the first call reads row 1; without this step a
         // call would reread the previous row's controls.
         nGXsfl_35_idx = (short)(nGXsfl_35_idx+1);
         // Formats the index as a four-digit, zero-padded suffix: for index 3, Str gives "   3",
         // LTrim gives "3" and PadL gives "0003", so the code control becomes "CAECOD_0003".
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_35_idx), 4, 0)), 4, "0");
         edtavnRcdDeleted_12_Internalname = "vNRCDDELETED_12_"+sGXsfl_35_idx;
         edtCaeCod_Internalname = "CAECOD_"+sGXsfl_35_idx;
         imgprompt_79_Internalname = "PROMPT_79_"+sGXsfl_35_idx;
         edtCaeNom_Internalname = "CAENOM_"+sGXsfl_35_idx;
         edtTreQtdDias_Internalname = "TREQTDDIAS_"+sGXsfl_35_idx;
         edtTreQtdTipD_Internalname = "TREQTDTIPD_"+sGXsfl_35_idx;
         edtTreCampo1L_Internalname = "TRECAMPO1L_"+sGXsfl_35_idx;
         edtTreQtdSusp_Internalname = "TREQTDSUSP_"+sGXsfl_35_idx;
         cmbTreTipPraz_Internalname = "TRETIPPRAZ_"+sGXsfl_35_idx;
         edtTreMinMaxi_Internalname = "TREMINMAXI_"+sGXsfl_35_idx;
         edtTreHorMaxi_Internalname = "TREHORMAXI_"+sGXsfl_35_idx;
         // Each control's Enabled state is read back from its posted "...Enabled" field for this
         // row and then sent again in the Ajax response, so a control disabled on the client stays
         // disabled after the round trip.
         edtavnRcdDeleted_12_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_12_"+sGXsfl_35_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_12_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavnRcdDeleted_12_Enabled), 5, 0)));
         edtCaeCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAECOD_"+sGXsfl_35_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCaeCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCaeCod_Enabled), 5, 0)));
         edtCaeNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "CAENOM_"+sGXsfl_35_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCaeNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCaeNom_Enabled), 5, 0)));
         edtTreQtdDias_Enabled = (int)(context.localUtil.CToN( cgiGet( "TREQTDDIAS_"+sGXsfl_35_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTreQtdDias_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTreQtdDias_Enabled), 5, 0)));
         edtTreQtdTipD_Enabled = (int)(context.localUtil.CToN( cgiGet( "TREQTDTIPD_"+sGXsfl_35_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTreQtdTipD_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTreQtdTipD_Enabled), 5, 0)));
         edtTreCampo1L_Enabled = (int)(context.localUtil.CToN( cgiGet( "TRECAMPO1L_"+sGXsfl_35_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTreCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTreCampo1L_Enabled), 5, 0)));
         edtTreQtdSusp_Enabled = (int)(context.localUtil.CToN( cgiGet( "TREQTDSUSP_"+sGXsfl_35_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTreQtdSusp_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTreQtdSusp_Enabled), 5, 0)));
         cmbTreTipPraz.Enabled = (int)(context.localUtil.CToN( cgiGet( "TRETIPPRAZ_"+sGXsfl_35_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbTreTipPraz_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbTreTipPraz.Enabled), 5, 0)));
         edtTreMinMaxi_Enabled = (int)(context.localUtil.CToN( cgiGet( "TREMINMAXI_"+sGXsfl_35_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTreMinMaxi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTreMinMaxi_Enabled), 5, 0)));
         edtTreHorMaxi_Enabled = (int)(context.localUtil.CToN( cgiGet( "TREHORMAXI_"+sGXsfl_35_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTreHorMaxi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtTreHorMaxi_Enabled), 5, 0)));
         // Keeps the prompt image's link for this row as it was posted.
         imgprompt_79_Link = cgiGet( "PROMPT_79_"+sGXsfl_35_idx+"Link");
         // Accepts 0 through 9999; any other value is an error and the field falls back to 0. The
         // value set here is replaced again near the end of the method by the hidden
         // "nRcdDeleted_12_" field for the row.
         if ( ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_12_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_12_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_12");
            AnyError = 1;
            GX_FocusControl = edtavnRcdDeleted_12_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            nRcdDeleted_12 = 0;
         }
         else
         {
            nRcdDeleted_12 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_12_Internalname), ",", "."));
         }
         // The code field allows 0 to 999. For example, "1200" fails the upper bound, so a message
         // is added, focus goes to CAECOD_ for this row, A79CaeCod becomes 0 and "0" is sent to
         // the client. "45" passes, is cast to short and sent back as "45".
         if ( ( ( context.localUtil.CToN( cgiGet( edtCaeCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtCaeCod_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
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
         // Text fields are taken exactly as posted, with no length or content check here.
         A84CaeNom = cgiGet( edtCaeNom_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
         // Same pattern with a range of 0 to 999; the value is echoed with three digits.
         if ( ( ( context.localUtil.CToN( cgiGet( edtTreQtdDias_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTreQtdDias_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "TREQTDDIAS");
            AnyError = 1;
            GX_FocusControl = edtTreQtdDias_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A904TreQtdDias = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A904TreQtdDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A904TreQtdDias), 3, 0)));
         }
         else
         {
            A904TreQtdDias = (short)(context.localUtil.CToN( cgiGet( edtTreQtdDias_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A904TreQtdDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A904TreQtdDias), 3, 0)));
         }
         // This field allows up to 99999, which is more than a short can hold, so it is stored as
         // int and echoed with five digits.
         if ( ( ( context.localUtil.CToN( cgiGet( edtTreQtdTipD_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTreQtdTipD_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "TREQTDTIPD");
            AnyError = 1;
            GX_FocusControl = edtTreQtdTipD_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A906TreQtdTipD = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A906TreQtdTipD", StringUtil.LTrim( StringUtil.Str( (decimal)(A906TreQtdTipD), 5, 0)));
         }
         else
         {
            A906TreQtdTipD = (int)(context.localUtil.CToN( cgiGet( edtTreQtdTipD_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A906TreQtdTipD", StringUtil.LTrim( StringUtil.Str( (decimal)(A906TreQtdTipD), 5, 0)));
         }
         // Another text field copied as posted and echoed to the client.
         A901TreCampo1L = cgiGet( edtTreCampo1L_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A901TreCampo1L", A901TreCampo1L);
         // Allows 0 to 9999 and echoes the value with four digits.
         if ( ( ( context.localUtil.CToN( cgiGet( edtTreQtdSusp_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTreQtdSusp_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "TREQTDSUSP");
            AnyError = 1;
            GX_FocusControl = edtTreQtdSusp_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A905TreQtdSusp = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A905TreQtdSusp", StringUtil.LTrim( StringUtil.Str( (decimal)(A905TreQtdSusp), 4, 0)));
         }
         else
         {
            A905TreQtdSusp = (short)(context.localUtil.CToN( cgiGet( edtTreQtdSusp_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A905TreQtdSusp", StringUtil.LTrim( StringUtil.Str( (decimal)(A905TreQtdSusp), 4, 0)));
         }
         // The combo's Name is set to this row's control name before its CurrentValue is read, so
         // the combo object matches the row being processed. The same posted string also becomes
         // A907TreTipPraz, unchecked.
         cmbTreTipPraz.Name = cmbTreTipPraz_Internalname;
         cmbTreTipPraz.CurrentValue = cgiGet( cmbTreTipPraz_Internalname);
         A907TreTipPraz = cgiGet( cmbTreTipPraz_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A907TreTipPraz", A907TreTipPraz);
         // Both this field and the next one allow only 0 to 99, so each fits the two-digit echo
         // format.
         if ( ( ( context.localUtil.CToN( cgiGet( edtTreMinMaxi_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTreMinMaxi_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "TREMINMAXI");
            AnyError = 1;
            GX_FocusControl = edtTreMinMaxi_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A903TreMinMaxi = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A903TreMinMaxi", StringUtil.LTrim( StringUtil.Str( (decimal)(A903TreMinMaxi), 2, 0)));
         }
         else
         {
            A903TreMinMaxi = (short)(context.localUtil.CToN( cgiGet( edtTreMinMaxi_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A903TreMinMaxi", StringUtil.LTrim( StringUtil.Str( (decimal)(A903TreMinMaxi), 2, 0)));
         }
         if ( ( ( context.localUtil.CToN( cgiGet( edtTreHorMaxi_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtTreHorMaxi_Internalname), ",", ".") > Convert.ToDecimal( 99 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "TREHORMAXI");
            AnyError = 1;
            GX_FocusControl = edtTreHorMaxi_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A902TreHorMaxi = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A902TreHorMaxi", StringUtil.LTrim( StringUtil.Str( (decimal)(A902TreHorMaxi), 2, 0)));
         }
         else
         {
            A902TreHorMaxi = (short)(context.localUtil.CToN( cgiGet( edtTreHorMaxi_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A902TreHorMaxi", StringUtil.LTrim( StringUtil.Str( (decimal)(A902TreHorMaxi), 2, 0)));
         }
         // The "Z" fields hold the row's earlier values as posted in hidden fields. They are read
         // without range checks. GXCCtl is reused as a scratch name for each hidden field in turn.
         GXCCtl = "Z79CaeCod_" + sGXsfl_35_idx;
         Z79CaeCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z904TreQtdDias_" + sGXsfl_35_idx;
         Z904TreQtdDias = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z906TreQtdTipD_" + sGXsfl_35_idx;
         Z906TreQtdTipD = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z901TreCampo1L_" + sGXsfl_35_idx;
         Z901TreCampo1L = cgiGet( GXCCtl);
         GXCCtl = "Z905TreQtdSusp_" + sGXsfl_35_idx;
         Z905TreQtdSusp = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z907TreTipPraz_" + sGXsfl_35_idx;
         Z907TreTipPraz = cgiGet( GXCCtl);
         GXCCtl = "Z903TreMinMaxi_" + sGXsfl_35_idx;
         Z903TreMinMaxi = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z902TreHorMaxi_" + sGXsfl_35_idx;
         Z902TreHorMaxi = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Row state flags come from hidden fields: deleted, already existing and modified. These
         // override the deleted flag read from the visible control above.
         GXCCtl = "nRcdDeleted_12_" + sGXsfl_35_idx;
         nRcdDeleted_12 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_12_" + sGXsfl_35_idx;
         nRcdExists_12 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_12_" + sGXsfl_35_idx;
         nIsMod_12 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Remembers the code control's current Enabled state as its default so it can be restored
      /// later.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtCaeCod_Enabled = edtCaeCod_Enabled;
      }

      /// <summary>
      /// Walks every grid row counted by nRC_Grid1. For each row it copies the posted "ZT_"
      /// old-value field into the matching "Z" field and then deletes the "ZT_" entry. This leaves
      /// the "Z" names that ReadRow0J12 reads holding the values from the "ZT_" fields.
      /// </summary>
      protected void ConfirmValues0J0( )
      {
         // Resets the shared row index and builds the control names for the suffix "0000" before
         // the loop starts. After the loop, the index equals nRC_Grid1 whenever that count is
         // positive.
         nGXsfl_35_idx = 0;
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_35_idx), 4, 0)), 4, "0");
         edtavnRcdDeleted_12_Internalname = "vNRCDDELETED_12_"+sGXsfl_35_idx;
         edtCaeCod_Internalname = "CAECOD_"+sGXsfl_35_idx;
         imgprompt_79_Internalname = "PROMPT_79_"+sGXsfl_35_idx;
         edtCaeNom_Internalname = "CAENOM_"+sGXsfl_35_idx;
         edtTreQtdDias_Internalname = "TREQTDDIAS_"+sGXsfl_35_idx;
         edtTreQtdTipD_Internalname = "TREQTDTIPD_"+sGXsfl_35_idx;
         edtTreCampo1L_Internalname = "TRECAMPO1L_"+sGXsfl_35_idx;
         edtTreQtdSusp_Internalname = "TREQTDSUSP_"+sGXsfl_35_idx;
         cmbTreTipPraz_Internalname = "TRETIPPRAZ_"+sGXsfl_35_idx;
         edtTreMinMaxi_Internalname = "TREMINMAXI_"+sGXsfl_35_idx;
         edtTreHorMaxi_Internalname = "TREHORMAXI_"+sGXsfl_35_idx;
         // When nRC_Grid1 is 0 or less, the loop body never runs and no posted values are changed.
         // Each pass moves to the next row first, so rows 1 through nRC_Grid1 are handled in
         // order.
         while ( nGXsfl_35_idx < nRC_Grid1 )
         {
            nGXsfl_35_idx = (short)(nGXsfl_35_idx+1);
            sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_35_idx), 4, 0)), 4, "0");
            edtavnRcdDeleted_12_Internalname = "vNRCDDELETED_12_"+sGXsfl_35_idx;
            edtCaeCod_Internalname = "CAECOD_"+sGXsfl_35_idx;
            imgprompt_79_Internalname = "PROMPT_79_"+sGXsfl_35_idx;
            edtCaeNom_Internalname = "CAENOM_"+sGXsfl_35_idx;
            edtTreQtdDias_Internalname = "TREQTDDIAS_"+sGXsfl_35_idx;
            edtTreQtdTipD_Internalname = "TREQTDTIPD_"+sGXsfl_35_idx;
            edtTreCampo1L_Internalname = "TRECAMPO1L_"+sGXsfl_35_idx;
            edtTreQtdSusp_Internalname = "TREQTDSUSP_"+sGXsfl_35_idx;
            cmbTreTipPraz_Internalname = "TRETIPPRAZ_"+sGXsfl_35_idx;
            edtTreMinMaxi_Internalname = "TREMINMAXI_"+sGXsfl_35_idx;
            edtTreHorMaxi_Internalname = "TREHORMAXI_"+sGXsfl_35_idx;
            // The value is copied before its "ZT_" field is deleted; reversing these two calls
            // would leave the "Z" field set to whatever cgiGet returns for a field that is gone.
            ChangePostValue( "Z79CaeCod_"+sGXsfl_35_idx, cgiGet( "ZT_Z79CaeCod_"+sGXsfl_35_idx));
            DeletePostValue( "ZT_Z79CaeCod_"+sGXsfl_35_idx);
            ChangePostValue( "Z904TreQtdDias_"+sGXsfl_35_idx, cgiGet( "ZT_Z904TreQtdDias_"+sGXsfl_35_idx));
            DeletePostValue( "ZT_Z904TreQtdDias_"+sGXsfl_35_idx);
            ChangePostValue( "Z906TreQtdTipD_"+sGXsfl_35_idx, cgiGet( "ZT_Z906TreQtdTipD_"+sGXsfl_35_idx));
            DeletePostValue( "ZT_Z906TreQtdTipD_"+sGXsfl_35_idx);
            ChangePostValue( "Z901TreCampo1L_"+sGXsfl_35_idx, cgiGet( "ZT_Z901TreCampo1L_"+sGXsfl_35_idx));
            DeletePostValue( "ZT_Z901TreCampo1L_"+sGXsfl_35_idx);
            ChangePostValue( "Z905TreQtdSusp_"+sGXsfl_35_idx, cgiGet( "ZT_Z905TreQtdSusp_"+sGXsfl_35_idx));
            DeletePostValue( "ZT_Z905TreQtdSusp_"+sGXsfl_35_idx);
            ChangePostValue( "Z907TreTipPraz_"+sGXsfl_35_idx, cgiGet( "ZT_Z907TreTipPraz_"+sGXsfl_35_idx));
            DeletePostValue( "ZT_Z907TreTipPraz_"+sGXsfl_35_idx);
            ChangePostValue( "Z903TreMinMaxi_"+sGXsfl_35_idx, cgiGet( "ZT_Z903TreMinMaxi_"+sGXsfl_35_idx));
            DeletePostValue( "ZT_Z903TreMinMaxi_"+sGXsfl_35_idx);
            ChangePostValue( "Z902TreHorMaxi_"+sGXsfl_35_idx, cgiGet( "ZT_Z902TreHorMaxi_"+sGXsfl_35_idx));
            DeletePostValue( "ZT_Z902TreHorMaxi_"+sGXsfl_35_idx);
         }
      }

      /// <summary>
      /// Writes the standard HTML headers using the form's meta and meta-equiv collections.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Writes the page title, an optional base URL, styles and script references, then opens the
      /// body and the main form. It must run before any form content is written.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Configuração do empréstimo") ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when sDynURL is non-empty, so relative links resolve
         // against it.
         if ( ( StringUtil.Len( sDynURL) > 0 ) )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Ordinary browsers get two scripts. Smart devices get the "SD" script set plus gxcfg.js,
         // which both branches include.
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
         // Key handlers on the body send keyboard events to the gx.evt client functions.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // The body starts fully transparent through both the vendor-prefixed and the standard
         // opacity styles.
         context.WriteHtmlText( " "+"class=\"Form\""+"  style=\"-moz-opacity:0;opacity:0;\"") ;
         context.WriteHtmlText( FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this same page. The onsubmit handler returns the client
         // validation result, and if that validation throws, the catch returns true so the form
         // still submits.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tabt017.aspx")+"\" class=\"Form\">") ;
         // Empty event fields that the client fills in to say which event, grid and row triggered
         // a post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes the master record's old values, the confirm and modify flags, the mode and focus as
      /// hidden fields, then the encryption key, components, server commands and state. It then
      /// closes the form, adds scripts and ends the document.
      /// </summary>
      protected void RenderHtmlCloseForm0J11( )
      {
         GxWebStd.gx_hidden_field( context, "Z883TiuCod", StringUtil.RTrim( Z883TiuCod));
         GxWebStd.gx_hidden_field( context, "Z884TiuDes", StringUtil.RTrim( Z884TiuDes));
         GxWebStd.gx_hidden_field( context, "Z889TiuQtdMaxD", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z889TiuQtdMaxD), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The posted row count is the current value of the row index, not a separate total. So it
         // is only correct if the index has reached the last rendered row by the time this runs,
         // and ConfirmValues0J0 relies on it on the next post.
         GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_35_idx), 4, 0, ",", "")));
         // Mode is written twice, under "Mode" and under "vMODE", and both carry the same value.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // These calls run after all hidden fields and before "</form>", so their output stays
         // inside the form.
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
      /// Clears the master record's non-key fields: the description becomes empty and the quantity
      /// becomes 0, and each cleared value is sent to the client.
      /// </summary>
      protected void InitializeNonKey0J11( )
      {
         A884TiuDes = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A884TiuDes", A884TiuDes);
         A889TiuQtdMaxD = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A889TiuQtdMaxD", StringUtil.LTrim( StringUtil.Str( (decimal)(A889TiuQtdMaxD), 5, 0)));
      }

      /// <summary>
      /// Clears the master key first and then the non-key fields, so the whole record ends up blank
      /// on both server and client.
      /// </summary>
      protected void InitAll0J11( )
      {
         A883TiuCod = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A883TiuCod", A883TiuCod);
         InitializeNonKey0J11( ) ;
      }

      /// <summary>
      /// Empty hook for the master level in insert mode; calling it has no effect.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Clears every non-key field of the current detail row. Text fields become empty strings and
      /// numbers become 0, echoed with the same digit widths ReadRow0J12 uses.
      /// </summary>
      protected void InitializeNonKey0J12( )
      {
         A84CaeNom = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
         A904TreQtdDias = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A904TreQtdDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A904TreQtdDias), 3, 0)));
         A906TreQtdTipD = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A906TreQtdTipD", StringUtil.LTrim( StringUtil.Str( (decimal)(A906TreQtdTipD), 5, 0)));
         A901TreCampo1L = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A901TreCampo1L", A901TreCampo1L);
         A905TreQtdSusp = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A905TreQtdSusp", StringUtil.LTrim( StringUtil.Str( (decimal)(A905TreQtdSusp), 4, 0)));
         A907TreTipPraz = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A907TreTipPraz", A907TreTipPraz);
         A903TreMinMaxi = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A903TreMinMaxi", StringUtil.LTrim( StringUtil.Str( (decimal)(A903TreMinMaxi), 2, 0)));
         A902TreHorMaxi = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A902TreHorMaxi", StringUtil.LTrim( StringUtil.Str( (decimal)(A902TreHorMaxi), 2, 0)));
      }

      /// <summary>
      /// Sets the detail row's code to 0 and then clears the remaining fields, leaving a blank row.
      /// </summary>
      protected void InitAll0J12( )
      {
         A79CaeCod = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
         InitializeNonKey0J12( ) ;
      }

      /// <summary>
      /// Empty hook for the detail level in insert mode; calling it has no effect.
      /// </summary>
      protected void StandaloneModalInsert0J12( )
      {
      }
   }
}
