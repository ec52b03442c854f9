namespace GeneXus.Application
{
    /// <summary>
    /// Where the current request came in, for the service descriptions (WSDL) of folders 014 and 044 that
    /// write their own address: scheme, host, port and the application's path.
    /// </summary>
    public partial interface IGxContext
    {
        int GetHttpSecure();
        string GetServerName();
        int GetServerPort();
        string GetScriptPath();
        string GetSoapErrMsg();
    }

    public partial class GxContext
    {
        /// <summary>The message of the last web-service call's error (sSOAPErrMsg), empty when it went well.</summary>
        public string GetSoapErrMsg() { return sSOAPErrMsg ?? ""; }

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
    }
}

namespace GeneXus.Procedure
{
    /// <summary>
    /// Members the web procedures of folders 001-170 call that the web-object classes have: reading the
    /// parameters again from the first, the session cookie's encryption, and moving to another page.
    /// </summary>
    public partial class GXWebProcedure
    {
        /// <summary>GetNextPar starts again from the first parameter of the request.</summary>
        public void initpars() { nextPar = 0; }

        public string Encrypt64(string value, string key) { return GeneXus.Encryption.Crypto.Encrypt64(value, key); }

        public string Decrypt64(string value, string key) { return GeneXus.Encryption.Crypto.Decrypt64(value, key); }

        /// <summary>A link to another object of the application, as written (pages are served by name).</summary>
        public string formatLink(string url) { return url ?? ""; }

        /// <summary>A value put in a link's parameters, URL-encoded.</summary>
        public string UrlEncode(string s) { return System.Web.HttpUtility.UrlEncode(s ?? ""); }
    }

    public partial class GXProcedure
    {
        /// <summary>Asks for the browser to go to the page: the location is sent when the request ends.</summary>
        public void CallWebObject(string url) { context.wjLoc = url ?? ""; }
    }
}

namespace GeneXus.Http
{
    using GeneXus.Application;
    public partial class GXHttpHandler
    {
        /// <summary>The signed token of a page value, with the page's own context (the form without the context argument).</summary>
        public string GetSecureSignedToken(string name, string value) { return GetSecureSignedToken(name, value, context); }
        /// <summary>The signed token of a list the page keeps (its JSON, as the page sends it back).</summary>
        public string GetSecureSignedToken<T>(string name, GeneXus.Utils.GXBaseCollection<T> value, IGxContext ctx)
        {
            return GetSecureSignedToken(name, value == null ? "" : value.ToJSonString(), ctx);
        }
    }
}
