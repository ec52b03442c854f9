using System.Collections.Generic;
using System.Web;
using System.Web.SessionState;
using GeneXus.Application;

namespace GeneXus.Http
{
    public interface IGxSession
    {
        void Set(string key, string value);
        string Get(string key);
        void Remove(string key);
        string Id { get; }
    }

    /// <summary>
    /// The web session of the current request (ASP.NET session state). Outside a request (a program run
    /// from a command line) the values live in this process's own store for the life of the context.
    /// </summary>
    public class GxWebSession : IGxSession
    {
        readonly IGxContext context;
        readonly Dictionary<string, string> local = new Dictionary<string, string>();

        public GxWebSession(IGxContext context) { this.context = context; }

        HttpSessionState State
        {
            get { HttpContext c = context == null ? HttpContext.Current : context.HttpContext; return c == null ? null : c.Session; }
        }

        public void Set(string key, string value)
        {
            HttpSessionState s = State;
            if (s != null) s[key] = value ?? ""; else local[key] = value ?? "";
        }
        public string Get(string key)
        {
            HttpSessionState s = State;
            string v;
            if (s != null) return (s[key] as string) ?? "";
            return local.TryGetValue(key, out v) ? v : "";
        }
        public void Remove(string key)
        {
            HttpSessionState s = State;
            if (s != null) s.Remove(key); else local.Remove(key);
        }
        public string Id { get { HttpSessionState s = State; return s == null ? "" : s.SessionID; } }
    }
}
