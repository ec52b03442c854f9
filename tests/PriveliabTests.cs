using Xunit;

namespace Tests
{
    /// <summary>
    /// The catalogue search pages (priveliab, folder 345, and quariren078b, folder 372) through the start, with its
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
    }
}
