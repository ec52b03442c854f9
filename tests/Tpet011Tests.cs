using System.Net;
using Xunit;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>The circulation route of a subscription by reader (tpet011) through the start, with its rows in MariaDB.</summary>
    public class Tpet011Tests
    {
        public Tpet011Tests()
        {
            SharedRows.GazetteOfLetters();
        }

        // Get a subscription: the days typed in its stored reader's row and a reader typed into a blank row are stored.
        [Fact]
        public void ReaderRowsTypedInTheRouteAreStored()
        {
            Db.Mysql("DELETE FROM AssinaturaLeitor WHERE AssNro = 58301; DELETE FROM LeitorCirculacao WHERE LeiCod IN (5831, 5832);" +
                "DELETE FROM pet003 WHERE AssNro = 58301; DELETE FROM pet001 WHERE PerNro = 58301; DELETE FROM pet016 WHERE PrdCod = 'T11';" +
                "INSERT INTO pet016 (PrdCod, PrdDes) VALUES ('T11', 'Mensal t11');" +
                "INSERT INTO pet001 (PerNro, PerDesLong, PerDesAbre, PerDesSemA, PrdCod, PerQtdDias) VALUES (58301, 'Boletim de Leitura t11', 'Bol.Leit.t11', 'BOLETIM DE LEITURA T11', 'T11', 30);" +
                "INSERT INTO pet003 (AssNro, PerNro) VALUES (58301, 58301);" +
                "INSERT INTO LeitorCirculacao (LeiCod, LeiNomLeit, LeiDesSeto) VALUES (5831, 'Leitora Ana t11', 'Setor A t11'), (5832, 'Leitor Bruno t11', 'Setor B t11');" +
                "INSERT INTO AssinaturaLeitor (AssNro, LeiCod, LrcNroSeq, LrcQtdDias) VALUES (58301, 5831, 1, 3);");
            var cookies = new CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet011.aspx", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("tpet011.aspx", html, "=>", cookies, out html, "ASSNRO", "58301"));
            Assert.Equal(200, PageForm.Post("tpet011.aspx", html, "Confirmar", cookies, out html,
                "LRCQTDDIAS_0001", "5", "LEICOD_0002", "5832", "LRCNROSEQ_0002", "2", "LRCQTDDIAS_0002", "4"));
            Assert.Equal("5831\t1\t5\n5832\t2\t4", Db.Mysql("SELECT LeiCod, LrcNroSeq, LrcQtdDias FROM AssinaturaLeitor WHERE AssNro = 58301 ORDER BY LrcNroSeq;", true));
        }

        // Circulation route by reader (tpet011): Get shows the subscription's periodical and the readers it goes to.
        [Fact]
        public void ReaderRouteScreenShowsTheSubscriptionWithItsReaders()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet011.aspx", out html, Form("_EventName", "EGET.", "Mode", "INS", "ASSNRO", "88401")));
            Assert.Contains("Gazeta das Letras mib", html);
            Assert.Contains("Leitor Circulante mib", html);
        }

        /// <summary>A subscription to a periodical of its own whose route goes to two readers, first and first + 1.</summary>
        static void RouteOfTwoReaders(int subscription, int first, string title)
        {
            Db.Run("DELETE FROM AssinaturaLeitor WHERE AssNro = ?", subscription);
            Db.Run("DELETE FROM LeitorCirculacao WHERE LeiCod IN (?, ?)", first, first + 1);
            Db.Run("DELETE FROM pet003 WHERE AssNro = ?", subscription);
            Db.Run("DELETE FROM pet001 WHERE PerNro = ?", subscription);
            Db.Run("INSERT INTO pet001 (PerNro, PerDesLong, PerDesAbre, PerDesSemA, PerQtdDias) VALUES (?, ?, ?, ?, 30)", subscription, title, title.Substring(0, 10), title.ToUpperInvariant());
            Db.Run("INSERT INTO pet003 (AssNro, PerNro) VALUES (?, ?)", subscription, subscription);
            Db.Run("INSERT INTO LeitorCirculacao (LeiCod, LeiNomLeit, LeiDesSeto) VALUES (?, 'Leitora t11', 'Setor A t11'), (?, 'Leitor t11', 'Setor B t11')", first, first + 1);
            Db.Run("INSERT INTO AssinaturaLeitor (AssNro, LeiCod, LrcNroSeq, LrcQtdDias) VALUES (?, ?, 1, 3), (?, ?, 2, 4)", subscription, first, subscription, first + 1);
        }

        // A stored reader of the route marked by 1 typed in its delete cell is removed on Confirmar; the other reader stays.
        [Fact]
        public void ReaderRowMarkedInItsDeleteCellIsRemoved()
        {
            RouteOfTwoReaders(58302, 5833, "Boletim de Arquivos t11");
            var cookies = new CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet011.aspx", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("tpet011.aspx", html, "=>", cookies, out html, "ASSNRO", "58302"));
            Assert.Equal(200, PageForm.Post("tpet011.aspx", html, "Confirmar", cookies, out html, "vNRCDDELETED_145_0002", "1"));
            Assert.Equal("5833", Db.Mysql("SELECT LeiCod FROM AssinaturaLeitor WHERE AssNro = 58302;", true).Trim());
        }

        // A number past the delete cell's range (40000) typed in a reader's row is refused as an invalid number on
        // Confirmar, and both readers stay.
        [Fact]
        public void ReaderRowDeleteCellPastItsRangeIsRefused()
        {
            RouteOfTwoReaders(58303, 5835, "Boletim de Mapas t11");
            var cookies = new CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("tpet011.aspx", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("tpet011.aspx", html, "=>", cookies, out html, "ASSNRO", "58303"));
            Assert.Equal(200, PageForm.Post("tpet011.aspx", html, "Confirmar", cookies, out html, "vNRCDDELETED_145_0002", "40000"));
            Assert.Contains("Número inválido", html);
            Assert.Equal("5835,5836", Db.Mysql("SELECT GROUP_CONCAT(LeiCod ORDER BY LeiCod) FROM AssinaturaLeitor WHERE AssNro = 58303;", true).Trim());
        }
    }
}
