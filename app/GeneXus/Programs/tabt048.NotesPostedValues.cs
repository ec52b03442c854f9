/*
 * Reads one posted row of an outer grid (35) back into the handler's fields, and names the
 * controls of a row in an inner grid (62) nested inside it. ReadRow0G34 advances the outer row
 * counter and builds each row control's name from a zero-padded four-digit suffix. It then reads
 * that row's enabled flags, values, Z-prefixed values and row-state counters from the request,
 * echoing most of them to the Ajax response. AddRow0G35 builds inner-row names whose suffix ends
 * with the current outer suffix, so sGXsfl_35_idx must already hold the right outer row before it
 * is called.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class tabt048 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      protected void ReadRow0G34( )
      {
         // The counter moves forward before any name is built, so each call reads the next posted
         // row: index 6 becomes 7.
         nGXsfl_35_idx = (short)(nGXsfl_35_idx+1);
         // Pads the index to four digits with leading zeros, so 7 gives the suffix "0007" and the
         // names "TEXTBLOCK4_0007", "DNTNROSEQU_0007" and so on.
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
         this.lblTextblock4_Internalname = "TEXTBLOCK4_"+sGXsfl_35_idx ;
         this.edtDntNroSequ_Internalname = "DNTNROSEQU_"+sGXsfl_35_idx ;
         this.lblTextblock5_Internalname = "TEXTBLOCK5_"+sGXsfl_35_idx ;
         this.edtDntDesTitu_Internalname = "DNTDESTITU_"+sGXsfl_35_idx ;
         this.lblTextblock6_Internalname = "TEXTBLOCK6_"+sGXsfl_35_idx ;
         this.edtDntDesFisi_Internalname = "DNTDESFISI_"+sGXsfl_35_idx ;
         this.lblTextblock7_Internalname = "TEXTBLOCK7_"+sGXsfl_35_idx ;
         this.edtDntCampo1L_Internalname = "DNTCAMPO1L_"+sGXsfl_35_idx ;
         this.subGrid2_Internalname = "GRID2_"+sGXsfl_35_idx ;
         // Each enabled flag comes from a hidden field named after the control, its row suffix and
         // "Enabled". It is parsed as a number and sent back in the Ajax response, so the client
         // keeps the same enabled state.
         edtDntNroSequ_Enabled = (int)(context.localUtil.CToN( cgiGet( "DNTNROSEQU_"+sGXsfl_35_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDntNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDntNroSequ_Enabled), 5, 0)));
         edtDntDesTitu_Enabled = (int)(context.localUtil.CToN( cgiGet( "DNTDESTITU_"+sGXsfl_35_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDntDesTitu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDntDesTitu_Enabled), 5, 0)));
         edtDntDesFisi_Enabled = (int)(context.localUtil.CToN( cgiGet( "DNTDESFISI_"+sGXsfl_35_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDntDesFisi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDntDesFisi_Enabled), 5, 0)));
         edtDntCampo1L_Enabled = (int)(context.localUtil.CToN( cgiGet( "DNTCAMPO1L_"+sGXsfl_35_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDntCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDntCampo1L_Enabled), 5, 0)));
         // Only values from 0 through 9999 are accepted, which is the four-digit range of this
         // field.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtDntNroSequ_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtDntNroSequ_Internalname), ",", ".") <= Convert.ToDecimal( 9999 ) ) ) )
         {
            // An out-of-range or non-numeric entry adds a GXM_badnum message and sets AnyError. It
            // also moves focus to the field, marks wbErr and stores 0, so later steps see a
            // numeric value.
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DNTNROSEQU");
            AnyError = 1;
            GX_FocusControl = edtDntNroSequ_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A231DntNroSequ = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A231DntNroSequ", StringUtil.LTrimStr( (decimal)(A231DntNroSequ), 4, 0));
         }
         else
         {
            // The range check above keeps this cast to short from overflowing.
            A231DntNroSequ = (short)(context.localUtil.CToN( cgiGet( edtDntNroSequ_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A231DntNroSequ", StringUtil.LTrimStr( (decimal)(A231DntNroSequ), 4, 0));
         }
         // Text fields are copied as posted, with no check.
         A230DntDesTitu = cgiGet( edtDntDesTitu_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A230DntDesTitu", A230DntDesTitu);
         A229DntDesFisi = cgiGet( edtDntDesFisi_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A229DntDesFisi", A229DntDesFisi);
         A228DntCampo1L = cgiGet( edtDntCampo1L_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A228DntCampo1L", A228DntCampo1L);
         // The Z-prefixed values come from their own hidden fields, each named with the same row
         // suffix.
         GXCCtl = "Z231DntNroSequ_" + sGXsfl_35_idx ;
         Z231DntNroSequ = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z230DntDesTitu_" + sGXsfl_35_idx ;
         Z230DntDesTitu = cgiGet( GXCCtl);
         GXCCtl = "Z229DntDesFisi_" + sGXsfl_35_idx ;
         Z229DntDesFisi = cgiGet( GXCCtl);
         GXCCtl = "Z228DntCampo1L_" + sGXsfl_35_idx ;
         Z228DntCampo1L = cgiGet( GXCCtl);
         GXCCtl = "nRC_Grid2_" + sGXsfl_35_idx ;
         nRC_Grid2 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Deleted, exists and modified counters for this row are read as short numbers from
         // per-row hidden fields.
         GXCCtl = "nRcdDeleted_34_" + sGXsfl_35_idx ;
         nRcdDeleted_34 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_34_" + sGXsfl_35_idx ;
         nRcdExists_34 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_34_" + sGXsfl_35_idx ;
         nIsMod_34 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRC_Grid2_" + sGXsfl_35_idx ;
         nRC_Grid2 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      protected void AddRow0G35( )
      {
         nGXsfl_62_idx = (short)(nGXsfl_62_idx+1);
         // The inner suffix is the padded inner index followed by the outer suffix. Inner row 3
         // under outer "0007" gives "00030007", so the names stay distinct across every outer row.
         sGXsfl_62_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_62_idx), 4, 0), 4, "0") + sGXsfl_35_idx;
         this.edtavnRcdDeleted_35_Internalname = "vNRCDDELETED_35_"+sGXsfl_62_idx ;
         this.edtDtaNroSequ_Internalname = "DTANROSEQU_"+sGXsfl_62_idx ;
         this.edtAutNro_Internalname = "AUTNRO_"+sGXsfl_62_idx ;
         this.imgprompt_74_Internalname = "PROMPT_74_"+sGXsfl_62_idx ;
         this.edtAutNom_Internalname = "AUTNOM_"+sGXsfl_62_idx ;
         this.cmbAutTipAuto_Internalname = "AUTTIPAUTO_"+sGXsfl_62_idx ;
         this.edtDtaTipResp_Internalname = "DTATIPRESP_"+sGXsfl_62_idx ;
         this.edtFunCod_Internalname = "FUNCOD_"+sGXsfl_62_idx ;
         this.imgprompt_450_Internalname = "PROMPT_450_"+sGXsfl_62_idx ;
         this.edtFunNom_Internalname = "FUNNOM_"+sGXsfl_62_idx ;
         this.edtFunDesAbre_Internalname = "FUNDESABRE_"+sGXsfl_62_idx ;
         // SendRow0G35 runs only after all the names above are set for this row.
         SendRow0G35( ) ;
      }

   }
}
