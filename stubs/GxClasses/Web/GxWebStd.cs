/*
 * Builds the HTML of a page's controls as strings and appends each one to the context's page
 * output through WriteHtmlText or WriteHtmlTextNl, escaping text and attribute values with Html,
 * Caption and A. Overloads that take the newer, longer argument order pass their arguments on to
 * the older form and pull the event name out of the script arguments with EventOf, so each
 * control's markup is built in one place. Disabled radio groups, disabled combo boxes and disabled
 * checked checkboxes also write a hidden input with the control's name and value, so the value
 * still posts back. Bitmaps, labels and buttons given an event post MAINFORM with that event in
 * _EventName. WithLastHiddenValues takes the finished page and drops the earlier copies of any
 * hidden field written more than once in HiddenInput's format.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Application;
using GeneXus.WebControls;

namespace GeneXus.Utils
{
    /// <summary>
    /// The HTML of the page's controls. Each writes one element to the page output. Controls with an event
    /// (bitmaps, buttons) post the form with the event's name in _EventName, which the page dispatches.
    /// </summary>
    public static class GxWebStd
    {
        internal static string A(string s) { return HttpUtility.HtmlAttributeEncode(s ?? ""); }
        /// <summary>Text as HTML: the markup characters escaped, every other character as it is.</summary>
        public static string Html(string s)
        {
            return (s ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }
        /// <summary>Caption text: markup is escaped, character entities (&amp;nbsp;) are kept.</summary>
        static string Caption(string s) { return (s ?? "").Replace("<", "&lt;").Replace(">", "&gt;"); }
        internal static string Attr(string name, string value) { return string.IsNullOrEmpty(value) ? "" : " " + name + "=\"" + A(value) + "\""; }
        internal static string Style(string style, int visible)
        {
            string s = style ?? "";
            if (visible == 0) s = (s.Length > 0 && !s.TrimEnd().EndsWith(";") ? s + ";" : s) + "display:none";
            return Attr("style", s);
        }
        internal static string Disabled(int enabled) { return enabled == 0 ? " disabled=\"disabled\"" : ""; }
        /// <summary>
        /// A control drawn disabled is not posted by the browser: its value still goes back with the form, in a hidden
        /// field of its name (as a grid cell that is not an input), so the page reads it and its hash checks.
        /// </summary>
        internal static string PostedWhenDisabled(int enabled, string name, string value)
        {
            return enabled == 0 ? "<input type=\"hidden\" name=\"" + A(name) + "\" value=\"" + A(value) + "\"/>" : "";
        }
        /// <summary>A text field that is not enabled is shown read-only and still posted: the page reads it back.</summary>
        static string ReadOnly(int enabled) { return enabled == 0 ? " readonly=\"readonly\"" : ""; }
        /// <summary>
        /// The script that posts the page's form with an event name, as the page wrote it for a script string (E\'GERAR\'.)
        /// or as its dispatch reads it (E'GERAR'.): a quote not yet escaped is escaped, so the script is valid either way.
        /// </summary>
        internal static string PostEvent(string evt)
        {
            if (string.IsNullOrEmpty(evt)) return "";
            return " onclick=\"var f=document.forms['MAINFORM'];f._EventName.value='" + A(Regex.Replace(evt, "(?<!\\\\)'", "\\'")) + "';f.submit();return false;\"";
        }

        /// <summary>The event name in the script arguments the newer forms pass: "'',false,'EVENT.'" gives EVENT.</summary>
        internal static string EventOf(string spec)
        {
            int q = (spec ?? "").LastIndexOf(",'");
            return q >= 0 && spec.EndsWith("'") ? spec.Substring(q + 2, spec.Length - q - 3) : "";
        }

        /// <summary>Opens the page: doctype, html, head and the form's meta tags; sets the cache headers.</summary>
        public static void gx_html_headers(IGxContext context, int mode, string cacheability, string maxAge, GXWebListControl meta, GXWebListControl metaEquiv, string extra)
        {
            set_html_headers(context, mode, cacheability, maxAge);
            context.WriteHtmlTextNl("<!DOCTYPE html>");
            context.WriteHtmlTextNl("<html>");
            context.WriteHtmlTextNl("<head>");
            context.WriteHtmlTextNl("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"/>");
            for (int i = 1; meta != null && i <= meta.ItemCount; i++)
                context.WriteHtmlTextNl("<meta name=\"" + A(meta.getItemValue(i)) + "\" content=\"" + A(meta.getItemText(i)) + "\"/>");
            for (int i = 1; metaEquiv != null && i <= metaEquiv.ItemCount; i++)
                context.WriteHtmlTextNl("<meta http-equiv=\"" + A(metaEquiv.getItemValue(i)) + "\" content=\"" + A(metaEquiv.getItemText(i)) + "\"/>");
            if (!string.IsNullOrEmpty(extra)) context.WriteHtmlTextNl(extra);
        }
        public static void gx_html_headers(IGxContext context, int mode, string cacheability, string maxAge, GXWebListControl meta, GXWebListControl metaEquiv, bool extra)
        {
            gx_html_headers(context, mode, cacheability, maxAge, meta, metaEquiv, "");
        }

        /// <summary>Cache-Control from the page's cacheability and max-age; no cacheability means no-cache.</summary>
        public static void set_html_headers(IGxContext context, int mode, string cacheability, string maxAge)
        {
            if (string.IsNullOrEmpty(cacheability)) context.SetHeader("Cache-Control", "no-cache");
            else context.SetHeader("Cache-Control", cacheability + (string.IsNullOrEmpty(maxAge) ? "" : ", " + maxAge));
        }

        public static void gx_hidden_field(IGxContext context, string name, string value)
        {
            context.WriteHtmlTextNl(HiddenInput(name, value));
        }
        internal static string HiddenInput(string name, string value)
        {
            return "<input type=\"hidden\" name=\"" + A(name) + "\" id=\"" + A(name) + "\" value=\"" + A(value) + "\"/>";
        }
        static readonly Regex hiddenInput = new Regex("<input type=\"hidden\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"[^\"]*\"/>\n?");
        /// <summary>
        /// The page with each hidden field it wrote more than once left only where it wrote it last, so the value holds
        /// as the page set it last (talvinor105 and hzsubcampos write a row's hash again under the next row's name).
        /// </summary>
        internal static string WithLastHiddenValues(string html)
        {
            MatchCollection fields = hiddenInput.Matches(html);
            var last = new Dictionary<string, int>();
            foreach (Match m in fields) last[m.Groups[1].Value] = m.Index;
            if (last.Count == fields.Count) return html;
            var sb = new StringBuilder(html);
            for (int i = fields.Count - 1; i >= 0; i--)
                if (last[fields[i].Groups[1].Value] != fields[i].Index) sb.Remove(fields[i].Index, fields[i].Length);
            return sb.ToString();
        }
        public static void gx_boolean_hidden_field(IGxContext context, string name, bool value)
        {
            gx_hidden_field(context, name, value ? "true" : "false");
        }

        /// <summary>True (and the redirect asked for) when the page set context.wjLoc.</summary>
        public static bool gx_redirect(IGxContext context)
        {
            string loc = context.wjLoc;
            if (string.IsNullOrEmpty(loc) || loc.Trim().Length == 0) return false;
            context.Redirect(loc.Trim());
            return true;
        }

        public static void gx_bitmap(IGxContext context, string name, string alt, string src, string theme, int visible, int enabled,
            string altText, string tooltip, int border, int autoresize, int width, string widthUnit, int height, string heightUnit,
            int vspace, int hspace, string link, string linkTarget, int jsEventType, string jsonclick, string eventName,
            string style, string cssClass, string a25, string tags, string a27, string a28, string helpFile)
        {
            StringBuilder sb = new StringBuilder();
            bool linked = !string.IsNullOrEmpty(link);
            if (linked) sb.Append("<a href=\"" + A(link) + "\"" + Attr("target", linkTarget) + ">");
            sb.Append("<img src=\"" + A(context.convertURL(src)) + "\" id=\"" + A(name) + "\"");
            sb.Append(Attr("alt", string.IsNullOrEmpty(altText) ? tooltip : altText)).Append(Attr("title", tooltip));
            if (width > 0) sb.Append(" width=\"" + width + "\"");
            if (height > 0) sb.Append(" height=\"" + height + "\"");
            sb.Append(" border=\"" + border + "\"").Append(Attr("class", cssClass)).Append(Style(style, visible));
            if (enabled != 0 && !linked) sb.Append(PostEvent(eventName));
            sb.Append(tags ?? "").Append("/>");
            if (linked) sb.Append("</a>");
            context.WriteHtmlText(sb.ToString());
        }

        /// <summary>The newer form: link and theme first, the event as script arguments, a srcset.</summary>
        public static void gx_bitmap(IGxContext context, string name, string src, string link, string linkTarget, string a5, string theme,
            int visible, int enabled, string altText, string tooltip, int border, int autoresize, int width, string widthUnit, int height,
            string heightUnit, int vspace, int hspace, int jsEventType, string jsonclick, string eventSpec, string style, string cssClass,
            string a25, string a26, string a27, string a28, string tags, string a30, string a31, int a32, bool a33, bool a34, string srcset,
            string helpFile)
        {
            gx_bitmap(context, name, "", src, theme, visible, enabled, altText, tooltip, border, autoresize, width, widthUnit, height, heightUnit,
                vspace, hspace, link, linkTarget, jsEventType, jsonclick, EventOf(eventSpec), style, cssClass, "", tags, "", "", helpFile);
        }

        public static void gx_label_ctrl(IGxContext context, string name, int visible, int enabled, int format, string caption,
            string a6, string a7, string a8, int a9, string jsonclick, string eventName, string style, string cssClass, string helpFile)
        {
            // A text its page gives a click event (a9 5: galtetixbk's Pt and En) is a button that posts it, as a click on
            // the text does through the page's script.
            if (a9 == 5 && !string.IsNullOrEmpty(eventName))
                gx_button_ctrl(context, 1, name, caption, a6, "", style, cssClass, visible, enabled, "", a9, jsonclick, eventName, "", "", "", helpFile);
            else
                context.WriteHtmlText("<span id=\"" + A(name) + "\"" + Attr("class", cssClass) + Style(style, visible) + PostEvent(eventName) + ">" + Caption(caption) + "</span>");
        }

        /// <summary>The newer form: caption second, the event as script arguments, visibility and format last.</summary>
        public static void gx_label_ctrl(IGxContext context, string name, string caption, string a3, string a4, string jsonclick,
            string eventSpec, string style, string cssClass, int a9, string a10, int visible, int enabled, int format, string helpFile)
        {
            gx_label_ctrl(context, name, visible, enabled, format, caption, a10, "", "", a9, jsonclick, EventOf(eventSpec), style, cssClass, helpFile);
        }

        public static void gx_label_element(IGxContext context, string forControl, string caption, string cssClass, int visible, bool a5, string style)
        {
            context.WriteHtmlText("<label for=\"" + A(forControl) + "\"" + Attr("class", cssClass) + Style(style, visible) + ">" + Caption(caption) + "</label>");
        }

        /// <summary>The page's messages (context.GX_msglist): mode 2 one per line, otherwise a list; the list is then cleared.</summary>
        public static void gx_msg_list(IGxContext context, string name, int displayMode, string style, string cssClass, string a5, string a6)
        {
            msglist msgs = context.GX_msglist;
            StringBuilder sb = new StringBuilder("<span id=\"gxErrorViewer\"" + Attr("class", cssClass) + Attr("style", style) + ">");
            if (msgs != null && msgs.ItemCount > 0)
            {
                if (displayMode != 2) sb.Append("<menu>");
                for (int i = 1; i <= msgs.ItemCount; i++)
                {
                    string cls = msgs.getItemType(i) == 1 ? "ErrorMessages" : "WarningMessages";
                    string text = "<span class=\"" + cls + "\">" + Html(msgs.getItemText(i)) + "</span>";
                    sb.Append(displayMode == 2 ? text + "<br/>" : "<li>" + text + "</li>");
                }
                if (displayMode != 2) sb.Append("</menu>");
                // Shown once: cleared when written; an ajax answer (output off) still carries them in its JSON.
                if (context.OutputEnabled) msgs.removeAllItems();
            }
            context.WriteHtmlText(sb.Append("</span>").ToString());
        }

        public static void gx_table_start(IGxContext context, string name, string internalName, string a3, string cssClass, int border,
            string a6, string a7, int cellpadding, int cellspacing, string style, string a11, int hidden)
        {
            gx_table_start(context, name, internalName, a3, cssClass, border, a6, a7, cellpadding, cellspacing, style, a11, "", hidden);
        }
        public static void gx_table_start(IGxContext context, string name, string internalName, string a3, string cssClass, int border,
            string a6, string a7, int cellpadding, int cellspacing, string style, string a11, string a12, int hidden)
        {
            context.WriteHtmlText("<table id=\"" + A(internalName) + "\"" + Attr("class", cssClass) + " border=\"" + border + "\" cellpadding=\"" + cellpadding +
                "\" cellspacing=\"" + cellspacing + "\"" + Style(style, hidden != 0 ? 0 : 1) + ">");
        }

        public static void gx_div_start(IGxContext context, string name, int visible, int width, string widthUnit, int height,
            string heightUnit, string cssClass, string align, string valign, string tags, string a11, string htmlTag)
        {
            string tag = string.IsNullOrEmpty(htmlTag) ? "div" : htmlTag;
            context.WriteHtmlText("<" + tag + Attr("id", name) + Attr("class", cssClass) + Style("", visible) + (tags ?? "") + ">");
        }
        public static void gx_div_end(IGxContext context, string align, string valign, string htmlTag)
        {
            context.WriteHtmlText("</" + (string.IsNullOrEmpty(htmlTag) ? "div" : htmlTag) + ">");
        }

        public static void gx_radio_ctrl(IGxContext context, GXRadio radio, string name, string value, string a4, int visible, int enabled,
            int a7, int a8, string style, string cssClass, int a11, string jsonclick, string a13, string tags, string helpFile)
        {
            StringBuilder sb = new StringBuilder("<span id=\"" + A(name) + "\"" + Attr("class", cssClass) + Style(style, visible) + ">");
            int sel = radio.IndexOf(value);
            for (int i = 1; i <= radio.ItemCount; i++)
            {
                string id = name + "_" + i;
                sb.Append("<input type=\"radio\" name=\"" + A(name) + "\" id=\"" + A(id) + "\" value=\"" + A(radio.getItemValue(i)) + "\"");
                if (sel == i - 1) sb.Append(" checked=\"checked\"");
                sb.Append(Disabled(enabled)).Append("/><label for=\"" + A(id) + "\">" + Html(radio.getItemText(i).TrimEnd()) + "</label>");
            }
            context.WriteHtmlText(sb.Append("</span>").Append(PostedWhenDisabled(enabled, name, value)).ToString());
        }

        public static void gx_combobox_ctrl1(IGxContext context, GXCombobox combo, string name, string value, string a4, string type,
            int visible, int enabled, int a8, int a9, int a10, int length, string a12, int a13, string a14, string style, string cssClass,
            string a17, int a18, string jsonclick, string a20, string tags, bool a22, string helpFile)
        {
            StringBuilder sb = new StringBuilder("<select name=\"" + A(name) + "\" id=\"" + A(name) + "\"" + Attr("class", cssClass) + Style(style, visible) + Disabled(enabled) + (tags ?? "") + ">");
            int sel = combo.IndexOf(value);
            for (int i = 1; i <= combo.ItemCount; i++)
            {
                sb.Append("<option value=\"" + A(combo.getItemValue(i)) + "\"" + (sel == i - 1 ? " selected=\"selected\"" : "") + ">");
                sb.Append(Html(combo.getItemText(i).TrimEnd())).Append("</option>");
            }
            context.WriteHtmlText(sb.Append("</select>").Append(PostedWhenDisabled(enabled, name, value)).ToString());
        }

        public static void gx_combobox_ctrl1(IGxContext context, GXCombobox combo, string name, string value, int a4, string jsonclick,
            int a6, string eventSpec, string type, string a9, int visible, int enabled, int a12, int a13, int a14, string a15, int a16,
            string a17, string style, string cssClass, string a20, string a21, string tags, string a23, bool a24, string helpFile)
        {
            gx_combobox_ctrl1(context, combo, name, value, "", type, visible, enabled, 0, 0, 0, 0, "", 0, "", style, cssClass, "", 0, jsonclick, "", tags, a24, helpFile);
        }

        public static void gx_single_line_edit(IGxContext context, string name, string value, string a3, int size, string type, int visible,
            string a7, int maxLength, int a9, int enabled, int a11, int a12, int a13, string a14, string a15, string style, string cssClass,
            string a18, string formatted, string tags, int a21, string jsonclick, string a23, int a24, int a25, int a26, bool a27,
            string align, string helpFile)
        {
            context.WriteHtmlText("<input type=\"text\" name=\"" + A(name) + "\" id=\"" + A(name) + "\" value=\"" + A(string.IsNullOrEmpty(formatted) ? value : formatted) + "\"" +
                " size=\"" + size + "\" maxlength=\"" + maxLength + "\"" + Attr("class", cssClass) + Style(style, visible) + ReadOnly(enabled) + (tags ?? "") + "/>");
        }

        /// <summary>The newer form: value and formatted value first, then tags, class, visibility, sizes.</summary>
        public static void gx_single_line_edit(IGxContext context, string name, string value, string formatted, string tags, string eventSpec,
            string a6, string a7, string a8, string a9, string jsonclick, int a11, string cssClass, string style, string a14, string a15,
            string a16, int visible, int enabled, int a19, string inputType, string a21, int size, string a23, int a24, string a25,
            int maxLength, int a27, int a28, int a29, int a30, int a31, int a32, bool a33, string a34, string align, bool a36, string a37,
            string helpFile)
        {
            // A read-only field with a link (a6, its target a7) is shown as that link.
            if (enabled == 0 && !string.IsNullOrEmpty(a6))
            {
                context.WriteHtmlText("<a id=\"" + A(name) + "\" href=\"" + A(a6) + "\"" + Attr("target", a7) + Attr("class", cssClass) + Style(style, visible) + ">" +
                    Html(string.IsNullOrEmpty(formatted) ? value : formatted) + "</a>");
                return;
            }
            gx_single_line_edit(context, name, value, "", size, a23, visible, a25, maxLength, 0, enabled, 0, 0, 0, "", "", style, cssClass, "",
                formatted, tags, 0, jsonclick, "", 0, 0, 0, a33, align, helpFile);
        }

        public static void gx_html_textarea(IGxContext context, string name, string value, string a3, string tags, int a5, int visible,
            int enabled, int a8, int cols, string a10, int rows, string a12, string style, string cssClass, string a15, string a16,
            string maxLength, int a18, int a19, string a20, string a21, short a22, bool a23, string a24, string eventSpec, int a26,
            string helpFile)
        {
            context.WriteHtmlText("<textarea name=\"" + A(name) + "\" id=\"" + A(name) + "\" cols=\"" + cols + "\" rows=\"" + rows + "\"" +
                Attr("maxlength", maxLength) + Attr("class", cssClass) + Style(style, visible) + ReadOnly(enabled) + (tags ?? "") + ">" +
                Html(value) + "</textarea>");
        }

        public static void gx_checkbox_ctrl(IGxContext context, string name, string value, string a3, string a4, int visible,
            int enabled, string checkedValue, string caption, string style, string cssClass, string a11, string a12, string tags)
        {
            bool isChecked = (value ?? "").TrimEnd() == (checkedValue ?? "").TrimEnd();
            context.WriteHtmlText("<input type=\"checkbox\" name=\"" + A(name) + "\" id=\"" + A(name) + "\" value=\"" + A(checkedValue) + "\"" +
                (isChecked ? " checked=\"checked\"" : "") + Attr("class", cssClass) + Style(style, visible) + Disabled(enabled) + (tags ?? "") + "/>" +
                (string.IsNullOrEmpty(caption) ? "" : "<label for=\"" + A(name) + "\">" + Caption(caption) + "</label>") +
                (isChecked ? PostedWhenDisabled(enabled, name, checkedValue) : ""));
        }
        public static void gx_checkbox_ctrl(IGxContext context, string name, string value, string a3, int visible, int enabled,
            string checkedValue, string caption, string style, string cssClass, string tags)
        {
            gx_checkbox_ctrl(context, name, value, a3, "", visible, enabled, checkedValue, caption, style, cssClass, "", "", tags);
        }

        public static void gx_button_ctrl(IGxContext context, int buttonType, string name, string caption, string tooltip, string accessKey,
            string style, string cssClass, int visible, int enabled, string a10, int jsEventType, string jsonclick, string eventName,
            string tags, string jsCode, string a16, string helpFile)
        {
            context.WriteHtmlText("<input type=\"button\" name=\"" + A(name) + "\" id=\"" + A(name) + "\" value=\"" + A(caption) + "\"" + Attr("title", tooltip) +
                Attr("accesskey", accessKey) + Attr("class", cssClass) + Style(style, visible) + Disabled(enabled) + PostEvent(eventName) + (tags ?? "") + "/>");
        }
        /// <summary>The form whose event comes as the script arguments "'',false,'EVENT.'".</summary>
        public static void gx_button_ctrl(IGxContext context, string name, string jsCode, string caption, string jsonclick, int jsEventType,
            string tooltip, string a7, string style, string cssClass, int visible, int enabled, string a12, string eventSpec, string tags,
            string a15, int buttonType, string helpFile)
        {
            gx_button_ctrl(context, buttonType, name, caption, tooltip, "", style, cssClass, visible, enabled, a12, jsEventType, jsonclick, EventOf(eventSpec), tags, jsCode, "", helpFile);
        }

        public static string ClassAttribute(IGxContext context, string cssClass) { return Attr("class", cssClass); }
    }
}
