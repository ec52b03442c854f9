/*
 * Holds a context's state in memory: error state, messages, theme, language, cookies and data
 * stores. GetDataStore returns the store whose id matches ignoring case, or creates and adds one;
 * commit, rollback and close walk every store under a lock on that list. The language, caller and
 * provider arguments of the message and commit calls go unused. GxWebSession keys values by
 * upper-cased name in the HTTP session, or, with no request, in one static dictionary shared by
 * all contexts. msglist counts items from 1 and gives "" or 0 outside that range.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Resources;
using GeneXus.Utils;

namespace GeneXus.Application
{
    /// <summary>
    /// The context an object runs in: its data stores, error state, messages, local formats, session, theme.
    /// Its web members (output, ajax, request/response) are in Web/GxContextWeb.cs, those of web-service calls in
    /// Extra/ContextSoap.cs.
    /// </summary>
    public partial interface IGxContext
    {
        int Gx_err { get; set; }
        string Gx_emsg { get; set; }
        int handle { get; }
        List<IGxDataStore> DataStores { get; }
        System.Web.HttpContext HttpContext { get; set; }
        LocalUtil localUtil { get; }
        msglist GX_msglist { get; set; }
        int nUserReturn { get; set; }
        string GetMessage(string id);
        string GetMessage(string id, string language);
        string GetMessage(string id, object[] args);
        IGxDataStore GetDataStore(string id);
        void CloseConnections();
        void CommitDataStores(string callerName);
        void CommitDataStores(string callerName, IDataStoreProvider provider);
        void RollbackDataStores(string callerName);
        void RollbackDataStores(string callerName, IDataStoreProvider provider);
        void SetDefaultTheme(string theme);
        void SetDefaultTheme(string theme, bool isDSO);
        int SetTheme(string theme);
        string GetTheme();
        void SetSubmitInitialConfig(IGxContext from);
        IGxSession GetSession();
        IGxContext UtlClone();
        string GetLanguage();
        int SetLanguage(string language);
        string GetPhysicalPath();
        string GetCookie(string name);
        void StatusMessage(string message);
        GxDelimitedFile FileIOInstance { get; }
        short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure);
    }

    public partial class GxContext : IGxContext
    {
        static int handles;
        readonly List<IGxDataStore> dataStores;
        LocalUtil local;
        string theme = "";
        string language = "Portuguese";
        IGxSession session;

        public GxContext()
        {
            handle = Interlocked.Increment(ref handles);
            dataStores = new List<IGxDataStore>();
            if (System.Web.HttpContext.Current != null) HttpContext = System.Web.HttpContext.Current;
        }

        /// <summary>A context that shares the data stores (connection and transaction) of another.</summary>
        public GxContext(int handle, List<IGxDataStore> dataStores, System.Web.HttpContext httpContext)
        {
            this.handle = handle;
            this.dataStores = dataStores ?? new List<IGxDataStore>();
            HttpContext = httpContext;
        }

        public int Gx_err { get; set; }
        public string Gx_emsg { get; set; } = "";
        public int handle { get; private set; }
        public List<IGxDataStore> DataStores { get { return dataStores; } }
        public System.Web.HttpContext HttpContext { get; set; }
        public LocalUtil localUtil { get { return local ?? (local = new LocalUtil()); } }
        public msglist GX_msglist { get; set; } = new msglist();
        public int nUserReturn { get; set; }

        public string GetMessage(string id) { return GXResourceManager.GetMessage(id); }
        public string GetMessage(string id, string language) { return GXResourceManager.GetMessage(id); }
        public string GetMessage(string id, object[] args) { return GXResourceManager.GetMessage(id, args); }

        public IGxDataStore GetDataStore(string id)
        {
            lock (dataStores)
            {
                foreach (IGxDataStore ds in dataStores)
                    if (string.Equals(ds.Id, id, StringComparison.OrdinalIgnoreCase)) return ds;
                var store = new GxDataStore(id);
                dataStores.Add(store);
                return store;
            }
        }

        /// <summary>Closes the connections; what was not committed is rolled back.</summary>
        public void CloseConnections()
        {
            lock (dataStores) foreach (IGxDataStore ds in dataStores) ds.Release();
        }

        public void CommitDataStores(string callerName)
        {
            lock (dataStores) foreach (IGxDataStore ds in dataStores) ((GxDataStore)ds).Commit();
        }
        public void CommitDataStores(string callerName, IDataStoreProvider provider) { CommitDataStores(callerName); }
        public void RollbackDataStores(string callerName)
        {
            lock (dataStores) foreach (IGxDataStore ds in dataStores) ((GxDataStore)ds).Rollback();
        }
        public void RollbackDataStores(string callerName, IDataStoreProvider provider) { RollbackDataStores(callerName); }

        public void SetDefaultTheme(string theme) { if (string.IsNullOrEmpty(this.theme)) this.theme = theme; }
        public void SetDefaultTheme(string theme, bool isDSO) { SetDefaultTheme(theme); }
        public int SetTheme(string theme) { this.theme = theme ?? ""; return 0; }
        public string GetTheme() { return theme; }

        /// <summary>A submitted procedure runs with its caller's theme and language.</summary>
        public void SetSubmitInitialConfig(IGxContext from)
        {
            if (from == null) return;
            theme = from.GetTheme();
            language = from.GetLanguage();
        }

        public IGxSession GetSession() { return session ?? (session = new GxWebSession(this)); }

        /// <summary>A new context with the same settings and its own data stores.</summary>
        public IGxContext UtlClone()
        {
            return new GxContext { theme = theme, language = language, HttpContext = HttpContext };
        }

        /// <summary>Progress text of a procedure run as a command: written to standard output.</summary>
        public void StatusMessage(string message) { Console.WriteLine(message); }

        GxDelimitedFile fileIO;
        /// <summary>The delimited text file that dfropen/dfrnext/dfwopen... of this context work on.</summary>
        public GxDelimitedFile FileIOInstance { get { return fileIO ?? (fileIO = new GxDelimitedFile()); } }

        readonly Dictionary<string, string> cookies = new Dictionary<string, string>();

        /// <summary>The request's cookie (or one set earlier in this context); "" when absent.</summary>
        public string GetCookie(string name)
        {
            if (cookies.TryGetValue(name, out string v)) return v;
            try
            {
                var c = HttpContext?.Request.Cookies[name];
                if (c != null) return System.Web.HttpUtility.UrlDecode(c.Value ?? "");
            }
            catch (System.Web.HttpException) { }
            return "";
        }

        /// <summary>Sets a cookie on the response (expires MinValue: a session cookie); 0 when done.</summary>
        public short SetCookie(string name, string value, string path, DateTime expires, string domain, int secure)
        {
            cookies[name] = value ?? "";
            try
            {
                if (HttpContext == null) return 0;
                var c = new System.Web.HttpCookie(name, System.Web.HttpUtility.UrlEncode(value ?? ""));
                if (!string.IsNullOrEmpty(path)) c.Path = path;
                if (expires != DateTime.MinValue) c.Expires = expires;
                if (!string.IsNullOrEmpty(domain)) c.Domain = domain;
                c.Secure = secure != 0;
                HttpContext.Response.Cookies.Set(c);
            }
            catch (System.Web.HttpException) { return 1; }
            return 0;
        }

        public string GetLanguage() { return language; }
        public int SetLanguage(string language) { this.language = language; return 0; }
        public string GetPhysicalPath()
        {
            if (HttpContext != null) return HttpContext.Request.PhysicalApplicationPath;
            return AppDomain.CurrentDomain.BaseDirectory;
        }
    }

    /// <summary>The messages an object gathers for the user: text, id and type (0 info, 1 error).</summary>
    public class msglist
    {
        class Item { public string Text, Id; public int Type; public string Att; }
        readonly List<Item> items = new List<Item>();
        public int DisplayMode { get; set; }
        public int ItemCount { get { return items.Count; } }

        public void addItem(string text) { addItem(text, 0, ""); }
        public void addItem(string text, int type, string att) { items.Add(new Item { Text = text, Type = type, Att = att, Id = "" }); }
        public void addItem(string text, string id, int type, string att) { items.Add(new Item { Text = text, Id = id, Type = type, Att = att }); }
        public void addItem(string text, bool isError) { addItem(text, isError ? 1 : 0, ""); }
        public void addItem(string text, int type) { addItem(text, type, ""); }
        public void addItem(string text, string id, int type) { addItem(text, id, type, ""); }
        // The forms with a last flag (the transactions' confirm and success messages): the message is kept as without it.
        public void addItem(string text, int type, string att, bool flag) { addItem(text, type, att); }
        public void addItem(string text, string id, int type, string att, bool flag) { addItem(text, id, type, att); }
        public string getItemText(int i) { return i >= 1 && i <= items.Count ? items[i - 1].Text : ""; }
        public int getItemType(int i) { return i >= 1 && i <= items.Count ? items[i - 1].Type : 0; }
        public string getItemValue(int i) { return i >= 1 && i <= items.Count ? items[i - 1].Id : ""; }
        public void removeAllItems() { items.Clear(); }

        /// <summary>The messages as a JavaScript array of [text, type, attribute] entries.</summary>
        public string ToJavascriptSource()
        {
            var sb = new System.Text.StringBuilder("[");
            for (int i = 0; i < items.Count; i++)
            {
                if (i > 0) sb.Append(',');
                sb.Append('[').Append(GxJson.Quote(items[i].Text)).Append(',').Append(items[i].Type).Append(',').Append(GxJson.Quote(items[i].Att ?? "")).Append(']');
            }
            return sb.Append(']').ToString();
        }
    }
}

namespace GeneXus.Http
{
    using GeneXus.Application;

    public interface IGxSession
    {
        void Set(string key, string value);
        string Get(string key);
        void Remove(string key);
        void Destroy();
        string Id { get; }
    }

    /// <summary>The user's session: the HTTP session when there is a request, else a store kept by the context.</summary>
    public class GxWebSession : IGxSession
    {
        static readonly Dictionary<string, string> offline = new Dictionary<string, string>();
        readonly IGxContext context;
        public GxWebSession(IGxContext context) { this.context = context; }

        System.Web.SessionState.HttpSessionState Http
        {
            get { return context?.HttpContext?.Session; }
        }

        public void Set(string key, string value)
        {
            var s = Http;
            if (s != null) s[key.ToUpperInvariant()] = value;
            else lock (offline) offline[key.ToUpperInvariant()] = value;
        }
        public string Get(string key)
        {
            var s = Http;
            if (s != null) return s[key.ToUpperInvariant()] as string ?? "";
            lock (offline) return offline.TryGetValue(key.ToUpperInvariant(), out string v) ? v : "";
        }
        public void Remove(string key)
        {
            var s = Http;
            if (s != null) s.Remove(key.ToUpperInvariant());
            else lock (offline) offline.Remove(key.ToUpperInvariant());
        }
        public void Destroy()
        {
            var s = Http;
            if (s != null) s.Abandon();
            else lock (offline) offline.Clear();
        }
        public string Id { get { return Http?.SessionID ?? "offline"; } }
    }
}
