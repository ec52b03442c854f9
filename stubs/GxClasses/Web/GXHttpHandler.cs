using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using GeneXus.Application;
using GeneXus.Utils;

namespace GeneXus.Http
{
    /// <summary>
    /// A page as an ASP.NET handler. ProcessRequest joins the page's context to the request, runs the page
    /// (webExecute: parameters, startup, posted values, events, rendering) and sends what it wrote: the HTML,
    /// the JSON of an ajax call, or the redirect the page asked for through context.wjLoc. Every page has the
    /// user's HTTP session.
    /// </summary>
    public partial class GXHttpHandler : IHttpHandler, System.Web.SessionState.IRequiresSessionState
    {
        public IGxContext context;
        public bool IsMain;
        public bool isStatic;
        string[] parms;
        int parmIndex;
        readonly Dictionary<string, string> postOverrides = new Dictionary<string, string>(StringComparer.Ordinal);
        Dictionary<string, string> drawnRows;
        bool ajaxCallMode, ajaxEventMode, ajaxCallDecrypted;
        protected const string AjaxKeyName = "GX_AJAX_KEY";

        public bool IsReusable { get { return false; } }

        public virtual void ProcessRequest(HttpContext httpContext)
        {
            context.HttpContext = httpContext;
            webExecute();
            SendResponse(httpContext);
        }

        /// <summary>Sends the page: a 302 to the URL the page redirected to, else what it wrote.</summary>
        protected void SendResponse(HttpContext httpContext)
        {
            GxContext ctx = context as GxContext;
            if (ctx == null || httpContext == null) return;
            HttpResponse rsp = httpContext.Response;
            bool ajax = context.isAjaxRequest();
            if (!ajax && ctx.SendRedirect(rsp)) return;
            if (string.IsNullOrEmpty(rsp.ContentType) || rsp.ContentType == "text/html")
                rsp.ContentType = ajax ? "application/json" : "text/html";
            rsp.ContentEncoding = Encoding.UTF8;
            rsp.Write(ajax ? ctx.HtmlOutput : PostedEvent.WithButtonEvents(GridRows.WithDrawnValues(GxWebStd.WithLastHiddenValues(ctx.HtmlOutput)), HasEnter()));
            ctx.ClearOutput();
        }

        public virtual void webExecute() { }
        protected virtual void createObjects() { }
        public virtual void initialize() { }
        public virtual void initialize_properties() { }
        public virtual void InitializeDynEvents() { }
        public virtual void cleanup() { }
        public virtual void setparameters(Object[] parms) { }
        public virtual string getresponse(string sGXDynURL) { return ""; }
        protected virtual bool IsSpaSupported() { return true; }
        protected virtual void RenderHtmlHeaders() { }
        protected virtual void RenderHtmlOpenForm() { }
        public virtual string GetPgmname() { return GetType().Name; }
        public virtual string GetPgmdesc() { return GetType().Name; }

        public msglist GX_msglist { get { return context.GX_msglist; } }
        /// <summary>The page's ajax answer (some pages reach it under this name).</summary>
        public HttpAjaxContext httpContext { get { return context.httpAjaxContext; } }

        HttpRequest Request { get { HttpContext c = context.HttpContext; return c == null ? null : c.Request; } }

        /// <summary>
        /// The next of the page's URL parameters. They come after '?', separated by commas, each URL-encoded
        /// (page.aspx?a,b,c). After the last one, "".
        /// </summary>
        public string GetNextPar()
        {
            if (parms == null)
            {
                string q = Request == null ? "" : Request.Url.Query;
                if (q.StartsWith("?")) q = q.Substring(1);
                parms = q.Length == 0 ? new string[0] : q.Split(',');
                for (int i = 0; i < parms.Length; i++) parms[i] = HttpUtility.UrlDecode(parms[i]);
            }
            return parmIndex < parms.Length ? parms[parmIndex++] : "";
        }

        /// <summary>
        /// A posted form value (or one the page changed since), else the query string's, else "". A field the page
        /// drew twice with one value (a read-only field it also sends hidden) reads as that value. A grid row's
        /// modified flag reads 1 when a field of its row was posted changed (GridRows), and its deleted flag
        /// (nRcdDeleted_LEVEL_ROW) as its delete cell (vNRCDDELETED_LEVEL_ROW) where the row posts one that a short holds
        /// (the readers' cast; a larger one, which the screen's own check refuses, reads as posted), as the pages'
        /// scripts copy it; an event that no script named reads as the button pressed or Enter, and its row as that of the grid row's image posted (PostedEvent). A value
        /// holding markup (a link cell's HTML the page drew hidden) reads as posted: the form is not refused for it.
        /// </summary>
        public string cgiGet(string name)
        {
            string v;
            if (name != null && postOverrides.TryGetValue(name, out v)) return v;
            HttpRequest r = Request;
            if (r == null || name == null) return "";
            NameValueCollection form = r.Unvalidated.Form;
            if (name.StartsWith(GridRows.Flag, StringComparison.Ordinal) && GridRows.Changed(form, name, ref drawnRows)) return "1";
            string cell = name.StartsWith(GridRows.Deleted, StringComparison.Ordinal) ? form["v" + name.ToUpperInvariant()] : null;
            if (cell != null && Math.Abs(NumberUtil.CToN(cell, ",", ".")) < 32768) return cell;
            if (name == PostedEvent.Field && form[name] == "") return PostedEvent.Of(form, HasEnter());
            if (name == PostedEvent.RowField && string.IsNullOrEmpty(form[name])) return PostedEvent.RowOf(form);
            string[] posted = form.GetValues(name);
            if (posted != null && posted.Length > 1 && Array.TrueForAll(posted, p => p == posted[0])) return posted[0];
            return form[name] ?? r.QueryString[name] ?? "";
        }
        /// <summary>
        /// Whether the page (this one, or the one this master page frames) has an Enter event; a page that is no data
        /// area (CatalogHomePage) has one where it has GXEnter.
        /// </summary>
        bool HasEnter()
        {
            GXDataArea page = this as GXDataArea ?? (this is GXMasterPage ? ((GXMasterPage)this).getDataAreaObject() : null);
            return page != null ? page.HasEnterEvent() : !(this is GXMasterPage) && GetType().GetMethod("GXEnter", Type.EmptyTypes) != null;
        }
        public void ChangePostValue(string name, string value) { postOverrides[name] = value ?? ""; }
        public void DeletePostValue(string name) { postOverrides[name] = ""; }

        public object getParm(object[] parms, int index) { return parms != null && index < parms.Length ? parms[index] : null; }
        public void initpars() { parms = null; parmIndex = 0; }

        public void setAjaxCallMode() { ajaxCallMode = true; context.httpAjaxContext.AjaxMode = true; }
        public void setAjaxEventMode() { ajaxEventMode = true; context.httpAjaxContext.AjaxMode = true; }
        public bool isAjaxCallMode() { return ajaxCallMode; }
        public bool isAjaxEventMode() { return ajaxEventMode; }
        public bool isFullAjaxMode() { return false; }
        public void enableOutput() { context.OutputEnabled = true; }
        public void disableOutput() { context.OutputEnabled = false; }
        public bool isOutputEnabled() { return context.OutputEnabled; }
        public bool isJsOutputEnabled() { return context.OutputEnabled && !context.isAjaxRequest(); }

        /// <summary>Starts the answer of a server action called from the page's script: a JSON reply (caltatec's XC_ routines).</summary>
        protected void ajax_sending_result() { context.ResponseContentType("application/json"); }

        /// <summary>Ends that answer: nothing more of the page is written after it.</summary>
        protected void ajax_end() { disableOutput(); }

        /// <summary>
        /// The session's ajax key: 16 random bytes (hex), made on first use and kept in the session. The page
        /// sends it to its script (SendAjaxEncryptionKey), which encrypts the ajax call markers with it.
        /// </summary>
        protected string AjaxKey()
        {
            IGxSession s = context.GetSession();
            string k = s.Get(AjaxKeyName);
            if (string.IsNullOrEmpty(k))
            {
                byte[] b = new byte[16];
                using (RandomNumberGenerator rng = RandomNumberGenerator.Create()) rng.GetBytes(b);
                k = ToHex(b);
                s.Set(AjaxKeyName, k);
            }
            return k;
        }

        /// <summary>
        /// The first parameter of an ajax call ("dyncall", "gxajaxEvt") comes encrypted with the session's ajax
        /// key (AES, hex). A value that does not decrypt with it is returned as it came.
        /// </summary>
        public string DecryptAjaxCall(string encrypted) { return DecryptAjaxCall(encrypted, "Low"); }
        public string DecryptAjaxCall(string encrypted, string level)
        {
            ajaxCallDecrypted = false;
            if (string.IsNullOrEmpty(encrypted)) return encrypted ?? "";
            string plain = AjaxCrypto.Decrypt(encrypted, AjaxKey());
            if (plain == null) return encrypted;
            ajaxCallDecrypted = true;
            return plain;
        }
        /// <summary>
        /// An ajax call is valid only when its marker decrypted with this session's key; a plain request is valid
        /// always. An invalid call gets status 403.
        /// </summary>
        public bool IsValidAjaxCall(bool insideAjaxCall)
        {
            bool ok = !insideAjaxCall || ajaxCallDecrypted;
            if (!ok && context.HttpContext != null) context.HttpContext.Response.StatusCode = 403;
            return ok;
        }

        /// <summary>
        /// An ajax call of one of the page's own methods: the method named by the parameter, with the URL's
        /// remaining parameters as its arguments; the answer is the page's JSON response.
        /// </summary>
        protected void dyncall(string method)
        {
            MethodInfo m = GetType().GetMethod(method ?? "", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.IgnoreCase);
            if (m == null)
            {
                if (context.HttpContext != null) context.HttpContext.Response.StatusCode = 404;
                return;
            }
            ParameterInfo[] ps = m.GetParameters();
            object[] args = new object[ps.Length];
            for (int i = 0; i < ps.Length; i++)
            {
                Type t = ps[i].ParameterType.IsByRef ? ps[i].ParameterType.GetElementType() : ps[i].ParameterType;
                args[i] = Convert.ChangeType(GetNextPar(), t, System.Globalization.CultureInfo.InvariantCulture);
            }
            m.Invoke(this, args);
            context.GX_webresponse.AddString(context.getJSONResponse());
        }

        public string formatLink(string url) { return url ?? ""; }
        public string UrlEncode(string s) { return HttpUtility.UrlEncode(s ?? ""); }
        public string convertURL(string url) { return context.convertURL(url); }
        public void CallWebObject(string url) { context.wjLoc = url ?? ""; }

        public void WriteHtmlText(string s) { context.WriteHtmlText(s); }
        public void WriteHtmlTextNl(string s) { context.WriteHtmlTextNl(s); }
        public void SendWebValue(string s) { context.SendWebValue(s); }
        public void SendWebValueSpace(string s) { context.SendWebValueSpace(s); }
        public void skipLines(long n) { context.skipLines(n); }
        public void AddString(string s) { context.GX_webresponse.AddString(s); }
        /// <summary>The output is kept until the request ends (a redirect may still replace it).</summary>
        public void flushBuffer() { }

        public void AssignAttri(string prefix, bool sendAjax, string name, string value)
        {
            context.httpAjaxContext.ajax_rsp_assign_attri(prefix, sendAjax, name, value);
        }
        /// <summary>A variable sent to the page as its text form, whatever its type (timt030 passes its values cast to object).</summary>
        public void AssignAttri(string prefix, bool sendAjax, string name, object value)
        {
            AssignAttri(prefix, sendAjax, name, value == null ? "" : System.Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
        }
        /// <summary>A boolean variable sent to the page as its text form (timt059's AV59ScrIndConfirmaEliminacao).</summary>
        public void AssignAttri(string prefix, bool sendAjax, string name, bool value)
        {
            AssignAttri(prefix, sendAjax, name, GeneXus.Utils.StringUtil.BoolToStr(value));
        }
        public void AssignProp(string prefix, bool sendAjax, string control, string property, string value, bool sendAlways)
        {
            context.httpAjaxContext.ajax_rsp_assign_prop(prefix, sendAjax, control, property, value);
        }
        /// <summary>The variables an event reads and writes, for the page script's ajax calls.</summary>
        protected readonly Dictionary<string, string> EventMetadata = new Dictionary<string, string>();
        public void setEventMetadata(string eventName, string metadata) { EventMetadata[eventName] = metadata; }

        public void AddThemeStyleSheetFile(string prefix, string file, string query)
        {
            AddStyleSheetFile((prefix ?? "") + file, query ?? "");
        }
        public void AddStyleSheetFile(string file, string query) { AddStyleSheetFile(file, query, false); }
        public void AddStyleSheetFile(string file, string query, bool isTheme)
        {
            context.WriteHtmlTextNl("<link rel=\"stylesheet\" type=\"text/css\" href=\"" + HttpUtility.HtmlAttributeEncode(context.convertURL(file) + query) + "\"/>");
        }

        public void SendAjaxEncryptionKey()
        {
            GxWebStd.gx_hidden_field(context, AjaxKeyName, AjaxKey());
        }
        public void SendComponentObjects() { GxWebStd.gx_hidden_field(context, "GX_CMP_OBJS", "{}"); }
        /// <summary>The page's commands for its script (windows to open, values to return), as a hidden JSON field.</summary>
        public void SendServerCommands()
        {
            List<KeyValuePair<string, string>> cmds = context.httpAjaxContext.Commands;
            if (cmds.Count == 0) return;
            StringBuilder sb = new StringBuilder("[");
            for (int i = 0; i < cmds.Count; i++)
                sb.Append(i > 0 ? "," : "").Append('{').Append(HttpAjaxContext.Quote(cmds[i].Key)).Append(':').Append(HttpAjaxContext.Quote(cmds[i].Value)).Append('}');
            GxWebStd.gx_hidden_field(context, "GX_SRV_COMMANDS", sb.Append(']').ToString());
        }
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
        /// <summary>A structured value posted as JSON in a hidden field, read back into the page's SDT.</summary>
        public void ajax_req_read_hidden_sdt(string json, object sdt)
        {
            if (sdt == null || string.IsNullOrEmpty(json)) return;
            MethodInfo m = sdt.GetType().GetMethod("FromJSonString", new Type[] { typeof(string) });
            if (m != null) m.Invoke(sdt, new object[] { json });
        }
        /// <summary>The page's variables as it last set them (GXState), for its script.</summary>
        public void SendState()
        {
            GxWebStd.gx_hidden_field(context, "GXState", context.httpAjaxContext.getJSONResponse());
        }
        public void SendSecurityToken(string prefix) { GxWebStd.gx_hidden_field(context, prefix + "AJAX_SECURITY_TOKEN", SecurityToken()); }
        public void ValidateSpaRequest() { }
        public void DrawControls() { }
        public string GetCacheInvalidationToken() { return "1"; }

        string SecurityToken()
        {
            return Hmac(context.GetSession().Id, AjaxKey());
        }

        /// <summary>A token that binds a value to this session: HMAC-SHA256 of the name and value under the session's key.</summary>
        public string GetSecureSignedToken(string name, string value, IGxContext ctx)
        {
            return Hmac((name ?? "") + "|" + (value ?? ""), AjaxKey() + ctx.GetSession().Id);
        }
        public string GetSecureSignedToken(string name, bool value, IGxContext ctx) { return GetSecureSignedToken(name, value ? "true" : "false", ctx); }
        public string GetSecureSignedToken(string name, DateTime value, IGxContext ctx) { return GetSecureSignedToken(name, value.ToString("yyyy-MM-ddTHH:mm:ss"), ctx); }
        /// <summary>The signed token of a page value, with the page's own context (the form without the context argument).</summary>
        public string GetSecureSignedToken(string name, string value) { return GetSecureSignedToken(name, value, context); }
        /// <summary>The signed token of a list the page keeps (its JSON, as the page sends it back).</summary>
        public string GetSecureSignedToken<T>(string name, GeneXus.Utils.GXBaseCollection<T> value, IGxContext ctx)
        {
            return GetSecureSignedToken(name, value == null ? "" : value.ToJSonString(), ctx);
        }
        /// <summary>The page's key for its hidden-value hashes travels in the GX_SESSION_ID cookie, encrypted with the server key.</summary>
        public string Encrypt64(string value, string key) { return GeneXus.Encryption.Crypto.Encrypt64(value, key); }
        public string Decrypt64(string value, string key) { return GeneXus.Encryption.Crypto.Decrypt64(value, key); }
        /// <summary>HMAC-SHA256 (hex) of the text under the key.</summary>
        public string GetEncryptedHash(string text, string key) { return Hmac(text, key); }

        internal static string Hmac(string text, string key)
        {
            using (HMACSHA256 h = new HMACSHA256(Encoding.UTF8.GetBytes(key ?? "")))
                return ToHex(h.ComputeHash(Encoding.UTF8.GetBytes(text ?? "")));
        }
        internal static string ToHex(byte[] b)
        {
            StringBuilder sb = new StringBuilder();
            foreach (byte x in b) sb.Append(x.ToString("x2"));
            return sb.ToString();
        }

        /// <summary>Creates a web component by its type, for a page that embeds it.</summary>
        public GXWebComponent getWebComponent(Type caller, string nameSpace, string name, object[] parms)
        {
            Type t = caller.Assembly.GetType(nameSpace + "." + name, false, true) ?? caller.Assembly.GetType(name, false, true);
            if (t == null) return null;
            return (GXWebComponent)Activator.CreateInstance(t, parms ?? new object[0]);
        }

        /// <summary>A page handed to its master page through a handler-typed reference (timt030): the master page takes it.</summary>
        public void setDataArea(GXDataArea area, bool showInPopUp)
        {
            GXMasterPage master = this as GXMasterPage;
            if (master != null) master.setDataArea(area, showInPopUp);
        }
    }

    /// <summary>AES-128-CBC with the session's ajax key; the hex text is IV followed by the cipher text.</summary>
    static class AjaxCrypto
    {
        static byte[] FromHex(string s)
        {
            if (s.Length % 2 != 0) return null;
            byte[] b = new byte[s.Length / 2];
            for (int i = 0; i < b.Length; i++)
                if (!byte.TryParse(s.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber, null, out b[i])) return null;
            return b;
        }
        public static string Encrypt(string plain, string hexKey)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = FromHex(hexKey);
                aes.GenerateIV();
                byte[] p = Encoding.UTF8.GetBytes(plain);
                byte[] c = aes.CreateEncryptor().TransformFinalBlock(p, 0, p.Length);
                return GXHttpHandler.ToHex(aes.IV) + GXHttpHandler.ToHex(c);
            }
        }
        public static string Decrypt(string hex, string hexKey)
        {
            byte[] all = FromHex(hex ?? "");
            if (all == null || all.Length < 32 || all.Length % 16 != 0) return null;
            try
            {
                using (Aes aes = Aes.Create())
                {
                    aes.Key = FromHex(hexKey);
                    byte[] iv = new byte[16];
                    Array.Copy(all, iv, 16);
                    aes.IV = iv;
                    byte[] p = aes.CreateDecryptor().TransformFinalBlock(all, 16, all.Length - 16);
                    return Encoding.UTF8.GetString(p);
                }
            }
            catch (CryptographicException) { return null; }
        }
    }
}
