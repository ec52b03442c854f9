/*
 * Handles two page-side jobs of a tabt063 web handler, both driven by shared instance fields. One
 * locks a fixed set of form fields: it sets each field's Enabled flag to zero and also sends that
 * value to the browser in the AJAX response, so the server state and the page agree. The other
 * adds one row to a grid: it advances a shared row counter, builds a zero-padded row suffix from
 * it, and gives every label, edit field and prompt image in that row a unique internal name before
 * handing off to SendRow0845.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Services;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Webpanels;
using System.Xml.Serialization;
using GeneXus.Data.ADO;
using GeneXus.Security;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs {
   public partial class tabt063 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Turns off input for fourteen edit fields, the Dvo fields, the Cae code and name, and the
      /// Dit fields, in pairs of steps. For each field it first sets the stored Enabled flag to
      /// zero, then queues an AJAX property change under that field's internal name. Str with width
      /// 5 and no decimals gives the padded number and LTrim strips the padding, so the browser
      /// gets "0". Leaving out either step for a field would leave the server flag and the page out
      /// of step.
      /// </summary>
      protected void DisableAttributes0841( )
      {
         // Each assignment is followed right away by the matching ajax_rsp_assign_prop call, which
         // reads the field just set, so the order within each pair matters.
         edtDvoNroVolu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtDvoNroVolu_Enabled, 5, 0)));
         edtDvoNroTomo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtDvoNroTomo_Enabled, 5, 0)));
         edtDvoNroTomb_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoNroTomb_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtDvoNroTomb_Enabled, 5, 0)));
         edtDvoDesVolu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDesVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtDvoDesVolu_Enabled, 5, 0)));
         edtDvoDatbaix_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDatbaix_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtDvoDatbaix_Enabled, 5, 0)));
         edtDvoDesMoti_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDesMoti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtDvoDesMoti_Enabled, 5, 0)));
         edtDvoQtdReno_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoQtdReno_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtDvoQtdReno_Enabled, 5, 0)));
         edtDvoDatEfet_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDvoDatEfet_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtDvoDatEfet_Enabled, 5, 0)));
         edtCaeCod_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCaeCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtCaeCod_Enabled, 5, 0)));
         edtCaeNom_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCaeNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtCaeNom_Enabled, 5, 0)));
         edtDitNroVolu_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDitNroVolu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtDitNroVolu_Enabled, 5, 0)));
         edtDitNroTomo_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDitNroTomo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtDitNroTomo_Enabled, 5, 0)));
         edtDitValExte_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDitValExte_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtDitValExte_Enabled, 5, 0)));
         edtDitDatPubl_Enabled = 0;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDitDatPubl_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( edtDitDatPubl_Enabled, 5, 0)));
      }

      /// <summary>
      /// Builds the control names for the next grid row and then sends it, so every call produces
      /// one row whose controls have names no other row uses.
      /// </summary>
      protected void AddRow0845( )
      {
         // This count is set to zero on every call, so after a call it holds zero and not a
         // running total of rows.
         nRC_Grid2 = 0;
         // The shared index goes up before any name is built, so the first call after the index is
         // zero produces row 1 and not row 0.
         nGXsfl_50_idx = (short)(nGXsfl_50_idx + 1);
         // Turns the index into a four-character suffix: Str gives it width 4, LTrim drops the
         // leading spaces and PadL fills with zeros. For index 6 this goes "   6", then "6", then
         // "0006".
         sGXsfl_50_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( nGXsfl_50_idx, 4, 0)), 4, "0");
         // Each control's internal name is its fixed prefix plus the row suffix, for example
         // "TEXTBLOCK7_0006" and "UNDCOD_0006" in row 6, which keeps same-named controls in
         // different rows apart.
         lblTextblock7_Internalname = "TEXTBLOCK7_" + sGXsfl_50_idx;
         edtUndCod_Internalname = "UNDCOD_" + sGXsfl_50_idx;
         lblTextblock8_Internalname = "TEXTBLOCK8_" + sGXsfl_50_idx;
         edtDoeNroSequ_Internalname = "DOENROSEQU_" + sGXsfl_50_idx;
         lblTextblock9_Internalname = "TEXTBLOCK9_" + sGXsfl_50_idx;
         edtUndNomComp_Internalname = "UNDNOMCOMP_" + sGXsfl_50_idx;
         lblTextblock10_Internalname = "TEXTBLOCK10_" + sGXsfl_50_idx;
         edtUndNomSigl_Internalname = "UNDNOMSIGL_" + sGXsfl_50_idx;
         lblTextblock11_Internalname = "TEXTBLOCK11_" + sGXsfl_50_idx;
         edtDoeDatAqui_Internalname = "DOEDATAQUI_" + sGXsfl_50_idx;
         lblTextblock12_Internalname = "TEXTBLOCK12_" + sGXsfl_50_idx;
         edtTpaCod_Internalname = "TPACOD_" + sGXsfl_50_idx;
         lblTextblock13_Internalname = "TEXTBLOCK13_" + sGXsfl_50_idx;
         edtTpaDes_Internalname = "TPADES_" + sGXsfl_50_idx;
         lblTextblock14_Internalname = "TEXTBLOCK14_" + sGXsfl_50_idx;
         edtLocCod_Internalname = "LOCCOD_" + sGXsfl_50_idx;
         lblTextblock15_Internalname = "TEXTBLOCK15_" + sGXsfl_50_idx;
         edtLocNom_Internalname = "LOCNOM_" + sGXsfl_50_idx;
         lblTextblock16_Internalname = "TEXTBLOCK16_" + sGXsfl_50_idx;
         edtDoeDatBaix_Internalname = "DOEDATBAIX_" + sGXsfl_50_idx;
         lblTextblock17_Internalname = "TEXTBLOCK17_" + sGXsfl_50_idx;
         edtDoeDesMoti_Internalname = "DOEDESMOTI_" + sGXsfl_50_idx;
         lblTextblock18_Internalname = "TEXTBLOCK18_" + sGXsfl_50_idx;
         edtDoeValor_Internalname = "DOEVALOR_" + sGXsfl_50_idx;
         lblTextblock19_Internalname = "TEXTBLOCK19_" + sGXsfl_50_idx;
         edtDoeDesMoed_Internalname = "DOEDESMOED_" + sGXsfl_50_idx;
         lblTextblock20_Internalname = "TEXTBLOCK20_" + sGXsfl_50_idx;
         edtDoeDesObse_Internalname = "DOEDESOBSE_" + sGXsfl_50_idx;
         lblTextblock21_Internalname = "TEXTBLOCK21_" + sGXsfl_50_idx;
         edtForCod_Internalname = "FORCOD_" + sGXsfl_50_idx;
         lblTextblock22_Internalname = "TEXTBLOCK22_" + sGXsfl_50_idx;
         edtForNomComp_Internalname = "FORNOMCOMP_" + sGXsfl_50_idx;
         lblTextblock23_Internalname = "TEXTBLOCK23_" + sGXsfl_50_idx;
         edtDoeDatLimi_Internalname = "DOEDATLIMI_" + sGXsfl_50_idx;
         lblTextblock24_Internalname = "TEXTBLOCK24_" + sGXsfl_50_idx;
         edtDoeDatVali_Internalname = "DOEDATVALI_" + sGXsfl_50_idx;
         lblTextblock25_Internalname = "TEXTBLOCK25_" + sGXsfl_50_idx;
         edtDoeCodProp_Internalname = "DOECODPROP_" + sGXsfl_50_idx;
         lblTextblock26_Internalname = "TEXTBLOCK26_" + sGXsfl_50_idx;
         edtDoeCodCent_Internalname = "DOECODCENT_" + sGXsfl_50_idx;
         lblTextblock27_Internalname = "TEXTBLOCK27_" + sGXsfl_50_idx;
         edtDoeQtdReno_Internalname = "DOEQTDRENO_" + sGXsfl_50_idx;
         lblTextblock28_Internalname = "TEXTBLOCK28_" + sGXsfl_50_idx;
         edtDoeIndNovo_Internalname = "DOEINDNOVO_" + sGXsfl_50_idx;
         lblTextblock29_Internalname = "TEXTBLOCK29_" + sGXsfl_50_idx;
         edtDoeCampo1L_Internalname = "DOECAMPO1L_" + sGXsfl_50_idx;
         // The four prompt images get row-specific names the same way as the labels and edit
         // fields.
         imgprompt_922_Internalname = "PROMPT_922_" + sGXsfl_50_idx;
         imgprompt_899_Internalname = "PROMPT_899_" + sGXsfl_50_idx;
         imgprompt_509_Internalname = "PROMPT_509_" + sGXsfl_50_idx;
         imgprompt_433_Internalname = "PROMPT_433_" + sGXsfl_50_idx;
         // The grid's own internal name also takes the row suffix.
         subGrid2_Internalname = "GRID2_" + sGXsfl_50_idx;
         // Called only after every name above is set, so SendRow0845 runs with this row's names
         // already in the shared fields and not the names left from the previous row.
         SendRow0845( ) ;
      }

   }

}
