using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>The operators' master page (zenretia001bk, served as zenretia001) through the start, framing talvinor001.</summary>
    public class Zenretia001bkTests
    {
        /// <summary>
        /// While an upgrade is pending (the setup row T0027 older than the last step), the framed page shows the frame's
        /// version notice, and the frame's 'Sobre o MultiAcervo' answers there, once, that the upgrade must be run. The
        /// setup row T0027 is set aside while it runs.
        /// </summary>
        [Fact]
        public void AboutWhileAnUpgradeIsPendingSaysToRunTheUpgrade()
        {
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'Z001OP'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('Z001OP', 'Operador Z001', 'S');");
            Db.WithoutSetupRow(() =>
            {
                Db.Mysql("INSERT INTO T0027 (StpCod, StpDatUltU) VALUES (1, '2020-01-01');");
                var cookies = Operators.Operator("Z001OP");
                string html;
                Assert.Equal(200, SiteServer.Fetch("talvinor001.aspx?PRINC", out html, null, cookies));
                Assert.Contains("Existem procedimentos de atualização de versão que precisam ser executados.", html);
                Assert.Equal(200, PageForm.Post("talvinor001.aspx?PRINC", html, "Informações sobre o MultiAcervo", cookies, out html));
                Assert.Single(Regex.Matches(html, "Execute o procedimento de atualização \\(upgrade\\)"));
            });
        }

        /// <summary>
        /// With the .NET setting the framed menu's options link their whole program name with the page extension: the
        /// inquiries' menu opens talvinor133.aspx, and the catalogue's the document types with their query, hztpdoc.aspx?m.
        /// </summary>
        [Fact]
        public void FramedMenuOptionsLinkTheirWholeProgramNameWithThePageExtension()
        {
            Db.Mysql("DELETE FROM T0017 WHERE UsuCod = 'Z001OP'; INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('Z001OP', 'Operador Z001', 'S');" +
                "DELETE FROM GST017 WHERE CfgCod = 'LINGUAGEMW'; INSERT INTO GST017 (CfgCod, CfgValCont) VALUES ('LINGUAGEMW', '.NET');" +
                "INSERT INTO T0027 (StpCod, StpDatUltU) VALUES (1, '2024-04-22') ON DUPLICATE KEY UPDATE StpDatUltU = '2024-04-22';");
            try
            {
                var cookies = Operators.Operator("Z001OP");
                string html;
                Assert.Equal(200, SiteServer.Fetch("talvinor001.aspx?CONSU", out html, null, cookies));
                Assert.Contains("href=\"talvinor133.aspx\"", html);
                Assert.Equal(200, SiteServer.Fetch("talvinor001.aspx?CATAL", out html, null, cookies));
                Assert.Contains("href=\"hztpdoc.aspx?m\"", html);
            }
            finally { Db.Mysql("DELETE FROM GST017 WHERE CfgCod = 'LINGUAGEMW';"); }
        }
    }
}
