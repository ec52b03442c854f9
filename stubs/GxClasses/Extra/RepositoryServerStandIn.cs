// Stand-in for the institutional repository server (a REST repository of documents) that integration type 4
// talks to: that server cannot be had here. It listens on this machine only, on the port it is given (the port
// the integration's settings name, with "localhost" as their server), and answers the status request the way
// such a server does when it is up and nobody has logged in: okay true, authenticated false. It answers no
// other request (404).
using System;
using System.Net;
using System.Text;
using System.Threading;

namespace Stubs.Repository
{
    public sealed class RepositoryServerStandIn : IDisposable
    {
        readonly HttpListener listener = new HttpListener();

        public RepositoryServerStandIn(int port)
        {
            listener.Prefixes.Add("http://localhost:" + port + "/");
            listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = listener.GetContext(); } catch (HttpListenerException) { return; } catch (ObjectDisposedException) { return; }
                bool status = ctx.Request.HttpMethod == "GET" && ctx.Request.Url.AbsolutePath.TrimEnd('/').EndsWith("/status", StringComparison.OrdinalIgnoreCase);
                byte[] body = Encoding.UTF8.GetBytes(status ? "<?xml version=\"1.0\" encoding=\"UTF-8\"?><status><okay>true</okay><authenticated>false</authenticated></status>" : "");
                ctx.Response.StatusCode = status ? 200 : 404;
                ctx.Response.ContentType = "application/xml";
                ctx.Response.OutputStream.Write(body, 0, body.Length);
                ctx.Response.Close();
            }
        }

        public void Dispose() { listener.Close(); }
    }
}
