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
    public interface IGxCollection : IEnumerable
    {
        int Count { get; }
        void Add(object item, int index);
        object Item(int index);
        void Clear();
        string ToJSonString();
        bool FromJSonString(string json);
        string GetString(int index);
        /// <summary>Element type of the collection.</summary>
        Type ItemType { get; }
        void AddFromJson(object parsed);
    }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class ObjectCollectionAttribute : Attribute
    {
        public Type ItemType { get; set; }
    }

    public interface IGxExternalObject { }

    public class GxContentInfo { }

    /// <summary>
    /// Base of the collections: a 1-based list whose Add(item, index) inserts at a 1-based position (0 appends),
    /// with JSON and XML text forms of its items.
    /// </summary>
    public abstract class GxCollectionBase<T> : IGxCollection, IEnumerable<T>
    {
        protected readonly List<T> list = new List<T>();
        public IGxContext context;
        public string ItemName = "";
        public string Namespace = "";

        public int Count { get { return list.Count; } }
        public Type ItemType { get { return typeof(T); } }
        [System.Runtime.CompilerServices.IndexerName("ItemAt")]
        public T this[int i] { get { return list[i]; } set { list[i] = value; } }

        public void Add(T item) { list.Add(item); }
        /// <summary>Inserts at the 1-based position index; 0 (or past the end) appends.</summary>
        public void Add(T item, int index)
        {
            if (index < 1 || index > list.Count) list.Add(item); else list.Insert(index - 1, item);
        }
        void IGxCollection.Add(object item, int index) { Add((T)Convert(item, typeof(T)), index); }
        public T Item(int index) { return list[index - 1]; }
        object IGxCollection.Item(int index) { return Item(index); }
        public void Clear() { list.Clear(); }
        public bool RemoveItem(int index) { if (index < 1 || index > list.Count) return false; list.RemoveAt(index - 1); return true; }
        public void Remove(int index) { RemoveItem(index); }
        public int IndexOf(T item) { return list.IndexOf(item) + 1; }
        public string GetString(int index) { return System.Convert.ToString(Item(index), CultureInfo.InvariantCulture); }
        public int GetNumeric(int index) { return System.Convert.ToInt32(Item(index), CultureInfo.InvariantCulture); }

        public IEnumerator<T> GetEnumerator() { return list.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return list.GetEnumerator(); }

        public string ToJSonString() { return GxJsonWriter.Write(this); }
        public string ToJSonString(bool includeState) { return ToJSonString(); }

        /// <summary>Replaces the items by those of a JSON array; false when the text is not one.</summary>
        public bool FromJSonString(string json) { return FromJSonString(json, null); }
        public bool FromJSonString(string json, msglist messages)
        {
            object parsed;
            try { parsed = GxJsonReader.Parse(json); }
            catch (Exception e) { messages?.addItem(e.Message); return false; }
            if (!(parsed is object[])) return false;
            Clear();
            AddFromJson(parsed);
            return true;
        }

        public void AddFromJson(object parsed)
        {
            if (parsed is object[] arr)
                foreach (object o in arr) list.Add((T)GxJsonReader.ToType(o, typeof(T), context));
        }

        /// <summary>The items as XML: &lt;name&gt; with one element per item (named after the item's type).</summary>
        public string ToXml(bool includeHeader, bool includeState, string name, string ns)
        {
            var sb = new StringBuilder();
            if (includeHeader) sb.Append("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            sb.Append('<').Append(name);
            if (!string.IsNullOrEmpty(ns)) sb.Append(" xmlns=\"").Append(GxXml.Escape(ns)).Append('"');
            sb.Append('>');
            foreach (T item in list) GxXml.WriteValue(sb, GxXml.ItemElementName(typeof(T), ItemName), item);
            return sb.Append("</").Append(name).Append('>').ToString();
        }
        public string ToXml() { return ToXml(false, true, "Collection", Namespace); }

        public bool FromXml(string xml, msglist messages = null)
        {
            try
            {
                var doc = new XmlDocument();
                doc.LoadXml(xml);
                Clear();
                foreach (XmlNode n in doc.DocumentElement.ChildNodes)
                    if (n is XmlElement e) list.Add((T)GxXml.ReadValue(e, typeof(T), context));
                return true;
            }
            catch (Exception e) { messages?.addItem(e.Message); return false; }
        }

        /// <summary>Sorts by the named item properties, comma-separated; [name] sorts that one descending.</summary>
        public void Sort(string fields)
        {
            var keys = new List<Tuple<PropertyInfo, bool>>();
            foreach (string f in (fields ?? "").Split(','))
            {
                string n = f.Trim();
                if (n.Length == 0) continue;
                bool desc = n.StartsWith("[") && n.EndsWith("]");
                if (desc) n = n.Substring(1, n.Length - 2).Trim();
                PropertyInfo p = typeof(T).GetProperty("gxTpr_" + n, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (p != null) keys.Add(Tuple.Create(p, desc));
            }
            Comparison<T> cmp = (a, b) =>
            {
                if (keys.Count == 0) return Comparer<T>.Default.Compare(a, b);
                foreach (var k in keys)
                {
                    int c = CompareValues(k.Item1.GetValue(a), k.Item1.GetValue(b));
                    if (c != 0) return k.Item2 ? -c : c;
                }
                return 0;
            };
            // stable sort
            var sorted = list.Select((x, i) => new { x, i }).ToList();
            sorted.Sort((p, q) => { int c = cmp(p.x, q.x); return c != 0 ? c : p.i.CompareTo(q.i); });
            list.Clear();
            list.AddRange(sorted.Select(p => p.x));
        }
        public void Sort() { Sort(""); }

        static int CompareValues(object a, object b)
        {
            if (a is string sa && b is string sb) return string.CompareOrdinal(sa.TrimEnd(), sb.TrimEnd());
            if (a is IComparable ca && b != null) return ca.CompareTo(b);
            return 0;
        }

        internal static object Convert(object item, Type t) { return GxJsonReader.ConvertScalar(item, t); }
    }

    /// <summary>Collection of SDT items (or of any type).</summary>
    [Serializable]
    public partial class GXBaseCollection<T> : GxCollectionBase<T>
    {
        public GXBaseCollection() { }
        public GXBaseCollection(IGxContext context, string type, string ns) { this.context = context; ItemName = type; Namespace = ns; }

        /// <summary>
        /// The collection seen as the list of its items (quariren051 casts its collection to List&lt;T&gt; to
        /// clear it and count it): the same list, so what is done on it is done on the collection.
        /// </summary>
        public static explicit operator List<T>(GXBaseCollection<T> collection)
        {
            return collection == null ? null : collection.list;
        }

        /// <summary>The item a page's grid loop is on (hteste3 sets it row by row while it reads or writes a grid bound to the collection).</summary>
        public T CurrentItem { get; set; }
    }

    [Serializable]
    public class GxSimpleCollection<T> : GxCollectionBase<T>
    {
        public GxSimpleCollection() { }
        public GxSimpleCollection(IGxContext context, string type, string ns) { this.context = context; ItemName = type; Namespace = ns; }
    }

    /// <summary>Untyped simple collection.</summary>
    public class GxSimpleCollection : GxSimpleCollection<object> { }

    /// <summary>A collection of SDTs whose item class is named at construction (class name, namespace).</summary>
    public class GxObjectCollection : GXBaseCollection<GxUserType>, IGxCollection
    {
        readonly Type itemType;
        public GxObjectCollection() { }
        public GxObjectCollection(IGxContext context, string type, string ns, string className, string classNamespace)
            : base(context, type, ns)
        {
            foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies())
            {
                itemType = a.GetType(classNamespace + "." + className, false, true);
                if (itemType != null) break;
            }
        }
        public new bool FromJSonString(string json) { return FromJSonString(json, null); }
        public new bool FromJSonString(string json, msglist messages)
        {
            object parsed;
            try { parsed = GxJsonReader.Parse(json); } catch (Exception) { return false; }
            if (!(parsed is object[] arr)) return false;
            Clear();
            foreach (object o in arr) list.Add((GxUserType)GxJsonReader.ToType(o, itemType ?? typeof(GxUserType), context));
            return true;
        }
    }

    public class GxStringCollection : GxSimpleCollection<string> { }

    /// <summary>Values of any type sent to the browser as a JSON array.</summary>
    public class GxUnknownObjectCollection : GxSimpleCollection<object> { }

    /// <summary>Wraps an SDT for a collection item.</summary>
    public class GxGenericCollectionItem<T> where T : class
    {
        protected T sdt;
        public GxGenericCollectionItem() { }
        public GxGenericCollectionItem(T sdt) { this.sdt = sdt; }
        public T Sdt { get { return sdt; } set { sdt = value; } }
    }

    /// <summary>A typed copy of a collection's items.</summary>
    public class GxGenericCollection<T> : List<T>
    {
        public GxGenericCollection() { }
        /// <summary>Wraps each item of source (a T, or what a constructor of T takes, e.g. the wrapped Sdt).</summary>
        public GxGenericCollection(IEnumerable source)
        {
            if (source == null) return;
            foreach (object o in source)
            {
                if (o is T t) Add(t);
                else
                {
                    ConstructorInfo c = typeof(T).GetConstructors().FirstOrDefault(x => x.GetParameters().Length == 1 && x.GetParameters()[0].ParameterType.IsInstanceOfType(o));
                    if (c != null) Add((T)c.Invoke(new[] { o }));
                }
            }
        }
        /// <summary>Replaces target's items with the Sdt each item of this collection wraps (the item itself when it wraps none).</summary>
        public void LoadCollection(IGxCollection target)
        {
            target.Clear();
            PropertyInfo sdt = typeof(T).GetProperty("Sdt");
            foreach (T item in this) target.Add(sdt != null ? sdt.GetValue(item) : item, 0);
        }
    }

    /// <summary>Name/value pairs (kept in order), e.g. hidden values of a page.</summary>
    public class GXProperties : IEnumerable<KeyValuePair<string, string>>
    {
        readonly List<KeyValuePair<string, string>> items = new List<KeyValuePair<string, string>>();
        public int Count { get { return items.Count; } }
        public void Add(string name, string value) { Set(name, value); }
        public void Set(string name, string value)
        {
            int i = items.FindIndex(p => p.Key == name);
            if (i >= 0) items[i] = new KeyValuePair<string, string>(name, value); else items.Add(new KeyValuePair<string, string>(name, value));
        }
        public string Get(string name) { int i = items.FindIndex(p => p.Key == name); return i >= 0 ? items[i].Value : ""; }
        public void Remove(string name) { items.RemoveAll(p => p.Key == name); }
        public void Clear() { items.Clear(); }
        public string ToJSonString()
        {
            var sb = new StringBuilder("{");
            for (int i = 0; i < items.Count; i++)
            {
                if (i > 0) sb.Append(',');
                sb.Append(GxJson.Quote(items[i].Key)).Append(':').Append(GxJson.Quote(items[i].Value));
            }
            return sb.Append('}').ToString();
        }
        public override string ToString() { return ToJSonString(); }
        public IEnumerator<KeyValuePair<string, string>> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
    }
}
