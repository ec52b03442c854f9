/*
 * Keeps a control's properties, the latest value for each name, and writes them as a JSON object
 * in a data attribute of an empty div. CSSHelper.Prettify rebuilds a style string, keeping each
 * property's first declaration and stripping vendor prefixes from values.
 */
using System.Collections.Generic;
using System.Text;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;

namespace GeneXus.WebControls
{
    /// <summary>A control drawn by its own script: a container element with its properties as JSON for that script.</summary>
    public class GXUserControl
    {
        readonly List<KeyValuePair<string, object>> properties = new List<KeyValuePair<string, object>>();

        public void SetProperty(string name, object value)
        {
            properties.RemoveAll(p => p.Key == name);
            properties.Add(new KeyValuePair<string, object>(name, value));
        }
        public void SendProperty(IGxContext context, string prefix, bool sendAjax, string control, string name, string value)
        {
            SetProperty(name, value);
            context.httpAjaxContext.ajax_rsp_assign_prop(prefix, sendAjax, control, name, value);
        }
        public void Render(IGxContext context, string type, string internalName, string containerName)
        {
            StringBuilder sb = new StringBuilder("{");
            for (int i = 0; i < properties.Count; i++)
            {
                object v = properties[i].Value;
                System.Reflection.MethodInfo m = v == null ? null : v.GetType().GetMethod("ToJSonString", System.Type.EmptyTypes);
                string json = m != null ? (string)m.Invoke(v, null) : HttpAjaxContext.Quote(v is bool ? ((bool)v ? "true" : "false") : System.Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture));
                sb.Append(i > 0 ? "," : "").Append(HttpAjaxContext.Quote(properties[i].Key)).Append(':').Append(json);
            }
            sb.Append('}');
            context.WriteHtmlText("<div id=\"" + GxWebStd.Html(containerName) + "\" data-gx-control=\"" + GxWebStd.Html(type) + "\" data-gx-properties=\"" + GxWebStd.Html(sb.ToString()) + "\"></div>");
        }
    }
}

namespace GeneXus.Utils
{
    public static class CSSHelper
    {
        /// <summary>
        /// A style with each property once: vendor-prefixed values (-khtml-left, -moz-left, -webkit-left) become the
        /// standard value, and the first declaration of a property wins.
        /// </summary>
        public static string Prettify(string style)
        {
            List<string> seen = new List<string>();
            StringBuilder sb = new StringBuilder();
            foreach (string decl in (style ?? "").Split(';'))
            {
                int c = decl.IndexOf(':');
                if (c <= 0) continue;
                string prop = decl.Substring(0, c).Trim(), value = decl.Substring(c + 1).Trim();
                foreach (string vendor in new[] { "-khtml-", "-moz-", "-webkit-", "-ms-", "-o-" })
                    if (value.StartsWith(vendor)) value = value.Substring(vendor.Length);
                if (seen.Contains(prop)) continue;
                seen.Add(prop);
                sb.Append(prop).Append(':').Append(value).Append(';');
            }
            return sb.ToString();
        }
    }
}
