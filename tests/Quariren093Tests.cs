using System.Net;
using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// The document's details and services (quariren093) through the start, with its rows in MariaDB and
    /// its reader login (quariren094) as W0062.
    /// </summary>
    public class Quariren093Tests
    {
        public Quariren093Tests()
        {
            SharedRows.ScoresType();
        }

        /// <summary>
        /// Confirmar of the embedded reader login runs the login's Enter, which answers in the login's own message list as
        /// the login page itself does: with the general setting's failure (README, Known faults: pgsp186's fifth output).
        /// </summary>
        [Fact]
        public void EmbeddedReaderLoginAnswersItsEnter()
        {
            var cookies = new CookieContainer();
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren093.aspx", out html, null, cookies));
            Assert.Equal(200, PageForm.Post("quariren093.aspx", html, "Confirmar", cookies, out html));
            Assert.Contains("Falha na configuração geral que indica campo para login do leitor", html);
        }

        [Fact]
        public void DocumentDetailsShowTheRecordAndTheReservationsQueueInTheirTabs()
        {
            Sql("DELETE FROM T0008 WHERE DocNro = 95093; INSERT INTO T0008 (DocNro, TidCod, DocCodAssu, DocCodAuto) VALUES (95093, 'JQP', 'JQCLS', 'V93');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren093.aspx?95093,N,0,M,0,0,L", out html));
            Assert.Contains("Detalhes e serviços", html);
            Assert.Contains(">95093<", html);
            Assert.Contains("Não há reservas para este documento.", html);
        }
    }
}
