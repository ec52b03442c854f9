using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using GeneXus.Utils;

namespace GeneXus.Http
{
    /// <summary>
    /// The modified flag of a grid row (the hidden nIsMod_LEVEL_ROW the page reads back) without the client script
    /// that sets it when a field of the row is changed. A page that holds such flags goes out with the values its
    /// row fields post when left as drawn (the hidden GXDRAWN); on the post a flag reads 1 when a field of its row
    /// comes back with another value. A row's fields are named NAME_ROW, those of a grid inside the row
    /// NAME_SUBROWROW: a change in the inner row marks the outer row too, as the generated pages' scripts do.
    /// </summary>
    static class GridRows
    {
        internal const string Flag = "nIsMod_";
        internal const string Deleted = "nRcdDeleted_";
        const string Drawn = "GXDRAWN";
        static readonly Regex control = new Regex("<(input|select|textarea)\\b((?:[^>\"']|\"[^\"]*\"|'[^']*')*)>", RegexOptions.IgnoreCase);
        static readonly Regex attribute = new Regex("([\\w:-]+)(?:\\s*=\\s*(?:\"([^\"]*)\"|'([^']*)'|([^\\s>]+)))?");
        static readonly Regex option = new Regex("<option\\b((?:[^>\"']|\"[^\"]*\"|'[^']*')*)>([^<]*)", RegexOptions.IgnoreCase);
        static readonly Regex rowField = new Regex("_[0-9]{4,}$");

        /// <summary>The attributes of a tag by name (any case), their values decoded; a bare attribute has "".</summary>
        internal static Dictionary<string, string> Attributes(string tag)
        {
            var a = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (Match m in attribute.Matches(tag))
                a[m.Groups[1].Value] = WebUtility.HtmlDecode(m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Success ? m.Groups[3].Value : m.Groups[4].Value);
            return a;
        }

        /// <summary>The page with GXDRAWN before its form's end: each row field a browser posts, with what it posts unchanged (nothing: no value).</summary>
        internal static string WithDrawnValues(string html)
        {
            if (html.IndexOf("\"" + Flag, StringComparison.Ordinal) < 0) return html;
            int end = html.LastIndexOf("</form>", StringComparison.OrdinalIgnoreCase);
            if (end < 0) return html;
            var fields = new Dictionary<string, string>();
            foreach (Match m in control.Matches(html))
            {
                var a = Attributes(m.Groups[2].Value);
                string name, type = m.Groups[1].Value.ToLowerInvariant(), posted;
                if (!a.TryGetValue("name", out name) || !rowField.IsMatch(name) || a.ContainsKey("disabled")) continue;
                int close = html.IndexOf("</" + type, m.Index + m.Length, StringComparison.OrdinalIgnoreCase);
                string inner = type == "input" || close < 0 ? "" : html.Substring(m.Index + m.Length, close - m.Index - m.Length);
                string kind = type == "input" && a.ContainsKey("type") ? a["type"].ToLowerInvariant() : type;
                if (kind == "select")
                {
                    // The selected option (the first when none is): its value, else its text.
                    posted = null;
                    foreach (Match o in option.Matches(inner))
                    {
                        var oa = Attributes(o.Groups[1].Value);
                        string value = oa.ContainsKey("value") ? oa["value"] : WebUtility.HtmlDecode(o.Groups[2].Value).Trim();
                        if (posted == null || oa.ContainsKey("selected")) posted = value;
                    }
                }
                else if (a.ContainsKey("readonly") || kind == "hidden" || kind == "submit" || kind == "button" || kind == "image" || kind == "reset" || kind == "file") continue;
                else if (kind == "checkbox" || kind == "radio")
                {
                    posted = a.ContainsKey("checked") ? (a.ContainsKey("value") ? a["value"] : "on") : null;
                    if (posted == null && fields.ContainsKey(name)) continue;
                }
                else if (kind == "textarea")
                {
                    posted = WebUtility.HtmlDecode(inner);
                    if (posted.StartsWith("\n")) posted = posted.Substring(1);
                }
                else posted = a.ContainsKey("value") ? a["value"] : "";
                fields[name] = posted;
            }
            var sb = new StringBuilder();
            foreach (KeyValuePair<string, string> f in fields)
                sb.Append(sb.Length > 0 ? "&" : "").Append(HttpUtility.UrlEncode(f.Key)).Append(f.Value == null ? "" : "=" + HttpUtility.UrlEncode(f.Value));
            return html.Insert(end, GxWebStd.HiddenInput(Drawn, sb.ToString()));
        }

        /// <summary>Whether a field of the flag's row was posted with another value than it was drawn with (drawn: the parsed GXDRAWN, kept for the request).</summary>
        internal static bool Changed(NameValueCollection form, string flag, ref Dictionary<string, string> drawn)
        {
            if (drawn == null)
            {
                drawn = new Dictionary<string, string>();
                foreach (string pair in (form[Drawn] ?? "").Split('&'))
                {
                    int eq = pair.IndexOf('=');
                    if (pair.Length > 0) drawn[HttpUtility.UrlDecode(eq < 0 ? pair : pair.Substring(0, eq))] = eq < 0 ? null : HttpUtility.UrlDecode(pair.Substring(eq + 1));
                }
            }
            int sep = flag.IndexOf('_', Flag.Length);
            if (sep < 0) return false;
            string row = flag.Substring(sep + 1);
            foreach (KeyValuePair<string, string> f in drawn)
            {
                string name = f.Key;
                if (name.Length <= row.Length || !name.EndsWith(row, StringComparison.Ordinal)) continue;
                char before = name[name.Length - row.Length - 1];
                if (before != '_' && !char.IsDigit(before)) continue;
                string now = form[name];
                if (now == null || f.Value == null ? now != f.Value : now.Replace("\r\n", "\n") != f.Value.Replace("\r\n", "\n")) return true;
            }
            return false;
        }
    }
}
