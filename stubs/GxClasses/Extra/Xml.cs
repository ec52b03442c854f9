/*
 * Parses the whole XML text at once in Load into a flat list of nodes, which Read then steps
 * through with a cursor; text is kept only on elements that hold nothing else, and a parse or file
 * error sets ErrCode and empties the list. The writer builds its text in a StringBuilder and holds
 * back the latest start tag, so that attributes can still be added to it, until the next element,
 * end or Close writes it. Close ends every element still open and gives the text to the target
 * chosen by the last Open call; after OpenToString the text stays in ResultingString instead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace GeneXus.XML
{
    /// <summary>
    /// Pull reader over a whole XML document, node by node as the generated readxml code walks it:
    /// a start tag (NodeType 1) whose content is only text carries that text in Value and takes its end
    /// tag with it; an element with child elements gives a start node, its children and an end node
    /// (NodeType 2); an empty element (&lt;a/&gt;) is one start node with IsSimple 1. Read returns 1 while
    /// there is a node, 0 at the end and -1 on a malformed document (ErrCode/ErrDescription tell).
    /// </summary>
    public class GXXMLReader
    {
        class Node
        {
            public int Type; public string Name, LocalName, Ns, Value = ""; public bool Simple;
            public List<KeyValuePair<string, string>> Attrs = new List<KeyValuePair<string, string>>();
        }

        readonly string basePath;
        List<Node> nodes = new List<Node>();
        int pos = -1;

        public GXXMLReader() : this("") { }
        public GXXMLReader(string basePath) { this.basePath = basePath ?? ""; }

        public short ErrCode { get; private set; }
        public string ErrDescription { get; private set; } = "";

        Node Cur { get { return pos >= 0 && pos < nodes.Count ? nodes[pos] : null; } }
        public string Name { get { return Cur?.Name ?? ""; } }
        public string LocalName { get { return Cur?.LocalName ?? ""; } }
        public string NamespaceURI { get { return Cur?.Ns ?? ""; } }
        public string Value { get { return Cur?.Value ?? ""; } }
        public short NodeType { get { return (short)(Cur?.Type ?? 0); } }
        public short IsSimple { get { return (short)(Cur != null && Cur.Simple ? 1 : 0); } }
        public short AttributeCount { get { return (short)(Cur?.Attrs.Count ?? 0); } }
        public bool EOF { get { return pos >= nodes.Count; } }

        public string GetAttributeByName(string name)
        {
            if (Cur != null)
                foreach (var a in Cur.Attrs) if (a.Key == name) return a.Value;
            return "";
        }

        public void Open(string fileName)
        {
            string path = Path.IsPathRooted(fileName) ? fileName : Path.Combine(basePath, fileName);
            try { Load(File.ReadAllText(path)); }
            catch (IOException e) { Fail(e.Message); }
            catch (UnauthorizedAccessException e) { Fail(e.Message); }
        }

        public void OpenFromString(string xml) { Load(xml ?? ""); }
        public void OpenResponse(GeneXus.Http.Client.GxHttpClient client) { Load(client.ToString()); }
        public void OpenRequest(GeneXus.Http.Server.GxHttpRequest request) { Load(request.ToString()); }
        public void Close() { nodes = new List<Node>(); pos = -1; }

        public short Read()
        {
            // After a failed load the first read answers -1, the next ones 0, so a loop reading until 0 ends.
            if (ErrCode != 0) { if (pos >= 0) return 0; pos = 0; return -1; }
            if (pos < nodes.Count) pos++;
            return (short)(pos < nodes.Count ? 1 : 0);
        }

        /// <summary>Reads on to the next node of that type and name; 0 when there is none.</summary>
        public short ReadType(int nodeType, string name)
        {
            short r;
            while ((r = Read()) > 0)
                if (NodeType == nodeType && (string.IsNullOrEmpty(name) || Name == name)) return r;
            return r;
        }

        void Fail(string message)
        {
            ErrCode = 1; ErrDescription = message; nodes = new List<Node>(); pos = -1;
        }

        void Load(string xml)
        {
            ErrCode = 0; ErrDescription = ""; pos = -1;
            var list = new List<Node>();
            var open = new Stack<Node>();
            try
            {
                var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, IgnoreComments = true, IgnoreProcessingInstructions = true };
                using (var r = XmlReader.Create(new StringReader(xml), settings))
                {
                    Node last = null; // start node still waiting to know whether it holds only text
                    var text = new StringBuilder();
                    while (r.Read())
                    {
                        switch (r.NodeType)
                        {
                            case XmlNodeType.Element:
                                var n = new Node { Type = 1, Name = r.Name, LocalName = r.LocalName, Ns = r.NamespaceURI, Simple = r.IsEmptyElement };
                                if (r.MoveToFirstAttribute())
                                {
                                    do n.Attrs.Add(new KeyValuePair<string, string>(r.Name, r.Value)); while (r.MoveToNextAttribute());
                                    r.MoveToElement();
                                }
                                list.Add(n);
                                text.Clear();
                                last = n.Simple ? null : n;
                                if (!n.Simple) open.Push(n);
                                break;
                            case XmlNodeType.Text:
                            case XmlNodeType.CDATA:
                            case XmlNodeType.SignificantWhitespace:
                            case XmlNodeType.Whitespace:
                                text.Append(r.Value);
                                break;
                            case XmlNodeType.EndElement:
                                var start = open.Pop();
                                if (last == start) start.Value = text.ToString(); // text-only element: one node
                                else list.Add(new Node { Type = 2, Name = start.Name, LocalName = start.LocalName, Ns = start.Ns });
                                last = null;
                                text.Clear();
                                break;
                        }
                    }
                }
                nodes = list;
            }
            catch (XmlException e) { Fail(e.Message); }
        }
    }

    /// <summary>
    /// Writes XML to a file, to the body of an HTTP response or to the body of a client request. An
    /// element stays open for WriteAttribute until the next element or end is written, so attributes may
    /// follow WriteElement as the generated code does.
    /// </summary>
    public class GXXMLWriter
    {
        readonly string basePath;
        StringBuilder sb = new StringBuilder();
        readonly Stack<string> open = new Stack<string>();
        string pendingName; bool pendingHasText; string pendingText;
        readonly List<KeyValuePair<string, string>> pendingAttrs = new List<KeyValuePair<string, string>>();
        Action<string> target;

        public GXXMLWriter() : this("") { }
        public GXXMLWriter(string basePath) { this.basePath = basePath ?? ""; }

        public short ErrCode { get; private set; }
        public string ErrDescription { get; private set; } = "";

        public short Open(string fileName)
        {
            string path = Path.IsPathRooted(fileName) ? fileName : Path.Combine(basePath, fileName);
            Reset(s => File.WriteAllText(path, s));
            return 0;
        }

        public void OpenResponse(GeneXus.Http.Server.GxHttpResponse response) { Reset(s => response.AddString(s)); }
        public void OpenRequest(GeneXus.Http.Client.GxHttpClient client) { Reset(s => client.AddString(s)); }
        public void OpenToString() { Reset(null); }
        public string ResultingString { get { return sb.ToString(); } }

        void Reset(Action<string> t)
        {
            sb = new StringBuilder(); open.Clear(); pendingName = null; pendingAttrs.Clear(); target = t;
        }

        public void WriteStartDocument(string encoding, int standalone)
        {
            sb.Append("<?xml version=\"1.0\"");
            if (!string.IsNullOrEmpty(encoding)) sb.Append(" encoding=\"").Append(encoding).Append('"');
            if (standalone != 0) sb.Append(" standalone=\"yes\"");
            sb.Append("?>");
        }

        public void WriteStartElement(string name)
        {
            Flush();
            pendingName = name; pendingHasText = false;
        }

        public void WriteNSStartElement(string name, string prefix, string ns)
        {
            WriteStartElement(string.IsNullOrEmpty(prefix) ? name : prefix + ":" + name);
            WriteAttribute(string.IsNullOrEmpty(prefix) ? "xmlns" : "xmlns:" + prefix, ns);
        }

        public void WriteElement(string name, string value)
        {
            Flush();
            pendingName = name; pendingHasText = true; pendingText = value ?? "";
        }

        public void WriteAttribute(string name, string value)
        {
            if (pendingName != null) pendingAttrs.Add(new KeyValuePair<string, string>(name, value ?? ""));
        }

        public void WriteEndElement()
        {
            Flush();
            if (open.Count > 0) sb.Append("</").Append(open.Pop()).Append('>');
        }

        /// <summary>Writes the start tag waiting for attributes (with its text and end tag for WriteElement).</summary>
        void Flush()
        {
            if (pendingName == null) return;
            sb.Append('<').Append(pendingName);
            foreach (var a in pendingAttrs) sb.Append(' ').Append(a.Key).Append("=\"").Append(Escape(a.Value, true)).Append('"');
            if (pendingHasText)
            {
                if (pendingText.Length == 0) sb.Append("/>");
                else sb.Append('>').Append(Escape(pendingText, false)).Append("</").Append(pendingName).Append('>');
            }
            else
            {
                sb.Append('>');
                open.Push(pendingName);
            }
            pendingName = null; pendingAttrs.Clear();
        }

        public short Close()
        {
            Flush();
            while (open.Count > 0) sb.Append("</").Append(open.Pop()).Append('>');
            target?.Invoke(sb.ToString());
            target = null;
            return 0;
        }

        static string Escape(string s, bool attr)
        {
            var b = new StringBuilder(s.Length);
            foreach (char c in s)
            {
                if (c == '&') b.Append("&amp;");
                else if (c == '<') b.Append("&lt;");
                else if (c == '>') b.Append("&gt;");
                else if (attr && c == '"') b.Append("&quot;");
                else b.Append(c);
            }
            return b.ToString();
        }
    }
}
