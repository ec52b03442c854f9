/*
 * Checks that a document's specification page shows its heading, its number and its material
 * description.
 */
using Xunit;
using static Tests.ConnectorSql;

namespace Tests
{
    /// <summary>
    /// A document's specification (quariren092) through the start, with its rows in MariaDB.
    /// </summary>
    public class Quariren092Tests
    {
        public Quariren092Tests()
        {
            // xUnit builds a new instance for each test, so these shared rows, which hold type
            // JQP's description, are laid down before every test.
            SharedRows.ScoresType();
        }

        [Fact]
        public void DocumentSpecificationListsTheDocumentsFields()
        {
            Sql("DELETE FROM T0008 WHERE DocNro = 95092; INSERT INTO T0008 (DocNro, TidCod, DocCodAssu, DocCodAuto) VALUES (95092, 'JQP', 'JQCLS', 'Z09');");
            string html;
            Assert.Equal(200, SiteServer.Fetch("quariren092.aspx?95092,N,0,M,0,0,L", out html));
            Assert.Contains("Especificação do documento", html);
            Assert.Contains(">Partituras raras 5807<", html);
            Assert.Contains(">95092<", html);
        }
    }
}
