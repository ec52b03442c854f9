using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Utils;

namespace GeneXus.Http
{
    /// <summary>
    /// The event of a post that no script named: the page's _EventName comes back as drawn, empty. The older pages draw
    /// submit buttons (and images) with their event in gxevent, or only in their onclick's GX_setevent (talvinor001b's
    /// and priveliab's images), which their absent scripts copy to _EventName; the browser posts the one pressed by its
    /// name, and the page goes out with each such name's event (the hidden GXEVENTS). A post with none of them is the
    /// browser submitting the form on Enter in a field: the page's Enter event where it has one, as its scripts send
    /// it. The hidden submit button that the generated forms draw disabled, leaving Enter to their scripts, goes out
    /// enabled on a page with an Enter event, so that Enter submits the form; such a page whose form has no submit
    /// button (gx03r0, talvinor051, sysara) goes out with one. A grid row's image is never the one Enter submits through:
    /// where it would be the form's first, the Enter button (disabled on a page without an Enter event) stands before it.
    /// </summary>
    static class PostedEvent
    {
        internal const string Field = "_EventName";
        internal const string RowField = "_EventRowId";
        const string Events = "GXEVENTS";
        const string EnterButton = "<input type=\"submit\" title=\"submit\" style=\"display:none\"";
        static readonly Regex input = new Regex("<input\\b(?:[^>\"']|\"[^\"]*\"|'[^']*')*>", RegexOptions.IgnoreCase);
        static readonly Regex setEvent = new Regex("GX_setevent\\('((?:\\\\'|[^'])*)'\\)");

        /// <summary>
        /// The page with its hidden submit button enabled (or, with no submit button in its form, added) when it has an
        /// Enter event (before a grid row's image that would be the form's first submit), and GXEVENTS before its form's end:
        /// the name and event of each submit button or image that has one.
        /// </summary>
        internal static string WithButtonEvents(string html, bool hasEnter)
        {
            if (hasEnter) html = html.Replace(EnterButton + " disabled>", EnterButton + ">");
            else if (html.IndexOf(" gxevent=", StringComparison.OrdinalIgnoreCase) < 0 && html.IndexOf("GX_setevent(", StringComparison.Ordinal) < 0) return html;
            int end = html.LastIndexOf("</form>", StringComparison.OrdinalIgnoreCase);
            if (end < 0) return html;
            var sb = new StringBuilder();
            bool submits = false;
            int enterAt = -1;
            foreach (Match m in input.Matches(html.Substring(0, end)))
            {
                Dictionary<string, string> a = GridRows.Attributes(m.Value);
                string type, name, evt, onclick;
                a.TryGetValue("type", out type);
                a.TryGetValue("name", out name);
                if (!a.TryGetValue("gxevent", out evt) && a.TryGetValue("onclick", out onclick)) evt = setEvent.Match(onclick).Groups[1].Value;
                type = (type ?? "").ToLowerInvariant();
                if (type != "submit" && type != "image") continue;
                if (!submits && type == "image" && Row(name ?? "").Length > 0) enterAt = m.Index;
                submits = true;
                if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(evt)) continue;
                sb.Append(sb.Length > 0 ? "&" : "").Append(HttpUtility.UrlEncode(name)).Append('=').Append(HttpUtility.UrlEncode(evt.Replace("\\'", "'")));
            }
            if (hasEnter && !submits) enterAt = end;
            if (sb.Length > 0) html = html.Insert(end, GxWebStd.HiddenInput(Events, sb.ToString()));
            return enterAt < 0 ? html : html.Insert(enterAt, EnterButton + (hasEnter ? ">" : " disabled>"));
        }

        /// <summary>The event of a post whose _EventName is empty: that of the button posted, else Enter's where the page has it.</summary>
        internal static string Of(NameValueCollection form, bool hasEnter)
        {
            NameValueCollection events = HttpUtility.ParseQueryString(form[Events] ?? "");
            string name = Pressed(form, events);
            return name != null ? events.GetValues(name)[0] : hasEnter ? "EENTER." : "";
        }

        /// <summary>The row of the button or image posted, where it stands in a grid row (NAME_ROW): as _EventRowId reads.</summary>
        internal static string RowOf(NameValueCollection form)
        {
            return Row(Pressed(form, HttpUtility.ParseQueryString(form[Events] ?? "")) ?? "");
        }

        /// <summary>The row a control's name ends with (NAME_0001), or "".</summary>
        static string Row(string name)
        {
            string row = name.Substring(name.LastIndexOf('_') + 1);
            return name.Contains("_") && Regex.IsMatch(row, "^[0-9]{4,}$") ? row : "";
        }

        static string Pressed(NameValueCollection form, NameValueCollection events)
        {
            foreach (string name in events.AllKeys)
                if (name != null && (form[name] != null || form[name + ".x"] != null)) return name;
            return null;
        }
    }
}
