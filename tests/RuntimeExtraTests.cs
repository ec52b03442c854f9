/*
 * Exercises the runtime's extra services against local resources only: an HttpListener on a
 * loopback port, XML written to and read from a string, and a PDF and a delimited file in the temp
 * folder. The HTTP test points the client at the listener through the HttpClientHost environment
 * variable and clears it in a finally block, so other tests see it unset. The file tests use a new
 * GUID in each name so runs do not share files.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Threading;
using GeneXus.Http.Client;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.XML;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The runtime's Extra part: the HTTP client, XML reader and writer, reports to PDF and delimited files.
    /// </summary>
    public class RuntimeExtraTests
    {
        [Fact]
        public void HttpClientGoesToTheHostSettingWithFormAndStatus()
        {
            var listener = new HttpListener();
            // A random port in 20000–40000 makes a clash with another listener less likely between
            // runs.
            int port = new Random().Next(20000, 40000);
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            string seen = null;
            // The thread serves exactly one request. It records the method, path and body, then
            // answers 404 with the body "missing".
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
            // The environment variable overrides the host, port and scheme set below, so the
            // request to library.example:443 over TLS reaches the local listener.
            Environment.SetEnvironmentVariable("HttpClientHost", "http://127.0.0.1:" + port);
            try
            {
                var c = new GxHttpClient { Host = "library.example", Port = 443, Secure = 1, BaseURL = "api/" };
                // The form value is URL-encoded, so the space arrives as %20.
                c.AddVariable("email", "a b");
                c.Execute("POST", "login");
                // The wait is capped at ten seconds so a request that never arrives does not hang
                // the run.
                t.Join(10000);
                Assert.Equal("POST /api/login email=a%20b", seen);
                // A 404 still counts as a completed exchange: ErrCode stays 0, the status is kept,
                // and ToString returns the body.
                Assert.Equal(0, c.ErrCode);
                Assert.Equal(404, c.StatusCode);
                Assert.Equal("missing", c.ToString());
                // Nothing listens on port 1, so the connection fails and ErrCode becomes 1.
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
            // The attribute lands on the element just written, Title, as the expected string
            // shows.
            w.WriteAttribute("lang", "pt");
            w.WriteElement("Empty", "");
            w.WriteStartElement("Items");
            w.WriteElement("Item", "1");
            w.WriteEndElement();
            w.Close();
            // An empty element is written self-closed, and "&" is escaped as &amp;.
            Assert.Equal("<Doc><Title lang=\"pt\">A &amp; B</Title><Empty/><Items><Item>1</Item></Items></Doc>", w.ResultingString);

            var r = new GXXMLReader("");
            r.OpenFromString(w.ResultingString);
            var seen = new List<string>();
            while (r.Read() > 0) seen.Add(r.NodeType + r.Name + "=" + r.Value + (r.IsSimple == 1 ? "/" : "") + r.GetAttributeByName("lang"));
            Assert.Equal(new[] { "1Doc=", "1Title=A & Bpt", "1Empty=/", "1Items=", "1Item=1", "2Items=", "2Doc=" }, seen);
            Assert.True(r.EOF);
            // For unclosed tags the first Read after the opening ones returns -1, the next returns
            // 0, and ErrCode is set.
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
            // The result is the first size times the resolution divided by 1440, truncated: 16838
            // × 100 / 1440 = 1169.3 gives 1169. At 96 it is 1122.5, which gives 1122, and
            // orientation 2 uses 11906, so 826.8 gives 826.
            int height = p.GxOpenDoc(file, null, 100, 100, 1, 16838, 11906);
            Assert.Equal(1169, height);
            Assert.Equal(1122, new GxReportBuilderDll("").GxOpenDoc(file + ".2", null, 96, 96, 1, 16838, 11906));
            Assert.Equal(826, new GxReportBuilderDll("").GxOpenDoc(file + ".3", null, 100, 100, 2, 16838, 11906));
            // A page ended and a new one started give two pages; drawing with no page open starts one.
            p.GxDrawLine(0, 20, 700, 20, 1, 0, 0, 0, 0);
            p.GxEndPage();
            p.GxStartPage();
            p.GxEndDocument();
            // The file is read as Latin-1 text to find the page count in the PDF page tree.
            Assert.Contains("/Count 2", System.IO.File.ReadAllText(file, Encoding.GetEncoding("iso-8859-1")));
        }

        [Fact]
        public void DelimitedFileReadsFieldsWithoutTheirTextDelimiters()
        {
            string file = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "dfile-" + Guid.NewGuid().ToString("N") + ".txt");
            var io = new GxDelimitedFile("");
            // Fields are separated by ";" and text is wrapped in "#"; ISO-8859-1 keeps "ç" as a
            // single byte.
            Assert.Equal(0, io.dfwopen(file, ";", "#", 0, "ISO-8859-1"));
            io.dfwptxt("ação", 0); io.dfwptxt("x", 3); io.dfwnext();
            io.dfwptxt("last", 0); io.dfwnext();
            io.dfwclose();
            Assert.Equal(0, io.dfropen(file, 1024, ";", "#", "ISO-8859-1"));
            var fields = new List<string>();
            string v;
            // The outer loop advances record by record until dfrnext fails, and the inner loop
            // reads fields until dfrgtxt fails.
            while (io.dfrnext() == 0)
                while (io.dfrgtxt(out v, 2) == 0) fields.Add(v);
            io.dfrclose();
            // Read with length 2, "ação" becomes "aç" and "last" becomes "la", and the field
            // written with length 3 reads back as "x " padded. The "#" delimiters never appear in
            // the results.
            Assert.Equal(new[] { "aç", "x ", "la" }, fields);
            // A file that does not exist makes dfropen return -1.
            Assert.Equal(-1, io.dfropen(file + ".missing", 1024, "", "", ""));
        }
    }
}
