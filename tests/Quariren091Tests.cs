using Xunit;

namespace Tests
{
    /// <summary>The search result (quariren091) through the start, with its rows in MariaDB.</summary>
    public class Quariren091Tests
    {
        const string Search = "quariren091.aspx?000,0,0,0,9999,,P,xq91inexistente,N,,T,,S,S,T,S,N";
        const string Listed = "quariren091.aspx?000,0,0,0,9999,,P,,N,,T,,C,S,T,S,N";

        static void MaterialType()
        {
            Db.Mysql("DELETE FROM T0001 WHERE TidCod = 'Q91'; INSERT INTO T0001 (TidCod, TidDes, TidIndRecu) VALUES ('Q91', 'Material Q91 de teste', 'S');");
        }

        [Fact]
        public void GetOffersTheStoredMaterialsAndCountsNoRecordForAnUnknownWord()
        {
            MaterialType();
            string html;
            Assert.Equal(200, SiteServer.Fetch(Search, out html));
            Assert.Matches("<option value=\"Q91\"[^>]*>Material Q91 de teste</option>", html);
            Assert.Contains("Lista 0 a 0 de 0 recupera", html);
        }

        /// <summary>A document of material Q91 that the subject category search lists.</summary>
        static void ListedDocument()
        {
            MaterialType();
            Db.Mysql("UPDATE T0001 SET TidCodDici = 'Q9Z', TidIndModo = 'N' WHERE TidCod = 'Q91';" +
                "DELETE FROM MAT002 WHERE DicTipMate = 'Q9Z'; INSERT INTO MAT002 (DicTipMate, DicNroSequ, DisNroSequ, DisTipEntr) VALUES ('Q9Z', 1, 1, 'C');" +
                "DELETE FROM T0008 WHERE DocNro = 910001; INSERT INTO T0008 (DocNro, TidCod) VALUES (910001, 'Q91');" +
                "DELETE FROM MAT012 WHERE DocNro = 910001; INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroSeqS, ScdNroRepS, ScdNroAgru) VALUES (910001, 0, 0, 1, 1, 1, 1, 1);");
        }

        [Fact]
        public void SubjectCategorySearchListsTheDocumentWithItsMaterial()
        {
            ListedDocument();
            string html;
            Assert.Equal(200, SiteServer.Fetch(Listed, out html));
            Assert.Matches("name=\"vTIPOMATERIAL_[0-9]{4}\"[^>]*value=\"- Material Q91 de teste\"", html);
            Assert.Matches("<span id=\"span_vDOCNRO_[0-9]{4}\">910001</span>", html);
        }

        [Fact]
        public void EnterRunsTheNewSearchWithTheChosenMaterial()
        {
            ListedDocument();
            string html;
            Assert.Equal(200, SiteServer.Fetch(Listed, out html));
            Assert.Equal(302, PageForm.Enter(Listed, html, "vEXPRESSAONOVABUSCA", null, out html, "vSCRTIDCOD", "Q91", "vEXPRESSAONOVABUSCA", "novaq91"));
            Assert.StartsWith("Location: quariren091.aspx?Q91,0,0,0,9999,,P,novaq91,N,", html);
        }

        // Each listed title is drawn as its markup in a read-only box of its row, which the form posts back: a new
        // search typed over the list runs.
        [Fact]
        public void NewSearchTypedOverAListOfTitlesRuns()
        {
            ListedDocument();
            string html;
            Assert.Equal(200, SiteServer.Fetch(Listed, out html));
            Assert.Contains("&lt;b&gt;&lt;span style=", html);
            Assert.Equal(302, PageForm.Post(Listed, html, "Executar nova consulta", null, out html, "vEXPRESSAONOVABUSCA", "vereda"));
            Assert.Contains(",P,vereda,", html.Split('\n')[0]);
        }

        /// <summary>A second listed document, 910002, with a link and an attached file of its own.</summary>
        static void LinkedDocument()
        {
            ListedDocument();
            Db.Mysql("DELETE FROM T0008 WHERE DocNro = 910002; INSERT INTO T0008 (DocNro, TidCod) VALUES (910002, 'Q91');" +
                "DELETE FROM MAT012 WHERE DocNro = 910002; INSERT INTO MAT012 (DocNro, CedNroItem, CedNroArti, CedNroSeqC, CedNroRepC, ScdNroSeqS, ScdNroRepS, ScdNroAgru) VALUES (910002, 0, 0, 1, 1, 1, 1, 1);" +
                "DELETE FROM T0076 WHERE VncNro = 910002 OR VncCodOrig IN ('D910001', 'D910002'); INSERT INTO T0076 (VncNro, VncCodOrig, VncIndRese, VncNomVinc) VALUES (910002, 'D910002', 'N', 'Sumário');" +
                "DELETE FROM T0062 WHERE DocNro IN (910001, 910002); INSERT INTO T0062 (DocNro, DviNroItem, DviNroVinc, DviTipArqu, DviNomArqu, DviDesVinc) VALUES (910002, 0, 1, '08', 'http://example.org/q91.pdf', 'Texto completo');");
        }

        static string RowOf(string html, int docNro)
        {
            return System.Text.RegularExpressions.Regex.Match(html, "<span id=\"span_vDOCNRO_([0-9]{4})\">" + docNro + "</span>").Groups[1].Value;
        }

        // The links clip and the links image stand only on the rows of a document with links: the row of 910001 has neither.
        [Fact]
        public void LinksClipAndLinksImageStandOnlyOnTheRowOfADocumentWithLinks()
        {
            LinkedDocument();
            string html;
            Assert.Equal(200, SiteServer.Fetch(Listed, out html));
            string plain = RowOf(html, 910001), linked = RowOf(html, 910002);
            Assert.NotEqual("", plain);
            Assert.DoesNotContain("IMAGEMVINCULOSCLIPS_" + plain, html);
            Assert.DoesNotContain("IMAGEMPARALINKS_" + plain, html);
            Assert.Contains("id=\"IMAGEMVINCULOSCLIPS_" + linked + "\"", html);
            Assert.Matches("<a href=\"http://example.org/q91.pdf\" target=\"_blank\"><img id=\"IMAGEMPARALINKS_" + linked + "\"", html);
        }

        // The clip's event names no row: it is taken with the row of the clip clicked, whose links window the page opens.
        [Fact]
        public void LinksClipOpensTheLinksOfItsRowsDocument()
        {
            LinkedDocument();
            var session = new System.Net.CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch(Listed, out html, null, session));
            Assert.Equal(200, PageForm.Post(Listed, html, "Quantidade de vínculos desta entidade: 2. Clique aqui para acesso", session, out html));
            Assert.Contains("{&quot;popup&quot;:&quot;talvinor045.aspx?D910002,&quot;}", html);
        }

        // The basket image of a row adds the row to the reader's selection (titled in English, the only title it has);
        // adding it again is refused.
        [Fact]
        public void BasketImageAddsTheRowToTheSelectionOnce()
        {
            ListedDocument();
            var session = new System.Net.CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("galtetixbk.aspx", out html, null, session));
            Assert.Equal(302, PageForm.Post("galtetixbk.aspx", html, "En", session, out html));
            Assert.Equal(200, SiteServer.Fetch(Listed, out html, null, session));
            Assert.Equal(200, PageForm.Post(Listed, html, "Selects the document for export", session, out html));
            Assert.DoesNotContain("This record is already in the selection cart", html);
            Assert.Equal(200, PageForm.Post(Listed, html, "Selects the document for export", session, out html));
            Assert.Contains("This record is already in the selection cart", html);
        }
    }
}
