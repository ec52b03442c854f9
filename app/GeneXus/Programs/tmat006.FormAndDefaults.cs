/*
 * Reads, resets and renders the state of a form with a header record of Fmg fields and a grid,
 * Grid1, of Fmi rows. Each row's controls are named with a four-digit row suffix. ReadRow4N134 is
 * called once per posted row and advances the shared row counter nGXsfl_55_idx; from the request
 * it takes each row's enabled flags, its values, and its hidden Z and status fields.
 * ConfirmValues4N0 walks the same counter from 1 to nRC_Grid1 and moves ZT_ posted values into
 * their Z names. RenderHtmlOpenForm and RenderHtmlCloseForm4N133 write the page head, the opening
 * form tag and the closing hidden state, and the InitAll, InitializeNonKey and
 * StandaloneModalInsert methods reset header and row members, echoing each change to the Ajax
 * response.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Reports;
using GeneXus.Resources;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Db;
namespace GeneXus.Programs {
   public partial class tmat006 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Reads the next grid row from the posted form. The row counter is incremented before any
      /// name is built, so on entry it must hold the previous row's index: starting from 0, the
      /// first call reads the controls suffixed 0001. An error sets AnyError and wbErr and queues a
      /// message, but the method keeps reading the remaining fields rather than returning early.
      /// </summary>
      protected void ReadRow4N134( )
      {
         nGXsfl_55_idx = (short)(nGXsfl_55_idx+1);
         // Builds the four-character row suffix. Str gives a width-4 string such as "   7", LTrim
         // removes the padding and PadL fills with zeros, so row 7 becomes "0007" and every
         // control name below ends with it.
         sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_55_idx), 4, 0)), 4, "0");
         edtavnRcdDeleted_134_Internalname = "vNRCDDELETED_134_"+sGXsfl_55_idx;
         edtFmiNroSequ_Internalname = "FMINROSEQU_"+sGXsfl_55_idx;
         edtFmiNroEtiq_Internalname = "FMINROETIQ_"+sGXsfl_55_idx;
         edtFmiCodSubC_Internalname = "FMICODSUBC_"+sGXsfl_55_idx;
         cmbFmiIndNegr_Internalname = "FMIINDNEGR_"+sGXsfl_55_idx;
         edtFmiValAnte_Internalname = "FMIVALANTE_"+sGXsfl_55_idx;
         edtFmiValPref_Internalname = "FMIVALPREF_"+sGXsfl_55_idx;
         edtFmiValSufi_Internalname = "FMIVALSUFI_"+sGXsfl_55_idx;
         edtFmiValPost_Internalname = "FMIVALPOST_"+sGXsfl_55_idx;
         cmbFmiTipTrat_Internalname = "FMITIPTRAT_"+sGXsfl_55_idx;
         // Each control's enabled state arrives as a posted field named after the control plus
         // "Enabled". It is parsed as a number and immediately echoed to the Ajax response, so the
         // client keeps the same setting for this row.
         edtavnRcdDeleted_134_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_134_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_134_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavnRcdDeleted_134_Enabled), 5, 0)));
         edtFmiNroSequ_Enabled = (int)(context.localUtil.CToN( cgiGet( "FMINROSEQU_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmiNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFmiNroSequ_Enabled), 5, 0)));
         edtFmiNroEtiq_Enabled = (int)(context.localUtil.CToN( cgiGet( "FMINROETIQ_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmiNroEtiq_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFmiNroEtiq_Enabled), 5, 0)));
         edtFmiCodSubC_Enabled = (int)(context.localUtil.CToN( cgiGet( "FMICODSUBC_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmiCodSubC_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFmiCodSubC_Enabled), 5, 0)));
         cmbFmiIndNegr.Enabled = (int)(context.localUtil.CToN( cgiGet( "FMIINDNEGR_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbFmiIndNegr_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbFmiIndNegr.Enabled), 5, 0)));
         edtFmiValAnte_Enabled = (int)(context.localUtil.CToN( cgiGet( "FMIVALANTE_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmiValAnte_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFmiValAnte_Enabled), 5, 0)));
         edtFmiValPref_Enabled = (int)(context.localUtil.CToN( cgiGet( "FMIVALPREF_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmiValPref_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFmiValPref_Enabled), 5, 0)));
         edtFmiValSufi_Enabled = (int)(context.localUtil.CToN( cgiGet( "FMIVALSUFI_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmiValSufi_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFmiValSufi_Enabled), 5, 0)));
         edtFmiValPost_Enabled = (int)(context.localUtil.CToN( cgiGet( "FMIVALPOST_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmiValPost_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFmiValPost_Enabled), 5, 0)));
         cmbFmiTipTrat.Enabled = (int)(context.localUtil.CToN( cgiGet( "FMITIPTRAT_"+sGXsfl_55_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbFmiTipTrat_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbFmiTipTrat.Enabled), 5, 0)));
         // The deleted-count field must parse to a value from 0 to 9999. Outside that range a
         // bad-number message is queued against the field, focus moves to it and the member falls
         // back to 0.
         if ( ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_134_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_134_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_134");
            AnyError = 1;
            GX_FocusControl = edtavnRcdDeleted_134_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            nRcdDeleted_134 = 0;
         }
         else
         {
            // Inside the range the value fits a short; a fractional input is truncated toward zero
            // by the explicit conversion.
            nRcdDeleted_134 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_134_Internalname), ",", "."));
         }
         // Sequence numbers are limited to 0 through 999, matching the three-digit width used when
         // echoing the value. For example, a posted 1000 queues the bad-number message and leaves
         // A427FmiNroSequ at 0, and that 0 is still sent to the client.
         if ( ( ( context.localUtil.CToN( cgiGet( edtFmiNroSequ_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtFmiNroSequ_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "FMINROSEQU");
            AnyError = 1;
            GX_FocusControl = edtFmiNroSequ_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A427FmiNroSequ = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A427FmiNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A427FmiNroSequ), 3, 0)));
         }
         else
         {
            A427FmiNroSequ = (short)(context.localUtil.CToN( cgiGet( edtFmiNroSequ_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A427FmiNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A427FmiNroSequ), 3, 0)));
         }
         // The remaining row values are text and are taken as posted, with no range or format
         // check. Each is echoed back so the client and the server hold the same value.
         A426FmiNroEtiq = cgiGet( edtFmiNroEtiq_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A426FmiNroEtiq", A426FmiNroEtiq);
         A424FmiCodSubC = cgiGet( edtFmiCodSubC_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A424FmiCodSubC", A424FmiCodSubC);
         // For the combo boxes, the per-row name and the posted value are set on the control
         // object as well as on the attribute member. This way the control object reflects this
         // row's selection instead of the previous row's.
         cmbFmiIndNegr.Name = cmbFmiIndNegr_Internalname;
         cmbFmiIndNegr.CurrentValue = cgiGet( cmbFmiIndNegr_Internalname);
         A425FmiIndNegr = cgiGet( cmbFmiIndNegr_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A425FmiIndNegr", A425FmiIndNegr);
         A429FmiValAnte = cgiGet( edtFmiValAnte_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A429FmiValAnte", A429FmiValAnte);
         A431FmiValPref = cgiGet( edtFmiValPref_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A431FmiValPref", A431FmiValPref);
         A432FmiValSufi = cgiGet( edtFmiValSufi_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A432FmiValSufi", A432FmiValSufi);
         A430FmiValPost = cgiGet( edtFmiValPost_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A430FmiValPost", A430FmiValPost);
         cmbFmiTipTrat.Name = cmbFmiTipTrat_Internalname;
         cmbFmiTipTrat.CurrentValue = cgiGet( cmbFmiTipTrat_Internalname);
         A428FmiTipTrat = cgiGet( cmbFmiTipTrat_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A428FmiTipTrat", A428FmiTipTrat);
         // The Z values come from separate hidden fields per row, not from the visible controls,
         // so they are unaffected by what the user typed. GXCCtl is reused as a scratch name for
         // each lookup, and the sequence number is the only Z value converted to a number.
         GXCCtl = "Z427FmiNroSequ_" + sGXsfl_55_idx;
         Z427FmiNroSequ = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z425FmiIndNegr_" + sGXsfl_55_idx;
         Z425FmiIndNegr = cgiGet( GXCCtl);
         GXCCtl = "Z426FmiNroEtiq_" + sGXsfl_55_idx;
         Z426FmiNroEtiq = cgiGet( GXCCtl);
         GXCCtl = "Z428FmiTipTrat_" + sGXsfl_55_idx;
         Z428FmiTipTrat = cgiGet( GXCCtl);
         GXCCtl = "Z424FmiCodSubC_" + sGXsfl_55_idx;
         Z424FmiCodSubC = cgiGet( GXCCtl);
         GXCCtl = "Z429FmiValAnte_" + sGXsfl_55_idx;
         Z429FmiValAnte = cgiGet( GXCCtl);
         GXCCtl = "Z431FmiValPref_" + sGXsfl_55_idx;
         Z431FmiValPref = cgiGet( GXCCtl);
         GXCCtl = "Z432FmiValSufi_" + sGXsfl_55_idx;
         Z432FmiValSufi = cgiGet( GXCCtl);
         GXCCtl = "Z430FmiValPost_" + sGXsfl_55_idx;
         Z430FmiValPost = cgiGet( GXCCtl);
         // These hidden fields carry the row's deleted, exists and modified flags. nRcdDeleted_134
         // here reads as the visible field above, which the pages' scripts copy into it.
         GXCCtl = "nRcdDeleted_134_" + sGXsfl_55_idx;
         nRcdDeleted_134 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_134_" + sGXsfl_55_idx;
         nRcdExists_134 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_134_" + sGXsfl_55_idx;
         nIsMod_134 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Saves the current enabled state of the sequence field as its default.
      /// init_level_properties134 restores from this copy, so this has to run first for the restore
      /// to bring back the state captured here.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtFmiNroSequ_Enabled = edtFmiNroSequ_Enabled;
      }

      /// <summary>
      /// Moves each grid row's ZT_ posted values into the matching Z names, so later reads of the Z
      /// fields, as in ReadRow4N134, see them. Before the loop the counter is reset to 0 and the
      /// names are built for suffix 0000. With nRC_Grid1 at 3, rows 0001 to 0003 are handled, and
      /// the counter and names are left at row 0003, so a following ReadRow4N134 pass needs the
      /// counter reset first. If nRC_Grid1 is 0 or less, the loop does not run.
      /// </summary>
      protected void ConfirmValues4N0( )
      {
         nGXsfl_55_idx = 0;
         sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_55_idx), 4, 0)), 4, "0");
         edtavnRcdDeleted_134_Internalname = "vNRCDDELETED_134_"+sGXsfl_55_idx;
         edtFmiNroSequ_Internalname = "FMINROSEQU_"+sGXsfl_55_idx;
         edtFmiNroEtiq_Internalname = "FMINROETIQ_"+sGXsfl_55_idx;
         edtFmiCodSubC_Internalname = "FMICODSUBC_"+sGXsfl_55_idx;
         cmbFmiIndNegr_Internalname = "FMIINDNEGR_"+sGXsfl_55_idx;
         edtFmiValAnte_Internalname = "FMIVALANTE_"+sGXsfl_55_idx;
         edtFmiValPref_Internalname = "FMIVALPREF_"+sGXsfl_55_idx;
         edtFmiValSufi_Internalname = "FMIVALSUFI_"+sGXsfl_55_idx;
         edtFmiValPost_Internalname = "FMIVALPOST_"+sGXsfl_55_idx;
         cmbFmiTipTrat_Internalname = "FMITIPTRAT_"+sGXsfl_55_idx;
         while ( nGXsfl_55_idx < nRC_Grid1 )
         {
            nGXsfl_55_idx = (short)(nGXsfl_55_idx+1);
            sGXsfl_55_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_55_idx), 4, 0)), 4, "0");
            edtavnRcdDeleted_134_Internalname = "vNRCDDELETED_134_"+sGXsfl_55_idx;
            edtFmiNroSequ_Internalname = "FMINROSEQU_"+sGXsfl_55_idx;
            edtFmiNroEtiq_Internalname = "FMINROETIQ_"+sGXsfl_55_idx;
            edtFmiCodSubC_Internalname = "FMICODSUBC_"+sGXsfl_55_idx;
            cmbFmiIndNegr_Internalname = "FMIINDNEGR_"+sGXsfl_55_idx;
            edtFmiValAnte_Internalname = "FMIVALANTE_"+sGXsfl_55_idx;
            edtFmiValPref_Internalname = "FMIVALPREF_"+sGXsfl_55_idx;
            edtFmiValSufi_Internalname = "FMIVALSUFI_"+sGXsfl_55_idx;
            edtFmiValPost_Internalname = "FMIVALPOST_"+sGXsfl_55_idx;
            cmbFmiTipTrat_Internalname = "FMITIPTRAT_"+sGXsfl_55_idx;
            // Each ChangePostValue is paired with a DeletePostValue on the ZT_ name, so a row's
            // value is moved once and the ZT_ entry is gone afterwards. The nine Z fields here are
            // the same ones ReadRow4N134 reads for the row.
            ChangePostValue( "Z427FmiNroSequ_"+sGXsfl_55_idx, cgiGet( "ZT_Z427FmiNroSequ_"+sGXsfl_55_idx)) ;
            DeletePostValue( "ZT_Z427FmiNroSequ_"+sGXsfl_55_idx);
            ChangePostValue( "Z425FmiIndNegr_"+sGXsfl_55_idx, cgiGet( "ZT_Z425FmiIndNegr_"+sGXsfl_55_idx)) ;
            DeletePostValue( "ZT_Z425FmiIndNegr_"+sGXsfl_55_idx);
            ChangePostValue( "Z426FmiNroEtiq_"+sGXsfl_55_idx, cgiGet( "ZT_Z426FmiNroEtiq_"+sGXsfl_55_idx)) ;
            DeletePostValue( "ZT_Z426FmiNroEtiq_"+sGXsfl_55_idx);
            ChangePostValue( "Z428FmiTipTrat_"+sGXsfl_55_idx, cgiGet( "ZT_Z428FmiTipTrat_"+sGXsfl_55_idx)) ;
            DeletePostValue( "ZT_Z428FmiTipTrat_"+sGXsfl_55_idx);
            ChangePostValue( "Z424FmiCodSubC_"+sGXsfl_55_idx, cgiGet( "ZT_Z424FmiCodSubC_"+sGXsfl_55_idx)) ;
            DeletePostValue( "ZT_Z424FmiCodSubC_"+sGXsfl_55_idx);
            ChangePostValue( "Z429FmiValAnte_"+sGXsfl_55_idx, cgiGet( "ZT_Z429FmiValAnte_"+sGXsfl_55_idx)) ;
            DeletePostValue( "ZT_Z429FmiValAnte_"+sGXsfl_55_idx);
            ChangePostValue( "Z431FmiValPref_"+sGXsfl_55_idx, cgiGet( "ZT_Z431FmiValPref_"+sGXsfl_55_idx)) ;
            DeletePostValue( "ZT_Z431FmiValPref_"+sGXsfl_55_idx);
            ChangePostValue( "Z432FmiValSufi_"+sGXsfl_55_idx, cgiGet( "ZT_Z432FmiValSufi_"+sGXsfl_55_idx)) ;
            DeletePostValue( "ZT_Z432FmiValSufi_"+sGXsfl_55_idx);
            ChangePostValue( "Z430FmiValPost_"+sGXsfl_55_idx, cgiGet( "ZT_Z430FmiValPost_"+sGXsfl_55_idx)) ;
            DeletePostValue( "ZT_Z430FmiValPost_"+sGXsfl_55_idx);
         }
      }

      protected void RenderHtmlHeaders( )
      {
         // The header takes its meta and meta-equiv entries from the form's collections.
         GxWebStd.gx_html_headers( context, 0, "", "",Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Writes the head and the opening body and form tags. The title, optional base element,
      /// style sheets and script sources are all added before CloseHtmlHeader, and only then are
      /// the body and form tags written.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Formato de apresentação") ;
         context.WriteHtmlTextNl( "</title>") ;
         // A base element is written only when sDynURL is non-empty, so relative links resolve
         // against that address. With an empty value, no base element is written and links resolve
         // against the page's own address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Desktop browsers get two scripts, while smart devices get the longer list of SD
         // scripts; gxcfg.js is loaded in both cases.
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
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // The body starts fully transparent through its opacity style. The key up, key press and
         // key down handlers in FormProcess pass those events to the gx.evt script functions.
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to tmat006.aspx. Its onsubmit returns the result of
         // gx.csv.validForm, and if that call throws, the catch returns true, so the form is still
         // submitted.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tmat006.aspx")+"\" class=\"Form\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes the header's Z values and the form's mode and status flags as hidden fields, then
      /// makes the framework's Send calls. After that it closes the form, adds the trailing scripts
      /// and ends the document. String values are right-trimmed before they are written.
      /// </summary>
      protected void RenderHtmlCloseForm4N133( )
      {
         GxWebStd.gx_hidden_field( context, "Z419FmgTipMate", StringUtil.RTrim( Z419FmgTipMate));
         GxWebStd.gx_hidden_field( context, "Z417FmgNroGrup", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z417FmgNroGrup), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z418FmgTipCont", StringUtil.RTrim( Z418FmgTipCont));
         GxWebStd.gx_hidden_field( context, "Z420FmgValCons", StringUtil.RTrim( Z420FmgValCons));
         GxWebStd.gx_hidden_field( context, "Z422FmgValPref", StringUtil.RTrim( Z422FmgValPref));
         GxWebStd.gx_hidden_field( context, "Z423FmgValSufi", StringUtil.RTrim( Z423FmgValSufi));
         GxWebStd.gx_hidden_field( context, "Z421FmgValPont", StringUtil.RTrim( Z421FmgValPont));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The hidden nRC_Grid1 field takes the current row counter, not the nRC_Grid1 member, so
         // its value depends on how far the counter has advanced when this runs. ConfirmValues4N0
         // bounds its loop by the member of that name.
         GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_55_idx), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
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
      /// Clears the header's value fields and sets FmgTipCont to "1", echoing each one to the
      /// client. The two fields that InitAll4N133 resets, FmgTipMate and FmgNroGrup, are left
      /// untouched here.
      /// </summary>
      protected void InitializeNonKey4N133( )
      {
         A420FmgValCons = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A420FmgValCons", A420FmgValCons);
         A422FmgValPref = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A422FmgValPref", A422FmgValPref);
         A423FmgValSufi = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A423FmgValSufi", A423FmgValSufi);
         A421FmgValPont = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A421FmgValPont", A421FmgValPont);
         A418FmgTipCont = "1";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A418FmgTipCont", A418FmgTipCont);
      }

      /// <summary>
      /// Fully resets the header: FmgTipMate becomes empty and FmgNroGrup becomes 0, then
      /// InitializeNonKey4N133 clears the rest. After this call, each of the seven header members
      /// written as Z fields in RenderHtmlCloseForm4N133 has had its A counterpart reset.
      /// </summary>
      protected void InitAll4N133( )
      {
         A419FmgTipMate = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A419FmgTipMate", A419FmgTipMate);
         A417FmgNroGrup = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A417FmgNroGrup", StringUtil.LTrim( StringUtil.Str( (decimal)(A417FmgNroGrup), 3, 0)));
         InitializeNonKey4N133( ) ;
      }

      /// <summary>
      /// Replaces FmgTipCont with i418FmgTipCont, which overrides the "1" from
      /// InitializeNonKey4N133 when this runs afterwards.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
         A418FmgTipCont = i418FmgTipCont;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A418FmgTipCont", A418FmgTipCont);
      }

      /// <summary>
      /// Sets the row defaults: the text fields become empty, FmiIndNegr becomes "N" and FmiTipTrat
      /// becomes "1", while FmiNroEtiq takes E426FmiNroEtiq rather than a literal. The sequence
      /// number is not touched here.
      /// </summary>
      protected void InitializeNonKey4N134( )
      {
         A424FmiCodSubC = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A424FmiCodSubC", A424FmiCodSubC);
         A429FmiValAnte = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A429FmiValAnte", A429FmiValAnte);
         A431FmiValPref = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A431FmiValPref", A431FmiValPref);
         A432FmiValSufi = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A432FmiValSufi", A432FmiValSufi);
         A430FmiValPost = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A430FmiValPost", A430FmiValPost);
         A425FmiIndNegr = "N";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A425FmiIndNegr", A425FmiIndNegr);
         A426FmiNroEtiq = E426FmiNroEtiq;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A426FmiNroEtiq", A426FmiNroEtiq);
         A428FmiTipTrat = "1";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A428FmiTipTrat", A428FmiTipTrat);
      }

      /// <summary>
      /// Fully resets a grid row: the sequence number is set to 0 and echoed with three digits, as
      /// in ReadRow4N134, and then the other row fields are reset through InitializeNonKey4N134.
      /// </summary>
      protected void InitAll4N134( )
      {
         A427FmiNroSequ = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A427FmiNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A427FmiNroSequ), 3, 0)));
         InitializeNonKey4N134( ) ;
      }

      /// <summary>
      /// Overwrites the three row fields that InitializeNonKey4N134 gives non-empty defaults with
      /// i425FmiIndNegr, i426FmiNroEtiq and i428FmiTipTrat. The cleared text fields keep their
      /// empty values.
      /// </summary>
      protected void StandaloneModalInsert4N134( )
      {
         A425FmiIndNegr = i425FmiIndNegr;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A425FmiIndNegr", A425FmiIndNegr);
         A426FmiNroEtiq = i426FmiNroEtiq;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A426FmiNroEtiq", A426FmiNroEtiq);
         A428FmiTipTrat = i428FmiTipTrat;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A428FmiTipTrat", A428FmiTipTrat);
      }

      /// <summary>
      /// Adds the theme style sheet, then every script source listed on the form. Form.Jscriptsrc
      /// is walked with a 1-based index from 1 to Count inclusive, so a list of 2 adds items 1 and
      /// 2, and an empty list adds nothing.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "GeneXusX.css", "?10372696");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?9291668");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// These scripts are added after the form tag is closed: first the message script, then the
      /// form's own script.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("tmat006.js", "?9291668");
      }

      /// <summary>
      /// Restores the sequence field's enabled state from the default saved by
      /// assign_properties_default and sends it under edtFmiNroSequ_Internalname. That name must
      /// already carry the intended row suffix, or the change goes to another row's control.
      /// </summary>
      protected void init_level_properties134( )
      {
         edtFmiNroSequ_Enabled = defedtFmiNroSequ_Enabled;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtFmiNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtFmiNroSequ_Enabled), 5, 0)));
      }

      /// <summary>
      /// Sets the fixed names of the header controls, buttons, tables, form and grid. These names
      /// carry no row suffix; the grid's row controls are renamed for each row in ReadRow4N134 and
      /// ConfirmValues4N0.
      /// </summary>
      protected void init_default_properties( )
      {
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtFmgTipMate_Internalname = "FMGTIPMATE";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtFmgNroGrup_Internalname = "FMGNROGRUP";
         bttBtn_get_Internalname = "BTN_GET";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         cmbFmgTipCont_Internalname = "FMGTIPCONT";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtFmgValCons_Internalname = "FMGVALCONS";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtFmgValPref_Internalname = "FMGVALPREF";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtFmgValSufi_Internalname = "FMGVALSUFI";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtFmgValPont_Internalname = "FMGVALPONT";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_check_Internalname = "BTN_CHECK";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         bttBtn_help_Internalname = "BTN_HELP";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subGrid1_Internalname = "GRID1";
      }
   }
}
