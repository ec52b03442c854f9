using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    public class ExtraTests
    {
        static string TempDir()
        {
            string d = Path.Combine(Path.GetTempPath(), "extra-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }

        /// <summary>GxSetFrm's Main, run in a folder, completes that folder's GXPRN.INI and keeps what was there.</summary>
        [Fact]
        public void PrinterSetupWritesGxprnIni()
        {
            string dir = TempDir();
            File.WriteAllText(Path.Combine(dir, "GXPRN.INI"), "[Default]\r\nPrinter=Gone Printer\r\nOrientation=2\r\n\r\n[Label]\r\nCopies=3\r\n");
            // CodeBase: the built program beside its libraries, not the runner's shadow copy.
            string exe = new Uri(typeof(GxSetFrm).Assembly.CodeBase).LocalPath;
            bool mono = Type.GetType("Mono.Runtime") != null;
            var psi = new ProcessStartInfo(mono ? "mono" : exe)
            {
                Arguments = mono ? "\"" + exe + "\"" : "",
                WorkingDirectory = dir, UseShellExecute = false, RedirectStandardError = true,
            };
            using (var p = Process.Start(psi))
            {
                string err = p.StandardError.ReadToEnd();
                Assert.True(p.WaitForExit(60000));
                Assert.True(p.ExitCode == 0, err);
            }
            var ini = GeneXus.Configuration.PrinterSettings.Load(Path.Combine(dir, "GXPRN.INI"));
            Assert.Equal("PDF", ini.Get("Default", "Printer"));
            Assert.Equal("2", ini.Get("Default", "Orientation"));
            Assert.Equal("16838", ini.Get("Default", "PaperLength"));
            Assert.Equal("3", ini.Get("Label", "Copies"));
        }
    }
}

namespace Tests
{
    using System.Collections.Generic;
    using System.Net;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    using GeneXus.Mail;
    using GeneXus.Http.Client;
    using GeneXus.XML;
    using GeneXus.Printer;
    using GeneXus.Utils;

    /// <summary>A one-connection SMTP server on 127.0.0.1 that records the session; rejectRcpt refuses that address.</summary>
    sealed class LocalSmtpServer : IDisposable
    {
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly Thread thread;
        public readonly List<string> Commands = new List<string>();
        public string Data = "";
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public LocalSmtpServer(string rejectRcpt = null)
        {
            listener.Start();
            thread = new Thread(() =>
            {
                using (var c = listener.AcceptTcpClient())
                using (var s = c.GetStream())
                {
                    var r = new System.IO.StreamReader(s, Encoding.ASCII);
                    var w = new System.IO.StreamWriter(s, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
                    w.WriteLine("220 localhost ready");
                    string line;
                    while ((line = r.ReadLine()) != null)
                    {
                        lock (Commands) Commands.Add(line);
                        if (line.StartsWith("EHLO")) { w.WriteLine("250-localhost"); w.WriteLine("250 AUTH LOGIN"); }
                        else if (line == "AUTH LOGIN") w.WriteLine("334 VXNlcm5hbWU6");
                        else if (Commands.Count >= 2 && Commands[Commands.Count - 2] == "AUTH LOGIN") w.WriteLine("334 UGFzc3dvcmQ6");
                        else if (Commands.Count >= 3 && Commands[Commands.Count - 3] == "AUTH LOGIN") w.WriteLine("235 ok");
                        else if (rejectRcpt != null && line == "RCPT TO:<" + rejectRcpt + ">") w.WriteLine("550 no such user");
                        else if (line == "DATA")
                        {
                            w.WriteLine("354 go ahead");
                            var sb = new StringBuilder();
                            while ((line = r.ReadLine()) != null && line != ".") sb.Append(line).Append("\n");
                            Data = sb.ToString();
                            w.WriteLine("250 queued");
                        }
                        else if (line == "QUIT") { w.WriteLine("221 bye"); break; }
                        else w.WriteLine("250 ok");
                    }
                }
            }) { IsBackground = true };
            thread.Start();
        }

        public void Wait() { thread.Join(10000); }
        public void Dispose() { listener.Stop(); }
    }

    public class ExtraRuntimeTests
    {
        static string B64(string s) { return Convert.ToBase64String(Encoding.UTF8.GetBytes(s)); }

        [Fact]
        public void SmtpSessionSendsEachRecipientOfAReusedObjectWithDotStuffing()
        {
            using (var server = new LocalSmtpServer())
            {
                var smtp = new GXSMTPSession("") { Host = "127.0.0.1", Port = server.Port, Authentication = 1, UserName = "lib", Password = "pw" };
                smtp.Sender.Address = "library@localhost"; smtp.Sender.Name = "Library";
                var msg = new GXMailMessage { Subject = "Due", Text = "line\r\n.dot line" };
                var to = new GXMailRecipient();
                to.Address = "a@localhost"; msg.To.Add(to);
                to.Address = "b@localhost"; msg.To.Add(to);
                Assert.Equal(0, smtp.Login());
                Assert.Equal(0, smtp.Send(msg));
                Assert.Equal(0, smtp.Logout());
                server.Wait();
                Assert.Contains("RCPT TO:<a@localhost>", server.Commands);
                Assert.Contains("RCPT TO:<b@localhost>", server.Commands);
                Assert.Contains(B64("lib"), server.Commands);
                Assert.Contains("Subject: Due", server.Data);
                Assert.Contains(B64("line\r\n.dot line"), server.Data.Replace("\n", ""));
            }
        }

        [Fact]
        public void SmtpRefusalAndMissingServerGiveErrorCodes()
        {
            using (var server = new LocalSmtpServer(rejectRcpt: "x@localhost"))
            {
                var smtp = new GXSMTPSession("") { Host = "127.0.0.1", Port = server.Port };
                var msg = new GXMailMessage { Subject = "s", Text = "t" };
                msg.To.Add(new GXMailRecipient("X", "x@localhost"));
                Assert.Equal(0, smtp.Login());
                Assert.Equal(2, smtp.Send(msg));
                Assert.Contains("550", smtp.ErrDescription);
                smtp.Logout();
            }
            var none = new GXSMTPSession("") { Host = "127.0.0.1", Port = 1 };
            Assert.Equal(1, none.Login());
        }

        [Fact]
        public void HttpClientGoesToTheHostSettingWithFormAndStatus()
        {
            var listener = new HttpListener();
            int port = new Random().Next(20000, 40000);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            string seen = null;
            var t = new Thread(() =>
            {
                var ctx = listener.GetContext();
                using (var r = new System.IO.StreamReader(ctx.Request.InputStream)) seen = ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath + " " + r.ReadToEnd();
                ctx.Response.StatusCode = 404;
                byte[] b = Encoding.UTF8.GetBytes("missing");
                ctx.Response.OutputStream.Write(b, 0, b.Length);
                ctx.Response.Close();
            });
            t.Start();
            Environment.SetEnvironmentVariable("HttpClientHost", "http://127.0.0.1:" + port);
            try
            {
                var c = new GxHttpClient { Host = "library.example", Port = 443, Secure = 1, BaseURL = "api/" };
                c.AddVariable("email", "a b");
                c.Execute("POST", "login");
                t.Join(10000);
                Assert.Equal("POST /api/login email=a%20b", seen);
                Assert.Equal(0, c.ErrCode);
                Assert.Equal(404, c.StatusCode);
                Assert.Equal("missing", c.ToString());
                Environment.SetEnvironmentVariable("HttpClientHost", "http://127.0.0.1:1");
                c.Execute("GET", "x");
                Assert.Equal(1, c.ErrCode);
            }
            finally { Environment.SetEnvironmentVariable("HttpClientHost", null); listener.Close(); }
        }

        [Fact]
        public void XmlReaderAndWriterWalkElementsAsTheReadxmlCodeDoes()
        {
            var w = new GXXMLWriter("");
            w.OpenToString();
            w.WriteStartElement("Doc");
            w.WriteElement("Title", "A & B");
            w.WriteAttribute("lang", "pt");
            w.WriteElement("Empty", "");
            w.WriteStartElement("Items");
            w.WriteElement("Item", "1");
            w.WriteEndElement();
            w.Close();
            Assert.Equal("<Doc><Title lang=\"pt\">A &amp; B</Title><Empty/><Items><Item>1</Item></Items></Doc>", w.ResultingString);

            var r = new GXXMLReader("");
            r.OpenFromString(w.ResultingString);
            var seen = new List<string>();
            while (r.Read() > 0) seen.Add(r.NodeType + r.Name + "=" + r.Value + (r.IsSimple == 1 ? "/" : "") + r.GetAttributeByName("lang"));
            Assert.Equal(new[] { "1Doc=", "1Title=A & Bpt", "1Empty=/", "1Items=", "1Item=1", "2Items=", "2Doc=" }, seen);
            Assert.True(r.EOF);
            r.OpenFromString("<a><b>");
            Assert.Equal(-1, r.Read());
            Assert.NotEqual(0, r.ErrCode);
        }

        [Fact]
        public void ReportWriterPutsTextOnPagesOfAPdfFile()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "report-" + Guid.NewGuid().ToString("N") + ".pdf");
            var p = new GxReportBuilderDll("");
            int height = p.GxOpenDoc(file, null, 100, 100, 1, 16838, 11906);
            Assert.Equal(1169, height);
            p.GxStartPage();
            p.GxAttris("Courier New", 9, true, false, false, false, 0, 0, 0, 0, 0, 255, 255, 255);
            p.GxDrawText("First row", 3, 2, 600, 19, 256);
            p.GxDrawLine(0, 20, 700, 20, 1, 0, 0, 0, 0);
            p.GxEndPage();
            p.GxStartPage();
            p.GxDrawText("Second row", 3, 2, 600, 19, 2);
            p.GxEndDocument();
            string text = System.IO.File.ReadAllText(file, Encoding.GetEncoding("iso-8859-1"));
            Assert.StartsWith("%PDF", text);
            Assert.Contains("(First row) Tj", text);
            Assert.Contains("(Second row) Tj", text);
            Assert.Contains("/Count 2", text);
        }

        [Fact]
        public void DelimitedFileReadsFieldsWithoutTheirTextDelimiters()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dfile-" + Guid.NewGuid().ToString("N") + ".txt");
            var io = new GxDelimitedFile("");
            Assert.Equal(0, io.dfwopen(file, ";", "#", 0, "ISO-8859-1"));
            io.dfwptxt("ação", 0); io.dfwptxt("x", 3); io.dfwnext();
            io.dfwptxt("last", 0); io.dfwnext();
            io.dfwclose();
            Assert.Equal(0, io.dfropen(file, 1024, ";", "#", "ISO-8859-1"));
            var fields = new List<string>();
            string v;
            while (io.dfrnext() == 0)
                while (io.dfrgtxt(out v, 2) == 0) fields.Add(v);
            io.dfrclose();
            Assert.Equal(new[] { "aç", "x ", "la" }, fields);
            Assert.Equal(-1, io.dfropen(file + ".missing", 1024, "", "", ""));
        }
    }
}
