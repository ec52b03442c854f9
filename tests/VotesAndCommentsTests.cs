/*
 * Exercises the vote and comment programs against MariaDB, seeding and clearing rows through Sql
 * with fixed document numbers so each test works on its own rows. The vote test reads the
 * description, casts votes and reads it again; the comment test adds comments, deactivates one and
 * reads the active list.
 */
using GeneXus.Programs;
using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>Votes and comments on a document (pgsp201 to pgsp204) on rows stored in MariaDB.</summary>
    public class VotesAndCommentsTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so SharedRows.QuiterioReaders runs before
        /// each one.
        /// </summary>
        public VotesAndCommentsTests()
        {
            SharedRows.QuiterioReaders();
        }

        [Fact]
        public void VotesAddUpByKindAndAreDescribed()
        {
            Sql("DELETE FROM T0008 WHERE DocNro = 950001; INSERT INTO T0008 (DocNro, DocQtdPosi, DocQtdNega) VALUES (950001, 0, 0);");
            int doc = 950001;
            string text;
            new pgsp201().execute(ref doc, out text);
            Assert.Equal("Nenhuma avaliação", text);
            new pgsp202().execute(ref doc, "POSITIVA");
            new pgsp202().execute(ref doc, "POSITIVA");
            new pgsp202().execute(ref doc, "NEGATIVA");
            // A kind other than POSITIVA or NEGATIVA changes neither count, as the final
            // two-and-one text shows.
            new pgsp202().execute(ref doc, "OUTRA");
            new pgsp201().execute(ref doc, out text);
            Assert.Equal("2 avaliações positivas e 1 negativa", text);
        }

        [Fact]
        public void CommentsAreNumberedPerDocumentAndOnlyActiveOnesCountNewestFirst()
        {
            Sql("DELETE FROM T0094 WHERE DocNro IN (950002, 950003);" +
                "INSERT INTO T0094 (DocNro, CmtNroSequ, CmtDthRegi, CmtCodLeit, CmtDscCome, CmtIndAtiv) VALUES (950003, 1, NOW(), 'JQL1', 'outro', 'S');");
            for (int i = 0; i < 11; i++) new pgsp204().execute(950002, "JQL1", "comentario " + i);
            // Deactivating sequence 11 leaves 10 active comments, of which 9 sequences come back,
            // newest first.
            Sql("UPDATE T0094 SET CmtIndAtiv = 'N' WHERE DocNro = 950002 AND CmtNroSequ = 11;");
            int doc = 950002, total;
            int[] seq;
            short shown;
            new pgsp203().execute(ref doc, out total, out seq, out shown);
            Assert.Equal(10, total);
            Assert.Equal(9, shown);
            Assert.Equal(new[] { 10, 9, 8, 7, 6, 5, 4, 3, 2 }, seq);
        }
    }
}
