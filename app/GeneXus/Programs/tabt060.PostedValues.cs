/*
 * Reads the posted values of one row of grid 49 from the HTTP request. It moves the row index
 * forward and builds each control's name from a field prefix plus a four-digit row suffix. It then
 * reads each control's Enabled flag and sends it back in the Ajax response, and checks the numeric
 * and date fields against fixed ranges. Each value is loaded into an A-prefixed attribute and
 * echoed to the client, while bad input raises an error and sets focus. The row ends by reading
 * hidden Z-prefixed values and row status flags, and assign_properties_default copies two Enabled
 * flags into default fields.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.Services;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web.Security;
namespace GeneXus.Programs
{
   public partial class tabt060 : GXHttpHandler, IRequiresSessionState
   {
      protected void ReadRow1E41( )
      {
         // The index is increased before anything is read, so each call reads the next row. If the
         // index starts at 0, the first call reads row 1.
         nGXsfl_49_idx = (short)(nGXsfl_49_idx+1);
         // Turns the index into the four-digit row suffix used in every control name. For example,
         // an index of 7 becomes "0007" through LTrimStr and then PadL with "0" to width 4.
         sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_49_idx), 4, 0), 4, "0");
         // Each internal name is a field prefix plus the row suffix, such as "DVONROVOLU_0007".
         // These names must match the control names the page posted, or cgiGet will read a
         // different field.
         edtavnRcdDeleted_41_Internalname = "vNRCDDELETED_41_"+sGXsfl_49_idx;
         edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_49_idx;
         imgprompt_317_Internalname = "PROMPT_317_"+sGXsfl_49_idx;
         edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_49_idx;
         edtDvoNroTomb_Internalname = "DVONROTOMB_"+sGXsfl_49_idx;
         edtDvoDesVolu_Internalname = "DVODESVOLU_"+sGXsfl_49_idx;
         edtDvoDatbaix_Internalname = "DVODATBAIX_"+sGXsfl_49_idx;
         edtDvoDesMoti_Internalname = "DVODESMOTI_"+sGXsfl_49_idx;
         edtDvoQtdReno_Internalname = "DVOQTDRENO_"+sGXsfl_49_idx;
         edtDoeCodCent_Internalname = "DOECODCENT_"+sGXsfl_49_idx;
         edtDoeQtdReno_Internalname = "DOEQTDRENO_"+sGXsfl_49_idx;
         cmbDvoTipFasc_Internalname = "DVOTIPFASC_"+sGXsfl_49_idx;
         edtLocCod_Internalname = "LOCCOD_"+sGXsfl_49_idx;
         imgprompt_509_Internalname = "PROMPT_509_"+sGXsfl_49_idx;
         edtDvoDatEfet_Internalname = "DVODATEFET_"+sGXsfl_49_idx;
         edtDvoNroEdic_Internalname = "DVONROEDIC_"+sGXsfl_49_idx;
         edtDvoAnoEdic_Internalname = "DVOANOEDIC_"+sGXsfl_49_idx;
         cmbDvoIndSitu_Internalname = "DVOINDSITU_"+sGXsfl_49_idx;
         cmbDvoIndFasc_Internalname = "DVOINDFASC_"+sGXsfl_49_idx;
         edtDvoCampo1L_Internalname = "DVOCAMPO1L_"+sGXsfl_49_idx;
         // Each Enabled flag comes from a posted companion field, the control name with "Enabled"
         // added. It is parsed with CToN and then echoed through ajax_rsp_assign_prop so the
         // client-side control keeps the same state.
         edtavnRcdDeleted_41_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_41_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_41_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavnRcdDeleted_41_Enabled), 5, 0)));
         edtDvoNroVolu_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVONROVOLU_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroVolu_Enabled), 5, 0)));
         edtDvoNroTomo_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVONROTOMO_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomo_Enabled), 5, 0)));
         edtDvoNroTomb_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVONROTOMB_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomb_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroTomb_Enabled), 5, 0)));
         edtDvoDesVolu_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODESVOLU_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDesVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoDesVolu_Enabled), 5, 0)));
         edtDvoDatbaix_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODATBAIX_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDatbaix_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoDatbaix_Enabled), 5, 0)));
         edtDvoDesMoti_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODESMOTI_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDesMoti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoDesMoti_Enabled), 5, 0)));
         edtDvoQtdReno_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVOQTDRENO_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoQtdReno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoQtdReno_Enabled), 5, 0)));
         edtDoeCodCent_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOECODCENT_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeCodCent_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeCodCent_Enabled), 5, 0)));
         edtDoeQtdReno_Enabled = (int)(context.localUtil.CToN( cgiGet( "DOEQTDRENO_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeQtdReno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeQtdReno_Enabled), 5, 0)));
         // Combo boxes keep Enabled on the control object, not in a separate int field. It is
         // still read and echoed the same way as for the edit fields.
         cmbDvoTipFasc.Enabled = (int)(context.localUtil.CToN( cgiGet( "DVOTIPFASC_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDvoTipFasc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDvoTipFasc.Enabled), 5, 0)));
         edtLocCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "LOCCOD_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLocCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLocCod_Enabled), 5, 0)));
         edtDvoDatEfet_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVODATEFET_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDatEfet_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoDatEfet_Enabled), 5, 0)));
         edtDvoNroEdic_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVONROEDIC_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroEdic_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoNroEdic_Enabled), 5, 0)));
         edtDvoAnoEdic_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVOANOEDIC_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoAnoEdic_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoAnoEdic_Enabled), 5, 0)));
         cmbDvoIndSitu.Enabled = (int)(context.localUtil.CToN( cgiGet( "DVOINDSITU_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDvoIndSitu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDvoIndSitu.Enabled), 5, 0)));
         cmbDvoIndFasc.Enabled = (int)(context.localUtil.CToN( cgiGet( "DVOINDFASC_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDvoIndFasc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDvoIndFasc.Enabled), 5, 0)));
         edtDvoCampo1L_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVOCAMPO1L_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDvoCampo1L_Enabled), 5, 0)));
         // The two prompt links are read as raw strings. Unlike the Enabled flags, they are not
         // echoed back here.
         imgprompt_317_Link = cgiGet( "PROMPT_317_"+sGXsfl_49_idx+"Link");
         imgprompt_509_Link = cgiGet( "PROMPT_509_"+sGXsfl_49_idx+"Link");
         // Valid range is 0 to 9999. The posted text is parsed twice, once for each bound. A value
         // outside the range takes the error branch.
         if ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_41_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_41_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
         {
            // Every failed check follows the same steps. It adds the GXM_badnum message tied to
            // the field name without the row suffix, sets AnyError to 1, moves focus to the
            // control and sets wbErr. The value is then reset to zero.
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_41");
            AnyError = 1;
            GX_FocusControl = edtavnRcdDeleted_41_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            // This zero, like the parsed value in the else branch, is replaced near the end of the
            // method. There nRcdDeleted_41 is read again from the hidden nRcdDeleted_41_ field.
            nRcdDeleted_41 = 0;
         }
         else
         {
            nRcdDeleted_41 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_41_Internalname), ",", "."));
         }
         // Valid range is 0 to 999999, which matches the six-digit width used when the value is
         // echoed with Str.
         if ( ( context.localUtil.CToN( cgiGet( edtDvoNroVolu_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDvoNroVolu_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DVONROVOLU");
            AnyError = 1;
            GX_FocusControl = edtDvoNroVolu_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A317DvoNroVolu = 0;
            // On error the attribute is still echoed, now as 0. This way the client shows the
            // reset value and not the rejected text.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
         }
         else
         {
            A317DvoNroVolu = (int)(context.localUtil.CToN( cgiGet( edtDvoNroVolu_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
         }
         // Valid range is 0 to 99, so the value is echoed two digits wide.
         if ( ( context.localUtil.CToN( cgiGet( edtDvoNroTomo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDvoNroTomo_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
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
         // Valid range is 0 to 999999999, nine digits. This fits in the int the value is cast to.
         if ( ( context.localUtil.CToN( cgiGet( edtDvoNroTomb_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDvoNroTomb_Internalname), ",", ".") > Convert.ToDecimal( 999999999 )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DVONROTOMB");
            AnyError = 1;
            GX_FocusControl = edtDvoNroTomb_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A315DvoNroTomb = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315DvoNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A315DvoNroTomb), 9, 0)));
         }
         else
         {
            A315DvoNroTomb = (int)(context.localUtil.CToN( cgiGet( edtDvoNroTomb_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A315DvoNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A315DvoNroTomb), 9, 0)));
         }
         // Free text is copied as posted, with no length or content check.
         A310DvoDesVolu = cgiGet( edtDvoDesVolu_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A310DvoDesVolu", A310DvoDesVolu);
         // VCDate with date format 2 returns 0 for text that is not a valid date. In that case the
         // attribute becomes DateTime.MinValue and is echoed with the picture "99/99/9999".
         if ( context.localUtil.VCDate( cgiGet( edtDvoDatbaix_Internalname), 2) == 0 )
         {
            // The quoted label is passed as an argument to the GXM_faildate message, so the error
            // names the field for the user.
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
            // CToD uses the same format 2 as the VCDate check. The text that was checked is
            // therefore parsed the same way it was checked.
            A306DvoDatbaix = context.localUtil.CToD( cgiGet( edtDvoDatbaix_Internalname), 2);
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A306DvoDatbaix", context.localUtil.Format(A306DvoDatbaix, "99/99/9999"));
         }
         A309DvoDesMoti = cgiGet( edtDvoDesMoti_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A309DvoDesMoti", A309DvoDesMoti);
         // Valid range is 0 to 99.
         if ( ( context.localUtil.CToN( cgiGet( edtDvoQtdReno_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDvoQtdReno_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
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
         // This code is upper-cased before it is stored and echoed. No range or format check is
         // made on it.
         A269DoeCodCent = StringUtil.Upper( cgiGet( edtDoeCodCent_Internalname));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A269DoeCodCent", A269DoeCodCent);
         // This quantity is cast to short with no range check. Any number the text parses to is
         // accepted, unlike the checked 0 to 99 quantity above.
         A283DoeQtdReno = (short)(context.localUtil.CToN( cgiGet( edtDoeQtdReno_Internalname), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A283DoeQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A283DoeQtdReno), 2, 0)));
         // The combo gets its per-row name and the posted value as its current selection. The
         // attribute itself keeps the raw posted string.
         cmbDvoTipFasc.Name = cmbDvoTipFasc_Internalname;
         cmbDvoTipFasc.CurrentValue = cgiGet( cmbDvoTipFasc_Internalname);
         A319DvoTipFasc = cgiGet( cmbDvoTipFasc_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A319DvoTipFasc", A319DvoTipFasc);
         // Valid range is 0 to 999, so the value is echoed three digits wide.
         if ( ( context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtLocCod_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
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
         // Same date check as above, with format 2. Invalid text gives DateTime.MinValue and an
         // error naming the field's label.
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
         // Valid range is 0 to 99999, so the value is echoed five digits wide.
         if ( ( context.localUtil.CToN( cgiGet( edtDvoNroEdic_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDvoNroEdic_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DVONROEDIC");
            AnyError = 1;
            GX_FocusControl = edtDvoNroEdic_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A314DvoNroEdic = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A314DvoNroEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A314DvoNroEdic), 5, 0)));
         }
         else
         {
            A314DvoNroEdic = (int)(context.localUtil.CToN( cgiGet( edtDvoNroEdic_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A314DvoNroEdic", StringUtil.LTrim( StringUtil.Str( (decimal)(A314DvoNroEdic), 5, 0)));
         }
         // This value is kept as the posted string, with no numeric or date parsing.
         A304DvoAnoEdic = cgiGet( edtDvoAnoEdic_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A304DvoAnoEdic", A304DvoAnoEdic);
         cmbDvoIndSitu.Name = cmbDvoIndSitu_Internalname;
         cmbDvoIndSitu.CurrentValue = cgiGet( cmbDvoIndSitu_Internalname);
         // The selected combo value is turned into a number with NumberUtil.Val using "." as the
         // decimal point. It is echoed one digit wide and, unlike the other numbers, without
         // LTrim.
         A313DvoIndSitu = (short)(NumberUtil.Val( cgiGet( cmbDvoIndSitu_Internalname), "."));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A313DvoIndSitu", StringUtil.Str( (decimal)(A313DvoIndSitu), 1, 0));
         cmbDvoIndFasc.Name = cmbDvoIndFasc_Internalname;
         cmbDvoIndFasc.CurrentValue = cgiGet( cmbDvoIndFasc_Internalname);
         // This combo's selection is kept as a plain string.
         A311DvoIndFasc = cgiGet( cmbDvoIndFasc_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A311DvoIndFasc", A311DvoIndFasc);
         A305DvoCampo1L = cgiGet( edtDvoCampo1L_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A305DvoCampo1L", A305DvoCampo1L);
         // The Z-prefixed values come from hidden fields named "Z" plus the attribute name plus
         // the row suffix. GXCCtl is reused as a scratch variable to hold each name in turn. These
         // values are read with no range checks and no error reporting.
         GXCCtl = "Z317DvoNroVolu_" + sGXsfl_49_idx;
         Z317DvoNroVolu = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z316DvoNroTomo_" + sGXsfl_49_idx;
         Z316DvoNroTomo = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z315DvoNroTomb_" + sGXsfl_49_idx;
         Z315DvoNroTomb = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z306DvoDatbaix_" + sGXsfl_49_idx;
         // Hidden dates are parsed with date format 0, while the visible date fields use format 2.
         // So the hidden text must be written in that other format to parse correctly.
         Z306DvoDatbaix = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z309DvoDesMoti_" + sGXsfl_49_idx;
         Z309DvoDesMoti = cgiGet( GXCCtl);
         GXCCtl = "Z318DvoQtdReno_" + sGXsfl_49_idx;
         Z318DvoQtdReno = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z319DvoTipFasc_" + sGXsfl_49_idx;
         Z319DvoTipFasc = cgiGet( GXCCtl);
         GXCCtl = "Z308DvoDatEfet_" + sGXsfl_49_idx;
         Z308DvoDatEfet = context.localUtil.CToD( cgiGet( GXCCtl), 0);
         GXCCtl = "Z314DvoNroEdic_" + sGXsfl_49_idx;
         Z314DvoNroEdic = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z304DvoAnoEdic_" + sGXsfl_49_idx;
         Z304DvoAnoEdic = cgiGet( GXCCtl);
         GXCCtl = "Z313DvoIndSitu_" + sGXsfl_49_idx;
         Z313DvoIndSitu = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z311DvoIndFasc_" + sGXsfl_49_idx;
         Z311DvoIndFasc = cgiGet( GXCCtl);
         GXCCtl = "Z305DvoCampo1L_" + sGXsfl_49_idx;
         Z305DvoCampo1L = cgiGet( GXCCtl);
         GXCCtl = "Z509LocCod_" + sGXsfl_49_idx;
         Z509LocCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // There is no visible control for this code in the row. Both the Z and the A attribute
         // are filled from the same hidden "Z79CaeCod_" field, so they start out equal.
         GXCCtl = "Z79CaeCod_" + sGXsfl_49_idx;
         Z79CaeCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z79CaeCod_" + sGXsfl_49_idx;
         A79CaeCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // This read replaces the value set from the visible control at the top of the method.
         // After it, nRcdDeleted_41 holds whatever the hidden field posted, whatever the result of
         // the earlier range check.
         GXCCtl = "nRcdDeleted_41_" + sGXsfl_49_idx;
         nRcdDeleted_41 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // These row status flags are also read from hidden per-row fields and parsed as numbers.
         GXCCtl = "nRcdExists_41_" + sGXsfl_49_idx;
         nRcdExists_41 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_41_" + sGXsfl_49_idx;
         nIsMod_41 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // This name is read from a hidden per-row field into an A attribute. It is not echoed to
         // the client.
         GXCCtl = "CAENOM_" + sGXsfl_49_idx;
         A84CaeNom = cgiGet( GXCCtl);
      }

      /// <summary>
      /// Copies the current Enabled values of two fields into their def-prefixed fields. Only these
      /// two are copied. Because it takes whatever the fields hold at call time, calling it after
      /// ReadRow1E41 stores the flags posted for the last row read.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtDvoNroTomo_Enabled = edtDvoNroTomo_Enabled;
         defedtDvoNroVolu_Enabled = edtDvoNroVolu_Enabled;
      }

   }
}
