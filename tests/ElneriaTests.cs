/*
 * Checks that a document's specification page shows its record and only its active comments, and
 * that it refuses a blank new comment without adding a row.
 */
using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// A document's specification page with its comments (elneria) through the start, with its rows in
    /// MariaDB.
    /// </summary>
    public class ElneriaTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so the shared type and reader rows are seeded
        /// again before every test.
        /// </summary>
        public ElneriaTests()
        {
            SharedRows.ScoresType();
            SharedRows.QuiterioReaders();
        }

        [Fact]
        public void DocumentSpecificationPageShowsTheRecordAndCommentsAndRefusesAnEmptyComment()
        {
            // One comment is active ('S') and one withdrawn ('N'), so the page must filter on the
            // active flag.
            Sql("DELETE FROM T0008 WHERE DocNro = 95097; INSERT INTO T0008 (DocNro, TidCod, DocCodAssu, DocCodAuto) VALUES (95097, 'JQP', 'JQCLS', 'U97');" +
                "DELETE FROM T0094 WHERE DocNro = 95097; INSERT INTO T0094 (CmtNroSequ, DocNro, CmtDthRegi, CmtCodLeit, CmtDscCome, CmtIndAtiv) VALUES " +
                "(1, 95097, '2024-03-05 10:20:00', 'JQL1', 'Edicao muito cuidada 6611', 'S'), (2, 95097, '2024-03-06 10:20:00', 'JQL1', 'Comentario retirado 6612', 'N');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("elneria.aspx?95097,M,N,N,0,M", out html));
            // This title is not in this test's own seed; it comes from the shared rows seeded in
            // the constructor.
            Assert.Contains(">Partituras raras 5807<", html);
            Assert.Contains(">95097<", html);
            Assert.Contains(">Joana Quiterio:<", html);
            Assert.Contains(">Edicao muito cuidada 6611<", html);
            Assert.DoesNotContain("Comentario retirado 6612", html);
            // The link counts 1 because only the active comment is counted.
            Assert.Matches("<a id=\"vDSCQTDCOMENTARIOS\" href=\"[^\"]+\"[^>]*>Ver 1 comentários</a>", html);
            // The new comment is a single encoded space, which counts as empty.
            Assert.Equal(200, SiteServer.Fetch("elneria.aspx?95097,M,N,N,0,M", out html, "_EventName=E'NOVO%20COMENTARIO'.&vDOCNRO=95097&vPARTIPFORM=M&vDSCNOVOCOMENTARIO=%20"));
            Assert.Contains("Digite seu comentário", html);
            // Both seeded rows remain and nothing was added, which shows the refusal stored
            // nothing.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM T0094 WHERE DocNro = 95097"));
        }
    }
}
