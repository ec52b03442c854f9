/*
 * Tests the reader-messaging procedures against local servers. Mail goes to an in-process SMTP
 * server that records every command and the message body. SMS and WhatsApp requests are redirected
 * to a one-request HTTP listener through the HttpClientHost environment variable, and monthly
 * WhatsApp counts are read back from the database. SendMail fills the mail procedure's long by-ref
 * argument list. OneRequest starts a listener thread, runs a call and returns what that thread
 * captured from the single request.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Messages to readers: mail through SMTP (pgsp039), SMS (enviasms) and mobile numbers for WhatsApp.
    /// </summary>
    public class MessagingTests
    {
        /// <summary>
        /// Fills all 120 attachment slots with empty strings rather than leaving them null.
        /// </summary>
        static string[] NoAttachments() { var a = new string[120]; for (int i = 0; i < a.Length; i++) a[i] = ""; return a; }

        /// <summary>
        /// Every mail field is fixed except the port and the recipients. The procedure's code is
        /// returned: the tests expect 0 on success, 1 when login fails and 2 when a recipient is
        /// refused. The sender field holds two addresses separated by a semicolon, and only the
        /// first appears in MAIL FROM.
        /// </summary>
        static short SendMail(int port, string to, out string error)
        {
            string name = "Leitor", cc = "", subject = "Aviso de atraso", text = "Devolva o livro.", host = "127.0.0.1",
                auth = "S", user = "biblioteca", password = "segredo", senderName = "Biblioteca", sender = "biblioteca@localhost;outro@localhost",
                debug = "N", protocol = "", format = "T";
            string[] attach = NoAttachments();
            short code = 0; error = "";
            // Every argument is passed by ref; the code and the error text are filled in by the
            // procedure.
            new pgsp039().execute(ref to, ref name, ref cc, ref subject, ref text, ref attach, ref host, ref port, ref auth, ref user,
                ref password, ref senderName, ref sender, ref debug, ref protocol, ref code, ref error, ref format);
            return code;
        }

        /// <summary>
        /// Runs call with the host setting pointed at a local listener that takes one request, answers it with answer
        /// (if given) and returns what read took from it.
        /// </summary>
        static string OneRequest(Action call, Func<HttpListenerRequest, string> read, Action<HttpListenerResponse> answer = null)
        {
            var listener = new HttpListener();
            // Random.Next excludes its upper bound, so the port is between 40001 and 49999; Start
            // throws if that port is already taken.
            int port = new Random().Next(40001, 50000);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            string seen = null;
            // The thread blocks in GetContext for one request and stores what read returns. It
            // lets answer set a status or body, then closes the response so the procedure's
            // request can complete.
            var t = new Thread(() =>
            {
                var ctx = listener.GetContext();
                seen = read(ctx.Request);
                if (answer != null) answer(ctx.Response);
                ctx.Response.Close();
            });
            t.Start();
            // The variable is set only after the listener is started and before the call, so the
            // procedure's HTTP client is pointed at this port. It is cleared again in finally.
            Environment.SetEnvironmentVariable("HttpClientHost", "http://127.0.0.1:" + port);
            try
            {
                call();
                // Join waits at most 10 seconds. If no request arrived, seen is still null and the
                // caller's assert fails on it.
                t.Join(10000);
                return seen;
            }
            finally { Environment.SetEnvironmentVariable("HttpClientHost", null); listener.Close(); }
        }

        /// <summary>
        /// Writes the text as UTF-8 into the response body; the listener thread's Close then sends
        /// it.
        /// </summary>
        static void Write(HttpListenerResponse response, string text)
        {
            byte[] b = Encoding.UTF8.GetBytes(text);
            response.OutputStream.Write(b, 0, b.Length);
        }

        // Mobile numbers for the WhatsApp API: digits, no trunk zeros, country code 55 before a national number.

        [Fact]
        public void MobileNumbersGetTheCountryCodeOnlyWhenTheyAreNational()
        {
            // For a national number with a trunk zero and punctuation, only digits are kept, the
            // zero is dropped and 55 is put in front. A number that already has +55 keeps one
            // country code, and an empty input stays empty.
            string number;
            new formatanumerocelularparaenviowhatsapp().execute("(011) 98765-4321", out number);
            Assert.Equal("5511987654321", number);
            new formatanumerocelularparaenviowhatsapp().execute("+55 11 98765-4321", out number);
            Assert.Equal("5511987654321", number);
            new formatanumerocelularparaenviowhatsapp().execute("", out number);
            Assert.Equal("", number);
        }

        /// <summary>The mail procedure (pgsp039) splits the addresses and sends one message to the local SMTP server.</summary>
        [Fact]
        public void MailProcedureSendsToEachAddressThroughSmtp()
        {
            using (var server = new LocalSmtpServer())
            {
                string error;
                // The two addresses separated by "; " become two RCPT TO commands in one session,
                // and the call returns 0.
                Assert.Equal(0, SendMail(server.Port, "a@localhost; b@localhost", out error));
                // Waits for the server thread, which ends after QUIT, so Commands and Data are
                // complete before the asserts.
                server.Wait();
                Assert.Equal("", error);
                Assert.Contains("MAIL FROM:<biblioteca@localhost>", server.Commands);
                Assert.Contains("RCPT TO:<a@localhost>", server.Commands);
                Assert.Contains("RCPT TO:<b@localhost>", server.Commands);
                Assert.Contains("Subject: Aviso de atraso", server.Data);
                // The body is sent Base64-encoded from UTF-8, so the check compares against the
                // encoded text.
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
                // The refused recipient gives code 2, and the error text is the server's reply
                // line exactly.
                Assert.Equal(2, SendMail(server.Port, "x@localhost", out error));
                Assert.Equal("550 no such user", error);
            }
            // With port 1, where no server is expected, the procedure stops at its first step with
            // code 1 and some error text.
            Assert.Equal(1, SendMail(1, "a@localhost", out error));
            Assert.NotEqual("", error);
        }

        /// <summary>The SMS procedure (enviasms) posts to its service; the host setting sends it to a local listener.</summary>
        [Fact]
        public void SmsProcedurePostsItsQueryToTheListener()
        {
            // The number is passed with spaces around it. The listener records the method, the
            // path and the number and msg query values, and answers with a small JSON body.
            string seen = OneRequest(() => new enviasms(new GxContext()).execute("chave", " 5511999 ", "Livro disponível"),
                r => r.HttpMethod + " " + r.Url.AbsolutePath + " " + r.QueryString["number"] + " " + r.QueryString["msg"],
                r => Write(r, "{\"situacao\":\"OK\"}"));
            // The service gets a POST to /v1/send with the number trimmed and the message wrapped
            // in double quotes.
            Assert.Equal("POST /v1/send 5511999 \"Livro disponível\"", seen);
        }

        /// <summary>A message with an ampersand reaches the SMS service whole.</summary>
        [Fact]
        public void SmsMessageWithAnAmpersandReachesTheServiceWhole()
        {
            // An unescaped ampersand would cut the msg query value short, so getting the whole
            // text back shows it was escaped.
            string seen = OneRequest(() => new enviasms(new GxContext()).execute("chave", "5511999", "Livros & revistas"), r => r.QueryString["msg"]);
            Assert.Equal("\"Livros & revistas\"", seen);
        }

        // The WhatsApp messages sent are counted by month, under the year and the month of two digits.
        [Fact]
        public void WhatsAppMessagesAreCountedUnderTheMonth()
        {
            // Clearing the counter rows first means the one row read afterwards is the row this
            // call wrote.
            Db.Run("DELETE FROM Grt003 WHERE TgeCodTabe = 'WHATSAPMSG'");
            int count;
            // "somar" adds to the count. The key is a four-digit year followed by the month padded
            // to two digits, so month 7 ends in 07.
            new gravaquantidadedemensagenspormesviawhatsapp().execute("somar", out count);
            Assert.Equal(DateTime.Today.ToString("yyyyMM"), Convert.ToString(Db.Scalar("SELECT TgeCodChav FROM Grt003 WHERE TgeCodTabe = 'WHATSAPMSG'")));
        }

        // A template message the WhatsApp service refuses is not counted as sent.
        [Fact]
        public void WhatsAppMessageRefusedByTheServiceIsNotCounted()
        {
            Db.Run("DELETE FROM Grt003 WHERE TgeCodTabe = 'WHATSAPMSG'");
            // Removes and then stores the integration row of type 14 that supplies the template
            // service's address. The listener only sees its path, because the host variable
            // redirects the request.
            Db.Run("DELETE FROM IntegracaoKohaErp WHERE IaeTipInte = 14");
            // The placeholders are bound in order: integration type, service address, base and
            // user.
            Db.Run("INSERT INTO IntegracaoKohaErp (IaeTipInte, IaeNomServ, IaeValBase, IaeCodUsua) VALUES (?, ?, ?, ?)",
                14, "http://mensagens.example/whatsapp/1/message/template", "mensagens.example", "5511900000000");
            var parameters = new GeneXus.Utils.GxSimpleCollection<string>();
            parameters.Add("Dom Casmurro");
            // The listener answers the template request with status 401 and a JSON error body,
            // which stands for a message the service refused.
            string seen = OneRequest(() => new montarequisicaoapiwhatsapptemplate(new GxContext()).execute("5511987654321", "aviso_reserva", parameters),
                r => r.HttpMethod + " " + r.Url.AbsolutePath,
                r => { r.StatusCode = 401; Write(r, "{\"requestError\":{\"serviceException\":{\"text\":\"Invalid login details\"}}}"); });
            Assert.Equal("POST /whatsapp/1/message/template", seen);
            int count;
            // "retornar" reads the month's count. A result of 0 shows that the refused message was
            // not counted.
            new gravaquantidadedemensagenspormesviawhatsapp().execute("retornar", out count);
            Assert.Equal(0, count);
        }
    }

    /// <summary>
    /// A one-connection SMTP server on 127.0.0.1 that records the session; rejectRcpt refuses that address.
    /// </summary>
    sealed class LocalSmtpServer : IDisposable
    {
        /// <summary>
        /// Port 0 lets the system choose a free loopback port; Port reads it back from the started
        /// listener.
        /// </summary>
        readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        readonly Thread thread;
        /// <summary>
        /// The server thread appends to Commands under a lock. Tests read Commands and Data after
        /// Wait or after the procedure has returned.
        /// </summary>
        public readonly List<string> Commands = new List<string>();
        public string Data = "";
        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        /// <summary>
        /// Accepts exactly one client and serves it until QUIT or until the connection closes. The
        /// thread is a background thread, so a test that never connects does not keep the process
        /// running.
        /// </summary>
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
                    // Sends the 220 greeting first, because the client waits for it before EHLO.
                    w.WriteLine("220 localhost ready");
                    string line;
                    while ((line = r.ReadLine()) != null)
                    {
                        lock (Commands) Commands.Add(line);
                        // Each reply is chosen from the current line. During login, the reply also
                        // depends on how far back AUTH LOGIN is in Commands: one line back means
                        // the user name and gets the second challenge, two lines back means the
                        // password and gets 235. The EHLO reply uses a 250- line followed by a
                        // final 250 line.
                        if (line.StartsWith("EHLO")) { w.WriteLine("250-localhost"); w.WriteLine("250 AUTH LOGIN"); }
                        else if (line == "AUTH LOGIN") w.WriteLine("334 VXNlcm5hbWU6");
                        else if (Commands.Count >= 2 && Commands[Commands.Count - 2] == "AUTH LOGIN") w.WriteLine("334 UGFzc3dvcmQ6");
                        else if (Commands.Count >= 3 && Commands[Commands.Count - 3] == "AUTH LOGIN") w.WriteLine("235 ok");
                        else if (rejectRcpt != null && line == "RCPT TO:<" + rejectRcpt + ">") w.WriteLine("550 no such user");
                        else if (line == "DATA")
                        {
                            // After 354, lines are read up to a lone "." and joined with "\n" into
                            // Data, then the message is acknowledged.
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

        /// <summary>
        /// Waits up to 10 seconds for the session thread to finish.
        /// </summary>
        public void Wait() { thread.Join(10000); }
        /// <summary>
        /// Stops the listener from accepting new connections; a session already accepted runs until
        /// its client closes.
        /// </summary>
        public void Dispose() { listener.Stop(); }
    }
}
