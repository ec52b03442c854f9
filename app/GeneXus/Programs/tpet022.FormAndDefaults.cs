/*
 * Reads and renders the posted web form whose page title is "Roteiro circulação por usuário": a
 * set of main fields (A57AssNro, A652PerNro and related values) and a grid, Grid1, whose rows each
 * carry A717RciCodLayo, A718RciNroSequ and the A7xx/A9xx columns. ReadRow55117 and
 * ConfirmValues550 share the row counter nGXsfl_49_idx, its four-digit text form sGXsfl_49_idx and
 * the per-row control names, and each call rewrites all three. RenderHtmlOpenForm opens the page
 * and form, and RenderHtmlCloseForm55116 writes the hidden values and closes it. The
 * InitAll/InitializeNonKey methods reset the main and grid attributes and echo each new value into
 * the Ajax response. assign_properties_default saves the Enabled state of the two grid key
 * columns, and init_level_properties117 restores it, so the save has to come first.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mail;
using GeneXus.Messaging;
using GeneXus.Metadata;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Storage;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.HttpHandlerFactory;
using GeneXus.Programs;

namespace GeneXus.Programs {
   public partial class tpet022 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Reads one grid row from the posted values. The counter is incremented before anything is
      /// read, so the caller must leave nGXsfl_49_idx at the previous row (0 before the first).
      /// Per-control Enabled flags are read first, then validated field values, then the Z-prefixed
      /// hidden values and the row status flags.
      /// </summary>
      protected void ReadRow55117( )
      {
         nGXsfl_49_idx = (short)(nGXsfl_49_idx+1);
         // Builds the four-character row suffix. For index 7, Str gives "   7", LTrim gives "7"
         // and PadL gives "0007", so the controls become "RCICODLAYO_0007", "USBCOD_0007" and so
         // on.
         sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)), 4, "0");
         edtavnRcdDeleted_117_Internalname = "vNRCDDELETED_117_"+sGXsfl_49_idx;
         edtRciCodLayo_Internalname = "RCICODLAYO_"+sGXsfl_49_idx;
         edtRciNroSequ_Internalname = "RCINROSEQU_"+sGXsfl_49_idx;
         edtUsbCod_Internalname = "USBCOD_"+sGXsfl_49_idx;
         imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_49_idx;
         edtUsbNom_Internalname = "USBNOM_"+sGXsfl_49_idx;
         cmbUsbIndAtiv_Internalname = "USBINDATIV_"+sGXsfl_49_idx;
         edtUsbNroFonT_Internalname = "USBNROFONT_"+sGXsfl_49_idx;
         edtUsbNroRama_Internalname = "USBNRORAMA_"+sGXsfl_49_idx;
         edtUsbDesLoca_Internalname = "USBDESLOCA_"+sGXsfl_49_idx;
         edtRciQtdDias_Internalname = "RCIQTDDIAS_"+sGXsfl_49_idx;
         edtRciCampo1L_Internalname = "RCICAMPO1L_"+sGXsfl_49_idx;
         // Each Enabled flag comes from a posted hidden field named after the control plus
         // "Enabled". It is parsed with "," and "." as separators, and each value is echoed back
         // with ajax_rsp_assign_prop so the client and server agree on it.
         edtavnRcdDeleted_117_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_117_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_117_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavnRcdDeleted_117_Enabled), 5, 0)));
         edtRciCodLayo_Enabled = (int)(context.localUtil.CToN( cgiGet( "RCICODLAYO_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRciCodLayo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRciCodLayo_Enabled), 5, 0)));
         edtRciNroSequ_Enabled = (int)(context.localUtil.CToN( cgiGet( "RCINROSEQU_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRciNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRciNroSequ_Enabled), 5, 0)));
         edtUsbCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "USBCOD_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbCod_Enabled), 5, 0)));
         edtUsbNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "USBNOM_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNom_Enabled), 5, 0)));
         cmbUsbIndAtiv.Enabled = (int)(context.localUtil.CToN( cgiGet( "USBINDATIV_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbUsbIndAtiv_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbUsbIndAtiv.Enabled), 5, 0)));
         edtUsbNroFonT_Enabled = (int)(context.localUtil.CToN( cgiGet( "USBNROFONT_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNroFonT_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNroFonT_Enabled), 5, 0)));
         edtUsbNroRama_Enabled = (int)(context.localUtil.CToN( cgiGet( "USBNRORAMA_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbNroRama_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbNroRama_Enabled), 5, 0)));
         edtUsbDesLoca_Enabled = (int)(context.localUtil.CToN( cgiGet( "USBDESLOCA_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUsbDesLoca_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUsbDesLoca_Enabled), 5, 0)));
         edtRciQtdDias_Enabled = (int)(context.localUtil.CToN( cgiGet( "RCIQTDDIAS_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRciQtdDias_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRciQtdDias_Enabled), 5, 0)));
         edtRciCampo1L_Enabled = (int)(context.localUtil.CToN( cgiGet( "RCICAMPO1L_"+sGXsfl_49_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRciCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRciCampo1L_Enabled), 5, 0)));
         // The prompt link is taken as posted text, with no parsing.
         imgprompt_787_Link = cgiGet( "PROMPT_787_"+sGXsfl_49_idx+"Link");
         // Accepts 0 through 9999. A value outside that range, such as 12000, adds the GXM_badnum
         // message tied to the control, sets AnyError and wbErr, moves focus to the field and
         // stores 0.
         if ( ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_117_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_117_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_117");
            AnyError = 1;
            GX_FocusControl = edtavnRcdDeleted_117_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            nRcdDeleted_117 = 0;
         }
         else
         {
            nRcdDeleted_117 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_117_Internalname), ",", "."));
         }
         // The layout code is stored in upper case whatever case was typed, so "ab1" becomes
         // "AB1".
         A717RciCodLayo = StringUtil.Upper( cgiGet( edtRciCodLayo_Internalname));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A717RciCodLayo", A717RciCodLayo);
         // Same 0 to 9999 check for the sequence number. In both branches the resulting value, 0
         // on error, is sent to the client as up to four digits.
         if ( ( ( context.localUtil.CToN( cgiGet( edtRciNroSequ_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtRciNroSequ_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "RCINROSEQU");
            AnyError = 1;
            GX_FocusControl = edtRciNroSequ_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A718RciNroSequ = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A718RciNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A718RciNroSequ), 4, 0)));
         }
         else
         {
            A718RciNroSequ = (short)(context.localUtil.CToN( cgiGet( edtRciNroSequ_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A718RciNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A718RciNroSequ), 4, 0)));
         }
         // The user code is also upper-cased before it is stored and echoed.
         A787UsbCod = StringUtil.Upper( cgiGet( edtUsbCod_Internalname));
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
         A786UsbNom = cgiGet( edtUsbNom_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
         // The combo gets its row-specific name and current selection so it renders what was
         // posted, and A942UsbIndAtiv takes the same raw string without validation.
         cmbUsbIndAtiv.Name = cmbUsbIndAtiv_Internalname;
         cmbUsbIndAtiv.CurrentValue = cgiGet( cmbUsbIndAtiv_Internalname);
         A942UsbIndAtiv = cgiGet( cmbUsbIndAtiv_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A942UsbIndAtiv", A942UsbIndAtiv);
         // These three text columns are copied as posted, with no trimming or case change.
         A954UsbNroFonT = cgiGet( edtUsbNroFonT_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A954UsbNroFonT", A954UsbNroFonT);
         A957UsbNroRama = cgiGet( edtUsbNroRama_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A957UsbNroRama", A957UsbNroRama);
         A936UsbDesLoca = cgiGet( edtUsbDesLoca_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A936UsbDesLoca", A936UsbDesLoca);
         // The days column has a narrower range, 0 through 999, and is echoed as up to three
         // digits. Out-of-range input such as 1500 is reported with GXM_badnum and replaced by 0.
         if ( ( ( context.localUtil.CToN( cgiGet( edtRciQtdDias_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtRciQtdDias_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "RCIQTDDIAS");
            AnyError = 1;
            GX_FocusControl = edtRciQtdDias_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A719RciQtdDias = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A719RciQtdDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A719RciQtdDias), 3, 0)));
         }
         else
         {
            A719RciQtdDias = (short)(context.localUtil.CToN( cgiGet( edtRciQtdDias_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A719RciQtdDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A719RciQtdDias), 3, 0)));
         }
         A716RciCampo1L = cgiGet( edtRciCampo1L_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A716RciCampo1L", A716RciCampo1L);
         // The Z-prefixed values are per-row hidden fields, and GXCCtl is reused as the name being
         // read. ConfirmValues550 is the method that copies the ZT_-prefixed posted values into
         // these names.
         GXCCtl = "Z717RciCodLayo_" + sGXsfl_49_idx;
         Z717RciCodLayo = cgiGet( GXCCtl);
         GXCCtl = "Z718RciNroSequ_" + sGXsfl_49_idx;
         Z718RciNroSequ = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z719RciQtdDias_" + sGXsfl_49_idx;
         Z719RciQtdDias = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z716RciCampo1L_" + sGXsfl_49_idx;
         Z716RciCampo1L = cgiGet( GXCCtl);
         GXCCtl = "Z787UsbCod_" + sGXsfl_49_idx;
         Z787UsbCod = cgiGet( GXCCtl);
         // The row status flags nRcdDeleted_117, nRcdExists_117 and nIsMod_117 are read as numbers
         // from per-row hidden fields.
         GXCCtl = "nRcdDeleted_117_" + sGXsfl_49_idx;
         nRcdDeleted_117 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_117_" + sGXsfl_49_idx;
         nRcdExists_117 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_117_" + sGXsfl_49_idx;
         nIsMod_117 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Saves the current Enabled values of the two grid key columns into the def fields, which
      /// init_level_properties117 later copies back. If this had not run first, the restore would
      /// copy whatever the def fields already held.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtRciNroSequ_Enabled = edtRciNroSequ_Enabled;
         defedtRciCodLayo_Enabled = edtRciCodLayo_Enabled;
      }

      /// <summary>
      /// Walks every posted grid row from 1 to nRC_Grid1. For each row it moves the ZT_-prefixed
      /// posted values of the five Z columns into the plain Z names and deletes the ZT_ entries. If
      /// nRC_Grid1 is 0 or less the loop does not run and only the row-"0000" names are set.
      /// Otherwise nGXsfl_49_idx ends equal to nRC_Grid1.
      /// </summary>
      protected void ConfirmValues550( )
      {
         nGXsfl_49_idx = 0;
         sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)), 4, "0");
         edtavnRcdDeleted_117_Internalname = "vNRCDDELETED_117_"+sGXsfl_49_idx;
         edtRciCodLayo_Internalname = "RCICODLAYO_"+sGXsfl_49_idx;
         edtRciNroSequ_Internalname = "RCINROSEQU_"+sGXsfl_49_idx;
         edtUsbCod_Internalname = "USBCOD_"+sGXsfl_49_idx;
         imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_49_idx;
         edtUsbNom_Internalname = "USBNOM_"+sGXsfl_49_idx;
         cmbUsbIndAtiv_Internalname = "USBINDATIV_"+sGXsfl_49_idx;
         edtUsbNroFonT_Internalname = "USBNROFONT_"+sGXsfl_49_idx;
         edtUsbNroRama_Internalname = "USBNRORAMA_"+sGXsfl_49_idx;
         edtUsbDesLoca_Internalname = "USBDESLOCA_"+sGXsfl_49_idx;
         edtRciQtdDias_Internalname = "RCIQTDDIAS_"+sGXsfl_49_idx;
         edtRciCampo1L_Internalname = "RCICAMPO1L_"+sGXsfl_49_idx;
         // Uses the same increment-then-format step as ReadRow55117, so row numbers start at 1
         // inside the loop.
         while ( nGXsfl_49_idx < nRC_Grid1 )
         {
            nGXsfl_49_idx = (short)(nGXsfl_49_idx+1);
            sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)), 4, "0");
            edtavnRcdDeleted_117_Internalname = "vNRCDDELETED_117_"+sGXsfl_49_idx;
            edtRciCodLayo_Internalname = "RCICODLAYO_"+sGXsfl_49_idx;
            edtRciNroSequ_Internalname = "RCINROSEQU_"+sGXsfl_49_idx;
            edtUsbCod_Internalname = "USBCOD_"+sGXsfl_49_idx;
            imgprompt_787_Internalname = "PROMPT_787_"+sGXsfl_49_idx;
            edtUsbNom_Internalname = "USBNOM_"+sGXsfl_49_idx;
            cmbUsbIndAtiv_Internalname = "USBINDATIV_"+sGXsfl_49_idx;
            edtUsbNroFonT_Internalname = "USBNROFONT_"+sGXsfl_49_idx;
            edtUsbNroRama_Internalname = "USBNRORAMA_"+sGXsfl_49_idx;
            edtUsbDesLoca_Internalname = "USBDESLOCA_"+sGXsfl_49_idx;
            edtRciQtdDias_Internalname = "RCIQTDDIAS_"+sGXsfl_49_idx;
            edtRciCampo1L_Internalname = "RCICAMPO1L_"+sGXsfl_49_idx;
            // After this pair of calls, reading "Z717RciCodLayo_0003" returns what was posted as
            // "ZT_Z717RciCodLayo_0003", and the ZT_ entry is no longer present.
            ChangePostValue( "Z717RciCodLayo_"+sGXsfl_49_idx, cgiGet( "ZT_"+"Z717RciCodLayo_"+sGXsfl_49_idx)) ;
            DeletePostValue( "ZT_"+"Z717RciCodLayo_"+sGXsfl_49_idx) ;
            ChangePostValue( "Z718RciNroSequ_"+sGXsfl_49_idx, cgiGet( "ZT_"+"Z718RciNroSequ_"+sGXsfl_49_idx)) ;
            DeletePostValue( "ZT_"+"Z718RciNroSequ_"+sGXsfl_49_idx) ;
            ChangePostValue( "Z719RciQtdDias_"+sGXsfl_49_idx, cgiGet( "ZT_"+"Z719RciQtdDias_"+sGXsfl_49_idx)) ;
            DeletePostValue( "ZT_"+"Z719RciQtdDias_"+sGXsfl_49_idx) ;
            ChangePostValue( "Z716RciCampo1L_"+sGXsfl_49_idx, cgiGet( "ZT_"+"Z716RciCampo1L_"+sGXsfl_49_idx)) ;
            DeletePostValue( "ZT_"+"Z716RciCampo1L_"+sGXsfl_49_idx) ;
            ChangePostValue( "Z787UsbCod_"+sGXsfl_49_idx, cgiGet( "ZT_"+"Z787UsbCod_"+sGXsfl_49_idx)) ;
            DeletePostValue( "ZT_"+"Z787UsbCod_"+sGXsfl_49_idx) ;
         }
      }

      /// <summary>
      /// Writes the page headers, including the form's meta and meta-equiv collections.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// The fixed title is written first. A BASE element is added only when sDynURL is non-empty,
      /// and the styles and scripts are added before the header is closed.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Roteiro circulação por usuário") ;
         context.WriteHtmlTextNl( "</title>") ;
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\"" + sDynURL+"\" />");
         }
         define_styles( ) ;
         // Smart devices get their own script set instead of gxgral.js. Both branches load
         // gxcfg.js.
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
         // Keyboard events on the body are routed to the client event handler, which is attached
         // through FormProcess.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // The body is written with zero opacity in its inline style.
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to tpet022.aspx. If gx.csv.validForm throws, the catch returns
         // true, so submission still goes ahead.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tpet022.aspx") +"\" class=\"Form\">") ;
         // Three empty hidden fields are written for the event name, grid id and row id.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes the hidden values that come back with the next post, then the Ajax key, components,
      /// server commands and state, then closes the form. Scripts are added after the form and
      /// before the closing body and html tags.
      /// </summary>
      protected void RenderHtmlCloseForm55116( )
      {
         /* Send hidden variables. */
         /* Send saved values. */
         GxWebStd.gx_hidden_field( context, "Z57AssNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z57AssNro), 5, 0, ",", "")));
         // NToC uses "," as the decimal point and an empty thousands separator, so 12345 is
         // written as "12345" with no grouping. LTrim removes the padding to five characters.
         GxWebStd.gx_hidden_field( context, "Z652PerNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z652PerNro), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The row count posted back is whatever nGXsfl_49_idx holds now, so it only matches the
         // grid if row output has finished advancing that counter.
         GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_49_idx), 4, 0, ",", "")));
         // The mode is written twice, as Mode and as vMODE, both right-trimmed.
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
      /// Clears every main-form field except A57AssNro, setting text to "" and numbers to 0, and
      /// echoes each one so the client shows the cleared values.
      /// </summary>
      protected void InitializeNonKey55116( )
      {
         A652PerNro = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
         A683PrdCod = "";
         // A683PrdCod is the only field here with a companion flag, and it is set to false
         // together with the empty value.
         n683PrdCod = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A683PrdCod", A683PrdCod);
         A684PrdDes = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A684PrdDes", A684PrdDes);
         A642PerDesAbre = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A642PerDesAbre", A642PerDesAbre);
         A643PerDesLong = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643PerDesLong", A643PerDesLong);
         A654PerNroIssn = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A654PerNroIssn", A654PerNroIssn);
         A655PerQtdDias = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A655PerQtdDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A655PerQtdDias), 3, 0)));
      }

      /// <summary>
      /// Clears the main key A57AssNro first and then calls InitializeNonKey55116 for the rest.
      /// </summary>
      protected void InitAll55116( )
      {
         A57AssNro = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A57AssNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A57AssNro), 5, 0)));
         InitializeNonKey55116( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Clears the grid row's non-key columns, including the user fields and A719RciQtdDias. The
      /// row keys A717RciCodLayo and A718RciNroSequ are left unchanged.
      /// </summary>
      protected void InitializeNonKey55117( )
      {
         A787UsbCod = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
         A786UsbNom = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
         A942UsbIndAtiv = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A942UsbIndAtiv", A942UsbIndAtiv);
         A954UsbNroFonT = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A954UsbNroFonT", A954UsbNroFonT);
         A957UsbNroRama = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A957UsbNroRama", A957UsbNroRama);
         A936UsbDesLoca = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A936UsbDesLoca", A936UsbDesLoca);
         A719RciQtdDias = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A719RciQtdDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A719RciQtdDias), 3, 0)));
         A716RciCampo1L = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A716RciCampo1L", A716RciCampo1L);
      }

      /// <summary>
      /// Clears both grid row keys, then delegates the remaining columns to InitializeNonKey55117.
      /// </summary>
      protected void InitAll55117( )
      {
         A717RciCodLayo = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A717RciCodLayo", A717RciCodLayo);
         A718RciNroSequ = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A718RciNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A718RciNroSequ), 4, 0)));
         InitializeNonKey55117( ) ;
      }

      protected void StandaloneModalInsert55117( )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet, then every script in Form.Jscriptsrc, using a 1-based index up
      /// to Count inclusive. With a Count of 2, items 1 and 2 are added; with an empty list, none
      /// are. The idxLst field is left at Count+1.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "GeneXusX.css", "?10372696");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?9295616");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Called from RenderHtmlCloseForm55116 after the form is closed. It adds the message script
      /// and this page's own script.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("tpet022.js", "?9295616");
      }

      /// <summary>
      /// Copies the saved def values back into both key columns' Enabled flags and sends them to
      /// the client. The values are only meaningful if assign_properties_default ran earlier.
      /// </summary>
      protected void init_level_properties117( )
      {
         edtRciNroSequ_Enabled = defedtRciNroSequ_Enabled;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRciNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRciNroSequ_Enabled), 5, 0)));
         edtRciCodLayo_Enabled = defedtRciCodLayo_Enabled;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtRciCodLayo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtRciCodLayo_Enabled), 5, 0)));
      }

      /// <summary>
      /// Sets fixed control names for the buttons, the main fields, the table, the form, the PerNro
      /// prompt and the grid container. Grid cell names are not set here; ReadRow55117 and
      /// ConfirmValues550 build them with a row suffix.
      /// </summary>
      protected void init_default_properties( )
      {
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         edtAssNro_Internalname = "ASSNRO";
         bttBtn_get_Internalname = "BTN_GET";
         edtPerNro_Internalname = "PERNRO";
         edtPrdCod_Internalname = "PRDCOD";
         edtPrdDes_Internalname = "PRDDES";
         edtPerDesAbre_Internalname = "PERDESABRE";
         edtPerDesLong_Internalname = "PERDESLONG";
         edtPerNroIssn_Internalname = "PERNROISSN";
         edtPerQtdDias_Internalname = "PERQTDDIAS";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_check_Internalname = "BTN_CHECK";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         bttBtn_help_Internalname = "BTN_HELP";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         imgprompt_652_Internalname = "PROMPT_652";
         subGrid1_Internalname = "GRID1";
      }
   }
}
