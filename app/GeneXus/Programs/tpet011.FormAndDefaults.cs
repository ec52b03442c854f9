/*
 * Serves the web form for one header record, keyed by AssNro, with a row grid (Grid1) below it. It
 * reads one posted grid row at a time with range checks, restores each row's saved values before
 * the page is confirmed, writes the page head, form opening and hidden-field state, and resets
 * header or row values. It also sets the default control names and properties and builds new empty
 * grid rows for AJAX requests. The row methods share the class fields nGXsfl_60_idx and
 * sGXsfl_60_idx. Every per-row control name is rebuilt from that index, so the index has to be set
 * before any row's controls are read or written.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography;
using GeneXus.Http;
using System;
using System.Drawing.Imaging;
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.UI;
 

namespace GeneXus.Programs {
   public partial class tpet011 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Advances the shared row index before reading, so a caller must leave nGXsfl_60_idx at the
      /// previous row (0 before the first) for the names to match the posted row. After reading the
      /// Enabled states and the values, it sets AnyError and wbErr on any out-of-range number
      /// instead of throwing.
      /// </summary>
      protected void ReadRow5B145( )
      {
         // Builds a four-digit row suffix: index 12 goes through Str to "  12", LTrim gives "12"
         // and PadL gives "0012". That makes control names such as "LEICOD_0012".
         nGXsfl_60_idx = (short)(nGXsfl_60_idx+1);
         sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_60_idx), 4, 0)), 4, "0");
         edtavnRcdDeleted_145_Internalname = "vNRCDDELETED_145_"+sGXsfl_60_idx;
         edtLeiCod_Internalname = "LEICOD_"+sGXsfl_60_idx;
         imgprompt_497_Internalname = "PROMPT_497_"+sGXsfl_60_idx;
         edtLeiDesSeto_Internalname = "LEIDESSETO_"+sGXsfl_60_idx;
         edtLeiNomLeit_Internalname = "LEINOMLEIT_"+sGXsfl_60_idx;
         edtLeiNroRama_Internalname = "LEINRORAMA_"+sGXsfl_60_idx;
         edtLrcNroSeq_Internalname = "LRCNROSEQ_"+sGXsfl_60_idx;
         edtLrcQtdDias_Internalname = "LRCQTDDIAS_"+sGXsfl_60_idx;
         // Each control's Enabled flag comes back from a posted "<name>Enabled" field and is
         // echoed into the AJAX response. This keeps the client's enabled state in line with what
         // the server holds for this row.
         edtavnRcdDeleted_145_Enabled = (int)(context.localUtil.CToN( cgiGet( "vNRCDDELETED_145_"+sGXsfl_60_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavnRcdDeleted_145_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavnRcdDeleted_145_Enabled), 5, 0)));
         edtLeiCod_Enabled = (int)(context.localUtil.CToN( cgiGet( "LEICOD_"+sGXsfl_60_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLeiCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLeiCod_Enabled), 5, 0)));
         edtLeiDesSeto_Enabled = (int)(context.localUtil.CToN( cgiGet( "LEIDESSETO_"+sGXsfl_60_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLeiDesSeto_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLeiDesSeto_Enabled), 5, 0)));
         edtLeiNomLeit_Enabled = (int)(context.localUtil.CToN( cgiGet( "LEINOMLEIT_"+sGXsfl_60_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLeiNomLeit_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLeiNomLeit_Enabled), 5, 0)));
         edtLeiNroRama_Enabled = (int)(context.localUtil.CToN( cgiGet( "LEINRORAMA_"+sGXsfl_60_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLeiNroRama_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLeiNroRama_Enabled), 5, 0)));
         edtLrcNroSeq_Enabled = (int)(context.localUtil.CToN( cgiGet( "LRCNROSEQ_"+sGXsfl_60_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLrcNroSeq_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLrcNroSeq_Enabled), 5, 0)));
         edtLrcQtdDias_Enabled = (int)(context.localUtil.CToN( cgiGet( "LRCQTDDIAS_"+sGXsfl_60_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLrcQtdDias_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLrcQtdDias_Enabled), 5, 0)));
         imgprompt_497_Link = cgiGet( "PROMPT_497_"+sGXsfl_60_idx+"Link");
         // Accepts only 0 through 9999, which fits the short cast below. A value such as 12000 is
         // reported with GXM_badnum, and the variable is zeroed instead of parsed.
         if ( ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_145_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtavnRcdDeleted_145_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "vNRCDDELETED_145");
            AnyError = 1;
            // Every failing check overwrites GX_FocusControl. If several fields in a row are bad,
            // focus ends on the last one checked, for example LRCQTDDIAS over LEICOD.
            GX_FocusControl = edtavnRcdDeleted_145_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            nRcdDeleted_145 = 0;
         }
         else
         {
            // The cast from decimal to short truncates toward zero. A posted 3.9 passes the range
            // check and is stored as 3.
            nRcdDeleted_145 = (short)(context.localUtil.CToN( cgiGet( edtavnRcdDeleted_145_Internalname), ",", "."));
         }
         // Same 0 to 9999 rule as above. On error the zeroed LeiCod is still sent to the client,
         // so the field shows 0 rather than the rejected text.
         if ( ( context.localUtil.CToN( cgiGet( edtLeiCod_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtLeiCod_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "LEICOD");
            AnyError = 1;
            GX_FocusControl = edtLeiCod_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A497LeiCod = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A497LeiCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A497LeiCod), 4, 0)));
         }
         else
         {
            A497LeiCod = (short)(context.localUtil.CToN( cgiGet( edtLeiCod_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A497LeiCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A497LeiCod), 4, 0)));
         }
         // These three text fields are taken as posted, with no range or length check here.
         A498LeiDesSeto = cgiGet( edtLeiDesSeto_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A498LeiDesSeto", A498LeiDesSeto);
         A499LeiNomLeit = cgiGet( edtLeiNomLeit_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A499LeiNomLeit", A499LeiNomLeit);
         A500LeiNroRama = cgiGet( edtLeiNroRama_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A500LeiNroRama", A500LeiNroRama);
         if ( ( context.localUtil.CToN( cgiGet( edtLrcNroSeq_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtLrcNroSeq_Internalname), ",", ".") > Convert.ToDecimal( 9999 )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "LRCNROSEQ");
            AnyError = 1;
            GX_FocusControl = edtLrcNroSeq_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A520LrcNroSeq = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A520LrcNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A520LrcNroSeq), 4, 0)));
         }
         else
         {
            A520LrcNroSeq = (short)(context.localUtil.CToN( cgiGet( edtLrcNroSeq_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A520LrcNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A520LrcNroSeq), 4, 0)));
         }
         // LrcQtdDias has a narrower range, 0 through 99, and is formatted with two digits.
         // Posting 150 gives a GXM_badnum error and a value of 0.
         if ( ( context.localUtil.CToN( cgiGet( edtLrcQtdDias_Internalname), ",", ".") < Convert.ToDecimal( 0 )) || ( context.localUtil.CToN( cgiGet( edtLrcQtdDias_Internalname), ",", ".") > Convert.ToDecimal( 99 )) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "LRCQTDDIAS");
            AnyError = 1;
            GX_FocusControl = edtLrcQtdDias_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A521LrcQtdDias = 0;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A521LrcQtdDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A521LrcQtdDias), 2, 0)));
         }
         else
         {
            A521LrcQtdDias = (short)(context.localUtil.CToN( cgiGet( edtLrcQtdDias_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A521LrcQtdDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A521LrcQtdDias), 2, 0)));
         }
         // The Z-prefixed fields carry the row's previously stored values. They are parsed without
         // range checks and without setting AnyError.
         GXCCtl = "Z497LeiCod_" + sGXsfl_60_idx;
         Z497LeiCod = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z520LrcNroSeq_" + sGXsfl_60_idx;
         Z520LrcNroSeq = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "Z521LrcQtdDias_" + sGXsfl_60_idx;
         Z521LrcQtdDias = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         // The hidden nRcdDeleted_145_ field is read again after the visible control above; it reads
         // as that control, which the pages' scripts copy into it, so a row marked there is deleted.
         GXCCtl = "nRcdDeleted_145_" + sGXsfl_60_idx;
         nRcdDeleted_145 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nRcdExists_145_" + sGXsfl_60_idx;
         // nRcdExists_145 and nIsMod_145 are read from hidden per-row fields and never validated
         // here. Whatever the page posted for this row is what later code sees.
         nRcdExists_145 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
         GXCCtl = "nIsMod_145_" + sGXsfl_60_idx;
         nIsMod_145 = (short)(context.localUtil.CToN( cgiGet( GXCCtl), ",", "."));
      }

      /// <summary>
      /// Saves the LeiCod control's current Enabled state as the default. init_level_properties145
      /// later restores it, so this must run before that method for the restore to have a
      /// meaningful value.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtLeiCod_Enabled = edtLeiCod_Enabled;
      }

      /// <summary>
      /// Walks rows 0001 through nRC_Grid1. For each row it moves the posted "ZT_" copy of each
      /// saved value into the matching "Z" field and removes the "ZT_" entry. With nRC_Grid1 at 3
      /// it handles rows 0001 to 0003, and with 0 the loop body never runs.
      /// </summary>
      protected void ConfirmValues5B0( )
      {
         nGXsfl_60_idx = 0;
         sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_60_idx), 4, 0)), 4, "0");
         // These names are built for row "0000" before the loop. They remain in effect only if the
         // loop does not run.
         edtavnRcdDeleted_145_Internalname = "vNRCDDELETED_145_"+sGXsfl_60_idx;
         edtLeiCod_Internalname = "LEICOD_"+sGXsfl_60_idx;
         imgprompt_497_Internalname = "PROMPT_497_"+sGXsfl_60_idx;
         edtLeiDesSeto_Internalname = "LEIDESSETO_"+sGXsfl_60_idx;
         edtLeiNomLeit_Internalname = "LEINOMLEIT_"+sGXsfl_60_idx;
         edtLeiNroRama_Internalname = "LEINRORAMA_"+sGXsfl_60_idx;
         edtLrcNroSeq_Internalname = "LRCNROSEQ_"+sGXsfl_60_idx;
         edtLrcQtdDias_Internalname = "LRCQTDDIAS_"+sGXsfl_60_idx;
         // Unlike ReadRow5B145, this method resets the index to 0 itself, so it does not depend on
         // where a previous pass left the shared index.
         while ( nGXsfl_60_idx < nRC_Grid1 )
         {
            nGXsfl_60_idx = (short)(nGXsfl_60_idx+1);
            sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_60_idx), 4, 0)), 4, "0");
            edtavnRcdDeleted_145_Internalname = "vNRCDDELETED_145_"+sGXsfl_60_idx;
            edtLeiCod_Internalname = "LEICOD_"+sGXsfl_60_idx;
            imgprompt_497_Internalname = "PROMPT_497_"+sGXsfl_60_idx;
            edtLeiDesSeto_Internalname = "LEIDESSETO_"+sGXsfl_60_idx;
            edtLeiNomLeit_Internalname = "LEINOMLEIT_"+sGXsfl_60_idx;
            edtLeiNroRama_Internalname = "LEINRORAMA_"+sGXsfl_60_idx;
            edtLrcNroSeq_Internalname = "LRCNROSEQ_"+sGXsfl_60_idx;
            edtLrcQtdDias_Internalname = "LRCQTDDIAS_"+sGXsfl_60_idx;
            ChangePostValue( "Z497LeiCod_"+sGXsfl_60_idx, cgiGet( "ZT_Z497LeiCod_"+sGXsfl_60_idx));
            DeletePostValue( "ZT_Z497LeiCod_"+sGXsfl_60_idx);
            ChangePostValue( "Z520LrcNroSeq_"+sGXsfl_60_idx, cgiGet( "ZT_Z520LrcNroSeq_"+sGXsfl_60_idx));
            DeletePostValue( "ZT_Z520LrcNroSeq_"+sGXsfl_60_idx);
            ChangePostValue( "Z521LrcQtdDias_"+sGXsfl_60_idx, cgiGet( "ZT_Z521LrcQtdDias_"+sGXsfl_60_idx));
            DeletePostValue( "ZT_Z521LrcQtdDias_"+sGXsfl_60_idx);
         }
      }

      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      protected void RenderHtmlOpenForm( )
      {
         // Writes the head in a fixed order: title, optional BASE tag, stylesheets and scripts,
         // then the head is closed before the body and form tags are written.
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Roteiro de circulação period.") ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is only written when sDynURL is non-empty. An empty string skips it, and
         // relative links resolve against the request URL.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\"") ;
            context.WriteHtmlText( " />") ;
         }
         define_styles( ) ;
         // The ordinary browser gets two scripts. Smart devices get the "SD" set plus gxcfg.js,
         // which both branches load.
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
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"" ;
         context.WriteHtmlText( "<body") ;
         // The body starts fully transparent and carries the keyboard handlers held in
         // FormProcess.
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to tpet011.aspx with the header key A57AssNro as the query string.
         // With A57AssNro 42, the action is the formatted tpet011.aspx link followed by "?42".
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tpet011.aspx")+"?"+UrlEncode(""+A57AssNro) + "\" class=\"Form\">") ;
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Closes what RenderHtmlOpenForm opened, so it must be called after it. It writes the hidden
      /// state the next post will read, then closes the form, adds the closing scripts and ends
      /// body and html.
      /// </summary>
      protected void RenderHtmlCloseForm5B116( )
      {
         GxWebStd.gx_hidden_field( context, "Z57AssNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z57AssNro), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z652PerNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z652PerNro), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The grid row count posted back as nRC_Grid1 is taken from the current row index. The
         // index must therefore equal the last rendered row when this runs.
         GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_60_idx), 4, 0, ",", "")));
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
      /// Resets the header's non-key fields and sends each new value to the AJAX response.
      /// A57AssNro is left unchanged. n683PrdCod is cleared together with A683PrdCod.
      /// </summary>
      protected void InitializeNonKey5B116( )
      {
         A652PerNro = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
         A683PrdCod = "";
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
      /// Unlike InitAll5B145, this resets only non-key fields. The header key keeps its value.
      /// </summary>
      protected void InitAll5B116( )
      {
         InitializeNonKey5B116( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Clears a grid row's non-key values and pushes each to the client. The row key A497LeiCod
      /// is left to InitAll5B145.
      /// </summary>
      protected void InitializeNonKey5B145( )
      {
         A498LeiDesSeto = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A498LeiDesSeto", A498LeiDesSeto);
         A499LeiNomLeit = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A499LeiNomLeit", A499LeiNomLeit);
         A500LeiNroRama = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A500LeiNroRama", A500LeiNroRama);
         A520LrcNroSeq = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A520LrcNroSeq", StringUtil.LTrim( StringUtil.Str( (decimal)(A520LrcNroSeq), 4, 0)));
         A521LrcQtdDias = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A521LrcQtdDias", StringUtil.LTrim( StringUtil.Str( (decimal)(A521LrcQtdDias), 2, 0)));
      }

      /// <summary>
      /// Zeroes the row key first and then the rest. This gives a fully blank row, in contrast with
      /// InitializeNonKey5B145 alone.
      /// </summary>
      protected void InitAll5B145( )
      {
         A497LeiCod = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A497LeiCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A497LeiCod), 4, 0)));
         InitializeNonKey5B145( ) ;
      }

      protected void StandaloneModalInsert5B145( )
      {
      }

      /// <summary>
      /// Form.Jscriptsrc is read with 1-based positions from 1 through Count inclusive. An empty
      /// list adds no scripts.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "GeneXusX.css", "?10372696");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?9294131");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Runs from RenderHtmlCloseForm5B116 after the form is closed. These scripts are therefore
      /// added after the page content.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("tpet011.js", "?9294131");
      }

      /// <summary>
      /// Restores the LeiCod control's Enabled state from the value saved by
      /// assign_properties_default and reports it to the client.
      /// </summary>
      protected void init_level_properties145( )
      {
         edtLeiCod_Enabled = defedtLeiCod_Enabled;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLeiCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtLeiCod_Enabled), 5, 0)));
      }

      /// <summary>
      /// Gives header controls and buttons fixed names. Grid-row controls are not set here because
      /// their names carry the row suffix and are rebuilt per row.
      /// </summary>
      protected void init_default_properties( )
      {
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_next_Internalname = "BTN_NEXT";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_select_Internalname = "BTN_SELECT";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtAssNro_Internalname = "ASSNRO";
         bttBtn_get_Internalname = "BTN_GET";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtPerNro_Internalname = "PERNRO";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtPrdCod_Internalname = "PRDCOD";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtPrdDes_Internalname = "PRDDES";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtPerDesAbre_Internalname = "PERDESABRE";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtPerDesLong_Internalname = "PERDESLONG";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtPerNroIssn_Internalname = "PERNROISSN";
         lblTextblock8_Internalname = "TEXTBLOCK8";
         edtPerQtdDias_Internalname = "PERQTDDIAS";
         tblTable2_Internalname = "TABLE2";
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

      /// <summary>
      /// Calls init_default_properties first so the names exist. It then sets each control's
      /// default flags.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         edtLrcQtdDias_Jsonclick = "";
         edtLrcNroSeq_Jsonclick = "";
         edtLeiNroRama_Jsonclick = "";
         edtLeiNomLeit_Jsonclick = "";
         edtLeiDesSeto_Jsonclick = "";
         imgprompt_497_Visible = 1;
         imgprompt_497_Link = "";
         imgprompt_652_Visible = 1;
         edtLeiCod_Jsonclick = "";
         edtavnRcdDeleted_145_Jsonclick = "";
         subGrid1_Class = "Grid";
         edtLrcQtdDias_Enabled = 1;
         edtLrcNroSeq_Enabled = 1;
         // The three Lei description fields start disabled (0). Only the row key and the two Lrc
         // numbers start editable.
         edtLeiNroRama_Enabled = 0;
         edtLeiNomLeit_Enabled = 0;
         edtLeiDesSeto_Enabled = 0;
         edtLeiCod_Enabled = 1;
         edtavnRcdDeleted_145_Enabled = 1;
         subGrid1_Backcolorstyle = 2;
         edtPerQtdDias_Jsonclick = "";
         edtPerQtdDias_Enabled = 0;
         edtPerNroIssn_Jsonclick = "";
         edtPerNroIssn_Enabled = 0;
         edtPerDesLong_Jsonclick = "";
         edtPerDesLong_Enabled = 0;
         edtPerDesAbre_Jsonclick = "";
         edtPerDesAbre_Enabled = 0;
         edtPrdDes_Jsonclick = "";
         edtPrdDes_Enabled = 0;
         edtPrdCod_Jsonclick = "";
         edtPrdCod_Enabled = 0;
         imgprompt_652_Visible = 1;
         imgprompt_652_Link = "";
         edtPerNro_Jsonclick = "";
         edtPerNro_Enabled = 1;
         bttBtn_get_Enabled = 1;
         bttBtn_get_Visible = 1;
         edtAssNro_Jsonclick = "";
         // AssNro starts disabled, PerNro starts enabled, and the Per and Prd description fields
         // start read-only.
         edtAssNro_Enabled = 0;
         bttBtn_help_Visible = 1;
         bttBtn_delete_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_check_Enabled = 1;
         bttBtn_check_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         bttBtn_select_Enabled = 1;
         bttBtn_select_Visible = 1;
         bttBtn_last_Visible = 1;
         bttBtn_next_Visible = 1;
         bttBtn_previous_Visible = 1;
         bttBtn_first_Visible = 1;
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
         /* End function dynload_actions */
      }

      /// <summary>
      /// The parameters have the same names as the class's fields. Inside this method the loop
      /// advances the parameter copies, and the fields with those names are not changed here,
      /// although the per-row control names and Gx_mode are class fields and do change.
      /// </summary>
      protected void gxnrGrid1_newrow( short nRC_Grid1 ,
                                       short nGXsfl_60_idx ,
                                       string sGXsfl_60_idx )
      {
         GxWebStd.set_html_headers( context, 0, "", "");
         // New rows are built in insert mode. The mode is also sent to the client in the AJAX
         // response.
         Gx_mode = "INS";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", Gx_mode);
         edtavnRcdDeleted_145_Internalname = "vNRCDDELETED_145_"+sGXsfl_60_idx;
         edtLeiCod_Internalname = "LEICOD_"+sGXsfl_60_idx;
         imgprompt_497_Internalname = "PROMPT_497_"+sGXsfl_60_idx;
         edtLeiDesSeto_Internalname = "LEIDESSETO_"+sGXsfl_60_idx;
         edtLeiNomLeit_Internalname = "LEINOMLEIT_"+sGXsfl_60_idx;
         edtLeiNroRama_Internalname = "LEINRORAMA_"+sGXsfl_60_idx;
         edtLrcNroSeq_Internalname = "LRCNROSEQ_"+sGXsfl_60_idx;
         edtLrcQtdDias_Internalname = "LRCQTDDIAS_"+sGXsfl_60_idx;
         // The bound is inclusive. Called with index 4 and nRC_Grid1 of 5, it sends rows 0004 and
         // 0005. An index above nRC_Grid1 sends no rows.
         while ( nGXsfl_60_idx <= nRC_Grid1 )
         {
            // The header-level standalone steps run before the row-level ones for each row, and
            // then the row is sent.
            standaloneNotModal( ) ;
            standaloneModal( ) ;
            standaloneNotModal5B145( ) ;
            standaloneModal5B145( ) ;
            dynload_actions( ) ;
            SendRow5B145( ) ;
            nGXsfl_60_idx = (short)(nGXsfl_60_idx+1);
            sGXsfl_60_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_60_idx), 4, 0)), 4, "0");
            edtavnRcdDeleted_145_Internalname = "vNRCDDELETED_145_"+sGXsfl_60_idx;
            edtLeiCod_Internalname = "LEICOD_"+sGXsfl_60_idx;
            imgprompt_497_Internalname = "PROMPT_497_"+sGXsfl_60_idx;
            edtLeiDesSeto_Internalname = "LEIDESSETO_"+sGXsfl_60_idx;
            edtLeiNomLeit_Internalname = "LEINOMLEIT_"+sGXsfl_60_idx;
            edtLeiNroRama_Internalname = "LEINRORAMA_"+sGXsfl_60_idx;
            edtLrcNroSeq_Internalname = "LRCNROSEQ_"+sGXsfl_60_idx;
            edtLrcQtdDias_Internalname = "LRCQTDDIAS_"+sGXsfl_60_idx;
         }
         // After all rows are sent, the grid container's script form is appended to the response
         // as a single string.
         context.GX_webresponse.AddString(Grid1Container.ToJavascriptSource());
      }

      /// <summary>
      /// Runs after the key is loaded. It clears IsConfirmed so a fresh confirmation is needed,
      /// fetches the record, moves focus to PerNro, and then reruns the header standalone steps.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         GX_FocusControl = edtPerNro_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }

   }

}
