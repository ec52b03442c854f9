/*
 * Serves one generated REST operation over HTTP. ProcessRequest finds the operation and checks the
 * verb, then binds the JSON body to the arguments through Json.Parse and Json.Bind, invokes the
 * operation, and writes the out parameters and the return value through Json.Write. The failed
 * flag, set by WebException while the operation runs, stops the normal answer from being written
 * afterwards. Malformed JSON, or a number or date that does not parse, gives 400 before the
 * operation runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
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
    /// the JSON body. Parameters and results are (de)serialized by their [DataMember] properties (Json below).
    /// A failure answers 500 with {"error":{"code","message"}}.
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
            http.Response.Write("{\"error\":{\"code\":\"500\",\"message\":" + Json.Quote(e.Message) + "}}");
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
            // Only the first public method carrying WebInvoke or WebGet is served, whatever the
            // request's path, and reflection returns methods in no fixed order. This differs from
            // WCF, which dispatches each operation by its UriTemplate.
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
            catch (Exception e) when (e is XmlException || e is FormatException || e is InvalidCastException)
            {
                httpContext.Response.StatusCode = 400;
                httpContext.Response.Write("{\"error\":{\"code\":\"400\",\"message\":" + Json.Quote(e.Message) + "}}");
                return;
            }
            object result = op.Invoke(this, args);
            if (failed) return;
            httpContext.Response.ContentType = "application/json; charset=utf-8";
            if (wrappedOut)
            {
                var sb = new StringBuilder("{");
                foreach (var p in ps.Where(p => p.IsOut || p.ParameterType.IsByRef))
                    sb.Append(sb.Length > 1 ? "," : "").Append(Json.Quote(p.Name)).Append(':').Append(Write(args[p.Position]));
                if (op.ReturnType != typeof(void))
                    sb.Append(sb.Length > 1 ? "," : "").Append(Json.Quote(op.Name + "Result")).Append(':').Append(Write(result));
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
            var members = Json.Parse(body) as Dictionary<string, object>;
            if (members == null) return;
            foreach (var p in ps.Where(x => !x.IsOut))
            {
                object v;
                if (members.TryGetValue(p.Name, out v))
                    args[p.Position] = Json.Bind(v, p.ParameterType.IsByRef ? p.ParameterType.GetElementType() : p.ParameterType);
            }
        }

        static object Read(string json, Type t, string root)
        {
            return Json.Bind(Json.Parse(json), t.IsByRef ? t.GetElementType() : t);
        }

        static string Write(object value) { return Json.Write(value); }
    }

    /// <summary>
    /// JSON of the REST interface types: an object is written and read through its properties marked
    /// [DataMember] (their Name and Order), after its [OnDeserializing] methods when read; a collection (a
    /// type with Add(T)) is an array; strings, numbers, booleans and dates (ISO 8601) as themselves.
    /// </summary>
    public static class Json
    {
        /// <summary>Parses JSON into dictionaries (objects), lists (arrays), strings, numbers as text, booleans and null.</summary>
        public static object Parse(string json)
        {
            if (string.IsNullOrWhiteSpace(json)) return null;
            using (var r = JsonReaderWriterFactory.CreateJsonReader(Encoding.UTF8.GetBytes(json), XmlDictionaryReaderQuotas.Max))
            {
                r.MoveToContent();
                return Node(r);
            }
        }

        static object Node(XmlReader r)
        {
            string type = r.GetAttribute("type") ?? "string";
            if (type == "object" || type == "array")
            {
                IDictionary<string, object> obj = type == "object" ? new Dictionary<string, object>() : null;
                var list = type == "array" ? new List<object>() : null;
                if (r.IsEmptyElement) { r.Read(); return (object)obj ?? list; }
                r.Read();
                while (r.MoveToContent() == XmlNodeType.Element)
                {
                    string name = r.LocalName == "item" && r.GetAttribute("item") != null ? r.GetAttribute("item") : r.LocalName;
                    object v = Node(r);
                    if (obj != null) obj[name] = v; else list.Add(v);
                }
                r.ReadEndElement();
                return (object)obj ?? list;
            }
            if (type == "null") { r.Skip(); return null; }
            string text = r.ReadElementContentAsString();
            return type == "boolean" ? (object)(text == "true") : text;
        }

        public static object Bind(object node, Type t)
        {
            if (node == null) return t.IsValueType ? Activator.CreateInstance(t) : null;
            if (t == typeof(string)) return node.ToString();
            if (t == typeof(bool)) return node is bool ? node : node.ToString() == "true";
            if (t == typeof(DateTime)) return DateTime.Parse(node.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind);
            if (t.IsPrimitive || t == typeof(decimal)) return Convert.ChangeType(node.ToString(), t, CultureInfo.InvariantCulture);
            if (t == typeof(object)) return node;
            object result = Activator.CreateInstance(t, true);
            MethodInfo add = ItemAdder(t);
            if (add != null)
            {
                Type itemType = add.GetParameters()[0].ParameterType;
                foreach (object item in (node as List<object>) ?? new List<object>()) add.Invoke(result, new[] { Bind(item, itemType) });
                return result;
            }
            foreach (var m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
                if (m.GetCustomAttributesData().Any(a => a.AttributeType.Name == "OnDeserializingAttribute"))
                    m.Invoke(result, new object[] { new System.Runtime.Serialization.StreamingContext() });
            var members = node as Dictionary<string, object>;
            if (members != null)
                foreach (var p in Members(t))
                {
                    object v;
                    if (p.Value.CanWrite && members.TryGetValue(p.Key, out v)) p.Value.SetValue(result, Bind(v, p.Value.PropertyType));
                }
            return result;
        }

        public static string Write(object value)
        {
            if (value == null) return "null";
            if (value is string || value is char) return Quote(value.ToString());
            if (value is bool) return (bool)value ? "true" : "false";
            // Fractional seconds and the Kind are dropped here, so 12:00:00.500 UTC is written as
            // 12:00:00 and reads back through Bind as Unspecified. WCF's JSON serializer writes
            // dates as \/Date(milliseconds)\/ by default instead.
            if (value is DateTime) return Quote(((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
            if (value is IFormattable && value.GetType().IsPrimitive || value is decimal) return ((IFormattable)value).ToString(null, CultureInfo.InvariantCulture);
            if (value is IEnumerable && ItemAdder(value.GetType()) != null)
                return "[" + string.Join(",", ((IEnumerable)value).Cast<object>().Select(Write)) + "]";
            return "{" + string.Join(",", Members(value.GetType()).Select(p => Quote(p.Key) + ":" + Write(p.Value.GetValue(value)))) + "}";
        }

        static MethodInfo ItemAdder(Type t)
        {
            if (t == typeof(string) || !typeof(IEnumerable).IsAssignableFrom(t)) return null;
            return t.GetMethods().FirstOrDefault(m => m.Name == "Add" && m.GetParameters().Length == 1);
        }

        /// <summary>The [DataMember] properties by their JSON name, in their Order.</summary>
        static List<KeyValuePair<string, PropertyInfo>> Members(Type t)
        {
            var list = new List<Tuple<int, string, PropertyInfo>>();
            foreach (var p in t.GetProperties(BindingFlags.Instance | BindingFlags.Public))
            {
                var dm = p.GetCustomAttributesData().FirstOrDefault(a => a.AttributeType.Name == "DataMemberAttribute");
                if (dm == null || p.GetIndexParameters().Length > 0) continue;
                var name = dm.NamedArguments.FirstOrDefault(a => a.MemberName == "Name");
                var order = dm.NamedArguments.FirstOrDefault(a => a.MemberName == "Order");
                list.Add(Tuple.Create(order.MemberName == null ? int.MaxValue : (int)order.TypedValue.Value,
                    name.MemberName == null ? p.Name : (string)name.TypedValue.Value, p));
            }
            return list.OrderBy(x => x.Item1).ThenBy(x => x.Item2, StringComparer.Ordinal)
                .Select(x => new KeyValuePair<string, PropertyInfo>(x.Item2, x.Item3)).ToList();
        }

        public static string Quote(string s)
        {
            var sb = new StringBuilder("\"");
            foreach (char c in s)
            {
                if (c == '"' || c == '\\') sb.Append('\\').Append(c);
                else if (c < ' ') sb.Append("\\u").Append(((int)c).ToString("x4"));
                else sb.Append(c);
            }
            return sb.Append('"').ToString();
        }
    }
}
