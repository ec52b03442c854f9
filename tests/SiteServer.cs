using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// The program's start for the tests: 588's web server (build/Tests/Sylara.WebServer.exe) serving build/site
    /// on a free localhost port, started once and ended when the test run ends.
    /// </summary>
    public static class SiteServer
    {
        static readonly object gate = new object();
        static string url;

        public static string SiteDir
        {
            get { return Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "site")); }
        }

        public static string Url
        {
            get
            {
                lock (gate)
                {
                    if (url == null) url = Start();
                    return url;
                }
            }
        }

        static string Start()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var info = new ProcessStartInfo("mono", string.Format("\"{0}\" /port:{1} \"/path:{2}\"",
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sylara.WebServer.exe"), port, SiteDir));
            info.UseShellExecute = false;
            info.RedirectStandardOutput = true;
            info.RedirectStandardError = true;
            info.EnvironmentVariables["MONO_IOMAP"] = "all";
            Process server = Process.Start(info);
            server.OutputDataReceived += (s, e) => { };
            server.ErrorDataReceived += (s, e) => { if (e.Data != null) Console.Error.WriteLine("server: " + e.Data); };
            server.BeginOutputReadLine();
            server.BeginErrorReadLine();
            EventHandler stop = (s, e) => { try { server.Kill(); } catch (Exception) { } };
            AppDomain.CurrentDomain.ProcessExit += stop;
            AppDomain.CurrentDomain.DomainUnload += stop;
            string root = "http://localhost:" + port + "/";
            for (int i = 0; i < 100; i++)
            {
                try
                {
                    using (var client = new TcpClient("localhost", port)) return root;
                }
                catch (SocketException)
                {
                    Thread.Sleep(200);
                }
            }
            throw new Exception("the web server did not start");
        }

        /// <summary>GET (or POST when form is given) a page; returns the status code and the body.</summary>
        /// <summary>The value of the page's field of that name ("" when the page has none).</summary>
        public static string Hidden(string html, string name)
        {
            var m = System.Text.RegularExpressions.Regex.Match(html, "name=\"" + name + "\" id=\"" + name + "\" value=\"([^\"]*)\"");
            return m.Success ? m.Groups[1].Value : "";
        }

        public static int Fetch(string path, out string body, string form = null, CookieContainer cookies = null)
        {
            var request = (HttpWebRequest)WebRequest.Create(Url + path.TrimStart('/'));
            request.AllowAutoRedirect = false;
            request.CookieContainer = cookies ?? new CookieContainer();
            if (form != null)
            {
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                byte[] data = System.Text.Encoding.UTF8.GetBytes(form);
                using (Stream s = request.GetRequestStream()) s.Write(data, 0, data.Length);
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException e) when (e.Response != null)
            {
                response = (HttpWebResponse)e.Response;
            }
            using (response)
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                body = reader.ReadToEnd();
                if (response.Headers["Location"] != null) body = "Location: " + response.Headers["Location"] + "\n" + body;
                return (int)response.StatusCode;
            }
        }
    }
}
