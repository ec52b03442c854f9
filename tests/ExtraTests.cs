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

        /// <summary>GxSetFrm's Main, run in a folder without a display, completes that folder's GXPRN.INI and keeps what was there.</summary>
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
            // No display: nobody can answer the set-up window, so the completed file is written without it.
            psi.EnvironmentVariables.Remove("DISPLAY");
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
            Assert.Equal(0, r.Read());
            Assert.NotEqual(0, r.ErrCode);
        }

        [Fact]
        public void ReportPageHeightFollowsResolutionAndOrientation()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "report-" + Guid.NewGuid().ToString("N") + ".pdf");
            var p = new GxReportBuilderDll("");
            int height = p.GxOpenDoc(file, null, 100, 100, 1, 16838, 11906);
            Assert.Equal(1169, height);
            Assert.Equal(1122, new GxReportBuilderDll("").GxOpenDoc(file + ".2", null, 96, 96, 1, 16838, 11906));
            Assert.Equal(826, new GxReportBuilderDll("").GxOpenDoc(file + ".3", null, 100, 100, 2, 16838, 11906));
            // A page ended and a new one started give two pages; drawing with no page open starts one.
            p.GxDrawLine(0, 20, 700, 20, 1, 0, 0, 0, 0);
            p.GxEndPage();
            p.GxStartPage();
            p.GxEndDocument();
            Assert.Contains("/Count 2", System.IO.File.ReadAllText(file, Encoding.GetEncoding("iso-8859-1")));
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

namespace Tests
{
    using System.Net;
    using System.Text;
    using System.Threading;
    using GeneXus.Application;
    using GeneXus.Printer;
    using GeneXus.Programs;
    using MySqlConnector;

    /// <summary>The report, mail, HTTP and REST jobs through the generated classes that do them.</summary>
    public class ExtraJobTests
    {
        static void Sql(string sql, params object[] args)
        {
            using (var c = new MySqlConnection(GeneXus.Data.ADO.GxDataStore.ConnectionString))
            {
                c.Open();
                using (var cmd = c.CreateCommand())
                {
                    cmd.CommandText = sql;
                    foreach (object a in args) cmd.Parameters.Add(new MySqlParameter { Value = a });
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>The card report (rabr085) draws the reader it finds on the report its caller opened; the PDF holds the stored row.</summary>
        [Fact]
        public void CardReportWritesTheStoredReaderToThePdf()
        {
            Sql("DELETE FROM Emt011 WHERE UsbCod IN ('TSTEXTRA01', 'TSTEXTRA02')");
            Sql("INSERT INTO Emt011 (UsbCod, UsbNom, UsbDatCada, UsbTurma) VALUES ('TSTEXTRA01', 'MARIA EXTRA TESTE', '2024-03-05', 'TURMA X9')");
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "card-" + Guid.NewGuid().ToString("N") + ".pdf");
            var context = new GxContext();
            var report = new GxReportBuilderDll("");
            report.GxOpenDoc(file, null, 100, 100, 1, 16838, 11906);
            report.setPageLines(1000); report.setLineHeight(15);
            GxReportBuilderDll.SetForContext(context, report);
            // As the calling report (lorlaria) does: page 1 is open and the card starts at its top.
            report.GxStartPage();
            string code = "TSTEXTRA01", showLibrary = "S", output = "FIL", missing = "TSTEXTRA02";
            short skip = 0;
            int line = 0, page = 1;
            new rabr085(context).execute(ref code, ref showLibrary, ref skip, ref output, ref line, ref page);
            Assert.Equal(1, page);
            Assert.Equal(243, line);
            new rabr085(context).execute(ref missing, ref showLibrary, ref skip, ref output, ref line, ref page);
            Assert.Equal(243, line);
            report.GxEndPage();
            report.GxEndDocument();
            string text = System.IO.File.ReadAllText(file, Encoding.GetEncoding("iso-8859-1"));
            Assert.Contains("(MARIA EXTRA TESTE) Tj", text);
            Assert.Contains("(TURMA X9) Tj", text);
            Assert.Contains("(05/03/2024) Tj", text);
            Assert.Contains("/Count 1", text);
            Sql("DELETE FROM Emt011 WHERE UsbCod = 'TSTEXTRA01'");
        }

        static string[] NoAttachments() { var a = new string[120]; for (int i = 0; i < a.Length; i++) a[i] = ""; return a; }

        static short SendMail(int port, string to, out string error)
        {
            string name = "Leitor", cc = "", subject = "Aviso de atraso", text = "Devolva o livro.", host = "127.0.0.1",
                auth = "S", user = "biblioteca", password = "segredo", senderName = "Biblioteca", sender = "biblioteca@localhost;outro@localhost",
                debug = "N", protocol = "", format = "T";
            string[] attach = NoAttachments();
            short code = 0; error = "";
            new pgsp039().execute(ref to, ref name, ref cc, ref subject, ref text, ref attach, ref host, ref port, ref auth, ref user,
                ref password, ref senderName, ref sender, ref debug, ref protocol, ref code, ref error, ref format);
            return code;
        }

        /// <summary>The mail procedure (pgsp039) splits the addresses and sends one message to the local SMTP server.</summary>
        [Fact]
        public void MailProcedureSendsToEachAddressThroughSmtp()
        {
            using (var server = new LocalSmtpServer())
            {
                string error;
                Assert.Equal(0, SendMail(server.Port, "a@localhost; b@localhost", out error));
                server.Wait();
                Assert.Equal("", error);
                Assert.Contains("MAIL FROM:<biblioteca@localhost>", server.Commands);
                Assert.Contains("RCPT TO:<a@localhost>", server.Commands);
                Assert.Contains("RCPT TO:<b@localhost>", server.Commands);
                Assert.Contains("Subject: Aviso de atraso", server.Data);
                Assert.Contains(Convert.ToBase64String(Encoding.UTF8.GetBytes("Devolva o livro.")), server.Data);
            }
        }

        /// <summary>
        /// A refused recipient comes back as the Send step's code with the server's text on one line; a server
        /// that cannot be reached fails the Login step.
        /// </summary>
        [Fact]
        public void MailProcedureReturnsTheFailingStep()
        {
            string error;
            using (var server = new LocalSmtpServer(rejectRcpt: "x@localhost"))
            {
                Assert.Equal(2, SendMail(server.Port, "x@localhost", out error));
                Assert.Equal("550 no such user", error);
            }
            Assert.Equal(1, SendMail(1, "a@localhost", out error));
            Assert.NotEqual("", error);
        }

        /// <summary>The SMS procedure (enviasms) posts to its service; the host setting sends it to a local listener.</summary>
        [Fact]
        public void SmsProcedurePostsItsQueryToTheListener()
        {
            var listener = new HttpListener();
            int port = new Random().Next(40001, 50000);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            string seen = null;
            var t = new Thread(() =>
            {
                var ctx = listener.GetContext();
                seen = ctx.Request.HttpMethod + " " + ctx.Request.Url.AbsolutePath + " " + ctx.Request.QueryString["number"] + " " + ctx.Request.QueryString["msg"];
                byte[] b = Encoding.UTF8.GetBytes("{\"situacao\":\"OK\"}");
                ctx.Response.OutputStream.Write(b, 0, b.Length);
                ctx.Response.Close();
            });
            t.Start();
            Environment.SetEnvironmentVariable("HttpClientHost", "http://127.0.0.1:" + port);
            try
            {
                var context = new GxContext();
                new enviasms(context).execute("chave", " 5511999 ", "Livro disponível");
                t.Join(10000);
                Assert.Equal("POST /v1/send 5511999 \"Livro disponível\"", seen);
            }
            finally { Environment.SetEnvironmentVariable("HttpClientHost", null); listener.Close(); }
        }

        /// <summary>The search service answers through the start with the suggestions its data provider builds.</summary>
        [Fact]
        public void SearchServiceAnswersJsonThroughTheStart()
        {
            string body;
            Assert.Equal(200, SiteServer.Fetch("dpsearch_services.aspx", out body));
            Assert.Contains("\"query\":\"Unit\"", body);
            Assert.Contains("SOLEI 206", body);
        }

        /// <summary>
        /// The offline event replicator takes a posted JSON body through the start; without the synchronization
        /// info its authentication step fails and the service answers its error as JSON with status 500.
        /// </summary>
        [Fact]
        public void EventReplicatorAnswersAPostedRequestWithoutSyncInfoWithItsError()
        {
            var request = (HttpWebRequest)WebRequest.Create(SiteServer.Url + "offlineeventreplicator_services.aspx");
            request.Method = "POST";
            request.ContentType = "application/json";
            byte[] json = Encoding.UTF8.GetBytes("{\"GxPendingEvents\":[{\"EventId\":\"e1\",\"EventBC\":\"Leitor\",\"EventAction\":1}]}");
            using (var s = request.GetRequestStream()) s.Write(json, 0, json.Length);
            var e = Assert.Throws<WebException>(() => request.GetResponse());
            var response = (HttpWebResponse)e.Response;
            Assert.Equal(500, (int)response.StatusCode);
            using (var r = new System.IO.StreamReader(response.GetResponseStream()))
                Assert.StartsWith("{\"error\":{\"code\":\"500\",\"message\":", r.ReadToEnd());
        }

        /// <summary>The descriptor procedure (pgsp053) lists a folder's .class files and writes web.xml there.</summary>
        [Fact]
        public void DescriptorProcedureWritesWebXmlForTheClassFilesOfAFolder()
        {
            string dir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "servlets-" + Guid.NewGuid().ToString("N"));
            System.IO.Directory.CreateDirectory(dir);
            foreach (string f in new[] { "beta.class", "alpha.class", "notes.txt" }) System.IO.File.WriteAllText(System.IO.Path.Combine(dir, f), "");
            string origin = dir + "/";
            new pgsp053(new GxContext()).execute(ref origin);
            Assert.Equal("<web-app><servlet><servlet-name>alpha</servlet-name><servlet-class>alpha</servlet-class></servlet>"
                + "<servlet><servlet-name>beta</servlet-name><servlet-class>beta</servlet-class></servlet>"
                + "<servlet-mapping><servlet-name>alpha.class</servlet-name><url-pattern>/servlet/alpha.class</url-pattern></servlet-mapping>"
                + "<servlet-mapping><servlet-name>beta.class</servlet-name><url-pattern>/servlet/beta.class</url-pattern></servlet-mapping></web-app>",
                System.IO.File.ReadAllText(System.IO.Path.Combine(dir, "web.xml")).Replace("<?xml version=\"1.0\"?>", ""));
        }
    }
}
