/*
 * Part of a web handler class for a page titled "Empréstimos", with a header record (the Ept
 * fields) and a detail grid, Grid1, of row records (the Epi fields). ConfirmValues0M0 walks the
 * posted grid rows and moves each row's ZT_-prefixed hidden values under their Z-prefixed names.
 * RenderHtmlOpenForm and RenderHtmlCloseForm0M14 write the page around the form: the head with
 * styles and scripts, the body and form tags, then the hidden header values, state and closing
 * tags. The InitAll and InitializeNonKey methods reset header and row attributes to zero, empty or
 * DateTime.MinValue and push each value to the Ajax response. initialize_properties sets the fixed
 * control names and the default visibility and enabled flags.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.DataAccess;
using GeneXus.Procedure;
using GeneXus.Reports;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.XML;
using GeneXus.Encryption;
using GeneXus.Http;
using GeneXus.Http.Client;
using System.Xml.Serialization;
using GeneXus.Programs;
using System.Web.SessionState;
using System.Web.UI;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
namespace GeneXus.Programs {
   public partial class tabt019 : GXHttpHandler, System.Web.SessionState.IRequiresSessionState
   {
      /// <summary>
      /// Saves the current enabled flag of the EpiNroTomb grid column into
      /// defedtEpiNroTomb_Enabled, which init_level_properties15 later copies back, so the restore
      /// only gives the intended value if this runs before any per-row change to the flag.
      /// </summary>
      protected void assign_properties_default( )
      {
         defedtEpiNroTomb_Enabled = edtEpiNroTomb_Enabled;
      }

      /// <summary>
      /// Starts at row index 0, then steps through rows 1 to nRC_Grid1; for every row it rebuilds
      /// the row-suffixed control names and moves each posted "ZT_" value to its "Z" name. For
      /// example, row 3 gets the suffix "0003", so "ZT_Z359EpiNroTomb_0003" is copied to
      /// "Z359EpiNroTomb_0003".
      /// </summary>
      protected void ConfirmValues0M0( )
      {
         nGXsfl_70_idx = 0;
         // The index is trimmed to a 4-digit integer string and left-padded with "0" to four
         // characters, so 0 becomes "0000" and 12 becomes "0012".
         sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_70_idx), 4, 0), 4, "0");
         // These names carry the "0000" suffix; if nRC_Grid1 is zero or less the loop never runs
         // and they stay that way, otherwise the first pass overwrites them with row 1 names.
         edtavnRcdDeleted_15_Internalname = "vNRCDDELETED_15_"+sGXsfl_70_idx ;
         edtEpiNroTomb_Internalname = "EPINROTOMB_"+sGXsfl_70_idx ;
         cmbEpiTipEmpr_Internalname = "EPITIPEMPR_"+sGXsfl_70_idx ;
         edtDocNro_Internalname = "DOCNRO_"+sGXsfl_70_idx ;
         imgprompt_258_Internalname = "PROMPT_258_"+sGXsfl_70_idx ;
         edtUndCod_Internalname = "UNDCOD_"+sGXsfl_70_idx ;
         edtPerNro_Internalname = "PERNRO_"+sGXsfl_70_idx ;
         edtDoeNroSequ_Internalname = "DOENROSEQU_"+sGXsfl_70_idx ;
         imgprompt_922_281_Internalname = "PROMPT_922_281_"+sGXsfl_70_idx ;
         edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_70_idx ;
         edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_70_idx ;
         imgprompt_317_316_Internalname = "PROMPT_317_316_"+sGXsfl_70_idx ;
         edtDoeDatLimi_Internalname = "DOEDATLIMI_"+sGXsfl_70_idx ;
         edtDocDesL1Ti_Internalname = "DOCDESL1TI_"+sGXsfl_70_idx ;
         edtTidCod_Internalname = "TIDCOD_"+sGXsfl_70_idx ;
         edtEpiDatDevP_Internalname = "EPIDATDEVP_"+sGXsfl_70_idx ;
         edtEpiDatDevE_Internalname = "EPIDATDEVE_"+sGXsfl_70_idx ;
         edtCaeCod_Internalname = "CAECOD_"+sGXsfl_70_idx ;
         edtCaeNom_Internalname = "CAENOM_"+sGXsfl_70_idx ;
         edtEpiDatReti_Internalname = "EPIDATRETI_"+sGXsfl_70_idx ;
         edtEpiDesDado_Internalname = "EPIDESDADO_"+sGXsfl_70_idx ;
         edtEpiTipPraz_Internalname = "EPITIPPRAZ_"+sGXsfl_70_idx ;
         edtEpiCodBibU_Internalname = "EPICODBIBU_"+sGXsfl_70_idx ;
         edtEpiIndDevo_Internalname = "EPIINDDEVO_"+sGXsfl_70_idx ;
         // nRC_Grid1 is the upper bound: the loop stops once the index equals it, so exactly
         // nRC_Grid1 rows are handled when it is positive.
         while ( nGXsfl_70_idx < nRC_Grid1 )
         {
            // The increment comes before any name is built, so the first processed row is 1, not
            // 0.
            nGXsfl_70_idx = (short)(nGXsfl_70_idx+1);
            sGXsfl_70_idx = StringUtil.PadL( StringUtil.LTrimStr( (decimal)(nGXsfl_70_idx), 4, 0), 4, "0");
            edtavnRcdDeleted_15_Internalname = "vNRCDDELETED_15_"+sGXsfl_70_idx ;
            edtEpiNroTomb_Internalname = "EPINROTOMB_"+sGXsfl_70_idx ;
            cmbEpiTipEmpr_Internalname = "EPITIPEMPR_"+sGXsfl_70_idx ;
            edtDocNro_Internalname = "DOCNRO_"+sGXsfl_70_idx ;
            imgprompt_258_Internalname = "PROMPT_258_"+sGXsfl_70_idx ;
            edtUndCod_Internalname = "UNDCOD_"+sGXsfl_70_idx ;
            edtPerNro_Internalname = "PERNRO_"+sGXsfl_70_idx ;
            edtDoeNroSequ_Internalname = "DOENROSEQU_"+sGXsfl_70_idx ;
            imgprompt_922_281_Internalname = "PROMPT_922_281_"+sGXsfl_70_idx ;
            edtDvoNroVolu_Internalname = "DVONROVOLU_"+sGXsfl_70_idx ;
            edtDvoNroTomo_Internalname = "DVONROTOMO_"+sGXsfl_70_idx ;
            imgprompt_317_316_Internalname = "PROMPT_317_316_"+sGXsfl_70_idx ;
            edtDoeDatLimi_Internalname = "DOEDATLIMI_"+sGXsfl_70_idx ;
            edtDocDesL1Ti_Internalname = "DOCDESL1TI_"+sGXsfl_70_idx ;
            edtTidCod_Internalname = "TIDCOD_"+sGXsfl_70_idx ;
            edtEpiDatDevP_Internalname = "EPIDATDEVP_"+sGXsfl_70_idx ;
            edtEpiDatDevE_Internalname = "EPIDATDEVE_"+sGXsfl_70_idx ;
            edtCaeCod_Internalname = "CAECOD_"+sGXsfl_70_idx ;
            edtCaeNom_Internalname = "CAENOM_"+sGXsfl_70_idx ;
            edtEpiDatReti_Internalname = "EPIDATRETI_"+sGXsfl_70_idx ;
            edtEpiDesDado_Internalname = "EPIDESDADO_"+sGXsfl_70_idx ;
            edtEpiTipPraz_Internalname = "EPITIPPRAZ_"+sGXsfl_70_idx ;
            edtEpiCodBibU_Internalname = "EPICODBIBU_"+sGXsfl_70_idx ;
            edtEpiIndDevo_Internalname = "EPIINDDEVO_"+sGXsfl_70_idx ;
            // Each pair copies the value read by cgiGet from the "ZT_" name into the "Z" name and
            // then deletes the "ZT_" entry, leaving only the "Z"-named copy in the post values.
            // The same pattern repeats for every tracked row field.
            ChangePostValue( "Z359EpiNroTomb_"+sGXsfl_70_idx, cgiGet( "ZT_Z359EpiNroTomb_"+sGXsfl_70_idx));
            DeletePostValue( "ZT_Z359EpiNroTomb_"+sGXsfl_70_idx);
            ChangePostValue( "Z355EpiDatDevP_"+sGXsfl_70_idx, cgiGet( "ZT_Z355EpiDatDevP_"+sGXsfl_70_idx));
            DeletePostValue( "ZT_Z355EpiDatDevP_"+sGXsfl_70_idx);
            ChangePostValue( "Z354EpiDatDevE_"+sGXsfl_70_idx, cgiGet( "ZT_Z354EpiDatDevE_"+sGXsfl_70_idx));
            DeletePostValue( "ZT_Z354EpiDatDevE_"+sGXsfl_70_idx);
            ChangePostValue( "Z356EpiDatReti_"+sGXsfl_70_idx, cgiGet( "ZT_Z356EpiDatReti_"+sGXsfl_70_idx));
            DeletePostValue( "ZT_Z356EpiDatReti_"+sGXsfl_70_idx);
            ChangePostValue( "Z357EpiDesDado_"+sGXsfl_70_idx, cgiGet( "ZT_Z357EpiDesDado_"+sGXsfl_70_idx));
            DeletePostValue( "ZT_Z357EpiDesDado_"+sGXsfl_70_idx);
            ChangePostValue( "Z353EpiCodBibU_"+sGXsfl_70_idx, cgiGet( "ZT_Z353EpiCodBibU_"+sGXsfl_70_idx));
            DeletePostValue( "ZT_Z353EpiCodBibU_"+sGXsfl_70_idx);
            ChangePostValue( "Z358EpiIndDevo_"+sGXsfl_70_idx, cgiGet( "ZT_Z358EpiIndDevo_"+sGXsfl_70_idx));
            DeletePostValue( "ZT_Z358EpiIndDevo_"+sGXsfl_70_idx);
            ChangePostValue( "Z360EpiTipPraz_"+sGXsfl_70_idx, cgiGet( "ZT_Z360EpiTipPraz_"+sGXsfl_70_idx));
            DeletePostValue( "ZT_Z360EpiTipPraz_"+sGXsfl_70_idx);
            ChangePostValue( "Z1099EpiTipEmpr_"+sGXsfl_70_idx, cgiGet( "ZT_Z1099EpiTipEmpr_"+sGXsfl_70_idx));
            DeletePostValue( "ZT_Z1099EpiTipEmpr_"+sGXsfl_70_idx);
            ChangePostValue( "Z1128EpiCodUnid_"+sGXsfl_70_idx, cgiGet( "ZT_Z1128EpiCodUnid_"+sGXsfl_70_idx));
            DeletePostValue( "ZT_Z1128EpiCodUnid_"+sGXsfl_70_idx);
            ChangePostValue( "Z922UndCod_"+sGXsfl_70_idx, cgiGet( "ZT_Z922UndCod_"+sGXsfl_70_idx));
            DeletePostValue( "ZT_Z922UndCod_"+sGXsfl_70_idx);
            ChangePostValue( "Z258DocNro_"+sGXsfl_70_idx, cgiGet( "ZT_Z258DocNro_"+sGXsfl_70_idx));
            DeletePostValue( "ZT_Z258DocNro_"+sGXsfl_70_idx);
            ChangePostValue( "Z281DoeNroSequ_"+sGXsfl_70_idx, cgiGet( "ZT_Z281DoeNroSequ_"+sGXsfl_70_idx));
            DeletePostValue( "ZT_Z281DoeNroSequ_"+sGXsfl_70_idx);
            ChangePostValue( "Z317DvoNroVolu_"+sGXsfl_70_idx, cgiGet( "ZT_Z317DvoNroVolu_"+sGXsfl_70_idx));
            DeletePostValue( "ZT_Z317DvoNroVolu_"+sGXsfl_70_idx);
            ChangePostValue( "Z316DvoNroTomo_"+sGXsfl_70_idx, cgiGet( "ZT_Z316DvoNroTomo_"+sGXsfl_70_idx));
            DeletePostValue( "ZT_Z316DvoNroTomo_"+sGXsfl_70_idx);
         }
      }

      /// <summary>
      /// Emits the HTML header block using the form's meta and http-equiv collections.
      /// </summary>
      protected void RenderHtmlHeaders( )
      {
         GxWebStd.gx_html_headers( context, 0, "", "", (Form.Meta), (Form.Metaequiv), "" );
      }

      /// <summary>
      /// Writes the document head in a fixed order: title, optional base tag, style sheets,
      /// device-specific scripts, calendar scripts, then CloseHtmlHeader; after that it opens the
      /// body and the main form.
      /// </summary>
      protected void RenderHtmlOpenForm( )
      {
         context.WriteHtmlText( "<title>") ;
         context.WriteHtmlText( "Empréstimos") ;
         context.WriteHtmlTextNl( "</title>") ;
         // The base tag is written only when sDynURL is non-empty.
         if ( StringUtil.Len( sDynURL) > 0 )
         {
            context.WriteHtmlText( "<BASE href=\""+sDynURL+"\" />") ;
         }
         define_styles( ) ;
         // Ordinary browsers get two scripts; smart devices get the SD script set, and both
         // branches include gxcfg.js.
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
         // The calendar scripts are added on both paths.
         context.AddJavascriptSource("calendar.js", "?46473");
         context.AddJavascriptSource("calendar-setup.js", "?46473");
         context.AddJavascriptSource("calendar-pt.js", "?46473");
         context.CloseHtmlHeader();
         // FormProcess holds the key event handlers that the next lines append to the body tag.
         FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
         context.WriteHtmlText( "<body") ;
         // The body starts with opacity 0 in its inline style.
         context.WriteHtmlText( " class=\"Form\"  style=\"-moz-opacity:0;opacity:0;\""+FormProcess+">") ;
         context.skipLines(1);
         // The form posts back to tabt019.aspx; onsubmit returns gx.csv.validForm(), and if that
         // call throws, the catch returns true so the form is still submitted.
         context.WriteHtmlTextNl( "<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\""+formatLink("tabt019.aspx")+"\" class=\"Form\">") ;
         // The three event fields start empty on every render.
         GxWebStd.gx_hidden_field( context, "_EventName", "");
         GxWebStd.gx_hidden_field( context, "_EventGridId", "");
         GxWebStd.gx_hidden_field( context, "_EventRowId", "");
      }

      /// <summary>
      /// Finishes the page: writes the header's Z-prefixed values, confirmation and modification
      /// flags, mode, row count and some attributes as hidden fields, sends the Ajax key,
      /// components, commands and state inside the form, then closes the form, adds the page
      /// scripts and closes body and html.
      /// </summary>
      protected void RenderHtmlCloseForm0M14( )
      {
         /* Send hidden variables. */
         GxWebStd.gx_hidden_field( context, "Z364EptNroSequ", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z364EptNroSequ), 10, 0, ",", "")));
         // Only this value is formatted as a date-time through TToC; the other Z fields are
         // trimmed strings or numbers formatted with NToC.
         GxWebStd.gx_hidden_field( context, "Z362EptDatReti", context.localUtil.TToC( Z362EptDatReti, 10, 8, 0, 3, "/", ":", " "));
         GxWebStd.gx_hidden_field( context, "Z361EptCodUsua", StringUtil.RTrim( Z361EptCodUsua));
         GxWebStd.gx_hidden_field( context, "Z363EptHorReti", StringUtil.RTrim( Z363EptHorReti));
         GxWebStd.gx_hidden_field( context, "Z365EptTipEmpr", StringUtil.RTrim( Z365EptTipEmpr));
         GxWebStd.gx_hidden_field( context, "Z787UsbCod", StringUtil.RTrim( Z787UsbCod));
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         // The value written under the name "nRC_Grid1" is nGXsfl_70_idx, not nRC_Grid1, so what
         // posts back depends on where the row index stood when this method ran.
         GxWebStd.gx_hidden_field( context, "nRC_Grid1", StringUtil.LTrim( StringUtil.NToC( (decimal)(nGXsfl_70_idx), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "EPTTIPEMPR", StringUtil.RTrim( A365EptTipEmpr));
         GxWebStd.gx_hidden_field( context, "USBNOMFOTO", StringUtil.RTrim( A946UsbNomFoto));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "EPICODUNID", StringUtil.LTrim( StringUtil.NToC( (decimal)(A1128EpiCodUnid), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "CAEINDVESP", StringUtil.RTrim( A83CaeIndVesp));
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // These calls come before the closing form tag so their output is written inside the
         // form.
         SendAjaxEncryptionKey();
         SendComponentObjects();
         SendServerCommands();
         SendState();
         context.WriteHtmlTextNl( "</form>") ;
         // include_jscripts runs after the form is closed, so tabt019.js and the message script
         // are added at the end of the body.
         include_jscripts( ) ;
         context.WriteHtmlTextNl( "</body>") ;
         context.WriteHtmlTextNl( "</html>") ;
      }

      /// <summary>
      /// Clears every non-key header attribute (a date to DateTime.MinValue, the rest to empty
      /// strings) and reports each new value through ajax_rsp_assign_attri so the client shows the
      /// cleared value. The key A364EptNroSequ is not touched here.
      /// </summary>
      protected void InitializeNonKey0M14( )
      {
         A362EptDatReti = (DateTime)(DateTime.MinValue);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A362EptDatReti", context.localUtil.TToC( A362EptDatReti, 10, 5, 0, 3, "/", ":", " "));
         A787UsbCod = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
         A786UsbNom = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
         A946UsbNomFoto = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A946UsbNomFoto", A946UsbNomFoto);
         A883TiuCod = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A883TiuCod", A883TiuCod);
         A884TiuDes = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A884TiuDes", A884TiuDes);
         A361EptCodUsua = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A361EptCodUsua", A361EptCodUsua);
         A363EptHorReti = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A363EptHorReti", A363EptHorReti);
         A365EptTipEmpr = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A365EptTipEmpr", A365EptTipEmpr);
      }

      /// <summary>
      /// Resets the header key first and then the non-key attributes, so the whole header record
      /// ends up blank.
      /// </summary>
      protected void InitAll0M14( )
      {
         A364EptNroSequ = 0;
         // Str with width 10 and no decimals, then LTrim, sends the zero key as "0".
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A364EptNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A364EptNroSequ), 10, 0)));
         InitializeNonKey0M14( ) ;
      }

      /// <summary>
      /// Has no body, so calling it changes nothing.
      /// </summary>
      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Resets every grid-row attribute except the key A359EpiNroTomb: numbers to 0, dates to
      /// DateTime.MinValue, strings to empty, and sends each to the Ajax response. PerNro,
      /// EpiTipEmpr and EpiCodUnid also have their paired n flags set to false.
      /// </summary>
      protected void InitializeNonKey0M15( )
      {
         A258DocNro = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A258DocNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A258DocNro), 6, 0)));
         A652PerNro = 0;
         n652PerNro = false;
         // Each number is formatted with its own width, 5 digits here and 6 for DocNro or 2 for
         // DvoNroTomo, then left-trimmed, so zero is always sent as "0".
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A652PerNro", StringUtil.LTrim( StringUtil.Str( (decimal)(A652PerNro), 5, 0)));
         A922UndCod = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A922UndCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A922UndCod), 3, 0)));
         A281DoeNroSequ = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A281DoeNroSequ", StringUtil.LTrim( StringUtil.Str( (decimal)(A281DoeNroSequ), 4, 0)));
         A317DvoNroVolu = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A317DvoNroVolu", StringUtil.LTrim( StringUtil.Str( (decimal)(A317DvoNroVolu), 6, 0)));
         A316DvoNroTomo = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A316DvoNroTomo", StringUtil.LTrim( StringUtil.Str( (decimal)(A316DvoNroTomo), 2, 0)));
         A273DoeDatLimi = DateTime.MinValue;
         // This date is formatted with the picture "99/99/9999", while the other dates in this
         // method go through TToC.
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A273DoeDatLimi", context.localUtil.Format(A273DoeDatLimi, "99/99/9999"));
         A242DocDesL1Ti = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A242DocDesL1Ti", A242DocDesL1Ti);
         A863TidCod = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A863TidCod", A863TidCod);
         A355EpiDatDevP = (DateTime)(DateTime.MinValue);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A355EpiDatDevP", context.localUtil.TToC( A355EpiDatDevP, 10, 5, 0, 3, "/", ":", " "));
         A354EpiDatDevE = (DateTime)(DateTime.MinValue);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A354EpiDatDevE", context.localUtil.TToC( A354EpiDatDevE, 10, 5, 0, 3, "/", ":", " "));
         A79CaeCod = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A79CaeCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A79CaeCod), 3, 0)));
         A84CaeNom = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A84CaeNom", A84CaeNom);
         A83CaeIndVesp = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A83CaeIndVesp", A83CaeIndVesp);
         A356EpiDatReti = (DateTime)(DateTime.MinValue);
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A356EpiDatReti", context.localUtil.TToC( A356EpiDatReti, 10, 5, 0, 3, "/", ":", " "));
         A357EpiDesDado = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A357EpiDesDado", A357EpiDesDado);
         A353EpiCodBibU = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A353EpiCodBibU", A353EpiCodBibU);
         A358EpiIndDevo = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A358EpiIndDevo", A358EpiIndDevo);
         A360EpiTipPraz = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A360EpiTipPraz", A360EpiTipPraz);
         A1099EpiTipEmpr = "";
         n1099EpiTipEmpr = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1099EpiTipEmpr", A1099EpiTipEmpr);
         A1128EpiCodUnid = 0;
         n1128EpiCodUnid = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A1128EpiCodUnid", StringUtil.LTrim( StringUtil.Str( (decimal)(A1128EpiCodUnid), 4, 0)));
      }

      /// <summary>
      /// Zeroes the row key, sent with width 9, before clearing the rest of the row, mirroring
      /// InitAll0M14 for the header.
      /// </summary>
      protected void InitAll0M15( )
      {
         A359EpiNroTomb = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A359EpiNroTomb", StringUtil.LTrim( StringUtil.Str( (decimal)(A359EpiNroTomb), 9, 0)));
         InitializeNonKey0M15( ) ;
      }

      /// <summary>
      /// Has no body, so calling it changes nothing.
      /// </summary>
      protected void StandaloneModalInsert0M15( )
      {
      }

      /// <summary>
      /// Registers the calendar and theme style sheets, then every script listed in
      /// Form.Jscriptsrc; because RenderHtmlOpenForm calls this before CloseHtmlHeader, all of
      /// these land in the head.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "?1042300");
         AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
         idxLst = 1;
         // Jscriptsrc is read from Item(1) to Item(Count); an empty list skips the loop.
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            // Each entry is right-trimmed before it is added.
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?927043");
            idxLst = (int)(idxLst+1);
         }
      }

      protected void include_jscripts( )
      {
         // The message and page scripts are added after the form is closed, since
         // RenderHtmlCloseForm0M14 calls this after writing the closing form tag.
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("tabt019.js", "?927043");
      }

      /// <summary>
      /// Restores the EpiNroTomb column's enabled flag from the value saved by
      /// assign_properties_default and sends it as the "Enabled" property, formatted to width 5.
      /// </summary>
      protected void init_level_properties15( )
      {
         edtEpiNroTomb_Enabled = defedtEpiNroTomb_Enabled;
         // The property goes to whatever control name edtEpiNroTomb_Internalname holds at this
         // moment, which carries the row suffix set last.
         context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEpiNroTomb_Internalname, "Enabled", StringUtil.LTrim( StringUtil.Str( (decimal)(edtEpiNroTomb_Enabled), 5, 0)));
      }

      /// <summary>
      /// Assigns fixed control names for the buttons, text blocks, tables, header fields, the form,
      /// the UsbCod prompt and the grid; unlike the grid row controls, none of them take a row
      /// suffix.
      /// </summary>
      protected void init_default_properties( )
      {
         bttBtn_first_Internalname = "BTN_FIRST";
         bttBtn_previous_Internalname = "BTN_PREVIOUS";
         bttBtn_previous2_Internalname = "BTN_PREVIOUS2";
         bttBtn_last_Internalname = "BTN_LAST";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_select_Internalname = "BTN_SELECT";
         bttBtn_delete_Internalname = "BTN_DELETE";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_help_Internalname = "BTN_HELP";
         lblTextblock1_Internalname = "TEXTBLOCK1";
         tblTable2_Internalname = "TABLE2";
         lblTextblock2_Internalname = "TEXTBLOCK2";
         edtEptNroSequ_Internalname = "EPTNROSEQU";
         bttBtn_get_Internalname = "BTN_GET";
         lblTextblock3_Internalname = "TEXTBLOCK3";
         edtEptDatReti_Internalname = "EPTDATRETI";
         lblTextblock4_Internalname = "TEXTBLOCK4";
         edtUsbCod_Internalname = "USBCOD";
         edtUsbNom_Internalname = "USBNOM";
         lblTextblock5_Internalname = "TEXTBLOCK5";
         edtTiuCod_Internalname = "TIUCOD";
         edtTiuDes_Internalname = "TIUDES";
         lblTextblock6_Internalname = "TEXTBLOCK6";
         edtEptCodUsua_Internalname = "EPTCODUSUA";
         lblTextblock7_Internalname = "TEXTBLOCK7";
         edtEptHorReti_Internalname = "EPTHORRETI";
         tblTable1_Internalname = "TABLE1";
         Form.Internalname = "FORM";
         imgprompt_787_Internalname = "PROMPT_787";
         subGrid1_Internalname = "GRID1";
      }

      /// <summary>
      /// Calls init_default_properties first so the control names exist, then resets every
      /// Jsonclick string to empty and sets the visibility and enabled defaults for buttons, header
      /// fields and grid columns.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         edtEpiIndDevo_Jsonclick = "";
         edtEpiCodBibU_Jsonclick = "";
         edtEpiTipPraz_Jsonclick = "";
         edtEpiDesDado_Jsonclick = "";
         edtEpiDatReti_Jsonclick = "";
         edtCaeNom_Jsonclick = "";
         edtCaeCod_Jsonclick = "";
         edtEpiDatDevE_Jsonclick = "";
         edtEpiDatDevP_Jsonclick = "";
         edtTidCod_Jsonclick = "";
         edtDocDesL1Ti_Jsonclick = "";
         edtDoeDatLimi_Jsonclick = "";
         // The three grid prompt images start visible with empty links.
         imgprompt_317_316_Visible = 1;
         imgprompt_317_316_Link = "";
         edtDvoNroTomo_Jsonclick = "";
         edtDvoNroVolu_Jsonclick = "";
         imgprompt_922_281_Visible = 1;
         imgprompt_922_281_Link = "";
         edtDoeNroSequ_Jsonclick = "";
         edtPerNro_Jsonclick = "";
         edtUndCod_Jsonclick = "";
         imgprompt_258_Visible = 1;
         imgprompt_258_Link = "";
         imgprompt_787_Visible = 1;
         edtDocNro_Jsonclick = "";
         cmbEpiTipEmpr_Jsonclick = "";
         edtEpiNroTomb_Jsonclick = "";
         edtavnRcdDeleted_15_Jsonclick = "";
         subGrid1_Class = "Grid";
         bttBtn_help_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_delete_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_select_Visible = 1;
         bttBtn_enter_Enabled = 1;
         bttBtn_enter_Visible = 1;
         bttBtn_last_Visible = 1;
         bttBtn_previous2_Visible = 1;
         bttBtn_previous_Visible = 1;
         bttBtn_first_Visible = 1;
         edtEptHorReti_Jsonclick = "";
         edtEptHorReti_Enabled = 1;
         edtEptCodUsua_Jsonclick = "";
         edtEptCodUsua_Enabled = 1;
         edtTiuDes_Jsonclick = "";
         // TiuDes, TiuCod and UsbNom start disabled, while UsbCod, EptDatReti, EptCodUsua and
         // EptHorReti start enabled.
         edtTiuDes_Enabled = 0;
         edtTiuCod_Jsonclick = "";
         edtTiuCod_Enabled = 0;
         edtUsbNom_Jsonclick = "";
         edtUsbNom_Enabled = 0;
         imgprompt_787_Visible = 1;
         imgprompt_787_Link = "";
         edtUsbCod_Jsonclick = "";
         edtUsbCod_Enabled = 1;
         edtEptDatReti_Jsonclick = "";
         edtEptDatReti_Enabled = 1;
         bttBtn_get_Enabled = 1;
         bttBtn_get_Visible = 1;
         edtEptNroSequ_Jsonclick = "";
         edtEptNroSequ_Enabled = 1;
         // In the grid, CaeNom, CaeCod, TidCod, DocDesL1Ti, DoeDatLimi and PerNro start disabled,
         // and the other columns start enabled.
         edtEpiIndDevo_Enabled = 1;
         edtEpiCodBibU_Enabled = 1;
         edtEpiTipPraz_Enabled = 1;
         edtEpiDesDado_Enabled = 1;
         edtEpiDatReti_Enabled = 1;
         edtCaeNom_Enabled = 0;
         edtCaeCod_Enabled = 0;
         edtEpiDatDevE_Enabled = 1;
         edtEpiDatDevP_Enabled = 1;
         edtTidCod_Enabled = 0;
         edtDocDesL1Ti_Enabled = 0;
         edtDoeDatLimi_Enabled = 0;
         edtDvoNroTomo_Enabled = 1;
         edtDvoNroVolu_Enabled = 1;
         edtDoeNroSequ_Enabled = 1;
         edtPerNro_Enabled = 0;
         edtUndCod_Enabled = 1;
         edtDocNro_Enabled = 1;
         cmbEpiTipEmpr.Enabled = 1;
         // This is the value assign_properties_default saves as the restore default when it runs
         // after this method.
         edtEpiNroTomb_Enabled = 1;
         edtavnRcdDeleted_15_Enabled = 1;
         subGrid1_Backcolorstyle = 3;
         context.GX_msglist.DisplayMode = 1;
      }

      /// <summary>
      /// Has no body, so calling it changes nothing.
      /// </summary>
      protected void dynload_actions( )
      {
      }

   }

}
