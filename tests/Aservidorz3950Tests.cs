/*
 * Queries aservidorz3950 for a term with a cap of five records, and checks for a search response
 * that reports zero records and carries no record element.
 */
using Xunit;

namespace Tests
{
    /// <summary>The catalogue search service (aservidorz3950) through the start.</summary>
    public class Aservidorz3950Tests
    {
        [Fact]
        public void CatalogueSearchServiceAnswersAQueryWithoutMatchesWithAnEmptyRecordList()
        {
            string body;
            Assert.Equal(200, SiteServer.Fetch("aservidorz3950.aspx?query=zzqqxx&maximumRecords=5", out body));
            Assert.Contains("searchRetrieveResponse", body);
            Assert.Contains("<numberOfRecords>0</numberOfRecords>", body);
            Assert.DoesNotContain("<zs:record>", body);
        }
    }
}
