/*
 * Sends mail over a raw socket: a message is filled with recipients and attachments, and a session
 * is driven as Login, then any number of Send calls, then Logout. A failing step sets ErrCode to
 * that step's number (1, 2 or 3), and only a failed Login also closes the connection. Each
 * message's MIME text is built whole in memory before it is written.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Security;
using System.Net.Sockets;
using System.Text;

namespace GeneXus.Mail
{
    public class GXMailRecipient
    {
        public GXMailRecipient() { }
        public GXMailRecipient(string name, string address) { Name = name; Address = address; }
        public string Name { get; set; } = "";
        public string Address { get; set; } = "";
    }

    /// <summary>
    /// A list of recipients. Add keeps a copy, since the generated code fills one recipient object,
    /// adds it, and refills the same object for the next address.
    /// </summary>
    public class GXMailRecipientCollection : List<GXMailRecipient>
    {
        public new void Add(GXMailRecipient r) { base.Add(new GXMailRecipient(r.Name, r.Address)); }
    }

    public class GXMailMessage
    {
        public GXMailRecipientCollection To { get; } = new GXMailRecipientCollection();
        public GXMailRecipientCollection CC { get; } = new GXMailRecipientCollection();
        public GXMailRecipientCollection BCC { get; } = new GXMailRecipientCollection();
        /// <summary>File names of the attachments.</summary>
        public List<string> Attachments { get; } = new List<string>();
        public string Subject { get; set; } = "";
        public string Text { get; set; } = "";
        public string HTMLText { get; set; } = "";

        public void Clear()
        {
            To.Clear(); CC.Clear(); BCC.Clear(); Attachments.Clear();
            Subject = ""; Text = ""; HTMLText = "";
        }
    }

    /// <summary>
    /// SMTP over a socket (RFC 5321): Login connects, greets with EHLO, upgrades with STARTTLS when Secure
    /// is 1 and authenticates with AUTH LOGIN when Authentication is 1; Send transmits one MIME message
    /// (text and/or HTML body, attachments in base64); Logout says QUIT. ErrCode is 0 after a step that
    /// worked; otherwise ErrDescription holds the server's reply or the socket error.
    /// </summary>
    public class GXSMTPSession
    {
        readonly string basePath;
        TcpClient client;
        Stream stream;
        StreamReader reader;

        public GXSMTPSession() : this("") { }
        public GXSMTPSession(string basePath) { this.basePath = basePath ?? ""; }

        public string Host { get; set; } = "";
        public int Port { get; set; } = 25;
        public int Secure { get; set; }
        public int Authentication { get; set; }
        public string UserName { get; set; } = "";
        public string Password { get; set; } = "";
        public int ErrDisplay { get; set; }
        /// <summary>Seconds.</summary>
        public int Timeout { get; set; } = 30;
        public GXMailRecipient Sender { get; } = new GXMailRecipient();
        public short ErrCode { get; private set; }
        public string ErrDescription { get; private set; } = "";

        class SmtpError : Exception { public SmtpError(string m) : base(m) { } }

        public short Login()
        {
            return Step(1, () =>
            {
                client = new TcpClient();
                client.ReceiveTimeout = client.SendTimeout = Timeout * 1000;
                client.Connect(Host, Port);
                Attach(client.GetStream());
                Expect(220);
                Command("EHLO " + Environment.MachineName, 250);
                if (Secure != 0)
                {
                    Command("STARTTLS", 220);
                    var ssl = new SslStream(client.GetStream(), false);
                    ssl.AuthenticateAsClient(Host);
                    Attach(ssl);
                    Command("EHLO " + Environment.MachineName, 250);
                }
                if (Authentication != 0)
                {
                    Command("AUTH LOGIN", 334);
                    Command(B64(UserName), 334);
                    Command(B64(Password), 235);
                }
            });
        }

        public short Send(GXMailMessage msg)
        {
            return Step(2, () =>
            {
                if (stream == null) throw new SmtpError("Not logged in");
                Command("MAIL FROM:<" + Sender.Address + ">", 250);
                var all = new List<GXMailRecipient>(msg.To);
                all.AddRange(msg.CC); all.AddRange(msg.BCC);
                if (all.Count == 0) throw new SmtpError("No recipients");
                foreach (var r in all) Command("RCPT TO:<" + r.Address + ">", 250, 251);
                Command("DATA", 354);
                string data = Mime(msg);
                // Dot-stuffing: a line starting with "." gets one more.
                data = data.Replace("\r\n.", "\r\n..");
                Write(data + "\r\n.\r\n");
                Expect(250);
            });
        }

        public short Logout()
        {
            return Step(3, () =>
            {
                try { if (stream != null) Command("QUIT", 221); }
                finally { Close(); }
            });
        }

        short Step(short code, Action a)
        {
            ErrCode = 0; ErrDescription = "";
            try { a(); }
            catch (Exception e) when (e is SmtpError || e is IOException || e is SocketException || e is System.Security.Authentication.AuthenticationException || e is ObjectDisposedException)
            {
                ErrCode = code; ErrDescription = e.Message;
                if (code == 1) Close();
            }
            return ErrCode;
        }

        void Close()
        {
            try { stream?.Dispose(); client?.Close(); } catch (IOException) { }
            stream = null; reader = null; client = null;
        }

        void Attach(Stream s)
        {
            stream = s;
            reader = new StreamReader(s, Encoding.ASCII, false, 1024, true);
        }

        void Write(string s)
        {
            byte[] b = Encoding.UTF8.GetBytes(s);
            stream.Write(b, 0, b.Length);
            stream.Flush();
        }

        void Command(string line, params int[] ok)
        {
            Write(line + "\r\n");
            Expect(ok);
        }

        /// <summary>Reads a (multi-line) reply and checks its code.</summary>
        void Expect(params int[] ok)
        {
            string line, all = "";
            do
            {
                line = reader.ReadLine();
                if (line == null) throw new SmtpError("Connection closed by the server");
                all += line + "\n";
            } while (line.Length > 3 && line[3] == '-');
            int code;
            if (line.Length < 3 || !int.TryParse(line.Substring(0, 3), out code) || Array.IndexOf(ok, code) < 0)
                throw new SmtpError(all.TrimEnd('\n'));
        }

        static string B64(string s) { return Convert.ToBase64String(Encoding.UTF8.GetBytes(s ?? "")); }

        static string Header(string s)
        {
            foreach (char c in s) if (c > 126) return "=?utf-8?B?" + B64(s) + "?=";
            return s;
        }

        static string Addresses(List<GXMailRecipient> list)
        {
            var parts = new List<string>();
            foreach (var r in list)
                parts.Add(string.IsNullOrEmpty(r.Name) ? "<" + r.Address + ">" : Header(r.Name) + " <" + r.Address + ">");
            return string.Join(", ", parts);
        }

        static string Body(string type, string text)
        {
            return "Content-Type: " + type + "; charset=utf-8\r\nContent-Transfer-Encoding: base64\r\n\r\n" + Wrap(B64(text)) + "\r\n";
        }

        static string Wrap(string b64)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < b64.Length; i += 76) sb.Append(b64, i, Math.Min(76, b64.Length - i)).Append("\r\n");
            return sb.ToString();
        }

        string Mime(GXMailMessage msg)
        {
            var sb = new StringBuilder();
            sb.Append("From: ").Append(Addresses(new List<GXMailRecipient> { Sender })).Append("\r\n");
            if (msg.To.Count > 0) sb.Append("To: ").Append(Addresses(msg.To)).Append("\r\n");
            if (msg.CC.Count > 0) sb.Append("Cc: ").Append(Addresses(msg.CC)).Append("\r\n");
            sb.Append("Subject: ").Append(Header(msg.Subject ?? "")).Append("\r\n");
            sb.Append("Date: ").Append(DateTime.Now.ToString("ddd, dd MMM yyyy HH:mm:ss ", System.Globalization.CultureInfo.InvariantCulture))
              .Append(DateTime.Now.ToString("zzz").Replace(":", "")).Append("\r\n");
            sb.Append("MIME-Version: 1.0\r\n");
            string boundary = "=_" + Guid.NewGuid().ToString("N");
            sb.Append("Content-Type: multipart/mixed; boundary=\"").Append(boundary).Append("\"\r\n\r\n");
            bool hasText = !string.IsNullOrEmpty(msg.Text), hasHtml = !string.IsNullOrEmpty(msg.HTMLText);
            sb.Append("--").Append(boundary).Append("\r\n");
            if (hasText && hasHtml)
            {
                string alt = "=_" + Guid.NewGuid().ToString("N");
                sb.Append("Content-Type: multipart/alternative; boundary=\"").Append(alt).Append("\"\r\n\r\n");
                sb.Append("--").Append(alt).Append("\r\n").Append(Body("text/plain", msg.Text));
                sb.Append("--").Append(alt).Append("\r\n").Append(Body("text/html", msg.HTMLText));
                sb.Append("--").Append(alt).Append("--\r\n");
            }
            else sb.Append(hasHtml ? Body("text/html", msg.HTMLText) : Body("text/plain", msg.Text ?? ""));
            foreach (string a in msg.Attachments)
            {
                string path = Path.IsPathRooted(a) ? a : Path.Combine(basePath, a);
                string name = Path.GetFileName(path);
                sb.Append("--").Append(boundary).Append("\r\n");
                sb.Append("Content-Type: application/octet-stream; name=\"").Append(name).Append("\"\r\n");
                sb.Append("Content-Transfer-Encoding: base64\r\n");
                sb.Append("Content-Disposition: attachment; filename=\"").Append(name).Append("\"\r\n\r\n");
                sb.Append(Wrap(Convert.ToBase64String(File.ReadAllBytes(path))));
            }
            sb.Append("--").Append(boundary).Append("--");
            return sb.ToString();
        }
    }
}
