using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The program's start for the tests: the web server (build/Tests/Sylara.WebServer.exe) serving build/site
    /// on a free localhost port, started once and ended when the test run ends; and what the tests do with its pages:
    /// fetch one, read its fields, post its form back.
    /// </summary>
    public static class SiteServer
    {
        static readonly object gate = new object();
        static string url;

        public static string SiteDir
        {
            get { return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "site")); }
        }

        public static string Url
        {
            get
            {
                lock (gate)
                {
                    if (url == null) url = Start();
                    return url;
                }
            }
        }

        static string Start()
        {
            Process server;
            return Start(out server);
        }

        /// <summary>Starts another web server on build/site, apart from the one the tests share; returns its root URL.</summary>
        public static string Start(out Process server)
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var info = new ProcessStartInfo("mono", string.Format("\"{0}\" /port:{1} \"/path:{2}\"",
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sylara.WebServer.exe"), port, SiteDir));
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            server = Process.Start(info);
            Process started = server;
            server.OutputDataReceived += (s, e) => { };
            server.ErrorDataReceived += (s, e) => { if (e.Data != null) Console.Error.WriteLine("server: " + e.Data); };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            EventHandler stop = (s, e) => { try { started.Kill(); } catch (Exception) { } };
            AppDomain.CurrentDomain.ProcessExit += stop;
            AppDomain.CurrentDomain.DomainUnload += stop;
            string root = "http://localhost:" + port + "/";
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (var client = new TcpClient("localhost", port)) return root;
                }
                catch (SocketException)
                {
                    Thread.Sleep(200);
                }
            }
            throw new Exception("the web server did not start");
        }

        /// <summary>The value of the page's field of that name ("" when the page has none).</summary>
        public static string Hidden(string html, string name)
        {
            var m = System.Text.RegularExpressions.Regex.Match(html, "name=\"" + name + "\" id=\"" + name + "\" value=\"([^\"]*)\"");
            return m.Success ? m.Groups[1].Value : "";
        }

        /// <summary>GET (or POST when form is given) a page (of the server at root, else the shared one); returns the status code and the body.</summary>
        public static int Fetch(string path, out string body, string form = null, CookieContainer cookies = null, string root = null)
        {
            var request = (HttpWebRequest)WebRequest.Create((root ?? Url) + path.TrimStart('/'));
            request.AllowAutoRedirect = false;
            request.CookieContainer = cookies ?? new CookieContainer();
            if (form != null)
            {
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                byte[] data = System.Text.Encoding.UTF8.GetBytes(form);
                using (Stream s = request.GetRequestStream()) s.Write(data, 0, data.Length);
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                response = (HttpWebResponse)e.Response;
            }
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                body = reader.ReadToEnd();
                if (response.Headers["Location"] != null) body = "Location: " + response.Headers["Location"] + "\n" + body;
                return (int)response.StatusCode;
            }
        }
        /// <summary>A form's body of the given names and values (the values escaped).</summary>
        public static string Form(params string[] pairs)
        {
            var parts = new string[pairs.Length / 2];
            for (int i = 0; i < parts.Length; i++) parts[i] = pairs[2 * i] + "=" + Uri.EscapeDataString(pairs[2 * i + 1]);
            return string.Join("&", parts);
        }

        /// <summary>The hidden fields of a drawn page, as its post sends them back.</summary>
        public static string HiddenFields(string html)
        {
            var form = new System.Text.StringBuilder();
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<input type=\"hidden\" name=\"([^\"]+)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                if (m.Groups[1].Value != "_EventName")
                    form.Append('&').Append(m.Groups[1].Value).Append('=').Append(System.Uri.EscapeDataString(System.Net.WebUtility.HtmlDecode(m.Groups[2].Value)));
            return form.ToString();
        }

        /// <summary>A GET of the page, then a post of its form as a browser sends it (hidden and text fields, a list's selected option), with the given fields changed.</summary>
        public static string PostPage(string page, params string[] fields)
        {
            string html;
            Assert.Equal(200, Fetch(page, out html));
            var form = new System.Collections.Generic.Dictionary<string, string>();
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<input type=\"(?:hidden|text)\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<select name=\"([^\"]*)\"[^>]*>(.*?)</select>", System.Text.RegularExpressions.RegexOptions.Singleline))
            {
                var o = System.Text.RegularExpressions.Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\" selected");
                if (!o.Success) o = System.Text.RegularExpressions.Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\"");
                if (o.Success) form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(o.Groups[1].Value);
            }
            for (int i = 0; i + 1 < fields.Length; i += 2) form[fields[i]] = fields[i + 1];
            var post = new System.Text.StringBuilder();
            foreach (var f in form) post.Append(post.Length > 0 ? "&" : "").Append(Uri.EscapeDataString(f.Key)).Append('=').Append(Uri.EscapeDataString(f.Value));
            string action = System.Text.RegularExpressions.Regex.Match(html, "<form id=\"MAINFORM\"[^>]*action=\"([^\"]*)\"").Groups[1].Value;
            Assert.Equal(200, Fetch(action, out html, post.ToString()));
            return html;
        }

        /// <summary>
        /// Posts an event the way the page's form does: the hidden and text inputs and selected options of a first GET
        /// (the signed hash among them) go back with the same session; a field given in extra replaces its form value.
        /// </summary>
        public static string PostForm(string page, string eventName, string extra, CookieContainer cookies)
        {
            string html;
            Assert.Equal(200, Fetch(page, out html, null, cookies));
            var form = new System.Text.StringBuilder("_EventName=" + Uri.EscapeDataString(eventName));
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html,
                "<input type=\"(?:hidden|text)\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"|<select name=\"([^\"]*)\"[^>]*>(?:(?!</select>).)*?<option value=\"([^\"]*)\" selected"))
            {
                string name = m.Groups[1].Success ? m.Groups[1].Value : m.Groups[3].Value;
                string value = m.Groups[1].Success ? m.Groups[2].Value : m.Groups[4].Value;
                if (name == "_EventName" || extra.Contains("&" + name + "=")) continue;
                form.Append("&" + Uri.EscapeDataString(name) + "=" + Uri.EscapeDataString(System.Net.WebUtility.HtmlDecode(value)));
            }
            Fetch(page, out html, form.ToString() + extra, cookies);
            return html;
        }
    }

    /// <summary>A screen's Enter posted as its page does after a GET, without a session.</summary>
    static class EnterPost
    {
        /// <summary>Posts a screen's Enter the way its page does after a GET: its hidden and enabled fields go back, with the given ones changed.</summary>
        public static string PostForm(string page, params string[] fields)
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch(page, out html));
            var form = new System.Collections.Generic.Dictionary<string, string>();
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<input type=\"(?:hidden|text)\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"[^>]*>"))
                if (!m.Value.Contains(" disabled")) form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<select name=\"([^\"]*)\"[^>]*>(.*?)</select>", System.Text.RegularExpressions.RegexOptions.Singleline))
            {
                var o = System.Text.RegularExpressions.Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\" selected");
                if (o.Success) form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(o.Groups[1].Value);
            }
            form["_EventName"] = "EENTER.";
            for (int i = 0; i + 1 < fields.Length; i += 2) form[fields[i]] = fields[i + 1];
            var body = new System.Text.StringBuilder();
            foreach (var kv in form) body.Append(body.Length > 0 ? "&" : "").Append(Uri.EscapeDataString(kv.Key)).Append('=').Append(Uri.EscapeDataString(kv.Value));
            SiteServer.Fetch(page, out html, body.ToString());
            return html;
        }
    }
}
