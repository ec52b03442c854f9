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
    }
}
