using System;
using Xunit;

namespace Tests
{
    /// <summary>The copy screen timt093 (folder 553) through the start, with its rows in MariaDB.</summary>
    public class W4eTests
    {
        // An operator with every right; access "T" reaches every unit, any other only the units T0088 links.
        static System.Net.CookieContainer Operator(string access = "T")
        {
            Db.Run("DELETE FROM T0088 WHERE UsuCod = 'W4EOP1'");
            Db.Run("DELETE FROM T0017 WHERE UsuCod = 'W4EOP1'");
            Db.Run("INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv, UsuTipAces) VALUES ('W4EOP1', 'Operador W4E', 'S', ?)", access);
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoidoperador", "1W4EOP1", "/", "localhost"));
            return cookies;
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
            Db.Run("DELETE FROM T0001 WHERE TidCod = 'W4E'");
            Db.Run("DELETE FROM T0048 WHERE UndCod = 93");
            Db.Run("DELETE FROM T0006 WHERE TpaCod = 'W4C'");
            Db.Run("DELETE FROM Abt022 WHERE ForCod = 9302");
            Db.Run("DELETE FROM T0052 WHERE UndCod = 93");
            Db.Run("DELETE FROM abt021 WHERE CaeCod = 893");
            Db.Run("INSERT INTO T0001 (TidCod, TidDes, TidTipAcer) VALUES ('W4E', 'Livro w4e', 'B')");
            Db.Run("INSERT INTO T0008 (DocNro, DocDesL1Ti, TidCod) VALUES (9301, 'Tratado de catalogacao w4e', 'W4E')");
            Db.Run("INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl) VALUES (93, 'Biblioteca Central w4e', 'BCW')");
            Db.Run("INSERT INTO T0006 (TpaCod, TpaDes, TpaDsc) VALUES ('W4C', 'Compra w4e', 'Compra direta w4e')");
            Db.Run("INSERT INTO Abt022 (ForCod, ForNomComp) VALUES (9302, 'Livraria Sao Bento w4e')");
            Db.Run("INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (93, 1, 'Estante de obras gerais w4e')");
            Db.Run("INSERT INTO abt021 (CaeCod, CaeNom) VALUES (893, 'Emprestimo normal w4e')");
            Db.Run("INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, TpaCod, ForCod, DoeCodProp, DoeDesMoed, DoeQtdReno, DoeIndNovo) " +
                   "VALUES (9301, 93, 1, 'W4C', 9302, 'BCW', 'Real', 0, 'N')");
            Db.Run("INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte) VALUES (9301, 2, '2', '1', 'v. 2 w4e')");
            Db.Run("INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, LocCod, CaeCod, DvoIndDivu, DvoIndApre, DvoTipSitu, DvoCodUnid, DvoDatEfet) " +
                   "VALUES (9301, 93, 1, 2, 1, 93011, 'Segundo volume w4e', 1, 893, 'S', 'S', 'G', 93, ?)", efetiva);
        }

        // The copy of the URL's keys comes with its acquisition and supplier, and its item in the grid with
        // the item's location and loan category named.
        [Fact]
        public void CopyScreenShowsTheCopyWithTheItemOfTheUrl()
        {
            Copy();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt093.aspx?9301,93,1,2,1", out html, null, Operator()));
            Assert.Matches("<input type=\"text\" name=\"FORNOMCOMP\"[^>]*value=\"Livraria Sao Bento w4e", html);
            Assert.Matches("<input type=\"text\" name=\"DVODESVOLU_0001\"[^>]*value=\"Segundo volume w4e", html);
            Assert.Contains("Estante de obras gerais w4e", html);
            Assert.Contains("Emprestimo normal w4e", html);
        }

        // Confirming the copy with the item's description changed saves the item.
        [Fact]
        public void CopyScreenConfirmSavesTheChangedItem()
        {
            Copy();
            PostBack("timt093.aspx?9301,93,1,2,1", Operator(), "_EventName", "EENTER.", "DVODESVOLU_0001", "Segundo volume revisto w4e", "nIsMod_7_0001", "1");
            Assert.Equal("Segundo volume revisto w4e", Db.Scalar("SELECT DvoDesVolu FROM T0050 WHERE DocNro = 9301 AND DvoNroVolu = 2"));
        }

        // Confirm is refused, and the item left as stored, when the operator may not work in the copy's unit and
        // when the item has no acquisition date.
        [Fact]
        public void CopyScreenConfirmRefusesWithoutUnitAccessOrAcquisitionDate()
        {
            Copy();
            string html = PostBack("timt093.aspx?9301,93,1,2,1", Operator("U"), "_EventName", "EENTER.", "DVODESVOLU_0001", "Volume sem acesso w4e", "nIsMod_7_0001", "1");
            Assert.Contains("Operador W4EOP1 sem permissão de acesso a unidade depositária 93", html);
            Copy(null);
            html = PostBack("timt093.aspx?9301,93,1,2,1", Operator(), "_EventName", "EENTER.", "DVODESVOLU_0001", "Volume sem data w4e", "nIsMod_7_0001", "1");
            Assert.Contains("Informe a data da aquisição", html);
            Assert.Equal("Segundo volume w4e", Db.Scalar("SELECT DvoDesVolu FROM T0050 WHERE DocNro = 9301 AND DvoNroVolu = 2"));
        }

        // An item's loan code is the one kept among the copies' complementary fields against the item's code;
        // an item without one has none.
        [Fact]
        public void ItemLoanCodeIsTheOneKeptForTheItem()
        {
            Db.Run("DELETE FROM T0120 WHERE CpeTipEnti = 'EX' AND CpeCodEnti IN ('W4E-ITEM-1', 'W4E-ITEM-2')");
            Db.Run("INSERT INTO T0120 (CpeTipEnti, CpeCodEnti, CpeNomCamp, CpeValRecu) VALUES ('EX', 'W4E-ITEM-1', 'TOMBO-ETIQUETA', 'EMP93011')");
            Db.Run("INSERT INTO T0120 (CpeTipEnti, CpeCodEnti, CpeNomCamp, CpeValRecu) VALUES ('EX', 'W4E-ITEM-2', 'OUTRO-CAMPO', 'EMP93012')");
            string code;
            new GeneXus.Programs.retornacodigoemprestimodoitem(new GeneXus.Application.GxContext()).execute("W4E-ITEM-1", out code);
            Assert.Equal("EMP93011", code);
            new GeneXus.Programs.retornacodigoemprestimodoitem(new GeneXus.Application.GxContext()).execute("W4E-ITEM-2", out code);
            Assert.Equal("", code);
        }

        // A document's field 008 is stored once: a second write replaces it, and the document's 008 reads it back.
        [Fact]
        public void DocumentField008IsStoredOnceAndReadBack()
        {
            Db.Run("DELETE FROM T0044 WHERE DocNro = 9305");
            new GeneXus.Programs.gravacampo008emdocumento(new GeneXus.Application.GxContext()).execute(9305, "200101s2001    bl            000 0 por d");
            new GeneXus.Programs.gravacampo008emdocumento(new GeneXus.Application.GxContext()).execute(9305, "210202s2021    bl            000 0 por d");
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0044 WHERE DocNro = 9305")));
            string campo008;
            new GeneXus.Programs.retornacampo008dedocumento(new GeneXus.Application.GxContext()).execute(9305, out campo008);
            Assert.Equal("210202s2021    bl            000 0 por d", campo008.TrimEnd());
        }

        // The year and language indexes are rebuilt for the documents of the range only: the language comes from
        // the document's field 008, the year text from its 260 $c (none catalogued here, so it is cleared).
        [Fact]
        public void YearAndLanguageIndexesAreRebuiltForTheRangeOnly()
        {
            Db.Run("DELETE FROM T0044 WHERE DocNro IN (9306, 9307)");
            Db.Run("DELETE FROM T0008 WHERE DocNro IN (9306, 9307)");
            Db.Run("DELETE FROM T0002 WHERE IdiCod = 'W4E'");
            Db.Run("DELETE FROM T0001 WHERE TidCod = 'W4I'");
            Db.Run("INSERT INTO T0001 (TidCod, TidDes) VALUES ('W4I', 'Livro indices w4e')");
            Db.Run("INSERT INTO T0002 (IdiCod, IdiDes, IdiCodMarc) VALUES ('W4E', 'Esperanto w4e', 'epo')");
            Db.Run("INSERT INTO T0008 (DocNro, TidCod, IdiCod, DocAnoPubl) VALUES (9306, 'W4I', NULL, '1999'), (9307, 'W4I', NULL, '1998')");
            new GeneXus.Programs.gravacampo008emdocumento(new GeneXus.Application.GxContext()).execute(9306, "200101s2001    bl            000 0 epo d");
            new GeneXus.Programs.gravacampo008emdocumento(new GeneXus.Application.GxContext()).execute(9307, "200101s2001    bl            000 0 epo d");
            new GeneXus.Programs.gerenciaacertoindicesanoidiomanodocumento(new GeneXus.Application.GxContext()).execute(9306, 9306);
            Assert.Equal("W4E", Db.Scalar("SELECT IdiCod FROM T0008 WHERE DocNro = 9306"));
            Assert.Equal("", Convert.ToString(Db.Scalar("SELECT DocAnoPubl FROM T0008 WHERE DocNro = 9306")).Trim());
            Assert.Null(Db.Scalar("SELECT IdiCod FROM T0008 WHERE DocNro = 9307"));
            Assert.Equal("1998", Db.Scalar("SELECT DocAnoPubl FROM T0008 WHERE DocNro = 9307"));
        }

        // Opened without a document the screen sends the operator to the message page with the reason.
        [Fact]
        public void CopyScreenWithoutDocumentSendsToTheMessage()
        {
            string html;
            SiteServer.Fetch("timt093.aspx", out html, null, Operator());
            Assert.Contains("quariren049", html);
        }
    }
}
