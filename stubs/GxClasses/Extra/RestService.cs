using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Web;
using System.Xml;
using GeneXus.Application;

namespace GeneXus.Utils
{
    /// <summary>
    /// Base of the generated REST services, served as an HTTP handler (the handler factory gives it the
    /// request for NAME.svc or NAME.aspx). The request runs the service's operation, the public method
    /// marked [WebInvoke] or [WebGet]: with the wrapped body style the JSON body is an object with one member
    /// per parameter, and the out parameters come back the same way; with the bare style the return value is
    /// the JSON body. Parameters and results go through the JSON data-contract serializer, as the service
    /// attributes ask. A failure answers 500 with {"error":{"code","message"}}.
    /// </summary>
    public class GxRestService : IHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
        protected IGxContext context;
        protected string permissionPrefix = "";
        HttpContext http;

        public bool IsReusable { get { return false; } }

        /// <summary>The worker procedure owns the request's context and closes its connections at its cleanup.</summary>
        protected bool RunAsMain { get { return true; } }

        /// <summary>Sets the response headers of a JSON answer; every object is permitted here (no security module).</summary>
        protected bool ProcessHeaders(string objectName)
        {
            if (http != null)
            {
                http.Response.ContentType = "application/json; charset=utf-8";
                http.Response.AppendHeader("Cache-Control", "no-store");
            }
            return true;
        }

        /// <summary>There is no security module: every synchronizer is taken as authenticated.</summary>
        protected bool IsAuthenticated(string synchronizer) { return true; }

        protected void WebException(Exception e)
        {
            if (http == null) return;
            http.Response.StatusCode = 500;
            http.Response.ContentType = "application/json; charset=utf-8";
            http.Response.Write("{\"error\":{\"code\":\"500\",\"message\":" + JsonString(e.Message) + "}}");
            failed = true;
        }
        bool failed;

        protected void Cleanup()
        {
            context?.CloseConnections();
        }

        public void ProcessRequest(HttpContext httpContext)
        {
            http = httpContext;
            context = new GxContext();
            MethodInfo op = null; CustomAttributeData attr = null;
            foreach (var m in GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                attr = m.GetCustomAttributesData().FirstOrDefault(a => a.AttributeType.Name == "WebInvokeAttribute" || a.AttributeType.Name == "WebGetAttribute");
                if (attr != null) { op = m; break; }
            }
            if (op == null) { httpContext.Response.StatusCode = 404; return; }
            string verb = attr.AttributeType.Name == "WebGetAttribute" ? "GET" : (Named(attr, "Method") ?? "POST");
            if (!string.Equals(verb, httpContext.Request.HttpMethod, StringComparison.OrdinalIgnoreCase))
            {
                httpContext.Response.StatusCode = 405;
                return;
            }
            // WebMessageBodyStyle: 0 bare, 1 wrapped, 2 wrapped request, 3 wrapped response.
            int style = int.Parse(Named(attr, "BodyStyle") ?? "0");
            bool wrapped = style == 1 || style == 2, wrappedOut = style == 1 || style == 3;
            ParameterInfo[] ps = op.GetParameters();
            object[] args = new object[ps.Length];
            string body;
            using (var r = new StreamReader(httpContext.Request.InputStream, Encoding.UTF8)) body = r.ReadToEnd();
            try
            {
                if (ps.Any(p => !p.IsOut))
                {
                    if (wrapped) ReadWrapped(body, ps, args);
                    else { var p0 = ps.First(p => !p.IsOut); args[p0.Position] = Read(body, p0.ParameterType, "root"); }
                }
            }
            catch (Exception e) when (e is System.Runtime.Serialization.SerializationException || e is XmlException)
            {
                httpContext.Response.StatusCode = 400;
                httpContext.Response.Write("{\"error\":{\"code\":\"400\",\"message\":" + JsonString(e.Message) + "}}");
                return;
            }
            object result = op.Invoke(this, args);
            if (failed) return;
            httpContext.Response.ContentType = "application/json; charset=utf-8";
            if (wrappedOut)
            {
                var sb = new StringBuilder("{");
                foreach (var p in ps.Where(p => p.IsOut || p.ParameterType.IsByRef))
                    sb.Append(sb.Length > 1 ? "," : "").Append(JsonString(p.Name)).Append(':').Append(Write(args[p.Position]));
                if (op.ReturnType != typeof(void))
                    sb.Append(sb.Length > 1 ? "," : "").Append(JsonString(op.Name + "Result")).Append(':').Append(Write(result));
                httpContext.Response.Write(sb.Append('}').ToString());
            }
            else if (op.ReturnType != typeof(void)) httpContext.Response.Write(Write(result));
        }

        static string Named(CustomAttributeData a, string name)
        {
            var n = a.NamedArguments.FirstOrDefault(x => x.MemberName == name);
            return n.MemberName == null ? null : n.TypedValue.Value?.ToString();
        }

        static void ReadWrapped(string body, ParameterInfo[] ps, object[] args)
        {
            if (body.Trim().Length == 0) return;
            using (var reader = JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(body), XmlDictionaryReaderQuotas.Max))
            {
                reader.MoveToContent();
                reader.ReadStartElement("root");
                while (reader.MoveToContent() == XmlNodeType.Element)
                {
                    var p = ps.FirstOrDefault(x => !x.IsOut && x.Name == reader.LocalName);
                    if (p == null) { reader.Skip(); continue; }
                    Type t = p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType;
                    args[p.Position] = new DataContractJsonSerializer(t, reader.LocalName).ReadObject(reader);
                }
            }
        }

        static object Read(string json, Type t, string root)
        {
            if (json.Trim().Length == 0) return null;
            return new DataContractJsonSerializer(t.IsByRef ? t.GetElementType() : t).ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(json)));
        }

        static string Write(object value)
        {
            if (value == null) return "null";
            var ms = new MemoryStream();
            new DataContractJsonSerializer(value.GetType()).WriteObject(ms, value);
            return Encoding.UTF8.GetString(ms.ToArray());
        }

        static string JsonString(string s)
        {
            var sb = new StringBuilder("\"");
            foreach (char c in s ?? "")
            {
                if (c == '"' || c == '\\') sb.Append('\\').Append(c);
                else if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4"));
                else sb.Append(c);
            }
            return sb.Append('"').ToString();
        }
    }
}
