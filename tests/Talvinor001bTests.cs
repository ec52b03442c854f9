using Xunit;

namespace Tests
{
    /// <summary>The operators' menu (talvinor001b) through the start, with its rows in MariaDB.</summary>
    public class Talvinor001bTests
    {
        // The menu's images name their events only in their scripts: with no upgrade pending (version 16.1, the last
        // step run), 'Consulta por tombo' opens the inquiry of a copy by its accession number.
        [Fact]
        public void AccessionNumberImageOpensTheCopyInquiry()
        {
            Db.Mysql("DELETE FROM GST017 WHERE CfgCod = 'ID-VERSAO'; INSERT INTO GST017 (CfgCod, CfgValCont) VALUES ('ID-VERSAO', 'Versao 16.1');" +
                "INSERT INTO T0027 (StpCod, StpDatUltU) VALUES (1, '2024-04-22') ON DUPLICATE KEY UPDATE StpDatUltU = '2024-04-22';");
            try
            {
                var cookies = PrivilegedOperator.Operator();
                string html;
                Assert.Equal(200, SiteServer.Fetch("talvinor001b.aspx", out html, null, cookies));
                Assert.Equal(302, PageForm.Post("talvinor001b.aspx", html, "Consulta por número do tombo", cookies, out html));
                Assert.StartsWith("Location: talvinor051.aspx", html);
            }
            finally { Db.Mysql("DELETE FROM GST017 WHERE CfgCod = 'ID-VERSAO';"); }
        }

        // With the .NET setting each option links its whole program name, the page extension after it and its query
        // last: the collection listing opens talvinor018.aspx, the inquiries' menu talvinor001.aspx?consu.
        [Fact]
        public void MenuOptionsLinkTheirWholeProgramNameWithThePageExtension()
        {
            Db.Mysql("DELETE FROM GST017 WHERE CfgCod IN ('ID-VERSAO', 'LINGUAGEMW'); INSERT INTO GST017 (CfgCod, CfgValCont) VALUES ('ID-VERSAO', 'Versao 16.1'), ('LINGUAGEMW', '.NET');" +
                "INSERT INTO T0027 (StpCod, StpDatUltU) VALUES (1, '2024-04-22') ON DUPLICATE KEY UPDATE StpDatUltU = '2024-04-22';");
            try
            {
                string html;
                Assert.Equal(200, SiteServer.Fetch("talvinor001b.aspx", out html, null, PrivilegedOperator.Operator()));
                Assert.Contains("href=\"talvinor018.aspx\"", html);
                Assert.Contains("href=\"talvinor001.aspx?consu\"", html);
            }
            finally { Db.Mysql("DELETE FROM GST017 WHERE CfgCod IN ('ID-VERSAO', 'LINGUAGEMW');"); }
        }
    }
}
