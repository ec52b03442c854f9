/*
 * Opens the tmit007 page with operator cookies and checks the periodical rows in pet001. The first
 * test reads rows that the constructor's helpers set up. The other two tests each seed an
 * operator, a periodicity, publishers and a periodical under their own keys in one batch. Those
 * two load the periodical with "=>" before acting on it.
 */
using Xunit;
using static Tests.Operators;

namespace Tests
{
    /// <summary>The periodicals screen (tmit007) through the start, with its rows in MariaDB.</summary>
    public class Tmit007Tests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so both helpers run before every test. In
        /// other classes a static seeded flag makes this setup run only once.
        /// </summary>
        public Tmit007Tests()
        {
            SharedRows.GazetteOfLetters();
            SharedRows.OperatorsWithAndWithoutRights();
        }

        // Periodicals (tmit007): the viewer link shows the stored periodical with its publisher's names.
        [Fact]
        public void PeriodicalScreenShowsThePeriodicalWithItsPublisher()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmit007.aspx?viewer,88701", out html, null, Operator("MIBOP1")));
            // The pattern allows other attributes between name and value. It also leaves the
            // value's closing quote open, so trailing text may follow the title.
            Assert.Matches("<input type=\"text\" name=\"PERDESLONG\"[^>]*value=\"Gazeta das Letras mib", html);
            Assert.Contains("Editora Aurora mib", html);
        }

        // A periodical fetched with "=>", its title changed and Enter pressed in the title: the new title is stored.
        [Fact]
        public void EnterInTheChangedTitleStoresIt()
        {
            // Each row is deleted before it is inserted, so reruns work. The periodical points to
            // publisher 57071 through PerCodEdit and to periodicity T7M through PrdCod.
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'T7OP1'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('T7OP1', 'Operador t7', 'S');" +
                "DELETE FROM pet016 WHERE PrdCod = 'T7M'; INSERT INTO pet016 (PrdCod, PrdDes) VALUES ('T7M', 'Mensal t7');" +
                "DELETE FROM pet002 WHERE EdiNro = 57071; INSERT INTO pet002 (EdiNro, EdiNomAbre, EdiNomComp) VALUES (57071, 'Aurora t7', 'Editora Aurora t7');" +
                "DELETE FROM pet001 WHERE PerNro = 57071; INSERT INTO pet001 (PerNro, PerDesLong, PerDesAbre, PerDesSemA, PrdCod, PerCodEdit, PerQtdDias) " +
                "VALUES (57071, 'Gazeta t7', 'Gaz.t7', 'GAZETA T7', 'T7M', 57071, 30);");
            var cookies = Operator("T7OP1");
            string html;
            // The blank page is fetched only to get the form that the "=>" post fills in.
            Assert.Equal(200, SiteServer.Fetch("tmit007.aspx", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("tmit007.aspx", html, "=>", cookies, out html, "PERNRO", "57071"));
            // PageForm.Enter presses Enter in PERDESLONG after setting it to the new title,
            // instead of pressing a button.
            Assert.Equal(200, PageForm.Enter("tmit007.aspx", html, "PERDESLONG", cookies, out html, "PERDESLONG", "Gazeta nova t7"));
            Assert.Contains("Registro alterado com sucesso", html);
            Assert.Equal("Gazeta nova t7", Db.Mysql("SELECT PerDesLong FROM pet001 WHERE PerNro = 57071;", true));
        }

        // A periodical fetched with "=>" and confirmed with another publisher in the page's hidden field: refused, the row unchanged.
        [Fact]
        public void ConfirmWithAChangedHiddenPublisherIsRefused()
        {
            // Two publishers are seeded so that the hidden field can be switched to one that
            // exists, 57073.
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'T7OP1'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('T7OP1', 'Operador t7', 'S');" +
                "DELETE FROM pet016 WHERE PrdCod = 'T7M'; INSERT INTO pet016 (PrdCod, PrdDes) VALUES ('T7M', 'Mensal t7');" +
                "DELETE FROM pet002 WHERE EdiNro IN (57072, 57073); INSERT INTO pet002 (EdiNro, EdiNomAbre, EdiNomComp) VALUES (57072, 'Aurora t7b', 'Editora Aurora t7b'), (57073, 'Boreal t7b', 'Editora Boreal t7b');" +
                "DELETE FROM pet001 WHERE PerNro = 57072; INSERT INTO pet001 (PerNro, PerDesLong, PerDesAbre, PerDesSemA, PrdCod, PerCodEdit, PerQtdDias) " +
                "VALUES (57072, 'Gazeta t7b', 'Gaz.t7b', 'GAZETA T7B', 'T7M', 57072, 30);");
            var cookies = Operator("T7OP1");
            string html;
            Assert.Equal(200, SiteServer.Fetch("tmit007.aspx", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("tmit007.aspx", html, "=>", cookies, out html, "PERNRO", "57072"));
            // The match must be exact. If the markup differs, Replace leaves the html as it was,
            // and the post still carries 57072.
            html = html.Replace("name=\"PERCODEDIT\" id=\"PERCODEDIT\" value=\"57072\"", "name=\"PERCODEDIT\" id=\"PERCODEDIT\" value=\"57073\"");
            // The page must refuse the changed hidden field with status 403, not with a message on
            // the page.
            Assert.Equal(403, PageForm.Post("tmit007.aspx", html, "Confirmar", cookies, out html, "PERDESLONG", "Gazeta nova t7b"));
            // Title and publisher come back tab-separated, and both must still be the seeded
            // values.
            Assert.Equal("Gazeta t7b\t57072", Db.Mysql("SELECT PerDesLong, PerCodEdit FROM pet001 WHERE PerNro = 57072;", true));
        }
    }
}
