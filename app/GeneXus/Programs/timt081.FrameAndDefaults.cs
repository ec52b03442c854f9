/*
 * A web form that edits a header record and a grid of linked rows. It reads each posted grid row
 * back into fields, checks numeric ranges, and restores the saved "Z" values so later steps can
 * tell what changed. It also writes the page frame: the head, the form tag whose action repeats
 * the page parameters, and hidden fields that carry state to the next post. It defines the initial
 * and default values used when a row or the header is cleared. Grid code works through the shared
 * index nGXsfl_34_idx and the name suffix sGXsfl_34_idx derived from it, so calls that rename row
 * controls depend on that index being set first.
 */
using System;
using System.Web.SessionState;
using com.genexus;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs {
   public partial class timt081 : GXDataArea, IRequiresSessionState
   {
      /// <summary>
      /// Reads one posted grid row. The index is increased before anything is read, so the caller
      /// must leave nGXsfl_34_idx one below the wanted row; for example, 0 reads row 1. Row 7
      /// becomes the suffix "0007", so its first control is named "DVINROVINC_0007". Each control
      /// property posted for the row (Enabled, Link, Linktarget, Visible) is read and echoed back
      /// into the Ajax response, so the client keeps the same state after the round trip.
      /// </summary>
      protected void ReadRow4353( )
      {
         nGXsfl_34_idx = (short)(nGXsfl_34_idx+1);
         sGXsfl_34_idx = (String)(((short)nGXsfl_34_idx).ToString("0000"));
         edtDviNroVinc_Internalname = "DVINROVINC_"+sGXsfl_34_idx ;
         edtDviNomArqu_Internalname = "DVINOMARQU_"+sGXsfl_34_idx ;
         edtDviDesVinc_Internalname = "DVIDESVINC_"+sGXsfl_34_idx ;
         cmbDviTipArqu_Internalname = "DVITIPARQU_"+sGXsfl_34_idx ;
         edtDviNroRepo_Internalname = "DVINROREPO_"+sGXsfl_34_idx ;
         imgprompt_1080_Internalname = "PROMPT_1080_"+sGXsfl_34_idx ;
         edtavImgabrir_Internalname = "vIMGABRIR_"+sGXsfl_34_idx ;
         // CToN parses with "," as the decimal separator and "." as the thousands separator. The
         // integer cast drops any fraction.
         edtDviNroVinc_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVINROVINC_"+sGXsfl_34_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviNroVinc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviNroVinc_Enabled), 5, 0)));
         edtDviNomArqu_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVINOMARQU_"+sGXsfl_34_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviNomArqu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviNomArqu_Enabled), 5, 0)));
         edtDviDesVinc_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVIDESVINC_"+sGXsfl_34_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviDesVinc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviDesVinc_Enabled), 5, 0)));
         cmbDviTipArqu.Enabled = (int)(context.localUtil.CToN( cgiGet( "DVITIPARQU_"+sGXsfl_34_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbDviTipArqu_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(cmbDviTipArqu.Enabled), 5, 0)));
         edtDviNroRepo_Enabled = (int)(context.localUtil.CToN( cgiGet( "DVINROREPO_"+sGXsfl_34_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviNroRepo_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviNroRepo_Enabled), 5, 0)));
         edtavImgabrir_Enabled = (int)(context.localUtil.CToN( cgiGet( "vIMGABRIR_"+sGXsfl_34_idx+"Enabled"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImgabrir_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavImgabrir_Enabled), 5, 0)));
         edtavImgabrir_Link = cgiGet( "vIMGABRIR_"+sGXsfl_34_idx+"Link");
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImgabrir_Internalname, "Link", edtavImgabrir_Link);
         edtavImgabrir_Linktarget = cgiGet( "vIMGABRIR_"+sGXsfl_34_idx+"Linktarget");
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImgabrir_Internalname, "Linktarget", edtavImgabrir_Linktarget);
         edtavImgabrir_Visible = (int)(context.localUtil.CToN( cgiGet( "vIMGABRIR_"+sGXsfl_34_idx+"Visible"), ",", "."));
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImgabrir_Internalname, "Visible", StringUtil.LTrim( StringUtil.Str( (decimal)(edtavImgabrir_Visible), 5, 0)));
         imgprompt_1080_Link = cgiGet( "PROMPT_1080_"+sGXsfl_34_idx+"Link");
         // DviNroVinc must lie between 0 and 999. A value outside that range adds a message tied
         // to DVINROVINC, sets AnyError and wbErr, moves focus to this row's control and stores 0.
         // The row is still read to the end, so every later field is filled.
         if ( ( ( context.localUtil.CToN( cgiGet( edtDviNroVinc_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDviNroVinc_Internalname), ",", ".") > Convert.ToDecimal( 999 )) ) )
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
            // A value inside the range passed the check above, so it fits the short cast.
            A302DviNroVinc = (short)(context.localUtil.CToN( cgiGet( edtDviNroVinc_Internalname), ",", "."));
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A302DviNroVinc", StringUtil.LTrim( StringUtil.Str( (decimal)(A302DviNroVinc), 3, 0)));
         }
         A300DviNomArqu = cgiGet( edtDviNomArqu_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A300DviNomArqu", A300DviNomArqu);
         A299DviDesVinc = cgiGet( edtDviDesVinc_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A299DviDesVinc", A299DviDesVinc);
         // The combo's Name is set to the row-specific control name before its current value is
         // taken, so it binds to this row's posted value.
         cmbDviTipArqu.Name = cmbDviTipArqu_Internalname;
         cmbDviTipArqu.CurrentValue = cgiGet( cmbDviTipArqu_Internalname);
         A303DviTipArqu = cgiGet( cmbDviTipArqu_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A303DviTipArqu", A303DviTipArqu);
         // DviNroRepo uses the same pattern with the range 0 to 99999, stored as an int. Input of
         // 100000, for example, becomes 0 and an error.
         if ( ( ( context.localUtil.CToN( cgiGet( edtDviNroRepo_Internalname), ",", ".") < Convert.ToDecimal( 0 )) ) || ( ( context.localUtil.CToN( cgiGet( edtDviNroRepo_Internalname), ",", ".") > Convert.ToDecimal( 99999 )) ) )
         {
            GX_msglist.addItem(context.GetMessage( "GXM_badnum"), 1, "DVINROREPO");
            AnyError = 1;
            GX_FocusControl = edtDviNroRepo_Internalname;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
            wbErr = true;
            A1080DviNroRepo = 0;
            n1080DviNroRepo = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1080DviNroRepo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1080DviNroRepo), 5, 0)));
         }
         else
         {
            A1080DviNroRepo = (int)(context.localUtil.CToN( cgiGet( edtDviNroRepo_Internalname), ",", "."));
            n1080DviNroRepo = false;
            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1080DviNroRepo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1080DviNroRepo), 5, 0)));
         }
         // This replaces the null flag set in either branch above: a DviNroRepo of 0 is treated as
         // null. So 0 gives true, and 42 gives false.
         n1080DviNroRepo = ((0==A1080DviNroRepo) ? true : false);
         // The image value is posted under a "GXimg" prefix on the control name. It is sent back
         // as the Bitmap property after URL conversion.
         AV30ImgAbrir = cgiGet( "GXimg"+edtavImgabrir_Internalname);
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtavImgabrir_Internalname, "Bitmap", context.convertURL( AV30ImgAbrir));
         /* Read saved values. */
         Z302DviNroVinc = (short)(context.localUtil.CToN( cgiGet( "Z302DviNroVinc_"+sGXsfl_34_idx), ",", "."));
         // These Z fields hold the values the row had when the page was rendered, read from hidden
         // fields with the same row suffix. Comparing them with the A fields shows what the user
         // changed.
         Z303DviTipArqu = cgiGet( "Z303DviTipArqu_"+sGXsfl_34_idx);
         Z300DviNomArqu = cgiGet( "Z300DviNomArqu_"+sGXsfl_34_idx);
         Z299DviDesVinc = cgiGet( "Z299DviDesVinc_"+sGXsfl_34_idx);
         Z298DviCampo1L = cgiGet( "Z298DviCampo1L_"+sGXsfl_34_idx);
         Z1080DviNroRepo = (int)(context.localUtil.CToN( cgiGet( "Z1080DviNroRepo_"+sGXsfl_34_idx), ",", "."));
         // DviCampo1L has no editable row control, so its current value is taken from the saved
         // hidden field.
         A298DviCampo1L = cgiGet( "Z298DviCampo1L_"+sGXsfl_34_idx);
         // These per-row flags record whether the row was deleted, already exists, or was
         // modified. Later row processing reads them.
         nRcdDeleted_53 = (short)(context.localUtil.CToN( cgiGet( "nRcdDeleted_53_"+sGXsfl_34_idx), ",", "."));
         nRcdExists_53 = (short)(context.localUtil.CToN( cgiGet( "nRcdExists_53_"+sGXsfl_34_idx), ",", "."));
         nIsMod_53 = (short)(context.localUtil.CToN( cgiGet( "nIsMod_53_"+sGXsfl_34_idx), ",", "."));
         // Page parameters are also posted per row. Reading them here keeps them available while
         // this row is processed.
         AV32Chamador = cgiGet( "vCHAMADOR_"+sGXsfl_34_idx);
         AV33UndCod = (short)(context.localUtil.CToN( cgiGet( "vUNDCOD_"+sGXsfl_34_idx), ",", "."));
         AV34DoeNroSequencia = (short)(context.localUtil.CToN( cgiGet( "vDOENROSEQUENCIA_"+sGXsfl_34_idx), ",", "."));
         AV35DvoNroVolume = (int)(context.localUtil.CToN( cgiGet( "vDVONROVOLUME_"+sGXsfl_34_idx), ",", "."));
         AV36DvoNroTomo = (short)(context.localUtil.CToN( cgiGet( "vDVONROTOMO_"+sGXsfl_34_idx), ",", "."));
      }

      /// <summary>
      /// Records the current Enabled state of the DviNroVinc control as the default, which
      /// init_level_properties53 restores later.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtDviNroVinc_Enabled = edtDviNroVinc_Enabled;
      }

      /// <summary>
      /// Walks rows 1 to nRC_Grid and promotes each row's "ZT_"-prefixed posted value to its plain
      /// Z name, then deletes the "ZT_" entry. Later reads of the Z fields then see the promoted
      /// value. If nRC_Grid is 0 or less, the loop does not run, and the names stay on the "0000"
      /// suffix set just before it.
      /// </summary>
      protected void ConfirmValues430( )
      {
         // Resets the index to 0 so the first pass of the loop handles row "0001".
         nGXsfl_34_idx = 0;
         sGXsfl_34_idx = (String)(((short)nGXsfl_34_idx).ToString("0000"));
         edtDviNroVinc_Internalname = "DVINROVINC_"+sGXsfl_34_idx ;
         edtDviNomArqu_Internalname = "DVINOMARQU_"+sGXsfl_34_idx ;
         edtDviDesVinc_Internalname = "DVIDESVINC_"+sGXsfl_34_idx ;
         cmbDviTipArqu_Internalname = "DVITIPARQU_"+sGXsfl_34_idx ;
         edtDviNroRepo_Internalname = "DVINROREPO_"+sGXsfl_34_idx ;
         imgprompt_1080_Internalname = "PROMPT_1080_"+sGXsfl_34_idx ;
         edtavImgabrir_Internalname = "vIMGABRIR_"+sGXsfl_34_idx ;
         while ( nGXsfl_34_idx < nRC_Grid )
         {
            nGXsfl_34_idx = (short)(nGXsfl_34_idx+1);
            sGXsfl_34_idx = (String)(((short)nGXsfl_34_idx).ToString("0000"));
            edtDviNroVinc_Internalname = "DVINROVINC_"+sGXsfl_34_idx ;
            edtDviNomArqu_Internalname = "DVINOMARQU_"+sGXsfl_34_idx ;
            edtDviDesVinc_Internalname = "DVIDESVINC_"+sGXsfl_34_idx ;
            cmbDviTipArqu_Internalname = "DVITIPARQU_"+sGXsfl_34_idx ;
            edtDviNroRepo_Internalname = "DVINROREPO_"+sGXsfl_34_idx ;
            imgprompt_1080_Internalname = "PROMPT_1080_"+sGXsfl_34_idx ;
            edtavImgabrir_Internalname = "vIMGABRIR_"+sGXsfl_34_idx ;
            // Each Z field is copied first and its "ZT_" source removed after, so the value is
            // read before its key is gone.
            ChangePostValue( "Z302DviNroVinc_"+sGXsfl_34_idx, cgiGet( "ZT_"+"Z302DviNroVinc_"+sGXsfl_34_idx)) ;
            DeletePostValue( "ZT_"+"Z302DviNroVinc_"+sGXsfl_34_idx);
            ChangePostValue( "Z303DviTipArqu_"+sGXsfl_34_idx, cgiGet( "ZT_"+"Z303DviTipArqu_"+sGXsfl_34_idx)) ;
            DeletePostValue( "ZT_"+"Z303DviTipArqu_"+sGXsfl_34_idx);
            ChangePostValue( "Z300DviNomArqu_"+sGXsfl_34_idx, cgiGet( "ZT_"+"Z300DviNomArqu_"+sGXsfl_34_idx)) ;
            DeletePostValue( "ZT_"+"Z300DviNomArqu_"+sGXsfl_34_idx);
            ChangePostValue( "Z299DviDesVinc_"+sGXsfl_34_idx, cgiGet( "ZT_"+"Z299DviDesVinc_"+sGXsfl_34_idx)) ;
            DeletePostValue( "ZT_"+"Z299DviDesVinc_"+sGXsfl_34_idx);
            ChangePostValue( "Z298DviCampo1L_"+sGXsfl_34_idx, cgiGet( "ZT_"+"Z298DviCampo1L_"+sGXsfl_34_idx)) ;
            DeletePostValue( "ZT_"+"Z298DviCampo1L_"+sGXsfl_34_idx);
            ChangePostValue( "Z1080DviNroRepo_"+sGXsfl_34_idx, cgiGet( "ZT_"+"Z1080DviNroRepo_"+sGXsfl_34_idx)) ;
            DeletePostValue( "ZT_"+"Z1080DviNroRepo_"+sGXsfl_34_idx);
         }
      }

      /// <summary>
      /// Writes the standard HTML header entries from the form's meta and meta-equiv collections.
      /// </summary>
      public override void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Writes the page head and opens the body and main form. The order matters: title, optional
      /// base URL, styles, scripts, raw header HTML, close of the head, then the body tag.
      /// </summary>
      public override void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( Form.Caption) ;
         context.WriteHtmlTextNl( "</title>") ;
         // A BASE tag is written only when sDynURL is not empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         MasterPageObj.master_styles();
         // Smart devices get a different, longer set of script files. gxcfg.js is loaded in both
         // cases.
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
         context.WriteHtmlText( Form.Headerrawhtml) ;
         context.CloseHtmlHeader();
         // Every key event on the body is routed to the client-side gx.evt handlers.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( Form.Background)) )
         {
            context.WriteHtmlText( " background=\""+context.convertURL( Form.Background)+"\"") ;
         }
         // The body starts fully transparent, with opacity 0.
         context.WriteHtmlText( " class=\"Form\""+"  style=\"-moz-opacity:0;opacity:0;background-color:"+context.BuildHTMLColor( Form.Backcolor)+"\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to this page, with seven values in the query string,
         // comma-separated and URL-encoded: DocNro, DviNroItem, Chamador (right-trimmed), UndCod,
         // DoeNroSequencia, DvoNroVolume and DvoNroTomo. GetSelfLink builds the same URL, so the
         // two must change together.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("timt081.aspx") + "?" + UrlEncode("" +A258DocNro) + "," + UrlEncode("" +A301DviNroItem) + "," + UrlEncode(StringUtil.RTrim(AV32Chamador)) + "," + UrlEncode("" +AV33UndCod) + "," + UrlEncode("" +AV34DoeNroSequencia) + "," + UrlEncode("" +AV35DvoNroVolume) + "," + UrlEncode("" +AV36DvoNroTomo)+"\" class=\"Form\">") ;
         // These empty hidden fields are there for the client to fill with the event name, grid
         // and row of a post.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes the hidden fields that carry header keys, mode, page parameters and working values
      /// to the next post. It then sends the encryption key, components, server commands and state,
      /// and closes the form. The scripts are added after the closing tag.
      /// </summary>
      public override void RenderHtmlCloseForm( )
      {
         GxWebStd.gx_hidden_field( context, "Z258DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z252DocNomApli", StringUtil.RTrim( Z252DocNomApli));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The grid's row counter is posted under the name nRC_Grid. On the next post that value
         // bounds the row loop in ConfirmValues430.
         GxWebStd.gx_hidden_field( context, "nRC_Grid", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_34_idx), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vCHAMADOR", StringUtil.RTrim( AV32Chamador));
         GxWebStd.gx_hidden_field( context, "vUNDCOD", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV33UndCod), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vDOENROSEQUENCIA", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV34DoeNroSequencia), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vDVONROVOLUME", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV35DvoNroVolume), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vDVONROTOMO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV36DvoNroTomo), 2, 0, ",", "")));
         // The second argument of NToC sets the field length; for example, DocNro uses 6 digits
         // and DvoNroTomo uses 2.
         GxWebStd.gx_hidden_field( context, "DOCNOMAPLI", StringUtil.RTrim( A252DocNomApli));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vDOCNRORELACIONADO", StringUtil.LTrim( StringUtil.NToC( (decimal)(AV37DocNroRelacionado), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "DVIDSCURL", StringUtil.RTrim( A1081DviDscURL));
         GxWebStd.gx_hidden_field( context, "vLINK", StringUtil.RTrim( AV31Link));
         GxWebStd.gx_hidden_field( context, "vTEMERRORELACIONAMENTO", StringUtil.RTrim( AV38TemErroRelacionamento));
         GxWebStd.gx_hidden_field( context, "vMSGRELACIONAMENTO", StringUtil.RTrim( AV39MsgRelacionamento));
         GxWebStd.gx_hidden_field( context, "DVICAMPO1L", StringUtil.RTrim( A298DviCampo1L));
         GxWebStd.gx_hidden_field( context, "DVIDSCCAMI", StringUtil.RTrim( A1082DviDscCami));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         include_jscripts( ) ;
      }

      /// <summary>
      /// Runs startup, then returns 1 when the request is an Ajax call and 0 otherwise. The value
      /// is also kept in gxajaxcallmode.
      /// </summary>
      public override short ExecuteStartEvent( )
      {
         standaloneStartup( ) ;
         gxajaxcallmode = (short)(isAjaxCallMode( ) ? 1 : 0);
         return gxajaxcallmode ;
      }

      public override void RenderHtmlContent( )
      {
         Draw();
      }

      /// <summary>
      /// Event dispatch is handed entirely to Process.
      /// </summary>
      public override void DispatchEvents( )
      {
         Process();
      }

      public override bool HasEnterEvent( )
      {
         return true ;
      }

      /// <summary>
      /// Program name used to identify this page.
      /// </summary>
      public override String GetPgmname( )
      {
         return "TImt081";
      }

      public override String GetPgmdesc( )
      {
         return "Vínculos de documentos e itens";
      }

      public override GXWebForm GetForm( )
      {
         return Form ;
      }

      /// <summary>
      /// Same URL and parameter order as the form action in RenderHtmlOpenForm, built from the
      /// current field values.
      /// </summary>
      public override String GetSelfLink( )
      {
         return formatLink("timt081.aspx")  + "?" + UrlEncode("" +A258DocNro) + "," + UrlEncode("" +A301DviNroItem) + "," + UrlEncode(StringUtil.RTrim(AV32Chamador)) + "," + UrlEncode("" +AV33UndCod) + "," + UrlEncode("" +AV34DoeNroSequencia) + "," + UrlEncode("" +AV35DvoNroVolume) + "," + UrlEncode("" +AV36DvoNroTomo);
      }

      /// <summary>
      /// Clears the header's only non-key field, DocNomApli, and pushes the empty value to the Ajax
      /// response.
      /// </summary>
      protected void InitializeNonKey435( )
      {
         A252DocNomApli = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A252DocNomApli", A252DocNomApli);
      }

      /// <summary>
      /// Header reset, which clears only the non-key part; the header keys keep their values.
      /// </summary>
      protected void InitAll435( )
      {
         InitializeNonKey435( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Resets every non-key field of a grid row and the row's working variables. Each value is
      /// pushed to the Ajax response. The null flags of DviDscURL, DviDscCami and DviNroRepo are
      /// set to false along with their values. DviTipArqu starts as "09" instead of empty.
      /// </summary>
      protected void InitializeNonKey4353( )
      {
         AV37DocNroRelacionado = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV37DocNroRelacionado", StringUtil.LTrim( StringUtil.Str( (decimal)(AV37DocNroRelacionado), 6, 0)));
         AV31Link = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV31Link", AV31Link);
         A1081DviDscURL = "";
         n1081DviDscURL = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1081DviDscURL", A1081DviDscURL);
         A1082DviDscCami = "";
         n1082DviDscCami = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1082DviDscCami", A1082DviDscCami);
         A300DviNomArqu = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A300DviNomArqu", A300DviNomArqu);
         A299DviDesVinc = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A299DviDesVinc", A299DviDesVinc);
         A298DviCampo1L = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A298DviCampo1L", A298DviCampo1L);
         A1080DviNroRepo = 0;
         n1080DviNroRepo = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1080DviNroRepo", StringUtil.LTrim( StringUtil.Str( (decimal)(A1080DviNroRepo), 5, 0)));
         AV38TemErroRelacionamento = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV38TemErroRelacionamento", AV38TemErroRelacionamento);
         AV39MsgRelacionamento = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "AV39MsgRelacionamento", AV39MsgRelacionamento);
         A303DviTipArqu = "09";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A303DviTipArqu", A303DviTipArqu);
      }

      /// <summary>
      /// Full row reset: clears the row key DviNroVinc to 0, then the non-key fields.
      /// </summary>
      protected void InitAll4353( )
      {
         A302DviNroVinc = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A302DviNroVinc", StringUtil.LTrim( StringUtil.Str( (decimal)(A302DviNroVinc), 3, 0)));
         InitializeNonKey4353( ) ;
      }

      /// <summary>
      /// For a row insert, DviTipArqu takes the value held in i303DviTipArqu, not the "09" set by
      /// InitializeNonKey4353.
      /// </summary>
      protected void StandaloneModalInsert4353( )
      {
         A303DviTipArqu = i303DviTipArqu;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A303DviTipArqu", A303DviTipArqu);
      }

      /// <summary>
      /// Adds the theme stylesheet, then every script listed on the form. Jscriptsrc is indexed
      /// from 1 through Count, so an empty list adds nothing.
      /// </summary>
      protected void define_styles( )
      {
         AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?924647");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the message file and this page's own script. RenderHtmlCloseForm calls this after the
      /// form is closed.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("timt081.js", "?924648");
      }

      /// <summary>
      /// Restores the DviNroVinc Enabled state saved by assign_properties_default and sends it to
      /// the client. It therefore relies on that method having run first.
      /// </summary>
      protected void init_level_properties53( )
      {
         edtDviNroVinc_Enabled = defedtDviNroVinc_Enabled;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDviNroVinc_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDviNroVinc_Enabled), 5, 0)));
      }

      /// <summary>
      /// Sets the fixed internal names of the header controls, tables and grid. Grid row controls
      /// get suffixed names elsewhere, in ReadRow4353 and ConfirmValues430.
      /// </summary>
      protected void init_default_properties( )
      {
         bttButton1_Internalname = "BUTTON1";
         bttVoltar_Internalname = "VOLTAR";
         bttButton5_Internalname = "BUTTON5";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         tblTable3_Internalname = "TABLE3";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         edtDocNro_Internalname = "DOCNRO";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtDviNroItem_Internalname = "DVINROITEM";
         bttButton2_Internalname = "BUTTON2";
         tblTable2_Internalname = "TABLE2";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         subGrid_Internalname = "GRID";
      }
   }
}
