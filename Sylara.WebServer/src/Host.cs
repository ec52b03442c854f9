/*
 * Hosts the web application inside the ASP.NET application domain, where it is created and used by
 * Server. Configure must run first, then Start opens the HttpListener, and each ProcessRequest
 * call serves exactly one request. Each request is reported to the IServer callback at its start
 * and end; restricted paths get a 403 here, and all other requests are handed to the ASP.NET
 * runtime wrapped in a Request. If the domain unloads, the handler registered in Configure reports
 * the runtime's shutdown message as an error and closes the listener.
 */
using System;
using System.Net;
using Microsoft.Win32;
 using System.Web;
using System.Web.Hosting;
using System.Reflection;

namespace Sylara.WebServer
{
    /// <summary>
    /// Represents the host of the web server.
    /// </summary>
    internal class Host : MarshalByRefObject
    {
        /// <summary>
        /// Created in Start, so it is null before then; it is also closed and set back to null when
        /// the domain unloads.
        /// </summary>
        HttpListener listener;
        private string prefix;
        private int port;
        private string virtualPath;
        private string physicalPath;
        private bool requireAuthentication;
        private string[] defaultDocuments;
        private string[] restrictedDirs;
        /// <summary>
        /// Receives begin, end and error notifications; because the domains differ, every call on
        /// it crosses the domain boundary.
        /// </summary>
        private IServer server;

        /// <summary>
        /// Takes no arguments, because all settings arrive later through Configure.
        /// </summary>
        public Host()
        {
        }

        /// <summary>
        /// Configures the host.
        /// </summary>
        /// <param name="prefix">A prefix of network address that the server will listen at.</param>
        /// <param name="port">A port that the server will use.</param>
        /// <param name="requireAuthentication"><b>True</b> if server requires authentication.</param>
        /// <param name="defaultDocuments">A list of default documents.</param>
        /// <param name="restrictedDirs">A list of restricted directories.</param>
        /// <param name="server">An instance of the parent server.</param>
        public void Configure(string prefix, int port, bool requireAuthentication, string[] defaultDocuments, string[] restrictedDirs, IServer server)
        {
            // Initialize
            AppDomain.CurrentDomain.DomainUnload += new EventHandler(CurrentDomain_DomainUnload);
            this.prefix = prefix;
            this.port = port;
            // Both paths come from the runtime of the current domain, not from parameters, so they
            // match the values this domain was created with.
            physicalPath = HttpRuntime.AppDomainAppPath;
            string path = HttpRuntime.AppDomainAppVirtualPath;
            // Ensures a trailing slash: "/app" becomes "/app/" and "/" stays "/". IsRestrictedPath
            // and Request strip this prefix by its length.
            if (path.EndsWith("/"))
            {
                virtualPath = path;
            }
            else
            {
                virtualPath = path + "/";
            }
            // Likewise "C:\site" becomes "C:\site\".
            if (physicalPath.EndsWith(@"\", StringComparison.InvariantCulture) == false)
            {
                physicalPath += @"\";
            }
            this.requireAuthentication = requireAuthentication;
            this.defaultDocuments = defaultDocuments;
            this.restrictedDirs = restrictedDirs;
            this.server = server;
        }

        /// <summary>
        /// Starts the host (opens process port and starts listenning for incoming requests).
        /// </summary>
        public void Start()
        {
            listener = new HttpListener();
            // Basic is the only scheme offered when authentication is required.
            listener.AuthenticationSchemes = requireAuthentication ? AuthenticationSchemes.Basic : AuthenticationSchemes.Anonymous;
            listener.Prefixes.Add(prefix + ":" + port.ToString() + "/");
            listener.Start();
        }

        /// <summary>
        /// Processes HTTP request.
        /// </summary>
        public void ProcessRequest()
        {
            // Blocks until a request arrives, so the caller has to keep looping to serve more than
            // one.
            HttpListenerContext context = listener.GetContext();
            // Raised before the restriction check, so rejected requests still get both a begin and
            // an end notification.
            OnBeginRequest(context);
            if (IsRestrictedPath(context.Request.Url.LocalPath))
            {
                context.Response.StatusCode = 403;
                context.Response.StatusDescription = "Forbidden";
                context.Response.Close();
            }
            else
            {
                // The runtime drives the Request worker, which writes the response and closes it
                // in EndOfRequest.
                HttpRuntime.ProcessRequest(new Request(context, virtualPath, physicalPath, defaultDocuments, restrictedDirs));
            }
            // Runs after processing, so the reported status is the final one.
            OnEndRequest(context);
        }

        private bool IsRestrictedPath(string path)
        {
            if (restrictedDirs == null || path == null)
            {
                return false;
            }
            // Backslashes are turned into slashes, so "/app\secret" is checked the same way as
            // "/app/secret".
            path = path.Replace('\\', '/');
            if (!path.StartsWith(virtualPath, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            // Remove the virtual path
            path = path.Substring(virtualPath.Length).TrimStart(new char[] { '/' });
            // This is a case-insensitive prefix test: with virtualPath "/app/" and "bin" listed,
            // "/APP/Bin/x.dll" is reduced to "Bin/x.dll" and matches.
            foreach (string restrictedDir in restrictedDirs)
            {
                if (restrictedDir != null && path.StartsWith(restrictedDir, StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Shuts the host down (closes processing ports).
        /// </summary>
        public void Shutdown()
        {
            // Closing the listener releases the port, so a new host can listen on it.
            listener.Stop();
            listener.Close();
        }

        private void OnBeginRequest(HttpListenerContext context)
        {
            server.HandleBeginRequest(new RequestEventArgs(String.Format("{0}", context.Request.Url.LocalPath)));
        }
        
        private void OnEndRequest(HttpListenerContext context)
        {
            // For example "/app/default.aspx (200, OK)".
            server.HandleEndRequest(new RequestEventArgs(String.Format("{0} ({1}, {2})", context.Request.Url.LocalPath, context.Response.StatusCode, context.Response.StatusDescription)));
        }

        private void OnError(Exception ex)
        {
            server.HandleError(new ServerErrorEventArgs(ex));
        }

        public override object InitializeLifetimeService()
        {
            // The returned value ensures that Host does not expire.
            return null;
        }

        #region ASP.NET AppDomain events

        /// <summary>
        /// Registered in Configure and run as the ASP.NET domain unloads.
        /// </summary>
        private void CurrentDomain_DomainUnload(object sender, EventArgs e)
        {
            // To track down the reason why the ASP.NET AppDomain is shutting down
            Type runtimeType = typeof(System.Web.HttpRuntime);
            // Reads the non-public static field _theRuntime through reflection; the reason is
            // reported only if it is non-null.
            HttpRuntime runtime = (HttpRuntime)runtimeType.InvokeMember("_theRuntime",
                BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.GetField,
                null, null, null);
            if (runtime != null)
            {
                string shutDownMessage = (string)runtimeType.InvokeMember("_shutDownMessage",
                    BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.GetField,
                    null, runtime, null);
                // The reason is passed to the error callback as an exception; it is not thrown.
                OnError(new Exception(String.Format("ASP.NET AppDomain is shutting down... Reason:{0}{1}", Environment.NewLine, shutDownMessage)));
            }

            if (listener != null)
            {
                listener.Close();
                listener = null;
            }
        }

        #endregion
    }
}
