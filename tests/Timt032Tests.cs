using System;
using System.Text;
using Xunit;

namespace Tests
{
    /// <summary>The library parameters screen (timt032) through the start, over the parameters record of key 1 (cpt005).</summary>
    public class Timt032Tests
    {
        static bool seeded;

        public Timt032Tests()
        {
            if (seeded) return;
            Db.Mysql(System.IO.File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "db", "settings.sql")));
            Db.Run("DELETE FROM T0017 WHERE UsuCod = 'T32OP1'");
            Db.Run("INSERT INTO T0017 (UsuCod, UsuIndPriv) VALUES ('T32OP1', 'S')");
            // A record the screen's confirm rules accept: reader code positions 1 to 10, photo positions 1 to 8, failed accesses 3.
            Db.Run("INSERT INTO cpt005 (ParCod, ParNomRepo, ParNomCida, ParIndSaba, ParIndDomi, ParIndFeri, ParEmpIniP, ParEmpFimP, ParFotIniP, ParFotFimP, ParInd2, ParIndUsbC) " +
                   "VALUES (1, 'Biblioteca Central t32', 'Olinda', 'S', 'N', 'N', 1, 10, 1, 8, '3', 'N') ON DUPLICATE KEY UPDATE ParNomRepo = 'Biblioteca Central t32', " +
                   "ParNomCida = 'Olinda', ParIndSaba = 'S', ParIndDomi = 'N', ParIndFeri = 'N', ParEmpIniP = 1, ParEmpFimP = 10, ParFotIniP = 1, ParFotFimP = 8, ParInd2 = '3', ParIndUsbC = 'N'");
            seeded = true;
        }

        static System.Net.CookieContainer Operator()
        {
            return Operators.Operator("T32OP1");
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
            Assert.Contains("Registro alterado com sucesso", PostEnter("PARNOMREPO", "Biblioteca Setorial t32"));
            Assert.Equal("Biblioteca Setorial t32", Name());
            Db.Run("UPDATE cpt005 SET ParNomRepo = 'Biblioteca Central t32' WHERE ParCod = 1");
        }

        // The reader code's start position is required (not zero): Enter is refused and the record keeps its values.
        [Fact]
        public void ParametersScreenRefusesAZeroReaderCodeStart()
        {
            string html = PostEnter("PARNOMREPO", "Biblioteca recusada t32", "PAREMPINIP", "0");
            Assert.Contains("Posição inicial (usuário) deve ser diferente de zero", html);
            Assert.Equal("Biblioteca Central t32", Name());
            Assert.Equal("1", Convert.ToString(Db.Scalar("SELECT ParEmpIniP FROM cpt005 WHERE ParCod = 1")));
        }

        // Enter with the broad-search flag as stored logs no change of it; changing it logs the old and new values.
        [Fact]
        public void ParametersScreenLogsTheBroadSearchFlagOnlyWhenChanged()
        {
            Db.Run("UPDATE cpt005 SET ParInd10 = 'S' WHERE ParCod = 1");
            Db.Run("DELETE FROM GST019 WHERE HstCodUsua = 'T32OP1'");
            Assert.Contains("Registro alterado com sucesso", PostEnter());
            Assert.Equal(0L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM GST019 WHERE HstCodUsua = 'T32OP1' AND HstDscLog LIKE 'Alterou pesquisa%'")));
            PostEnter("PARIND10", "N");
            Assert.Equal("Alterou pesquisa abrangente: S para N", Db.Scalar("SELECT HstDscLog FROM GST019 WHERE HstCodUsua = 'T32OP1' AND HstDscLog LIKE 'Alterou pesquisa%'"));
            Db.Run("UPDATE cpt005 SET ParInd10 = NULL WHERE ParCod = 1");
        }

        static string Name()
        {
            return Convert.ToString(Db.Scalar("SELECT ParNomRepo FROM cpt005 WHERE ParCod = 1")).TrimEnd();
        }
    }
}
