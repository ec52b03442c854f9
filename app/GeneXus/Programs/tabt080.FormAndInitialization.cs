/*
 * Handles the server side of a web form with a header record keyed by three numbers (DocNro,
 * UndCod, DoeNroSequ) and an editable grid (Grid1) of detail rows. Posted grid rows are read back
 * one at a time, their numeric fields range-checked and echoed to the ajax response, and saved key
 * values are restored from posted ZT_ copies during confirmation. Other members render the page
 * head, the opening form and the closing hidden fields, reset fields and control properties, build
 * new grid rows for ajax requests, and check that the header's document and unit exist after a key
 * is loaded. Every grid control name ends in the row index padded to four digits, so the shared
 * index and the nine row control names must be recomputed before any row is read or sent.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Web.Http;
using GeneXus.Web.Mail;
using GeneXus.Web.Session;
using GeneXus.Web.Management;
using System.Web;
using System.Web.Configuration;
using System.Web.SessionState;
using System.Web.Caching;
using System.Xml.Serialization;
using System.Net.Http;
using System.Net.Http.Headers;
using GeneXus.Application.Reorg;
using GeneXus.Resources;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Xml.XPath;
using GeneXus.Programs;
using GeneXus.WebControls;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class tabt080 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Advances the shared row index by one before reading, so the caller must leave
      /// nGXsfl_35_idx on the row before the wanted one. For example, an index of 2 becomes 3,
      /// which gives the suffix "0003" and names such as "CURCOD_0003". It then rebuilds every row
      /// control name, reads back each control's posted Enabled state and echoes it to the ajax
      /// response, validates and loads the field values, and finally reads the hidden saved keys
      /// and row flags.
      /// </summary>
      protected void ReadRow1L63( )
      {
         nGXsfl_35_idx = (short)(nGXsfl_35_idx+1);
         // Left-pads the index to four characters with zeros, so 3 becomes "0003"; every control
         // name built below uses this suffix.
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
         edtavnRcdDeleted_63_Internalname = "vNRCDDELETED_63_"+sGXsfl_35_idx;
         edtCurCod_Internalname = "CURCOD_"+sGXsfl_35_idx;
         imgprompt_169_Internalname = "PROMPT_169_"+sGXsfl_35_idx;
         edtDcpNro_Internalname = "DCPNRO_"+sGXsfl_35_idx;
         imgprompt_186_Internalname = "PROMPT_186_"+sGXsfl_35_idx;
         cmbDceTipBibl_Internalname = "DCETIPBIBL_"+sGXsfl_35_idx;
         edtCurNom_Internalname = "CURNOM_"+sGXsfl_35_idx;
         edtDcpCodAbre_Internalname = "DCPCODABRE_"+sGXsfl_35_idx;
         edtDcpNom_Internalname = "DCPNOM_"+sGXsfl_35_idx;
         // Each Enabled state arrives as a posted value under the control name plus "Enabled" and
         // is sent straight back as a property assignment, which keeps the client's enabled and
         // disabled state across the round trip.
         edtavnRcdDeleted_63_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_63_"+sGXsfl_35_idx+"Enabled"), ",", "."));
         httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_63_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavnRcdDeleted_63_Enabled), 5, 0)));
         edtCurCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "CURCOD_"+sGXsfl_35_idx+"Enabled"), ",", "."));
         httpAjaxContext.ajax_rsp_assign_prop("", false, edtCurCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCurCod_Enabled), 5, 0)));
         edtDcpNro_Enabled = (int)(context.localUtil.CToN( cgiGet( "DCPNRO_"+sGXsfl_35_idx+"Enabled"), ",", "."));
         httpAjaxContext.ajax_rsp_assign_prop("", false, edtDcpNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDcpNro_Enabled), 5, 0)));
         cmbDceTipBibl.Enabled = (int)(context.localUtil.CToN( cgiGet( "DCETIPBIBL_"+sGXsfl_35_idx+"Enabled"), ",", "."));
         httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDceTipBibl_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDceTipBibl.Enabled), 5, 0)));
         edtCurNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "CURNOM_"+sGXsfl_35_idx+"Enabled"), ",", "."));
         httpAjaxContext.ajax_rsp_assign_prop("", false, edtCurNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCurNom_Enabled), 5, 0)));
         edtDcpCodAbre_Enabled = (int)(context.localUtil.CToN( cgiGet( "DCPCODABRE_"+sGXsfl_35_idx+"Enabled"), ",", "."));
         httpAjaxContext.ajax_rsp_assign_prop("", false, edtDcpCodAbre_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDcpCodAbre_Enabled), 5, 0)));
         edtDcpNom_Enabled = (int)(context.localUtil.CToN( cgiGet( "DCPNOM_"+sGXsfl_35_idx+"Enabled"), ",", "."));
         httpAjaxContext.ajax_rsp_assign_prop("", false, edtDcpNom_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDcpNom_Enabled), 5, 0)));
         // Each prompt link is kept in its own field.
         imgprompt_169_Link = cgiGet( "PROMPT_169_"+sGXsfl_35_idx+"Link");
         imgprompt_186_Link = cgiGet( "PROMPT_186_"+sGXsfl_35_idx+"Link");
         // Values outside 0 to 9999 add a GXM_badnum message, set AnyError, move focus to the
         // control and zero the field. The value set in either branch is later replaced by the
         // hidden "nRcdDeleted_63_" value for the row.
         if ( ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_63_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_63_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_63");
            AnyError = 1;
            GX_FocusControl = edtavnRcdDeleted_63_Internalname;
            httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            nRcdDeleted_63 = 0;
         }
         else
         {
            nRcdDeleted_63 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_63_Internalname), ",", "."));
         }
         // CurCod accepts 0 to 99999, which matches the five-digit width used when it is echoed. A
         // bad value is zeroed and echoed as 0, so the client shows the reset.
         if ( ( ( context.localUtil.CToN( cgiGet( edtCurCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtCurCod_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "CURCOD");
            AnyError = 1;
            GX_FocusControl = edtCurCod_Internalname;
            httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A169CurCod = 0;
            httpAjaxContext.ajax_rsp_assign_attri("", false, "A169CurCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A169CurCod), 5, 0)));
         }
         else
         {
            A169CurCod = (int)(context.localUtil.CToN( cgiGet( edtCurCod_Internalname), ",", "."));
            httpAjaxContext.ajax_rsp_assign_attri("", false, "A169CurCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A169CurCod), 5, 0)));
         }
         // DcpNro accepts 0 to 9999, which fits the short it is cast to and the four-digit echo
         // width.
         if ( ( ( context.localUtil.CToN( cgiGet( edtDcpNro_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDcpNro_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DCPNRO");
            AnyError = 1;
            GX_FocusControl = edtDcpNro_Internalname;
            httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A186DcpNro = 0;
            httpAjaxContext.ajax_rsp_assign_attri("", false, "A186DcpNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A186DcpNro), 4, 0)));
         }
         else
         {
            A186DcpNro = (short)(context.localUtil.CToN( cgiGet( edtDcpNro_Internalname), ",", "."));
            httpAjaxContext.ajax_rsp_assign_attri("", false, "A186DcpNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A186DcpNro), 4, 0)));
         }
         // The combo's name is set to this row's control before CurrentValue is taken from the
         // post, so the selection belongs to the right row.
         cmbDceTipBibl.Name = cmbDceTipBibl_Internalname;
         cmbDceTipBibl.CurrentValue = cgiGet( cmbDceTipBibl_Internalname);
         A182DceTipBibl = cgiGet( cmbDceTipBibl_Internalname);
         httpAjaxContext.ajax_rsp_assign_attri("", false, "A182DceTipBibl", A182DceTipBibl);
         // The three text fields are taken as posted, with no range or format check.
         A170CurNom = cgiGet( edtCurNom_Internalname);
         httpAjaxContext.ajax_rsp_assign_attri("", false, "A170CurNom", A170CurNom);
         A184DcpCodAbre = cgiGet( edtDcpCodAbre_Internalname);
         httpAjaxContext.ajax_rsp_assign_attri("", false, "A184DcpCodAbre", A184DcpCodAbre);
         A185DcpNom = cgiGet( edtDcpNom_Internalname);
         httpAjaxContext.ajax_rsp_assign_attri("", false, "A185DcpNom", A185DcpNom);
         // GXCCtl is reused as a scratch key for each hidden value. The Z values are the row's
         // saved key fields, posted under their own names plus the row suffix.
         GXCCtl = "Z169CurCod_" + sGXsfl_35_idx;
         Z169CurCod = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z186DcpNro_" + sGXsfl_35_idx;
         Z186DcpNro = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z182DceTipBibl_" + sGXsfl_35_idx;
         Z182DceTipBibl = cgiGet( GXCCtl);
         // The row flags are read last. The deleted flag overwrites the value validated from the
         // visible field above.
         GXCCtl = "nRcdDeleted_63_" + sGXsfl_35_idx;
         nRcdDeleted_63 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_63_" + sGXsfl_35_idx;
         nRcdExists_63 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_63_" + sGXsfl_35_idx;
         nIsMod_63 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Snapshots the current Enabled state of the two key columns. init_level_properties63
      /// restores from these copies, so this must run before that restore.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtDcpNro_Enabled = edtDcpNro_Enabled;
         defedtCurCod_Enabled = edtCurCod_Enabled;
      }

      /// <summary>
      /// Walks rows 1 through nRC_Grid1. For each row it copies every posted "ZT_" saved key into
      /// the matching "Z" key and then removes the ZT_ entry. With nRC_Grid1 = 3 it handles
      /// suffixes 0001 to 0003. With nRC_Grid1 at 0 or below, only the names for "0000" are set and
      /// no post values change.
      /// </summary>
      protected void ConfirmValues1L0( )
      {
         nGXsfl_35_idx = 0;
         sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
         edtavnRcdDeleted_63_Internalname = "vNRCDDELETED_63_"+sGXsfl_35_idx;
         edtCurCod_Internalname = "CURCOD_"+sGXsfl_35_idx;
         imgprompt_169_Internalname = "PROMPT_169_"+sGXsfl_35_idx;
         edtDcpNro_Internalname = "DCPNRO_"+sGXsfl_35_idx;
         imgprompt_186_Internalname = "PROMPT_186_"+sGXsfl_35_idx;
         cmbDceTipBibl_Internalname = "DCETIPBIBL_"+sGXsfl_35_idx;
         edtCurNom_Internalname = "CURNOM_"+sGXsfl_35_idx;
         edtDcpCodAbre_Internalname = "DCPCODABRE_"+sGXsfl_35_idx;
         edtDcpNom_Internalname = "DCPNOM_"+sGXsfl_35_idx;
         while ( nGXsfl_35_idx < nRC_Grid1 )
         {
            nGXsfl_35_idx = (short)(nGXsfl_35_idx+1);
            sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
            edtavnRcdDeleted_63_Internalname = "vNRCDDELETED_63_"+sGXsfl_35_idx;
            edtCurCod_Internalname = "CURCOD_"+sGXsfl_35_idx;
            imgprompt_169_Internalname = "PROMPT_169_"+sGXsfl_35_idx;
            edtDcpNro_Internalname = "DCPNRO_"+sGXsfl_35_idx;
            imgprompt_186_Internalname = "PROMPT_186_"+sGXsfl_35_idx;
            cmbDceTipBibl_Internalname = "DCETIPBIBL_"+sGXsfl_35_idx;
            edtCurNom_Internalname = "CURNOM_"+sGXsfl_35_idx;
            edtDcpCodAbre_Internalname = "DCPCODABRE_"+sGXsfl_35_idx;
            edtDcpNom_Internalname = "DCPNOM_"+sGXsfl_35_idx;
            // The ZT_ value is read inside ChangePostValue before DeletePostValue removes it, so
            // the two calls must stay in this order.
            ChangePostValue( "Z169CurCod_"+sGXsfl_35_idx, cgiGet( "ZT_Z169CurCod_"+sGXsfl_35_idx));
            DeletePostValue( "ZT_Z169CurCod_"+sGXsfl_35_idx);
            ChangePostValue( "Z186DcpNro_"+sGXsfl_35_idx, cgiGet( "ZT_Z186DcpNro_"+sGXsfl_35_idx));
            DeletePostValue( "ZT_Z186DcpNro_"+sGXsfl_35_idx);
            ChangePostValue( "Z182DceTipBibl_"+sGXsfl_35_idx, cgiGet( "ZT_Z182DceTipBibl_"+sGXsfl_35_idx));
            DeletePostValue( "ZT_Z182DceTipBibl_"+sGXsfl_35_idx);
         }
      }

      /// <summary>
      /// Writes the page headers with the form's meta and http-equiv entries.
      /// </summary>
      protected override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Writes the page title and an optional BASE tag, then the styles and the scripts for the
      /// device type. It then closes the head and opens a body that starts fully transparent. Last
      /// it opens MAINFORM, which posts back to tabt080.aspx.
      /// </summary>
      protected override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Disciplinas dos exemplares") ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is non-empty; an empty string skips it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles();
         // Smart devices get a separate script set. Both branches include gxcfg.js.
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
         // These key handlers are stored in FormProcess and appended to the body tag on the next
         // lines.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         context.WriteHtmlText( " "+"class=\"Form\""+"  style=\"-moz-opacity:0;opacity:0;\""+FormProcess+">") ;
         context.skipLines(1);
         // If gx.csv.validForm() throws, the catch returns true, so the form still submits.
         // Otherwise its result decides whether the submit goes ahead.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tabt080.aspx")+"\" class=\"Form\">") ;
         // Three empty hidden fields are added for the event name, grid id and row id of the next
         // post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes the closing part of the form as hidden fields: the header's saved keys, the
      /// confirmation and modification flags, the mode, the grid row count and the focus target. It
      /// then sends the encryption key, components, commands and state, closes the form, adds
      /// scripts and ends the document.
      /// </summary>
      protected void RenderHtmlCloseForm1L45( )
      {
         /* Send hidden variables. */
         /* Send saved values. */
         GxWebStd.gx_hidden_field( context, "Z258DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z922UndCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z922UndCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z281DoeNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z281DoeNroSequ), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The current row index is posted as nRC_Grid1. After rendering, that index is the number
         // of rows sent, so ConfirmValues1L0 loops over exactly those rows on the next request.
         GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_35_idx), 4, 0, ",", "")));
         // Gx_mode is sent twice, as "Mode" and as "vMODE".
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // Scripts are added only after the form is closed, before the body ends.
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Has no body, so InitAll1L45 resets only the key fields.
      /// </summary>
      protected void InitializeNonKey1L45( )
      {
      }

      /// <summary>
      /// Zeros the three header key fields and echoes each one at its display width of 6, 3 and 4
      /// digits, then clears the non-key fields.
      /// </summary>
      protected void InitAll1L45( )
      {
         A258DocNro = 0;
         httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         A922UndCod = 0;
         httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
         A281DoeNroSequ = 0;
         httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
         InitializeNonKey1L45();
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Clears the four non-key row fields to empty strings and echoes each one. A blank
      /// A182DceTipBibl is later filled with the first combo item in gxnrGrid1_newrow.
      /// </summary>
      protected void InitializeNonKey1L63( )
      {
         A182DceTipBibl = "";
         httpAjaxContext.ajax_rsp_assign_attri("", false, "A182DceTipBibl", A182DceTipBibl);
         A170CurNom = "";
         httpAjaxContext.ajax_rsp_assign_attri("", false, "A170CurNom", A170CurNom);
         A184DcpCodAbre = "";
         httpAjaxContext.ajax_rsp_assign_attri("", false, "A184DcpCodAbre", A184DcpCodAbre);
         A185DcpNom = "";
         httpAjaxContext.ajax_rsp_assign_attri("", false, "A185DcpNom", A185DcpNom);
      }

      /// <summary>
      /// Zeros the row's two key fields, then clears the non-key fields through
      /// InitializeNonKey1L63.
      /// </summary>
      protected void InitAll1L63( )
      {
         A169CurCod = 0;
         httpAjaxContext.ajax_rsp_assign_attri("", false, "A169CurCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A169CurCod), 5, 0)));
         A186DcpNro = 0;
         httpAjaxContext.ajax_rsp_assign_attri("", false, "A186DcpNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A186DcpNro), 4, 0)));
         InitializeNonKey1L63();
      }

      protected void StandaloneModalInsert1L63( )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet, then every script in Form.Jscriptsrc. The index runs from 1
      /// through Count inclusive, so the list is treated as 1-based; an empty list adds none.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?953597");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the message script and the form's own script. RenderHtmlCloseForm1L45 calls this
      /// after the form is closed.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("tabt080.js", "?953597");
      }

      /// <summary>
      /// Restores the two key columns' Enabled states from the snapshot taken in
      /// assign_properties_default and pushes them to the client.
      /// </summary>
      protected void init_level_properties63( )
      {
         edtDcpNro_Enabled = defedtDcpNro_Enabled;
         httpAjaxContext.ajax_rsp_assign_prop("", false, edtDcpNro_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDcpNro_Enabled), 5, 0)));
         edtCurCod_Enabled = defedtCurCod_Enabled;
         httpAjaxContext.ajax_rsp_assign_prop("", false, edtCurCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtCurCod_Enabled), 5, 0)));
      }

      /// <summary>
      /// Header controls get fixed names with no row suffix, unlike grid controls, so only one of
      /// each exists on the page.
      /// </summary>
      protected void init_default_properties( )
      {
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtDocNro_Internalname = "DOCNRO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtUndCod_Internalname = "UNDCOD";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtDoeNroSequ_Internalname = "DOENROSEQU";
         bttBtn_get_Internalname = "BTN_GET";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_check_Internalname = "BTN_CHECK";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         bttBtn_help_Internalname = "BTN_HELP";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         imgprompt_258_Internalname = "PROMPT_258";
         imgprompt_922_Internalname = "PROMPT_922";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Calls init_default_properties first so control names exist, then sets the starting look
      /// and state. The course and discipline name columns and the abbreviation column start
      /// disabled, while the key columns, the combo and the deleted-flag field start enabled.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties();
         edtDcpNom_Jsonclick = "";
         edtDcpCodAbre_Jsonclick = "";
         edtCurNom_Jsonclick = "";
         cmbDceTipBibl_Jsonclick = "";
         imgprompt_186_Visible = 1;
         imgprompt_186_Link = "";
         edtDcpNro_Jsonclick = "";
         imgprompt_169_Visible = 1;
         imgprompt_169_Link = "";
         imgprompt_258_Visible = 1;
         edtCurCod_Jsonclick = "";
         edtavnRcdDeleted_63_Jsonclick = "";
         subGrid1_Class = "Grid";
         edtDcpNom_Enabled = 0;
         edtDcpCodAbre_Enabled = 0;
         edtCurNom_Enabled = 0;
         cmbDceTipBibl.Enabled = 1;
         edtDcpNro_Enabled = 1;
         edtCurCod_Enabled = 1;
         edtavnRcdDeleted_63_Enabled = 1;
         // The grid starts with back-color style 2 and class "Grid".
         subGrid1_Backcolorstyle = 2;
         bttBtn_get_Enabled = 1;
         bttBtn_get_Visible = 1;
         edtDoeNroSequ_Jsonclick = "";
         edtDoeNroSequ_Enabled = 1;
         imgprompt_922_Visible = 1;
         imgprompt_922_Link = "";
         edtUndCod_Jsonclick = "";
         edtUndCod_Enabled = 1;
         imgprompt_258_Visible = 1;
         imgprompt_258_Link = "";
         edtDocNro_Jsonclick = "";
         edtDocNro_Enabled = 1;
         bttBtn_help_Visible = 1;
         bttBtn_delete_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_check_Enabled = 1;
         bttBtn_check_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         bttBtn_select_Visible = 1;
         bttBtn_last_Visible = 1;
         bttBtn_next_Visible = 1;
         bttBtn_previous_Visible = 1;
         bttBtn_first_Visible = 1;
         // The message list is set to display mode 1.
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Has no body, yet gxnrGrid1_newrow calls it for every row it sends.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// The parameters hide the fields with the same names. Inside this method the loop advances
      /// only the parameter copies of the index and suffix, and the fields keep their values. Each
      /// new row is prepared in insert mode and sent, then the grid container's script goes to the
      /// response.
      /// </summary>
      protected void gxnrGrid1_newrow( short nRC_Grid1 ,
                                      short nGXsfl_35_idx ,
                                      String sGXsfl_35_idx )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // New rows are always built in insert mode, and the mode is echoed to the client.
         Gx_mode = "INS";
         httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         edtavnRcdDeleted_63_Internalname = "vNRCDDELETED_63_"+sGXsfl_35_idx;
         edtCurCod_Internalname = "CURCOD_"+sGXsfl_35_idx;
         imgprompt_169_Internalname = "PROMPT_169_"+sGXsfl_35_idx;
         edtDcpNro_Internalname = "DCPNRO_"+sGXsfl_35_idx;
         imgprompt_186_Internalname = "PROMPT_186_"+sGXsfl_35_idx;
         cmbDceTipBibl_Internalname = "DCETIPBIBL_"+sGXsfl_35_idx;
         edtCurNom_Internalname = "CURNOM_"+sGXsfl_35_idx;
         edtDcpCodAbre_Internalname = "DCPCODABRE_"+sGXsfl_35_idx;
         edtDcpNom_Internalname = "DCPNOM_"+sGXsfl_35_idx;
         // The loop is inclusive. A start of 4 with nRC_Grid1 = 5 sends rows 0004 and 0005. A
         // start above the count sends no rows, only the container script.
         while ( nGXsfl_35_idx <= nRC_Grid1 )
         {
            // The header and row standalone routines run before each row's combo is filled and the
            // row is sent.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal1L63( ) ;
            standaloneModal1L63( ) ;
            GXCCtl = "DCETIPBIBL_" + sGXsfl_35_idx;
            cmbDceTipBibl.Name = GXCCtl;
            cmbDceTipBibl.WebTags = "";
            // The combo is renamed for this row and given the two options "B" and "C".
            cmbDceTipBibl.addItem("B", "Básica", 0);
            cmbDceTipBibl.addItem("C", "Complementar", 0);
            // When the combo has items and A182DceTipBibl is blank after trimming, the field
            // defaults to the item at position 1 and is echoed, so a new row never starts without
            // a type.
            if ( cmbDceTipBibl.ItemCount > 0 )
            {
               if ( String.IsNullOrEmpty(StringUtil.RTrim( A182DceTipBibl)) )
               {
                  A182DceTipBibl = cmbDceTipBibl.getItemValue(1);
                  httpAjaxContext.ajax_rsp_assign_attri("", false, "A182DceTipBibl", A182DceTipBibl);
               }
            }
            dynload_actions( ) ;
            SendRow1L63( ) ;
            nGXsfl_35_idx = (short)(nGXsfl_35_idx+1);
            sGXsfl_35_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_35_idx), 4, 0), 4, "0");
            edtavnRcdDeleted_63_Internalname = "vNRCDDELETED_63_"+sGXsfl_35_idx;
            edtCurCod_Internalname = "CURCOD_"+sGXsfl_35_idx;
            imgprompt_169_Internalname = "PROMPT_169_"+sGXsfl_35_idx;
            edtDcpNro_Internalname = "DCPNRO_"+sGXsfl_35_idx;
            imgprompt_186_Internalname = "PROMPT_186_"+sGXsfl_35_idx;
            cmbDceTipBibl_Internalname = "DCETIPBIBL_"+sGXsfl_35_idx;
            edtCurNom_Internalname = "CURNOM_"+sGXsfl_35_idx;
            edtDcpCodAbre_Internalname = "DCPCODABRE_"+sGXsfl_35_idx;
            edtDcpNom_Internalname = "DCPNOM_"+sGXsfl_35_idx;
         }
         // Runs once after the loop, so all rows go out in one container script.
         context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
         /* End function gxnrGrid1_newrow */
      }

      /// <summary>
      /// Resets the confirmation flag, loads the record for the current key, then checks that the
      /// document and the unit exist through cursors 30 and 31. Both checks always run. If both
      /// fail, both messages are added and focus ends on UNDCOD. The standalone routines run last.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         pr_default.execute(30, new Object[] {A258DocNro});
         // A status of 101 is handled as a missing document: the message names DOCNRO, AnyError is
         // set and focus moves there.
         if ( (pr_default.getStatus(30) == 101) )
         {
            GX_msglist.addItem("Não existe 'Documento'.", "ForeignKeyNotFound", 1, "DOCNRO");
            AnyError = 1;
            GX_FocusControl = edtDocNro_Internalname;
            httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         // The cursor is closed whether or not the row was found, before the next cursor runs.
         pr_default.close(30);
         pr_default.execute(31, new Object[] {A922UndCod});
         // The same check applies to the unit code on cursor 31, with focus on UNDCOD.
         if ( (pr_default.getStatus(31) == 101) )
         {
            GX_msglist.addItem("Não existe 'Unidade depositária'.", "ForeignKeyNotFound", 1, "UNDCOD");
            AnyError = 1;
            GX_FocusControl = edtUndCod_Internalname;
            httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         }
         pr_default.close(31);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }
   }

}
