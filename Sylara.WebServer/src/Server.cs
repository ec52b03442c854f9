using System;
using System.IO;
using System.Net;
using System.Web.Hosting;
using System.Threading;

namespace Sylara.WebServer
{
    /// <summary>
    /// Represents a lightweight web server capable of hosting .NET web applications.
    /// </summary>
    public class Server
    {
        private Host host;
        private bool shutdownInProgress;
        private string prefix;
        private int port;
        private string rootUrl;
        private string virtualPath;
        private string physicalPath;
        private bool requireAuthentication;
        private string[] defaultDocuments;
        private string[] restrictedDirs;

        /// <summary>
        /// Gets the URL of the hosted application.
        /// </summary>
        public string RootUrl
        {
            get { return rootUrl; }
        }

        /// <summary>
        /// Gets a current port of the server.
        /// </summary>
        public int Port
        {
            get { return port; }
        }

        /// <summary>
        /// Gets a virtual path that the hosted application is mapped to.
        /// </summary>
        public string VirtualPath
        {
            get { return virtualPath; }
        }

        /// <summary>
        /// Gets a physical directory of the hosted application.
        /// </summary>
        public string PhysicalPath
        {
            get { return physicalPath; }
        }

        /// <summary>
        /// Occurs when the server starts processing a request.
        /// </summary>
        public event RequestEventHandler BeginRequest;

        /// <summary>
        /// Occurs when the server finishes processing a request.
        /// </summary>
        public event RequestEventHandler EndRequest;

        private ServerProxy proxy;

        /// <summary>
        /// Creates an instance of the web server.
        /// </summary>
        /// <param name="prefix">A prefix (mask) of network address that the server will listen at.</param>
        /// <param name="port">A port that the server will use.</param>
        /// <param name="virtualPath">The virtual path the application is mapped to.</param>
        /// <param name="physicalPath">A physical path that the server will process requests for.</param>
        /// <param name="defaultDocuments">A list of default HTML documents.</param>
        /// <param name="restrictedDirs">A list of restricted HTML directories.</param>
        public Server(string prefix, int port, string virtualPath, string physicalPath, string[] defaultDocuments, string[] restrictedDirs)
            : this(prefix, port,  virtualPath, physicalPath, defaultDocuments, restrictedDirs, false)
        {
        }

        /// <summary>
        /// Occurs when the server encounters an error processing a request.
        /// </summary>
        public event ServerErrorEventHandler Error;

        /// <summary>
        /// Creates an instance of the web server.
        /// </summary>
        /// <param name="prefix">A prefix (mask) of network address that the server will listen at.</param>
        /// <param name="port">A port that the server will use.</param>
        /// <param name="virtualPath">The virtual path the application is mapped to.</param>
        /// <param name="physicalPath">A physical path that the server will process requests for.</param>
        /// <param name="defaultDocuments">A list of default HTML documents.</param>
        /// <param name="restrictedDirs">A list of restricted HTML directories.</param>
        /// <param name="requireAuthentication"><b>True</b> if the server requires credentials.</param>
        public Server(string prefix, int port, string virtualPath, string physicalPath, string[] defaultDocuments, string[] restrictedDirs, bool requireAuthentication)
        {
            // Wildcard prefixes cannot be put in a URL, so the root URL falls back to localhost.
            if (prefix == "+" || prefix == "*")
            {
                this.rootUrl = "http://localhost";
            }
            else
            {
                if (prefix.StartsWith("http") == false)
                {
                    prefix = "http://" + prefix;
                }
                prefix = prefix.TrimEnd(new char[] { '/' });
                this.rootUrl = prefix;
            }

            this.prefix = prefix;
            this.port = port;
            this.virtualPath = virtualPath;
            this.physicalPath = physicalPath;
            this.defaultDocuments = defaultDocuments;
            this.restrictedDirs = restrictedDirs;
            this.requireAuthentication = requireAuthentication;

            if (port != 80)
            {
                this.rootUrl = this.rootUrl + ":" + port.ToString();
            }

            this.rootUrl += virtualPath;

            // The proxy is a MarshalByRefObject so the host in the ASP.NET domain can raise events
            // back in this domain.
            proxy = new ServerProxy(this);
        }

        /// <summary>
        /// Starts the server and enters the loop to process incoming requests.
        /// </summary>
        public void Start()
        {
            CopyAssemblyToBin();

            shutdownInProgress = false;
            // Each failure discards the host so the next iteration creates a fresh domain and
            // listener, after a pause that stops a tight retry loop.
            while (!shutdownInProgress)
            {
                try
                {
                    GetHost().ProcessRequest();
                }
                catch (HttpListenerException)
                {
                    DropHost();
                    Thread.Sleep(1000);
                }
                catch (AppDomainUnloadedException)
                {
                    DropHost();
                    Thread.Sleep(1000);
                }
                catch (Exception ex)
                {
                    DropHost();
                    RaiseError(ex);
                    Thread.Sleep(5000);
                }
            }
        }

        /// <summary>
        /// Stops the server and exits the request processing loop.
        /// </summary>
        public void Stop()
        {
            // Set first so the loop exits once the blocked request call fails after the listener
            // stops.
            shutdownInProgress = true;
            if (host != null)
            {
                try
                {
                    host.Shutdown();
                }
                finally
                {
                    host = null;
                    DeleteAssemblyFromBin();
                }
            }
        }

        /// <summary>
        /// Shuts the failed host down before it is dropped, so that the next host can listen on the same port.
        /// </summary>
        private void DropHost()
        {
            try
            {
                if (host != null) host.Shutdown();
            }
            catch (Exception)
            {
            }
            host = null;
        }

        private void CopyAssemblyToBin()
        {
            // ApplicationHost loads the Host type from the application's bin folder, so this
            // assembly is copied there before any host is created.
            string binDirectory = Path.Combine(physicalPath, "bin");
            if (!Directory.Exists(binDirectory))
            {
                Directory.CreateDirectory(binDirectory);
            }
            string serverFile = Path.Combine(binDirectory, Path.GetFileName(typeof(Server).Assembly.Location));

            try
            {
                File.Copy(typeof(Server).Assembly.Location, serverFile, true);
            }
            catch (IOException)
            {
            }
        }

        private void DeleteAssemblyFromBin()
        {
            try
            {
                File.Delete(Path.Combine(physicalPath, "bin", Path.GetFileName(typeof(Server).Assembly.Location)));
            }
            catch (IOException)
            {
            }
        }

        private void RaiseError(Exception ex)
        {
            if (Error != null)
            {
                Error(this, new ServerErrorEventArgs(ex));
            }
        }

        private Host GetHost()
        {
            if (host == null)
            {
                // The host runs in a new ASP.NET application domain and is reached through a
                // remoting proxy.
                host = (Host)ApplicationHost.CreateApplicationHost(typeof(Host), virtualPath, physicalPath);
                host.Configure(prefix, port, requireAuthentication, defaultDocuments, restrictedDirs, proxy);
                host.Start();
            }
            return host;
        }

        private void HandleBeginRequest(RequestEventArgs args)
        {
            if (BeginRequest != null)
            {
                BeginRequest(this, args);
            }
        }

        private void HandleEndRequest(RequestEventArgs args)
        {
            if (EndRequest != null)
            {
                EndRequest(this, args);
            }
        }
        private void HandleError(ServerErrorEventArgs args)
        {
            if (Error != null)
            {
                Error(this, args);
            }
        }

        /// <summary>
        /// Provides proxy capability to IServer interface.
        /// </summary>
        private class ServerProxy : MarshalByRefObject, IServer
        {
            private Server server;

            public ServerProxy(Server server)
            {
                this.server = server;
            }

            /// <summary>
            /// Returning null keeps the proxy alive for as long as the server domain needs it.
            /// </summary>
            public override object InitializeLifetimeService()
            {
                // The returned value ensures that the proxy does not expire.
                return null;
            }

            #region IServer members

            void IServer.HandleBeginRequest(RequestEventArgs args)
            {
                server.HandleBeginRequest(args);
            }
            void IServer.HandleEndRequest(RequestEventArgs args)
            {
                server.HandleEndRequest(args);
            }
            void IServer.HandleError(ServerErrorEventArgs args)
            {
                server.HandleError(args);
            }

            #endregion
        }
    }
}
