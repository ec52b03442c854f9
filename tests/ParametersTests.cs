using System;
using System.Text;
using Xunit;

namespace Tests
{
    /// <summary>The library parameters screen (timt032) through the start, over the parameters record of key 1 (cpt005).</summary>
    public class ParametersTests
    {
        static bool seeded;

        public ParametersTests()
        {
            if (seeded) return;
            Db.Mysql(System.IO.File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "db", "t32.sql")));
            Db.Run("DELETE FROM T0017 WHERE UsuCod = 'T32OP1'");
            Db.Run("INSERT INTO T0017 (UsuCod, UsuIndPriv) VALUES ('T32OP1', 'S')");
            Db.Run("INSERT INTO cpt005 (ParCod, ParNomRepo, ParNomCida, ParIndSaba, ParIndDomi, ParIndFeri) VALUES (1, 'Biblioteca Central t32', 'Olinda', 'S', 'N', 'N') " +
                   "ON DUPLICATE KEY UPDATE ParNomRepo = 'Biblioteca Central t32', ParNomCida = 'Olinda', ParIndSaba = 'S', ParIndDomi = 'N', ParIndFeri = 'N'");
            seeded = true;
        }

        static System.Net.CookieContainer Operator()
        {
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoidoperador", "1T32OP1", "/", "localhost"));
            return cookies;
        }

        /// <summary>Posts Enter the way the page does after a GET: its hidden values and enabled fields go back with the given ones.</summary>
        static string PostEnter(params string[] fields)
        {
            var cookies = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt032.aspx", out html, null, cookies));
            var form = new System.Collections.Generic.Dictionary<string, string>();
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<input type=\"(?:hidden|text)\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"[^>]*>"))
                if (m.Groups[1].Value != "GXState" && !m.Value.Contains(" disabled")) form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<select name=\"([^\"]*)\"[^>]*>(.*?)</select>", System.Text.RegularExpressions.RegexOptions.Singleline))
            {
                var o = System.Text.RegularExpressions.Regex.Match(m.Groups[2].Value, "<option value=\"([^\"]*)\" selected");
                if (o.Success) form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(o.Groups[1].Value);
            }
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<input type=\"(?:checkbox|radio)\" name=\"([^\"]*)\"[^>]*value=\"([^\"]*)\" checked"))
                form[m.Groups[1].Value] = m.Groups[2].Value;
            form["_EventName"] = "EENTER.";
            for (int i = 0; i + 1 < fields.Length; i += 2) form[fields[i]] = fields[i + 1];
            var body = new StringBuilder();
            foreach (var kv in form) body.Append(body.Length > 0 ? "&" : "").Append(Uri.EscapeDataString(kv.Key)).Append('=').Append(Uri.EscapeDataString(kv.Value));
            SiteServer.Fetch("timt032.aspx", out html, body.ToString(), cookies);
            return html;
        }

        // A GET shows the stored parameters; Enter stores a changed library name in the record of key 1.
        [Fact]
        public void ParametersScreenShowsAndStoresTheLibraryName()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt032.aspx", out html, null, Operator()));
            Assert.Matches("<input type=\"text\" name=\"PARNOMREPO\"[^>]*value=\"Biblioteca Central t32", html);
            Assert.Matches("<input type=\"checkbox\" name=\"PARINDSABA\"[^>]*checked", html);
            PostEnter("PARNOMREPO", "Biblioteca Setorial t32");
            Assert.Equal("Biblioteca Setorial t32", Convert.ToString(Db.Scalar("SELECT ParNomRepo FROM cpt005 WHERE ParCod = 1")).TrimEnd());
            Db.Run("UPDATE cpt005 SET ParNomRepo = 'Biblioteca Central t32' WHERE ParCod = 1");
        }
    }
}
