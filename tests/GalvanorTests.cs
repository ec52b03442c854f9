using Xunit;

namespace Tests
{
    /// <summary>
    /// The prompt of authors' codes (galvanor) through the start, with its rows in MariaDB.
    /// </summary>
    public class GalvanorTests
    {
        static bool seeded;

        /// <summary>Authors' codes of Machado and Alencar, and a title's code of Machiavel.</summary>
        public GalvanorTests()
        {
            if (seeded) return;
            Db.Mysql("DELETE FROM T0075 WHERE TcaNomAbre LIKE 'Mach%' OR TcaNomAbre LIKE 'Alenc%';" +
                "INSERT INTO T0075 (TcaTipTabe, TcaNomAbre, TcaCodAuto) VALUES ('A', 'Machado', 'M149'), ('A', 'Alencar', 'A368'), ('T', 'Machiavel', 'M151');");
            seeded = true;
        }

        [Fact]
        public void AuthorCodePromptListsTheAuthorsOfTheTypeFromTheTypedStart()
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch("galvanor.aspx", out html, "_TCATIPTABELA=a&_NOMAUTINFORMADO=mach"));
            Assert.Contains("Machado", html);
            Assert.Contains("GX_js_return('MM149')", html);
            Assert.DoesNotContain("Alencar", html);
            Assert.DoesNotContain("Machiavel", html);
        }
    }
}
