using Xunit;
using static Tests.SharedRows;

namespace Tests
{
    /// <summary>The authority's page (garrania) through the start, with its rows in MariaDB.</summary>
    public class GarraniaTests
    {
        [Fact]
        public void AuthorityPageShowsItsFieldsWithTheirSubfields()
        {
            var op = AuthorityAndOperator();
            string body;
            Assert.Equal(200, SiteServer.Fetch("garrania.aspx?9741", out body, null, op));
            Assert.Contains("Quixadaense, Bartolomeu", body);
        }
    }
}
