/*
 * Seeds two authority rows and sets the catalogue parameter row to the form type the page serves.
 * It then searches once by prefix and once by wildcard. Finally it switches the form type to show
 * that the page redirects. The previous form type is read first and written back in finally, so
 * later tests see the same setting.
 */
using System;
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>
    /// The alphabetical catalogue of authorities (mimero) through the start, with its rows in MariaDB.
    /// </summary>
    public class MimeroTests
    {
        [Fact]
        public void AuthorityCatalogueFindsTermsByStartAndByWords()
        {
            Sql("DELETE FROM MAT013 WHERE AtdNro IN (9431, 9432); INSERT INTO MAT013 (AutNro, AtdNro, AtdDesIden, AtdCodCamp, AtdValOrde) VALUES " +
                "(9431, 9431, 'Coralina AC', '100', 'CORALINA AC'), (9432, 9432, 'Esponjas AC', '100', 'ESPONJAS AC');");
            // COALESCE turns a null column into an empty string. When no row exists,
            // Convert.ToString of the null scalar is also empty, so the restore writes ''.
            string saved = Convert.ToString(Db.Scalar("SELECT COALESCE(ParTipForm, '') FROM cpt005 WHERE ParCod = 1"));
            // INSERT IGNORE makes sure parameter row 1 exists before the UPDATE sets the form type
            // and the login flag.
            Sql("INSERT IGNORE INTO cpt005 (ParCod) VALUES (1); UPDATE cpt005 SET ParTipForm = 'M', ParIndLogi = 'N' WHERE ParCod = 1;");
            try
            {
                string html;
                // %23 is "#" URL-encoded, so the posted search type is "SIMPLES#". The prefix
                // CORAL* matches only the first seeded term.
                Assert.Equal(200, SiteServer.Fetch("mimero.aspx", out html, "_EventName=EENTER.&_TIPPESQUISA=SIMPLES%23&_DSCEXPRESSAO=CORAL*"));
                Assert.Contains("Coralina AC", html);
                Assert.DoesNotContain("Esponjas AC", html);
                // The advanced search with a lone wildcard returns both seeded terms.
                Assert.Equal(200, SiteServer.Fetch("mimero.aspx", out html, "_EventName=EENTER.&_TIPPESQUISA=AVANCADA&_DSCEXPRESSAO=*"));
                Assert.Contains("Coralina AC", html);
                Assert.Contains("Esponjas AC", html);
                Sql("UPDATE cpt005 SET ParTipForm = 'F' WHERE ParCod = 1;");
                // With form type F the page answers 302, and for a redirect Fetch's text starts
                // with the Location header.
                Assert.Equal(302, SiteServer.Fetch("mimero.aspx", out html));
                Assert.StartsWith("Location: quariren049.aspx?", html);
            }
            finally
            {
                Sql("UPDATE cpt005 SET ParTipForm = '" + saved + "' WHERE ParCod = 1;");
            }
        }
    }
}
