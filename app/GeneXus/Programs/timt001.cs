/*
 * Renders the body of a data-entry form as an HTML table. Each header field gets a label-and-input
 * row: a numeric code with a fetch button, from/to ranges of codes, registration dates, birth
 * dates and record numbers, an output path, an output file name and five extra fields. An editable
 * grid of detail rows follows. Every control is written through GxWebStd helpers using the shared
 * scratch fields ClassString, StyleString and TempTags, which are reset before each control.
 * Depending on nKeyPressed and AnyError, the grid is filled from a database scan, from the rows
 * posted by the previous request, or from a scan that also applies the standalone rules per row;
 * blank insert rows are then appended. Gx_mode is switched to "INS" for new rows and restored from
 * sMode104 before wb_table2_15_2X103e is called with the same wbgen flag.
 */
using GeneXus.Utils;
using GeneXus.WebControls;
using System;

namespace GeneXus.Programs
{
    public partial class timt001 : GeneXus.Http.GXHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Writes the table only when wbgen is true. In both cases the companion
        /// wb_table2_15_2X103e is called last with the same flag, so the closing step runs whether
        /// or not content was produced.
        /// </summary>
        protected void wb_table2_15_2X103(bool wbgen)
        {
            if (wbgen)
            {
                // sStyleString is cleared so the table start carries no inline style. The same
                // field is reused later for the grid container div.
                this.sStyleString = "";
                // The table id and name both come from tblTable2_Internalname. The tbody and every
                // tr/td below are written as raw text, so each tag opened here must be closed by
                // hand before the table end at the bottom of this method.
                GxWebStd.gx_table_start(this.context, tblTable2_Internalname, tblTable2_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", 0);
                this.context.WriteHtmlText("<tbody>");
                // Every row below follows one pattern: a label cell, then an input cell. Keeping
                // that two-cell shape lines the inputs up in one column.
                this.context.WriteHtmlText("<tr>");
                // codigo + button
                this.context.WriteHtmlText("<td>");
                // codigo Label
                this.ClassString = "TextBlock";
                // ClassString and StyleString are reset before every control because the helpers
                // read them as passed. A value left over from the previous control would otherwise
                // leak into this one.
                this.StyleString = "";
                // Labels take their caption text literally and pass their own Jsonclick field for
                // client events. Every control in this table uses the same help page argument.
                GxWebStd.gx_label_ctrl(this.context, lblTextblock1_Internalname, 1, 1, (short)0, "Código", "", "", "", 0, lblTextblock1_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("<td>");
                // TempTags holds the onfocus handler for the next control only and is overwritten
                // before each input. The input appends its own onchange and onblur handlers, so
                // the number in onfocus and the number in onblur must stay paired per control
                // (here 20 and 20).
                this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 20,'',false,'',0)\"";
                this.ClassString = "Attribute";
                this.StyleString = "";
                // The code is edited as a one-position number: NToC with length 1 and the "9"
                // picture render 7 as "7", in a field of size 1. On blur the client checks that
                // the entry is an integer before raising its blur event.
                GxWebStd.gx_single_line_edit(this.context, edtPexCod_Internalname, StringUtil.LTrim(StringUtil.NToC((decimal)this.A665PexCod, 1, 0, ",", "")), "", 1, "chr", 1, "row", 1, 1, this.edtPexCod_Enabled, 0, (short)0, (short)0, "", "", this.StyleString, this.ClassString, "", context.localUtil.Format((decimal)this.A665PexCod, "9"), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(20);\"", 0, this.edtPexCod_Jsonclick, "", 0, (short)1, -1, true, "right", "HLP_Timt001.htm");
                this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 21,'',false,'',0)\"";
                this.ClassString = "BtnGet";
                this.StyleString = "";
                // The "=>" button raises the "EGET." event. Its visibility and enabled state come
                // from bttBtn_get_Visible and bttBtn_get_Enabled, so hiding or disabling the fetch
                // means setting those fields before this method runs.
                GxWebStd.gx_button_ctrl(this.context, this.context.GetButtonType(), this.bttBtn_get_Internalname, "=>", "=>", "", this.StyleString, this.ClassString, this.bttBtn_get_Visible, this.bttBtn_get_Enabled, "standard", 6, this.bttBtn_get_Jsonclick, "EGET.", this.TempTags, "", "", "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("</tr>");
                this.context.WriteHtmlText("<tr>");
                // This row opens the code range.
                this.context.WriteHtmlText("<td>");
                // Codigo (de) Label
                this.ClassString = "TextBlock";
                this.StyleString = "";
                // Caption for the start of the code range.
                GxWebStd.gx_label_ctrl(this.context, lblTextblock2_Internalname, 1, 1, (short)0, "Código (de)", "", "", "", 0, lblTextblock2_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("<td>");
                this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 26,'',false,'',0)\"";
                this.ClassString = "Attribute";
                this.StyleString = "";
                // The start of the code range is a 14-character text edit. The value is
                // right-trimmed and formatted with the "@!" picture for display. The blur handler
                // also upper-cases the entry in the browser before raising the blur event.
                GxWebStd.gx_single_line_edit(this.context, edtPexCodIni_Internalname, GeneXus.Utils.StringUtil.RTrim(this.A667PexCodIni), "", 14, "chr", 1, "row", 14, 1, this.edtPexCodIni_Enabled, 0, (short)0, (short)0, "", "", this.StyleString, this.ClassString, "", GeneXus.Utils.StringUtil.RTrim(context.localUtil.Format(this.A667PexCodIni, "@!")), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(26);\"", 0, this.edtPexCodIni_Jsonclick, "", 0, (short)1, -1, true, "left", "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("</tr>");
                this.context.WriteHtmlText("<tr>");
                this.context.WriteHtmlText("<td>");
                // Codigo (até Label
                this.ClassString = "TextBlock";
                this.StyleString = "";
                // Caption for the end of the code range.
                GxWebStd.gx_label_ctrl(this.context, lblTextblock3_Internalname, 1, 1, (short)0, "Código (até)", "", "", "", 0, lblTextblock3_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("<td>");
                this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 31,'',false,'',0)\"";
                this.ClassString = "Attribute";
                this.StyleString = "";
                // Mirrors the start code: 14 characters, "@!" picture and upper-casing on blur,
                // bound to A666PexCodFim.
                GxWebStd.gx_single_line_edit(this.context, edtPexCodFim_Internalname, GeneXus.Utils.StringUtil.RTrim(this.A666PexCodFim), "", 14, "chr", 1, "row", 14, 1, this.edtPexCodFim_Enabled, 0, (short)0, (short)0, "", "", this.StyleString, this.ClassString, "", GeneXus.Utils.StringUtil.RTrim(context.localUtil.Format(this.A666PexCodFim, "@!")), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(31);\"", 0, this.edtPexCodFim_Jsonclick, "", 0, (short)1, -1, true, "left", "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("</tr>");
                this.context.WriteHtmlText("<tr>");
                this.context.WriteHtmlText("<td>");
                // Cadastramento (de) Label
                this.ClassString = "TextBlock";
                this.StyleString = "";
                // Caption for the start of the registration date range.
                GxWebStd.gx_label_ctrl(this.context, lblTextblock4_Internalname, 1, 1, (short)0, "Cadastramento (de)", "", "", "", 0, lblTextblock4_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("<td>");
                this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 36,'',false,'',0)\"";
                this.ClassString = "Attribute";
                this.StyleString = "";
                // add picker
                this.context.WriteHtmlText("<div id=\"" + edtPexDatIniC_Internalname + "_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">");
                // The date is shown with the "99/99/9999" picture in a 10-character field. The
                // blur validator gets length 10 and 'DMY' order, so a day-month-year entry with a
                // four-digit year fits exactly (2+1+2+1+4 = 10). Picture, width and validator
                // length must change together.
                GxWebStd.gx_single_line_edit(this.context, edtPexDatIniC_Internalname, context.localUtil.Format(this.A670PexDatIniC, "99/99/9999"), "", 10, "chr", 1, "row", 10, 1, this.edtPexDatIniC_Enabled, 0, (short)0, (short)0, "", "", this.StyleString, this.ClassString, "", context.localUtil.Format(this.A670PexDatIniC, "99/99/9999"), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'por',false,0);;gx.evt.onblur(36);\"", 0, this.edtPexDatIniC_Jsonclick, "", 0, (short)1, -1, true, "right", "HLP_Timt001.htm");
                // The icon's enabled argument is 0 when edtPexDatIniC_Enabled is 0 and 1 for any
                // other value. The picker therefore follows the field's own enabled flag rather
                // than a separate one.
                GxWebStd.gx_bitmap(this.context, edtPexDatIniC_Internalname + "_dp_trigger", "", "calendar-img.gif", "", (this.edtPexDatIniC_Enabled == 0) ? 0 : 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, "", "", 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "HLP_Timt001.htm");
                // Closing the wrapper div with a newline ends the edit and its icon together
                // inside the cell.
                this.context.WriteHtmlTextNl("</div>");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("</tr>");
                this.context.WriteHtmlText("<tr>");
                this.context.WriteHtmlText("<td>");
                // Cadastramento (até) Label
                this.ClassString = "TextBlock";
                this.StyleString = "";
                // Caption for the end of the registration date range.
                GxWebStd.gx_label_ctrl(this.context, lblTextblock5_Internalname, 1, 1, (short)0, "Cadastramento (até)", "", "", "", 0, lblTextblock5_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("<td>");
                this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 41,'',false,'',0)\"";
                this.ClassString = "Attribute";
                this.StyleString = "";
                // add date picker
                this.context.WriteHtmlText("<div id=\"" + edtPexDatFimC_Internalname + "_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">");
                // Same 10-character DMY date layout for the end of the registration range, bound
                // to A668PexDatFimC, with its own container and trigger ids.
                GxWebStd.gx_single_line_edit(this.context, edtPexDatFimC_Internalname, context.localUtil.Format(this.A668PexDatFimC, "99/99/9999"), "", 10, "chr", 1, "row", 10, 1, this.edtPexDatFimC_Enabled, 0, (short)0, (short)0, "", "", this.StyleString, this.ClassString, "", context.localUtil.Format(this.A668PexDatFimC, "99/99/9999"), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'por',false,0);;gx.evt.onblur(41);\"", 0, this.edtPexDatFimC_Jsonclick, "", 0, (short)1, -1, true, "right", "HLP_Timt001.htm");
                GxWebStd.gx_bitmap(this.context, edtPexDatFimC_Internalname + "_dp_trigger", "", "calendar-img.gif", "", (this.edtPexDatFimC_Enabled == 0) ? 0 : 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, "", "", 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "HLP_Timt001.htm");
                this.context.WriteHtmlTextNl("</div>");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("</tr>");
                this.context.WriteHtmlText("<tr>");
                this.context.WriteHtmlText("<td>");
                // Nascimento (de) Label
                this.ClassString = "TextBlock";
                this.StyleString = "";
                // Caption for the start of the birth date range.
                GxWebStd.gx_label_ctrl(this.context, lblTextblock6_Internalname, 1, 1, (short)0, "Nascimento (de)", "", "", "", 0, lblTextblock6_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("<td>");
                this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 46,'',false,'',0)\"";
                this.ClassString = "Attribute";
                this.StyleString = "";
                // date picker
                this.context.WriteHtmlText("<div id=\"" + edtPexDatIniN_Internalname + "_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">");
                // Start of the birth date range, using the same 10-character DMY layout and picker
                // wrapper as the registration dates.
                GxWebStd.gx_single_line_edit(this.context, edtPexDatIniN_Internalname, context.localUtil.Format(this.A671PexDatIniN, "99/99/9999"), "", 10, "chr", 1, "row", 10, 1, this.edtPexDatIniN_Enabled, 0, (short)0, (short)0, "", "", this.StyleString, this.ClassString, "", context.localUtil.Format(this.A671PexDatIniN, "99/99/9999"), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'por',false,0);;gx.evt.onblur(46);\"", 0, this.edtPexDatIniN_Jsonclick, "", 0, (short)1, -1, true, "right", "HLP_Timt001.htm");
                GxWebStd.gx_bitmap(this.context, edtPexDatIniN_Internalname + "_dp_trigger", "", "calendar-img.gif", "", (this.edtPexDatIniN_Enabled == 0) ? 0 : 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, "", "", 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "HLP_Timt001.htm");
                this.context.WriteHtmlTextNl("</div>");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("</tr>");
                this.context.WriteHtmlText("<tr>");
                this.context.WriteHtmlText("<td>");
                // label nascimento (até)
                this.ClassString = "TextBlock";
                this.StyleString = "";
                // Caption for the end of the birth date range.
                GxWebStd.gx_label_ctrl(this.context, lblTextblock7_Internalname, 1, 1, (short)0, "Nascimento (até)", "", "", "", 0, lblTextblock7_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("<td>");
                this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 51,'',false,'',0)\"";
                this.ClassString = "Attribute";
                this.StyleString = "";
                // date picker
                this.context.WriteHtmlText("<div id=\"" + edtPexDatFimN_Internalname + "_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">");
                // End of the birth date range, bound to A669PexDatFimN. Its blur number, 51,
                // matches its onfocus number.
                GxWebStd.gx_single_line_edit(this.context, edtPexDatFimN_Internalname, context.localUtil.Format(this.A669PexDatFimN, "99/99/9999"), "", 10, "chr", 1, "row", 10, 1, this.edtPexDatFimN_Enabled, 0, (short)0, (short)0, "", "", this.StyleString, this.ClassString, "", context.localUtil.Format(this.A669PexDatFimN, "99/99/9999"), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 10,'DMY',0,24,'por',false,0);;gx.evt.onblur(51);\"", 0, this.edtPexDatFimN_Jsonclick, "", 0, (short)1, -1, true, "right", "HLP_Timt001.htm");
                GxWebStd.gx_bitmap(this.context, edtPexDatFimN_Internalname + "_dp_trigger", "", "calendar-img.gif", "", (this.edtPexDatFimN_Enabled == 0) ? 0 : 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, "", "", 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "HLP_Timt001.htm");
                this.context.WriteHtmlTextNl("</div>");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("</tr>");
                // registry start
                this.context.WriteHtmlText("<tr>");
                this.context.WriteHtmlText("<td>");
                // Registro (de) Label
                this.ClassString = "TextBlock";
                this.StyleString = "";
                // Caption for the start of the record number range.
                GxWebStd.gx_label_ctrl(this.context, lblTextblock8_Internalname, 1, 1, (short)0, "Registro (de)", "", "", "", 0, lblTextblock8_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("<td>");
                this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 56,'',false,'',0)\"";
                this.ClassString = "Attribute";
                this.StyleString = "";
                // The edit value is NToC with 10 digits and no decimals, while the display picture
                // "ZZZZZZZZZ9" blanks leading zeros. So 42 shows as 42 without padding zeros, and
                // 0 still shows the single digit 0 from the final 9 position. The blur handler
                // accepts only integers.
                GxWebStd.gx_single_line_edit(this.context, edtPexNroRegI_Internalname, StringUtil.LTrim(StringUtil.NToC((decimal)this.A675PexNroRegI, 10, 0, ",", "")), "", 10, "chr", 1, "row", 10, 1, this.edtPexNroRegI_Enabled, 0, (short)0, (short)0, "", "", this.StyleString, this.ClassString, "", context.localUtil.Format((decimal)this.A675PexNroRegI, "ZZZZZZZZZ9"), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(56);\"", 0, this.edtPexNroRegI_Jsonclick, "", 0, (short)1, -1, true, "right", "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("</tr>");
                // registry end
                this.context.WriteHtmlText("<tr>");
                this.context.WriteHtmlText("<td>");
                // Registro (até) Label
                this.ClassString = "TextBlock";
                this.StyleString = "";
                // Caption for the end of the record number range.
                GxWebStd.gx_label_ctrl(this.context, lblTextblock9_Internalname, 1, 1, (short)0, "Registro (até)", "", "", "", 0, lblTextblock9_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("<td>");
                this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 61,'',false,'',0)\"";
                this.ClassString = "Attribute";
                this.StyleString = "";
                // End of the record number range, using the same 10-digit integer layout as the
                // start.
                GxWebStd.gx_single_line_edit(this.context, edtPexNroRegF_Internalname, StringUtil.LTrim(StringUtil.NToC((decimal)this.A674PexNroRegF, 10, 0, ",", "")), "", 10, "chr", 1, "row", 10, 1, this.edtPexNroRegF_Enabled, 0, (short)0, (short)0, "", "", this.StyleString, this.ClassString, "", context.localUtil.Format((decimal)this.A674PexNroRegF, "ZZZZZZZZZ9"), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(61);\"", 0, this.edtPexNroRegF_Jsonclick, "", 0, (short)1, -1, true, "right", "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("</tr>");
                this.context.WriteHtmlText("<tr>");
                this.context.WriteHtmlText("<td>");
                // label PexDirSaid
                this.ClassString = "TextBlock";
                this.StyleString = "";
                // Caption for the output path.
                GxWebStd.gx_label_ctrl(this.context, lblTextblock10_Internalname, 1, 1, (short)0, "Caminho saída", "", "", "", 0, lblTextblock10_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("<td>");
                this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 66,'',false,'',0)\"";
                this.ClassString = "Attribute";
                this.StyleString = "";
                // The output path is a 50-character text edit. It is right-trimmed, shown with the
                // "@!" picture and upper-cased on blur like the code range.
                GxWebStd.gx_single_line_edit(this.context, edtPexDirSaid_Internalname, GeneXus.Utils.StringUtil.RTrim(this.A672PexDirSaid), "", 50, "chr", 1, "row", 50, 1, this.edtPexDirSaid_Enabled, 0, (short)0, (short)0, "", "", this.StyleString, this.ClassString, "", GeneXus.Utils.StringUtil.RTrim(context.localUtil.Format(this.A672PexDirSaid, "@!")), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(66);\"", 0, this.edtPexDirSaid_Jsonclick, "", 0, (short)1, -1, true, "left", "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("</tr>");
                this.context.WriteHtmlText("<tr>");
                this.context.WriteHtmlText("<td>");
                // PexNomArqS Label
                this.ClassString = "TextBlock";
                this.StyleString = "";
                // Caption for the output file name.
                GxWebStd.gx_label_ctrl(this.context, lblTextblock11_Internalname, 1, 1, (short)0, "Nome do arquivo saida", "", "", "", 0, lblTextblock11_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("<td>");
                this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 71,'',false,'',0)\"";
                this.ClassString = "Attribute";
                this.StyleString = "";
                // The output file name is limited to 12 characters and upper-cased on blur.
                GxWebStd.gx_single_line_edit(this.context, edtPexNomArqS_Internalname, GeneXus.Utils.StringUtil.RTrim(this.A673PexNomArqS), "", 12, "chr", 1, "row", 12, 1, this.edtPexNomArqS_Enabled, 0, (short)0, (short)0, "", "", this.StyleString, this.ClassString, "", GeneXus.Utils.StringUtil.RTrim(context.localUtil.Format(this.A673PexNomArqS, "@!")), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"this.value=this.value.toUpperCase();;gx.evt.onblur(71);\"", 0, this.edtPexNomArqS_Jsonclick, "", 0, (short)1, -1, true, "left", "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("</tr>");
                this.context.WriteHtmlText("<tr>");
                this.context.WriteHtmlText("<td>");
                // label PexCampo1
                this.ClassString = "TextBlock";
                this.StyleString = "";
                // The caption is the field name itself.
                GxWebStd.gx_label_ctrl(this.context, lblTextblock12_Internalname, 1, 1, (short)0, "PexCampo1", "", "", "", 0, lblTextblock12_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("<td>");
                this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 76,'',false,'',0)\"";
                this.ClassString = "Attribute";
                this.StyleString = "";
                // date picker
                this.context.WriteHtmlText("<div id=\"" + edtPexCampo1_Internalname + "_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">");
                // PexCampo1 is a date with a two-digit year. The picture "99/99/99", the field
                // width 8 and the validator length 8 all agree (2+1+2+1+2). Moving to a four-digit
                // year needs all three set to 10, as in the other date fields.
                GxWebStd.gx_single_line_edit(this.context, edtPexCampo1_Internalname, context.localUtil.Format(this.A660PexCampo1, "99/99/99"), "", 8, "chr", 1, "row", 8, 1, this.edtPexCampo1_Enabled, 0, (short)0, (short)0, "", "", this.StyleString, this.ClassString, "", context.localUtil.Format(this.A660PexCampo1, "99/99/99"), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'por',false,0);;gx.evt.onblur(76);\"", 0, this.edtPexCampo1_Jsonclick, "", 0, (short)1, -1, true, "right", "HLP_Timt001.htm");
                GxWebStd.gx_bitmap(this.context, edtPexCampo1_Internalname + "_dp_trigger", "", "calendar-img.gif", "", (this.edtPexCampo1_Enabled == 0) ? 0 : 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, "", "", 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "HLP_Timt001.htm");
                this.context.WriteHtmlTextNl("</div>");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("</tr>");
                this.context.WriteHtmlText("<tr>");
                this.context.WriteHtmlText("<td>");
                // label PexCampo2
                this.ClassString = "TextBlock";
                this.StyleString = "";
                // Caption for PexCampo2.
                GxWebStd.gx_label_ctrl(this.context, lblTextblock13_Internalname, 1, 1, (short)0, "PexCampo2", "", "", "", 0, lblTextblock13_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("<td>");
                this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 81,'',false,'',0)\"";
                this.ClassString = "Attribute";
                this.StyleString = "";
                // date picker
                this.context.WriteHtmlText("<div id=\"" + edtPexCampo2_Internalname + "_dp_container\" class=\"dp_container\" style=\"white-space:nowrap;display:inline;\">");
                // PexCampo2 uses the same two-digit-year date layout and picker wrapper as
                // PexCampo1.
                GxWebStd.gx_single_line_edit(this.context, edtPexCampo2_Internalname, context.localUtil.Format(this.A661PexCampo2, "99/99/99"), "", 8, "chr", 1, "row", 8, 1, this.edtPexCampo2_Enabled, 0, (short)0, (short)0, "", "", this.StyleString, this.ClassString, "", context.localUtil.Format(this.A661PexCampo2, "99/99/99"), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.date.valid_date(this, 8,'DMY',0,24,'por',false,0);;gx.evt.onblur(81);\"", 0, this.edtPexCampo2_Jsonclick, "", 0, (short)1, -1, true, "right", "HLP_Timt001.htm");
                GxWebStd.gx_bitmap(this.context, edtPexCampo2_Internalname + "_dp_trigger", "", "calendar-img.gif", "", (this.edtPexCampo2_Enabled == 0) ? 0 : 1, 0, "Date selector", "Date selector", 0, 1, 0, "", 0, "", 0, 0, "", "", 0, "", "", "cursor: pointer;vertical-align:text-bottom", "", "", "", "", "", "HLP_Timt001.htm");
                this.context.WriteHtmlTextNl("</div>");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("</tr>");
                this.context.WriteHtmlText("<tr>");
                this.context.WriteHtmlText("<td>");
                // label PexCampo3
                this.ClassString = "TextBlock";
                this.StyleString = "";
                // Caption for PexCampo3.
                GxWebStd.gx_label_ctrl(this.context, lblTextblock14_Internalname, 1, 1, (short)0, "PexCampo3", "", "", "", 0, lblTextblock14_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("<td>");
                this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 86,'',false,'',0)\"";
                this.ClassString = "Attribute";
                this.StyleString = "";
                // PexCampo3 is a 20-character text field with a picture of twenty X positions.
                // Unlike the other text fields, its blur handler does no upper-casing, so case is
                // kept as typed.
                GxWebStd.gx_single_line_edit(this.context, edtPexCampo3_Internalname, GeneXus.Utils.StringUtil.RTrim(this.A662PexCampo3), "", 20, "chr", 1, "row", 20, 1, this.edtPexCampo3_Enabled, 0, (short)0, (short)0, "", "", this.StyleString, this.ClassString, "", GeneXus.Utils.StringUtil.RTrim(context.localUtil.Format(this.A662PexCampo3, "XXXXXXXXXXXXXXXXXXXX")), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\";gx.evt.onblur(86);\"", 0, this.edtPexCampo3_Jsonclick, "", 0, (short)1, -1, true, "left", "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("</tr>");
                this.context.WriteHtmlText("<tr>");
                this.context.WriteHtmlText("<td>");
                // label PexCampo4
                this.ClassString = "TextBlock";
                this.StyleString = "";
                // Caption for PexCampo4.
                GxWebStd.gx_label_ctrl(this.context, lblTextblock15_Internalname, 1, 1, (short)0, "PexCampo4", "", "", "", 0, lblTextblock15_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("<td>");
                this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 91,'',false,'',0)\"";
                this.ClassString = "Attribute";
                this.StyleString = "";
                // PexCampo4 is edited as an integer of up to 10 digits. The display picture
                // "ZZ,ZZZ,ZZ9" adds group separator positions, so the edit value and the displayed
                // value can differ for numbers above three digits.
                GxWebStd.gx_single_line_edit(this.context, edtPexCampo4_Internalname, StringUtil.LTrim(StringUtil.NToC((decimal)this.A663PexCampo4, 10, 0, ",", "")), "", 10, "chr", 1, "row", 10, 1, this.edtPexCampo4_Enabled, 0, (short)0, (short)0, "", "", this.StyleString, this.ClassString, "", context.localUtil.Format((decimal)this.A663PexCampo4, "ZZ,ZZZ,ZZ9"), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(91);\"", 0, this.edtPexCampo4_Jsonclick, "", 0, (short)1, -1, true, "right", "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("</tr>");
                this.context.WriteHtmlText("<tr>");
                this.context.WriteHtmlText("<td>");
                // label PexCampo5
                this.ClassString = "TextBlock";
                this.StyleString = "";
                // Caption for PexCampo5.
                GxWebStd.gx_label_ctrl(this.context, lblTextblock16_Internalname, 1, 1, (short)0, "PexCampo5", "", "", "", 0, lblTextblock16_Jsonclick, "", this.StyleString, this.ClassString, "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("<td>");
                this.TempTags = "  onfocus=\"gx.evt.onfocus(this, 96,'',false,'',0)\"";
                this.ClassString = "Attribute";
                this.StyleString = "";
                // PexCampo5 mirrors PexCampo4: 10 integer digits, the same grouped display picture
                // and the same integer check on blur.
                GxWebStd.gx_single_line_edit(this.context, edtPexCampo5_Internalname, StringUtil.LTrim(StringUtil.NToC((decimal)this.A664PexCampo5, 10, 0, ",", "")), "", 10, "chr", 1, "row", 10, 1, this.edtPexCampo5_Enabled, 0, (short)0, (short)0, "", "", this.StyleString, this.ClassString, "", context.localUtil.Format((decimal)this.A664PexCampo5, "ZZ,ZZZ,ZZ9"), this.TempTags + " onchange=\"gx.evt.onchange(this)\"  onblur=\"gx.num.valid_integer( this,'.');;gx.evt.onblur(96);\"", 0, this.edtPexCampo5_Jsonclick, "", 0, (short)1, -1, true, "right", "HLP_Timt001.htm");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("</tr>");
                // Grid Unidades
                this.context.WriteHtmlText("<tr>");
                // The label cell of the grid row is left empty so the grid sits in the input
                // column under the fields.
                this.context.WriteHtmlText("<td>");
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("<td>");
                //  Grid Unidades
                this.Grid1Container.AddObjectProperty("GridName", "Grid1");
                this.Grid1Container.AddObjectProperty("Class", "Grid");
                // Padding and spacing are passed as text through NToC: 1 and 2 become "1" and "2".
                this.Grid1Container.AddObjectProperty("Cellpadding", StringUtil.LTrim(StringUtil.NToC((decimal)1, 4, 0, ".", "")));
                this.Grid1Container.AddObjectProperty("Cellspacing", StringUtil.LTrim(StringUtil.NToC((decimal)2, 4, 0, ".", "")));
                // The back-colour style is passed as a one-digit number.
                this.Grid1Container.AddObjectProperty("Backcolorstyle", StringUtil.LTrim(StringUtil.NToC((decimal)this.subGrid1_Backcolorstyle, 1, 0, ".", "")));
                this.Grid1Container.AddObjectProperty("CmpContext", "");
                this.Grid1Container.AddObjectProperty("InMasterPage", "false");
                // Each column is a fresh GXWebColumn whose creation depends on whether this is an
                // Ajax call. Columns are added in sequence, and this first one carries the per-row
                // deletion flag nRcdDeleted_104 and its enabled state.
                this.Grid1Column = GXWebColumn.GetNew(this.isAjaxCallMode());
                this.Grid1Column.AddObjectProperty("Value", StringUtil.LTrim(StringUtil.NToC((decimal)this.nRcdDeleted_104, 4, 0, ".", "")));
                this.Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)this.edtavnRcdDeleted_104_Enabled, 5, 0, ".", "")));
                this.Grid1Container.AddColumnProperties(this.Grid1Column);
                // USBCOD
                this.Grid1Column = GXWebColumn.GetNew(this.isAjaxCallMode());
                // Text columns pass right-trimmed values. Enabled is passed as a number formatted
                // to a width of 5, like every other column.
                this.Grid1Column.AddObjectProperty("Value", GeneXus.Utils.StringUtil.RTrim(this.A787UsbCod));
                this.Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)this.edtUsbCod_Enabled, 5, 0, ".", "")));
                this.Grid1Container.AddColumnProperties(this.Grid1Column);
                // This column is added with no Value or Enabled property. It still takes a slot in
                // the column list, so every later column sits one position further along.
                this.Grid1Column = GXWebColumn.GetNew(this.isAjaxCallMode());
                this.Grid1Container.AddColumnProperties(this.Grid1Column);
                // USBNOM
                this.Grid1Column = GXWebColumn.GetNew(this.isAjaxCallMode());
                // Name column, right-trimmed like the code.
                this.Grid1Column.AddObjectProperty("Value", GeneXus.Utils.StringUtil.RTrim(this.A786UsbNom));
                this.Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)this.edtUsbNom_Enabled, 5, 0, ".", "")));
                this.Grid1Container.AddColumnProperties(this.Grid1Column);
                // USBVERCART
                this.Grid1Column = GXWebColumn.GetNew(this.isAjaxCallMode());
                // One-digit numeric columns use NToC with length 1, so 3 becomes "3".
                this.Grid1Column.AddObjectProperty("Value", StringUtil.LTrim(StringUtil.NToC((decimal)this.A962UsbVerCart, 1, 0, ".", "")));
                this.Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)this.edtUsbVerCart_Enabled, 5, 0, ".", "")));
                this.Grid1Container.AddColumnProperties(this.Grid1Column);
                // USBNRODIGV
                this.Grid1Column = GXWebColumn.GetNew(this.isAjaxCallMode());
                // Another one-digit numeric column, formatted the same way.
                this.Grid1Column.AddObjectProperty("Value", StringUtil.LTrim(StringUtil.NToC((decimal)this.A952UsbNroDigV, 1, 0, ".", "")));
                this.Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)this.edtUsbNroDigV_Enabled, 5, 0, ".", "")));
                this.Grid1Container.AddColumnProperties(this.Grid1Column);
                // USBNOMFOTO 
                this.Grid1Column = GXWebColumn.GetNew(this.isAjaxCallMode());
                // Photo name column, passed as right-trimmed text.
                this.Grid1Column.AddObjectProperty("Value", GeneXus.Utils.StringUtil.RTrim(this.A946UsbNomFoto));
                this.Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)this.edtUsbNomFoto_Enabled, 5, 0, ".", "")));
                this.Grid1Container.AddColumnProperties(this.Grid1Column);
                // PEUNOM
                this.Grid1Column = GXWebColumn.GetNew(this.isAjaxCallMode());
                // The PEU columns follow the USB columns in the same order of kinds: name,
                // one-digit number, one-digit number, photo name.
                this.Grid1Column.AddObjectProperty("Value", GeneXus.Utils.StringUtil.RTrim(this.A656PeuNom));
                this.Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)this.edtPeuNom_Enabled, 5, 0, ".", "")));
                this.Grid1Container.AddColumnProperties(this.Grid1Column);
                // PEUVERCART
                this.Grid1Column = GXWebColumn.GetNew(this.isAjaxCallMode());
                // One-digit numeric column.
                this.Grid1Column.AddObjectProperty("Value", StringUtil.LTrim(StringUtil.NToC((decimal)this.A659PeuVerCart, 1, 0, ".", "")));
                this.Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)this.edtPeuVerCart_Enabled, 5, 0, ".", "")));
                this.Grid1Container.AddColumnProperties(this.Grid1Column);
                // PEUNRODIGI
                this.Grid1Column = GXWebColumn.GetNew(this.isAjaxCallMode());
                // One-digit numeric column.
                this.Grid1Column.AddObjectProperty("Value", StringUtil.LTrim(StringUtil.NToC((decimal)this.A658PeuNroDigi, 1, 0, ".", "")));
                this.Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)this.edtPeuNroDigi_Enabled, 5, 0, ".", "")));
                this.Grid1Container.AddColumnProperties(this.Grid1Column);
                // PEUNOMFOTO
                this.Grid1Column = GXWebColumn.GetNew(this.isAjaxCallMode());
                // Last column. The read-back loop below handles the same columns by their request
                // names.
                this.Grid1Column.AddObjectProperty("Value", GeneXus.Utils.StringUtil.RTrim(this.A657PeuNomFoto));
                this.Grid1Column.AddObjectProperty("Enabled", StringUtil.LTrim(StringUtil.NToC((decimal)this.edtPeuNomFoto_Enabled, 5, 0, ".", "")));
                this.Grid1Container.AddColumnProperties(this.Grid1Column);
                // Selection and collapsing are turned off. Collapsed still carries
                // subGrid1_Collapsed, formatted to up to 9 digits.
                this.Grid1Container.AddObjectProperty("Allowselection", "false");
                this.Grid1Container.AddObjectProperty("Allowcollapsing", "false");
                this.Grid1Container.AddObjectProperty("Collapsed", StringUtil.LTrim(StringUtil.NToC((decimal)this.subGrid1_Collapsed, 9, 0, ".", "")));
                // end of Grid Columns 
                // Subfile management
                this.nGXsfl_100_idx = 0;
                // First branch: key 1 with no errors. Outside insert mode, existing detail rows
                // are loaded by scanning. In insert mode nothing is loaded, and only the blank
                // rows added later appear.
                if (this.nKeyPressed == 1 && this.AnyError == 0)
                {
                    // With no user extra, five blank rows follow whatever this branch loads.
                    this.nBlankRcdCount104 = (int)(5);
                    if (StringUtil.StrCmp(this.Gx_mode, "INS") != 0)
                    {
                        // nRcdExists_104 is set to 1 so rows added from the scan count as
                        // existing.
                        this.nRcdExists_104 = (int)(1);
                        // The loop runs while RcdFound104 is nonzero, so ScanNext2X104 must
                        // eventually set it to 0 or the loop never ends. ScanEnd2X104 runs once
                        // after the last row.
                        this.ScanStart2X104();
                        while (this.RcdFound104 != 0)
                        {
                            // Order per row: initialise the level properties, read the row by
                            // primary key, add it to the grid, then advance the scan.
                            this.init_level_properties104();
                            this.getByPrimaryKey2X104();
                            this.AddRow2X104();
                            this.ScanNext2X104();
                        }
                        // The scan is closed before the blank-row count is set again.
                        this.ScanEnd2X104();
                        this.nBlankRcdCount104 = (int)(5);
                    }
                }
                else if (this.nKeyPressed == 3 || this.nKeyPressed == 4 || (this.nKeyPressed == 1 && this.AnyError != 0))
                {
                    // The standalone rules run once before the loop. The current mode is saved in
                    // sMode104 so that per-row switches to insert can be undone after the loop.
                    this.standaloneNotModal2X104();
                    this.standaloneModal2X104();
                    this.sMode104 = this.Gx_mode;
                    // Walks the nRC_Grid1 rows posted by the client. Nothing in this loop body
                    // changes nGXsfl_100_idx directly, so ReadRow2X104 or SendRow2X104 must
                    // advance it for the loop to end.
                    while (this.nGXsfl_100_idx < this.nRC_Grid1)
                    {
                        this.ReadRow2X104();
                        // Each column's Enabled state is read back from the request field named
                        // column prefix plus row suffix plus "Enabled", for example "USBCOD_" +
                        // sGXsfl_100_idx + "Enabled". The value is parsed with CToN and echoed to
                        // the Ajax response so the client keeps the same state.
                        this.edtavnRcdDeleted_104_Enabled = (int)(this.context.localUtil.CToN(this.cgiGet("vNRCDDELETED_104_" + this.sGXsfl_100_idx + "Enabled"), ",", "."));
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.edtavnRcdDeleted_104_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(this.edtavnRcdDeleted_104_Enabled), 5, 0)));
                        // Same read-and-echo step for the code column.
                        this.edtUsbCod_Enabled = (int)(this.context.localUtil.CToN(this.cgiGet("USBCOD_" + this.sGXsfl_100_idx + "Enabled"), ",", "."));
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.edtUsbCod_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(this.edtUsbCod_Enabled), 5, 0)));
                        this.edtUsbNom_Enabled = (int)(this.context.localUtil.CToN(this.cgiGet("USBNOM_" + this.sGXsfl_100_idx + "Enabled"), ",", "."));
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.edtUsbNom_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(this.edtUsbNom_Enabled), 5, 0)));
                        this.edtUsbVerCart_Enabled = (int)(this.context.localUtil.CToN(this.cgiGet("USBVERCART_" + this.sGXsfl_100_idx + "Enabled"), ",", "."));
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.edtUsbVerCart_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(this.edtUsbVerCart_Enabled), 5, 0)));
                        this.edtUsbNroDigV_Enabled = (int)(this.context.localUtil.CToN(this.cgiGet("USBNRODIGV_" + this.sGXsfl_100_idx + "Enabled"), ",", "."));
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.edtUsbNroDigV_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(this.edtUsbNroDigV_Enabled), 5, 0)));
                        // Same read-and-echo step for the photo name column.
                        this.edtUsbNomFoto_Enabled = (int)(this.context.localUtil.CToN(this.cgiGet("USBNOMFOTO_" + this.sGXsfl_100_idx + "Enabled"), ",", "."));
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.edtUsbNomFoto_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(this.edtUsbNomFoto_Enabled), 5, 0)));
                        this.edtPeuNom_Enabled = (int)(this.context.localUtil.CToN(this.cgiGet("PEUNOM_" + this.sGXsfl_100_idx + "Enabled"), ",", "."));
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.edtPeuNom_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(this.edtPeuNom_Enabled), 5, 0)));
                        this.edtPeuVerCart_Enabled = (int)(this.context.localUtil.CToN(this.cgiGet("PEUVERCART_" + this.sGXsfl_100_idx + "Enabled"), ",", "."));
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.edtPeuVerCart_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(this.edtPeuVerCart_Enabled), 5, 0)));
                        this.edtPeuNroDigi_Enabled = (int)(this.context.localUtil.CToN(this.cgiGet("PEUNRODIGI_" + this.sGXsfl_100_idx + "Enabled"), ",", "."));
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.edtPeuNroDigi_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(this.edtPeuNroDigi_Enabled), 5, 0)));
                        // Last column of the read-back, matching the column order above.
                        this.edtPeuNomFoto_Enabled = (int)(this.context.localUtil.CToN(this.cgiGet("PEUNOMFOTO_" + this.sGXsfl_100_idx + "Enabled"), ",", "."));
                        context.httpAjaxContext.ajax_rsp_assign_prop("", false, this.edtPeuNomFoto_Internalname, "Enabled", StringUtil.LTrim(StringUtil.Str((decimal)(this.edtPeuNomFoto_Enabled), 5, 0)));
                        // The row's prompt link is read back as plain text and is not echoed.
                        this.imgprompt_787_Link = this.cgiGet("PROMPT_787_" + this.sGXsfl_100_idx + "Link");
                        // A row whose nRcdExists_104 is 0, while the form is not already in insert
                        // mode, switches Gx_mode to "INS" and reruns the modal rules. The mode
                        // then stays "INS", so later rows in this loop are also sent in insert
                        // mode until the saved mode is restored.
                        if (this.nRcdExists_104 == 0 && StringUtil.StrCmp(this.Gx_mode, "INS") != 0)
                        {
                            this.Gx_mode = "INS";
                            context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
                            this.standaloneModal2X104();
                        }
                        // The row is sent after its enabled states and mode are settled, so it
                        // goes out with those values.
                        this.SendRow2X104();
                    }
                    // Restores the mode saved before the loop and pushes it to the client.
                    this.Gx_mode = this.sMode104;
                    context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
                }
                else
                {
                    // Default branch for any other key: existing rows are loaded by scan in every
                    // mode, with the standalone rules applied to each row before it is added. Five
                    // blank rows follow.
                    this.nBlankRcdCount104 = (int)(5);
                    this.nRcdExists_104 = (int)(1);
                    this.ScanStart2X104();
                    while (this.RcdFound104 != 0)
                    {
                        this.init_level_properties104();
                        this.getByPrimaryKey2X104();
                        // Unlike the first branch, the standalone rules run here for every scanned
                        // row, between the primary-key read and AddRow2X104.
                        this.standaloneNotModal2X104();
                        this.standaloneModal2X104();
                        this.AddRow2X104();
                        this.ScanNext2X104();
                    }
                    this.ScanEnd2X104();
                }
                // Blank insert rows are built in "INS" mode. The current mode is saved first and
                // restored after the loop, so the header keeps its own mode.
                this.sMode104 = this.Gx_mode;
                this.Gx_mode = "INS";
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
                // Insert defaults are prepared once, and every blank row added below is built from
                // this same state.
                this.InitAll2X104();
                this.init_level_properties104();
                this.standaloneNotModal2X104();
                this.standaloneModal2X104();
                // nRcdExists_104 and nIsMod_104 are cleared for the blank rows. A cleared
                // nRcdExists_104 is the condition under which a posted row is switched to insert
                // mode in the read-back loop.
                this.nRcdExists_104 = (int)(0);
                this.nIsMod_104 = (int)(0);
                // The blank-row count is the user extra plus the current count. With
                // nBlankRcdUsr104 = 0 and a count of 5, five rows are added; with nBlankRcdUsr104
                // = 2, seven are added.
                this.nBlankRcdCount104 = (short)(this.nBlankRcdUsr104 + this.nBlankRcdCount104);
                // fRowAdded starts at 0 so focus is set at most once in the loop below.
                this.fRowAdded = (short)(0);
                while (this.nBlankRcdCount104 > 0)
                {
                    // Each pass adds one blank row from the insert state prepared above.
                    this.AddRow2X104();
                    // When key 4 was pressed, focus is set to the UsbCod input after the first
                    // blank row is added. fRowAdded keeps this from repeating for the following
                    // rows.
                    if (this.nKeyPressed == 4 && this.fRowAdded == 0)
                    {
                        this.fRowAdded = (short)(1);
                        this.GX_FocusControl = edtUsbCod_Internalname;
                        context.httpAjaxContext.ajax_rsp_assign_attri("", false, "GX_FocusControl", this.GX_FocusControl);
                    }
                    // Counting down to 0 ends the loop. If the sum above is 0 or negative, no
                    // blank rows are added.
                    this.nBlankRcdCount104 = (short)(this.nBlankRcdCount104 - 1);
                }
                // Restores the saved mode and sends it to the client.
                this.Gx_mode = this.sMode104;
                context.httpAjaxContext.ajax_rsp_assign_attri("", false, "Gx_mode", this.Gx_mode);
                this.sStyleString = " style=\"display:none;\"";
                this.sStyleString = "";
                // The grid is rendered into an empty div with the id "Grid1ContainerDiv". Its
                // content comes from the serialized container below.
                this.context.WriteHtmlText("<div id=\"" + "Grid1Container" + "Div\" " + sStyleString + "></div>");
                // The container is assigned to the Ajax response under "_Grid1".
                context.httpAjaxContext.ajax_rsp_assign_grid("_" + "Grid1", this.Grid1Container);
                // The same container is also written as JavaScript source into the hidden field
                // Grid1ContainerData.
                GxWebStd.gx_hidden_field(this.context, "Grid1ContainerData", this.Grid1Container.ToJavascriptSource());
                // Row values go to the hidden field Grid1ContainerDataV. A normal request uses
                // gx_hidden_field.
                if (!context.isAjaxRequest())
                {
                    GxWebStd.gx_hidden_field(this.context, "Grid1ContainerDataV", this.Grid1Container.GridValuesHidden());
                }
                else
                {
                    // On an Ajax request the input tag is written directly, with the value placed
                    // between single quotes.
                    context.WriteHtmlText("<input type=\"hidden\" " + "name=\"" + "Grid1ContainerDataV" + "\" value='" + this.Grid1Container.GridValuesHidden() + "'>");
                }
                // Closes the grid cell, its row, the tbody and the table opened at the start.
                this.context.WriteHtmlText("</td>");
                this.context.WriteHtmlText("</tr>");
                this.context.WriteHtmlText("</tbody>");
                this.context.WriteHtmlText("</table>");
                // The companion step runs only after the table is complete.
                this.wb_table2_15_2X103e(true);
            }
            else
            {
                // With wbgen false no HTML is written; only the companion step runs.
                this.wb_table2_15_2X103e(false);
            }
        }
    }
}
