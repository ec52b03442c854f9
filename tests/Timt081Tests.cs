using Xunit;
using static Tests.RightsOperator;

namespace Tests
{
    /// <summary>
    /// The links of a document's item (timt081, folder 544) through the start, with its rows in MariaDB.
    /// </summary>
    public class Timt081Tests
    {
        static void ItemLinks()
        {
            OperatorRights("S");
            Db.Run("DELETE FROM T0062 WHERE DocNro = 8811");
            Db.Run("DELETE FROM T0008 WHERE DocNro = 8811");
            Db.Run("INSERT INTO T0008 (DocNro, DocDesL1Ti) VALUES (8811, 'Atlas historico tm')");
            Db.Run("INSERT INTO T0062 (DocNro, DviNroItem, DviNroVinc, DviTipArqu, DviNomArqu, DviDesVinc) " +
                   "VALUES (8811, 1, 1, '09', 'http://acervo.tm/atlas.pdf', 'Sumario digitalizado tm')");
        }

        // Links of a document's item (timt081): the document and item of the URL come with a grid line per
        // link, its file and description.
        [Fact]
        public void ItemLinksScreenShowsTheLinksOfTheItem()
        {
            ItemLinks();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt081.aspx?8811,1,,0,0,0,0", out html, null, Operator()));
            Assert.Contains(">Sumario digitalizado tm</span>", html);
            Assert.Contains("http://acervo.tm/atlas.pdf", html);
        }

        // A new link posted on the grid is stored under the item's next link number.
        [Fact]
        public void ItemLinkConfirmStoresANewLinkUnderTheNextNumber()
        {
            ItemLinks();
            PostForm("timt081.aspx?8811,1,,0,0,0,0", "EENTER.", "&DVINROVINC_0001=1&DVINOMARQU_0002=http%3A%2F%2Facervo.tm%2Fmapas.pdf" +
                     "&DVIDESVINC_0002=Mapas+tm&DVITIPARQU_0002=09&nIsMod_53_0002=1");
            Assert.Equal("Mapas tm", Db.Scalar("SELECT DviDesVinc FROM T0062 WHERE DocNro = 8811 AND DviNroItem = 1 AND DviNroVinc = 2"));
        }
    }
}
