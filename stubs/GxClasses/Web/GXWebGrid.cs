using System;
using GeneXus.Utils;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Http;

namespace GeneXus.WebControls
{
    /// <summary>
    /// A grid of a page. On a page request it is written as an HTML table as the page adds its rows (the page
    /// writes the table, header and cell tags; the rows write their controls). On an ajax request it is
    /// collected and sent as JSON (ToJavascriptSource).
    /// </summary>
    public partial class GXWebGrid
    {
        readonly IGxContext context;
        readonly List<KeyValuePair<string, object>> properties = new List<KeyValuePair<string, object>>();
        readonly List<GXWebColumn> columns = new List<GXWebColumn>();
        readonly List<GXWebRow> rows = new List<GXWebRow>();
        short wrapped;
        public int PageSize { get; set; }
        public bool IsFreestyle { get; private set; }

        public GXWebGrid(IGxContext context) { this.context = context; }

        public void AddObjectProperty(string name, object value)
        {
            properties.RemoveAll(p => p.Key == name);
            properties.Add(new KeyValuePair<string, object>(name, value));
        }
        public void AddColumnProperties(GXWebColumn column) { columns.Add(column); }
        public void AddRow(GXWebRow row) { rows.Add(row); }
        /// <summary>
        /// Opens a row of an answer to a request for new rows (the older screens' newrow routine writes what this
        /// returns, then the row, then the grid's JSON): the rows travel together in that JSON, so nothing goes
        /// ahead of a row.
        /// </summary>
        public string AddRow() { return string.Empty; }
        public void ClearRows() { rows.Clear(); }
        public void Clear() { rows.Clear(); columns.Clear(); properties.Clear(); }
        public void SetIsFreestyle(bool freestyle) { IsFreestyle = freestyle; }
        public void SetWrapped(short w) { wrapped = w; }
        /// <summary>1 when the grid is written as HTML: always on a page request (there is no client script to draw it).</summary>
        public short GetWrapped() { return context != null && !context.isAjaxRequest() ? (short)1 : wrapped; }
        /// <summary>Ends a table part the page opened: cell, row or table.</summary>
        public void CloseTag(string tag)
        {
            if (GetWrapped() != 1) return;
            context.WriteHtmlText(tag == "cell" ? "</td>" : tag == "row" ? "</tr>" : tag == "table" ? "</table>" : "</" + tag + ">");
        }

        public string ToJavascriptSource()
        {
            StringBuilder sb = new StringBuilder("{");
            foreach (KeyValuePair<string, object> p in properties)
                sb.Append(HttpAjaxContext.Quote(p.Key)).Append(':').Append(HttpAjaxContext.Quote(GXWebRow.Text(p.Value))).Append(',');
            sb.Append("\"Columns\":[");
            for (int i = 0; i < columns.Count; i++) sb.Append(i > 0 ? "," : "").Append(columns[i].ToJavascriptSource());
            sb.Append("],\"Rows\":[");
            for (int i = 0; i < rows.Count; i++) sb.Append(i > 0 ? "," : "").Append(rows[i].ToJavascriptSource());
            return sb.Append("]}").ToString();
        }
        /// <summary>The values of the rows, as the posted grid sends them back.</summary>
        public string GridValuesHidden()
        {
            StringBuilder sb = new StringBuilder("[");
            for (int i = 0; i < rows.Count; i++) sb.Append(i > 0 ? "," : "").Append(rows[i].ValuesJson());
            return sb.Append("]").ToString();
        }
    }

    public class GXWebColumn
    {
        readonly List<KeyValuePair<string, object>> properties = new List<KeyValuePair<string, object>>();
        public static GXWebColumn GetNew(bool isAjax) { return new GXWebColumn(); }
        public void AddObjectProperty(string name, object value) { properties.Add(new KeyValuePair<string, object>(name, value)); }
        public string ToJavascriptSource()
        {
            StringBuilder sb = new StringBuilder("{");
            for (int i = 0; i < properties.Count; i++)
                sb.Append(i > 0 ? "," : "").Append(HttpAjaxContext.Quote(properties[i].Key)).Append(':').Append(HttpAjaxContext.Quote(GXWebRow.Text(properties[i].Value)));
            return sb.Append('}').ToString();
        }
    }

    /// <summary>A row of a grid: its controls are written as they are added (page request) and kept for JSON.</summary>
    public class GXWebRow
    {
        IGxContext context;
        GXWebGrid grid;
        readonly List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
        readonly List<KeyValuePair<string, GXWebGrid>> grids = new List<KeyValuePair<string, GXWebGrid>>();

        public static GXWebRow GetNew(IGxContext context) { return GetNew(context, null); }
        public static GXWebRow GetNew(IGxContext context, GXWebGrid grid) { return new GXWebRow { context = context, grid = grid }; }
        public void AddGrid(string name, GXWebGrid g) { grids.Add(new KeyValuePair<string, GXWebGrid>(name, g)); }

        internal static string Text(object o)
        {
            return o == null ? "" : Convert.ToString(o, CultureInfo.InvariantCulture);
        }
        static string A(object o) { return HttpUtility.HtmlAttributeEncode(Text(o)); }
        static object P(object[] p, int i) { return p != null && i < p.Length ? p[i] : null; }
        /// <summary>The older generated shape of an image cell: its visible flag, a number, at 4 (the newer has a text there).</summary>
        static bool OlderBitmap(object[] p) { return P(p, 4) is short || P(p, 4) is int; }

        public void AddColumnProperties(string type, int visibleOrKind, bool isAjax, object[] p)
        {
            string name = null, value = null;
            bool px = false;
            switch (type)
            {
                case "edit":
                    // Two argument shapes: { name, value, formatted, ..., link at 5 } and, with sizes in "px" or "chr",
                    // { name, value, tooltip, 0, "px", ..., enabled at 9, ..., format at 12 (1: HTML), link at 13, ..., formatted at 18 }.
                    px = Text(P(p, 4)) == "px" || (Text(P(p, 4)) == "chr" && Text(P(p, 6)) == "row");
                    name = Text(P(p, 0));
                    string formatted = Text(P(p, px ? 18 : 2));
                    value = formatted.Length > 0 ? formatted : Text(P(p, 1));
                    break;
                case "checkbox": name = Text(P(p, 0)); value = Text(P(p, 1)); break;
                case "radio": case "combobox": name = Text(P(p, 1)); value = Text(P(p, 2)); break;
                case "blob": case "html_textarea": name = Text(P(p, 0)); value = Text(P(p, 1)); break;
                case "bitmap": name = Text(P(p, 0)); value = Text(P(p, OlderBitmap(p) ? 2 : 1)); break;
            }
            if (name != null) values.Add(new KeyValuePair<string, string>(name, value));
            if (isAjax || context == null || context.isAjaxRequest()) return;
            string html = "";
            switch (type)
            {
                case "edit":
                    string link = Text(P(p, px ? 13 : 5));
                    // A cell with text that the page gives an event (its script arguments at 4 in the first shape: quariren051's
                    // days) is a button that posts the event, as a click on the text does through the page's script.
                    string evt = px || link.Length > 0 || value.Length == 0 ? "" : GxWebStd.EventOf(Text(P(p, 4)));
                    string span = evt.Length > 0 ? "<input type=\"button\" id=\"span_" + A(name) + "\" value=\"" + A(value) + "\" class=\"Attribute\"" + GxWebStd.PostEvent(evt) + "/>"
                        : "<span id=\"span_" + A(name) + "\">" + (px && Convert.ToInt32(P(p, 12)) == 1 ? value : GxWebStd.Html(value)) + "</span>";
                    html = link.Length > 0 ? "<a href=\"" + A(link) + "\">" + span + "</a>" : span;
                    // An enabled cell of a form's grid (enabled flag at 17 in the first shape, at 9 in the second) is a field the row posts back.
                    object enabled = P(p, px ? 9 : 17);
                    if (link.Length == 0 && (enabled is int || enabled is short) && Convert.ToInt32(enabled) != 0)
                        html = "<input type=\"text\" name=\"" + A(name) + "\" id=\"" + A(name) + "\" value=\"" + A(value) + "\" class=\"Attribute\"/>";
                    // A cell not drawn as an input still posts its value with the row, as the page's rows are read back.
                    else if (name.Length > 0)
                        html += GxWebStd.HiddenInput(name, value);
                    // A cell the page made invisible (visible flag at 16 in the first shape) stays in the row, hidden.
                    if (!px && (P(p, 16) is int || P(p, 16) is short) && Convert.ToInt32(P(p, 16)) == 0)
                        html = "<span style=\"display:none\">" + html + "</span>";
                    break;
                case "html_textarea":
                    // { name, value, "", events, 1, 1, enabled at 6, 0, columns at 8, "chr", rows at 10, ... }: read-only when not enabled.
                    html = "<textarea name=\"" + A(name) + "\" id=\"" + A(name) + "\" cols=\"" + A(P(p, 8)) + "\" rows=\"" + A(P(p, 10)) + "\""
                        + (Convert.ToInt32(P(p, 6)) == 0 ? " readonly=\"readonly\"" : "") + ">" + GxWebStd.Html(value) + "</textarea>";
                    break;
                case "checkbox":
                    html = "<input type=\"checkbox\" name=\"" + A(name) + "\" value=\"" + A(P(p, 6)) + "\"" + (value.TrimEnd() == Text(P(p, 6)).TrimEnd() ? " checked=\"checked\"" : "") + "/>";
                    break;
                case "radio":
                case "combobox":
                    GXWebListControl list = P(p, 0) as GXWebListControl;
                    // A list its page disabled (a key part of a stored row) is drawn disabled and posts its value hidden.
                    int on = list == null ? 1 : list.Enabled;
                    StringBuilder sb = new StringBuilder(type == "radio" ? "<span id=\"" + A(name) + "\">" : "<select name=\"" + A(name) + "\" id=\"" + A(name) + "\"" + GxWebStd.Disabled(on) + ">");
                    int sel = list == null ? -1 : list.IndexOf(value);
                    for (int i = 1; list != null && i <= list.ItemCount; i++)
                    {
                        if (type == "radio")
                            sb.Append("<input type=\"radio\" name=\"" + A(name) + "\" value=\"" + A(list.getItemValue(i)) + "\"" + (sel == i - 1 ? " checked=\"checked\"" : "") + GxWebStd.Disabled(on) + "/>" + GxWebStd.Html(list.getItemText(i).TrimEnd()));
                        else
                            sb.Append("<option value=\"" + A(list.getItemValue(i)) + "\"" + (sel == i - 1 ? " selected=\"selected\"" : "") + ">" + GxWebStd.Html(list.getItemText(i).TrimEnd()) + "</option>");
                    }
                    html = sb.Append(type == "radio" ? "</span>" : "</select>").Append(GxWebStd.PostedWhenDisabled(on, name, value)).ToString();
                    break;
                case "bitmap":
                    // { name, url } draws the image. The generated shapes, the older { name, "", url, theme, visible at 4, enabled,
                    // alt, tooltip at 7, ..., link at 16, target at 17, ..., event at 20 } and the newer { name, url, link, target, "",
                    // theme, visible at 6, enabled, alt, tooltip at 9, ..., event as script arguments at 20 }, draw it with its
                    // title, inside its link, and not at all when invisible; an enabled one with a server event is an image input
                    // that posts it, its row read from its name (PostedEvent).
                    if (value.Length == 0) break;
                    string img = " id=\"" + A(name) + "\" src=\"" + A(context.convertURL(value)) + "\"";
                    if (p.Length <= 2)
                    {
                        html = "<img" + img + "/>";
                        break;
                    }
                    int b = OlderBitmap(p) ? 0 : 2;
                    if (Convert.ToInt32(P(p, 4 + b)) == 0) break;
                    string tip = Text(P(p, 7 + b)), href = Text(P(p, b == 0 ? 16 : 2)), posts = Text(P(p, 20));
                    img += " alt=\"" + A(Text(P(p, 6 + b)).Length > 0 ? P(p, 6 + b) : tip) + "\" title=\"" + A(tip) + "\"";
                    posts = b == 0 ? posts : GxWebStd.EventOf(posts);
                    if (href.Length == 0 && posts.StartsWith("E", StringComparison.Ordinal) && Convert.ToInt32(P(p, 5 + b)) != 0)
                        html = "<input type=\"image\" name=\"" + A(name) + "\"" + img + " gxevent=\"" + A(posts) + "\"/>";
                    else
                        html = href.Length > 0 ? "<a href=\"" + A(href) + "\"" + GxWebStd.Attr("target", Text(P(p, b == 0 ? 17 : 3))) + "><img" + img + "/></a>" : "<img" + img + "/>";
                    break;
                case "blob":
                    html = Text(P(p, 2)).Length > 0 ? "<a id=\"" + A(name) + "\" href=\"" + A(P(p, 2)) + "\">" + GxWebStd.Html(value) + "</a>" : "";
                    break;
                case "label":
                    // { name, visible, enabled, format, caption, ... } or the newer { name, caption, "", "", jsonclick, event, ... }.
                    html = "<span id=\"" + A(P(p, 0)) + "\">" + Text(P(p, P(p, 1) is string ? 1 : 4)).Replace("<", "&lt;") + "</span>";
                    break;
                case "table":
                    html = "<table id=\"" + A(P(p, 0)) + "\"" + (Text(P(p, 2)).Length > 0 ? " class=\"" + A(P(p, 2)) + "\"" : "") + ">";
                    break;
                case "row":
                    html = "<tr" + (Text(P(p, 1)).Length > 0 ? " class=\"" + A(P(p, 1)) + "\"" : "") + ">";
                    break;
                case "cell":
                    html = "<td>";
                    break;
            }
            context.WriteHtmlText(html);
        }

        internal string ValuesJson()
        {
            StringBuilder sb = new StringBuilder("{");
            for (int i = 0; i < values.Count; i++)
                sb.Append(i > 0 ? "," : "").Append(HttpAjaxContext.Quote(values[i].Key)).Append(':').Append(HttpAjaxContext.Quote(values[i].Value));
            return sb.Append('}').ToString();
        }
        internal string ToJavascriptSource()
        {
            StringBuilder sb = new StringBuilder("{\"Values\":").Append(ValuesJson());
            foreach (KeyValuePair<string, GXWebGrid> g in grids) sb.Append(',').Append(HttpAjaxContext.Quote(g.Key)).Append(':').Append(g.Value.ToJavascriptSource());
            return sb.Append('}').ToString();
        }
    }
}
