/*
 * Part of the partial class tabt018, an HTTP handler that needs session state. This code ends the
 * page: it writes the hidden fields that carry each Z-prefixed value and the control flags, then
 * closes the form, body and html. It resets the A-prefixed attributes and echoes each one to the
 * Ajax response. It names the screen controls and sets their default visibility and enabled flags,
 * registers stylesheets and scripts, and runs a fixed step order after a key is loaded. All of
 * these methods read and write the class's fields (A*, Z*, Gx_mode, IsConfirmed, the control
 * properties) rather than passing values to one another.
 */
using System;
using System.Web.SessionState;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.Programs {
   public partial class tabt018 : GXHttpHandler, IRequiresSessionState
   {
      /// <summary>
      /// Writes the end of the page in a fixed order. It sends one hidden input per Z-prefixed
      /// value and then the control flags, so all of them sit inside the form and are posted back
      /// with it. Next come the Ajax key, component objects, server commands and state. Only then
      /// are "&lt;/form&gt;", the scripts from include_jscripts, "&lt;/body&gt;" and
      /// "&lt;/html&gt;" written, so the scripts end up after the form but still inside the body.
      /// </summary>
      protected void RenderHtmlCloseForm0K13( )
      {
         /* Send hidden variables. */
         GxWebStd.gx_hidden_field( context, "Z787UsbCod", StringUtil.RTrim( Z787UsbCod));
         // String values are right-trimmed before they are written, so trailing padding never
         // reaches the page. A value of "abc  " is sent as "abc".
         GxWebStd.gx_hidden_field( context, "Z786UsbNom", StringUtil.RTrim( Z786UsbNom));
         GxWebStd.gx_hidden_field( context, "Z948UsbNomSemA", StringUtil.RTrim( Z948UsbNomSemA));
         // Dates go through DToC with "/" as the separator, so the client receives the text form
         // of the date and not a DateTime.
         GxWebStd.gx_hidden_field( context, "Z930UsbDatNasc", context.localUtil.DToC( Z930UsbDatNasc, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z943UsbIndSexo", StringUtil.RTrim( Z943UsbIndSexo));
         GxWebStd.gx_hidden_field( context, "Z929UsbDatCada", context.localUtil.DToC( Z929UsbDatCada, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z935UsbDesEnde", StringUtil.RTrim( Z935UsbDesEnde));
         GxWebStd.gx_hidden_field( context, "Z944UsbNomBair", StringUtil.RTrim( Z944UsbNomBair));
         GxWebStd.gx_hidden_field( context, "Z945UsbNomCida", StringUtil.RTrim( Z945UsbNomCida));
         GxWebStd.gx_hidden_field( context, "Z950UsbNroCep", StringUtil.RTrim( Z950UsbNroCep));
         GxWebStd.gx_hidden_field( context, "Z939UsbDesUF", StringUtil.RTrim( Z939UsbDesUF));
         GxWebStd.gx_hidden_field( context, "Z953UsbNroFone", StringUtil.RTrim( Z953UsbNroFone));
         GxWebStd.gx_hidden_field( context, "Z936UsbDesLoca", StringUtil.RTrim( Z936UsbDesLoca));
         GxWebStd.gx_hidden_field( context, "Z954UsbNroFonT", StringUtil.RTrim( Z954UsbNroFonT));
         GxWebStd.gx_hidden_field( context, "Z957UsbNroRama", StringUtil.RTrim( Z957UsbNroRama));
         GxWebStd.gx_hidden_field( context, "Z942UsbIndAtiv", StringUtil.RTrim( Z942UsbIndAtiv));
         GxWebStd.gx_hidden_field( context, "Z934UsbDatVali", context.localUtil.DToC( Z934UsbDatVali, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z937UsbDesObse", StringUtil.RTrim( Z937UsbDesObse));
         // Numbers are turned into text by NToC with width 1, no decimals and "," as the decimal
         // point, then left-trimmed to drop the padding. A value of 3 is sent as "3".
         GxWebStd.gx_hidden_field( context, "Z962UsbVerCart", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z962UsbVerCart), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z952UsbNroDigV", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z952UsbNroDigV), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Z960UsbTurma", StringUtil.RTrim( Z960UsbTurma));
         GxWebStd.gx_hidden_field( context, "Z933UsbDatUltI", context.localUtil.DToC( Z933UsbDatUltI, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z946UsbNomFoto", StringUtil.RTrim( Z946UsbNomFoto));
         GxWebStd.gx_hidden_field( context, "Z941UsbEndElet", StringUtil.RTrim( Z941UsbEndElet));
         GxWebStd.gx_hidden_field( context, "Z938UsbDesSenh", StringUtil.RTrim( Z938UsbDesSenh));
         GxWebStd.gx_hidden_field( context, "Z932UsbDatSusp", context.localUtil.DToC( Z932UsbDatSusp, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z928UsbDatAtua", context.localUtil.DToC( Z928UsbDatAtua, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z931UsbDatReno", context.localUtil.DToC( Z931UsbDatReno, 0, "/"));
         GxWebStd.gx_hidden_field( context, "Z947UsbNomPais", StringUtil.RTrim( Z947UsbNomPais));
         GxWebStd.gx_hidden_field( context, "Z949UsbNroCelu", StringUtil.RTrim( Z949UsbNroCelu));
         GxWebStd.gx_hidden_field( context, "Z927UsbCampo1L", StringUtil.RTrim( Z927UsbCampo1L));
         GxWebStd.gx_hidden_field( context, "Z883TiuCod", StringUtil.RTrim( Z883TiuCod));
         // Same conversion as above with width 6, so a value of 42 is padded to six characters and
         // then left-trimmed back to "42".
         GxWebStd.gx_hidden_field( context, "Z779SetCod", StringUtil.LTrim( StringUtil.NToC( (decimal)(Z779SetCod), 6, 0, ",", "")));
         // IsConfirmed and IsModified travel with the form as width-4 numbers, which lets the next
         // post see whether the record had been confirmed or changed.
         GxWebStd.gx_hidden_field( context, "IsConfirmed", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsConfirmed), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "IsModified", StringUtil.LTrim( StringUtil.NToC( (decimal)(IsModified), 4, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "Mode", StringUtil.RTrim( Gx_mode));
         GxWebStd.gx_hidden_field( context, "vGXBSCREEN", StringUtil.LTrim( StringUtil.NToC( (decimal)(Gx_BScreen), 1, 0, ",", "")));
         GxWebStd.gx_hidden_field( context, "vMODE", StringUtil.RTrim( Gx_mode));
         // The focus control name is written as it is, with no trimming.
         GxWebStd.gx_hidden_field( context, "GX_FocusControl", GX_FocusControl);
         // These four calls must come before the closing "</form>" tag so that their output
         // belongs to the form.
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
      /// Resets every non-key attribute so the screen shows an empty record. Strings become "",
      /// dates become DateTime.MinValue and numbers become 0. After each reset the new value is
      /// pushed to the Ajax response, so the client field matches the server field. Dates are sent
      /// through the "99/99/9999" picture, and numbers through Str with width 1, or width 6 for
      /// A779SetCod. The key A787UsbCod is left alone; InitAll0K13 clears it.
      /// </summary>
      protected void InitializeNonKey0K13( )
      {
         A786UsbNom = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A786UsbNom", A786UsbNom);
         A948UsbNomSemA = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A948UsbNomSemA", A948UsbNomSemA);
         A930UsbDatNasc = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A930UsbDatNasc", context.localUtil.Format(A930UsbDatNasc, "99/99/9999"));
         A943UsbIndSexo = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A943UsbIndSexo", A943UsbIndSexo);
         A929UsbDatCada = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A929UsbDatCada", context.localUtil.Format(A929UsbDatCada, "99/99/9999"));
         A935UsbDesEnde = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A935UsbDesEnde", A935UsbDesEnde);
         A944UsbNomBair = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A944UsbNomBair", A944UsbNomBair);
         A945UsbNomCida = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A945UsbNomCida", A945UsbNomCida);
         A950UsbNroCep = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A950UsbNroCep", A950UsbNroCep);
         A939UsbDesUF = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A939UsbDesUF", A939UsbDesUF);
         A953UsbNroFone = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A953UsbNroFone", A953UsbNroFone);
         A936UsbDesLoca = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A936UsbDesLoca", A936UsbDesLoca);
         A954UsbNroFonT = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A954UsbNroFonT", A954UsbNroFonT);
         A957UsbNroRama = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A957UsbNroRama", A957UsbNroRama);
         A942UsbIndAtiv = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A942UsbIndAtiv", A942UsbIndAtiv);
         A934UsbDatVali = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A934UsbDatVali", context.localUtil.Format(A934UsbDatVali, "99/99/9999"));
         A937UsbDesObse = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A937UsbDesObse", A937UsbDesObse);
         A883TiuCod = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A883TiuCod", A883TiuCod);
         // A884TiuDes is cleared here even though RenderHtmlCloseForm0K13 writes no Z hidden field
         // for it.
         A884TiuDes = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A884TiuDes", A884TiuDes);
         A962UsbVerCart = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A962UsbVerCart", StringUtil.Str( (decimal)(A962UsbVerCart), 1, 0));
         A952UsbNroDigV = 0;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A952UsbNroDigV", StringUtil.Str( (decimal)(A952UsbNroDigV), 1, 0));
         A933UsbDatUltI = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A933UsbDatUltI", context.localUtil.Format(A933UsbDatUltI, "99/99/9999"));
         A946UsbNomFoto = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A946UsbNomFoto", A946UsbNomFoto);
         A941UsbEndElet = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A941UsbEndElet", A941UsbEndElet);
         A938UsbDesSenh = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A938UsbDesSenh", A938UsbDesSenh);
         A932UsbDatSusp = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A932UsbDatSusp", context.localUtil.Format(A932UsbDatSusp, "99/99/9999"));
         A928UsbDatAtua = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A928UsbDatAtua", context.localUtil.Format(A928UsbDatAtua, "99/99/9999"));
         A931UsbDatReno = DateTime.MinValue;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A931UsbDatReno", context.localUtil.Format(A931UsbDatReno, "99/99/9999"));
         A947UsbNomPais = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A947UsbNomPais", A947UsbNomPais);
         A949UsbNroCelu = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A949UsbNroCelu", A949UsbNroCelu);
         A927UsbCampo1L = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A927UsbCampo1L", A927UsbCampo1L);
         // The null flag is first set to false. It is then worked out again after the Ajax push:
         // because A779SetCod is 0, the test 0==0 is true, so n779SetCod always ends this method
         // as true.
         A779SetCod = 0;
         n779SetCod = false;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A779SetCod", StringUtil.LTrim( StringUtil.Str( (decimal)(A779SetCod), 6, 0)));
         n779SetCod = ((0==A779SetCod) ? true : false);
         A960UsbTurma = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A960UsbTurma", A960UsbTurma);
      }

      /// <summary>
      /// Clears the key A787UsbCod and pushes it to the Ajax response before resetting the non-key
      /// attributes. After this call, every attribute the screen shows is back to its empty value.
      /// </summary>
      protected void InitAll0K13( )
      {
         A787UsbCod = "";
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "A787UsbCod", A787UsbCod);
         InitializeNonKey0K13( ) ;
      }

      protected void StandaloneModalInsert( )
      {
      }

      /// <summary>
      /// Adds the two fixed stylesheets. It then walks Form.Jscriptsrc with a 1-based index up to
      /// and including Count, adding each entry as a right-trimmed script source with a fixed query
      /// suffix. If the list is empty the loop does not run. idxLst is a class field, not a local,
      /// so it still holds Count+1 when the method ends.
      /// </summary>
      protected void define_styles( )
      {
         AddStyleSheetFile("calendar-system.css", "?1042300");
         AddThemeStyleSheetFile("", "GeneXusX.css", "?8563086");
         idxLst = 1;
         while ( idxLst <= Form.Jscriptsrc.Count )
         {
            context.AddJavascriptSource(StringUtil.RTrim( ((string)Form.Jscriptsrc.Item(idxLst))), "?926381");
            idxLst = (int)(idxLst+1);
         }
      }

      /// <summary>
      /// Registers the message script and then the screen's own script, in that order.
      /// RenderHtmlCloseForm0K13 calls it after the form has been closed.
      /// </summary>
      protected void include_jscripts( )
      {
         context.AddJavascriptSource("messages.por.js", "?46473");
         context.AddJavascriptSource("tabt018.js", "?926382");
      }

      /// <summary>
      /// Gives each toolbar image, label, edit field, combo, table, button and prompt image the
      /// fixed name used for it on the page. Other methods use these fields to point at controls,
      /// for example AfterKeyLoadScreen sets the focus by edtUsbNom_Internalname. This method must
      /// therefore run before any code that reads them.
      /// </summary>
      protected void init_default_properties( )
      {
         imgBtn_first_Internalname = "BTN_FIRST";
         imgBtn_first_separator_Internalname = "BTN_FIRST_SEPARATOR";
         imgBtn_previous_Internalname = "BTN_PREVIOUS";
         imgBtn_previous_separator_Internalname = "BTN_PREVIOUS_SEPARATOR";
         imgBtn_next_Internalname = "BTN_NEXT";
         imgBtn_next_separator_Internalname = "BTN_NEXT_SEPARATOR";
         imgBtn_last_Internalname = "BTN_LAST";
         imgBtn_last_separator_Internalname = "BTN_LAST_SEPARATOR";
         imgBtn_select_Internalname = "BTN_SELECT";
         imgBtn_select_separator_Internalname = "BTN_SELECT_SEPARATOR";
         imgBtn_enter2_Internalname = "BTN_ENTER2";
         imgBtn_enter2_separator_Internalname = "BTN_ENTER2_SEPARATOR";
         imgBtn_cancel2_Internalname = "BTN_CANCEL2";
         imgBtn_cancel2_separator_Internalname = "BTN_CANCEL2_SEPARATOR";
         imgBtn_delete2_Internalname = "BTN_DELETE2";
         imgBtn_delete2_separator_Internalname = "BTN_DELETE2_SEPARATOR";
         tblTabletoolbar_Internalname = "TABLETOOLBAR";
         lblTextblockusbcod_Internalname = "TEXTBLOCKUSBCOD";
         edtUsbCod_Internalname = "USBCOD";
         lblTextblockusbnom_Internalname = "TEXTBLOCKUSBNOM";
         edtUsbNom_Internalname = "USBNOM";
         lblTextblockusbnomsemacento_Internalname = "TEXTBLOCKUSBNOMSEMACENTO";
         edtUsbNomSemA_Internalname = "USBNOMSEMA";
         lblTextblockusbdatnascimento_Internalname = "TEXTBLOCKUSBDATNASCIMENTO";
         edtUsbDatNasc_Internalname = "USBDATNASC";
         lblTextblockusbindsexo_Internalname = "TEXTBLOCKUSBINDSEXO";
         cmbUsbIndSexo_Internalname = "USBINDSEXO";
         lblTextblockusbdatcadastramento_Internalname = "TEXTBLOCKUSBDATCADASTRAMENTO";
         edtUsbDatCada_Internalname = "USBDATCADA";
         lblTextblockusbdesendereco_Internalname = "TEXTBLOCKUSBDESENDERECO";
         edtUsbDesEnde_Internalname = "USBDESENDE";
         lblTextblockusbnombairro_Internalname = "TEXTBLOCKUSBNOMBAIRRO";
         edtUsbNomBair_Internalname = "USBNOMBAIR";
         lblTextblockusbnomcidade_Internalname = "TEXTBLOCKUSBNOMCIDADE";
         edtUsbNomCida_Internalname = "USBNOMCIDA";
         lblTextblockusbnrocep_Internalname = "TEXTBLOCKUSBNROCEP";
         edtUsbNroCep_Internalname = "USBNROCEP";
         lblTextblockusbdesuf_Internalname = "TEXTBLOCKUSBDESUF";
         edtUsbDesUF_Internalname = "USBDESUF";
         lblTextblockusbnrofone_Internalname = "TEXTBLOCKUSBNROFONE";
         edtUsbNroFone_Internalname = "USBNROFONE";
         lblTextblockusbdeslocaltrabalho_Internalname = "TEXTBLOCKUSBDESLOCALTRABALHO";
         edtUsbDesLoca_Internalname = "USBDESLOCA";
         lblTextblockusbnrofontrab_Internalname = "TEXTBLOCKUSBNROFONTRAB";
         edtUsbNroFonT_Internalname = "USBNROFONT";
         lblTextblockusbnroramaltrab_Internalname = "TEXTBLOCKUSBNRORAMALTRAB";
         edtUsbNroRama_Internalname = "USBNRORAMA";
         lblTextblockusbindativo_Internalname = "TEXTBLOCKUSBINDATIVO";
         cmbUsbIndAtiv_Internalname = "USBINDATIV";
         lblTextblockusbdatvalidade_Internalname = "TEXTBLOCKUSBDATVALIDADE";
         edtUsbDatVali_Internalname = "USBDATVALI";
         lblTextblockusbdesobservacoes_Internalname = "TEXTBLOCKUSBDESOBSERVACOES";
         edtUsbDesObse_Internalname = "USBDESOBSE";
         lblTextblocktiucod_Internalname = "TEXTBLOCKTIUCOD";
         edtTiuCod_Internalname = "TIUCOD";
         lblTextblocktiudes_Internalname = "TEXTBLOCKTIUDES";
         edtTiuDes_Internalname = "TIUDES";
         lblTextblockusbvercarterinha_Internalname = "TEXTBLOCKUSBVERCARTERINHA";
         edtUsbVerCart_Internalname = "USBVERCART";
         lblTextblockusbnrodigverificador_Internalname = "TEXTBLOCKUSBNRODIGVERIFICADOR";
         edtUsbNroDigV_Internalname = "USBNRODIGV";
         lblTextblockusbturma_Internalname = "TEXTBLOCKUSBTURMA";
         edtUsbTurma_Internalname = "USBTURMA";
         lblTextblockusbdatultimportcao_Internalname = "TEXTBLOCKUSBDATULTIMPORTCAO";
         edtUsbDatUltI_Internalname = "USBDATULTI";
         lblTextblockusbnomfoto_Internalname = "TEXTBLOCKUSBNOMFOTO";
         edtUsbNomFoto_Internalname = "USBNOMFOTO";
         lblTextblockusbendeletronico_Internalname = "TEXTBLOCKUSBENDELETRONICO";
         edtUsbEndElet_Internalname = "USBENDELET";
         lblTextblockusbdessenha_Internalname = "TEXTBLOCKUSBDESSENHA";
         edtUsbDesSenh_Internalname = "USBDESSENH";
         lblTextblockusbdatsuspensao_Internalname = "TEXTBLOCKUSBDATSUSPENSAO";
         edtUsbDatSusp_Internalname = "USBDATSUSP";
         lblTextblockusbdatatualizacao_Internalname = "TEXTBLOCKUSBDATATUALIZACAO";
         edtUsbDatAtua_Internalname = "USBDATATUA";
         lblTextblockusbdatrenovacao_Internalname = "TEXTBLOCKUSBDATRENOVACAO";
         edtUsbDatReno_Internalname = "USBDATRENO";
         lblTextblockusbnompais_Internalname = "TEXTBLOCKUSBNOMPAIS";
         edtUsbNomPais_Internalname = "USBNOMPAIS";
         lblTextblockusbnrocelular_Internalname = "TEXTBLOCKUSBNROCELULAR";
         edtUsbNroCelu_Internalname = "USBNROCELU";
         lblTextblockusbcampo1livre_Internalname = "TEXTBLOCKUSBCAMPO1LIVRE";
         edtUsbCampo1L_Internalname = "USBCAMPO1L";
         lblTextblocksetcod_Internalname = "TEXTBLOCKSETCOD";
         edtSetCod_Internalname = "SETCOD";
         tblTable2_Internalname = "TABLE2";
         bttBtn_enter_Internalname = "BTN_ENTER";
         bttBtn_cancel_Internalname = "BTN_CANCEL";
         bttBtn_delete_Internalname = "BTN_DELETE";
         tblTable1_Internalname = "TABLE1";
         grpGroupdata_Internalname = "GROUPDATA";
         tblTablemain_Internalname = "TABLEMAIN";
         // The form itself gets the name "FORM".
         Form.Internalname = "FORM";
         // The prompt image names carry the same numbers as the A883TiuCod and A779SetCod
         // attributes, one prompt for each.
         imgprompt_883_Internalname = "PROMPT_883";
         imgprompt_779_Internalname = "PROMPT_779";
      }

      /// <summary>
      /// Runs init_default_properties first, so the names exist before the flags are set. It then
      /// sets each toolbar image, separator, button, edit field and combo to visible and enabled
      /// (1), clears every Jsonclick handler text to "", and clears both prompt links. The message
      /// list display mode is set at the end.
      /// </summary>
      protected void initialize_properties( )
      {
         init_default_properties( ) ;
         imgBtn_delete2_separator_Visible = 1;
         imgBtn_delete2_Enabled = 1;
         imgBtn_delete2_Visible = 1;
         imgBtn_cancel2_separator_Visible = 1;
         imgBtn_cancel2_Visible = 1;
         imgBtn_enter2_separator_Visible = 1;
         imgBtn_enter2_Enabled = 1;
         imgBtn_enter2_Visible = 1;
         imgBtn_select_separator_Visible = 1;
         imgBtn_select_Visible = 1;
         imgBtn_last_separator_Visible = 1;
         imgBtn_last_Visible = 1;
         imgBtn_next_separator_Visible = 1;
         imgBtn_next_Visible = 1;
         imgBtn_previous_separator_Visible = 1;
         imgBtn_previous_Visible = 1;
         imgBtn_first_separator_Visible = 1;
         imgBtn_first_Visible = 1;
         imgprompt_779_Visible = 1;
         imgprompt_779_Link = "";
         edtSetCod_Jsonclick = "";
         edtSetCod_Enabled = 1;
         edtUsbCampo1L_Jsonclick = "";
         edtUsbCampo1L_Enabled = 1;
         edtUsbNroCelu_Jsonclick = "";
         edtUsbNroCelu_Enabled = 1;
         edtUsbNomPais_Jsonclick = "";
         edtUsbNomPais_Enabled = 1;
         edtUsbDatReno_Jsonclick = "";
         edtUsbDatReno_Enabled = 1;
         edtUsbDatAtua_Jsonclick = "";
         edtUsbDatAtua_Enabled = 1;
         edtUsbDatSusp_Jsonclick = "";
         edtUsbDatSusp_Enabled = 1;
         edtUsbDesSenh_Jsonclick = "";
         edtUsbDesSenh_Enabled = 1;
         edtUsbEndElet_Jsonclick = "";
         edtUsbEndElet_Enabled = 1;
         edtUsbNomFoto_Jsonclick = "";
         edtUsbNomFoto_Enabled = 1;
         edtUsbDatUltI_Jsonclick = "";
         edtUsbDatUltI_Enabled = 1;
         edtUsbTurma_Jsonclick = "";
         edtUsbTurma_Enabled = 1;
         edtUsbNroDigV_Jsonclick = "";
         edtUsbNroDigV_Enabled = 1;
         edtUsbVerCart_Jsonclick = "";
         edtUsbVerCart_Enabled = 1;
         edtTiuDes_Jsonclick = "";
         // edtTiuDes is the only edit field set here with Enabled at 0, so that field shows on the
         // screen but cannot be edited.
         edtTiuDes_Enabled = 0;
         imgprompt_883_Visible = 1;
         imgprompt_883_Link = "";
         edtTiuCod_Jsonclick = "";
         edtTiuCod_Enabled = 1;
         edtUsbDesObse_Jsonclick = "";
         edtUsbDesObse_Enabled = 1;
         edtUsbDatVali_Jsonclick = "";
         edtUsbDatVali_Enabled = 1;
         cmbUsbIndAtiv_Jsonclick = "";
         // The two combos are enabled through their objects' Enabled property rather than through
         // a separate field, so cmbUsbIndAtiv and cmbUsbIndSexo must already be created when this
         // runs.
         cmbUsbIndAtiv.Enabled = 1;
         edtUsbNroRama_Jsonclick = "";
         edtUsbNroRama_Enabled = 1;
         edtUsbNroFonT_Jsonclick = "";
         edtUsbNroFonT_Enabled = 1;
         edtUsbDesLoca_Jsonclick = "";
         edtUsbDesLoca_Enabled = 1;
         edtUsbNroFone_Jsonclick = "";
         edtUsbNroFone_Enabled = 1;
         edtUsbDesUF_Jsonclick = "";
         edtUsbDesUF_Enabled = 1;
         edtUsbNroCep_Jsonclick = "";
         edtUsbNroCep_Enabled = 1;
         edtUsbNomCida_Jsonclick = "";
         edtUsbNomCida_Enabled = 1;
         edtUsbNomBair_Jsonclick = "";
         edtUsbNomBair_Enabled = 1;
         edtUsbDesEnde_Jsonclick = "";
         edtUsbDesEnde_Enabled = 1;
         edtUsbDatCada_Jsonclick = "";
         edtUsbDatCada_Enabled = 1;
         cmbUsbIndSexo_Jsonclick = "";
         cmbUsbIndSexo.Enabled = 1;
         edtUsbDatNasc_Jsonclick = "";
         edtUsbDatNasc_Enabled = 1;
         edtUsbNomSemA_Jsonclick = "";
         edtUsbNomSemA_Enabled = 1;
         edtUsbNom_Jsonclick = "";
         edtUsbNom_Enabled = 1;
         edtUsbCod_Jsonclick = "";
         edtUsbCod_Enabled = 1;
         bttBtn_delete_Visible = 1;
         bttBtn_cancel_Visible = 1;
         bttBtn_enter_Visible = 1;
         // DisplayMode on the message list is set to 1 after all control defaults.
         context.GX_msglist.DisplayMode = 1;
      }

      protected void dynload_actions( )
      {
      }

      /// <summary>
      /// Runs once a key has been loaded into the screen. IsConfirmed is reset to 0, so a
      /// confirmation from an earlier step does not carry over to the newly loaded record.
      /// getEqualNoModal runs next. Focus then moves to the control named by
      /// edtUsbNom_Internalname, which is "USBNOM" once init_default_properties has run, and that
      /// choice is pushed to the Ajax response. Last, standaloneNotModal runs and then
      /// standaloneModal, in that order.
      /// </summary>
      protected void AfterKeyLoadScreen( )
      {
         IsConfirmed = 0;
         getEqualNoModal( ) ;
         GX_FocusControl = edtUsbNom_Internalname;
         context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", GX_FocusControl);
         standaloneNotModal( ) ;
         standaloneModal( ) ;
      }
   }

}
