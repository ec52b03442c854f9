/*
 * Renders the HTML shell of a master/detail web form and resets its field values. The form has one
 * header record with its key plus a grid of detail rows. RenderHtmlHeaders and RenderHtmlOpenForm
 * write the head, the body tag and the form tag, with define_styles queuing styles and scripts
 * along the way. RenderHtmlCloseForm095 writes the hidden state fields, closes the form and adds
 * the closing scripts through include_jscripts. The grid row counters nGXsfl_49_idx and
 * sGXsfl_49_idx are shared. ConfirmValues090 advances them to suffix each row's control names, and
 * the close step posts the index it reached back as nRC_Grid1. The InitAll and InitializeNonKey
 * methods clear header or row attributes and echo each cleared value into the Ajax response.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.Http;
namespace GeneXus.Programs {
   public partial class tabt059 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Copies the current Enabled flags of the DoeNroSequ and UndCod grid controls into the def
      /// fields. init_level_properties45 later copies them back, so this copy has to be taken first
      /// or the restore brings back whatever the def fields held before.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtDoeNroSequ_Enabled = edtDoeNroSequ_Enabled ;
         defedtUndCod_Enabled = edtUndCod_Enabled ;
      }

      /// <summary>
      /// Rebuilds the per-row control names for every posted grid row. For each row it moves the
      /// posted "ZT_"-prefixed old values into the matching unprefixed post keys.
      /// </summary>
      protected void ConfirmValues090( )
      {
         // Starts from index 0, so the names built just below carry the suffix "0000". If
         // nRC_Grid1 is zero or less, the loop never runs and these are the names left behind.
         nGXsfl_49_idx = 0 ;
         // Turns the index into a four-character zero-padded suffix. Str gives a right-aligned
         // four-character number, LTrim drops the spaces and PadL fills with "0" on the left. For
         // example, 7 becomes "   7", then "7", then "0007".
         sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)), 4, "0");
         edtavnRcdDeleted_45_Internalname = "vNRCDDELETED_45_"+sGXsfl_49_idx ;
         edtUndCod_Internalname = "UNDCOD_"+sGXsfl_49_idx ;
         imgprompt_922_Internalname = "PROMPT_922_"+sGXsfl_49_idx ;
         edtDoeNroSequ_Internalname = "DOENROSEQU_"+sGXsfl_49_idx ;
         edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_49_idx ;
         edtUndNomSigl_Internalname = "UNDNOMSIGL_"+sGXsfl_49_idx ;
         edtDoeDatAqui_Internalname = "DOEDATAQUI_"+sGXsfl_49_idx ;
         edtTpaCod_Internalname = "TPACOD_"+sGXsfl_49_idx ;
         imgprompt_899_Internalname = "PROMPT_899_"+sGXsfl_49_idx ;
         edtTpaDes_Internalname = "TPADES_"+sGXsfl_49_idx ;
         edtLocCod_Internalname = "LOCCOD_"+sGXsfl_49_idx ;
         imgprompt_509_Internalname = "PROMPT_509_"+sGXsfl_49_idx ;
         edtLocNom_Internalname = "LOCNOM_"+sGXsfl_49_idx ;
         edtDoeDatBaix_Internalname = "DOEDATBAIX_"+sGXsfl_49_idx ;
         edtDoeDesMoti_Internalname = "DOEDESMOTI_"+sGXsfl_49_idx ;
         edtDoeValor_Internalname = "DOEVALOR_"+sGXsfl_49_idx ;
         edtDoeDesMoed_Internalname = "DOEDESMOED_"+sGXsfl_49_idx ;
         edtDoeDesObse_Internalname = "DOEDESOBSE_"+sGXsfl_49_idx ;
         edtForCod_Internalname = "FORCOD_"+sGXsfl_49_idx ;
         imgprompt_433_Internalname = "PROMPT_433_"+sGXsfl_49_idx ;
         edtForNomComp_Internalname = "FORNOMCOMP_"+sGXsfl_49_idx ;
         edtDoeDatLimi_Internalname = "DOEDATLIMI_"+sGXsfl_49_idx ;
         edtDoeDatVali_Internalname = "DOEDATVALI_"+sGXsfl_49_idx ;
         edtDoeCodProp_Internalname = "DOECODPROP_"+sGXsfl_49_idx ;
         edtDoeCodCent_Internalname = "DOECODCENT_"+sGXsfl_49_idx ;
         edtDoeQtdReno_Internalname = "DOEQTDRENO_"+sGXsfl_49_idx ;
         edtDoeIndNovo_Internalname = "DOEINDNOVO_"+sGXsfl_49_idx ;
         edtDoeCampo1L_Internalname = "DOECAMPO1L_"+sGXsfl_49_idx ;
         edtDoeCodAssi_Internalname = "DOECODASSI_"+sGXsfl_49_idx ;
         edtDoeNroAssi_Internalname = "DOENROASSI_"+sGXsfl_49_idx ;
         // The index is incremented before use, so the rows handled are 1 through nRC_Grid1. With
         // nRC_Grid1 = 3 the suffixes are "0001", "0002" and "0003", and the names left after the
         // loop end in "0003".
         while ( nGXsfl_49_idx < nRC_Grid1 )
         {
            // The index is a short, so the sum is cast back to short.
            nGXsfl_49_idx = (short)(nGXsfl_49_idx+1) ;
            sGXsfl_49_idx = StringUtil.PadL( StringUtil.LTrim( StringUtil.Str( (decimal)(nGXsfl_49_idx), 4, 0)), 4, "0");
            edtavnRcdDeleted_45_Internalname = "vNRCDDELETED_45_"+sGXsfl_49_idx ;
            edtUndCod_Internalname = "UNDCOD_"+sGXsfl_49_idx ;
            imgprompt_922_Internalname = "PROMPT_922_"+sGXsfl_49_idx ;
            edtDoeNroSequ_Internalname = "DOENROSEQU_"+sGXsfl_49_idx ;
            edtUndNomComp_Internalname = "UNDNOMCOMP_"+sGXsfl_49_idx ;
            edtUndNomSigl_Internalname = "UNDNOMSIGL_"+sGXsfl_49_idx ;
            edtDoeDatAqui_Internalname = "DOEDATAQUI_"+sGXsfl_49_idx ;
            edtTpaCod_Internalname = "TPACOD_"+sGXsfl_49_idx ;
            imgprompt_899_Internalname = "PROMPT_899_"+sGXsfl_49_idx ;
            edtTpaDes_Internalname = "TPADES_"+sGXsfl_49_idx ;
            edtLocCod_Internalname = "LOCCOD_"+sGXsfl_49_idx ;
            imgprompt_509_Internalname = "PROMPT_509_"+sGXsfl_49_idx ;
            edtLocNom_Internalname = "LOCNOM_"+sGXsfl_49_idx ;
            edtDoeDatBaix_Internalname = "DOEDATBAIX_"+sGXsfl_49_idx ;
            edtDoeDesMoti_Internalname = "DOEDESMOTI_"+sGXsfl_49_idx ;
            edtDoeValor_Internalname = "DOEVALOR_"+sGXsfl_49_idx ;
            edtDoeDesMoed_Internalname = "DOEDESMOED_"+sGXsfl_49_idx ;
            edtDoeDesObse_Internalname = "DOEDESOBSE_"+sGXsfl_49_idx ;
            edtForCod_Internalname = "FORCOD_"+sGXsfl_49_idx ;
            imgprompt_433_Internalname = "PROMPT_433_"+sGXsfl_49_idx ;
            edtForNomComp_Internalname = "FORNOMCOMP_"+sGXsfl_49_idx ;
            edtDoeDatLimi_Internalname = "DOEDATLIMI_"+sGXsfl_49_idx ;
            edtDoeDatVali_Internalname = "DOEDATVALI_"+sGXsfl_49_idx ;
            edtDoeCodProp_Internalname = "DOECODPROP_"+sGXsfl_49_idx ;
            edtDoeCodCent_Internalname = "DOECODCENT_"+sGXsfl_49_idx ;
            edtDoeQtdReno_Internalname = "DOEQTDRENO_"+sGXsfl_49_idx ;
            edtDoeIndNovo_Internalname = "DOEINDNOVO_"+sGXsfl_49_idx ;
            edtDoeCampo1L_Internalname = "DOECAMPO1L_"+sGXsfl_49_idx ;
            edtDoeCodAssi_Internalname = "DOECODASSI_"+sGXsfl_49_idx ;
            edtDoeNroAssi_Internalname = "DOENROASSI_"+sGXsfl_49_idx ;
            // Each pair of lines works the same way. It reads the posted value under
            // "ZT_Z<field>_<row>", stores it under "Z<field>_<row>" and then removes the "ZT_"
            // key. Later reads of the Z key for that row return what the client posted under the
            // ZT_ name.
            ChangePostValue( "Z922UndCod_"+sGXsfl_49_idx, cgiGet( "ZT_Z922UndCod_"+sGXsfl_49_idx));
            DeletePostValue("ZT_Z922UndCod_"+sGXsfl_49_idx);
            ChangePostValue( "Z281DoeNroSequ_"+sGXsfl_49_idx, cgiGet( "ZT_Z281DoeNroSequ_"+sGXsfl_49_idx));
            DeletePostValue("ZT_Z281DoeNroSequ_"+sGXsfl_49_idx);
            ChangePostValue( "Z271DoeDatAqui_"+sGXsfl_49_idx, cgiGet( "ZT_Z271DoeDatAqui_"+sGXsfl_49_idx));
            DeletePostValue("ZT_Z271DoeDatAqui_"+sGXsfl_49_idx);
            ChangePostValue( "Z272DoeDatBaix_"+sGXsfl_49_idx, cgiGet( "ZT_Z272DoeDatBaix_"+sGXsfl_49_idx));
            DeletePostValue("ZT_Z272DoeDatBaix_"+sGXsfl_49_idx);
            ChangePostValue( "Z277DoeDesMoti_"+sGXsfl_49_idx, cgiGet( "ZT_Z277DoeDesMoti_"+sGXsfl_49_idx));
            DeletePostValue("ZT_Z277DoeDesMoti_"+sGXsfl_49_idx);
            ChangePostValue( "Z96DoeValor_"+sGXsfl_49_idx, cgiGet( "ZT_Z96DoeValor_"+sGXsfl_49_idx));
            DeletePostValue("ZT_Z96DoeValor_"+sGXsfl_49_idx);
            ChangePostValue( "Z276DoeDesMoed_"+sGXsfl_49_idx, cgiGet( "ZT_Z276DoeDesMoed_"+sGXsfl_49_idx));
            DeletePostValue("ZT_Z276DoeDesMoed_"+sGXsfl_49_idx);
            ChangePostValue( "Z278DoeDesObse_"+sGXsfl_49_idx, cgiGet( "ZT_Z278DoeDesObse_"+sGXsfl_49_idx));
            DeletePostValue("ZT_Z278DoeDesObse_"+sGXsfl_49_idx);
            ChangePostValue( "Z273DoeDatLimi_"+sGXsfl_49_idx, cgiGet( "ZT_Z273DoeDatLimi_"+sGXsfl_49_idx));
            DeletePostValue("ZT_Z273DoeDatLimi_"+sGXsfl_49_idx);
            ChangePostValue( "Z275DoeDatVali_"+sGXsfl_49_idx, cgiGet( "ZT_Z275DoeDatVali_"+sGXsfl_49_idx));
            DeletePostValue("ZT_Z275DoeDatVali_"+sGXsfl_49_idx);
            ChangePostValue( "Z270DoeCodProp_"+sGXsfl_49_idx, cgiGet( "ZT_Z270DoeCodProp_"+sGXsfl_49_idx));
            DeletePostValue("ZT_Z270DoeCodProp_"+sGXsfl_49_idx);
            ChangePostValue( "Z269DoeCodCent_"+sGXsfl_49_idx, cgiGet( "ZT_Z269DoeCodCent_"+sGXsfl_49_idx));
            DeletePostValue("ZT_Z269DoeCodCent_"+sGXsfl_49_idx);
            ChangePostValue( "Z283DoeQtdReno_"+sGXsfl_49_idx, cgiGet( "ZT_Z283DoeQtdReno_"+sGXsfl_49_idx));
            DeletePostValue("ZT_Z283DoeQtdReno_"+sGXsfl_49_idx);
            ChangePostValue( "Z279DoeIndNovo_"+sGXsfl_49_idx, cgiGet( "ZT_Z279DoeIndNovo_"+sGXsfl_49_idx));
            DeletePostValue("ZT_Z279DoeIndNovo_"+sGXsfl_49_idx);
            ChangePostValue( "Z267DoeCampo1L_"+sGXsfl_49_idx, cgiGet( "ZT_Z267DoeCampo1L_"+sGXsfl_49_idx));
            DeletePostValue("ZT_Z267DoeCampo1L_"+sGXsfl_49_idx);
            ChangePostValue( "Z268DoeCodAssi_"+sGXsfl_49_idx, cgiGet( "ZT_Z268DoeCodAssi_"+sGXsfl_49_idx));
            DeletePostValue("ZT_Z268DoeCodAssi_"+sGXsfl_49_idx);
            ChangePostValue( "Z280DoeNroAssi_"+sGXsfl_49_idx, cgiGet( "ZT_Z280DoeNroAssi_"+sGXsfl_49_idx));
            DeletePostValue("ZT_Z280DoeNroAssi_"+sGXsfl_49_idx);
            // The last three keys (LocCod, TpaCod and ForCod) are the row fields that also have
            // prompt images named in the loop above.
            ChangePostValue( "Z509LocCod_"+sGXsfl_49_idx, cgiGet( "ZT_Z509LocCod_"+sGXsfl_49_idx));
            DeletePostValue("ZT_Z509LocCod_"+sGXsfl_49_idx);
            ChangePostValue( "Z899TpaCod_"+sGXsfl_49_idx, cgiGet( "ZT_Z899TpaCod_"+sGXsfl_49_idx));
            DeletePostValue("ZT_Z899TpaCod_"+sGXsfl_49_idx);
            ChangePostValue( "Z433ForCod_"+sGXsfl_49_idx, cgiGet( "ZT_Z433ForCod_"+sGXsfl_49_idx));
            DeletePostValue("ZT_Z433ForCod_"+sGXsfl_49_idx);
         }
      }

      protected void RenderHtmlHeaders( )
      {
         // Writes the page head using the form's Meta and Metaequiv collections.
         GxWebStd.gx_html_headers( context, 0, "", "", Form.Meta, Form.Metaequiv, "");
      }

      /// <summary>
      /// Writes the title and the optional BASE tag, queues styles and scripts, and closes the
      /// head. It then opens the body and the MAINFORM form.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Assinaturas") ;
         context.WriteHtmlTextNl( "</title>") ;
         // The BASE tag is written only when sDynURL is non-empty, so relative links resolve
         // against it only in that case.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         // Styles and the form's own script list are queued here, before the device-specific
         // scripts below.
         define_styles( ) ;
         // Smart devices get a separate set of "SD" scripts. Both branches load gxcfg.js.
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
         // The calendar scripts are added for both kinds of device.
         context.AddJavascriptSource("calendar.js", "?46473");
         context.AddJavascriptSource("calendar-setup.js", "?46473");
         context.AddJavascriptSource("calendar-pt.js", "?46473");
         // The head is closed only after all the sources above have been queued.
         context.CloseHtmlHeader();
         // Key events on the body go to the client-side gx.evt handlers.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // The body starts fully transparent through both the -moz-opacity and opacity styles.
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to tabt059.aspx through formatLink. The onsubmit handler returns
         // gx.csv.validForm(); if that call throws, it returns true, so the form is still
         // submitted.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tabt059.aspx")+"\" class=\"Form\">") ;
         // These three hidden fields are written empty here.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Writes the hidden fields that carry the form's state to the next post. It then closes the
      /// form, adds the closing scripts and ends the document.
      /// </summary>
      protected void RenderHtmlCloseForm095( )
      {
         // The header's Z values are written as hidden fields. Numbers are formatted by NToC with
         // the shown digit count and no decimals, with leading spaces trimmed; text is
         // right-trimmed.
         GxWebStd.gx_hidden_field( context, "Z258DocNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z258DocNro), 6, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z234DocCodAssu", StringUtil.RTrim( Z234DocCodAssu));
         GxWebStd.gx_hidden_field( context, "Z264DocQtdVolu", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z264DocQtdVolu), 3, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z863TidCod", StringUtil.RTrim( Z863TidCod));
         GxWebStd.gx_hidden_field( context, "Z652PerNro", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z652PerNro), 5, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         // Gx_mode is posted twice, under "Mode" and under "vMODE".
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The field named nRC_Grid1 takes nGXsfl_49_idx, the row index the counter has reached,
         // not the nRC_Grid1 field. After ConfirmValues090 with three rows it would post "3".
         GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_49_idx), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "PRDCOD", StringUtil.RTrim( A683PrdCod));
         GxWebStd.gx_hidden_field( context, "PRDDES", StringUtil.RTrim( A684PrdDes));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // These calls run before the form tag is closed, so whatever they write is inside
         // MAINFORM.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // Closing scripts are added after the form is closed and before the body is closed.
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Clears every non-key header attribute to an empty string or zero. After each change it
      /// sends the new value to the client with ajax_rsp_assign_attri, so the browser fields match
      /// the cleared server values.
      /// </summary>
      protected void InitializeNonKey095( )
      {
         A683PrdCod = "" ;
         // The n-prefixed flag beside PrdCod is set to false along with the value.
         n683PrdCod = false ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A683PrdCod", A683PrdCod);
         A234DocCodAssu = "" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A234DocCodAssu", A234DocCodAssu);
         A264DocQtdVolu = 0 ;
         // Numbers are sent as text, formatted by Str with the field's digit count and
         // left-trimmed. A cleared A264DocQtdVolu goes out as "0".
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A264DocQtdVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A264DocQtdVolu), 3, 0)));
         A863TidCod = "" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
         A868TidDes = "" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A868TidDes", A868TidDes);
         A872TidIndNroT = "" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A872TidIndNroT", A872TidIndNroT);
         A652PerNro = 0 ;
         n652PerNro = false ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
         // n652PerNro is recomputed from the value just assigned. Since A652PerNro is now 0, the
         // test 0==0 leaves the flag true, replacing the false set two lines above.
         n652PerNro = ((0==A652PerNro) ? true : false) ;
         A643PerDesLong = "" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A643PerDesLong", A643PerDesLong);
         A684PrdDes = "" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A684PrdDes", A684PrdDes);
      }

      /// <summary>
      /// Clears the header key A258DocNro and sends it to the client first, then clears the non-key
      /// header fields.
      /// </summary>
      protected void InitAll095( )
      {
         A258DocNro = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         InitializeNonKey095( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Clears every non-key attribute of the current grid row in the same way as the header
      /// reset. Each new value is echoed to the client.
      /// </summary>
      protected void InitializeNonKey0945( )
      {
         A925UndNomComp = "" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A925UndNomComp", A925UndNomComp);
         A926UndNomSigl = "" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A926UndNomSigl", A926UndNomSigl);
         // Dates are cleared to DateTime.MinValue and sent formatted with the "99/99/9999" picture
         // through context.localUtil.
         A271DoeDatAqui = DateTime.MinValue ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A271DoeDatAqui", context.localUtil.Format(A271DoeDatAqui, "99/99/9999"));
         A899TpaCod = "" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A899TpaCod", A899TpaCod);
         A900TpaDes = "" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A900TpaDes", A900TpaDes);
         A509LocCod = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A509LocCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A509LocCod), 3, 0)));
         A512LocNom = "" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A512LocNom", A512LocNom);
         A272DoeDatBaix = DateTime.MinValue ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A272DoeDatBaix", context.localUtil.Format(A272DoeDatBaix, "99/99/9999"));
         A277DoeDesMoti = "" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A277DoeDesMoti", A277DoeDesMoti);
         A96DoeValor = 0 ;
         // The amount field is formatted with 12 digits and 2 decimals, so it is sent with a
         // decimal part, unlike the other numbers here.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A96DoeValor", StringUtil.LTrim( StringUtil.Str( A96DoeValor, 12, 2)));
         A276DoeDesMoed = "" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A276DoeDesMoed", A276DoeDesMoed);
         A278DoeDesObse = "" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A278DoeDesObse", A278DoeDesObse);
         A433ForCod = 0 ;
         // n433ForCod is left false here. Unlike n652PerNro in the header reset, it is not
         // recomputed from the zero value.
         n433ForCod = false ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A433ForCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A433ForCod), 6, 0)));
         A444ForNomComp = "" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A444ForNomComp", A444ForNomComp);
         A273DoeDatLimi = DateTime.MinValue ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A273DoeDatLimi", context.localUtil.Format(A273DoeDatLimi, "99/99/9999"));
         A275DoeDatVali = DateTime.MinValue ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A275DoeDatVali", context.localUtil.Format(A275DoeDatVali, "99/99/9999"));
         A270DoeCodProp = "" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A270DoeCodProp", A270DoeCodProp);
         A269DoeCodCent = "" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A269DoeCodCent", A269DoeCodCent);
         A283DoeQtdReno = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A283DoeQtdReno", StringUtil.LTrim( StringUtil.Str( (decimal)(A283DoeQtdReno), 2, 0)));
         A279DoeIndNovo = "" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A279DoeIndNovo", A279DoeIndNovo);
         A267DoeCampo1L = "" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A267DoeCampo1L", A267DoeCampo1L);
         A268DoeCodAssi = "" ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A268DoeCodAssi", A268DoeCodAssi);
         A280DoeNroAssi = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A280DoeNroAssi", StringUtil.LTrim( StringUtil.Str( (decimal)(A280DoeNroAssi), 5, 0)));
      }

      /// <summary>
      /// Clears the row's two key parts, UndCod and DoeNroSequ, and sends them to the client. It
      /// then clears the rest of the row.
      /// </summary>
      protected void InitAll0945( )
      {
         A922UndCod = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
         A281DoeNroSequ = 0 ;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
         InitializeNonKey0945( ) ;
      }

      protected void StandaloneModalInsert0945( )
      {
      }

      /// <summary>
      /// Queues the calendar stylesheet and the theme stylesheet. It then queues each script listed
      /// in Form.Jscriptsrc with its trailing spaces trimmed.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "?1042300");
         AddThemeStyleSheetFile("", "GeneXusX.css", "?10372696");
         // Form.Jscriptsrc is read with a 1-based index up to Count inclusive. An empty list adds
         // nothing.
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( Form.Jscriptsrc.Item(idxLst)), "?9271221");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Adds the message script and the form's own script. It is called from
      /// RenderHtmlCloseForm095 after the form tag has been closed.
      /// </summary>
      protected  void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("tabt059.js", "?9271221");
      }

      /// <summary>
      /// Restores the Enabled flags of the DoeNroSequ and UndCod grid controls from the values
      /// saved by assign_properties_default. It sends each one to the client as an "Enabled"
      /// property.
      /// </summary>
      protected void init_level_properties45( )
      {
         edtDoeNroSequ_Enabled = defedtDoeNroSequ_Enabled;
         // The property is addressed by the control's current Internalname, which carries the
         // suffix of the last row named. After ConfirmValues090 with three rows that is
         // "DOENROSEQU_0003". The row's names therefore have to be set before this call.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDoeNroSequ_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtDoeNroSequ_Enabled), 5, 0)));
         edtUndCod_Enabled = defedtUndCod_Enabled;
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtUndCod_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtUndCod_Enabled), 5, 0)));
      }

      /// <summary>
      /// Sets the fixed internal names of the header controls, buttons, table, form, grid and
      /// header prompts. Grid row controls are not named here; ConfirmValues090 gives them
      /// row-suffixed names.
      /// </summary>
      protected void init_default_properties( )
      {
         bttBtn_first_Internalname = "BTN_FIRST" ;
         bttBtn_previous_Internalname = "BTN_PREVIOUS" ;
         bttBtn_next_Internalname = "BTN_NEXT" ;
         bttBtn_last_Internalname = "BTN_LAST" ;
         bttBtn_select_Internalname = "BTN_SELECT" ;
         edtDocNro_Internalname = "DOCNRO" ;
         bttBtn_get_Internalname = "BTN_GET" ;
         edtDocCodAssu_Internalname = "DOCCODASSU" ;
         edtDocQtdVolu_Internalname = "DOCQTDVOLU" ;
         edtTidCod_Internalname = "TIDCOD" ;
         edtTidDes_Internalname = "TIDDES" ;
         radTidIndNroT_Internalname = "TIDINDNROT" ;
         edtPerNro_Internalname = "PERNRO" ;
         edtPerDesLong_Internalname = "PERDESLONG" ;
         bttBtn_enter_Internalname = "BTN_ENTER" ;
         bttBtn_check_Internalname = "BTN_CHECK" ;
         bttBtn_cancel_Internalname = "BTN_CANCEL" ;
         bttBtn_delete_Internalname = "BTN_DELETE" ;
         bttBtn_help_Internalname = "BTN_HELP" ;
         tblTable1_Internalname = "TABLE1" ;
         Form.Internalname = "FORM" ;
         // Unlike the grid's prompt images, these two header prompts have no row suffix.
         imgprompt_863_Internalname = "PROMPT_863" ;
         imgprompt_652_Internalname = "PROMPT_652" ;
         subGrid1_Internalname = "GRID1" ;
      }

   }

}
