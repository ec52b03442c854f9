using Xunit;
using static Tests.RightsOperator;

namespace Tests
{
    /// <summary>The authorities screen (lanrevex) through the start, with its rows in MariaDB.</summary>
    public class LanrevexTests
    {
        // Authorities (lanrevex): the authority on the URL comes with its heading, field and sort value.
        [Fact]
        public void AuthorityScreenShowsTheAuthorityOfTheUrl()
        {
            OperatorRights("S");
            Db.Run("DELETE FROM MAT013 WHERE AtdNro = 8561");
            Db.Run("INSERT INTO MAT013 (AtdNro, AtdDesIden, AtdCodCamp, AtdValCamp, AtdIndRote, AtdValOrde) " +
                   "VALUES (8561, 'Ribeiro, Clarice tm', '100', 'Ribeiro, Clarice tm 1901-1977', 'S', 'RIBEIRO CLARICE TM')");
            string html;
            Assert.Equal(200, SiteServer.Fetch("lanrevex.aspx?8561", out html, null, Operator()));
            Assert.Contains("Ribeiro, Clarice tm 1901-1977", html);
            Assert.Contains("value=\"100\"", html);
        }
    }
}
