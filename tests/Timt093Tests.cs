using System;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The copy screen (timt093) through the start, with its rows in MariaDB: the copy with its items, and its
    /// 'Apagar exemplar' button, which ends in garnorex045.
    /// </summary>
    public class Timt093Tests
    {
        // An operator with every right; access "T" reaches every unit, any other only the units T0088 links.
        static System.Net.CookieContainer Operator(string access = "T")
        {
            Db.Run("DELETE FROM T0088 WHERE UsuCod = 'T93OP1'");
            Db.Run("DELETE FROM T0017 WHERE UsuCod = 'T93OP1'");
            Db.Run("INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv, UsuTipAces) VALUES ('T93OP1', 'Operador T93', 'S', ?)", access);
            return Operators.Operator("T93OP1");
        }

        /// <summary>Posts an event the way the page does after a GET: its hidden values, text fields and lists go back
        /// (the signed hashes with the session cookie), with the given fields changed.</summary>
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

        static void Copy(string efetiva = "2020-03-10")
        {
            Db.Run("DELETE FROM T0050 WHERE DocNro = 9301");
            Db.Run("DELETE FROM T0060 WHERE DocNro = 9301");
            Db.Run("DELETE FROM T0049 WHERE DocNro = 9301");
            Db.Run("DELETE FROM T0008 WHERE DocNro = 9301");
            Db.Run("DELETE FROM T0001 WHERE TidCod = 'T93'");
            Db.Run("DELETE FROM T0048 WHERE UndCod = 93");
            Db.Run("DELETE FROM T0006 WHERE TpaCod = 'C93'");
            Db.Run("DELETE FROM Abt022 WHERE ForCod = 9302");
            Db.Run("DELETE FROM T0052 WHERE UndCod = 93");
            Db.Run("DELETE FROM abt021 WHERE CaeCod = 893");
            Db.Run("INSERT INTO T0001 (TidCod, TidDes, TidTipAcer) VALUES ('T93', 'Livro t93', 'B')");
            Db.Run("INSERT INTO T0008 (DocNro, DocDesL1Ti, TidCod) VALUES (9301, 'Tratado de catalogacao t93', 'T93')");
            Db.Run("INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl) VALUES (93, 'Biblioteca Central t93', 'BCW')");
            Db.Run("INSERT INTO T0006 (TpaCod, TpaDes, TpaDsc) VALUES ('C93', 'Compra t93', 'Compra direta t93')");
            Db.Run("INSERT INTO Abt022 (ForCod, ForNomComp) VALUES (9302, 'Livraria Sao Bento t93')");
            Db.Run("INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (93, 1, 'Estante de obras gerais t93')");
            Db.Run("INSERT INTO abt021 (CaeCod, CaeNom) VALUES (893, 'Emprestimo normal t93')");
            Db.Run("INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, TpaCod, ForCod, DoeCodProp, DoeDesMoed, DoeQtdReno, DoeIndNovo) " +
                   "VALUES (9301, 93, 1, 'C93', 9302, 'BCW', 'Real', 0, 'N')");
            Db.Run("INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte) VALUES (9301, 2, '2', '1', 'v. 2 t93')");
            Db.Run("INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, LocCod, CaeCod, DvoIndDivu, DvoIndApre, DvoTipSitu, DvoCodUnid, DvoDatEfet) " +
                   "VALUES (9301, 93, 1, 2, 1, 93011, 'Segundo volume t93', 1, 893, 'S', 'S', 'G', 93, ?)", efetiva);
        }

        // The copy of the URL's keys comes with its acquisition and supplier, and its item in the grid with
        // the item's location and loan category named.
        [Fact]
        public void CopyScreenShowsTheCopyWithTheItemOfTheUrl()
        {
            Copy();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt093.aspx?9301,93,1,2,1", out html, null, Operator()));
            Assert.Matches("<input type=\"text\" name=\"FORNOMCOMP\"[^>]*value=\"Livraria Sao Bento t93", html);
            Assert.Matches("<input type=\"text\" name=\"DVODESVOLU_0001\"[^>]*value=\"Segundo volume t93", html);
            Assert.Contains("Estante de obras gerais t93", html);
            Assert.Contains("Emprestimo normal t93", html);
        }

        // Confirming the copy with the item's description changed saves the item.
        [Fact]
        public void CopyScreenConfirmSavesTheChangedItem()
        {
            Copy();
            PostBack("timt093.aspx?9301,93,1,2,1", Operator(), "_EventName", "EENTER.", "DVODESVOLU_0001", "Segundo volume revisto t93", "nIsMod_7_0001", "1");
            Assert.Equal("Segundo volume revisto t93", Db.Scalar("SELECT DvoDesVolu FROM T0050 WHERE DocNro = 9301 AND DvoNroVolu = 2"));
        }

        // Confirm is refused, and the item left as stored, when the operator may not work in the copy's unit and
        // when the item has no acquisition date.
        [Fact]
        public void CopyScreenConfirmRefusesWithoutUnitAccessOrAcquisitionDate()
        {
            Copy();
            string html = PostBack("timt093.aspx?9301,93,1,2,1", Operator("U"), "_EventName", "EENTER.", "DVODESVOLU_0001", "Volume sem acesso t93", "nIsMod_7_0001", "1");
            Assert.Contains("Operador T93OP1 sem permissão de acesso a unidade depositária 93", html);
            Copy(null);
            html = PostBack("timt093.aspx?9301,93,1,2,1", Operator(), "_EventName", "EENTER.", "DVODESVOLU_0001", "Volume sem data t93", "nIsMod_7_0001", "1");
            Assert.Contains("Informe a data da aquisição", html);
            Assert.Equal("Segundo volume t93", Db.Scalar("SELECT DvoDesVolu FROM T0050 WHERE DocNro = 9301 AND DvoNroVolu = 2"));
        }

        // Opened without a document the screen sends the operator to the message page with the reason.
        [Fact]
        public void CopyScreenWithoutDocumentSendsToTheMessage()
        {
            string html;
            SiteServer.Fetch("timt093.aspx", out html, null, Operator());
            Assert.Contains("quariren049", html);
        }

        // A copy (T0049) with one item (T0050), two links kept for the copy's origin code and one of another copy.
        static void CopyWithLinks()
        {
            foreach (var t in new[] { "T0050", "T0060", "T0049", "T0008", "T0074", "T0079", "Abt019", "GST019" })
                Db.Run("DELETE FROM " + t + (t == "GST019" ? " WHERE HstCodEnti = '9501'" : " WHERE DocNro = 9501"));
            Db.Run("DELETE FROM T0076 WHERE VncNro IN (9501, 9502, 9503)");
            Db.Run("DELETE FROM T0001 WHERE TidCod = 'T9D'");
            Db.Run("DELETE FROM T0048 WHERE UndCod = 95");
            Db.Run("INSERT INTO T0001 (TidCod, TidDes, TidTipAcer) VALUES ('T9D', 'Livro t93', 'B')");
            Db.Run("INSERT INTO T0008 (DocNro, DocDesL1Ti, TidCod) VALUES (9501, 'Manual de descarte t93', 'T9D')");
            Db.Run("INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl) VALUES (95, 'Biblioteca Setorial t93', 'BSW')");
            Db.Run("INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, DoeDesMoed, DoeQtdReno, DoeIndNovo) VALUES (9501, 95, 1, 'Real', 0, 'N')");
            Db.Run("INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte) VALUES (9501, 1, '1', '1', 'v. 1 t93')");
            Db.Run("INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, DvoIndDivu, DvoIndApre, DvoTipSitu, DvoCodUnid, DvoDatEfet) " +
                   "VALUES (9501, 95, 1, 1, 1, 95011, 'Volume unico t93', 'S', 'S', 'G', 95, '2021-05-04')");
            Db.Run("INSERT INTO T0076 (VncNro, VncCodOrig, VncNomVinc) VALUES (9501, 'E0095010950001', 'Capa t93'), (9502, 'E0095010950001', 'Sumario t93'), (9503, 'E0095010950002', 'Capa de outro exemplar t93')");
        }

        static long Count(string sql) { return Convert.ToInt64(Db.Scalar(sql)); }

        // 'Apagar exemplar' runs garnorex045 for the copy: the links kept under the copy's origin code go (those
        // of another copy stay), the deletion is written to the history and the screen leaves for talvinor178.
        [Fact]
        public void DeleteCopyRemovesItsLinksAndLogsIt()
        {
            CopyWithLinks();
            string html = PostBack("timt093.aspx?9501,95,1,1,1", Operator(), "_EventName", "E'APAGA EXEMPLAR'.");
            Assert.Contains("talvinor178", html);
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM T0076 WHERE VncNro IN (9501, 9502)"));
            Assert.Equal(1L, Count("SELECT COUNT(*) FROM T0076 WHERE VncNro = 9503"));
            Assert.Equal("Apagou exemplar 1 unid.95", Db.Scalar("SELECT HstDscLog FROM GST019 WHERE HstCodEnti = '9501' AND HstCodUsua = 'T93OP1'"));
        }

        // A copy listed in a course's bibliography (T0074), with no volume rows (T0072): 'Apagar exemplar' ends and the
        // entry goes with the copy.
        [Fact]
        public void DeleteCopyListedInACourseBibliographyEnds()
        {
            CopyWithLinks();
            Db.Run("DELETE FROM T0072 WHERE DocNro = '9501'");
            Db.Run("INSERT INTO T0074 (DocNro, UndCod, DoeNroSequ, CurCod, DcpNro, DceTipBibl) VALUES (9501, 95, 1, 5, 1, 'B')");
            string html = PostBack("timt093.aspx?9501,95,1,1,1", Operator(), "_EventName", "E'APAGA EXEMPLAR'.");
            Assert.Contains("talvinor178", html);
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM T0074 WHERE DocNro = 9501"));
        }

        // With a loan of the copy's item not yet returned the deletion is refused with the item's number, and
        // nothing of the copy is touched.
        [Fact]
        public void DeleteCopyIsRefusedWhileItsItemIsOnLoan()
        {
            CopyWithLinks();
            Db.Run("INSERT INTO Abt019 (EptNroSequ, EpiNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, EpiIndDevo) VALUES (95011, 95011, 9501, 95, 1, 1, 'N')");
            string html = PostBack("timt093.aspx?9501,95,1,1,1", Operator(), "_EventName", "E'APAGA EXEMPLAR'.");
            Assert.Contains("Não eliminado (Empréstimo em aberto do tombo 95011)", html);
            Assert.Equal(3L, Count("SELECT COUNT(*) FROM T0076 WHERE VncNro IN (9501, 9502, 9503)"));
            Assert.Equal(0L, Count("SELECT COUNT(*) FROM GST019 WHERE HstCodEnti = '9501'"));
        }
    }
}
