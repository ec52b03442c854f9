using System;
using System.Collections;
using System.Globalization;
using System.Threading;
using GeneXus.Application;

namespace GeneXus.Procedure
{
    /// <summary>
    /// Base of the generated procedures. The generated constructor sets context and IsMain; execute runs
    /// initialize() and the body, whose cleanup() closes the connections when it is the main object.
    /// </summary>
    public partial class GXProcedure
    {
        public IGxContext context;
        protected bool _isMain;
        public bool IsMain { get { return _isMain; } set { _isMain = value; } }
        public bool DisconnectAtCleanup { get; set; }
        public msglist GX_msglist { get { return context.GX_msglist; } set { context.GX_msglist = value; } }
        /// <summary>The error status of the last data access, the context's.</summary>
        protected int Gx_err { get { return context.Gx_err; } set { context.Gx_err = value; } }

        public virtual void initialize() { }
        public virtual void cleanup() { }

        /// <summary>A procedure run by itself ends here; called by another it just returns.</summary>
        public virtual void exitApplication()
        {
            if (DisconnectAtCleanup && context != null) context.CloseConnections();
        }
        public void ExitApp() { exitApplication(); }

        /// <summary>Wraps a thread-pool callback so it runs with this thread's culture.</summary>
        public static WaitCallback PropagateCulture(WaitCallback callback)
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
            return state =>
            {
                Thread.CurrentThread.CurrentCulture = culture;
                Thread.CurrentThread.CurrentUICulture = uiCulture;
                callback(state);
            };
        }

        /// <summary>Runs executeMethod(state) on a pool thread with this thread's culture (executeSubmit).</summary>
        protected void Submit(Action<object> executeMethod, object state)
        {
            ThreadPool.QueueUserWorkItem(PropagateCulture(s => executeMethod(s)), state);
        }

        public virtual int getOutputType() { return 0; }

        /// <summary>Asks for the browser to go to the page: the location is sent when the request ends.</summary>
        public void CallWebObject(string url) { context.wjLoc = url ?? ""; }
    }

    /// <summary>
    /// A procedure that answers an HTTP request (NAME.aspx?p1,p2...): it runs webExecute with a context on the
    /// request; GetNextPar hands out the comma-separated parameters of the query string in order. Like a page, it can
    /// read the parameters again from the first, encrypt the session cookie's value, and move to another page.
    /// </summary>
    public partial class GXWebProcedure : GXProcedure, System.Web.IHttpHandler
    {
        string[] parms = new string[0];
        int nextPar;

        public virtual void webExecute() { }
        public virtual bool IsReusable { get { return false; } }

        public virtual void ProcessRequest(System.Web.HttpContext httpContext)
        {
            context = new GxContext { HttpContext = httpContext };
            string q = httpContext.Request.Url.Query;
            q = q.StartsWith("?") ? q.Substring(1) : q;
            parms = q.Length == 0 ? new string[0] : q.Split(',');
            nextPar = 0;
            IsMain = true;
            webExecute();
            GxContext ctx = context as GxContext;
            if (ctx != null) ctx.SendRedirect(httpContext.Response);
        }

        /// <summary>The next parameter of the request, URL-decoded ("" past the last).</summary>
        public string GetNextPar()
        {
            return nextPar < parms.Length ? System.Web.HttpUtility.UrlDecode(parms[nextPar++]) : "";
        }

        /// <summary>GetNextPar starts again from the first parameter of the request.</summary>
        public void initpars() { nextPar = 0; }

        public string Encrypt64(string value, string key) { return GeneXus.Encryption.Crypto.Encrypt64(value, key); }

        public string Decrypt64(string value, string key) { return GeneXus.Encryption.Crypto.Decrypt64(value, key); }

        /// <summary>A link to another object of the application, as written (pages are served by name).</summary>
        public string formatLink(string url) { return url ?? ""; }

        /// <summary>A value put in a link's parameters, URL-encoded.</summary>
        public string UrlEncode(string s) { return System.Web.HttpUtility.UrlEncode(s ?? ""); }
    }
}

namespace GeneXus.Reorg
{
    /// <summary>Base of the database reorganization program: collects its messages in ReorgLog and prints each.</summary>
    public class GXReorganization
    {
        public ArrayList ReorgLog { get; } = new ArrayList();
        public bool Succeeded { get; private set; }
        public virtual void ExecForm() { }
        public void NotifyEnd() { Succeeded = true; AddMsg("Reorganization completed", null); }
        public void NotifyError() { Succeeded = false; AddMsg("Reorganization failed", null); }
        public void AddMsg(string message, object arg) { ReorgLog.Add(message); Console.WriteLine(message); }
    }
}

namespace GeneXus.Configuration
{
    public static class Config
    {
        public static string ConfigFileName { get; set; } = "";
    }
}
