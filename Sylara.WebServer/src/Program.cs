/*
 * Reads the /port, /path and /vpath options, fills in a default for each one left out, builds a
 * Server on localhost over the resolved folder and starts it, writing any error it reports to
 * standard error.
 */
using System;
using System.IO;

namespace Sylara.WebServer
{
    /// <summary>
    /// The start: Sylara.WebServer [/port:8080] [/path:folder] [/vpath:/] serves the application folder at
    /// http://localhost:PORT/.
    /// </summary>
    static class Program
    {
        static void Main(string[] args)
        {
            CommandLine line = new CommandLine(args);
            string port, path, vpath;
            if (!line.Options.TryGetValue("port", out port)) port = "8080";
            // The default is relative to the executable's folder, not the working directory;
            // GetFullPath below resolves the "..".
            if (!line.Options.TryGetValue("path", out path)) path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../site");
            if (!line.Options.TryGetValue("vpath", out vpath)) vpath = "/";
            // int.Parse throws FormatException for a non-numeric /port before anything is served.
            Server server = new Server("localhost", int.Parse(port), vpath, Path.GetFullPath(path),
                new string[] { "CatalogHomePage.aspx", "default.htm", "index.html" }, new string[] { "bin" });
            server.Error += (sender, e) => Console.Error.WriteLine(e.Exception);
            Console.WriteLine("Serving {0} at {1}", Path.GetFullPath(path), server.RootUrl);
            server.Start();
        }
    }
}
