/*
 * Gathers request parts in lists and a buffer until Execute, which builds the target through Url
 * and Redirect, sends one HttpWebRequest and fills the status fields. Body and form variables are
 * cleared after every Execute, whether it worked or not, while headers and credentials stay for
 * later calls on the same object.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;

namespace GeneXus.Http.Client
{
    /// <summary>
    /// HTTP client of the generated code: headers, form variables and a body are gathered, Execute sends
    /// METHOD to (Secure ? https : http)://Host:Port/BaseURL + url (or to url when it is absolute) and keeps
    /// the status, reason line and body. ErrCode is 0 on a reply (whatever its status), 1 when no reply came.
    /// The setting HttpClientHost (environment variable or appSetting: "host:port" or "http://host:port") sends
    /// every request to that host instead of the one the code names, so runs and tests stay on this machine.
    /// </summary>
    public class GxHttpClient
    {
        readonly List<KeyValuePair<string, string>> headers = new List<KeyValuePair<string, string>>();
        readonly List<KeyValuePair<string, string>> variables = new List<KeyValuePair<string, string>>();
        readonly StringBuilder body = new StringBuilder();
        string response = "";
        string user, password;

        public GxHttpClient() { }
        public GxHttpClient(GeneXus.Application.IGxContext context) { }

        public string Host { get; set; } = "";
        public int Port { get; set; } = 80;
        public string BaseURL { get; set; } = "";
        public int Secure { get; set; }
        /// <summary>Seconds.</summary>
        public int Timeout { get; set; } = 30;
        public short ErrCode { get; private set; }
        public string ErrDescription { get; private set; } = "";
        public int StatusCode { get; private set; }
        public string ReasonLine { get; private set; } = "";

        public void AddHeader(string name, string value) { headers.Add(new KeyValuePair<string, string>(name, value ?? "")); }
        public void AddVariable(string name, string value) { variables.Add(new KeyValuePair<string, string>(name, value ?? "")); }
        public void AddString(string s) { body.Append(s); }

        /// <summary>Basic credentials for the next requests (method 0 = basic; realm is not needed to send them).</summary>
        public void AddAuthentication(int method, string realm, string user, string password)
        {
            this.user = user; this.password = password;
        }

        public override string ToString() { return response; }

        public string Url(string url)
        {
            if (url != null && (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase)))
                return Redirect(new Uri(url)).ToString();
            string path = (BaseURL ?? "").Trim();
            if (!path.StartsWith("/")) path = "/" + path;
            string rest = url ?? "";
            if (path.EndsWith("/") && rest.StartsWith("/")) rest = rest.Substring(1);
            else if (!path.EndsWith("/") && rest.Length > 0 && !rest.StartsWith("/")) rest = "/" + rest;
            var b = new UriBuilder(Secure != 0 ? "https" : "http", Host.Trim(), Port > 0 ? Port : (Secure != 0 ? 443 : 80));
            return Redirect(new Uri(b.Uri.GetLeftPart(UriPartial.Authority) + path + rest)).ToString();
        }

        static Uri Redirect(Uri uri)
        {
            string over = Environment.GetEnvironmentVariable("HttpClientHost");
            if (string.IsNullOrEmpty(over)) over = ConfigurationManager.AppSettings["HttpClientHost"];
            if (string.IsNullOrEmpty(over)) return uri;
            var b = new UriBuilder(uri);
            if (!over.Contains("://")) over = uri.Scheme + "://" + over;
            var to = new Uri(over);
            b.Scheme = to.Scheme; b.Host = to.Host; b.Port = to.Port;
            return b.Uri;
        }

        public void Execute(string method, string url)
        {
            ErrCode = 0; ErrDescription = ""; StatusCode = 0; ReasonLine = ""; response = "";
            try
            {
                string target = Url(url);
                string form = null;
                if (variables.Count > 0)
                {
                    var f = new StringBuilder();
                    foreach (var v in variables)
                        f.Append(f.Length > 0 ? "&" : "").Append(Uri.EscapeDataString(v.Key)).Append('=').Append(Uri.EscapeDataString(v.Value));
                    form = f.ToString();
                }
                string m = (method ?? "GET").Trim().ToUpperInvariant();
                if (form != null && m == "GET") { target += (target.Contains("?") ? "&" : "?") + form; form = null; }
                var req = (HttpWebRequest)WebRequest.Create(target);
                req.Method = m;
                req.Timeout = Timeout * 1000;
                if (user != null)
                    req.Headers["Authorization"] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(user + ":" + password));
                foreach (var h in headers)
                {
                    string n = h.Key.ToLowerInvariant();
                    if (n == "content-type") req.ContentType = h.Value;
                    else if (n == "accept") req.Accept = h.Value;
                    else if (n == "user-agent") req.UserAgent = h.Value;
                    else req.Headers[h.Key] = h.Value;
                }
                string payload = body.Length > 0 ? body.ToString() : form;
                if (form != null && body.Length == 0 && req.ContentType == null) req.ContentType = "application/x-www-form-urlencoded";
                if (payload != null && m != "GET")
                {
                    byte[] bytes = Encoding.UTF8.GetBytes(payload);
                    req.ContentLength = bytes.Length;
                    using (var s = req.GetRequestStream()) s.Write(bytes, 0, bytes.Length);
                }
                HttpWebResponse resp;
                try { resp = (HttpWebResponse)req.GetResponse(); }
                catch (WebException e) when (e.Response != null) { resp = (HttpWebResponse)e.Response; }
                using (resp)
                {
                    StatusCode = (int)resp.StatusCode;
                    ReasonLine = resp.StatusDescription;
                    using (var r = new StreamReader(resp.GetResponseStream(), Encoding.UTF8)) response = r.ReadToEnd();
                }
            }
            catch (Exception e) when (e is WebException || e is UriFormatException || e is IOException || e is NotSupportedException)
            {
                ErrCode = 1; ErrDescription = e.Message;
            }
            finally
            {
                body.Clear(); variables.Clear();
            }
        }
    }
}
