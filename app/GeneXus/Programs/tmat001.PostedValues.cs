/*
 * Handles the server side of the detail grid on the "Dicionário de campos" page and the page's
 * outer HTML. ReadRow4I110 reads one posted grid row: it moves the shared row counter
 * nGXsfl_70_idx forward, rebuilds every control name from it, then reads enable flags, current
 * values and old (Z) values into fields and echoes them back through the Ajax response.
 * ConfirmValues4I0 walks all nRC_Grid1 rows and moves each "ZT_"-prefixed posted old value onto
 * its plain "Z" key. RenderHtmlOpenForm writes the head and opens body and form, and
 * RenderHtmlCloseForm4I109 writes the hidden header fields and closes them. The two must run as a
 * pair. The row count written on close becomes the loop bound read on the next post.
 */
using System;
using GeneXus.Mime;
using System.Web;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Data;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Search;
using GeneXus.Storage;
using GeneXus.XML;
using GeneXus.Http.Filters;

using GeneXus.WebControls;
namespace GeneXus.Programs {
   public partial class tmat001 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads the next grid row. The counter is raised before any name is built, so a counter at 0
      /// makes the first call read row "0001", and callers must reset it before the first row.
      /// </summary>
      protected void ReadRow4I110( )
      {
         nGXsfl_70_idx = (short)(nGXsfl_70_idx+1);
         // The row suffix is the counter left-trimmed and zero-padded to four characters; for
         // example, counter 7 gives "0007" and the control name "DISNROSEQU_0007".
         sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_70_idx), 4, 0), 4, "0");
         edtavnRcdDeleted_110_Internalname = "vNRCDDELETED_110_" + sGXsfl_70_idx;
         edtDisNroSequ_Internalname = "DISNROSEQU_" + sGXsfl_70_idx;
         cmbDisIndAtiv_Internalname = "DISINDATIV_" + sGXsfl_70_idx;
         edtDisNomSubc_Internalname = "DISNOMSUBC_" + sGXsfl_70_idx;
         edtDisCodSubc_Internalname = "DISCODSUBC_" + sGXsfl_70_idx;
         cmbDisIndSubc_Internalname = "DISINDSUBC_" + sGXsfl_70_idx;
         edtDisValMasc_Internalname = "DISVALMASC_" + sGXsfl_70_idx;
         cmbDisIndRecu_Internalname = "DISINDRECU_" + sGXsfl_70_idx;
         cmbDisIndRest_Internalname = "DISINDREST_" + sGXsfl_70_idx;
         cmbDisTipEnti_Internalname = "DISTIPENTI_" + sGXsfl_70_idx;
         cmbDisCampo1L_Internalname = "DISCAMPO1L_" + sGXsfl_70_idx;
         cmbDisTipEntr_Internalname = "DISTIPENTR_" + sGXsfl_70_idx;
         edtDisNroOrde_Internalname = "DISNROORDE_" + sGXsfl_70_idx;
         // Each control's enable flag comes from a hidden field named control name plus "Enabled",
         // parsed as a number with the given separators. It is sent straight back with
         // ajax_rsp_assign_prop so the client keeps the same enabled state the server now holds.
         edtavnRcdDeleted_110_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_110_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_110_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavnRcdDeleted_110_Enabled), 5, 0)));
         edtDisNroSequ_Enabled = (int)(context.localUtil.CToN( cgiGet( "DISNROSEQU_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDisNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDisNroSequ_Enabled), 5, 0)));
         cmbDisIndAtiv.Enabled = (int)(context.localUtil.CToN( cgiGet( "DISINDATIV_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDisIndAtiv_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDisIndAtiv.Enabled), 5, 0)));
         edtDisNomSubc_Enabled = (int)(context.localUtil.CToN( cgiGet( "DISNOMSUBC_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDisNomSubc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDisNomSubc_Enabled), 5, 0)));
         edtDisCodSubc_Enabled = (int)(context.localUtil.CToN( cgiGet( "DISCODSUBC_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDisCodSubc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDisCodSubc_Enabled), 5, 0)));
         cmbDisIndSubc.Enabled = (int)(context.localUtil.CToN( cgiGet( "DISINDSUBC_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDisIndSubc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDisIndSubc.Enabled), 5, 0)));
         edtDisValMasc_Enabled = (int)(context.localUtil.CToN( cgiGet( "DISVALMASC_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDisValMasc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDisValMasc_Enabled), 5, 0)));
         cmbDisIndRecu.Enabled = (int)(context.localUtil.CToN( cgiGet( "DISINDRECU_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDisIndRecu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDisIndRecu.Enabled), 5, 0)));
         cmbDisIndRest.Enabled = (int)(context.localUtil.CToN( cgiGet( "DISINDREST_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDisIndRest_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDisIndRest.Enabled), 5, 0)));
         cmbDisTipEnti.Enabled = (int)(context.localUtil.CToN( cgiGet( "DISTIPENTI_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDisTipEnti_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDisTipEnti.Enabled), 5, 0)));
         cmbDisCampo1L.Enabled = (int)(context.localUtil.CToN( cgiGet( "DISCAMPO1L_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDisCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDisCampo1L.Enabled), 5, 0)));
         cmbDisTipEntr.Enabled = (int)(context.localUtil.CToN( cgiGet( "DISTIPENTR_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDisTipEntr_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDisTipEntr.Enabled), 5, 0)));
         edtDisNroOrde_Enabled = (int)(context.localUtil.CToN( cgiGet( "DISNROORDE_"+sGXsfl_70_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDisNroOrde_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDisNroOrde_Enabled), 5, 0)));
         // The deletion marker must parse to 0..9999. Otherwise the "GXM_badnum" message is tied
         // to the field, AnyError and wbErr are set, focus moves to the control and the marker
         // becomes 0. The value set in either branch is replaced at the end of the method by the
         // hidden nRcdDeleted_110_ field.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_110_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_110_Internalname), ",", ".") <= Convert.ToDecimal( 9999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_110");
            AnyError = 1;
            GX_FocusControl = edtavnRcdDeleted_110_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            nRcdDeleted_110 = 0;
         }
         else
         {
            nRcdDeleted_110 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_110_Internalname), ",", "."));
         }
         // The sequence number must lie in 0..999; for example, a posted "1000" fails, so
         // A216DisNroSequ is set to 0 and that 0 is echoed to the client.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtDisNroSequ_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtDisNroSequ_Internalname), ",", ".") <= Convert.ToDecimal( 999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DISNROSEQU");
            AnyError = 1;
            GX_FocusControl = edtDisNroSequ_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A216DisNroSequ = 0;
            // The echo uses width 3 and no decimals, matching the 0..999 range checked above.
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A216DisNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A216DisNroSequ), 3, 0)));
         }
         else
         {
            // The value is parsed a second time after the check and cast to short, which holds the
            // whole 0..999 range.
            A216DisNroSequ = (short)(context.localUtil.CToN( cgiGet( edtDisNroSequ_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A216DisNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A216DisNroSequ), 3, 0)));
         }
         // For each combo box, Name and CurrentValue are set so the control renders the posted
         // selection, and the attribute takes the raw posted string; no check against the option
         // list is made here.
         cmbDisIndAtiv.Name = cmbDisIndAtiv_Internalname;
         cmbDisIndAtiv.CurrentValue = cgiGet( cmbDisIndAtiv_Internalname);
         A210DisIndAtiv = cgiGet( cmbDisIndAtiv_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A210DisIndAtiv", A210DisIndAtiv);
         // Free-text fields are taken exactly as posted, with no length or range check in this
         // method, and each is echoed to the Ajax response.
         A214DisNomSubc = cgiGet( edtDisNomSubc_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A214DisNomSubc", A214DisNomSubc);
         A209DisCodSubc = cgiGet( edtDisCodSubc_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A209DisCodSubc", A209DisCodSubc);
         cmbDisIndSubc.Name = cmbDisIndSubc_Internalname;
         cmbDisIndSubc.CurrentValue = cgiGet( cmbDisIndSubc_Internalname);
         A213DisIndSubc = cgiGet( cmbDisIndSubc_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A213DisIndSubc", A213DisIndSubc);
         A219DisValMasc = cgiGet( edtDisValMasc_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A219DisValMasc", A219DisValMasc);
         cmbDisIndRecu.Name = cmbDisIndRecu_Internalname;
         cmbDisIndRecu.CurrentValue = cgiGet( cmbDisIndRecu_Internalname);
         A211DisIndRecu = cgiGet( cmbDisIndRecu_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A211DisIndRecu", A211DisIndRecu);
         cmbDisIndRest.Name = cmbDisIndRest_Internalname;
         cmbDisIndRest.CurrentValue = cgiGet( cmbDisIndRest_Internalname);
         A212DisIndRest = cgiGet( cmbDisIndRest_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A212DisIndRest", A212DisIndRest);
         cmbDisTipEnti.Name = cmbDisTipEnti_Internalname;
         cmbDisTipEnti.CurrentValue = cgiGet( cmbDisTipEnti_Internalname);
         A217DisTipEnti = cgiGet( cmbDisTipEnti_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A217DisTipEnti", A217DisTipEnti);
         cmbDisCampo1L.Name = cmbDisCampo1L_Internalname;
         cmbDisCampo1L.CurrentValue = cgiGet( cmbDisCampo1L_Internalname);
         A208DisCampo1L = cgiGet( cmbDisCampo1L_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A208DisCampo1L", A208DisCampo1L);
         cmbDisTipEntr.Name = cmbDisTipEntr_Internalname;
         cmbDisTipEntr.CurrentValue = cgiGet( cmbDisTipEntr_Internalname);
         A218DisTipEntr = cgiGet( cmbDisTipEntr_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A218DisTipEntr", A218DisTipEntr);
         // The order number gets the same 0..999 check and error handling as the sequence number,
         // including focus and a zeroed, echoed value on failure.
         if ( ! ( ( context.localUtil.CToN( cgiGet( edtDisNroOrde_Internalname), ",", ".") >= Convert.ToDecimal( 0 )) && ( context.localUtil.CToN( cgiGet( edtDisNroOrde_Internalname), ",", ".") <= Convert.ToDecimal( 999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DISNROORDE");
            AnyError = 1;
            GX_FocusControl = edtDisNroOrde_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A215DisNroOrde = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A215DisNroOrde", StringUtil.LTrim( StringUtil.Str( (decimal)(A215DisNroOrde), 3, 0)));
         }
         else
         {
            A215DisNroOrde = (short)(context.localUtil.CToN( cgiGet( edtDisNroOrde_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A215DisNroOrde", StringUtil.LTrim( StringUtil.Str( (decimal)(A215DisNroOrde), 3, 0)));
         }
         // The Z values are the row's earlier values, carried in hidden fields suffixed with the
         // row number. GXCCtl is reused as scratch space for each hidden field name, and unlike
         // the visible fields these numbers are not range-checked.
         GXCCtl = "Z216DisNroSequ_" + sGXsfl_70_idx;
         Z216DisNroSequ = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z210DisIndAtiv_" + sGXsfl_70_idx;
         Z210DisIndAtiv = cgiGet( GXCCtl);
         GXCCtl = "Z214DisNomSubc_" + sGXsfl_70_idx;
         Z214DisNomSubc = cgiGet( GXCCtl);
         GXCCtl = "Z209DisCodSubc_" + sGXsfl_70_idx;
         Z209DisCodSubc = cgiGet( GXCCtl);
         GXCCtl = "Z213DisIndSubc_" + sGXsfl_70_idx;
         Z213DisIndSubc = cgiGet( GXCCtl);
         GXCCtl = "Z219DisValMasc_" + sGXsfl_70_idx;
         Z219DisValMasc = cgiGet( GXCCtl);
         GXCCtl = "Z211DisIndRecu_" + sGXsfl_70_idx;
         Z211DisIndRecu = cgiGet( GXCCtl);
         GXCCtl = "Z212DisIndRest_" + sGXsfl_70_idx;
         Z212DisIndRest = cgiGet( GXCCtl);
         GXCCtl = "Z217DisTipEnti_" + sGXsfl_70_idx;
         Z217DisTipEnti = cgiGet( GXCCtl);
         GXCCtl = "Z208DisCampo1L_" + sGXsfl_70_idx;
         Z208DisCampo1L = cgiGet( GXCCtl);
         GXCCtl = "Z218DisTipEntr_" + sGXsfl_70_idx;
         Z218DisTipEntr = cgiGet( GXCCtl);
         GXCCtl = "Z215DisNroOrde_" + sGXsfl_70_idx;
         Z215DisNroOrde = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // Three row-state flags come last: deleted, exists and modified. Each is read as a number
         // and cast to short; here a missing or empty field parses the same way as the other
         // numeric reads.
         GXCCtl = "nRcdDeleted_110_" + sGXsfl_70_idx;
         nRcdDeleted_110 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_110_" + sGXsfl_70_idx;
         nRcdExists_110 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_110_" + sGXsfl_70_idx;
         nIsMod_110 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         return  ;
      }

      /// <summary>
      /// Keeps the sequence field's current enabled state in defedtDisNroSequ_Enabled so it can
      /// later be restored as the default.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtDisNroSequ_Enabled = edtDisNroSequ_Enabled;
         return  ;
      }

      /// <summary>
      /// Copies every row's "ZT_"-prefixed old values onto the matching "Z" keys that ReadRow4I110
      /// reads, then removes the "ZT_" keys. It uses the same counter and control-name fields as
      /// ReadRow4I110, so it changes that shared state as well.
      /// </summary>
      protected void ConfirmValues4I0( )
      {
         // The counter is reset to 0, and names for suffix "0000" are built first. Inside the loop
         // the counter is raised before use, so rows 0001 through nRC_Grid1 are handled.
         nGXsfl_70_idx = 0;
         sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_70_idx), 4, 0), 4, "0");
         edtavnRcdDeleted_110_Internalname = "vNRCDDELETED_110_" + sGXsfl_70_idx;
         edtDisNroSequ_Internalname = "DISNROSEQU_" + sGXsfl_70_idx;
         cmbDisIndAtiv_Internalname = "DISINDATIV_" + sGXsfl_70_idx;
         edtDisNomSubc_Internalname = "DISNOMSUBC_" + sGXsfl_70_idx;
         edtDisCodSubc_Internalname = "DISCODSUBC_" + sGXsfl_70_idx;
         cmbDisIndSubc_Internalname = "DISINDSUBC_" + sGXsfl_70_idx;
         edtDisValMasc_Internalname = "DISVALMASC_" + sGXsfl_70_idx;
         cmbDisIndRecu_Internalname = "DISINDRECU_" + sGXsfl_70_idx;
         cmbDisIndRest_Internalname = "DISINDREST_" + sGXsfl_70_idx;
         cmbDisTipEnti_Internalname = "DISTIPENTI_" + sGXsfl_70_idx;
         cmbDisCampo1L_Internalname = "DISCAMPO1L_" + sGXsfl_70_idx;
         cmbDisTipEntr_Internalname = "DISTIPENTR_" + sGXsfl_70_idx;
         edtDisNroOrde_Internalname = "DISNROORDE_" + sGXsfl_70_idx;
         // For example, nRC_Grid1 = 3 handles rows 0001, 0002 and 0003 and leaves the counter at
         // 3. If nRC_Grid1 is 0 or less the loop body never runs and the counter stays 0.
         while ( nGXsfl_70_idx < nRC_Grid1 )
         {
            nGXsfl_70_idx = (short)(nGXsfl_70_idx+1);
            sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_70_idx), 4, 0), 4, "0");
            edtavnRcdDeleted_110_Internalname = "vNRCDDELETED_110_" + sGXsfl_70_idx;
            edtDisNroSequ_Internalname = "DISNROSEQU_" + sGXsfl_70_idx;
            cmbDisIndAtiv_Internalname = "DISINDATIV_" + sGXsfl_70_idx;
            edtDisNomSubc_Internalname = "DISNOMSUBC_" + sGXsfl_70_idx;
            edtDisCodSubc_Internalname = "DISCODSUBC_" + sGXsfl_70_idx;
            cmbDisIndSubc_Internalname = "DISINDSUBC_" + sGXsfl_70_idx;
            edtDisValMasc_Internalname = "DISVALMASC_" + sGXsfl_70_idx;
            cmbDisIndRecu_Internalname = "DISINDRECU_" + sGXsfl_70_idx;
            cmbDisIndRest_Internalname = "DISINDREST_" + sGXsfl_70_idx;
            cmbDisTipEnti_Internalname = "DISTIPENTI_" + sGXsfl_70_idx;
            cmbDisCampo1L_Internalname = "DISCAMPO1L_" + sGXsfl_70_idx;
            cmbDisTipEntr_Internalname = "DISTIPENTR_" + sGXsfl_70_idx;
            edtDisNroOrde_Internalname = "DISNROORDE_" + sGXsfl_70_idx;
            // Within each pair the "ZT_" value is read as the argument of ChangePostValue before
            // DeletePostValue removes that key, so the copy always sees the posted value.
            ChangePostValue( "Z216DisNroSequ_"+sGXsfl_70_idx, cgiGet( "ZT_Z216DisNroSequ_"+sGXsfl_70_idx)) ;
            DeletePostValue( "ZT_Z216DisNroSequ_"+sGXsfl_70_idx);
            ChangePostValue( "Z210DisIndAtiv_"+sGXsfl_70_idx, cgiGet( "ZT_Z210DisIndAtiv_"+sGXsfl_70_idx)) ;
            DeletePostValue( "ZT_Z210DisIndAtiv_"+sGXsfl_70_idx);
            ChangePostValue( "Z214DisNomSubc_"+sGXsfl_70_idx, cgiGet( "ZT_Z214DisNomSubc_"+sGXsfl_70_idx)) ;
            DeletePostValue( "ZT_Z214DisNomSubc_"+sGXsfl_70_idx);
            ChangePostValue( "Z209DisCodSubc_"+sGXsfl_70_idx, cgiGet( "ZT_Z209DisCodSubc_"+sGXsfl_70_idx)) ;
            DeletePostValue( "ZT_Z209DisCodSubc_"+sGXsfl_70_idx);
            ChangePostValue( "Z213DisIndSubc_"+sGXsfl_70_idx, cgiGet( "ZT_Z213DisIndSubc_"+sGXsfl_70_idx)) ;
            DeletePostValue( "ZT_Z213DisIndSubc_"+sGXsfl_70_idx);
            ChangePostValue( "Z219DisValMasc_"+sGXsfl_70_idx, cgiGet( "ZT_Z219DisValMasc_"+sGXsfl_70_idx)) ;
            DeletePostValue( "ZT_Z219DisValMasc_"+sGXsfl_70_idx);
            ChangePostValue( "Z211DisIndRecu_"+sGXsfl_70_idx, cgiGet( "ZT_Z211DisIndRecu_"+sGXsfl_70_idx)) ;
            DeletePostValue( "ZT_Z211DisIndRecu_"+sGXsfl_70_idx);
            ChangePostValue( "Z212DisIndRest_"+sGXsfl_70_idx, cgiGet( "ZT_Z212DisIndRest_"+sGXsfl_70_idx)) ;
            DeletePostValue( "ZT_Z212DisIndRest_"+sGXsfl_70_idx);
            ChangePostValue( "Z217DisTipEnti_"+sGXsfl_70_idx, cgiGet( "ZT_Z217DisTipEnti_"+sGXsfl_70_idx)) ;
            DeletePostValue( "ZT_Z217DisTipEnti_"+sGXsfl_70_idx);
            ChangePostValue( "Z208DisCampo1L_"+sGXsfl_70_idx, cgiGet( "ZT_Z208DisCampo1L_"+sGXsfl_70_idx)) ;
            DeletePostValue( "ZT_Z208DisCampo1L_"+sGXsfl_70_idx);
            ChangePostValue( "Z218DisTipEntr_"+sGXsfl_70_idx, cgiGet( "ZT_Z218DisTipEntr_"+sGXsfl_70_idx)) ;
            DeletePostValue( "ZT_Z218DisTipEntr_"+sGXsfl_70_idx);
            ChangePostValue( "Z215DisNroOrde_"+sGXsfl_70_idx, cgiGet( "ZT_Z215DisNroOrde_"+sGXsfl_70_idx)) ;
            DeletePostValue( "ZT_Z215DisNroOrde_"+sGXsfl_70_idx);
         }
      }

      /// <summary>
      /// Writes the HTML header block, passing the form's Meta and Metaequiv collections.
      /// </summary>
      protected override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "") ;
      }

      /// <summary>
      /// Opens the page. It writes the title, adds a BASE element only when sDynURL is non-empty,
      /// and writes the styles. The script set then depends on whether the request comes from a
      /// smart device, and the header is closed before the body starts.
      /// </summary>
      protected override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Dicionário de campos") ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\"") ;
            context.WriteHtmlText( sDynURL) ;
            context.WriteHtmlText( "\" />") ;
         }
         define_styles( ) ;
         if ( ! context.isSmartDevice( ) )
         {
            // Browsers that are not smart devices get only two script files. Smart devices get a
            // longer set ending with the same configuration script.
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
         // The keyboard handlers are stored in FormProcess and written into the body tag. Key down
         // and key press both go to gx.evt.onkeypress, with a null event on key down.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // The body starts with opacity 0, so it is invisible when first rendered.
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;\"" + FormProcess + ">") ;
         context.skipLines(1);
         // The form posts back to tmat001.aspx. If the client-side validation script throws,
         // onsubmit returns true, so the form is still submitted.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tmat001.aspx") +"\" class=\"Form\">") ;
         // Three empty hidden fields, _EventName, _EventGridId and _EventRowId, are written at the
         // start of the form.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Closes the form. It first writes the header record's old (Z) values as hidden fields:
      /// strings right-trimmed, and numbers as whole numbers of width 4 via NToC. These are the
      /// values the next post reads back as the earlier state.
      /// </summary>
      protected void RenderHtmlCloseForm4I109( )
      {
         GxWebStd.gx_hidden_field( context, "Z203DicTipMate", StringUtil.RTrim( Z203DicTipMate));
         GxWebStd.gx_hidden_field( context, "Z202DicNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z202DicNroSequ), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z196DicIndAtiv", StringUtil.RTrim( Z196DicIndAtiv));
         GxWebStd.gx_hidden_field( context, "Z199DicNomRotu", StringUtil.RTrim( Z199DicNomRotu));
         GxWebStd.gx_hidden_field( context, "Z198DicNomCamp", StringUtil.RTrim( Z198DicNomCamp));
         GxWebStd.gx_hidden_field( context, "Z200DicNroEtiq", StringUtil.RTrim( Z200DicNroEtiq));
         GxWebStd.gx_hidden_field( context, "Z197DicIndCamp", StringUtil.RTrim( Z197DicIndCamp));
         GxWebStd.gx_hidden_field( context, "Z201DicNroOrde", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z201DicNroOrde), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z204DicValIndi", StringUtil.RTrim( Z204DicValIndi));
         GxWebStd.gx_hidden_field( context, "Z195DicCampo1L", StringUtil.RTrim( Z195DicCampo1L));
         // IsConfirmed and IsModified are sent as whole numbers, and the mode is written twice,
         // under "Mode" and under "vMODE".
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // nRC_Grid1 is written from the current row counter, not from a separate row count.
         // Whatever index the grid reached when this runs becomes the loop bound of
         // ConfirmValues4I0 on the next post.
         GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_70_idx), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // The Ajax encryption key, component objects, server commands and state are all written
         // before the closing form tag, so they are posted with the form.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // Script includes follow the closing form tag and come before the closing body and html
         // tags.
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }
   }
}
