using System;
using Xunit;
using static Tests.NewOperator;
using static Tests.SiteServer;

namespace Tests
{
    /// <summary>
    /// The settings of an integration (timt092) through the start, with its rows in MariaDB.
    /// </summary>
    public class Timt092Tests
    {
        // The settings of integration type 4 (the repository server) with its server, port and base address.
        static void RepositorySettings(string server, int port)
        {
            Db.Run("DELETE FROM IntegracaoKohaErp WHERE IaeTipInte = 4");
            Db.Run("INSERT INTO IntegracaoKohaErp (IaeTipInte, IaeNomApli, IaeNomServ, IaeNroPort, IaeValBase, IaeIndProt, IaeIndRequ, IaeCodUsua, IaeValSenh, IaeCampo1L, IaeDscEnde) " +
                   "VALUES (4, 'REPOSITORIO T92', ?, ?, '/rest/', 'N', 'S', 'bibliotecaria@t92', 'segredo', 'S', '')", server, port.ToString());
        }

        // The type of the URL comes with its settings, each under the caption the screen gives type 4.
        [Fact]
        public void IntegrationScreenShowsTheSettingsOfTheType()
        {
            RepositorySettings("repositorio.t92", 8097);
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt092.aspx?4", out html, null, Operator()));
            Assert.Matches("<input type=\"text\" name=\"IAENOMSERV\"[^>]*value=\"repositorio.t92", html);
            Assert.Matches("<input type=\"text\" name=\"IAENROPORT\"[^>]*value=\"8097", html);
        }

        // Confirm saves a changed server of the type.
        [Fact]
        public void IntegrationScreenConfirmSavesTheChangedServer()
        {
            RepositorySettings("repositorio.t92", 8097);
            string html = PostForm("timt092.aspx?4", "EENTER.", "&IAENOMSERV=acervo.t92", Operator());
            Assert.Equal("acervo.t92", Convert.ToString(Db.Scalar("SELECT IaeNomServ FROM IntegracaoKohaErp WHERE IaeTipInte = 4")));
        }

        // 'Testar conexão' asks the repository server of the settings for its status: up when it answers, down when
        // nothing listens on that port.
        [Fact]
        public void IntegrationScreenTestsTheConnectionToTheRepositoryServer()
        {
            var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            probe.Start();
            int port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            RepositorySettings("localhost", port);
            using (new Stubs.Repository.RepositoryServerStandIn(port))
                Assert.Contains("Servidor REST está disponível.", PostForm("timt092.aspx?4", "E'TESTAR CONEXãO'.", "", Operator()));
            Assert.Contains("Servidor REST está indisponível.", PostForm("timt092.aspx?4", "E'TESTAR CONEXãO'.", "", Operator()));
        }
    }
}
