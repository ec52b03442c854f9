/*
 * Gives structured data types JSON and XML forms through reflection. Members come from ToJSON,
 * which by default adds each public gxTpr_ property under its name minus that six-character
 * prefix, and JsonProperties catches those adds in a list that both the JSON writer and the XML
 * writer walk. Reading matches the keys of a parsed JSON object, or the child elements, after
 * JsonMap, to gxTpr_ properties ignoring case, clearing and refilling collections; numbers parse
 * as decimal and are converted to the property's type, with unparsable text giving 0, false or
 * MinValue. The includeState and includeNonInitialized flags, and FromXml's name and namespace,
 * change nothing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using GeneXus.Application;

namespace GeneXus.Utils
{
    /// <summary>
    /// Base of the structured data types (SDTs). Their members are the gxTpr_Name properties; ToJSON() names
    /// them through AddObjectProperty, and JsonMap renames a JSON member. JSON and XML forms in both directions.
    /// </summary>
    [Serializable]
    public partial class GxUserType
    {
        [NonSerialized] public IGxContext context;
        [NonSerialized] List<KeyValuePair<string, object>> jsonProps;

        public virtual void ToJSON() { ToJSON(true); }
        public virtual void ToJSON(bool includeState)
        {
            foreach (PropertyInfo p in Props(GetType())) AddObjectProperty(p.Name.Substring(6), p.GetValue(this));
        }
        public virtual string JsonMap(string name) { return null; }
        public virtual void SetDirty(string name) { }

        public void AddObjectProperty(string name, object value) { (jsonProps ?? (jsonProps = new List<KeyValuePair<string, object>>())).Add(new KeyValuePair<string, object>(name, value)); }
        public void AddObjectProperty(string name, object value, bool includeState) { AddObjectProperty(name, value); }
        public void AddObjectProperty(string name, object value, bool includeState, bool includeNonInitialized) { AddObjectProperty(name, value); }

        /// <summary>The members ToJSON names, in order.</summary>
        internal List<KeyValuePair<string, object>> JsonProperties()
        {
            jsonProps = new List<KeyValuePair<string, object>>();
            ToJSON();
            var r = jsonProps;
            jsonProps = null;
            return r;
        }

        public string ToJSonString() { return GxJsonWriter.Write(this); }
        public string ToJSonString(bool includeState) { return ToJSonString(); }
        /// <summary>The JSON text; every member is written, so the second flag changes nothing.</summary>
        public string ToJSonString(bool includeState, bool includeNonInitialized) { return ToJSonString(); }

        public bool FromJSonString(string json) { return FromJSonString(json, null); }
        public bool FromJSonString(string json, msglist messages)
        {
            try
            {
                if (GxJsonReader.Parse(json) is Dictionary<string, object> d) { FromJSONObject(d); return true; }
            }
            catch (Exception e) { messages?.addItem(e.Message); }
            return false;
        }

        /// <summary>Sets the members named in a parsed JSON object (names through JsonMap, else gxTpr_Name).</summary>
        public void FromJSONObject(Dictionary<string, object> obj)
        {
            Type t = GetType();
            foreach (var kv in obj)
            {
                string name = JsonMap(kv.Key) ?? kv.Key;
                PropertyInfo p = t.GetProperty("gxTpr_" + name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (p == null || !p.CanWrite && !typeof(IGxCollection).IsAssignableFrom(p.PropertyType)) continue;
                if (typeof(IGxCollection).IsAssignableFrom(p.PropertyType))
                {
                    var coll = (IGxCollection)p.GetValue(this);
                    if (coll == null) { coll = (IGxCollection)GxJsonReader.New(p.PropertyType, context); p.SetValue(this, coll); }
                    coll.Clear();
                    coll.AddFromJson(kv.Value);
                }
                else p.SetValue(this, GxJsonReader.ToType(kv.Value, p.PropertyType, context));
            }
        }

        /// <summary>The gxTpr_ properties of an SDT class.</summary>
        internal static IEnumerable<PropertyInfo> Props(Type t)
        {
            return t.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                .Where(p => p.Name.StartsWith("gxTpr_", StringComparison.Ordinal) && p.GetIndexParameters().Length == 0);
        }

        /// <summary>&lt;name&gt; with one element per member (named as in JSON).</summary>
        public string ToXml(bool includeHeader, bool includeState, string name, string ns)
        {
            var sb = new StringBuilder();
            if (includeHeader) sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.Append('<').Append(name);
            if (!string.IsNullOrEmpty(ns)) sb.Append(" xmlns=\"").Append(GxXml.Escape(ns)).Append('"');
            sb.Append('>');
            GxXml.WriteMembers(sb, this);
            return sb.Append("</").Append(name).Append('>').ToString();
        }
        public string ToXml(bool includeHeader, string name, string ns) { return ToXml(includeHeader, true, name, ns); }

        public bool FromXml(string xml, msglist messages = null)
        {
            try
            {
                var doc = new XmlDocument();
                doc.LoadXml(xml);
                GxXml.ReadMembers(doc.DocumentElement, this);
                return true;
            }
            catch (Exception e) { messages?.addItem(e.Message); return false; }
        }
        public bool FromXml(string xml, msglist messages, string name, string ns) { return FromXml(xml, messages); }

        public GxUserType Clone() { return (GxUserType)MemberwiseClone(); }
    }

    static class GxJsonWriter
    {
        public static string Write(object v) { var sb = new StringBuilder(); Value(sb, v); return sb.ToString(); }

        static void Value(StringBuilder sb, object v)
        {
            switch (v)
            {
                case null: sb.Append("null"); break;
                case string s: sb.Append(GxJson.Quote(s)); break;
                case bool b: sb.Append(b ? "true" : "false"); break;
                case DateTime d:
                    sb.Append('"').Append(d == DateTime.MinValue ? (d.TimeOfDay == TimeSpan.Zero ? "0000-00-00" : "0000-00-00T00:00:00")
                        : d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : d.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture)).Append('"');
                    break;
                case GxUserType u:
                    sb.Append('{');
                    bool first = true;
                    foreach (var kv in u.JsonProperties())
                    {
                        if (!first) sb.Append(',');
                        first = false;
                        sb.Append(GxJson.Quote(kv.Key)).Append(':');
                        Value(sb, kv.Value);
                    }
                    sb.Append('}');
                    break;
                case IEnumerable e:
                    sb.Append('[');
                    bool f = true;
                    foreach (object o in e) { if (!f) sb.Append(','); f = false; Value(sb, o); }
                    sb.Append(']');
                    break;
                case IFormattable n: sb.Append(n.ToString(null, CultureInfo.InvariantCulture)); break;
                default: sb.Append(GxJson.Quote(v.ToString())); break;
            }
        }
    }

    /// <summary>Parses JSON into Dictionary&lt;string, object&gt; / object[] / string / decimal / bool / null, and converts to types.</summary>
    public static class GxJsonReader
    {
        public static object Parse(string s)
        {
            int i = 0;
            object v = Val(s ?? "", ref i);
            Ws(s, ref i);
            if (i != s.Length) throw new FormatException("JSON: unexpected text at " + i);
            return v;
        }

        static void Ws(string s, ref int i) { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; }

        static object Val(string s, ref int i)
        {
            Ws(s, ref i);
            if (i >= s.Length) throw new FormatException("JSON: unexpected end");
            char c = s[i];
            if (c == '{')
            {
                var d = new Dictionary<string, object>();
                i++; Ws(s, ref i);
                if (s[i] == '}') { i++; return d; }
                while (true)
                {
                    Ws(s, ref i);
                    string k = Str(s, ref i);
                    Ws(s, ref i);
                    if (s[i++] != ':') throw new FormatException("JSON: ':' expected");
                    d[k] = Val(s, ref i);
                    Ws(s, ref i);
                    if (s[i] == ',') { i++; continue; }
                    if (s[i++] == '}') return d;
                    throw new FormatException("JSON: ',' or '}' expected");
                }
            }
            if (c == '[')
            {
                var l = new List<object>();
                i++; Ws(s, ref i);
                if (s[i] == ']') { i++; return l.ToArray(); }
                while (true)
                {
                    l.Add(Val(s, ref i));
                    Ws(s, ref i);
                    if (s[i] == ',') { i++; continue; }
                    if (s[i++] == ']') return l.ToArray();
                    throw new FormatException("JSON: ',' or ']' expected");
                }
            }
            if (c == '"') return Str(s, ref i);
            if (string.CompareOrdinal(s, i, "true", 0, 4) == 0) { i += 4; return true; }
            if (string.CompareOrdinal(s, i, "false", 0, 5) == 0) { i += 5; return false; }
            if (string.CompareOrdinal(s, i, "null", 0, 4) == 0) { i += 4; return null; }
            int st = i;
            while (i < s.Length && "+-0123456789.eE".IndexOf(s[i]) >= 0) i++;
            if (st == i) throw new FormatException("JSON: value expected at " + i);
            return decimal.Parse(s.Substring(st, i - st), NumberStyles.Float, CultureInfo.InvariantCulture);
        }

        static string Str(string s, ref int i)
        {
            if (s[i] != '"') throw new FormatException("JSON: string expected");
            var sb = new StringBuilder();
            i++;
            while (s[i] != '"')
            {
                char c = s[i++];
                if (c != '\\') { sb.Append(c); continue; }
                char e = s[i++];
                switch (e)
                {
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 't': sb.Append('\t'); break;
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'u': sb.Append((char)Convert.ToInt32(s.Substring(i, 4), 16)); i += 4; break;
                    default: sb.Append(e); break;
                }
            }
            i++;
            return sb.ToString();
        }

        /// <summary>A new object of type t (with the context when it takes one).</summary>
        public static object New(Type t, IGxContext context)
        {
            ConstructorInfo c = t.GetConstructor(new[] { typeof(IGxContext) });
            if (c != null && context != null) return c.Invoke(new object[] { context });
            return Activator.CreateInstance(t);
        }

        public static object ToType(object v, Type t, IGxContext context)
        {
            if (typeof(GxUserType).IsAssignableFrom(t) && v is Dictionary<string, object> d)
            {
                var u = (GxUserType)New(t, context);
                u.FromJSONObject(d);
                return u;
            }
            if (typeof(IGxCollection).IsAssignableFrom(t))
            {
                var c = (IGxCollection)New(t, context);
                c.AddFromJson(v);
                return c;
            }
            return ConvertScalar(v, t);
        }

        public static object ConvertScalar(object v, Type t)
        {
            if (t == typeof(object)) return v;
            if (v == null) return t == typeof(string) ? "" : t.IsValueType ? Activator.CreateInstance(t) : null;
            if (t.IsInstanceOfType(v)) return v;
            if (t == typeof(string)) return Convert.ToString(v, CultureInfo.InvariantCulture);
            if (t == typeof(DateTime))
            {
                string s = Convert.ToString(v, CultureInfo.InvariantCulture).Trim();
                string[] f = { "yyyy-MM-dd", "yyyy-MM-dd'T'HH:mm:ss", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd'T'HH:mm:ss.fff", "yyyy-MM-dd'T'HH:mm" };
                return DateTime.TryParseExact(s, f, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime r) ? r : DateTime.MinValue;
            }
            if (t == typeof(bool))
            {
                if (v is string bs) return bs.Trim().ToLowerInvariant() == "true" || bs.Trim() == "1";
                return Convert.ToDecimal(v, CultureInfo.InvariantCulture) != 0;
            }
            if (v is string ns) { decimal.TryParse(ns.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out decimal n); v = n; }
            if (v is bool b) v = b ? 1m : 0m;
            return Convert.ChangeType(v, t, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>XML text of SDT members and collection items.</summary>
    static class GxXml
    {
        public static string Escape(string s)
        {
            return (s ?? "").Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;");
        }

        public static string ItemElementName(Type t, string itemName)
        {
            if (!string.IsNullOrEmpty(itemName)) return itemName;
            string n = t.Name;
            if (n.StartsWith("Sdt")) n = n.Substring(3);
            return n;
        }

        public static void WriteMembers(StringBuilder sb, GxUserType u)
        {
            foreach (var kv in u.JsonProperties()) WriteValue(sb, kv.Key, kv.Value);
        }

        public static void WriteValue(StringBuilder sb, string name, object v)
        {
            sb.Append('<').Append(name).Append('>');
            switch (v)
            {
                case GxUserType u: WriteMembers(sb, u); break;
                case IGxCollection c:
                    foreach (object o in c) WriteValue(sb, ItemElementName(c.ItemType, null), o);
                    break;
                case string s: sb.Append(Escape(s)); break;
                case bool b: sb.Append(b ? "true" : "false"); break;
                case DateTime d:
                    sb.Append(d == DateTime.MinValue ? "" : d.TimeOfDay == TimeSpan.Zero ? d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : d.ToString("yyyy-MM-dd'T'HH:mm:ss", CultureInfo.InvariantCulture));
                    break;
                case IFormattable f: sb.Append(f.ToString(null, CultureInfo.InvariantCulture)); break;
                case null: break;
                default: sb.Append(Escape(v.ToString())); break;
            }
            sb.Append("</").Append(name).Append('>');
        }

        public static void ReadMembers(XmlElement e, GxUserType u)
        {
            Type t = u.GetType();
            foreach (XmlNode n in e.ChildNodes)
            {
                if (!(n is XmlElement c)) continue;
                string name = u.JsonMap(c.LocalName) ?? c.LocalName;
                PropertyInfo p = t.GetProperty("gxTpr_" + name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (p == null) continue;
                if (typeof(IGxCollection).IsAssignableFrom(p.PropertyType))
                {
                    var coll = (IGxCollection)p.GetValue(u);
                    if (coll == null) { coll = (IGxCollection)GxJsonReader.New(p.PropertyType, u.context); if (p.CanWrite) p.SetValue(u, coll); }
                    coll.Clear();
                    foreach (XmlNode i in c.ChildNodes)
                        if (i is XmlElement ie) coll.Add(ReadValue(ie, coll.ItemType, u.context), 0);
                }
                else if (p.CanWrite) p.SetValue(u, ReadValue(c, p.PropertyType, u.context));
            }
        }

        public static object ReadValue(XmlElement e, Type t, IGxContext context)
        {
            if (typeof(GxUserType).IsAssignableFrom(t))
            {
                var u = (GxUserType)GxJsonReader.New(t, context);
                ReadMembers(e, u);
                return u;
            }
            return GxJsonReader.ConvertScalar(e.InnerText, t);
        }
    }
}
