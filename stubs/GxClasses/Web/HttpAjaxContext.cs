/*
 * Collects what an ajax request answers (variable values, control properties, grids and commands)
 * under the prefix of the component being answered, which ajax_rspStartCmp pushes and
 * ajax_rspEndCmp pops. getJSONResponse then writes them, with the context's messages, as one JSON
 * object. GxWebResponse hands page text and headers on to the context.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.WebControls;

namespace GeneXus.Http
{
    /// <summary>
    /// What a page tells the browser's script on an ajax request: the values of its variables/attributes, the
    /// properties of its controls, grids and commands (redirect, focus). getJSONResponse writes them as JSON.
    /// </summary>
    public class HttpAjaxContext
    {
        readonly IGxContext context;
        readonly List<KeyValuePair<string, string>> values = new List<KeyValuePair<string, string>>();
        readonly List<string[]> props = new List<string[]>();
        readonly List<KeyValuePair<string, string>> grids = new List<KeyValuePair<string, string>>();
        readonly List<KeyValuePair<string, string>> commands = new List<KeyValuePair<string, string>>();
        readonly Stack<string> components = new Stack<string>();
        /// <summary>True for the dyncall and gxajaxEvt calls of a page.</summary>
        public bool AjaxMode { get; set; }

        public HttpAjaxContext(IGxContext context) { this.context = context; }

        string Prefix(string prefix) { return (components.Count > 0 ? components.Peek() : "") + (prefix ?? ""); }

        public void ajax_rsp_assign_attri(string prefix, bool sendAjax, string name, string value)
        {
            string key = Prefix(prefix) + name;
            values.RemoveAll(kv => kv.Key == key);
            values.Add(new KeyValuePair<string, string>(key, value ?? ""));
        }
        public void ajax_rsp_assign_attri(string prefix, bool sendAjax, string name, object value)
        {
            ajax_rsp_assign_attri(prefix, sendAjax, name, Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
        }
        public void ajax_rsp_assign_prop(string prefix, bool sendAjax, string control, string property, string value)
        {
            string ctl = Prefix(prefix) + control;
            props.RemoveAll(p => p[0] == ctl && p[1] == property);
            props.Add(new[] { ctl, property, value ?? "" });
        }
        /// <summary>Structured values (SDTs) travel as their JSON text.</summary>
        public void ajax_rsp_assign_sdt_attri(string prefix, bool sendAjax, string name, object sdt)
        {
            values.Add(new KeyValuePair<string, string>(Prefix(prefix) + name, ToJson(sdt)));
        }
        public void ajax_rsp_assign_hidden_sdt(string name, object sdt)
        {
            values.Add(new KeyValuePair<string, string>(name, ToJson(sdt)));
        }
        public void ajax_rsp_assign_grid(string name, object grid)
        {
            GXWebGrid g = grid as GXWebGrid;
            grids.Add(new KeyValuePair<string, string>(Prefix("") + name, g == null ? ToJson(grid) : g.ToJavascriptSource()));
        }
        public void ajax_rsp_assign_grid(object grid) { ajax_rsp_assign_grid("", grid); }
        public void ajax_sending_grid_row(object row) { }
        public void ajax_rspStartCmp(string prefix) { components.Push(prefix ?? ""); }
        public void ajax_rspEndCmp() { if (components.Count > 0) components.Pop(); }
        public string getJSONContainerResponse(object container)
        {
            GXWebGrid g = container as GXWebGrid;
            return g == null ? ToJson(container) : g.ToJavascriptSource();
        }
        public string convertJS(string s) { return Quote(s).Trim('"'); }

        internal void AddCommand(string name, string value)
        {
            if (name == "redirect" || name == "focus") commands.RemoveAll(c => c.Key == name);
            commands.Add(new KeyValuePair<string, string>(name, value ?? ""));
        }

        /// <summary>The object's own JSON (an SDT's ToJSonString), else its text as a JSON string.</summary>
        static string ToJson(object o)
        {
            if (o == null) return "null";
            MethodInfo m = o.GetType().GetMethod("ToJSonString", Type.EmptyTypes);
            if (m != null) return (string)m.Invoke(o, null);
            return Quote(o.ToString());
        }

        public static string ToJsonArray(object[] values)
        {
            StringBuilder sb = new StringBuilder("[");
            for (int i = 0; values != null && i < values.Length; i++)
                sb.Append(i > 0 ? "," : "").Append(Quote(Convert.ToString(values[i], System.Globalization.CultureInfo.InvariantCulture)));
            return sb.Append(']').ToString();
        }

        /// <summary>The commands of this request (redirect, focus, popup, return, refresh) in the order given.</summary>
        internal List<KeyValuePair<string, string>> Commands { get { return commands; } }

        public static string Quote(string s)
        {
            return GeneXus.Utils.GxJson.Quote(s, true);
        }

        public string getJSONResponse()
        {
            StringBuilder sb = new StringBuilder("{\"gxValues\":{");
            for (int i = 0; i < values.Count; i++)
            {
                if (i > 0) sb.Append(',');
                string v = values[i].Value;
                bool json = v.Length > 0 && (v[0] == '{' || v[0] == '[') ;
                sb.Append(Quote(values[i].Key)).Append(':').Append(json ? v : Quote(v));
            }
            sb.Append("},\"gxProps\":[");
            for (int i = 0; i < props.Count; i++)
            {
                if (i > 0) sb.Append(',');
                sb.Append('[').Append(Quote(props[i][0])).Append(',').Append(Quote(props[i][1])).Append(',').Append(Quote(props[i][2])).Append(']');
            }
            sb.Append("],\"gxGrids\":{");
            for (int i = 0; i < grids.Count; i++)
            {
                if (i > 0) sb.Append(',');
                sb.Append(Quote(grids[i].Key)).Append(':').Append(grids[i].Value);
            }
            sb.Append("},\"gxCommands\":[");
            for (int i = 0; i < commands.Count; i++)
            {
                if (i > 0) sb.Append(',');
                sb.Append('{').Append(Quote(commands[i].Key)).Append(':').Append(Quote(commands[i].Value)).Append('}');
            }
            msglist msgs = context.GX_msglist;
            sb.Append("],\"gxMessages\":[");
            for (int i = 1; msgs != null && i <= msgs.ItemCount; i++)
            {
                if (i > 1) sb.Append(',');
                sb.Append(Quote(msgs.getItemText(i)));
            }
            return sb.Append("]}").ToString();
        }
    }

    /// <summary>The response of the current request as the pages write to it: text goes to the page output.</summary>
    public class GxWebResponse
    {
        readonly GxContext context;
        public GxWebResponse(GxContext context) { this.context = context; }
        public void AddString(string s) { context.AppendRaw(s ?? ""); }
        public void AppendHeader(string name, string value) { context.SetHeader(name, value); }
    }
}
