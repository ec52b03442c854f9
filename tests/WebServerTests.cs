/*
 * Checks how the site server handles static files, the default document, missing targets and
 * cookies, each through SiteServer.Fetch, which returns the status code and hands back the body.
 */
using System.IO;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>The web server (Sylara.WebServer) through the start.</summary>
    public class WebServerTests
    {
        [Fact]
        public void ServesAStaticFileAndSplitsPathInfo()
        {
            File.WriteAllText(Path.Combine(SiteServer.SiteDir, "static-test.html"), "<p>static page</p>");
            string body;
            Assert.Equal(200, SiteServer.Fetch("static-test.html", out body));
            Assert.Contains("static page", body);
            // Extra path segments after the file name still resolve to the same file.
            Assert.Equal(200, SiteServer.Fetch("static-test.html/more/info", out body));
            Assert.Contains("static page", body);
        }

        [Fact]
        public void DefaultDocumentIsTheHomePageAndItsFormPostsToAServedPage()
        {
            string body;
            Assert.Equal(200, SiteServer.Fetch("", out body));
            // Takes the action of the first form on the home page; with no match Groups[1].Value
            // is empty, which the next assertion rejects.
            string action = Regex.Match(body, "<form [^>]*action=\"([^\"]+)\"").Groups[1].Value;
            Assert.NotEqual("", action);
            Assert.Equal(200, SiteServer.Fetch(action, out body));
            Assert.Contains("MAINFORM", body);
        }

        [Fact]
        public void MissingFileAndMissingPageAre404()
        {
            string body;
            Assert.Equal(404, SiteServer.Fetch("no-such-file.html", out body));
            // A missing static file and a missing .aspx page both give 404.
            Assert.Equal(404, SiteServer.Fetch("nosuchpage.aspx", out body));
        }

        [Fact]
        public void APageThatSetsACookieKeepsTheSessionCookieToo()
        {
            string body;
            // The container keeps what the response sets, so cookies can be looked up by name for
            // the site URL.
            var cookies = new System.Net.CookieContainer();
            Assert.Equal(200, SiteServer.Fetch("belrovio.aspx", out body, null, cookies));
            var sent = cookies.GetCookies(new System.Uri(SiteServer.Url));
            Assert.NotNull(sent["GX_SESSION_ID"]);
            Assert.NotNull(sent["ASP.NET_SessionId"]);
        }
    }
}
