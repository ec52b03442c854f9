/*
 * Builds the HTML page frame for the "Solicitações de compras" form and locks its input controls.
 * DisableAttributes2372 sets the Enabled value of each edit field and combo box to 0 and reports
 * each change to the browser through the AJAX response. RenderHtmlOpenForm writes the head, loads
 * one of two script sets depending on whether the client is a smart device, and opens the body and
 * the MAINFORM post form. RenderHtmlCloseForm2372 writes hidden fields with the Z-prefixed values,
 * the confirmation flags, the mode and the focus control, then emits the remaining state and
 * scripts and closes form, body and html, so it has to run after the opening method.
 */
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public partial class taqt001 : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Each pair of lines sets a control's Enabled value to 0 and then sends that value to the
        /// client as the "Enabled" property of the control's internal name. The number is formatted
        /// with StringUtil.Str at width 5 with no decimals, which right-aligns it in a padded
        /// field; LTrim strips that padding, so the client receives "0" and not "    0".
        /// </summary>
        protected void DisableAttributes2372()
        {
            // The field is assigned before ajax_rsp_assign_prop because the value sent is read
            // back from the field; swapping the two lines would send the old Enabled value to the
            // browser while the server holds 0.
            edtSlcNro_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcNro_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSlcNro_Enabled, 5, 0)));
            edtForCod_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtForCod_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtForCod_Enabled, 5, 0)));
            edtForNomComp_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtForNomComp_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtForNomComp_Enabled, 5, 0)));
            edtSlcDatSoli_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcDatSoli_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSlcDatSoli_Enabled, 5, 0)));
            edtSlcDatPreR_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcDatPreR_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSlcDatPreR_Enabled, 5, 0)));
            edtSlcDesL1Ti_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcDesL1Ti_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSlcDesL1Ti_Enabled, 5, 0)));
            edtSlcNomL1Au_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcNomL1Au_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSlcNomL1Au_Enabled, 5, 0)));
            edtSlcCodAssu_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcCodAssu_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSlcCodAssu_Enabled, 5, 0)));
            edtSlcCodAuto_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcCodAuto_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSlcCodAuto_Enabled, 5, 0)));
            edtEdiNro_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEdiNro_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtEdiNro_Enabled, 5, 0)));
            edtEdiNomAbre_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtEdiNomAbre_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtEdiNomAbre_Enabled, 5, 0)));
            edtIdiCod_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtIdiCod_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtIdiCod_Enabled, 5, 0)));
            edtIdiDes_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtIdiDes_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtIdiDes_Enabled, 5, 0)));
            edtTidCod_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTidCod_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtTidCod_Enabled, 5, 0)));
            edtTidDes_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtTidDes_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtTidDes_Enabled, 5, 0)));
            edtSlcQtdVolu_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcQtdVolu_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSlcQtdVolu_Enabled, 5, 0)));
            edtSlcMesEdic_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcMesEdic_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSlcMesEdic_Enabled, 5, 0)));
            edtSlcAnoEdic_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcAnoEdic_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSlcAnoEdic_Enabled, 5, 0)));
            edtSlcEdicao_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcEdicao_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSlcEdicao_Enabled, 5, 0)));
            edtLpuCod_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLpuCod_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtLpuCod_Enabled, 5, 0)));
            edtLpuNom_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtLpuNom_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtLpuNom_Enabled, 5, 0)));
            edtSlcDesLocP_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcDesLocP_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSlcDesLocP_Enabled, 5, 0)));
            edtSlcValUnit_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcValUnit_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSlcValUnit_Enabled, 5, 0)));
            edtSlcQuantid_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcQuantid_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSlcQuantid_Enabled, 5, 0)));
            edtSlcValTota_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcValTota_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSlcValTota_Enabled, 5, 0)));
            edtSlcNroPedi_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcNroPedi_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSlcNroPedi_Enabled, 5, 0)));
            edtSlcNroDocu_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcNroDocu_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSlcNroDocu_Enabled, 5, 0)));
            edtSlcDatRece_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcDatRece_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSlcDatRece_Enabled, 5, 0)));
            edtSlcNomSoli_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcNomSoli_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSlcNomSoli_Enabled, 5, 0)));
            edtSlcCodUnid_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcCodUnid_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSlcCodUnid_Enabled, 5, 0)));
            edtCctCod_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCctCod_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtCctCod_Enabled, 5, 0)));
            // Combo boxes keep their Enabled value as a property on the control object, not in a
            // separate integer field. They follow the same set-then-send pattern.
            cmbSlcIndSitu.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbSlcIndSitu_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)cmbSlcIndSitu.Enabled, 5, 0)));
            cmbSlcIndTemC.Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, cmbSlcIndTemC_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)cmbSlcIndTemC.Enabled, 5, 0)));
            edtSetCod_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSetCod_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSetCod_Enabled, 5, 0)));
            edtSetDes_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSetDes_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSetDes_Enabled, 5, 0)));
            edtSlcCampo1L_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSlcCampo1L_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSlcCampo1L_Enabled, 5, 0)));
            edtAcoNro_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtAcoNro_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtAcoNro_Enabled, 5, 0)));
            edtSacNro_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtSacNro_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtSacNro_Enabled, 5, 0)));
            edtCurCod_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtCurCod_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtCurCod_Enabled, 5, 0)));
            edtDcpNro_Enabled = 0;
            context.httpAjaxContext.ajax_rsp_assign_prop("", false, edtDcpNro_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)edtDcpNro_Enabled, 5, 0)));
        }

        protected void assign_properties_default()
        {
        }

        protected void ConfirmValues230()
        {
        }

        /// <summary>
        /// Passes the form's Meta and Metaequiv collections to the standard header writer, which
        /// puts them in the page head.
        /// </summary>
        protected void RenderHtmlHeaders()
        {
            GxWebStd.gx_html_headers(context, 0, "", "", Form.Meta, Form.Metaequiv, "");
        }

        protected void RenderHtmlOpenForm()
        {
            // The title text is written as a literal, so it does not change with any record data.
            context.WriteHtmlText("<title>");
            context.WriteHtmlText("Solicitações de compras");
            context.WriteHtmlTextNl("</title>");
            // A BASE element is written only when sDynURL is not empty; with it, relative URLs on
            // the page resolve against sDynURL. With an empty value, relative URLs resolve against
            // the page's own address.
            if (StringUtil.Len(sDynURL) > 0)
            {
                context.WriteHtmlText("<BASE href=\"" + sDynURL + "\" />");
            }
            // Styles are defined after the title and before any script sources, while the head is
            // still open.
            define_styles();
            // Non-smart-device clients get only gxgral.js and gxcfg.js. Smart devices get a set of
            // SD-suffixed libraries instead. Both branches load gxcfg.js.
            if (!context.isSmartDevice())
            {
                // Each script added in this method gets the same query suffix as its second
                // argument.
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
            // The three calendar scripts are added after the if/else, so every client loads them
            // whichever branch ran.
            context.AddJavascriptSource("calendar.js", "?46473");
            context.AddJavascriptSource("calendar-setup.js", "?46473");
            context.AddJavascriptSource("calendar-pt.js", "?46473");
            // The head is closed here, so every AddJavascriptSource and define_styles call must
            // come before this line to end up in the header.
            context.CloseHtmlHeader();
            // FormProcess is kept in a field and added to the body tag on the next lines. It sends
            // keyup, keypress and keydown to the client-side gx.evt handlers; keydown calls
            // onkeypress with a null event.
            FormProcess = " onkeyup=\"gx.evt.onkeyup(event)\" onkeypress=\"gx.evt.onkeypress(event,true,false)\" onkeydown=\"gx.evt.onkeypress(null,true,false)\"";
            context.WriteHtmlText("<body");
            // The body starts with opacity 0 (plus the -moz-opacity variant), so it is written
            // invisible, and its class is "Form".
            context.WriteHtmlText(" class=\"Form\"  style=\"-moz-opacity:0;opacity:0;\"" + FormProcess + ">");
            // Ends the body tag and outputs one line break before the form element.
            context.skipLines(1L);
            // The form posts back to taqt001.aspx through formatLink. Its onsubmit returns the
            // result of gx.csv.validForm(); if that call throws, the catch returns true and the
            // form still submits.
            context.WriteHtmlTextNl("<form id=\"MAINFORM\" onsubmit=\"try{return gx.csv.validForm()}catch(e){return true;}\" name=\"MAINFORM\" method=\"post\" action=\"" + formatLink("taqt001.aspx") + "\" class=\"Form\">");
            // Three hidden fields start empty, one each for the event name, the grid id and the
            // row id, so they are part of every post of this form.
            GxWebStd.gx_hidden_field(context, "_EventName", "");
            GxWebStd.gx_hidden_field(context, "_EventGridId", "");
            GxWebStd.gx_hidden_field(context, "_EventRowId", "");
        }

        /// <summary>
        /// Writes the closing part of the page. Each Z-prefixed value goes into a hidden field with
        /// the same name, so it is posted back with the form.
        /// </summary>
        protected void RenderHtmlCloseForm2372()
        {
            // NToC takes the value, the total length, the number of decimals, the decimal
            // separator and the thousands separator. Here that is length 6, no decimals, "," for
            // decimals and no thousands separator. LTrim drops the left padding, so 123 is written
            // as "123".
            GxWebStd.gx_hidden_field(context, "Z819SlcNro", StringUtil.LTrim(StringUtil.NToC((decimal)Z819SlcNro, 6, 0, ",", "")));
            // Dates are turned into text by the localUtil DToC converter with "/" as the
            // separator. The two other date fields, SlcDatPreR and SlcDatRece, use the same
            // arguments.
            GxWebStd.gx_hidden_field(context, "Z808SlcDatSoli", context.localUtil.DToC(Z808SlcDatSoli, 0, "/"));
            GxWebStd.gx_hidden_field(context, "Z806SlcDatPreR", context.localUtil.DToC(Z806SlcDatPreR, 0, "/"));
            // Character values are right-trimmed, so trailing pad spaces are not stored in the
            // hidden field.
            GxWebStd.gx_hidden_field(context, "Z809SlcDesL1Ti", StringUtil.RTrim(Z809SlcDesL1Ti));
            GxWebStd.gx_hidden_field(context, "Z817SlcNomL1Au", StringUtil.RTrim(Z817SlcNomL1Au));
            GxWebStd.gx_hidden_field(context, "Z803SlcCodAssu", StringUtil.RTrim(Z803SlcCodAssu));
            GxWebStd.gx_hidden_field(context, "Z804SlcCodAuto", StringUtil.RTrim(Z804SlcCodAuto));
            GxWebStd.gx_hidden_field(context, "Z821SlcQtdVolu", StringUtil.LTrim(StringUtil.NToC((decimal)Z821SlcQtdVolu, 3, 0, ",", "")));
            GxWebStd.gx_hidden_field(context, "Z816SlcMesEdic", StringUtil.RTrim(Z816SlcMesEdic));
            GxWebStd.gx_hidden_field(context, "Z801SlcAnoEdic", StringUtil.LTrim(StringUtil.NToC((decimal)Z801SlcAnoEdic, 4, 0, ",", "")));
            GxWebStd.gx_hidden_field(context, "Z813SlcEdicao", StringUtil.RTrim(Z813SlcEdicao));
            GxWebStd.gx_hidden_field(context, "Z810SlcDesLocP", StringUtil.RTrim(Z810SlcDesLocP));
            // This is the only value written with decimals: length 10, 2 decimals and a comma as
            // the decimal separator. For example, 12.5 becomes "12,50".
            GxWebStd.gx_hidden_field(context, "Z824SlcValUnit", StringUtil.LTrim(StringUtil.NToC(Z824SlcValUnit, 10, 2, ",", "")));
            GxWebStd.gx_hidden_field(context, "Z822SlcQuantid", StringUtil.LTrim(StringUtil.NToC((decimal)Z822SlcQuantid, 6, 0, ",", "")));
            GxWebStd.gx_hidden_field(context, "Z820SlcNroPedi", StringUtil.LTrim(StringUtil.NToC((decimal)Z820SlcNroPedi, 6, 0, ",", "")));
            // The document number is given a length of 7, one more than the other numeric Slc
            // fields. Lengths run from 3 to 7 across these fields.
            GxWebStd.gx_hidden_field(context, "Z812SlcNroDocu", StringUtil.LTrim(StringUtil.NToC((decimal)Z812SlcNroDocu, 7, 0, ",", "")));
            GxWebStd.gx_hidden_field(context, "Z807SlcDatRece", context.localUtil.DToC(Z807SlcDatRece, 0, "/"));
            GxWebStd.gx_hidden_field(context, "Z818SlcNomSoli", StringUtil.RTrim(Z818SlcNomSoli));
            GxWebStd.gx_hidden_field(context, "Z805SlcCodUnid", StringUtil.LTrim(StringUtil.NToC((decimal)Z805SlcCodUnid, 3, 0, ",", "")));
            GxWebStd.gx_hidden_field(context, "Z814SlcIndSitu", StringUtil.RTrim(Z814SlcIndSitu));
            GxWebStd.gx_hidden_field(context, "Z815SlcIndTemC", StringUtil.RTrim(Z815SlcIndTemC));
            GxWebStd.gx_hidden_field(context, "Z802SlcCampo1L", StringUtil.RTrim(Z802SlcCampo1L));
            // From here the hidden fields hold values without the Slc prefix, such as ForCod,
            // EdiNro and IdiCod. Numeric ones use NToC and character ones use RTrim, the same as
            // above.
            GxWebStd.gx_hidden_field(context, "Z433ForCod", StringUtil.LTrim(StringUtil.NToC((decimal)Z433ForCod, 6, 0, ",", "")));
            GxWebStd.gx_hidden_field(context, "Z334EdiNro", StringUtil.LTrim(StringUtil.NToC((decimal)Z334EdiNro, 5, 0, ",", "")));
            GxWebStd.gx_hidden_field(context, "Z480IdiCod", StringUtil.RTrim(Z480IdiCod));
            GxWebStd.gx_hidden_field(context, "Z863TidCod", StringUtil.RTrim(Z863TidCod));
            GxWebStd.gx_hidden_field(context, "Z516LpuCod", StringUtil.LTrim(StringUtil.NToC((decimal)Z516LpuCod, 5, 0, ",", "")));
            GxWebStd.gx_hidden_field(context, "Z97CctCod", StringUtil.RTrim(Z97CctCod));
            GxWebStd.gx_hidden_field(context, "Z779SetCod", StringUtil.LTrim(StringUtil.NToC((decimal)Z779SetCod, 6, 0, ",", "")));
            GxWebStd.gx_hidden_field(context, "Z4AcoNro", StringUtil.LTrim(StringUtil.NToC((decimal)Z4AcoNro, 3, 0, ",", "")));
            GxWebStd.gx_hidden_field(context, "Z753SacNro", StringUtil.LTrim(StringUtil.NToC((decimal)Z753SacNro, 3, 0, ",", "")));
            GxWebStd.gx_hidden_field(context, "Z169CurCod", StringUtil.LTrim(StringUtil.NToC((decimal)Z169CurCod, 5, 0, ",", "")));
            GxWebStd.gx_hidden_field(context, "Z186DcpNro", StringUtil.LTrim(StringUtil.NToC((decimal)Z186DcpNro, 4, 0, ",", "")));
            // IsConfirmed and IsModified are written as plain integers of width 4, so their
            // current values go back to the server with the next post.
            GxWebStd.gx_hidden_field(context, "IsConfirmed", StringUtil.LTrim(StringUtil.NToC((decimal)IsConfirmed, 4, 0, ",", "")));
            GxWebStd.gx_hidden_field(context, "IsModified", StringUtil.LTrim(StringUtil.NToC((decimal)IsModified, 4, 0, ",", "")));
            // The same Gx_mode value is written twice, under "Mode" and under "vMODE". Both fields
            // receive identical text.
            GxWebStd.gx_hidden_field(context, "Mode", StringUtil.RTrim(Gx_mode));
            GxWebStd.gx_hidden_field(context, "vMODE", StringUtil.RTrim(Gx_mode));
            // GX_FocusControl is written as it stands, without trimming.
            GxWebStd.gx_hidden_field(context, "GX_FocusControl", GX_FocusControl);
            // The encryption key, component objects, server commands and state are sent while the
            // form element is still open, before "</form>" is written below.
            SendAjaxEncryptionKey();
            SendComponentObjects();
            SendServerCommands();
            SendState();
            context.WriteHtmlTextNl("</form>");
            // Scripts are included after the form is closed and before the body and html tags are
            // closed.
            include_jscripts();
            context.WriteHtmlTextNl("</body>");
            context.WriteHtmlTextNl("</html>");
        }
    }
}
