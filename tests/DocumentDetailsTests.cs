using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// The details and services page of a document (quariren093, folder 384) through the start, with its rows in
    /// MariaDB.
    /// </summary>
    public class DocumentDetailsTests
    {
        public DocumentDetailsTests()
        {
            SharedRows.ScoresType();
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
