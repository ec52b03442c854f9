using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A page's form posted as a browser posts it: every field the page draws and does not disable (hidden and text
    /// inputs, ticked boxes, the chosen option of each list, text areas), with the fields typed replaced and the event
    /// of the button (or image) pressed. A typed field must be drawn as one to type in: not hidden, not read-only (no
    /// script sets a field, so a grid row's modified flag goes back as drawn).
    /// </summary>
    static class PageForm
    {
        static readonly Regex Control = new Regex("<input\\b(?:[^>\"']|\"[^\"]*\"|'[^']*')*>|<img\\b[^>]*>|<select\\b[^>]*>.*?</select>|<textarea\\b[^>]*>.*?</textarea>",
            RegexOptions.Singleline | RegexOptions.IgnoreCase);

        static string Attr(string tag, string name)
        {
            Match m = Regex.Match(tag, "\\s" + name + "=(?:\"([^\"]*)\"|([^\\s>\"]*))", RegexOptions.IgnoreCase);
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Value) : null;
        }

        /// <summary>Presses the button (or image) of that caption on the page html and returns the answer's status.</summary>
        public static int Post(string page, string html, string button, CookieContainer cookies, out string answer, params string[] typed)
        {
            var fields = new List<KeyValuePair<string, string>>();
            var readOnly = new HashSet<string>();
            string evt = null;
            foreach (Match m in Control.Matches(html))
            {
                string open = Regex.Match(m.Value, "^<(?:[^>\"']|\"[^\"]*\"|'[^']*')*>").Value, name = Attr(open, "name");
                if (Regex.IsMatch(open, "\\sdisabled\\b", RegexOptions.IgnoreCase)) continue;
                string kind = (Attr(open, "type") ?? "text").ToLowerInvariant();
                if (open.StartsWith("<img", StringComparison.OrdinalIgnoreCase) || kind == "button" || kind == "submit")
                {
                    if (Attr(open, "value") != button && Attr(open, "title") != button) continue;
                    Match e = Regex.Match(Attr(open, "gxevent") ?? Attr(open, "onclick") ?? "", "^(E.*\\.)$|_EventName\\.value='((?:\\\\'|[^'])*)'");
                    if (e.Success) evt = (e.Groups[1].Success ? e.Groups[1].Value : e.Groups[2].Value).Replace("\\'", "'");
                    continue;
                }
                if (name == null || name == "_EventName") continue;
                string value;
                if (open.StartsWith("<select", StringComparison.OrdinalIgnoreCase))
                {
                    MatchCollection options = Regex.Matches(m.Value, "<option\\b[^>]*>", RegexOptions.IgnoreCase);
                    value = options.Count == 0 ? "" : Attr(options[0].Value, "value");
                    foreach (Match o in options)
                        if (Regex.IsMatch(o.Value, "\\sselected\\b", RegexOptions.IgnoreCase)) value = Attr(o.Value, "value");
                }
                else if (open.StartsWith("<textarea", StringComparison.OrdinalIgnoreCase))
                    value = WebUtility.HtmlDecode(Regex.Match(m.Value, "^<[^>]*>(.*)</textarea>$", RegexOptions.Singleline | RegexOptions.IgnoreCase).Groups[1].Value);
                else if ((kind == "checkbox" || kind == "radio") && !Regex.IsMatch(open, "\\schecked\\b", RegexOptions.IgnoreCase))
                    continue;
                else
                    value = Attr(open, "value") ?? "";
                if (Regex.IsMatch(open, "\\sreadonly\\b", RegexOptions.IgnoreCase) || kind == "hidden") readOnly.Add(name);
                fields.Add(new KeyValuePair<string, string>(name, value));
            }
            Assert.True(evt != null, "the page draws no enabled '" + button + "'");
            for (int i = 0; i + 1 < typed.Length; i += 2)
            {
                int at = fields.FindIndex(f => f.Key == typed[i]);
                Assert.True(at >= 0 && !readOnly.Contains(typed[i]), "the page draws no field '" + typed[i] + "' to type in");
                fields[at] = new KeyValuePair<string, string>(typed[i], typed[i + 1]);
            }
            var body = new List<string> { "_EventName=" + Uri.EscapeDataString(evt) };
            foreach (var f in fields) body.Add(Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Value));
            return SiteServer.Fetch(page, out answer, string.Join("&", body), cookies);
        }
    }
}
