using Xunit;

namespace Tests
{
    /// <summary>
    /// The documents that cite an entity (talvinor024b) through the start, with its rows in MariaDB.
    /// </summary>
    public class Talvinor024bTests
    {
        public Talvinor024bTests()
        {
            SharedRows.LoanRows();
        }

        [Fact]
        public void EntityDocumentsHandlerListsTheDocumentsThatCiteTheEntity()
        {
            string body;
            Assert.Equal(200, SiteServer.Fetch("talvinor024b.aspx?AU,93001", out body));
            Assert.Contains("LN TITULO DE TESTE", body);
            Assert.Equal(200, SiteServer.Fetch("talvinor024b.aspx?AU,93002", out body));
            Assert.DoesNotContain("LN TITULO DE TESTE", body);
        }
    }
}
