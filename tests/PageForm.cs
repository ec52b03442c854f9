using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// A page's form posted as a browser posts it without the pages' scripts: every field the page draws and does not
    /// disable (hidden and text inputs, ticked boxes, the chosen option of each list, text areas less the line break
    /// that may follow their tag), with the fields typed (each drawn as one to type in: not hidden, not read-only) and
    /// the boxes ticked, and then either a button clicked
    /// or Enter pressed in a field. A button (or image) whose own script posts the form sends the event that script
    /// sets; a submit button (or image input) sends its name and caption, with _EventName as drawn. Enter submits the
    /// form through its first submit button, and not at all when that one is disabled (or, with none, when the form has
    /// more than one field).
    /// </summary>
    static class PageForm
    {
        static readonly Regex Control = new Regex("<input\\b(?:[^>\"']|\"[^\"]*\"|'[^']*')*>|<img\\b[^>]*>|<select\\b[^>]*>.*?</select>|<textarea\\b[^>]*>.*?</textarea>",
            RegexOptions.Singleline | RegexOptions.IgnoreCase);

        static string Attr(string tag, string name)
        {
            Match m = Regex.Match(tag, "\\s" + name + "=(?:\"([^\"]*)\"|'([^']*)'|([^\\s>\"']*))", RegexOptions.IgnoreCase);
            return m.Success ? WebUtility.HtmlDecode(m.Groups[1].Success ? m.Groups[1].Value : m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value) : null;
        }

        static bool Flag(string tag, string name) { return Regex.IsMatch(Regex.Replace(tag, "\"[^\"]*\"|'[^']*'", ""), "\\s" + name + "\\b", RegexOptions.IgnoreCase); }

        /// <summary>Clicks the button (or image) of that caption; returns the answer's status.</summary>
        public static int Post(string page, string html, string button, CookieContainer cookies, out string answer, params string[] typed)
        {
            return Send(page, html, button, null, cookies, out answer, typed);
        }

        /// <summary>Presses Enter in the field named; returns the answer's status, or 0 when the browser sends nothing.</summary>
        public static int Enter(string page, string html, string field, CookieContainer cookies, out string answer, params string[] typed)
        {
            return Send(page, html, null, field, cookies, out answer, typed);
        }

        static int Send(string page, string html, string button, string enterIn, CookieContainer cookies, out string answer, string[] typed)
        {
            var fields = new List<KeyValuePair<string, string>>();
            var boxes = new Dictionary<string, string>();
            var typable = new HashSet<string>();
            string evt = null, submitter = null;
            bool found = false, firstSubmit = true;
            int blocking = 0;
            foreach (Match m in Control.Matches(html))
            {
                string open = Regex.Match(m.Value, "^<(?:[^>\"']|\"[^\"]*\"|'[^']*')*>").Value, name = Attr(open, "name");
                string kind = open.StartsWith("<img", StringComparison.OrdinalIgnoreCase) ? "button" : (Attr(open, "type") ?? "text").ToLowerInvariant();
                bool disabled = Flag(open, "disabled");
                if (kind == "submit" || kind == "image" || kind == "button")
                {
                    if (enterIn != null && kind != "button" && firstSubmit)
                    {
                        firstSubmit = false;
                        found = !disabled;
                        if (found && name != null) submitter = name + (kind == "image" ? ".x" : "") + "=" + Uri.EscapeDataString(kind == "image" ? "1" : Attr(open, "value") ?? "");
                    }
                    if (button == null || disabled || (Attr(open, "value") != button && Attr(open, "title") != button && Attr(open, "alt") != button)) continue;
                    found = true;
                    Match e = Regex.Match(Attr(open, "onclick") ?? "", "_EventName\\.value='((?:\\\\'|[^'])*)'");
                    if (e.Success) evt = e.Groups[1].Value.Replace("\\'", "'");
                    else if (kind != "button" && name != null) submitter = name + (kind == "image" ? ".x" : "") + "=" + Uri.EscapeDataString(kind == "image" ? "1" : Attr(open, "value") ?? "");
                    continue;
                }
                if (name == null || disabled) continue;
                if (kind == "text" || kind == "password" || kind == "number") blocking++;
                string value;
                if (open.StartsWith("<select", StringComparison.OrdinalIgnoreCase))
                {
                    MatchCollection options = Regex.Matches(m.Value, "<option\\b[^>]*>", RegexOptions.IgnoreCase);
                    value = options.Count == 0 ? "" : Attr(options[0].Value, "value");
                    foreach (Match o in options)
                        if (Flag(o.Value, "selected")) value = Attr(o.Value, "value");
                }
                else if (open.StartsWith("<textarea", StringComparison.OrdinalIgnoreCase))
                    value = WebUtility.HtmlDecode(Regex.Match(m.Value, "^<[^>]*>(?:\\r\\n?|\\n)?(.*)</textarea>$", RegexOptions.Singleline | RegexOptions.IgnoreCase).Groups[1].Value);
                else if (kind == "checkbox" || kind == "radio")
                {
                    boxes[name] = Attr(open, "value") ?? "on";
                    if (!Flag(open, "checked")) continue;
                    value = boxes[name];
                }
                else
                    value = Attr(open, "value") ?? "";
                if (kind != "hidden" && !Flag(open, "readonly")) typable.Add(name);
                fields.Add(new KeyValuePair<string, string>(name, value));
            }
            for (int i = 0; i + 1 < typed.Length; i += 2)
            {
                int at = fields.FindIndex(f => f.Key == typed[i]);
                if (at < 0 && boxes.ContainsKey(typed[i])) fields.Add(new KeyValuePair<string, string>(typed[i], typed[i + 1]));
                else
                {
                    Assert.True(at >= 0 && typable.Contains(typed[i]), "the page draws no field '" + typed[i] + "' to type in");
                    fields[at] = new KeyValuePair<string, string>(typed[i], typed[i + 1]);
                }
            }
            if (enterIn != null)
            {
                Assert.True(typable.Contains(enterIn), "the page draws no field '" + enterIn + "' to type in");
                if (firstSubmit) found = blocking == 1;
                if (!found)
                {
                    answer = null;
                    return 0;
                }
            }
            Assert.True(found, "the page draws no enabled '" + button + "'");
            var body = new List<string>();
            foreach (var f in fields)
                body.Add(Uri.EscapeDataString(f.Key) + "=" + Uri.EscapeDataString(f.Key == "_EventName" && evt != null ? evt : f.Value));
            if (submitter != null) body.Add(submitter);
            return SiteServer.Fetch(page, out answer, string.Join("&", body), cookies);
        }
    }
}
