using Xunit;

namespace Tests
{
    /// <summary>
    /// The catalogue search pages (priveliab and quariren078b) through the start, with its
    /// rows in MariaDB.
    /// </summary>
    public class PriveliabTests
    {
        public PriveliabTests()
        {
            SharedRows.ScoresType();
        }

        [Fact]
        public void CatalogueSearchPageOffersTheStoredMaterialTypes()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("priveliab.aspx", out html));
            Assert.Contains("Partituras raras 5807", html);
            Assert.Equal(200, SiteServer.Fetch("quariren078b.aspx", out html));
            Assert.Contains("Partituras raras 5807", html);
        }

        // The images name their events only in their scripts: the magnifier runs the search typed, Serviços goes to the
        // readers' services.
        [Fact]
        public void SearchImagesRunTheirEvents()
        {
            CatalogHomePageTests.Seed();
            string html, answer;
            Assert.Equal(200, SiteServer.Fetch("priveliab.aspx", out html));
            Assert.Equal(302, PageForm.Post("priveliab.aspx", html, "Executar consulta geral", null, out answer, "_EXPRESSAO1", "darwin"));
            Assert.StartsWith("Location: zaldavan.aspx?", answer);
            Assert.Contains(",darwin,", answer.Split('\n')[0]);
            Assert.Equal(302, PageForm.Post("priveliab.aspx", html, "Serviços / Renovação", null, out answer));
            Assert.StartsWith("Location: quariren005.aspx?USUARIO,SERVICOS,0", answer);
        }

        // A title start typed with OK, the last page of its titles, then another title start typed with OK: the last
        // page shows the last titles of the first start, and the new start lists from its first title.
        [Fact]
        public void TitleListGoesToTheLastPageAndBackToTheFirstForANewTitle()
        {
            Db.Mysql("DELETE FROM T0008 WHERE DocNro BETWEEN 978901 AND 978918;" +
                "INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti, DocDesTitu) SELECT 978900 + seq, 'JQP', CONCAT('ZQALFA ', LPAD(seq, 2, '0')), CONCAT('ZQALFA ', LPAD(seq, 2, '0')) FROM seq_1_to_15;" +
                "INSERT INTO T0008 (DocNro, TidCod, DocDesL1Ti, DocDesTitu) SELECT 978915 + seq, 'JQP', CONCAT('ZQBETA ', seq), CONCAT('ZQBETA ', seq) FROM seq_1_to_3;");
            var cookies = new System.Net.CookieContainer();
            string html, answer;
            Assert.Equal(200, SiteServer.Fetch("quariren078b.aspx", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("quariren078b.aspx", html, "OK", cookies, out answer, "_TIDCOD", "JQP", "_DSCTITULOINICIAL", "zqalfa"));
            Assert.Equal(200, PageForm.Post("quariren078b.aspx", answer, ">|", cookies, out html));
            Assert.Contains("ZQALFA 15", html);
            Assert.Equal(200, PageForm.Post("quariren078b.aspx", html, "OK", cookies, out answer, "_DSCTITULOINICIAL", "zqbeta"));
            Assert.Contains("ZQBETA 1", answer);
        }
    }
}
