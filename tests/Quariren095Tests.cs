/*
 * Checks the page that groups a document's copies by unit, with its rows in MariaDB. Each test
 * replaces a document, unit 96 with one location, an abt021 entry and copy rows. The first test
 * uses a single copy. The second uses ten thousand copies and shows that the page lists only as
 * many as its read stores.
 */
using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// The copies of a document by unit (quariren095) through the start, with its rows in MariaDB.
    /// </summary>
    public class Quariren095Tests
    {
        public Quariren095Tests()
        {
            // xUnit constructs the class once per test, so the JQP type rows are in place before
            // each test runs.
            SharedRows.ScoresType();
        }

        [Fact]
        public void CopiesComponentGroupsTheItemsOfADocumentByUnit()
        {
            // The T0050 row ties document 95095 to unit 96, volume 1, location 1 and CaeCod 96,
            // which lets the page show the location name and the abt021 name beside number 95096.
            Sql("DELETE FROM T0008 WHERE DocNro = 95095; INSERT INTO T0008 (DocNro, TidCod, DocCodAssu, DocCodAuto) VALUES (95095, 'JQP', 'JQCLS', 'X95');" +
                "DELETE FROM abt021 WHERE CaeCod = 96; INSERT INTO abt021 (CaeCod, CaeNom) VALUES (96, 'Consulta local JQ 7713');" +
                "DELETE FROM T0048 WHERE UndCod = 96; INSERT INTO T0048 (UndCod, UndNomComp) VALUES (96, 'Biblioteca do Cais');" +
                "DELETE FROM T0052 WHERE UndCod = 96; INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (96, 1, 'Sala de obras raras');" +
                "DELETE FROM T0049 WHERE DocNro = 95095; INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, TpaCod, DoeCodProp) VALUES (95095, 96, 1, 'C', 'JQ1');" +
                "DELETE FROM T0060 WHERE DocNro = 95095; INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu) VALUES (95095, 1, '');" +
                "DELETE FROM T0050 WHERE DocNro = 95095; INSERT INTO T0050 (DvoNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, CaeCod, LocCod, DvoIndSitu, DvoDatEfet) " +
                "VALUES (95096, 95095, 96, 1, 1, 0, 96, 1, 1, '2020-01-01');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren095.aspx?95095,0,0,O", out html));
            // The two spaces before 96 come from the heading's format, and the assert needs them
            // exactly.
            Assert.Contains("ACERVO DA UNIDADE  96 - Biblioteca do Cais", html);
            Assert.Contains(">Sala de obras raras<", html);
            Assert.Contains(">Consulta local JQ 7713<", html);
            Assert.Contains(">95096<", html);
        }

        // A work with 10,000 copies, more than the 9998 the copies' read (rabr133) stores: the page lists the stored ones.
        [Fact]
        public void CopiesComponentListsAWorkWithMoreCopiesThanTheReadStores()
        {
            // seq_1_to_10000 is a MariaDB sequence table yielding 1 to 10000, so volumes 1 to
            // 10000 get numbers 9700001 to 9710000. Unit 96 and its rows are reinserted because
            // this test may run alone.
            Sql("DELETE FROM T0008 WHERE DocNro = 95097; INSERT INTO T0008 (DocNro, TidCod, DocCodAssu, DocCodAuto) VALUES (95097, 'JQP', 'JQCLS', 'X97');" +
                "DELETE FROM abt021 WHERE CaeCod = 96; INSERT INTO abt021 (CaeCod, CaeNom) VALUES (96, 'Consulta local JQ 7713');" +
                "DELETE FROM T0048 WHERE UndCod = 96; INSERT INTO T0048 (UndCod, UndNomComp) VALUES (96, 'Biblioteca do Cais');" +
                "DELETE FROM T0052 WHERE UndCod = 96; INSERT INTO T0052 (UndCod, LocCod, LocNom) VALUES (96, 1, 'Sala de obras raras');" +
                "DELETE FROM T0049 WHERE DocNro = 95097; INSERT INTO T0049 (DocNro, UndCod, DoeNroSequ, TpaCod, DoeCodProp) VALUES (95097, 96, 1, 'C', 'JQ1');" +
                "DELETE FROM T0060 WHERE DocNro = 95097; INSERT INTO T0060 (DocNro, DvoNroVolu, DitNroVolu) SELECT 95097, seq, '' FROM seq_1_to_10000;" +
                "DELETE FROM T0050 WHERE DocNro = 95097; INSERT INTO T0050 (DvoNroTomb, DocNro, UndCod, DoeNroSequ, DvoNroVolu, DvoNroTomo, CaeCod, LocCod, DvoIndSitu, DvoDatEfet) " +
                "SELECT 9700000 + seq, 95097, 96, 1, seq, 0, 96, 1, 1, '2020-01-01' FROM seq_1_to_10000;");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren095.aspx?95097,0,0,O", out html));
            // The expected cut follows from the count. 9709998 is 9700000 + 9998, the 9998th copy
            // and the last one kept, while 9709999 is the first copy past that limit.
            Assert.Contains(">9709998<", html);
            Assert.DoesNotContain(">9709999<", html);
        }
    }
}
