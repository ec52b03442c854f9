/*
 * Checks the readers' frame through the site server. One test sets two help letters in CRTHELPWEB
 * and expects the button titles and the help letter to follow the language chosen by posting the
 * page's form. The other test sets the library's login requirement and expects a redirect to the
 * login page. Each test puts back the settings it changed.
 */
using Xunit;
using static Tests.ClientSql;

namespace Tests
{
    /// <summary>The readers' frame (galtetixbk) through the start, with its rows in MariaDB.</summary>
    public class GaltetixbkTests
    {
        [Fact]
        public void ReaderFrameShowsItsButtonsInTheChosenLanguageWithTheHelpLetterOfThatLanguage()
        {
            // The setting lists letter 961 and then 962. The first page shows 961's name, and the
            // page after choosing En shows 962's. The current CRTHELPWEB rows are kept in
            // kept_help so the finally block can restore them.
            Sql("DELETE FROM abt031 WHERE CarNro IN (961, 962); INSERT INTO abt031 (CarNro, CarNom) VALUES (961, 'Ajuda da biblioteca ZQ'), (962, 'Library help ZQ');" +
                "CREATE TABLE kept_help AS SELECT * FROM GST017 WHERE CfgCod = 'CRTHELPWEB';" +
                "DELETE FROM GST017 WHERE CfgCod = 'CRTHELPWEB'; INSERT INTO GST017 (CfgCod, CfgValCont) VALUES ('CRTHELPWEB', '961,962');");
            try
            {
                var session = new System.Net.CookieContainer();
                string html;
                Assert.Equal(200, SiteServer.Fetch("galtetixbk.aspx", out html, null, session));
                Assert.Contains("title=\"Consulta geral\"", html);
                Assert.Contains("title=\"Ajuda da biblioteca ZQ\"", html);
                Assert.Equal(302, PageForm.Post("galtetixbk.aspx", html, "En", session, out html));
                Assert.Equal(200, SiteServer.Fetch("galtetixbk.aspx", out html, null, session));
                Assert.Contains("title=\"General search\"", html);
                Assert.Contains("title=\"Library help ZQ\"", html);
            }
            finally
            {
                Sql("DELETE FROM GST017 WHERE CfgCod = 'CRTHELPWEB'; INSERT INTO GST017 SELECT * FROM kept_help; DROP TABLE kept_help;");
            }
        }

        [Fact]
        public void ReaderFrameSendsAVisitorToTheLoginWhenTheLibraryRequiresLoginForConsultation()
        {
            Db.KeepingParameters(() =>
            {
                // INSERT IGNORE makes sure parameter row 1 exists before the update.
                // KeepingParameters then restores all of cpt005.
                Sql("INSERT IGNORE INTO cpt005 (ParCod) VALUES (1); UPDATE cpt005 SET ParIndLogi = 'S' WHERE ParCod = 1;");
                string html;
                Assert.Equal(302, SiteServer.Fetch("galtetixbk.aspx", out html));
                Assert.StartsWith("Location: quariren005.aspx?USUARIO,FAZLOGIN,0,0,0", html);
            });
        }
    }
}
