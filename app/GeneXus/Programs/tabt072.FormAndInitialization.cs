/*
 * Builds and reads back the web form that edits one document, keyed by DocNro with the name
 * DocNomApli, and its grid of link rows, each with an item number, link number, file name, file
 * type, description and one more text field. Grid rows share one running index, nGXsfl_30_idx, and
 * its four-digit text form, sGXsfl_30_idx; every control name in a row ends with that suffix, so
 * the name fields must be rebuilt whenever the index changes. ReadRow0A53 advances the index and
 * reads the next posted row, and ConfirmValues0A0 walks all posted rows to move ZT_ hidden values
 * into Z names. The rendering methods write the page head, open the form and write hidden fields
 * when it closes, while gxnrGrid1_newrow emits blank rows in insert mode. Valid_Docnro answers a
 * key check with a JSON array, and cleanup releases cursors and connections.
 */
using System;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class tabt072 : GXHttpHandler, IRequiresSessionState
   {
      protected void ReadRow0A53( )
      {
         // The index goes up before it is used, so a call made with the index at 0 reads row 1.
         // For index 7, Str gives "   7", LTrim gives "7" and PadL to four places with "0" gives
         // "0007", so row controls are named like "DVINROITEM_0007".
         nGXsfl_30_idx = (short)(nGXsfl_30_idx+1);
         sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_30_idx), 4, 0)), 4, "0");
         // The names must be rebuilt before any cgiGet below, because every posted value and
         // Enabled flag for the row is looked up by these suffixed names.
         edtavnRcdDeleted_53_Internalname = "vNRCDDELETED_53_"+sGXsfl_30_idx;
         edtDviNroItem_Internalname = "DVINROITEM_"+sGXsfl_30_idx;
         edtDviNroVinc_Internalname = "DVINROVINC_"+sGXsfl_30_idx;
         edtDviNomArqu_Internalname = "DVINOMARQU_"+sGXsfl_30_idx;
         cmbDviTipArqu_Internalname = "DVITIPARQU_"+sGXsfl_30_idx;
         edtDviDesVinc_Internalname = "DVIDESVINC_"+sGXsfl_30_idx;
         edtDviCampo1L_Internalname = "DVICAMPO1L_"+sGXsfl_30_idx;
         // Each Enabled flag comes from a posted field named after the control plus "Enabled", is
         // parsed with CToN using "," and "." as separators, and is echoed straight back to the
         // Ajax response so client and server agree on the state.
         edtavnRcdDeleted_53_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_53_"+sGXsfl_30_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_53_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavnRcdDeleted_53_Enabled), 5, 0)));
         edtDviNroItem_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVINROITEM_"+sGXsfl_30_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviNroItem_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviNroItem_Enabled), 5, 0)));
         edtDviNroVinc_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVINROVINC_"+sGXsfl_30_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviNroVinc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviNroVinc_Enabled), 5, 0)));
         edtDviNomArqu_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVINOMARQU_"+sGXsfl_30_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviNomArqu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviNomArqu_Enabled), 5, 0)));
         cmbDviTipArqu.Enabled = (int)(context.localUtil.CToN( cgiGet( "DVITIPARQU_"+sGXsfl_30_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDviTipArqu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDviTipArqu.Enabled), 5, 0)));
         edtDviDesVinc_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVIDESVINC_"+sGXsfl_30_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviDesVinc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviDesVinc_Enabled), 5, 0)));
         edtDviCampo1L_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVICAMPO1L_"+sGXsfl_30_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviCampo1L_Enabled), 5, 0)));
         // The same posted text is parsed twice for the two bounds, and the accepted range 0 to
         // 9999 fits the short it is cast to. Out of range, the row gets a GXM_badnum message,
         // AnyError and wbErr are set, focus moves to this control and the value falls back to 0.
         if ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_53_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_53_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_53");
            AnyError = 1;
            GX_FocusControl = edtavnRcdDeleted_53_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            nRcdDeleted_53 = 0;
         }
         else
         {
            // The value taken here is replaced further down by the hidden nRcdDeleted_53_ field of
            // the same row.
            nRcdDeleted_53 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_53_Internalname), ",", "."));
         }
         // The item number may range from 0 to 999999, matching the six-digit format used when it
         // is sent back. A bad value is zeroed and still echoed, so the client shows 0 next to the
         // error.
         if ( ( context.localUtil.CToN( cgiGet( edtDviNroItem_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDviNroItem_Internalname), ",", ".") > Convert.ToDecimal( 999999 )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DVINROITEM");
            AnyError = 1;
            GX_FocusControl = edtDviNroItem_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A301DviNroItem = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A301DviNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(A301DviNroItem), 6, 0)));
         }
         else
         {
            A301DviNroItem = (int)(context.localUtil.CToN( cgiGet( edtDviNroItem_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A301DviNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(A301DviNroItem), 6, 0)));
         }
         // The link number may range from 0 to 999, matching its three-digit echo. For example, a
         // posted 1000 fails the upper bound, raises GXM_badnum and leaves A302DviNroVinc at 0.
         if ( ( context.localUtil.CToN( cgiGet( edtDviNroVinc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtDviNroVinc_Internalname), ",", ".") > Convert.ToDecimal( 999 )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DVINROVINC");
            AnyError = 1;
            GX_FocusControl = edtDviNroVinc_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A302DviNroVinc = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A302DviNroVinc", StringUtil.LTrim( StringUtil.Str( (decimal)(A302DviNroVinc), 3, 0)));
         }
         else
         {
            A302DviNroVinc = (short)(context.localUtil.CToN( cgiGet( edtDviNroVinc_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A302DviNroVinc", StringUtil.LTrim( StringUtil.Str( (decimal)(A302DviNroVinc), 3, 0)));
         }
         // The text fields get no range or length check here; whatever was posted, empty included,
         // is stored and echoed.
         A300DviNomArqu = cgiGet( edtDviNomArqu_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A300DviNomArqu", A300DviNomArqu);
         // The combo must take its row-specific name before CurrentValue is set, since one combo
         // object is reused for every row.
         cmbDviTipArqu.Name = cmbDviTipArqu_Internalname;
         cmbDviTipArqu.CurrentValue = cgiGet( cmbDviTipArqu_Internalname);
         A303DviTipArqu = cgiGet( cmbDviTipArqu_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A303DviTipArqu", A303DviTipArqu);
         A299DviDesVinc = cgiGet( edtDviDesVinc_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A299DviDesVinc", A299DviDesVinc);
         A298DviCampo1L = cgiGet( edtDviCampo1L_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A298DviCampo1L", A298DviCampo1L);
         // GXCCtl is scratch space for the name of each hidden field, which is the attribute name
         // plus the row suffix. These Z-prefixed values are read without range checks, and CToN is
         // used for the numeric ones.
         GXCCtl = "Z301DviNroItem_" + sGXsfl_30_idx;
         Z301DviNroItem = (int)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z302DviNroVinc_" + sGXsfl_30_idx;
         Z302DviNroVinc = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z300DviNomArqu_" + sGXsfl_30_idx;
         Z300DviNomArqu = cgiGet( GXCCtl);
         GXCCtl = "Z303DviTipArqu_" + sGXsfl_30_idx;
         Z303DviTipArqu = cgiGet( GXCCtl);
         GXCCtl = "Z299DviDesVinc_" + sGXsfl_30_idx;
         Z299DviDesVinc = cgiGet( GXCCtl);
         GXCCtl = "Z298DviCampo1L_" + sGXsfl_30_idx;
         Z298DviCampo1L = cgiGet( GXCCtl);
         // These three hidden flags carry the row's deleted, exists and modified state. The
         // deleted flag read here overrides the value taken from the visible control above.
         GXCCtl = "nRcdDeleted_53_" + sGXsfl_30_idx;
         nRcdDeleted_53 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_53_" + sGXsfl_30_idx;
         nRcdExists_53 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_53_" + sGXsfl_30_idx;
         nIsMod_53 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Captures the current Enabled state of the two key columns so init_level_properties53 can
      /// restore it later. It must run before that method, or the restore copies whatever the
      /// default fields held.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtDviNroVinc_Enabled = edtDviNroVinc_Enabled;
         defedtDviNroItem_Enabled = edtDviNroItem_Enabled;
      }

      /// <summary>
      /// Walks every posted grid row and, for each, moves the value of its ZT_-prefixed hidden
      /// field into the matching Z-prefixed field, then removes the ZT_ entry.
      /// </summary>
      protected void ConfirmValues0A0( )
      {
         // The index is reset to 0 and names are built for "0000" first, so the loop starts
         // cleanly whatever row was handled last.
         nGXsfl_30_idx = 0;
         sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_30_idx), 4, 0)), 4, "0");
         edtavnRcdDeleted_53_Internalname = "vNRCDDELETED_53_"+sGXsfl_30_idx;
         edtDviNroItem_Internalname = "DVINROITEM_"+sGXsfl_30_idx;
         edtDviNroVinc_Internalname = "DVINROVINC_"+sGXsfl_30_idx;
         edtDviNomArqu_Internalname = "DVINOMARQU_"+sGXsfl_30_idx;
         cmbDviTipArqu_Internalname = "DVITIPARQU_"+sGXsfl_30_idx;
         edtDviDesVinc_Internalname = "DVIDESVINC_"+sGXsfl_30_idx;
         edtDviCampo1L_Internalname = "DVICAMPO1L_"+sGXsfl_30_idx;
         // The test is strict, but the increment comes first, so with nRC_Grid1 at 3 the loop
         // handles rows 0001, 0002 and 0003. With nRC_Grid1 at 0 or below, no row is touched.
         while ( nGXsfl_30_idx < nRC_Grid1 )
         {
            nGXsfl_30_idx = (short)(nGXsfl_30_idx+1);
            sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_30_idx), 4, 0)), 4, "0");
            edtavnRcdDeleted_53_Internalname = "vNRCDDELETED_53_"+sGXsfl_30_idx;
            edtDviNroItem_Internalname = "DVINROITEM_"+sGXsfl_30_idx;
            edtDviNroVinc_Internalname = "DVINROVINC_"+sGXsfl_30_idx;
            edtDviNomArqu_Internalname = "DVINOMARQU_"+sGXsfl_30_idx;
            cmbDviTipArqu_Internalname = "DVITIPARQU_"+sGXsfl_30_idx;
            edtDviDesVinc_Internalname = "DVIDESVINC_"+sGXsfl_30_idx;
            edtDviCampo1L_Internalname = "DVICAMPO1L_"+sGXsfl_30_idx;
            ChangePostValue( "Z301DviNroItem_"+sGXsfl_30_idx, cgiGet( "ZT_Z301DviNroItem_"+sGXsfl_30_idx));
            // Deleting the ZT_ entry after copying leaves a single posted value per field, under
            // the Z name that ReadRow0A53 reads.
            DeletePostValue( "ZT_Z301DviNroItem_"+sGXsfl_30_idx);
            ChangePostValue( "Z302DviNroVinc_"+sGXsfl_30_idx, cgiGet( "ZT_Z302DviNroVinc_"+sGXsfl_30_idx));
            DeletePostValue( "ZT_Z302DviNroVinc_"+sGXsfl_30_idx);
            ChangePostValue( "Z300DviNomArqu_"+sGXsfl_30_idx, cgiGet( "ZT_Z300DviNomArqu_"+sGXsfl_30_idx));
            DeletePostValue( "ZT_Z300DviNomArqu_"+sGXsfl_30_idx);
            ChangePostValue( "Z303DviTipArqu_"+sGXsfl_30_idx, cgiGet( "ZT_Z303DviTipArqu_"+sGXsfl_30_idx));
            DeletePostValue( "ZT_Z303DviTipArqu_"+sGXsfl_30_idx);
            ChangePostValue( "Z299DviDesVinc_"+sGXsfl_30_idx, cgiGet( "ZT_Z299DviDesVinc_"+sGXsfl_30_idx));
            DeletePostValue( "ZT_Z299DviDesVinc_"+sGXsfl_30_idx);
            ChangePostValue( "Z298DviCampo1L_"+sGXsfl_30_idx, cgiGet( "ZT_Z298DviCampo1L_"+sGXsfl_30_idx));
            DeletePostValue( "ZT_Z298DviCampo1L_"+sGXsfl_30_idx);
         }
      }

      protected void RenderHtmlHeaders( )
      {
         // Writes the page's HTML headers, passing the form's meta and http-equiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "") ;
      }

      /// <summary>
      /// Writes the title, an optional BASE tag, styles and scripts, then opens the body and the
      /// MAINFORM element that posts back to tabt072.aspx.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Vínculos de documentos e itens") ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is not empty, so relative links resolve against
         // it.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Smart devices get their own set of client scripts. Both branches load gxcfg.js, and the
         // desktop branch loads only gxgral.js besides it.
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
         // The header has to be closed before the body tag is written below.
         context.CloseHtmlHeader();
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // The body starts fully transparent, and the key handlers in FormProcess send keyboard
         // events to the gx.evt client functions.
         context.WriteHtmlText( " "+"class=\"Form\""+"  "+"style=\"-moz-opacity:0;opacity:0;\""+FormProcess+">") ;
         context.skipLines(1);
         // The onsubmit handler returns the result of gx.csv.validForm, and if that call throws,
         // it returns true so the form still submits.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tabt072.aspx")+"\" class=\"Form\">") ;
         // These empty hidden fields are placeholders that the client fills with the event name,
         // grid and row before posting.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes the hidden fields that carry form state between posts, then the Ajax key,
      /// components, server commands and state, and closes form, body and page.
      /// </summary>
      protected void RenderHtmlCloseForm0A5( )
      {
         GxWebStd.gx_hidden_field( context, "Z258DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z252DocNomApli", StringUtil.RTrim( Z252DocNomApli));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The hidden field named nRC_Grid1 carries the current row index, which after rendering
         // is the number of the last row emitted.
         GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_30_idx), 4, 0, ",", "")));
         // The mode is written twice, under Mode and under vMODE.
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // Scripts are added after the form closes and before the body closes.
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Clears the header's non-key field and mirrors the empty value to the Ajax response.
      /// </summary>
      protected void InitializeNonKey0A5( )
      {
         A252DocNomApli = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A252DocNomApli", A252DocNomApli);
      }

      /// <summary>
      /// Zeroes the document number and then clears its non-key field, leaving the header blank.
      /// </summary>
      protected void InitAll0A5( )
      {
         A258DocNro = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         InitializeNonKey0A5( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Clears the grid row's text fields and mirrors each one to the response; the key numbers
      /// are left as they are.
      /// </summary>
      protected void InitializeNonKey0A53( )
      {
         A300DviNomArqu = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A300DviNomArqu", A300DviNomArqu);
         A303DviTipArqu = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A303DviTipArqu", A303DviTipArqu);
         A299DviDesVinc = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A299DviDesVinc", A299DviDesVinc);
         A298DviCampo1L = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A298DviCampo1L", A298DviCampo1L);
      }

      /// <summary>
      /// Zeroes both row keys with the same six- and three-digit formats used when reading, then
      /// clears the non-key fields.
      /// </summary>
      protected void InitAll0A53( )
      {
         A301DviNroItem = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A301DviNroItem", StringUtil.LTrim( StringUtil.Str( (decimal)(A301DviNroItem), 6, 0)));
         A302DviNroVinc = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A302DviNroVinc", StringUtil.LTrim( StringUtil.Str( (decimal)(A302DviNroVinc), 3, 0)));
         InitializeNonKey0A53( ) ;
      }

      protected void StandaloneModalInsert0A53( )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet and then every script listed in Form.Jscriptsrc, whose items are
      /// read with 1-based positions from 1 to Count. An empty list adds none.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?9521575");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("tabt072.js", "?9521576");
      }

      /// <summary>
      /// Restores the two key columns' Enabled state from the defaults captured by
      /// assign_properties_default and pushes each one to the client.
      /// </summary>
      protected void init_level_properties53( )
      {
         edtDviNroVinc_Enabled = defedtDviNroVinc_Enabled;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviNroVinc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviNroVinc_Enabled), 5, 0)));
         edtDviNroItem_Enabled = defedtDviNroItem_Enabled;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviNroItem_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviNroItem_Enabled), 5, 0)));
      }

      /// <summary>
      /// Gives the header controls, buttons, tables, form and grid their fixed internal names,
      /// which carry no row suffix.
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
         bttBtn_get_Internalname = "BTN_GET";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtDocNomApli_Internalname = "DOCNOMAPLI";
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

      /// <summary>
      /// Sets the internal names first, then makes every control enabled and visible and clears the
      /// Jsonclick handlers, so the form starts with all controls active.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         edtDviCampo1L_Jsonclick = "";
         edtDviDesVinc_Jsonclick = "";
         cmbDviTipArqu_Jsonclick = "";
         edtDviNomArqu_Jsonclick = "";
         edtDviNroVinc_Jsonclick = "";
         edtDviNroItem_Jsonclick = "";
         edtavnRcdDeleted_53_Jsonclick = "";
         subGrid1_Class = "Grid";
         edtDviCampo1L_Enabled = 1;
         edtDviDesVinc_Enabled = 1;
         cmbDviTipArqu.Enabled = 1;
         edtDviNomArqu_Enabled = 1;
         edtDviNroVinc_Enabled = 1;
         edtDviNroItem_Enabled = 1;
         edtavnRcdDeleted_53_Enabled = 1;
         subGrid1_Backcolorstyle = 2;
         edtDocNomApli_Jsonclick = "";
         edtDocNomApli_Enabled = 1;
         bttBtn_get_Enabled = 1;
         bttBtn_get_Visible = 1;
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
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// The three parameters hide the fields of the same names, so the loop moves only these local
      /// copies, while the control name fields it rebuilds are the shared ones.
      /// </summary>
      protected void gxnrGrid1_newrow( short nRC_Grid1 ,
                                       short nGXsfl_30_idx ,
                                       string sGXsfl_30_idx )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Every row emitted here is a new row, so the mode is set to insert and sent to the
         // client.
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         edtavnRcdDeleted_53_Internalname = "vNRCDDELETED_53_"+sGXsfl_30_idx;
         edtDviNroItem_Internalname = "DVINROITEM_"+sGXsfl_30_idx;
         edtDviNroVinc_Internalname = "DVINROVINC_"+sGXsfl_30_idx;
         edtDviNomArqu_Internalname = "DVINOMARQU_"+sGXsfl_30_idx;
         cmbDviTipArqu_Internalname = "DVITIPARQU_"+sGXsfl_30_idx;
         edtDviDesVinc_Internalname = "DVIDESVINC_"+sGXsfl_30_idx;
         edtDviCampo1L_Internalname = "DVICAMPO1L_"+sGXsfl_30_idx;
         // The test is inclusive: called with index 4 and nRC_Grid1 at 5, it emits rows 0004 and
         // 0005. If the index already exceeds nRC_Grid1, no row is sent, but the grid script is
         // still written.
         while ( nGXsfl_30_idx <= nRC_Grid1 )
         {
            /* Initialize variables for new line. */
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal0A53( ) ;
            standaloneModal0A53( ) ;
            // The combo is renamed and given its three file-type items again for each row.
            GXCCtl = "DVITIPARQU_" + sGXsfl_30_idx;
            cmbDviTipArqu.Name = GXCCtl;
            cmbDviTipArqu.WebTags = "";
            cmbDviTipArqu.addItem("08", "Repositório digital", 0);
            cmbDviTipArqu.addItem("09", "URL absoluta", 0);
            cmbDviTipArqu.addItem("10", "Documento da base", 0);
            // When the row has no file type yet, it takes getItemValue(1) from the combo, so a
            // blank new row starts with a default type.
            if ( ( cmbDviTipArqu.ItemCount > 0 ) && String.IsNullOrEmpty(StringUtil.RTrim( A303DviTipArqu)) )
            {
               A303DviTipArqu = cmbDviTipArqu.getItemValue(1);
               context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A303DviTipArqu", A303DviTipArqu);
            }
            dynload_actions( ) ;
            // The row is sent before the index moves, so it goes out under the current suffix.
            SendRow0A53( ) ;
            nGXsfl_30_idx = (short)(nGXsfl_30_idx+1);
            sGXsfl_30_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_30_idx), 4, 0)), 4, "0");
            edtavnRcdDeleted_53_Internalname = "vNRCDDELETED_53_"+sGXsfl_30_idx;
            edtDviNroItem_Internalname = "DVINROITEM_"+sGXsfl_30_idx;
            edtDviNroVinc_Internalname = "DVINROVINC_"+sGXsfl_30_idx;
            edtDviNomArqu_Internalname = "DVINOMARQU_"+sGXsfl_30_idx;
            cmbDviTipArqu_Internalname = "DVITIPARQU_"+sGXsfl_30_idx;
            edtDviDesVinc_Internalname = "DVIDESVINC_"+sGXsfl_30_idx;
            edtDviCampo1L_Internalname = "DVICAMPO1L_"+sGXsfl_30_idx;
         }
         // After the loop, the grid container's client script is added to the response so the
         // browser can build the new rows.
         context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
      }

      /// <summary>
      /// Runs after the document key is entered: it clears the confirmation flag, loads the record
      /// for the key, focuses the name field and runs both setup passes.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         GX_FocusControl = edtDocNomApli_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

      /// <summary>
      /// Takes the document number and name from the client, loads and draws the form for them, and
      /// answers with a JSON array.
      /// </summary>
      public void Valid_Docnro( int GX_Parm1 ,
                                string GX_Parm2 )
      {
         A258DocNro = GX_Parm1;
         A252DocNomApli = GX_Parm2;
         // The request is marked as handled before the screen is loaded and drawn.
         context.wbHandled = 1;
         AfterKeyLoadScreen( ) ;
         Draw( ) ;
         dynload_actions( ) ;
         if ( AnyError == 1 )
         {
         }
         // Items are added in a fixed order: name, mode, Z-prefixed number and name, grid
         // container, three button states and the message list. Adding or moving one changes the
         // positions in the array the caller receives.
         isValidOutput.Add(StringUtil.RTrim( A252DocNomApli));
         isValidOutput.Add(StringUtil.RTrim( Gx_mode));
         isValidOutput.Add(StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
         isValidOutput.Add(StringUtil.RTrim( Z252DocNomApli));
         isValidOutput.Add(Grid1Container);
         isValidOutput.Add(bttBtn_get_Enabled);
         isValidOutput.Add(bttBtn_enter_Enabled);
         isValidOutput.Add(bttBtn_check_Enabled);
         isValidOutput.Add(context.GX_msglist.ToJavascriptSource());
         context.GX_webresponse.AddString(isValidOutput.ToJSonString());
      }

      /// <summary>
      /// Flushes pending output and closes cursors. Connections are closed only when this handler
      /// is the main one, so a nested call leaves its caller's connections open.
      /// </summary>
      protected void cleanup( )
      {
         flushBuffer();
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
      }

      /// <summary>
      /// Closes the four cursors of pr_default that this form opens, each by its number.
      /// </summary>
      protected void CloseOpenCursors( )
      {
         pr_default.close(31);
         pr_default.close(25);
         pr_default.close(7);
         pr_default.close(6);
      }
   }

}
