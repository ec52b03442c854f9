using System;
using Xunit;
using static Tests.RightsOperator;

namespace Tests
{
    /// <summary>
    /// The links of a document's item (timt081) through the start, with its rows in MariaDB.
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
            Assert.Contains("value=\"Sumario digitalizado tm\"", html);
            Assert.Contains("http://acervo.tm/atlas.pdf", html);
        }

        // A new link typed into a blank row of the grid without its file is refused; the row comes back to type the
        // file in, and the link is stored under the item's next link number.
        [Fact]
        public void ItemLinkConfirmStoresANewLinkUnderTheNextNumber()
        {
            ItemLinks();
            var cookies = Operator();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt081.aspx?8811,1,,0,0,0,0", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("timt081.aspx?8811,1,,0,0,0,0", html, "Confirmar", cookies, out html, "DVIDESVINC_0002", "Mapas tm"));
            Assert.Contains("Informe o nome do arquivo", html);
            Assert.Equal(1L, Convert.ToInt64(Db.Scalar("SELECT COUNT(*) FROM T0062 WHERE DocNro = 8811")));
            Assert.Equal(200, PageForm.Post("timt081.aspx?8811,1,,0,0,0,0", html, "Confirmar", cookies, out html,
                "DVINOMARQU_0002", "http://acervo.tm/mapas.pdf"));
            Assert.Equal("http://acervo.tm/mapas.pdf\tMapas tm",
                Db.Mysql("SELECT DviNomArqu, DviDesVinc FROM T0062 WHERE DocNro = 8811 AND DviNroItem = 1 AND DviNroVinc = 2;", true));
        }
    }
}
