using System;
using Xunit;

namespace Tests
{
    /// <summary>Screens of issue 14 brought in by the fourth session: timt063 (a copy with its volumes) and timt092 (the settings of an integration).</summary>
    public class W4fTests
    {
        static System.Net.CookieContainer Operator()
        {
            Db.Run("DELETE FROM GST002 WHERE UsuCod = 'W4FOP1'");
            Db.Run("DELETE FROM T0017 WHERE UsuCod = 'W4FOP1'");
            Db.Run("INSERT INTO T0017 (UsuCod, UsuNom, UsuIndPriv) VALUES ('W4FOP1', 'Operador W4F', 'S')");
            var cookies = new System.Net.CookieContainer();
            cookies.Add(new System.Net.Cookie("multiacervoidoperador", "1W4FOP1", "/", "localhost"));
            return cookies;
        }

        static string PostForm(string page, string eventName, string extra, System.Net.CookieContainer cookies)
        {
            string html;
            Assert.Equal(200, SiteServer.Fetch(page, out html, null, cookies));
            var form = new System.Text.StringBuilder("_EventName=" + Uri.EscapeDataString(eventName));
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(html,
                "<input type=\"(?:hidden|text)\" name=\"([^\"]*)\" id=\"[^\"]*\" value=\"([^\"]*)\"|<select name=\"([^\"]*)\"[^>]*>(?:(?!</select>).)*?<option value=\"([^\"]*)\" selected"))
            {
                string name = m.Groups[1].Success ? m.Groups[1].Value : m.Groups[3].Value;
                string value = m.Groups[1].Success ? m.Groups[2].Value : m.Groups[4].Value;
                if (name == "_EventName" || extra.Contains("&" + name + "=")) continue;
                form.Append("&" + Uri.EscapeDataString(name) + "=" + Uri.EscapeDataString(System.Net.WebUtility.HtmlDecode(value)));
            }
            SiteServer.Fetch(page, out html, form.ToString() + extra, cookies);
            return html;
        }

        // A copy (6301, unit 63, copy 1) bought from a supplier, with one volume on a shelf in a loan category.
        static void Copy()
        {
            foreach (string t in new[] { "T0050", "T0060", "T0049", "T0008" }) Db.Run("DELETE FROM " + t + " WHERE DocNro = 6301");
            Db.Run("DELETE FROM T0001 WHERE TidCod = 'W4L'");
            Db.Run("DELETE FROM T0048 WHERE UndCod = 63");
            Db.Run("DELETE FROM T0006 WHERE TpaCod = 'W4C'");
            Db.Run("DELETE FROM Abt022 WHERE ForCod = 6302");
            Db.Run("DELETE FROM T0052 WHERE UndCod = 63");
            Db.Run("DELETE FROM abt021 WHERE CaeCod = 863");
            Db.Run("INSERT INTO T0001 (TidCod, TidDes, TidIndNroT, TidIndModo) VALUES ('W4L', 'Livro w4f', 'S', 'M')");
            Db.Run("INSERT INTO T0008 (DocNro, DocDesL1Ti, TidCod, DocCodAssu, DocQtdVolu) VALUES (6301, 'Historia da leitura w4f', 'W4L', '', 1)");
            Db.Run("INSERT INTO T0048 (UndCod, UndNomComp, UndNomSigl) VALUES (63, 'Biblioteca de Letras w4f', 'BLW')");
            Db.Run("INSERT INTO T0006 (TpaCod, TpaDes, TpaDsc) VALUES ('W4C', 'Compra w4f', 'Compra w4f')");
            Db.Run("INSERT INTO Abt022 (ForCod, ForNomComp) VALUES (6302, 'Livraria Sol w4f')");
            Db.Run("INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, TpaCod, ForCod, DoeValor, DoeDesMoed, DoeDesObse, DoeQtdReno) " +
                   "VALUES (6301, 63, 1, 'W4C', 6302, 42.5, 'R$', 'Capa restaurada w4f', 0)");
            Db.Run("INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte) VALUES (6301, 1, '1', '', '')");
            Db.Run("INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (63, 2, 'Estante de letras w4f')");
            Db.Run("INSERT INTO abt021 (CaeCod, CaeNom) VALUES (863, 'Emprestimo normal w4f')");
            Db.Run("INSERT INTO T0050 (DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, DvoNroTomb, DvoDesVolu, LocCod, CaeCod, DvoDatCada, DvoDatEfet) " +
                   "VALUES (6301, 63, 1, 1, 1, 630101, 'Volume unico w4f', 2, 863, '2026-01-05', '2026-01-05')");
        }

        // The copy of the URL comes with its supplier and acquisition type, and its volume as a grid row with
        // its location and loan category named.
        [Fact]
        public void CopyScreenShowsTheCopyWithItsVolumes()
        {
            Copy();
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt063.aspx?6301,63,1", out html, null, Operator()));
            Assert.Matches("<input type=\"text\" name=\"DOEDESOBSE\"[^>]*value=\"Capa restaurada w4f", html);
            Assert.Contains("Livraria Sol w4f", html);
            Assert.Matches("<input type=\"text\" name=\"DVODESVOLU_0001\"[^>]*value=\"Volume unico w4f", html);
            Assert.Contains("Estante de letras w4f", html);
        }

        // Confirm saves the copy's changed observation and the volume's changed description for an operator of
        // the copy's unit (T0088); another operator is refused with the unit named, and nothing changes.
        [Fact]
        public void CopyScreenConfirmSavesTheCopyAndItsVolumeForAnOperatorOfTheUnit()
        {
            Copy();
            Db.Run("DELETE FROM T0088 WHERE UsuCod = 'W4FOP1'");
            string form = "&DOEDESOBSE=Lombada nova w4f&DVODESVOLU_0001=Volume revisto w4f&nIsMod_7_0001=1";
            string html = PostForm("timt063.aspx?6301,63,1", "EENTER.", form, Operator());
            Assert.Contains("Operador W4FOP1 sem permissão de acesso a unidade depositária 63", html);
            Assert.Equal("Capa restaurada w4f", Convert.ToString(Db.Scalar("SELECT DoeDesObse FROM T0049 WHERE DocNro = 6301")));
            Db.Run("INSERT INTO T0088 (UsuCod, UndCod, OpuIndMovi) VALUES ('W4FOP1', 63, 'S')");
            html = PostForm("timt063.aspx?6301,63,1", "EENTER.", form, Operator());
            Assert.Equal("Lombada nova w4f", Convert.ToString(Db.Scalar("SELECT DoeDesObse FROM T0049 WHERE DocNro = 6301")));
            Assert.Equal("Volume revisto w4f", Convert.ToString(Db.Scalar("SELECT DvoDesVolu FROM T0050 WHERE DocNro = 6301")));
        }

        // 'Ir para' without a unit asks for the unit and the copy and stays on the copy.
        [Fact]
        public void CopyScreenGoToAsksForTheUnitAndTheCopy()
        {
            Copy();
            string html = PostForm("timt063.aspx?6301,63,1", "E'IRPARA'.", "&vUNDCOD=0", Operator());
            Assert.Contains("Informe o número da unidade depositária e o do exemplar", html);
            Assert.Matches("<input type=\"text\" name=\"DOEDESOBSE\"[^>]*value=\"Capa restaurada w4f", html);
        }

        // The settings of integration type 4 (the repository server) with its server, port and base address.
        static void RepositorySettings(string server, int port)
        {
            Db.Run("DELETE FROM IntegracaoKohaErp WHERE IaeTipInte = 4");
            Db.Run("INSERT INTO IntegracaoKohaErp (IaeTipInte, IaeNomApli, IaeNomServ, IaeNroPort, IaeValBase, IaeIndProt, IaeIndRequ, IaeCodUsua, IaeValSenh, IaeCampo1L, IaeDscEnde) " +
                   "VALUES (4, 'REPOSITORIO W4F', ?, ?, '/rest/', 'N', 'S', 'bibliotecaria@w4f', 'segredo', 'S', '')", server, port.ToString());
        }

        // The type of the URL comes with its settings, each under the caption the screen gives type 4.
        [Fact]
        public void IntegrationScreenShowsTheSettingsOfTheType()
        {
            RepositorySettings("repositorio.w4f", 8097);
            string html;
            Assert.Equal(200, SiteServer.Fetch("timt092.aspx?4", out html, null, Operator()));
            Assert.Matches("<input type=\"text\" name=\"IAENOMSERV\"[^>]*value=\"repositorio.w4f", html);
            Assert.Matches("<input type=\"text\" name=\"IAENROPORT\"[^>]*value=\"8097", html);
        }

        // Confirm saves a changed server of the type.
        [Fact]
        public void IntegrationScreenConfirmSavesTheChangedServer()
        {
            RepositorySettings("repositorio.w4f", 8097);
            string html = PostForm("timt092.aspx?4", "EENTER.", "&IAENOMSERV=acervo.w4f", Operator());
            Assert.Equal("acervo.w4f", Convert.ToString(Db.Scalar("SELECT IaeNomServ FROM IntegracaoKohaErp WHERE IaeTipInte = 4")));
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
