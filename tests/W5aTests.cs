using System;
using Xunit;

namespace Tests
{
    /// <summary>The copy screen timt093 (folder 553): its 'Apagar exemplar' button, which ends in garnorex045.</summary>
    public class W5aTests
    {
        static System.Net.CookieContainer Operator()
        {
            Db.Run("DELETE FROM T0088 WHERE UsuCod = 'W5AOP1'");
            Db.Run("DELETE FROM T0017 WHERE UsuCod = 'W5AOP1'");
            Db.Run("INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv, UsuTipAces) VALUES ('W5AOP1', 'Operador W5A', 'S', 'T')");
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoidoperador", "1W5AOP1", "/", "localhost"));
            return cookies;
        }

        /// <summary>Posts an event the way the page does after a GET: its hidden values, text fields and lists go back.</summary>
        static string PostBack(string page, System.Net.CookieContainer cookies, params string[] fields)
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch(page, out html, null, cookies));
            var form = new System.Collections.Generic.Dictionary<string, string>();
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<input type=\"(?:hidden|text)\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\""))
                if (m.Groups[1].Value != "GXState") form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html, "<select name=\"([^\"]*)\"[^>]*>(?:(?!</select>).)*?<option value=\"([^\"]*)\" selected"))
                form[m.Groups[1].Value] = System.Net.WebUtility.HtmlDecode(m.Groups[2].Value);
            for (int i = 0; i + 1 < fields.Length; i += 2) form[fields[i]] = fields[i + 1];
            var body = new System.Collections.Generic.List<string>();
            foreach (var kv in form) body.Add(Uri.EscapeDataString(kv.Key) + "=" + Uri.EscapeDataString(kv.Value));
            SiteServer.Fetch(page, out html, string.Join("&", body), cookies);
            return html;
        }

        // A copy (T0049) with one item (T0050), two links kept for the copy's origin code and one of another copy.
        static void Copy()
        {
            foreach (var t in new[] { "T0050", "T0060", "T0049", "T0008", "T0074", "T0079", "Abt019", "GST019" })
                Db.Run("DELETE FROM " + t + (t == "GST019" ? " WHERE HstCodEnti = '9501'" : " WHERE DocNro = 9501"));
            Db.Run("DELETE FROM T0076 WHERE VncNro IN (9501, 9502, 9503)");
            Db.Run("DELETE FROM T0001 WHERE TidCod = 'W5A'");
            Db.Run("DELETE FROM T0048 WHERE UndCod = 95");
            Db.Run("INSERT INTO T0001 (TidCod, TidDes, TidTipAcer) VALUES ('W5A', 'Livro w5a', 'B')");
            Db.Run("INSERT INTO T0008 (DocNro, DocDesL1Ti, TidCod) VALUES (9501, 'Manual de descarte w5a', 'W5A')");
            Db.Run("INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl) VALUES (95, 'Biblioteca Setorial w5a', 'BSW')");
            Db.Run("INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeDesMoed, DoeQtdReno, DoeIndNovo) VALUES (9501, 95, 1, 'Real', 0, 'N')");
            Db.Run("INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte) VALUES (9501, 1, '1', '1', 'v. 1 w5a')");
            Db.Run("INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, DvoIndDivu, DvoIndApre, DvoTipSitu, DvoCodUnid, DvoDatEfet) " +
                   "VALUES (9501, 95, 1, 1, 1, 95011, 'Volume unico w5a', 'S', 'S', 'G', 95, '2021-05-04')");
            Db.Run("INSERT INTO T0076 (VncNro, VncCodOrig, VncNomVinc) VALUES (9501, 'E0095010950001', 'Capa w5a'), (9502, 'E0095010950001', 'Sumario w5a'), (9503, 'E0095010950002', 'Capa de outro exemplar w5a')");
        }

        static long Count(string sql) { return Convert.ToInt64(Db.Scalar(sql)); }

        // 'Apagar exemplar' runs garnorex045 for the copy: the links kept under the copy's origin code go (those
        // of another copy stay), the deletion is written to the history and the screen leaves for talvinor178.
        [Fact]
        public void DeleteCopyRemovesItsLinksAndLogsIt()
        {
            Copy();
            string html = PostBack("timt093.aspx?9501,95,1,1,1", Operator(), "_EventName", "E'APAGA EXEMPLAR'.");
            Assert.Contains("talvinor178", html);
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM T0076 WHERE VncNro IN (9501, 9502)"));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM T0076 WHERE VncNro = 9503"));
            Assert.Equal("Apagou exemplar 1 unid.95", Db.Scalar("SELECT HstDscLog FROM GST019 WHERE HstCodEnti = '9501' AND HstCodUsua = 'W5AOP1'"));
        }

        // With a loan of the copy's item not yet returned the deletion is refused with the item's number, and
        // nothing of the copy is touched.
        [Fact]
        public void DeleteCopyIsRefusedWhileItsItemIsOnLoan()
        {
            Copy();
            Db.Run("INSERT INTO Abt019 (EptNroSequ, EpiNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, EpiIndDevo) VALUES (95011, 95011, 9501, 95, 1, 1, 'N')");
            string html = PostBack("timt093.aspx?9501,95,1,1,1", Operator(), "_EventName", "E'APAGA EXEMPLAR'.");
            Assert.Contains("Não eliminado (Empréstimo em aberto do tombo 95011)", html);
            Assert.Equal(3L, Count("SELECT COUNT(*) FROM T0076 WHERE VncNro IN (9501, 9502, 9503)"));
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM GST019 WHERE HstCodEnti = '9501'"));
        }
    }
}
