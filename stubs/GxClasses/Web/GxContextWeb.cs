using System;
using GeneXus.Utils;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web;
using GeneXus.Http;

namespace GeneXus.Application
{
    /// <summary>The web members of the context: request, response, page output, redirects and ajax state.</summary>
    public partial interface IGxContext
    {
        HttpAjaxContext httpAjaxContext { get; }
        GxWebResponse GX_webresponse { get; }
        string wjLoc { get; set; }
        int wjLocDisableFrm { get; set; }
        int wbHandled { get; set; }
        int wbGlbDoneStart { get; set; }
        string sCallerURL { get; set; }
        void WriteHtmlText(string s);
        void WriteHtmlTextNl(string s);
        void SendWebValue(string s);
        void SendWebValueSpace(string s);
        void skipLines(long n);
        void AddJavascriptSource(string file, string query);
        void AddJavascriptSource(string file, string query, bool a, bool b);
        void AddJavascriptSource(string file, string query, bool a);
        void AddString(string s);
        void SkipLines(int n);
        string GetContentType(string fileOrType);
        string GetLanguageProperty(string property);
        void CloseHtmlHeader();
        string convertURL(string url);
        string BuildHTMLColor(int color);
        string GetRequestMethod();
        bool isAjaxRequest();
        bool isSmartDevice();
        bool isSpaRequest();
        bool isPopUpObject();
        int GetBrowserType();
        string GetBrowserVersion();
        short GetButtonType();
        string GetReferer();
        short SetHeader(string name, string value);
        short ResponseContentType(string type);
        void Redirect(string url);
        bool WillRedirect();
        void DispatchAjaxCommands();
        string getJSONResponse();
        void SetWrapped(bool wrapped);
        bool isWrapped();
        string GetImagePath(string id, string name, string theme);
        string GetImagePath(string id, string name, string file, string a4, string a5);
        string GetCssProperty(string property, string value);
        string GetImageSrcSet(string url);
        string PathToRelativeUrl(string path);
        void DoAjaxSetFocus(string control);
        bool IsLocalStorageSupported();
        void PushCurrentUrl();
        bool OutputEnabled { get; set; }
        void PopUp(string url, object[] returnParms);
        void NewWindow(GXWindow window);
        void setWebReturnParms(object[] parms);
        void setWebReturnParmsMetadata(object[] parms);
        string GetBuildNumber(int build);
        string PathToUrl(string path);
        string GetContextPath();
        string GetStaticContentURL(string path);
        string GetResourceRelative(string path);
        void DoAjaxRefresh();
        void AddUnicodeString(string s);
        /// <summary>
        /// Where the current request came in, for the service descriptions (WSDL) of aimp049 and apbaca19, which
        /// write their own address: scheme, host, port and the application's path.
        /// </summary>
        int GetHttpSecure();
        string GetServerName();
        int GetServerPort();
        string GetScriptPath();
        /// <summary>The raw answers of the older screens' ajax grid calls (dormetec).</summary>
        void PreparePrimitiveContent();
    }

    public partial class GxContext
    {
        HttpAjaxContext _ajax;
        GxWebResponse _webResponse;
        readonly StringBuilder _ownOutput = new StringBuilder();
        readonly List<string> _ownScripts = new List<string>();
        string _ownRedirect;
        bool _wrapped;

        public HttpAjaxContext httpAjaxContext { get { return _ajax ?? (_ajax = new HttpAjaxContext(this)); } }
        public GxWebResponse GX_webresponse { get { return _webResponse ?? (_webResponse = new GxWebResponse(this)); } }
        public string wjLoc { get; set; } = "";
        public int wjLocDisableFrm { get; set; }
        /// <summary>
        /// Whether the posted event has been run. A page and its master page (each with its own context) share it
        /// in the request: the frame runs the page's events only when the page's start has not already run them.
        /// </summary>
        public int wbHandled
        {
            get { HttpContext c = HttpContext; return c == null ? _ownHandled : c.Items["gx.handled"] as int? ?? 0; }
            set { HttpContext c = HttpContext; if (c == null) _ownHandled = value; else c.Items["gx.handled"] = value; }
        }
        int _ownHandled;
        public int wbGlbDoneStart { get; set; }
        public string sCallerURL { get; set; } = "";
        /// <summary>False while a handler has disabled HTML output (ajax requests answer with JSON only).</summary>
        public bool OutputEnabled { get; set; } = true;

        /// <summary>
        /// The request's output, shared by every context of the request (a page and its master page each have
        /// one): kept in the request's items, or in this context outside a request.
        /// </summary>
        T Shared<T>(string key, T own) where T : class
        {
            HttpContext c = HttpContext;
            if (c == null) return own;
            T v = c.Items[key] as T;
            if (v == null) c.Items[key] = v = own;
            return v;
        }
        StringBuilder _output { get { return Shared("gx.output", _ownOutput); } }
        List<string> _scriptsAdded { get { return Shared("gx.scripts", _ownScripts); } }
        string _redirect
        {
            get { HttpContext c = HttpContext; return c == null ? _ownRedirect : c.Items["gx.redirect"] as string; }
            set { HttpContext c = HttpContext; if (c == null) _ownRedirect = value; else c.Items["gx.redirect"] = value; }
        }

        /// <summary>The page text written so far (sent by GXHttpHandler at the end of the request).</summary>
        public string HtmlOutput { get { return _output.ToString(); } }
        public void ClearOutput() { _output.Length = 0; }
        /// <summary>The URL a redirect was asked for in this request, or null.</summary>
        public string PendingRedirect { get { return _redirect; } }
        /// <summary>Answers the request with a 302 to the pending redirect, if there is one; says whether it did.</summary>
        public bool SendRedirect(HttpResponse rsp)
        {
            if (_redirect == null) return false;
            rsp.StatusCode = 302;
            rsp.RedirectLocation = _redirect;
            return true;
        }

        public void WriteHtmlText(string s) { if (OutputEnabled) _output.Append(s); }
        public void WriteHtmlTextNl(string s) { if (OutputEnabled) _output.Append(s).Append('\n'); }
        public void SendWebValue(string s) { WriteHtmlText(GxWebStd.Html(s ?? "")); }
        public void SendWebValueSpace(string s) { WriteHtmlText(GxWebStd.Html(s ?? "").Replace(" ", "&nbsp;")); }
        public void skipLines(long n) { for (long i = 0; i < n; i++) WriteHtmlText("\n"); }
        public void AppendRaw(string s) { _output.Append(s); }

        public void AddJavascriptSource(string file, string query) { AddJavascriptSource(file, query, false, true); }
        public void AddJavascriptSource(string file, string query, bool a, bool b)
        {
            if (string.IsNullOrEmpty(file) || file.Trim().Length == 0 || _scriptsAdded.Contains(file)) return;
            _scriptsAdded.Add(file);
            WriteHtmlTextNl("<script type=\"text/javascript\" src=\"" + HttpUtility.HtmlAttributeEncode(convertURL(file.Trim()) + (query ?? "")) + "\"></script>");
        }
        public void AddJavascriptSource(string file, string query, bool a) { AddJavascriptSource(file, query, a, true); }
        public void AddString(string s) { GX_webresponse.AddString(s); }
        public void SkipLines(int n) { skipLines(n); }
        /// <summary>The MIME type of a file (by its name or extension), as a download's content type.</summary>
        public string GetContentType(string fileOrType)
        {
            string f = (fileOrType ?? "").Trim();
            return MimeMapping.GetMimeMapping(f.Contains(".") ? f : "x." + f);
        }
        /// <summary>Properties of the current language: its name (caption) and ISO code.</summary>
        public string GetLanguageProperty(string property)
        {
            string lang = GetLanguage();
            switch ((property ?? "").ToLowerInvariant())
            {
                case "caption": return lang;
                case "code": return lang.StartsWith("Portug") ? "pt" : lang.StartsWith("Span") ? "es" : "en";
                default: return null;
            }
        }
        /// <summary>
        /// Ends the head. Pages open their body transparent for their script to reveal once drawn; no such script is
        /// served here, so the head shows the body itself.
        /// </summary>
        public void CloseHtmlHeader()
        {
            WriteHtmlTextNl("<style type=\"text/css\">body{opacity:1 !important;-moz-opacity:1 !important}</style>");
            WriteHtmlTextNl("</head>");
        }

        /// <summary>Relative URLs stay as they are: the pages and the static files share the site's root.</summary>
        public string convertURL(string url) { return url ?? ""; }
        public string PathToRelativeUrl(string path) { return (path ?? "").Replace('\\', '/'); }
        public string GetImageSrcSet(string url) { return ""; }

        /// <summary>Colours are held as 0xRRGGBB integers; HTML wants #RRGGBB.</summary>
        public string BuildHTMLColor(int color)
        {
            return "#" + (color & 0xFFFFFF).ToString("X6", CultureInfo.InvariantCulture);
        }

        HttpRequest Req { get { HttpContext c = HttpContext; return c == null ? null : c.Request; } }
        HttpResponse Resp { get { HttpContext c = HttpContext; return c == null ? null : c.Response; } }

        public string GetRequestMethod() { return Req == null ? "GET" : Req.HttpMethod; }
        /// <summary>An ajax request is marked by the GxAjaxRequest header (or is a dyncall/event ajax call).</summary>
        public bool isAjaxRequest()
        {
            if (httpAjaxContext.AjaxMode) return true;
            return Req != null && !string.IsNullOrEmpty(Req.Headers["GxAjaxRequest"]);
        }
        public bool isSmartDevice()
        {
            string ua = Req == null ? null : Req.UserAgent;
            return ua != null && (ua.Contains("iPhone") || ua.Contains("Android") || ua.Contains("Mobile"));
        }
        public bool isSpaRequest() { return Req != null && !string.IsNullOrEmpty(Req.Headers["X-SPA-REQUEST"]); }
        public bool isPopUpObject() { return Req != null && Req.QueryString["gxPopupLevel"] != null; }

        /// <summary>Browser families: 1 Internet Explorer, 2 Netscape/Mozilla, 5 Firefox, 7 Chrome, 8 Safari, 0 other.</summary>
        public int GetBrowserType()
        {
            string ua = Req == null ? null : Req.UserAgent;
            if (ua == null) return 0;
            if (ua.Contains("MSIE") || ua.Contains("Trident")) return 1;
            if (ua.Contains("Firefox")) return 5;
            if (ua.Contains("Chrome")) return 7;
            if (ua.Contains("Safari")) return 8;
            if (ua.Contains("Mozilla")) return 2;
            return 0;
        }
        public string GetBrowserVersion() { return Req == null || Req.Browser == null ? "" : Req.Browser.Version; }
        /// <summary>1 renders buttons as input elements.</summary>
        public short GetButtonType() { return 1; }
        public string GetReferer() { return Req == null || Req.UrlReferrer == null ? "" : Req.UrlReferrer.ToString(); }

        public short SetHeader(string name, string value)
        {
            if (Resp == null) return 1;
            Resp.AppendHeader(name, value);
            return 0;
        }
        public short ResponseContentType(string type)
        {
            if (Resp == null || string.IsNullOrEmpty(type)) return 1;
            Resp.ContentType = type;
            return 0;
        }

        /// <summary>Asks for a redirect: for a page, an HTTP 302 at the end of the request; for an ajax call, a
        /// redirect command in the JSON answer.</summary>
        public void Redirect(string url)
        {
            if (string.IsNullOrEmpty(url)) return;
            _redirect = url;
            if (isAjaxRequest()) httpAjaxContext.AddCommand("redirect", url);
        }
        public bool WillRedirect() { return !string.IsNullOrEmpty(_redirect) || !string.IsNullOrEmpty((wjLoc ?? "").Trim()); }
        public void DispatchAjaxCommands()
        {
            if (_redirect != null) { GX_webresponse.AddString(httpAjaxContext.getJSONResponse()); _redirect = null; }
        }
        public string getJSONResponse() { return httpAjaxContext.getJSONResponse(); }

        public void SetWrapped(bool wrapped) { _wrapped = wrapped; }
        public bool isWrapped() { return _wrapped; }

        /// <summary>Images are named by the id the page gives them; the site keeps them under Resources/THEME/.</summary>
        public string GetImagePath(string id, string name, string theme)
        {
            if (!string.IsNullOrEmpty(name)) return name;
            return "Resources/" + (string.IsNullOrEmpty(theme) ? GetTheme() : theme) + "/" + id + ".png";
        }
        /// <summary>The form that names a file of its own (a script): that file.</summary>
        public string GetImagePath(string id, string name, string file, string a4, string a5)
        {
            if (!string.IsNullOrEmpty(name)) return name;
            return string.IsNullOrEmpty(file) ? GetImagePath(id, name, "") : file;
        }
        /// <summary>The CSS value of a layout property (Align: left, center, right) as written for the page.</summary>
        public string GetCssProperty(string property, string value) { return value ?? ""; }
        public void DoAjaxSetFocus(string control) { httpAjaxContext.AddCommand("focus", control); }
        public bool IsLocalStorageSupported() { return false; }
        /// <summary>Keeps the URL of the current page in the session, so a later page can return to it.</summary>
        public void PushCurrentUrl()
        {
            if (Req != null && !isAjaxRequest()) GetSession().Set("gxCurrentUrl", Req.RawUrl);
        }

        /// <summary>Opens a page in a new window (the page's script does it; the URL goes in the page's commands).</summary>
        public void PopUp(string url, object[] returnParms) { httpAjaxContext.AddCommand("popup", url); }
        /// <summary>Opens the window's page as a popup (its size is left to the browser).</summary>
        public void NewWindow(GXWindow window) { PopUp(window.Url, window.ReturnParms); }
        /// <summary>The values a page opened as a popup gives back to its caller.</summary>
        public void setWebReturnParms(object[] parms) { httpAjaxContext.AddCommand("return", HttpAjaxContext.ToJsonArray(parms)); }
        public void setWebReturnParmsMetadata(object[] parms) { httpAjaxContext.AddCommand("returnmeta", HttpAjaxContext.ToJsonArray(parms)); }
        public string GetBuildNumber(int build) { return build.ToString(CultureInfo.InvariantCulture); }
        /// <summary>A file under the site's folder as a URL relative to the site.</summary>
        public string PathToUrl(string path)
        {
            string root = HttpContext == null ? "" : HttpRuntime.AppDomainAppPath ?? "";
            string p = path ?? "";
            if (root.Length > 0 && p.StartsWith(root, StringComparison.OrdinalIgnoreCase)) p = p.Substring(root.Length);
            return p.Replace('\\', '/').TrimStart('/');
        }
        public string GetContextPath() { return Req == null ? "" : Req.ApplicationPath.TrimEnd('/'); }
        public string GetStaticContentURL(string path) { return GetContextPath() + "/" + (path ?? "").TrimStart('/'); }
        public string GetResourceRelative(string path) { return (path ?? "").TrimStart('/'); }
        public void DoAjaxRefresh() { httpAjaxContext.AddCommand("refresh", ""); }
        public void AddUnicodeString(string s) { GX_webresponse.AddString(s); }

        /// <summary>1 when the request came over https, else 0 (also without a request).</summary>
        public int GetHttpSecure()
        {
            return HttpContext != null && HttpContext.Request.IsSecureConnection ? 1 : 0;
        }

        /// <summary>The host name the request was sent to (its Host header); "localhost" without a request.</summary>
        public string GetServerName()
        {
            if (HttpContext == null) return "localhost";
            string host = HttpContext.Request.Headers["Host"];
            if (string.IsNullOrEmpty(host)) return HttpContext.Request.Url.Host;
            int colon = host.LastIndexOf(':');
            return colon > 0 && host.IndexOf(']') < colon ? host.Substring(0, colon) : host;
        }

        /// <summary>The port the request was sent to (its Host header, else the connection's); 0 without a request.</summary>
        public int GetServerPort()
        {
            if (HttpContext == null) return 0;
            string host = HttpContext.Request.Headers["Host"];
            int colon = host == null ? -1 : host.LastIndexOf(':');
            int port;
            if (colon > 0 && host.IndexOf(']') < colon && int.TryParse(host.Substring(colon + 1), out port)) return port;
            return HttpContext.Request.Url.Port;
        }

        /// <summary>The application's virtual path ending in "/", e.g. "/" or "/catalogo/".</summary>
        public string GetScriptPath()
        {
            string path = HttpContext != null ? HttpContext.Request.ApplicationPath : "/";
            if (string.IsNullOrEmpty(path)) path = "/";
            return path.EndsWith("/") ? path : path + "/";
        }

        /// <summary>
        /// Readies the response for a raw answer (the grid's JSON) written next: what the response holds so far
        /// is dropped, so only that answer goes out.
        /// </summary>
        public void PreparePrimitiveContent()
        {
            if (HttpContext != null) HttpContext.Response.ClearContent();
        }
    }
}
