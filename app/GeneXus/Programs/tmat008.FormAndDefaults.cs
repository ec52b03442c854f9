/*
 * Reads and writes the state of a web form that has a header record (A63AtdNro, A90CatNroSeqC,
 * A89CatNroRepC and three character fields) and a grid, Grid1, whose rows hold the Sat* fields.
 * All grid code shares the row counter nGXsfl_50_idx, its four-digit text form sGXsfl_50_idx, and
 * the edt*_Internalname fields built from that text. Whenever the counter changes, those names
 * have to be rebuilt before any posted value is read. On a postback, ConfirmValues4Q0 and
 * ReadRow4Q137 take row values from the request, and the Init* methods reset fields while echoing
 * each change into the AJAX response. RenderHtmlOpenForm and RenderHtmlCloseForm4Q136 write the
 * page around the form, and the close step sends back a row count that the next postback loops up
 * to.
 */
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web.Security;
using System;
using System.Web;
using System.Web.SessionState;
namespace GeneXus.Programs
{
   public partial class tmat008 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Reads one posted grid row. The counter is raised before anything is read, so a caller that
      /// leaves nGXsfl_50_idx at 0 gets row "0001", and each further call moves on to the next row.
      /// </summary>
      protected void ReadRow4Q137( )
      {
         nGXsfl_50_idx = (short)(nGXsfl_50_idx+1);
         // Builds the row suffix. For index 7, Str gives "   7", LTrim gives "7" and PadL pads it
         // to "0007", so the controls become "SATNROSEQS_0007" and so on.
         sGXsfl_50_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_50_idx), 4, 0)), 4, "0");
         edtavnRcdDeleted_137_Internalname = "vNRCDDELETED_137_"+sGXsfl_50_idx;
         edtSatNroSeqS_Internalname = "SATNROSEQS_"+sGXsfl_50_idx;
         edtSatNroRepS_Internalname = "SATNROREPS_"+sGXsfl_50_idx;
         edtSatCampo1L_Internalname = "SATCAMPO1L_"+sGXsfl_50_idx;
         edtSatValSubc_Internalname = "SATVALSUBC_"+sGXsfl_50_idx;
         edtSatNroOrde_Internalname = "SATNROORDE_"+sGXsfl_50_idx;
         edtSatValRecu_Internalname = "SATVALRECU_"+sGXsfl_50_idx;
         // Each column's enabled flag comes from a hidden "<name>Enabled" value posted for this
         // row. It is echoed through ajax_rsp_assign_prop so the client keeps the same state for
         // that cell.
         edtavnRcdDeleted_137_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_137_"+sGXsfl_50_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_137_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavnRcdDeleted_137_Enabled), 5, 0)));
         edtSatNroSeqS_Enabled = (int)(context.localUtil.CToN( cgiGet( "SATNROSEQS_"+sGXsfl_50_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSatNroSeqS_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSatNroSeqS_Enabled), 5, 0)));
         edtSatNroRepS_Enabled = (int)(context.localUtil.CToN( cgiGet( "SATNROREPS_"+sGXsfl_50_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSatNroRepS_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSatNroRepS_Enabled), 5, 0)));
         edtSatCampo1L_Enabled = (int)(context.localUtil.CToN( cgiGet( "SATCAMPO1L_"+sGXsfl_50_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSatCampo1L_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSatCampo1L_Enabled), 5, 0)));
         edtSatValSubc_Enabled = (int)(context.localUtil.CToN( cgiGet( "SATVALSUBC_"+sGXsfl_50_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSatValSubc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSatValSubc_Enabled), 5, 0)));
         edtSatNroOrde_Enabled = (int)(context.localUtil.CToN( cgiGet( "SATNROORDE_"+sGXsfl_50_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSatNroOrde_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSatNroOrde_Enabled), 5, 0)));
         edtSatValRecu_Enabled = (int)(context.localUtil.CToN( cgiGet( "SATVALRECU_"+sGXsfl_50_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSatValRecu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSatValRecu_Enabled), 5, 0)));
         // Accepts 0 to 9999 only. Out of range, it queues the GXM_badnum message for the control,
         // sets AnyError and wbErr, moves focus to the control and stores 0. The final value of
         // nRcdDeleted_137 still comes from the hidden field read at the end of this method.
         if ( ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_137_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_137_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_137");
            AnyError = (short)(1);
            GX_FocusControl = edtavnRcdDeleted_137_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            nRcdDeleted_137 = 0;
         }
         else
         {
            nRcdDeleted_137 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_137_Internalname), ",", "."));
         }
         // Same check with a range of 0 to 999. For example, a posted "1200" raises the error and
         // leaves A757SatNroSeqS at 0. In either branch the stored value is echoed to the client
         // with width 3.
         if ( ( ( context.localUtil.CToN( cgiGet( edtSatNroSeqS_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSatNroSeqS_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "SATNROSEQS");
            AnyError = (short)(1);
            GX_FocusControl = edtSatNroSeqS_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A757SatNroSeqS = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A757SatNroSeqS", StringUtil.LTrim( StringUtil.Str( (decimal)(A757SatNroSeqS), 3, 0)));
         }
         else
         {
            A757SatNroSeqS = (short)(context.localUtil.CToN( cgiGet( edtSatNroSeqS_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A757SatNroSeqS", StringUtil.LTrim( StringUtil.Str( (decimal)(A757SatNroSeqS), 3, 0)));
         }
         // Same 0 to 999 check and echo, applied to A756SatNroRepS.
         if ( ( ( context.localUtil.CToN( cgiGet( edtSatNroRepS_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSatNroRepS_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "SATNROREPS");
            AnyError = (short)(1);
            GX_FocusControl = edtSatNroRepS_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A756SatNroRepS = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A756SatNroRepS", StringUtil.LTrim( StringUtil.Str( (decimal)(A756SatNroRepS), 3, 0)));
         }
         else
         {
            A756SatNroRepS = (short)(context.localUtil.CToN( cgiGet( edtSatNroRepS_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A756SatNroRepS", StringUtil.LTrim( StringUtil.Str( (decimal)(A756SatNroRepS), 3, 0)));
         }
         // Character columns are copied as posted, with no range or format check, and echoed back
         // unchanged.
         A754SatCampo1L = cgiGet( edtSatCampo1L_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A754SatCampo1L", A754SatCampo1L);
         A759SatValSubc = cgiGet( edtSatValSubc_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A759SatValSubc", A759SatValSubc);
         // Same 0 to 999 check and echo, applied to A755SatNroOrde.
         if ( ( ( context.localUtil.CToN( cgiGet( edtSatNroOrde_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtSatNroOrde_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "SATNROORDE");
            AnyError = (short)(1);
            GX_FocusControl = edtSatNroOrde_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A755SatNroOrde = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A755SatNroOrde", StringUtil.LTrim( StringUtil.Str( (decimal)(A755SatNroOrde), 3, 0)));
         }
         else
         {
            A755SatNroOrde = (short)(context.localUtil.CToN( cgiGet( edtSatNroOrde_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A755SatNroOrde", StringUtil.LTrim( StringUtil.Str( (decimal)(A755SatNroOrde), 3, 0)));
         }
         A758SatValRecu = cgiGet( edtSatValRecu_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A758SatValRecu", A758SatValRecu);
         // Reads the row's Z-prefixed hidden values, one per column except SatValSubc. GXCCtl is
         // reused as the scratch name for each lookup.
         GXCCtl = "Z757SatNroSeqS_" + sGXsfl_50_idx;
         Z757SatNroSeqS = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z756SatNroRepS_" + sGXsfl_50_idx;
         Z756SatNroRepS = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z754SatCampo1L_" + sGXsfl_50_idx;
         Z754SatCampo1L = cgiGet( GXCCtl);
         GXCCtl = "Z755SatNroOrde_" + sGXsfl_50_idx;
         Z755SatNroOrde = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z758SatValRecu_" + sGXsfl_50_idx;
         Z758SatValRecu = cgiGet( GXCCtl);
         // Row status flags come from hidden per-row fields. The deleted flag read here replaces
         // the value taken from the visible column above.
         GXCCtl = "nRcdDeleted_137_" + sGXsfl_50_idx;
         nRcdDeleted_137 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_137_" + sGXsfl_50_idx;
         nRcdExists_137 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_137_" + sGXsfl_50_idx;
         nIsMod_137 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Captures the current enabled state of the two SatNro*S columns. init_level_properties137
      /// later copies back exactly these values, so it restores whatever was in place when this
      /// ran.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtSatNroRepS_Enabled = edtSatNroRepS_Enabled;
         defedtSatNroSeqS_Enabled = edtSatNroSeqS_Enabled;
      }

      /// <summary>
      /// Walks every posted row, from 1 to nRC_Grid1. For each row it replaces the Z-prefixed
      /// posted value with the matching "ZT_" value. With nRC_Grid1 = 3, rows 0001 to 0003 are
      /// handled; with 0 or less, the loop body never runs.
      /// </summary>
      protected void ConfirmValues4Q0( )
      {
         // Resets the shared counter to 0 and builds the "0000" names, so the counter no longer
         // holds a value left by earlier grid work. The loop rebuilds the names before it uses
         // them.
         nGXsfl_50_idx = 0;
         sGXsfl_50_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_50_idx), 4, 0)), 4, "0");
         edtavnRcdDeleted_137_Internalname = "vNRCDDELETED_137_"+sGXsfl_50_idx;
         edtSatNroSeqS_Internalname = "SATNROSEQS_"+sGXsfl_50_idx;
         edtSatNroRepS_Internalname = "SATNROREPS_"+sGXsfl_50_idx;
         edtSatCampo1L_Internalname = "SATCAMPO1L_"+sGXsfl_50_idx;
         edtSatValSubc_Internalname = "SATVALSUBC_"+sGXsfl_50_idx;
         edtSatNroOrde_Internalname = "SATNROORDE_"+sGXsfl_50_idx;
         edtSatValRecu_Internalname = "SATVALRECU_"+sGXsfl_50_idx;
         while ( nGXsfl_50_idx < nRC_Grid1 )
         {
            nGXsfl_50_idx = (short)(nGXsfl_50_idx+1);
            sGXsfl_50_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_50_idx), 4, 0)), 4, "0");
            edtavnRcdDeleted_137_Internalname = "vNRCDDELETED_137_"+sGXsfl_50_idx;
            edtSatNroSeqS_Internalname = "SATNROSEQS_"+sGXsfl_50_idx;
            edtSatNroRepS_Internalname = "SATNROREPS_"+sGXsfl_50_idx;
            edtSatCampo1L_Internalname = "SATCAMPO1L_"+sGXsfl_50_idx;
            edtSatValSubc_Internalname = "SATVALSUBC_"+sGXsfl_50_idx;
            edtSatNroOrde_Internalname = "SATNROORDE_"+sGXsfl_50_idx;
            edtSatValRecu_Internalname = "SATVALRECU_"+sGXsfl_50_idx;
            // The "ZT_" value has to be read before DeletePostValue removes it, so each
            // ChangePostValue call comes before its DeletePostValue. SatValSubc has no pair here.
            ChangePostValue( "Z757SatNroSeqS_"+sGXsfl_50_idx, cgiGet( "ZT_Z757SatNroSeqS_"+sGXsfl_50_idx)) ;
            DeletePostValue( "ZT_Z757SatNroSeqS_"+sGXsfl_50_idx) ;
            ChangePostValue( "Z756SatNroRepS_"+sGXsfl_50_idx, cgiGet( "ZT_Z756SatNroRepS_"+sGXsfl_50_idx)) ;
            DeletePostValue( "ZT_Z756SatNroRepS_"+sGXsfl_50_idx) ;
            ChangePostValue( "Z754SatCampo1L_"+sGXsfl_50_idx, cgiGet( "ZT_Z754SatCampo1L_"+sGXsfl_50_idx)) ;
            DeletePostValue( "ZT_Z754SatCampo1L_"+sGXsfl_50_idx) ;
            ChangePostValue( "Z755SatNroOrde_"+sGXsfl_50_idx, cgiGet( "ZT_Z755SatNroOrde_"+sGXsfl_50_idx)) ;
            DeletePostValue( "ZT_Z755SatNroOrde_"+sGXsfl_50_idx) ;
            ChangePostValue( "Z758SatValRecu_"+sGXsfl_50_idx, cgiGet( "ZT_Z758SatValRecu_"+sGXsfl_50_idx)) ;
            DeletePostValue( "ZT_Z758SatValRecu_"+sGXsfl_50_idx) ;
         }
      }

      protected void RenderHtmlHeaders( )
      {
         // Writes the HTML header entries from the form's Meta and Metaequiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Writes the title, an optional BASE tag, styles and scripts, then closes the header and
      /// opens the body and the MAINFORM form.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Campos e subcampos da autoridade") ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when sDynURL is non-empty. An empty sDynURL leaves links
         // resolving against the page's own address.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Styles and the script list are added here, before CloseHtmlHeader is called.
         define_styles( ) ;
         // Desktop requests get two script files. Smart devices get the SD-suffixed set plus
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
         // Sends the body's key events to the gx.evt handlers.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // The body starts with an inline opacity of 0.
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to tmat008.aspx. Submission goes ahead when gx.csv.validForm
         // returns true, and it also goes ahead if that call throws, because the catch returns
         // true.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tmat008.aspx")+"\" class="+"\"Form\""+">") ;
         // Three empty event fields are posted with every submit.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes the hidden fields that carry state to the next postback, then the client support
      /// blocks, and finally closes the form, body and html.
      /// </summary>
      protected void RenderHtmlCloseForm4Q136( )
      {
         // The header's Z values are written at fixed widths: 6, 4 and 3 digits for the numbers,
         // and right-trimmed text for the others.
         GxWebStd.gx_hidden_field( context, "Z63AtdNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z63AtdNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z90CatNroSeqC", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z90CatNroSeqC), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z89CatNroRepC", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z89CatNroRepC), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z91CatVal1Ind", StringUtil.RTrim( Z91CatVal1Ind));
         GxWebStd.gx_hidden_field( context, "Z92CatVal2Ind", StringUtil.RTrim( Z92CatVal2Ind));
         GxWebStd.gx_hidden_field( context, "Z88CatCampo1L", StringUtil.RTrim( Z88CatCampo1L));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // Gx_mode is written twice, under "Mode" and under "vMODE".
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The row count sent back is the current value of nGXsfl_50_idx, not the nRC_Grid1 field.
         // If five rows were rendered and the counter stopped at 5, the next postback's
         // ConfirmValues4Q0 loops to 5.
         GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_50_idx), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // These send steps run before "</form>" is written.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // The page scripts are added after the form closes and before "</body>".
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Clears the header's three character fields to "" and echoes each one to the client.
      /// </summary>
      protected void InitializeNonKey4Q136( )
      {
         A91CatVal1Ind = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A91CatVal1Ind", A91CatVal1Ind);
         A92CatVal2Ind = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A92CatVal2Ind", A92CatVal2Ind);
         A88CatCampo1L = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A88CatCampo1L", A88CatCampo1L);
      }

      /// <summary>
      /// Zeros the three numeric header fields, then clears the non-key fields. Each value is
      /// echoed to the client at the same width used elsewhere (6, 4 and 3 digits).
      /// </summary>
      protected void InitAll4Q136( )
      {
         A63AtdNro = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A63AtdNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A63AtdNro), 6, 0)));
         A90CatNroSeqC = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A90CatNroSeqC", StringUtil.LTrim( StringUtil.Str( (decimal)(A90CatNroSeqC), 4, 0)));
         A89CatNroRepC = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A89CatNroRepC", StringUtil.LTrim( StringUtil.Str( (decimal)(A89CatNroRepC), 3, 0)));
         InitializeNonKey4Q136( ) ;
      }

      /// <summary>
      /// Empty hook; it does nothing when called.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Resets the grid row's non-key columns: the text columns to "" and A755SatNroOrde to 0.
      /// Each reset is echoed to the client.
      /// </summary>
      protected void InitializeNonKey4Q137( )
      {
         A754SatCampo1L = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A754SatCampo1L", A754SatCampo1L);
         A759SatValSubc = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A759SatValSubc", A759SatValSubc);
         A755SatNroOrde = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A755SatNroOrde", StringUtil.LTrim( StringUtil.Str( (decimal)(A755SatNroOrde), 3, 0)));
         A758SatValRecu = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A758SatValRecu", A758SatValRecu);
      }

      /// <summary>
      /// Zeros the row's A757SatNroSeqS and A756SatNroRepS, then resets the other columns through
      /// InitializeNonKey4Q137.
      /// </summary>
      protected void InitAll4Q137( )
      {
         A757SatNroSeqS = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A757SatNroSeqS", StringUtil.LTrim( StringUtil.Str( (decimal)(A757SatNroSeqS), 3, 0)));
         A756SatNroRepS = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A756SatNroRepS", StringUtil.LTrim( StringUtil.Str( (decimal)(A756SatNroRepS), 3, 0)));
         InitializeNonKey4Q137( ) ;
      }

      /// <summary>
      /// Empty hook for grid rows; it does nothing when called.
      /// </summary>
      protected void StandaloneModalInsert4Q137( )
      {
      }

      /// <summary>
      /// Adds the theme stylesheet, then every entry of Form.Jscriptsrc, counting from 1 up to
      /// Count inclusive. An empty collection adds no scripts.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "GeneXusX.css", "?10372696");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?9291993");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the message script and this page's own script.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("tmat008.js", "?9291993");
      }

      /// <summary>
      /// Restores the two SatNro*S enabled flags captured by assign_properties_default and echoes
      /// them. The echo uses the current internal names, so those names must already point at the
      /// intended row.
      /// </summary>
      protected void init_level_properties137( )
      {
         edtSatNroRepS_Enabled = defedtSatNroRepS_Enabled;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSatNroRepS_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSatNroRepS_Enabled), 5, 0)));
         edtSatNroSeqS_Enabled = defedtSatNroSeqS_Enabled;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSatNroSeqS_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtSatNroSeqS_Enabled), 5, 0)));
      }

      /// <summary>
      /// Gives the header controls, buttons, tables, prompt and grid fixed ids. The grid column ids
      /// are built elsewhere with the row suffix.
      /// </summary>
      protected void init_default_properties( )
      {
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtAtdNro_Internalname = "ATDNRO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtCatNroSeqC_Internalname = "CATNROSEQC";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtCatNroRepC_Internalname = "CATNROREPC";
         bttBtn_get_Internalname = "BTN_GET";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtCatVal1Ind_Internalname = "CATVAL1IND";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtCatVal2Ind_Internalname = "CATVAL2IND";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtCatCampo1L_Internalname = "CATCAMPO1L";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_check_Internalname = "BTN_CHECK";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         bttBtn_help_Internalname = "BTN_HELP";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         imgprompt_63_Internalname = "PROMPT_63";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Sets the fixed ids first, then starts every listed control enabled or visible (1) with an
      /// empty Jsonclick. It also sets the grid class to "Grid", subGrid1_Backcolorstyle to 2 and
      /// the message DisplayMode to 1.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         edtSatValRecu_Jsonclick = "";
         edtSatNroOrde_Jsonclick = "";
         edtSatValSubc_Jsonclick = "";
         edtSatCampo1L_Jsonclick = "";
         edtSatNroRepS_Jsonclick = "";
         edtSatNroSeqS_Jsonclick = "";
         edtavnRcdDeleted_137_Jsonclick = "";
         subGrid1_Class = "Grid";
         edtSatValRecu_Enabled = 1;
         edtSatNroOrde_Enabled = 1;
         edtSatValSubc_Enabled = 1;
         edtSatCampo1L_Enabled = 1;
         edtSatNroRepS_Enabled = 1;
         edtSatNroSeqS_Enabled = 1;
         edtavnRcdDeleted_137_Enabled = 1;
         subGrid1_Backcolorstyle = 2;
         edtCatCampo1L_Jsonclick = "";
         edtCatCampo1L_Enabled = 1;
         edtCatVal2Ind_Jsonclick = "";
         edtCatVal2Ind_Enabled = 1;
         edtCatVal1Ind_Jsonclick = "";
         edtCatVal1Ind_Enabled = 1;
         bttBtn_get_Enabled = 1;
         bttBtn_get_Visible = 1;
         edtCatNroRepC_Jsonclick = "";
         edtCatNroRepC_Enabled = 1;
         edtCatNroSeqC_Jsonclick = "";
         edtCatNroSeqC_Enabled = 1;
         imgprompt_63_Visible = 1;
         imgprompt_63_Link = "";
         edtAtdNro_Jsonclick = "";
         edtAtdNro_Enabled = 1;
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

      /// <summary>
      /// Empty; gxnrGrid1_newrow calls it once per row.
      /// </summary>
      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Adds new grid rows in insert mode. The parameters share their names with the class fields,
      /// so the counter and suffix advanced in this method are the parameters. The
      /// edt*_Internalname fields it sets are class fields.
      /// </summary>
      protected void gxnrGrid1_newrow( short nRC_Grid1 ,
                                       short nGXsfl_50_idx ,
                                       string sGXsfl_50_idx )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // Mode is forced to "INS" before any row is built, and the change is echoed to the
         // client.
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         edtavnRcdDeleted_137_Internalname = "vNRCDDELETED_137_"+sGXsfl_50_idx;
         edtSatNroSeqS_Internalname = "SATNROSEQS_"+sGXsfl_50_idx;
         edtSatNroRepS_Internalname = "SATNROREPS_"+sGXsfl_50_idx;
         edtSatCampo1L_Internalname = "SATCAMPO1L_"+sGXsfl_50_idx;
         edtSatValSubc_Internalname = "SATVALSUBC_"+sGXsfl_50_idx;
         edtSatNroOrde_Internalname = "SATNROORDE_"+sGXsfl_50_idx;
         edtSatValRecu_Internalname = "SATVALRECU_"+sGXsfl_50_idx;
         // The loop is inclusive. Starting at 4 with nRC_Grid1 = 5, rows 0004 and 0005 are sent,
         // each after the standalone routines and dynload_actions have run.
         while ( nGXsfl_50_idx <= nRC_Grid1 )
         {
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal4Q137( ) ;
            standaloneModal4Q137( ) ;
            dynload_actions( ) ;
            SendRow4Q137( ) ;
            nGXsfl_50_idx = (short)(nGXsfl_50_idx+1);
            sGXsfl_50_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_50_idx), 4, 0)), 4, "0");
            edtavnRcdDeleted_137_Internalname = "vNRCDDELETED_137_"+sGXsfl_50_idx;
            edtSatNroSeqS_Internalname = "SATNROSEQS_"+sGXsfl_50_idx;
            edtSatNroRepS_Internalname = "SATNROREPS_"+sGXsfl_50_idx;
            edtSatCampo1L_Internalname = "SATCAMPO1L_"+sGXsfl_50_idx;
            edtSatValSubc_Internalname = "SATVALSUBC_"+sGXsfl_50_idx;
            edtSatNroOrde_Internalname = "SATNROORDE_"+sGXsfl_50_idx;
            edtSatValRecu_Internalname = "SATVALRECU_"+sGXsfl_50_idx;
         }
         // After the loop, the grid container is serialized to JavaScript and appended to the
         // response.
         context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
      }
   }
}
