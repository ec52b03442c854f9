using System;
using System.IO;
using System.Text;
using System.Web;
using GeneXus.Application;

namespace GeneXus.Http.Server
{
    /// <summary>The request being served, as the generated code reads it (form/query values, body, method).</summary>
    public class GxHttpRequest
    {
        readonly HttpRequest request;
        string body;

        public GxHttpRequest(HttpRequest request) { this.request = request; }
        /// <summary>From the application's context: the request of the HTTP call being served, if any.</summary>
        public GxHttpRequest(IGxContext context) { request = context?.HttpContext?.Request; }

        public string Method { get { return request?.HttpMethod ?? ""; } }
        public string QueryString { get { string q = request?.Url.Query ?? ""; return q.StartsWith("?") ? q.Substring(1) : q; } }
        public string RemoteAddress { get { return request?.UserHostAddress ?? ""; } }

        /// <summary>A form field, else a query-string parameter, else "".</summary>
        public string GetValue(string name)
        {
            if (request == null) return "";
            return request.Form[name] ?? request.QueryString[name] ?? "";
        }

        /// <summary>The request body as text.</summary>
        public override string ToString()
        {
            if (body == null)
            {
                if (request == null) return body = "";
                Stream s = request.InputStream;
                if (s.CanSeek) s.Position = 0;
                using (var r = new StreamReader(s, request.ContentEncoding ?? Encoding.UTF8, true, 4096, true)) body = r.ReadToEnd();
            }
            return body;
        }
    }

    /// <summary>The response being written back to the caller.</summary>
    public class GxHttpResponse
    {
        readonly HttpResponse response;

        public GxHttpResponse(HttpResponse response) { this.response = response; }
        public GxHttpResponse(IGxContext context) { response = context?.HttpContext?.Response; }

        public void AppendHeader(string name, string value)
        {
            if (response == null) return;
            if (string.Equals(name, "Content-Type", StringComparison.OrdinalIgnoreCase)) response.ContentType = value;
            else response.AppendHeader(name, value);
        }

        public void AddString(string s) { response?.Write(s); }
    }
}
