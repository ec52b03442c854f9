// Folders 196 to 339: what their files need of the runtime that it does not hold yet.
namespace Multiacervo.Programs { static class NsMarker_b3 { } }

namespace GeneXus.Http
{
    public partial class GXHttpHandler
    {
        /// <summary>
        /// Asks the page's script to run a method of a user control (belvilix refreshes its query viewer this
        /// way): an "ucmethod" command of the ajax answer naming the control (prefix + container name), the
        /// method and its arguments, each as its own JSON (a structured type's ToJSonString, else a string).
        /// </summary>
        public void executeUsercontrolMethod(string prefix, bool isMasterPage, string containerName, string methodName, string input, object[] parms)
        {
            var sb = new System.Text.StringBuilder("{\"CtrlID\":").Append(HttpAjaxContext.Quote((prefix ?? "") + containerName))
                .Append(",\"Method\":").Append(HttpAjaxContext.Quote(methodName)).Append(",\"Parms\":[");
            for (int i = 0; parms != null && i < parms.Length; i++)
            {
                object p = parms[i];
                System.Reflection.MethodInfo json = p == null ? null : p.GetType().GetMethod("ToJSonString", System.Type.EmptyTypes);
                sb.Append(i > 0 ? "," : "").Append(p == null ? "null" : json != null ? (string)json.Invoke(p, null) : HttpAjaxContext.Quote(p.ToString()));
            }
            context.httpAjaxContext.AddCommand("ucmethod", sb.Append("]}").ToString());
        }
    }
}
